using System.Drawing;
using AquaControls;

namespace TachControl
{
    /// <summary>
    /// Tachometer: the analog dial on a scale from 0 to MaxValue thousand rpm. Value is in
    /// thousands of rpm, DisplayValue is the whole rpm.
    /// </summary>
    public class TachGauge : AnalogDial
    {
        public TachGauge()
        {
            MaxValue = 0;
            DialColor = Color.DarkSlateGray;
        }

        public bool N2KMode { get; set; }
        public string DataSource { get; set; }
        public bool MicroDashON { get; set; }

        protected override float ScaleMin { get { return 0; } }

        protected override string ReadoutText { get { return DisplayValue.ToString("0"); } }

        protected override void DrawScaleNote(Graphics g, Font font, Brush brush, PointF c, float r, StringFormat format)
        {
            g.DrawString("x1000", font, brush, new PointF(c.X, c.Y + r * 0.24f), format);
        }
    }
}
