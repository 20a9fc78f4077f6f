using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Vertical colour bar of the MiniDash meters: filled from the bottom up to the value, in the
    /// colour of the zone (split at LowToMid and MidToHigh) the value lies in.
    /// </summary>
    public class VerticalProgressBar : Control
    {
        int value;

        public VerticalProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public int Minimum { get; set; }
        public int Maximum { get; set; }
        public float LowToMid { get; set; }
        public float MidToHigh { get; set; }
        public Color LowColor { get; set; }
        public Color MidColor { get; set; }
        public Color HighColor { get; set; }
        public string TitleLine { get; set; }

        /// <summary>Moves the bar; the value is clamped to Minimum..Maximum.</summary>
        public void UpdateStatusBar(int newValue)
        {
            value = Math.Max(Minimum, Math.Min(Maximum, newValue));
            Invalidate();
        }

        /// <summary>The zone colour of v; an unset colour shows grey.</summary>
        internal static Color ZoneColor(float v, float lowToMid, float midToHigh, Color low, Color mid, Color high)
        {
            Color c = v < lowToMid ? low : v < midToHigh ? mid : high;
            return c.IsEmpty ? Color.Gray : c;
        }

        /// <summary>The filled fraction of the range, 0 when the range is empty.</summary>
        internal static float Fraction(int v, int min, int max)
        {
            return max > min ? (float)(v - min) / (max - min) : 0f;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.FromArgb(40, 40, 40));
            int h = (int)(ClientSize.Height * Fraction(value, Minimum, Maximum));
            using (Brush b = new SolidBrush(ZoneColor(value, LowToMid, MidToHigh, LowColor, MidColor, HighColor)))
                g.FillRectangle(b, 0, ClientSize.Height - h, ClientSize.Width, h);
            g.DrawRectangle(Pens.Gray, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }
}
