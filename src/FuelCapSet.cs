using System;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Fuel tank capacity of one side, opened by CANSetupUtility.fuelCapSettingOpen, which disables
    /// itself meanwhile; closing this form in any way enables it again. X3, X2 and X1 are passed
    /// through as text, starting from the side's stored values.
    /// </summary>
    public class FuelCapSet : Form
    {
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        public TextBox tbxTankSize;
        public RadioButton rbnGallons;
        public RadioButton rbnLiters;
        public TextBox tbxX3;
        public TextBox tbxX2;
        public TextBox tbxX1;
        public Button btnOK;
        public Button btnCancel;

        public CANSetupUtility FuelCAP { get; set; }
        public string TankSide { get; set; }
        public string TankSize { get; set; }
        public string FuelUnits { get; set; }

        public delegate void FuelCapUpdateHandler(object sender, FuelCapUpdateEventArgs e);
        public event FuelCapUpdateHandler FuelCapUpdated;

        public FuelCapSet()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.tbxTankSize = new TextBox();
            this.rbnGallons = new RadioButton();
            this.rbnLiters = new RadioButton();
            this.tbxX3 = new TextBox();
            this.tbxX2 = new TextBox();
            this.tbxX1 = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.Text = "Tank Size";
            this.tbxTankSize.Location = new System.Drawing.Point(78, 12);
            this.tbxTankSize.Size = new System.Drawing.Size(60, 20);
            this.rbnGallons.Checked = true;
            this.rbnGallons.Location = new System.Drawing.Point(146, 12);
            this.rbnGallons.Size = new System.Drawing.Size(66, 20);
            this.rbnGallons.Text = "Gallons";
            this.rbnLiters.Location = new System.Drawing.Point(214, 12);
            this.rbnLiters.Size = new System.Drawing.Size(60, 20);
            this.rbnLiters.Text = "Liters";
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Size = new System.Drawing.Size(24, 16);
            this.label2.Text = "X3";
            this.tbxX3.Location = new System.Drawing.Point(36, 42);
            this.tbxX3.Size = new System.Drawing.Size(50, 20);
            this.label3.Location = new System.Drawing.Point(98, 45);
            this.label3.Size = new System.Drawing.Size(24, 16);
            this.label3.Text = "X2";
            this.tbxX2.Location = new System.Drawing.Point(122, 42);
            this.tbxX2.Size = new System.Drawing.Size(50, 20);
            this.label4.Location = new System.Drawing.Point(184, 45);
            this.label4.Size = new System.Drawing.Size(24, 16);
            this.label4.Text = "X1";
            this.tbxX1.Location = new System.Drawing.Point(208, 42);
            this.tbxX1.Size = new System.Drawing.Size(50, 20);
            this.btnOK.Location = new System.Drawing.Point(78, 74);
            this.btnOK.Size = new System.Drawing.Size(56, 24);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(146, 74);
            this.btnCancel.Size = new System.Drawing.Size(56, 24);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(276, 108);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbxTankSize);
            this.Controls.Add(this.rbnGallons);
            this.Controls.Add(this.rbnLiters);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbxX3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbxX2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbxX1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "FuelCapSet";
            this.Text = "Fuel Tank Capacity";
            this.Load += new EventHandler(this.FuelCapSet_Load);
            this.FormClosing += new FormClosingEventHandler(this.FuelCapSet_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FuelCapSet_Load(object sender, EventArgs e)
        {
            GlobalClass.fuelCapSettings tank = TankSide == "Port" ? GlobalClass.portFuelCap : GlobalClass.stbdFuelCap;
            this.Text = this.Text + " - [" + TankSide + "]";
            tbxTankSize.Text = TankSize;
            rbnLiters.Checked = FuelUnits == "Liters";
            tbxX3.Text = tank.X3;
            tbxX2.Text = tank.X2;
            tbxX1.Text = tank.X1;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            FuelCapUpdated(this, new FuelCapUpdateEventArgs(TankSide, tbxTankSize.Text,
                rbnLiters.Checked ? "Liters" : "Gallons", tbxX3.Text, tbxX2.Text, tbxX1.Text));
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FuelCapSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            CANSetupUtility.globalRef.Enabled = true;
        }
    }
}
