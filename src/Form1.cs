/*
 * Main dashboard form: it wires the designer's gauge controls into indexed arrays, applies saved
 * settings to them, and lets the user reconfigure each one. The constructor reads the culture's
 * decimal mark from a country-code file, links every helper dialog back to this form, fills the
 * control arrays, loads the default configuration into GlobalClass, then resets the displays,
 * starts the clock and opens the ship's and alarm log files. To configure a control, a hover
 * handler marks it with a border style, and the matching context-menu Opening handler finds the
 * marked control and opens its setup dialog. That dialog's update event calls a *ConfigSet method,
 * which writes the new values both to the GlobalClass settings arrays and to the on-screen
 * control. GlobalClass is the shared state that the setup, reset, timer and closing code all read.
 */
namespace GarvoLor
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using System.IO;
	using System.IO.Ports;
	using System.Text.RegularExpressions;
	using System.Globalization;
	using TachControl;

	public partial class Form1 : Form
	{		
		/// <summary>
		/// Set to this instance in the constructor; SetLoggingMode and DialConfigSet reach the
		/// form's controls through it, and other classes can too.
		/// </summary>
		public static Form1 globalRef;

		GlobalClass gc = new GlobalClass();
		ProcessN183Data p0183 = new ProcessN183Data();
		ProcessN2KData pN2K = new ProcessN2KData();
		CommandSendingRoutines cmdSend = new CommandSendingRoutines();
		MessageQueue mq = new MessageQueue();
		
		/// <summary>
		/// Visibility flags for companion windows; each Open*Window method flips its flag together
		/// with its menu check mark and the window's Show/Hide.
		/// </summary>
		public Boolean terminalOpened = false;
		public Boolean logDisplayOpened = false;
		public Boolean logAnalyzeOpened = false;
        public Boolean panesDisplayOpened = false;
		public Boolean RunDefault = false;
		public Boolean SentenceFilterOn = false;
		public Boolean N2KShow;
		public String custDisplaySide, detailDisplaySide;

		/// <summary>
		/// Slot i holds the control whose AlarmNO is i and whose settings live in
		/// GlobalClass.alarmSet[i]; filled by InitializeAlarms.
		/// </summary>
		public AlarmControl[] alarmCtl = new AlarmControl[10];
		/// <summary>
		/// Index of the alarm being configured; cmAlarms_Opening sets it to -1 when no alarm is
		/// marked.
		/// </summary>
		public int AlarmSelect = 0;
		/// <summary>
		/// Config menu entries for the alarms, in the same order as alarmCtl; AlarmConfigSet
		/// rewrites their text.
		/// </summary>
		public ToolStripMenuItem[] alarmProps = new ToolStripMenuItem[10];
		/// <summary>
		/// On/off state per alarm, kept equal to GlobalClass.alarmSet[i].OnOff by AlarmConfigSet
		/// and passed to the alarm dialog.
		/// </summary>
		public Boolean[] alarmON = new Boolean[10];

		public int RPMSelect;
		/// <summary>
		/// Slot 0 is the port tach and slot 1 the starboard tach; RPMConfigSet maps side 'P' to 0
		/// and any other side to 1.
		/// </summary>
		public TachGauge[] rpmCtrl = new TachGauge[2];
		public ToolStripMenuItem[] tachProps = new ToolStripMenuItem[2];
		public Boolean[] rpmON = new Boolean[2];

		/// <summary>
		/// Bar meters in menu order; slot i uses GlobalClass.gaugeSet[i].
		/// </summary>
		public gauges.GaugeControl[] gaugeCtl = new gauges.GaugeControl[4];
		/// <summary>
		/// Round dials in menu order, filled by InitializeDials; the slot order differs from the
		/// designer names (slot 3 is analogDial6, slot 5 is analogDial4).
		/// </summary>
		public AquaControls.AnalogDial[] dialCtl = new AquaControls.AnalogDial[6];
		public ToolStripMenuItem[] dialProps = new ToolStripMenuItem[6];
		public ToolStripMenuItem[] gaugeProps = new ToolStripMenuItem[4];
		/// <summary>
		/// Per-slot on/off state handed to the setup dialogs and applied by DialSetup and
		/// GaugeSetup; the ConfigSet methods update it.
		/// </summary>
		public Boolean[] dialON = new Boolean[6];
		public Boolean[] gaugeON = new Boolean[4];

        public PaneControl[] paneCtl = new PaneControl[8];
        public int PaneSelect;
        public ToolStripMenuItem[] paneProps = new ToolStripMenuItem[8];
			
		public string timeFormat = "24 hour";
		public string clockText;
		public string TimeFormatter = "24 hour";
		public Boolean FormattedLAT = true;
		public Boolean FormattedLONG = true;
		public Boolean FormattedUTC = true;
		public Boolean FormattedEHR = true;
		public Boolean TestMode = false;
		public int currentDPI = 0;

		/// <summary>
		/// Its NumberDecimalSeparator is set by the constructor's culture lookup.
		/// </summary>
		public System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
		public String CultureCode;
		public System.Globalization.NumberStyles style;
		/// <summary>
		/// Both flags stay false unless the culture lookup finds the current culture; a match sets
		/// exactly one of them.
		/// </summary>
		public Boolean decimalComma = false;
		public Boolean decimalPoint = false;
		public String configFilename = null;
		 
		public String ccFind;
		String code = null;
		String dMark = null;
		/// <summary>
		/// Holds the fields of the line currently being checked; each Split replaces the array.
		/// </summary>
		String[] ccFindString = new String[3];

		public String saverCaller;

		public String TypedInComments = " ";
		public Boolean commentsEntered = false;
		public Boolean RecorderOpen = false;
		public Boolean MiniRecorderOpen = false;

		public Boolean bLog = false;                                    // Logging flag
		public int recordingTime = 0;                                   // Represents the total number of seconds selected for data recording
		
		/// <summary>
		/// One row of logged values, one string per channel: port (P) and starboard (S) groups of
		/// five M and five A values plus a tach, eight pane values, a status field and a timestamp.
		/// </summary>
		public struct LogMessageSet
		{
			public string StatusCodes, TimeStamp;
			public string PM1, PM2, PM3, PM4, PM5, PTach;
			public string PA1, PA2, PA3, PA4, PA5;
			public string SM1, SM2, SM3, SM4, SM5, STach;
			public string SA1, SA2, SA3, SA4, SA5;
			public string Pane1, Pane2, Pane3, Pane4, Pane5, Pane6, Pane7, Pane8;
		} /* LogMessageSet */

		private delegate void SetTextRecall(string text);

		/// <summary>
		/// logMsg carries row data and logHeaders the column titles, both in the same LogMessageSet
		/// layout.
		/// </summary>
		public LogMessageSet logMsg;
		public LogMessageSet logHeaders;
		public Boolean playbackOpened = false, bLogForward = true;
		public Boolean PlaybackSpeedNormal = true;
		public String playbackString;
		public String[] playbackDataArray;

		public String currentCOMPortselected, currentBaudRate;
		public int savedBaudRate = 4800;               //Default
		public String savedCOMPort = "COM1";			//Default
		
		/// <summary>
		/// Dialog instances created with the form. The COM port, alarm, RPM, analog, display and
		/// MD33 dialogs are replaced by a new instance each time they are opened. The others are
		/// reused and only shown or hidden.
		/// </summary>
		public ComportSetup comPort = new ComportSetup();
		public TerminalForm terminal = new TerminalForm();
		public PaneSetup pane = new PaneSetup();
		public Alarm1Form alarm = new Alarm1Form();
		public RPMSetup rpmSet = new RPMSetup();
		public AnalogSetupForm gauges = new AnalogSetupForm();
		public AboutForm about = new AboutForm();
		public DisplayForm display = new DisplayForm();
		public LogForm log = new LogForm();
		public CaptainsLog capt = new CaptainsLog();
		public CommentDisplay comment = new CommentDisplay();
		public SaveLogSet saver = new SaveLogSet();
		public LoadConfigSet loader = new LoadConfigSet();
		public extConsole console = new extConsole();
		public CANSetupUtility n2kSetup = new CANSetupUtility();
		public RPMPPRSetup pprSet = new RPMPPRSetup();
		public DataPanes panedata = new DataPanes();
		public MicroDashDisplay microDash = new MicroDashDisplay();
		public LoggedDataAnalyzer logged = new LoggedDataAnalyzer();
		public MD33OptionSet md33Opt = new MD33OptionSet();

		/// <summary>
		/// Setup order matters. The arrays must be filled before anything indexes them, and the
		/// configuration must be read before GaugeSetup and DialSetup copy values out of
		/// GlobalClass.
		/// </summary>
		public Form1()
		{
			this.InitializeComponent();
			// Static system event; the handler reapplies the icon-title font when window metrics
			// change.
			Microsoft.Win32.SystemEvents.UserPreferenceChanged += new UserPreferenceChangedEventHandler(SystemEvents_UserPreferenceChanged);
			   
			this.Font = SystemFonts.IconTitleFont;					
			globalRef = this;
		
			// Horizontal DPI of the form's surface; later used to size the status strip and passed
			// to the terminal windows.
			using (Graphics g = this.CreateGraphics())
			{
				currentDPI = (int)g.DpiX;
			}

			// The definitions file stores culture names in quotes, so the search key is quoted
			// too; for en-US the key is "en-US" including its quote marks.
			String ccFind = "\"" + System.Globalization.CultureInfo.CurrentCulture.Name + "\"";
			Rensania_Config.CountryCode = System.Globalization.CultureInfo.CurrentCulture.Name;
			String line;

			// Rensania_Config.countryCodeDefs names the file; the whole file is read into memory
			// and closed before parsing.
			StreamReader ccReader = new StreamReader(Rensania_Config.countryCodeDefs);
			String s = ccReader.ReadToEnd();
			ccReader.Close();

            using (StringReader reader = new StringReader(s))
            {
                while ((line = reader.ReadLine()) != null)
                {
                    // Each line needs at least three comma-separated fields: field 0 is the quoted
                    // culture name and field 2 the quoted decimal mark. A line with fewer fields
                    // makes the index at ccFindString[2] throw.
                    ccFindString = line.Split(',');
                    code = ccFindString[0];
                    dMark = ccFindString[2];
	                    
                    // The first matching line wins and the loop stops. With no match, none of the
                    // decimal settings below are made.
                    if (code == ccFind)
                    {
                        // A quoted C selects a decimal comma; any other mark selects a point. The
                        // choice is copied to the config and to both data processors, so
                        // ProcessN183Data.globalRef and ProcessN2KData.globalRef must already
                        // exist at this point.
                        if (dMark == "\"C\"")
                        {
							nfi.NumberDecimalSeparator = ",";
							decimalPoint = false;
							decimalComma = true;				
							Rensania_Config.DecimalMark = ",";
							ProcessN183Data.globalRef.DecimalMark = ",";
							ProcessN2KData.globalRef.DecimalMark = ",";
					    }
                        else
						{
							nfi.NumberDecimalSeparator = ".";
							decimalPoint = true;
							decimalComma = false;
							Rensania_Config.DecimalMark = ".";
							ProcessN183Data.globalRef.DecimalMark = ".";
							ProcessN2KData.globalRef.DecimalMark = ".";
						}
						break;
					}
				}						

				}
			
			// Set the user defaults
			currentCOMPortselected = savedCOMPort;
			// Status-bar values start from the defaults COM1 and 4800 until the COM port dialog
			// reports a choice.
			currentBaudRate = savedBaudRate.ToString();

			// Make all forms parents of this form
			comPort.COMPORTSetup = this;	
			// Each helper form gets a reference back to this form.
			pane.PANEsetup = this;				
			alarm.AlarmSetup = this;
			rpmSet.RPMSet = this;
			gauges.ANALOGSet = this;
			about.AboutPage = this;
			display.DisplaySetup = this;
			log.LOGSetup = this;
			capt.CAPsLOG = this;
			comment.CommentLOG = this;
			saver.SAVEset = this;
			loader.LOADset = this; 
			console.SHOWconsole = this;
			n2kSetup.N2KSetup = this;
			pprSet.RPMSETUP = this;
			terminal.TermPage = this;
			panedata.PanePage = this;
			microDash.microDASH = this;
			logged.AnalyzeLOG = this;
			md33Opt.MD33Option = this;
			
			// Both terminal windows receive the DPI measured above.
			MiniTerminal.globalRef.CurrentDPI = currentDPI;
			terminal.CurrentDPI = currentDPI;			
			
            // These four calls only fill the arrays from designer fields and menu items; every
            // loop below depends on them.
            InitializeAlarms();
            InitializeRPMDials();
            InitializeGauges();
            InitializeDials();	

		    // Loads the saved settings into GlobalClass; the gauge and dial loops that follow copy
		    // them onto the controls.
		    Rensania_Config.ReadDefaultConfigFile();

            // Set the gauges from saved configuration file.
			for (int gaugeNo = 0; gaugeNo < 4; gaugeNo++)
			  GaugeSetup(gaugeNo);

            for (int dialNo = 0; dialNo < 6; dialNo++)
            {
				DialSetup(dialNo);
			}

			// Only the on/off state is applied to the tachs at startup; their other properties
			// keep designer values until RPMConfigSet runs.
			for (int RPMNo = 0; RPMNo < 2; RPMNo++)
			{
				rpmCtrl[RPMNo].DialON = rpmON[RPMNo];
				rpmCtrl[RPMNo].Invalidate();
			}			

			// The clock timer updates the date/time label every 1000 ms; the N2K display timer is
			// not started here.
			sysclock.Start();			
			SetupCOMStatus();
			// Puts every display into its no-data state; this needs the arrays above and
			// DataPanes.globalRef.
			ConsoleAutoreset();

		// The test is for exactly 96 DPI; any other value, such as 120 or 144, takes the larger
		// sizes.
		if (currentDPI == 96)
		{
			statusStrip1.Size = new System.Drawing.Size(956, 24);
			toolStripStatusLabel1.Size = new System.Drawing.Size(134, 19);
		}		
		else
		{
			statusStrip1.Size = new System.Drawing.Size(1195, 30);
			toolStripStatusLabel1.Size = new System.Drawing.Size(164, 19);
		}
			
			toolStripStatusLabel3.Text = "Not Connected";		
			toolStripStatusLabel4.Text = "Normal Mode";
						
			
			// Opens new ship's log and alarm log files named after the current time.
			DateTime localDate = DateTime.Now;
			CreateLogs(localDate);

			// Showing and then hiding leaves the console window created but not visible.
			console.Show();
			console.Hide();
		}
		
		/// <summary>
		/// Only the Window category reapplies the font; all other preference changes are ignored.
		/// </summary>
		private void SystemEvents_UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
		{
			if (e.Category == UserPreferenceCategory.Window)
			{
				this.Font = SystemFonts.IconTitleFont;
			}
		}

        /// <summary>
        /// The designer sets AlarmNO to 0 on all ten alarm controls; here each one gets its array
        /// index, 0 to 9.
        /// </summary>
        public void InitializeAlarms()
        {
            alarmCtl[0] = this.alarmControl1;
            alarmCtl[1] = this.alarmControl2;
            alarmCtl[2] = this.alarmControl3;
            alarmCtl[3] = this.alarmControl4;
            alarmCtl[4] = this.alarmControl5;
            alarmCtl[5] = this.alarmControl6;
            alarmCtl[6] = this.alarmControl7;
            alarmCtl[7] = this.alarmControl8;
            alarmCtl[8] = this.alarmControl9;
            alarmCtl[9] = this.alarmControl10;

            alarmCtl[0].AlarmNO = 0;
            alarmCtl[1].AlarmNO = 1;
            alarmCtl[2].AlarmNO = 2;
            alarmCtl[3].AlarmNO = 3;
            alarmCtl[4].AlarmNO = 4;
            alarmCtl[5].AlarmNO = 5;
            alarmCtl[6].AlarmNO = 6;
            alarmCtl[7].AlarmNO = 7;
            alarmCtl[8].AlarmNO = 8;
            alarmCtl[9].AlarmNO = 9;

            alarmProps[0] = alarm1ToolStripMenuItem;
            alarmProps[1] = alarm2ToolStripMenuItem;
            alarmProps[2] = alarm3ToolStripMenuItem;
            alarmProps[3] = alarm4ToolStripMenuItem;
            alarmProps[4] = alarm5ToolStripMenuItem;
            alarmProps[5] = alarm6ToolStripMenuItem;
            alarmProps[6] = alarm7ToolStripMenuItem;
            alarmProps[7] = alarm8ToolStripMenuItem;
            alarmProps[8] = alarm9ToolStripMenuItem;
            alarmProps[9] = alarm10ToolStripMenuItem;
        }

        /// <summary>
        /// The index order (0 = port, 1 = starboard) must match the RPM side mapping in
        /// RPMConfigSet.
        /// </summary>
        public void InitializeRPMDials()
        {
            rpmCtrl[0] = this.tachGauge1;
            rpmCtrl[1] = this.tachGauge2;
            tachProps[0] = portTachToolStripMenuItem;
            tachProps[1] = stbdTachToolStripMenuItem;
        }

        /// <summary>
        /// Overrides the designer size of every meter to 84 by 264 before the menu items are
        /// linked.
        /// </summary>
        public void InitializeGauges()
        {
            gaugeCtl[0] = this.gaugeControl1;
            gaugeCtl[1] = this.gaugeControl2;
            gaugeCtl[2] = this.gaugeControl3;
            gaugeCtl[3] = this.gaugeControl4;

            for (int i = 0; i < 4; i++)
            {
                gaugeCtl[i].Size = new System.Drawing.Size(84, 264);
			}

            gaugeProps[0] = gauge1ToolStripMenuItem;
            gaugeProps[1] = gauge2ToolStripMenuItem;
            gaugeProps[2] = gauge3ToolStripMenuItem;
            gaugeProps[3] = gauge4ToolStripMenuItem;                       
		}

        /// <summary>
        /// This mapping fixes which designer dial each menu entry and each GlobalClass.dialSet slot
        /// refers to.
        /// </summary>
        public void InitializeDials()
        {
            dialCtl[0] = this.analogDial1;
            dialCtl[1] = this.analogDial2;
            dialCtl[2] = this.analogDial3;
            dialCtl[3] = this.analogDial6;
            dialCtl[4] = this.analogDial5;
            dialCtl[5] = this.analogDial4;

            dialProps[0] = dial1ToolStripMenuItem;
            dialProps[1] = dial2ToolStripMenuItem;
            dialProps[2] = dial3ToolStripMenuItem;
            dialProps[3] = dial4ToolStripMenuItem;
            dialProps[4] = dial5ToolStripMenuItem;
            dialProps[5] = dial6ToolStripMenuItem;
        }

        // Used to initialize gauges at start
		public void GaugeSetup(int gaugenumber)
		{
			// Copies one gaugeSet entry onto its control and menu item; GaugeConfigSet calls it
			// again after each edit.
			gaugeCtl[gaugenumber].GaugeON = gaugeON[gaugenumber];
			gaugeCtl[gaugenumber].GaugeName = GlobalClass.gaugeSet[gaugenumber].LabelLine;
			
			// Input type NMEA2000 or NMEA0183
			if (GlobalClass.gaugeSet[gaugenumber].N2KData == true)
			{
				// An N2K source checks the control's N2K box, and in that case the fuel-level box
				// is decided next. A non-N2K gauge only clears the N2K box here.
				gaugeCtl[gaugenumber].cbxN2K.Checked = true;			
				
				// The XOR is true for gauge 0 or gauge 2, since both sides cannot be true at once.
				// The fuel-level box is checked only on those two gauges, and only when their N2K
				// data index is 0.
				if (gaugenumber == 0 ^ gaugenumber == 2) {
					if (GlobalClass.gaugeSet[gaugenumber].N2KDataIndex == 0)
						gaugeCtl[gaugenumber].cbxFuelLevel.Checked = true;
					else
					gaugeCtl[gaugenumber].cbxFuelLevel.Checked = false;

				} else
					gaugeCtl[gaugenumber].cbxFuelLevel.Checked = false;
			}
			else
				gaugeCtl[gaugenumber].cbxN2K.Checked = false;
			
			gaugeProps[gaugenumber].Text = GlobalClass.gaugeSet[gaugenumber].LabelLine;
			gaugeCtl[gaugenumber].Minimum = GlobalClass.gaugeSet[gaugenumber].MinValue;
			gaugeCtl[gaugenumber].Maximum = GlobalClass.gaugeSet[gaugenumber].MaxValue;
			gaugeCtl[gaugenumber].MajorTics = GlobalClass.gaugeSet[gaugenumber].noMajTics;
			gaugeCtl[gaugenumber].MinorTics = GlobalClass.gaugeSet[gaugenumber].noMinTics;
			// Each crossover is written twice: as a double for the Xover property and as a float
			// for the cross marker.
			gaugeCtl[gaugenumber].Xover1 = (double)GlobalClass.gaugeSet[gaugenumber].LowToMidCross;
			gaugeCtl[gaugenumber].LowCross = (float)GlobalClass.gaugeSet[gaugenumber].LowToMidCross;
			gaugeCtl[gaugenumber].Xover2 = (double)GlobalClass.gaugeSet[gaugenumber].MidToHigh;
			gaugeCtl[gaugenumber].HiCross = (float)GlobalClass.gaugeSet[gaugenumber].MidToHigh;
			// Settings hold Color values, but the meter takes an index string. LawnGreen becomes
			// "0", Yellow "1" and Red "2". Any other color, including Color.Empty, also becomes
			// "0".
			gaugeCtl[gaugenumber].LowColor = GetColorIndex(GlobalClass.gaugeSet[gaugenumber].gaugeLowColor).ToString();
			gaugeCtl[gaugenumber].MidColor = GetColorIndex(GlobalClass.gaugeSet[gaugenumber].gaugeMidColor).ToString();
			gaugeCtl[gaugenumber].HighColor = GetColorIndex(GlobalClass.gaugeSet[gaugenumber].gaugeHighColor).ToString();
			// Forces a repaint so that the new range and colors show at once.
			gaugeCtl[gaugenumber].Invalidate();			
		}

        // Used to initialize dials at start
        public void DialSetup(int dialnumber)
        {
			// Unlike meters, dials take their band colors as Color values directly, and the minor
			// tics go to NoOfSubDivisions.
			dialCtl[dialnumber].DialON = dialON[dialnumber];
            dialCtl[dialnumber].DialText1 = GlobalClass.dialSet[dialnumber].LabelLine;
            dialProps[dialnumber].Text = GlobalClass.dialSet[dialnumber].LabelLine;
            dialCtl[dialnumber].MinValue = GlobalClass.dialSet[dialnumber].MinValue;
            dialCtl[dialnumber].MaxValue = GlobalClass.dialSet[dialnumber].MaxValue;
            dialCtl[dialnumber].NoOfDivisions = GlobalClass.dialSet[dialnumber].noMajTics;
            dialCtl[dialnumber].NoOfSubDivisions = GlobalClass.dialSet[dialnumber].noMinTics;
            dialCtl[dialnumber].LowCross = (float)GlobalClass.dialSet[dialnumber].LowToMidCross;
            dialCtl[dialnumber].HiCross = (float)GlobalClass.dialSet[dialnumber].MidToHigh;
            dialCtl[dialnumber].LowColor = GlobalClass.dialSet[dialnumber].gaugeLowColor;
            dialCtl[dialnumber].MidColor = GlobalClass.dialSet[dialnumber].gaugeMidColor;
            dialCtl[dialnumber].HiColor = GlobalClass.dialSet[dialnumber].gaugeHighColor;
            dialCtl[dialnumber].Invalidate();
        }
	
		/// <summary>
		/// Status text is port and baud joined by a slash, for example "COM1/4800".
		/// </summary>
		public void SetupCOMStatus()
		{
            toolStripStatusLabel2.Text = currentCOMPortselected + "/" + currentBaudRate;			
		}

		private void setCOMportToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ComPortSetupOpen();
		}

		/// <summary>
		/// Updates only the current values shown in the status bar; savedCOMPort and savedBaudRate
		/// are unchanged, so the dialog reopens with the saved values.
		/// </summary>
		public void COMportSet(object sender, ComportUpdateEventArgs c)
		{
			currentCOMPortselected = c.COMport;
			currentBaudRate = c.BAUDrate;
			SetupCOMStatus();
		}

		/// <summary>
		/// A new dialog is built for each opening and subscribed to COMportSet before it is shown.
		/// </summary>
		public void ComPortSetupOpen()
		{ 
			comPort = new ComportSetup();
			comPort.COMPort = savedCOMPort;
            comPort.BAUDRate = savedBaudRate.ToString();
			comPort.ComportUpdated += new ComportSetup.ComportUpdateHandler(COMportSet);
			comPort.Show();
		}
		
		private void terminalWindowToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenTerminalWindow();
		}

		/// <summary>
		/// Toggles the terminal window. The menu check mark and terminalOpened always change
		/// together with its visibility.
		/// </summary>
		public void OpenTerminalWindow()
		{
			if (terminalOpened == true)
			{
				terminalWindowToolStripMenuItem.Checked = false;
				terminalOpened = false;
				terminal.Hide();
			}
			else
			{
				terminalWindowToolStripMenuItem.Checked = true;
				terminalOpened = true;
				terminal.Show();
			}
		}
			
		/// <summary>
		/// Right-clicking an alarm only opens a dialog if its hover handler has set Fixed3D. The
		/// first alarm found with that border is used. If none has it, AlarmSelect stays -1 and no
		/// dialog opens.
		/// </summary>
		private void cmAlarms_Opening(object sender, CancelEventArgs e)
		{
			AlarmSelect = -1;

			for (int i = 0; i < 10; i++)
				if (alarmCtl[i].BorderStyle == BorderStyle.Fixed3D)
				{
					AlarmSelect = i;
					AlarmFormOpen((byte)i);
					alarm.AlarmSelect = AlarmSelect;
					break;
				}
		}

		//Returns info from Alarm1Form
		public void AlarmConfigSet(object sender, AlarmControlUpdateEventArgs al)
		{
			// Writes to the slot of the form that raised the event; another alarm's form may have
			// been opened since.
			AlarmSelect = ((Alarm1Form)sender).AlarmSelect;
			// Each value is stored in the GlobalClass settings and, where it affects drawing, on
			// the control too.
			GlobalClass.alarmSet[AlarmSelect].OnOff = al.AlarmON;
			alarmON[AlarmSelect] = al.AlarmON;

			GlobalClass.alarmSet[AlarmSelect].LabelLine1 = al.LabelLine1;
			alarmCtl[AlarmSelect].lblTitle1.Text = al.LabelLine1;
			GlobalClass.alarmSet[AlarmSelect].LabelLine2 = al.LabelLine2;
			alarmCtl[AlarmSelect].lblTitle2.Text = al.LabelLine2;
			// The menu entry shows both title lines joined by a space.
			alarmProps[AlarmSelect].Text = al.LabelLine1 + " " + al.LabelLine2;

			GlobalClass.alarmSet[AlarmSelect].N2KData = al.N2KDataON;
			alarmCtl[AlarmSelect].N2KDataON = al.N2KDataON;

			// N2K-sourced alarms use '1' and '0' as their on/off characters; all others use 'A'
			// and 'V', the same as the designer defaults on the controls.
			if (GlobalClass.alarmSet[AlarmSelect].N2KData==true)
			{
				GlobalClass.alarmSet[AlarmSelect].AlarmOnChar = '1';
				GlobalClass.alarmSet[AlarmSelect].AlarmOffChar = '0';				
			} else
			{
				GlobalClass.alarmSet[AlarmSelect].AlarmOnChar = 'A';
				GlobalClass.alarmSet[AlarmSelect].AlarmOffChar = 'V';
			}

            GlobalClass.alarmSet[AlarmSelect].alarmOnColor = al.AlarmONColor;
			// A null color from the dialog falls back to Alarm1Form.GREEN for on and
			// Alarm1Form.RED for off. Names are turned into colors with Color.FromName.
			if (GlobalClass.alarmSet[AlarmSelect].alarmOnColor == null) 
            {
                GlobalClass.alarmSet[AlarmSelect].alarmOnColor = Alarm1Form.GREEN;
                alarmCtl[AlarmSelect].OnColor = Color.FromName(Alarm1Form.GREEN);
			}
            else
            {
                alarmCtl[AlarmSelect].OnColor = Color.FromName(al.AlarmONColor);
			}
		
			GlobalClass.alarmSet[AlarmSelect].alarmOffColor = al.AlarmOFFColor;
			if (GlobalClass.alarmSet[AlarmSelect].alarmOffColor == null)
            {
                GlobalClass.alarmSet[AlarmSelect].alarmOffColor = Alarm1Form.RED;
                alarmCtl[AlarmSelect].OffColor = Color.FromName(Alarm1Form.RED);
            }
            else
            {
                alarmCtl[AlarmSelect].OffColor = Color.FromName(al.AlarmOFFColor);
            }

			// Stores the N2K flag again, along with the N2K selection and display key that
			// AlarmFormOpen passes back to the next dialog.
			GlobalClass.alarmSet[AlarmSelect].N2KData = al.N2KDataON;
			GlobalClass.alarmSet[AlarmSelect].selection = al.N2KDataSelected;
			GlobalClass.alarmSet[AlarmSelect].DisplayKey = al.N2KDisplayKey;
		}

		/// <summary>
		/// Builds a new alarm dialog and fills it from the stored settings. SetupFormSet is called
		/// after all properties are set, then the dialog is subscribed to AlarmConfigSet and shown
		/// without blocking, so several alarm dialogs can be open at once.
		/// </summary>
		public void AlarmFormOpen(Byte alarmSelected)
		{
			alarm = new Alarm1Form();
			AlarmSelect = alarmSelected;
			alarm.AlarmSelect = alarmSelected;
			alarm.AlarmOn = alarmON[alarmSelected];
			alarm.AlarmTitle1 = GlobalClass.alarmSet[alarmSelected].LabelLine1;
			alarm.AlarmTitle2 = GlobalClass.alarmSet[alarmSelected].LabelLine2;
            alarm.OnColor = GlobalClass.alarmSet[alarmSelected].alarmOnColor;
            alarm.OffColor = GlobalClass.alarmSet[alarmSelected].alarmOffColor;
			alarm.N2KData = GlobalClass.alarmSet[alarmSelected].N2KData;			
			alarm.N2K_Select = GlobalClass.alarmSet[alarmSelected].selection;
			alarm.DisplayKey = GlobalClass.alarmSet[alarmSelected].DisplayKey;
			alarm.SetupFormSet();
			alarm.AlarmControlUpdated += new Alarm1Form.AlarmControlUpdateHandler(AlarmConfigSet);
			alarm.Show();
		}

		/// <summary>
		/// Each alarm menu handler opens the dialog for a fixed index: Alarm 1 is 0, up to Alarm 10
		/// as 9.
		/// </summary>
		private void alarm1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 0;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 1;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 2;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 3;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm5ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 4;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm6ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 5;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm7ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 6;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm8ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 7;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm9ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 8;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		private void alarm10ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AlarmSelect = 9;
			AlarmFormOpen((byte)AlarmSelect);
			alarm.AlarmSelect = AlarmSelect;
		}

		/// <summary>
		/// Hover marks the alarm with a Fixed3D border, which cmAlarms_Opening looks for. Leaving
		/// sets the border to None, not back to the designer's FixedSingle.
		/// </summary>
		private void alarmControl1_MouseHover(object sender, EventArgs e)
		{
			alarmControl1.Cursor = Cursors.Cross;
			alarmControl1.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl1_MouseLeave(object sender, EventArgs e)
		{
			alarmControl1.Cursor = Cursors.Default;
			alarmControl1.BorderStyle = BorderStyle.None;
		}

		private void alarmControl2_MouseHover(object sender, EventArgs e)
		{
			alarmControl2.Cursor = Cursors.Cross;
			alarmControl2.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl2_MouseLeave(object sender, EventArgs e)
		{
			alarmControl2.Cursor = Cursors.Default;
			alarmControl2.BorderStyle = BorderStyle.None;
		}

		private void alarmControl3_MouseHover(object sender, EventArgs e)
		{
			alarmControl3.Cursor = Cursors.Cross;
			alarmControl3.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl3_MouseLeave(object sender, EventArgs e)
		{
			alarmControl3.Cursor = Cursors.Default;
			alarmControl3.BorderStyle = BorderStyle.None;
		}

		private void alarmControl4_MouseHover(object sender, EventArgs e)
		{
			alarmControl4.Cursor = Cursors.Cross;
			alarmControl4.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl4_MouseLeave(object sender, EventArgs e)
		{
			alarmControl4.Cursor = Cursors.Default;
			alarmControl4.BorderStyle = BorderStyle.None;
		}

		private void alarmControl5_MouseHover(object sender, EventArgs e)
		{
			alarmControl5.Cursor = Cursors.Cross;
			alarmControl5.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl5_MouseLeave(object sender, EventArgs e)
		{
			alarmControl5.Cursor = Cursors.Default;
			alarmControl5.BorderStyle = BorderStyle.None;
		}

		private void alarmControl6_MouseHover(object sender, EventArgs e)
		{
			alarmControl6.Cursor = Cursors.Cross;
			alarmControl6.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl6_MouseLeave(object sender, EventArgs e)
		{
			alarmControl6.Cursor = Cursors.Default;
			alarmControl6.BorderStyle = BorderStyle.None;
		}

		private void alarmControl7_MouseHover(object sender, EventArgs e)
		{
			alarmControl7.Cursor = Cursors.Cross;
			alarmControl7.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl7_MouseLeave(object sender, EventArgs e)
		{
			alarmControl7.Cursor = Cursors.Default;
			alarmControl7.BorderStyle = BorderStyle.None;
		}

		private void alarmControl8_MouseHover(object sender, EventArgs e)
		{
			alarmControl8.Cursor = Cursors.Cross;
			alarmControl8.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl8_MouseLeave(object sender, EventArgs e)
		{
			alarmControl8.Cursor = Cursors.Default;
			alarmControl8.BorderStyle = BorderStyle.None;
		}

		private void alarmControl9_MouseHover(object sender, EventArgs e)
		{
			alarmControl9.Cursor = Cursors.Cross;
			alarmControl9.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl9_MouseLeave(object sender, EventArgs e)
		{
			alarmControl9.Cursor = Cursors.Default;
			alarmControl9.BorderStyle = BorderStyle.None;
		}

		private void alarmControl10_MouseHover(object sender, EventArgs e)
		{
			alarmControl10.Cursor = Cursors.Cross;
			alarmControl10.BorderStyle = BorderStyle.Fixed3D;
		}

		private void alarmControl10_MouseLeave(object sender, EventArgs e)
		{
			alarmControl10.Cursor = Cursors.Default;
			alarmControl10.BorderStyle = BorderStyle.None;
		}

		/// <summary>
		/// Tachs are marked with FixedSingle, which is the style cmDials_Opening checks.
		/// </summary>
		private void tachGauge1_MouseHover(object sender, EventArgs e)
		{
			tachGauge1.Cursor = Cursors.Cross;
			tachGauge1.BorderStyle = BorderStyle.FixedSingle;
		}

		private void tachGauge1_MouseLeave(object sender, EventArgs e)
		{
			tachGauge1.Cursor = Cursors.Default;
			tachGauge1.BorderStyle = BorderStyle.None;
		}

		private void tachGauge2_MouseHover(object sender, EventArgs e)
		{
			tachGauge2.Cursor = Cursors.Cross;
			tachGauge2.BorderStyle = BorderStyle.FixedSingle;
		}

		private void tachGauge2_MouseLeave(object sender, EventArgs e)
		{
			tachGauge2.Cursor = Cursors.Default;
			tachGauge2.BorderStyle = BorderStyle.None;
		}

		/// <summary>
		/// Only indexes 0 and 1 are scanned; the first tach with the hover border opens its RPM
		/// dialog.
		/// </summary>
		private void cmDials_Opening(object sender, CancelEventArgs e)
        {			
            for (int i = 0; i <= 1; i++)
				if (rpmCtrl[i].BorderStyle == BorderStyle.FixedSingle)
				{
					RPMSetupOpen((byte)i);
					break;
				}
		}

		/// <summary>
		/// Applies the RPM dialog result to the settings and to the tach for the side it reports.
		/// </summary>
		public void RPMConfigSet(object sender, RPMUpdateEventArgs r)
		{
			int i;
			char c = r.WhichSide;

			if (c == 'P')
				i = 0;
			else
				i = 1;

			GlobalClass.rpmSetting[i].DialOn = r.TurnRPMOn;
			rpmON[i] = r.TurnRPMOn;
			rpmCtrl[i].DialON = r.TurnRPMOn;

			GlobalClass.rpmSetting[i].N2Kdata= r.N2KData;
						
			// The dialog's maximum is cast to int, which drops any fraction.
			GlobalClass.rpmSetting[i].MaxValue = (int)r.MaxDisplay;
			rpmCtrl[i].MaxValue = GlobalClass.rpmSetting[i].MaxValue;

			// Up to 10, there is one division per unit. Above 10, the division count is max/2
			// using integer division, and both branches compute the same value. For example, 7
			// gives 7, 60 gives 30 and 61 also gives 30.
			if (GlobalClass.rpmSetting[i].MaxValue <= 10)		{ rpmCtrl[i].NoOfDivisions = GlobalClass.rpmSetting[i].MaxValue; }
			else
			{
				if (GlobalClass.rpmSetting[i].MaxValue % 2 == 0)
				{
					rpmCtrl[i].NoOfDivisions = GlobalClass.rpmSetting[i].MaxValue / 2;				
				}
				else 
				{
					rpmCtrl[i].NoOfDivisions = (GlobalClass.rpmSetting[i].MaxValue / 2);
				}
			}
			
			GlobalClass.rpmSetting[i].LowToMidCross = ((decimal)r.LowMidCrose);
			rpmCtrl[i].LowCross = (float)GlobalClass.rpmSetting[i].LowToMidCross;

			GlobalClass.rpmSetting[i].MidToHigh = (decimal)r.MidHighCross;
			rpmCtrl[i].HiCross = (float)GlobalClass.rpmSetting[i].MidToHigh;

			// The dialog returns hex strings; an unreadable string becomes Color.Empty.
			GlobalClass.rpmSetting[i].dialLowColor = HexStringToColor(r.LowColor);
			rpmCtrl[i].LowColor = GlobalClass.rpmSetting[i].dialLowColor;

			GlobalClass.rpmSetting[i].dialMidColor = HexStringToColor(r.MidColor);
			rpmCtrl[i].MidColor = GlobalClass.rpmSetting[i].dialMidColor;

			GlobalClass.rpmSetting[i].dialHighColor = HexStringToColor(r.HighColor);
			rpmCtrl[i].HiColor = GlobalClass.rpmSetting[i].dialHighColor;
        
			GlobalClass.rpmSetting[i].dataSource = r.DataSource;	
			rpmCtrl[i].DataSource = GlobalClass.rpmSetting[i].dataSource;
			
			rpmCtrl[i].Invalidate();
		}

		/// <summary>
		/// rr must be 0 or 1. Stored colors are converted to hex strings for the dialog, which
		/// reports back through RPMConfigSet.
		/// </summary>
		public void RPMSetupOpen(Byte rr)
		{
			rpmSet = new RPMSetup();

			rpmSet.DialSide = GlobalClass.rpmSetting[rr].Side;
			rpmSet.RPMon = rpmON[rr];
			rpmSet.DataSource = GlobalClass.rpmSetting[rr].dataSource;
			rpmSet.LowColor = ColorToHexString(GlobalClass.rpmSetting[rr].dialLowColor);
			rpmSet.MidColor = ColorToHexString(GlobalClass.rpmSetting[rr].dialMidColor);
			rpmSet.HighColor = ColorToHexString(GlobalClass.rpmSetting[rr].dialHighColor);
			rpmSet.LowToMid = GlobalClass.rpmSetting[rr].LowToMidCross;
			rpmSet.MidToHigh = GlobalClass.rpmSetting[rr].MidToHigh;
			rpmSet.MaxValue = GlobalClass.rpmSetting[rr].MaxValue;
			rpmSet.SetupFormSet();
			rpmSet.RPMUpdated += new RPMSetup.RPMUpdateHandler(RPMConfigSet);
			rpmSet.Show();
		}

		private void portTachToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RPMSetupOpen(0);
		}

		private void stbdTachToolStripMenuItem_Click(object sender, EventArgs e)
		{
			RPMSetupOpen(1);
		}
				
		/// <summary>
		/// Builds lowercase "#rrggbb" from the red, green and blue bytes and ignores alpha. Each
		/// byte is padded to two digits, so (255, 8, 0) gives "#ff0800".
		/// </summary>
		internal static string ColorToHexString(Color c)
		{
			// replace hex with html hex code
			string hexR = Convert.ToString(c.R, 16);
			if (hexR.Length < 2)
				hexR = "0" + hexR;
			string hexG = Convert.ToString(c.G, 16);
			if (hexG.Length < 2)
				hexG = "0" + hexG;
			string hexB = Convert.ToString(c.B, 16);
			if (hexB.Length < 2)
				hexB = "0" + hexB;

			return "#" + hexR + hexG + hexB;
		}

		/// <summary>
		/// Maps index 0 to 3 onto 1, 10, 100 and 1000; any other index returns 1.
		/// </summary>
		private int GetDividerFromIndex(int search)
		{
			switch (search)
			{
				case 0: return 1;
				case 1: return 10;
				case 2: return 100;
				case 3: return 1000;
			}
			return 1;
		}

		/// <summary>
		/// The inverse of GetDividerFromIndex: "1", "10", "100" and "1000" map to 0 to 3, and any
		/// other text maps to 0.
		/// </summary>
		private int GetIndexFromDivider(string search)
		{
			switch (search)
			{
				case "1": return 0 ;
				case "10": return 1 ;
				case "100": return 2 ;
				case "1000": return 3 ;		
			}
			return 0;
		}

		/// <summary>
		/// Non-hex characters are removed first, so "#FF8000" becomes "FF8000" and then opaque
		/// (255, 128, 0). Anything that is not exactly six digits after filtering, such as "#FFF",
		/// returns Color.Empty. A null argument throws inside ExtractHexDigits, before the try.
		/// </summary>
		public System.Drawing.Color HexStringToColor(string hexColor)
		{	
			string hc = ExtractHexDigits(hexColor);
			
			if (hc.Length != 6)
			{
				return Color.Empty;
			}

			string r = hc.Substring(0, 2);
			string g = hc.Substring(2, 2);
			string b = hc.Substring(4, 2);
			Color color = Color.Empty;
			try
			{
				int ri = Int32.Parse(r, System.Globalization.NumberStyles.HexNumber);
				int gi = Int32.Parse(g, System.Globalization.NumberStyles.HexNumber);
				int bi = Int32.Parse(b, System.Globalization.NumberStyles.HexNumber);
				color = Color.FromArgb(ri, gi, bi);
			} catch {
				return Color.Empty;
			}

			return color;
		}

		/// <summary>
		/// Tests one character at a time and keeps those that match, so "#1a2B3c" gives "1a2B3c".
		/// In .NET, \d also matches non-ASCII Unicode digits; those pass this filter, fail the hex
		/// parse, and are caught by HexStringToColor.
		/// </summary>
		public static string ExtractHexDigits(string input)
		{
			// remove any characters that are not hex digits (like #)
			Regex isHexDigit = new Regex("[abcdefABCDEF\\d]+", RegexOptions.Compiled);
			
			string newnum = "";

			foreach (char c in input)
			{
				if (isHexDigit.IsMatch(c.ToString()))
					newnum += c.ToString();
			}
			return newnum;
		}

		/// <summary>
		/// Compares only the ARGB bytes. Color.FromArgb(255, 0, 0) therefore matches Color.Red,
		/// which the == operator would not, because == also compares the known-color name.
		/// </summary>
		private bool IsSameColor(Color first, Color second)
		{
			if (first.A.Equals(second.A) && first.R.Equals(second.R) && first.G.Equals(second.G) && first.B.Equals(second.B))
				return true;

			return false;
		}

		/// <summary>
		/// Colors parsed from hex come from FromArgb, so an ARGB comparison is needed to recognize
		/// LawnGreen, Yellow and Red.
		/// </summary>
		private int GetColorIndex(Color search)
		{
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
			
			return 0;
		}

        /// <summary>
        /// Sets every display to its no-data state. Alarms return to '-'. Meters and dials go to
        /// their configured minimum with the no-data or timeout box checked. Panes show "---", and
        /// tachs go to 0.
        /// </summary>
        public void ConsoleAutoreset()
        {        
            for (int i = 0; i < 10; i++)
            {
                alarmCtl[i].AlarmState = '-';
                alarmCtl[i].Invalidate();
            }

            for (int i = 0; i < 4; i++)
			{
                gaugeCtl[i].Position = GlobalClass.gaugeSet[i].MinValue;
                gaugeCtl[i].DisplayValue = GlobalClass.gaugeSet[i].MinValue;
                gaugeCtl[i].Point1 = Color.Silver;
                gaugeCtl[i].Point2 = Color.DimGray;
				gaugeCtl[i].cbxNoData.CheckState = CheckState.Checked;
                gaugeCtl[i].Invalidate();
			}
			
            for (int i = 0; i < 6; i++)
			{
                dialCtl[i].Overflow = false;
                dialCtl[i].Value = GlobalClass.dialSet[i].MinValue;
                dialCtl[i].DisplayValue = GlobalClass.dialSet[i].MinValue;
				dialCtl[i].cbxTimeOut.CheckState = CheckState.Checked;
				dialCtl[i].Invalidate();
			}
						
			for (int i = 0; i < 8; i++)
			{
                // Pane controls are reached through DataPanes.globalRef, not this form's paneCtl
                // array.
                DataPanes.globalRef.paneCtl[i].SetPaneDataText("---");				
			}

		    for (int i = 0; i < 2; i++)
			{
                rpmCtrl[i].Overflow = false;
                rpmCtrl[i].Value = 0;
                rpmCtrl[i].DisplayValue = 0;
				rpmCtrl[i].cbxTimeOut.CheckState = CheckState.Checked;
				rpmCtrl[i].Invalidate();
			}			            
		}

        /// <summary>
        /// Counts '\n' characters, so "a\nb" gives 1 and a final line without a newline is not
        /// counted. An empty string gives 0.
        /// </summary>
        public Int64 LinesCount4(string s)
        {
            Int64 count = 0;
            Int32 position = -1;
            while ((position = s.IndexOf('\n', position + 1)) != -1)
            {
                count++;
            }
            return count;
        }				
		
		// If data is N2K, look for new data on an interval
		private void displayUpdateTimer_Tick(object sender, EventArgs e)
		{
			// Stopping during the pass and restarting afterwards makes the next 1000 ms interval
			// count from the end of processing.
			displayUpdateTimer.Stop();

			for (int i = 0; i < 4; i++)
			{
				// Only meters and dials whose source is N2K are refreshed here.
				if (GlobalClass.gaugeSet[i].N2KData)
				{
					ProcessN2KData.globalRef.GaugeDisplayProcessing(i);										
				}
			}

			for (int i = 0; i < 6; i++)
			{
				if (GlobalClass.dialSet[i].N2KData)
				{
					ProcessN2KData.globalRef.DialDisplayProcessing(i);										
				}
			}			
		
			displayUpdateTimer.Start();
		}

		/// <summary>
		/// Reads GlobalClass.timeFormat, not the form's timeFormat field. The 12-hour branch uses
		/// "hh" with no AM/PM marker, so 14:05:09 is shown as 02:05:09. The recorder labels on both
		/// displays are written too, so both globalRef instances must exist.
		/// </summary>
		private void sysclock_Tick(object sender, EventArgs e)
		{
			DateTime myDateTime = DateTime.Now;

			if (GlobalClass.timeFormat == "24 hour")
			{
				toolStripStatusLabel1.Text = myDateTime.ToString("M/dd/yyyy  HH:mm:ss");
				RecordControls.globalRef.lblRecordedTime.Text = myDateTime.ToString("HH:mm:ss");
				MiniRecordControls.globalRef.lblRecordedTime.Text =  myDateTime.ToString("HH:mm:ss");
			}
			else
			{
				toolStripStatusLabel1.Text = DateTime.Now.ToString("M/dd/yyyy  hh:mm:ss");
				RecordControls.globalRef.lblRecordedTime.Text = myDateTime.ToString("hh:mm:ss");
				MiniRecordControls.globalRef.lblRecordedTime.Text = myDateTime.ToString("hh:mm:ss");
			}
		}

		#region GaugeDisplay

		/// <summary>
		/// Meters use FixedSingle as their hover mark; indexes 0 to 3 are scanned and the first
		/// match opens its dialog.
		/// </summary>
		private void cmGauges_Opening(object sender, CancelEventArgs e)
		{
			for (int i = 0; i <= 3; i++)
				if (gaugeCtl[i].BorderStyle == BorderStyle.FixedSingle)
				{
					GaugeSetupOpen((byte)i);
					break;
				}
		}

		/// <summary>
		/// Fills a new analog setup dialog for one meter. AnalogNumber puts meters and dials into
		/// one 0 to 9 numbering: meters 0 to 3 get 3, 4, 8 and 9, and dials 0 to 5 get 0, 1, 2, 5,
		/// 6 and 7.
		/// </summary>
		public void GaugeSetupOpen(Byte gaugeSelected)
		{
			gauges = new AnalogSetupForm();

			int g = gaugeSelected;
			switch (g)
			{
				case 0: gauges.AnalogNumber = 3;
					break;
				case 1: gauges.AnalogNumber = 4;
					break;
				case 2: gauges.AnalogNumber = 8;
					break;
				case 3: gauges.AnalogNumber = 9;
					break;
			}

			gauges.AnalogControl = "Gauge";
			// The dialog passes this number back as G_Number, which selects the slot that
			// GaugeConfigSet updates.
			gauges.GaugeNumber = gaugeSelected;
			gauges.AnalogON = gaugeON[g];
			gauges.NoMajors = GlobalClass.gaugeSet[g].noMajTics;
			gauges.NoMinors = GlobalClass.gaugeSet[g].noMinTics;
			gauges.TitleLine = GlobalClass.gaugeSet[g].LabelLine;
			gauges.MinValue = GlobalClass.gaugeSet[g].MinValue;
			gauges.MaxValue = GlobalClass.gaugeSet[g].MaxValue;
			gauges.LowToMid = (float)GlobalClass.gaugeSet[g].LowToMidCross;
			gauges.MidToHigh = (float)GlobalClass.gaugeSet[g].MidToHigh;
			gauges.LowColor = GlobalClass.gaugeSet[g].gaugeLowColor;
			gauges.MidColor = GlobalClass.gaugeSet[g].gaugeMidColor;
			gauges.HighColor = GlobalClass.gaugeSet[g].gaugeHighColor;
			gauges.Volt1 = GlobalClass.gaugeSet[g].Gauge1Volts.ToString();
			gauges.Display1 = GlobalClass.gaugeSet[g].Display1Volts.ToString();
			gauges.Volt2 = GlobalClass.gaugeSet[g].Gauge2Volts.ToString();
			gauges.Display2 = GlobalClass.gaugeSet[g].Display2Volts.ToString();
			
			gauges.N2KData = GlobalClass.gaugeSet[g].N2KData;
			gauges.N2KDataIndex = GlobalClass.gaugeSet[g].N2KDataIndex;
			gauges.N2KUnitsIndex = GlobalClass.gaugeSet[g].N2KUnitIndex;
			// The fuel capacity is cast to int, so any fraction is lost in the dialog.
			gauges.FuelCap = (int)GlobalClass.gaugeSet[g].N2KFuelCap;

			gauges.SetupFormSet();
			gauges.GaugeUpdated += new AnalogSetupForm.GaugeUpdateHandler(GaugeConfigSet);
			gauges.Show();
		}

		/// <summary>
		/// After storing every returned value, GaugeSetup re-applies the whole entry to the
		/// control. This repeats the direct control writes below with the same values.
		/// </summary>
		public void GaugeConfigSet(object sender, GaugeUpdateEventArgs g)
		{
			// used to accept return from setup form.

			int g_num = g.G_Number;
			GlobalClass.gaugeSet[g_num].gaugeON = g.AnalogON;
			gaugeON[g_num] = g.AnalogON;
			gaugeCtl[g_num].GaugeON = g.AnalogON;

			GlobalClass.gaugeSet[g_num].LabelLine = g.TitleLine;
			gaugeCtl[g_num].GaugeName = GlobalClass.gaugeSet[g_num].LabelLine;
			gaugeProps[g_num].Text = GlobalClass.gaugeSet[g_num].LabelLine;

			GlobalClass.gaugeSet[g_num].MinValue = g.MinValue;
			gaugeCtl[g_num].Minimum = g.MinValue;

			GlobalClass.gaugeSet[g_num].MaxValue = g.MaxValue;
			gaugeCtl[g_num].Maximum = g.MaxValue;

			GlobalClass.gaugeSet[g_num].noMajTics = g.NoMajTics;
			gaugeCtl[g_num].MajorTics = GlobalClass.gaugeSet[g_num].noMajTics;

			GlobalClass.gaugeSet[g_num].noMinTics = g.NoMinTics;
			gaugeCtl[g_num].MinorTics = GlobalClass.gaugeSet[g_num].noMinTics;

			GlobalClass.gaugeSet[g_num].LowToMidCross = (decimal)g.LowtoMidCrose;
			gaugeCtl[g_num].Xover1 = (double)GlobalClass.gaugeSet[g_num].LowToMidCross;
			gaugeCtl[g_num].LowCross = (float)GlobalClass.gaugeSet[g_num].LowToMidCross;

			GlobalClass.gaugeSet[g_num].MidToHigh = (decimal)g.MidtoHighCross;
			gaugeCtl[g_num].Xover2 = (double)GlobalClass.gaugeSet[g_num].MidToHigh;
			gaugeCtl[g_num].HiCross = (float)GlobalClass.gaugeSet[g_num].MidToHigh;

			GlobalClass.gaugeSet[g_num].N2KData = g.N2KData;

			GlobalClass.gaugeSet[g_num].gaugeLowColor = HexStringToColor(g.LowColor);
			gaugeCtl[g_num].LowColor = GetColorIndex(GlobalClass.gaugeSet[g_num].gaugeLowColor).ToString();

			GlobalClass.gaugeSet[g_num].gaugeMidColor = HexStringToColor(g.MidColor);
			gaugeCtl[g_num].MidColor = GetColorIndex(GlobalClass.gaugeSet[g_num].gaugeMidColor).ToString();

			GlobalClass.gaugeSet[g_num].gaugeHighColor = HexStringToColor(g.HighColor);
			gaugeCtl[g_num].HighColor = GetColorIndex(GlobalClass.gaugeSet[g_num].gaugeHighColor).ToString();

			// Convert.ToSingle parses with the current culture. Under a comma-decimal culture
			// "1,5" reads as 1.5, and an empty string throws a FormatException.
			GlobalClass.gaugeSet[g_num].Gauge1Volts = Convert.ToSingle(g.VOLT1);
			GlobalClass.gaugeSet[g_num].Display1Volts = Convert.ToSingle(g.DISPLAY1);
			GlobalClass.gaugeSet[g_num].Gauge2Volts = Convert.ToSingle(g.VOLT2);
			GlobalClass.gaugeSet[g_num].Display2Volts = Convert.ToSingle(g.DISPLAY2);
			GlobalClass.gaugeSet[g_num].N2KDataIndex = g.N2KDataIndex;
			
			// Same fuel-level rule as in GaugeSetup: checked only for meter 0 or 2 with N2K data
			// index 0. GaugeSetup recomputes it anyway.
			if (g.N2KData)
			{
				if ((g_num == 0) && (g.N2KDataIndex == 0))
					gaugeCtl[g_num].cbxFuelLevel.Checked = true;
				else if ((g_num == 2) && (g.N2KDataIndex == 0))
					gaugeCtl[g_num].cbxFuelLevel.Checked = true;
				else
					gaugeCtl[g_num].cbxFuelLevel.Checked = false;
			}	
			else
			{
				gaugeCtl[g_num].cbxFuelLevel.Checked = false;
			}		
			
			
			GlobalClass.gaugeSet[g_num].N2KUnitIndex = g.N2KUnitsIndex;		
			
			GaugeSetup(g_num);
		}

		/// <summary>
		/// Sets the FixedSingle mark that cmGauges_Opening looks for.
		/// </summary>
		private void gaugeControl1_MouseHover(object sender, EventArgs e)
		{
            gaugeControl1.Cursor = Cursors.Cross;
            gaugeControl1.BorderStyle = BorderStyle.FixedSingle;
		}

		private void gaugeControl1_MouseLeave(object sender, EventArgs e)
		{
            gaugeControl1.Cursor = Cursors.Default;
            gaugeControl1.BorderStyle = BorderStyle.None;
		}

		private void gaugeControl2_MouseHover(object sender, EventArgs e)
		{
            gaugeControl2.Cursor = Cursors.Cross;
            gaugeControl2.BorderStyle = BorderStyle.FixedSingle;
		}

		private void gaugeControl2_MouseLeave(object sender, EventArgs e)
		{
            gaugeControl2.Cursor = Cursors.Default;
            gaugeControl2.BorderStyle = BorderStyle.None;
		}

		private void gaugeControl3_MouseHover(object sender, EventArgs e)
		{
            gaugeControl3.Cursor = Cursors.Cross;
            gaugeControl3.BorderStyle = BorderStyle.FixedSingle;
		}

		private void gaugeControl3_MouseLeave(object sender, EventArgs e)
		{
            gaugeControl3.Cursor = Cursors.Default;
            gaugeControl3.BorderStyle = BorderStyle.None;
		}

		private void gaugeControl4_MouseHover(object sender, EventArgs e)
		{
            gaugeControl4.Cursor = Cursors.Cross;
            gaugeControl4.BorderStyle = BorderStyle.FixedSingle;
		}

		private void gaugeControl4_MouseLeave(object sender, EventArgs e)
		{
            gaugeControl4.Cursor = Cursors.Default;
            gaugeControl4.BorderStyle = BorderStyle.None;
		}

		private void gauge1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GaugeSetupOpen(0);
		}

		private void gauge2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GaugeSetupOpen(1);
		}

		private void gauge3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GaugeSetupOpen(2);
		}

		private void gauge4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			GaugeSetupOpen(3);
		}

		#endregion GaugeDisplay

		#region DialDisplay

		/// <summary>
		/// Dials use Fixed3D as their hover mark; indexes 0 to 5 are scanned and the first match
		/// opens its dialog.
		/// </summary>
		private void cmAnalogDials_Opening(object sender, CancelEventArgs e)
        {
            for (int i = 0; i <= 5; i++)
                if (dialCtl[i].BorderStyle == BorderStyle.Fixed3D)
				{
                    DialSetupOpen((byte)i);
					break;
				}
		}

        /// <summary>
        /// Same setup as for meters, but the dialog is marked "Dial" and reports back to
        /// DialConfigSet.
        /// </summary>
        public void DialSetupOpen(Byte gaugeSelected)
		{
			gauges = new AnalogSetupForm();

			int dg = gaugeSelected;
			switch (dg)
			{
				case 0: gauges.AnalogNumber = 0;
					break;
				case 1: gauges.AnalogNumber = 1;
					break;
				case 2: gauges.AnalogNumber = 2;
					break;
				case 3: gauges.AnalogNumber = 5;
					break;
				case 4: gauges.AnalogNumber = 6;
					break;
				case 5: gauges.AnalogNumber = 7;
					break;
			}

			gauges.AnalogControl = "Dial";
			gauges.DialNumber = gaugeSelected;
			gauges.AnalogON = dialON[dg];
			gauges.NoMajors = GlobalClass.dialSet[dg].noMajTics;
			gauges.NoMinors = GlobalClass.dialSet[dg].noMinTics;
			gauges.TitleLine = GlobalClass.dialSet[dg].LabelLine;
			gauges.MinValue = GlobalClass.dialSet[dg].MinValue;
			gauges.MaxValue = GlobalClass.dialSet[dg].MaxValue;
			gauges.LowToMid = (float)GlobalClass.dialSet[dg].LowToMidCross;
			gauges.MidToHigh = (float)GlobalClass.dialSet[dg].MidToHigh;
			gauges.LowColor = GlobalClass.dialSet[dg].gaugeLowColor;
			gauges.MidColor = GlobalClass.dialSet[dg].gaugeMidColor;
			gauges.HighColor = GlobalClass.dialSet[dg].gaugeHighColor;
			gauges.Volt1 = GlobalClass.dialSet[dg].Gauge1Volts.ToString();
			gauges.Display1 = GlobalClass.dialSet[dg].Display1Volts.ToString();
			gauges.Volt2 = GlobalClass.dialSet[dg].Gauge2Volts.ToString();
			gauges.Display2 = GlobalClass.dialSet[dg].Display2Volts.ToString();
		
			gauges.N2KData = GlobalClass.dialSet[dg].N2KData;
			gauges.N2KDataIndex = GlobalClass.dialSet[dg].N2KDataIndex;
			gauges.N2KUnitsIndex = GlobalClass.dialSet[dg].N2KUnitIndex;
			gauges.FuelCap = (int)GlobalClass.dialSet[dg].N2KFuelCap;
			
			gauges.SetupFormSet();
			gauges.GaugeUpdated += new AnalogSetupForm.GaugeUpdateHandler(DialConfigSet);
			gauges.Show();
		}

		/// <summary>
		/// Unlike GaugeConfigSet, this does not call DialSetup; each value is written straight to
		/// the dial. The label goes to both DialName and DialText1.
		/// </summary>
		public void DialConfigSet(object sender, GaugeUpdateEventArgs g)
		{ 
			int d_num = g.G_Number;	
			GlobalClass.dialSet[d_num].gaugeON = g.AnalogON;
			dialON[d_num] = g.AnalogON;
			dialCtl[d_num].DialON = g.AnalogON;

			GlobalClass.dialSet[d_num].LabelLine = g.TitleLine;
			dialCtl[d_num].DialName = GlobalClass.dialSet[d_num].LabelLine;
			dialCtl[d_num].DialText1 = GlobalClass.dialSet[d_num].LabelLine;

			GlobalClass.dialSet[d_num].N2KData = g.N2KData;	

			// One of the dial's two radio buttons is checked to match the chosen source; globalRef
			// is this same form.
			if (g.N2KData == true)
	            globalRef.dialCtl[d_num].rbn2K.Checked = true;
	        else
	            globalRef.dialCtl[d_num].rbn183.Checked = true;


			GlobalClass.dialSet[d_num].N2KDataIndex = g.N2KDataIndex;
			GlobalClass.dialSet[d_num].N2KUnitIndex = g.N2KUnitsIndex;
			
			dialProps[d_num].Text = GlobalClass.dialSet[d_num].LabelLine;

			GlobalClass.dialSet[d_num].MinValue = g.MinValue;
			dialCtl[d_num].MinValue = GlobalClass.dialSet[d_num].MinValue;

			GlobalClass.dialSet[d_num].MaxValue = g.MaxValue;
			dialCtl[d_num].MaxValue = GlobalClass.dialSet[d_num].MaxValue;

			GlobalClass.dialSet[d_num].noMajTics = g.NoMajTics;
			dialCtl[d_num].NoOfDivisions = GlobalClass.dialSet[d_num].noMajTics;

			GlobalClass.dialSet[d_num].noMinTics = g.NoMinTics;
			dialCtl[d_num].NoOfSubDivisions = GlobalClass.dialSet[d_num].noMinTics;

			GlobalClass.dialSet[d_num].LowToMidCross = (decimal)g.LowtoMidCrose;
			dialCtl[d_num].LowCross = (float)GlobalClass.dialSet[d_num].LowToMidCross;

			GlobalClass.dialSet[d_num].MidToHigh = (decimal)g.MidtoHighCross;
			dialCtl[d_num].HiCross = (float)GlobalClass.dialSet[d_num].MidToHigh;

			GlobalClass.dialSet[d_num].gaugeLowColor = HexStringToColor(g.LowColor);
			dialCtl[d_num].LowColor = GlobalClass.dialSet[d_num].gaugeLowColor;

			GlobalClass.dialSet[d_num].gaugeMidColor = HexStringToColor(g.MidColor);
			dialCtl[d_num].MidColor = GlobalClass.dialSet[d_num].gaugeMidColor;

			GlobalClass.dialSet[d_num].gaugeHighColor = HexStringToColor(g.HighColor);
			dialCtl[d_num].HiColor = GlobalClass.dialSet[d_num].gaugeHighColor;

			// Voltage calibration values are parsed with the current culture, as for meters.
			GlobalClass.dialSet[d_num].Gauge1Volts = Convert.ToSingle(g.VOLT1);
			GlobalClass.dialSet[d_num].Display1Volts = Convert.ToSingle(g.DISPLAY1);
			GlobalClass.dialSet[d_num].Gauge2Volts = Convert.ToSingle(g.VOLT2);
			GlobalClass.dialSet[d_num].Display2Volts = Convert.ToSingle(g.DISPLAY2);
		}

		/// <summary>
		/// Sets the Fixed3D mark that cmAnalogDials_Opening looks for.
		/// </summary>
		private void analogDial1_MouseHover(object sender, EventArgs e)
		{
			analogDial1.Cursor = Cursors.Cross;
            analogDial1.BorderStyle = BorderStyle.Fixed3D;
		}

		private void analogDial1_MouseLeave(object sender, EventArgs e)
		{
			analogDial1.Cursor = Cursors.Default;
            analogDial1.BorderStyle = BorderStyle.None;
		}

		private void analogDial2_MouseHover(object sender, EventArgs e)
		{
			analogDial2.Cursor = Cursors.Cross;
            analogDial2.BorderStyle = BorderStyle.Fixed3D;
		}

		private void analogDial2_MouseLeave(object sender, EventArgs e)
		{
			analogDial2.Cursor = Cursors.Default;
            analogDial2.BorderStyle = BorderStyle.None;
		}

		private void analogDial3_MouseHover(object sender, EventArgs e)
		{
			analogDial3.Cursor = Cursors.Cross;
            analogDial3.BorderStyle = BorderStyle.Fixed3D;
		}

		private void analogDial3_MouseLeave(object sender, EventArgs e)
		{
			analogDial3.Cursor = Cursors.Default;
            analogDial3.BorderStyle = BorderStyle.None;
		}

		private void analogDial4_MouseHover(object sender, EventArgs e)
		{
			analogDial4.Cursor = Cursors.Cross;
            analogDial4.BorderStyle = BorderStyle.Fixed3D;
		}

		private void analogDial4_MouseLeave(object sender, EventArgs e)
		{
			analogDial4.Cursor = Cursors.Default;
            analogDial4.BorderStyle = BorderStyle.None;
		}

		private void analogDial5_MouseHover(object sender, EventArgs e)
		{
			analogDial5.Cursor = Cursors.Cross;
            analogDial5.BorderStyle = BorderStyle.Fixed3D;
		}

		private void analogDial5_MouseLeave(object sender, EventArgs e)
		{
			analogDial5.Cursor = Cursors.Default;
            analogDial5.BorderStyle = BorderStyle.None;
		}

		private void analogDial6_MouseHover(object sender, EventArgs e)
		{
			analogDial6.Cursor = Cursors.Cross;
            analogDial6.BorderStyle = BorderStyle.Fixed3D;
		}

		private void analogDial6_MouseLeave(object sender, EventArgs e)
		{
			analogDial6.Cursor = Cursors.Default;
            analogDial6.BorderStyle = BorderStyle.None;
		}

		private void dial1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialSetupOpen(0);
		}

		private void dial2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialSetupOpen(1);
		}

		private void dial3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialSetupOpen(2);
		}

		private void dial4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialSetupOpen(3);
		}

		private void dial5ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialSetupOpen(4);
		}

		private void dial6ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DialSetupOpen(5);
		}

		#endregion DialDisplay
		
		#region DisplaySettings

		private void setupDisplayToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DisplaySetupOpen();
		}
		
		/// <summary>
		/// Right-clicking the form's background opens display settings, except while the recorder
		/// is open. Controls with their own context menu show that menu instead.
		/// </summary>
		private void cmDisplay_Opening(object sender, CancelEventArgs e)
		{
			if (!RecorderOpen)
			{
				DisplaySetupOpen();
			}
		}

		/// <summary>
		/// Builds a new display dialog filled from GlobalClass and subscribes to ClockDisplaySet
		/// before showing it.
		/// </summary>
		public void DisplaySetupOpen()
		{	
			display = new DisplayForm();
			display.TimeFormatter = GlobalClass.timeFormat;
			display.LatitudeFormatted = GlobalClass.FormattedLAT;
			display.LongitudeFormatted = GlobalClass.FormattedLONG;
			display.UTCFormatted = GlobalClass.FormattedUTC;
			display.EngineHRFormatted = GlobalClass.FormattedEHR;
			display.EHRFormat = GlobalClass.EHRformat;
			display.SetupFormSet();
			display.SystemClockUpdated += new DisplayForm.SystemClockUpdateHandler(ClockDisplaySet);
			display.Show();
		}

		/// <summary>
		/// The new time format takes effect on the next sysclock tick, which reads
		/// GlobalClass.timeFormat.
		/// </summary>
		public void ClockDisplaySet(object sender, SystemClockUpdateEventArgs sc)
		{
			// values set in GlobalClass
			GlobalClass.timeFormat = sc.TimeFormat;
			GlobalClass.FormattedLAT = sc.LatFormatted;
			GlobalClass.FormattedLONG = sc.LongFormatted;
			GlobalClass.FormattedUTC = sc.UTCFormatted;
			GlobalClass.FormattedEHR = sc.ERFormatted;
			GlobalClass.EHRformat = sc.EHRFormat;
		}

		#endregion DisplaySettings

		#region Logs

		// Opens LOG DATA/ PLAY LOG DATA form.
		private void showLogsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenLogDisplayWindow();
		}

		// Called by trigger log display event
		public void OpenLogDisplayWindow()
		{
			// Toggles the comment display form together with the menu check mark and
			// logDisplayOpened.
			if (logDisplayOpened == true)
			{
				showLogsToolStripMenuItem.Checked = false;
				logDisplayOpened = false;
				comment.Hide();
			}
			else
			{
				showLogsToolStripMenuItem.Checked = true;
				logDisplayOpened = true;
				comment.Show();
			}
		}

		// Opens LOG FILE ANALYZER form.
		private void logFileAnalyzerToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenLogAnalyzeWindow();
		}

		// Called by trigger log display event
		public void OpenLogAnalyzeWindow()
		{
			// Toggles the log analyzer window together with its menu check mark and
			// logAnalyzeOpened.
			if (logAnalyzeOpened == true)
			{
				logFileAnalyzerToolStripMenuItem.Checked = false;
				logAnalyzeOpened = false;
				logged.Hide();
			}
			else
			{
				logFileAnalyzerToolStripMenuItem.Checked = true;
				logAnalyzeOpened = true;
				logged.Show();
			}
		}

		private void miniDashDisplayToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenMicroDash();
		}

        /// <summary>
        /// Hides the main form and shows the compact display, initializing and resetting it.
        /// GlobalClass.microDashOpen records that it is open.
        /// </summary>
        public void OpenMicroDash()
        {
            this.Visible = false;
            microDash.InitializeMicroDash();
            microDash.Show();
			GlobalClass.microDashOpen = true;
            microDash.MiniDashAutoreset();
        }

        private void paneDisplayToolStripMenuItem_Click(object sender, EventArgs e)
		{
           OpenPanesWindow();				
		}

		/// <summary>
		/// Toggles the panes window together with its menu check mark and panesDisplayOpened.
		/// </summary>
		public void OpenPanesWindow()
		{
			if (panesDisplayOpened == true)
			{
				paneDisplayToolStripMenuItem.Checked = false;
				panesDisplayOpened = false;
				panedata.Hide();
			}
			else
			{
				paneDisplayToolStripMenuItem.Checked = true;
				panesDisplayOpened = true;
				panedata.Show();
			}
		}

		/// <summary>
		/// Lets other forms open the recorder through the same path as the menu item.
		/// </summary>
		public void OpenLogForm()
		{ 
			logDataToolStripMenuItem_Click(this, new EventArgs());
		}

        /// <summary>
        /// Does nothing if the log form is already visible. Setting RecorderOpen here stops the
        /// background context menu from opening display settings.
        /// </summary>
        private void logDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!log.Visible)
            {
                RecorderOpen = true;
                playbackOpened = false;
                log.SelectedSeconds = recordingTime;
                log.SetupFormSet();
                log.Show();
            }
        }
		
		/// <summary>
		/// This handler and the "Make Ship's Log Entry" handler both show the same CaptainsLog
		/// instance.
		/// </summary>
		private void captainsLogToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!capt.Visible)
			{  
				capt.SetupFormSet();
				capt.Show();
			}
		}

		private void shipsLogToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			if (!capt.Visible)
			{
				capt.SetupFormSet();
				capt.Show();
			}
		}
		#endregion Logs

		/// <summary>
		/// Prepares and shows the reused N2K setup utility, but only if it is not already visible.
		/// </summary>
		private void analogSetupUtilityToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!n2kSetup.Visible)
			{
				n2kSetup.SetupFormSet();
				n2kSetup.Show();
			}
		}

		/// <summary>
		/// Each file is named after the start time as HH_MM_SS.log, and both folders get the same
		/// name. FileMode.Create overwrites an existing file with that name. The open streams go to
		/// ProcessLogFile; this method does not close them.
		/// </summary>
		private void CreateLogs(DateTime dateTime)
		{
			// Create Ship's Log Folder  
			LogObject.SetShipsLogFolder();
			String logFolder = LogObject.LogFolder;
			string fileName = logFolder + "\\" + string.Format("{0:D2}_{1:D2}_{2:D2}", dateTime.Hour, dateTime.Minute, dateTime.Second) + ".log";
			FileStream fs = File.Open(fileName, FileMode.Create);
			ProcessLogFile.StartShipsLogFile(fs);
			ProcessLogFile.ShipslogFilename = fileName;

			// Create Alarm Log Folder  
			LogObject.SetAlarmsLogFolder();
			String logFolder2 = LogObject.LogFolder;
			string fileName2 = logFolder2 + "\\" + string.Format("{0:D2}_{1:D2}_{2:D2}", dateTime.Hour, dateTime.Minute, dateTime.Second) + ".log";
			FileStream fs2 = File.Open(fileName2, FileMode.Create);
			ProcessLogFile.StartAlarmsLogFile(fs2);
			ProcessLogFile.AlarmslogFilename = fileName2;
		}

		/// <summary>
		/// Lets other forms open a ship's log entry through the menu item's path.
		/// </summary>
		public void OpenShipsLogEntry()
		{
			shipsLogToolStripMenuItem1_Click(this, new EventArgs());
		}

		/// <summary>
		/// Logging mode disables the log, load, save and Config menus, shows the recorder on both
		/// displays and changes the status text. Turning it off reverses each change.
		/// MicroDashDisplay.globalRef must exist.
		/// </summary>
		public void SetLoggingMode(Boolean t)
		{
			if (t)
			{
				globalRef.bLog = true;
				globalRef.logDataToolStripMenuItem.Checked = true;
				globalRef.logDataToolStripMenuItem.Enabled = false;
				globalRef.loadConfigurationToolStripMenuItem.Enabled = false;
				globalRef.saveConfigurationToolStripMenuItem.Enabled = false;
				globalRef.configToolStripMenuItem.Enabled = false;		
				globalRef.toolStripStatusLabel4.Text = "Logging Mode";	
				globalRef.RecorderOpen = true;				
				globalRef.recordControls1.Visible = true;
				globalRef.MiniRecorderOpen = true;
				MicroDashDisplay.globalRef.miniRecordControls1.Visible = true;
			}
			else
			{		
				globalRef.bLog = false;
				globalRef.logDataToolStripMenuItem.Checked = false;
				globalRef.logDataToolStripMenuItem.Enabled = true;
				globalRef.loadConfigurationToolStripMenuItem.Enabled = true;
				globalRef.saveConfigurationToolStripMenuItem.Enabled = true;	
				globalRef.configToolStripMenuItem.Enabled = true;	
				globalRef.toolStripStatusLabel4.Text = "Normal Mode";
				globalRef.RecorderOpen = false;
                globalRef.recordControls1.Visible = false;
				globalRef.MiniRecorderOpen = false;
				MicroDashDisplay.globalRef.miniRecordControls1.Visible = false;
			}
		}

		// Opens external console
		public void OpenExtConsole()
		{
			console.Show();
		}

		private void btnTest_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// The About form is reused and only shown if hidden.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!about.Visible)
			{
				about.Show();
			}
		}

		#region Config
        private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{									
			OpenLoaderGUI();			
		}

        private void saveConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenSaverGUI();				
		}

        /// <summary>
        /// Caller tells the shared save dialog that it was opened to save configuration.
        /// </summary>
        public void OpenSaverGUI()
        {
            if (!saver.Visible)
            {
                saver.Caller = "Config";
                saver.SetupFormSet();
                saver.Show();
            }
        }

        public void OpenLoaderGUI()
        {
            if (!loader.Visible)
            {
                loader.SetupFormSet();
                loader.Show();
            }
        }
        #endregion Config

		private void Form1_Load(object sender, EventArgs e)
		{	
		}
			
		private void toolStripStatusLabel3_MouseHover(object sender, EventArgs e)
		{
			toolStripStatusLabel3.BorderStyle = Border3DStyle.Sunken;
		}

		private void toolStripStatusLabel3_MouseLeave(object sender, EventArgs e)
		{
		}
		
		private void troubleshootToolStripMenuItem_Click(object sender, EventArgs e)
		{	
			//the external console you would see as MiniTerminal
			console.Show();
		}

		/// <summary>
		/// ClosingApp is set before Close. Close raises FormClosing, whose Cancel branch sets it
		/// back to false.
		/// </summary>
		private void exitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SerialRoutines.globalRef.ClosingApp = true;
			
			Close();
		}

		#region FormClosing

		/// <summary>
		/// Every close that raises FormClosing asks the user. Yes saves all settings to
		/// RensaniaSettings.cfg, a path relative to the current directory, and then closes. No
		/// closes without saving. Both trigger the mini terminal's connect toggle if the serial
		/// port is still open. Cancel keeps the form open.
		/// </summary>
		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{	
			DialogResult result = MessageBox.Show("C-port_Squared will shutdown.  Do you wish to save settings and close?",
												  "Closing C-port II", MessageBoxButtons.YesNoCancel,
													MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				//User wants to save before closing
				Rensania_Config.SaveAllConfiguration("RensaniaSettings.cfg");
				SerialRoutines.globalRef.ClosingApp = true;
				//tell miniterminal it's closing so it will go away
				if (SerialRoutines.globalRef.comPort.IsOpen)
					MiniTerminal.globalRef.PushConnect();

				e.Cancel = false;
			}

			if (result == DialogResult.No)
			{
				//User closes without saving
				SerialRoutines.globalRef.ClosingApp = true;
				if (SerialRoutines.globalRef.comPort.IsOpen)
					MiniTerminal.globalRef.PushConnect();

				e.Cancel = false;
			}

			if (result == DialogResult.Cancel)
			{
				//User cancels - return to Form1				
				SerialRoutines.globalRef.ClosingApp = false;
				e.Cancel = true;
			}
		}

		#endregion FormClosing

		/// <summary>
		/// The PPR setup form is reused and only shown if hidden.
		/// </summary>
		private void rPMPPRSetupToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!pprSet.Visible)
			{
				pprSet.Show();
			}
		}

		private void paneControl8_Load(object sender, EventArgs e)
		{

		}

		private void paneControl7_Load(object sender, EventArgs e)
		{

		}

		private void toolStripStatusLabel1_Click(object sender, EventArgs e)
		{
		}

		// connect to MiniTerminal
		private void connectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Runs the mini terminal's own connect button handler.
			MiniTerminal.globalRef.btnConnect_Click(this, new EventArgs());

		}

		/// <summary>
		/// The help file is looked up under a "help files" folder in the current working directory,
		/// not the program's folder.
		/// </summary>
		private void helpToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// the help folder under the current directory
			String docPath = Directory.GetCurrentDirectory() + "\\" + "help files";
			String help = docPath + "\\" + "GarvoLorHelp.chm";
			Help.ShowHelp(this, help);
		}
		
		#region MD33 Setup 
        
        /// <summary>
        /// Copies MD33_Conf.cfg from the MD33 config folder into the calibration data folder,
        /// overwriting any older copy. Only the source folder is checked. A missing source file or
        /// destination folder makes File.Copy throw here.
        /// </summary>
        private void importMD33ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            String md33Config = "MD33_Conf.cfg";
            String md33Folder = Rensania_Config.MD33ConfigFolder;
            String md33CalFolder = Rensania_Config.MD33CalDataFolder;
            String md33File = Path.Combine(md33Folder, md33Config);
            String calFile = Path.Combine(md33CalFolder, md33Config);

            if (Directory.Exists(md33Folder))
            {
                System.IO.File.Copy(md33File, calFile, true);
                MessageBox.Show("MD33 Calibration Utility data file has been successfully imported!");
            }
            else
            {
                MessageBox.Show("MD33 Calibration Utility has not been installed!  Please install before trying to import data.");
            }
        }
		#endregion MD33 Setup 

		private void mD33OptionsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			openMD33Options();
		}

		/// <summary>
		/// Builds a new options dialog filled with the saved baud rates, error-report state and
		/// both PPR values; no update handler is subscribed here.
		/// </summary>
		private void openMD33Options()
		{
			md33Opt = new MD33OptionSet();
			md33Opt.CurrentINBaud = GlobalClass.savedINBaudRate;
			md33Opt.CurrentOUTBaud = GlobalClass.savedOUTBaudRate;
			md33Opt.CurrentErrReportState = GlobalClass.savedErrorReptOn;
			md33Opt.CurrentPPR1 = GlobalClass.RPM1ppr;
			md33Opt.CurrentPPR2 = GlobalClass.RPM2ppr;
			md33Opt.SetupFormSet();
			md33Opt.Show();
		}
	}
}
