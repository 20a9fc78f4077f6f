using System;
using System.Windows.Forms;

namespace GarvoLor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
