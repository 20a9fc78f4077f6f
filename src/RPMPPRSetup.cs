using System;
using System.Windows.Forms;

namespace GarvoLor
{
    // SKELETON: to be written in full.
    public class RPMPPRSetup : Form
    {
        public Form1 RPMSETUP { get; set; }
    }
}
