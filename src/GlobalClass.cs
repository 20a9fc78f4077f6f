/*
 * Holds shared configuration as static state and defines event data carrying time and position
 * format choices. SystemClockUpdateEventArgs captures a time-format string, four format flags and
 * an EHR format string at construction and exposes them read-only. GlobalClass keeps port
 * settings, format flags and fixed-size arrays of configuration structs for channels, panes,
 * alarms, dials, gauges and fuel tanks. Each SentencesDetails value is comma-separated: a field
 * count, the key again, a title, then field names, so "DPT" gives 2, DPT, Depth and two names.
 * Array elements are structs, so edits must go through the indexed element, as in
 * analogData[3].OnOff = true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;

namespace GarvoLor
{
    /// <summary>
    /// Carries a snapshot of format choices to event handlers; the fields are set only in the
    /// constructor and exposed through getters, so handlers cannot change them.
    /// </summary>
    public class SystemClockUpdateEventArgs : EventArgs
    {
        /// <summary>
        /// Backing fields for the read-only properties below; nothing in this class writes them
        /// after construction.
        /// </summary>
        string timeFormat;
        Boolean latFormat;
        Boolean longFormat;
        Boolean utcFormat;
        Boolean erFormat;
        string ehrFormat;
        /// <summary>
        /// Arguments are stored in the order given, and the four Booleans in a row (lat, long, UTC,
        /// ER) share one type, so a call that swaps two of them still compiles but reports the
        /// wrong flags.
        /// </summary>
        public SystemClockUpdateEventArgs(string scTimeFormat, Boolean scLatFormat, Boolean scLongFormat, Boolean scUTCFormat, Boolean scERFormat, string scEHRFormat )
        {
          timeFormat = scTimeFormat;
          latFormat = scLatFormat;
          longFormat = scLongFormat;
          utcFormat = scUTCFormat;
          erFormat = scERFormat;
          ehrFormat = scEHRFormat;
        }
        /// <summary>
        /// Returns the time-format string exactly as passed, including null; no check against known
        /// values happens here.
        /// </summary>
        public string TimeFormat
        {
            get { return timeFormat; }
        }
        public Boolean LatFormatted
        {
            get { return latFormat; }
        }
        public Boolean LongFormatted
        {
            get { return longFormat; }
        }
        public Boolean UTCFormatted
        {
            get { return utcFormat; }
        }

        public Boolean ERFormatted
        {
            get { return erFormat; }
        }
        /// <summary>
        /// Free-form EHR format text, kept separate from the ERFormatted on/off flag.
        /// </summary>
        public string EHRFormat
        {
            get { return ehrFormat; }
        }
    }

    /// <summary>
    /// Every member except the constructor is static, so all callers read and write the same
    /// values, and nothing here synchronizes access. SentencesDetails is built with the default
    /// comparer, so lookups are case-sensitive: "dpt" finds nothing where "DPT" does.
    /// </summary>
    class GlobalClass
    {
       //GlobalClass is used throughout a few settings to gather common variables together
        public static GlobalClass globalRef;
        /// <summary>
        /// Each construction overwrites globalRef, so it refers to the most recently created
        /// instance and stays null until the first one is made.
        /// </summary>
        public GlobalClass()
        {
            globalRef = this;
        }

        /// <summary>
        /// Has no initializer, unlike timeFormat, so it stays null until assigned.
        /// </summary>
        public static string EHRformat;
        // setting the EHR string to format it in the preferred Units - Conversion of time format for EHR
        public static string portEHRValue;
        /// <summary>
        /// Like portEHRValue, starts null and holds the starboard side's EHR text.
        /// </summary>
        public static string stbdEHRValue;

        /// <summary>
        /// Ten channel records with valid indices 0 to 9; each starts with every field at its
        /// default (false, 0 or null) until filled in.
        /// </summary>
        public static AnalogS[] analogData = new AnalogS[10];

        /// <summary>
        /// Eight pane records with indices 0 to 7; an index of 8 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static paneConfigs [] pCset = new paneConfigs[8];
 
        /// <summary>
        /// Ten alarm records with indices 0 to 9, each starting with OnOff false and null strings.
        /// </summary>
        public static alarmConfigs[] alarmSet = new alarmConfigs[10];

        /// <summary>
        /// Two RPM dial records; each rpmConfigs also carries its own Side character.
        /// </summary>
        public static rpmConfigs[] rpmSetting = new rpmConfigs[2];
        /// <summary>
        /// Created with new(), so every string field starts null rather than empty.
        /// </summary>
        public static fuelCapSettings portFuelCap = new fuelCapSettings();
        public static fuelCapSettings stbdFuelCap = new fuelCapSettings();
    
        /// <summary>
        /// Default time format string; the Formatted flags below all start true.
        /// </summary>
        public static string timeFormat = "24 hour";
        public static bool FormattedLAT = true;
        public static bool FormattedLONG = true;
        public static bool FormattedUTC = true;
        public static bool FormattedEHR = true;
        /// <summary>
        /// Stored as a three-character string rather than a number, so any numeric use must parse
        /// it first.
        /// </summary>
        public static string RPM1ppr = "000";
        public static string RPM2ppr = "000";
        //Use to decide on buttons needed for port and stbd side - Each can have one HD108
        public static bool portSentence = true;
        /// <summary>
        /// These sentence flags all start true, so each kind counts as present until turned off.
        /// </summary>
        public static bool stbdSentence = true;
        public static bool rpmSentence = true;
        public static bool n2kSentence = true;
        // Values for NMEA 2000 gauges - RPM and Fuel
        public static bool n2kEngineDynamic_P = true;
        public static bool n2kRapidUpdate_P = true;
        public static bool n2kTransOil_P = true;
        public static bool n2kFuelLevel_P = true;
        public static bool n2kEngineDynamic_S = true;
        public static bool n2kRapidUpdate_S = true;
        public static bool n2kTransOil_S = true;
        public static bool n2kFuelLevel_S = true;

        /// Gauge set will contain gauge setting values (colors and limits), constant values, alarm  points, configurable by the user.

        public static gaugeConfigs[] gaugeSet = new gaugeConfigs[4];
        /// <summary>
        /// Six records of the same gaugeConfigs type as gaugeSet, which has four; the arrays are
        /// independent, so a change in one does not show in the other.
        /// </summary>
        public static gaugeConfigs[] dialSet = new gaugeConfigs[6];

        /// Micro-Dash flags movement
        public static Boolean microDashOpen = false;
        //Clean up check box
        public static Boolean bTerminal = false;
        // Saving values
        public static int savedBaudRate = 4800;
        /// <summary>
        /// Saved values default to COM1 at 4800 baud with error reporting on; savedBaudRate holds
        /// the rate as an int while the IN and OUT rates are strings.
        /// </summary>
        public static string savedCOMPort = "COM1";
        public static string savedINBaudRate = "4800";
        public static string savedOUTBaudRate = "4800";
        public static Boolean savedErrorReptOn = true;

        /// <summary>
        /// The current fields have no initializers, so the strings start null and
        /// currentErrorReptOn starts false until assigned.
        /// </summary>
        public static string currentCOMPortselected;
        public static string currentBaudRate;
        public static string currentINBaudRate;
        public static string currentOUTBaudRate;
        public static Boolean currentErrorReptOn;
        public static Boolean querySent;/// querySent is used in front view & ComPort
        /// <summary>
        /// One shared StringBuilder; text appended by one caller stays until something clears it,
        /// so every caller sees the same content.
        /// </summary>
        public static  System.Text.StringBuilder query = new System.Text.StringBuilder();

        //Dictionary to hold sentence properties
        public static Dictionary<string, string> SentencesDetails = new Dictionary<string, string>()
        {
            {"AAM","5,AAM,Waypoint Arrival Alarm,Status: Arrival Circle Entered, Status: Perpendicular passed at waypoint, Arrival Circle Radius, Units of Radius, Waypoint ID"},
            {"ACK","1,ACK,Acknowledge Alarm, Alarm ID"},
            {"ALM","15,ALM,GPS Almanac Data, Total Number of Messages, Sentence Number, Satellite PRN, GPS Week Number, SV Health, " 
                    +"Eccentricity, Almanac Reference Time, Inclination Angle (Sigma), Rate of Right Ascension (OMEGADOT), Root of Semi-Major Axis, Argument of Perigee (omega), "
                    +"Longitude of Ascension Node (OMEGA), Mean Anomaly (M), Clock Parameter 0, Clock Parameter 1 "},
            {"ALR","5,ALR,Set Alarm State, UTC of Alarm Change, Alarm ID, Alarm Condition (A/V), Acknowledge State (A/V), Alarm Text"},
            {"BEC","12,BEC,Bearing & Distance to Waypoint - Dead reckoning, UTC of Observation, Waypoint Latitude, N/S, Waypoint Longitude, E/W, Bearing (degrees), T, Bearing (degrees), M, Distance, N, Waypoint ID"},
            {"BOD","6,BOD,Bearing - Origin to Destination, Bearing (degrees), T, Bearing (degrees), M, Destination Waypoint ID, Origin Waypoint ID"},
            {"BWC","12,BWC,Bearing & Distance to Waypoint - Great Circle, UTC of Observation, Waypoint Latitude, N/S, Waypoint Longitude, E/W, Bearing (degrees), T, Bearing (degrees), M, Distance, N, Waypoint ID"},
            {"BWR","12,BWR,Bearing & Distance to Waypoint - Rhumb Line, UTC of Observation, Waypoint Latitude, N/S, Waypoint Longitude, E/W, Bearing (degrees), T, Bearing (degrees), M, Distance, N, Waypoint ID"},
            {"BWW","6,BWW,Bearing - Waypoint to Waypoint, Bearing (degrees), T, Bearing (degrees), M, TO Waypoint ID, FROM Waypoint ID"},
            {"DBT","6,DBT,Depth Below Transduser, Water Depth, f, Water Depth, M, Water Depth, F"},
            {"DPT","2,DPT,Depth, Depth (Meters), Offset from Transducer (Meters)"},
            {"FSI","4,FSI,Frequency Set Information, Transmitting Frequency, Receiving Frequency, Mode of Operation, Power Level"},
            {"GGA","14,GGA,Global Positioning System Fix Data, UTC, Latitude, N/S, Longitude, E/W, GPS Quality, # of Satellites used, Horizontal Dilution of precision(HDOP), Altitude (mean-sea-level (geoid) meters) ,M, Geoidal separation (meters), M, Age of Differential GPS data, Differential Reference ID"},
            {"GLL","6,GLL,Geographic Position - Latitude/Longitude, Latitude, N/S, Longitude, E/W, UTC, Status"},
            {"GSA","17,GSA,GPS DOP and Active Satellites, Mode: A/M, Mode: 2D/3D, ID1, ID2, ID3, ID4, ID5, ID6, ID7, ID8, ID9, ID10, ID11, ID12, PDOP, HDOP, VDOP"},
            {"HDG","5,HDG,Heading Deviation & Variation, Magnetic Sensor Heading (degrees), Magnetic Deviation (degrees), E/W, Magnetic Variation (degrees), E/W"},
            {"HDT","2,HDT,Heading - True, Heading (degrees),T"},
            {"HSC","4,HSC,Heading Steering Command, Command Heading (degrees), T, Command Heading (degrees), M"},
            {"HTC","13,HTC,Heading/Track Control Command, Override, Commanded Rudder Angle, Rudder Direction, Steering Mode, Turn Mode, Rudder Limit, Off-Heading Limit, Radius of Turn, Rate of Turn, Heading to Steer, Off-Track Limit, Commanded Track, Heading Reference"},
            {"HTD","17,HTD,Heading/Track Control Data, Override, Commanded Rudder Angle, Rudder Direction, Steering Mode, Turn Mode, Rudder Limit, Off-Heading Limit, Radius of Turn, Rate of Turn, Heading to Steer, Off-Track Limit, Commanded Track, Heading Reference, "
                    +"Rudder Status, Off-Heading Status, Off-Track Status, Vessel Heading"},
            {"MTW","2,MTW,Water Temperature, Temperature (degrees), C"},
            {"MWD","8,MWD,Wind Direction & Speed, Wind Direction (degrees), T, Wind Direction (degrees), M, Wind Speed (knots), N, Wind Speed (meter/sec), M"},
            {"MWV","5,MWV,Wind Speed & Angle, Wind Angle (degrees), Reference (R/T), Wind Speed, Wind Speed Units (K/M/N), Status"},
            {"NOLE","2,NOLE,IxvaLio MD33 Error Sentence, Error Channel, Error Type"},
            {"NOLP","10,NOLP,IxvaLio MD33 (Port) Analog Input, Alarm Status 1, Alarm Status 2, Alarm Status 3, Alarm Status 4, Alarm Status 5, Analog A1, Analog A2, Analog A3, Analog A4, Analog A5"},
            {"NOLS","10,NOLS,IxvaLio MD33 (Stbd) Analog Input,Alarm Status 1, Alarm Status 2, Alarm Status 3, Alarm Status 4, Alarm Status 5, Analog A1, Analog A2, Analog A3, Analog A4, Analog A5"},
            {"OSD","9,OSD,Own Ship Data, Heading True (degrees), Heading Status, Vessel Course True (degrees), Course Reference (B/M/W/R/P), Vessel Speed, Speed Reference (B/M/W/R/P), Vessel Set True (degrees), Vessel Drift (speed), Speed Units (K/N/S)"},
            {"RMA","11,RMA,Recommend Minimum Specific Loran-C Data, Data Status, Latitude, N/S, Longitude, E/W, Time Difference A, Time Difference B, Speed Over Ground (knots), Track Made Good (degrees), Magnetic Variation (degrees), E/W"},
            {"RMB","14,RMB,Recommend Minimum Navigation Information, Data Status, Cross Track Error (naut miles), L/R, Original Waypoint ID, "
            + "Destination Waypoint ID, Destination Latitude, N/S, Destination Longitude, E/W, Range to Destination (naut. miles), "
            +"Bearing to Destination True (degrees), Destination Closing Velocity (knots), Arrival Status, Checksum"},
            
            {"RMC","12,RMC,Recommend Minimum Specific GPS/TRANSIT Data, UTC of Position Fix, Status, Latitude, N/S, Longitude, E/W, Speed Over Ground (knots), Track Made Good - True (degrees), Date, Magnetic Variation (degrees), E/W, Checksum"},
            {"ROT","2,ROT,Rate of Turn, Rate of Turn (degrees / minute), Status"},
            {"RPM","4,RPM,Revolutions,Source(S/E),Engine/Shaft number, Speed rev/min, Pitch"},
            {"RSA","4,RSA,Rudder Sensor Angle, Stbd Rudder Sensor, Stbd Status, Port Rudder Sensor, Port Status"},
            {"RSD","13,RSD,RADAR System Data, Origin1 range (from own ship), Origin1 Bearing (degrees from 0), Variable Range Marker 1 (range), Bearing Line 1 (degrees from 0), Origin2 Range, Origin2 Bearing, Variable Range Marker 2 (range), Bearing Line 2 (degrees), Cursor Range (from own ship), Cursor Bearing (degrees CW from 0), Range Scale (maximum), Range Units (K/N/S), Display Rotation"},
            {"STN","1,STN,Multiple Data ID, Talker ID Number"},
            {"TTM","13,TTM,Tracked Target Message, Target Number, Target Distance (from own ship), Bearing From Own Ship (degrees), T/R, Target Speed, Target Course, T/R, Distance of Closest-Point-of-Approach, Time to CPA (min), a, User Data, Target Status, Reference Target"},
            {"VBW","6,VBW,Dual Ground/Water Speed, Longitudinal Water Speed (knots), Transverse Water Speed (knots), Status - Water Speed, Longitudinal Ground Speed (knots), Transverse Ground Speed (knots), Status - Ground Speed"},
            {"VDR","6,VDR,Set and Drift, Direction (degrees), T, Direction (degrees), M, Current Speed (knots), N"},
            {"VHW","8,VHW,Water Speed and Heading, Heading (degrees), T, Heading (degrees), M, Speed (knots), N, Speed (Km/hr), K"},
            {"VLW","4,VLW,Distance Traveled through Water, Total Cumulative Distance (naut. miles), N, Distance Since Reset (naut. miles), N"},
            {"VPW","4,VPW,Speed - Measured Parallel to Wind, Speed (knots), N, Speed (meter/sec), M"},
            {"VTG","8,VTG,Track Made Good and Ground Speed, Track (degrees), T, Track (degrees), M, Speed (knots), N, Speed (Km/hr), K"},
            {"WCV","3,WCV,Waypoint Closure Velocity, Velocity Component (knots), N, Waypoint Identifier"},
            {"WNC","6,WNC,Distance - Waypoint to Waypoint, Distance (naut. miles), N, Distance (Km), K, 'TO' Waypoint Identifier, 'FROM' Waypoint Identifier"}, 
            {"WPL","5,WPL,Waypoint Location, Waypoint Latitude, N/S, Waypoint Longitude, E/W, Waypoint Identifier"},
            {"XTE","5,XTE,Cross-Track Error - Measured, Status 1, Status 2, Magnitude of Cross-Track-Error, Direction to Steer (L/R), Units (naut. miles)"},
            {"XTR","3,XTR,Cross-Track Error - Dead Reckoning, Magnitude of Cross-Track-Error, Direction to Steer (L/R), Units (naut. miles)"},
            {"ZDA","6,ZDA,Time & Date, UTC, Day, Month, Year, Local Zone Description (hrs), Local Zone Description (min)"},
            {"ZFO","3,ZFO,UTC & Time from Origin Waypoint, UTC of Observation, Elapsed time, Origin Waypoint ID"},
            {"ZTG","3,ZTG,UTC & Time to Destination Waypoint, UTC of Observation, Time-to-Go, Destination Waypoint ID"}
        }; //End of Dictionary
        //******************************************************
        /// IxvaLio Micro-Dash gauge allocations
        /// 
        /// 10 channels port & Stbd - each structure represents 1 channel
        
        /// Analog input 
      
        public struct AnalogS
        {
            /// <summary>
            /// Enable flag for the channel; because AnalogS is a struct, setting it on a copy taken
            /// from analogData leaves the array unchanged.
            /// </summary>
            public Boolean OnOff;
            public int analogNo;
            public string analogName;
            public string portStbd;
            public float fullScale;
            /// <summary>
            /// fieldIndex and unitsIndex start at 0, which is also a valid first index, so an unset
            /// record looks the same as one set to the first entry.
            /// </summary>
            public int fieldIndex;
            public int unitsIndex;
            /// <summary>
            /// Two voltage and display pairs sit beside Slope and Intercept; nothing in this type
            /// ties them together, so they stay consistent only through whatever code writes them.
            /// </summary>
            public float Gauge1Volts;
            public float Display1Volts;
            public float Gauge2Volts;
            public float Display2Volts;
            public float Slope;
            public float Intercept;
            /// <summary>
            /// Multiplier is a 16-bit integer, range -32768 to 32767, while Offset is a float.
            /// </summary>
            public Int16 Multiplier;
            public float Offset;
            public Byte Control;
            public Boolean fuelCapOn;
            public Boolean smoothingOn;
        }
        //10 alarm configuration - by name in constants

        public struct alarmConfigs
        {
            /// <summary>
            /// Starts false in a new array, so every alarm is off until configured.
            /// </summary>
            public Boolean OnOff;
        //Gauge Name
            public string LabelLine1;
        //to identify analog and name for gauge
            public string LabelLine2;
            public string alarmOnColor;
            public string alarmOffColor;
            public Boolean N2KData;
            public int selection;
            public string DisplayKey;
            /// <summary>
            /// Char fields default to '\0' in a new array.
            /// </summary>
            public Char AlarmOnChar;
            public Char AlarmOffChar;
        
        }
        /// <summary>
        /// All six fields are strings, including tank size and X1 to X3, so numeric use needs
        /// parsing, and unset values are null.
        /// </summary>
        public struct fuelCapSettings
        {
            public string tankSize;
            public string tankSide;
            public string units;
            public string X3;
            public string X2;
            public string X1;
            
        }
        
        /// <summary>
        /// Gauge record shared by gaugeSet and dialSet.
        /// </summary>
        public struct gaugeConfigs
        {
            public Boolean gaugeON;
            public string ctrlAssign;
            public string LabelLine;
            public int noMajTics;
            public int noMinTics;
            /// <summary>
            /// MinValue and MaxValue both start at 0, giving an empty range until set.
            /// </summary>
            public int MinValue;
            public int MaxValue;
            //from color dialog control
            public System.Drawing.Color gaugeLowColor;
            public System.Drawing.Color gaugeMidColor;
            public System.Drawing.Color gaugeHighColor;
            /// <summary>
            /// LowToMidCross and MidToHigh are decimals while the range bounds are ints, so
            /// comparisons between them widen the ints to decimal.
            /// </summary>
            public Decimal LowToMidCross;
            public Decimal MidToHigh;
            public float Gauge1Volts;
            public float Display1Volts;
            public float Gauge2Volts;
            public float Display2Volts;
            public Boolean N2KData;

            ///***********************NMEA2000*************************
            public int N2KDataIndex;
            public int N2Kconvert;
            public int N2KUnitIndex;
            public float N2KFuelCap;
            /// <summary>
            /// here are the three N2K engine sentence availability items for the RPM dial - fuel limit is in the fuelCap Record
            /// </summary>
            public Boolean n2kEngineDynamic;
            public Boolean n2kRapidUpdate;
            public Boolean n2kTransOil;
            public Boolean n2kFuelLevel;

        }
        /// <summary>
        /// Pane record; indexDevID, indexSent, fieldIndex and numberofFields all start at 0 in a
        /// new array.
        /// </summary>
        public struct paneConfigs
        {
            public int indexDevID;
            public int indexSent;
            public int fieldIndex;
            public int numberofFields;
            public string paneLabelName;
            public string ToDisplay;
///***********************NMEA2000*************************
            public Boolean IsN2KData;
            public string N2KUnits;
            public float N2KConvFact;
            /// <summary>
            /// paneDataRecd and dataFormatted start false in a new array.
            /// </summary>
            public Boolean paneDataRecd;
            public Boolean dataFormatted;
            public string formatType;
            /// <summary>
            /// Declared with lowercase bool, the same type as the Boolean used elsewhere in this
            /// struct.
            /// </summary>
            public bool ehrSerialSet;
        }
        //RPM gauge PGN 127488 EngineRapidUpdate
        //RPM gauge Pgn 127489 EngineDynamic
        public struct rpmConfigs
        {
            /// <summary>
            /// Side is a Char that starts as '\0' in a new array.
            /// </summary>
            public Char Side;
            public Boolean DialOn;
            public int MaxValue;
            public Decimal LowToMidCross;
            public Decimal MidToHigh;
            public string dataSource;
            public int Selector;
            /// <summary>
            /// ScaleFactor is a decimal and DisplayDivider a long; DisplayDivider starts at 0 in a
            /// new array, and integer or decimal division by 0 throws DivideByZeroException.
            /// </summary>
            public Decimal ScaleFactor;
            public long DisplayDivider;
            public int dividerIndex;
            public Color dialLowColor;
            public Color dialMidColor;
            public Color dialHighColor;
            public Boolean N2Kdata;
            public Boolean recvDial;
            /// <summary>
            /// EngineID starts at 0 in a new array, the same as a record set to engine 0.
            /// </summary>
            public int EngineID;
        }//end of RPM gauge set
    }
}
