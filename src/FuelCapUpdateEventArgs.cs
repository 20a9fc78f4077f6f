using System;

namespace GarvoLor
{
    /// <summary>
    /// The tank settings chosen in FuelCapSet. Instance is "Port" or "Stbd"; all values are text,
    /// as GlobalClass.fuelCapSettings holds them.
    /// </summary>
    public class FuelCapUpdateEventArgs : EventArgs
    {
        public FuelCapUpdateEventArgs(string instance, string tankSize, string units, string x3, string x2, string x1)
        {
            Instance = instance;
            TankSize = tankSize;
            Units = units;
            X3 = x3;
            X2 = x2;
            X1 = x1;
        }

        public string Instance { get; private set; }
        public string TankSize { get; private set; }
        public string Units { get; private set; }
        public string X3 { get; private set; }
        public string X2 { get; private set; }
        public string X1 { get; private set; }
    }
}
