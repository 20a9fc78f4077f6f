/*
 * A pane built from two docked labels whose hover and leave events are raised as the pane's own,
 * with leaves filtered through HoverLeave. Its data text can be set from any thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// One data pane: a title over the data text. Sent_To_Display names the three-letter sentence
    /// the pane shows; ProcessData routes sentences on it.
    /// </summary>
    public class PaneControl : UserControl
    {
        readonly HoverLeave hoverLeave;
        public Label lblTitle = new Label();
        public Label lblPaneData = new Label();

        public PaneControl()
        {
            hoverLeave = new HoverLeave(this, base.OnMouseLeave);
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 22;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblTitle.Font = new Font("Microsoft Sans Serif", 8F, FontStyle.Bold);
            lblPaneData.Dock = DockStyle.Fill;
            lblPaneData.TextAlign = ContentAlignment.MiddleCenter;
            lblPaneData.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Bold);
            lblPaneData.BackColor = Color.Black;
            lblPaneData.ForeColor = Color.Lime;
            lblPaneData.Text = "---";
            // The labels cover the whole pane, so without forwarding the pane would never see the
            // pointer.
            foreach (Label l in new Label[] { lblTitle, lblPaneData })
            {
                l.MouseHover += delegate { OnMouseHover(EventArgs.Empty); };
                l.MouseLeave += delegate { OnMouseLeave(EventArgs.Empty); };
            }
            // The fill label is added first because docking is laid out from the last-added
            // control. The title takes the top strip, then the data fills what is left.
            Controls.Add(lblPaneData);
            Controls.Add(lblTitle);
        }

        public int PaneNo { get; set; }
        public string Sent_To_Display { get; set; }
        public int Sent_To_Field { get; set; }
        public string FormattingType { get; set; }

        /// <summary>Shows text in the data label; callable from the serial receive path.</summary>
        public void SetPaneDataText(string text)
        {
            // Off the UI thread the text is posted with BeginInvoke, which returns without
            // waiting.
            if (lblPaneData.InvokeRequired)
                lblPaneData.BeginInvoke(new MethodInvoker(delegate { lblPaneData.Text = text; }));
            else
                lblPaneData.Text = text;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hoverLeave.Raise(e);
        }
    }
}
