using System;
using System.Windows.Forms;

namespace GarvoLor
{
    // SKELETON: to be written in full.
    public class LoadConfigSet : Form
    {
        public Form1 LOADset { get; set; }
        public void SetupFormSet() { }
    }
}
