using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Ship's log entry. Add time-stamps the text, writes it to the ship's log file and shows it in
    /// View > Show Logs. Form1 shows this instance again, so closing only hides it.
    /// </summary>
    public class CaptainsLog : Form
    {
        public TextBox tbxEntry = new TextBox();
        public Button btnAdd = new Button();
        public Button btnCancel = new Button();

        public CaptainsLog()
        {
            Text = "Make Ship's Log Entry";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(320, 110);
            tbxEntry.Multiline = true;
            tbxEntry.Location = new Point(10, 10);
            tbxEntry.Size = new Size(300, 60);
            btnAdd.Text = "Add";
            btnAdd.Location = new Point(154, 78);
            btnAdd.Click += btnAdd_Click;
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(235, 78);
            btnCancel.Click += btnCancel_Click;
            FormClosing += CaptainsLog_FormClosing;
            Controls.AddRange(new Control[] { tbxEntry, btnAdd, btnCancel });
        }

        public Form1 CAPsLOG { get; set; }

        public void SetupFormSet()
        {
            tbxEntry.Clear();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            DateTime d = DateTime.Now;
            String entry = String.Format("{0} ~ {1} | {2}\r\n", d.ToString("ddMMMyyyy"), d.ToString("HH:mm:ss"), tbxEntry.Text);
            ProcessLogFile.WriteShipsLogToFile(entry);
            CommentDisplay.globalRef.updateTerminal(entry);
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void CaptainsLog_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }
    }
}
