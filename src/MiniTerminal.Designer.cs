namespace GarvoLor
{
    partial class MiniTerminal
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lbxTerminal = new System.Windows.Forms.ListBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.gbxControls = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.gbxFilters = new System.Windows.Forms.GroupBox();
            this.cbxN2KShow = new System.Windows.Forms.CheckBox();
            this.cbxSentFilter = new System.Windows.Forms.CheckBox();
            this.btnStopData = new System.Windows.Forms.Button();
            this.gbxDataControls = new System.Windows.Forms.GroupBox();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnQuery = new System.Windows.Forms.Button();
            this.queryTimer = new System.Windows.Forms.Timer(this.components);
            this.noMsgTimer = new System.Windows.Forms.Timer(this.components);
            this.noN2KmsgTimer = new System.Windows.Forms.Timer(this.components);
            this.gbxControls.SuspendLayout();
            this.gbxFilters.SuspendLayout();
            this.gbxDataControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbxTerminal
            // 
            this.lbxTerminal.FormattingEnabled = true;
            this.lbxTerminal.HorizontalScrollbar = true;
            this.lbxTerminal.Location = new System.Drawing.Point(10, 6);
            this.lbxTerminal.Name = "lbxTerminal";
            this.lbxTerminal.Size = new System.Drawing.Size(400, 95);
            this.lbxTerminal.TabIndex = 0;
            // 
            // btnConnect
            // 
            this.btnConnect.BackColor = System.Drawing.Color.LightCyan;
            this.btnConnect.Location = new System.Drawing.Point(10, 108);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(76, 22);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.TextChanged += new System.EventHandler(this.btnConnect_TextChanged);
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // gbxControls
            // 
            this.gbxControls.Controls.Add(this.btnClear);
            this.gbxControls.Controls.Add(this.btnPause);
            this.gbxControls.Location = new System.Drawing.Point(208, 101);
            this.gbxControls.Name = "gbxControls";
            this.gbxControls.Size = new System.Drawing.Size(67, 60);
            this.gbxControls.TabIndex = 3;
            this.gbxControls.TabStop = false;
            this.gbxControls.Text = "Terminal";
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.LightCyan;
            this.btnClear.Location = new System.Drawing.Point(11, 34);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(45, 22);
            this.btnClear.TabIndex = 1;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.LightCyan;
            this.btnPause.Location = new System.Drawing.Point(11, 11);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(45, 22);
            this.btnPause.TabIndex = 0;
            this.btnPause.Text = "| |";
            this.btnPause.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // gbxFilters
            // 
            this.gbxFilters.Controls.Add(this.cbxN2KShow);
            this.gbxFilters.Controls.Add(this.cbxSentFilter);
            this.gbxFilters.Location = new System.Drawing.Point(281, 104);
            this.gbxFilters.Name = "gbxFilters";
            this.gbxFilters.Size = new System.Drawing.Size(129, 51);
            this.gbxFilters.TabIndex = 60;
            this.gbxFilters.TabStop = false;
            this.gbxFilters.Text = "Filters";
            // 
            // cbxN2KShow
            // 
            this.cbxN2KShow.BackColor = System.Drawing.Color.Transparent;
            this.cbxN2KShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxN2KShow.ForeColor = System.Drawing.Color.Black;
            this.cbxN2KShow.Location = new System.Drawing.Point(6, 33);
            this.cbxN2KShow.Name = "cbxN2KShow";
            this.cbxN2KShow.Size = new System.Drawing.Size(130, 13);
            this.cbxN2KShow.TabIndex = 58;
            this.cbxN2KShow.Text = "Show NMEA 2000 ";
            this.cbxN2KShow.UseVisualStyleBackColor = false;
            this.cbxN2KShow.CheckedChanged += new System.EventHandler(this.cbxN2KShow_CheckedChanged);
            // 
            // cbxSentFilter
            // 
            this.cbxSentFilter.BackColor = System.Drawing.Color.Transparent;
            this.cbxSentFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxSentFilter.ForeColor = System.Drawing.Color.Black;
            this.cbxSentFilter.Location = new System.Drawing.Point(6, 14);
            this.cbxSentFilter.Name = "cbxSentFilter";
            this.cbxSentFilter.Size = new System.Drawing.Size(125, 13);
            this.cbxSentFilter.TabIndex = 47;
            this.cbxSentFilter.Text = "MD33 NMEA 0183 Only";
            this.cbxSentFilter.UseVisualStyleBackColor = false;
            this.cbxSentFilter.CheckedChanged += new System.EventHandler(this.cbxSentFilter_CheckedChanged);
            // 
            // btnStopData
            // 
            this.btnStopData.BackColor = System.Drawing.Color.LightCyan;
            this.btnStopData.Location = new System.Drawing.Point(6, 11);
            this.btnStopData.Name = "btnStopData";
            this.btnStopData.Size = new System.Drawing.Size(45, 22);
            this.btnStopData.TabIndex = 61;
            this.btnStopData.Text = "Stop";
            this.btnStopData.UseVisualStyleBackColor = false;
            this.btnStopData.Visible = false;
            this.btnStopData.Click += new System.EventHandler(this.btnStopData_Click);
            // 
            // gbxDataControls
            // 
            this.gbxDataControls.Controls.Add(this.btnReset);
            this.gbxDataControls.Controls.Add(this.btnQuery);
            this.gbxDataControls.Controls.Add(this.btnStopData);
            this.gbxDataControls.Enabled = false;
            this.gbxDataControls.Location = new System.Drawing.Point(96, 101);
            this.gbxDataControls.Name = "gbxDataControls";
            this.gbxDataControls.Size = new System.Drawing.Size(106, 60);
            this.gbxDataControls.TabIndex = 62;
            this.gbxDataControls.TabStop = false;
            this.gbxDataControls.Text = "Device ";
            // 
            // btnReset
            // 
            this.btnReset.BackColor = System.Drawing.Color.LightCyan;
            this.btnReset.Location = new System.Drawing.Point(30, 33);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(45, 22);
            this.btnReset.TabIndex = 63;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.LightCyan;
            this.btnQuery.Location = new System.Drawing.Point(30, 10);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(45, 22);
            this.btnQuery.TabIndex = 62;
            this.btnQuery.Text = "Query";
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // queryTimer
            // 
            this.queryTimer.Enabled = true;
            this.queryTimer.Interval = 3000;
            this.queryTimer.Tick += new System.EventHandler(this.queryTimer_Tick);
            // 
            // noMsgTimer
            // 
            this.noMsgTimer.Interval = 3000;
            this.noMsgTimer.Tick += new System.EventHandler(this.noMsgTimer_Tick);
            // 
            // noN2KmsgTimer
            // 
            this.noN2KmsgTimer.Interval = 6000;
            this.noN2KmsgTimer.Tick += new System.EventHandler(this.noN2KmsgTimer_Tick);
            // 
            // MiniTerminal
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.gbxDataControls);
            this.Controls.Add(this.gbxFilters);
            this.Controls.Add(this.lbxTerminal);
            this.Controls.Add(this.gbxControls);
            this.Controls.Add(this.btnConnect);
            this.MaximumSize = new System.Drawing.Size(421, 164);
            this.Name = "MiniTerminal";
            this.Size = new System.Drawing.Size(421, 164);
            this.gbxControls.ResumeLayout(false);
            this.gbxFilters.ResumeLayout(false);
            this.gbxDataControls.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox lbxTerminal;
        private System.Windows.Forms.GroupBox gbxControls;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnPause;
        public System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.GroupBox gbxFilters;
        public System.Windows.Forms.CheckBox cbxN2KShow;
        public System.Windows.Forms.CheckBox cbxSentFilter;
        private System.Windows.Forms.Button btnStopData;
        private System.Windows.Forms.GroupBox gbxDataControls;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.Timer noMsgTimer;
        private System.Windows.Forms.Timer noN2KmsgTimer;
    }
}
