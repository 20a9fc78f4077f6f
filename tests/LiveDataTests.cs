using System;
using System.Drawing;
using System.IO;
using System.Text;
using GarvoLor;
using Xunit;

namespace GarvoLor.Tests
{
    /// <summary>
    /// MD33 lines fed through the program's own receive processing, with the shipped settings
    /// (every dial and meter calibrated 0 V -> 0, 5 V -> 100).
    /// </summary>
    public class LiveDataTests
    {
        // The program is started before a test sets its settings, which start-up would overwrite.
        public LiveDataTests()
        {
            Assert.NotNull(App.Main);
        }

        /// <summary>Feeds lines as the serial link delivers them: CR LF framed, in hex.</summary>
        public static void Feed(params string[] lines)
        {
            var hex = new StringBuilder("0D0A");
            foreach (string line in lines)
                foreach (byte b in Encoding.ASCII.GetBytes(line + "\r\n"))
                    hex.Append(b.ToString("X2"));
            App.Ui(() =>
            {
                SerialRoutines.globalRef.BTerminal = true;
                SerialRoutines.globalRef.ProcessIncomingData(hex.ToString());
            });
        }

        static void Panes(int devId, int sentence, int field, string type)
        {
            for (int i = 0; i < 8; i++)
            {
                GlobalClass.pCset[i].indexDevID = devId;
                GlobalClass.pCset[i].indexSent = sentence;
                GlobalClass.pCset[i].fieldIndex = field;
                GlobalClass.pCset[i].IsN2KData = false;
                App.Ui(() => DataPanes.globalRef.paneCtl[i].Sent_To_Display = type);
            }
        }

        [Fact]
        public void PortEngineSentenceDrivesAlarmsDialsMetersAndEngineHours()
        {
            Panes(14, 0, 0, "NOLP");
            GlobalClass.FormattedEHR = true;
            GlobalClass.EHRformat = "hour";
            Feed("$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,1C20");
            Form1 f = App.Main;
            App.Ui(() =>
            {
                Assert.Equal(new[] { 'A', 'V', 'A', 'V', 'A' }, new[] { f.alarmCtl[0].AlarmState, f.alarmCtl[1].AlarmState, f.alarmCtl[2].AlarmState, f.alarmCtl[3].AlarmState, f.alarmCtl[4].AlarmState });
                Assert.Equal(50f, f.dialCtl[0].Value, 3);
                Assert.Equal(20f, f.dialCtl[1].Value, 3);
                Assert.Equal(60f, f.dialCtl[2].Value, 3);
                Assert.Equal(50.0, f.gaugeCtl[0].Position, 3);
                Assert.Equal(20f, f.gaugeCtl[1].DisplayValue, 3);
                Assert.Equal("0002.0", DataPanes.globalRef.paneCtl[0].lblPaneData.Text);
            });
            GlobalClass.EHRformat = "time";
            Feed("$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,1C20");
            App.Ui(() => Assert.Equal("02:00:00", DataPanes.globalRef.paneCtl[1].lblPaneData.Text));
            // An empty alarm field shows no state, and the rest of the sentence is still shown.
            Feed("$PNOLP,,V,A,V,A,4.0,1.0,3.0,2.5,1.0,1C20");
            App.Ui(() =>
            {
                Assert.Equal('-', f.alarmCtl[0].AlarmState);
                Assert.Equal(80f, f.dialCtl[0].Value, 3);
            });
        }

        [Fact]
        public void StbdSentenceMovesOnlyStbdDisplays()
        {
            Feed("$PNOLP,V,V,V,V,V,0.5,0.5,0.5,0.5,0.5,0", "$PNOLS,A,A,A,A,A,4.0,4.0,4.0,4.0,4.0,0");
            Form1 f = App.Main;
            App.Ui(() =>
            {
                Assert.Equal(10f, f.dialCtl[0].Value, 3);
                Assert.Equal(80f, f.dialCtl[3].Value, 3);
                Assert.Equal(10.0, f.gaugeCtl[1].Position, 3);
                Assert.Equal(80.0, f.gaugeCtl[3].Position, 3);
                Assert.Equal('V', f.alarmCtl[4].AlarmState);
                Assert.Equal('A', f.alarmCtl[9].AlarmState);
            });
        }

