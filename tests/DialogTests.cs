/*
 * Drives the running program's setup dialogs, menu handlers and troubleshooting console on its UI
 * thread through the App helpers, then checks the effects on controls, the status bar and the
 * files on disk. A test that expects message boxes queues its answers with App.Answer before
 * acting and compares the captured texts afterwards. Tests share one main form and one settings
 * file, so several put changed values back (a second Apply or OK, a reload of the default file, or
 * a finally block) because later tests assert on the shipped values.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Reads the whole settings file fresh on each call, so an assertion sees what the last OK,
        /// Set or closing handler wrote to disk.
        /// </summary>
        static string Settings()
        {
            return File.ReadAllText(Path.Combine(App.Home, "myGarvoLor_files/RensaniaSettings.cfg"));
        }

        [Fact]
        public void DisplaySetupOKSavesTheWordsBothParsersRead()
        {
            App.Ui(() =>
            {
                App.Main.DisplaySetupOpen();
                App.Main.display.rbn12.Checked = true;
                App.Main.display.rbnTime.Checked = true;
                App.Main.display.btnOK.PerformClick();
            });
            // OK writes the two radio choices into the saved line as the words "12 hour" and
            // "time".
            Assert.Contains("12 hour,True,True,True,True,time,", Settings());
            App.Ui(() =>
            {
                App.Main.DisplaySetupOpen();
                // Reopening the form must show the saved choices again, which checks that the
                // written words are read back.
                Assert.True(App.Main.display.rbn12.Checked && App.Main.display.rbnTime.Checked);
                // Sets 24 hour and hour and saves again because the exit test asserts that "12
                // hour," is absent from the file.
                App.Main.display.rbn24.Checked = true;
                App.Main.display.rbnHour.Checked = true;
                App.Main.display.btnOK.PerformClick();
            });
        }

        [Fact]
        public void TachSetupAppliesToTheTachAndOKSaves()
        {
            App.Ui(() =>
            {
                App.Main.RPMSetupOpen(1);
                RPMSetup r = App.Main.rpmSet;
                // The tach at index 1 opens with the shipped maximum of 6.
                Assert.Equal(6, r.nudMax.Value);
                r.nudMax.Value = 8;
                r.nudMidHigh.Value = 7;
                // Apply changes the live tach at once, before OK, as the two following asserts
                // check; OK then writes mid-high 7 and max 8 into the tach's saved line.
                r.btnApply.PerformClick();
                Assert.Equal(8f, App.Main.rpmCtrl[1].MaxValue);
                Assert.Equal(7f, App.Main.rpmCtrl[1].HiCross);
                r.btnOK.PerformClick();
            });
            Assert.Contains("S,True,3.5,7,8,#7cfc00,#ffff00,#ff0000,False,NMEA 0183,", Settings());
        }

        [Fact]
        public void LoadConfigurationTakesTheComPortAndStartUpsReadFollowsIt()
        {
            string file = Path.Combine(App.Home, "port.cfg");
            // The changed port and baud go to a separate file, so the real settings file keeps
            // COM1 and 4800.
            File.WriteAllText(file, Settings().Replace("COM1,4800,", "COM4,9600,"));
            App.Ui(() =>
            {
                using (var sr = new StreamReader(file))
                    Rensania_Config.LoadConfiguration(sr);
                // The status bar shows the port and the baud joined by a slash.
                Assert.Equal("COM4/9600", App.Main.toolStripStatusLabel2.Text);
                // Reloading the real file checks that the start-up read follows the file, and it
                // also puts COM1/4800 back for the other tests.
                Rensania_Config.ReadDefaultConfigFile();
                Assert.Equal("COM1/4800", App.Main.toolStripStatusLabel2.Text);
            });
        }

        [Fact]
        public void ComPortApplyShowsInTheStatusBar()
        {
            App.Ui(() =>
            {
                App.Main.ComPortSetupOpen();
                ComportSetup c = App.Main.comPort;
                Assert.Equal("COM1", c.cbxPort.Text);
                // The port box takes free text, so a Linux device path is applied and shown as it
                // is.
                c.cbxPort.Text = "/dev/ttyS1";
                c.cbxBaud.SelectedItem = "9600";
                c.btnApply.PerformClick();
                Assert.Equal("/dev/ttyS1/9600", App.Main.toolStripStatusLabel2.Text);
                // Applies COM1 and 4800 again before Cancel so the port setting is back to the
                // shipped value.
                c.cbxPort.Text = "COM1";
                c.cbxBaud.SelectedItem = "4800";
                c.btnApply.PerformClick();
                c.btnCancel.PerformClick();
            });
        }

        [Fact]
        public void AboutOpensClosesAndOpensAgain()
        {
            App.Ui(() =>
            {
                // The menu items are found by their Name keys, and the Help menu's key is used as
                // it stands.
                var help = (ToolStripMenuItem)App.Main.MainMenuStrip.Items["helToolStripMenuItem"];
                var item = help.DropDownItems["aboutToolStripMenuItem"];
                item.PerformClick();
                // OK has to hide the About form in a way that lets the same menu item show it
                // again, which the second click checks.
                App.Main.about.btnOK.PerformClick();
                Assert.False(App.Main.about.Visible);
                item.PerformClick();
                Assert.True(App.Main.about.Visible);
                App.Main.about.btnOK.PerformClick();
            });
        }

        /// <summary>Sets a dial or meter setup form's title and range, then presses its Apply.</summary>
        static void Apply(AnalogSetupForm form, string title, int min, int max)
        {
            form.tbxTitle.Text = title;
            ((NumericUpDown)App.Field(form, "nudAnalogmin")).Value = min;
            ((NumericUpDown)App.Field(form, "nudAnalogmax")).Value = max;
            // The handler is not public, so it is called by name with the form as sender, just as
            // a click would call it.
            App.Call(form, "btnApply_Click", form, EventArgs.Empty);
        }

        [Fact]
        public void DialAndMeterSetupApplyTitleAndRangeButRefuseMinNotBelowMax()
        {
            // Queues four OK answers in the order the messages come: two min/max refusals, then
            // the two calibration number errors. The list at the end compares against the same
            // order.
            var boxes = App.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK, DialogResult.OK);
            App.Ui(() =>
            {
                Form1 f = App.Main;
                f.DialSetupOpen(4);
                ((RadioButton)App.Field(f.gauges, "rbnN2K")).Checked = true;
                ((ComboBox)App.Field(f.gauges, "cbxN2KData")).SelectedIndex = 2;
                Apply(f.gauges, "Coolant", 10, 200);
                Assert.Equal("Coolant", f.dialCtl[4].DialText1);
                Assert.Equal(new[] { 10f, 200f }, new[] { f.dialCtl[4].MinValue, f.dialCtl[4].MaxValue });
                f.gauges.Close();
                // Reopening after Close fills the title box from the dial, so it shows "Coolant".
                f.DialSetupOpen(4);
                Assert.Equal("Coolant", f.gauges.tbxTitle.Text);
                ((RadioButton)App.Field(f.gauges, "rbn0183")).Checked = true;
                App.Call(f.gauges, "btnApply_Click", f.gauges, EventArgs.Empty);
                f.gauges.Close();

                f.GaugeSetupOpen(2);
                // A minimum equal to the maximum is refused: the gauge keeps its old name and the
                // first min/max message appears.
                Apply(f.gauges, "Bilge", 50, 50);
                Assert.NotEqual("Bilge", f.gaugeCtl[2].GaugeName);
                // OK with the same range is refused too; it shows the second message and the form
                // stays open.
                App.Call(f.gauges, "btnOK_Click", f.gauges, EventArgs.Empty);
                Assert.True(f.gauges.Visible);
                // Calibration text that is no number is refused; Set hands back the values kept.
                App.Call(f.gauges, "GaugeCalibrateOpen");
                GaugeCalibrating cal = f.gauges.calSetup;
                var volt = (TextBox)App.Field(cal, "tbxVolt1");
                // Typing a second '.' into text that already has one is marked Handled, so the key
                // is dropped.
                var dot = new KeyPressEventArgs('.');
                volt.Text = "1.";
                App.Call(cal, "tbxVolt1_KeyPress", volt, dot);
                Assert.True(dot.Handled);
                // A lone "-" is no number, so each check posts its message.
                volt.Text = "-";
                cal.CheckVolt1Value();
                ((TextBox)App.Field(cal, "tbxValue1")).Text = "-";
                cal.CheckValue1Value();
                // Set copies the values the calibration form kept back into the setup form, and
                // volt 1 comes back as "0".
                App.Call(cal, "btnSet_Click", cal, EventArgs.Empty);
                Assert.Equal("0", f.gauges.tbxVolt1.Text);
                // A valid range of -20 to 150 applies the title and range and also switches the
                // gauge on.
                Apply(f.gauges, "Bilge", -20, 150);
                Assert.Equal("Bilge", f.gaugeCtl[2].GaugeName);
                Assert.Equal(new[] { -20.0, 150.0 }, new[] { f.gaugeCtl[2].Minimum, f.gaugeCtl[2].Maximum });
                Assert.True(f.gaugeCtl[2].GaugeON);
                f.gauges.Close();
            });
            // The expected texts end with a space, matching the messages word for word.
            string minMax = "Min must be less than Max ";
            Assert.Equal(new[] { minMax, minMax, "Gauge Volt 1 must be a number! ", "Display Value 1 must be a number! " }, boxes.Result);
        }

        [Fact]
        public void ImportCalibrationCopiesTheUtilitysFileOrSaysItIsNotInstalled()
        {
            // The first path is the other setup utility's folder; the second is the program's own
            // calibration file, which the import overwrites.
            string utility = Path.Combine(App.Home, "myMD33Setup_files"), cal = Path.Combine(App.Home, "myGarvoLor_files", "config_Files", "MD33_Conf.cfg");
            // The imported copy differs from the original in one field only (100 becomes 80), so a
            // successful copy can be told apart.
            string original = File.ReadAllText(cal), imported = original.Replace("0,A1,True,0,0,0,0,5,100,", "0,A1,True,0,0,0,0,5,80,");
            Action import = () => App.Ui(() => App.Call(App.Main, "importMD33ToolStripMenuItem_Click", App.Main, EventArgs.Empty));
            try
            {
                // The utility folder is absent at this point, so the import must report it as not
                // installed and leave the calibration file unchanged.
                var boxes = App.Answer(DialogResult.OK);
                import();
                Assert.Contains("not been installed", boxes.Result[0]);
                Assert.Equal(original, File.ReadAllText(cal));

                // Once the folder and its file exist, the import copies that file over the
                // program's one.
                Directory.CreateDirectory(utility);
                File.WriteAllText(Path.Combine(utility, "MD33_Conf.cfg"), imported);
                boxes = App.Answer(DialogResult.OK);
                import();
                Assert.Contains("successfully imported", boxes.Result[0]);
                Assert.Equal(imported, File.ReadAllText(cal));
            }
            finally
            {
                // Restores the original calibration and removes the utility folder even when an
                // assert failed, because later tests read this file.
                File.WriteAllText(cal, original);
                if (Directory.Exists(utility))
                    Directory.Delete(utility, true);
            }
        }

        [Fact]
        public void ExitCancelKeepsTheWindowAndYesSavesAnAppliedChange()
        {
            App.Ui(() =>
            {
                App.Main.DisplaySetupOpen();
                App.Main.display.rbn12.Checked = true;
                // Apply without OK changes the setting in memory only; Cancel afterwards leaves
                // the file unwritten.
                App.Main.display.btnApply.PerformClick();
                App.Main.display.btnCancel.PerformClick();
            });
            // Cancel at the exit prompt keeps the main window visible and saves nothing, so the
            // file still lacks "12 hour,".
            var boxes = App.Answer(DialogResult.Cancel);
            App.Ui(() => App.Call(App.Main, "exitToolStripMenuItem_Click", App.Main, EventArgs.Empty));
            Assert.Contains("Do you wish to save settings and close?", boxes.Result[0]);
            Assert.True(App.Ui(() => App.Main.Visible));
            Assert.DoesNotContain("12 hour,", Settings());

            // Yes lets the window close; the handler is called as Close calls it, so the test run goes on.
            boxes = App.Answer(DialogResult.Yes);
            // Close is not allowed to cancel, and Cancel starts out false, so a handler that lets
            // the close go ahead leaves it false.
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            App.Ui(() => App.Call(App.Main, "Form1_FormClosing", App.Main, closing));
            // The prompt was shown, and answering Yes saved the change that was applied earlier.
            Assert.NotNull(boxes.Result[0]);
            Assert.False(closing.Cancel);
            Assert.Contains("12 hour,", Settings());
        }

        [Fact]
        public void TroubleshootConsoleShowsACommandSent()
        {
            App.Ui(() =>
            {
                Form1 f = App.Main;
                App.Call(f, "troubleshootToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.True(f.console.Visible);
                // Opens the PPR setup from its menu handler; its Send puts the command into the
                // open console.
                App.Call(f, "rPMPPRSetupToolStripMenuItem_Click", f, EventArgs.Empty);
                f.pprSet.tbxPortPPR.Text = "021";
                f.pprSet.btnSend.PerformClick();
                // The console line holds the level, the label and the sent command, separated by
                // commas.
                Assert.Contains("info,:Command Sends:,@P021", f.console.rtfConsole.Text);
                // Hides the console instead of closing it, because later tests use the same
                // instance.
                f.console.Hide();
            });
        }

        /// <summary>Checks Log Console and cancels its save dialog, so the log file is the one set before, if any.</summary>
        static void LogConsole(extConsole c, string file)
        {
            c.consoleSavePath = file;
            // A background task polls on the UI thread, up to 200 times at 50 ms (about 10 s), for
            // a visible modal form and cancels it. This closes the save dialog that checking the
            // box opens.
            var cancel = System.Threading.Tasks.Task.Run(() =>
            {
                for (int i = 0; i < 200 && !(bool)App.Main.Invoke(new Func<bool>(() =>
                {
                    // Among the open forms, only the save dialog is modal and visible at this
                    // point.
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (dialog != null)
                        dialog.DialogResult = DialogResult.Cancel;
                    return dialog != null;
                })); i++)
                    Thread.Sleep(50);
            });
            // Checking the box blocks in the modal dialog until the task cancels it, so the task
            // has to be started first.
            App.Ui(() => ((CheckBox)App.Field(c, "cbxSaveConsole")).Checked = true);
            // Waits for the task so the caller goes on only after the dialog is closed.
            cancel.Wait();
        }

        [Fact]
        public void TroubleshootConsoleLogsEachEntryOnceAfterTheHeader()
        {
            extConsole c = App.Main.console;
            var box = (CheckBox)App.Field(c, "cbxSaveConsole");
            // With no earlier path, cancelling the dialog leaves the box unchecked.
            LogConsole(c, null);
            Assert.False(App.Ui(() => box.Checked));

            string file = Path.Combine(App.Home, "ConsoleLog.txt");
            // A header line written beforehand must survive, which shows the log is appended to
            // and not overwritten.
            File.WriteAllText(file, "Log Start Time: now\n");
            LogConsole(c, file);
            App.Ui(() =>
            {
                // Clears the console, then adds two entries, each followed by a timer tick that
                // writes new entries to the file.
                App.Call(c, "btnClearConsole_Click", c, EventArgs.Empty);
                c.Info("@P021", ":Command Sends:");
                App.Call(c, "timer1_Tick", c, EventArgs.Empty);
                c.Info("@S000", ":Command Sends:");
                App.Call(c, "timer1_Tick", c, EventArgs.Empty);
                // After the clear, only the two new entries are in the console.
                Assert.Equal(2, c.rtfConsole.Lines.Count(l => l.Length > 0));
            });
            string log = File.ReadAllText(file);
            // The first entry appears once although two ticks ran, so a tick writes only what came
            // after the previous write.
            Assert.Single(log.Split('\n'), l => l.EndsWith(",@P021"));
            Assert.EndsWith(",@S000\n", log);
            App.Ui(() =>
            {
                // The long text goes straight into the rich text box; unchecking the box then
                // writes everything not yet logged.
                c.rtfConsole.AppendText(new string('x', 100000));
                c.Info("@P000", ":Command Sends:");
                box.Checked = false;
            });
            log = File.ReadAllText(file);
            Assert.StartsWith("Log Start Time: now\n", log);
            // The run of 100000 'x' characters follows the last ticked entry directly, and the
            // final entry ends the file.
            Assert.Contains(",@S000\n" + new string('x', 100000), log);
            Assert.EndsWith(",info,:Command Sends:,@P000\n", log);
        }

        /// <summary>
        /// The mail stand-in at mail.example:587 (a hosts line points it here) takes a message only
        /// over STARTTLS, with the program's login, and delivers it into a Maildir.
        /// </summary>
        [Fact]
        public void TroubleshootConsoleEmailsItsTextAndNeedsASender()
        {
            string maildir = Path.Combine(App.Home, "mail");
            // Starts the mail server script with its listen address, certificate and key files,
            // login and Maildir path, using no shell.
            var smtpd = Process.Start(new ProcessStartInfo(Path.Combine(App.Repo, "stubs", "mailserver.py"), "mail.example:587 /usr/local/share/ca-certificates/mail.example.crt /etc/ssl/private/mail.example.key SMTP_USERNAME SMTP_PASSWORD \"" + maildir + "\"") { UseShellExecute = false });
            try
            {
                // Waits up to 100 × 100 ms for the port to accept a connection before the form
                // sends anything.
                for (int i = 0; i < 100 && !Listening(); i++)
                    Thread.Sleep(100);
                extConsole console = App.Main.console;
                App.Ui(() =>
                {
                    App.Call(App.Main, "troubleshootToolStripMenuItem_Click", App.Main, EventArgs.Empty);
                    // Opens the email panel; the private address and subject boxes are then set
                    // through App.Field.
                    App.Call(console, "btnEmail_Click", console, EventArgs.Empty);
                    console.Info("@P021", ":Command Sends:");
                    ((TextBox)App.Field(console, "tbxEmailAddress")).Text = "ann@boat.example";
                    ((TextBox)App.Field(console, "tbxSubj")).Text = "Port PPR trouble";
                    console.rtfComment.Text = "PPR sent twice";
                });
                var boxes = App.Answer(DialogResult.OK);
                App.Handler(console, "btnSendEmail_Click");
                Assert.Equal("Email Sent Successfully!!", boxes.Result[0]);
                // Exactly one message file must have arrived in the Maildir's new folder.
                string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(maildir, "new")).Single());
                Assert.Contains("From: ann@boat.example", mail);
                Assert.Contains("Subject: Port PPR trouble", mail);
                Assert.Contains("User's Comment: PPR sent twice", mail);
                Assert.Contains(",info,:Command Sends:,@P021", mail);
                // A successful send clears the console text.
                Assert.Equal("", App.Ui(() => console.rtfConsole.Text));

                App.Ui(() =>
                {
                    console.Info("@S000", ":Command Sends:");
                    ((TextBox)App.Field(console, "tbxEmailAddress")).Text = "";
                });
                boxes = App.Answer(DialogResult.OK);
                App.Handler(console, "btnSendEmail_Click");
                Assert.StartsWith("Cannot send message: ", boxes.Result[0]);
                Assert.Single(Directory.GetFiles(Path.Combine(maildir, "new")));
                Assert.Contains(",info,:Command Sends:,@S000", App.Ui(() => console.rtfConsole.Text));
                App.Ui(() => console.Hide());
            }
            finally
            {
                // Killing the server in finally stops it from running on after a failed assert.
                smtpd.Kill();
            }
        }

        /// <summary>
        /// Connects once and closes at once; a SocketException means nothing is listening yet, and
        /// any other exception propagates.
        /// </summary>
        static bool Listening()
        {
            try
            {
                new TcpClient("mail.example", 587).Close();
                return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }

        [Fact]
        public void HelpHandsTheViewerTheHelpFile()
        {
            // As run.sh does, the help files go into the program's current directory; the viewer
            // records the path it is handed.
            Form1 main = App.Main;
            // The help folder is built under the current directory, and the handler is expected to
            // look for it there.
            string help = Path.Combine(Directory.GetCurrentDirectory(), "help files");
            Directory.CreateDirectory(help);
            foreach (string f in Directory.GetFiles(Path.Combine(App.Repo, "help files")))
                File.Copy(f, Path.Combine(help, Path.GetFileName(f)), true);
            string viewer = Path.Combine(App.Home, "viewer"), seen = viewer + ".out";
            // The viewer is a shell script that writes its first argument, with no newline, into
            // the .out file.
            File.WriteAllText(viewer, "#!/bin/sh\nprintf %s \"$1\" > \"" + seen + "\"\n");
            Process.Start("chmod", "+x \"" + viewer + "\"").WaitForExit();
            // Points MONO_HELP_VIEWER at the script so the help menu launches it instead of a real
            // viewer.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            App.Ui(() => App.Call(main, "helpToolStripMenuItem_Click", main, EventArgs.Empty));
            // The viewer runs as a separate process, so the test polls up to 10 s for its output
            // file.
            for (int i = 0; i < 100 && !File.Exists(seen); i++)
                Thread.Sleep(100);
            string chm = File.ReadAllText(seen);
            Assert.Equal(Path.Combine(help, "GarvoLorHelp.chm"), chm);
            // "ITSF" is the signature at the start of a compiled HTML Help file, which shows the
            // path given to the viewer is a real .chm.
            using (var file = new BinaryReader(File.OpenRead(chm)))
                Assert.Equal("ITSF", new string(file.ReadChars(4)));
        }
    }
}
