using System;
using System.Windows.Forms;

namespace GarvoLor
{
    // SKELETON: to be written in full.
    public class CaptainsLog : Form
    {
        public Form1 CAPsLOG { get; set; }
        public void SetupFormSet() { }
    }
}
