using System;
using System.IO;
using System.Reflection;

namespace GarvoLor
{
    /// <summary>
    /// Writes the ship's log and the alarm log into the streams Form1.CreateLogs opens at start-up,
    /// and the data recordings: one record of the displayed values per RecordControls.timer1 tick.
    /// </summary>
    public class ProcessLogFile
    {
        public static ProcessLogFile globalRef;
        public static string ShipslogFilename;
        public static string AlarmslogFilename;

        static StreamWriter shipsLog, alarmsLog;
        static readonly object logLock = new object();

        StreamWriter dataLog;
        int recordsWritten;

        public ProcessLogFile()
        {
            globalRef = this;
        }

        public static void StartShipsLogFile(FileStream fs)
        {
            shipsLog = new StreamWriter(fs) { AutoFlush = true };
        }

        public static void StartAlarmsLogFile(FileStream fs)
        {
            alarmsLog = new StreamWriter(fs) { AutoFlush = true };
        }

        /// <summary>Appends an entry to the ship's log; it reaches the disk at once.</summary>
        public static void WriteShipsLogToFile(string entry)
        {
            Write(shipsLog, entry);
        }

        /// <summary>Appends an alarm change; called from the serial receive path too.</summary>
        public static void WriteAlarmsLogToFile(string entry)
        {
            Write(alarmsLog, entry);
        }

        static void Write(StreamWriter log, string entry)
        {
            if (log == null)
                return;
            lock (logLock)
                log.Write(entry);
        }

        /// <summary>
        /// Fills Form1.logMsg with what the displays show now: the MiniDash's while it is open (the
        /// data then goes to it instead of the main window), else the main window's.
        /// </summary>
        public void GatherDisplayedData()
        {
            Form1 f = Form1.globalRef;
            Form1.LogMessageSet m = new Form1.LogMessageSet();
            m.TimeStamp = DateTime.Now.ToString("HH:mm:ss");
            m.StatusCodes = f.toolStripStatusLabel3.Text;
            // Each side's A1-A3 are its three dials, A4-A5 its two meters.
            string[] port = { Dial(f, 0), Dial(f, 1), Dial(f, 2), Gauge(f, 0), Gauge(f, 1) };
            string[] stbd = { Dial(f, 3), Dial(f, 4), Dial(f, 5), Gauge(f, 2), Gauge(f, 3) };
            m.PM1 = port[0]; m.PM2 = port[1]; m.PM3 = port[2]; m.PM4 = port[3]; m.PM5 = port[4];
            m.SM1 = stbd[0]; m.SM2 = stbd[1]; m.SM3 = stbd[2]; m.SM4 = stbd[3]; m.SM5 = stbd[4];
            m.PTach = GlobalClass.microDashOpen ? f.microDash.lblPortRPM.Text : f.rpmCtrl[0].DisplayValue.ToString();
            m.STach = GlobalClass.microDashOpen ? f.microDash.lblStbdRPM.Text : f.rpmCtrl[1].DisplayValue.ToString();
            m.PA1 = Alarm(f, 0); m.PA2 = Alarm(f, 1); m.PA3 = Alarm(f, 2); m.PA4 = Alarm(f, 3); m.PA5 = Alarm(f, 4);
            m.SA1 = Alarm(f, 5); m.SA2 = Alarm(f, 6); m.SA3 = Alarm(f, 7); m.SA4 = Alarm(f, 8); m.SA5 = Alarm(f, 9);
            PaneControl[] p = DataPanes.globalRef.paneCtl;
            m.Pane1 = p[0].lblPaneData.Text; m.Pane2 = p[1].lblPaneData.Text; m.Pane3 = p[2].lblPaneData.Text; m.Pane4 = p[3].lblPaneData.Text;
            m.Pane5 = p[4].lblPaneData.Text; m.Pane6 = p[5].lblPaneData.Text; m.Pane7 = p[6].lblPaneData.Text; m.Pane8 = p[7].lblPaneData.Text;
            f.logMsg = m;
        }

        static string Dial(Form1 f, int i) { return GlobalClass.microDashOpen ? f.microDash.aDials[i].Value.ToString() : f.dialCtl[i].DisplayValue.ToString(); }
        static string Gauge(Form1 f, int i) { return GlobalClass.microDashOpen ? f.microDash.aGauges[i].lblValue.Text : f.gaugeCtl[i].DisplayValue.ToString(); }
        static string Alarm(Form1 f, int i) { return (GlobalClass.microDashOpen ? f.microDash.aButton[i].AlarmState : f.alarmCtl[i].AlarmState).ToString(); }

        /// <summary>
        /// Writes Form1.logMsg as one record of the current recording, opening a new file headed by
        /// the field names first. After Form1.recordingTime records the recording ends, once the
        /// tick has restarted timer1, so that the close stops it for good.
        /// </summary>
        public void logMessage()
        {
            FieldInfo[] fields = typeof(Form1.LogMessageSet).GetFields();
            if (dataLog == null)
            {
                LogObject.SetDefaultLogFolder();
                DateTime now = DateTime.Now;
                string fileName = LogObject.LogFolder + "\\" + string.Format("{0:D2}_{1:D2}_{2:D2}", now.Hour, now.Minute, now.Second) + ".log";
                dataLog = new StreamWriter(fileName, false) { AutoFlush = true };
                recordsWritten = 0;
                dataLog.WriteLine(string.Join(",", Array.ConvertAll(fields, fi => fi.Name)));
            }
            object record = Form1.globalRef.logMsg;
            dataLog.WriteLine(string.Join(",", Array.ConvertAll(fields, fi => Convert.ToString(fi.GetValue(record)).Replace(',', ' '))));
            recordsWritten++;
            if (recordsWritten >= Form1.globalRef.recordingTime)
                Form1.globalRef.BeginInvoke(new System.Windows.Forms.MethodInvoker(RecordControls.globalRef.CloseRecorderControl));
        }

        /// <summary>Ends the current recording's file; the next record starts a new one.</summary>
        public void CloseDataLog()
        {
            if (dataLog != null)
                dataLog.Close();
            dataLog = null;
        }
    }
}
