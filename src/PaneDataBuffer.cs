/*
 * Keeps eight shared pane strings in a static array, plus the newest instance.
 */
namespace GarvoLor
{
    class PaneDataBuffer
    {

        public static PaneDataBuffer globalRef;
        public static string[] IncomingPaneData = new string[8];

        public PaneDataBuffer()
        {
            globalRef = this;
         }

    }
}
