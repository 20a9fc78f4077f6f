namespace GarvoLor
{
    /// <summary>
    /// An entry of MiniTerminal's list of serial ports; nothing reads one yet.
    /// </summary>
    public class CommInfo
    {
    }
}
