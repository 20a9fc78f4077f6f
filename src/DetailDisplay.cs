using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvoLor
{
    /// <summary>
    /// CustDetailDisplay with two more rows, slope (m) and intercept (b). AnalogDataEntry writes
    /// into the instance built with CANSetupUtility, so the arrays are filled here.
    /// </summary>
    public class DetailDisplay : CustDetailDisplay
    {
        public Label[] Slope = new Label[5], Intercept = new Label[5];

        public CANSetupUtility Detailfrm { get; set; }

        public DetailDisplay()
        {
            Multiplier = new Label[] { lblMultiplierA1, lblMultiplierA2, lblMultiplierA3, lblMultiplierA4, lblMultiplierA5 };
            Offset = new Label[] { lblOffsetA1, lblOffsetA2, lblOffsetA3, lblOffsetA4, lblOffsetA5 };
            Control = new Label[] { lblControlA1, lblControlA2, lblControlA3, lblControlA4, lblControlA5 };
            int y = ClientSize.Height;
            Label head = (Label)Controls.Find("label21", true)[0];
            NewCell(head, y).Text = "m";
            NewCell(head, y + head.Height).Text = "b";
            for (int i = 0; i < 5; i++)
            {
                Slope[i] = NewCell(Multiplier[i], y);
                Intercept[i] = NewCell(Multiplier[i], y + head.Height);
            }
            this.ClientSize = new Size(ClientSize.Width, y + 2 * head.Height + 6);
            this.Text = "Calc Details Display";
        }

        private Label NewCell(Label like, int y)
        {
            Label cell = new Label();
            cell.BackColor = like.BackColor;
            cell.BorderStyle = like.BorderStyle;
            cell.Font = like.Font;
            cell.Size = like.Size;
            cell.TextAlign = like.TextAlign;
            cell.Text = like.Text;
            cell.Location = new Point(like.Parent.Left + like.Left, y);
            Controls.Add(cell);
            return cell;
        }
    }
}
