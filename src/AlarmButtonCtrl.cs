/*
 * Shows one alarm as a lamp: a label naming the alarm and a disabled flat button whose back colour
 * gives its state. Callers set N2KDataON to pick the on/off characters, then feed received
 * characters to AlarmState. That setter moves to the UI thread, records a status text and
 * recolours the button. The colour change triggers a handler that, while
 * SerialRoutines.globalRef.BTerminal is true, writes a timestamped line to the alarm view and the
 * alarm log file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    public partial class AlarmButtonCtrl : UserControl
    {
        public static AlarmButtonCtrl globalRef;
        public AlarmButtonCtrl()
        {
            InitializeComponent();
            // Each new instance replaces this static reference, so it always points at the most
            // recently constructed control.
            globalRef = this;
        }
        private char onChar;
        private char offChar;
        Color onColor;
        Color offColor;
        bool n2KDataON;
        char alarmState;
        string alarmStatus;
        int alarmNO;
        string aSide;

        String nameText1, nameText2;      

        public void SetupAlarmButtons()
        {
            // Call after setting NameText1 and NameText2; a null part concatenates as empty text.
            lblAlarm0.Text = nameText1 + "\r\n" + nameText2;
        }

        public char OnChar
        { get { return this.onChar; } set { onChar = value; } }
        public char OffChar
        { get { return this.offChar; } set { offChar = value; } } 

        public Color OnColor
        { get { return this.onColor; } set { onColor = value; } }
        public Color OffColor
        { get { return this.offColor; } set { offColor = value; } } 

        public bool N2KDataON
        { 
            get { return this.n2KDataON; } 
            set 
            {
                n2KDataON = value;
                // Only the matching characters change; OnColor and OffColor keep whatever was set.
                if (n2KDataON)
                {
                    OnChar = '1';
                    OffChar = '0';
                }
                else
                {
                    OnChar = 'A';
                    OffChar = 'V';
                }
            } 
        }


        /// <summary>
        /// Compares against the current OnChar and OffChar, so set N2KDataON first. Any other
        /// character turns the lamp WhiteSmoke with status "-". The status is set before the
        /// colour, whose change writes the log entry.
        /// </summary>
        public char AlarmState
        { 
            get { return this.alarmState; } 
            set 
            { 
                // Values arrive on the serial receive path; the lamp is changed on the UI thread.
                if (InvokeRequired)
                {
                    // The setter runs again on the UI thread asynchronously, so until then the
                    // getter still returns the previous state.
                    BeginInvoke(new MethodInvoker(delegate { AlarmState = value; }));
                    return;
                }
                alarmState = value;
                // OnChar is tested first, so if both characters were equal the lamp would read On.
                if (alarmState == onChar)
                {
                    alarmStatus = "On";
                    this.btnAlarm0.BackColor = onColor;
                }
                else if (alarmState == offChar)
                {
                    alarmStatus = "Off";
                    this.btnAlarm0.BackColor = offColor;
                }

                else  { alarmStatus = "-"; this.btnAlarm0.BackColor = Color.WhiteSmoke; }
                
            } 
        }

        public int AlarmNO
        { get { return this.alarmNO; } set { alarmNO = value; } }

        public String NameText1
        { get { return this.nameText1; } set { nameText1 = value; } }
        public String NameText2
        { get { return this.nameText2; } set { nameText2 = value; } }


        /// <summary>
        /// WinForms raises BackColorChanged only when the colour actually differs, so a repeated
        /// state writes no new log line.
        /// </summary>
        private void btnAlarm0_BackColorChanged(object sender, EventArgs e)
        {
            DateTime d = DateTime.Now;
            String Date = d.ToString("ddMMMyyyy");
            String Time = d.ToString("HH:mm:ss");
            String DateTimeStr = String.Format("{0} ~ {1}", Date, Time);

            // For example, "ANCHOR\r\nDROPPED" becomes "ANCHOR DROPPED".
            String aLabel = this.lblAlarm0.Text.Replace("\r\n", " ");

            // Alarm numbers up to 4, including zero, count as Port; higher numbers count as Stbd.
            if (alarmNO <= 4) aSide = "Port"; else aSide = "Stbd";
            
            // When this flag is false, the lamp still changes colour but nothing is shown or
            // logged.
            if (SerialRoutines.globalRef.BTerminal)
            {
                String strData;
                // The line has the form "date ~ time | label | status | side", followed by CRLF.
                strData = String.Format("{0} | {1} | {2} | {3} \r\n", DateTimeStr, aLabel, alarmStatus, aSide); 
                CommentDisplay.globalRef.updateAlarmStatusView(strData);
                ProcessLogFile.WriteAlarmsLogToFile(strData);
            }

        }
    }
}
