/*
 * Edits one alarm's title lines, on and off colors, on state and data source, and reports the
 * result through the AlarmControlUpdated event. The caller sets AlarmSelect, AlarmOn, AlarmTitle1,
 * AlarmTitle2, OnColor, OffColor, N2KData and N2K_Select first; Load or SetupFormSet then copies
 * these fields into the controls through InitializeForm. Each control handler enables Apply, and
 * the color and source handlers also write their choice back to the fields. Apply collects the
 * current values into AlarmControlUpdateEventArgs and raises the event, while OK also passes
 * alarmSelect to Rensania_Config.SaveAlarmConfiguration. A user close only hides the form, so the
 * instance held in globalRef is reused on the next showing.
 */
using System;
using System.Windows.Forms;

namespace GarvoLor
{
    public partial class Alarm1Form : Form
    {
        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static Alarm1Form globalRef;
        /// <summary>
        /// Structure defines the appearance and behavior of an alarm in the status band
        /// </summary>
        public struct alarmConfigs
        {
            public byte AlarmNo;                                       /* Index <0..9> of the alarm */
            public bool AlarmOn;                                       /* Alarm status: <true><false> */
            public bool LogAlarmState;                                 /* alarm state: <true><false> */
            public bool TimerShow;                                     /* Shows <true><false> a timer clock for when alarm was triggered */
            public string AlarmName;                                   /* internal name: <registry> */
            public string LabelLine1;                                  /* Alarm name displayed: (Line 1 of 2) */
            public string LabelLine2;                                  /* Alarm name displayed: (Line 2 of 2) */
            public char AlarmOnChar;                                   /* alarm on character */
            public char AlarmOffChar;                                  /* alarm off character */
            public string alarmOnColor;                                /* alarm on color */
            public string alarmOffColor;                               /* alarm off color */
            public char alarmSettings;
            public bool N2KData;
            public int selection;
            public string DisplayKey;
            public string N0183Data;
            public int N2KDataIndex;

        };

        /// <summary>
        /// The six flags follow the same order as the six cbxDataItems entries and the six keys
        /// made in ProduceDisplayKey.
        /// </summary>
        public struct alarmStatus1
        {
           public bool CheckEng;
           public bool OverTemp;
           public bool LowOilPress;
           public bool LowOilLevel;
           public bool LowFuelPress;
           public bool LowSysVolts;

        }
        /// <summary>
        /// Backing field for AlarmSet; being a struct, it is copied whenever it is read or
        /// assigned.
        /// </summary>
        alarmConfigs alarmSet;

        // Define a delegate type.
        public delegate void AlarmControlUpdateHandler(object sender, AlarmControlUpdateEventArgs al);

        // Define the event.
        public event AlarmControlUpdateHandler AlarmControlUpdated;

        private Form1 _alarmForm;
        /// <summary>
        /// Starts with 12 empty slots; the ALARMSettings setter replaces the whole array, so its
        /// length then depends on the caller.
        /// </summary>
        private string[] _alarmSettings = new string[12];

        /// <summary>
        /// These strings are matched in InitializeForm and written by the color radio handlers;
        /// green is stored as "LawnGreen", so a stored "Green" would check no radio button.
        /// </summary>
        public const string GREEN = "LawnGreen";
        public const string RED = "Red";
        public const string YELLOW = "Yellow";

        private char on;
        private char off;
        private char backon;
        private char backoff;
        public string backAlarmTitle1;
        public string backAlarmTitle2;
        public bool backAlarm;
        public bool backChanges;
        public bool backTimer;
        public bool backN2Kdata;
        public int backN2Kselect;
        public string backDisplayKey;
        public int backAlarmOnColorIndex;
        public int backAlarmOffColorIndex;

        public string[] ALARMSettings
        {
            get { return _alarmSettings; }
            set { _alarmSettings = value; }
        }

        public Form1 AlarmSetup
        {
            get
            {
                return _alarmForm;
            }
            set
            {

                _alarmForm = value;
            }
        }
        private string sN0183Data;
        private bool sN2KDataON;
        private int sN2KDataIndex;

        private string sDisplayKey;

