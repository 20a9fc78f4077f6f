using System;
using System.Windows.Forms;

namespace GarvoLor
{
    // SKELETON: to be written in full.
    public class LogForm : Form
    {
        public Form1 LOGSetup { get; set; }
        public int SelectedSeconds { get; set; }
        public void SetupFormSet() { }
    }
}
