using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    public class DeviceSetupTests
    {
        /// <summary>
        /// Reads a public static field of GlobalClass by reflection, so the value is whatever the
        /// running program holds at that moment.
        /// </summary>
        static object Global(string name)
        {
            return typeof(Form1).Assembly.GetType("GarvoLor.GlobalClass").GetField(name).GetValue(null);
        }

        /// <summary>
        /// Gives CommandData of the instance held in CommandSendingRoutines.globalRef.
        /// </summary>
        static object LastCommand()
        {
            Type t = typeof(Form1).Assembly.GetType("GarvoLor.CommandSendingRoutines");
            return App.Field(t.GetField("globalRef").GetValue(null), "CommandData");
        }

        /// <summary>
        /// SkipWhile keeps the "[MD33 Options]" header itself, so ElementAt(1) is the line after
        /// it; this throws if the header is missing or is the last line.
        /// </summary>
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
                App.Call(f, "rPMPPRSetupToolStripMenuItem_Click", f, EventArgs.Empty);
                Assert.Equal(Global("RPM1ppr"), f.pprSet.tbxPortPPR.Text);
                f.pprSet.tbxPortPPR.Text = "12";
                f.pprSet.tbxStbdPPR.Text = "000";
                f.pprSet.btnSend.PerformClick();
                Assert.False(f.pprSet.Visible);
                Assert.Equal("@N1S-", LastCommand());
                App.Call(f, "rPMPPRSetupToolStripMenuItem_Click", f, EventArgs.Empty);
                // "12" was typed but "012" comes back, so the value is zero-padded to three digits
                // before it is kept.
                Assert.Equal("012", f.pprSet.tbxPortPPR.Text);
                f.pprSet.Close();
                // Close only hides the form, so the menu can show the same instance again.
                Assert.False(f.pprSet.IsDisposed);
            });
            // Read after App.Ui returns, so Send has already written the file. Fields 3 and 4 of
            // the options line are port and starboard PPR, both padded.
            Assert.Equal(new[] { "012", "000" }, Options().Skip(3).Take(2));
        }

        [Fact]
        public void Md33OptionsSendSavesAndReopens()
        {
            App.Ui(() =>
            {
                App.Call(App.Main, "openMD33Options");
                MD33OptionSet m = App.Main.md33Opt;
                m.cbxOUTBaud.SelectedIndex = 3;
                m.cbxErrReport.Checked = false;
                m.tbxPPR2.Text = "7";
                m.btnSend.PerformClick();
                Assert.False(m.Visible);
                Assert.Equal("@N1S+", LastCommand());
                App.Call(App.Main, "openMD33Options");
                // Reopening shows the saved baud: list index 3 reads "38400".
                Assert.Equal("38400", App.Main.md33Opt.cbxOUTBaud.Text);
                App.Main.md33Opt.btnCancel.PerformClick();
            });
            // Field 1 is the output baud, field 2 the error-report flag as "True"/"False", and
            // field 4 is PPR2 padded to three digits ("7" gives "007").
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
                // The utility stays disabled while the capacity dialog is open; OK must enable it
                // again.
                Assert.False(n.Enabled);
                n.capacity.tbxTankSize.Text = "120";
                n.capacity.rbnLiters.Checked = true;
                n.capacity.tbxX1.Text = "3";
                n.capacity.btnOK.PerformClick();
                Assert.True(n.Enabled);
            });
            object tank = Global("stbdFuelCap");
            Assert.Equal("120", App.Field(tank, "tankSize"));
            Assert.Equal("Liters", App.Field(tank, "units"));
            Assert.Equal("3", App.Field(tank, "X1"));
        }

        [Fact]
        public void PortA4WithCapacityOpensPortTank()
        {
            App.Ui(() =>
            {
                CANSetupUtility n = App.Main.n2kSetup;
                AnalogDataEntry a4 = n.analogs[3];
                a4.AnalogNo = 3;    // as [Analog Calibrations] sets it
                ComboBox units = (ComboBox)App.Field(a4, "cbxUnits");
                // Going through index 0 first makes the change to index 1 ("% w/ Capacity") raise
                // its event even if 1 was already selected. With AnalogNo 3 that opens the port
                // tank's capacity setting.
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
                App.Call(n, "portSideToolStripMenuItem_Click", n, EventArgs.Empty);
                DetailDisplay d = n.detailed;
                Assert.True(d.Visible);
                Assert.EndsWith("[Port]", d.Text);
                // Both the slope and intercept rows are hosted on the detail form itself, and
                // there are at least five slope rows.
                Assert.Same(d, d.Slope[4].FindForm());
                Assert.Same(d, d.Intercept[0].FindForm());
                d.Close();
                Assert.False(d.IsDisposed);
            });
        }

        [Fact]
        public void AnalogGaugeVoltsAreCheckedAgainstTheTickedFullScale()
        {
            // Three message boxes are answered OK; their texts come back in Result in the order
            // they were raised.
            var boxes = App.Answer(DialogResult.OK, DialogResult.OK, DialogResult.OK);
            App.Ui(() =>
            {
                App.Call(App.Main, "analogSetupUtilityToolStripMenuItem_Click", App.Main, EventArgs.Empty);
                AnalogDataEntry a1 = App.Main.n2kSetup.analogs[0];
                var volt = (TextBox)App.Field(a1, "tbxVolt1");
                // Sets the text and runs the check that leaving the box would run. A refused value
                // is cleared to "".
                Func<string, string> enter = v => { volt.Text = v; a1.CheckVolt1Value(); return volt.Text; };
                // The 20 V full scale is ticked at start, so "25" is over it and "-" is no number.
                Assert.True(a1.rbnFS20.Checked);
                Assert.Equal(8, a1.cbxField.Items.Count);
                Assert.Equal("3", enter("3"));
                Assert.Equal("", enter("25"));
                Assert.Equal("", enter("-"));
                // A second '.' is swallowed once the text already holds one.
                var dot = new KeyPressEventArgs('.');
                volt.Text = "1.";
                App.Call(a1, "tbxVolt1_KeyPress", volt, dot);
                Assert.True(dot.Handled);
                // At 5 V full scale, 4 passes and 6 is refused; FullScaleVolts follows the ticked
                // button.
                a1.rbFS05.Checked = true;
                Assert.Equal("4", enter("4"));
                Assert.Equal("", enter("6"));
                Assert.Equal(5f, a1.FullScaleVolts);
                // A saved "% w/ Capacity" comes back without opening the tank setting again.
                AnalogDataEntry a4 = App.Main.n2kSetup.analogs[3];
                // UnitsIndex is set before SetupAnalogColumn, so index 1 is restored without
                // opening the tank dialog, and the utility stays enabled.
                a4.UnitsIndex = 1;
                a4.SetupAnalogColumn(3);
                Assert.Equal(1, ((ComboBox)App.Field(a4, "cbxUnits")).SelectedIndex);
                Assert.True(App.Main.n2kSetup.Enabled);
                App.Main.n2kSetup.Close();
            });
            string greater = "Gauge Volt 1 cannot be greater than Full Scale Volts! ";
            // The boxes are 25 > 20, then "-", then 6 > 5. The trailing space belongs to the
            // message text.
            Assert.Equal(new[] { greater, "Gauge Volt 1 must be a number! ", greater }, boxes.Result);
        }
    }
}
