using System;
using System.Windows.Forms;

namespace GarvoLor
{
    // SKELETON: to be written in full.
    public class FuelCapSet : Form
    {
        public CANSetupUtility FuelCAP { get; set; }
        public string TankSide { get; set; }
        public string TankSize { get; set; }
        public string FuelUnits { get; set; }
        public delegate void FuelCapUpdateHandler(object sender, FuelCapUpdateEventArgs e);
        public event FuelCapUpdateHandler FuelCapUpdated;
    }
}
