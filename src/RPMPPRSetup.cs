using System;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Pulses per revolution of the port and stbd tachs. One instance, shown again by Form1, so it
    /// fills itself each time it becomes visible and closing only hides it.
    /// </summary>
    public class RPMPPRSetup : Form
    {
        private Label label1;
        private Label label2;
        public TextBox tbxPortPPR;
        public TextBox tbxStbdPPR;
        public Button btnSend;
        public Button btnCancel;

        public Form1 RPMSETUP { get; set; }

        public RPMPPRSetup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.tbxPortPPR = new TextBox();
            this.tbxStbdPPR = new TextBox();
            this.btnSend = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.Text = "Port PPR";
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.Text = "Stbd PPR";
            this.tbxPortPPR.Location = new System.Drawing.Point(88, 12);
            this.tbxPortPPR.MaxLength = 3;
            this.tbxPortPPR.Size = new System.Drawing.Size(40, 20);
            this.tbxPortPPR.KeyPress += new KeyPressEventHandler(tbxPPR_KeyPress);
            this.tbxStbdPPR.Location = new System.Drawing.Point(88, 40);
            this.tbxStbdPPR.MaxLength = 3;
            this.tbxStbdPPR.Size = new System.Drawing.Size(40, 20);
            this.tbxStbdPPR.KeyPress += new KeyPressEventHandler(tbxPPR_KeyPress);
            this.btnSend.Location = new System.Drawing.Point(12, 72);
            this.btnSend.Size = new System.Drawing.Size(56, 24);
            this.btnSend.Text = "Send";
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            this.btnCancel.Location = new System.Drawing.Point(80, 72);
            this.btnCancel.Size = new System.Drawing.Size(56, 24);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(150, 106);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxPortPPR);
            this.Controls.Add(this.tbxStbdPPR);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "RPMPPRSetup";
            this.Text = "RPM PPR Setup";
            this.VisibleChanged += new EventHandler(this.RPMPPRSetup_VisibleChanged);
            this.FormClosing += new FormClosingEventHandler(this.RPMPPRSetup_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void RPMPPRSetup_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                tbxPortPPR.Text = GlobalClass.RPM1ppr;
                tbxStbdPPR.Text = GlobalClass.RPM2ppr;
            }
        }

        // Digits only; PPRCommand sends three of them.
        internal static void tbxPPR_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back;
        }

        /// <summary>Keeps the port and stbd PPR in GlobalClass, three digits each, and sends them.</summary>
        internal static void SendPPR(string port, string stbd)
        {
            GlobalClass.RPM1ppr = port.PadLeft(3, '0');
            GlobalClass.RPM2ppr = stbd.PadLeft(3, '0');
            CommandSendingRoutines.globalRef.PPRCommand("Port", GlobalClass.RPM1ppr);
            CommandSendingRoutines.globalRef.PPRCommand("Stbd", GlobalClass.RPM2ppr);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            SendPPR(tbxPortPPR.Text, tbxStbdPPR.Text);
            Rensania_Config.SaveOptionsConfiguration();
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void RPMPPRSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }
    }
}
