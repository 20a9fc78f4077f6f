/*
 * Runs a compact, borderless dashboard form that shows ten alarm buttons, six dial bars, four
 * vertical gauges and two RPM readouts, plus buttons that open other windows. The constructor puts
 * the designer's controls into index arrays and picks a window size from the screen DPI.
 * InitializeMicroDash then copies each slot's settings from the GlobalClass alarmSet, gaugeSet and
 * dialSet arrays into the controls, using matching indexes. MiniDashAutoreset puts every control
 * back to its resting state. The mouse handlers drag the window, the background is painted as a
 * gradient, and the tools button slides the hidden right-hand panel in and out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using gauges;
using TachControl;
using System.Drawing.Drawing2D;

namespace GarvoLor
{
    public partial class MicroDashDisplay : Form
    {
        private Form1 _microDash;
        /// <summary>
        /// Holds the most recently constructed instance, so other code can reach the dashboard
        /// without passing a reference.
        /// </summary>
        public static MicroDashDisplay globalRef;
        /// <summary>
        /// The array lengths match the loop bounds in InitializeMicroDash and MiniDashAutoreset
        /// (10, 6 and 4), so resizing one means changing the other.
        /// </summary>
        public AlarmButtonCtrl[] aButton = new AlarmButtonCtrl[10];
        public DialProgressBarGauge[] aDials = new DialProgressBarGauge[6];
        public GaugeProgressBars[] aGauges = new GaugeProgressBars[4];
        public TachGauge[] aRPM = new TachGauge[2];
        /// <summary>
        /// Horizontal DPI, read once. The constructor and btnOpenTools_Click use it to choose
        /// between the 96-DPI sizes and a larger set for every other value.
        /// </summary>
        int currentDPI;

        public MicroDashDisplay()
        {
            // Must run first, because the Initialize methods below copy designer fields that are
            // null until this call creates them.
            InitializeComponent();
            globalRef = this;
            using (Graphics g = this.CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
            InitializeAlarmButtons();
            InitializeProgressDials();
            InitializeGauges();
            

            // The designer width of 752 is the tools-open size. Shrinking to 555 (or 685) clips
            // off panel1, which starts at x 557 inside the panel, so the window opens with the
            // tools hidden.
            if (currentDPI == 96)
            {
                this.Size = new System.Drawing.Size(555, 409);
                this.pnlMiniDash.Size = new System.Drawing.Size(536, 382);
            }
            else
            {
                this.Size = new System.Drawing.Size(685, 520);
                this.pnlMiniDash.Size = new System.Drawing.Size(665, 475);
                
            }
        }

      

        /// <summary>
        /// Index x holds alarmButtonCtrl(x+1), so button x is driven by GlobalClass.alarmSet[x] in
        /// later loops.
        /// </summary>
        public void InitializeAlarmButtons()
        {
            aButton[0] = alarmButtonCtrl1;
            aButton[1] = alarmButtonCtrl2;
            aButton[2] = alarmButtonCtrl3;
            aButton[3] = alarmButtonCtrl4;
            aButton[4] = alarmButtonCtrl5;
            aButton[5] = alarmButtonCtrl6;
            aButton[6] = alarmButtonCtrl7;
            aButton[7] = alarmButtonCtrl8;
            aButton[8] = alarmButtonCtrl9;
            aButton[9] = alarmButtonCtrl10;


        }
        public void InitializeGauges()
        {
            aGauges[0] = gaugeProgressBars1;
            aGauges[1] = gaugeProgressBars2;
            aGauges[2] = gaugeProgressBars3;
            aGauges[3] = gaugeProgressBars4;
        }

        public void InitializeProgressDials()
        {
            aDials[0] = dialProgressBarGauge1;
            aDials[1] = dialProgressBarGauge2;
            aDials[2] = dialProgressBarGauge3;
            aDials[3] = dialProgressBarGauge4;
            aDials[4] = dialProgressBarGauge5;
            aDials[5] = dialProgressBarGauge6;


        }
        /// <summary>
        /// Must be called after construction, since it indexes the filled arrays. It also expects
        /// alarmSet, gaugeSet and dialSet to hold at least 10, 4 and 6 entries.
        /// </summary>
        public void InitializeMicroDash()
        {
            for (int x = 0; x < 10; x++)
            {
                aButton[x].AlarmNO = x;
                
                aButton[x].OnChar = 'A';
                aButton[x].OffChar = 'V';

                // Colors are stored by name and resolved with Color.FromName, so the setting must
                // hold a known color name.
                aButton[x].OnColor = Color.FromName(GlobalClass.alarmSet[x].alarmOnColor);
                aButton[x].OffColor = Color.FromName(GlobalClass.alarmSet[x].alarmOffColor);
                
                aButton[x].N2KDataON = GlobalClass.alarmSet[x].N2KData;
                aButton[x].NameText1 = GlobalClass.alarmSet[x].LabelLine1;
                aButton[x].NameText2 = GlobalClass.alarmSet[x].LabelLine2;

                // Called after all properties are assigned, so the button's setup sees the final
                // values.
                aButton[x].SetupAlarmButtons();
            }
            for (int x = 0; x < 4; x++)
            {
                aGauges[x].verticalProgressBar1.Minimum = GlobalClass.gaugeSet[x].MinValue;
                aGauges[x].verticalProgressBar1.Maximum = GlobalClass.gaugeSet[x].MaxValue;
                aGauges[x].verticalProgressBar1.LowColor = GlobalClass.gaugeSet[x].gaugeLowColor;
                aGauges[x].verticalProgressBar1.MidColor = GlobalClass.gaugeSet[x].gaugeMidColor;
                aGauges[x].verticalProgressBar1.HighColor = GlobalClass.gaugeSet[x].gaugeHighColor;
                // Stored thresholds are converted to float because the bar's crossover properties
                // are float.
                aGauges[x].verticalProgressBar1.LowToMid = (float)GlobalClass.gaugeSet[x].LowToMidCross;
                aGauges[x].verticalProgressBar1.MidToHigh = (float)GlobalClass.gaugeSet[x].MidToHigh;
                aGauges[x].verticalProgressBar1.TitleLine = GlobalClass.gaugeSet[x].LabelLine;
                // The title is set both on the inner bar and on the wrapper control.
                aGauges[x].TitleLine = GlobalClass.gaugeSet[x].LabelLine;
                aGauges[x].SetupGaugeProgress();
                
            }
            for (int x = 0; x < 6; x++)
            {

                aDials[x].MinValue = GlobalClass.dialSet[x].MinValue;
                aDials[x].MaxValue = GlobalClass.dialSet[x].MaxValue;
                aDials[x].LowToMid = (float)GlobalClass.dialSet[x].LowToMidCross;
                aDials[x].MidToHigh = (float)GlobalClass.dialSet[x].MidToHigh;
                aDials[x].LowColor = GlobalClass.dialSet[x].gaugeLowColor;
                aDials[x].MidColor = GlobalClass.dialSet[x].gaugeMidColor;
                aDials[x].HighColor = GlobalClass.dialSet[x].gaugeHighColor;
                aDials[x].TitleLine = GlobalClass.dialSet[x].LabelLine;
                aDials[x].lblTitle.Text = GlobalClass.dialSet[x].LabelLine;
                aDials[x].SetupDialProgress();
            }

            // Mirrors the main form's recorder state. While the recorder is open, Log Data is
            // disabled and the mini record controls are shown, with REC red when bLog is true and
            // Gainsboro otherwise.
            if (Form1.globalRef.MiniRecorderOpen == true)
            {
                if (Form1.globalRef.bLog == true)
                {
                    btnShowRecord.Enabled = false;
                    miniRecordControls1.Visible = true;
                    miniRecordControls1.btnREC.BackColor = Color.Red;
                }
                else
                {
                    btnShowRecord.Enabled = false;
                    miniRecordControls1.Visible = true;
                    miniRecordControls1.btnREC.BackColor = Color.Gainsboro;
                }
            }
            else
            {
                btnShowRecord.Enabled = true;
                miniRecordControls1.Visible = false;
            }
            
        }

        public Form1 microDASH
        {
            get { return _microDash; }
            set { _microDash = value; }
        }

        private void MicroDashDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
 
        }

        /// <summary>
        /// Clears the shared open flag, hides this window and brings the main form back.
        /// </summary>
        private void btnHide_Click(object sender, EventArgs e)
        {
            GlobalClass.microDashOpen = false;
            this.Visible = false;
            Form1.globalRef.Visible = true;
            this.Hide();
        }

        /// <summary>
        /// Drag state: _dragAt is the cursor position inside the form at the moment the button was
        /// pressed.
        /// </summary>
        bool _dragging = false;
        Point _dragAt = Point.Empty;
        /// <summary>
        /// Captures the mouse, so moves and the release still arrive here if the cursor leaves the
        /// form during a fast drag.
        /// </summary>
        public void Pick(Control control, int x, int y)
        {
            _dragging = true;
            _dragAt = new Point(x, y);
            control.Capture = true;
        }

        public void Drop(Control control)
        {
            _dragging = false;
            control.Capture = false;
        }

        private void MicroDashDisplay_MouseDown(object sender, MouseEventArgs e)
        {
            Pick((Control)sender, e.X, e.Y);
        }

        private void MicroDashDisplay_MouseUp(object sender, MouseEventArgs e)
        {
            Drop((Control)sender);
        }

        /// <summary>
        /// e.X and e.Y are relative to the form, so moving the form by the cursor's offset from
        /// _dragAt keeps the grab point under the cursor. Example: pressed at (100,20), then moved
        /// to (110,25), so Left grows by 10 and Top by 5.
        /// </summary>
        private void MicroDashDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging == true)
            {
                Left = e.X + Left - _dragAt.X;
                Top = e.Y + Top - _dragAt.Y;
            }
            else _dragAt = new Point(e.X, e.Y);
        }

        #region Properties
        /// <summary>
        /// Each appearance setter calls Invalidate, so the gradient is repainted with the new
        /// value.
        /// </summary>
        protected Color gradientColorOne = Color.Gainsboro;
        [Category("Appearance"),
        Description("The first gradient color."),
        DefaultValue(typeof(Color), "Gainsboro")]
        public Color GradientColorOne
        {
            get
            {
                return gradientColorOne;
            }
            set
            {
                gradientColorOne = value;
                Invalidate();
            }
        }

        protected Color gradientColorTwo = Color.Silver;
        [Category("Appearance"),
        Description("The second gradient color."),
        DefaultValue(typeof(Color), "Silver")]
        public Color GradientColorTwo
        {
            get
            {
                return gradientColorTwo;
            }
            set
            {
                gradientColorTwo = value;
                Invalidate();
            }
        }

        protected LinearGradientMode lgm = LinearGradientMode.ForwardDiagonal;
        [Category("Appearance"),
        Description("Gradient Mode"),
        DefaultValue(typeof(LinearGradientMode), "ForwardDiagonal")]
        public LinearGradientMode GradientMode
        {
            get
            {
                return lgm;
            }
            set
            {
                lgm = value;
                Invalidate();
            }
        }

        protected Border3DStyle b3dstyle = Border3DStyle.RaisedInner;
        [Category("Appearance"),
        Description("BorderStyle"),
        DefaultValue(typeof(Border3DStyle), "RaisedInner")]
        public Border3DStyle BorderStyle
        {
            get
            {
                return b3dstyle;
            }
            set
            {
                b3dstyle = value;
                Invalidate();
            }
        }
        #endregion

        #region overrides
        /// <summary>
        /// Replaces the default background: the whole client rectangle is filled with the two-color
        /// gradient in the chosen mode, then the 3D border is drawn over it. The black pnlMiniDash
        /// covers most of this area.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {

            Graphics g = pevent.Graphics;
            Rectangle rect = new Rectangle(0, 0, Width, Height);

            using (LinearGradientBrush gb = new LinearGradientBrush(rect, gradientColorOne, gradientColorTwo, lgm))
            {
                g.FillRectangle(gb, rect);
            }
            ControlPaint.DrawBorder3D(g, rect, b3dstyle);

        }

        /// <summary>
        /// Hidden from the designer and property grid. The getter always returns the empty Color
        /// and the setter discards its value, so background color comes only from the gradient
        /// properties.
        /// </summary>
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override Color BackColor
        {
            get
            {
                return default(Color);
            }
            set
            {
            }
        }

        #endregion

        private void dialProgressBarGauge5_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Safe to call from any thread. If the caller is off the UI thread, the method re-invokes
        /// itself on the label's thread through Invoke, which waits for it to finish, and that
        /// second call takes the else branch.
        /// </summary>
        public void SetPortRPMLabel(string paneText)
        {
            if (this.lblPortRPM.InvokeRequired)
            {
                SetTextRecall method = new SetTextRecall(this.SetPortRPMLabel);
                this.lblPortRPM.Invoke(method, new object[] { paneText });
            }
            else
            {
                this.lblPortRPM.Text = paneText;
            }
        }

        /// <summary>
        /// Same marshalling pattern as SetPortRPMLabel, applied to the starboard label.
        /// </summary>
        public void SetStbdRPMLabel(string paneText)
        {
            if (this.lblStbdRPM.InvokeRequired)
            {
                SetTextRecall method = new SetTextRecall(this.SetStbdRPMLabel);
                this.lblStbdRPM.Invoke(method, new object[] { paneText });
            }
            else
            {
                this.lblStbdRPM.Text = paneText;
            }
        }


        /// <summary>
        /// Alarm buttons return to '-', the state the designer starts them in. Each vertical bar is
        /// set to 0 while its text shows the gauge's configured MinValue, and each dial is set to
        /// its dialSet MinValue. Invalidate forces each control to repaint.
        /// </summary>
        public void MiniDashAutoreset()
        {
            for (int x = 0; x < 10; x++)
            {
                aButton[x].AlarmState = '-';
                aButton[x].Invalidate();
            }
            for (int x = 0; x < 4; x++)
            {
                aGauges[x].verticalProgressBar1.UpdateStatusBar(0);
                aGauges[x].SetValueLabel(GlobalClass.gaugeSet[x].MinValue.ToString());
                aGauges[x].Invalidate();
            }
            for (int x = 0; x < 6; x++)
            {
                aDials[x].UpdateStatusBar(GlobalClass.dialSet[x].MinValue);
                aDials[x].Invalidate();
            }

        }

        

        /// <summary>
        /// Its signature matches the two RPM label setters, so they can pass themselves to Invoke.
        /// </summary>
        private delegate void SetTextRecall(string text);

        private void MicroDashDisplay_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The caption flips between "Show Panes" and "Hide Panes" and is the only record of which
        /// state this button is in. OpenPanesWindow is called in both branches.
        /// </summary>
        private void btnOpenPanes_Click(object sender, EventArgs e)
        {
            if (btnOpenPanes.Text == "Show Panes")
            {
                btnOpenPanes.Text = "Hide Panes";
                Form1.globalRef.OpenPanesWindow();
            }
            else
            {
                btnOpenPanes.Text = "Show Panes";
                Form1.globalRef.OpenPanesWindow();
            }
        }

        /// <summary>
        /// Only reachable while the button is enabled, which InitializeMicroDash allows only when
        /// the mini recorder is not open.
        /// </summary>
        private void btnShowRecord_Click(object sender, EventArgs e)
        {
            Form1.globalRef.OpenLogForm();

        }

        /// <summary>
        /// Slides the tools panel in or out by changing the form and pnlMiniDash widths together,
        /// one pixel per loop pass, until the target width is reached. At 96 DPI this is 555 to 752
        /// (197 steps), otherwise 685 to 932. The arrow caption records which direction the next
        /// click goes.
        /// </summary>
        private void btnOpenTools_Click(object sender, EventArgs e)
        {
            if (btnOpenTools.Text == "-->")
            {
                if (currentDPI == 96)
                {
                    do
                    {
                        this.Width += 1;
                        this.pnlMiniDash.Width += 1;
                    } while (this.Width < 752);
                    btnOpenTools.Text = "<--";
                }
                else
                {
                    do
                    {
                        this.Width += 1;
                        this.pnlMiniDash.Width += 1;
                    } while (this.Width < 932);
                    btnOpenTools.Text = "<--";
                }
            }
            else
            {
                if (currentDPI == 96)
                {
                    do
                    {
                        this.Width -= 1;
                        this.pnlMiniDash.Width -= 1;
                    } while (this.Width > 555);
                    btnOpenTools.Text = "-->";
                }
                else
                {
                    do
                    {
                        this.Width -= 1;
                        this.pnlMiniDash.Width -= 1;
                    } while (this.Width > 685);
                    btnOpenTools.Text = "-->";
                }
            }
        }

        /// <summary>
        /// Opening the window is handled by the main form, reached through its static reference.
        /// </summary>
        private void btnTerminal_Click(object sender, EventArgs e)
        {
            Form1.globalRef.OpenTerminalWindow();
        }

        /// <summary>
        /// Like the terminal button, this passes the request to the main form.
        /// </summary>
        private void btnShipsLog_Click(object sender, EventArgs e)
        {
            Form1.globalRef.OpenShipsLogEntry();
        }

    }
}
