/*
 * The owner fills the Current... properties and calls SetupFormSet before showing, so the controls
 * reflect the present settings. Send then stores, transmits and saves the edited values. Cancel
 * hides the form without storing or sending anything.
 */
using System;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// MD33 input and output baud, error reporting and tach PPR. Send sends them all to the MD33,
    /// keeps them in GlobalClass and saves the [MD33 Options] line.
    /// </summary>
    public class MD33OptionSet : Form
    {
        /// <summary>
        /// Position i is the rate that @Ii / @Bi select.
        /// </summary>
        private static readonly string[] BaudRates = { "4800", "9600", "19200", "38400" };

        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        public ComboBox cbxINBaud;
        public ComboBox cbxOUTBaud;
        public CheckBox cbxErrReport;
        /// <summary>
        /// Port and starboard pulses per revolution, limited to three characters and filtered by
        /// RPMPPRSetup's shared key handler.
        /// </summary>
        public TextBox tbxPPR1;
        public TextBox tbxPPR2;
        public Button btnSend;
        public Button btnCancel;

        public Form1 MD33Option { get; set; }
        public string CurrentINBaud { get; set; }
        public string CurrentOUTBaud { get; set; }
        public string CurrentPPR1 { get; set; }
        public string CurrentPPR2 { get; set; }
        public bool CurrentErrReportState { get; set; }

        public MD33OptionSet()
        {
            // Builds the controls in code. Both combo boxes are filled from BaudRates, so a list
            // position equals the command's rate code.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.cbxINBaud = new ComboBox();
            this.cbxOUTBaud = new ComboBox();
            this.cbxErrReport = new CheckBox();
            this.tbxPPR1 = new TextBox();
            this.tbxPPR2 = new TextBox();
            this.btnSend = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.Text = "Input Baud";
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Size = new System.Drawing.Size(80, 16);
            this.label2.Text = "Output Baud";
            this.label3.Location = new System.Drawing.Point(12, 99);
            this.label3.Size = new System.Drawing.Size(80, 16);
            this.label3.Text = "Port PPR";
            this.label4.Location = new System.Drawing.Point(12, 127);
            this.label4.Size = new System.Drawing.Size(80, 16);
            this.label4.Text = "Stbd PPR";
            this.cbxINBaud.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxINBaud.Items.AddRange(BaudRates);
            this.cbxINBaud.Location = new System.Drawing.Point(98, 12);
            this.cbxINBaud.Size = new System.Drawing.Size(70, 21);
            this.cbxOUTBaud.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbxOUTBaud.Items.AddRange(BaudRates);
            this.cbxOUTBaud.Location = new System.Drawing.Point(98, 40);
            this.cbxOUTBaud.Size = new System.Drawing.Size(70, 21);
            this.cbxErrReport.Location = new System.Drawing.Point(12, 68);
            this.cbxErrReport.Size = new System.Drawing.Size(156, 20);
            this.cbxErrReport.Text = "Error reporting on";
            this.tbxPPR1.Location = new System.Drawing.Point(98, 96);
            this.tbxPPR1.MaxLength = 3;
            this.tbxPPR1.Size = new System.Drawing.Size(40, 20);
            this.tbxPPR1.KeyPress += new KeyPressEventHandler(RPMPPRSetup.tbxPPR_KeyPress);
            this.tbxPPR2.Location = new System.Drawing.Point(98, 124);
            this.tbxPPR2.MaxLength = 3;
            this.tbxPPR2.Size = new System.Drawing.Size(40, 20);
            this.tbxPPR2.KeyPress += new KeyPressEventHandler(RPMPPRSetup.tbxPPR_KeyPress);
            this.btnSend.Location = new System.Drawing.Point(24, 156);
            this.btnSend.Size = new System.Drawing.Size(56, 24);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnCancel.Location = new System.Drawing.Point(98, 156);
            this.btnCancel.Size = new System.Drawing.Size(56, 24);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(182, 190);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbxINBaud);
            this.Controls.Add(this.cbxOUTBaud);
            this.Controls.Add(this.cbxErrReport);
            this.Controls.Add(this.tbxPPR1);
            this.Controls.Add(this.tbxPPR2);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "MD33OptionSet";
            this.Text = "MD33 Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public void SetupFormSet()
        {
            // SelectedItem matches by text, so the current rates must be given exactly as listed,
            // e.g. "9600".
            cbxINBaud.SelectedItem = CurrentINBaud;
            cbxOUTBaud.SelectedItem = CurrentOUTBaud;
            cbxErrReport.Checked = CurrentErrReportState;
            tbxPPR1.Text = CurrentPPR1;
            tbxPPR2.Text = CurrentPPR2;
        }

        /// <summary>
        /// The savers copy the current... values over the saved... ones, so those are set here.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            CommandSendingRoutines cmd = CommandSendingRoutines.globalRef;
            GlobalClass.currentINBaudRate = cbxINBaud.Text;
            GlobalClass.currentOUTBaudRate = cbxOUTBaud.Text;
            GlobalClass.currentErrorReptOn = cbxErrReport.Checked;
            // The combo position is the rate code: choosing 19200 sends 2.
            cmd.INputBaudCommand((byte)cbxINBaud.SelectedIndex);
            cmd.OUTputBaudCommand((byte)cbxOUTBaud.SelectedIndex);
            cmd.ErrorMaxCommand(cbxErrReport.Checked);
            // The PPR text goes out as typed, through RPMPPRSetup.
            RPMPPRSetup.SendPPR(tbxPPR1.Text, tbxPPR2.Text);
            Rensania_Config.SaveOptionsConfiguration();
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
    }
}
