using System;
using System.Windows.Forms;

namespace GarvoLor
{
  /// <summary>
  /// Decodes N2K packets from hex text into per-engine fields and pushes them to dials, gauges,
  /// tachometers and data panes. Port data lives in the 3, 5 and _P fields, and starboard data in
  /// the 4, 6 and _S fields.
  /// </summary>
  public class ProcessN2KData
  {//N2K data decoding module
    public static ProcessN2KData globalRef;  //used to make class available across all forms   *01*
    //globalRef = this; needs to be put in a public constructor in order to work
    public struct N2KaData
    {   //Engine Parameter data struct
      public byte EngInst;      //instance of port or starboard engine
      public uint OilPres;      //Engine oil pressure in Pa (0.1kPa) 0-64255, 0xFA00-0xFAFF
      public uint OilTemp;      //Engine oil temp in K (0.1) 0-65535, 0xFC00+
      public uint CoolTemp;     //Engine coolant temp in K (.1) 0-65535, 0xFB00-0xFBFF
      public int AltVolts;      //Volts (.01) -327.68V to +327.67V,in 2s-complement Hex 8000-0x7FFF,0xFD00-0xFDFF
      public int FuelFlow;      //l/h (0.1) -3274.8 l/h - +3274.7l/m 8000-7FFF, 0xFE00-0xFEFF
      public long EngHours;     //Seconds (35189588022.8) 0-4211081215 0xFFFF0000-0xFFFFFFFD, 0xFED00+ 
      public uint CoolPres;     //Pa (only in vers 1 (DRS1-24) and above) 0-0xFAFF, 0xF000-0xF0FF
      public uint FuelPres;     //kPa 0-64255, 0xFaFF??
      public uint Status1;      //Engine Status1 Bit encoded, all status bits used, switches
      public uint Status2;      //Engine Status2 Bit encoded, all status bits used
      public sbyte perLoad;     //% (x) -127-+127, in 2s-complement Hex 80-7F, 0xFF00+
      public sbyte perTorq;     //% (x) -127-+127,  in 2s-complement hex 80-7F, 0xF100+
    }
    public struct N2KbData   //N2K PGN 127488 Rapid Engine Data Packet
    {   //Rapid data struct
      public byte EngInst;  //Instance of engine 0-253, 0xFF's defaults
      public uint RPM;  //Rev/min (0.25) 0-16003.0, 0xFE42-0xFE7E
      public uint Turbo;    //Hz (100) 0-64255, 0xFC00-0xFCFF
      public sbyte Tilt_Trim;   //% (1) 0-100, 0-7F, 0xFF00,0xF500-0xF63F
    } //Trim uses 0-100.0 values. Tilt calibration should normalize values, or map separate
    public struct N2KcData    //N2K PGN127505 struct
    {   //Fluid reading data structure
      public byte EngFluidInst;    //These values are set by various instances to differentiate the signal. *06*
      public int FluidLevel;    //(0.004) -131.068 - 131.068 with Status f in 7 MSB's , 000-7FFF, 0xFF00
      public uint Capacity;     //l (0.1),  0-42949672956, 0x00000000-0xFAFFFFFF
    }  //Added "EngFluidInst" to structure to get values. It was not in the N2K doc.
    public struct N2KdData
    {   //Damper data struct
      public byte TransInst;  //Instance of transmission 0-252, 0xFF
      public uint Gear;    // -2,-1, 0, 1,2 F is NA
      public uint OilPress;    //Hz (100) 0-64255. 0xFA00-0xFAFF
      public uint OilTemp;    //Hz (0.1) 0-65535, 0xFC00-0xFCFF
      public uint Status;     //first 5 bits status, 0xF800+
    }
    public struct N2KaDyn
    {   //Engine Parameter dynamic entries
      public string EngInst; 
      public string OilPres;   //Std units are Pa and Hz.  The indicated multiplier converts to either 
      public string OilTemp;   //kPa or psi.  All processing is in std units, converted at display when requested.
      public string CoolTemp;
      public string AltVolts;
      public string FuelFlow;
      public string EngHours;   //Seconds (35189588022.8) -> hh:mm:ss, or hh.h
      public string CoolPres;
      public string FuelPres;   //Not in current devices. Control needed.
      public string Status1;    //See N2K doc for bit meanings. Dyn bits not standard.  Drop #32 (0x20) from message
      public string Status2;    //See N2K doc for bit meanings.
      public string perLoad;    //as a percentage, 0-127
      public string perTorq;    //as a percentage, 0-127
    }
    public struct N2KbDyn
    {   //Rapid Engine Data
      public string EngInst; 
      public string RPM;
      public string Turbo;
      public string Tilt_Trim;
    }                           // struct of variables for message data
    public struct N2KcDyn
    {   //Fluid PGN 127505
      public string EngFluidInst;  //No documented instances. 0 to 31 defined  
      public string FluidLevel;
      public string Capacity;
    }
    public struct N2KdDyn
    {
      public string TransInst;
      public string Gear;
      public string OilPress;
      public string OilTemp;
      public string Status;
    }
    //N2K PGN127493 Transmission Parameters struct
    public struct alarmStatus1
    {
      public bool CheckEng;
      public bool OverTemp;
      public bool LowOilPress;
      public bool LowOilLevel;
      public bool LowFuelPress;
      public bool LowSysVolts;
    } //variables for alarm status bits
    public struct sentenceData
    {   //Sentence Processing
      public int PortStbd;
      public string A1, A2, A3, A4;
      public string G1, G2, G3, G4, G5;
      public string F1;
      public string P1, P2;
    }

    private System.Globalization.NumberFormatInfo nfi;
    private string countryCode, decimalMark;
    private string hexDataIn;
    public bool comPortpresent, CarriageRtn;
    public int PaneSetupCaller;
    public string paneDataString, StrBuf = string.Empty;
    public bool bDollar = false, bExclaim = false, bLineFeed = false;
    public bool ReadLineCR = false, ReadLineLF = false;
    public bool ReadLineFound=false, bExtracting = false;  
    public int ClearCount = 0;                      //count used when clearing a port to prevent reading
    //port OP, OT, CP, FF, EH, TB, PRPM, PTT to ensure repeating packet doesn't freeze ports import process.
    public string[] alarmCallControl = new string[8] { "PA1", "PA2", "PA3", "PA4", "SA1", "SA2", "SA3", "SA4" };
    public float gauge1, gauge1math, gauge2, gauge2math, gauge3, gauge3math,
                  gauge4, gauge4math, gauge5, gauge5math, gauge6, gauge6math, gauge7, gauge7math,
                  gauge8, gauge8math, gauge9, gauge9math, gauge10, gauge10math,
                  dig1, dig1display1, dig1display2, dig1display3, dig1display4,
                  dig1ptr1, dig1ptr2, dig1ptr3, dig1ptr4, dig2, prd1,
                  dig2display1, dig2display2, dig2display3, dig2display4,
                  dig2ptr1, dig2ptr2, dig2ptr3, dig2ptr4, dig3, prd2,
                  dig3display1, dig3display2, dig3display3, dig3display4,
                  dig3ptr1, dig3ptr2, dig3ptr3, dig3ptr4,
                  P1Value, P2Value, P1P2Display, P1P2Math,
                  ConvFactor, FF1Value, FF2Value, RPM1Value, RPM2Value, 
                  gauge1Value, dial1Value, EHValue;
    public int pLvalue, pTvalue, tTvalue;  
    public string FlippedHex;
    public string EngInst1 = "01", EngInst2 = "02";
   
    //Stucture definitions for N2K variables
    public N2KaDyn TestRun3;
    public N2KaDyn TestBinary3;   //extracted 4 bytes(as string) from PGN packet string
    /// <summary>
    /// inData3 keeps the last numbers parsed for the port engine, and TestRun3 holds the matching
    /// hex text. The display methods read the number only while that text is not a no-data value
    /// such as "FFFF" or "---".
    /// </summary>
    public N2KaData inData3;
    public N2KaDyn TestRun4;
    public N2KaDyn TestBinary4;   //extracted 4 bytes(as string) from PGN packet string
    public N2KaData inData4;

    public N2KbDyn TestRun5;  //Rapid Engine
    public N2KbDyn TestBinary5;  //Rapid Engine
    /// <summary>
    /// inData5 and inData6 hold the port and starboard rapid engine numbers, paired with TestRun5
    /// and TestRun6 in the same way.
    /// </summary>
    public N2KbData inData5;
    public N2KbDyn TestRun6;  //Rapid Engine
    public N2KbDyn TestBinary6;  //Rapid Engine
    public N2KbData inData6;
    //N2K PGN127488 Rapid Engine Data struct

    public N2KcDyn TestRun_PFuel;
    public N2KcDyn TestBinary_PFuel;
    /// <summary>
    /// The _PFuel and _SFuel sets are the port and starboard fluid levels, and the fuel level
    /// displays treat "7FFF" in the TestRun text as no data.
    /// </summary>
    public N2KcData inData_PFuel;
    public N2KcDyn TestRun_SFuel;
    public N2KcDyn TestBinary_SFuel;
    public N2KcData inData_SFuel;
    //N2K PGN127505 Fluid struct

    public N2KdDyn TestRun_PTrans;
    public N2KdDyn TestBinary_PTrans;
    /// <summary>
    /// The _PTrans and _STrans sets are the port and starboard transmissions; "FFFF" in their
    /// TestRun text means no fresh value.
    /// </summary>
    public N2KdData inData_PTrans;
    public N2KdDyn TestRun_STrans;
    public N2KdDyn TestBinary_STrans;
    public N2KdData inData_STrans;
    //N2K PGN127493 Transmission struct

  //struct definitions for alarm sentences
    public alarmStatus1 portStatus;
    public alarmStatus1 stbdStatus;
    public sentenceData inPort;
    public sentenceData inStbd;
    
