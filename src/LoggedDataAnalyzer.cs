/*
 * A reusable window that loads a comma-separated log into a details list. Open shows a file dialog
 * starting in the MD33 log folder and passes the chosen path to OpenLogFile, which replaces
 * whatever was shown before.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Shows a recorded data log: one row per record under the header line's field names. Closing
    /// goes through Form1.OpenLogAnalyzeWindow, which hides it and clears the menu tick.
    /// </summary>
    public class LoggedDataAnalyzer : Form
    {
        public Button btnOpen = new Button();
        public ListView lvwRecords = new ListView();
        OpenFileDialog ofdLogFile = new OpenFileDialog();

        public LoggedDataAnalyzer()
        {
            Text = "Log File Analyzer";
            ClientSize = new Size(760, 400);
            btnOpen.Text = "Open...";
            btnOpen.Location = new Point(8, 8);
            btnOpen.Click += btnOpen_Click;
            lvwRecords.View = View.Details;
            lvwRecords.FullRowSelect = true;
            lvwRecords.Location = new Point(8, 40);
            lvwRecords.Size = new Size(744, 352);
            lvwRecords.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            ofdLogFile.Filter = "Data log files (*.log)|*.log|All files (*.*)|*.*";
            FormClosing += LoggedDataAnalyzer_FormClosing;
            Controls.Add(btnOpen);
            Controls.Add(lvwRecords);
        }

        public Form1 AnalyzeLOG { get; set; }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            ofdLogFile.InitialDirectory = Rensania_Config.MD33LogFolder;
            if (ofdLogFile.ShowDialog() == DialogResult.OK)
                OpenLogFile(ofdLogFile.FileName);
        }

        /// <summary>
        /// The first line names the columns; every further line is one record.
        /// </summary>
        public void OpenLogFile(string fileName)
        {
            // The whole file is read at once. The header and every record are split on commas
            // only, which matches ProcessLogFile replacing commas inside values with spaces.
            string[] lines = File.ReadAllLines(fileName);
            // Redrawing is suspended while the list is rebuilt, so it repaints once at EndUpdate.
            lvwRecords.BeginUpdate();
            // Clear drops columns as well as items, so an earlier log's columns do not remain.
            lvwRecords.Clear();
            foreach (string name in lines[0].Split(','))
                lvwRecords.Columns.Add(name);
            for (int i = 1; i < lines.Length; i++)
                lvwRecords.Items.Add(new ListViewItem(lines[i].Split(',')));
            // Column widths follow the header text.
            lvwRecords.AutoResizeColumns(ColumnHeaderAutoResizeStyle.HeaderSize);
            lvwRecords.EndUpdate();
            Text = "Log File Analyzer - " + fileName;
        }

        private void LoggedDataAnalyzer_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            AnalyzeLOG.OpenLogAnalyzeWindow();
        }
    }
}
