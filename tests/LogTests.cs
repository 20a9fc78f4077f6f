/*
 * Drives the main window through its menu and form actions, then checks what reaches the log files
 * and list views: ship's log entries, alarm state changes, timed data recordings, the log
 * analyzer, and saving and loading configuration files. Every form action runs inside App.Ui, and
 * file contents are read afterwards on the test thread. A recording is found as the newest file by
 * write time in the data log folder. The configuration tests share the settings folder under
 * App.Home, and two of them end by loading RensaniaSettings.cfg and clearing configFilename, which
 * puts the defaults back for later tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    public class LogTests
    {
        // The program is started before a test touches its settings, which start-up copies anew.
        public LogTests()
        {
            // xUnit builds a new instance for each test, so this check runs before every test in
            // the class.
            Assert.NotNull(App.Main);
        }

        // The program holds its log files open exclusively, which Mono enforces in-process.
        static string Read(string name)
        {
            // A separate cat process reads the file, so this process never opens a file the
            // program holds exclusively. Backslashes become forward slashes because the program
            // builds its file names with Windows separators, and the quotes keep paths with spaces
            // whole.
            var cat = new ProcessStartInfo("cat", "\"" + name.Replace('\\', '/') + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            // Only standard output is redirected, so it is read until cat exits; a missing file
            // gives an empty string instead of an exception here.
            return Process.Start(cat).StandardOutput.ReadToEnd();
        }

        [Fact]
        public void ShipsLogEntryReachesFileAndShowLogs()
        {
            // Within one UI call, adding an entry must hide the capt form and echo the entry into
            // the comment window's text.
            App.Ui(() =>
            {
                App.Main.OpenShipsLogEntry();
                App.Main.capt.tbxEntry.Text = "Anchored off Sark";
                App.Main.capt.btnAdd.PerformClick();
                Assert.False(App.Main.capt.Visible);
                Assert.Contains("| Anchored off Sark", App.Main.comment.rtfComments.Text);
            });
            // After App.Ui returns, the entry must be a whole CRLF-terminated line in the ship's
            // log file.
            Assert.Contains("| Anchored off Sark\r\n", Read(ProcessLogFile.ShipslogFilename));
        }

        [Fact]
        public void AlarmChangesWhileConnectedAreLoggedWithTheirState()
        {
            var rows = App.Ui(() =>
            {
                var view = (ListView)App.Main.comment.Controls.Find("lviAlarms", true)[0];
                // This reset happens before BTerminal is set, and the row count is taken after it,
                // so only the later changes are compared.
                App.Main.alarmCtl[6].AlarmState = '-';
                int before = view.Items.Count;
                // BTerminal stays set only while the changes are made, and it is cleared before
                // the UI call ends.
                SerialRoutines.globalRef.BTerminal = true;
                App.Main.alarmCtl[6].AlarmState = 'A';
                App.Main.alarmCtl[6].AlarmState = 'V';
                App.Main.alarmCtl[6].AlarmState = '-';
                // InitializeMicroDash runs before aButton[0] is used, and this change gives the
                // fourth row rather than one from alarmCtl.
                App.Main.microDash.InitializeMicroDash();
                App.Main.microDash.aButton[0].AlarmState = 'A';
                SerialRoutines.globalRef.BTerminal = false;
                // Columns 1 to 3 of each new row are joined with '|' and trailing spaces are
                // trimmed. For example, alarm 6 set to 'A' gives " Water Temp | On | Stbd", so 'A'
                // shows as On, 'V' as Off and '-' as '-'.
                return view.Items.Cast<ListViewItem>().Skip(before)
                    .Select(r => (r.SubItems[1].Text + "|" + r.SubItems[2].Text + "|" + r.SubItems[3].Text).TrimEnd()).ToArray();
            });
            Assert.Equal(new[] { " Water Temp | On | Stbd", " Water Temp | Off | Stbd", " Water Temp | - | Stbd", " Oil Press | On | Port" }, rows);
            // In the alarms log file the line keeps its trailing space before CRLF, unlike the
            // trimmed list rows.
            Assert.Contains("| Oil Press | On | Port \r\n", Read(ProcessLogFile.AlarmslogFilename));
        }

        /// <summary>Starts a recording of the given seconds from View > Log Data, on the UI thread.</summary>
        static RecordControls StartRecording(int seconds)
        {
            // The form is opened before its controls are set, and the recorder that start reveals
            // is recordControls1, which is returned for ticking.
            App.Main.OpenLogForm();
            App.Main.log.nudSeconds.Value = seconds;
            App.Main.log.btnStart.PerformClick();
            return App.Main.recordControls1;
        }

        /// <summary>One second of the recorder's timer1.</summary>
        static void Tick(RecordControls r)
        {
            // timer1_Tick is invoked directly through App.Call instead of waiting for the timer,
            // so each call stands for one second without real waiting.
            App.Call(r, "timer1_Tick", r.timer1, EventArgs.Empty);
        }

        static string[] LastRecording()
        {
            // Recordings may land in subfolders, so all .log files are searched and the one with
            // the latest write time is taken.
            string folder = Path.Combine(App.Home, "myGarvoLor_files", "log files", "MD33 Data Log Files");
            return File.ReadAllLines(Directory.GetFiles(folder, "*.log", SearchOption.AllDirectories).OrderBy(File.GetLastWriteTime).Last());
        }

        [Fact]
        public void RecordingWritesOneRecordPerSecondThenEnds()
        {
            App.Ui(() =>
            {
                RecordControls r = StartRecording(3);
                Assert.True(r.Visible);
                for (int i = 0; i < 3; i++)
                    Tick(r);
            });
            App.Ui(() =>
            {
                // The end state is checked in a separate UI call after the three ticks of a
                // three-second recording.
                Assert.False(App.Main.bLog);
                Assert.False(App.Main.recordControls1.Visible);
                Assert.False(App.Main.recordControls1.timer1.Enabled);
            });
            string[] lines = LastRecording();
            // Three ticks give a header line plus three records, 4 lines in all. The last record
            // starts "Not Connected" because no port is open here.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("StatusCodes,TimeStamp,PM1,", lines[0]);
            Assert.StartsWith("Not Connected,", lines[3]);
        }

        [Fact]
        public void PausedRecorderWritesNoRecordsUntilResumed()
        {
            App.Ui(() =>
            {
                RecordControls r = StartRecording(2);
                // Pausing right after start means the three ticks that follow must write nothing,
                // while bLog stays true and the recording stays open.
                App.Call(r, "btnPause_Click", r, EventArgs.Empty);
                for (int i = 0; i < 3; i++)
                    Tick(r);
                Assert.True(App.Main.bLog);
                App.Call(r, "btnPause_Click", r, EventArgs.Empty);
                // After the resume, two ticks complete the two-second recording.
                Tick(r);
                Tick(r);
            });
            Assert.False(App.Ui(() => App.Main.bLog));
            // A header plus two records gives 3 lines, and the paused ticks add none.
            Assert.Equal(3, LastRecording().Length);
        }

        [Fact]
        public void AnalyzerShowsTheRecordsUnderTheirFieldNames()
        {
            string file = Path.Combine(App.Home, "analyzer.log");
            // The first line names the columns. TimeStamp and PM1 become columns, and the two data
            // lines become two rows, the second showing "13" under PM1.
            File.WriteAllLines(file, new[] { "TimeStamp,PM1", "10:00:01,12.5", "10:00:02,13" });
            App.Ui(() =>
            {
                App.Main.OpenLogAnalyzeWindow();
                App.Main.logged.OpenLogFile(file);
                var v = App.Main.logged.lvwRecords;
                Assert.Equal("PM1", v.Columns[1].Text);
                Assert.Equal(2, v.Items.Count);
                Assert.Equal("13", v.Items[1].SubItems[1].Text);
                // Closing and then reopening checks that the analyzer window can be shown again
                // after Close.
                App.Main.logged.Close();
                Assert.False(App.Main.logged.Visible);
                App.Main.OpenLogAnalyzeWindow();
                Assert.True(App.Main.logged.Visible);
                App.Main.logged.Close();
            });
        }

        /// <summary>File > Save Configuration under a name, answering its message boxes; gives their texts.</summary>
        static string[] Save(string name, params DialogResult[] answers)
        {
            // App.Answer is set up before the UI call, so the message boxes that btnSave_Click
            // raises are answered in order. Its Result gives their texts once the save has run.
            var boxes = App.Answer(answers);
            App.Ui(() =>
            {
                App.Main.OpenSaverGUI();
                ((TextBox)App.Field(App.Main.saver, "tbxFileName")).Text = name;
                App.Call(App.Main.saver, "btnSave_Click", App.Main.saver, EventArgs.Empty);
            });
            return boxes.Result;
        }

        /// <summary>File > Load Configuration of a file in the settings folder, on the UI thread.</summary>
        static void Load(string name)
        {
            App.Main.OpenLoaderGUI();
            App.Main.loader.lbxConfigFiles.SelectedItem = name;
            App.Main.loader.btnOK.PerformClick();
        }

        /// <summary>
        /// Apply sets the port and Cancel then closes the setup window. The status bar shows the
        /// port and baud rate, as in "COM5/4800".
        /// </summary>
        static void ApplyPort(string name)
        {
            App.Main.ComPortSetupOpen();
            App.Main.comPort.cbxPort.Text = name;
            App.Main.comPort.btnApply.PerformClick();
            App.Main.comPort.btnCancel.PerformClick();
        }

        [Fact]
        public void SavedConfigurationIsAppliedByLoadConfiguration()
        {
            // COM5 is applied before the save and COM1 after it, so loading harbour.cfg must bring
            // back COM5, with the baud rate still 4800.
            App.Ui(() => ApplyPort("COM5"));
            Assert.Equal(new[] { "Settings Saved. " }, Save("harbour", DialogResult.OK));
            App.Ui(() =>
            {
                ApplyPort("COM1");
                Load("harbour.cfg");
                Assert.Equal("COM5/4800", App.Main.toolStripStatusLabel2.Text);
                // Loading the defaults and clearing configFilename leaves no custom file selected
                // for later tests.
                Load("RensaniaSettings.cfg");
                App.Main.configFilename = null;
            });
        }

        [Fact]
        public void SavingUnderTheSettingsNameAsksFirst()
        {
            string settings = Path.Combine(App.Home, "myGarvoLor_files", "RensaniaSettings.cfg");
            // The settings file gets a fixed past write time, so an overwrite would show as a
            // changed timestamp.
            File.SetLastWriteTime(settings, new DateTime(2020, 1, 1));
            // Answering No to the overwrite warning must leave the file's write time unchanged.
            string[] boxes = Save("RensaniaSettings", DialogResult.No);
            Assert.StartsWith("Continuing will overwrite config file.", boxes[0]);
            Assert.Equal(new DateTime(2020, 1, 1), File.GetLastWriteTime(settings));
        }

        [Fact]
        public void LoadConfigurationAppliesASavedFileTwice()
        {
            string dir = Path.Combine(App.Home, "myGarvoLor_files");
            // boat.cfg copies the default settings, with dial 1's label and the port line
            // rewritten. The test checks that both values change on load and change back when the
            // defaults are loaded.
            File.WriteAllText(Path.Combine(dir, "boat.cfg"), File.ReadAllText(Path.Combine(dir, "RensaniaSettings.cfg"))
                .Replace("1,True,D,Water Temp", "1,True,D,Coolant").Replace("COM1,4800", "COM3,9600"));
            App.Ui(() =>
            {
                Load("boat.cfg");
                Assert.Equal("Coolant", App.Main.dialCtl[1].DialText1);
                Assert.Equal("COM3/9600", App.Main.toolStripStatusLabel2.Text);
                // configFilename holds a full path, so only its end is compared.
                Assert.EndsWith("boat.cfg", App.Main.configFilename);
                Load("RensaniaSettings.cfg");
                Assert.Equal("Water Temp", App.Main.dialCtl[1].DialText1);
                Assert.Equal("COM1/4800", App.Main.toolStripStatusLabel2.Text);
                App.Main.configFilename = null;
            });
        }
    }
}
