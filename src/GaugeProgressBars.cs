/*
 * MiniDash meter control that lays out a title docked at the top, a readout docked at the bottom
 * and a vertical bar between them. Callers set TitleLine and then call SetupGaugeProgress to show
 * it and repaint the bar. SetValueLabel updates the readout from any thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// MiniDash meter: a title, a vertical colour bar and a readout.
    /// </summary>
    public class GaugeProgressBars : UserControl
    {
        public VerticalProgressBar verticalProgressBar1 = new VerticalProgressBar();
        public Label lblTitle = new Label();
        public Label lblValue = new Label();

        public GaugeProgressBars()
        {
            Size = new Size(62, 170);
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 26;
            lblValue.Dock = DockStyle.Bottom;
            lblValue.Height = 18;
            foreach (Label l in new Label[] { lblTitle, lblValue })
            {
                l.ForeColor = Color.Beige;
                l.Font = new Font("Microsoft Sans Serif", 7F);
                l.TextAlign = ContentAlignment.MiddleCenter;
            }
            verticalProgressBar1.Location = new Point(21, 28);
            verticalProgressBar1.Size = new Size(20, 120);
            // Anchored at the top and bottom only, so the bar's height follows the control's
            // height while neither side edge is pinned.
            verticalProgressBar1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            Controls.Add(verticalProgressBar1);
            Controls.Add(lblValue);
            Controls.Add(lblTitle);
        }

        /// <summary>
        /// Setting this alone changes nothing on screen, because only SetupGaugeProgress copies it
        /// into lblTitle.
        /// </summary>
        public string TitleLine { get; set; }

        /// <summary>Applies the title and redraws the bar with its range and colours.</summary>
        public void SetupGaugeProgress()
        {
            lblTitle.Text = TitleLine;
            verticalProgressBar1.Invalidate();
        }

        /// <summary>Shows the readout; callable from the serial receive path.</summary>
        public void SetValueLabel(string text)
        {
            // Off the UI thread the update is queued with BeginInvoke, so the caller does not wait
            // for the label to change.
            if (lblValue.InvokeRequired)
                lblValue.BeginInvoke(new MethodInvoker(delegate { lblValue.Text = text; }));
            else
                lblValue.Text = text;
        }
    }
}
