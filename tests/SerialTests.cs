/*
 * Runs the program against an md33 process that feeds sample.nmea over a link named COM1 in the
 * home folder. It checks what connecting, the terminal window's buttons and a failed connect do to
 * the displays. Connect starts md33, waits for the link, clicks Connect and waits for the sample's
 * RPM of 2350. Disconnect clicks the same menu item again, kills md33 and returns its output.
 * Tests that connect also disconnect in a finally block, so md33 is stopped even when an assertion
 * fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    public class SerialTests
    {
        /// <summary>
        /// Polls up to 100 times with 100 ms sleeps, about ten seconds, running the check on the UI
        /// thread each time. On timeout it returns false instead of throwing, so callers decide
        /// whether to assert.
        /// </summary>
        static bool WaitFor(Func<bool> seen)
        {
            for (int i = 0; i < 100; i++)
            {
                if (App.Ui(seen))
                    return true;
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>Starts the MD33 stand-in as COM1 (a pass every 200 ms) and connects to it.</summary>
        static Process Connect()
        {
            // The test requires modemlines.so to be loaded, which it checks through this process's
            // own memory map.
            Assert.Contains("modemlines.so", File.ReadAllText("/proc/self/maps"));
            string dir = Path.Combine(App.Repo, "tests"), link = Path.Combine(App.Home, "COM1");
            // Removing a leftover link first means the wait below sees the link md33 creates, not
            // an old one.
            File.Delete(link);
            // The arguments are the sample file, the link path, the serial number 1234 (later
            // shown as "MD33(Ser#1234)") and 200 ms per pass.
            var md33 = Process.Start(new ProcessStartInfo(Path.Combine(dir, "obj", "md33"),
                string.Format("\"{0}\" \"{1}\" 1234 200", Path.Combine(App.Repo, "stubs", "sample.nmea"), link))
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = dir });
            // Waits up to about five seconds for the link; the connect goes ahead even if the link
            // never appears.
            for (int i = 0; i < 50 && !File.Exists(link); i++)
                Thread.Sleep(100);
            App.Ui(() => App.Main.connectToolStripMenuItem.PerformClick());
            // The result of this wait is ignored; tests that need the data assert it themselves.
            WaitFor(() => App.Main.rpmCtrl[0].DisplayValue == 2350f);
            return md33;
        }

        /// <summary>Disconnects and stops the stand-in; gives what it printed.</summary>
        static string Disconnect(Process md33)
        {
            App.Ui(() => App.Main.connectToolStripMenuItem.PerformClick());
            // Killing md33 ends its output, so ReadToEnd returns everything it printed.
            md33.Kill();
            return md33.StandardOutput.ReadToEnd();
        }

        [Fact]
        public void ConnectShowsTheStandInsSentences()
        {
            Form1 main = App.Main;
            Process md33 = Connect();
            try
            {
                App.Ui(() =>
                {
                    Assert.Equal("Connected", main.toolStripStatusLabel3.Text);
                    Assert.Equal(2350f, main.rpmCtrl[0].DisplayValue);
                    Assert.Equal(50f, main.dialCtl[0].DisplayValue);
                });
            }
            finally
            {
                Disconnect(md33);
            }
        }

        [Fact]
        public void TerminalWindowQueriesResetsAndPauses()
        {
            Form1 main = App.Main;
            MiniTerminal t = MiniTerminal.globalRef;
            App.Ui(() =>
            {
                TerminalForm term = TerminalForm.globalRef;
                if (!term.Visible)
                    main.OpenTerminalWindow();
                term.Close();
                Assert.False(term.Visible || term.IsDisposed);
                main.OpenTerminalWindow();
                Assert.True(term.Visible);
            });
            Process md33 = Connect();
            string printed;
            try
            {
                // App.Handler runs the button handlers from the test thread, and each effect is
                // then awaited. Query must set the status label from md33's reply, and Reset must
                // bring RPM back after it was zeroed.
                App.Handler(t, "btnQuery_Click");
                Assert.True(WaitFor(() => main.toolStripStatusLabel5.Text == "MD33(Ser#1234)"));
                App.Ui(() => main.rpmCtrl[0].DisplayValue = 0);
                App.Handler(t, "btnReset_Click");
                Assert.True(WaitFor(() => main.rpmCtrl[0].DisplayValue == 2350f));

                App.Handler(t, "btnPause_Click");
                App.Ui(() => main.rpmCtrl[0].DisplayValue = 0);
                // Data arriving while paused raises the receive handler, which returns unread.
                SerialRoutines s = SerialRoutines.globalRef;
                // The handler runs on a worker thread with a five-second limit, so a handler that
                // blocked fails the test instead of hanging it.
                Assert.True(Task.Run(() => App.Call(s, "comPort_DataReceived", s.comPort, null)).Wait(5000));
                // 600 ms spans three 200 ms passes of md33, which is enough for data to show if
                // reading had not stopped.
                Thread.Sleep(600);
                Assert.Equal(0f, App.Ui(() => main.rpmCtrl[0].DisplayValue));
                App.Handler(t, "btnPause_Click");
                Assert.True(WaitFor(() => main.rpmCtrl[0].DisplayValue == 2350f));
            }
            finally
            {
                printed = Disconnect(md33);
            }
            // md33's output lists the commands it received: "@<" then "@?" back to back, and "@>"
            // at some point.
            Assert.Contains("received @<\nreceived @?\n", printed);
            Assert.Contains("received @>\n", printed);
        }

        [Fact]
        public void FailedConnectLeavesTheDisplaysWithoutData()
        {
            Form1 main = App.Main;
            // Two OK answers are queued for the message boxes of the failed connect; only the
            // first text is checked.
            var boxes = App.Answer(DialogResult.OK, DialogResult.OK);
            App.Ui(() =>
            {
                // No test creates a link for COM7. COM1 and BTerminal are restored within the same
                // call, so later tests connect as usual.
                main.currentCOMPortselected = "COM7";
                main.connectToolStripMenuItem.PerformClick();
                main.currentCOMPortselected = "COM1";
                SerialRoutines.globalRef.BTerminal = false;
                Assert.Equal("Not Connected", main.toolStripStatusLabel3.Text);
                Assert.True(main.dialCtl[0].cbxTimeOut.Checked);
                Assert.True(main.gaugeCtl[0].cbxNoData.Checked);
                Assert.False(((Control)App.Field(MiniTerminal.globalRef, "gbxControls")).Enabled);
                Assert.False(((Control)App.Field(MiniTerminal.globalRef, "gbxDataControls")).Enabled);
            });
            Assert.Equal("COM7 cannot be opened", boxes.Result[0]);
        }
    }
}
