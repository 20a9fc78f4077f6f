/*
 * Builds short ASCII commands that start with '@' and writes them through
 * SerialRoutines.globalRef.SendData, pausing with Thread.Sleep after writes so the device is
 * paced. Multi-character values such as the PPR and reset commands are split into one-character
 * strings and sent one at a time, 20 ms apart. Every send first overwrites the public CommandData
 * field, so it holds the last string written. Some commands also change shared state: BTerminal on
 * SerialRoutines, GlobalClass.querySent and the MiniTerminal query timer. Helpers convert between
 * hex text and bytes, and a lookup maps padded gauge labels to indexes.
 */
using System;
using System.Windows.Forms;

namespace GarvoLor
{
    class CommandSendingRoutines
    {

        /// <summary>
        /// Set by the constructor, so it points at the most recently created instance; other
        /// classes call the commands through it.
        /// </summary>
        public static CommandSendingRoutines globalRef;

        private bool TimesTen;

        /// <summary>
        /// Holds the string most recently handed to SendData; each command method overwrites it
        /// before sending.
        /// </summary>
        public string CommandData = "RS11";

        public string[] portinstSend = new string[3];
        public string[] stbdinstSend = new string[3];
        /// <summary>
        /// Five one-character slots filled by PPRCommand: '@', the side letter and three digits.
        /// </summary>
        public string[] pprSend = new string[5];    
        public string[] dynamicSend = new string[5];
        public string[] turboSend = new string[5];
        public string[] trimSend = new string[5];
        public string[] fuellvlSend = new string[5];
        public string[] transSend = new string[5];
        public string[] multSend = new string[8];
        public string[] offsetSend = new string[9];
        public string[] controlSend = new string[6];
        public string[] fuelcapSend = new string[3];
        public string[] smoothingSend = new string[5];
        public string[] sentONSend = new string[5];
        /// <summary>
        /// Seven one-character slots filled by EHResetCommand: '@', 'R', the side letter and four
        /// value characters.
        /// </summary>
        public string[] resetSend = new string[7];
        public string[] currentSrcSend = new string[4];

        public CommandSendingRoutines()
        {
            globalRef = this;
        }

        /// <summary>
        /// Sends "@&lt;" and waits 50 ms before "@?", then flags the query as sent and starts the
        /// MiniTerminal timer.
        /// </summary>
        public void QueryCommand()
        {
            CommandData = "@<";
            SerialRoutines.globalRef.SendData(CommandData);
            System.Threading.Thread.Sleep(50);

            CommandData = "@?";
            SerialRoutines.globalRef.SendData(CommandData);

            GlobalClass.querySent = true;
            MiniTerminal.globalRef.queryTimer.Start();
        }


        public void ResetCommand()
        {
            CommandData = "@>";
            SerialRoutines.globalRef.SendData(CommandData);
            System.Threading.Thread.Sleep(10);
            // BTerminal is set only after the "@>" write and a 10 ms pause.
            SerialRoutines.globalRef.BTerminal = true;
        }

        public void StopCommand()
        {
            CommandData = "@<";
            SerialRoutines.globalRef.SendData(CommandData);
            System.Threading.Thread.Sleep(10);
        }

        public void PPRCommand(string side, string ppr1)
        {
            System.Text.StringBuilder pprBuffer = new System.Text.StringBuilder();

            pprSend[0] = "@";

            if (side == "Port")
                pprSend[1] = "P";
            else
                pprSend[1] = "S";

            pprSend[2] = ppr1.Substring(0, 1);
            pprSend[3] = ppr1.Substring(1, 1);
            pprSend[4] = ppr1.Substring(2, 1);

            for (int byteCount = 0; byteCount < 5; byteCount++)
            {
                CommandData = pprSend[byteCount];
                SerialRoutines.globalRef.SendData(CommandData);
                pprBuffer.Append(pprSend[byteCount]);
                System.Threading.Thread.Sleep(20);
                
            }

            // Logs the whole command as one string, although it went out as separate characters.
            extConsole.globalRef.Info(pprBuffer.ToString(), ":Command Sends:");

            // Only the exact value "000" selects the '-' form of the N1 command; any other value,
            // "001" included, selects '+'.
            if (ppr1 == "000")
            {
                if (side == "Port")
                {
                    CommandData = "@N1P-";
                    SerialRoutines.globalRef.SendData(CommandData);
                    System.Threading.Thread.Sleep(20);
                }

                else
                {
                    CommandData = "@N1S-";
                    SerialRoutines.globalRef.SendData(CommandData);
                    System.Threading.Thread.Sleep(20);
                }
            }

            else
            {
                if (side == "Port")
                {
                    CommandData = "@N1P+";
                    SerialRoutines.globalRef.SendData(CommandData);
                    System.Threading.Thread.Sleep(20);
                }

                else
                {
                    CommandData = "@N1S+";
                    SerialRoutines.globalRef.SendData(CommandData);
                    System.Threading.Thread.Sleep(20);
                }
            }
        }

