namespace GarvoLor
{
    partial class MicroDashDisplay
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MicroDashDisplay));
            this.pnlMiniDash = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnShipsLog = new System.Windows.Forms.Button();
            this.btnTerminal = new System.Windows.Forms.Button();
            this.btnShowRecord = new System.Windows.Forms.Button();
            this.btnOpenPanes = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStbdRPM = new System.Windows.Forms.Label();
            this.lblPortRPM = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btnHide = new System.Windows.Forms.Button();
            this.btnOpenTools = new System.Windows.Forms.Button();
            this.miniRecordControls1 = new GarvoLor.MiniRecordControls();
            this.gaugeProgressBars4 = new GarvoLor.GaugeProgressBars();
            this.gaugeProgressBars3 = new GarvoLor.GaugeProgressBars();
            this.gaugeProgressBars2 = new GarvoLor.GaugeProgressBars();
            this.gaugeProgressBars1 = new GarvoLor.GaugeProgressBars();
            this.alarmButtonCtrl10 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl9 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl8 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl7 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl6 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl5 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl4 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl3 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl2 = new GarvoLor.AlarmButtonCtrl();
            this.alarmButtonCtrl1 = new GarvoLor.AlarmButtonCtrl();
            this.dialProgressBarGauge6 = new GarvoLor.DialProgressBarGauge();
            this.dialProgressBarGauge5 = new GarvoLor.DialProgressBarGauge();
            this.dialProgressBarGauge4 = new GarvoLor.DialProgressBarGauge();
            this.dialProgressBarGauge3 = new GarvoLor.DialProgressBarGauge();
            this.dialProgressBarGauge2 = new GarvoLor.DialProgressBarGauge();
            this.dialProgressBarGauge1 = new GarvoLor.DialProgressBarGauge();
            this.pnlMiniDash.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMiniDash
            // 
            this.pnlMiniDash.BackColor = System.Drawing.Color.Black;
            this.pnlMiniDash.Controls.Add(this.btnOpenTools);
            this.pnlMiniDash.Controls.Add(this.miniRecordControls1);
            this.pnlMiniDash.Controls.Add(this.panel1);
            this.pnlMiniDash.Controls.Add(this.label3);
            this.pnlMiniDash.Controls.Add(this.lblStbdRPM);
            this.pnlMiniDash.Controls.Add(this.lblPortRPM);
            this.pnlMiniDash.Controls.Add(this.label2);
            this.pnlMiniDash.Controls.Add(this.label1);
            this.pnlMiniDash.Controls.Add(this.gaugeProgressBars4);
            this.pnlMiniDash.Controls.Add(this.gaugeProgressBars3);
            this.pnlMiniDash.Controls.Add(this.gaugeProgressBars2);
            this.pnlMiniDash.Controls.Add(this.gaugeProgressBars1);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl10);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl9);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl8);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl7);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl6);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl5);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl4);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl3);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl2);
            this.pnlMiniDash.Controls.Add(this.alarmButtonCtrl1);
            this.pnlMiniDash.Controls.Add(this.dialProgressBarGauge6);
            this.pnlMiniDash.Controls.Add(this.dialProgressBarGauge5);
            this.pnlMiniDash.Controls.Add(this.dialProgressBarGauge4);
            this.pnlMiniDash.Controls.Add(this.dialProgressBarGauge3);
            this.pnlMiniDash.Controls.Add(this.dialProgressBarGauge2);
            this.pnlMiniDash.Controls.Add(this.btnHide);
            this.pnlMiniDash.Controls.Add(this.dialProgressBarGauge1);
            this.pnlMiniDash.Location = new System.Drawing.Point(8, 15);
            this.pnlMiniDash.Name = "pnlMiniDash";
            this.pnlMiniDash.Size = new System.Drawing.Size(732, 382);
            this.pnlMiniDash.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.btnShipsLog);
            this.panel1.Controls.Add(this.btnTerminal);
            this.panel1.Controls.Add(this.btnShowRecord);
            this.panel1.Controls.Add(this.btnOpenPanes);
            this.panel1.Location = new System.Drawing.Point(557, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(159, 198);
            this.panel1.TabIndex = 75;
            // 
            // btnShipsLog
            // 
            this.btnShipsLog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShipsLog.Location = new System.Drawing.Point(30, 144);
            this.btnShipsLog.Name = "btnShipsLog";
            this.btnShipsLog.Size = new System.Drawing.Size(94, 23);
            this.btnShipsLog.TabIndex = 4;
            this.btnShipsLog.Text = "Ship's Log Entry";
            this.btnShipsLog.UseVisualStyleBackColor = false;
            this.btnShipsLog.Click += new System.EventHandler(this.btnShipsLog_Click);
            // 
            // btnTerminal
            // 
            this.btnTerminal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnTerminal.Location = new System.Drawing.Point(30, 65);
            this.btnTerminal.Name = "btnTerminal";
            this.btnTerminal.Size = new System.Drawing.Size(94, 23);
            this.btnTerminal.TabIndex = 3;
            this.btnTerminal.Text = "Open Terminal";
            this.btnTerminal.UseVisualStyleBackColor = false;
            this.btnTerminal.Click += new System.EventHandler(this.btnTerminal_Click);
            // 
            // btnShowRecord
            // 
            this.btnShowRecord.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowRecord.Location = new System.Drawing.Point(30, 105);
            this.btnShowRecord.Name = "btnShowRecord";
            this.btnShowRecord.Size = new System.Drawing.Size(94, 23);
            this.btnShowRecord.TabIndex = 1;
            this.btnShowRecord.Text = "Log Data";
            this.btnShowRecord.UseVisualStyleBackColor = false;
            this.btnShowRecord.Click += new System.EventHandler(this.btnShowRecord_Click);
            // 
            // btnOpenPanes
            // 
            this.btnOpenPanes.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOpenPanes.Location = new System.Drawing.Point(30, 27);
            this.btnOpenPanes.Name = "btnOpenPanes";
            this.btnOpenPanes.Size = new System.Drawing.Size(94, 23);
            this.btnOpenPanes.TabIndex = 0;
            this.btnOpenPanes.Text = "Show Panes";
            this.btnOpenPanes.UseVisualStyleBackColor = false;
            this.btnOpenPanes.Click += new System.EventHandler(this.btnOpenPanes_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Beige;
            this.label3.Location = new System.Drawing.Point(614, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 74;
            this.label3.Text = "Tools:";
            // 
            // lblStbdRPM
            // 
            this.lblStbdRPM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblStbdRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStbdRPM.ForeColor = System.Drawing.Color.Beige;
            this.lblStbdRPM.Location = new System.Drawing.Point(203, 279);
            this.lblStbdRPM.Name = "lblStbdRPM";
            this.lblStbdRPM.Size = new System.Drawing.Size(122, 60);
            this.lblStbdRPM.TabIndex = 73;
            this.lblStbdRPM.Text = "0000";
            this.lblStbdRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPortRPM
            // 
            this.lblPortRPM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblPortRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPortRPM.ForeColor = System.Drawing.Color.Beige;
            this.lblPortRPM.Location = new System.Drawing.Point(203, 118);
            this.lblPortRPM.Name = "lblPortRPM";
            this.lblPortRPM.Size = new System.Drawing.Size(122, 60);
            this.lblPortRPM.TabIndex = 72;
            this.lblPortRPM.Text = "0000";
            this.lblPortRPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Beige;
            this.label2.Location = new System.Drawing.Point(203, 236);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(122, 29);
            this.label2.TabIndex = 71;
            this.label2.Text = "Stbd RPM";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Beige;
            this.label1.Location = new System.Drawing.Point(206, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(116, 29);
            this.label1.TabIndex = 70;
            this.label1.Text = "Port RPM\r\n";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHide
            // 
            this.btnHide.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.Location = new System.Drawing.Point(502, 7);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(20, 19);
            this.btnHide.TabIndex = 48;
            this.btnHide.Text = "X";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnOpenTools
            // 
            this.btnOpenTools.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOpenTools.Location = new System.Drawing.Point(503, 353);
            this.btnOpenTools.Name = "btnOpenTools";
            this.btnOpenTools.Size = new System.Drawing.Size(27, 23);
            this.btnOpenTools.TabIndex = 76;
            this.btnOpenTools.Text = "-->";
            this.btnOpenTools.UseVisualStyleBackColor = false;
            this.btnOpenTools.Click += new System.EventHandler(this.btnOpenTools_Click);
            // 
            // miniRecordControls1
            // 
            this.miniRecordControls1.BackColor = System.Drawing.Color.Transparent;
            this.miniRecordControls1.Location = new System.Drawing.Point(557, 265);
            this.miniRecordControls1.Name = "miniRecordControls1";
            this.miniRecordControls1.Size = new System.Drawing.Size(148, 25);
            this.miniRecordControls1.TabIndex = 2;
            this.miniRecordControls1.Visible = false;
            // 
            // gaugeProgressBars4
            // 
            this.gaugeProgressBars4.BackColor = System.Drawing.Color.Black;
            this.gaugeProgressBars4.Location = new System.Drawing.Point(435, 209);
            this.gaugeProgressBars4.Name = "gaugeProgressBars4";
            this.gaugeProgressBars4.Size = new System.Drawing.Size(62, 170);
            this.gaugeProgressBars4.TabIndex = 67;
            this.gaugeProgressBars4.TitleLine = null;
            // 
            // gaugeProgressBars3
            // 
            this.gaugeProgressBars3.BackColor = System.Drawing.Color.Black;
            this.gaugeProgressBars3.Location = new System.Drawing.Point(345, 209);
            this.gaugeProgressBars3.Name = "gaugeProgressBars3";
            this.gaugeProgressBars3.Size = new System.Drawing.Size(62, 170);
            this.gaugeProgressBars3.TabIndex = 66;
            this.gaugeProgressBars3.TitleLine = null;
            // 
            // gaugeProgressBars2
            // 
            this.gaugeProgressBars2.BackColor = System.Drawing.Color.Black;
            this.gaugeProgressBars2.Location = new System.Drawing.Point(119, 209);
            this.gaugeProgressBars2.Name = "gaugeProgressBars2";
            this.gaugeProgressBars2.Size = new System.Drawing.Size(62, 170);
            this.gaugeProgressBars2.TabIndex = 65;
            this.gaugeProgressBars2.TitleLine = null;
            // 
            // gaugeProgressBars1
            // 
            this.gaugeProgressBars1.BackColor = System.Drawing.Color.Black;
            this.gaugeProgressBars1.Location = new System.Drawing.Point(39, 209);
            this.gaugeProgressBars1.Name = "gaugeProgressBars1";
            this.gaugeProgressBars1.Size = new System.Drawing.Size(62, 170);
            this.gaugeProgressBars1.TabIndex = 64;
            this.gaugeProgressBars1.TitleLine = null;
            // 
            // alarmButtonCtrl10
            // 
            this.alarmButtonCtrl10.AlarmNO = 0;
            this.alarmButtonCtrl10.AlarmState = '-';
            this.alarmButtonCtrl10.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl10.Location = new System.Drawing.Point(447, 1);
            this.alarmButtonCtrl10.N2KDataON = false;
            this.alarmButtonCtrl10.Name = "alarmButtonCtrl10";
            this.alarmButtonCtrl10.NameText1 = null;
            this.alarmButtonCtrl10.NameText2 = null;
            this.alarmButtonCtrl10.OffChar = 'V';
            this.alarmButtonCtrl10.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl10.OnChar = 'A';
            this.alarmButtonCtrl10.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl10.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl10.TabIndex = 63;
            // 
            // alarmButtonCtrl9
            // 
            this.alarmButtonCtrl9.AlarmNO = 0;
            this.alarmButtonCtrl9.AlarmState = '-';
            this.alarmButtonCtrl9.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl9.Location = new System.Drawing.Point(401, 1);
            this.alarmButtonCtrl9.N2KDataON = false;
            this.alarmButtonCtrl9.Name = "alarmButtonCtrl9";
            this.alarmButtonCtrl9.NameText1 = null;
            this.alarmButtonCtrl9.NameText2 = null;
            this.alarmButtonCtrl9.OffChar = 'V';
            this.alarmButtonCtrl9.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl9.OnChar = 'A';
            this.alarmButtonCtrl9.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl9.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl9.TabIndex = 62;
            // 
            // alarmButtonCtrl8
            // 
            this.alarmButtonCtrl8.AlarmNO = 0;
            this.alarmButtonCtrl8.AlarmState = '-';
            this.alarmButtonCtrl8.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl8.Location = new System.Drawing.Point(356, 1);
            this.alarmButtonCtrl8.N2KDataON = false;
            this.alarmButtonCtrl8.Name = "alarmButtonCtrl8";
            this.alarmButtonCtrl8.NameText1 = null;
            this.alarmButtonCtrl8.NameText2 = null;
            this.alarmButtonCtrl8.OffChar = 'V';
            this.alarmButtonCtrl8.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl8.OnChar = 'A';
            this.alarmButtonCtrl8.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl8.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl8.TabIndex = 61;
            // 
            // alarmButtonCtrl7
            // 
            this.alarmButtonCtrl7.AlarmNO = 0;
            this.alarmButtonCtrl7.AlarmState = '-';
            this.alarmButtonCtrl7.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl7.Location = new System.Drawing.Point(309, 1);
            this.alarmButtonCtrl7.N2KDataON = false;
            this.alarmButtonCtrl7.Name = "alarmButtonCtrl7";
            this.alarmButtonCtrl7.NameText1 = null;
            this.alarmButtonCtrl7.NameText2 = null;
            this.alarmButtonCtrl7.OffChar = 'V';
            this.alarmButtonCtrl7.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl7.OnChar = 'A';
            this.alarmButtonCtrl7.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl7.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl7.TabIndex = 60;
            // 
            // alarmButtonCtrl6
            // 
            this.alarmButtonCtrl6.AlarmNO = 0;
            this.alarmButtonCtrl6.AlarmState = '-';
            this.alarmButtonCtrl6.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl6.Location = new System.Drawing.Point(263, 1);
            this.alarmButtonCtrl6.N2KDataON = false;
            this.alarmButtonCtrl6.Name = "alarmButtonCtrl6";
            this.alarmButtonCtrl6.NameText1 = null;
            this.alarmButtonCtrl6.NameText2 = null;
            this.alarmButtonCtrl6.OffChar = 'V';
            this.alarmButtonCtrl6.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl6.OnChar = 'A';
            this.alarmButtonCtrl6.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl6.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl6.TabIndex = 59;
            // 
            // alarmButtonCtrl5
            // 
            this.alarmButtonCtrl5.AlarmNO = 0;
            this.alarmButtonCtrl5.AlarmState = '-';
            this.alarmButtonCtrl5.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl5.Location = new System.Drawing.Point(203, 1);
            this.alarmButtonCtrl5.N2KDataON = false;
            this.alarmButtonCtrl5.Name = "alarmButtonCtrl5";
            this.alarmButtonCtrl5.NameText1 = null;
            this.alarmButtonCtrl5.NameText2 = null;
            this.alarmButtonCtrl5.OffChar = 'V';
            this.alarmButtonCtrl5.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl5.OnChar = 'A';
            this.alarmButtonCtrl5.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl5.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl5.TabIndex = 58;
            // 
            // alarmButtonCtrl4
            // 
            this.alarmButtonCtrl4.AlarmNO = 0;
            this.alarmButtonCtrl4.AlarmState = '-';
            this.alarmButtonCtrl4.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl4.Location = new System.Drawing.Point(154, 1);
            this.alarmButtonCtrl4.N2KDataON = false;
            this.alarmButtonCtrl4.Name = "alarmButtonCtrl4";
            this.alarmButtonCtrl4.NameText1 = null;
            this.alarmButtonCtrl4.NameText2 = null;
            this.alarmButtonCtrl4.OffChar = 'V';
            this.alarmButtonCtrl4.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl4.OnChar = 'A';
            this.alarmButtonCtrl4.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl4.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl4.TabIndex = 57;
            // 
            // alarmButtonCtrl3
            // 
            this.alarmButtonCtrl3.AlarmNO = 0;
            this.alarmButtonCtrl3.AlarmState = '-';
            this.alarmButtonCtrl3.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl3.Location = new System.Drawing.Point(108, 1);
            this.alarmButtonCtrl3.N2KDataON = false;
            this.alarmButtonCtrl3.Name = "alarmButtonCtrl3";
            this.alarmButtonCtrl3.NameText1 = null;
            this.alarmButtonCtrl3.NameText2 = null;
            this.alarmButtonCtrl3.OffChar = 'V';
            this.alarmButtonCtrl3.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl3.OnChar = 'A';
            this.alarmButtonCtrl3.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl3.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl3.TabIndex = 56;
            // 
            // alarmButtonCtrl2
            // 
            this.alarmButtonCtrl2.AlarmNO = 0;
            this.alarmButtonCtrl2.AlarmState = '-';
            this.alarmButtonCtrl2.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl2.Location = new System.Drawing.Point(58, 1);
            this.alarmButtonCtrl2.N2KDataON = false;
            this.alarmButtonCtrl2.Name = "alarmButtonCtrl2";
            this.alarmButtonCtrl2.NameText1 = null;
            this.alarmButtonCtrl2.NameText2 = null;
            this.alarmButtonCtrl2.OffChar = 'V';
            this.alarmButtonCtrl2.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl2.OnChar = 'A';
            this.alarmButtonCtrl2.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl2.Size = new System.Drawing.Size(50, 58);
            this.alarmButtonCtrl2.TabIndex = 55;
            // 
            // alarmButtonCtrl1
            // 
            this.alarmButtonCtrl1.AlarmNO = 0;
            this.alarmButtonCtrl1.AlarmState = '-';
            this.alarmButtonCtrl1.BackColor = System.Drawing.Color.Black;
            this.alarmButtonCtrl1.Location = new System.Drawing.Point(3, 1);
            this.alarmButtonCtrl1.N2KDataON = false;
            this.alarmButtonCtrl1.Name = "alarmButtonCtrl1";
            this.alarmButtonCtrl1.NameText1 = null;
            this.alarmButtonCtrl1.NameText2 = null;
            this.alarmButtonCtrl1.OffChar = 'V';
            this.alarmButtonCtrl1.OffColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl1.OnChar = 'A';
            this.alarmButtonCtrl1.OnColor = System.Drawing.Color.Empty;
            this.alarmButtonCtrl1.Size = new System.Drawing.Size(54, 55);
            this.alarmButtonCtrl1.TabIndex = 54;
            // 
            // dialProgressBarGauge6
            // 
            this.dialProgressBarGauge6.BackColor = System.Drawing.Color.Black;
            this.dialProgressBarGauge6.HighColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge6.Location = new System.Drawing.Point(345, 153);
            this.dialProgressBarGauge6.LowColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge6.LowToMid = 0F;
            this.dialProgressBarGauge6.MaxValue = 0;
            this.dialProgressBarGauge6.MidColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge6.MidToHigh = 0F;
            this.dialProgressBarGauge6.MinValue = 0;
            this.dialProgressBarGauge6.Name = "dialProgressBarGauge6";
            this.dialProgressBarGauge6.Size = new System.Drawing.Size(180, 50);
            this.dialProgressBarGauge6.TabIndex = 53;
            this.dialProgressBarGauge6.TitleLine = null;
            this.dialProgressBarGauge6.Value = 0;
            // 
            // dialProgressBarGauge5
            // 
            this.dialProgressBarGauge5.BackColor = System.Drawing.Color.Black;
            this.dialProgressBarGauge5.HighColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge5.Location = new System.Drawing.Point(345, 101);
            this.dialProgressBarGauge5.LowColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge5.LowToMid = 0F;
            this.dialProgressBarGauge5.MaxValue = 0;
            this.dialProgressBarGauge5.MidColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge5.MidToHigh = 0F;
            this.dialProgressBarGauge5.MinValue = 0;
            this.dialProgressBarGauge5.Name = "dialProgressBarGauge5";
            this.dialProgressBarGauge5.Size = new System.Drawing.Size(180, 50);
            this.dialProgressBarGauge5.TabIndex = 52;
            this.dialProgressBarGauge5.TitleLine = null;
            this.dialProgressBarGauge5.Value = 0;
            this.dialProgressBarGauge5.Load += new System.EventHandler(this.dialProgressBarGauge5_Load);
            // 
            // dialProgressBarGauge4
            // 
            this.dialProgressBarGauge4.BackColor = System.Drawing.Color.Black;
            this.dialProgressBarGauge4.HighColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge4.Location = new System.Drawing.Point(345, 49);
            this.dialProgressBarGauge4.LowColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge4.LowToMid = 0F;
            this.dialProgressBarGauge4.MaxValue = 0;
            this.dialProgressBarGauge4.MidColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge4.MidToHigh = 0F;
            this.dialProgressBarGauge4.MinValue = 0;
            this.dialProgressBarGauge4.Name = "dialProgressBarGauge4";
            this.dialProgressBarGauge4.Size = new System.Drawing.Size(180, 50);
            this.dialProgressBarGauge4.TabIndex = 51;
            this.dialProgressBarGauge4.TitleLine = null;
            this.dialProgressBarGauge4.Value = 0;
            // 
            // dialProgressBarGauge3
            // 
            this.dialProgressBarGauge3.BackColor = System.Drawing.Color.Black;
            this.dialProgressBarGauge3.HighColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge3.Location = new System.Drawing.Point(4, 153);
            this.dialProgressBarGauge3.LowColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge3.LowToMid = 0F;
            this.dialProgressBarGauge3.MaxValue = 0;
            this.dialProgressBarGauge3.MidColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge3.MidToHigh = 0F;
            this.dialProgressBarGauge3.MinValue = 0;
            this.dialProgressBarGauge3.Name = "dialProgressBarGauge3";
            this.dialProgressBarGauge3.Size = new System.Drawing.Size(177, 50);
            this.dialProgressBarGauge3.TabIndex = 50;
            this.dialProgressBarGauge3.TitleLine = null;
            this.dialProgressBarGauge3.Value = 0;
            // 
            // dialProgressBarGauge2
            // 
            this.dialProgressBarGauge2.BackColor = System.Drawing.Color.Black;
            this.dialProgressBarGauge2.HighColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge2.Location = new System.Drawing.Point(4, 101);
            this.dialProgressBarGauge2.LowColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge2.LowToMid = 0F;
            this.dialProgressBarGauge2.MaxValue = 0;
            this.dialProgressBarGauge2.MidColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge2.MidToHigh = 0F;
            this.dialProgressBarGauge2.MinValue = 0;
            this.dialProgressBarGauge2.Name = "dialProgressBarGauge2";
            this.dialProgressBarGauge2.Size = new System.Drawing.Size(177, 50);
            this.dialProgressBarGauge2.TabIndex = 49;
            this.dialProgressBarGauge2.TitleLine = null;
            this.dialProgressBarGauge2.Value = 0;
            // 
            // dialProgressBarGauge1
            // 
            this.dialProgressBarGauge1.BackColor = System.Drawing.Color.Black;
            this.dialProgressBarGauge1.HighColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge1.Location = new System.Drawing.Point(4, 49);
            this.dialProgressBarGauge1.LowColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge1.LowToMid = 0F;
            this.dialProgressBarGauge1.MaxValue = 0;
            this.dialProgressBarGauge1.MidColor = System.Drawing.Color.Empty;
            this.dialProgressBarGauge1.MidToHigh = 0F;
            this.dialProgressBarGauge1.MinValue = 0;
            this.dialProgressBarGauge1.Name = "dialProgressBarGauge1";
            this.dialProgressBarGauge1.Size = new System.Drawing.Size(177, 50);
            this.dialProgressBarGauge1.TabIndex = 20;
            this.dialProgressBarGauge1.TitleLine = null;
            this.dialProgressBarGauge1.Value = 0;
            // 
            // MicroDashDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(752, 409);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMiniDash);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(752, 409);
            this.Name = "MicroDashDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MicroDashDisplay";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MicroDashDisplay_FormClosing);
            this.Load += new System.EventHandler(this.MicroDashDisplay_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MicroDashDisplay_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MicroDashDisplay_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MicroDashDisplay_MouseUp);
            this.pnlMiniDash.ResumeLayout(false);
            this.pnlMiniDash.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMiniDash;
        private DialProgressBarGauge dialProgressBarGauge1;
        private System.Windows.Forms.Button btnHide;
        private DialProgressBarGauge dialProgressBarGauge5;
        private DialProgressBarGauge dialProgressBarGauge4;
        private DialProgressBarGauge dialProgressBarGauge3;
        private DialProgressBarGauge dialProgressBarGauge2;
        private DialProgressBarGauge dialProgressBarGauge6;
        private AlarmButtonCtrl alarmButtonCtrl4;
        private AlarmButtonCtrl alarmButtonCtrl3;
        private AlarmButtonCtrl alarmButtonCtrl2;
        private AlarmButtonCtrl alarmButtonCtrl1;
        private AlarmButtonCtrl alarmButtonCtrl10;
        private AlarmButtonCtrl alarmButtonCtrl9;
        private AlarmButtonCtrl alarmButtonCtrl8;
        private AlarmButtonCtrl alarmButtonCtrl7;
        private AlarmButtonCtrl alarmButtonCtrl6;
        private AlarmButtonCtrl alarmButtonCtrl5;
        private GaugeProgressBars gaugeProgressBars1;
        private GaugeProgressBars gaugeProgressBars2;
        private GaugeProgressBars gaugeProgressBars4;
        private GaugeProgressBars gaugeProgressBars3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnOpenPanes;
        private System.Windows.Forms.Button btnTerminal;
        private System.Windows.Forms.Button btnShipsLog;
        public MiniRecordControls miniRecordControls1;
        public System.Windows.Forms.Button btnShowRecord;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lblStbdRPM;
        public System.Windows.Forms.Label lblPortRPM;
        private System.Windows.Forms.Button btnOpenTools;
    }
}
