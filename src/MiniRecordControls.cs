/*
 * Builds the MiniDash's recorder strip in code and publishes the newest instance in globalRef,
 * through which other code reaches the lamp and clock.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// The MiniDash's recorder strip: the REC lamp, the clock and a stop button that ends the
    /// recording through the main window's recorder controls.
    /// </summary>
    public class MiniRecordControls : UserControl
    {
        /// <summary>
        /// Each constructor sets this, so the last strip built wins.
        /// </summary>
        public static MiniRecordControls globalRef;
        public Button btnREC = new Button();
        public Label lblRecordedTime = new Label();
        Button btnClose = new Button();

        public MiniRecordControls()
        {
            globalRef = this;
            BackColor = Color.Silver;
            // The disabled REC button can't be clicked; it only shows state.
            btnREC.Enabled = false;
            btnREC.Text = "REC";
            btnREC.Font = new Font("Microsoft Sans Serif", 7F, FontStyle.Bold);
            btnREC.Location = new Point(2, 2);
            btnREC.Size = new Size(42, 20);
            lblRecordedTime.BackColor = Color.WhiteSmoke;
            lblRecordedTime.BorderStyle = BorderStyle.Fixed3D;
            lblRecordedTime.Text = "00:00:00";
            lblRecordedTime.TextAlign = ContentAlignment.MiddleCenter;
            lblRecordedTime.Location = new Point(48, 3);
            lblRecordedTime.Size = new Size(64, 18);
            btnClose.Text = "X";
            btnClose.Font = new Font("Microsoft Sans Serif", 7F);
            btnClose.BackColor = Color.Gainsboro;
            btnClose.Location = new Point(118, 2);
            btnClose.Size = new Size(26, 20);
            // X stops nothing itself. It calls RecordControls' close, so stopping from the
            // MiniDash takes the same path as the main window's recorder.
            btnClose.Click += delegate { RecordControls.globalRef.CloseRecorderControl(); };
            Controls.Add(btnREC);
            Controls.Add(lblRecordedTime);
            Controls.Add(btnClose);
        }
    }
}
