namespace GarvoLor
{
    partial class DataPanes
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
            this.components = new System.ComponentModel.Container();
            this.cmPanes = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlPaneSetups = new System.Windows.Forms.Panel();
            this.btnOpenSetup = new System.Windows.Forms.Button();
            this.lbxPaneSetup = new System.Windows.Forms.ListBox();
            this.btnOpenPanel = new System.Windows.Forms.Button();
            this.btnHide = new System.Windows.Forms.Button();
            this.paneControl4 = new PaneControl();
            this.paneControl1 = new PaneControl();
            this.paneControl2 = new PaneControl();
            this.paneControl3 = new PaneControl();
            this.paneControl5 = new PaneControl();
            this.paneControl6 = new PaneControl();
            this.paneControl7 = new PaneControl();
            this.paneControl8 = new PaneControl();
            this.pnlPaneSetups.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmPanes
            // 
            this.cmPanes.Name = "cmPanes";
            this.cmPanes.Size = new System.Drawing.Size(61, 4);
            this.cmPanes.Opening += new System.ComponentModel.CancelEventHandler(this.cmPanes_Opening_1);
            // 
            // pnlPaneSetups
            // 
            this.pnlPaneSetups.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlPaneSetups.CausesValidation = false;
            this.pnlPaneSetups.Controls.Add(this.btnOpenSetup);
            this.pnlPaneSetups.Controls.Add(this.lbxPaneSetup);
            this.pnlPaneSetups.Location = new System.Drawing.Point(285, 29);
            this.pnlPaneSetups.Name = "pnlPaneSetups";
            this.pnlPaneSetups.Size = new System.Drawing.Size(116, 156);
            this.pnlPaneSetups.TabIndex = 22;
            // 
            // btnOpenSetup
            // 
            this.btnOpenSetup.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOpenSetup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenSetup.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnOpenSetup.Location = new System.Drawing.Point(8, 117);
            this.btnOpenSetup.Name = "btnOpenSetup";
            this.btnOpenSetup.Size = new System.Drawing.Size(96, 23);
            this.btnOpenSetup.TabIndex = 38;
            this.btnOpenSetup.Text = "Open Setup";
            this.btnOpenSetup.UseVisualStyleBackColor = false;
            this.btnOpenSetup.Click += new System.EventHandler(this.btnOpenSetup_Click);
            // 
            // lbxPaneSetup
            // 
            this.lbxPaneSetup.FormattingEnabled = true;
            this.lbxPaneSetup.Items.AddRange(new object[] {
            "Pane 1",
            "Pane 2",
            "Pane 3",
            "Pane 4",
            "Pane 5",
            "Pane 6",
            "Pane 7",
            "Pane 8"});
            this.lbxPaneSetup.Location = new System.Drawing.Point(3, 3);
            this.lbxPaneSetup.Name = "lbxPaneSetup";
            this.lbxPaneSetup.Size = new System.Drawing.Size(106, 108);
            this.lbxPaneSetup.TabIndex = 0;
            this.lbxPaneSetup.Click += new System.EventHandler(this.lbxPaneSetup_Click);
            this.lbxPaneSetup.SelectedIndexChanged += new System.EventHandler(this.lbxPaneSetup_SelectedIndexChanged);
            this.lbxPaneSetup.DoubleClick += new System.EventHandler(this.lbxPaneSetup_DoubleClick);
            this.lbxPaneSetup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lbxPaneSetup_KeyPress);
            // 
            // btnOpenPanel
            // 
            this.btnOpenPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnOpenPanel.Location = new System.Drawing.Point(224, 308);
            this.btnOpenPanel.Name = "btnOpenPanel";
            this.btnOpenPanel.Size = new System.Drawing.Size(27, 23);
            this.btnOpenPanel.TabIndex = 23;
            this.btnOpenPanel.Text = "-->";
            this.btnOpenPanel.UseVisualStyleBackColor = false;
            this.btnOpenPanel.Click += new System.EventHandler(this.btnOpenPanel_Click);
            // 
            // btnHide
            // 
            this.btnHide.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnHide.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHide.Location = new System.Drawing.Point(161, 311);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(48, 18);
            this.btnHide.TabIndex = 24;
            this.btnHide.Text = "Hide";
            this.btnHide.UseVisualStyleBackColor = false;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // paneControl4
            // 
            this.paneControl4.BackColor = System.Drawing.Color.Silver;
            this.paneControl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneControl4.ContextMenuStrip = this.cmPanes;
            this.paneControl4.FormattingType = null;
            this.paneControl4.Location = new System.Drawing.Point(12, 228);
            this.paneControl4.MaximumSize = new System.Drawing.Size(120, 77);
            this.paneControl4.Name = "paneControl4";
            this.paneControl4.PaneNo = 0;
            this.paneControl4.Sent_To_Display = null;
            this.paneControl4.Sent_To_Field = 0;
            this.paneControl4.Size = new System.Drawing.Size(120, 77);
            this.paneControl4.TabIndex = 16;
            this.paneControl4.MouseLeave += new System.EventHandler(this.paneControl4_MouseLeave);
            this.paneControl4.MouseHover += new System.EventHandler(this.paneControl4_MouseHover);
            // 
            // paneControl1
            // 
            this.paneControl1.BackColor = System.Drawing.Color.Silver;
            this.paneControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneControl1.ContextMenuStrip = this.cmPanes;
            this.paneControl1.FormattingType = null;
            this.paneControl1.Location = new System.Drawing.Point(12, 14);
            this.paneControl1.MaximumSize = new System.Drawing.Size(120, 77);
            this.paneControl1.Name = "paneControl1";
            this.paneControl1.PaneNo = 0;
            this.paneControl1.Sent_To_Display = null;
            this.paneControl1.Sent_To_Field = 0;
            this.paneControl1.Size = new System.Drawing.Size(120, 77);
            this.paneControl1.TabIndex = 13;
            this.paneControl1.MouseLeave += new System.EventHandler(this.paneControl1_MouseLeave);
            this.paneControl1.MouseHover += new System.EventHandler(this.paneControl1_MouseHover);
            // 
            // paneControl2
            // 
            this.paneControl2.BackColor = System.Drawing.Color.Silver;
            this.paneControl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneControl2.ContextMenuStrip = this.cmPanes;
            this.paneControl2.FormattingType = null;
            this.paneControl2.Location = new System.Drawing.Point(12, 86);
            this.paneControl2.MaximumSize = new System.Drawing.Size(120, 77);
            this.paneControl2.Name = "paneControl2";
            this.paneControl2.PaneNo = 0;
            this.paneControl2.Sent_To_Display = null;
            this.paneControl2.Sent_To_Field = 0;
            this.paneControl2.Size = new System.Drawing.Size(120, 77);
            this.paneControl2.TabIndex = 14;
            this.paneControl2.MouseLeave += new System.EventHandler(this.paneControl2_MouseLeave);
            this.paneControl2.MouseHover += new System.EventHandler(this.paneControl2_MouseHover);
            // 
            // paneControl3
            // 
            this.paneControl3.BackColor = System.Drawing.Color.Silver;
            this.paneControl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneControl3.ContextMenuStrip = this.cmPanes;
            this.paneControl3.FormattingType = null;
            this.paneControl3.Location = new System.Drawing.Point(12, 157);
            this.paneControl3.MaximumSize = new System.Drawing.Size(120, 77);
            this.paneControl3.Name = "paneControl3";
            this.paneControl3.PaneNo = 0;
            this.paneControl3.Sent_To_Display = null;
            this.paneControl3.Sent_To_Field = 0;
            this.paneControl3.Size = new System.Drawing.Size(120, 77);
            this.paneControl3.TabIndex = 15;
            this.paneControl3.MouseLeave += new System.EventHandler(this.paneControl3_MouseLeave);
            this.paneControl3.MouseHover += new System.EventHandler(this.paneControl3_MouseHover);
            // 
            // paneControl5
            // 
            this.paneControl5.BackColor = System.Drawing.Color.Silver;
            this.paneControl5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneControl5.ContextMenuStrip = this.cmPanes;
            this.paneControl5.FormattingType = null;
            this.paneControl5.Location = new System.Drawing.Point(139, 14);
            this.paneControl5.MaximumSize = new System.Drawing.Size(120, 77);
            this.paneControl5.Name = "paneControl5";
            this.paneControl5.PaneNo = 0;
            this.paneControl5.Sent_To_Display = null;
            this.paneControl5.Sent_To_Field = 0;
            this.paneControl5.Size = new System.Drawing.Size(120, 77);
            this.paneControl5.TabIndex = 17;
            this.paneControl5.MouseLeave += new System.EventHandler(this.paneControl5_MouseLeave);
            this.paneControl5.MouseHover += new System.EventHandler(this.paneControl5_MouseHover);
            // 
            // paneControl6
            // 
            this.paneControl6.BackColor = System.Drawing.Color.Silver;
            this.paneControl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneControl6.ContextMenuStrip = this.cmPanes;
            this.paneControl6.FormattingType = null;
            this.paneControl6.Location = new System.Drawing.Point(139, 86);
            this.paneControl6.MaximumSize = new System.Drawing.Size(120, 77);
            this.paneControl6.Name = "paneControl6";
            this.paneControl6.PaneNo = 0;
            this.paneControl6.Sent_To_Display = null;
            this.paneControl6.Sent_To_Field = 0;
            this.paneControl6.Size = new System.Drawing.Size(120, 77);
            this.paneControl6.TabIndex = 18;
            this.paneControl6.MouseLeave += new System.EventHandler(this.paneControl6_MouseLeave);
            this.paneControl6.MouseHover += new System.EventHandler(this.paneControl6_MouseHover);
            // 
            // paneControl7
            // 
            this.paneControl7.BackColor = System.Drawing.Color.Silver;
            this.paneControl7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneControl7.ContextMenuStrip = this.cmPanes;
            this.paneControl7.FormattingType = null;
            this.paneControl7.Location = new System.Drawing.Point(139, 157);
            this.paneControl7.MaximumSize = new System.Drawing.Size(120, 77);
            this.paneControl7.Name = "paneControl7";
            this.paneControl7.PaneNo = 0;
            this.paneControl7.Sent_To_Display = null;
            this.paneControl7.Sent_To_Field = 0;
            this.paneControl7.Size = new System.Drawing.Size(120, 77);
            this.paneControl7.TabIndex = 19;
            this.paneControl7.MouseLeave += new System.EventHandler(this.paneControl7_MouseLeave);
            this.paneControl7.MouseHover += new System.EventHandler(this.paneControl7_MouseHover);
            // 
            // paneControl8
            // 
            this.paneControl8.BackColor = System.Drawing.Color.Silver;
            this.paneControl8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.paneControl8.ContextMenuStrip = this.cmPanes;
            this.paneControl8.FormattingType = null;
            this.paneControl8.Location = new System.Drawing.Point(139, 228);
            this.paneControl8.MaximumSize = new System.Drawing.Size(120, 77);
            this.paneControl8.Name = "paneControl8";
            this.paneControl8.PaneNo = 0;
            this.paneControl8.Sent_To_Display = null;
            this.paneControl8.Sent_To_Field = 0;
            this.paneControl8.Size = new System.Drawing.Size(120, 77);
            this.paneControl8.TabIndex = 20;
            this.paneControl8.MouseLeave += new System.EventHandler(this.paneControl8_MouseLeave);
            this.paneControl8.MouseHover += new System.EventHandler(this.paneControl8_MouseHover);
            // 
            // DataPanes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(413, 332);
            this.ControlBox = false;
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnOpenPanel);
            this.Controls.Add(this.pnlPaneSetups);
            this.Controls.Add(this.paneControl4);
            this.Controls.Add(this.paneControl1);
            this.Controls.Add(this.paneControl2);
            this.Controls.Add(this.paneControl3);
            this.Controls.Add(this.paneControl5);
            this.Controls.Add(this.paneControl6);
            this.Controls.Add(this.paneControl7);
            this.Controls.Add(this.paneControl8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(510, 420);
            this.Name = "DataPanes";
            this.Text = "Data Pane Display";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DataPanes_FormClosing);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MicroDashDisplay_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MicroDashDisplay_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.MicroDashDisplay_MouseUp);
            this.pnlPaneSetups.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private PaneControl paneControl4;
        private PaneControl paneControl1;
        private PaneControl paneControl2;
        private PaneControl paneControl3;
        private PaneControl paneControl5;
        private PaneControl paneControl6;
        private PaneControl paneControl7;
        private PaneControl paneControl8;
        private System.Windows.Forms.ContextMenuStrip cmPanes;
        private System.Windows.Forms.Panel pnlPaneSetups;
        private System.Windows.Forms.Button btnHide;
        public System.Windows.Forms.ListBox lbxPaneSetup;
        public System.Windows.Forms.Button btnOpenSetup;
        public System.Windows.Forms.Button btnOpenPanel;
    }
}
