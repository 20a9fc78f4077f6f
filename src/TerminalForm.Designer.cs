namespace GarvoLor
{
    partial class TerminalForm
    {
        private MiniTerminal miniTerminal1;
        public System.Windows.Forms.Button btnHide;
        public System.Windows.Forms.Timer TimedOUT;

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
            this.components = new System.ComponentModel.Container();
            this.btnHide = new System.Windows.Forms.Button();
            this.TimedOUT = new System.Windows.Forms.Timer(this.components);
            this.miniTerminal1 = new MiniTerminal();
            this.SuspendLayout();
            // 
            // btnHide
            // 
            this.btnHide.BackColor = System.Drawing.Color.LightCyan;
            this.btnHide.Location = new System.Drawing.Point(15, 137);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(76, 22);
            this.btnHide.TabIndex = 3;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // TimedOUT
            // 
            this.TimedOUT.Interval = 3000;
            this.TimedOUT.Tick += new System.EventHandler(this.TimedOUT_Tick);
            // 
            // miniTerminal1
            // 
            this.miniTerminal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.miniTerminal1.CurrentDPI = 0;
            this.miniTerminal1.Location = new System.Drawing.Point(4, 3);
            this.miniTerminal1.MaximumSize = new System.Drawing.Size(421, 170);
            this.miniTerminal1.Name = "miniTerminal1";
            this.miniTerminal1.Size = new System.Drawing.Size(421, 170);
            this.miniTerminal1.TabIndex = 1;
            // 
            // TerminalForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(439, 186);
            this.ControlBox = false;
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.miniTerminal1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(445, 210);
            this.Name = "TerminalForm";
            this.Text = "Terminal Window";
            this.ResumeLayout(false);

        }
    }
}