        /// <summary>
        /// Spaces are removed, and each remaining pair of hex digits becomes one byte. For example,
        /// "0A FF" gives {0x0A, 0xFF}. An even number of digits is expected.
        /// </summary>
        private byte[] HexStringToByteArray(string s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Unlike PPRCommand, side is matched against "P" rather than "Port". ResetValue must have
        /// at least four characters. "@&lt;" goes out first and BTerminal is cleared before the
        /// reset characters are sent.
        /// </summary>
        public void EHResetCommand(string ResetValue, string side)
        {
            System.Text.StringBuilder rstBuffer = new System.Text.StringBuilder();
 
            CommandData = "@<";
            SerialRoutines.globalRef.SendData(CommandData);
            SerialRoutines.globalRef.BTerminal = false;

            System.Threading.Thread.Sleep(1);

            resetSend[0] = "@";
            resetSend[1] = "R";

            if (side == "P")
                resetSend[2] = "P";
            else
                resetSend[2] = "S";

            resetSend[3] = ResetValue.Substring(0, 1);
            resetSend[4] = ResetValue.Substring(1, 1);
            resetSend[5] = ResetValue.Substring(2, 1);
            resetSend[6] = ResetValue.Substring(3, 1);

            for (int byteCount = 0; byteCount < 7; byteCount++)
            {
                CommandData = resetSend[byteCount];
                SerialRoutines.globalRef.SendData(CommandData);
                rstBuffer.Append(resetSend[byteCount]);
                System.Threading.Thread.Sleep(20);
            }
        }

        public void ErrorMaxCommand(bool options)
        {
            bool EHmaxOn = true;

            string enablecErrorMax = "@E+";
            string disableErrorMax = "@E-";

            if (options == !EHmaxOn)
            {
                CommandData = disableErrorMax;
            }
            else
                if (options == EHmaxOn)
                {
                    CommandData = enablecErrorMax;
                }

            SerialRoutines.globalRef.SendData(CommandData);
            System.Threading.Thread.Sleep(10);
        }

        public void INputBaudCommand(byte BaudIndex)
        {
            switch (BaudIndex)
            {
                case 0:
                    CommandData = "@I0";
                    break;
                case 1:
                    CommandData = "@I1";
                    break;
                case 2:
                    CommandData = "@I2";
                    break;
                case 3:
                    CommandData = "@I3";
                    break;
            }

            SerialRoutines.globalRef.SendData(CommandData);
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Same mapping as INputBaudCommand but with 'B'. An index above 3 also resends the
        /// previous CommandData.
        /// </summary>
        public void OUTputBaudCommand(byte BaudIndex)
        {
            switch (BaudIndex)
            {
                case 0:
                    CommandData = "@B0";
                    break;
                case 1:
                    CommandData = "@B1";
                    break;
                case 2:
                    CommandData = "@B2";
                    break;
                case 3:
                    CommandData = "@B3";
                    break;
            }

            SerialRoutines.globalRef.SendData(CommandData);
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Labels must match exactly, trailing spaces included. Side 1 or 3 uses the gauge list
        /// with "Boost Pres" at 0. Every other side uses the list with "Tilt/Trim  " at 0. Both
        /// lists share indexes 1 to 6, and an unknown label gives -1.
        /// </summary>
        private int GetfieldIndex(string search, int side)
        {
            if (side == 1|side == 3)  //Standard Gauges View
            {
                switch (search)
                {
                    case "Boost Pres":
                        return 0;
                    case "Oil Pres  ":
                        return 1;
                    case "Oil Temp  ":
                        return 2;
                    case "Eng Temp  ":
                        return 3;
                    case "Batt Volts":
                        return 4;
                    case "Cool Pres ":
                        return 5;
                    case "Fuel Press":
                        return 6;
                    default:
                        return -1;

                }
            }
            else    //Trim View
            {
                switch (search)
                {
                    case "Tilt/Trim  ":
                        return 0;
                    case "Oil Pres  ":
                        return 1;
                    case "Oil Temp  ":
                        return 2;
                    case "Eng Temp  ":
                        return 3;
                    case "Batt Volts":
                        return 4;
                    case "Cool Pres ":
                        return 5;
                    case "Fuel Press":
                        return 6;
                    default:
                        return -1;

                }
            }

        }

        /// <summary>
        /// Returns null for a null or empty array. Otherwise it writes two uppercase hex characters
        /// per byte, high nibble first. For example, {0x3C, 0x05} gives "3C05".
        /// </summary>
        public static string byteArrayToHexString(byte[] bytes)
        {
            byte nibbleValue = 0;
            int bytecount = 0;

            if (bytes == null || bytes.Length <= 0) return null;

            string[] hexvalues = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };

            System.Text.StringBuilder hexchars = new System.Text.StringBuilder(bytes.Length * 2);

            while (bytecount < bytes.Length)
            {
                nibbleValue = (byte)(bytes[bytecount] & 0xF0);
                nibbleValue >>= 4;
                nibbleValue &= 0x0F;
                hexchars.Append(hexvalues[nibbleValue]);

                nibbleValue = (byte)(bytes[bytecount] & 0x0F);
                hexchars.Append(hexvalues[nibbleValue]);

                bytecount++;
            }

            return hexchars.ToString();
        }

    }
}
