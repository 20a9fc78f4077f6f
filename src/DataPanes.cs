/*
 * Hosts eight data panes in a borderless, draggable form with a gradient background, and opens a
 * PaneSetup editor for one pane at a time. Each pane's settings live in GlobalClass.pCset, indexed
 * 0 to 7 in the same order as paneCtl. PaneSetupOpen copies one slot into a new PaneSetup, and
 * that setup's PaneControlUpdated event brings the edited values back through PaneConfigSet, which
 * writes the slot and shows or hides the pane. The shared PaneSelect field decides which pane the
 * text setters write to, so it must name the right slot before they run. A setup opens from the
 * list box, its button, the Enter key or the context menu over a hovered pane, and not while Form1
 * reports playback or the recorder as open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace GarvoLor
{
    public partial class DataPanes : Form
    {
        /// <summary>
        /// Toggled by btnOpenPanel_Click on each press; OpenthePanel picks its direction from the
        /// button text, not from this flag.
        /// </summary>
        public bool panelOpened = false;
        /// <summary>
        /// Slot i holds the pane shown as "Pane i+1" in lbxPaneSetup; it stays empty until
        /// InitializePanes fills it in the constructor.
        /// </summary>
        public PaneControl[] paneCtl = new PaneControl[8];
        public ToolStripMenuItem[] paneProps = new ToolStripMenuItem[8];

        /// <summary>
        /// True between MouseDown and MouseUp on the form; MouseMove only moves the window while it
        /// is set.
        /// </summary>
        private bool _dragging = false;
        /// <summary>
        /// Cursor position in client coordinates at the moment the drag began.
        /// </summary>
        private Point _dragAt = Point.Empty;
        private Form1 _paneDisplay;
        public float valueText_y;
        /// <summary>
        /// Index 0 to 7 of the pane being worked on, or -1 after the context menu opened with no
        /// pane under the cursor.
        /// </summary>
        public int PaneSelect;

        //Gradient Fill
        protected Color gradientColorOne = Color.Silver;
        /// <summary>
        /// Together with gradientColorOne, lgm and b3dstyle, read by OnPaintBackground on every
        /// repaint.
        /// </summary>
        protected Color gradientColorTwo = Color.Black;
        protected LinearGradientMode lgm = LinearGradientMode.ForwardDiagonal;
        protected Border3DStyle b3dstyle = Border3DStyle.RaisedInner;

        /// <summary>
        /// Replaced by a fresh instance each time PaneSetupOpen runs, so it always refers to the
        /// most recently opened setup.
        /// </summary>
        public PaneSetup pane = new PaneSetup();

        /// <summary>
        /// Static handle to the most recently constructed instance, set in the constructor.
        /// </summary>
        public static DataPanes globalRef;

        /// <summary>
        /// Horizontal DPI read once at construction; 96 selects the small widths and any other
        /// value the larger ones.
        /// </summary>
        int currentDPI;
        
        public DataPanes()
        {
            InitializeComponent();

            // Assigned right after InitializeComponent, before globalRef is published.
            Opacity = 5.0;
            globalRef = this;
            
            using (Graphics g = this.CreateGraphics())
            {
                // A temporary Graphics from the form supplies DpiX; the using block disposes it
                // right away.
                currentDPI = (int)g.DpiX;
            }

            // Must run before anything indexes paneCtl, since the array slots are empty until
            // then.
            InitializePanes();

            // Collapsed widths: 270 at 96 DPI, 345 otherwise. OpenthePanel expands to 411 or 510
            // and collapses back to these same values.
            if (currentDPI == 96)
            {
                this.Size = new System.Drawing.Size(270, 332);
            }
            else //Larger Screen
            {
                this.Size = new System.Drawing.Size(345, 420);
            }

            // While GlobalClass.bTerminal is set, the form cannot be widened to show the pane
            // setup list.
            if (!GlobalClass.bTerminal)
            { btnOpenPanel.Enabled = true; }
            else //Terminal Opened
            { btnOpenPanel.Enabled = false; }

            // Links only the initial PaneSetup to this form; the instances that PaneSetupOpen
            // creates later do not get this assignment here.
            pane.PANEdisplay = this;
        }

        public void InitializePanes()
        {
            // Designer placement puts paneControl1 to 4 in the left column from top to bottom and
            // paneControl5 to 8 in the right, so slots 0 to 3 are the left column and slots 4 to 7
            // the right.
            paneCtl[0] = paneControl1;
            paneCtl[0].PaneNo = 0;

            paneCtl[1] = paneControl2;
            paneCtl[1].PaneNo = 1;

            paneCtl[2] = paneControl3;
            paneCtl[2].PaneNo = 2;

            paneCtl[3] = paneControl4;
            paneCtl[3].PaneNo = 3;

            paneCtl[4] = paneControl5;
            paneCtl[4].PaneNo = 4;

            paneCtl[5] = paneControl6;
            paneCtl[5].PaneNo = 5;

            paneCtl[6] = paneControl7;
            paneCtl[6].PaneNo = 6;

            paneCtl[7] = paneControl8;
            paneCtl[7].PaneNo = 7;
        }

        public Form1 PanePage
        {
            set
            {
                _paneDisplay = value;
            }
            // Stores whatever Form1 the caller assigns; nothing in this form sets it.
            get
            {
                return _paneDisplay;
            }
        }

        /// <summary>
        /// Cancelling a close by the user keeps the form and its pane state alive, so the same
        /// instance can be shown again. Form1 is told through OpenPanesWindow. Application exit and
        /// shutdown go ahead.
        /// </summary>
        private void DataPanes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            Hide();
            e.Cancel = true;
            Form1.globalRef.OpenPanesWindow();
        }

        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tells Form1 first, then hides, the same order btnHide_Click uses.
            Form1.globalRef.OpenPanesWindow();
            Hide();
        }

        public void PaneConfigSet(Object sender, PaneControlUpdateEventArgs p)
        {           
            // Writes go to the slot of the setup that raised the event; PaneSelect may have
            // changed since that setup opened.
            PaneSelect = ((PaneSetup)sender).PaneSelect;
            // A device index of 0 means the pane shows nothing: the pane is hidden and every other
            // pCset field in that slot keeps its old value.
            GlobalClass.pCset[PaneSelect].indexDevID = p.DeviceID;

            if (GlobalClass.pCset[PaneSelect].indexDevID != 0)
            {
                paneCtl[PaneSelect].Visible = true;
                GlobalClass.pCset[PaneSelect].paneLabelName = p.NameofPane;
                // Works only because PaneSelect was set just above; SetPaneNameText reads that
                // field to find the pane's label.
                SetPaneNameText(GlobalClass.pCset[PaneSelect].paneLabelName);
                GlobalClass.pCset[PaneSelect].indexSent = p.Sentence;
                GlobalClass.pCset[PaneSelect].ToDisplay = p.To_Display;
                // The pane control gets its own copy of To_Display in addition to the one stored
                // in pCset.
                paneCtl[PaneSelect].Sent_To_Display = p.To_Display;
                GlobalClass.pCset[PaneSelect].numberofFields = p.NoFields;
                GlobalClass.pCset[PaneSelect].fieldIndex = p.FieldIndex;
                GlobalClass.pCset[PaneSelect].IsN2KData = p.IsN2KItem;
                GlobalClass.pCset[PaneSelect].N2KConvFact = p.ConvFactor;
                GlobalClass.pCset[PaneSelect].N2KUnits = p.FF_Units;
                GlobalClass.pCset[PaneSelect].ehrSerialSet = p.IsEHRSerialSet;
            }
            else //Don't Display
            {
                paneCtl[PaneSelect].Visible = false;
            }
        }

        /// <summary>
        /// Each call builds a new modeless PaneSetup, so several setups can be open at once, each
        /// raising PaneConfigSet for its own PaneSelect.
        /// </summary>
        public void PaneSetupOpen(byte paneSelected)
        {
            pane = new PaneSetup();

            PaneSelect = paneSelected;

            //Data
            pane.PaneSelect = paneSelected;
            // Eight pCset fields are copied into the setup here; IsN2KData and ehrSerialSet are
            // not passed in, although PaneConfigSet writes them back.
            pane.DevIDIndex = GlobalClass.pCset[paneSelected].indexDevID;
            pane.SentenceIndex = GlobalClass.pCset[paneSelected].indexSent;
            pane.FieldIndex = GlobalClass.pCset[paneSelected].fieldIndex;
            pane.NumberofFields = GlobalClass.pCset[paneSelected].numberofFields;
            pane.PaneTitle = GlobalClass.pCset[paneSelected].paneLabelName;
            pane.ToDisplay = GlobalClass.pCset[paneSelected].ToDisplay;
            pane.N2KConv_Fact = GlobalClass.pCset[paneSelected].N2KConvFact;
            pane.N2KFFUnits = GlobalClass.pCset[paneSelected].N2KUnits;
            // Subscribing before Show ensures that edits made in the setup already reach
            // PaneConfigSet.
            pane.PaneControlUpdated += new PaneSetup.PaneControlUpdateHandler(PaneConfigSet);
            pane.Show();
        }

        //Dynamically Set Pane Name Text
        private delegate void SetTextRecall(string text);
        /// <summary>
        /// The text goes to the label of the pane named by PaneSelect at the time of the call, so
        /// callers set PaneSelect first.
        /// </summary>
        public void SetPaneNameText(string paneText)
        {
            Char[] stringChars = new Char[100];

            //Ensure String is ASCII
            for (int i = 0; i < paneText.Length; i++)
            {
                // Any character outside 32 to 127 replaces the whole text with "#". For example,
                // "Depth\t" becomes "#", while 127 itself passes.
                foreach (char b in paneText)
                {
                    if (b < 32 || b > 127)
                    {
                        paneText = "#";
                        break;
                    }
                }
            }

            // When called from a thread other than the label's, Invoke re-enters this method on
            // the UI thread with the already checked text, and PaneSelect is read again there.
            if (this.paneCtl[PaneSelect].lblTitle.InvokeRequired)
            {
                var d = new SetTextRecall(SetPaneNameText);
                paneCtl[PaneSelect].lblTitle.Invoke(d, new object[] { paneText });
            }
            else
            {
                paneCtl[PaneSelect].lblTitle.Text = paneText;
            }
        }

        //Dynamically Set Pane Data Text
        public void SetPaneDataText(string paneText)
        {
            Char[] stringChars = new Char[100];

            //Ensure String is ASCII
            for (int i = 0; i < paneText.Length; i++)
            {
                foreach (char b in paneText)
                {
                    if (b < 32 || b > 127)
                    {
                        paneText = "#";
                        break;
                    }
                }
            }

            // Same thread handling as SetPaneNameText, but for the value label of the pane named
            // by PaneSelect.
            if (this.paneCtl[PaneSelect].lblPaneData.InvokeRequired)
            {
                var d = new SetTextRecall(SetPaneDataText);
                paneCtl[PaneSelect].lblPaneData.Invoke(d, new object[] { paneText });
            }
            else
            {
                paneCtl[PaneSelect].lblPaneData.Text = paneText;
            }
        }

        private void paneControl1_MouseHover(object sender, EventArgs e)
        {
            // The Cross cursor marks this pane as the one under the mouse; cmPanes_Opening_1 finds
            // the target pane by looking for it.
            paneControl1.Cursor = Cursors.Cross;
        }

        private void paneControl1_MouseLeave(object sender, EventArgs e)
        {
            // Resetting on leave keeps at most the one pane the mouse is over marked with Cross,
            // as long as each hover is followed by a leave.
            paneControl1.Cursor = Cursors.Default;
        }

        private void paneControl2_MouseHover(object sender, EventArgs e)
        {
            paneControl2.Cursor = Cursors.Cross;
        }

        private void paneControl2_MouseLeave(object sender, EventArgs e)
        {
            paneControl2.Cursor = Cursors.Default;
        }

        private void paneControl3_MouseHover(object sender, EventArgs e)
        {
            paneControl3.Cursor = Cursors.Cross;
        }

        private void paneControl3_MouseLeave(object sender, EventArgs e)
        {
            paneControl3.Cursor = Cursors.Default;
        }

        private void paneControl4_MouseHover(object sender, EventArgs e)
        {
            paneControl4.Cursor = Cursors.Cross;
        }

        private void paneControl4_MouseLeave(object sender, EventArgs e)
        {
            paneControl4.Cursor = Cursors.Default;
        }

        private void paneControl5_MouseHover(object sender, EventArgs e)
        {
            paneControl5.Cursor = Cursors.Cross;
        }

        private void paneControl5_MouseLeave(object sender, EventArgs e)
        {
            paneControl5.Cursor = Cursors.Default;
        }

        private void paneControl6_MouseHover(object sender, EventArgs e)
        {
            paneControl6.Cursor = Cursors.Cross;
        }

        private void paneControl6_MouseLeave(object sender, EventArgs e)
        {
            paneControl6.Cursor = Cursors.Default;
        }

        private void paneControl7_MouseHover(object sender, EventArgs e)
        {
            paneControl7.Cursor = Cursors.Cross;
        }

        private void paneControl7_MouseLeave(object sender, EventArgs e)
        {
            paneControl7.Cursor = Cursors.Default;
        }

        private void paneControl8_MouseHover(object sender, EventArgs e)
        {
            paneControl8.Cursor = Cursors.Cross;
        }

        private void paneControl8_MouseLeave(object sender, EventArgs e)
        {
            paneControl8.Cursor = Cursors.Default;
        }

        private void cmPanes_Opening(object sender, CancelEventArgs e)
        {

        }

        private void cmPanes_Opening_1(object sender, CancelEventArgs e)
        {
            // Stays -1 if no pane has the Cross cursor or if playback or the recorder is open.
            PaneSelect = -1;

            if (!Form1.globalRef.playbackOpened)
            {
                if (!Form1.globalRef.RecorderOpen)
                {
                    for (int i = 0; i < 8; i++)
                    {
                        // The scan stops at the first pane with Cross, in slot order 0 to 7.
                        if (paneCtl[i].Cursor == Cursors.Cross)
                        {
                            PaneSelect = (byte)i;
                            // The new setup is made first, so a setup still open keeps its own data.
                            PaneSetupOpen((byte)i);

                            //Data
                            pane.PaneSelect = PaneSelect;
                            // These assignments repeat values PaneSetupOpen has already copied
                            // into the same new setup.
                            pane.DevIDIndex = GlobalClass.pCset[i].indexDevID;
                            pane.SentenceIndex = GlobalClass.pCset[i].indexSent;
                            pane.FieldIndex = GlobalClass.pCset[i].fieldIndex;
                            pane.NumberofFields = GlobalClass.pCset[i].numberofFields;
                            pane.PaneTitle = GlobalClass.pCset[i].paneLabelName;
                            pane.ToDisplay = GlobalClass.pCset[i].ToDisplay;
                            break;
                        }
                    }
                }
            }
        }

        private void DataPanes_Load(object sender, EventArgs e)
        {
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            // Form1 is told the window is going away before it is hidden.
            Form1.globalRef.OpenPanesWindow();
            Hide();
        }

        public void btnOpenPanel_Click(object sender, EventArgs e)
        {
            // Each branch calls OpenthePanel, so every click moves the width one way or the other
            // whatever the flag holds.
            if (panelOpened)
            { panelOpened = false; OpenthePanel(); }
            else
            { panelOpened = true; OpenthePanel(); }
        }

        public void OpenthePanel()
        {
            // The button text is the state: "-->" means collapsed, "<--" means expanded.
            if (btnOpenPanel.Text == "-->")
            {
                if (currentDPI == 96)
                {
                    // Grows one pixel per step; at 96 DPI from 270 this runs 141 times to reach
                    // 411. The body runs before the test, so the width always changes by at least
                    // one pixel.
                    do 
                    {
                        this.Width += 1;
                    } while (this.Width < 411);
                    btnOpenPanel.Text = "<--";
                }
                else
                {
                    // 510 matches the form's MaximumSize width from the designer.
                    do
                    {
                        this.Width += 1;
                    } while (this.Width < 510);
                    btnOpenPanel.Text = "<--";
                }

            }
            else
            {
                // Shrinks back to the collapsed width chosen in the constructor; from 411 this
                // takes 141 steps to reach 270.
                if (currentDPI == 96)
                {
                    do
                    {
                        this.Width -= 1;
                    } while (this.Width > 270);
                    btnOpenPanel.Text = "-->";
                }
                else
                {
                    do
                    {
                        this.Width -= 1;
                    } while (this.Width > 345);
                    btnOpenPanel.Text = "-->";
                }
            }          
        }

        public void Pick(Control control, int x, int y)
        {
            _dragging = true;
            _dragAt = new Point(x, y);
            // Capturing the mouse keeps MouseMove and MouseUp arriving at the control even when
            // the cursor leaves it during a fast drag.
            control.Capture = true;
        }

        public void Drop(Control control)
        {
            _dragging = false;
            // Releasing capture returns mouse events to whichever control is under the cursor.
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

        private void MicroDashDisplay_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                // Moves the window by the cursor's offset from the grab point. Pressed at (10, 5)
                // and moved to (15, 5), Left grows by 5; after the move the cursor sits at (10, 5)
                // in client terms again, so the next event starts from zero.
                Left = e.X + Left - _dragAt.X;
                Top = e.Y + Top - _dragAt.Y;
            }
            else
                _dragAt = new Point(e.X, e.Y);
        }

        //Gradient Fill Form
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            // Covers the full form bounds; with FormBorderStyle None these match the client area.
            Rectangle bounds = new System.Drawing.Rectangle(0, 0, this.Width, this.Height);
            using (System.Drawing.Drawing2D.LinearGradientBrush gradientBrush =
                new System.Drawing.Drawing2D.LinearGradientBrush(bounds,
                gradientColorOne, gradientColorTwo, lgm))
            {
                g.FillRectangle(gradientBrush, bounds);
            }

            // The 3D border is drawn after the fill so it stays visible on top of the gradient.
            ControlPaint.DrawBorder3D(g, bounds, b3dstyle);
        }

        [Category("Appearance"),
        Description("The first gradient color."),
        DefaultValue(typeof(System.Drawing.Color), "Silver")]

        public Color GradientColorOne
        {
            get { return gradientColorOne; }
            set
            {
                gradientColorOne = value;
                // Invalidate forces a repaint so OnPaintBackground uses the new color; the other
                // appearance setters below do the same.
                Invalidate();
            }
        }

        [Category("Appearance"),
        Description("The second gradient color."),
        DefaultValue(typeof(System.Drawing.Color), "Black")]

        public Color GradientColorTwo
        {
            get { return gradientColorTwo; }
            set
            {
                gradientColorTwo = value;
                Invalidate();
            }
        }

        [Category("Appearance"),
        Description("Gradient Mode"),
        DefaultValue(typeof(System.Drawing.Drawing2D.LinearGradientMode), "ForwardDiagonal")]
        public LinearGradientMode GradientMode
        {
            get { return lgm; }
            set
            {
                lgm = value;
                Invalidate();
            }
        }

        [Category("Appearance"),
        Description("BorderStyle"),
        DefaultValue(typeof(System.Windows.Forms.Border3DStyle), "RaisedInner")]
        public Border3DStyle BorderStyle
        {
            get { return b3dstyle; }
            set
            {
                b3dstyle = value;
                Invalidate();
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Color BackColor
        {
            // Always reports Color.Empty and ignores writes, so the Black assigned in the designer
            // has no effect; the background comes only from OnPaintBackground.
            get { return Color.Empty; }
            set { }
        }

        private void dialProgressBarGauge5_Load(object sender, EventArgs e)
        {

        }

        private void btnOpenSetup_Click(object sender, EventArgs e)
        {
            CommandSendSelect();
            // The button stays disabled until the list box is clicked or its selection changes,
            // even if a playback or recorder check kept the setup from opening.
            btnOpenSetup.Enabled = false;
        }

        public void CommandSendSelect()
        {
            int index = lbxPaneSetup.SelectedIndex;
            // SelectedIndex is -1 when nothing is selected, so no setup opens.
            if (index < 0)
                return;
            Rectangle recText = lbxPaneSetup.GetItemRectangle(index);

            // Each case opens the pane whose slot equals the list index, but only while Form1
            // reports neither playback nor the recorder as open.
            switch (index)
            {
                //////////////////////////////
                //Pane Setups 1 through 8
                /////////////////////////////
                case 0:
                    if (!Form1.globalRef.playbackOpened)
                    {
                        if (!Form1.globalRef.RecorderOpen)
                        {
                            PaneSetupOpen(0);
                        }
                    }
                    break;
                case 1:
                    if (!Form1.globalRef.playbackOpened)
                    {
                        if (!Form1.globalRef.RecorderOpen)
                        {
                            PaneSetupOpen(1);
                        }
                    }
                    break;
                case 2:
                    if (!Form1.globalRef.playbackOpened)
                    {
                        if (!Form1.globalRef.RecorderOpen)
                        {
                            PaneSetupOpen(2);
                        }
                    }
                    break;
                case 3:
                    if (!Form1.globalRef.playbackOpened)
                    {
                        if (!Form1.globalRef.RecorderOpen)
                        {
                            PaneSetupOpen(3);
                        }
                    }
                    break;
                case 4:
                    if (!Form1.globalRef.playbackOpened)
                    {
                        if (!Form1.globalRef.RecorderOpen)
                        {
                            PaneSetupOpen(4);
                        }
                    }
                    break;
                case 5:
                    if (!Form1.globalRef.playbackOpened)
                    {
                        if (!Form1.globalRef.RecorderOpen)
                        {
                            PaneSetupOpen(5);
                        }
                    }
                    break;
                case 6:
                    if (!Form1.globalRef.playbackOpened)
                    {
                        if (!Form1.globalRef.RecorderOpen)
                        {
                            PaneSetupOpen(6);
                        }
                    }
                    break;
                case 7:
                    if (!Form1.globalRef.playbackOpened)
                    {
                        if (!Form1.globalRef.RecorderOpen)
                        {
                            PaneSetupOpen(7);
                        }
                    }
                    break;
            }
        }

        private void lbxPaneSetup_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnOpenSetup.Enabled = true;
        }

        private void lbxPaneSetup_DoubleClick(object sender, EventArgs e)
        {
            // A double-click takes the same path as the Open Setup button, including disabling it.
            btnOpenSetup_Click(this, new EventArgs());
        }

        private void lbxPaneSetup_Click(object sender, EventArgs e)
        {
            btnOpenSetup.Enabled = true;
        }

        private void lbxPaneSetup_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The Enter key follows the double-click path, so all three ways of opening a setup
            // end in btnOpenSetup_Click.
            if (e.KeyChar == '\r')
            {
                lbxPaneSetup_DoubleClick(this, new EventArgs());
            }
        }
    }
}
