using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace GarvoLor.Tests
{
    public class SerialTests
    {
        [Fact]
        public void ConnectShowsTheStandInsSentences()
        {
            Assert.Contains("modemlines.so", File.ReadAllText("/proc/self/maps"));
            Form1 main = App.Main;
            string dir = Path.Combine(App.Repo, "tests"), link = Path.Combine(App.Home, "COM1");
            var md33 = Process.Start(new ProcessStartInfo(Path.Combine(dir, "obj", "md33"),
                string.Format("\"{0}\" \"{1}\" 1234 200", Path.Combine(App.Repo, "stubs", "sample.nmea"), link))
                { UseShellExecute = false, WorkingDirectory = dir });
            try
            {
                for (int i = 0; i < 50 && !File.Exists(link); i++)
                    Thread.Sleep(100);
                App.Ui(() => main.connectToolStripMenuItem.PerformClick());
                for (int i = 0; i < 50 && App.Ui(() => main.rpmCtrl[0].DisplayValue) != 2350f; i++)
                    Thread.Sleep(100);
                App.Ui(() =>
                {
                    Assert.Equal("Connected", main.toolStripStatusLabel3.Text);
                    Assert.Equal(2350f, main.rpmCtrl[0].DisplayValue);
                    Assert.Equal(50f, main.dialCtl[0].DisplayValue);
                });
            }
            finally
            {
                App.Ui(() => main.connectToolStripMenuItem.PerformClick());
                md33.Kill();
            }
        }
    }
}