        [Fact]
        public void RpmSentenceShowsOnTheTachWithTheNextEngineSentence()
        {
            Feed("$ERRPM,E,0,2350,100,A", "$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0");
            App.Ui(() =>
            {
                Assert.Equal(2350f, App.Main.rpmCtrl[0].DisplayValue);
                Assert.Equal(2.35f, App.Main.rpmCtrl[0].Value, 3);
                Assert.False(App.Main.rpmCtrl[0].cbxTimeOut.Checked);
            });
            // No rpm sentence in between: the tach shows 0 and no data.
            Feed("$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0");
            App.Ui(() => Assert.True(App.Main.rpmCtrl[0].cbxTimeOut.Checked));
            // A bare line feed between sentences leaves the next sentence whole.
            Feed("\n", "$ERRPM,E,0,1900,100,A", "$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0");
            App.Ui(() => Assert.Equal(1900f, App.Main.rpmCtrl[0].DisplayValue));
            // An rpm sentence with an empty rpm field shows no data too.
            Feed("$ERRPM,E,0,2350,100,A", "$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0", "$ERRPM,E,0,,100,A", "$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0");
            App.Ui(() => Assert.True(App.Main.rpmCtrl[0].cbxTimeOut.Checked));
        }

        [Fact]
        public void N2KRapidUpdateShowsOnATachSetToN2K()
        {
            GlobalClass.rpmSetting[0].N2Kdata = true;
            try
            {
                // 6000 x 0.25 = 1500 rpm; N2K data is shown with the engine sentences after it.
                Feed("$PNOLN,1F200,08,007017FFFF7F", "$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0", "$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0");
                App.Ui(() => Assert.Equal(1500f, App.Main.rpmCtrl[0].DisplayValue));
                // A packet cut short after its sequence field is dropped.
                Feed("$PNOLN,1F200,08", "$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0");
                App.Ui(() => Assert.True(App.Main.rpmCtrl[0].cbxTimeOut.Checked));
            }
            finally
            {
                GlobalClass.rpmSetting[0].N2Kdata = false;
            }
        }

        [Fact]
        public void GgaLatitudeShowsFormattedInALatitudePane()
        {
            Panes(7, 7, 1, "GGA");
            GlobalClass.FormattedLAT = true;
            Feed("$GPGGA,123519,4916.450,N,12311.120,W,1,08,0.9,545.4,M,46.9,M,,*47");
            App.Ui(() => Assert.Equal("49°16.450'", DataPanes.globalRef.paneCtl[0].lblPaneData.Text));
            // A latitude shorter than the format needs shows no data instead of ending the program.
            Feed("$GPGGA,123519,4916.4,N,12311.120,W,1,08,0.9,545.4,M,46.9,M,,*47");
            App.Ui(() => Assert.Equal("---", DataPanes.globalRef.paneCtl[0].lblPaneData.Text));
            // A line whose label is cut short is not a sentence.
            Feed("$GPGG,123519,4916.450,N");
            App.Ui(() => Assert.Equal("---", DataPanes.globalRef.paneCtl[0].lblPaneData.Text));
            // A time shorter than the format needs shows no data too.
            Panes(7, 7, 0, "GGA");
            GlobalClass.FormattedUTC = true;
            Feed("$GPGGA,123519,4916.450,N,12311.120,W,1,08,0.9,545.4,M,46.9,M,,*47", "$GPGGA,1235,4916.450,N,12311.120,W,1,08,0.9,545.4,M,46.9,M,,*47");
            App.Ui(() => Assert.Equal("---", DataPanes.globalRef.paneCtl[0].lblPaneData.Text));
        }

