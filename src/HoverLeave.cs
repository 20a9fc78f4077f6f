using System;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// MouseLeave for a display control whose owner marks it on hover. Mono raises a MouseLeave
    /// when the border changes on hover and when the pointer moves onto a child label, and none
    /// after a context menu: a leave is passed on only once the pointer is outside, which a timer
    /// checks while it is still inside.
    /// </summary>
    public class HoverLeave
    {
        readonly Control control;
        readonly Action<EventArgs> leave;
        readonly Timer timer = new Timer { Interval = 200 };

        public HoverLeave(Control control, Action<EventArgs> leave)
        {
            this.control = control;
            this.leave = leave;
            timer.Tick += delegate { Raise(EventArgs.Empty); };
        }

        public void Raise(EventArgs e)
        {
            if (control.ClientRectangle.Contains(control.PointToClient(Control.MousePosition)))
            {
                timer.Start();
                return;
            }
            timer.Stop();
            leave(e);
        }
    }
}