    //Constructor
    public ProcessN2KData()
    {
      // Each new instance replaces globalRef, so code that reaches the data through it sees only
      // the latest instance.
      globalRef = this;  //Used to make all public data avaiblable outside this location
    }
    /// <summary>
    /// Decodes one port engine parameter packet given as hex text. Chars 0-1 are skipped, then come
    /// oil pressure 2-5, oil temp 6-9, coolant temp 10-13, alternator volts 14-17, fuel flow 18-21
    /// and engine hours 22-29. After those come coolant pressure 30-33, fuel pressure 34-37,
    /// status1 40-43, status2 44-47, load 48-49 and torque 50-51. The text must be at least 52
    /// characters, or Substring throws.
    /// </summary>
    public void parseHexN2K_PDyn(string dataIn)
    {
      // Fields are decoded and stored one after another. A non-hex character makes Parse throw
      // FormatException. The earlier fields of this packet are then already updated, and the later
      // ones keep the previous packet's values.
      string str1, str2;  //Test run shows "01" at 0&2 position, "0," is HUD 2 ->ODin
      str1 = dataIn.Substring(2, 4);  //starting at position 2&3 of N2K Dyn message, 2 bytes long
      // The hex text needs to be upper case. Parse accepts "ffff", but the no-data checks compare
      // exactly against "FFFF", "7FFF", "7F" and "FFFFFFFF".
      TestRun3.OilPres = LittleHexEndian(str1);  //Converts engine pressure to little endian format
      uint tempOil = uint.Parse(TestRun3.OilPres, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData3.OilPres = tempOil;
      
      str2 = dataIn.Substring(6, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun3.OilTemp = LittleHexEndian(str2);  //Converts engine temperature to little endian format
      uint tempOT = uint.Parse(TestRun3.OilTemp, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData3.OilTemp = tempOT;

      str2 = dataIn.Substring(10, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun3.CoolTemp = LittleHexEndian(str2);  //Converts engine temperature to little endian format
      uint tempCT = uint.Parse(TestRun3.CoolTemp, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData3.CoolTemp = tempCT;

      str2 = dataIn.Substring(14, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun3.AltVolts = LittleHexEndian(str2);  //Converts engine temperature to little endian format
      int tempAV = int.Parse(TestRun3.AltVolts, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData3.AltVolts = tempAV;

      str2 = dataIn.Substring(18, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun3.FuelFlow = LittleHexEndian(str2);  //Converts engine temperature to little endian format
      int tempFF = int.Parse(TestRun3.FuelFlow, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData3.FuelFlow = tempFF;
      PN2KFuelFlow();  //Update Fuel Flow display

      string str4 = dataIn.Substring(22, 8);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun3.EngHours = LittleHexEndian(str4);  //Converts engine temperature to little endian format
      // "FFFFFFFF" is the only engine hours text treated as no data. long.Parse of 8 hex digits
      // stays positive: "00002710" gives 10000 seconds.
      if (TestRun3.EngHours != "FFFFFFFF")
      {
        long tempEH = long.Parse(TestRun3.EngHours, System.Globalization.NumberStyles.HexNumber);  //simple method or above
        inData3.EngHours = tempEH;
        PN2KEngineHours();
      }
      else
      {
        TestRun3.EngHours = "---";
        PN2KEngineHours();
      }
      
      str1 = dataIn.Substring(30, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun3.CoolPres = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempCP = uint.Parse(TestRun3.CoolPres, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData3.CoolPres = tempCP;

      str1 = dataIn.Substring(34, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun3.FuelPres = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempFP = uint.Parse(TestRun3.FuelPres, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData3.FuelPres = tempFP;

      str1 = dataIn.Substring(40, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun3.Status1 = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempST1 = uint.Parse(TestRun3.Status1, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      // Keeps bits 0-5 only. Raw 0x00E5 becomes 0x25, so bits 6 and 7 are dropped as well as the
      // second byte.
      uint temp32 = (tempST1 & 0x0000003F);
      inData3.Status1 = temp32;  //Mask off byte 2 of message - Dyn only

      str1 = dataIn.Substring(44, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      // Status2 is kept only as reordered hex text; no number is stored in inData3.Status2.
      TestRun3.Status2 = LittleHexEndian(str1);  //Converts engine temperature to little endian format

      string pLpT = dataIn.Substring(48, 2);
      TestRun3.perLoad = pLpT;
      // Load is one signed byte taken as-is, with no byte swap. The texts 7D-7F, 80-83 and FF
      // become "---" and leave inData3.perLoad at its last value. PN2KperLoad checks for "---"
      // before reading the number.
      switch (TestRun3.perLoad)
      {
        case "7D":            //special meaning char returned; 7D, 7E, 7F, 0x80, 
          TestRun3.perLoad = "---";
          PN2KperLoad();
          break;
        case "7E":            //special meaning char returned; 7D, 7E, 7F, 0x80, 
          TestRun3.perLoad = "---";
          PN2KperLoad();
          break;
        case "7F":
          TestRun3.perLoad = "---";
          PN2KperLoad();
          break;
        case "FF":
          TestRun3.perLoad = "---";
          PN2KperLoad();
          break;
        case "80":
          TestRun3.perLoad = "---";
          PN2KperLoad();
          break;
        case "81":
          TestRun3.perLoad = "---";
          PN2KperLoad();
          break;
        case "82":
          TestRun3.perLoad = "---";
          PN2KperLoad();
          break;
        case "83":
          TestRun3.perLoad = "---";
          PN2KperLoad();
          break;
        default:
          // Hex parsing into sbyte reads the byte as two's complement, so "64" gives 100 and "9C"
          // gives -100.
          sbyte tempLoad = sbyte.Parse(TestRun3.perLoad, System.Globalization.NumberStyles.HexNumber);  //simple method or above
          inData3.perLoad = tempLoad;
          PN2KperLoad();
          break;
      }
 
      string pTpT = dataIn.Substring(50, 2);
      TestRun3.perTorq = pTpT;
      // Torque treats the same byte values as "---" as load does above.
      switch (TestRun3.perTorq)
      {
      case "7D":            //special meaning char returned; 7D, 7E, 7F, 0x80, 
        TestRun3.perTorq = "---";
        PN2KperTorque();
        break;
      case "7E":            //special meaning char returned; 7D, 7E, 7F, 0x80, 
        TestRun3.perTorq = "---";
        PN2KperTorque();
        break;
      case "7F":
        TestRun3.perTorq = "---";
        PN2KperTorque();
        break;
      case "FF":
        TestRun3.perTorq = "---";
        PN2KperTorque();
        break;
      case "80":
        TestRun3.perTorq = "---";
        PN2KperTorque();
        break;
      case "81":
        TestRun3.perTorq = "---";
        PN2KperTorque();
        break;
      case "82":
        TestRun3.perTorq = "---";
        PN2KperTorque();
        break;
      case "83":
        TestRun3.perTorq = "---";
        PN2KperTorque();
        break;
      default:
        sbyte tempTorq = sbyte.Parse(TestRun3.perTorq, System.Globalization.NumberStyles.HexNumber);  //simple method or above
        inData3.perTorq = tempTorq;
        PN2KperTorque();
        break;
      }
    }
    /// <summary>
    /// Same layout and rules as parseHexN2K_PDyn. It writes the starboard copies TestRun4 and
    /// inData4 and drives the starboard panes 4-7.
    /// </summary>
    public void parseHexN2K_SDyn(string dataIn)
    {
      string str1;  //Test run shows "01", "0," is HUD 2 Char ->ODin
      str1 = dataIn.Substring(2, 4);  //starting at position 2&3 of N2K Dyn message, 2 bytes long
      TestRun4.OilPres = LittleHexEndian(str1);  //Converts engine pressure to little endian format
      uint tempOil = uint.Parse(TestRun4.OilPres, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData4.OilPres = tempOil;

      str1 = dataIn.Substring(6, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.OilTemp = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempOT = uint.Parse(TestRun4.OilTemp, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData4.OilTemp = tempOT;

      str1 = dataIn.Substring(10, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.CoolTemp = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempCT = uint.Parse(TestRun4.CoolTemp, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData4.CoolTemp = tempCT;

      str1 = dataIn.Substring(14, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.AltVolts = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      int tempAV = int.Parse(TestRun4.AltVolts, System.Globalization.NumberStyles.HexNumber);    //simple method or above
      inData4.AltVolts = tempAV;

      str1 = dataIn.Substring(18, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.FuelFlow = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      int tempFF = int.Parse(TestRun4.FuelFlow, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData4.FuelFlow = tempFF;
      SN2KFuelFlow();  //Update Fuel Flow display

      string str4 = dataIn.Substring(22, 8);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.EngHours = LittleHexEndian(str4);  //Converts engine temperature to little endian format
      if (TestRun4.EngHours != "FFFFFFFF")
      {
        long tempEH = long.Parse(TestRun4.EngHours, System.Globalization.NumberStyles.HexNumber);  //simple method or above
        inData4.EngHours = tempEH;
        SN2KEngineHours();
      }
      else
      {
        TestRun4.EngHours = "---";
        SN2KEngineHours();
      }

      str1 = dataIn.Substring(30, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.CoolPres = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempCP = uint.Parse(TestRun4.CoolPres, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData4.CoolPres = tempCP;

      str1 = dataIn.Substring(34, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.FuelPres = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempFP = uint.Parse(TestRun4.FuelPres, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData4.FuelPres = tempFP;

      str1 = dataIn.Substring(40, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.Status1 = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempST1 = uint.Parse(TestRun4.Status1, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      uint temp33 = (tempST1 & 0x0000003F);
      inData4.Status1 = temp33;  //Mask off byte 2 of message - Dyn only

      str1 = dataIn.Substring(44, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun4.Status2 = LittleHexEndian(str1);  //Converts engine temperature to little endian format

      string pLpT = dataIn.Substring(48, 2);
      TestRun4.perLoad = pLpT;
      switch (TestRun4.perLoad)
      {
        case "7D":            //special meaning char returned; 7D, 7E, 7F, 0x80, 
          TestRun4.perLoad = "---";
          SN2KperLoad();
          break;
        case "7E":            //special meaning char returned; 7D, 7E, 7F, 0x80, 
          TestRun4.perLoad = "---";
          SN2KperLoad();
          break;
        case "7F":
          TestRun4.perLoad = "---";
          SN2KperLoad();
          break;
        case "FF":
          TestRun4.perLoad = "---";
          SN2KperLoad();
          break;
        case "80":
          TestRun4.perLoad = "---";
          SN2KperLoad();
          break;
        case "81":
          TestRun4.perLoad = "---";
          SN2KperLoad();
          break;
        case "82":
          TestRun4.perLoad = "---";
          SN2KperLoad();
          break;
        case "83":
          TestRun4.perLoad = "---";
          SN2KperLoad();
          break;
        default:
          sbyte tempLoad = sbyte.Parse(TestRun4.perLoad, System.Globalization.NumberStyles.HexNumber);  //simple method or above
          inData4.perLoad = tempLoad;
          SN2KperLoad();
          break;
      }

      string pTpT = dataIn.Substring(50, 2);
      TestRun4.perTorq = pTpT;
      switch (TestRun4.perTorq)
      {
        case "7D":            //special meaning char returned; 7D, 7E, 7F, 0x80, 
          TestRun4.perTorq = "---";
          SN2KperTorque();
          break;
        case "7E":            //special meaning char returned; 7D, 7E, 7F, 0x80, 
          TestRun4.perTorq = "---";
          SN2KperTorque();
          break;
        case "7F":
          TestRun4.perTorq = "---";
          SN2KperTorque();
          break;
        case "FF":
          TestRun4.perTorq = "---";
          SN2KperTorque();
          break;
        case "80":
          TestRun4.perTorq = "---";
          SN2KperTorque();
          break;
        case "81":
          TestRun4.perTorq = "---";
          SN2KperTorque();
          break;
        case "82":
          TestRun4.perTorq = "---";
          SN2KperTorque();
          break;
        case "83":
          TestRun4.perTorq = "---";
          SN2KperTorque();
          break;
        default:
          sbyte tempTorq = sbyte.Parse(TestRun4.perTorq, System.Globalization.NumberStyles.HexNumber);  //simple method or above
          inData4.perTorq = tempTorq;
          SN2KperTorque();
          break;
      }
    }
    /// <summary>
    /// Decodes a port rapid engine packet: chars 0-1 are skipped, then RPM 2-5, turbo 6-9 and
    /// tilt/trim 10-11. It needs at least 12 hex characters.
    /// </summary>
    public void parseHexN2K_PRapid(string dataIn)
    {
      string str1;
      //N2K PGN127488 Rapid Engine Data Packet
      //  { EngInst=byte[0x00], Rev=.25, Turbo=Hx100, Tilt_Trim=sb/3/4/0xFF}
      //  { Eg 0=00, ?, 100=1900, 2=FF only}
      //////////////////Rapid Engine data RPM**********
      str1 = dataIn.Substring(2, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun5.RPM = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempRPM = uint.Parse(TestRun5.RPM, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData5.RPM = tempRPM;

      //////////////////Rapid Engine data Turbo**********
      str1 = dataIn.Substring(6, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun5.Turbo = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempTurbo = uint.Parse(TestRun5.Turbo, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData5.Turbo = tempTurbo;

      // Tilt/trim is a single byte, so it is not byte-swapped. sbyte hex parsing makes "7F" 127
      // and "F6" -10. "7F" is also the text Gauge_TiltTrim_Process treats as no data.
      str1 = dataIn.Substring(10, 2);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun5.Tilt_Trim = str1;  //Converts engine temperature to little endian format
      sbyte tempTrim = sbyte.Parse(TestRun5.Tilt_Trim, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData5.Tilt_Trim = tempTrim;
      //The device has an off by 1/2 issue.  This might be due to byte addition alignment issue.  If so, there is a way to fix.
      //   Does it do this due to the sign bit?
    }
    /// <summary>
    /// Starboard copy of parseHexN2K_PRapid, writing TestRun6 and inData6.
    /// </summary>
    public void parseHexN2K_SRapid(string dataIn)
    {
      string str1;
      //N2K PGN127488 Rapid Engine Data Packet
      //  { EngInst=byte[0x00], Rev=.25, Turbo=Hx100, Tilt_Trim=sb/3/4/0xFF}
      //  { Eg 0=00, ?, 100=1900, 2=FF only}
      //////////////////Rapid Engine data RPM**********
      str1 = dataIn.Substring(2, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun6.RPM = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempRPM = uint.Parse(TestRun6.RPM, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData6.RPM = tempRPM;

      //////////////////Rapid Engine data Turbo**********
      str1 = dataIn.Substring(6, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun6.Turbo = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempTurbo = uint.Parse(TestRun6.Turbo, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData6.Turbo = tempTurbo;

      str1 = dataIn.Substring(10, 2);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun6.Tilt_Trim = str1;  //Converts engine temperature to little endian format
      sbyte tempTrim = sbyte.Parse(TestRun6.Tilt_Trim, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData6.Tilt_Trim = tempTrim;
      //The device has an off by 1/2 issue.  This might be due to byte addition alignment issue.  If so, there is a way to fix.
      //   Does it do this due to the sign bit?
    }
    /// <summary>
    /// Decodes a port transmission packet. Gear comes from char 0 and chars 1-3 are skipped. Oil
    /// pressure is at 4-7, oil temp at 8-11 and status at 12-13. It needs at least 14 hex
    /// characters.
    /// </summary>
    public void parseHexN2K_PTrans(string dataIn)
    {
      string str1;
      //N2K PGN127493 Transmission Parameters packet
      //   { Instance=4msb, ?=4Lsb, GEAR=0x00, Oil_Press=short, Oil_Temp=unsigned, ?Status=byte}
      //   { Test: 00=FF, FFFF=0000, FF00(Temp)=1801(24.6 degC), ?FF}
      str1 = dataIn.Substring(0, 1);  //starting at position 0 of N2K Dyn message, 0 bytes long
      TestRun_PTrans.Gear = str1;  //Converts engine instance position 0 of Variable to string
      sbyte tempGear = sbyte.Parse(TestRun_PTrans.Gear, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData_PTrans.Gear = (uint)tempGear;

      str1 = dataIn.Substring(4, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun_PTrans.OilPress = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempOP = uint.Parse(TestRun_PTrans.OilPress, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData_PTrans.OilPress = tempOP;

      str1 = dataIn.Substring(8, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun_PTrans.OilTemp = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempOT = uint.Parse(TestRun_PTrans.OilTemp, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData_PTrans.OilTemp = tempOT;

      str1 = dataIn.Substring(12, 2);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun_PTrans.Status = str1;  //Converts engine temperature to little endian format
      uint tempOS = uint.Parse(TestRun_PTrans.Status, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      // Keeps the low 5 bits, so status 0xE3 becomes 0x03.
      uint temp16 = (tempOS & 0x0000001F);   //Clear out flag bits
      inData_PTrans.Status = temp16;
    } 
    //Not able to make this work. Dyn doesn't make it available.
    public void parseHexN2K_STrans(string dataIn)
    {
      // Starboard copy of parseHexN2K_PTrans, writing TestRun_STrans and inData_STrans with the
      // same character positions.
      string str1;
      //N2K PGN127493 Transmission Parameters packet
      //   { Instance=4msb, ?=4Lsb, GEAR=0x00, Oil_Press=short, Oil_Temp=unsigned, ?Status=byte}
      //   { Test: 00=FF, FFFF=0000, FF00(Temp)=1801(24.6 degC), ?FF}
      str1 = dataIn.Substring(0, 1);  //starting at position 0 of N2K Dyn message, 0 bytes long
      TestRun_STrans.Gear = str1;  //Converts engine instance position 0 of Variable to string
      sbyte tempGear = sbyte.Parse(TestRun_STrans.Gear, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData_STrans.Gear = (uint)tempGear;

      str1 = dataIn.Substring(4, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun_STrans.OilPress = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempOP = uint.Parse(TestRun_STrans.OilPress, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData_STrans.OilPress = tempOP;

      str1 = dataIn.Substring(8, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun_STrans.OilTemp = LittleHexEndian(str1);  //Converts engine temperature to little endian format
      uint tempOT = uint.Parse(TestRun_STrans.OilTemp, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData_STrans.OilTemp = tempOT;

      str1 = dataIn.Substring(12, 2);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun_STrans.Status = str1;  //Converts engine temperature to little endian format
      uint tempOS = uint.Parse(TestRun_STrans.Status, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      uint temp16 = (tempOS & 0x0000001F);   //Clear out flag bits
      inData_STrans.Status = temp16;
    }
    /// <summary>
    /// Decodes a port fluid level packet. Chars 0-1 are skipped, level is at 2-5 and capacity at
    /// 6-13, so it needs at least 14 hex characters. "7FFF" in the level text is what the fuel
    /// level displays treat as no data.
    /// </summary>
    public void parseHexN2K_PFuel(string dataIn)
    {
      string str1;
      //N2K PGN127505 FluidLevel Parameters packet
      //   { FluidType=byte,Level=4, Capacity=8 - all little Endian }
      //   { FluidType=int, Level(0.004)=LE_short, Capacity(0.1)=LE_unsigned}
      str1 = dataIn.Substring(2, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun_PFuel.FluidLevel = LittleHexEndian(str1);  //Converts fluid level to little endian format
      int tempLevel = int.Parse(TestRun_PFuel.FluidLevel, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData_PFuel.FluidLevel = tempLevel;

      str1 = dataIn.Substring(6, 8);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
      TestRun_PFuel.Capacity = LittleHexEndian(str1);  //Converts fluid capacity to little endian format
      uint tempCapacity = uint.Parse(TestRun_PFuel.Capacity, System.Globalization.NumberStyles.HexNumber);  //simple method or above
      inData_PFuel.Capacity = tempCapacity;
    }
    public void parseHexN2K_SFuel(string dataIn)
    {
    // Starboard copy of parseHexN2K_PFuel, writing TestRun_SFuel and inData_SFuel.
    string str1;
    //N2K PGN127505 FluidLevel Parameters packet
    //   { FluidType=byte,Level=4, Capacity=8 - all little Endian }
    //   { FluidType=int, Level(0.004)=LE_short, Capacity(0.1)=LE_unsigned}
    str1 = dataIn.Substring(2, 4);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
    TestRun_SFuel.FluidLevel = LittleHexEndian(str1);  //Converts fluid level to little endian format
    int tempLevel = int.Parse(TestRun_SFuel.FluidLevel, System.Globalization.NumberStyles.HexNumber);  //simple method or above
    inData_SFuel.FluidLevel = tempLevel;

    str1 = dataIn.Substring(6, 8);  //starting at position 6&7 of N2K Dyn message, 2 bytes long
    TestRun_SFuel.Capacity = LittleHexEndian(str1);  //Converts fluid level to little endian format
    uint tempCapacity = uint.Parse(TestRun_SFuel.Capacity, System.Globalization.NumberStyles.HexNumber);  //simple method or above
    inData_SFuel.Capacity = tempCapacity;
    }

    /// <summary>
    /// Turns each pair of hex digits into one character: "4142" gives "AB". Stepping by 2 and
    /// stopping at Length-2 ignores a trailing odd digit. An empty string returns "".
    /// </summary>
    public string hex2ascii(string hexString)
    {
      var sb = new System.Text.StringBuilder();

      for (int i = 0; i <= hexString.Length - 2; i += 2)
      {
        // Convert.ToChar maps the byte straight to a UTF-16 code unit, so bytes 80-FF come out as
        // Latin-1 characters.
        sb.Append(Convert.ToString(Convert.ToChar(int.Parse(hexString.Substring(i, 2),
                                         System.Globalization.NumberStyles.HexNumber))));
      }
      return sb.ToString();
    }
    /// <summary>
    /// Reverses the byte order of a 2- or 4-byte hex field so the text reads as one number. Wire
    /// text "E803" becomes "03E8" (1000), and "10270000" becomes "00002710" (10000). Datas is
    /// expected to be exactly 4 or 8 characters.
    /// </summary>
    public string LittleHexEndian(string Datas)
    {
      int datalength;
      datalength = Datas.Length / 2;
      // Any other length matches no case, so the previous call's FlippedHex is returned unchanged.
      // An empty or 6-character string does not throw here. A 5-character string is handled as 4
      // and its last character is ignored.
      switch (datalength)
      {
        case 2:
          var str0 = Datas.Substring(0, 2);  //first pair - MSB
          var str1 = Datas.Substring(2, 2);  //second pair
          FlippedHex = str1 + str0;        //concatenate with switched order
          break;
        case 4:
          str0 = Datas.Substring(0, 2);  //first pair - MSB
          str1 = Datas.Substring(2, 2);  //second pair
          var str2 = Datas.Substring(4, 2);  //third pair
          var str3 = Datas.Substring(6, 2);  //fourth pair
          FlippedHex = str3 + str2 + str1 + str0;        //concatenate with switched order
          break;
      }
      // FlippedHex is a shared field that the next call overwrites, so each caller stores the
      // returned string in its own field straight away.
      return FlippedHex;
    }
    /// <summary>
    /// Leading zeros are not kept: "0F" gives "1111", not "00001111".
    /// </summary>
    private string hex2binary8(string hexvalue)
    {
      return Convert.ToString(Convert.ToByte(hexvalue, 16), 2);
    }
    /// <summary>
    /// Leading zeros are dropped here too: "00FF" gives "11111111".
    /// </summary>
    private string hex2binary16(string hexvalue)
    {
      return Convert.ToString(Convert.ToInt32(hexvalue, 16), 2);
    }
    private string hex2binary32(string hexvalue)
    {
      return Convert.ToString(Convert.ToInt64(hexvalue, 16), 2);
    }
    /// <summary>
    /// Accepts up to 8 binary digits. "11111111" gives 255, and a ninth digit throws
    /// OverflowException.
    /// </summary>
    public static byte ToDecimal8(string bin)
    {
      byte b = Convert.ToByte(bin, 2);
      return b;    //up to 255 unsigned
    }
    /// <summary>
    /// Convert.ToSByte with base 2 reads 8 digits as two's complement: "11111111" gives -1. More
    /// than 8 digits throws OverflowException.
    /// </summary>
    public static sbyte ToDecimalU8(string bin)
    {
      sbyte b = Convert.ToSByte(bin, 2);
      return b;    //up to 255 unsigned
    }
    /// <summary>
    /// Sixteen digits with the top bit set come back negative: "1111111111111111" gives -1.
    /// </summary>
    public static int ToDecimal16(string bin)
    {
      Int16 b = Convert.ToInt16(bin, 2);
      return b;    //up to 32767 signed values
    }
    /// <summary>
    /// Gives 0-65535. A seventeenth digit throws OverflowException.
    /// </summary>
    public static int ToDecimalU16(string bin)
    {
      int b = Convert.ToUInt16(bin, 2);
      return b;    //up to 65535 unsigned values
    }
    public static uint ToDecimal32(string bin)
    {
      uint b = Convert.ToUInt32(bin, 2);
      return b;
    }

    //Port engine data reading and appropriately routing
    public void PN2KFuelFlow()
    {
      // Port panes are pCset 0-3 and starboard panes 4-7. Only panes flagged IsN2KData are
      // visited, and PaneSetupCaller ends on the last of them.
      for (int cnt = 0; cnt < 4; cnt++)   //2 each of G1-G4 and D1&2
      {
        if (GlobalClass.pCset[cnt].IsN2KData)
        {
          FF1Value = inData3.FuelFlow;
          ConvFactor = GlobalClass.pCset[cnt].N2KConvFact; //conversion factor from selected units to knots
          FF1Value = FF1Value * ConvFactor;
          PaneSetupCaller = cnt;  //used to identify function caller "pane"
          var Output = string.Format("{0:0.00}", FF1Value.ToString());  //modeled after SetDecimalPlaces method to show .xx
        }
      }
    }
    //Startboard engine data reading and appropriately routing
    public void SN2KFuelFlow()
    {
      for (int cnt = 4; cnt < 8; cnt++)  //2 each of G1-G4 and D1&2
      {
        if (GlobalClass.pCset[cnt].IsN2KData)
        {
          FF1Value = inData4.FuelFlow;
          ConvFactor = GlobalClass.pCset[cnt].N2KConvFact; //conversion factor from selected units to knots
          FF1Value = FF1Value * ConvFactor;
          PaneSetupCaller = cnt;  //used to identify function caller "pane"
          var Output = string.Format("{0:0.00}", FF1Value.ToString());  //modeled after SetDecimalPlaces method to show .xx
        }
      }
    }
    public void PN2KEngineHours()
    {
      // Engine hours go to every port pane flagged IsN2KData. With FormattedEHR set, EHRformat
      // "time" selects SetHHMMSSforEHR and any other text selects decimal hours. Otherwise the
      // seconds are shown as plain text. A packet without hours ("---") shows "---".
      for (int cnt = 0; cnt < 4; cnt++)   //2 each of G1-G4 and D1&2
      {
        if (GlobalClass.pCset[cnt].IsN2KData)
        {
          EHValue = inData3.EngHours;  //s/b GREAT
          PaneSetupCaller = cnt;  //used to identify function caller "pane"
          // The whole seconds go on, not the float EHValue, whose text loses digits or takes
          // exponent form past about 16.7 million seconds.
          string EHText = TestRun3.EngHours == "---" ? "---" : inData3.EngHours.ToString();
          if (GlobalClass.FormattedEHR)  //see GlobalClass line *00292* for GlobalClass.FormattedEHR *0132*
          {
            var Output = GlobalClass.EHRformat;
            if (Output == "time")      //@00304
            {  //see Globalclass *00296* for Input User string descriptors *0132*
              var CountSecToTime = SetHHMMSSforEHR(EHText);  //sets display time as hhmmss with Value=secs
              displayPaneData(cnt, CountSecToTime);
            }
            else
            {
              var CountSecToTime = SetHHHHforEHR(EHText);
              displayPaneData(cnt, CountSecToTime);
            }
          }
          else
          {
            var Output = EHText == "---" ? EHText : string.Format("{0:0000.0}", inData3.EngHours);  //modeled after SetDecimalPlaces method to show .xx
            displayPaneData(cnt, Output);
          }
        }
      }
    }
    //Startboard engine data reading and appropriately routing
    public void SN2KEngineHours()
    {
      // Starboard version over panes 4-7; PaneSetupCaller is not set here.
      for (int cnt = 4; cnt < 8; cnt++)  //2 each of G1-G4 and D1&2
      {
        if (GlobalClass.pCset[cnt].IsN2KData)
        {
          EHValue = inData4.EngHours;
          string EHText = TestRun4.EngHours == "---" ? "---" : inData4.EngHours.ToString();
          if (GlobalClass.FormattedEHR)
          {
            var Output = GlobalClass.EHRformat;
            if (Output == "time")      //@00304
            {  //see Globalclass *00296* for Input User string descriptors *0132*
              var CountSecToTime = SetHHMMSSforEHR(EHText);  //sets display time as hhmmss with Value=secs
              displayPaneData(cnt, CountSecToTime);
            }
            else
            {
              var CountSecToTime = SetHHHHforEHR(EHText);
              displayPaneData(cnt, CountSecToTime);
            }
          }
          else
          {
            var Output = EHText == "---" ? EHText : string.Format("{0:0000.0}", inData4.EngHours);  //modeled after SetDecimalPlaces method to show .xx
            displayPaneData(cnt, Output);
          }
        }
      }
    }
    //These Port & StbdPerLloadTorque methods aren't implemented since the "---" is returned from InSsync
    //Port engine data reading and appropriately routing
    public void PN2KperLoad()
    {
      // pLvalue is set from inData3.perLoad only when the packet gave a real value. On "---" it
      // keeps whatever it held, and PaneSetupCaller still moves to each N2K pane.
      for (int cnt = 0; cnt < 4; cnt++)
        if (GlobalClass.pCset[cnt].IsN2KData)
        {
          if (TestRun3.perLoad != "---")
          {
            pLvalue = inData3.perLoad;
            PaneSetupCaller = cnt;  //used to identify function caller "pane"
            var Output = pLvalue + "%";

          }
          else
          {
            PaneSetupCaller = cnt;  //used to identify function caller "pane"
          }
        }
    }
    //Startboard engine data reading and appropriately routing
    public void SN2KperLoad()
    {
      for (int cnt = 4; cnt < 8; cnt++)  //2 each of G1-G4 and D1&2
        if (GlobalClass.pCset[cnt].IsN2KData)
        {
          if (TestRun4.perLoad != "---")
          {
            pLvalue = inData4.perLoad;
            PaneSetupCaller = cnt;  //used to identify function caller "pane"
            var Output = pLvalue + "%";
          }
          else
          {
            PaneSetupCaller = cnt;  //used to identify function caller "pane"
          }
        }
    }
    //Port engine data reading and appropriately routing
    public void PN2KperTorque()
    {
      // Torque version of PN2KperLoad, using pTvalue and the same "---" rule.
      for (int cnt = 0; cnt < 4; cnt++)
        if (GlobalClass.pCset[cnt].IsN2KData)
        {
          if (TestRun3.perTorq != "---")
          {
            pTvalue = inData3.perTorq;
            PaneSetupCaller = cnt;  //used to identify function caller "pane"
            var Output = pTvalue + "%";
          }
          else
          {
            PaneSetupCaller = cnt;  //used to identify function caller "pane"
          }
        }
    }
    //Startboard engine data reading and appropriately routing
    public void SN2KperTorque()
    {
      for (int cnt = 4; cnt < 8; cnt++)  //2 each of G1-G4 and D1&2
        if (GlobalClass.pCset[cnt].IsN2KData)
        {
          if (TestRun4.perTorq != "---")
          {
            pTvalue = inData4.perTorq;
            PaneSetupCaller = cnt;  //used to identify function caller "pane"
            var Output = pTvalue + "%";
          }
          else
          {
            PaneSetupCaller = cnt;  //used to identify function caller "pane"
          }
        }
    }
    public void N2KStatus1(char side, int alarmN0)
    {
    }
    //N2K dial attribute processing: find the type of N2K data & send to the appropriate local method
    //  Methods parse the NMEA data and send to Dial Control modules
    //Added dial modules 4-6 for lower startboard (Form1 Auth Change: 000916)
    public void DialDisplayProcessing(int DialNo)
    {
      //N2K attribute processing: find the type of N2K data & send to the appropriate local method
      //Methods parse the NMEA data and send to Control modules
      if (Form1.globalRef.dialON[DialNo])
      {
        // Dials 0-2 are port and 3-5 starboard. N2KDataIndex 0 means a different value at each
        // dial position. Indexes 1-6 mean the same value on every dial, and any other index does
        // nothing.
        if (GlobalClass.dialSet[DialNo].N2KData)
        {
          int N2K_Selection_Index = GlobalClass.dialSet[DialNo].N2KDataIndex;
          //The value of the index is mapped to the item string (each item is an index))
          //the Output of this switch is to place the value in the appropriate box.
          switch (N2K_Selection_Index)
          {
            case 0:
              // Index 0 shows oil pressure on dials 0 and 3, coolant temperature on 1 and 4, and
              // fuel level on 2 and 5. A dial number outside 0-5 shows nothing.
              switch (DialNo)    //Type of Trim(Tilt/Trim) depends on the panel it's displaying on. PORT(0,1,2) vs STBD(3,4,5)
              {
                case 0:
                  Dial_OP_Process(0);
                  break;
                case 1:
                  Dial_WT_Process(1);
                  break;
                case 2:
                  Dial_FuelLevel_Process(2);
                  break;
                case 3:
                  Dial_OP_Process(3);
                  break;
                case 4:
                  Dial_WT_Process(4);
                  break;
                case 5:
                  Dial_FuelLevel_Process(5);
                  break;
              };
              break;
            case 1:              //Locks index based on the "selected" index value
              Dial_OT_Process(DialNo);
              break;
            case 2:              //Locks index based on the "selected" index value
              Dial_CP_Process(DialNo);
              break;
            case 3:              //Locks index based on the "selected" index value
              Dial_FP_Process(DialNo);
              break;
            case 4:              //Locks index based on the "selected" index value
              Dial_TB_Process(DialNo);
              break;
            case 5:              //Locks index based on the "selected" index value
              Dial_TransOilPress_Process(DialNo);
              break;
            case 6:              //Locks index based on the "selected" index value
              Dial_TransOilTemp_Process(DialNo);
              break;
          }
        }
      }
    }
    //N2K attribute processing: find the type of N2K data & send to the appropriate local method
    //  Methods parse the NMEA data and send to Dial Control modules
    public void GaugeDisplayProcessing(int GaugeNo)
    {
      //N2K attribute processing: find the type of N2K data & send to the appropriate local method
      //Methods parse the NMEA data and send to Control modules
      if (Form1.globalRef.gaugeON[GaugeNo])
      {
        // Gauges 0-1 are port and 2-3 starboard.
        if (GlobalClass.gaugeSet[GaugeNo].N2KData)
        {
          int N2K_Selection_Index = GlobalClass.gaugeSet[GaugeNo].N2KDataIndex;
          //The value of the index is mapped to the item string (each item is an index))
          //the Output of this switch is to place the value in the appropriate box.
          switch (N2K_Selection_Index)
          {
            case 0:
              // Index 0 shows tilt/trim on gauges 0 and 2 and alternator volts on gauges 1 and 3.
              switch (GaugeNo)    //Type of Trim(Tilt/Trim) depends on the panel it's displaying on. PORT(0,1,2) vs STBD(3,4,5)
              {
                case 0:
                  Gauge_TiltTrim_Process(0);
                  break;
                case 1:
                  Gauge_AV_Process(1);
                  break;
                case 2:
                  Gauge_TiltTrim_Process(2);
                  break;
                case 3:
                  Gauge_AV_Process(3);
                  break;
              };
              break;
            case 1:              //Locks index based on the "selected" index value
              Gauge_OT_Process(GaugeNo);
              break;
            case 2:              //Locks index based on the "selected" index value
              Gauge_CP_Process(GaugeNo);
              break;
            case 3:              //Locks index based on the "selected" index value
              Gauge_FP_Process(GaugeNo);
              break;
            case 4:              //Locks index based on the "selected" index value
              Gauge_TB_Process(GaugeNo);
              break;
            case 5:              //Locks index based on the "selected" index value
              Gauge_TransOilPress_Process(GaugeNo);
              break;
            case 6:              //Locks index based on the "selected" index value
              Gauge_TransOilTemp_Process(GaugeNo);
              break;
          }
        }
      }
    }
    /// <summary>
    /// Reads port data only for dial 0; every other dial number reads starboard, so this depends on
    /// being called with 0 or 3.
    /// </summary>
    public void Dial_OP_Process(int DialNo)  //Oil Pressure (+ "Tilt" sentence)
    {
      string Testval;
      uint tempVal;
      if (DialNo == 0)
      {
        Testval = TestRun3.OilPres;
        tempVal = inData3.OilPres;
      }
      else
      {
        Testval = TestRun4.OilPres;
        tempVal = inData4.OilPres;
      }
      if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          // The raw count is multiplied by 100 before the unit factor, so raw 1000 gives 100000
          // before scaling.
          dial1Value = Convert.ToSingle((tempVal * 100), Form1.globalRef.nfi) ;  //convert hz to Pa??
          float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.dialSet[DialNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              // The factor literals are written with a comma and passed through CheckCountryCode
              // to match DecimalMark before parsing with Form1.globalRef.nfi. If nfi uses "." as
              // its decimal separator while DecimalMark is ",", "0,001" is read with ',' as a
              // group separator and parses as 1.
              convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double dial1convPSI = dial1Value * convToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                // The micro dashboard takes whole numbers. The int cast truncates toward zero, so
                // 14.9 shows as 14 and -0.7 as 0.
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convPSI);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convPSI;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convPSI;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double dial1convkPa = dial1Value * convToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convkPa);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convkPa;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convkPa;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double dial1convMet = dial1Value * convToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convMet);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convMet;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convMet;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
          };

          // Writing the no-data text back means each parsed value is shown only once. A second
          // call before the next packet falls into the no-data branch, and so does any other dial
          // or gauge showing the same engine value in the same pass.
          if(DialNo ==0) TestRun3.OilPres = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun4.OilPres = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          // With no fresh value the dial drops to its configured MinValue and its timeout box is
          // checked. When the micro dashboard is open, only its bar is reset.
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          };
        }
      }
    }
    /// <summary>
    /// Reads port coolant data only for dial 1; every other dial number reads starboard.
    /// </summary>
    public void Dial_WT_Process(int DialNo)   //Water Temperature (+ "Trim" sentence)
    {
      string Testval;
      uint tempVal;
      if (DialNo == 1)
      {
        Testval = TestRun3.CoolTemp;
        tempVal = inData3.CoolTemp;
      }
      else
      {
        Testval = TestRun4.CoolTemp;
        tempVal = inData4.CoolTemp;
      }
      if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
      {
        if (Testval != "FFFF")
        {
          var convValue = Convert.ToSingle(CheckCountryCode("0,01"), Form1.globalRef.nfi);
          //if Normalized string is FFFF then N2K data is invalid (not available)
          dial1Value = Convert.ToSingle(tempVal * convValue , Form1.globalRef.nfi) ;  // converted temp to degK;
          switch (GlobalClass.dialSet[DialNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is Kelvin units
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1Value);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = dial1Value;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = dial1Value;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              }
              break;
            case 1:          //Index 1 is Europe C units
              var dial1convCels = dial1Value - 273;  //in Degrees C
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convCels);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = dial1convCels;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = dial1convCels;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              }
              break;
            case 2:
              {          //Index 2 is Metric F units
                var dial1convFaren = (((double)dial1Value - 273.15) * 1.8 + 32.0);  //in Degrees F
                if (GlobalClass.microDashOpen)
                {
                  Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convFaren);
                }
                else
                {
                  Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convFaren;
                  Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convFaren;
                  Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                  Form1.globalRef.dialCtl[DialNo].Invalidate();
                }
              }
              break;
          }
          if (DialNo == 1) TestRun3.CoolTemp = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun4.CoolTemp = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Reads port fuel only for dial 2, starboard otherwise.
    /// </summary>
    public void Dial_FuelLevel_Process(int DialNo)  
    {
      string Testval;
      int tempVal;
      if (DialNo == 2)
      {
        Testval = TestRun_PFuel.FluidLevel;
        tempVal = inData_PFuel.FluidLevel;
      }
      else
      {
        Testval = TestRun_SFuel.FluidLevel;
        tempVal = inData_SFuel.FluidLevel;
      }
      if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
      {
        if (Testval != "7FFF")   //7FFF is not N2K data
        {
          var convToDecimal = Convert.ToSingle(CheckCountryCode("0,004"), Form1.globalRef.nfi);
          // The level count is scaled by 0.004, so raw 25000 (wire "A861") gives 100.
          dial1Value = Convert.ToSingle((tempVal *convToDecimal), Form1.globalRef.nfi);  //convert to decimal
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1Value);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = dial1Value;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = dial1Value;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          };

          if (DialNo == 2) TestRun_PFuel.FluidLevel = "7FFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun_SFuel.FluidLevel = "7FFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Reads port tilt/trim only for gauge 0, starboard otherwise.
    /// </summary>
    public void Gauge_TiltTrim_Process(int GaugeNo)
    {
      string Testval;
      Int32 tempVal;
      if (GaugeNo == 0)
      {
        Testval = TestRun5.Tilt_Trim;
        tempVal = inData5.Tilt_Trim;
      }
      else
      {
        Testval = TestRun6.Tilt_Trim;
        tempVal = inData6.Tilt_Trim;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "7F")   //7F is not N2K data
        {
          gauge1Value = Convert.ToSingle(tempVal, Form1.globalRef.nfi);  //returned value is int
          int convToUnits = GlobalClass.gaugeSet[GaugeNo].N2Kconvert;  //no math needed since 1/2 deg resolution
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1Value);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1Value).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1Value;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = gauge1Value;
            Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
            Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
          }
          if (GaugeNo == 0) TestRun5.Tilt_Trim = "7F";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun6.Tilt_Trim = "7F";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(GlobalClass.gaugeSet[GaugeNo].MinValue.ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Checked;
            Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Reads port volts only for gauge 1, starboard otherwise.
    /// </summary>
    public void Gauge_AV_Process(int GaugeNo)
    {
      string Testval;
      int tempVal;
      if (GaugeNo == 1)
      {
        Testval = TestRun3.AltVolts;
        tempVal = inData3.AltVolts;
      }
      else
      {
        Testval = TestRun4.AltVolts;
        tempVal = inData4.AltVolts;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "7FFF")   //7FFF is not N2K data
        {
          var convToDecimal = Convert.ToSingle(CheckCountryCode("0,01"), Form1.globalRef.nfi);
          // Volts are counts of 0.01 V, so raw 1420 gives 14.2.
          gauge1Value = Convert.ToSingle(tempVal * convToDecimal, Form1.globalRef.nfi);  //returned value is int
          int convToUnits = GlobalClass.gaugeSet[GaugeNo].N2Kconvert;  //no math needed since 1/2 deg resolution
          Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1Value;
          Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = gauge1Value;
          Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
          Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();

          if (GaugeNo == 1) TestRun3.AltVolts = "7FFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun4.AltVolts = "7FFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
          Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
          Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Checked;
          Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
        }
      }
    }
    /// <summary>
    /// Dials 0-2 read port oil temperature and dials 3-5 starboard.
    /// </summary>
    public void Dial_OT_Process(int DialNo)
    {
      string Testval;
      uint tempVal;
      if (DialNo <= 2)
      {
        Testval = TestRun3.OilTemp;
        tempVal = inData3.OilTemp;
      }
      else
      {
        Testval = TestRun4.OilTemp;
        tempVal = inData4.OilTemp;
      }
      if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          var dial1Value1 = Convert.ToSingle(CheckCountryCode("0,1"), Form1.globalRef.nfi);
          // Counts of 0.1 are scaled here, so raw 3631 gives 363.1. The Celsius case then shows
          // 90.1, and the Fahrenheit case (363.1 - 273) × 1.8 + 32 = 194.18.
          dial1Value = Convert.ToSingle((tempVal * dial1Value1), Form1.globalRef.nfi);  //Output in deg K???Make string?
          //Test run gives string value 2437. 0.1 converts to Kelvin is 243.7
          switch (GlobalClass.dialSet[DialNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is Kelvin units
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1Value);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = dial1Value;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = dial1Value;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              }
              break;
            case 1:          //Index 1 is Europe C units
              var dial1convCels = dial1Value - 273;  //in Degrees C
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convCels);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = dial1convCels;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = dial1convCels;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              }
              break;
            case 2:
              {          //Index 2 is Metric F units
                var dial1convFaren = (((double)dial1Value - 273) * 1.8 + 32.0);  //in Degrees F
                if (GlobalClass.microDashOpen)
                {
                  Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convFaren);
                }
                else
                {
                  Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convFaren;
                  Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convFaren;
                  Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                  Form1.globalRef.dialCtl[DialNo].Invalidate();
                }
              }
              break;
          }
        
          if (DialNo <= 2) TestRun3.OilTemp = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun4.OilTemp = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Gauges 0-1 read port oil temperature and gauges 2-3 starboard.
    /// </summary>
    public void Gauge_OT_Process(int GaugeNo)
    {
      string Testval;
      uint tempVal;
      if (GaugeNo <= 1)
      {
        Testval = TestRun3.OilTemp;
        tempVal = inData3.OilTemp;
      }
      else
      {
        Testval = TestRun4.OilTemp;
        tempVal = inData4.OilTemp;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          var gauge1Value1 = Convert.ToSingle(CheckCountryCode("0,1"), Form1.globalRef.nfi);
          gauge1Value = Convert.ToSingle((tempVal * gauge1Value1), Form1.globalRef.nfi);  //Output in deg K???Make string?

          switch (GlobalClass.gaugeSet[GaugeNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is Kelvin units
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1Value);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1Value).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1Value;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = gauge1Value;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              }
              break;
            case 1:          //Index 1 is Europe C units
              var gauge1convCels = gauge1Value - 273;  //in Degrees C
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convCels);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convCels).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convCels;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = gauge1convCels;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              }
              break;
            case 2:
              {          //Index 2 is Metric F units
                var gauge1convFaren = (((double)gauge1Value - 273) * 1.8 + 32.0);  //in Degrees F
                if (GlobalClass.microDashOpen)
                {
                  Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convFaren);
                  Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convFaren).ToString());
                }
                else
                {
                  Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convFaren;
                  Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convFaren;
                  Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                  Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
                }
              }
              break;
          }
          if (GaugeNo <= 1) TestRun3.OilTemp = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun4.OilTemp = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Checked;
            Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Dials 0-2 read port coolant pressure and dials 3-5 starboard. The count is multiplied by 100
    /// before unit scaling, as in Dial_OP_Process.
    /// </summary>
    public void Dial_CP_Process(int DialNo)  //Coolant Pressure
    {
      string Testval;
      uint tempVal;
      if (DialNo <= 2)
      {
        Testval = TestRun3.CoolPres;
        tempVal = inData3.CoolPres;
      }
      else
      {
        Testval = TestRun4.CoolPres;
        tempVal = inData4.CoolPres;
      }
      if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          dial1Value = Convert.ToSingle((tempVal * 100), Form1.globalRef.nfi);  //convert hz to Pa??
          float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.dialSet[DialNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double dial1convPSI = dial1Value * convToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convPSI);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convPSI;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convPSI;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double dial1convkPa = dial1Value * convToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convkPa);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convkPa;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convkPa;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double dial1convMet = dial1Value * convToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convMet);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convMet;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convMet;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
          };

          if (DialNo <= 2) TestRun3.CoolPres = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else  TestRun4.CoolPres = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Gauges 0-1 read port coolant pressure and gauges 2-3 starboard.
    /// </summary>
    public void Gauge_CP_Process(int GaugeNo)  //Coolant Pressure
    {
      string Testval;
      uint tempVal;
      if (GaugeNo <= 1)
      {
        Testval = TestRun3.CoolPres;
        tempVal = inData3.CoolPres;
      }
      else
      {
        Testval = TestRun4.CoolPres;
        tempVal = inData4.CoolPres;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          gauge1Value = Convert.ToSingle((tempVal * 100), Form1.globalRef.nfi);  //convert hz to Pa??
          float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.gaugeSet[GaugeNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double gauge1convPSI = gauge1Value * convToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convPSI);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convPSI).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double gauge1convkPa = gauge1Value * convToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convkPa);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convkPa).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double gauge1convMet = gauge1Value * convToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convMet);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convMet).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convMet;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convMet;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
          };

          if (GaugeNo <= 1) TestRun3.CoolPres = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun4.CoolPres = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Checked;
            Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Dials 0-2 read port fuel pressure and dials 3-5 starboard.
    /// </summary>
    public void Dial_FP_Process(int DialNo)  //Fuel Pressure
    {
      string Testval;
      uint tempVal;
      if (DialNo <= 2)
      {
        Testval = TestRun3.FuelPres;
        tempVal = inData3.FuelPres;
      }
      else
      {
        Testval = TestRun4.FuelPres;
        tempVal = inData4.FuelPres;
      }
      if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          // The count is multiplied by 1000 here, not 100, so raw 300 gives 300000 before unit
          // scaling.
          dial1Value = Convert.ToSingle((tempVal * 1000), Form1.globalRef.nfi);  //convert Kpa to Pa
          float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.dialSet[DialNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double dial1convPSI = dial1Value * convToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convPSI);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convPSI;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convPSI;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double dial1convkPa = dial1Value * convToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convkPa);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convkPa;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convkPa;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double dial1convMet = dial1Value * convToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convMet);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convMet;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convMet;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
          };

          if (DialNo <= 2) TestRun3.FuelPres = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun4.FuelPres = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          }
        }
      }
    }
    public void Gauge_FP_Process(int GaugeNo)  //Fuel Pressure
    {
      string Testval;
      uint tempVal;
      if (GaugeNo <= 1)
      {
        Testval = TestRun3.FuelPres;
        tempVal = inData3.FuelPres;
      }
      else
      {
        Testval = TestRun4.FuelPres;
        tempVal = inData4.FuelPres;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          gauge1Value = Convert.ToSingle((tempVal * 1000), Form1.globalRef.nfi);  //convert Kpa to Pa
          float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.gaugeSet[GaugeNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double gauge1convPSI = gauge1Value * convToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convPSI);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convPSI).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double gauge1convkPa = gauge1Value * convToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convkPa);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convkPa).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double gauge1convMet = gauge1Value * convToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convMet);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convMet).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convMet;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convMet;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
          };

          if (GaugeNo <= 1) TestRun3.FuelPres = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun4.FuelPres = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Checked;
            Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Dials 0-2 read port turbo data from the rapid packet and dials 3-5 starboard.
    /// </summary>
    public void Dial_TB_Process(int DialNo)   //Turbo Boost/Intake Manifold
    {
      string Testval;
      uint tempVal;
      if (DialNo <= 2)
      {
        Testval = TestRun5.Turbo;
        tempVal = inData5.Turbo;
      }
      else
      {
        Testval = TestRun6.Turbo;
        tempVal = inData6.Turbo;
      }
      // DialDisplayProcessing only calls this while dialON is set, so the outer else runs only for
      // other callers.
      if (Form1.globalRef.dialON[DialNo])  //turns of updating of hidden dials
      {
        if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
        {
          if (Testval != "FFFF")   //FFFF is not N2K data
          {
            dial1Value = Convert.ToSingle((tempVal * 100), Form1.globalRef.nfi);  //convert hz to Pa??
            float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
            switch (GlobalClass.dialSet[DialNo].N2KUnitIndex)
            {
              case 0:          //Index 0 is kPa units (convert Pa to kPa)
                convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
                double dial1convPSI = dial1Value * convToUnits;  //in kPa
                if (GlobalClass.microDashOpen)
                {
                  Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convPSI);
                }
                else
                {
                  Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convPSI;
                  Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convPSI;
                  Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                  Form1.globalRef.dialCtl[DialNo].Invalidate();
                };
                break;
              case 1:          //Index 1 is US psi units (convert Pa to psi)
                convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
                double dial1convkPa = dial1Value * convToUnits;  //in psi
                if (GlobalClass.microDashOpen)
                {
                  Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convkPa);
                }
                else
                {
                  Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convkPa;
                  Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convkPa;
                  Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                  Form1.globalRef.dialCtl[DialNo].Invalidate();
                };
                break;
              case 2:          //Index 2 is Metric kg/cm^2 units
                convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
                double dial1convMet = dial1Value * convToUnits;  //in kg/cm^2
                if (GlobalClass.microDashOpen)
                {
                  Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convMet);
                }
                else
                {
                  Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convMet;
                  Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convMet;
                  Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                  Form1.globalRef.dialCtl[DialNo].Invalidate();
                };
                break;
            };
          }
          else
          {
            if (GlobalClass.microDashOpen)
            {
              Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
            }
            else
            {
              Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
              Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            }
          }
        }
        // The turbo text is reset whenever the dial is on, even when the dial is not in N2K mode,
        // so the value is consumed either way.
        if (DialNo <= 2) TestRun5.Turbo = "FFFF";
        else TestRun6.Turbo = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
      }
      else
      {
        if (GlobalClass.microDashOpen)
        {
          Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
        }
        else
        {
          Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
          Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
          Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
          Form1.globalRef.dialCtl[DialNo].Invalidate();
        }
      }
    }
    /// <summary>
    /// Gauges 0-1 read port turbo data and gauges 2-3 starboard.
    /// </summary>
    public void Gauge_TB_Process(int GaugeNo)   //Turbo Boost/Intake Manifold
    {
      string Testval;
      uint tempVal;
      if (GaugeNo <= 1)
      {
        Testval = TestRun5.Turbo;
        tempVal = inData5.Turbo;
      }
      else
      {
        Testval = TestRun6.Turbo;
        tempVal = inData6.Turbo;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          gauge1Value = Convert.ToSingle((tempVal * 100), Form1.globalRef.nfi);  //convert hz to Pa??
          float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.gaugeSet[GaugeNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double gauge1convPSI = gauge1Value * convToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convPSI);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convPSI).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double gauge1convkPa = gauge1Value * convToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convkPa);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convkPa).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double gauge1convMet = gauge1Value * convToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convMet);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convMet).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convMet;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convMet;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
          };
          if (GaugeNo <= 1) TestRun5.Turbo = "FFFF";
          else TestRun6.Turbo = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)  //Not needed unless data may be buggy
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Checked;
            Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Dials 0-2 read the port transmission and dials 3-5 the starboard one.
    /// </summary>
    public void Dial_TransOilPress_Process(int DialNo)
    {
      string Testval;
      uint tempVal;
      if (DialNo <= 2)
      {
        Testval = TestRun_PTrans.OilPress;
        tempVal = inData_PTrans.OilPress;
      }
      else
      {
        Testval = TestRun_STrans.OilPress;
        tempVal = inData_STrans.OilPress;
      }
      if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          dial1Value = Convert.ToSingle((tempVal * 100), Form1.globalRef.nfi);  //convert hz to Pa??
          float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.dialSet[DialNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double dial1convPSI = dial1Value * convToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convPSI);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convPSI;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convPSI;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double dial1convkPa = dial1Value * convToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convkPa);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convkPa;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convkPa;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double dial1convMet = dial1Value * convToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convMet);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convMet;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convMet;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              };
              break;
          };
          if (DialNo <= 2) TestRun_PTrans.OilPress = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun_STrans.OilPress = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Gauges 0-1 read the port transmission and gauges 2-3 the starboard one.
    /// </summary>
    public void Gauge_TransOilPress_Process(int GaugeNo)
    {
      string Testval;
      uint tempVal;
      if (GaugeNo <= 1)
      {
        Testval = TestRun_PTrans.OilPress;
        tempVal = inData_PTrans.OilPress;
      }
      else
      {
        Testval = TestRun_STrans.OilPress;
        tempVal = inData_STrans.OilPress;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          gauge1Value = Convert.ToSingle((tempVal * 100), Form1.globalRef.nfi);  //convert hz to Pa??
          float convToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.gaugeSet[GaugeNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double gauge1convPSI = gauge1Value * convToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convPSI);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convPSI).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              convToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double gauge1convkPa = gauge1Value * convToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convkPa);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convkPa).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              convToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double gauge1convMet = gauge1Value * convToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convMet);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convMet).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convMet;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convMet;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              };
              break;
          };
          if (GaugeNo <= 1) TestRun_PTrans.OilPress = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun_STrans.OilPress = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Checked;
            Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Dials 0-2 read port transmission oil temperature and dials 3-5 starboard, with counts of 0.1
    /// scaled as in Dial_OT_Process.
    /// </summary>
    public void Dial_TransOilTemp_Process(int DialNo)
    {
      string Testval;
      uint tempVal;
      if (DialNo <= 2)
      {
        Testval = TestRun_PTrans.OilTemp;
        tempVal = inData_PTrans.OilTemp;
      }
      else
      {
        Testval = TestRun_STrans.OilTemp;
        tempVal = inData_STrans.OilTemp;
      }
      if (Form1.globalRef.dialCtl[DialNo].rbn2K.Checked)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          var convValue = Convert.ToSingle(CheckCountryCode("0,1"), Form1.globalRef.nfi);
          dial1Value = Convert.ToSingle((tempVal * convValue), Form1.globalRef.nfi);  //Converts to Kelvin????
          switch (GlobalClass.dialSet[DialNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is Kelvin units
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1Value);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = dial1Value;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = dial1Value;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              }
              break;
            case 1:          //Index 1 is Europe C units
              var dial1convCels = dial1Value - 273;  //in Degrees C
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convCels);
              }
              else
              {
                Form1.globalRef.dialCtl[DialNo].Value = dial1convCels;
                Form1.globalRef.dialCtl[DialNo].DisplayValue = dial1convCels;
                Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                Form1.globalRef.dialCtl[DialNo].Invalidate();
              }
              break;
            case 2:
              {          //Index 2 is Metric F units
                var dial1convFaren = (((double)dial1Value - 273.15) * 1.8 + 32.0); 
                if (GlobalClass.microDashOpen)
                {
                  Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar((int)dial1convFaren);
                }
                else
                {
                  Form1.globalRef.dialCtl[DialNo].Value = (float)dial1convFaren;
                  Form1.globalRef.dialCtl[DialNo].DisplayValue = (float)dial1convFaren;
                  Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Unchecked;
                  Form1.globalRef.dialCtl[DialNo].Invalidate();
                }
              }
              break;
          }
          if (DialNo <= 2) TestRun_PTrans.OilTemp = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun_STrans.OilTemp = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aDials[DialNo].UpdateStatusBar(GlobalClass.dialSet[DialNo].MinValue);
          }
          else
          {
            Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
            Form1.globalRef.dialCtl[DialNo].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.dialCtl[DialNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// Gauges 0-1 read port transmission oil temperature and gauges 2-3 starboard.
    /// </summary>
    public void Gauge_TransOilTemp_Process(int GaugeNo)
    {
      string Testval;
      uint tempVal;
      if (GaugeNo <= 1)
      {
        Testval = TestRun_PTrans.OilTemp;
        tempVal = inData_PTrans.OilTemp;
      }
      else
      {
        Testval = TestRun_STrans.OilTemp;
        tempVal = inData_STrans.OilTemp;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          var gauge1Value1 = Convert.ToSingle(CheckCountryCode("0,1"), Form1.globalRef.nfi);
          gauge1Value = Convert.ToSingle((tempVal * gauge1Value1), Form1.globalRef.nfi);  //Converts to Kelvin????
          switch (GlobalClass.gaugeSet[GaugeNo].N2KUnitIndex)  //Not sure if this is right
          {
            case 0:          //Index 0 is Kelvin units
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1Value);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1Value).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1Value;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = gauge1Value;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              }
              break;
            case 1:          //Index 1 is Europe C units
              var gauge1convCels = gauge1Value - 273;  //in Degrees C
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convCels);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convCels).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convCels;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = gauge1convCels;
                Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
              }
              break;
            case 2:
              {          //Index 2 is Metric F units
                var gauge1convFaren = (((double)gauge1Value - 273) * 1.8 + 32.0);  //in Degrees F
                if (GlobalClass.microDashOpen)
                {
                  Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1convFaren);
                  Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1convFaren).ToString());
                }
                else
                {
                  Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1convFaren;
                  Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1convFaren;
                  Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Unchecked;
                  Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
                }
              }
              break;
          }
          if (GaugeNo <= 1) TestRun_PTrans.OilTemp = "FFFF";  //Clear data to FF to prevent any invalid reading of it again
          else TestRun_STrans.OilTemp = "FFFF";  //Clear that value to FF to prevent any invalid reading of it again
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].cbxNoData.CheckState = CheckState.Checked;
            Form1.globalRef.gaugeCtl[GaugeNo].Invalidate();
          }
        }
      }
    }
    /// <summary>
    /// 'P' selects the port tachometer and rpmSetting[0]. Any other character selects the starboard
    /// one and rpmSetting[1].
    /// </summary>
    public void N2KRPM(char sideDial)
    {
      if (sideDial == 'P')
      {
        if (GlobalClass.rpmSetting[0].N2Kdata)
        {
          if (TestRun5.RPM != "FFFF")   //Invalid data returns FFFF;  FFFF00?
          {
            // RPM counts are quarter revolutions per minute: wire "7017" reads 6000 and gives 1500
            // rpm. The dial Value is in thousands (1.5), while DisplayValue keeps 1500.
            RPM1Value = inData5.RPM * .25f;                  //Port rpm(.25);   
            float rpm1 = RPM1Value / 1000;
            if (RPM1Value < 0) { rpm1 = 0; }
            if (GlobalClass.microDashOpen)
            {
              Form1.globalRef.microDash.SetPortRPMLabel(RPM1Value.ToString());
            }
            else
            {
              Form1.globalRef.rpmCtrl[0].Value = rpm1;
              Form1.globalRef.rpmCtrl[0].DisplayValue = RPM1Value;
              Form1.globalRef.rpmCtrl[0].cbxTimeOut.CheckState = CheckState.Unchecked;
              Form1.globalRef.rpmCtrl[0].Invalidate();
            }
          }
          else
          {
            Form1.globalRef.rpmCtrl[0].Value = 0f;
            Form1.globalRef.rpmCtrl[0].DisplayValue = 0f;
            Form1.globalRef.rpmCtrl[0].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.rpmCtrl[0].Invalidate();
          }
          // The RPM text is reset after every call with N2K enabled. The tachometer therefore
          // shows a timeout unless a new rapid packet has been parsed since the previous call.
          TestRun5.RPM = "FFFF";
        }
      }
      else
      {
        if (GlobalClass.rpmSetting[1].N2Kdata)
        {
          if (TestRun6.RPM != "FFFF")   //Invalid data returns FFFF;  FFFF00?
          {
            RPM2Value = inData6.RPM * .25f;                  //Stbd rpm(.25);
            float rpm2 = RPM2Value / 1000;
            if (RPM2Value < 0) { rpm2 = 0; }
            if (GlobalClass.microDashOpen)
            {
              Form1.globalRef.microDash.SetStbdRPMLabel(RPM2Value.ToString());
            }
            else
            {
              Form1.globalRef.rpmCtrl[1].Value = rpm2;
              Form1.globalRef.rpmCtrl[1].DisplayValue = RPM2Value * 1f;
              Form1.globalRef.rpmCtrl[1].cbxTimeOut.CheckState = CheckState.Unchecked;
              Form1.globalRef.rpmCtrl[1].Invalidate();
            }
          }
          else
          {
            Form1.globalRef.rpmCtrl[1].Value = 0;
            Form1.globalRef.rpmCtrl[1].DisplayValue = 0;
            Form1.globalRef.rpmCtrl[1].cbxTimeOut.CheckState = CheckState.Checked;
            Form1.globalRef.rpmCtrl[1].Invalidate();
          }
          TestRun6.RPM = "FFFF";
        }
      }
    }//end N2K RPM 
    /// <summary>
    /// Reads port fuel only for gauge 1, starboard otherwise.
    /// </summary>
    public void Gauge_FuelLevel_Process(int GaugeNo)
    {
      string Testval;
      int tempVal;
      if (GaugeNo == 1)
      {
        Testval = TestRun_PFuel.FluidLevel;
        tempVal = inData_PFuel.FluidLevel;
      }
      else
      {
        Testval = TestRun_SFuel.FluidLevel;
        tempVal = inData_SFuel.FluidLevel;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "7FFF")   //7FFF is Error condition
        {
          var convToDecimal = Convert.ToSingle(CheckCountryCode("0,004"), Form1.globalRef.nfi);
          // The level count is scaled by 0.004, as on the dial: raw 25000 gives 100.
          gauge1Value = Convert.ToSingle(tempVal * convToDecimal);  //returned value is int
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1Value);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1Value).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1Value;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = gauge1Value;
          }
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
          }
        }
      }
    }
    /// <summary>
    /// Gauges 0-1 read port oil pressure. This does not reset TestRun3 or TestRun4.OilPres, so the
    /// same value keeps showing until the next packet replaces it.
    /// </summary>
    public void Gauge_OP_Process(int GaugeNo)
    {
      string Testval;
      uint tempVal;
      if (GaugeNo <= 1)
      {
        Testval = TestRun3.OilPres;
        tempVal = inData3.OilPres;
      }
      else
      {
        Testval = TestRun4.OilPres;
        tempVal = inData4.OilPres;
      }
      if (GlobalClass.gaugeSet[GaugeNo].N2KData)
      {
        if (Testval != "FFFF")   //FFFF is not N2K data
        {
          gauge1Value = Convert.ToSingle(tempVal * 100);  //convert hz to Pa??
          float PaConvToUnits;  //radio button selection for appropriate math conversion only in N2K mode!
          switch (GlobalClass.gaugeSet[GaugeNo].N2KUnitIndex)
          {
            case 0:          //Index 0 is kPa units (convert Pa to kPa)
              PaConvToUnits = Convert.ToSingle(CheckCountryCode("0,001"), Form1.globalRef.nfi);
              double gauge1ConvPSI = gauge1Value * PaConvToUnits;  //in kPa
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1ConvPSI);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1ConvPSI).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1ConvPSI;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1ConvPSI;
              }
              break;
            case 1:          //Index 1 is US psi units (convert Pa to psi)
              PaConvToUnits = Convert.ToSingle(CheckCountryCode("0,00014503773773020923"), Form1.globalRef.nfi);
              double gauge1ConvkPa = gauge1Value * PaConvToUnits;  //in psi
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1ConvkPa);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1ConvkPa).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1ConvkPa;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1ConvkPa;
              }
              break;
            case 2:          //Index 2 is Metric kg/cm^2 units
              PaConvToUnits = Convert.ToSingle(CheckCountryCode("0,000010197162129779"), Form1.globalRef.nfi);
              double gauge1ConvMet = gauge1Value * PaConvToUnits;  //in kg/cm^2
              if (GlobalClass.microDashOpen)
              {
                Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1ConvMet);
                Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1ConvMet).ToString());
              }
              else
              {
                Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1ConvMet;
                Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1ConvMet;
              }
              break;
          };
        }
        else
        {
          if (GlobalClass.microDashOpen)
          {
            Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
            Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
          }
          else
          {
            Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
            Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
          }
        }
      }
    }
    /// <summary>
    /// Gauges 0-1 read port coolant temperature. This runs whether or not gaugeSet[GaugeNo].N2KData
    /// is set, and it does not reset the coolant text.
    /// </summary>
    public void Gauge_WT_Process(int GaugeNo)
    {
      string Testval;
      uint tempVal;
      if (GaugeNo <= 1)
      {
        Testval = TestRun3.CoolTemp;
        tempVal = inData3.CoolTemp;
      }
      else
      {
        Testval = TestRun4.CoolTemp;
        tempVal = inData4.CoolTemp;
      }
      if (Testval != "FFFF")
      {
        var convValue = Convert.ToSingle(CheckCountryCode("0,01"), Form1.globalRef.nfi);
        gauge1Value = Convert.ToSingle(tempVal * convValue);  // converted temp to degK;
        switch (GlobalClass.gaugeSet[GaugeNo].N2KUnitIndex)
        {
          case 0:          //Index 0 is Kelvin units
            if (GlobalClass.microDashOpen)  //maybe replace with GUI specific code for Farenheit
            {
              Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1Value);
              Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1Value).ToString());
            }
            else
            {
              Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1Value;
              Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = gauge1Value;
            }
            break;
          case 1:          //Index 1 is Celsius units (convert to deg C)
            double gauge1degKConvCels = (double)gauge1Value - 273;
            if (GlobalClass.microDashOpen)
            {
              Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1degKConvCels);
              Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1degKConvCels).ToString());
            }
            else
            {
              Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1degKConvCels;
              Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1degKConvCels;
            }
            break;
          case 2:          //Index 2 is Fahrenheit units (converted to deg F)  
            double gauge1degKConvFaren = ((double)gauge1Value - 273) * 1.8 + 32;
            if (GlobalClass.microDashOpen)
            {
              Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar((int)gauge1degKConvFaren);
              Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)gauge1degKConvFaren).ToString());
            }
            else
            {
              Form1.globalRef.gaugeCtl[GaugeNo].Position = gauge1degKConvFaren;
              Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = (float)gauge1degKConvFaren;
            }
            break;
        }
      }
      else
      {
        if (GlobalClass.microDashOpen)
        {
          Form1.globalRef.microDash.aGauges[GaugeNo].verticalProgressBar1.UpdateStatusBar(GlobalClass.gaugeSet[GaugeNo].MinValue);
          Form1.globalRef.microDash.aGauges[GaugeNo].SetValueLabel(((int)GlobalClass.gaugeSet[GaugeNo].MinValue).ToString());
        }
        else
        {
          Form1.globalRef.gaugeCtl[GaugeNo].Position = GlobalClass.gaugeSet[GaugeNo].MinValue;
          Form1.globalRef.gaugeCtl[GaugeNo].DisplayValue = GlobalClass.gaugeSet[GaugeNo].MinValue;
        }
      }
    }
    /// <summary>
    /// Dials 0-2 read port volts. The check here is dialSet N2KData rather than the rbn2K button.
    /// </summary>
    public void Dial_AV_Process(int DialNo)   //Volts (Alternator Volts)
    {
      string Testval;
      int tempVal;
      if (DialNo <= 2)
      {
        Testval = TestRun3.AltVolts;
        tempVal = inData3.AltVolts;
      }
      else
      {
        Testval = TestRun4.AltVolts;
        tempVal = inData4.AltVolts;
      }
      if (GlobalClass.dialSet[DialNo].N2KData)
      {
        if (Testval != "7FFF")   //7FFF is Error condition
        {
          var convValue = Convert.ToSingle(CheckCountryCode("0,01"), Form1.globalRef.nfi);
          dial1Value = Convert.ToSingle(tempVal * convValue);  //returned value is int
          int convToUnits = GlobalClass.dialSet[DialNo].N2Kconvert;
          Form1.globalRef.dialCtl[DialNo].Value = dial1Value;
          Form1.globalRef.dialCtl[DialNo].DisplayValue = dial1Value;
        }
        else
        {
          Form1.globalRef.dialCtl[DialNo].Value = GlobalClass.dialSet[DialNo].MinValue;
          Form1.globalRef.dialCtl[DialNo].DisplayValue = GlobalClass.dialSet[DialNo].MinValue;
        }
      }
    }
    /// <summary>
    /// PaneNo indexes DataPanes.globalRef.paneCtl. The callers here pass 0-3 for port panes and 4-7
    /// for starboard.
    /// </summary>
    public void displayPaneData(int PaneNo, string dataItems)  //step processOuput: Form1.ProcessData Class line *139
    {
      DataPanes.globalRef.paneCtl[PaneNo].SetPaneDataText(dataItems);
    }   //updates the panel displays
    public void AlarmColorSetting(char alarmState, string controlCalling)
    {
    }
    private bool IsFloat(string dataString)
    {
      // dataString must not be null, since Length is read first. Empty, tab, "*" and backspace
      // count as not a number. Other text is parsed with the current culture, and a
      // FormatException means false.
      if (dataString.Length > 0 & dataString != "\t" & dataString != "")
      {
        try
        {
          if (dataString != "*" & dataString != "\b")
          {
            float f = Convert.ToSingle(dataString);
            return true;
          }
          else
            return false;
        }
        catch (FormatException)
        {
          return false;
        }
      }
      else
        return false;
    }   //method to test for valid float string
    public static string ByteArrayToString(byte[] characters)
    {
      // ASCIIEncoding replaces each byte above 7F with '?'.
      System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
      return encoding.GetString(characters);
    }   //converts received byte array to string
    public static string byteArrayToHexString(byte[] bytes)
    {
      // A null or empty array gives null, not "".
      if (bytes == null || bytes.Length <= 0)
        return null;

      byte tempByte = 0;
      int index = 0;
      string[] hexDigits = new string[16]
      {
        "0",
        "1",
        "2",
        "3",
        "4",
        "5",
        "6",
        "7",
        "8",
        "9",
        "A",
        "B",
        "C",
        "D",
        "E",
        "F"
      };
      System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(bytes.Length * 2);
      // Each byte becomes two upper-case hex digits, high nibble first: {0x1F, 0xA0} gives "1FA0".
      // Upper case is what the no-data text comparisons expect.
      for (; index < bytes.Length; ++index)
      {
        tempByte = (byte)(bytes[index] & 240U);
        int index1 = tempByte >> 4;
        int index2 = index1 & 15;
        stringBuilder.Append(hexDigits[index2]);
        tempByte = (byte)(bytes[index] & 15U);
        stringBuilder.Append(hexDigits[tempByte]);
      }
      return stringBuilder.ToString();
    }
    /// <summary>
    /// Works like hex2ascii, but 00 shows as "&lt;0&gt;", 0D as "&lt;CR&gt;" and 0A as
    /// "&lt;LF&gt;". An 0A following 0D also ends the output line, so "410D0A" gives
    /// "A&lt;CR&gt;&lt;LF&gt;" plus a line break.
    /// </summary>
    public string hex2Kascii(string hexString)
    {
      bool LineFeed = false;

      var sb = new System.Text.StringBuilder();

      for (int i = 0; i <= hexString.Length - 2; i += 2)
      {   //Looks @ line by line for special characters.  Not just CR/LF.

        var str3 = hexString.Substring(i, 2);
        switch (str3)
        {
          case "00":
            sb.Append("<0>");
            break;
          case "0A":
            // The flag is cleared only by an ordinary character. After 0D, a 00 keeps it set, and
            // every following 0A also breaks the line: "0D0A0A" gives a line break after each
            // <LF>.
            if (LineFeed == true)
            {
              sb.Append("<LF>\r\n");
              break;
            }
            else
            {
              sb.Append("<LF>");
              break;
            }
          case "0D":
            {
              sb.Append("<CR>");
              LineFeed = true;
            }
            break;
          default:
            sb.Append(Convert.ToString(Convert.ToChar(int.Parse(hexString.Substring(i, 2),
                                             System.Globalization.NumberStyles.HexNumber))));
            LineFeed = false;
            break;
        }
      }
      return sb.ToString();
    }
    public string SetHHMMSSforEHR(string dataString)
    {
      // dataString must be "---" or a whole number of seconds, because Convert.ToInt64 throws
      // FormatException on a decimal point. 3725 gives "01h:02m:05s".
      if (dataString != "---")
      {
        Int64 count1 = Convert.ToInt64(dataString);
        TimeSpan t = TimeSpan.FromSeconds(count1);
        return string.Format("{0:D2}h:{1:D2}m:{2:D2}s", (int)t.TotalHours, t.Minutes, t.Seconds);
      }
      else
      {
        return "---";
      }
    } /// <summary>Converts double/signed? engine hours (sent in N2K as seconds) to hhmmss
    /// </summary><returns> Converted value of string type </returns>
    public string SetHHHHforEHR(string dataString)
    {
      if (dataString != "---")
      {
        Int64 count1 = Convert.ToInt64(dataString);
        // Seconds are divided by 3600, so 9000 gives 2.5 hours.
        float answerf = (float)count1 / 3600;
        return string.Format("{0:0000.0}", answerf);
      }
      else
      {
        return "---";
      }
    } /// <summary>Converts double/signed? engine hours (sent in N2K as seconds) to 9999.9 (hours)
    /// </summary><returns> Converted value of string type </returns>
    public string HexDataIn
    {
      get { return hexDataIn; }
      set { hexDataIn = value; }
    }      //Hex converted from Ascii in serial port
    public string SetDecimalPlaces(float testNumber)
    {  //testnumber is float type
      String txt;
      // Values below 10, including all negatives, get two decimals: 3.14159 gives "3.14" and -250
      // gives "-250.00". Values from 10 up to 100 get one decimal, so 42.37 gives "42.4". At 100
      // and above the default float text is used. Formatting follows the current culture.
      if (testNumber < 10)   //Single digit place retention
      {
        txt = testNumber.ToString("0.00");
      }
      else if ((testNumber >= 10) && (testNumber < 100))
      {
        txt = testNumber.ToString("00.0");
      }
      else
      {
        txt = testNumber.ToString();  //Takes testNumber and converts to string
      }
      return txt;
    }       //Sets decimal places when processing the data  
    /// <summary>
    /// With DecimalMark "," every '.' becomes ','. With any other mark, including an unset one,
    /// every ',' becomes '.'. Text with no mark, or with the mark at index 0 such as ".001", comes
    /// back unchanged.
    /// </summary>
    public string CheckCountryCode(string dataValue)
    {
      if (decimalMark == ",")   //swap decimal point for comma, European technique
      {
        string sentence = dataValue;
        int decimalPoint = sentence.IndexOf('.');
        if (decimalPoint < 1)
        {
          return sentence;
        }
        string dataConverted = sentence.Replace(".", ",");

        return dataConverted;
      }
      else
      {
        string sentence = dataValue;
        int decimalPoint = sentence.IndexOf(',');
        if (decimalPoint < 1)
        {
          return sentence;
        }
        string dataConverted = sentence.Replace(",", ".");

        return dataConverted;
      }
    }   //rearranges "," & "." in accordance to country
    public string CountryCode
    {
    get { return countryCode; }
    set{ countryCode = value; }
    }         //country code settings
    public string DecimalMark
    {
      get { return decimalMark; }
      set { decimalMark = value; }
    }         //decimal mark format settings
    public System.Globalization.NumberFormatInfo NFI
    {
      get { return nfi; }
      set { nfi = value; }
    }              //used to convert string to float with GB culture
    public void processPortControls()
    {
      // Gauges are processed before dials. When a gauge and a dial show the same port value, the
      // gauge reads it first and the dial then finds the no-data text.
      for (int N2KgaugeNo = 0; N2KgaugeNo < 2; N2KgaugeNo++)
      {
        if (GlobalClass.gaugeSet[N2KgaugeNo].N2KData)
        {
          GaugeDisplayProcessing(N2KgaugeNo);
        }   //if (GlobalClass.gaugeSet[N2KgaugeNo].N2KData) end
        else
        { }
      }       //end N2K attributes for Port Gauge
      for (int N2KdialNo = 0; N2KdialNo < 3; N2KdialNo++)
      {
        if (GlobalClass.dialSet[N2KdialNo].N2KData)
        {
          // Dial calls go through globalRef, the most recently constructed instance, while gauge
          // calls above use this instance.
          globalRef.DialDisplayProcessing(N2KdialNo);
        }     //if (GlobalClass.dialSet[N2KdialNo].N2KData)
        else
        { }
      }       //end N2K attributes for Port Dials
    }         //process each port control device   *29*
    public void processStbdControls()
    {
      // Starboard gauges are 2-3 and starboard dials are 3-5.
      for (int N2KgaugeNo = 2; N2KgaugeNo < 4; N2KgaugeNo++)
      {
        if (GlobalClass.gaugeSet[N2KgaugeNo].N2KData)
        {
          globalRef.GaugeDisplayProcessing(N2KgaugeNo);
        }   //if (GlobalClass.gaugeSet[N2KgaugeNo].N2KData) end
        else
        { }
      }       //end N2K attributes for Stbd Gauge
      for (int N2KdialNo = 3; N2KdialNo < 6; N2KdialNo++)
      {
        if (GlobalClass.dialSet[N2KdialNo].N2KData)
        {
          globalRef.DialDisplayProcessing(N2KdialNo);
        }     //if (GlobalClass.dialSet[N2KdialNo].N2KData)
        else
        { }
      }       //end N2K attributes for Stbd Dials
    }       //process each stbd control device *50*
  }
}
