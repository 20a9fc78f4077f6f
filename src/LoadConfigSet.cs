/*
 * Lists the configuration files by name. On Load it reads the chosen one into Rensania_Config and
 * has the owning Form1 rebuild its gauges, dials and tachs from it. LOADset must be set before
 * Load is used. SetupFormSet refreshes the list and disables Load before each showing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// Load Configuration: lists the .cfg files of myGarvoLor_files and applies the chosen one to
    /// the displays as Form1's constructor applies the default file. Closing only hides.
    /// </summary>
    public class LoadConfigSet : Form
    {
        public ListBox lbxConfigFiles = new ListBox();
        public Button btnOK = new Button();
        public Button btnCancel = new Button();

        public LoadConfigSet()
        {
            Text = "Load Configuration File";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(220, 200);
            lbxConfigFiles.Sorted = true;
            lbxConfigFiles.Location = new Point(10, 10);
            lbxConfigFiles.Size = new Size(200, 150);
            // Only a selection change enables Load; SetupFormSet disables it again after each
            // refill.
            lbxConfigFiles.SelectedIndexChanged += delegate { btnOK.Enabled = true; };
            btnOK.Text = "Load";
            btnOK.Location = new Point(54, 168);
            btnOK.Click += btnOK_Click;
            btnCancel.Text = "Cancel";
            btnCancel.Location = new Point(135, 168);
            btnCancel.Click += btnCancel_Click;
            FormClosing += LoadConfigSet_FormClosing;
            Controls.AddRange(new Control[] { lbxConfigFiles, btnOK, btnCancel });
        }

        public Form1 LOADset { get; set; }

        static string ConfigFolder
        {
            get { return Rensania_Config.commonFolder + "\\myGarvoLor_files\\"; }
        }

        public void SetupFormSet()
        {
            lbxConfigFiles.Items.Clear();
            // Only the name after the last separator is listed, e.g. boat.cfg, and btnOK_Click
            // puts ConfigFolder back in front. GetFiles throws if the folder does not exist.
            foreach (string f in Directory.GetFiles(ConfigFolder, "*.cfg"))
                lbxConfigFiles.Items.Add(f.Substring(f.LastIndexOfAny(new char[] { '\\', '/' }) + 1));
            btnOK.Enabled = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string fileName = ConfigFolder + lbxConfigFiles.SelectedItem;
            // ReadConfigFile fills from these slots and stops each section at an exact count.
            Rensania_Config.AlarmNumber = 0;
            Rensania_Config.PanesNumber = 0;
            Rensania_Config.RPMNumber = 0;
            Rensania_Config.DialNumbers = 0;
            Rensania_Config.GaugeNumbers = 0;
            Rensania_Config.AnalogItems = 0;
            Rensania_Config.FuelItems = 0;
            // The reader opens the file by name; it does not use a StreamReader.
            Rensania_Config.ReadConfigFile(null, fileName);
            // Form1 keeps the path of the file now in effect.
            LOADset.configFilename = fileName;

            // Rebuilds the four gauges and six dials from the newly read settings, then reapplies
            // each tach's on state and repaints it.
            for (int i = 0; i < 4; i++)
                LOADset.GaugeSetup(i);
            for (int i = 0; i < 6; i++)
                LOADset.DialSetup(i);
            for (int i = 0; i < 2; i++)
            {
                LOADset.rpmCtrl[i].DialON = LOADset.rpmON[i];
                LOADset.rpmCtrl[i].Invalidate();
            }
            LOADset.SetupCOMStatus();
            LOADset.ConsoleAutoreset();
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        /// <summary>
        /// Cancelling the close keeps the form undisposed, so Form1 can show this same instance
        /// again.
        /// </summary>
        private void LoadConfigSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }
    }
}
