/*
 * Checks that start-up fills the dials, RPM and alarm controls and the status bar from the default
 * settings, and that it creates both log files.
 */
using System.IO;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsTheSettingsFile()
        {
            App.Ui(() =>
            {
                Assert.Equal("Water Temp", App.Main.dialCtl[1].DialText1);
                Assert.Equal(6f, App.Main.rpmCtrl[0].MaxValue);
                Assert.Equal("Oil", App.Main.alarmCtl[0].lblTitle1.Text);
                Assert.Equal("COM1/4800", App.Main.toolStripStatusLabel2.Text);
                Assert.Equal("Not Connected", App.Main.toolStripStatusLabel3.Text);
            });
            // The log file names use backslashes, so they are switched to forward slashes before
            // File.Exists.
            Assert.True(File.Exists(ProcessLogFile.ShipslogFilename.Replace('\\', '/')));
            Assert.True(File.Exists(ProcessLogFile.AlarmslogFilename.Replace('\\', '/')));
        }
    }
}
