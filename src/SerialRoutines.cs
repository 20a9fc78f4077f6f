using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace GarvoLor
{
    public class SerialRoutines:IDisposable
    {
        // Make a public reference to this class
        public static SerialRoutines globalRef;

        // Create a serial timer, string output...
        private System.Threading.Timer serialTimer;

        // Public port settings
        private string portNum;
        private string baudRate;
        public byte ByteSize;
        public byte Parity;
        public byte StopBits;
        public int ReadTimeout;

        private bool bTerminal;
        public bool CarriageRtn;
        private string foundDevice;

        private bool searchDevice;

        public SerialPort comPort = new SerialPort();
       
        // transfer control
        public bool txSend = false;  // false is receive, true is transmit

        // processed string for client routines...
        public string StrBuf = "";
        public bool ReadLineFound = false;
        public bool dataStopped = true;
        // flags to allow recognition of Windows CR -> LF in human readable ASCII mode
        public bool ReadLineCR = false;
        public bool ReadLineLF = false;

        // Code to add rs232 detect...
        public bool bDollar = false;
        public bool bLineFeed = false;

        private bool hexMode = false;

        private bool applicationClosing = false;

        // sets up the string builder for Serial responses
        private StringBuilder dataString = new StringBuilder();

        public bool querySent = false;

        private StringBuilder N83 = new StringBuilder();
        private StringBuilder N2K = new StringBuilder();

        private StringBuilder query = new StringBuilder();

        public SerialRoutines()
        {
            // The most recently constructed instance becomes globalRef.
            globalRef = this;

            // Set common serial port properties...
            comPort.DataBits = 8;
            comPort.Parity = System.IO.Ports.Parity.None;
            comPort.StopBits = System.IO.Ports.StopBits.Two;
            comPort.Handshake = Handshake.None;
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
            comPort.ErrorReceived += new SerialErrorReceivedEventHandler(comPort_ErrorReceived);
            // Mono never raises DataReceived, so on Mono a UI-thread timer calls the handler.
            if (Type.GetType("Mono.Runtime") != null)
                new System.Windows.Forms.Timer { Interval = 50, Enabled = true }.Tick += delegate { while (comPort.IsOpen && bTerminal && comPort.BytesToRead > 0) comPort_DataReceived(comPort, null); };
            // With this timeout, each one-byte Read in the receive loop throws TimeoutException
            // after 3 s without data.
            comPort.ReadTimeout = 3000;  // milliseconds to wait for serial data/timeout
            comPort.NewLine = "\n";  // what string does data end with, with default ascii readline, default is \n
        }

        /// <summary>
        /// Builds a fresh SerialPort, so the event handlers are attached again and nothing set on
        /// the previous instance carries over. This uses one stop bit where the constructor sets
        /// two. The previous instance is not closed here.
        /// </summary>
        private void PortSettingUP()
        {
            // reinitialize the comPort....
            comPort = new SerialPort();

            Thread.Sleep(1000);

            // Set common serial port properties...
            comPort.PortName = portNum;
            comPort.BaudRate = Convert.ToInt32(baudRate);
            comPort.DataBits = 8;
            comPort.Parity = System.IO.Ports.Parity.None;
            comPort.StopBits = System.IO.Ports.StopBits.One;
            comPort.Handshake = Handshake.None;
            comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
            comPort.ErrorReceived += new SerialErrorReceivedEventHandler(comPort_ErrorReceived);
            comPort.ReadTimeout = 3000;  // milleseconds to wait for serial data/timeout
            comPort.NewLine = "\n";  // what string does data end with, with default ascii readline, default is \n
        }

        public bool BTerminal
        {
            get
            {
                return bTerminal;
            }
            set
            {
                bTerminal = value;
            }
        }
        public string PortNum
        {
            get
            {
                return portNum;
            }
            set
            {
                portNum = value;
                // SerialPort refuses a PortName change while the port is open and throws
                // InvalidOperationException.
                comPort.PortName = portNum;
            }
        }
        public string BaudRate
        {
            get
            {
                return baudRate;
            }
            set
            {
                baudRate = value;
                // int.Parse throws FormatException on non-numeric text, and SerialPort rejects a
                // zero or negative rate.
                comPort.BaudRate = int.Parse(baudRate);
            }
        }
        public bool HexMode
        {
            get
            {
                return hexMode;
            }
            set
            {
                hexMode = value;
            }
        }
        public bool ClosingApp
        {
            get
            {
                return applicationClosing;
            }
            set
            {
                applicationClosing = value;
            }
        }

        // Handle the data recieved from the serial port.
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Check the Event Type.  If it is a character then process it.
            if (e != null && e.EventType != SerialData.Chars)
                return;

            int readBytes;
            byte[] serialChar;
            string hexChar;
            int removeNum;

            // If Read throws, the clearing and flag resets below are skipped, so the partial line
            // stays in dataString and the next event keeps appending to it.
            try
            {
                readBytes = 1;

                serialChar = new byte[readBytes];

                // Reads one byte per call and keeps going past the bytes that raised this event,
                // so one call consumes a whole line and can block in Read for up to ReadTimeout
                // while the rest arrives. Bytes are read only while bTerminal is true; with it
                // clear the loop ends and the bytes stay in the port.
                while (!ReadLineFound && bTerminal)
                {
                    if (bTerminal)
                    {
                        comPort.Read(serialChar, 0, readBytes);

                        hexChar = byteArrayToHexString(serialChar);

                        dataStopped = false;

                        dataString.Append(hexChar);

                        // A line ends when CR and LF arrive back to back in either order; any
                        // other byte clears both flags. Example: bytes 24 41 0D 0A leave
                        // "24410D0A" in dataString.
                        switch (hexChar)
                        {
                            case "0D":    // CR
                                ReadLineCR = true;
                                if (ReadLineLF)
                                {
                                    ReadLineFound = true;
                                }
                                break;
                            case "0A":    // LF
                                ReadLineLF = true;
                                if (ReadLineCR)
                                {
                                    ReadLineFound = true;
                                }
                                break;
                            default:
                                ReadLineFound = false;
                                ReadLineLF = false;
                                ReadLineCR = false;
                                break;
                        }  // end of switch
                    }  // end of if
                }  // end of while

                if (GlobalClass.querySent == true)
                    ProcessQuery(dataString.ToString());
                else
                    ProcessIncomingData(dataString.ToString());  //This is where the sorting will be done

                // dataString.Clear() is available only >= .NET 4
                removeNum = dataString.Length;
                dataString.Remove(0, removeNum);

                ReadLineFound = false;
                ReadLineLF = false;
                ReadLineCR = false;
            }  // end of try
            catch (System.IO.IOException err)
            {
                Console.WriteLine(err);

                string myStr;

                myStr = "    ----------   \r\n";

                MiniTerminal.globalRef.updateTerminal(myStr);

                string message;

                message = string.Format("   -------- \r\n\r\n {0} \r\n\r\n ----------------\r\n\r\n", err.ToString());
                extConsole.globalRef.Error(message, ": comPort Data Error  :");
            }
            catch (UnauthorizedAccessException err)
            {
                Console.WriteLine(err);

                string myStr;

                myStr = "  --> Unauthorized Access <--   \r\n";

                MiniTerminal.globalRef.updateTerminal(myStr);

                string message;

                message = string.Format("   -------- \r\n\r\n {0} \r\n\r\n ----------------\r\n\r\n", err.ToString());
                extConsole.globalRef.Error(message, ": comPort Data Error  :");
            }
            catch (InvalidOperationException err)
            {
                Console.WriteLine(err);

                string myStr;

                myStr = "  --> Invalid Operation Occurred.   <--   \r\n";
                Form1.globalRef.console.UpdateTextBox(myStr + "\r\n");

                string message;

                message = string.Format("   -------- \r\n\r\n {0} \r\n\r\n ----------------\r\n\r\n", err.ToString());
                extConsole.globalRef.Error(message, ": comPort Data Error  :");

                // The message box blocks this handler until it is dismissed.
                MessageBox.Show("An error with the Serial Port has occurred.  Please try to connect again.  If problem persists, you may have to close and relaunch software.",
                    "Serial Port Error Occurred!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (TimeoutException err)
            {
                // A timeout means no byte came for 3000 ms; the partial line is kept and continues
                // with the next event.
                Console.WriteLine(err);
            }
        }

        // Handle the error from the serial port.
        private void comPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            string myStr;

            try
            {
                // Bytes read here bypass line assembly, so DataReceived never sees them, and they
                // go to the terminal unformatted.
                myStr = comPort.ReadExisting();

                MiniTerminal.globalRef.updateTerminal(myStr);
            }
            catch (Exception err)
            {
                Console.WriteLine(err);

                myStr = "  --> Exception Occurred.  Data stopped. <--   \r\n";

                MiniTerminal.globalRef.updateTerminal(myStr);

                string message;

                message = string.Format("data item = {0}.  Exception: {1}", myStr, err.ToString());
                extConsole.globalRef.Error(message, ": comPort Error Received :");
            }
        }

        // This function send out the command/data to the comPort.
        public void SendData(string cmdData)
        {
            try
            {
                // Both buffers are emptied before writing, so any unread reply bytes and unsent
                // output are dropped.
                comPort.DiscardOutBuffer(); 
                comPort.DiscardInBuffer();
                comPort.Write(cmdData);
                MiniTerminal.globalRef.updateTerminal(cmdData);
                Console.WriteLine("{0}\r\n", cmdData);
            }
            catch (Exception err)
            {
                Console.WriteLine(err);
                string myStr;

                myStr = "  --> Exception Occurred.  Data stopped. <--   \r\n";

                MiniTerminal.globalRef.updateTerminal(myStr);

                string message;

                message = string.Format("\r\n data item = {0}.  Exception: {1} \r\n", myStr, err.ToString());
                extConsole.globalRef.Error(message, "SendData");

            }
        }

        public static string ByteArrayToString(byte[] characters)  
        {
            // ASCIIEncoding turns bytes above 0x7F into '?'.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetString(characters);
        }

        // Converts a byte array in to a string of hex characters.
        // Check that bytes is not null and has a length greater than zero.
        public static string byteArrayToHexString(byte[] bytes)
        {
            // Produces uppercase digits with no separators, e.g. {0x0D, 0x0A} gives "0D0A"; the
            // receive code compares against these uppercase pairs. Returns null for a null or
            // empty array.
            byte tempByte = 0;
            int index = 0;

            if (bytes != null && bytes.Length > 0)
            {

                // Create a result string builder to hold the string.
                var hexDigits = new[] {"0", "1", "2", "3", "4", "5", "6",
                      "7", "8", "9", "A", "B", "C", "D", "E", "F"};

                // Set the initial length of the stringbuilder so that it 
                // can hold as many characters as are in your byte array

                var str = new StringBuilder(bytes.Length * 2);

                // pull out most significant nibble, and the mask width
                // we need 4 bits, so we want to shift over by 4, then
                // mask with a hexadecimal F do this by
                // converting to a hexadecimal string and processing both
                // characters as we iterate through the byte array

                while (index < bytes.Length)
                {
                    tempByte = (byte)(bytes[index] & 0xf0);
                    tempByte >>= 4;
                    tempByte &= 0x0f;
                    str.Append(hexDigits[tempByte]);

                    tempByte = (byte)(bytes[index] & 0x0f);
                    str.Append(hexDigits[tempByte]);

                    index++;
                }

                // Return a string value from the Byteconstructor
                return str.ToString();
            }
            else
                return null;
        }

        /// <summary>
        /// Makes control bytes visible: 00 becomes "&lt;0&gt;", CR "&lt;CR&gt;", LF "&lt;LF&gt;",
        /// and an LF directly after a CR also gets a real "\r\n" so each sentence ends its own
        /// display line. Example: "410D0A" gives "A&lt;CR&gt;&lt;LF&gt;\r\n". A trailing odd hex
        /// digit is ignored.
        /// </summary>
        public string hex2Kascii(string hexString)
        {
            bool bCR = false;

            var str = new StringBuilder();

            for (var index = 0; index <= hexString.Length - 2; index += 2)
            {
                var hexElement = hexString.Substring(index, 2);

                switch (hexElement)
                {
                    case "00":
                        str.Append("<0>");
                        break;
                    case "0A":  // LF
                        if (bCR)
                        {
                            str.Append("<LF>\r\n");
                        }
                        else
                        {
                            str.Append("<LF>");
                        }
                        break;
                    case "0D":    // CR
                        str.Append("<CR>");
                        bCR = true;
                        break;
                    default:
                        str.Append(Convert.ToString(Convert.ToChar(int.Parse(hexElement, System.Globalization.NumberStyles.HexNumber))));
                        bCR = false;
                        break;
                }
            }

            return str.ToString();
        }

        // allow the data string to be in ascii format...
        public string hex2ascii(string hexString)
        {
            // Each pair becomes the char with that code, so bytes above 0x7F map to Latin-1
            // characters; a trailing odd digit is ignored.
            var str = new StringBuilder();
            for (var index = 0; index <= hexString.Length - 2; index += 2)
            {
                var hexElement = hexString.Substring(index, 2);
                str.Append(Convert.ToString(Convert.ToChar(int.Parse(hexElement, System.Globalization.NumberStyles.HexNumber))));
            }
            return str.ToString();
        }

        // added for hex line-by-line printout
        private string ByteArrayToHexString(byte[] data)
        {
            // Unlike byteArrayToHexString, this puts a space after every byte, e.g. {0x0D, 0x0A}
            // gives "0D 0A ".
            StringBuilder resultString = new StringBuilder(data.Length * 3);

            foreach (byte hexElement in data)
                resultString.Append(Convert.ToString(hexElement, 16).PadLeft(2, '0').PadRight(3, ' '));

            return resultString.ToString().ToUpper();
        }

        // string to ascii byte array
        public static byte[] StrToByteArray(string str)
        {
            // Characters above U+007F become '?'.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();

            return encoding.GetBytes(str);
        }

        // used to format hex data for sending commands to sonar or sounder...
        private byte[] HexStringToByteArray(string s)
        {
            // Needs an even number of hex digits once spaces are removed; with an odd count the
            // last Substring throws. Example: "24 0D" gives {0x24, 0x0D}.
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        // for RS232...determine what is on the other end of the cable
        // Known NMEA devices to check for...
        // Simrad MD33

        private string CheckForDevice(string data)
        {
            // Returns the marker if it appears anywhere in data, else "none".
            int resp;

            resp = data.IndexOf("MD33", 0);
            if (resp > -1)
            {
                return "MD33";
            }

            return "none";
        }

        public void FindDevice(string device)
        {
        }

        public void OpeningPortRtn()
        {
            // DTR is held low while open; the close routines raise it again before closing.
            comPort.DtrEnable = false;
            comPort.Open();

            // Stops the finalizer of the port's underlying stream from running, so the stream is
            // released only through Close and Dispose in the close routines.
            System.GC.SuppressFinalize(comPort.BaseStream);
        }

        // Handle the serial connection close
        public void ClosingPortRtn()
        {
            // clear buffers before closing to prevent unhandled error...
            comPort.DiscardOutBuffer();
            // Both discards throw InvalidOperationException on a port that is not open, before any
            // close is started.
            comPort.DiscardInBuffer();

            // close serial port in worker thread regardless of the application closing or the serial port closing.
            CloseSerialPortInWorkerThread();
        }

        // This is a fix for a long latency in closing the dataSerial port.
        private void CloseSerialPortInWorkerThread()
        {
            // Thread-pool threads are background threads, so at application exit the process does
            // not wait out the 2 s close delay. Otherwise a foreground thread keeps the process
            // alive until the close finishes.
            if (applicationClosing)
            {
                ThreadPool.QueueUserWorkItem(AppCloseProc);
            }
            else
            {
                Thread th = new Thread(ThreadProc);
                th.Start();
            }
        }

        private void ThreadProc()
        {
            try
            {
                Console.WriteLine("Made it to Threaded Close part...");

                if (comPort.IsOpen)
                {
                    // DTR is raised and held for 2 s before Close. Dispose runs even if the port
                    // was never opened.
                    comPort.DtrEnable = true;  // set back high for subsequent open...
                    Thread.Sleep(2000);
                    comPort.Close();
                }
                comPort.Dispose();
            }
            catch (Exception e)
            {
                // Errors appear in a message box raised from this worker thread.
                MessageBox.Show(e.Message);
            }
        }

        private void AppCloseProc(Object stateInfo)
        {
            Console.WriteLine("Made it to Threaded App Close part...");

            if (comPort.IsOpen)
            {
                comPort.DtrEnable = true;  // set back high for subsequent open...
                Thread.Sleep(2000);
                comPort.Close();
            }
            comPort.Dispose();
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Works on hex text, two characters per byte, and keeps its state in fields between calls,
        /// so a sentence can span several calls. A sentence is collected only when '$' (24) arrives
        /// while bLineFeed is set, which needs a CR LF pair first; until then every '$' is ignored.
        /// It is queued when LF follows CR, giving hex such as "24...0D0A".
        /// </summary>
        public void ProcessIncomingData(string HexChar)
        {
            for (var index1 = 0; index1 < HexChar.Length; index1 += 2)
            {
                var hexElement = HexChar.Substring(index1, 2);

                switch (hexElement)
                {
                    // LF completes a sentence only when the previous byte was CR or '$', both of
                    // which set CarriageRtn. bLineFeed then stays set across ordinary bytes until
                    // the next '$'.
                    case "0A":    // LF
                        if (CarriageRtn)
                        {
                            bLineFeed = true;
                            CarriageRtn = false;
                            if (bDollar)
                            {
                                N83.Append(hexElement);
                                SendtoQueue(N83.ToString());
                                bDollar = false;
                                // N83.Clear() is available only >= .NET 4
                                int i = N83.Length;
                                N83.Remove(0, i);
                            }
                            
                        }
                        else
                        {
                            bLineFeed = false;
                            CarriageRtn = false;
                            // LF is stored only inside an open sentence.
                            if (bDollar)
                                N83.Append(hexElement);
                        }
                        break;
                    case "0D":    // CR
                        CarriageRtn = true;
                        // CR is stored only inside an open sentence.
                        if (bDollar)
                        {
                            N83.Append(hexElement);
                        }
                        break;
                    // A '$' that arrives while a sentence is open and bLineFeed is clear discards
                    // the partial sentence, and that '$' does not start a new one.
                    case "24":
                        CarriageRtn = true;
                        if (bLineFeed)
                        {
                            bLineFeed = false;
                            bDollar = true;
                            N83.Append(hexElement);
                        }
                        else
                        {
                            // N83.Clear() is available only >= .NET 4
                            if (bDollar)
                            {
                                int i = N83.Length;
                                N83.Remove(0, i);
                                bDollar = false;
                            }
                        }
                        break;
                    default:          // Filter out Values < 0x20 or > 0x7D
                        CarriageRtn = false;
                        if (bDollar)
                        {
                            int i = Int32.Parse(hexElement, System.Globalization.NumberStyles.AllowHexSpecifier);
                            // Bytes 0x00 to 0x1F and 0x7E to 0xFF abort the sentence, while 0x20
                            // to 0x7D are kept.
                            if ((i < 0x20) || (i > 125))
                            {
                                // N83.Clear() is available only >= .NET 4
                                int j = N83.Length;
                                N83.Remove(0, j);
                                bDollar = false;
                            }
                            else
                            {
                                N83.Append(hexElement);
                            }
                        }
                        break;
                }
            }
        }

        public void ProcessQuery(string HexChar)
        {
            string[] QueryOut = new string[30];

            string asciiChar = hex2ascii(HexChar);

            MiniTerminal.globalRef.updateTerminal(asciiChar);
            extConsole.globalRef.Info(asciiChar, ": Query Printout  :");

            // Each reply line is appended and not cleared here, so multi-line replies accumulate.
            GlobalClass.query.Append(asciiChar); 


        }


        public void SendtoQueue(string HexChar)
        {
            // Evaluate N83 string to see if NMEA0183 or NMEA2000
            string inStr = hex2Kascii(HexChar);
            
            // Takes the five characters after the leading '$', e.g. "$PNOLN,..." gives "PNOLN";
            // the string must be at least six characters long.
            string Qstr = inStr.Substring(1, 5);

            // Sentences with this tag go to the NMEA 2000 queue, every other sentence to the NMEA
            // 0183 queue.
            if (Qstr == "PNOLN")
            {
                MessageQueue.globalRef.QueueN2000(inStr);

                if (BTerminal & Form1.globalRef.N2KShow)
                {
                    MiniTerminal.globalRef.updateTerminal(inStr);
                }

            }
            else
            {
                MessageQueue.globalRef.QueueN0183(inStr);
                // The sentence filter affects only the display; filtered sentences are still
                // queued. Both queues are asked to dequeue after each 0183 sentence in terminal
                // mode.
                if (BTerminal)
                {
                    if (Form1.globalRef.SentenceFilterOn)
                    {
                        bool bSentOK = checkSentID(inStr);

                        if (bSentOK == true)
                            MiniTerminal.globalRef.updateTerminal(inStr);
                    }
                    else
                    {
                        MiniTerminal.globalRef.updateTerminal(inStr);
                    }

                    // request that messages be de-queued so empties...
                    MessageQueue.globalRef.DequeueN0183();  // client will do this work while waiting for a serial response...
                    MessageQueue.globalRef.DequeueN2000();
                }
            }
        }

        /// <summary>
        /// True only when the character after '$' is 'P', e.g. "$PNOLN" passes and "$GPGGA" is
        /// hidden.
        /// </summary>
        private bool checkSentID(string incomingData)
        {
            string sentID;
            sentID = incomingData.Substring(1, 1);

            if (sentID == "P")
                return (true);
            else
                return (false);
        }
    }
}
