using System;

namespace GarvoLor
{
    /// <summary>
    /// The tach settings chosen in RPMSetup. Values are fixed at construction. MaxDisplay and the
    /// crossovers are in thousands of rpm; the colours are "#rrggbb".
    /// </summary>
    public class RPMUpdateEventArgs : EventArgs
    {
        public RPMUpdateEventArgs(char whichSide, bool turnRPMOn, bool n2KData, float maxDisplay, float lowMidCrose, float midHighCross,
            string lowColor, string midColor, string highColor, string dataSource)
        {
            WhichSide = whichSide;
            TurnRPMOn = turnRPMOn;
            N2KData = n2KData;
            MaxDisplay = maxDisplay;
            LowMidCrose = lowMidCrose;
            MidHighCross = midHighCross;
            LowColor = lowColor;
            MidColor = midColor;
            HighColor = highColor;
            DataSource = dataSource;
        }

        public char WhichSide { get; private set; }
        public bool TurnRPMOn { get; private set; }
        public bool N2KData { get; private set; }
        public float MaxDisplay { get; private set; }
        public float LowMidCrose { get; private set; }
        public float MidHighCross { get; private set; }
        public string LowColor { get; private set; }
        public string MidColor { get; private set; }
        public string HighColor { get; private set; }
        public string DataSource { get; private set; }
    }
}
