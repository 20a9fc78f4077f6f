using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Log Data: Start records the displayed values once a second for the chosen time through
    /// RecordControls.timer1. Form1 sets RecorderOpen before showing this instance again; Cancel
    /// and closing clear it and only hide.
    /// </summary>
    public class LogForm : Form
    {
        public NumericUpDown nudSeconds = new NumericUpDown();
        public Button btnStart = new Button();
        public Button btnCancel = new Button();
        Label lblSeconds = new Label();

        public LogForm()
        {
            Text = "Log Data";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(250, 80);
            lblSeconds.Text = "Recording time (seconds):";
            lblSeconds.Location = new Point(10, 14);
            lblSeconds.Size = new Size(150, 20);
            nudSeconds.Minimum = 1;
            nudSeconds.Maximum = 86400;
            nudSeconds.Value = 60;
            nudSeconds.Location = new Point(165, 12);
            nudSeconds.Size = new Size(75, 20);
            btnStart.Text = "Start";
            btnStart.Location = new Point(84, 46);
            btnStart.Click += btnStart_Click;
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(165, 46);
            btnCancel.Click += btnCancel_Click;
            FormClosing += LogForm_FormClosing;
            Controls.AddRange(new Control[] { lblSeconds, nudSeconds, btnStart, btnCancel });
        }

        public Form1 LOGSetup { get; set; }
        public int SelectedSeconds { get; set; }

        /// <summary>
        /// Shows the last recording time; 0 (nothing recorded yet) keeps the one shown.
        /// </summary>
        public void SetupFormSet()
        {
            if (SelectedSeconds > 0)
                nudSeconds.Value = SelectedSeconds;
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            SelectedSeconds = (int)nudSeconds.Value;
            LOGSetup.recordingTime = SelectedSeconds;
            LOGSetup.SetLoggingMode(true);
            RecordControls.globalRef.timer1.Start();
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            LOGSetup.RecorderOpen = false;
            this.Hide();
        }

        private void LogForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            btnCancel_Click(this, EventArgs.Empty);
        }
    }
}
