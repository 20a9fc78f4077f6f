/*
 * Provides a small serial-terminal panel that opens and closes the shared port held by
 * SerialRoutines.globalRef and mirrors that state on the main form. A connect click copies the
 * port name and baud from Form1, flips the button, menu and status text, and calls OpenPort or
 * ClosePort. The button's text change swaps the logo, and EnableControls sets or clears the
 * no-data marks on four gauges and six dials. Incoming text reaches the list box through
 * updateTerminal, which marshals onto the UI thread and keeps the newest 120 lines. Filter boxes
 * and device buttons forward to Form1 flags and CommandSendingRoutines, the query timer turns the
 * reply in GlobalClass.query into a serial-number label, and timeout methods reset N2KData-marked
 * gauges and dials to their minimum.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Globalization;
using System.Timers;
using System.IO;

namespace GarvoLor
{
    public partial class MiniTerminal : UserControl
    {
        private delegate void updateConnectButton(String newText);

        List<CommInfo> comInfoList = new List<CommInfo>();

        #region variables
        /// <summary>
        /// Port work in this class goes through the static SerialRoutines.globalRef, not through
        /// this instance.
        /// </summary>
        private SerialRoutines sr = new SerialRoutines();
        private ProcessData pd = new ProcessData();
        private ProcessN2KData p2kf = new ProcessN2KData();

        /// <summary>
        /// These are defaults only. btnConnect_Click overwrites both from Form1 before OpenPort
        /// passes them to SerialRoutines.
        /// </summary>
        public string currentCOMPortselected = "COM1";
        public string currentBaudRate = "4800";
        public string StrBuf = String.Empty;
        public bool bDollar = false;
        public bool bExclaim = false;
        public bool bLineFeed = false;
        /// <summary>
        /// Set in the constructor, so it refers to the most recently constructed MiniTerminal.
        /// </summary>
        public static MiniTerminal globalRef;
        /// <summary>
        /// Lets updateTerminal re-invoke itself on the list box's UI thread.
        /// </summary>
        private delegate void updateTerminalWindowDelegate(string newText);

        public bool ReadLineCR = false;
        public bool ReadLineLF = false;
        public bool ReadLineFound = false;

        public bool bExtracting = false;

        public int ClearCount = 0;

        public bool comPortpresent;

        public bool logging = false;

        /// <summary>
        /// Declared here rather than with the designer fields. InitializeComponent creates it
        /// enabled with a 3000 ms interval, and its tick handler stops it.
        /// </summary>
        public System.Windows.Forms.Timer queryTimer;

        public int StartTimer = 0;

        private StringBuilder dataString = new StringBuilder();

        public bool CarriageRtn;

        public int tbxLineCount = 0;
        public string loggingFilename;

        public bool enableRx;
        public bool enableTx;

        public byte[] rxBuf;
        public byte[] txBuf;

        public System.Threading.Thread rcvMsgThread;

        private StringBuilder N83 = new StringBuilder();
        private StringBuilder N2K = new StringBuilder();

        public int savedPortNum = 1;
        public string[] resetSend = new string[7];

        public bool txSend = false;

        /// <summary>
        /// Reset to false, along with queryLines, each time a connection is started.
        /// queryTimer_Tick clears GlobalClass.querySent, which is a separate flag.
        /// </summary>
        public bool querySent = false;

        public int queryLines = 0;

        public string CommandData = "RS11";

        public bool SerialTest = false;

        #endregion

        /// <summary>
        /// Both logo paths are filled by SetPicFiles each time the connect button's text changes.
        /// </summary>
        public string SelectedConnectLogoFilename;
        public string SelectedDisconnectLogoFilename;

        public string data;

        /// <summary>
        /// Backing field for CurrentDPI.
        /// </summary>
        private int currentDPI;

        /// <summary>
        /// Thirty slots; the constructor fills the first three and the rest stay null.
        /// </summary>
        public String[] UsedItems = new String[30];

        public bool dataStopped = true;

        public MiniTerminal()
        {
            // InitializeComponent runs first so the controls exist by the time globalRef exposes
            // this instance.
            InitializeComponent();

            globalRef = this;

            SetControlValues();

            UsedItems[0] = "$PNOLP";
            UsedItems[1] = "$PNOLS";
            UsedItems[2] = "$PNOLN";
        }

        private void SetControlValues()
        {

        }

        /// <summary>
        /// Opening enables the Terminal and Device groups and unchecks the no-data box on gauges
        /// 0–3 and the timeout box on dials 0–5; closing disables the groups and checks those
        /// boxes. Form1.globalRef must exist with at least four gauges and six dials, or the
        /// indexing fails. Each control is invalidated so its new state is painted.
        /// </summary>
        public void EnableControls(bool portOpened)
        {

            if (portOpened)
            {
                gbxControls.Enabled = true;
                gbxDataControls.Enabled = true;

                for (int i = 0; i < 4; i++)
                {
                    Form1.globalRef.gaugeCtl[i].cbxNoData.CheckState = CheckState.Unchecked;
                    Form1.globalRef.gaugeCtl[i].Invalidate();
                }

                for (int i = 0; i < 6; i++)
                {
                    Form1.globalRef.dialCtl[i].cbxTimeOut.CheckState = CheckState.Unchecked;
                    Form1.globalRef.dialCtl[i].Invalidate();
                }
            }
            else
            {
                gbxControls.Enabled = false;
                gbxDataControls.Enabled = false;

                for (int i = 0; i < 4; i++)
                {
                    Form1.globalRef.gaugeCtl[i].cbxNoData.CheckState = CheckState.Checked;
                    Form1.globalRef.gaugeCtl[i].Invalidate();
                }

                for (int i = 0; i < 6; i++)
                {
                    Form1.globalRef.dialCtl[i].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[i].Invalidate();
                }
            }
        }

        /// <summary>
        /// Runs the same open/close toggle as a button click, for callers outside the control.
        /// </summary>
        public void PushConnect()
        {
            btnConnect_Click(this,new EventArgs());
        }

        /// <summary>
        /// The branch is chosen by the port's live IsOpen state, not by the button text, so a click
        /// requests the opposite of the port's current state.
        /// </summary>
        public void btnConnect_Click(object sender, System.EventArgs e)
        {
            if (SerialRoutines.globalRef.comPort.IsOpen)
            {
                // Setting the text fires btnConnect_TextChanged, which swaps in the disconnected
                // logo before the port is closed.
                btnConnect.Text = "Connect";
                Form1.globalRef.connectToolStripMenuItem.Text = "Connect";
                SerialRoutines.globalRef.BTerminal = false;
                GlobalClass.bTerminal = false;
                Form1.globalRef.toolStripStatusLabel3.Text = "Not Connected";

                // The no-message timer is stopped before ClosePort, which blocks for three
                // seconds.
                noMsgTimer.Enabled = false;
                noMsgTimer.Stop();
                ClosePort();

            }
            else
            {
                // Both the port and this control's fields take Form1's selection, and OpenPort
                // hands the fields to SerialRoutines. Form1.currentBaudRate must be a decimal
                // integer string such as "4800", or Convert.ToInt32 throws here, before OpenPort's
                // try block.
                SerialRoutines.globalRef.comPort.PortName = Form1.globalRef.currentCOMPortselected;
                this.currentCOMPortselected = Form1.globalRef.currentCOMPortselected;
                SerialRoutines.globalRef.comPort.BaudRate = Convert.ToInt32(Form1.globalRef.currentBaudRate);
                this.currentBaudRate = Form1.globalRef.currentBaudRate;
                // This text change loads the connected logo before the open is tried. OpenPort
                // sets the text back to "Connect" if the open fails.
                btnConnect.Text = "Disconnect";
                Form1.globalRef.connectToolStripMenuItem.Text = "Disconnect";
                Form1.globalRef.toolStripStatusLabel3.Text = "Connected";

                // A fresh connection starts with no query outstanding and no query lines counted.
                queryLines = 0;
                querySent = false;

                SerialRoutines.globalRef.BTerminal = true;
                GlobalClass.bTerminal = true;
                Form1.globalRef.logDataToolStripMenuItem.Enabled = true;
                OpenPort();

                // OpenPort catches its own errors, so the timer starts whether or not the open
                // succeeded.
                noMsgTimer.Enabled = true;
                noMsgTimer.Start();
            }
        }

        /// <summary>
        /// SetPicFiles runs first so both logo paths are set, and Image.FromFile throws if the
        /// chosen file is missing. Text "Connect" selects the disconnected logo and any other text
        /// selects the connected one. The old image is captured before the swap so it can be
        /// disposed afterwards.
        /// </summary>
        private void btnConnect_TextChanged(object sender, EventArgs e)
        {
            SetPicFiles();
            Image oldLogo = Form1.globalRef.pbxLogo.Image;
            if (btnConnect.Text == "Connect")
            {
                Form1.globalRef.pbxLogo.Image = Image.FromFile(SelectedDisconnectLogoFilename);
            }
            else
            {
                Form1.globalRef.pbxLogo.Image = Image.FromFile(SelectedConnectLogoFilename);
            }
            // The replaced logo is disposed, which releases its file and handle.
            if (oldLogo != null) oldLogo.Dispose();
        }

        /// <summary>
        /// The button's text is the pause state: "| |" means running and "/ /" means paused.
        /// Pausing clears only SerialRoutines' BTerminal flag; GlobalClass.bTerminal and the port
        /// are left as they are.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            if (btnPause.Text == "| |")
            {
                btnPause.Text = "/ /";
                SerialRoutines.globalRef.BTerminal = false;
            }
            else
            {
                btnPause.Text = "| |";
                SerialRoutines.globalRef.BTerminal = true;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lbxTerminal.Items.Clear();
        }

        /// <summary>
        /// Caps the list at 120 lines by dropping the oldest first: with 120 items one is removed,
        /// and the new line brings the count back to 120. BeginUpdate and EndUpdate hold off
        /// repainting until the list is settled. This must run on the list box's UI thread, which
        /// updateTerminal arranges.
        /// </summary>
        public void AddToListBox(ListBox listBox, string str)
        {
            listBox.BeginUpdate();

            while (listBox.Items.Count >= 120)
            {
                listBox.Items.RemoveAt(0);
            }
            listBox.Items.Add(str);
            listBox.SelectedIndex = listBox.Items.Count - 1;  // scrolls to end with current item selected 
            listBox.ClearSelected();    // and now remove item selection
            listBox.EndUpdate();

        }

        /// <summary>
        /// On an empty list the index set is -1, which only clears the selection.
        /// </summary>
        public void ScrollToBottom(ListBox listBox)
        {
            listBox.SelectedIndex = listBox.Items.Count - 1;  // scrolls to end with current item selected 
            listBox.ClearSelected();    // and now remove item selection
        }

        /// <summary>
        /// Can be called from a worker thread. Invoke blocks the caller until the UI thread has
        /// added the line through this same method.
        /// </summary>
        public void updateTerminal(string newText)
        {
            if (this.lbxTerminal.InvokeRequired)
            {
                updateTerminalWindowDelegate d = new updateTerminalWindowDelegate(updateTerminal);
                lbxTerminal.Invoke(d, new object[] { newText });
            }
            else
            {
                AddToListBox(lbxTerminal,newText);
            }
        }

        /// <summary>
        /// Controls are enabled before the open is tried. A failed open disables them again and
        /// gives the displays their no-data look, while the button and status text go back to
        /// "Connect" and the terminal flags and Log Data that the caller set are cleared.
        /// </summary>
        public void OpenPort()
        {
            
            try
            {
                EnableControls(true);
                // These are the values btnConnect_Click copied from Form1.
                SerialRoutines.globalRef.PortNum = currentCOMPortselected;
                SerialRoutines.globalRef.BaudRate = currentBaudRate;
                SerialRoutines.globalRef.OpeningPortRtn();
            }
            catch (Exception e)
            {
                Console.WriteLine("Error opening my port: {0}", e.Message);

                // PortName was assigned in btnConnect_Click, so the message names the port that
                // was tried.
                System.Windows.Forms.MessageBox.Show(String.Format("{0} cannot be opened", SerialRoutines.globalRef.comPort.PortName), "SerialPort.Open()",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                System.Windows.Forms.MessageBox.Show("Ensure that no other devices are using selected comPort(ie Hyperterminal).", "Tips for correction...",System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Asterisk);
                btnConnect.Text = "Connect";
                EnableControls(false);

                Form1.globalRef.connectToolStripMenuItem.Text = "Connect";
                Form1.globalRef.toolStripStatusLabel3.Text = "Not Connected";
                SerialRoutines.globalRef.BTerminal = false;
                GlobalClass.bTerminal = false;
                Form1.globalRef.logDataToolStripMenuItem.Enabled = false;

                String m = String.Format("Error opening my port: {0}", e.Message);
                extConsole.globalRef.Error(m,": Open Port Error  :");
            }

        }

        public void ClosePort()
        {
            try
            {
                // The terminal form's TimedOUT timer is stopped before anything else is torn down.
                TerminalForm.globalRef.TimedOUT.Stop();
                TerminalForm.globalRef.TimedOUT.Enabled = false;

                EnableControls(false);
                Form1.globalRef.logDataToolStripMenuItem.Enabled = false;

                SerialRoutines.globalRef.ClosingPortRtn();

                // Thread.Sleep blocks the calling thread for 3000 ms, so a click on the UI thread
                // freezes the control for that time. The button is disabled across the pause and
                // enabled again after it.
                btnConnect.Enabled = false;
                System.Threading.Thread.Sleep(3000);
                btnConnect.Enabled = true;

                // Runs only after the pause, and only when nothing above threw.
                Form1.globalRef.ConsoleAutoreset();

            }
            catch (Exception e)
            {
                // Any failure in the steps above lands here. A timestamped "Data stopped" banner
                // goes to the terminal list, the controls are disabled, and the error text goes to
                // extConsole.
                String s = String.Format("  ========== Data stopped {0} ================ \r\n\r\n ", DateTime.Now.ToString());
                updateTerminal(s);
                EnableControls(false);
                String m = String.Format("  ========== Data stopped {0} ================ \r\n Error opening my port: {1}", DateTime.Now.ToString(), e.Message);
                extConsole.globalRef.Error(m,": Close Port Error  :");
            }
        }

        /// <summary>
        /// Handler for noMsgTimer (3000 ms), which btnConnect_Click starts on connect and stops on
        /// disconnect.
        /// </summary>
        private void noMsgTimer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Spaces are removed and each remaining pair of hex digits becomes one byte, so "0A 1F"
        /// gives { 0x0A, 0x1F }. An odd digit count makes the final Substring throw, and a non-hex
        /// pair makes Convert.ToByte throw FormatException.
        /// </summary>
        private byte[] HexStringToByteArray(String s)
        {
            s = s.Replace(" ", "");
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }

        /// <summary>
        /// Maps a fixed-width label to a field index, and labels must match exactly, trailing
        /// spaces included. Side 1 or 3 uses the table that starts with "Boost Pres"; any other
        /// side uses the one that starts with "Tilt/Trim  ". The two tables share indexes 1 to 6.
        /// So ("Tilt/Trim  ", 2) gives 0, while ("Tilt/Trim  ", 1) gives -1, the result for any
        /// label not in the chosen table.
        /// </summary>
        private int GetfieldIndex(string search, int side)
        {
            // The single | evaluates both comparisons; with plain bool operands the result is the
            // same as ||.
            if (side == 1 | side == 3)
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
                }
            }
            else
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
                }
            }
            return -1;
        }

        /// <summary>
        /// Both paths sit in a logo folder under myGarvoLor_files inside
        /// Rensania_Config.commonFolder. The connected logo is a GIF and the disconnected one a
        /// PNG.
        /// </summary>
        public void SetPicFiles()
        {
            SelectedConnectLogoFilename = Path.Combine(Rensania_Config.commonFolder, "myGarvoLor_files", "logo", "MD33_Logo_041012_Connected.gif");
            SelectedDisconnectLogoFilename = Path.Combine(Rensania_Config.commonFolder, "myGarvoLor_files", "logo", "MD33_Logo_041012_Disconnected.png");
        }

        /// <summary>
        /// ASCIIEncoding decodes each byte to one character; bytes above 0x7F come out as '?'.
        /// </summary>
        public static string ByteArrayToString(byte[] characters)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            return encoding.GetString(characters);
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits with no separators, so { 0x0A, 0xFF } gives
        /// "0AFF". A null or empty array returns null, not an empty string.
        /// </summary>
        public static string byteArrayToHexString(Byte[] bytes)
        {

            Byte byteData;
            int index = 0;
            if (bytes == null || bytes.Length <= 0)
                return null;
            String[] hexDigits = {"0", "1", "2", "3", "4", "5", "6", "7",
                                  "8", "9", "A", "B", "C", "D", "E", "F"};

            StringBuilder hexRep = new StringBuilder(bytes.Length * 2);  //<== allocates the full buffer size up front
            while (index < bytes.Length)
            {
                // High nibble: 0xAB & 0xF0 is 0xA0, which is shifted down to 0x0A and indexes "A".
                byteData = (Byte)(bytes[index] & 0xF0);
                byteData >>= 4;     //<== shift the 4 bits needed all the way to the lsb so we can convert it
                byteData &= 0xF;    //<== discard any higher bits

                hexRep.Append(hexDigits[byteData]);
                // Low nibble: 0xAB & 0x0F is 0x0B, which indexes "B".
                byteData = (Byte)(bytes[index] & 0x0F);
                hexRep.Append(hexDigits[byteData]);
                index++;
            }

            return hexRep.ToString();
        }

        /// <summary>
        /// Decodes hex pairs to text for display, writing CR as &lt;CR&gt;, LF as &lt;LF&gt; and
        /// NUL as &lt;0&gt;. A real line break follows &lt;LF&gt; only if a CR came earlier with no
        /// ordinary character since. For example, "410D0A" gives "A&lt;CR&gt;&lt;LF&gt;" plus a
        /// newline, while "0A" alone gives "&lt;LF&gt;". NUL and LF do not reset the flag, so
        /// "0D0A0A" breaks after both LFs.
        /// </summary>
        public string hex2Kascii(string hexString)
        {
            StringBuilder sb = new StringBuilder(capacity: 125);

            bool crSent = false;

            // The loop stops at Length - 2, so a trailing odd digit is ignored: "414" gives "A".
            for (int i = 0; i <= hexString.Length - 2; i += 2)
            {

                string hs = hexString.Substring(i, 2);
                switch (hs)
                {
                    case "0A":
                        //LF
                        if (crSent) {
                            sb.Append("<LF>\r\n");
                        }
                        else {
                            sb.Append("<LF>");
                        }

                        break;
                    case "0D":
                        //CR
                        sb.Append("<CR>");
                        crSent = true;
                        break;
                    case "00":
                        sb.Append("<0>");
                        break;
                    default:
                        // Any other pair becomes the character with that code, 0x00–0xFF. A
                        // non-hex pair makes int.Parse throw FormatException.
                        sb.Append(Convert.ToString(Convert.ToChar(int.Parse(hs,
                        System.Globalization.NumberStyles.HexNumber))));
                        crSent = false;
                        break;
                }

                
            }
            return sb.ToString();
        }

        /// <summary>
        /// Uses the same pairing as hex2Kascii but adds no markers. Every pair, CR, LF and NUL
        /// included, becomes its raw character, so "410D" gives "A" followed by a carriage return.
        /// </summary>
        public string hex2ascii(string hexString)
        {
            StringBuilder sb = new StringBuilder(capacity: 125);

            for (int i = 0; i <= hexString.Length - 2; i += 2)
            {

                string hs = hexString.Substring(i, 2);

                sb.Append(Convert.ToString(Convert.ToChar(int.Parse(hs,
                System.Globalization.NumberStyles.HexNumber))));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Copies the check state into Form1's SentenceFilterOn.
        /// </summary>
        private void cbxSentFilter_CheckedChanged(object sender, EventArgs e)
        {
                if (cbxSentFilter.Checked) {
                    Form1.globalRef.SentenceFilterOn = true;
                }
                else {
                    Form1.globalRef.SentenceFilterOn = false;
                }
        }

        /// <summary>
        /// Copies the check state into Form1's N2KShow.
        /// </summary>
        private void cbxN2KShow_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxN2KShow.Checked)
            {
                Form1.globalRef.N2KShow = true;
            }
            else
            {
                Form1.globalRef.N2KShow = false;
            }
        }

        /// <summary>
        /// The three Device buttons only forward to CommandSendingRoutines.globalRef. Their group
        /// starts disabled and is switched by EnableControls.
        /// </summary>
        private void btnStopData_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.StopCommand();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.QueryCommand();
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines.globalRef.ResetCommand();
        }

        /// <summary>
        /// Stopping first makes each Start of queryTimer give exactly one tick. It then clears
        /// GlobalClass.querySent, the shared flag rather than this control's querySent field, and
        /// reads the serial number from the reply gathered so far.
        /// </summary>
        private void queryTimer_Tick(object sender, EventArgs e)
        {
            queryTimer.Stop();

            GlobalClass.querySent = false;

            setSerialNumber();
                   
        }

        /// <summary>
        /// Plain get and set over currentDPI with no checks.
        /// </summary>
        public int CurrentDPI
        {
            get { return currentDPI; }
            set { currentDPI = value; }
        }

        /// <summary>
        /// The four characters after the first '[' in the query reply become the serial number. For
        /// example, "xx[1234..." shows "MD33(Ser#1234)". When there is no '[', it is the first
        /// character, or fewer than four characters follow it, the label and the query buffer are
        /// left as they are.
        /// </summary>
        private void setSerialNumber()
        {
            string queryReturn = GlobalClass.query.ToString();
            int n = queryReturn.IndexOf('[');

            // The check n > 0 rules out both a missing '[' (-1) and one at index 0. Length >= n +
            // 5 guarantees the four characters Substring needs; for example, "xx[1234" has n = 2
            // and length 7.
            if (n > 0 && queryReturn.Length >= n + 5)
            {
                string serialNumStr = queryReturn.Substring(n + 1, 4);

                string output = String.Format("MD33(Ser#{0})", serialNumStr);
                Form1.globalRef.toolStripStatusLabel5.Text = output;
                GlobalClass.query.Remove(0, GlobalClass.query.Length);
            }

        }

        /// <summary>
        /// Resets the N2KData-marked gauges 0–1 and dials 0–2 to their MinValue, on both the
        /// pointer and the shown number, and checks their no-data or timeout box. Gauges are set
        /// through Position and dials through Value. Entries without N2KData are left untouched.
        /// GlobalClass.gaugeSet and dialSet need entries at the same indexes as the controls.
        /// </summary>
        private void portN2KEngDynTimeout()
        {

            for (int i = 0; i < 2; i++)
            {
                if (GlobalClass.gaugeSet[i].N2KData) 
                {
                    Form1.globalRef.gaugeCtl[i].Position = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].DisplayValue = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].cbxNoData.CheckState = CheckState.Checked;
                    Form1.globalRef.gaugeCtl[i].Invalidate();
                }
            }

            for (int j = 0; j < 3; j++)
            {
                if (GlobalClass.dialSet[j].N2KData)
                {
                    Form1.globalRef.dialCtl[j].Value = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].DisplayValue = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[j].Invalidate();
                }
            }

        }

        /// <summary>
        /// Same reset as portN2KEngDynTimeout, but for gauges 2–3 and dials 3–5.
        /// </summary>
        private void stbdN2KEngDynTimeout()
        {

            for (int i = 2; i < 4; i++)
            {
                if (GlobalClass.gaugeSet[i].N2KData)
                {
                    Form1.globalRef.gaugeCtl[i].Position = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].DisplayValue = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].cbxNoData.CheckState = CheckState.Checked;
                    Form1.globalRef.gaugeCtl[i].Invalidate();
                }
            }

            for (int j = 3; j < 6; j++)
            {
                if (GlobalClass.dialSet[j].N2KData)
                {
                    Form1.globalRef.dialCtl[j].Value = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].DisplayValue = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[j].Invalidate();
                }
            }

        }

        /// <summary>
        /// Resets exactly the same gauges and dials, in the same way, as portN2KEngDynTimeout.
        /// </summary>
        private void portN2KRapidTimeout()
        {

            for (int i = 0; i < 2; i++)
            {
                if (GlobalClass.gaugeSet[i].N2KData)
                {
                    Form1.globalRef.gaugeCtl[i].Position = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].DisplayValue = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].cbxNoData.CheckState = CheckState.Checked;
                    Form1.globalRef.gaugeCtl[i].Invalidate();
                }
            }

            for (int j = 0; j < 3; j++)
            {
                if (GlobalClass.dialSet[j].N2KData)
                {
                    Form1.globalRef.dialCtl[j].Value = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].DisplayValue = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[j].Invalidate();
                }
            }

        }

        /// <summary>
        /// Resets exactly the same gauges and dials, in the same way, as stbdN2KEngDynTimeout.
        /// </summary>
        private void stbdN2KRapidTimeout()
        {

            for (int i = 2; i < 4; i++)
            {
                if (GlobalClass.gaugeSet[i].N2KData)
                {
                    Form1.globalRef.gaugeCtl[i].Position = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].DisplayValue = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].cbxNoData.CheckState = CheckState.Checked;
                    Form1.globalRef.gaugeCtl[i].Invalidate();
                }
            }

            for (int j = 3; j < 6; j++)
            {
                if (GlobalClass.dialSet[j].N2KData)
                {
                    Form1.globalRef.dialCtl[j].Value = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].DisplayValue = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[j].Invalidate();
                }
            }

        }

        /// <summary>
        /// Touches only dial 2, and only when that dial is N2KData-marked with n2kFuelLevel false.
        /// If n2kFuelLevel is set, the dial keeps its value.
        /// </summary>
        private void portN2KFuelTimeout()
        {
            if (GlobalClass.dialSet[2].N2KData)
            {
                if (!GlobalClass.dialSet[2].n2kFuelLevel)
                {
                    Form1.globalRef.dialCtl[2].Value = GlobalClass.dialSet[2].MinValue;
                    Form1.globalRef.dialCtl[2].DisplayValue = GlobalClass.dialSet[2].MinValue;
                    Form1.globalRef.dialCtl[2].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[2].Invalidate();
                }
            }
        }

        /// <summary>
        /// Dial 5 counterpart of portN2KFuelTimeout, with the same N2KData and n2kFuelLevel checks.
        /// </summary>
        private void stbdN2KFuelTimeout()
        {
            if (GlobalClass.dialSet[5].N2KData)
            {
                if (!GlobalClass.dialSet[5].n2kFuelLevel)
                {
                    Form1.globalRef.dialCtl[5].Value = GlobalClass.dialSet[5].MinValue;
                    Form1.globalRef.dialCtl[5].DisplayValue = GlobalClass.dialSet[5].MinValue;
                    Form1.globalRef.dialCtl[5].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[5].Invalidate();
                }
            }
        }

        /// <summary>
        /// Same index ranges and reset as portN2KEngDynTimeout.
        /// </summary>
        private void portN2KTransTimeout()
        {

            for (int i = 0; i < 2; i++)
            {
                if (GlobalClass.gaugeSet[i].N2KData)
                {
                    Form1.globalRef.gaugeCtl[i].Position = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].DisplayValue = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].cbxNoData.CheckState = CheckState.Checked;
                    Form1.globalRef.gaugeCtl[i].Invalidate();
                }
            }

            for (int j = 0; j < 3; j++)
            {
                if (GlobalClass.dialSet[j].N2KData)
                {
                    Form1.globalRef.dialCtl[j].Value = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].DisplayValue = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[j].Invalidate();
                }
            }

        }

        /// <summary>
        /// Same index ranges and reset as stbdN2KEngDynTimeout.
        /// </summary>
        private void stbdN2KTransTimeout()
        {

            for (int i = 2; i < 4; i++)
            {
                if (GlobalClass.gaugeSet[i].N2KData)
                {
                    Form1.globalRef.gaugeCtl[i].Position = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].DisplayValue = GlobalClass.gaugeSet[i].MinValue;
                    Form1.globalRef.gaugeCtl[i].cbxNoData.CheckState = CheckState.Checked;
                    Form1.globalRef.gaugeCtl[i].Invalidate();
                }
            }

            for (int j = 3; j < 6; j++)
            {
                if (GlobalClass.dialSet[j].N2KData)
                {
                    Form1.globalRef.dialCtl[j].Value = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].DisplayValue = GlobalClass.dialSet[j].MinValue;
                    Form1.globalRef.dialCtl[j].cbxTimeOut.CheckState = CheckState.Checked;
                    Form1.globalRef.dialCtl[j].Invalidate();
                }
            }

        }

        /// <summary>
        /// Handler for noN2KmsgTimer, which the designer sets to a 6000 ms interval and leaves
        /// disabled.
        /// </summary>
        private void noN2KmsgTimer_Tick(object sender, EventArgs e)
        {
        }


    }
}