        [Fact]
        public void MiniDashShowsTheSameValues()
        {
            App.Ui(() => App.Main.OpenMicroDash());
            try
            {
                Feed("$ERRPM,E,1,1800,100,A", "$PNOLS,V,A,V,A,V,2.5,1.0,3.0,2.5,1.0,0");
                MicroDashDisplay m = App.Main.microDash;
                App.Ui(() =>
                {
                    Assert.Equal(50, m.aDials[3].Value);
                    Assert.Equal("20", m.aGauges[3].lblValue.Text);
                    Assert.Equal("1800", m.lblStbdRPM.Text);
                    Assert.Equal('A', m.aButton[6].AlarmState);
                    // A recording made meanwhile takes the MiniDash's values.
                    ProcessLogFile.globalRef.GatherDisplayedData();
                    Assert.Equal("50", App.Main.logMsg.SM1);
                    Assert.Equal("1800", App.Main.logMsg.STach);
                });
            }
            finally
            {
                App.Handler(App.Main.microDash, "btnHide_Click");
            }
        }

        [Fact]
        public void N2KEngineHoursPastADayKeepTheirHours()
        {
            Assert.Equal("1234h:00m:00s", ProcessN2KData.globalRef.SetHHMMSSforEHR((1234L * 3600).ToString()));
            Assert.Equal("0002.5", ProcessN2KData.globalRef.SetHHHHforEHR("9000"));
            // 20 000 000 s in an engine parameter packet reaches an N2K pane as hours.
            GlobalClass.pCset[0].IsN2KData = true;
            GlobalClass.FormattedEHR = true;
            GlobalClass.EHRformat = "hour";
            try
            {
                Feed("$PNOLN,1F201,08,00E803FFFFF389FFFF7D00002D3101FFFFFFFFFF000000003228", "$PNOLP,A,V,A,V,A,2.5,1.0,3.0,2.5,1.0,0");
                App.Ui(() => Assert.Equal("5555.6", DataPanes.globalRef.paneCtl[0].lblPaneData.Text));
            }
            finally
            {
                GlobalClass.pCset[0].IsN2KData = false;
            }
        }

        [Fact]
        public void PaneSetOnMwdWindSpeedShowsItAndOKSavesThePaneLine()
        {
            PaneSetup p = App.Ui(() =>
            {
                DataPanes.globalRef.PaneSetupOpen(2);
                PaneSetup setup = DataPanes.globalRef.pane;
                // N2K chosen while no sentence is selected lists its items.
                setup.cbxDevID.SelectedItem = "(none)";
                setup.cbxDevID.SelectedItem = "<-- N2K";
                Assert.Equal(4, setup.cbxFields.Items.Count);
                setup.cbxDevID.SelectedItem = "WI";
                setup.cbxSentence.SelectedItem = "MWD";
                setup.cbxFields.SelectedItem = "Wind Speed (knots)";
                setup.tbxPaneLabel.Text = "Wind kn";
                // Pane 3's setup opened by a right-click before this one is applied.
                DataPanes.globalRef.paneCtl[3].Cursor = System.Windows.Forms.Cursors.Cross;
                App.Call(DataPanes.globalRef, "cmPanes_Opening_1", null, new System.ComponentModel.CancelEventArgs());
                DataPanes.globalRef.paneCtl[3].Cursor = System.Windows.Forms.Cursors.Default;
                App.Call(setup, "btnApply_Click", setup, EventArgs.Empty);
                Assert.Equal("Wind kn", DataPanes.globalRef.paneCtl[2].lblTitle.Text);
                return setup;
            });
            Feed("$WIMWD,270.0,T,265.0,M,12.5,N,6.4,M*00");
            App.Ui(() => Assert.Equal("12.5", DataPanes.globalRef.paneCtl[2].lblPaneData.Text));
            App.Handler(p, "btnOK_Click");
            Assert.Contains("\r\n2,24,15,4,8,Wind kn,MWD,False,", File.ReadAllText(Path.Combine(App.Home, "myGarvoLor_files", "RensaniaSettings.cfg")));
        }
    }
}
