namespace GarvoLor
{
    /// <summary>
    /// The port and baud chosen in ComportSetup; the same shape as MD33OptionUpdateEventArgs.
    /// </summary>
    public class ComportUpdateEventArgs : MD33OptionUpdateEventArgs
    {
        public ComportUpdateEventArgs(string dselectedCOMport, string dselectedBAUDrate)
            : base(dselectedCOMport, dselectedBAUDrate)
        {
        }
    }
}
