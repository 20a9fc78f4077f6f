using System;
using System.Windows.Forms;

namespace GarvoLor
{
    // SKELETON: to be written in full.
    public class LoggedDataAnalyzer : Form
    {
        public Form1 AnalyzeLOG { get; set; }
    }
}
