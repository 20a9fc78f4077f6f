/*
 * Shows five columns of read-only values, gathering each column's offset, multiplier and control
 * labels into parallel arrays so callers can write them by index. Callers set PortStbd, then call
 * SetupFormSet to tag the title and fill the arrays. Closing only hides the window, so one
 * instance is reused.
 */
using System;
using System.Windows.Forms;

namespace GarvoLor
{
    public partial class CustDetailDisplay : Form
    {
        private CANSetupUtility _custDetail;
        public static CustDetailDisplay globalRef;
        
        /// <summary>
        /// Index 0 to 4 maps to columns A1 to A5, and entries stay null until SetupFormSet runs.
        /// </summary>
        public Label[] Multiplier = new Label[5];
        public Label[] Offset = new Label[5];
        public Label[] Control = new Label[5];

        private string _portStbd;

        public CustDetailDisplay()
        {
            InitializeComponent();
            // Points at the most recently constructed instance.
            globalRef = this;
        }
        
        /// <summary>
        /// Initialize the form when loading
        /// </summary>
        private void InitializeForm()
        {
            // Set the title of the window	
            if (_portStbd == "Port")
            {
                // Only the exact string "Port" gives this suffix, while null or any other value
                // gets Stbd, and each call appends another suffix.
                this.Text = this.Text + " - [Port]";
            }
            else
            {
                this.Text = this.Text + " - [Stbd]";
            }

            Multiplier[0] = lblMultiplierA1;
            Multiplier[1] = lblMultiplierA2;
            Multiplier[2] = lblMultiplierA3;
            Multiplier[3] = lblMultiplierA4;
            Multiplier[4] = lblMultiplierA5;

            Offset[0] = lblOffsetA1;
            Offset[1] = lblOffsetA2;
            Offset[2] = lblOffsetA3;
            Offset[3] = lblOffsetA4;
            Offset[4] = lblOffsetA5;

            Control[0] = lblControlA1;
            Control[1] = lblControlA2;
            Control[2] = lblControlA3;
            Control[3] = lblControlA4;
            Control[4] = lblControlA5;
        }

        public void SetupFormSet()
        {
            // Initialize form
            InitializeForm();
        }

        public CANSetupUtility CustomerDetail
        {
            get { return _custDetail; }
            set { _custDetail = value; }
        }

        private void CustDetailDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            // Cancelling keeps the form alive for reuse.
            e.Cancel = true;
        }

        private void CustDetailDisplay_Load(object sender, EventArgs e)
        {

        }

        public string PortStbd
        {
            get { return _portStbd; }
            set { _portStbd = value; }
        }
    }
}
