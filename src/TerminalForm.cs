/*
 * Hosts a mini terminal in a fixed tool window that is kept as one instance through globalRef and
 * hidden rather than closed. A repeating timer checks eight data panes and shows "---" on any that
 * received nothing since the previous check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    public partial class TerminalForm : Form
    {
        Form1 _termForm;
        public static TerminalForm globalRef;
        private int currentDPI;
        public float valueText_y;

        public TerminalForm()
        {
            InitializeComponent();
            globalRef = this;
            this.FormClosing += new FormClosingEventHandler(this.TerminalForm_FormClosing);

            this.Opacity = 5;

            // Window height comes from the DPI field, 178 at 96 DPI and 255 otherwise; the width
            // stays as designed.
            if (currentDPI == 96)
            {
                valueText_y = 178f;
            }
            else
            {
                valueText_y = 255f;
            }

            this.Size = new System.Drawing.Size(this.Size.Width, (int)valueText_y);

        }

        public Form1 TermPage
        {
            get { return _termForm; }
            set { _termForm = value; }
        }

        /// <summary>
        /// A user's close is cancelled and the window hidden instead, so the single instance kept
        /// in globalRef stays alive and can be shown again.
        /// </summary>
        private void TerminalForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes not started by the user, such as shutdown, go through unhindered.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
            Form1.globalRef.OpenTerminalWindow();

        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            Form1.globalRef.OpenTerminalWindow();
            this.Hide();
        }

        private void TimedOUT_Tick(object sender, EventArgs e)
        {
            // Restarting after the check makes the next 3000 ms interval count from when this
            // check ends.
            TimedOUT.Stop();
            TimedOUT.Enabled = false;


            PANESTIMEOUT();

            TimedOUT.Enabled = true;
            TimedOUT.Start();
        }

        public void PANESTIMEOUT()
        {
            // paneDataRecd is a received-since-last-check flag: a set flag is only cleared. A pane
            // still clear at the next check, not N2K and with a non-zero indexDevID, shows "---".
            // For example, data at 1 s is cleared at the 3 s check, and no data by 6 s shows
            // "---".
            for (int i = 0; i < 8; i++)
            {
                if (GlobalClass.pCset[i].paneDataRecd)
                {
                    GlobalClass.pCset[i].paneDataRecd = false;
                }
                else
                {

                    if (GlobalClass.pCset[i].IsN2KData == false)
                    {
                        if (GlobalClass.pCset[i].indexDevID != 0)
                        {
                            DataPanes.globalRef.paneCtl[i].SetPaneDataText("---");
                        }
                    }
                }

            }
        }

        public int CurrentDPI
        {
            get { return currentDPI; }
            set { currentDPI = value; }
        }
    }
}
