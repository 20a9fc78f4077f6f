/*
 * Runs a small recording strip. While Form1 reports the recorder open and logging on, a one-second
 * timer has this control's own ProcessLogFile gather the displayed data and write a log record,
 * unless the pause button shows the paused text. The pause button's text is the only pause state.
 * Closing stops the timer, closes the data log and resets Form1's logging and recorder flags. The
 * most recently constructed instance is reachable through globalRef.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    public partial class RecordControls : UserControl
    {

        public static RecordControls globalRef;
        ProcessLogFile pLog = new ProcessLogFile();

        public RecordControls()
        {
            InitializeComponent();
            globalRef = this;

        }

        /// <summary>
        /// "||" and "| |" both mean recording, and the designer starts with "| |". The button text
        /// is the paused state, which timer1_Tick reads: while it shows "// " no record is written.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            if (btnPause.Text == "||" || btnPause.Text == "| |")
            {
                btnPause.Text = "// ";
                btnREC.BackColor = System.Drawing.Color.DarkGray;
                btnREC.ForeColor = System.Drawing.Color.Black;

            }
            else
            {
                btnPause.Text = "||";
                btnREC.BackColor = System.Drawing.Color.Red;
                btnREC.ForeColor = System.Drawing.Color.Black;
            }

        }

        public void CloseRecorderControl()
        {
            // Lets other code run the same teardown as the X button, passing this control as
            // sender and empty event args.
            btnClose_Click(this, new System.EventArgs());
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            timer1.Enabled = false;
            pLog.CloseDataLog();

            Form1.globalRef.SetLoggingMode(false);

            Form1.globalRef.RecorderOpen = false;
            Form1.globalRef.recordControls1.Visible = false;
        }


        private void btnREC_Click(object sender, EventArgs e)
        {

        }

      


        /// <summary>
        /// Draws a 2-pixel DimGray frame: the whole panel is filled, then a rectangle shrunk by 2
        /// on each side is filled Silver, so a 165x24 panel gets a 161x20 inner area at (2,2).
        /// </summary>
        private void pnlRecorder_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Rectangle r = new Rectangle();

            r.X = 0;
            r.Y = 0;
            r.Width = pnlRecorder.Width;
            r.Height = pnlRecorder.Height;

            g.FillRectangle(System.Drawing.Brushes.DimGray, r);

            r.Inflate(-2, -2);

            g.FillRectangle(System.Drawing.Brushes.Silver, r);

         
        }

        /// <summary>
        /// Unlike timer1_Tick, writes through the shared ProcessLogFile.globalRef rather than pLog
        /// and does not check the pause text.
        /// </summary>
        public void LogSyncTimr_Tick(object sender, EventArgs e)
        {
            if (Form1.globalRef.RecorderOpen == true)
            {
                if (Form1.globalRef.bLog == true)
                {
                    timer1.Stop();
                    ProcessLogFile.globalRef.GatherDisplayedData();
                    ProcessLogFile.globalRef.logMessage();
                    timer1.Start();

                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

            if (Form1.globalRef.RecorderOpen == true)
            {
                if (Form1.globalRef.bLog == true && btnPause.Text != "// ")
                {
                    // Stopping and restarting resets the 1000 ms countdown, so the next record
                    // comes a full second after this write finishes.
                    timer1.Stop();
                    pLog.GatherDisplayedData();
                    pLog.logMessage();
                    timer1.Start();

                }
            }
        }
    }
}
