/*
 * Exercises the main form's display controls on the UI thread: the alarm border on hover and
 * leave, opening alarm setup from its context menu, the alarm lamp colours, pane text set from
 * another thread, a dial switched to N2K, and the MiniDash bars. Since no real mouse acts, mouse
 * events are raised by calling Control's protected On methods through reflection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    public class DisplayTests
    {
        static void Raise(Control c, string method)
        {
            // Works only for protected instance methods of Control that take a single EventArgs.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void RightClickOnAnAlarmOpensItsSetupDespiteMonosSpuriousLeave()
        {
            Form1 f = App.Main;
            App.Ui(() =>
            {
                AlarmControl a = f.alarmCtl[2];
                // Puts the cursor over the alarm's centre so the leave handler finds the pointer
                // still inside.
                Cursor.Position = a.PointToScreen(new Point(a.Width / 2, a.Height / 2));
                Raise(a.lblTitle1, "OnMouseHover");
                // A leave raised while the pointer is inside must keep the Fixed3D border that
                // hovering over the title set.
                Raise(a, "OnMouseLeave");
                Assert.Equal(BorderStyle.Fixed3D, a.BorderStyle);
                // The context menu's opening handler, called with the alarm as sender, opens that
                // alarm's setup and selects alarm index 2.
                f.GetType().GetMethod("cmAlarms_Opening", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { a, new CancelEventArgs() });
                Assert.True(f.alarm.Visible);
                Assert.Equal(2, f.AlarmSelect);
                // Applied after another alarm's setup opened, it still sets its own alarm.
                Alarm1Form first = f.alarm;
                string title3 = f.alarmCtl[3].lblTitle1.Text;
                // Opening alarm 4's setup changes the shared selection; applying the first form
                // must still leave alarmCtl[3]'s title unchanged.
                App.Call(f, "alarm4ToolStripMenuItem_Click", f, EventArgs.Empty);
                App.Call(first, "btnApply_Click", first, EventArgs.Empty);
                Assert.Equal(title3, f.alarmCtl[3].lblTitle1.Text);
                first.Hide();
                f.alarm.Hide();
                // An N2K alarm whose only change is its data item: OK applies it.
                GlobalClass.alarmSet[8].N2KData = true;
                f.AlarmFormOpen(8);
                ((ComboBox)App.Field(f.alarm, "cbxDataItems")).SelectedIndex = 3;
                App.Call(f.alarm, "btnOK_Click", f.alarm, EventArgs.Empty);
                Assert.Equal("N2K_LOL", GlobalClass.alarmSet[8].DisplayKey);
                f.alarm.Hide();
                // With the cursor moved outside, the leave now clears the border.
                Cursor.Position = new Point(0, 0);
                Raise(a, "OnMouseLeave");
                Assert.Equal(BorderStyle.None, a.BorderStyle);
            });
        }

        [Fact]
        public void AlarmLampFollowsTheStateCharacters()
        {
            App.Ui(() =>
            {
                AlarmControl a = App.Main.alarmCtl[7];
                // The lamp is the control's only Button.
                Button lamp = a.Controls.OfType<Button>().Single();
                a.OnColor = Color.Red;
                a.OffColor = Color.LawnGreen;
                a.N2KDataON = true;
                // With N2K on, '1' shows OnColor and 'A' shows WhiteSmoke; with N2K off, 'V' shows
                // OffColor.
                a.AlarmState = '1';
                Assert.Equal(Color.Red, lamp.BackColor);
                a.AlarmState = 'A';
                Assert.Equal(Color.WhiteSmoke, lamp.BackColor);
                a.N2KDataON = false;
                a.AlarmState = 'V';
                Assert.Equal(Color.LawnGreen, lamp.BackColor);
            });
        }

        [Fact]
        public void PaneTextFromTheReceiveThreadReachesThePane()
        {
            PaneControl p = App.Ui(() => DataPanes.globalRef.paneCtl[5]);
            // Sets the text from a separate thread and reads the label on the UI thread only after
            // that thread has ended.
            var t = new Thread(() => p.SetPaneDataText("12.5°"));
            t.Start();
            t.Join();
            App.Ui(() => Assert.Equal("12.5°", p.lblPaneData.Text));
        }

        [Fact]
        public void DialSetToN2KIgnores0183Data()
        {
            AquaControls.AnalogDial d = App.Main.dialCtl[1];
            App.Ui(() => d.rbn2K.Checked = true);
            try
            {
                // With the 0 V to 100 calibration over 0 to 5 V, the second sentence's 4.5 V would
                // read 4.5 / 5 × 100 = 90 on 0183, so the value must not be 90.
                LiveDataTests.Feed("$PNOLP,A,V,A,V,A,1.0,1.0,1.0,1.0,1.0,0", "$PNOLP,A,V,A,V,A,1.0,4.5,1.0,1.0,1.0,0");
                App.Ui(() =>
                {
                    Assert.False(d.rbn183.Checked);
                    Assert.NotEqual(90f, d.Value);
                });
            }
            finally
            {
                // Switches the dial back to 0183 in finally; the last assert checks that the two
                // radio buttons exclude each other.
                App.Ui(() => d.rbn183.Checked = true);
            }
            Assert.False(App.Ui(() => d.rbn2K.Checked));
        }

        [Fact]
        public void MiniDashBarsClampToTheirRangeAndColourByZone()
        {
            App.Ui(() =>
            {
                MicroDashDisplay m = App.Main.microDash;
                // Builds the MiniDash's dials and gauges before any of them is used.
                m.InitializeMicroDash();
                DialProgressBarGauge dial = m.aDials[0];
                // 150 pins the bar at 100 while the label still shows the raw "150"; -5 pins it at
                // 0.
                dial.UpdateStatusBar(150);
                Assert.Equal(100, dial.Value);
                Assert.Equal("150", dial.lblValue.Text);
                dial.UpdateStatusBar(-5);
                Assert.Equal(0, dial.Value);

                VerticalProgressBar bar = m.aGauges[0].verticalProgressBar1;
                bar.UpdateStatusBar(90);
                using (var bmp = new Bitmap(bar.Width, bar.Height))
                {
                    bar.DrawToBitmap(bmp, new Rectangle(0, 0, bar.Width, bar.Height));
                    // At 90, a pixel 3 px above the bar's bottom is red while one 3 px below its
                    // top is not.
                    Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(bar.Width / 2, bar.Height - 3).ToArgb());
                    Assert.NotEqual(Color.Red.ToArgb(), bmp.GetPixel(bar.Width / 2, 3).ToArgb());
                }
            });
        }
    }
}
