using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GarvoLor;

namespace AquaControls
{
    /// <summary>
    /// Round dial: a 270 degree scale from MinValue to MaxValue with colour bands, a needle at
    /// Value and a digital readout of DisplayValue. The hidden cbxTimeOut marks stale data and the
    /// hidden rbn183/rbn2K pair chooses the data source.
    /// </summary>
    public class AnalogDial : UserControl
    {
        readonly HoverLeave hoverLeave;
        public CheckBox cbxTimeOut = new CheckBox();
        public RadioButton rbn183 = new RadioButton();
        public RadioButton rbn2K = new RadioButton();

        float value, displayValue, minValue, maxValue = 100, lowCross, hiCross;
        int noOfDivisions = 5, noOfSubDivisions = 5;
        bool dialON;
        string dialText1, dialText2;
        Color lowColor, midColor, hiColor = Color.Red, dialColor = Color.Lavender;

        public AnalogDial()
        {
            hoverLeave = new HoverLeave(this, base.OnMouseLeave);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            cbxTimeOut.Visible = false;
            rbn183.Visible = false;
            rbn2K.Visible = false;
            rbn183.Checked = true;
            rbn183.CheckedChanged += delegate { if (rbn183.Checked) rbn2K.Checked = false; };
            rbn2K.CheckedChanged += delegate { if (rbn2K.Checked) rbn183.Checked = false; };
            Controls.Add(cbxTimeOut);
            Controls.Add(rbn183);
            Controls.Add(rbn2K);
        }

        public float Value { get { return value; } set { this.value = value; Invalidate(); } }
        public float DisplayValue { get { return displayValue; } set { displayValue = value; Invalidate(); } }
        public float MinValue { get { return minValue; } set { minValue = value; Invalidate(); } }
        public float MaxValue { get { return maxValue; } set { maxValue = value; Invalidate(); } }
        public float LowCross { get { return lowCross; } set { lowCross = value; Invalidate(); } }
        public float HiCross { get { return hiCross; } set { hiCross = value; Invalidate(); } }
        public int NoOfDivisions { get { return noOfDivisions; } set { noOfDivisions = value; Invalidate(); } }
        public int NoOfSubDivisions { get { return noOfSubDivisions; } set { noOfSubDivisions = value; Invalidate(); } }
        public bool DialON { get { return dialON; } set { dialON = value; Invalidate(); } }
        public string DialText1 { get { return dialText1; } set { dialText1 = value; Invalidate(); } }
        public string DialText2 { get { return dialText2; } set { dialText2 = value; Invalidate(); } }
        public string DialName { get; set; }
        public Color LowColor { get { return lowColor; } set { lowColor = value; Invalidate(); } }
        public Color MidColor { get { return midColor; } set { midColor = value; Invalidate(); } }
        public Color HiColor { get { return hiColor; } set { hiColor = value; Invalidate(); } }
        public Color DialColor { get { return dialColor; } set { dialColor = value; Invalidate(); } }
        public bool Overflow { get; set; }
        public bool NoData { get; set; }
        public float Glossiness { get; set; }
        public float DisplayDivider { get; set; }
        public float RecommendedValue { get; set; }
        public float ThresholdPercent { get; set; }

        /// <summary>The scale start; a tachometer always starts at 0.</summary>
        protected virtual float ScaleMin { get { return minValue; } }

        /// <summary>Text of the readout.</summary>
        protected virtual string ReadoutText { get { return displayValue.ToString("0.0"); } }

        protected override void OnMouseLeave(EventArgs e)
        {
            hoverLeave.Raise(e);
        }

