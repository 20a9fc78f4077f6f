/*
 * Turns serial text into parser calls for two message formats. byteArrayToHexString writes bytes
 * as hex text, and hex2Kascii turns hex text back into characters, writing line endings as the
 * literal marker "<CR><LF>". ProcessN0183 needs that marker: it checks the sentence label with
 * isFieldLegit, copies the comma-separated fields into the shared N0183Found array and hands that
 * array to ProcessN183Data.globalRef. ProcessN2000 reads lines of the form id,sequence,data and
 * passes the data to a ProcessN2KData.globalRef parser chosen by the id and the first data byte.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;


namespace GarvoLor
{
    class ProcessData
    {
        private string ccFind;
        /// <summary>
        /// Each constructor call overwrites this, so it points at the most recently created
        /// instance.
        /// </summary>
        public static ProcessData globalRef;
        /// <summary>
        /// ProcessN2000 sets this to 0 when the first data byte is "00" and to 1 otherwise,
        /// matching its choice of the P or the S parser.
        /// </summary>
        private int instValue = 0;
        /// <summary>
        /// Comma count of the latest sentence that passed isFieldLegit; that sentence has one more
        /// field than this.
        /// </summary>
        private int nofields = 0;
        private StringBuilder dd = new StringBuilder();
        public string StrBuf = string.Empty;
        /// <summary>
        /// ProcessN0183 fills this array and passes the same array object to every parser. Each
        /// sentence writes only entries 0 to nofields, so later entries keep what longer earlier
        /// sentences left. With 30 slots it holds sentences of up to 30 fields.
        /// </summary>
        public string[] N0183Found = new string[30];
        public bool bDollar = false;
        public bool bExclaim = false;
        public bool bLineFeed = false;
        public bool ReadLineCR = false;
        public bool ReadLineLF = false;
        public bool ReadLineFound = false;
        public bool bExtracting = false;
        public int ClearCount = 0;
        public ProcessData()
        {
            globalRef = this;
            return;
        }
        /// <summary>
        /// Handles one line of decoded text such as "$GPRMC,A,B&lt;CR&gt;&lt;LF&gt;". Trim drops
        /// any trailing line break, and only the text before the first marker is kept, here
        /// "$GPRMC,A,B". That text splits into three fields. The label passes only if "RMC" is a
        /// SentencesDetails key, and the default case then offers the fields to each pane whose
        /// Sent_To_Display is "RMC".
        /// </summary>
        public void ProcessN0183(string HexChar)
        {
            string TempStr;
            string fieldLabel;
            string[] ArrayStringFields = new string[30];

            string tempHex = HexChar.Trim();

            // A sentence ends with the literal text "<CR><LF>", as produced by hex2Kascii; input
            // without it is a partial line and is dropped.
            int ii = tempHex.IndexOf("<CR><LF>");             
            if (ii < 0)
                return;

            TempStr = tempHex.Substring(0, ii);             

            ArrayStringFields = TempStr.Split(',');

            string tempfield = ArrayStringFields[0].Trim();
            if (isFieldLegit(tempfield))
            {
                fieldLabel = ArrayStringFields[0];
                // Commas are counted in the part before "<CR><LF>", the part that was split.
                nofields = Regex.Matches(TempStr, ",", RegexOptions.IgnoreCase).Count;
                if (nofields >= 0)
                {
                    // Split returns one more part than there are commas, so x never runs past
                    // ArrayStringFields.
                    for (int x = 0; x < (nofields+1); x++)
                    {
                        N0183Found[x] = ArrayStringFields[x];
                    }
                 fieldLabel=N0183Found[0];
                          // Proprietary labels go to their own parsers, and every other label is
                          // matched against the display panes.
                          switch (fieldLabel)
                             {
                                    
                                    // Labels must match exactly, leading "$" included, so the same
                                    // label with a "!" prefix falls to default.
                                    case "$PNOLP":
                                        ProcessN183Data.globalRef.parsePort(N0183Found);
                                        break;
                                    case "$PNOLS":
                                        ProcessN183Data.globalRef.parseStbd(N0183Found);
                                        break;
                                    case "$ERRPM":
                                        ProcessN183Data.globalRef.parseRPM(N0183Found);
                                        break;                                    
                                    // "$PNOLE" passes isFieldLegit but has no case here, so it
                                    // reaches this branch and is matched on "OLE".
                                    default:
                                        // isFieldLegit has already required at least six
                                        // characters, so this cannot run short: "$IIMTW" gives
                                        // "MTW".
                                        string newfieldLabel = fieldLabel.Substring(3, 3);                                        

                                        // All eight panes are checked with no early exit, so a
                                        // sentence reaches every pane showing it, and each pane is
                                        // parsed with its own index y. Panes flagged IsN2KData get
                                        // no call from here.
                                        for (int y = 0; y < 8; y++){
                                            if (newfieldLabel == DataPanes.globalRef.paneCtl[y].Sent_To_Display)
                                            {
                                                bool isN2K = GlobalClass.pCset[y].IsN2KData;
                                                switch (y)
                                                {
                                                    case 0:
                                                        if (!isN2K)
                                                            ProcessN183Data.globalRef.parsePanes(N0183Found, 0);
                                                        break;
                                                    case 1:
                                                        if (!isN2K)
                                                            ProcessN183Data.globalRef.parsePanes(N0183Found, 1);
                                                        break;
                                                    case 2:
                                                        if (!isN2K)
                                                            ProcessN183Data.globalRef.parsePanes(N0183Found, 2);
                                                        break;
                                                    case 3:
                                                        if (!isN2K)
                                                            ProcessN183Data.globalRef.parsePanes(N0183Found, 3);
                                                        break;
                                                    case 4:
                                                        if (!isN2K)
                                                            ProcessN183Data.globalRef.parsePanes(N0183Found, 4);
                                                        break;
                                                    case 5:
                                                        if (!isN2K)
                                                            ProcessN183Data.globalRef.parsePanes(N0183Found, 5);
                                                        break;
                                                    case 6:
                                                        if (!isN2K)
                                                            ProcessN183Data.globalRef.parsePanes(N0183Found, 6);
                                                        break;
                                                    case 7:
                                                        if (!isN2K)
                                                            ProcessN183Data.globalRef.parsePanes(N0183Found, 7);
                                                        break;
                                                }
                                            }
                                        }
                                        break;
                                }                       
                }
            }
        }
        /// <summary>
        /// Accepts "P" labels only when they are exactly six characters ending in NOLP, NOLS or
        /// NOLE. Any other label is accepted when characters 3 to 5 are a key of SentencesDetails.
        /// The first character is never examined. Labels shorter than 6 characters are rejected.
        /// </summary>
        private bool isFieldLegit(string p)
        {
            bool LegitField = false;
            string parsedValue;
            if (p.Length < 6)
                return LegitField;
            // Character 1 is the second one, "P" in "$PNOLP" or "G" in "$GPRMC".
            string type = p.Substring(1, 1);
            if (type == "P")
            {
                if (p.Length == 6)
                {
                    // For "$PNOLP" this is "NOLP"; a seven-character "$PNOLPX" is rejected because
                    // only length 6 is tried.
                    parsedValue = p.Substring(2, 4);
                    switch (parsedValue)
                    {
                        case "NOLP":
                        case "NOLS":
                        case "NOLE":                            

                            LegitField = true;
                            break;
                    }
                }
            }
            else
            {
                // For "$GPRMC" the key tried is "RMC". Longer labels are judged on these three
                // characters alone, so "$GPRMCX" also passes.
                parsedValue = p.Substring(3, 3);

                if (GlobalClass.SentencesDetails.ContainsKey(parsedValue))
                {
                    LegitField = true;
                }
                else
                {
                    LegitField = false;
                }
            }
            return LegitField;            
        }

        /// <summary>
        /// Decodes as ASCII; bytes above 0x7F come out as '?' under the default replacement
        /// fallback.
        /// </summary>
        public static string ByteArrayToString(byte[] characters)
        {
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetString(characters);
        }
        /// <summary>
        /// Writes each byte as two uppercase hex digits, high nibble first, with no separator:
        /// {0x0D, 0x41} gives "0D41". A null or empty array returns null, not an empty string.
        /// </summary>
        public static string byteArrayToHexString(byte[] bytes)
        {
            byte tempByte = 0;
            int index = 0;
            if (bytes == null || bytes.Length <= 0)
                return null;
            string[] HEX_DIGITS = new string[] { "0", "1", "2", "3", "4",
            "5", "6", "7", "8", "9", "A", "B", "C", "D", "E", "F" };
            StringBuilder hexString = new StringBuilder(bytes.Length * 2);
            while (index < bytes.Length)
            {
                // For 0x3C, masking gives 0x30 and the shift gives 3, the index of "3"; the low
                // nibble below gives "C".
                tempByte = (byte)(bytes[index] & 0xF0);
                tempByte = (byte)(tempByte >> 4);
                tempByte &= 0x0F;
                hexString.Append(HEX_DIGITS[tempByte]);
                tempByte = (byte)(bytes[index] & 0x0F);
                hexString.Append(HEX_DIGITS[tempByte]);
                index++;
            }
            return hexString.ToString();
        }
        /// <summary>
        /// Reads the string two characters at a time as hex bytes. A trailing odd character is
        /// ignored, and a pair that is not hex makes int.Parse throw. Bytes 00, 0D and 0A become
        /// the visible markers "&lt;0&gt;", "&lt;CR&gt;" and "&lt;LF&gt;". A real line break is
        /// added only after an "&lt;LF&gt;" that follows "&lt;CR&gt;", so "41420D0A" gives
        /// "AB&lt;CR&gt;&lt;LF&gt;" plus a line break, the shape ProcessN0183 looks for.
        /// </summary>
        public string hex2Kascii(string hexString)
        {
            bool isCR = false;
            StringBuilder sb = new StringBuilder();
            for (int index = 0; index <= (hexString.Length - 2); index += 2)
            {
                string hex = hexString.Substring(index, 2);
                switch (hex)
                {
                    case "00":
                        sb.Append("<0>");
                        break;
                    case "0A":
                        // isCR is cleared by ordinary characters but not by 00 or a lone 0A, so 0D
                        // 00 0A still ends a line, and so does each 0A in 0D 0A 0A.
                        if (isCR) 
                            sb.Append("<LF>\r\n");
                        else
                            sb.Append("<LF>");
                        break;
                    case "0D":
                        sb.Append("<CR>");
                        isCR=true;
                        break;
                    default:
                        {
                                // Any other byte becomes the char with that code, so 0x80 to 0xFF
                                // give Latin-1 characters.
                                sb.Append(Convert.ToString(Convert.ToChar(int.Parse(hex,
                                    System.Globalization.NumberStyles.HexNumber))));
                                isCR=false;
                                break;
                        }
                }
            }
            return sb.ToString();

        }
        /// <summary>
        /// Uses the same pairwise decoding as hex2Kascii but adds no markers, so 0D and 0A become
        /// real CR and LF and 00 becomes a null character. Its output never holds
        /// "&lt;CR&gt;&lt;LF&gt;", so ProcessN0183 would drop it.
        /// </summary>
        public string hex2ascii(string hexString)
        {
            StringBuilder sb = new StringBuilder();
            for (int index = 0; index <= (hexString.Length - 2); index = index + 2)
            {
                string hex = hexString.Substring(index, 2);
                sb.Append(Convert.ToString(Convert.ToChar(int.Parse(hex,
                    System.Globalization.NumberStyles.HexNumber))));
             }
            return sb.ToString();
         }   
     public string CCFind
     {
         get
         {
             return ccFind;
         }
         set
         {
             ccFind = value;
         }
     }
     /// <summary>
     /// Handles one line of the form id,sequence,data, where the data is hex text. For
     /// "1F201,05,00AB" the first comma is at 5 and the data starts at 9, so CanId is "1F201" and
     /// tempStr becomes "00AB", which goes to parseHexN2K_PDyn. Lines that start with a comma or
     /// lack either comma are ignored, and so are ids not listed below.
     /// </summary>
     public void ProcessN2000(string HexChar)
     {
         {
            string tempStr = HexChar;
            int indexPos;
            // Try to find a comma separation in the input
            indexPos = tempStr.IndexOf(',');
            // The data begins after the comma that ends the sequence field
            int dataPos = tempStr.IndexOf(',', indexPos + 1) + 1;
            // If either comma is not found, exit.

            if (indexPos >= 1 && dataPos > 0)
            {
                string CanId = tempStr.Substring(0, indexPos);
                string onOff;
                // Otherwise, remove the leading portion of the input [Sequence and PGN]  Unwanted
                tempStr = tempStr.Remove(0, dataPos);
                // Check if the portion beginning the data [Element 1 of the PGN] begins with "00"
                switch (CanId)
                {
                    // For each id, a first data byte of "00" picks the P parser and any other two
                    // characters pick the S parser. The whole data string, first byte included, is
                    // passed on. The data must hold at least two characters or Substring throws.
                    case "1F201":
                        onOff = tempStr.Substring(0, 2);
                        if (onOff == "00")
                        {
                            instValue = 0;
                            ProcessN2KData.globalRef.parseHexN2K_PDyn(tempStr);
                        }
                        else
                        {
                            instValue = 1;
                            ProcessN2KData.globalRef.parseHexN2K_SDyn(tempStr);
                        }
                        break;
                    case "1F200":
                        onOff = tempStr.Substring(0, 2);
                        if (onOff == "00")
                        {
                            instValue = 0;
                            ProcessN2KData.globalRef.parseHexN2K_PRapid(tempStr);
                        }
                        else
                        {
                            instValue = 1;
                            ProcessN2KData.globalRef.parseHexN2K_SRapid(tempStr);
                        }
                        break;
                    case "1F205":
                        onOff = tempStr.Substring(0, 2);
                        if (onOff == "00")
                        {
                            instValue = 0;
                            ProcessN2KData.globalRef.parseHexN2K_PTrans(tempStr);
                        }
                        else
                        {
                            instValue = 1;
                            ProcessN2KData.globalRef.parseHexN2K_STrans(tempStr);
                        }
                        break;
                    case "1F211":
                        onOff = tempStr.Substring(0, 2);
                        if (onOff == "00")
                        {
                            instValue = 0;
                            ProcessN2KData.globalRef.parseHexN2K_PFuel(tempStr);
                        }
                        else
                        {
                            instValue = 1;
                            ProcessN2KData.globalRef.parseHexN2K_SFuel(tempStr);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
   }
}
