using System;
using System.Windows.Forms;

namespace GarvoLor
{
    // SKELETON: to be written in full.
    public class DetailDisplay : Form
    {
        public CANSetupUtility Detailfrm { get; set; }
        public string PortStbd { get; set; }
        public Label[] Slope = new Label[5], Intercept = new Label[5], Multiplier = new Label[5], Offset = new Label[5], Control = new Label[5];
        public void SetupFormSet() { }
    }
}