        float AngleOf(float v)
        {
            float min = ScaleMin, max = maxValue;
            if (max <= min)
                return 135f;
            v = Math.Max(min, Math.Min(max, v));
            return 135f + 270f * (v - min) / (max - min);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float size = Math.Min(ClientSize.Width, ClientSize.Height) - 6;
            if (size < 20)
                return;
            RectangleF face = new RectangleF((ClientSize.Width - size) / 2, (ClientSize.Height - size) / 2, size, size);
            PointF c = new PointF(face.X + size / 2, face.Y + size / 2);
            float r = size / 2;
            bool stale = cbxTimeOut.Checked;
            Color faceColor = dialON ? dialColor : Color.DimGray;
            Color ink = faceColor.GetBrightness() > 0.5f ? Color.Black : ForeColor;

            using (Brush rim = new SolidBrush(Color.FromArgb(60, 60, 60)))
                g.FillEllipse(rim, face);
            RectangleF inner = RectangleF.Inflate(face, -3, -3);
            using (Brush b = new SolidBrush(faceColor))
                g.FillEllipse(b, inner);

            // Colour bands Min-Low, Low-Hi and Hi-Max on the outer edge of the scale.
            float min = ScaleMin, max = maxValue;
            float lo = Math.Max(min, Math.Min(max, lowCross)), hi = Math.Max(lo, Math.Min(max, hiCross));
            RectangleF band = RectangleF.Inflate(face, -r * 0.12f, -r * 0.12f);
            DrawBand(g, band, r * 0.08f, min, lo, lowColor);
            DrawBand(g, band, r * 0.08f, lo, hi, midColor);
            DrawBand(g, band, r * 0.08f, hi, max, hiColor);

            using (Pen major = new Pen(ink, 2f))
            using (Pen minor = new Pen(ink, 1f))
            using (Brush inkBrush = new SolidBrush(ink))
            using (Font small = new Font(FontFamily.GenericSansSerif, Math.Max(5f, r * 0.11f)))
            using (Font caption = new Font(FontFamily.GenericSansSerif, Math.Max(5f, r * 0.12f), FontStyle.Bold))
            using (Font readout = new Font(FontFamily.GenericMonospace, Math.Max(6f, r * 0.14f), FontStyle.Bold))
            {
                StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                int divisions = Math.Max(1, noOfDivisions);
                int subs = Math.Max(1, noOfSubDivisions);
                for (int i = 0; i <= divisions; i++)
                {
                    float v = min + (max - min) * i / divisions;
                    float a = AngleOf(v);
                    g.DrawLine(major, Polar(c, r * 0.62f, a), Polar(c, r * 0.78f, a));
                    g.DrawString(v.ToString("0.#"), small, inkBrush, Polar(c, r * 0.47f, a), centre);
                    if (i == divisions)
                        break;
                    for (int j = 1; j < subs; j++)
                    {
                        float sa = AngleOf(v + (max - min) / divisions * j / subs);
                        g.DrawLine(minor, Polar(c, r * 0.70f, sa), Polar(c, r * 0.78f, sa));
                    }
                }

                g.DrawString(dialText1 ?? "", caption, inkBrush, new PointF(c.X, c.Y - r * 0.2f), centre);
                g.DrawString(dialText2 ?? "", small, inkBrush, new PointF(c.X, c.Y + r * 0.8f), centre);
                DrawScaleNote(g, small, inkBrush, c, r, centre);

                string text = !dialON ? "OFF" : stale ? "----" : ReadoutText;
                RectangleF box = new RectangleF(c.X - r * 0.3f, c.Y + r * 0.44f, r * 0.6f, r * 0.24f);
                g.FillRectangle(Brushes.Black, box);
                g.DrawString(text, readout, stale || !dialON ? Brushes.Gray : Brushes.Lime, box, centre);

                if (dialON)
                {
                    using (Pen needle = new Pen(stale ? Color.Gray : Color.OrangeRed, Math.Max(2f, r * 0.04f)))
                    {
                        needle.EndCap = LineCap.Triangle;
                        g.DrawLine(needle, Polar(c, -r * 0.12f, AngleOf(value)), Polar(c, r * 0.74f, AngleOf(value)));
                    }
                }
                g.FillEllipse(Brushes.Black, c.X - r * 0.07f, c.Y - r * 0.07f, r * 0.14f, r * 0.14f);
            }
        }

        /// <summary>Room for a note under the caption, such as a scale factor.</summary>
        protected virtual void DrawScaleNote(Graphics g, Font font, Brush brush, PointF c, float r, StringFormat format)
        {
        }

        void DrawBand(Graphics g, RectangleF rect, float width, float from, float to, Color color)
        {
            if (color.IsEmpty || to <= from)
                return;
            using (Pen p = new Pen(color, width))
                g.DrawArc(p, rect, AngleOf(from), AngleOf(to) - AngleOf(from));
        }

        static PointF Polar(PointF c, float radius, float degrees)
        {
            double rad = degrees * Math.PI / 180.0;
            return new PointF(c.X + radius * (float)Math.Cos(rad), c.Y + radius * (float)Math.Sin(rad));
        }
    }
}
