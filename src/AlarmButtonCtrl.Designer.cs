namespace GarvoLor
{
    partial class AlarmButtonCtrl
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

        private void InitializeComponent()
        {
            this.lblAlarm0 = new System.Windows.Forms.Label();
            this.btnAlarm0 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblAlarm0
            // 
            this.lblAlarm0.AutoSize = true;
            this.lblAlarm0.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAlarm0.ForeColor = System.Drawing.Color.Beige;
            this.lblAlarm0.Location = new System.Drawing.Point(5, 6);
            this.lblAlarm0.Name = "lblAlarm0";
            this.lblAlarm0.Size = new System.Drawing.Size(44, 18);
            this.lblAlarm0.TabIndex = 7;
            this.lblAlarm0.Text = "ANCHOR\r\nDROPPED";
            this.lblAlarm0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnAlarm0
            // 
            this.btnAlarm0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAlarm0.Enabled = false;
            this.btnAlarm0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAlarm0.Location = new System.Drawing.Point(16, 29);
            this.btnAlarm0.Name = "btnAlarm0";
            this.btnAlarm0.Size = new System.Drawing.Size(15, 15);
            this.btnAlarm0.TabIndex = 6;
            this.btnAlarm0.UseVisualStyleBackColor = false;
            this.btnAlarm0.BackColorChanged += new System.EventHandler(this.btnAlarm0_BackColorChanged);
            // 
            // AlarmButtonCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.lblAlarm0);
            this.Controls.Add(this.btnAlarm0);
            this.Name = "AlarmButtonCtrl";
            this.Size = new System.Drawing.Size(55, 52);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Button btnAlarm0;
        public System.Windows.Forms.Label lblAlarm0;
    }
}
