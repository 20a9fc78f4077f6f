/*
 * Draws a vertical meter entirely in OnPaint. Each drawn property stores its field and calls
 * Invalidate, so any change shows on the next paint. Painting maps values to heights through one
 * clamped linear function. It fills the colour zones only while GaugeON is set, then draws the
 * axis, ticks, readout box and pointer. The hidden cbxNoData box works as a no-data flag that
 * turns the readout and pointer gray.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GarvoLor;

namespace gauges
{
    /// <summary>
    /// Vertical meter: a scale from Minimum to Maximum with three zones split at Xover1/Xover2
    /// (also named LowCross/HiCross), a pointer at Position and a readout of DisplayValue. Zone
    /// colours are given as index text: "0" LawnGreen, "1" Yellow, "2" Red.
    /// </summary>
    public class GaugeControl : UserControl
    {
        readonly HoverLeave hoverLeave;
        public Label lblGaugeName = new Label();
        public CheckBox cbxNoData = new CheckBox();
        public CheckBox cbxN2K = new CheckBox();
        public CheckBox cbxFuelLevel = new CheckBox();

        /// <summary>
        /// Defaults give a 0 to 100 scale with four major intervals of five minor steps: green
        /// below 50, yellow from 50 to 75 and red above.
        /// </summary>
        double position, minimum, maximum = 100, majorTics = 4, minorTics = 5, xover1 = 50, xover2 = 75;
        float displayValue;
        bool gaugeON;
        string lowColor = "0", midColor = "1", highColor = "2";
        Color point1 = Color.Silver, point2 = Color.DimGray;

        public GaugeControl()
        {
            // Passing base.OnMouseLeave rather than the override matters here. The override calls
            // Raise, so handing it back would loop instead of reaching the base event.
            hoverLeave = new HoverLeave(this, base.OnMouseLeave);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint, true);
            lblGaugeName.Dock = DockStyle.Top;
            lblGaugeName.Height = 18;
            lblGaugeName.TextAlign = ContentAlignment.MiddleCenter;
            lblGaugeName.BackColor = Color.Transparent;
            // The title label covers the top of the control, so its hover and leave events are
            // forwarded as the control's own. HoverLeave's pointer check then filters a leave onto
            // the label.
            lblGaugeName.MouseHover += delegate { OnMouseHover(EventArgs.Empty); };
            lblGaugeName.MouseLeave += delegate { OnMouseLeave(EventArgs.Empty); };
            // These check boxes are never shown; they serve as flags, and OnPaint reads
            // cbxNoData.Checked.
            cbxNoData.Visible = false;
            cbxN2K.Visible = false;
            cbxFuelLevel.Visible = false;
            Controls.Add(lblGaugeName);
            Controls.Add(cbxNoData);
            Controls.Add(cbxN2K);
            Controls.Add(cbxFuelLevel);
        }

        public double Position { get { return position; } set { position = value; Invalidate(); } }
        public float DisplayValue { get { return displayValue; } set { displayValue = value; Invalidate(); } }
        public double Minimum { get { return minimum; } set { minimum = value; Invalidate(); } }
        public double Maximum { get { return maximum; } set { maximum = value; Invalidate(); } }
        public double MajorTics { get { return majorTics; } set { majorTics = value; Invalidate(); } }
        public double MinorTics { get { return minorTics; } set { minorTics = value; Invalidate(); } }
        public double Xover1 { get { return xover1; } set { xover1 = value; Invalidate(); } }
        public double Xover2 { get { return xover2; } set { xover2 = value; Invalidate(); } }
        public float LowCross { get { return (float)xover1; } set { Xover1 = value; } }
        public float HiCross { get { return (float)xover2; } set { Xover2 = value; } }
        public string LowColor { get { return lowColor; } set { lowColor = value; Invalidate(); } }
        public string MidColor { get { return midColor; } set { midColor = value; Invalidate(); } }
        public string HighColor { get { return highColor; } set { highColor = value; Invalidate(); } }
        public Color Point1 { get { return point1; } set { point1 = value; Invalidate(); } }
        public Color Point2 { get { return point2; } set { point2 = value; Invalidate(); } }
        public bool GaugeON { get { return gaugeON; } set { gaugeON = value; Invalidate(); } }
        public bool GaugeDataPresent { get; set; }
        public float Value { get; set; }
        public float Glossiness { get; set; }
        public float RecommendedValue { get; set; }
        public float ThresholdPercent { get; set; }
        public bool BlackBack { get; set; }
        public string N0183Source { get; set; }
        public double TextSpread { get; set; }
        public double Tilt_Position { get; set; }

        /// <summary>The title, shown by lblGaugeName.</summary>
        public string GaugeName
        {
            get { return lblGaugeName.Text; }
            set
            {
                // The title may be set from a non-UI thread; BeginInvoke posts the change to the
                // label's thread without waiting.
                if (lblGaugeName.InvokeRequired)
                    lblGaugeName.BeginInvoke(new MethodInvoker(delegate { lblGaugeName.Text = value; }));
                else
                    lblGaugeName.Text = value;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            hoverLeave.Raise(e);
        }

        /// <summary>
        /// Any text other than "1" or "2", including null and "0", falls through to LawnGreen.
        /// </summary>
        static Color ZoneColor(string index)
        {
            switch (index)
            {
                case "1": return Color.Yellow;
                case "2": return Color.Red;
            }
            return Color.LawnGreen;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // The scale runs from 8 px under the title to 30 px above the bottom, leaving room for
            // the 18 px readout box at Height - 24.
            float top = lblGaugeName.Bottom + 8, bottom = ClientSize.Height - 30;
            float axis = ClientSize.Width * 0.55f;
            // With under 20 px of scale, only the base background is painted.
            if (bottom - top < 20)
                return;
            double min = minimum, max = maximum;
            // Clamps v into [min, max] and maps it linearly. With min 0, max 100, top 26 and
            // bottom 170, v 50 gives 170 - 0.5 * 144 = 98 and v 150 gives 26. When max <= min,
            // every value lands at bottom instead of dividing by zero.
            Func<double, float> yOf = v => max <= min ? bottom : bottom - (float)((Math.Max(min, Math.Min(max, v)) - min) / (max - min)) * (bottom - top);
            bool stale = cbxNoData.Checked;
            Color ink = gaugeON ? ForeColor : Color.Gray;

            if (gaugeON)
            {
                // lo is clamped into the range and hi is kept at or above lo, so the zones never
                // overlap. Xover1 80 with Xover2 60 gives hi 80 and an empty middle zone.
                double lo = Math.Max(min, Math.Min(max, xover1)), hi = Math.Max(lo, Math.Min(max, xover2));
                DrawZone(g, axis, yOf(lo), yOf(min), ZoneColor(lowColor));
                DrawZone(g, axis, yOf(hi), yOf(lo), ZoneColor(midColor));
                DrawZone(g, axis, yOf(max), yOf(hi), ZoneColor(highColor));
            }

            using (Pen pen = new Pen(ink))
            using (Brush inkBrush = new SolidBrush(ink))
            using (Font small = new Font(FontFamily.GenericSansSerif, 6.5f))
            using (Font readout = new Font(FontFamily.GenericMonospace, 8f, FontStyle.Bold))
            {
                g.DrawLine(pen, axis, top, axis, bottom);
                // Counts are truncated and held at one or more, so 0 or fractional tics still give
                // one interval. Four majors over 0 to 100 label 0, 25, 50, 75 and 100.
                int majors = Math.Max(1, (int)majorTics), minors = Math.Max(1, (int)minorTics);
                for (int i = 0; i <= majors; i++)
                {
                    double v = min + (max - min) * i / majors;
                    float y = yOf(v);
                    g.DrawLine(pen, axis - 8, y, axis, y);
                    SizeF s = g.MeasureString(v.ToString("0.#"), small);
                    g.DrawString(v.ToString("0.#"), small, inkBrush, axis - 9 - s.Width, y - s.Height / 2);
                    // Minor marks fill the interval above each major tick, so none follow the last
                    // one. Five minors between 0 and 25 give marks at 5, 10, 15 and 20.
                    for (int j = 1; j < minors && i < majors; j++)
                    {
                        float my = yOf(v + (max - min) / majors * j / minors);
                        g.DrawLine(pen, axis - 4, my, axis, my);
                    }
                }

                RectangleF box = new RectangleF(4, ClientSize.Height - 24, ClientSize.Width - 8, 18);
                g.FillRectangle(Brushes.Black, box);
                // Off takes precedence over no data, which shows dashes. Only a live gauge shows
                // DisplayValue to one decimal.
                string text = !gaugeON ? "OFF" : stale ? "----" : displayValue.ToString("0.0");
                StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString(text, readout, gaugeON && !stale ? Brushes.Lime : Brushes.Gray, box, centre);
            }

            if (gaugeON)
            {
                // The pointer is drawn last so it sits over the zones; yOf pins an out-of-range
                // Position at the scale's end.
                float py = yOf(position);
                PointF[] pointer = { new PointF(axis + 1, py), new PointF(axis + 14, py - 6), new PointF(axis + 14, py + 6) };
                using (Brush fill = new SolidBrush(stale ? Color.Gray : point1))
                using (Pen edge = new Pen(point2))
                {
                    g.FillPolygon(fill, pointer);
                    g.DrawPolygon(edge, pointer);
                }
            }
        }

        /// <summary>
        /// Fills a 5 px strip right of the axis. Screen y grows downward, so yTop belongs to the
        /// higher value, and a zero or negative height draws nothing.
        /// </summary>
        static void DrawZone(Graphics g, float axis, float yTop, float yBottom, Color color)
        {
            if (yBottom - yTop <= 0)
                return;
            using (Brush b = new SolidBrush(color))
                g.FillRectangle(b, axis + 1, yTop, 5, yBottom - yTop);
        }
    }
}
