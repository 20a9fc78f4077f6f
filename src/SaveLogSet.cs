/*
 * A small Windows Forms dialog that asks for a file name and then saves configuration, alarm
 * status log or ship's log data, chosen by the Caller string ("Config", "Alarm" or "Comment").
 * Callers set Caller first and then call SetupFormSet, which sets the titles and pre-fills the
 * name from Form1.globalRef.configFilename or from a time stamp. Pressing Save adds an extension
 * and uses DoesFileExist to look in that caller's folder for a file with the same name. If one is
 * found it asks before overwriting, then hands the work to Rensania_Config or
 * CommentDisplay.globalRef and hides the form. A user's close also only hides it, so the instance
 * held in globalRef stays alive for reuse.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace GarvoLor
{
    public partial class SaveLogSet : Form
    {
        /// <summary>
        /// Points to the most recently constructed instance; the constructor assigns it.
        /// </summary>
        public static SaveLogSet globalRef;
        private Form1 _saveLogs;
        private string _caller;
        /// <summary>
        /// Folder searched by DoesFileExist; it is overwritten on each call for a known caller.
        /// </summary>
        private string _configFiles;
        /// <summary>
        /// False when the name was taken from an existing configuration file name, true when a time
        /// stamp was used; InitializeForm sets it.
        /// </summary>
        public bool isNewSave = true;
        public bool isNewConfigFile = true;

        public SaveLogSet()
        {
            InitializeComponent();
            globalRef = this;
        }

        /// <summary>
        /// Sets SAVE LAYOUT form to pick file or enter file before saving
        /// </summary>
        private void InitializeForm()
        {
            // set the form text here
            switch (_caller)
            {
                // An unknown caller matches no case and leaves the titles set by the designer.
                case "Config":
                    this.Text = "Save Configuration File";
                    this.groupBox1.Text = "Enter Configuration Filename";
                    break;

                case "Alarm":
                    this.Text = "Save Alarm Status Log File";
                    this.groupBox1.Text = "Enter Alarm Status Log Filename";
                    break;

                case "Comment":
                    this.Text = "Save Ship's Log File";
                    this.groupBox1.Text = "Enter Ship's Log Filename";
                    break;
            }

            // set the filename here
            var filename = Form1.globalRef.configFilename;

            // The bare name is cut out of the path; for example "C:\cfg\ship.v2.cfg" loses
            // everything up to the last backslash, leaving "ship.v2.cfg", and then everything from
            // the first dot, leaving "ship". With no backslash LastIndexOf gives -1 and Remove(0,
            // 0) keeps the whole string.
            if (filename != null)
            {
                var index = filename.LastIndexOf("\\");
                var tempString = filename.Remove(0, index+1);
                var endofname = tempString.IndexOf(".");
                var myFileName = tempString.Substring(0, endofname);
                tbxFileName.Text = myFileName;
                isNewSave = false;
            }
            else
            {
                // if this is a brand new save config file, use timestamp for name
                var currentTime = DateTime.Now;
                // Hour, minute and second padded to two digits, so 9:05:03 gives "09_05_03".
                var timestamp = string.Format("{0:D2}_{1:D2}_{2:D2}", currentTime.Hour, currentTime.Minute, currentTime.Second);

                tbxFileName.Text = timestamp;
                isNewSave = true;
            }
        }


        /// <summary>
        /// Called and referenced in Form1 to build Save Layout form
        /// </summary>
        public void SetupFormSet()
        {
            // Caller must be set before this, because InitializeForm switches on it.
            InitializeForm();
        }


        /// <summary>
        /// Saves either a configuration file or a ship's log file depending on caller
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string fileName;

        // Config files get ".cfg" and both logs get ".log"; an unknown caller saves nothing but
        // still hides the form.
        switch (_caller)
            {
                case "Config":
                    fileName = tbxFileName.Text +".cfg";
                    SaveConfigData(fileName);
                    break;

                case "Alarm":
                    fileName = tbxFileName.Text +".log";
                    SaveAlarmStatusData(fileName);
                    break;

                case "Comment":
                    fileName = tbxFileName.Text +".log";
                    SaveShipsLogData(fileName);
                    break;
            }
            // The form hides even when the user declined to overwrite.
            this.Hide();
        }

        public Form1 SAVEset
        {
            get { return _saveLogs; }
            set { _saveLogs = value; }
        }

        private void SaveLogSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user's close is cancelled and turned into Hide; other close reasons, such as
            // application exit, let the form close.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }

        public string Caller
        {
            get { return _caller; }
            set { _caller = value; }
        }

        /// <summary>
        /// Fires when the save button on the Save Layout form is pushed and should only be called there.
        /// </summary>
        /// <param name="fileName"></param>
        public void SaveConfigData(string fileName)
        {
            // If the user answers No, nothing is saved and no message is shown.
            if (DoesFileExist(fileName))
            {
                DialogResult result = MessageBox.Show("Continuing will overwrite config file.  Do you wish to continue?", "Confirm Overwrite Config Settings",
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // ConfigName is set before SaveAllConfiguration runs, so it already holds the
                    // new name while the save runs.
                    Rensania_Config.ConfigName = fileName;
                    Rensania_Config.SaveAllConfiguration(fileName);
                    MessageBox.Show(string.Format("Settings Saved. "), "Confirm Saved Settings",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            else
            {
                Rensania_Config.ConfigName = fileName;
                Rensania_Config.SaveAllConfiguration(fileName);
                MessageBox.Show(string.Format("Settings Saved. "), "Confirm Saved Settings",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Saves the Ship's Log data.
        /// </summary>
        /// <param name="fileName"></param>
        public void SaveShipsLogData(string fileName)
        {

            if (DoesFileExist(fileName))
            {
                DialogResult result = MessageBox.Show("Continuing will overwrite Ship's Log file.  Do you wish to continue?", "Confirm Overwrite Ship's Log file",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // The file name is used here only for the existence check; SaveShipsLogStuff
                    // is called without it.
                    CommentDisplay.globalRef.SaveShipsLogStuff();
                    MessageBox.Show(string.Format("Ship's Log Saved. "), "Confirm Saved Ship's Log",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            else
            {
                CommentDisplay.globalRef.SaveShipsLogStuff();
                MessageBox.Show(string.Format("Settings Saved. "), "Confirm Saved Settings",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        public void SaveAlarmStatusData(string fileName)
        {

            if (DoesFileExist(fileName))
            {
                DialogResult result = MessageBox.Show("Continuing will overwrite Alarm Status Log file.  Do you wish to continue?", "Confirm Overwrite Ship's Log file",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // As with the ship's log, the name only drives the overwrite prompt;
                    // SaveAlarmsLogStuff receives no argument.
                    CommentDisplay.globalRef.SaveAlarmsLogStuff();
                    MessageBox.Show(string.Format("Alarm Status Log Saved. "), "Confirm Saved Alarm Status Log",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }

            else
            {
                CommentDisplay.globalRef.SaveAlarmsLogStuff();
                MessageBox.Show(string.Format("Alarm Status Log Saved. "), "Confirm Saved Alarm Status Log ",
                                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        /// <summary>
        /// Checks ALL operating files (config, alarms, ships log) to see if current file exists
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool DoesFileExist(string fileName)
        {

            int fileCount = 0;

            //  Set the folder location based on if we are saving alarms, config files, or ship's log files.
            switch (_caller)
            {
                // Each caller checks its own folder under Rensania_Config.commonFolder; an unknown
                // caller reuses the folder from the previous call.
                case "Config":
                    // Each caller has its own folder under Rensania_Config.commonFolder; the two
                    // log folders sit below the configuration folder.
                    _configFiles =  Rensania_Config.commonFolder + "\\myGarvoLor_files\\";
                    break;

                case "Alarm":
                    _configFiles = Rensania_Config.commonFolder + "\\myGarvoLor_files\\log files\\Alarm Log Files\\";
                    break;

                case "Comment":
                    _configFiles = Rensania_Config.commonFolder + "\\myGarvoLor_files\\log files\\Ships Log Files\\";
                    break;
            }

            // Directory.GetFiles lists only the files directly in the folder and not those in
            // subfolders, so the Config check does not see the log files below it.
            string[] fileEntries = Directory.GetFiles(_configFiles);

            foreach (var item in fileEntries)
            {
                var tempString = Path.GetFileName(item);

                // Case-insensitive comparison against the bare file name, as the file system
                // matches names.
                if (string.Equals(fileName, tempString, StringComparison.OrdinalIgnoreCase))
                {
                    // Every match is counted, but only whether the count is zero affects the
                    // result.
                    fileCount++;
                }
            }

            if (fileCount == 0)
                return false;
            else
                return true;
        }
    }
}
