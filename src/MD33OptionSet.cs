using System;
using System.Windows.Forms;

namespace GarvoLor
{
    // SKELETON: to be written in full.
    public class MD33OptionSet : Form
    {
        public Form1 MD33Option { get; set; }
        public string CurrentINBaud { get; set; }
        public string CurrentOUTBaud { get; set; }
        public string CurrentPPR1 { get; set; }
        public string CurrentPPR2 { get; set; }
        public bool CurrentErrReportState { get; set; }
        public void SetupFormSet() { }
    }
}
