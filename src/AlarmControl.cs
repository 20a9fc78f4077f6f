using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Main-window alarm: two caption lines over a lamp. The lamp, its state characters and the
    /// logging of each change are the MiniDash alarm button's; the hidden lblAlarm0 carries the
    /// captions into the log.
    /// </summary>
    public class AlarmControl : AlarmButtonCtrl
    {
        readonly HoverLeave hoverLeave;
        public Label lblTitle1 = new Label();
        public Label lblTitle2 = new Label();

        public AlarmControl()
        {
            hoverLeave = new HoverLeave(this, base.OnMouseLeave);
            // The layout below is in pixels; the button's font scaling would move it.
            AutoScaleMode = AutoScaleMode.None;
            lblAlarm0.Visible = false;
            btnAlarm0.Location = new Point(26, 25);
            btnAlarm0.Size = new Size(10, 10);
            foreach (Label l in new Label[] { lblTitle1, lblTitle2 })
            {
                l.AutoSize = false;
                l.Size = new Size(62, 12);
                l.Font = new Font("Microsoft Sans Serif", 6F);
                l.TextAlign = ContentAlignment.MiddleCenter;
                l.BackColor = Color.Transparent;
                l.TextChanged += delegate { lblAlarm0.Text = lblTitle1.Text + " " + lblTitle2.Text; };
                l.MouseHover += delegate { OnMouseHover(EventArgs.Empty); };
                l.MouseLeave += delegate { OnMouseLeave(EventArgs.Empty); };
                Controls.Add(l);
            }
            lblTitle1.Location = new Point(0, 0);
            lblTitle2.Location = new Point(0, 12);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hoverLeave.Raise(e);
        }
    }
}
