/*
 * Keeps instrument display settings in step between comma-separated section files and the
 * in-memory objects in GlobalClass and the Form1 and DataPanes controls. Saving either writes a
 * whole file of bracketed sections in one pass, or rereads DefaultConfigFilename, swaps in one
 * rebuilt row inside the matching section and writes every kept line back; analog calibrations go
 * through MD33CalDataFile the same way. Reading walks each line, turns a section flag on at its
 * header and sends the following lines to a Parse method until that section's fixed row count is
 * reached. The row counters, found flags and settings arrays are static and shared by both
 * directions, and LoadConfiguration zeroes all nine counters.
 */
using System;
using System.Text;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace GarvoLor
{
    /// <summary>
    /// Every member is static; the public constructor makes an instance with no state of its own,
    /// so callers work through the class name.
    /// </summary>
    public class Rensania_Config
    {
        /// <summary>
        /// Set once during type initialization, so a later change of the process working directory
        /// does not change this value.
        /// </summary>
        public static readonly string baseFolder = Directory.GetCurrentDirectory();

        /// <summary>
        /// Static initializers run in the order they are written, so this field must stay above the
        /// paths built from it; moved below them, they would be built while it is still null, which
        /// string concatenation treats as empty, leaving paths that start at the drive root. The
        /// field is writable, but the readonly paths below keep the value it had during type
        /// initialization; only SaveAllConfiguration reads it again at call time.
        /// </summary>
        public static string commonFolder = Environment.GetFolderPath(
            Environment.SpecialFolder.Personal);
        
        /// <summary>
        /// Every single-item save method except SaveAnalogCals rereads and rewrites this file in
        /// place, and ReadDefaultConfigFile parses it; the backslash separators make these Windows
        /// paths.
        /// </summary>
        public static readonly string DefaultConfigFilename =
            commonFolder + "\\myGarvoLor_files\\RensaniaSettings.cfg";
        
        public static readonly string messageDefs =
            commonFolder + "\\myGarvoLor_files\\message.def";

        /// <summary>
        /// The folder paths end in a backslash so a file name can be appended directly.
        /// </summary>
        public static readonly string AlarmLogFolder =
            commonFolder + "\\myGarvoLor_files\\log files\\Alarm Log Files\\";

        public static readonly string CommentLogFolder =
            commonFolder + "\\myGarvoLor_files\\log files\\Ships Log Files\\";
        
        public static readonly string MD33LogFolder =
            commonFolder + "\\myGarvoLor_files\\log files\\MD33 Data Log Files\\";
            
        public static readonly string countryCodeDefs =
            commonFolder + "\\myGarvoLor_files\\logo\\country_Code.csv";
           
        public static readonly string MD33CalDataFolder =
            commonFolder + "\\myGarvoLor_files\\config_Files\\";
            
        /// <summary>
        /// Rewritten by SaveAnalogCals and read by GetMD33DataFromMD33; both look for the analog
        /// section under the header [Analog Values].
        /// </summary>
        public static readonly string MD33CalDataFile =
            commonFolder + "\\myGarvoLor_files\\config_Files\\MD33_Conf.cfg";
            
        public static readonly string MD33ConfigFolder =
            commonFolder + "\\myMD33Setup_files\\";
            

        /// <summary>
        /// Per-section row counters. The readers use each one as the slot index for the next data
        /// row and close the section when it reaches its fixed count: 10 alarms, 2 RPM dials, 4
        /// gauges, 6 dials, 8 panes, 10 analogs and 2 fuel tanks. ReadDefaultConfigFile and
        /// ReadConfigFile never reset them, so rows fill slots from wherever the counters stand.
        /// </summary>
        public static int AlarmNumber = 0;
        /// <summary>
        /// SaveAllConfiguration leaves PanesNumber at 7 and SavePanes leaves it at the pane just
        /// saved; a read that follows without LoadConfiguration first would then put the first pane
        /// row into that slot and close the section after 8 minus that many rows.
        /// </summary>
        public static int PanesNumber = 0;
        public static int RPMNumber = 0;
        public static int DialNumbers = 0;
        /// <summary>
        /// Also written by SaveAllConfiguration, which leaves it at 3, and by SaveGauges, which
        /// leaves it at the saved index; with 3, a following read fills only gauge slot 3 before
        /// the count reaches 4 and the section closes.
        /// </summary>
        public static int GaugeNumbers = 0;
        public static int AnalogItems = 0;
        public static int FuelItems = 0;
        public static int DisplayItems = 0;
        public static int OptionsItems = 0;

        /// <summary>
        /// Scratch rows sized to each section's field count. Save methods fill them by index before
        /// joining; the Parse methods replace them with the split line, which has one extra empty
        /// element because every saved row ends with a comma, so nine alarm values split into ten
        /// elements. A later save writes into whichever array is current, so that array needs at
        /// least as many elements as the save fills.
        /// </summary>
        public static string[] alarmSettings = new string[9];
        public static string[] rpmSettings = new string[10];
        public static string[] gaugeSettings = new string[20];
        public static string[] dialSettings = new string[20];
        public static string[] paneSettings = new string[11];
        /// <summary>
        /// Port name in element 0 and baud rate in element 1, the only row under [COMport
        /// Settings].
        /// </summary>
        public static string[] COMsettings = new string[2];
        public static string[] analogSettings = new string[12];
        public static string[] fuelSettings = new string[6];
        public static string[] displaySettings = new string[6];
        public static string[] optionsSettings = new string[5];

        /// <summary>
        /// Section text assembled by SaveAllConfiguration; each builder is replaced by a new one on
        /// every call so text from an earlier save is not written twice.
        /// </summary>
        public static StringBuilder alarmGroup = new StringBuilder();
        public static StringBuilder rpmGroup = new StringBuilder();
        public static StringBuilder gaugeGroup = new StringBuilder();
        public static StringBuilder dialGroup = new StringBuilder();
        public static StringBuilder paneGroup = new StringBuilder();
        public static StringBuilder comPortGroup = new StringBuilder();
        public static StringBuilder analogGroup = new StringBuilder();
        public static StringBuilder fuelGroup = new StringBuilder();
        public static StringBuilder displayGroup = new StringBuilder();
        public static StringBuilder optionsGroup = new StringBuilder();

        /// <summary>
        /// Backing fields for the ConfigName, CountryCode and DecimalMark properties; decimalMark
        /// alone decides which separator CheckCountryCode converts to.
        /// </summary>
        private static string configName;
        private static string countryCode;
        private static string decimalMark;
        
        /// <summary>
        /// Section flags. A reader sets one at its header and clears it once the section's rows are
        /// consumed; each save method clears its own flag before scanning and sets it at the
        /// header. COMportGroupFound, DisplayGroupFound and PaneGroupFound are public, the rest
        /// private.
        /// </summary>
        public static bool COMportGroupFound;
        public static bool DisplayGroupFound; 
        public static bool PaneGroupFound;
        static bool AlarmGroupFound;
        static bool RPMGroupFound;
        static bool GaugeGroupFound;
        static bool DialGroupFound;
        static bool AnalogGroupFound;
        static bool FuelGroupFound;
        static bool OptionsGroupFound;

        /// <summary>
        /// LoadConfiguration and ParseString route lines on this value: COMportSet leads to
        /// ParseCOMportSet and None to no action.
        /// </summary>
        private enum ConfigDataGroup
        {
            None,
            Alarms,
            Dials,
            Gauges,
            Panes,
            COMportSet,
            Display,
        }

        public Rensania_Config()
        {
        }

        #region SaveConfig
        /// <summary>
        /// Writes only the COM port row, through SaveCOMPort; every other section stays as the file
        /// already holds it.
        /// </summary>
        public static void SaveConfiguration()
        {
            SaveCOMPort();
        }

        /// <summary>
        /// Rebuilds DefaultConfigFilename with the COM row replaced. Every line is read, trimmed
        /// and copied unless blank, and after the [COMport Settings] header the next non-blank line
        /// is replaced by the current port and baud rate, whatever that line held. The file must
        /// already exist, since the StreamReader constructor throws when it does not.
        /// </summary>
        private static void SaveCOMPort()
        {
            string strCOM;
            string[] str = new string[5];
            // Save current COM port settings for selected instrument
            COMsettings[0] = Form1.globalRef.currentCOMPortselected;
            COMsettings[1] = Form1.globalRef.currentBaudRate;


            StringBuilder data1 = new StringBuilder();
            StringBuilder newCOMgroup = new StringBuilder();

            // create a string with COM port settings, separated by ,
            for (int i = 0; i < 2; i++)
                data1.Append(COMsettings[i] + ",");

            // With port COM1 and baud 4800 the row reads "COM1,4800,"; the trailing comma matches
            // the full save's format, and ParseCOMportSet reads only the first two fields.
            strCOM = data1.ToString();

            COMportGroupFound = false;
            string strGroup;
            string[] listInput; // create a list to store the COMportGroup settings
            string comType;
            // The using block closes the reader before the StreamWriter below opens the same path;
            // opening it for writing while it is still open for reading would fail with a sharing
            // error.
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    // Trimming and skipping empty lines means the rewritten file keeps no blank
                    // lines or surrounding spaces, so the blank gaps SaveAllConfiguration puts
                    // between sections disappear after the first single-item save.
                    strGroup = strGroup.Trim();
                    if (strGroup.Length > 0)
                    {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        // Header lines hold no commas, so the whole header text lands in field 0
                        // and can be compared directly with the bracketed name.
                        comType = str[0];
                        if (comType == "[COMport Settings]")
                        {
                            COMportGroupFound = true;
                            // record the COMportGroup header "[COMport Settings]" in newCOMgroup
                            strGroup = strGroup + "\r\n";
                            newCOMgroup.Append(strGroup);
                        }
                        else
                        {
                            if (COMportGroupFound)
                            {
                                // once we get to the second setting line of the COMPortGroup
                                // record the updated instrument settings in COMportGroup
                                strGroup = strCOM + "\r\n";
                                newCOMgroup.Append(strGroup);
                                // Clearing the flag after one replacement stops later lines from
                                // being overwritten, since this section has a single row.
                                COMportGroupFound = false;
                            }
                            else
                            // if not a COM port setting line, record the setting in 
                            // newCOMgroup
                            {
                                strGroup = strGroup + "\r\n";
                                newCOMgroup.Append(strGroup);
                            }
                        }
                    }
                }
            }
            // Write out newCOMgroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            // The StreamWriter just created has already emptied the file, so everything to be kept
            // must be in newCOMgroup at this point.
            sw1.Write(newCOMgroup.ToString());
            sw1.Close();

        }
        #endregion SaveConfig

        #region SaveAllConfiguration
        /// <summary>
        /// Writes a complete settings file under myGarvoLor_files in the Personal folder,
        /// replacing any file of that name. It writes the alarm, RPM, gauge, dial, pane, COM port,
        /// display and options sections, but not analog calibrations or fuel tanks. Each section's
        /// line count here must equal the fixed count the section readers expect.
        /// </summary>
        public static void SaveAllConfiguration(string fileName)
        {

            // Write out all current settings to a .cfg file
            alarmGroup = new StringBuilder();
            // Each section is its header, matched exactly by the readers, then its rows, then two
            // empty lines. The empty lines do no harm when read back because each section's flag
            // is already off once its row count is reached.
            alarmGroup.Append("[Alarm Settings]\r\n");

            // Save Alarm Display settings
            for (int i = 0; i < 10; i++)
            {
                //properties for each alarm to be saved
                alarmSettings[0] = i.ToString();
                // Field 0, set just above, is the alarm index 0 to 9; ParseAlarms applies a row
                // only when that field equals the slot it is read into, so the rows must stay in
                // index order. Booleans go out as True or False, which Convert.ToBoolean reads
                // back.
                alarmSettings[1] = GlobalClass.alarmSet[i].OnOff.ToString();
                alarmSettings[2] = GlobalClass.alarmSet[i].LabelLine1;
                alarmSettings[3] = GlobalClass.alarmSet[i].LabelLine2;
                // Alarm colors are written as the strings held in alarmSet rather than as hex;
                // ParseAlarms turns them back with Color.FromName, so these strings are color
                // names.
                alarmSettings[4] = GlobalClass.alarmSet[i].alarmOnColor;
                alarmSettings[5] = GlobalClass.alarmSet[i].alarmOffColor;
                alarmSettings[6] = GlobalClass.alarmSet[i].N2KData.ToString();
                alarmSettings[7] = GlobalClass.alarmSet[i].selection.ToString();
                alarmSettings[8] = GlobalClass.alarmSet[i].DisplayKey;

                StringBuilder data = new StringBuilder();
                for (int j = 0; j < 9; j++)
                    data.Append(alarmSettings[j] + ",");
                // Every value, the last included, is followed by a comma, so a nine-value row
                // splits into ten elements on reading, the last one empty.
                alarmGroup.Append(data.ToString() + "\r\n");
            }
            alarmGroup.Append("\r\n\r\n");

            rpmGroup = new StringBuilder();
            rpmGroup.Append("[RPM Settings]\r\n");

            // Save RPM Dial Display settings
            for (int i = 0; i < 2; i++)
            {
                //properties for each RPM dial display gauge to be saved
                if(i == 0) rpmSettings[0] = "P"; else rpmSettings[0] = "S"; 
                // Field 0 is P for index 0 and S for index 1; SaveRPMDials maps P back to 0 and
                // any other side to 1, and ParseRPM stores it with Convert.ToChar, which needs
                // exactly one character.
                rpmSettings[1] = GlobalClass.rpmSetting[i].DialOn.ToString();
                rpmSettings[2] = GlobalClass.rpmSetting[i].LowToMidCross.ToString();
                rpmSettings[3] = GlobalClass.rpmSetting[i].MidToHigh.ToString();
                rpmSettings[4] = GlobalClass.rpmSetting[i].MaxValue.ToString();
                // Dial colors are written as "#RRGGBB" by ColorToHexString and read back by
                // HexStringToColor; alpha is not written, so a partly transparent color comes back
                // opaque.
                rpmSettings[5] = ColorToHexString(GlobalClass.rpmSetting[i].dialLowColor);
                rpmSettings[6] = ColorToHexString(GlobalClass.rpmSetting[i].dialMidColor);
                rpmSettings[7] = ColorToHexString(GlobalClass.rpmSetting[i].dialHighColor);
                rpmSettings[8] = GlobalClass.rpmSetting[i].N2Kdata.ToString();
                rpmSettings[9] = GlobalClass.rpmSetting[i].dataSource;


                StringBuilder data = new StringBuilder();
                for (int j = 0; j < 10; j++)
                    data.Append(rpmSettings[j] + ",");
                rpmGroup.Append(data.ToString() + "\r\n");
            }
            rpmGroup.Append("\r\n\r\n");

            gaugeGroup = new StringBuilder();
            gaugeGroup.Append("[Gauge Display Settings]\r\n");

            // Save Gauge Display settings
            for (int i = 0; i < 4; i++)
            {
                //properties for each gauge display to be saved
                GaugeNumbers = i;
                // The loop leaves GaugeNumbers at 3, its last index, and the readers use that same
                // counter as the next gauge slot.
                gaugeSettings[0] = i.ToString();
                gaugeSettings[1] = GlobalClass.gaugeSet[GaugeNumbers].gaugeON.ToString();
                // ParseGauges copies this fixed letter into ctrlAssign when the row is read back.
                gaugeSettings[2] = "G";   // gauge, no other choice here
                gaugeSettings[3] = GlobalClass.gaugeSet[GaugeNumbers].LabelLine;
                gaugeSettings[4] = GlobalClass.gaugeSet[GaugeNumbers].noMajTics.ToString();
                gaugeSettings[5] = GlobalClass.gaugeSet[GaugeNumbers].noMinTics.ToString();
                gaugeSettings[6] = GlobalClass.gaugeSet[GaugeNumbers].MinValue.ToString();
                gaugeSettings[7] = GlobalClass.gaugeSet[GaugeNumbers].LowToMidCross.ToString();
                gaugeSettings[8] = GlobalClass.gaugeSet[GaugeNumbers].MidToHigh.ToString();
                gaugeSettings[9] = GlobalClass.gaugeSet[GaugeNumbers].MaxValue.ToString();
                string strLowColor = ColorToHexString(GlobalClass.gaugeSet[GaugeNumbers].gaugeLowColor);
                gaugeSettings[10] = strLowColor;
                string strMidColor = ColorToHexString(GlobalClass.gaugeSet[GaugeNumbers].gaugeMidColor);
                gaugeSettings[11] = strMidColor;
                string strHighColor = ColorToHexString(GlobalClass.gaugeSet[GaugeNumbers].gaugeHighColor);
                gaugeSettings[12] = strHighColor;
                // Fields 13 to 16 hold two calibration pairs; the readers pass each through
                // CheckCountryCode before parsing it as a float.
                gaugeSettings[13] = GlobalClass.gaugeSet[GaugeNumbers].Gauge1Volts.ToString();
                gaugeSettings[14] = GlobalClass.gaugeSet[GaugeNumbers].Display1Volts.ToString();
                gaugeSettings[15] = GlobalClass.gaugeSet[GaugeNumbers].Gauge2Volts.ToString();
                gaugeSettings[16] = GlobalClass.gaugeSet[GaugeNumbers].Display2Volts.ToString();
                gaugeSettings[17] = GlobalClass.gaugeSet[GaugeNumbers].N2KData.ToString();
                gaugeSettings[18] = GlobalClass.gaugeSet[GaugeNumbers].N2KDataIndex.ToString();
                gaugeSettings[19] = GlobalClass.gaugeSet[GaugeNumbers].N2KUnitIndex.ToString();
                
                StringBuilder data = new StringBuilder();
                for (int j = 0; j < 20; j++)
                    data.Append(gaugeSettings[j] + ",");
                gaugeGroup.Append(data.ToString() + "\r\n");

            }
            gaugeGroup.Append("\r\n\r\n");

            dialGroup = new StringBuilder();
            dialGroup.Append("[Dial Display Settings]\r\n");

            // Save Dial Display settings
            // All settings by indexes
            for (int i = 0; i < 6; i++)
            {
                //properties for each dial display to be saved
                dialSettings[0] = i.ToString();
                // Dial rows use the gauge row layout, 20 fields with D in field 2, so ParseDials
                // reads the same positions as ParseGauges; six rows with indexes 0 to 5 are
                // written.
                dialSettings[1] = GlobalClass.dialSet[i].gaugeON.ToString();
                dialSettings[2] = "D";   // dial, no other choice here
                dialSettings[3] = GlobalClass.dialSet[i].LabelLine;
                dialSettings[4] = GlobalClass.dialSet[i].noMajTics.ToString();
                dialSettings[5] = GlobalClass.dialSet[i].noMinTics.ToString();
                dialSettings[6] = GlobalClass.dialSet[i].MinValue.ToString();
                dialSettings[7] = GlobalClass.dialSet[i].LowToMidCross.ToString();
                dialSettings[8] = GlobalClass.dialSet[i].MidToHigh.ToString();
                dialSettings[9] = GlobalClass.dialSet[i].MaxValue.ToString();
                dialSettings[10] = ColorToHexString(GlobalClass.dialSet[i].gaugeLowColor);

                dialSettings[11] = ColorToHexString(GlobalClass.dialSet[i].gaugeMidColor);
                dialSettings[12] = ColorToHexString(GlobalClass.dialSet[i].gaugeHighColor);
                dialSettings[13] = GlobalClass.dialSet[i].Gauge1Volts.ToString();
                dialSettings[14] = GlobalClass.dialSet[i].Display1Volts.ToString();
                dialSettings[15] = GlobalClass.dialSet[i].Gauge2Volts.ToString();
                dialSettings[16] = GlobalClass.dialSet[i].Display2Volts.ToString();
                dialSettings[17] = GlobalClass.dialSet[i].N2KData.ToString();
                dialSettings[18] = GlobalClass.dialSet[i].N2KDataIndex.ToString();
                dialSettings[19] = GlobalClass.dialSet[i].N2KUnitIndex.ToString();


                StringBuilder data = new StringBuilder();
                for (int j = 0; j < 20; j++)
                    data.Append(dialSettings[j] + ",");
                dialGroup.Append(data.ToString() + "\r\n");
            }
            dialGroup.Append("\r\n\r\n");

            paneGroup = new StringBuilder();
            paneGroup.Append("[Pane Settings]\r\n");
            // Save pane display settings
            for (int i = 0; i < 8; i++)
            {
                //properties for each device type selection to be saved
                PanesNumber = i;
                // Eight pane rows, index first; as with alarms, ParsePanes leaves a slot untouched
                // when the row's index differs from that slot. The loop leaves PanesNumber at 7.
                paneSettings[0] = i.ToString();
                paneSettings[1] = GlobalClass.pCset[i].indexDevID.ToString();
                paneSettings[2] = GlobalClass.pCset[i].indexSent.ToString();
                paneSettings[3] = GlobalClass.pCset[i].fieldIndex.ToString();    
                paneSettings[4] = GlobalClass.pCset[i].numberofFields.ToString();
                paneSettings[5] = GlobalClass.pCset[i].paneLabelName;
                paneSettings[6] = GlobalClass.pCset[i].ToDisplay;   // Order sent to display
                paneSettings[7] = GlobalClass.pCset[i].IsN2KData.ToString();
                paneSettings[8] = GlobalClass.pCset[i].N2KUnits;
                // N2KConvFact is written with the float's ToString and read back by
                // Convert.ToSingle without CheckCountryCode, both using the current culture.
                paneSettings[9] = GlobalClass.pCset[i].N2KConvFact.ToString();
                paneSettings[10] = GlobalClass.pCset[i].ehrSerialSet.ToString();
                
                StringBuilder data = new StringBuilder();
                for (int s = 0; s < 11; s++ )
                    data.Append(paneSettings[s] + ",");
                paneGroup.Append(data.ToString() + "\r\n");
            }
            paneGroup.Append("\r\n\r\n");


            comPortGroup = new StringBuilder();
            // The COM row takes the port and baud-rate values held by Form1.globalRef, the same
            // values SaveCOMPort writes.
            comPortGroup.Append("[COMport Settings]\r\n");
            // Save current COM port settings for selected instrument
            COMsettings[0] = Form1.globalRef.currentCOMPortselected;
            COMsettings[1] = Form1.globalRef.currentBaudRate;
            
            // create a string with COM port settings, separated by ,
            StringBuilder data1 = new StringBuilder();
            for (int i = 0; i < 2; i++)
                data1.Append(COMsettings[i] + ",");
            comPortGroup.Append(data1.ToString() + "\r\n");

            comPortGroup.Append("\r\n\r\n");

            displayGroup = new StringBuilder();
            // The display header is preceded by an empty line, which the readers ignore because no
            // section flag is on at that point; readers compare header lines untrimmed, so the
            // header text itself must carry no spaces.
            displayGroup.Append("\r\n[Display Settings]\r\n");
            // Save display settings
            displaySettings[0] = GlobalClass.timeFormat;
            displaySettings[1] = GlobalClass.FormattedLAT.ToString();
            displaySettings[2] = GlobalClass.FormattedLONG.ToString();
            displaySettings[3] = GlobalClass.FormattedUTC.ToString();
            displaySettings[4] = GlobalClass.FormattedEHR.ToString();
            displaySettings[5] = GlobalClass.EHRformat;


            StringBuilder data11 = new StringBuilder();
            for (int j = 0; j < 6; j++)
                data11.Append(displaySettings[j] + ",");
            displayGroup.Append(data11.ToString() + "\r\n");
            displayGroup.Append("\r\n\r\n");

            optionsGroup = new StringBuilder();
            optionsGroup.Append("\r\n[MD33 Options]\r\n");
            // Save options settings
            // Input and Output baud rates are saved when user clicks SEND
            // here we are getting the current options settings before saving
            // so that if the user restores the the default the options are already
            // updated in the Rensania config file.
            GlobalClass.savedINBaudRate = GlobalClass.currentINBaudRate;
            optionsSettings[0] = GlobalClass.savedINBaudRate;
            GlobalClass.savedOUTBaudRate = GlobalClass.currentOUTBaudRate;
            optionsSettings[1] = GlobalClass.savedOUTBaudRate;
            GlobalClass.savedErrorReptOn = GlobalClass.currentErrorReptOn;
            optionsSettings[2] = GlobalClass.savedErrorReptOn.ToString();
            // The two ppr values are held as strings and written unchanged; ParseOptions stores
            // them back as strings.
            optionsSettings[3] = GlobalClass.RPM1ppr;
            optionsSettings[4] = GlobalClass.RPM2ppr;
         
            StringBuilder data12 = new StringBuilder();
            for (int j = 0; j < 5; j++)
                data12.Append(optionsSettings[j] + ",");
            optionsGroup.Append(data12.ToString() + "\r\n");
            optionsGroup.Append("\r\n\r\n");

            // The path is built from commonFolder at call time plus the given name, and
            // StreamWriter replaces any existing file of that name; the myGarvoLor_files folder
            // must already exist or the constructor throws a DirectoryNotFoundException.
            StreamWriter sw1 = new StreamWriter(commonFolder + 
                "\\myGarvoLor_files\\" + fileName);

            // Readers find sections by header rather than position, so this order only sets the
            // layout of the written file.
            sw1.Write(alarmGroup.ToString());
            sw1.Write(rpmGroup.ToString());
            sw1.Write(gaugeGroup.ToString());
            sw1.Write(dialGroup.ToString());
            sw1.Write(paneGroup.ToString());
            sw1.Write(comPortGroup.ToString());
            sw1.Write(displayGroup.ToString());
            sw1.Write(optionsGroup.ToString());
            sw1.Close();
            
            return;
        }
        #endregion SaveAllConfiguration

        #region SaveDisplayConfiguration
        // To save an individual instrument display settings as set by the user
        public static void SaveAlarmConfiguration(int alarmNo)
        {

            // Each of these public wrappers passes its index straight to the private method that
            // rewrites one row of DefaultConfigFilename; the index must be a valid slot of the
            // matching GlobalClass array, or reading from it throws.
            SaveAlarms(alarmNo);
        }

        public static void SaveRPMDialConfiguration(int rpmNo)
        {

            // Index 0 is written as side P and any other index as S.
            SaveRPMDials(rpmNo);
        }

        public static void SaveDialConfiguration(int dialNo)
        {

            // The full save writes dial rows 0 to 5, so those are the indexes a file produced by
            // it can match.
            SaveDials(dialNo);
        }

        public static void SaveGaugeConfiguration(int gaugeNo)
        {

            // The full save writes gauge rows 0 to 3.
            SaveGauges(gaugeNo);

        }

        public static void SavePaneConfiguration(int paneNo)
        {

            // The full save writes pane rows 0 to 7.
            SavePanes(paneNo);

        }

        public static void SaveDisplayConfiguration()
        {
 
            // Rewrites the single display row from the current GlobalClass display fields.
            SaveDisplay();

        }

        public static void SaveOptionsConfiguration()
        {
           // Rewrites the single options row after copying the current baud rates and error-report
           // flag into their saved copies.
           SaveOptions();
        }
     

        /// <summary>
        /// Same read, replace and rewrite cycle as SaveCOMPort, aimed at the row after [MD33
        /// Options]. The saved baud rates and error-report flag in GlobalClass are updated from the
        /// current ones before any file access, so they change even if the file cannot be read or
        /// written afterwards.
        /// </summary>
        private static void SaveOptions()
        {
            string strOptions;
            string[] str = new string[5];

            // Input and Output baud rates are saved when user clicks SEND
            // here we are getting the current options settings before saving
            // so that if the user restores the the default the options are already
            // updated in the Rensania config file.
            GlobalClass.savedINBaudRate = GlobalClass.currentINBaudRate;
            optionsSettings[0] = GlobalClass.savedINBaudRate;
            GlobalClass.savedOUTBaudRate = GlobalClass.currentOUTBaudRate;
            optionsSettings[1] = GlobalClass.savedOUTBaudRate;
            GlobalClass.savedErrorReptOn = GlobalClass.currentErrorReptOn;
            optionsSettings[2] = GlobalClass.savedErrorReptOn.ToString();
            optionsSettings[3] = GlobalClass.RPM1ppr;
            optionsSettings[4] = GlobalClass.RPM2ppr;
  
            StringBuilder data1 = new StringBuilder();
            StringBuilder newOptionsgroup = new StringBuilder();
            // create a string with Options settings, separated by ,
            for (int i = 0; i < 5; i++)
                data1.Append(optionsSettings[i] + ",");

            // Five values, each followed by a comma, the same layout ParseOptions splits back into
            // baud rates, error-report flag and the two ppr values.
            strOptions = data1.ToString();

            OptionsGroupFound = false;
            string strGroup; 
            string[] listInput; // create a list to store the OptionsGroup settings
            string optionsType;
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    strGroup = strGroup.Trim();
                    if (strGroup.Length > 0)
                    {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        optionsType = str[0];
                        // Only the first non-blank line after this header is replaced, because the
                        // flag is cleared right after the replacement; the section holds a single
                        // row.
                        if (optionsType == "[MD33 Options]")
                        {
                            OptionsGroupFound = true;
                            // if Options Group Found - record the header line  
                            // "[MD33 Options]" in newOptionsgroup     
                            strGroup = strGroup + "\r\n";
                            newOptionsgroup.Append(strGroup);

                        }
                        else
                        {
                            if (OptionsGroupFound)
                            {
                                // once we get to the second setting line of the OptionsGroup
                                // record the updated settings in OptionsGroup
                                strGroup = strOptions + "\r\n";
                                newOptionsgroup.Append(strGroup);
                                OptionsGroupFound = false;
                            }
                            else
                            // if not an Options setting line record the setting in 
                            // newOptionsgroup
                            {
                                strGroup = strGroup + "\r\n";
                                newOptionsgroup.Append(strGroup);
                            }

                        }
                    }
                }
            }

            // Write out newOptionsgroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            sw1.Write(newOptionsgroup.ToString());
            sw1.Close();
        }
        #endregion SaveDisplayConfiguration

        #region SaveAnalogs
        /// <summary>
        /// Unlike the other single-item saves this rewrites MD33CalDataFile rather than
        /// DefaultConfigFilename.
        /// </summary>
        public static void SaveAnalogs(int analogsNo)
        {
            SaveAnalogCals(analogsNo);

        }
        #endregion SaveAnalog

        #region SaveFuels
        public static void SaveFuels(string side)
        {
        }
        #endregion SaveFuels

        #region Alarm Config Save Methods
        /// <summary>
        /// Rebuilds DefaultConfigFilename with one alarm row replaced. Lines are trimmed and blank
        /// ones dropped; after the [Alarm Settings] header each line is copied until one whose
        /// first field equals the alarm index, which is swapped for the new row, and the flag is
        /// then cleared so later rows keep their text. If no row in the section carries that index,
        /// the flag stays set and the first later line anywhere in the file whose first field is
        /// that number, such as a gauge or pane row, is the one replaced.
        /// </summary>
        private static void SaveAlarms(int a)
        {
            string strUpdatedAlarms;
            string[] str = new string[13];
            // The row is built from GlobalClass.alarmSet[a] in the nine-field order of the full
            // save, so the replacement line matches what ParseAlarms expects.
            alarmSettings[0] = a.ToString();
            alarmSettings[1] = GlobalClass.alarmSet[a].OnOff.ToString();
            alarmSettings[2] = GlobalClass.alarmSet[a].LabelLine1;
            alarmSettings[3] = GlobalClass.alarmSet[a].LabelLine2;
            alarmSettings[4] = GlobalClass.alarmSet[a].alarmOnColor;
            alarmSettings[5] = GlobalClass.alarmSet[a].alarmOffColor;
            alarmSettings[6] = GlobalClass.alarmSet[a].N2KData.ToString();
            alarmSettings[7] = GlobalClass.alarmSet[a].selection.ToString();
            alarmSettings[8] = GlobalClass.alarmSet[a].DisplayKey;

            StringBuilder data1 = new StringBuilder();
            StringBuilder newAlarmGroup = new StringBuilder();
            // create a string with the indicator's settings, separated by commas
            for (int i = 0; i < 9; i++)
                data1.Append(alarmSettings[i] + ",");

            strUpdatedAlarms = data1.ToString();
            AlarmGroupFound = false;
            string strGroup;
            string[] listInput; // create a list to store the AlarmGroup settings
            string alarmType;
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    strGroup = strGroup.Trim();
                    if (strGroup.Length > 0)
                    {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        // Field 0 serves both as the header test and, inside the section, as the
                        // row index compared with a as text; a row stored as "03" would not match
                        // alarm 3 here, although ParseAlarms would read it as 3.
                        alarmType = str[0];
                        if (alarmType == "[Alarm Settings]")
                        {
                            AlarmGroupFound = true;
                            // record the AlarmGroup header "[Alarm Settings]" in newAlarmGroup
                            strGroup = strGroup + "\r\n";
                            newAlarmGroup.Append(strGroup);
                        }
                        else
                        {
                            if (AlarmGroupFound)
                            {
                                // find the alarm number that is to be updated    
                                // once we get to the setting line of the specific Alarm
                                // record the updated setting in AlarmGroup
                                if (str[0] == a.ToString())
                                {
                                    strGroup = strUpdatedAlarms + "\r\n";
                                    newAlarmGroup.Append(strGroup);
                                    // Clearing the flag after the single replacement keeps every
                                    // later row, including rows of other sections that begin with
                                    // the same number, unchanged.
                                    AlarmGroupFound = false;
                                }
                                else
                                //if not setting line for the alarm to be updated
                                // record the setting in newAlarmGroup
                                {
                                    strGroup = strGroup + "\r\n";
                                    newAlarmGroup.Append(strGroup);
                                }
                            }
                            else
                                // if not in the AlarmGroup section - just save the setting line
                                // record the setting in newAlarmGroup
                            {
                                strGroup = strGroup + "\r\n";
                                newAlarmGroup.Append(strGroup);
                            }
                        }
                    }
                }
            }
            // Write out newAlarmGroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            sw1.Write(newAlarmGroup.ToString());
            sw1.Close();

            return;
        }
        #endregion Alarm Config Save Methods

        #region RPM Config Save Methods
        /// <summary>
        /// Same cycle for [RPM Settings], but rows are matched by side rather than number: inside
        /// the section a P row counts as dial 0 and any other row as dial 1. For r = 1 the P row is
        /// copied unchanged and the next line, whatever its first field, is replaced; for r = 0 the
        /// P row itself is replaced.
        /// </summary>
        private static void SaveRPMDials(int r)
        {
            string strUpdatedRPM;
            string[] str = new string[11];

            // r of 0 gives side P and any other value S, the same mapping the full save uses.
            if (r == 0) rpmSettings[0] = "P"; else rpmSettings[0] = "S"; 
            rpmSettings[1] = GlobalClass.rpmSetting[r].DialOn.ToString();
            rpmSettings[2] = GlobalClass.rpmSetting[r].LowToMidCross.ToString();
            rpmSettings[3] = GlobalClass.rpmSetting[r].MidToHigh.ToString();
            rpmSettings[4] = GlobalClass.rpmSetting[r].MaxValue.ToString();
            rpmSettings[5] = ColorToHexString(GlobalClass.rpmSetting[r].dialLowColor);
            rpmSettings[6] = ColorToHexString(GlobalClass.rpmSetting[r].dialMidColor);
            rpmSettings[7] = ColorToHexString(GlobalClass.rpmSetting[r].dialHighColor);
            rpmSettings[8] = GlobalClass.rpmSetting[r].N2Kdata.ToString();
            rpmSettings[9] = GlobalClass.rpmSetting[r].dataSource;

            StringBuilder data5 = new StringBuilder();
            StringBuilder newRPMDialGroup = new StringBuilder();
            // create a string with the RPM gauge's settings, separated by commas
            for (int i = 0; i < 10; i++)
                data5.Append(rpmSettings[i] + ",");

            strUpdatedRPM = data5.ToString();
            RPMGroupFound = false;
            string strGroup;
            string[] listInput; // create a list to store the RPM Settings group settings
            string rpmType;
            int rpmNo;
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    strGroup = strGroup.Trim();
                    if (strGroup.Length > 0)
                    {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        rpmType = str[0];
                        if (rpmType == "[RPM Settings]")
                        {
                            RPMGroupFound = true;
                            // record the RPM Display Group header "[RPM Settings]" in newRPMDialGroup
                            strGroup = strGroup + "\r\n";
                            newRPMDialGroup.Append(strGroup);
                        }
                        else
                        {
                            if (RPMGroupFound)
                            {
                                // find the gauge number that is to be updated    
                                // once we get to the setting line of the specific RPM gauge
                                // record the updated RPM gauge setting in the gauge group
                                if (rpmType == "P") rpmNo = 0; else rpmNo = 1;
                                if (rpmNo == r)
                                {
                                    strGroup = strUpdatedRPM + "\r\n";
                                    newRPMDialGroup.Append(strGroup);
                                    RPMGroupFound = false;
                                }
                                else
                                //if not setting line for the gauge to be updated
                                // record the setting in newRPMDialGroup
                                {
                                    strGroup = strGroup + "\r\n";
                                    newRPMDialGroup.Append(strGroup);
                                }
                            }
                            else
                            // if not in the RPM Group section - just save the setting line
                            {
                                strGroup = strGroup + "\r\n";
                                newRPMDialGroup.Append(strGroup);
                            }

                        }
                    }
                }
            }
            // Write out newRPMDialGroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            sw1.Write(newRPMDialGroup.ToString());
            sw1.Close();

        }
        #endregion RPM Config Save Methods

        #region Dial Config Save Methods
        /// <summary>
        /// Same cycle as SaveAlarms over [Dial Display Settings], replacing the row whose first
        /// field equals d and then clearing the flag.
        /// </summary>
        private static void SaveDials(int d)
        {
            string strUpdatedDial;
            string[] str = new string[21];

            // Built in the 20-field order of the full save, with D fixed in field 2.
            dialSettings[0] = d.ToString();
            dialSettings[1] = GlobalClass.dialSet[d].gaugeON.ToString();
            dialSettings[2] = "D";   // dial, no other choice here
            dialSettings[3] = GlobalClass.dialSet[d].LabelLine;
            dialSettings[4] = GlobalClass.dialSet[d].noMajTics.ToString();
            dialSettings[5] = GlobalClass.dialSet[d].noMinTics.ToString();
            dialSettings[6] = GlobalClass.dialSet[d].MinValue.ToString();
            dialSettings[7] = GlobalClass.dialSet[d].LowToMidCross.ToString();
            dialSettings[8] = GlobalClass.dialSet[d].MidToHigh.ToString();
            dialSettings[9] = GlobalClass.dialSet[d].MaxValue.ToString();
            dialSettings[10] = ColorToHexString(GlobalClass.dialSet[d].gaugeLowColor);

            dialSettings[11] = ColorToHexString(GlobalClass.dialSet[d].gaugeMidColor);
            dialSettings[12] = ColorToHexString(GlobalClass.dialSet[d].gaugeHighColor);
            dialSettings[13] = GlobalClass.dialSet[d].Gauge1Volts.ToString();
            dialSettings[14] = GlobalClass.dialSet[d].Display1Volts.ToString();
            dialSettings[15] = GlobalClass.dialSet[d].Gauge2Volts.ToString();
            dialSettings[16] = GlobalClass.dialSet[d].Display2Volts.ToString();
            dialSettings[17] = GlobalClass.dialSet[d].N2KData.ToString();
            dialSettings[18] = GlobalClass.dialSet[d].N2KDataIndex.ToString();
            dialSettings[19] = GlobalClass.dialSet[d].N2KUnitIndex.ToString();

            StringBuilder data = new StringBuilder();
            StringBuilder newDialGroup = new StringBuilder();
            // create a string with the dial settings, separated by commas
            for (int i = 0; i < 20; i++)
                data.Append(dialSettings[i] + ",");

            strUpdatedDial = data.ToString();
            DialGroupFound = false;
            string strGroup;
            string[] listInput; // create a list to store the Dial group settings
            string dialType;
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    strGroup = strGroup.Trim();
                    if (strGroup.Length > 0)
                    {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        dialType = str[0];
                        if (dialType == "[Dial Display Settings]")
                        {
                            DialGroupFound = true;
                            // record the Dial Display Group header "[Dial Display Settings]" in newDialGroup
                            strGroup = strGroup + "\r\n";
                            newDialGroup.Append(strGroup);
                        }
                        else
                        {
                            if (DialGroupFound)
                            {
                                // find the dial number that is to be updated    
                                // once we get to the setting line of the specific Dial 
                                // record the updated setting in the Dials group
                                if (str[0] == d.ToString())
                                {
                                    strGroup = strUpdatedDial + "\r\n";
                                    newDialGroup.Append(strGroup);
                                    DialGroupFound = false;
                                }
                                else
                                //if not setting line for the dial to be updated
                                // record the setting in newDialGroup
                                {
                                    strGroup = strGroup + "\r\n";
                                    newDialGroup.Append(strGroup);
                                }

                               }
                            else
                            // if not in the Dial Group section - just save the setting line
                            {
                                strGroup = strGroup + "\r\n";
                                newDialGroup.Append(strGroup);
                            }
                        }
                    }
                }
            }
            // Write out newDialGroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            sw1.Write(newDialGroup.ToString());
            sw1.Close();

        }

        #endregion Dial Config Save Methods

        #region Gauge Config Save Methods
        /// <summary>
        /// Same cycle over [Gauge Display Settings], with one difference in the scan: lines are
        /// neither trimmed nor skipped when blank, so a blank line splits to a single empty field,
        /// matches neither the header nor the gauge index, and is copied back as an empty line.
        /// GaugeNumbers is set to g, and the readers use that counter as their next gauge slot.
        /// </summary>
        private static void SaveGauges(int g)
        {
            string strUpdatedGauge;
            string[] str = new string[21];

            GaugeNumbers = g;
            gaugeSettings[0] = g.ToString();
            gaugeSettings[1] = GlobalClass.gaugeSet[GaugeNumbers].gaugeON.ToString();
            gaugeSettings[2] = "G";   // gauge, no other choice here
            gaugeSettings[3] = GlobalClass.gaugeSet[GaugeNumbers].LabelLine;
            gaugeSettings[4] = GlobalClass.gaugeSet[GaugeNumbers].noMajTics.ToString();
            gaugeSettings[5] = GlobalClass.gaugeSet[GaugeNumbers].noMinTics.ToString();
            gaugeSettings[6] = GlobalClass.gaugeSet[GaugeNumbers].MinValue.ToString();
            gaugeSettings[7] = GlobalClass.gaugeSet[GaugeNumbers].LowToMidCross.ToString();
            gaugeSettings[8] = GlobalClass.gaugeSet[GaugeNumbers].MidToHigh.ToString();
            gaugeSettings[9] = GlobalClass.gaugeSet[GaugeNumbers].MaxValue.ToString();
            string strLowColor = ColorToHexString(GlobalClass.gaugeSet[GaugeNumbers].gaugeLowColor);
            gaugeSettings[10] = strLowColor;
            string strMidColor = ColorToHexString(GlobalClass.gaugeSet[GaugeNumbers].gaugeMidColor);
            gaugeSettings[11] = strMidColor;
            string strHighColor = ColorToHexString(GlobalClass.gaugeSet[GaugeNumbers].gaugeHighColor);
            gaugeSettings[12] = strHighColor;
            gaugeSettings[13] = GlobalClass.gaugeSet[GaugeNumbers].Gauge1Volts.ToString();
            gaugeSettings[14] = GlobalClass.gaugeSet[GaugeNumbers].Display1Volts.ToString();
            gaugeSettings[15] = GlobalClass.gaugeSet[GaugeNumbers].Gauge2Volts.ToString();
            gaugeSettings[16] = GlobalClass.gaugeSet[GaugeNumbers].Display2Volts.ToString();
            gaugeSettings[17] = GlobalClass.gaugeSet[GaugeNumbers].N2KData.ToString();
            gaugeSettings[18] = GlobalClass.gaugeSet[GaugeNumbers].N2KDataIndex.ToString();
            gaugeSettings[19] = GlobalClass.gaugeSet[GaugeNumbers].N2KUnitIndex.ToString();

            StringBuilder data = new StringBuilder();
            StringBuilder newGaugeGroup = new StringBuilder();
            // create a string with the gauge settings, separated by commas
            for (int i = 0; i < 20; i++)
                data.Append(gaugeSettings[i] + ",");

            strUpdatedGauge = data.ToString();
            GaugeGroupFound = false;
            string strGroup;
            string[] listInput; // create a list to store the Gauge group settings
            string gaugeType;
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        gaugeType = str[0];
                        if (gaugeType == "[Gauge Display Settings]")
                        {
                            GaugeGroupFound = true;
                            // record the Gauge Group header "[Gauge Display Settings]" in newGaugeGroup
                            strGroup = strGroup + "\r\n";
                            newGaugeGroup.Append(strGroup);
                        }
                        else
                        {
                            if (GaugeGroupFound)
                            {
                                // find the gauge number that is to be updated    
                                // once we get to the setting line of the specific gauge
                                // record the updated setting in the gauge group
                                if (str[0] == g.ToString())
                                {
                                    // The replacement row is the freshly built one, and the flag
                                    // is cleared next so only this gauge's row changes.
                                    strGroup = strUpdatedGauge + "\r\n";
                                    newGaugeGroup.Append(strGroup);
                                    GaugeGroupFound = false;
                                }
                                else
                                //if not setting line for the gauge to be updated
                                // record the setting in newGaugeGroup
                                {
                                    strGroup = strGroup + "\r\n";
                                    newGaugeGroup.Append(strGroup);
                                }

                            }
                            else
                            // if not in the Gauge Group section - just save the setting line
                            {
                                strGroup = strGroup + "\r\n";
                                newGaugeGroup.Append(strGroup);
                            }

                        }
                }
            }
            // Write out newGaugeGroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            sw1.Write(newGaugeGroup.ToString());
            sw1.Close();

        }

        #endregion Gauge Config Save Methods

        #region Pane Config Save Methods
        /// <summary>
        /// Same cycle as SaveGauges over [Pane Settings]: lines stay untrimmed, blank lines are
        /// copied, and the row whose first field equals p is replaced. PanesNumber is set to p as
        /// part of building the row.
        /// </summary>
        private static void SavePanes(int p)
        {
            string strUpdatedPane;
            string[] str = new string[13];
            // update the panes settings
            PanesNumber = p;
            paneSettings[0] = p.ToString();
            paneSettings[1] = GlobalClass.pCset[PanesNumber].indexDevID.ToString();
            paneSettings[2] = GlobalClass.pCset[PanesNumber].indexSent.ToString();
            paneSettings[3] = GlobalClass.pCset[PanesNumber].fieldIndex.ToString();
            paneSettings[4] = GlobalClass.pCset[PanesNumber].numberofFields.ToString();
            paneSettings[5] = GlobalClass.pCset[PanesNumber].paneLabelName;
            paneSettings[6] = GlobalClass.pCset[PanesNumber].ToDisplay;
            paneSettings[7] = GlobalClass.pCset[PanesNumber].IsN2KData.ToString();
            paneSettings[8] = GlobalClass.pCset[PanesNumber].N2KUnits;
            paneSettings[9] = GlobalClass.pCset[PanesNumber].N2KConvFact.ToString();
            paneSettings[10] = GlobalClass.pCset[PanesNumber].ehrSerialSet.ToString();

            StringBuilder data = new StringBuilder();
            StringBuilder newPaneGroup = new StringBuilder();
            // create a string with pane's settings, separated by commas
            for (int i = 0; i < 11; i++)
                data.Append(paneSettings[i] + ",");

            strUpdatedPane = data.ToString();
            PaneGroupFound = false;
            string strGroup;
            string[] listInput; // create a list to store the Pane group settings
            string paneType;
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    listInput = strGroup.Split(',');
                    str = listInput;
                    paneType = str[0];
                    if (paneType == "[Pane Settings]")
                    {
                        PaneGroupFound = true;
                        // record the Pane Group header "[Pane Settings]" in newPaneGroup
                        strGroup = strGroup + "\r\n";
                        newPaneGroup.Append(strGroup);
                    }
                    else
                    {
                        if (PaneGroupFound)
                        {
                            // find the pane number that is to be updated    
                            // once we get to the setting line of the specific pane
                            // record the updated setting in the pane group
                            if (str[0] == p.ToString())
                            {
                                strGroup = strUpdatedPane + "\r\n";
                                newPaneGroup.Append(strGroup);
                                PaneGroupFound = false;
                            }
                            else
                            //if not setting line for the pane to be updated
                            // record the setting in StringBuilder newPaneGroup
                            {
                                strGroup = strGroup + "\r\n";
                                newPaneGroup.Append(strGroup);
                            }

                        }
                        else
                        // if not in the Pane Group section - just save the setting line
                        {
                            strGroup = strGroup + "\r\n";
                            newPaneGroup.Append(strGroup);
                        }

                    }
                }
            }
            // Write out newPaneGroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            sw1.Write(newPaneGroup.ToString());
            sw1.Close();
            return;
        }
        #endregion Pane Method

        #region Analog Calibration Save Methods
        /// <summary>
        /// Rewrites MD33CalDataFile with one analog row replaced inside [Analog Values], using the
        /// trim, match and rewrite cycle of SaveAlarms. The row has ten fields: index, a name from
        /// GetAnalogName, a fixed True, field and unit indexes, two calibration pairs and the
        /// smoothing flag; for m = 6 it starts "6,A2,True,".
        /// </summary>
        private static void SaveAnalogCals(int m)
        {
            string strUpdatedCal;
            string[] str = new string[10];
            analogSettings[0] = m.ToString();
            analogSettings[1] = GetAnalogName(m);
            // Field 2 is written as True for every analog, whatever OnOff currently holds in
            // analogData.
            analogSettings[2] = "True";
            analogSettings[3] = GlobalClass.analogData[m].fieldIndex.ToString();
            analogSettings[4] = GlobalClass.analogData[m].unitsIndex.ToString();
            analogSettings[5] = GlobalClass.analogData[m].Gauge1Volts.ToString();
            analogSettings[6] = GlobalClass.analogData[m].Display1Volts.ToString();
            analogSettings[7] = GlobalClass.analogData[m].Gauge2Volts.ToString();
            analogSettings[8] = GlobalClass.analogData[m].Display2Volts.ToString();
            analogSettings[9] = GlobalClass.analogData[m].smoothingOn.ToString();


            StringBuilder data1 = new StringBuilder();
            StringBuilder newAnalogsgroup = new StringBuilder();
            // create a string with Analog Calibration settings, separated by ,
            for (int i = 0; i < 10; i++)
                data1.Append(analogSettings[i] + ",");

            strUpdatedCal = data1.ToString();
            AnalogGroupFound = false;
            string strGroup;
            string[] listInput; // create a list to store the Analog Calibration Group settings
            string calType;
            // The calibration file must already exist; the reader is closed at the end of the
            // using block before the writer below recreates the file.
            using (StreamReader sr = new StreamReader(MD33CalDataFile))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    strGroup = strGroup.Trim();
                    if (strGroup.Length > 0)
                    {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        calType = str[0];
                        if (calType == "[Analog Values]")
                        {
                            AnalogGroupFound = true;
                            // if Analog's Group Found - record the header line                             
                            // "[Analog Values]" in newAnalogsgroup     
                            strGroup = strGroup + "\r\n";
                            newAnalogsgroup.Append(strGroup);

                        }
                        else
                        {
                            if (AnalogGroupFound)
                            {
                                // once we get to the setting line of the specific Analog
                                // record the updated setting in AnalogsGroup

                                if (calType == m.ToString())
                                {
                                    strGroup = strUpdatedCal + "\r\n";
                                    newAnalogsgroup.Append(strGroup);
                                    AnalogGroupFound = false;
                                }
                                else
                                // if not the Analog setting line to be updated record the setting in 
                                // newAnalogsgroup
                                {
                                    strGroup = strGroup + "\r\n";
                                    newAnalogsgroup.Append(strGroup);
                                }
                            }
                            else
                            // if not in the Analog Group section - just save the setting line
                            {
                                strGroup = strGroup + "\r\n";
                                newAnalogsgroup.Append(strGroup);
                            }

                        }
                    }
                }
            }
            // Write out newAnalogsgroup to the calibration file
            StreamWriter sw1 = new StreamWriter(MD33CalDataFile);
            sw1.Write(newAnalogsgroup.ToString());
            sw1.Close();

        }
        #endregion Analog Calibration Save Methods

        #region Fuel Config Save Methods
        private static void SaveFuelData(string side)
        {
            // not used for this version
            string strUpdatedFuels;
            string[] str = new string[6];

            // update the fuels settings
            if (fuelSettings[0] == "Port")
            {
                fuelSettings[1] = GlobalClass.portFuelCap.tankSize;
                fuelSettings[2] = GlobalClass.portFuelCap.units;
                fuelSettings[3] = GlobalClass.portFuelCap.X3;
                fuelSettings[4] = GlobalClass.portFuelCap.X2;
                fuelSettings[5] = GlobalClass.portFuelCap.X1;
            }
            else
            {
                fuelSettings[1] = GlobalClass.stbdFuelCap.tankSize;
                fuelSettings[2] = GlobalClass.stbdFuelCap.units;
                fuelSettings[3] = GlobalClass.stbdFuelCap.X3;
                fuelSettings[4] = GlobalClass.stbdFuelCap.X2;
                fuelSettings[5] = GlobalClass.stbdFuelCap.X1;

            }

            StringBuilder data = new StringBuilder();
            StringBuilder newFuelsGroup = new StringBuilder();
            // create a string with the fuel settings, separated by commas
            for (int i = 0; i < 6; i++)
                data.Append("," + fuelSettings[i]);

            strUpdatedFuels = data.ToString();
            FuelGroupFound = false;
            string strGroup;
            string[] listInput; // create a list to store the Fuel Data  settings
            string fuelType;
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    strGroup = strGroup.Trim();
                    if (strGroup.Length > 0)
                    {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        fuelType = str[0];
                        if (fuelType == "[Fuel Level Settings]")
                        {
                            FuelGroupFound = true;
                            // record the Fuel group header "[Fuel Level Settings]" in newFuelsGroup
                            strGroup = strGroup + "\r\n";
                            newFuelsGroup.Append(strGroup);
                        }
                        else
                        {
                            if (FuelGroupFound)
                            {
                                // find the Fuel side that is to be updated    
                                // once we get to the setting line of the specific fuel
                                // record the updated fuel setting in the fuel group
                                if (fuelType == side)
                                {
                                    strGroup = strUpdatedFuels + "\r\n";
                                    newFuelsGroup.Append(strGroup);
                                    FuelGroupFound = false;
                                }
                                else
                                //if not setting line for the fuel to be updated
                                // record the setting in newFuelsGroup
                                {
                                    strGroup = strGroup + "\r\n";
                                    newFuelsGroup.Append(strGroup);
                                }
                            }
                            else
                            // if not in the Fuel Group section - just save the setting line
                            {
                                strGroup = strGroup + "\r\n";
                                newFuelsGroup.Append(strGroup);
                            }

                        }
                    }
                }
            }
            // Write out newFuelsGroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            sw1.Write(newFuelsGroup.ToString());
            sw1.Close();

        }
        #endregion Fuel Config Save Methods

        #region Display Config Save Methods
        /// <summary>
        /// Same single-row cycle as SaveCOMPort for [Display Settings]: the first non-blank line
        /// after the header is replaced by the six current display fields.
        /// </summary>
        private static void SaveDisplay()
        {
            string strUpdatedDisplay;
            string[] str = new string[6];


            displaySettings[0] = GlobalClass.timeFormat;
            displaySettings[1] = GlobalClass.FormattedLAT.ToString();
            displaySettings[2] = GlobalClass.FormattedLONG.ToString();
            displaySettings[3] = GlobalClass.FormattedUTC.ToString();
            displaySettings[4] = GlobalClass.FormattedEHR.ToString();
            displaySettings[5] = GlobalClass.EHRformat;


            StringBuilder data = new StringBuilder();
            StringBuilder newDisplayGroup = new StringBuilder();

            // create a string with display settings, separated by ,
            for (int i = 0; i < 6; i++)
                data.Append(displaySettings[i] + ",");

            strUpdatedDisplay = data.ToString();
            DisplayGroupFound = false; // start this as false, turns to true when find the Display group
            string strGroup; // data line build string
            string[] listInput; // create a list to store the Display group settings
            string CommType;
            using (StreamReader sr = new StreamReader(DefaultConfigFilename))
            {
                while ((strGroup = sr.ReadLine()) != null)
                {
                    strGroup = strGroup.Trim();
                    if (strGroup.Length > 0)
                    {
                        listInput = strGroup.Split(',');
                        str = listInput;
                        CommType = str[0];
                        if (CommType == "[Display Settings]")
                        {
                            DisplayGroupFound = true;
                            // record the Display group header "[Display Settings]" in newDisplayGroup
                            strGroup = strGroup + "\r\n";
                            newDisplayGroup.Append(strGroup);
                        }
                        else
                        {
                            if (DisplayGroupFound)
                            {
                                // once we get to the second setting line of the Display group
                                // record the updated display settings
                                strGroup = strUpdatedDisplay + "\r\n";
                                newDisplayGroup.Append(strGroup);
                                DisplayGroupFound = false;
                            }
                            else
                            // if not a display setting line, record the setting in 
                            // newDisplayGroup
                            {
                                strGroup = strGroup + "\r\n";
                                newDisplayGroup.Append(strGroup);
                            }
                        }
                    }
                }
            }
            // Write out newDisplayGroup to the config file
            StreamWriter sw1 = new StreamWriter(DefaultConfigFilename);
            sw1.Write(newDisplayGroup.ToString());
            sw1.Close();

        }

        #endregion Display Config SaveMethod

        #region ReadAllConfigFiles
        /// <summary>
        /// Loads DefaultConfigFilename into GlobalClass and the form controls. Each line is
        /// compared exactly, untrimmed, with the section headers; a header turns its flag on, and
        /// any other line goes to every section whose flag is on. Row sections close after their
        /// fixed count, using the shared counters as slot indexes, and the single-row COM port,
        /// options and display sections close after one line.
        /// </summary>
        public static void ReadDefaultConfigFile()
        {
            // ReadAllLines loads the whole file first, so no stream stays open while the Parse
            // methods update the controls.
            string[] lines = System.IO.File.ReadAllLines(DefaultConfigFilename);
 
            foreach (string line in lines)
            {
                switch (line)
                {
                    case "[Alarm Settings]":
                        AlarmGroupFound = true;
                        break;
                    case "[RPM Settings]":
                        RPMGroupFound = true;
                        break;
                    case "[Dial Display Settings]":
                        DialGroupFound = true;
                        break;
                    case "[Gauge Display Settings]":
                        GaugeGroupFound = true;
                        break;
                    case "[Pane Settings]":
                        PaneGroupFound = true;
                        break;
                    case "[COMport Settings]":
                        COMportGroupFound = true;
                        break;
                    case "[MD33 Options]":
                        OptionsGroupFound = true;
                        break;
                    case "[Analog Calibrations]":
                        AnalogGroupFound = true;
                        break;
                    case "[Display Settings]":
                        DisplayGroupFound = true;
                        break;

                    // Every non-header line lands here, blank lines included; a blank line
                    // reaching a section whose flag is still on would be parsed as a row and throw
                    // a FormatException, so each section's rows must come right after its header
                    // with no gap before the count is reached.
                    default:

                        if (AlarmGroupFound)
                        {
                            // With AlarmNumber at 0 the first row goes to alarm 0; after the tenth
                            // row the counter is 10 and the section closes, so the empty lines the
                            // full save writes next are ignored.
                            ParseAlarms(line, AlarmNumber);
                            AlarmNumber++;
                            if (AlarmNumber == 10) AlarmGroupFound = false;
                        }

                        if (PaneGroupFound)
                        {
                            ParsePanes(line, PanesNumber);
                            PanesNumber++;
                            if (PanesNumber == 8)
                                PaneGroupFound = false;
                        }

                        if (RPMGroupFound)
                        {
                            ParseRPM(line, RPMNumber);
                            RPMNumber++;
                            if (RPMNumber == 2)
                                RPMGroupFound = false;
                        }

                        if (GaugeGroupFound)
                        {
                            ParseGauges(line, GaugeNumbers);
                            GaugeNumbers++;
                            if (GaugeNumbers == 4)
                                GaugeGroupFound = false;
                        }

                        if (DialGroupFound)
                        {
                            ParseDials(line, DialNumbers);
                            DialNumbers++;
                            if (DialNumbers == 6)
                                DialGroupFound = false;
                        }
                        // The COM port, options and display sections hold one row each, so their
                        // flags drop after the first non-header line.
                        if (COMportGroupFound)
                        {
                            ParseCOMportSet(line);
                            COMportGroupFound = false;
                        }

                        if (OptionsGroupFound)
                        {
                            ParseOptions(line);
                            OptionsGroupFound = false;
                        }


                        if (AnalogGroupFound)
                        {
                            ParseAnalogData(line, AnalogItems);
                            AnalogItems++;
                            if (AnalogItems == 10) AnalogGroupFound = false;
                        }

 
                        if (DisplayGroupFound)
                        {
                            ParseDisplay(line);
                            DisplayGroupFound = false;
                        }

                        break;

                }
            }
            return;
        }

        // This will be used when updating a specific alarm
        public static void ReadAlarmConfigFile()
        {
            AlarmNumber = 0; // since we are using a specific alarm, we'll want the first
            //                 (and only) alarm to be initialized to the one we are changing.
            return;
        }

        #endregion ReadAllConfigFiles

        #region ReadAnyConfigFile
        /// <summary>
        /// Same dispatch as ReadDefaultConfigFile applied to the file named by ConfigFilename,
        /// loaded whole with ReadAllLines; it also recognises [Fuel Level Settings] and sends its
        /// next two rows to ParseFuelData.
        /// </summary>
        public static void ReadConfigFile(StreamReader sr, string ConfigFilename)
        {
            string[] lines = System.IO.File.ReadAllLines(ConfigFilename);
 
            foreach(string line in lines)
            {
                switch (line)
                    {
                        case "[Alarm Settings]":
                            AlarmGroupFound = true;
                            break;
                        case "[RPM Settings]":
                            RPMGroupFound = true;
                            break;
                        case "[Dial Display Settings]":
                            DialGroupFound = true;
                        break;
                        case "[Gauge Display Settings]":
                            GaugeGroupFound = true;
                        break;
                        case "[Pane Settings]":
                            PaneGroupFound = true;
                            break;
                        case "[COMport Settings]":
                            COMportGroupFound = true;
                            break;
                        case "[MD33 Options]":
                            OptionsGroupFound = true;
                            break;
                        case "[Analog Calibrations]":
                            AnalogGroupFound = true;
                            break;
                        case "[Fuel Level Settings]":
                            FuelGroupFound = true;
                            break;
                        case "[Display Settings]":
                            DisplayGroupFound = true;
                            break;

                        default:

                            if (AlarmGroupFound)
                            {
                                ParseAlarms(line, AlarmNumber);
                                AlarmNumber++;
                                if (AlarmNumber == 10) AlarmGroupFound = false;
                            }

                            if (PaneGroupFound)
                            {
                                ParsePanes(line, PanesNumber);
                                PanesNumber++;
                                if (PanesNumber == 8)
                                    PaneGroupFound = false;
                            }

                            if (RPMGroupFound)
                            {
                                ParseRPM(line, RPMNumber);
                                RPMNumber++;
                                if (RPMNumber == 2)
                                    RPMGroupFound = false;
                            }

                            if (GaugeGroupFound)
                            {
                                ParseGauges(line, GaugeNumbers);
                                GaugeNumbers++;
                                if (GaugeNumbers == 4)
                                    GaugeGroupFound = false;
                            }

                            if (DialGroupFound)
                            {
                                ParseDials(line, DialNumbers);
                                DialNumbers++;
                                if (DialNumbers == 6)
                                    DialGroupFound = false;
                            }

                            if (COMportGroupFound)
                            {
                                ParseCOMportSet(line);
                                COMportGroupFound = false;
                            }

                            if (OptionsGroupFound)
                            {
                                ParseOptions(line);
                                OptionsGroupFound = false;
                            }


                            if (AnalogGroupFound)
                            {
                                ParseAnalogData(line, AnalogItems);
                                AnalogItems++;
                                if (AnalogItems == 10) AnalogGroupFound = false;
                            }
                            // FuelItems 0 becomes the port tank and 1 the starboard tank; the
                            // section closes at 2.
                            if (FuelGroupFound)
                            {
                                ParseFuelData(line, FuelItems);
                                FuelItems++;
                                if (FuelItems == 2) FuelGroupFound = false;
                            }

                            if (DisplayGroupFound)
                            {
                                ParseDisplay(line);
                                DisplayGroupFound = false;
                            }

                        break;

                    }
                }
            return;
        }
        #endregion ReadAnyConfigFile

        #region LoadConfigFile
        /// <summary>
        /// Reads from an already open reader but applies only the COM port section. It first zeroes
        /// every row counter and clears the COM and pane flags, which also lets a following
        /// read-all fill slots from 0; the other section flags keep whatever values they had.
        /// </summary>
        public static void LoadConfiguration(StreamReader sr)
        {

            ConfigDataGroup configDataGroup = ConfigDataGroup.None;
            AlarmNumber = 0;
            PanesNumber = 0;
            RPMNumber = 0;
            DialNumbers = 0;
            GaugeNumbers = 0;
            COMportGroupFound = false;
            PaneGroupFound = false;
            AnalogItems = 0;
            FuelItems = 0;
            DisplayItems = 0;
            OptionsItems = 0;


            string str;
            while ((str = sr.ReadLine()) != null)
            {
                // Lines are trimmed here, so the header is found even with surrounding spaces, and
                // StartsWith also accepts text after it, as in "[COMport Settings] ;port".
                str = str.Trim();
                if (str.Length > 0)
                {
                    if (str.StartsWith("[COMport Settings]"))
                    {
                        // The section has one line: the first non-blank line not starting with
                        // ";" goes to ParseCOMportSet, and the group and flag then drop, so the
                        // sections after it are skipped.
                        configDataGroup = ConfigDataGroup.COMportSet;
                        COMportGroupFound = true;
                    }
                    else if (!str.StartsWith(";"))
                    {
                        // Lines beginning with ";" never reach this branch and do not reset the
                        // group, so comment lines may sit between the header and its row.
                        ParseString(str, configDataGroup, sr);
                        configDataGroup = ConfigDataGroup.None;
                        COMportGroupFound = false;
                    }
                }
            }
        }

        #endregion LoadConfigFile

        #region ParseString Methods
        /// <summary>
        /// Dispatches one line by group: COMportSet goes to ParseCOMportSet, while None and the
        /// other enum values do nothing with the line.
        /// </summary>
        private static void ParseString(
            string str, ConfigDataGroup configDataGroup, StreamReader sr)
        {
            if (configDataGroup == ConfigDataGroup.None)
            {
                // ignore this line                
            }
            else
            {
                switch (configDataGroup)
                {
                    case ConfigDataGroup.COMportSet:
                        ParseCOMportSet(str);
                        break;
                }

            }
        }

        #region ParsingMethods
        /// <summary>
        /// Splits a saved alarm row and copies its fields into GlobalClass.alarmSet and onto
        /// Form1's alarm control, on/off array and alarm entry text. The row is applied only when
        /// its first field equals slot a; otherwise nothing changes, though the caller still
        /// advances its counter. A first field that is not a number throws from Convert.ToInt32.
        /// </summary>
        private static void ParseAlarms(string str, int a)
        {
            // AlarmNumber is overwritten with a, keeping it equal to the slot the caller passed.
            AlarmNumber = a;
            string[] listInput = str.Split(',');
            // alarmSettings now refers to the split array, ten elements for a nine-value row
            // ending in a comma; SaveAlarms later fills this same array.
            alarmSettings = listInput;
            int instAlarmNo;
            string alarm;
            instAlarmNo = Convert.ToInt32(alarmSettings[0]);
            if (instAlarmNo == AlarmNumber)
            {
                GlobalClass.alarmSet[AlarmNumber].OnOff = Convert.ToBoolean(alarmSettings[1]);
                Form1.globalRef.alarmON[AlarmNumber] = Convert.ToBoolean(alarmSettings[1]);

                GlobalClass.alarmSet[AlarmNumber].LabelLine1 = alarmSettings[2];
                Form1.globalRef.alarmCtl[AlarmNumber].lblTitle1.Text = alarmSettings[2];
                GlobalClass.alarmSet[AlarmNumber].LabelLine2 = alarmSettings[3];
                Form1.globalRef.alarmCtl[AlarmNumber].lblTitle2.Text = alarmSettings[3];
                // The two label lines joined by a space become the entry text, so "Oil" and
                // "Pressure" give "Oil Pressure".
                alarm = alarmSettings[2] + " " + alarmSettings[3];
                Form1.globalRef.alarmProps[AlarmNumber].Text = alarm;

                GlobalClass.alarmSet[AlarmNumber].alarmOnColor = alarmSettings[4];
                // Color.FromName is used because alarm colors are stored by name, unlike the hex
                // colors of RPM dials, gauges and dials.
                Form1.globalRef.alarmCtl[AlarmNumber].OnColor = Color.FromName(alarmSettings[4]);
                GlobalClass.alarmSet[AlarmNumber].alarmOffColor = alarmSettings[5];
                Form1.globalRef.alarmCtl[AlarmNumber].OffColor = Color.FromName(alarmSettings[5]);
                GlobalClass.alarmSet[AlarmNumber].N2KData = Convert.ToBoolean(alarmSettings[6]);
                Form1.globalRef.alarmCtl[AlarmNumber].N2KDataON = Convert.ToBoolean(alarmSettings[6]);
                GlobalClass.alarmSet[AlarmNumber].selection = Convert.ToInt32(alarmSettings[7]);
                GlobalClass.alarmSet[AlarmNumber].DisplayKey = alarmSettings[8];
            }
        }

        /// <summary>
        /// Applies an RPM row to GlobalClass.rpmSetting[r] and Form1's rpmCtrl[r] without checking
        /// the side letter against r, then invalidates the control so it repaints. Crossing points
        /// go through CheckCountryCode and are parsed with Form1.globalRef.nfi, once as decimal for
        /// the settings and once as float for the control.
        /// </summary>
        private static void ParseRPM(string str, int r)
        {
            string[] listInput = str.Split(',');
            rpmSettings = listInput;
            // Convert.ToChar needs a string of exactly one character, so the side field must hold
            // P or S alone.
            GlobalClass.rpmSetting[r].Side = Convert.ToChar(rpmSettings[0]);
            GlobalClass.rpmSetting[r].DialOn = Convert.ToBoolean(rpmSettings[1]);
            Form1.globalRef.rpmON[r] = Convert.ToBoolean(rpmSettings[1]);
            GlobalClass.rpmSetting[r].LowToMidCross =
                Convert.ToDecimal(CheckCountryCode(rpmSettings[2]), Form1.globalRef.nfi);
            Form1.globalRef.rpmCtrl[r].LowCross =
                Convert.ToSingle(CheckCountryCode(rpmSettings[2]), Form1.globalRef.nfi);
            GlobalClass.rpmSetting[r].MidToHigh =
                Convert.ToDecimal(CheckCountryCode(rpmSettings[3]), Form1.globalRef.nfi);
            Form1.globalRef.rpmCtrl[r].HiCross =
                Convert.ToSingle(CheckCountryCode(rpmSettings[3]), Form1.globalRef.nfi);
            GlobalClass.rpmSetting[r].MaxValue = Convert.ToInt32(rpmSettings[4]);
            // MaxValue is parsed as an integer without CheckCountryCode. With MaxValue 8 the next
            // line gives 8 divisions; with 45 it gives 22, by integer division.
            Form1.globalRef.rpmCtrl[r].MaxValue = Convert.ToInt32(rpmSettings[4]);
            // Divisions as RPMConfigSet derives them: one per unit up to 10, else one per two.
            Form1.globalRef.rpmCtrl[r].NoOfDivisions = GlobalClass.rpmSetting[r].MaxValue <= 10 ? GlobalClass.rpmSetting[r].MaxValue : GlobalClass.rpmSetting[r].MaxValue / 2;
            // A color field that does not leave six hex digits after stripping other characters
            // becomes Color.Empty rather than throwing.
            GlobalClass.rpmSetting[r].dialLowColor = HexStringToColor(rpmSettings[5]);
            Form1.globalRef.rpmCtrl[r].LowColor = HexStringToColor(rpmSettings[5]);
            GlobalClass.rpmSetting[r].dialMidColor = HexStringToColor(rpmSettings[6]);
            Form1.globalRef.rpmCtrl[r].MidColor = HexStringToColor(rpmSettings[6]);
            GlobalClass.rpmSetting[r].dialHighColor = HexStringToColor(rpmSettings[7]);
            Form1.globalRef.rpmCtrl[r].HiColor = HexStringToColor(rpmSettings[7]);
            GlobalClass.rpmSetting[r].N2Kdata = Convert.ToBoolean(rpmSettings[8]);
            Form1.globalRef.rpmCtrl[r].N2KMode = Convert.ToBoolean(rpmSettings[8]);
            GlobalClass.rpmSetting[r].dataSource = rpmSettings[9];
            Form1.globalRef.rpmCtrl[r].DataSource = rpmSettings[9];
            Form1.globalRef.rpmCtrl[r].Invalidate();

        }

        /// <summary>
        /// Applies a 20-field gauge row to GlobalClass.gaugeSet[g] and Form1's gauge control, name
        /// label, gauge entry text and on/off array. The first two fields are applied through
        /// GaugeNumbers instead of g; both readers pass GaugeNumbers as g, so from them it is the
        /// same slot.
        /// </summary>
        private static void ParseGauges(string str, int g)
        {
            string[] listInput = str.Split(',');
            gaugeSettings = listInput;
            GlobalClass.gaugeSet[GaugeNumbers].gaugeON = Convert.ToBoolean(gaugeSettings[1]);
            Form1.globalRef.gaugeON[GaugeNumbers] = Convert.ToBoolean(gaugeSettings[1]);
            GlobalClass.gaugeSet[g].ctrlAssign = gaugeSettings[2];

            GlobalClass.gaugeSet[g].LabelLine = gaugeSettings[3];
            Form1.globalRef.gaugeCtl[g].GaugeName = gaugeSettings[3];
            Form1.globalRef.gaugeCtl[g].lblGaugeName.Text = gaugeSettings[3];
            Form1.globalRef.gaugeProps[g].Text = gaugeSettings[3];

            // Tick counts and the minimum are parsed as int for the settings and, after
            // CheckCountryCode, as double for the control; a non-integer value throws at the int
            // conversion first.
            GlobalClass.gaugeSet[g].noMajTics = Convert.ToInt32(gaugeSettings[4]);
            Form1.globalRef.gaugeCtl[g].MajorTics =
                Convert.ToDouble(CheckCountryCode(gaugeSettings[4]), Form1.globalRef.nfi);
            GlobalClass.gaugeSet[g].noMinTics = Convert.ToInt32(gaugeSettings[5]);
            Form1.globalRef.gaugeCtl[g].MinorTics =
                Convert.ToDouble(CheckCountryCode(gaugeSettings[5]), Form1.globalRef.nfi);
            GlobalClass.gaugeSet[g].MinValue = Convert.ToInt32(gaugeSettings[6]);
            Form1.globalRef.gaugeCtl[g].Minimum =
                Convert.ToDouble(CheckCountryCode(gaugeSettings[6]), Form1.globalRef.nfi);
            GlobalClass.gaugeSet[g].LowToMidCross =
                Convert.ToDecimal(CheckCountryCode(gaugeSettings[7]), Form1.globalRef.nfi);
            Form1.globalRef.gaugeCtl[g].LowCross =
                Convert.ToSingle(CheckCountryCode(gaugeSettings[7]), Form1.globalRef.nfi);
            GlobalClass.gaugeSet[g].MidToHigh =
                Convert.ToDecimal(CheckCountryCode(gaugeSettings[8]), Form1.globalRef.nfi);
            Form1.globalRef.gaugeCtl[g].HiCross =
                Convert.ToSingle(CheckCountryCode(gaugeSettings[8]), Form1.globalRef.nfi);
            GlobalClass.gaugeSet[g].MaxValue = Convert.ToInt32(gaugeSettings[9]);
            Form1.globalRef.gaugeCtl[g].Maximum =
                Convert.ToDouble(CheckCountryCode(gaugeSettings[9]), Form1.globalRef.nfi);
            string strLowColor = gaugeSettings[10];
            switch (strLowColor)
            {
                case null:
                    break;
                default:
                    {
                        // The gauge control receives each color as an index string from
                        // GetColorIndex, so only LawnGreen, Yellow and Red stay distinct; any
                        // other color shows as "0", the same as LawnGreen.
                        GlobalClass.gaugeSet[g].gaugeLowColor = HexStringToColor(strLowColor);
                        Form1.globalRef.gaugeCtl[g].LowColor =
                        GetColorIndex(HexStringToColor(strLowColor)).ToString();
                        break;
                    }
            }
            string strMidColor = gaugeSettings[11];
            switch (strMidColor)
            {
                case null:
                    break;
                default:
                    {
                        GlobalClass.gaugeSet[g].gaugeMidColor = HexStringToColor(strMidColor);
                        Form1.globalRef.gaugeCtl[g].MidColor =
                        GetColorIndex(HexStringToColor(strMidColor)).ToString();
                        break;
                    }
            }
            string strHighColor = gaugeSettings[12];
            switch (strHighColor)
            {
                case null:
                    break;
                default:
                    {
                        GlobalClass.gaugeSet[g].gaugeHighColor = HexStringToColor(strHighColor);
                        Form1.globalRef.gaugeCtl[g].HighColor =
                        GetColorIndex(HexStringToColor(strHighColor)).ToString();
                        break;
                    }
            }

            GlobalClass.gaugeSet[g].Gauge1Volts =
                Convert.ToSingle(CheckCountryCode(gaugeSettings[13]), Form1.globalRef.nfi);
            GlobalClass.gaugeSet[g].Display1Volts =
                Convert.ToSingle(CheckCountryCode(gaugeSettings[14]), Form1.globalRef.nfi);
            GlobalClass.gaugeSet[g].Gauge2Volts =
                Convert.ToSingle(CheckCountryCode(gaugeSettings[15]), Form1.globalRef.nfi);
            GlobalClass.gaugeSet[g].Display2Volts =
                Convert.ToSingle(CheckCountryCode(gaugeSettings[16]), Form1.globalRef.nfi);
            // Field 17 is read as True or False; fields 18 and 19 must be integers.
            GlobalClass.gaugeSet[g].N2KData =
                (Convert.ToBoolean(gaugeSettings[17]));
            GlobalClass.gaugeSet[g].N2KDataIndex = Convert.ToInt32(gaugeSettings[18]);
            GlobalClass.gaugeSet[g].N2KUnitIndex = Convert.ToInt32(gaugeSettings[19]);
            Form1.globalRef.gaugeCtl[g].Invalidate();
        }

        /// <summary>
        /// Applies a dial row to GlobalClass.dialSet[d] and Form1's dial control. Unlike the gauge
        /// control, the dial control takes colors directly, division counts from the tick fields,
        /// and the label as both its name and its text.
        /// </summary>
        private static void ParseDials(string str, int d)
        {
            string[] listInput = str.Split(',');
            dialSettings = listInput;
            GlobalClass.dialSet[d].gaugeON = Convert.ToBoolean(dialSettings[1]);
            Form1.globalRef.dialON[d] = Convert.ToBoolean(dialSettings[1]);
            GlobalClass.dialSet[d].ctrlAssign = dialSettings[2];
            GlobalClass.dialSet[d].LabelLine = dialSettings[3];
            Form1.globalRef.dialCtl[d].DialName = dialSettings[3];
            Form1.globalRef.dialCtl[d].DialText1 = dialSettings[3];
            Form1.globalRef.dialProps[d].Text = dialSettings[3];

            GlobalClass.dialSet[d].noMajTics = Convert.ToInt32(dialSettings[4]);
            Form1.globalRef.dialCtl[d].NoOfDivisions = Convert.ToInt32(dialSettings[4]);
            GlobalClass.dialSet[d].noMinTics = Convert.ToInt32(dialSettings[5]);
            Form1.globalRef.dialCtl[d].NoOfSubDivisions = Convert.ToInt32(dialSettings[5]);
            GlobalClass.dialSet[d].MinValue = Convert.ToInt32(dialSettings[6]);
            Form1.globalRef.dialCtl[d].MinValue =
                Convert.ToSingle(CheckCountryCode(dialSettings[6]), Form1.globalRef.nfi);
            GlobalClass.dialSet[d].LowToMidCross =
                Convert.ToDecimal(CheckCountryCode(dialSettings[7]), Form1.globalRef.nfi);
            Form1.globalRef.dialCtl[d].LowCross =
                Convert.ToSingle(CheckCountryCode(dialSettings[7]), Form1.globalRef.nfi);
            GlobalClass.dialSet[d].MidToHigh =
                Convert.ToDecimal(CheckCountryCode(dialSettings[8]), Form1.globalRef.nfi);
            Form1.globalRef.dialCtl[d].HiCross =
                Convert.ToSingle(CheckCountryCode(dialSettings[8]), Form1.globalRef.nfi);
            GlobalClass.dialSet[d].MaxValue = Convert.ToInt32(dialSettings[9]);
            Form1.globalRef.dialCtl[d].MaxValue =
                Convert.ToSingle(CheckCountryCode(dialSettings[9]), Form1.globalRef.nfi);
            string strLowColor = dialSettings[10];
            switch (strLowColor)
            {
                case null:
                    break;
                default:
                    {
                        GlobalClass.dialSet[d].gaugeLowColor = HexStringToColor(strLowColor);
                        Form1.globalRef.dialCtl[d].LowColor = HexStringToColor(strLowColor);
                        break;
                    }
            }
            string strMidColor = dialSettings[11];
            switch (strMidColor)
            {
                case null:
                    break;
                default:
                    {
                        GlobalClass.dialSet[d].gaugeMidColor = HexStringToColor(strMidColor);
                        Form1.globalRef.dialCtl[d].MidColor = HexStringToColor(strMidColor);
                        break;
                    }
            }
            string strHighColor = dialSettings[12];
            switch (strHighColor)
            {
                case null:
                    break;
                default:
                    {
                        GlobalClass.dialSet[d].gaugeHighColor = HexStringToColor(strHighColor);
                        Form1.globalRef.dialCtl[d].HiColor = HexStringToColor(strHighColor);
                        break;
                    }
            }
            GlobalClass.dialSet[d].Gauge1Volts =
                Convert.ToSingle(CheckCountryCode(dialSettings[13]), Form1.globalRef.nfi);
            GlobalClass.dialSet[d].Display1Volts =
                Convert.ToSingle(CheckCountryCode(dialSettings[14]), Form1.globalRef.nfi);
            GlobalClass.dialSet[d].Gauge2Volts =
                Convert.ToSingle(CheckCountryCode(dialSettings[15]), Form1.globalRef.nfi);
            GlobalClass.dialSet[d].Display2Volts =
                Convert.ToSingle(CheckCountryCode(dialSettings[16]), Form1.globalRef.nfi);
            GlobalClass.dialSet[d].N2KData =
                (Convert.ToBoolean(dialSettings[17]));
            // A set flag checks rbn2K and a cleared one checks rbn183; the other button is not set
            // here.
            bool yes = Convert.ToBoolean(dialSettings[17]);
            if (yes) Form1.globalRef.dialCtl[d].rbn2K.Checked = true;
            else Form1.globalRef.dialCtl[d].rbn183.Checked = true;
            GlobalClass.dialSet[d].N2KDataIndex = Convert.ToInt32(dialSettings[18]);
            GlobalClass.dialSet[d].N2KUnitIndex = Convert.ToInt32(dialSettings[19]);
            Form1.globalRef.dialCtl[d].Invalidate();

        }

        /// <summary>
        /// Applies a pane row to GlobalClass.pCset[p], to the pane control's title and field
        /// settings, and to entry p of the pane setup list box, only when the row's first field
        /// equals p. The list box must already hold at least p + 1 items, since its entry is
        /// replaced by index.
        /// </summary>
        private static void ParsePanes(string str, int p)
        {
            PanesNumber = p;
            string[] listInput = str.Split(',');
            paneSettings = listInput;
            int instPanesNo;
            instPanesNo = Convert.ToInt32(paneSettings[0]);
            if (PanesNumber == instPanesNo)
            {
                GlobalClass.pCset[PanesNumber].indexDevID = Convert.ToInt32(paneSettings[1]);
                GlobalClass.pCset[PanesNumber].indexSent = Convert.ToInt32(paneSettings[2]);
                GlobalClass.pCset[PanesNumber].fieldIndex = Convert.ToInt32(paneSettings[3]);
                GarvoLor.DataPanes.globalRef.paneCtl[PanesNumber].Sent_To_Field =
                    Convert.ToInt32(paneSettings[3]);
                GlobalClass.pCset[PanesNumber].numberofFields = Convert.ToInt32(paneSettings[4]);
                GlobalClass.pCset[PanesNumber].paneLabelName = paneSettings[5];
                GarvoLor.DataPanes.globalRef.paneCtl[PanesNumber].lblTitle.Text =
                        paneSettings[5];
                GarvoLor.DataPanes.globalRef.lbxPaneSetup.Items[PanesNumber] = paneSettings[5];
                GlobalClass.pCset[PanesNumber].ToDisplay = paneSettings[6];
                GarvoLor.DataPanes.globalRef.paneCtl[PanesNumber].Sent_To_Display =
                    paneSettings[6];
                GlobalClass.pCset[PanesNumber].IsN2KData = Convert.ToBoolean(paneSettings[7]);
                GlobalClass.pCset[PanesNumber].N2KUnits = paneSettings[8];
                // N2KConvFact is parsed by Convert.ToSingle in the current culture, without
                // CheckCountryCode.
                GlobalClass.pCset[PanesNumber].N2KConvFact = Convert.ToSingle(paneSettings[9]);
                GlobalClass.pCset[PanesNumber].ehrSerialSet = Convert.ToBoolean(paneSettings[10]);
            }

        }


        /// <summary>
        /// Takes port then baud rate from a row such as "COM1,4800,", storing the port as both
        /// saved and current, the baud rate as an int saved value and a string current value, then
        /// calls SetupCOMStatus. A non-numeric baud rate throws after the port fields are set, so
        /// the baud fields and SetupCOMStatus are then skipped.
        /// </summary>
        private static void ParseCOMportSet(string str)
        {
            string[] listInput;
            string[] str1 = new string[2];

            // split the line into the COM port name and the baud rate
            listInput = str.Split(',');
            str1 = listInput;
            Form1.globalRef.savedCOMPort = str1[0];
            Form1.globalRef.currentCOMPortselected = str1[0];
            Form1.globalRef.savedBaudRate = Convert.ToInt32(str1[1]);
            Form1.globalRef.currentBaudRate = str1[1];
            Form1.globalRef.SetupCOMStatus();

        }

        /// <summary>
        /// Sets the six display fields from one row; fields 1 to 4 must read as True or False, and
        /// fields 0 and 5 are kept as strings.
        /// </summary>
        private static void ParseDisplay(string str)
        {
            string[] str1 = new string[6];

            string[] listInput = str.Split(',');
            str1 = listInput;
            GlobalClass.timeFormat = str1[0];
            GlobalClass.FormattedLAT = Convert.ToBoolean(str1[1]);
            GlobalClass.FormattedLONG = Convert.ToBoolean(str1[2]);
            GlobalClass.FormattedUTC = Convert.ToBoolean(str1[3]);
            GlobalClass.FormattedEHR = Convert.ToBoolean(str1[4]);
            GlobalClass.EHRformat = str1[5];

        }
        /// <summary>
        /// Sets both saved and current copies of the input and output baud rates and the
        /// error-report flag from one row, the reverse of SaveOptions, which copies current into
        /// saved before writing.
        /// </summary>
        private static void ParseOptions(string str)
        {
            string[] str1 = new string[5];

            string[] listInput = str.Split(',');
            str1 = listInput;
            GlobalClass.savedINBaudRate = str1[0];
            GlobalClass.currentINBaudRate = str1[0];
            GlobalClass.savedOUTBaudRate = str1[1];
            GlobalClass.currentOUTBaudRate = str1[1];
            GlobalClass.savedErrorReptOn = Convert.ToBoolean(str1[2]);
            GlobalClass.currentErrorReptOn = Convert.ToBoolean(str1[2]);
            GlobalClass.RPM1ppr = str1[3];
            GlobalClass.RPM2ppr = str1[4];

        }

        /// <summary>
        /// Fills analog slot a by position from a ten-field line. The leading number is stored as
        /// analogNo and is not compared with a.
        /// </summary>
        private static void ParseAnalogData(string str, int a)
        {
            string[] listInput;
            string[] str1 = new string[10];

            listInput = str.Split(',');
            str1 = listInput;
            GlobalClass.analogData[a].analogNo = Convert.ToInt16(str1[0]);
            GlobalClass.analogData[a].analogName = str1[1];
            GlobalClass.analogData[a].OnOff = Convert.ToBoolean(str1[2]);
            GlobalClass.analogData[a].fieldIndex = Convert.ToInt16(str1[3]);
            GlobalClass.analogData[a].unitsIndex = Convert.ToInt16(str1[4]);
            // Calibration values go through CheckCountryCode and are then parsed by
            // Convert.ToSingle in the current culture, so the separator DecimalMark chooses has to
            // be the one that culture reads.
            string cal1 = CheckCountryCode(str1[5]);
            GlobalClass.analogData[a].Gauge1Volts = Convert.ToSingle(CheckCountryCode(cal1));
            string cal2 = CheckCountryCode(str1[6]);
            GlobalClass.analogData[a].Display1Volts = Convert.ToSingle(CheckCountryCode(cal2));
            string cal3 = CheckCountryCode(str1[7]);
            GlobalClass.analogData[a].Gauge2Volts = Convert.ToSingle(CheckCountryCode(cal3));
            string cal4 = CheckCountryCode(str1[8]);
            GlobalClass.analogData[a].Display2Volts = Convert.ToSingle(CheckCountryCode(cal4));
            GlobalClass.analogData[a].smoothingOn = Convert.ToBoolean(str1[9]);

        }

        /// <summary>
        /// f of 0 fills the port tank and any other value the starboard tank; field 0 of the row is
        /// not read, and the remaining fields are kept as strings.
        /// </summary>
        private static void ParseFuelData(string str, int f)
        {
            string[] listInput = str.Split(',');
            fuelSettings = listInput;
            if (f == 0)               // Port tank
            {
                GlobalClass.portFuelCap.tankSide = "Port";
                GlobalClass.portFuelCap.tankSize = fuelSettings[1];
                GlobalClass.portFuelCap.units = fuelSettings[2];
                GlobalClass.portFuelCap.X3 = fuelSettings[3];
                GlobalClass.portFuelCap.X2 = fuelSettings[4];
                GlobalClass.portFuelCap.X1 = fuelSettings[5];
            }
            else                        // Starboard tank
            {
                GlobalClass.stbdFuelCap.tankSide = "Stbd";
                GlobalClass.stbdFuelCap.tankSize = fuelSettings[1];
                GlobalClass.stbdFuelCap.units = fuelSettings[2];
                GlobalClass.stbdFuelCap.X3 = fuelSettings[3];
                GlobalClass.stbdFuelCap.X2 = fuelSettings[4];
                GlobalClass.stbdFuelCap.X1 = fuelSettings[5];
            }
        }
        #endregion ParsingMethods

        #endregion ParseString Methods

        #region GlobalPropertiesDefinitions

        public static string CountryCode
        {
            set { countryCode = value; }
            get { return countryCode; }
        }

        /// <summary>
        /// DecimalMark must be set before reading values that pass through CheckCountryCode; while
        /// it is null or anything other than ",", values are converted to use ".".
        /// </summary>
        public static string DecimalMark
        {
            set { decimalMark = value; }
            get { return decimalMark; }
        }

        public static string ConfigName
        {
            set { configName = value; }
            get { return configName; }
        }
        #endregion GlobalPropertiesDefinitions

        #region formatConfigForLocale
        // Converts the decimal separator of a stored value to the one of the current locale
        public static string CheckCountryCode(string dataValue)
        {
            // With DecimalMark "," a stored "12.5" becomes "12,5"; otherwise "12,5" becomes
            // "12.5". Every occurrence is replaced, so "1.000.5" would become "1,000,5".
            if (decimalMark == ",")
            {
                int pointIndex = dataValue.IndexOf('.');
                // IndexOf gives -1 when the separator is absent and 0 when it leads, so both "12"
                // and ".5" come back unchanged; only a separator after the first character
                // triggers the replacement.
                if (pointIndex < 1)
                {
                    return dataValue;
                }
                else
                {
                    return dataValue.Replace(".", ",");
                }
            }
            else
            {
                int commaIndex = dataValue.IndexOf(',');
                if (commaIndex < 1)
                {
                    return dataValue;
                }
                else
                {
                    return dataValue.Replace(",", ".");
                }
            }
        }
        #endregion formatConfigForLocale

        #region Required Methods

        private static int GetDividerIndex(string search)
        {
            switch (search)
            {
                case "1":
                    return 0;
                case "10":
                    return 1;
                case "100":
                    return 2;
                case "1000":
                    return 3;
            }

            return 0;
        }

        /// <summary>
        /// Strips everything but hex digits, so "#1A2B3C" becomes "1A2B3C" and gives red 26, green
        /// 43, blue 60 with full alpha. Input not leaving exactly six digits, such as "Red", which
        /// leaves "ed", returns Color.Empty, and a failed parse also returns Color.Empty.
        /// </summary>
        public static Color HexStringToColor(string hexColor)
        {
            string hc = ExtractHexDigits(hexColor);
            if (hc.Length != 6)
            {
                return Color.Empty;
            }
            string r = hc.Substring(0, 2);
            string g = hc.Substring(2, 2);
            string b = hc.Substring(4, 2);
            Color ecolor = Color.Empty;
            try
            {
                int ri = Int32.Parse(r, System.Globalization.NumberStyles.HexNumber);
                int gi = Int32.Parse(g, System.Globalization.NumberStyles.HexNumber);
                int bi = Int32.Parse(b, System.Globalization.NumberStyles.HexNumber);
                ecolor = Color.FromArgb(ri, gi, bi);
            }
            catch
            {
                return Color.Empty;
            }
            return ecolor;
        }

        /// <summary>
        /// Tests each character against the hex pattern and builds the result by concatenation; the
        /// Regex is created on every call. The \d class also matches non-ASCII decimal digits,
        /// which then fail Int32.Parse in HexStringToColor and give Color.Empty. Input is walked
        /// with foreach, so it must not be null.
        /// </summary>
        public static string ExtractHexDigits(string input)
        {
            // remove any characters that are not hex digits (like #)
            Regex isHexDigit
               = new Regex("[abcdefABCDEF\\d]+", RegexOptions.Compiled);
            string newnum = "";
            foreach (char c in input)
            {
                if (isHexDigit.IsMatch(c.ToString()))
                    newnum += c.ToString();
            }
            return newnum;
        }

        //  Converts an Index of Colors to its integer equivelent
        private static int GetColorIndex(Color search)
        {
            // LawnGreen gives 0, Yellow 1 and Red 2; any other color, Color.Empty included, also
            // gives 0, the same as LawnGreen.
            if (IsSameColor(search, Color.LawnGreen))
            {
                return 0;
            }
            else if (IsSameColor(search, Color.Yellow))
            {
                return 1;
            }
            else if (IsSameColor(search, Color.Red))
            {
                return 2;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Compares the four ARGB bytes instead of using Color.Equals, which also compares names,
        /// so a color from FromArgb matches the named color with the same values; FromArgb(255, 0,
        /// 0) matches Color.Red.
        /// </summary>
        private static bool IsSameColor(Color first, Color second)
        {
            if (first.A.Equals(second.A) &&
                first.R.Equals(second.R) &&
                first.G.Equals(second.G) &&
                first.B.Equals(second.B))
                return true;
            else
                return false;
        }

        // Convert a color value to its hex format color string
        internal static string ColorToHexString(Color c)
        {
            // Builds a "#RRGGBB" string; each of the red, green and blue bytes
            // is written as two hex characters, padded with a leading '0' if needed.
            string R = System.Convert.ToString(c.R, 16);
            // For a red byte of 5, Convert.ToString gives "5", padded to "05"; a color of 5, 160,
            // 0 becomes "#05a000", in lowercase, which HexStringToColor parses regardless of case.
            if (R.Length < 2) R = "0" + R;
            string G = System.Convert.ToString(c.G, 16);
            if (G.Length < 2) G = "0" + G;
            string B = System.Convert.ToString(c.B, 16);
            if (B.Length < 2) B = "0" + B;

            string hex = "#" + R + G + B;
            return hex;
        }

        /// <summary>
        /// Indexes 0 to 4 and 5 to 9 both map to A1 to A5 by position, so 7 gives A3; any other
        /// value gives A1.
        /// </summary>
        private static string GetAnalogName(int aNo)
        {
            switch (aNo)
            {
                case 0:
                case 5:
                    return "A1";
                case 1:
                case 6:
                    return "A2";
                case 2:
                case 7:
                    return "A3";
                case 3:
                case 8:
                    return "A4";
                case 4:
                case 9:
                    return "A5";
                default:
                    return "A1";
            }
        }

        public static void GetMD33DataFromDefault()
        {
        }

        /// <summary>
        /// Reads one analog row from MD33CalDataFile: after the [Analog Values] header it counts
        /// lines with AnalogItems until the count equals anaNo, then parses that line into slot
        /// anaNo and stops. For anaNo = 2 the first two lines after the header are passed over and
        /// the third is parsed. Lines are not trimmed, blank lines count as rows, and the header
        /// must match exactly.
        /// </summary>
        public static void GetMD33DataFromMD33(int anaNo)
        {
            // Counting restarts from 0 on every call, so the slot index depends only on the line's
            // position after the header.
            AnalogItems = 0;
            string[] configLines = System.IO.File.ReadAllLines(MD33CalDataFile);
            // search for the analog values section and read the requested analog
            foreach (string line in configLines)
            {
                switch (line)
                {
                    case "[Analog Values]":
                        AnalogGroupFound = true;
                        break;

                    default:
                        if (AnalogGroupFound)
                        {
                            // After a match AnalogItems is left equal to anaNo; if ten lines pass
                            // without a match the section closes with AnalogItems at 10 and
                            // nothing is parsed.
                            if (AnalogItems == anaNo)
                            {
                                ParseAnalogData(line, AnalogItems);
                                AnalogGroupFound = false;
                            }
                            else
                            {
                                AnalogItems++;
                                if (AnalogItems == 10)
                                {
                                    AnalogGroupFound = false;
                                }
                            }
                        }
                        break;
                }
            }
        }


        #endregion RequiredMethods


    }

}
