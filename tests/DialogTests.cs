using System.IO;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    public class DialogTests
    {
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
            Assert.Contains("12 hour,True,True,True,True,time,", Settings());
            App.Ui(() =>
            {
                App.Main.DisplaySetupOpen();
                Assert.True(App.Main.display.rbn12.Checked && App.Main.display.rbnTime.Checked);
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
                Assert.Equal(6, r.nudMax.Value);
                r.nudMax.Value = 8;
                r.nudMidHigh.Value = 7;
                r.btnApply.PerformClick();
                Assert.Equal(8f, App.Main.rpmCtrl[1].MaxValue);
                Assert.Equal(7f, App.Main.rpmCtrl[1].HiCross);
                r.btnOK.PerformClick();
            });
            Assert.Contains("S,True,3.5,7,8,#7cfc00,#ffff00,#ff0000,False,NMEA 0183,", Settings());
        }

        [Fact]
        public void ComPortApplyShowsInTheStatusBar()
        {
            App.Ui(() =>
            {
                App.Main.ComPortSetupOpen();
                ComportSetup c = App.Main.comPort;
                Assert.Equal("COM1", c.cbxPort.Text);
                c.cbxPort.Text = "/dev/ttyS1";
                c.cbxBaud.SelectedItem = "9600";
                c.btnApply.PerformClick();
                Assert.Equal("/dev/ttyS1/9600", App.Main.toolStripStatusLabel2.Text);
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
                var help = (System.Windows.Forms.ToolStripMenuItem)App.Main.MainMenuStrip.Items["helToolStripMenuItem"];
                var item = help.DropDownItems["aboutToolStripMenuItem"];
                item.PerformClick();
                App.Main.about.btnOK.PerformClick();
                Assert.False(App.Main.about.Visible);
                item.PerformClick();
                Assert.True(App.Main.about.Visible);
                App.Main.about.btnOK.PerformClick();
            });
        }
    }
}
