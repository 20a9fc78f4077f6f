/*
 * A two-tab tool window shows a running ship's log in a read-only rich text box and an alarm table
 * in a list view. It also collects every entry in two StringBuilders so the entries can be written
 * to disk. Other threads feed it through updateTerminal and updateAlarmStatusView, which move onto
 * the UI thread before touching a control. SaveShipsLogStuff and SaveAlarmsLogStuff write those
 * buffers to a file named by the time of day, in the folder LogObject reports.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;


namespace GarvoLor
{
    public partial class CommentDisplay : Form
    {
        /// <summary>
        /// Each holds the file name last used by the matching save method, for example
        /// "14_03_09.log" for a save at 14:03:09; null until the first save.
        /// </summary>
        public string currentCaptsLogFilename;
        public string currentAlarmsLogFilename;
        Form1 _commentLog;
        private delegate void updateCommentsDelegate(string newText);
        private delegate void updateAlarmDelegate(string newText);

        /// <summary>
        /// Both buffers only grow: neither the 150-row display cap nor the Clear buttons touch
        /// them, so a save writes every entry received since the window was created.
        /// </summary>
        public StringBuilder shipsLogEntry = new StringBuilder();
        public StringBuilder alarmsEntry = new StringBuilder();

        /// <summary>
        /// The constructor sets this, so it refers to the most recently constructed instance.
        /// </summary>
        public static CommentDisplay globalRef;

        public CommentDisplay()
        {
            InitializeComponent();
            globalRef = this;
        }

        public Form1 CommentLOG
        {
            set { _commentLog = value; }
            get { return _commentLog; }
        }

        /// <summary>
        /// A user's close only hides the window and cancels the close, so this instance and
        /// globalRef stay valid for later updates.
        /// </summary>
        private void CommentDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes for any other reason, such as application exit, go through unchanged.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;

            Form1.globalRef.OpenLogDisplayWindow();
        }

        /// <summary>
        /// Method to add items from a string to a ListBox.
        /// </summary>
        /// <param name="listBox">The ListBox into which the string will go.</param>
        /// <param name="str">The string to add to the ListBox.</param>
        public void AddToListBox(ListBox listBox, string str)
        {
            listBox.BeginUpdate();

            // Removes from the front so the box holds at most 150 items after the add; alarmsEntry
            // still keeps every string.
            while (listBox.Items.Count >= 150)
                listBox.Items.RemoveAt(0);

            listBox.Items.Add(str);

            alarmsEntry.Append(str);    // For saving alarms log

            // Selecting the last item scrolls it into view, and ClearSelected then removes the
            // highlight, leaving the list at the bottom with nothing selected.
            listBox.SelectedIndex = listBox.Items.Count - 1;
            listBox.ClearSelected();

            listBox.EndUpdate();
        }

        public void AddToListView(ListView listView, string str)
        {
            string[] subStr = new string[4];                 // 4 is the number of columns headers in listView

            // The raw string is buffered before splitting, with no separator added, so saved
            // entries run together unless each string carries its own line ending.
            alarmsEntry.Append(str);                         // For saving alarms log

            // str must split on '|' into at least four fields, in column order (time stamp, alarm
            // name, state, side), or the indexing below throws; fields past the fourth are
            // ignored. For example, "12:00:01|Bilge|ON|Port" fills one row.
            subStr = str.Split('|');

            listView.BeginUpdate();

            // Same 150-row cap as AddToListBox, dropping the oldest rows first.
            while (listView.Items.Count >= 150)
                listView.Items.RemoveAt(0);

            ListViewItem row = new ListViewItem(subStr[0]);
            row.SubItems.Add(subStr[1]);
            row.SubItems.Add(subStr[2]);
            row.SubItems.Add(subStr[3]);

            listView.Items.AddRange(new ListViewItem[] { row });

            listView.EndUpdate();
        }

        public void ScrollToBottom(ListBox listBox)
        {
            listBox.SelectedIndex = listBox.Items.Count - 1;
            listBox.ClearSelected();
        }

        public void updateTerminal(string newText)
        {
            // Invoke blocks the calling thread until the UI thread has run this same method again,
            // where InvokeRequired is false and the else branch does the work.
            if (rtfComments.InvokeRequired)
                rtfComments.Invoke(new updateCommentsDelegate(updateTerminal), new object[] { newText });
            else
            {
                // Code that updates the control
                rtfComments.AppendText(newText);
                // Because this is inside the else branch, each text is buffered once, on the UI
                // thread.
                shipsLogEntry.Append(newText);              // For saving Ship's Log
            }
        }

        public void updateAlarmStatusView(string newText)
        {
            // Same marshalling as updateTerminal; AddToListView then runs on the UI thread.
            if (lviAlarms.InvokeRequired)
                lviAlarms.Invoke(new updateAlarmDelegate(updateAlarmStatusView), new object[] { newText });
            else
            {
                // Code that updates the control
                AddToListView(lviAlarms, newText);
            }
        }


        public void SaveShipsLogStuff()
        {
            DateTime now = DateTime.Now;
            // The name uses only hour, minute and second, so 9:05:07 gives "09_05_07.log"; the
            // date is not part of it.
            currentCaptsLogFilename = string.Format("{0:D2}_{1:D2}_{2:D2}", now.Hour, now.Minute, now.Second) + ".log";
            // Called before LogFolder is read, since the path below is built from that property.
            LogObject.SetShipsLogFolder();

            string sourcePath = LogObject.LogFolder;
            string entirePath = sourcePath + "\\" + currentCaptsLogFilename;

            try
            {
                // ASCII encoding turns any non-ASCII character into '?'; only IOException is
                // caught here, after using has closed the file.
                using (StreamWriter writer = new StreamWriter(entirePath, true, Encoding.ASCII))
                {
                    // Output is written out at the explicit Flush, with the whole buffer between a
                    // leading space and a trailing newline; append mode means a second save in the
                    // same second adds to the same file.
                    writer.AutoFlush = false;

                    writer.Write( " ");

                    writer.Write(shipsLogEntry.ToString());

                    writer.WriteLine("");
                    writer.Flush();
                    writer.Close();
                }
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        public void SaveAlarmsLogStuff()
        {
            DateTime now = DateTime.Now;
            // Uses the same naming as SaveShipsLogStuff, so the two logs saved in the same second
            // share a name; which folder each goes to depends on the folder setter called.
            currentAlarmsLogFilename = string.Format("{0:D2}_{1:D2}_{2:D2}", now.Hour, now.Minute, now.Second) + ".log";
            LogObject.SetAlarmsLogFolder();
            
            string sourcePath = LogObject.LogFolder;
            string entirePath = sourcePath + "\\" + currentAlarmsLogFilename;

            try
            {
                // Same ASCII append write as the ship's log; here too only IOException is caught.
                using (StreamWriter writer = new StreamWriter(entirePath, true, Encoding.ASCII))
                {
                    writer.AutoFlush = false;

                    writer.Write( " ");

                    writer.Write(alarmsEntry.ToString());

                    writer.WriteLine("");
                    writer.Flush();
                    writer.Close();
                }
            }
            catch (IOException e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void btnSaveCaptLog_Click(object sender, EventArgs e)
        {
            // Caller is set before SetupFormSet and Show on the shared saver; this string is the
            // only difference from btnSaveAlarmLog_Click.
            Form1.globalRef.saver.Caller = "Comment";
            Form1.globalRef.saver.SetupFormSet();
            Form1.globalRef.saver.Show();
        }

        private void btnSaveAlarmLog_Click(object sender, EventArgs e)
        {
            Form1.globalRef.saver.Caller = "Alarm";
            Form1.globalRef.saver.SetupFormSet();
            Form1.globalRef.saver.Show();
        }

        private void btnClearAlarmLog_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to clear the Alarm Log Window.\r\n ",
                                                  "Confirm \"Clear Alarm Log\" window!",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Only the visible rows go; alarmsEntry keeps their text for a later save.
                lviAlarms.Items.Clear();
            }
        }

        private void btnClearShipsLog_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Are you sure you want to clear the Ship's Log Window.\r\n ",
                                                  "Confirm \"Clear Ship's Log\" window!",
                                                  MessageBoxButtons.YesNo,
                                                  MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                rtfComments.Clear();
            }
        }
    }
}
