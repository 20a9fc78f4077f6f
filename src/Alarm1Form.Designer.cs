namespace GarvoLor
{
    partial class Alarm1Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbxTitle1 = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.cicHelp = new System.Windows.Forms.HelpProvider();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbxTitle2 = new System.Windows.Forms.TextBox();
            this.gbxData = new System.Windows.Forms.GroupBox();
            this.rbnN2K = new System.Windows.Forms.RadioButton();
            this.rbn0183 = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlDataSource = new System.Windows.Forms.Panel();
            this.lblDataItem = new System.Windows.Forms.Label();
            this.cbxDataItems = new System.Windows.Forms.ComboBox();
            this.gbxOnColors = new System.Windows.Forms.GroupBox();
            this.rbnGreenOn = new System.Windows.Forms.RadioButton();
            this.rbnYellowOn = new System.Windows.Forms.RadioButton();
            this.rbnRedOn = new System.Windows.Forms.RadioButton();
            this.gbxOffColor = new System.Windows.Forms.GroupBox();
            this.rbnGreenOff = new System.Windows.Forms.RadioButton();
            this.rbnYellowOff = new System.Windows.Forms.RadioButton();
            this.rbnRedOff = new System.Windows.Forms.RadioButton();
            this.cbxAlarmOn = new System.Windows.Forms.CheckBox();
            this.gbxData.SuspendLayout();
            this.pnlDataSource.SuspendLayout();
            this.gbxOnColors.SuspendLayout();
            this.gbxOffColor.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbxTitle1
            // 
            this.tbxTitle1.Location = new System.Drawing.Point(10, 20);
            this.tbxTitle1.MaxLength = 11;
            this.tbxTitle1.Name = "tbxTitle1";
            this.tbxTitle1.Size = new System.Drawing.Size(103, 20);
            this.tbxTitle1.TabIndex = 0;
            this.tbxTitle1.TextChanged += new System.EventHandler(this.tbxTitle1_TextChanged);
            this.tbxTitle1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTitle1_KeyPress);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(34, -1);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(40, 16);
            this.lblTitle.TabIndex = 26;
            this.lblTitle.Text = "Title";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnApply
            // 
            this.btnApply.BackColor = System.Drawing.Color.Transparent;
            this.btnApply.Enabled = false;
            this.btnApply.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(187, 145);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(48, 24);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = false;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.Color.Transparent;
            this.btnOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(115, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 24);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnHelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cicHelp.SetHelpKeyword(this.btnHelp, @"htm\Alarm Properties Help.html");
            this.cicHelp.SetHelpNavigator(this.btnHelp, System.Windows.Forms.HelpNavigator.Topic);
            this.btnHelp.Location = new System.Drawing.Point(331, 145);
            this.btnHelp.Name = "btnHelp";
            this.cicHelp.SetShowHelp(this.btnHelp, true);
            this.btnHelp.Size = new System.Drawing.Size(40, 24);
            this.btnHelp.TabIndex = 31;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(259, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(52, 24);
            this.btnCancel.TabIndex = 155;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // tbxTitle2
            // 
            this.tbxTitle2.Location = new System.Drawing.Point(10, 42);
            this.tbxTitle2.MaxLength = 10;
            this.tbxTitle2.Name = "tbxTitle2";
            this.tbxTitle2.Size = new System.Drawing.Size(103, 20);
            this.tbxTitle2.TabIndex = 156;
            this.tbxTitle2.TextChanged += new System.EventHandler(this.tbxTitle2_TextChanged);
            this.tbxTitle2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTitle2_KeyPress);
            // 
            // gbxData
            // 
            this.gbxData.BackColor = System.Drawing.Color.Transparent;
            this.gbxData.Controls.Add(this.rbnN2K);
            this.gbxData.Controls.Add(this.rbn0183);
            this.gbxData.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxData.Location = new System.Drawing.Point(124, 6);
            this.gbxData.Name = "gbxData";
            this.gbxData.Size = new System.Drawing.Size(127, 56);
            this.gbxData.TabIndex = 162;
            this.gbxData.TabStop = false;
            this.gbxData.Text = "Data Source";
            // 
            // rbnN2K
            // 
            this.rbnN2K.AutoSize = true;
            this.rbnN2K.Enabled = false;
            this.rbnN2K.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnN2K.Location = new System.Drawing.Point(13, 34);
            this.rbnN2K.Name = "rbnN2K";
            this.rbnN2K.Size = new System.Drawing.Size(66, 16);
            this.rbnN2K.TabIndex = 3;
            this.rbnN2K.TabStop = true;
            this.rbnN2K.Text = "N2K Bus";
            this.rbnN2K.UseVisualStyleBackColor = true;
            this.rbnN2K.CheckedChanged += new System.EventHandler(this.rbnN2K_CheckedChanged);
            // 
            // rbn0183
            // 
            this.rbn0183.AutoSize = true;
            this.rbn0183.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbn0183.Location = new System.Drawing.Point(12, 15);
            this.rbn0183.Name = "rbn0183";
            this.rbn0183.Size = new System.Drawing.Size(53, 16);
            this.rbn0183.TabIndex = 2;
            this.rbn0183.TabStop = true;
            this.rbn0183.Text = "MD33";
            this.rbn0183.UseVisualStyleBackColor = true;
            this.rbn0183.CheckedChanged += new System.EventHandler(this.rbn0183_CheckedChanged);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Location = new System.Drawing.Point(19, 68);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(417, 3);
            this.label5.TabIndex = 163;
            // 
            // pnlDataSource
            // 
            this.pnlDataSource.BackColor = System.Drawing.Color.Transparent;
            this.pnlDataSource.Controls.Add(this.lblDataItem);
            this.pnlDataSource.Controls.Add(this.cbxDataItems);
            this.pnlDataSource.Location = new System.Drawing.Point(250, 20);
            this.pnlDataSource.Name = "pnlDataSource";
            this.pnlDataSource.Size = new System.Drawing.Size(209, 37);
            this.pnlDataSource.TabIndex = 165;
            // 
            // lblDataItem
            // 
            this.lblDataItem.AutoSize = true;
            this.lblDataItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataItem.Location = new System.Drawing.Point(7, 11);
            this.lblDataItem.Name = "lblDataItem";
            this.lblDataItem.Size = new System.Drawing.Size(62, 13);
            this.lblDataItem.TabIndex = 2;
            this.lblDataItem.Text = "Data Item";
            // 
            // cbxDataItems
            // 
            this.cbxDataItems.FormattingEnabled = true;
            this.cbxDataItems.Items.AddRange(new object[] {
            "CHECK ENGINE",
            "OVER TEMPERATURE",
            "LOW OIL PRESSURE",
            "LOW OIL LEVEL",
            "LOW FUEL PRESSURE",
            "LOW SYSTEM VOLTAGE"});
            this.cbxDataItems.Location = new System.Drawing.Point(77, 6);
            this.cbxDataItems.Name = "cbxDataItems";
            this.cbxDataItems.Size = new System.Drawing.Size(121, 21);
            this.cbxDataItems.TabIndex = 0;
            this.cbxDataItems.SelectionChangeCommitted += new System.EventHandler(this.cbxDataItems_SelectionChangeCommitted);
            this.cbxDataItems.SelectedIndexChanged += new System.EventHandler(this.cbxDataItems_SelectedIndexChanged);
            // 
            // gbxOnColors
            // 
            this.gbxOnColors.BackColor = System.Drawing.Color.Transparent;
            this.gbxOnColors.Controls.Add(this.rbnGreenOn);
            this.gbxOnColors.Controls.Add(this.rbnYellowOn);
            this.gbxOnColors.Controls.Add(this.rbnRedOn);
            this.gbxOnColors.Location = new System.Drawing.Point(15, 78);
            this.gbxOnColors.Name = "gbxOnColors";
            this.gbxOnColors.Size = new System.Drawing.Size(195, 51);
            this.gbxOnColors.TabIndex = 179;
            this.gbxOnColors.TabStop = false;
            this.gbxOnColors.Text = "        On Color Selection";
            // 
            // rbnGreenOn
            // 
            this.rbnGreenOn.AutoSize = true;
            this.rbnGreenOn.Location = new System.Drawing.Point(124, 23);
            this.rbnGreenOn.Name = "rbnGreenOn";
            this.rbnGreenOn.Size = new System.Drawing.Size(54, 17);
            this.rbnGreenOn.TabIndex = 182;
            this.rbnGreenOn.TabStop = true;
            this.rbnGreenOn.Text = "Green";
            this.rbnGreenOn.UseVisualStyleBackColor = true;
            this.rbnGreenOn.CheckedChanged += new System.EventHandler(this.rbnGreenOn_CheckedChanged);
            // 
            // rbnYellowOn
            // 
            this.rbnYellowOn.AutoSize = true;
            this.rbnYellowOn.Location = new System.Drawing.Point(60, 23);
            this.rbnYellowOn.Name = "rbnYellowOn";
            this.rbnYellowOn.Size = new System.Drawing.Size(56, 17);
            this.rbnYellowOn.TabIndex = 181;
            this.rbnYellowOn.TabStop = true;
            this.rbnYellowOn.Text = "Yellow";
            this.rbnYellowOn.UseVisualStyleBackColor = true;
            this.rbnYellowOn.CheckedChanged += new System.EventHandler(this.rbnYellowOn_CheckedChanged);
            // 
            // rbnRedOn
            // 
            this.rbnRedOn.AutoSize = true;
            this.rbnRedOn.Location = new System.Drawing.Point(6, 23);
            this.rbnRedOn.Name = "rbnRedOn";
            this.rbnRedOn.Size = new System.Drawing.Size(45, 17);
            this.rbnRedOn.TabIndex = 180;
            this.rbnRedOn.TabStop = true;
            this.rbnRedOn.Text = "Red";
            this.rbnRedOn.UseVisualStyleBackColor = true;
            this.rbnRedOn.CheckedChanged += new System.EventHandler(this.rbnRedOn_CheckedChanged);
            // 
            // gbxOffColor
            // 
            this.gbxOffColor.BackColor = System.Drawing.Color.Transparent;
            this.gbxOffColor.Controls.Add(this.rbnGreenOff);
            this.gbxOffColor.Controls.Add(this.rbnYellowOff);
            this.gbxOffColor.Controls.Add(this.rbnRedOff);
            this.gbxOffColor.Location = new System.Drawing.Point(227, 78);
            this.gbxOffColor.Name = "gbxOffColor";
            this.gbxOffColor.Size = new System.Drawing.Size(195, 51);
            this.gbxOffColor.TabIndex = 180;
            this.gbxOffColor.TabStop = false;
            this.gbxOffColor.Text = "        Off Color Selection";
            // 
            // rbnGreenOff
            // 
            this.rbnGreenOff.AutoSize = true;
            this.rbnGreenOff.Location = new System.Drawing.Point(124, 23);
            this.rbnGreenOff.Name = "rbnGreenOff";
            this.rbnGreenOff.Size = new System.Drawing.Size(54, 17);
            this.rbnGreenOff.TabIndex = 182;
            this.rbnGreenOff.TabStop = true;
            this.rbnGreenOff.Text = "Green";
            this.rbnGreenOff.UseVisualStyleBackColor = true;
            this.rbnGreenOff.CheckedChanged += new System.EventHandler(this.rbnGreenOff_CheckedChanged);
            // 
            // rbnYellowOff
            // 
            this.rbnYellowOff.AutoSize = true;
            this.rbnYellowOff.Location = new System.Drawing.Point(60, 23);
            this.rbnYellowOff.Name = "rbnYellowOff";
            this.rbnYellowOff.Size = new System.Drawing.Size(56, 17);
            this.rbnYellowOff.TabIndex = 181;
            this.rbnYellowOff.TabStop = true;
            this.rbnYellowOff.Text = "Yellow";
            this.rbnYellowOff.UseVisualStyleBackColor = true;
            this.rbnYellowOff.CheckedChanged += new System.EventHandler(this.rbnYellowOff_CheckedChanged);
            // 
            // rbnRedOff
            // 
            this.rbnRedOff.AutoSize = true;
            this.rbnRedOff.Location = new System.Drawing.Point(6, 23);
            this.rbnRedOff.Name = "rbnRedOff";
            this.rbnRedOff.Size = new System.Drawing.Size(45, 17);
            this.rbnRedOff.TabIndex = 180;
            this.rbnRedOff.TabStop = true;
            this.rbnRedOff.Text = "Red";
            this.rbnRedOff.UseVisualStyleBackColor = true;
            this.rbnRedOff.CheckedChanged += new System.EventHandler(this.rbnRedOff_CheckedChanged);
            // 
            // cbxAlarmOn
            // 
            this.cbxAlarmOn.AutoSize = true;
            this.cbxAlarmOn.Checked = true;
            this.cbxAlarmOn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbxAlarmOn.Location = new System.Drawing.Point(20, 146);
            this.cbxAlarmOn.Name = "cbxAlarmOn";
            this.cbxAlarmOn.Size = new System.Drawing.Size(69, 17);
            this.cbxAlarmOn.TabIndex = 181;
            this.cbxAlarmOn.Text = "Alarm On";
            this.cbxAlarmOn.UseVisualStyleBackColor = true;
            this.cbxAlarmOn.CheckedChanged += new System.EventHandler(this.cbxAlarmOn_CheckedChanged);
            // 
            // Alarm1Form
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(459, 177);
            this.Controls.Add(this.cbxAlarmOn);
            this.Controls.Add(this.gbxOffColor);
            this.Controls.Add(this.gbxOnColors);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.gbxData);
            this.Controls.Add(this.tbxTitle2);
            this.Controls.Add(this.tbxTitle1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pnlDataSource);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Alarm1Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alarm # Properties Setup";
            this.Load += new System.EventHandler(this.Alarm1Form_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Alarm1Form_FormClosing);
            this.gbxData.ResumeLayout(false);
            this.gbxData.PerformLayout();
            this.pnlDataSource.ResumeLayout(false);
            this.pnlDataSource.PerformLayout();
            this.gbxOnColors.ResumeLayout(false);
            this.gbxOnColors.PerformLayout();
            this.gbxOffColor.ResumeLayout(false);
            this.gbxOffColor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox tbxTitle1;
        private System.Windows.Forms.TextBox tbxTitle2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.HelpProvider cicHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbxData;
        private System.Windows.Forms.RadioButton rbnN2K;
        public System.Windows.Forms.RadioButton rbn0183;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pnlDataSource;
        private System.Windows.Forms.ComboBox cbxDataItems;
        private System.Windows.Forms.Label lblDataItem;
        private System.Windows.Forms.GroupBox gbxOnColors;
        private System.Windows.Forms.RadioButton rbnRedOn;
        private System.Windows.Forms.RadioButton rbnGreenOn;
        private System.Windows.Forms.RadioButton rbnYellowOn;
        private System.Windows.Forms.GroupBox gbxOffColor;
        private System.Windows.Forms.RadioButton rbnGreenOff;
        private System.Windows.Forms.RadioButton rbnYellowOff;
        private System.Windows.Forms.RadioButton rbnRedOff;
        private System.Windows.Forms.CheckBox cbxAlarmOn;
    }
}
