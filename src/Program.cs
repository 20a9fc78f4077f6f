using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Form1 main = new Form1();
            // Mono lays the menu and status strips out in its wider 11 pt menu font; these sizes give
            // their items about the widths Windows gives them.
            if (Type.GetType("Mono.Runtime") != null)
            {
                foreach (Control c in main.Controls)
                    if (c is ToolStrip)
                    {
                        c.Font = new Font(c.Font.FontFamily, 8f);
                        foreach (ToolStripItem item in ((ToolStrip)c).Items)
                            item.Padding = new Padding(2, 0, 2, 0);
                    }
                // Mono scales the console's layout to its wider default font, past the 473 px that
                // its constructor gives it; it gets the console box's margin on both sides.
                RichTextBox box = main.console.rtfConsole;
                main.console.ClientSize = new Size(box.Right + box.Left, main.console.ClientSize.Height);
            }
            Application.Run(main);
        }
    }
}
