using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// MiniDash dial: a title, a horizontal colour bar and a readout of the value it was given.
    /// </summary>
    public class DialProgressBarGauge : UserControl
    {
        public Label lblTitle = new Label();
        public Label lblValue = new Label();
        int value;

        public DialProgressBarGauge()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            lblTitle.Location = new Point(2, 2);
            lblTitle.Size = new Size(130, 16);
            lblValue.Location = new Point(132, 22);
            lblValue.Size = new Size(44, 18);
            foreach (Label l in new Label[] { lblTitle, lblValue })
            {
                l.ForeColor = Color.Beige;
                l.Font = new Font("Microsoft Sans Serif", 7.5F);
            }
            lblValue.TextAlign = ContentAlignment.MiddleRight;
            Controls.Add(lblTitle);
            Controls.Add(lblValue);
        }

        public int MinValue { get; set; }
        public int MaxValue { get; set; }
        public float LowToMid { get; set; }
        public float MidToHigh { get; set; }
        public Color LowColor { get; set; }
        public Color MidColor { get; set; }
        public Color HighColor { get; set; }
        public string TitleLine { get; set; }
        public int Value { get { return value; } set { this.value = value; Invalidate(); } }

        /// <summary>Applies the title and redraws the bar with its range and colours.</summary>
        public void SetupDialProgress()
        {
            lblTitle.Text = TitleLine;
            Invalidate();
        }

        /// <summary>
        /// Moves the bar, clamped to MinValue..MaxValue, and shows the value; callable from the
        /// serial receive path.
        /// </summary>
        public void UpdateStatusBar(int newValue)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(delegate { UpdateStatusBar(newValue); }));
                return;
            }
            Value = Math.Max(MinValue, Math.Min(MaxValue, newValue));
            lblValue.Text = newValue.ToString();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle bar = new Rectangle(4, 24, 124, 14);
            e.Graphics.FillRectangle(Brushes.DimGray, bar);
            int w = (int)(bar.Width * VerticalProgressBar.Fraction(value, MinValue, MaxValue));
            using (Brush b = new SolidBrush(VerticalProgressBar.ZoneColor(value, LowToMid, MidToHigh, LowColor, MidColor, HighColor)))
                e.Graphics.FillRectangle(b, bar.X, bar.Y, w, bar.Height);
            e.Graphics.DrawRectangle(Pens.Gray, bar);
        }
    }
}
