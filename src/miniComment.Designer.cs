namespace GarvoLor
{
    partial class miniComment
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
            this.btnAddComm = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tbxComments = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnAddComm
            // 
            this.btnAddComm.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnAddComm.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddComm.Location = new System.Drawing.Point(73, 71);
            this.btnAddComm.Name = "btnAddComm";
            this.btnAddComm.Size = new System.Drawing.Size(46, 20);
            this.btnAddComm.TabIndex = 0;
            this.btnAddComm.Text = "ADD";
            this.btnAddComm.UseVisualStyleBackColor = false;
            this.btnAddComm.Click += new System.EventHandler(this.btnAddComm_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(62, -2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Comment Log";
            // 
            // tbxComments
            // 
            this.tbxComments.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbxComments.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxComments.Location = new System.Drawing.Point(4, 12);
            this.tbxComments.Multiline = true;
            this.tbxComments.Name = "tbxComments";
            this.tbxComments.ReadOnly = true;
            this.tbxComments.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxComments.Size = new System.Drawing.Size(188, 53);
            this.tbxComments.TabIndex = 1;
            this.tbxComments.MouseLeave += new System.EventHandler(this.tbxComments_MouseLeave);
            this.tbxComments.Click += new System.EventHandler(this.tbxComments_Click);
            this.tbxComments.MouseHover += new System.EventHandler(this.tbxComments_MouseHover);
            // 
            // miniComment
            // 
            this.AccessibleName = " ";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.tbxComments);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnAddComm);
            this.Name = "miniComment";
            this.Size = new System.Drawing.Size(199, 94);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.Button btnAddComm;
        public System.Windows.Forms.TextBox tbxComments;
        private System.Windows.Forms.Label label1;

    }
}