        /// <summary>
        /// Selector for which alarm being changed  0 .. 9
        /// </summary>
        private int alarmSelect;
        /// <summary>
        /// Expected range is 0..9; InitializeForm uses it to pick the window title.
        /// </summary>
        public int AlarmSelect
        {
            get { return alarmSelect; }
            set { alarmSelect = value; }
        }
        /// <summary>
        /// alarm state: ON OFF
        /// </summary>
        private bool alarmOn;
        public bool AlarmOn
        {
            get { return alarmOn; }
            set { alarmOn = value; }
        }
        /// <summary>
        /// title LIne 1 input
        /// </summary>
        private string alarmTitle1;
        public string AlarmTitle1
        {
            get { return alarmTitle1; }
            set { alarmTitle1 = value; }
        }
        /// <summary>
        /// title line 2
        /// </summary>
        private string alarmTitle2;
        public string AlarmTitle2
        {
            get { return alarmTitle2; }
            set { alarmTitle2 = value; }
        }
        /// <summary>
        /// on color : Red Green Yellow
        /// </summary>
        private string onColor;
        public string OnColor
        {
            get { return onColor; }
            set { onColor = value; }
        }
        /// <summary>
        /// off color: Red Green Yellow
        /// </summary>
        private string offColor;
        public string OffColor
        {
            get { return offColor; }
            set { offColor = value; }
        }
        /// <summary>
        /// source ON or OFF
        /// </summary>
        private bool n2KData;
        /// <summary>
        /// True selects the N2K Bus radio button and enables the data item panel; false selects the
        /// MD33 radio button.
        /// </summary>
        public bool N2KData
        {
            get { return n2KData; }
            set { n2KData = value; }
        }
        private int n2K_select;
        /// <summary>
        /// Index into cbxDataItems, 0..5; InitializeForm applies it only when N2KData is true.
        /// </summary>
        public int N2K_Select
        {
            get { return n2K_select; }
            set { n2K_select = value; }
        }
       
        private string displayKey;
        public string DisplayKey
        {
            get { return displayKey;}
            set { displayKey = value; }
        }

        /// <summary>
        /// Receives "Alarm 1" to "Alarm 4" from the rbnAlarm handlers.
        /// </summary>
        public string DataSource;

        /// <summary>
        /// Copy of n2K_select made in InitializeForm just before it is applied to the combo box.
        /// </summary>
        public int N2K_DataSelect;

        public bool N2Kdata;
        /// <summary>
        /// The controls must exist before globalRef is published, since other code may reach the
        /// form through it.
        /// </summary>
        public Alarm1Form()
        {
            InitializeComponent();
            globalRef = this;
        }

        /// <summary>
        /// Assigning control values here fires their changed handlers, which set btnApply.Enabled
        /// and may rewrite OnColor, OffColor and n2KData, so Apply is turned off again as the last
        /// step.
        /// </summary>
        private void InitializeForm()
        {
                cbxAlarmOn.Checked = alarmOn;
                

            // Values 0..4 give Port alarms 0..4 and 5..9 give Stbd alarms 0..4, so 7 shows "Alarm
            // 2 Properties Setup (Stbd)"; any other value leaves the title unchanged.
            switch(alarmSelect)
            {
                case 0:
                    this.Text = "Alarm 0 Properties Setup (Port)";
                        break;
                case 1:
                    this.Text = "Alarm 1 Properties Setup (Port)";
                        break;
                case 2:
                    this.Text = "Alarm 2 Properties Setup (Port)";
                     break;
                case 3:
                    this.Text = "Alarm 3 Properties Setup (Port)";
                    break;
                case 4:
                    this.Text = "Alarm 4 Properties Setup (Port)";
                        break;
                case 5:
                    this.Text = "Alarm 0 Properties Setup (Stbd)";
                    break;
                case 6:
                    this.Text = "Alarm 1 Properties Setup (Stbd)";
                    break;
                case 7:
                    this.Text = "Alarm 2 Properties Setup (Stbd)";
                     break;
                case 8:
                    this.Text = "Alarm 3 Properties Setup (Stbd)";
                        break;
                case 9:
                     this.Text = "Alarm 4 Properties Setup (Stbd)";
                        break;
            }
            tbxTitle1.Text = alarmTitle1;
            tbxTitle2.Text = alarmTitle2;
            // Runs before the N2K check below, because that check reads the radio button state
            // this call sets.
            CheckDataSource();

            // With the MD33 source the combo box keeps its earlier selection and the panel stays
            // disabled by the rbn0183 handler.
            if (rbnN2K.Checked)  //n2KData
            {
                pnlDataSource.Enabled = true;
                
                       N2K_DataSelect = n2K_select;
               
                // Six items exist, so valid values are -1 to 5; per WinForms ComboBox rules, any
                // value outside that range throws ArgumentOutOfRangeException.
                cbxDataItems.SelectedIndex = N2K_DataSelect;
                
            }
           
            string color;
            color = onColor;
            // A value matching none of the three constants, null included, checks no button and
            // leaves the group as it was.
            switch (color)
            {
                case GREEN:
                    rbnGreenOn.Checked = true;
                    break;
                case YELLOW:
                    rbnYellowOn.Checked = true;
                    break;
                case RED:
                    rbnRedOn.Checked = true;
                    break;
            }
            color = offColor;
            switch (color)
            {
                case GREEN:
                    rbnGreenOff.Checked = true;
                    break;
                case YELLOW:
                    rbnYellowOff.Checked = true;
                    break;
                case RED:
                    rbnRedOff.Checked = true;
                    break;
            }
            
            btnApply.Enabled = false;
        }
        
