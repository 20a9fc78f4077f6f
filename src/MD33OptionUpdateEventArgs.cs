/*
 * Carries a chosen COM port and baud rate as event data, both as strings set once by the
 * constructor and exposed read-only.
 */
namespace GarvoLor
{
    using System;

    public class MD33OptionUpdateEventArgs : EventArgs
    {
        private string selectedBAUDrate;
        private string selectedCOMport;

        /// <summary>
        /// The port comes first and the baud rate second.
        /// </summary>
        public MD33OptionUpdateEventArgs(string dselectedCOMport, string dselectedBAUDrate)
        {
            this.selectedCOMport = dselectedCOMport;
            this.selectedBAUDrate = dselectedBAUDrate;
        }

        public string BAUDrate
        {
            get
            {
                return this.selectedBAUDrate;
            }
        }

        public string COMport
        {
            get
            {
                return this.selectedCOMport;
            }
        }
    }
}
