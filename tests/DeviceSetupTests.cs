using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    public class DeviceSetupTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        static object Global(string name)
        {
            return typeof(Form1).Assembly.GetType("GarvoLor.GlobalClass").GetField(name).GetValue(null);
        }

        static object LastCommand()
        {
            Type t = typeof(Form1).Assembly.GetType("GarvoLor.CommandSendingRoutines");
            return Field(t.GetField("globalRef").GetValue(null), "CommandData");
        }

        static string[] Options()
        {
            string[] lines = File.ReadAllLines(Path.Combine(App.Home, "myGarvoLor_files", "RensaniaSettings.cfg"));
            return lines.SkipWhile(l => l != "[MD33 Options]").ElementAt(1).Split(',');
        }

        [Fact]
        public void RpmPprSendsSavesAndReopens()
        {
            App.Ui(() =>
            {
                Form1 f = App.Main;
                Call(f, "rPMPPRSetupToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Equal(Global("RPM1ppr"), f.pprSet.tbxPortPPR.Text);
                f.pprSet.tbxPortPPR.Text = "12";
                f.pprSet.tbxStbdPPR.Text = "000";
                f.pprSet.btnSend.PerformClick();
                Assert.False(f.pprSet.Visible);
                Assert.Equal("@N1S-", LastCommand());
                Call(f, "rPMPPRSetupToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Equal("012", f.pprSet.tbxPortPPR.Text);
                f.pprSet.Close();
                Assert.False(f.pprSet.IsDisposed);
            });
            Assert.Equal(new[] { "012", "000" }, Options().Skip(3).Take(2));
        }

        [Fact]
        public void Md33OptionsSendSavesAndReopens()
        {
            App.Ui(() =>
            {
                Call(App.Main, "openMD33Options");
                MD33OptionSet m = App.Main.md33Opt;
                m.cbxOUTBaud.SelectedIndex = 3;
                m.cbxErrReport.Checked = false;
                m.tbxPPR2.Text = "7";
                m.btnSend.PerformClick();
                Assert.False(m.Visible);
                Assert.Equal("@N1S+", LastCommand());
                Call(App.Main, "openMD33Options");
                Assert.Equal("38400", App.Main.md33Opt.cbxOUTBaud.Text);
                App.Main.md33Opt.btnCancel.PerformClick();
            });
            Assert.Equal(new[] { "38400", "False" }, Options().Skip(1).Take(2));
            Assert.Equal("007", Options()[4]);
        }

        [Fact]
        public void FuelCapOkUpdatesTankAndEnablesUtility()
        {
            App.Ui(() =>
            {
                CANSetupUtility n = App.Main.n2kSetup;
                n.fuelCapSettingOpen("Stbd");
                Assert.False(n.Enabled);
                n.capacity.tbxTankSize.Text = "120";
                n.capacity.rbnLiters.Checked = true;
                n.capacity.tbxX1.Text = "3";
                n.capacity.btnOK.PerformClick();
                Assert.True(n.Enabled);
            });
            object tank = Global("stbdFuelCap");
            Assert.Equal("120", Field(tank, "tankSize"));
            Assert.Equal("Liters", Field(tank, "units"));
            Assert.Equal("3", Field(tank, "X1"));
        }

        [Fact]
        public void PortA4WithCapacityOpensPortTank()
        {
            App.Ui(() =>
            {
                CANSetupUtility n = App.Main.n2kSetup;
                AnalogDataEntry a4 = n.analogs[3];
                a4.AnalogNo = 3;    // as [Analog Calibrations] sets it
                ComboBox units = (ComboBox)Field(a4, "cbxUnits");
                units.SelectedIndex = 0;
                units.SelectedIndex = 1;
                Assert.Equal("Port", n.capacity.TankSide);
                n.capacity.btnCancel.PerformClick();
                Assert.True(n.Enabled);
            });
        }

        [Fact]
        public void CheckCalcsShowsSlopeAndInterceptRows()
        {
            App.Ui(() =>
            {
                CANSetupUtility n = App.Main.n2kSetup;
                Call(n, "portSideToolStripMenuItem_Click", n, EventArgs.Empty);
                DetailDisplay d = n.detailed;
                Assert.True(d.Visible);
                Assert.EndsWith("[Port]", d.Text);
                Assert.Same(d, d.Slope[4].FindForm());
                Assert.Same(d, d.Intercept[0].FindForm());
                d.Close();
                Assert.False(d.IsDisposed);
            });
        }
    }
}
