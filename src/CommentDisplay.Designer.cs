namespace GarvoLor
{
    partial class CommentDisplay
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSaveCaptLog = new System.Windows.Forms.Button();
            this.rtfComments = new System.Windows.Forms.RichTextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lviAlarms = new System.Windows.Forms.ListView();
            this.timeStamp_columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.alarmName_columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.alarmState_columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.side_columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.btnSaveAlarmLog = new System.Windows.Forms.Button();
            this.btnClearShipsLog = new System.Windows.Forms.Button();
            this.btnClearAlarmLog = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(449, 262);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage1.Controls.Add(this.btnClearShipsLog);
            this.tabPage1.Controls.Add(this.btnSaveCaptLog);
            this.tabPage1.Controls.Add(this.rtfComments);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(441, 236);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Ship\'s Log Display";
            // 
            // btnSaveCaptLog
            // 
            this.btnSaveCaptLog.Location = new System.Drawing.Point(153, 207);
            this.btnSaveCaptLog.Name = "btnSaveCaptLog";
            this.btnSaveCaptLog.Size = new System.Drawing.Size(75, 23);
            this.btnSaveCaptLog.TabIndex = 1;
            this.btnSaveCaptLog.Text = "Save Log";
            this.btnSaveCaptLog.UseVisualStyleBackColor = true;
            this.btnSaveCaptLog.Visible = false;
            this.btnSaveCaptLog.Click += new System.EventHandler(this.btnSaveCaptLog_Click);
            // 
            // rtfComments
            // 
            this.rtfComments.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rtfComments.Cursor = System.Windows.Forms.Cursors.No;
            this.rtfComments.Location = new System.Drawing.Point(5, 3);
            this.rtfComments.Name = "rtfComments";
            this.rtfComments.ReadOnly = true;
            this.rtfComments.Size = new System.Drawing.Size(430, 202);
            this.rtfComments.TabIndex = 0;
            this.rtfComments.Text = "";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
            this.tabPage2.Controls.Add(this.btnClearAlarmLog);
            this.tabPage2.Controls.Add(this.lviAlarms);
            this.tabPage2.Controls.Add(this.btnSaveAlarmLog);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(441, 236);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Alarm Log Display";
            // 
            // lviAlarms
            // 
            this.lviAlarms.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.timeStamp_columnHeader1,
            this.alarmName_columnHeader1,
            this.alarmState_columnHeader1,
            this.side_columnHeader1});
            this.lviAlarms.Location = new System.Drawing.Point(5, 6);
            this.lviAlarms.Name = "lviAlarms";
            this.lviAlarms.Size = new System.Drawing.Size(430, 202);
            this.lviAlarms.TabIndex = 3;
            this.lviAlarms.UseCompatibleStateImageBehavior = false;
            this.lviAlarms.View = System.Windows.Forms.View.Details;
            // 
            // timeStamp_columnHeader1
            // 
            this.timeStamp_columnHeader1.Text = "Time Stamp";
            this.timeStamp_columnHeader1.Width = 150;
            // 
            // alarmName_columnHeader1
            // 
            this.alarmName_columnHeader1.Text = "Alarm Name";
            this.alarmName_columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.alarmName_columnHeader1.Width = 134;
            // 
            // alarmState_columnHeader1
            // 
            this.alarmState_columnHeader1.Text = "Alarm State";
            this.alarmState_columnHeader1.Width = 66;
            // 
            // side_columnHeader1
            // 
            this.side_columnHeader1.Text = "Port/Stbd";
            // 
            // btnSaveAlarmLog
            // 
            this.btnSaveAlarmLog.Location = new System.Drawing.Point(160, 209);
            this.btnSaveAlarmLog.Name = "btnSaveAlarmLog";
            this.btnSaveAlarmLog.Size = new System.Drawing.Size(75, 23);
            this.btnSaveAlarmLog.TabIndex = 2;
            this.btnSaveAlarmLog.Text = "Save Log";
            this.btnSaveAlarmLog.UseVisualStyleBackColor = true;
            this.btnSaveAlarmLog.Visible = false;
            this.btnSaveAlarmLog.Click += new System.EventHandler(this.btnSaveAlarmLog_Click);
            // 
            // btnClearShipsLog
            // 
            this.btnClearShipsLog.Location = new System.Drawing.Point(192, 207);
            this.btnClearShipsLog.Name = "btnClearShipsLog";
            this.btnClearShipsLog.Size = new System.Drawing.Size(56, 23);
            this.btnClearShipsLog.TabIndex = 2;
            this.btnClearShipsLog.Text = "Clear ";
            this.btnClearShipsLog.UseVisualStyleBackColor = true;
            this.btnClearShipsLog.Click += new System.EventHandler(this.btnClearShipsLog_Click);
            // 
            // btnClearAlarmLog
            // 
            this.btnClearAlarmLog.Location = new System.Drawing.Point(192, 209);
            this.btnClearAlarmLog.Name = "btnClearAlarmLog";
            this.btnClearAlarmLog.Size = new System.Drawing.Size(56, 23);
            this.btnClearAlarmLog.TabIndex = 4;
            this.btnClearAlarmLog.Text = "Clear ";
            this.btnClearAlarmLog.UseVisualStyleBackColor = true;
            this.btnClearAlarmLog.Click += new System.EventHandler(this.btnClearAlarmLog_Click);
            // 
            // CommentDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(449, 262);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(615, 286);
            this.Name = "CommentDisplay";
            this.Text = "CommentDisplay";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CommentDisplay_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button btnSaveCaptLog;
        private System.Windows.Forms.Button btnSaveAlarmLog;
        public System.Windows.Forms.RichTextBox rtfComments;
        private System.Windows.Forms.ListView lviAlarms;
        private System.Windows.Forms.ColumnHeader timeStamp_columnHeader1;
        private System.Windows.Forms.ColumnHeader alarmName_columnHeader1;
        private System.Windows.Forms.ColumnHeader alarmState_columnHeader1;
        private System.Windows.Forms.Button btnClearShipsLog;
        private System.Windows.Forms.ColumnHeader side_columnHeader1;
        private System.Windows.Forms.Button btnClearAlarmLog;
    }
}
