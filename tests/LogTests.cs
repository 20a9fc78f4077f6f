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
        // The program holds its log files open exclusively, which Mono enforces in-process.
        static string Read(string name)
        {
            var cat = new ProcessStartInfo("cat", "\"" + name.Replace('\\', '/') + "\"") { RedirectStandardOutput = true, UseShellExecute = false };
            return Process.Start(cat).StandardOutput.ReadToEnd();
        }

        [Fact]
        public void ShipsLogEntryReachesFileAndShowLogs()
        {
            App.Ui(() =>
            {
                App.Main.OpenShipsLogEntry();
                App.Main.capt.tbxEntry.Text = "Anchored off Sark";
                App.Main.capt.btnAdd.PerformClick();
                Assert.False(App.Main.capt.Visible);
                Assert.Contains("| Anchored off Sark", App.Main.comment.rtfComments.Text);
            });
            Assert.Contains("| Anchored off Sark\r\n", Read(ProcessLogFile.ShipslogFilename));
        }

        [Fact]
        public void AlarmChangesWhileConnectedAreLoggedWithTheirState()
        {
            var rows = App.Ui(() =>
            {
                var view = (ListView)App.Main.comment.Controls.Find("lviAlarms", true)[0];
                App.Main.alarmCtl[6].AlarmState = '-';
                int before = view.Items.Count;
                SerialRoutines.globalRef.BTerminal = true;
                App.Main.alarmCtl[6].AlarmState = 'A';
                App.Main.alarmCtl[6].AlarmState = 'V';
                App.Main.alarmCtl[6].AlarmState = '-';
                App.Main.microDash.InitializeMicroDash();
                App.Main.microDash.aButton[0].AlarmState = 'A';
                SerialRoutines.globalRef.BTerminal = false;
                return view.Items.Cast<ListViewItem>().Skip(before)
                    .Select(r => (r.SubItems[1].Text + "|" + r.SubItems[2].Text + "|" + r.SubItems[3].Text).TrimEnd()).ToArray();
            });
            Assert.Equal(new[] { " Water Temp | On | Stbd", " Water Temp | Off | Stbd", " Water Temp | - | Stbd", " Oil Press | On | Port" }, rows);
            Assert.Contains("| Oil Press | On | Port \r\n", Read(ProcessLogFile.AlarmslogFilename));
        }

        [Fact]
        public void RecordingWritesOneRecordPerSecondThenEnds()
        {
            string folder = Path.Combine(App.Home, "myGarvoLor_files", "log files", "MD33 Data Log Files");
            App.Ui(() =>
            {
                App.Main.OpenLogForm();
                App.Main.log.nudSeconds.Value = 3;
                App.Main.log.btnStart.PerformClick();
                Assert.True(App.Main.recordControls1.Visible);
                for (int i = 0; i < 3; i++)
                    App.Main.recordControls1.LogSyncTimr_Tick(null, EventArgs.Empty);
            });
            App.Ui(() =>
            {
                Assert.False(App.Main.bLog);
                Assert.False(App.Main.recordControls1.Visible);
                Assert.False(App.Main.recordControls1.timer1.Enabled);
            });
            string file = Directory.GetFiles(folder, "*.log", SearchOption.AllDirectories).OrderBy(File.GetLastWriteTime).Last();
            string[] lines = File.ReadAllLines(file);
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("StatusCodes,TimeStamp,PM1,", lines[0]);
            Assert.StartsWith("Not Connected,", lines[3]);
        }

        [Fact]
        public void AnalyzerShowsTheRecordsUnderTheirFieldNames()
        {
            string file = Path.Combine(App.Home, "analyzer.log");
            File.WriteAllLines(file, new[] { "TimeStamp,PM1", "10:00:01,12.5", "10:00:02,13" });
            App.Ui(() =>
            {
                App.Main.OpenLogAnalyzeWindow();
                App.Main.logged.OpenLogFile(file);
                var v = App.Main.logged.lvwRecords;
                Assert.Equal("PM1", v.Columns[1].Text);
                Assert.Equal(2, v.Items.Count);
                Assert.Equal("13", v.Items[1].SubItems[1].Text);
                App.Main.logged.Close();
                Assert.False(App.Main.logged.Visible);
                App.Main.OpenLogAnalyzeWindow();
                Assert.True(App.Main.logged.Visible);
                App.Main.logged.Close();
            });
        }

        [Fact]
        public void LoadConfigurationAppliesASavedFileTwice()
        {
            string dir = Path.Combine(App.Home, "myGarvoLor_files");
            File.WriteAllText(Path.Combine(dir, "boat.cfg"), File.ReadAllText(Path.Combine(dir, "RensaniaSettings.cfg"))
                .Replace("1,True,D,Water Temp", "1,True,D,Coolant").Replace("COM1,4800", "COM3,9600"));
            Action<string> load = name =>
            {
                App.Main.OpenLoaderGUI();
                App.Main.loader.lbxConfigFiles.SelectedItem = name;
                App.Main.loader.btnOK.PerformClick();
            };
            App.Ui(() =>
            {
                load("boat.cfg");
                Assert.Equal("Coolant", App.Main.dialCtl[1].DialText1);
                Assert.Equal("COM3/9600", App.Main.toolStripStatusLabel2.Text);
                Assert.EndsWith("boat.cfg", App.Main.configFilename);
                load("RensaniaSettings.cfg");
                Assert.Equal("Water Temp", App.Main.dialCtl[1].DialText1);
                Assert.Equal("COM1/4800", App.Main.toolStripStatusLabel2.Text);
                App.Main.configFilename = null;
            });
        }
    }
}
