/*
 * A small user control shows a read-only comment box and an ADD button; updateTextbox appends text
 * from any thread, and globalRef points to the latest instance.
 */
using System;
using System.Windows.Forms;

namespace GarvoLor
{
    public partial class miniComment : UserControl
    {
        public static miniComment globalRef;

        private delegate void SetTextBox(string text);
        private delegate void updateTerminalWindowDelegate(string newText);

        public miniComment()
        {
            InitializeComponent();
            globalRef = this;
        }

        private void btnAddComm_Click(object sender, EventArgs e)
        {
            // Nothing in this control enables the button again.
            btnAddComm.Enabled = false;
         }

        public void updateTextbox(string newText)
        {
            // Invoke re-runs this method on the UI thread and blocks the caller until the append
            // finishes.
            if (tbxComments.InvokeRequired)
                tbxComments.Invoke(new SetTextBox(updateTextbox), new object[] { newText });
            else
            {
                // Code that updates the control
                tbxComments.AppendText(newText);
            }
        }

        private void tbxComments_Click(object sender, EventArgs e)
        {
        }

        private void tbxComments_MouseHover(object sender, EventArgs e)
        {
            // This sets the cursor on the whole control, not only the text box; MouseLeave
            // restores the default.
            this.Cursor = Cursors.Hand;
        }

        private void tbxComments_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }
    }
}
