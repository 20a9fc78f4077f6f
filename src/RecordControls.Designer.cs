namespace GarvoLor
{
    partial class RecordControls
    {
        public System.Windows.Forms.Button btnREC;
        private System.Windows.Forms.Button btnPause;
        private System.Windows.Forms.Button btnClose;
        public System.Windows.Forms.Label lblRecordedTime;
        public System.Windows.Forms.Button btnVoice;
        public System.Windows.Forms.Timer LogSyncTimer;
        public System.Windows.Forms.Panel pnlRecorder;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlRecorder = new System.Windows.Forms.Panel();
            this.lblRecordedTime = new System.Windows.Forms.Label();
            this.btnREC = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPause = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlRecorder.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRecorder
            // 
            this.pnlRecorder.BackColor = System.Drawing.Color.Gainsboro;
            this.pnlRecorder.Controls.Add(this.lblRecordedTime);
            this.pnlRecorder.Controls.Add(this.btnREC);
            this.pnlRecorder.Controls.Add(this.btnClose);
            this.pnlRecorder.Controls.Add(this.btnPause);
            this.pnlRecorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRecorder.Location = new System.Drawing.Point(0, 0);
            this.pnlRecorder.Name = "pnlRecorder";
            this.pnlRecorder.Size = new System.Drawing.Size(165, 24);
            this.pnlRecorder.TabIndex = 2;
            // 
            // lblRecordedTime
            // 
            this.lblRecordedTime.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblRecordedTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRecordedTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRecordedTime.Location = new System.Drawing.Point(51, 3);
            this.lblRecordedTime.Name = "lblRecordedTime";
            this.lblRecordedTime.Size = new System.Drawing.Size(53, 16);
            this.lblRecordedTime.TabIndex = 70;
            this.lblRecordedTime.Text = "00:00:00";
            this.lblRecordedTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnREC
            // 
            this.btnREC.Enabled = false;
            this.btnREC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnREC.ForeColor = System.Drawing.Color.Black;
            this.btnREC.Location = new System.Drawing.Point(2, 1);
            this.btnREC.Name = "btnREC";
            this.btnREC.Size = new System.Drawing.Size(47, 20);
            this.btnREC.TabIndex = 1;
            this.btnREC.Text = "REC";
            this.btnREC.Click += new System.EventHandler(this.btnREC_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Gainsboro;
            this.btnClose.Location = new System.Drawing.Point(136, 1);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(24, 20);
            this.btnClose.TabIndex = 66;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPause
            // 
            this.btnPause.BackColor = System.Drawing.Color.Gainsboro;
            this.btnPause.Location = new System.Drawing.Point(108, 1);
            this.btnPause.Name = "btnPause";
            this.btnPause.Size = new System.Drawing.Size(24, 20);
            this.btnPause.TabIndex = 67;
            this.btnPause.Text = "| |";
            this.btnPause.UseVisualStyleBackColor = false;
            this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RecordControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.pnlRecorder);
            this.Name = "RecordControls";
            this.Size = new System.Drawing.Size(165, 24);
            this.pnlRecorder.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