        #region SaveAlarmSettings
        private void SaveAlarmSettings()
        {
        }
       
        #endregion

        private void btnApply_Click(object sender, EventArgs e)
        {
            btnApply.Enabled = false;
            // These locals shadow the fields of the same names; OnColor and OffColor come from the
            // fields the radio handlers last wrote.
            bool alarmOn = cbxAlarmOn.Checked;
            string line1 = GetLabelLine1();
            string line2 = GetLabelLine2();
            string onColor = OnColor;
            string offColor = OffColor;

            int nDataItem;
            bool n2KData = N2KData;
            string dataKey;

            // For N2K the event carries the combo index and its key, e.g. index 1 gives nDataItem
            // 1 and key "N2K_OT"; otherwise it carries -1 and "NA".
            if (n2KData)
            {
                nDataItem = cbxDataItems.SelectedIndex;
                
                // ProduceDisplayKey writes the displayKey field, which the next line reads.
                ProduceDisplayKey(cbxDataItems.SelectedIndex);
                dataKey = displayKey;
            }
            else
            {
                nDataItem = -1;
                dataKey = "NA";
            }
            AlarmControlUpdateEventArgs eventArgs = new AlarmControlUpdateEventArgs(
                alarmOn, line1, line2, onColor, offColor,
                n2KData, nDataItem, dataKey);

            // Subscribers receive this form as sender together with the collected values.
            AlarmControlUpdated(this, eventArgs);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Apply runs first only when there are pending changes; in both branches the
            // configuration is saved and the form hidden.
            if (btnApply.Enabled)
            {
                btnApply_Click(this, new EventArgs());
                Rensania_Config.SaveAlarmConfiguration(alarmSelect);
                this.Hide();
            }
            else
            {
                Rensania_Config.SaveAlarmConfiguration(alarmSelect);
                this.Hide();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Nothing is raised or saved here; the dialog result is set and the form hidden.
            DialogResult = DialogResult.Cancel;
            this.Hide();

        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Controls are filled from the fields each time the form loads; SetupFormSet does the same
        /// for later showings.
        /// </summary>
        private void Alarm1Form_Load(object sender, EventArgs e)
        {
            InitializeForm();
        }
        /// <summary>
        /// Setting Checked fires the radio handlers, which write the same value back to n2KData, so
        /// the field and the buttons end up in agreement.
        /// </summary>
        private void CheckDataSource()
        {
            if (n2KData)   
            {
                rbnN2K.Checked = true;
                rbn0183.Checked = false;
            }
            else  
            {
                rbnN2K.Checked = false;
                rbn0183.Checked = true;
            }
        }

        /// <summary>
        /// Lets the caller refresh the controls after changing the properties on an instance that
        /// has already loaded.
        /// </summary>
        public void SetupFormSet()
        {
            InitializeForm();
        }

        private void tbxTitle1_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void tbxTitle1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus from the first title line to the second, and on the second line it
            // moves focus to Apply.
            if (e.KeyChar == (char)Keys.Enter) tbxTitle2.Focus();
         
        }

        /// <summary>
        /// SelectAll followed by SelectedText yields the box's whole text, at most 11 characters
        /// given the designer's MaxLength, and leaves that text highlighted.
        /// </summary>
        public string GetLabelLine1()
        {
            tbxTitle1.SelectAll();

            AlarmTitle1 = tbxTitle1.SelectedText;
            // An empty box yields String.Empty, which is stored in AlarmTitle1 and returned.
            if (!(AlarmTitle1.Length > 0))
            {
                AlarmTitle1 = String.Empty;
            }
           
            return AlarmTitle1;
        }

        private void tbxTitle2_TextChanged(object sender, EventArgs e)
        {

            btnApply.Enabled = true;
        }

        /// <summary>
        /// Same approach as GetLabelLine1, with a 10 character limit from the designer.
        /// </summary>
        public string GetLabelLine2()
        {
            tbxTitle2.SelectAll();
            AlarmTitle2 = tbxTitle2.SelectedText;
            if (!(AlarmTitle2.Length > 0))
            {
                AlarmTitle2 = String.Empty;
            }
           
            return AlarmTitle2;
        }

        private void tbxTitle2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) btnApply.Focus();

        }
        private void cbxAlarm1_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }


        /// <summary>
        /// This is the handler the designer wires to the Cancel button; it forwards to
        /// btnCancel_Click.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            btnCancel_Click(this, new EventArgs());

        }

        private void cbxChanges_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }
         

        private void cbxTimerShow_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }
        /// <summary>
        /// to handle the 0183 data readio button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbn0183_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling the panel keeps the data item combo box inactive while MD33 is the source.
            btnApply.Enabled = true;
            pnlDataSource.Enabled = false;
            n2KData = false;
        }
        /// <summary>
        ///     to handle the N2K bus data source radio button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbnN2K_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            pnlDataSource.Enabled = true;
            n2KData = true;
        }

        /// <summary>
        /// Maps combo indexes 0..5 to the keys "N2K_CE" through "N2K_LSV" in list order, e.g. 3
        /// gives "N2K_LOL"; any other index, such as -1 when nothing is selected, leaves displayKey
        /// unchanged.
        /// </summary>
        private void ProduceDisplayKey(int selection)
        {
           
            switch (selection)
            {
                case 0:
                    displayKey = "N2K_CE";
                    break;
                case 1:
                    displayKey = "N2K_OT";
                    break;
                case 2:
                    displayKey = "N2K_LOP";
                    break;
                case 3:
                    displayKey = "N2K_LOL";
                    break;
                case 4:
                    displayKey = "N2K_LFP";
                    break;
                case 5:
                    displayKey = "N2K_LSV";
                    break;           
            }
        }
        /// <summary>
        /// to handle the N2K alarm selection alarms
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void cbxDataItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only enables Apply; the key is computed when Apply runs.
            btnApply.Enabled = true;
        }

        private void cbxDataItems_SelectionChangeCommitted(object sender, EventArgs e)
        {
             
        }

        private void cbxN0183DataItems_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbxAlarmOn_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Each of these four handlers enables Apply and records which alarm was chosen in
        /// DataSource.
        /// </summary>
        private void rbnAlarm1_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            DataSource = "Alarm 1";
            
        }

        private void rbnAlarm2_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            DataSource = "Alarm 2";
        }

        private void rbnAlarm3_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            DataSource = "Alarm 3";
        }

        private void rbnAlarm4_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            DataSource = "Alarm 4";
        }

        /// <summary>
        /// These run both on user clicks and when InitializeForm checks a button, so the fields
        /// follow whatever is checked.
        /// </summary>
        private void rbnRedOn_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            OnColor = RED;
        }

        private void rbnYellowOn_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            OnColor = YELLOW;
        }

        private void rbnGreenOn_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            OnColor = GREEN;
        }

        private void rbnRedOff_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            OffColor = RED;
        }

        private void rbnYellowOff_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            OffColor = YELLOW;
        }

        private void rbnGreenOff_CheckedChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
            OffColor = GREEN;
        }

        /// <summary>
        /// Cancelling the close keeps the single instance alive, so globalRef and the field values
        /// survive for the next showing. The title-bar close button only hides the form;
        /// application exit and shutdown go ahead.
        /// </summary>
        private void Alarm1Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }
        /// <summary>
        /// contains settings for the currently selected alarm.
        /// </summary>
        public alarmConfigs AlarmSet
        {
            // Returns a copy, so changing a field on the returned value has no effect on the form;
            // assign a whole struct to change it.
            get {return alarmSet;}
            set {alarmSet = value;}
        }

        
    }
}
