/*
 * Lets the user set up one analog input channel: a full-scale voltage, a measured field, its
 * display units, and two calibration points, each a gauge voltage paired with a displayed value.
 * Each of the four text boxes filters keystrokes, then validates its text on Leave and records the
 * outcome in the Filled flags. CalcChecked requires six of those flags before Calculate runs
 * CalcValues. CalcValues fits a line through the two points, scales it by fact_conv (chosen from
 * field and units) into an Int16 multiplier, a control count and an offset, and sends them to the
 * main form's console and the setup utility's tables. Stored settings come in through the
 * properties and SetupAnalogColumn, and go out through SaveAnalogSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;

namespace GarvoLor
{
    /// <summary>
    /// Each constructed instance replaces the static globalRef, so code going through
    /// AnalogDataEntry.globalRef reaches the most recently built column. One instance holds one
    /// channel's settings: analogName, analogNo and the calibration fields are all per instance.
    /// </summary>
    public class AnalogDataEntry : UserControl
    {
        private System.Windows.Forms.ComboBox cbxUnits;
        /// <summary>
        /// cbxField, btnCalc, btnAnalog, lblFS40, rbFS05 and rbnFS20 are public, so code outside
        /// the control can read or change them directly; the other controls are reached only
        /// through this class's methods and properties.
        /// </summary>
        public System.Windows.Forms.ComboBox cbxField;
        private System.Windows.Forms.TextBox tbxValue2;
        private System.Windows.Forms.TextBox tbxVolt2;
        private System.Windows.Forms.TextBox tbxValue1;
        private System.Windows.Forms.TextBox tbxVolt1;
        private System.Windows.Forms.Button btnInvertV2;
        private System.Windows.Forms.Button btnInvertV1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.Button btnCalc;
        public System.Windows.Forms.Button btnAnalog;
        public System.Windows.Forms.Label lblFS40;
        public System.Windows.Forms.RadioButton rbFS05;
        public System.Windows.Forms.RadioButton rbnFS20;

        /// <summary>
        /// Filled records which inputs currently hold an accepted value. The check methods and the
        /// field handler set or clear these flags, SetupAnalogColumn sets them when it restores
        /// saved values, and CalcChecked tests six of them; fullScale is recorded but is not among
        /// the six.
        /// </summary>
        public AnalogFilled Filled = new AnalogFilled();
        /// <summary>
        /// AnalogFilled is a struct, so assignments such as Filled.units = true work in place only
        /// because Filled is a field; if it became a property, those assignments would not compile,
        /// since the getter returns a copy.
        /// </summary>
        public struct AnalogFilled
        {
            public bool fullScale;
            public bool field;
            public bool units;
            public bool gaugeV1;
            public bool displayV1;
            public bool gaugeV2;
            public bool displayV2;
        }
        /// <summary>
        /// Becomes true when CalcValues finishes and false when Calculate stops on a missing input;
        /// this class writes it but does not read it.
        /// </summary>
        public bool CalcSet = false;
        // Create Local Dropdown Lists
        private string[] A1FieldSelect = { "Turbo Boost ", "Oil Press", "Oil Temp", "Engine Temp", "Battery Volts", "Cool Press", "Fuel Press", "None" };
        /// <summary>
        /// The field lists share one layout: index 0 is the channel's own first entry, 1 to 6 are
        /// common fields and 7 is None. cbxField_SelectedIndexChanged,
        /// cbxUnits_SelectedIndexChanged, CheckUnits and CalcValues switch on these positions, and
        /// fieldIndex is saved as a position, so inserting or reordering an entry changes the
        /// meaning of stored settings.
        /// </summary>
        private string[] A2FieldSelect = { "Trans Oil Press", "Oil Press", "Oil Temp", "Engine Temp", "Battery Volts", "Cool Press", "Fuel Press", "None" };
        private string[] A3FieldSelect = { "Trans Oil Temp", "Oil Press", "Oil Temp", "Engine Temp", "Battery Volts", "Cool Press", "Fuel Press", "None" };
        private string[] A4FieldSelect = { "Fuel Level", "Oil Pressure", "Oil Temp", "Engine Temp", "Battery Volts", "Cool Press", "Fuel Press", "None" };
        private string[] A5FieldSelect = { "Tilt/Trim", "Oil Pressure", "Oil Temp", "Engine Temp", "Battery Volts", "Cool Press", "Fuel Press", "None" };
        /// <summary>
        /// Position 0 is Celsius and 1 is Fahrenheit; CalcValues picks its temperature conversion
        /// by cbxUnits.SelectedIndex, so these two entries must keep their order.
        /// </summary>
        private string[] TempConv = { "Celsius (°C)", "Fahrenheit (°F)" };
        /// <summary>
        /// For A4's first field, units index 1 sets fuelCapOn and opens the fuel capacity setting,
        /// while index 0 clears fuelCapOn; both use the same conversion factor.
        /// </summary>
        private string[] FuelLvlConv = { "% w/o Capacity", "% w/ Capacity" };
        private string[] TiltTrimConv = { "%" };
        private string[] PressConv = { "psi" };
        private string[] VoltConv = { "Volts (V)" };
        private string[] UnitNameTitle = { "<Add New>", "------------------------------" };

        // Create Local variables
        private NumberFormatInfo nfi;
        /// <summary>
        /// countryCode and decimalMark are held for the CountryCode and DecimalMark properties; the
        /// parsing and formatting in this class go through nfi instead.
        /// </summary>
        private string countryCode;
        private string decimalMark;
        /// <summary>
        /// dValue1 and dValue2 are the display values after any temperature conversion in
        /// CalcValues, and serve as the two y values of the fitted line.
        /// </summary>
        private float dValue1;
        private float dValue2;
        /// <summary>
        /// errorFind is the relative gap between the multiplier and its rounded Int16 value,
        /// recomputed on each pass of the doubling loop in CalcValues.
        /// </summary>
        private float errorFind;
        private bool analogOn;
        /// <summary>
        /// fullScale is the upper bound CheckVolt1Value and CheckVolt2Value allow for a gauge
        /// voltage: 5 or 20 on A1 to A4, following the radio buttons, and 40 on A5.
        /// </summary>
        private float fullScale;
        /// <summary>
        /// analogNo chooses the table row CalcValues writes to, decides whether the fuel capacity
        /// setting opens as Port (value 3) or Stbd, and appears as A{0} in the Calculate warnings.
        /// </summary>
        private byte analogNo;
        /// <summary>
        /// portStbd plays no part in the calculation; it is set through PortStbd and copied out by
        /// SaveAnalogSettings.
        /// </summary>
        private string portStbd;
        /// <summary>
        /// fieldIndex and unitsIndex are the saved positions in cbxField and cbxUnits:
        /// SetupAnalogColumn selects them, the two combo-box handlers update them, and
        /// SaveAnalogSettings stores them.
        /// </summary>
        private int fieldIndex;
        private int unitsIndex;
        /// <summary>
        /// fact_conv is the per-field scale applied to the slope and intercept in CalcValues; it
        /// keeps its last value when the field is None or no case matches.
        /// </summary>
        private float fact_conv;
        /// <summary>
        /// fuelCapOn changes only for A4's first field, following its units choice, and is saved
        /// unchanged otherwise.
        /// </summary>
        private bool fuelCapOn;
        /// <summary>
        /// The two calibration points: gaugeVolt1 and gaugeVolt2 are voltages from 0 to fullScale
        /// that must differ, and gaugeDisplay1 and gaugeDisplay2 are the values to show at those
        /// voltages, whose text the checks keep within -9999 to 9999.
        /// </summary>
        private float gaugeVolt1;
        private float gaugeDisplay1;
        private float gaugeVolt2;
        private float gaugeDisplay2;
        /// <summary>
        /// smoothingOn is toggled from the button's context menu and passed through to
        /// SaveAnalogSettings; the calculation does not read it.
        /// </summary>
        private bool smoothingOn;
        /// <summary>
        /// Results of the last CalcValues run: slope and intercept of the fitted line, then
        /// multiplier, offset and control for the stored output. They keep their previous values
        /// until Calculate succeeds again.
        /// </summary>
        private float slope;
        private float intercept;
        private float multiplier;
        private float offset;
        private byte control;
        /// <summary>
        /// components owns the context menu, so disposing it releases the menu along with the
        /// container before the base class disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Passed to the ContextMenuStrip constructor in InitializeComponent; this container is
        /// what Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// analogName holds A1 to A5 and selects the field list, the unit list for field 0, the
        /// conversion factor and the A2 and A3 special cases in CalcValues; it is set through
        /// AnalogName.
        /// </summary>
        string analogName;

        /// <summary>
        /// Builds and places the child controls and wires their handlers. Because the handlers are
        /// attached here, setting Text, SelectedIndex or Checked from code later raises the same
        /// events as user input, which SetupAnalogColumn both relies on and works around. cbxUnits
        /// starts disabled, and btnAnalog carries the Smoothing context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxUnits = new System.Windows.Forms.ComboBox();
            this.cbxField = new System.Windows.Forms.ComboBox();
            this.tbxValue2 = new System.Windows.Forms.TextBox();
            this.tbxVolt2 = new System.Windows.Forms.TextBox();
            this.tbxValue1 = new System.Windows.Forms.TextBox();
            this.tbxVolt1 = new System.Windows.Forms.TextBox();
            this.btnInvertV2 = new System.Windows.Forms.Button();
            this.btnInvertV1 = new System.Windows.Forms.Button();
            this.btnAnalog = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCalc = new System.Windows.Forms.Button();
            this.lblFS40 = new System.Windows.Forms.Label();
            this.rbFS05 = new System.Windows.Forms.RadioButton();
            this.rbnFS20 = new System.Windows.Forms.RadioButton();

            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxUnits
            // 
            this.cbxUnits.Enabled = false;
            this.cbxUnits.FormattingEnabled = true;
            this.cbxUnits.Location = new System.Drawing.Point(5, 91);
            this.cbxUnits.MaximumSize = new System.Drawing.Size(116, 0);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(116, 21);
            this.cbxUnits.TabIndex = 146;
            this.cbxUnits.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);
            this.cbxUnits.Leave += new System.EventHandler(this.cbxUnits_Leave);
            this.cbxUnits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxUnits_KeyPress);
            // 
            // cbxField
            // 
            this.cbxField.FormattingEnabled = true;
            this.cbxField.Location = new System.Drawing.Point(5, 68);
            this.cbxField.MaximumSize = new System.Drawing.Size(116, 0);
            this.cbxField.Name = "cbxField";
            this.cbxField.Size = new System.Drawing.Size(116, 21);
            this.cbxField.TabIndex = 145;
            this.cbxField.SelectedIndexChanged += new System.EventHandler(this.cbxField_SelectedIndexChanged);
            this.cbxField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxField_KeyPress);
            this.cbxField.TextChanged += new System.EventHandler(this.cbxField_TextChanged);
            // 
            // tbxValue2
            // 
            this.tbxValue2.Location = new System.Drawing.Point(14, 182);
            this.tbxValue2.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxValue2.Name = "tbxValue2";
            this.tbxValue2.Size = new System.Drawing.Size(87, 20);
            this.tbxValue2.TabIndex = 152;
            this.tbxValue2.TextChanged += new System.EventHandler(this.tbxValue2_TextChanged);
            this.tbxValue2.Leave += new System.EventHandler(this.tbxValue2_Leave);
            this.tbxValue2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue2_KeyPress);
            // 
            // tbxVolt2
            // 
            this.tbxVolt2.AcceptsReturn = true;
            this.tbxVolt2.AcceptsTab = true;
            this.tbxVolt2.Location = new System.Drawing.Point(14, 163);
            this.tbxVolt2.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxVolt2.Name = "tbxVolt2";
            this.tbxVolt2.Size = new System.Drawing.Size(87, 20);
            this.tbxVolt2.TabIndex = 151;
            this.tbxVolt2.TextChanged += new System.EventHandler(this.tbxVolt2_TextChanged);
            this.tbxVolt2.Leave += new System.EventHandler(this.tbxVolt2_Leave);
            this.tbxVolt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt2_KeyPress);
            // 
            // tbxValue1
            // 
            this.tbxValue1.AcceptsReturn = true;
            this.tbxValue1.AcceptsTab = true;
            this.tbxValue1.Location = new System.Drawing.Point(14, 137);
            this.tbxValue1.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxValue1.Name = "tbxValue1";
            this.tbxValue1.Size = new System.Drawing.Size(87, 20);
            this.tbxValue1.TabIndex = 150;
            this.tbxValue1.TextChanged += new System.EventHandler(this.tbxValue1_TextChanged);
            this.tbxValue1.Leave += new System.EventHandler(this.tbxValue1_Leave);
            this.tbxValue1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue1_KeyPress);
            // 
            // tbxVolt1
            // 
            this.tbxVolt1.AcceptsReturn = true;
            this.tbxVolt1.AcceptsTab = true;
            this.tbxVolt1.Location = new System.Drawing.Point(14, 118);
            this.tbxVolt1.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxVolt1.Name = "tbxVolt1";
            this.tbxVolt1.Size = new System.Drawing.Size(87, 20);
            this.tbxVolt1.TabIndex = 149;
            this.tbxVolt1.TextChanged += new System.EventHandler(this.tbxVolt1_TextChanged);
            this.tbxVolt1.Leave += new System.EventHandler(this.tbxVolt1_Leave);
            this.tbxVolt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt1_KeyPress);
            // 
            // btnInvertV2
            // 
            this.btnInvertV2.BackColor = System.Drawing.Color.LightCyan;
            this.btnInvertV2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInvertV2.Location = new System.Drawing.Point(100, 179);
            this.btnInvertV2.MaximumSize = new System.Drawing.Size(23, 23);
            this.btnInvertV2.Name = "btnInvertV2";
            this.btnInvertV2.Size = new System.Drawing.Size(23, 23);
            this.btnInvertV2.TabIndex = 154;
            this.btnInvertV2.Text = "+/-";
            this.btnInvertV2.UseVisualStyleBackColor = false;
            this.btnInvertV2.Click += new System.EventHandler(this.btnInvertV2_Click);
            // 
            // btnInvertV1
            // 
            this.btnInvertV1.BackColor = System.Drawing.Color.LightCyan;
            this.btnInvertV1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInvertV1.Location = new System.Drawing.Point(100, 136);
            this.btnInvertV1.MaximumSize = new System.Drawing.Size(23, 23);
            this.btnInvertV1.Name = "btnInvertV1";
            this.btnInvertV1.Size = new System.Drawing.Size(23, 23);
            this.btnInvertV1.TabIndex = 153;
            this.btnInvertV1.Text = "+/-";
            this.btnInvertV1.UseVisualStyleBackColor = false;
            this.btnInvertV1.Click += new System.EventHandler(this.btnInvertV1_Click);
            // 
            // btnAnalog
            // 
            this.btnAnalog.BackColor = System.Drawing.Color.LightCyan;
            this.btnAnalog.ContextMenuStrip = this.contextMenuStrip1;
            this.btnAnalog.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnAnalog.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Turquoise;
            this.btnAnalog.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAnalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnalog.Location = new System.Drawing.Point(43, 6);
            this.btnAnalog.MaximumSize = new System.Drawing.Size(42, 23);
            this.btnAnalog.Name = "btnAnalog";
            this.btnAnalog.Size = new System.Drawing.Size(42, 23);
            this.btnAnalog.TabIndex = 135;
            this.btnAnalog.Text = "A1";
            this.btnAnalog.UseVisualStyleBackColor = false;
            this.btnAnalog.Click += new System.EventHandler(this.btnAnalog_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(134, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem1.Text = "Smoothing";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalc.Location = new System.Drawing.Point(27, 211);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(75, 19);
            this.btnCalc.TabIndex = 181;
            this.btnCalc.Text = "Calculate";
            this.btnCalc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCalc.UseVisualStyleBackColor = true;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);

            // lblFS40
            // 
            this.lblFS40.AutoSize = true;
            this.lblFS40.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblFS40.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFS40.Location = new System.Drawing.Point(34, 40);
            this.lblFS40.Name = "lblFS40";
            this.lblFS40.Size = new System.Drawing.Size(61, 19);
            this.lblFS40.TabIndex = 182;
            this.lblFS40.Text = "40 Volts";
            this.lblFS40.Click += new System.EventHandler(this.lblFS40_Click);
            // 
            // rbFS05
            // 
            this.rbFS05.AutoSize = true;
            this.rbFS05.Location = new System.Drawing.Point(5, 40);
            this.rbFS05.Name = "rbFS05";
            this.rbFS05.Size = new System.Drawing.Size(57, 17);
            this.rbFS05.TabIndex = 183;
            this.rbFS05.TabStop = true;
            this.rbFS05.Text = "5 Volts";
            this.rbFS05.UseVisualStyleBackColor = true;
            this.rbFS05.CheckedChanged += new System.EventHandler(this.rbFS05_CheckedChanged);
            // 
            // rbnFS20
            // 
            this.rbnFS20.AutoSize = true;
            this.rbnFS20.Location = new System.Drawing.Point(63, 40);
            this.rbnFS20.Name = "rbnFS20";
            this.rbnFS20.Size = new System.Drawing.Size(63, 17);
            this.rbnFS20.TabIndex = 184;
            this.rbnFS20.TabStop = true;
            this.rbnFS20.Text = "20 Volts";
            this.rbnFS20.UseVisualStyleBackColor = true;
            this.rbnFS20.CheckedChanged += new System.EventHandler(this.rbnFS20_CheckedChanged);
            // 
            // AnalogDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbnFS20);
            this.Controls.Add(this.rbFS05);
            this.Controls.Add(this.lblFS40);
            this.Controls.Add(this.btnAnalog);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.btnInvertV2);
            this.Controls.Add(this.btnInvertV1);
            this.Controls.Add(this.tbxValue2);
            this.Controls.Add(this.tbxVolt2);
            this.Controls.Add(this.tbxValue1);
            this.Controls.Add(this.tbxVolt1);
            this.Controls.Add(this.cbxUnits);
            this.Controls.Add(this.cbxField);
            this.Name = "AnalogDataEntry";
            this.Size = new System.Drawing.Size(129, 242);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each constructor call overwrites this, so when there are several columns it points at
        /// the last one created.
        /// </summary>
        public static AnalogDataEntry globalRef;

        public AnalogDataEntry()
        {
            this.InitializeComponent();
            // globalRef is published after InitializeComponent, so code reaching the control
            // through it finds the child controls already built.
            globalRef = this;
        }

        //
        // Item Subroutines
        //
        public void SetupAnalogColumn(byte aNo)
        {
            // Fills the column from the stored settings, so analogName must already be set. A1–A4
            // show the 5 V / 20 V choice, and any fullScale other than 5 selects 20 V and becomes 20. A5 hides
            // that choice, shows the 40 V label and forces fullScale to 40.
            switch (analogName)
            {
                // A1 to A4 differ only in the field list they load.
                case "A1":
                        rbFS05.Enabled = true;
                        rbFS05.Visible = true;
                        rbnFS20.Enabled = true;
                        rbnFS20.Visible = true;
                        lblFS40.Visible = false;
                        if (fullScale == 5f) {
                            // Checking the radio button raises rbFS05_CheckedChanged, which writes
                            // 5 into fullScale again, and it unchecks rbnFS20 because both buttons
                            // sit in the same container.
                            rbFS05.Checked = true;
                            Filled.fullScale = true;
                        }
                        else
                        {
                            rbnFS20.Checked = true;
                            // The explicit assignment matters when rbnFS20 is already checked:
                            // then no CheckedChanged event fires, and a stored value such as 10
                            // would otherwise stay in fullScale while the 20 V button shows.
                            fullScale = 20f;
                            Filled.fullScale = true;
                        }
                        // Clearing the items drops any previous selection, so the later
                        // SelectedIndex = fieldIndex changes from -1 and raises the field handler
                        // even when the index is the same as before.
                        cbxField.Items.Clear();
                        cbxField.Items.AddRange(A1FieldSelect);
                    break;
                case "A2":
                        rbFS05.Enabled = true;
                        rbFS05.Visible = true;
                        rbnFS20.Enabled = true;
                        rbnFS20.Visible = true;
                        lblFS40.Visible = false;
                        if (fullScale == 5f) {
                            rbFS05.Checked = true;
                            Filled.fullScale = true;
                        }
                        else
                        {
                            rbnFS20.Checked = true;
                            fullScale = 20f;
                            Filled.fullScale = true;
                        }
                        cbxField.Items.Clear();
                        cbxField.Items.AddRange(A2FieldSelect);
                    break;
                case "A3":
                        rbFS05.Enabled = true;
                        rbFS05.Visible = true;
                        rbnFS20.Enabled = true;
                        rbnFS20.Visible = true;
                        lblFS40.Visible = false;
                        if (fullScale == 5f) {
                            rbFS05.Checked = true;
                            Filled.fullScale = true;
                        }
                        else
                        {
                            rbnFS20.Checked = true;
                            fullScale = 20f;
                            Filled.fullScale = true;
                        }
                        cbxField.Items.Clear();
                        cbxField.Items.AddRange(A3FieldSelect);
                    break;
                case "A4":
                        rbFS05.Enabled = true;
                        rbFS05.Visible = true;
                        rbnFS20.Enabled = true;
                        rbnFS20.Visible = true;
                        lblFS40.Visible = false;
                        if (fullScale == 5f)
                        {
                            rbFS05.Checked = true;
                            Filled.fullScale = true;
                        }
                        else
                        {
                            rbnFS20.Checked = true;
                            fullScale = 20f;
                            Filled.fullScale = true;
                        }
                        cbxField.Items.Clear();
                        cbxField.Items.AddRange(A4FieldSelect);
                    break;
                case "A5":
                    // A5 has a fixed 40 V range, so the radio buttons are disabled and hidden and
                    // their handlers cannot change fullScale; Filled.fullScale is left as it was.
                    rbFS05.Enabled = false;
                    rbFS05.Visible = false;
                    rbnFS20.Enabled = false;
                    rbnFS20.Visible = false;
                    lblFS40.Visible = true;
                    fullScale = 40;
                    // The AnalogName setter has no A5 case, so A5's field list is filled only here.
                    cbxField.Items.Clear();
                    cbxField.Items.AddRange(A5FieldSelect);
                    break;
                default:
                    break;
            }
            // analogOn must be set through AnalogOn before this call; it decides whether the saved
            // values are loaded into the controls or the column is shown as off.
            if (analogOn)
            {
                // The button text doubles as the on/off state: btnAnalog_Click and btnCalc_Click
                // compare it with "(Off)", so it must show the channel name while the channel is
                // on.
                btnAnalog.Text = analogName;
                cbxField.Enabled = true;
                cbxUnits.Enabled = true;
                tbxVolt1.Enabled = true;
                tbxValue1.Enabled = true;
                tbxVolt2.Enabled = true;
                tbxValue2.Enabled = true;
                // Selecting the field raises cbxField_SelectedIndexChanged, which rebuilds the
                // units list and may select a default unit through cbxUnits_SelectedIndexChanged,
                // so the saved units index is kept aside first. It is applied after that so the
                // list already exists, with the units handler detached so that a restored
                // "% w/ Capacity" does not open the fuel capacity setting. fieldIndex must be a
                // valid item index or this throws ArgumentOutOfRangeException.
                int units = unitsIndex;
                cbxField.SelectedIndex = fieldIndex;
                // These Filled flags are set from the stored values without running the check
                // methods; CalcValues runs those checks again before it uses the numbers.
                Filled.field = true;
                cbxUnits.SelectedIndexChanged -= cbxUnits_SelectedIndexChanged;
                cbxUnits.SelectedIndex = unitsIndex = units;
                cbxUnits.SelectedIndexChanged += cbxUnits_SelectedIndexChanged;
                Filled.units = true;
                // ToString() without a provider formats with the current culture, while the check
                // methods parse with nfi, so the decimal mark written here follows the current
                // culture.
                tbxVolt1.Text = gaugeVolt1.ToString();
                Filled.gaugeV1 = true;
                // Setting this text raises tbxValue1_TextChanged, which enables btnInvertV1; the
                // same happens for tbxValue2 below.
                tbxValue1.Text = gaugeDisplay1.ToString();
                Filled.displayV1 = true;
                tbxVolt2.Text = gaugeVolt2.ToString();
                Filled.gaugeV2 = true;
                tbxValue2.Text = gaugeDisplay2.ToString();
                Filled.displayV2 = true;
            }
            else
            {
                // Turning the column off disables every input and both invert buttons but leaves
                // the stored values and Filled flags untouched, so they are still saved, and shown
                // again when the column is turned on.
                btnAnalog.Text = "(Off)";
                cbxField.Enabled = false;
                cbxUnits.Enabled = false;
                tbxVolt1.Enabled = false;
                tbxValue1.Enabled = false;
                tbxVolt2.Enabled = false;
                tbxValue2.Enabled = false;
                btnInvertV1.Enabled = false;
                btnInvertV2.Enabled = false;
            }
        }

        /// <summary>
        /// Toggles the channel on or off based on the button's text rather than on analogOn; the
        /// two stay in step because both branches set them together.
        /// </summary>
        private void btnAnalog_Click(object sender, EventArgs e)
        {
            switch (btnAnalog.Text)
            {
                // Turning on re-enables the inputs but not the invert buttons; those return when
                // the tbxValue1 or tbxValue2 text changes.
                case "(Off)":
                    btnAnalog.Text = analogName;
                    analogOn = true;
                    cbxField.Enabled = true;
                    cbxUnits.Enabled = true;
                    tbxVolt1.Enabled = true;
                    tbxValue1.Enabled = true;
                    tbxVolt2.Enabled = true;
                    tbxValue2.Enabled = true;
                
                    break;
                default:
                    // Any text other than "(Off)" counts as on, so this branch turns the channel
                    // off.
                    btnAnalog.Text = "(Off)";
                    analogOn = false;
                    cbxField.Enabled = false;
                    cbxUnits.Enabled = false;
                    tbxVolt1.Enabled = false;
                    tbxValue1.Enabled = false;
                    tbxVolt2.Enabled = false;
                    tbxValue2.Enabled = false;
                    btnInvertV1.Enabled = false;
                    btnInvertV2.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the unit list for the chosen field, records fieldIndex and marks field and
        /// units as filled. When a unit is selected in code, cbxUnits_SelectedIndexChanged runs at
        /// that moment, before fieldIndex is updated, so it sees the previous field; CheckUnits,
        /// called by CalcValues, reads both combo boxes and sets fact_conv from the current
        /// selections.
        /// </summary>
        private void cbxField_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when typed text matches no item or the list was just cleared;
            // the unit box is then disabled.
            if (cbxField.SelectedIndex >= 0)
            {
                switch (cbxField.SelectedIndex)
                {
                    case 0: // Tubo Boost
                        // The text is cleared before the items, so no typed or earlier unit text
                        // stays in the box after the list is replaced.
                        cbxUnits.Text = "";
                        cbxUnits.Items.Clear();
                        switch (analogName)
                        {
                            // The first fields of A1 and A2 have the single psi unit, which is
                            // selected and locked.
                            case "A1":
                                cbxUnits.Items.AddRange(PressConv);
                                cbxUnits.SelectedIndex = 0;
                                cbxUnits.Enabled = false;
                                fieldIndex = 0;
                                Filled.field = true;
                                Filled.units = true;
                                break;
                            case "A2":
                                cbxUnits.Items.AddRange(PressConv);
                                cbxUnits.SelectedIndex = 0;
                                fieldIndex = 0;
                                cbxUnits.Enabled = false;
                                Filled.field = true;
                                Filled.units = true;
                                break;
                            // A3's first field offers the temperature units; Celsius is
                            // preselected, and the box is enabled and focused so the user can
                            // switch to Fahrenheit.
                            case "A3":
                                cbxUnits.Items.AddRange(TempConv);
                                cbxUnits.SelectedIndex = 0;
                                cbxUnits.Enabled = false;
                                fieldIndex = 0;
                                cbxUnits.Enabled = true;
                                cbxUnits.Focus();
                                Filled.field = true;
                                Filled.units = true;
                                break;
                            // A4's fuel level preselects "% w/o Capacity" and leaves the box
                            // enabled, so the user can pick the capacity option, which opens the
                            // fuel capacity setting.
                            case "A4":
                                cbxUnits.Items.AddRange(FuelLvlConv);
                                cbxUnits.SelectedIndex = 0;
                                fieldIndex = 0;
                                cbxUnits.Enabled = true;
                                Filled.field = true;
                                Filled.units = true;
                                break;
                            // A5's first field has only the "%" unit, yet its box is left enabled
                            // and focused.
                            case "A5":
                                cbxUnits.Items.AddRange(TiltTrimConv);
                                cbxUnits.SelectedIndex = 0;
                                fieldIndex = 0;
                                cbxUnits.Enabled = true;
                                cbxUnits.Focus();
                                Filled.field = true;
                                Filled.units = true;
                                break;
                        }
                        break;
                    // Single-unit fields select and lock their unit and send focus straight to
                    // Gauge Volt 1.
                    case 1: // Oil Press
                        cbxUnits.Text = "";
                        cbxUnits.Items.Clear();
                        cbxUnits.Items.AddRange(PressConv);
                        cbxUnits.SelectedIndex = 0;
                        fieldIndex = 1;
                        cbxUnits.Enabled = false;
                        Filled.field = true;
                        Filled.units = true;
                        tbxVolt1.Focus();
                        break;
                    // Temperature fields leave no unit selected and focus the unit box so the user
                    // can choose. Filled.units is set regardless, and cbxUnits_Leave clears it
                    // again if the box is left empty.
                    case 2: // Oil Temp
                        cbxUnits.Text = "";
                        cbxUnits.Items.Clear();
                        cbxUnits.Items.AddRange(TempConv);
                        fieldIndex = 2;
                        cbxUnits.Enabled = true;
                        cbxUnits.Focus();
                        Filled.field = true;
                        Filled.units = true;
                        break;
                    case 3: // Engine Temp
                        cbxUnits.Text = "";
                        cbxUnits.Items.Clear();
                        cbxUnits.Items.AddRange(TempConv);
                        cbxUnits.Enabled = true;
                        fieldIndex = 3;
                        cbxUnits.Focus();
                        Filled.field = true;
                        Filled.units = true;
                        break;
                    case 4: // Battery Volts
                        cbxUnits.Text = "";
                        cbxUnits.Items.Clear();
                        cbxUnits.Items.AddRange(VoltConv);
                        cbxUnits.SelectedIndex = 0;
                        fieldIndex = 4;
                        cbxUnits.Enabled = false;
                        Filled.field = true;
                        Filled.units = true;
                        tbxVolt1.Focus();
                        break;
                    case 5: // Coolant Pressure
                        cbxUnits.Text = "";
                        cbxUnits.Items.Clear();
                        cbxUnits.Items.AddRange(PressConv);
                        cbxUnits.SelectedIndex = 0;
                        fieldIndex = 5;
                        cbxUnits.Enabled = false;
                        Filled.field = true;
                        Filled.units = true;
                        tbxVolt1.Focus();
                        break;
                    case 6: // Fuel Pressure
                        cbxUnits.Text = "";
                        cbxUnits.Items.Clear();
                        cbxUnits.Items.AddRange(PressConv);
                        cbxUnits.SelectedIndex = 0;
                        fieldIndex = 6;
                        cbxUnits.Enabled = false;
                        Filled.field = true;
                        Filled.units = true;
                        tbxVolt1.Focus();
                        break;
                    // None only disables the unit box; fieldIndex, the unit list and the Filled
                    // flags keep their earlier values.
                    case 7: // None
                        cbxUnits.Enabled = false;
                        break;
                }
            }
            else
            {
                cbxUnits.Enabled = false;
            }
        }

        /// <summary>
        /// Keeps the unit box usable while the field box shows any text, typed or selected, and
        /// disables it when that text is emptied.
        /// </summary>
        private void cbxField_TextChanged(object sender, EventArgs e)
        {
            if (cbxField.Text == "")
            {
                cbxUnits.Enabled = false;
            }
            else
            {
                cbxUnits.Enabled = true;
            }
        }

        private void cbxField_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter skips the unit box when it is disabled, as it is for single-unit fields.
                if (cbxUnits.Enabled)
                    cbxUnits.Focus();
                else
                    tbxVolt1.Focus();
            }
        }

        /// <summary>
        /// Saves the new unit position and picks fact_conv from the saved fieldIndex and
        /// analogName. It runs both on a user choice and when code sets SelectedIndex, so the
        /// capacity branch below can open the fuel capacity setting during a field change;
        /// SetupAnalogColumn detaches this handler while it restores a saved unit.
        /// </summary>
        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index can be -1 when no unit is selected; it is saved as it is.
            int cbxUnitIndexChanged = cbxUnits.SelectedIndex;
            unitsIndex = cbxUnitIndexChanged;  //save the new index
            switch (fieldIndex)
            {
                case 0: // Turbo Boost
                    switch (analogName)
                    {
                        case "A1":
                            // The first fields of A1 and A2 share the factor used by Oil Press and
                            // Coolant Press, and A3's first field uses the Oil Temp factor.
                            fact_conv = 68.94f;
                            break;
                        case "A2":
                            fact_conv = 68.94f;
                            break;
                        case "A3":
                            fact_conv = 10.0f;
                            break;
                        case "A4":
                            // For A4, units index 1 turns capacity on and opens the fuel capacity
                            // setting. It opens as "Port" when analogNo is 3 and as "Stbd"
                            // otherwise. Index 0 turns capacity off.
                            switch (cbxUnitIndexChanged)
                            {
                                case 0: // FuelLvl w/o Capacity
                                    fact_conv = 256f;
                                    fuelCapOn = false;
                                    break;
                                case 1: // FuelLvl w/Capacity
                                    fact_conv = 256f;
                                    fuelCapOn = true;
                                    if (analogNo == 3)                                    {
                                        CANSetupUtility.globalRef.fuelCapSettingOpen("Port");
                                    }
                                    else
                                    {
                                        CANSetupUtility.globalRef.fuelCapSettingOpen("Stbd");
                                    }
                                    break;
                            }
                            break;
                        case "A5":
                            fact_conv = 1f;
                            break;
                    }
                    break;
                case 1: // Oil Press
                    fact_conv = 68.94f;
                    break;
                case 2: // Oil Temp
                    fact_conv = 10.0f;
                    break;
                case 3: // Engine Temp
                    fact_conv = 100.0f;
                    break;
                case 4: // Battery Voltage
                    fact_conv = 100.0f;
                    break;
                case 5: // Coolant Press
                    fact_conv = 68.94f;
                    break;
                case 6: // Fuel Press
                    // Fuel Press uses a factor one tenth of the other pressures: 6.894 against
                    // 68.94.
                    fact_conv = 6.894f;
                    break;
                // For None, fact_conv keeps whatever value it had.
                case 7: // None
                    break;
            }
            // Focus moves to Gauge Volt 1 even when the change came from code, such as
            // cbxField_SelectedIndexChanged selecting a default unit.
            tbxVolt1.Focus();
        }

        private void cbxUnits_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter) tbxVolt1.Focus();
        }

        /// <summary>
        /// Filled.units depends only on whether the box shows text when focus leaves, not on
        /// whether that text is one of the list items.
        /// </summary>
        private void cbxUnits_Leave(object sender, EventArgs e)
        {
            if (cbxUnits.Text == "")
                Filled.units = false;
            else
                Filled.units = true;
        }

        /// <summary>
        /// Recomputes fact_conv and fuelCapOn the same way as cbxUnits_SelectedIndexChanged, but
        /// from the live cbxField and cbxUnits selections rather than the saved fieldIndex, and
        /// without touching unitsIndex or focus. CalcValues calls it first, so for A4's fuel level
        /// with capacity, every Calculate opens the fuel capacity setting again.
        /// </summary>
        public void CheckUnits()
        {
            int fIndex = cbxField.SelectedIndex;
            int cbxUnitIndexChanged = cbxUnits.SelectedIndex;
            // A field index of -1 matches no case and leaves fact_conv unchanged.
            switch (fIndex)
            {
                case 0: // Turbo Boost
                    switch (analogName)
                    {
                        case "A1":
                            fact_conv = 68.94f;
                            break;
                        case "A2":
                            fact_conv = 68.94f;
                            break;
                        case "A3":
                            fact_conv = 10.0f;
                            break;
                        case "A4":
                            switch (cbxUnitIndexChanged)
                            {
                                case 0: // FuelLvl w/o Capacity
                                    fact_conv = 256f;
                                    fuelCapOn = false;
                                    break;
                                case 1: // FuelLvl w/Capacity
                                    fact_conv = 256f;
                                    fuelCapOn = true;
                                    if (analogNo == 3)
                                    {
                                        CANSetupUtility.globalRef.fuelCapSettingOpen("Port");
                                    }
                                    else
                                    {
                                        CANSetupUtility.globalRef.fuelCapSettingOpen("Stbd");
                                    }
                                    break;
                            }
                            break;
                        case "A5":
                            fact_conv = 1f;
                            break;
                    }
                    break;
                case 1: // Oil Press
                    fact_conv = 68.94f;
                    break;
                case 2: // Oil Temp
                    fact_conv = 10.0f;
                    break;
                case 3: // Engine Temp
                    fact_conv = 100.0f;
                    break;
                case 4: // Battery Voltage
                    fact_conv = 100.0f;
                    break;
                case 5: // Coolant Press
                    fact_conv = 68.94f;
                    break;
                case 6: // Fuel Press
                    fact_conv = 6.894f;
                    break;
                case 7: // None
                    break;
            }
        }

        private void tbxVolt1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets through digits, one ',' or '.', and a leading '-'. Enter moves focus to Display
        /// Value 1, then is swallowed by the range test below because its code is below ','.
        /// </summary>
        private void tbxVolt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // a and c flag a second decimal mark; b gathers every reason to refuse the key.
            bool a = false;
            bool b = false;
            bool c = false;

            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter) tbxValue1.Focus();

            // A further '.' or ',' is refused when the text already has either mark.
            if (e.KeyChar == '.' & tbxVolt1.Text.Length != 0 & tbxVolt1.Text.IndexOfAny(".,".ToCharArray()) >= 0) a = true;
            if (e.KeyChar == ',' & tbxVolt1.Text.Length != 0 & tbxVolt1.Text.IndexOfAny(".,".ToCharArray()) >= 0) c = true;
            // In character-code order, ',' to '9' spans ',', '-', '.', '/' and the digits, so this
            // test refuses letters, spaces and control keys such as Enter; 'a', for example, is
            // above '9' and is refused.
            if (e.KeyChar < ',' | e.KeyChar > '9' | a | c) b = true;
            // '-' is accepted only into an empty box, so a sign cannot be added after digits:
            // typing "-" then "2" gives "-2", while "2" then "-" keeps "2". The caret position is
            // not considered.
            if (tbxVolt1.Text.Length > 0 & e.KeyChar == '-') b = true;
            // '/' falls inside the ',' to '9' range, so it needs its own refusal.
            if (e.KeyChar == '/') b = true;
            // Pasted text, or text set from code, does not pass through this filter; the Leave
            // check parses the box again either way.
            if (b) e.Handled = true;
        }

        private void tbxVolt1_Leave(object sender, EventArgs e)
        {
            CheckVolt1Value();
        }

        /// <summary>
        /// Validates Gauge Volt 1 and copies it into gaugeVolt1. The checks run in order: parse,
        /// not above fullScale, not equal to a filled Gauge Volt 2, not negative. Any failure
        /// clears the box, refocuses it and clears Filled.gaugeV1, while gaugeVolt1 keeps its
        /// previous value. Example with fullScale 5 and Gauge Volt 2 filled at 4.5: "0.5" is
        /// stored, "6" fails the full-scale test and "4.5" fails the equality test.
        /// </summary>
        public void CheckVolt1Value()
        {
            string EntValue;
            float tValue;
            EntValue = tbxVolt1.Text;
            // An empty box only clears the flag; gaugeVolt1 keeps its old value and no message
            // appears.
            if (EntValue == "")
            {
                Filled.gaugeV1 = false;
                return;
            }
            // A lone decimal mark becomes a zero written with that same mark, so it parses as 0
            // wherever that mark is nfi's decimal separator.
            if (EntValue == "." | EntValue == ",")
            {
                switch (EntValue)
                {
                    case ".":
                        EntValue = "0.00";
                        tbxVolt1.Text = "0.00";
                        tbxVolt1.Select(tbxVolt1.Text.Length, 0);
                        break;
                    case ",":
                        EntValue = "0,00";
                        tbxVolt1.Text = "0,00";
                        tbxVolt1.Select(tbxVolt1.Text.Length, 0);
                        break;
                }

            }
            // Parsing uses the panel's NumberFormatInfo so the decimal mark follows the country
            // setting. If nfi is null, the current culture is used. Text that does not parse, such
            // as a lone '-', is rejected like a value out of range.
            if (!float.TryParse(EntValue, NumberStyles.Float | NumberStyles.AllowThousands, nfi, out tValue))
            {
                MessageBox.Show(string.Format("Gauge Volt 1 must be a number! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxVolt1.Clear();
                tbxVolt1.Focus();
                Filled.gaugeV1 = false;
                return;
            }
            if (tValue <= fullScale)
            {
                if (Filled.gaugeV2)
                {
                    // The two voltages must differ because CalcValues divides by gaugeVolt1 -
                    // gaugeVolt2, and equal values would make the slope infinite or NaN. The test
                    // runs only once the other point is filled.
                    if (gaugeVolt2 == tValue)
                    {
                        MessageBox.Show(string.Format("Gauge Volt 1 and Gauge Volt 2 cannot be equal! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxVolt1.Clear();
                        tbxVolt1.Focus();
                        Filled.gaugeV1 = false;
                        return;
                    }
                    else
                    {
                        // A negative voltage can reach this point because '-' is allowed as the
                        // first character.
                        if (tValue >= 0)
                        {
                            gaugeVolt1 = tValue;
                            Filled.gaugeV1 = true;
                        }
                        else
                        {
                            MessageBox.Show(string.Format("Gauge Volt 1 cannot be a negative value! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tbxVolt1.Clear();
                            tbxVolt1.Focus();
                            Filled.gaugeV1 = false;
                            return;
                        }
                    }
                }
                else
                {
                    if (tValue >= 0)
                    {
                        gaugeVolt1 = tValue;
                        Filled.gaugeV1 = true;
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Gauge Volt 1 cannot be a negative value! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxVolt1.Clear();
                        tbxVolt1.Focus();
                        Filled.gaugeV1 = false;
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show(string.Format("Gauge Volt 1 cannot be greater than Full Scale Volts! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxVolt1.Clear();
                tbxVolt1.Focus();
                Filled.gaugeV1 = false;
                return;
            }
        }

        /// <summary>
        /// Any text change, clearing included, enables btnInvertV1; btnInvertV1_Click itself
        /// refuses an empty box.
        /// </summary>
        private void tbxValue1_TextChanged(object sender, EventArgs e)
        {
            btnInvertV1.Enabled = true;
        }

        /// <summary>
        /// Same filter as tbxVolt1_KeyPress; Enter moves on to Gauge Volt 2.
        /// </summary>
        private void tbxValue1_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool a = false;
            bool b = false;
            bool c = false;
            if (e.KeyChar == (char)Keys.Back) return;
            // Enter moves focus to Gauge Volt 2; as in the other boxes, the Enter key itself is
            // then refused by the range test.
            if (e.KeyChar == (char)Keys.Enter) tbxVolt2.Focus();
            if (e.KeyChar == '.' & tbxValue1.Text.Length != 0 & tbxValue1.Text.IndexOfAny(".,".ToCharArray()) >= 0) a = true;
            if (e.KeyChar == ',' & tbxValue1.Text.Length != 0 & tbxValue1.Text.IndexOfAny(".,".ToCharArray()) >= 0) c = true;
            if (e.KeyChar < ',' | e.KeyChar > '9' | a | c) b = true;
            if (tbxValue1.Text.Length > 0 & e.KeyChar == '-') b = true;
            if (e.KeyChar == '/') b = true;
            if (b) e.Handled = true;
        }

        private void tbxValue1_Leave(object sender, EventArgs e)
        {
            CheckValue1Value();
        }

        /// <summary>
        /// Validates Display Value 1. Unlike the gauge voltages, it has no full-scale or sign rule,
        /// only the range -9999 to 9999. Out-of-range input is not cleared but replaced by the
        /// nearest limit, and it still counts as filled.
        /// </summary>
        public void CheckValue1Value()
        {
            string EntValue;
            EntValue = tbxValue1.Text;
            // Empty input only clears the flag; gaugeDisplay1 keeps its previous value.
            if (EntValue == "")
            {
                Filled.displayV1 = false;
                return;
            }
            if (EntValue == "." | EntValue == ",")
            {
                switch (EntValue)
                {
                    case ".":
                        EntValue = "0.00";
                        tbxValue1.Text = "0.00";
                        tbxValue1.Select(tbxValue1.Text.Length, 0);
                        break;
                    case ",":
                        EntValue = "0,00";
                        tbxValue1.Text = "0,00";
                        tbxValue1.Select(tbxValue1.Text.Length, 0);
                        break;
                }

            }
            // Text that does not parse, such as a lone '-', is cleared and leaves gaugeDisplay1
            // as it was.
            float tValue;
            if (!float.TryParse(EntValue, NumberStyles.Float | NumberStyles.AllowThousands, nfi, out tValue))
            {
                MessageBox.Show(string.Format("Display Value 1 must be a number! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxValue1.Clear();
                tbxValue1.Focus();
                Filled.displayV1 = false;
                return;
            }
            // gaugeDisplay1 takes the parsed value before the range test, and the out-of-range
            // branches rewrite only the text. Example: 12000 leaves gaugeDisplay1 at 12000 with
            // "9999" shown, until the next check, such as the one CalcValues runs, parses "9999".
            gaugeDisplay1 = tValue;
            if (gaugeDisplay1 < -9999)
            {
                MessageBox.Show(string.Format("Display Value 1 cannot be less than -9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxValue1.Focus();
                tbxValue1.Text = "-9999";
                tbxValue1.Select(tbxValue1.Text.Length, 0);
                Filled.displayV1 = true;
                return;
            }
            else if (gaugeDisplay1 > 9999)
            {
                MessageBox.Show(string.Format("Display Value 1 cannot be greater than 9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxValue1.Focus();
                tbxValue1.Text = "9999";
                tbxValue1.Select(tbxValue1.Text.Length, 0);
                Filled.displayV1 = true;
                return;
            }
            else
            {
                Filled.displayV1 = true;
            }
        }

        private void tbxVolt2_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same filter as tbxVolt1_KeyPress; Enter moves on to Display Value 2.
        /// </summary>
        private void tbxVolt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool a = false;
            bool b = false;
            bool c = false;

            if (e.KeyChar == (char)Keys.Back) return;
            if (e.KeyChar == (char)Keys.Enter) tbxValue2.Focus();

            if (e.KeyChar == '.' & tbxVolt2.Text.Length != 0 & tbxVolt2.Text.IndexOfAny(".,".ToCharArray()) >= 0) a = true;
            if (e.KeyChar == ',' & tbxVolt2.Text.Length != 0 & tbxVolt2.Text.IndexOfAny(".,".ToCharArray()) >= 0) c = true;
            if (e.KeyChar < ',' | e.KeyChar > '9' | a | c) b = true;
            if (tbxVolt2.Text.Length > 0 & e.KeyChar == '-') b = true;
            if (e.KeyChar == '/') b = true;
            if (b) e.Handled = true;
        }

        private void tbxVolt2_Leave(object sender, EventArgs e)
        {
            CheckVolt2Value();
        }

        /// <summary>
        /// Mirrors CheckVolt1Value for the second point, with the same parse, full-scale, sign and
        /// failure handling, and compares against gaugeVolt1 once Filled.gaugeV1 is set. Example:
        /// with Gauge Volt 1 at 0.5 and ',' as nfi's decimal mark, entering "0,5" parses to 0.5 and
        /// is refused as equal.
        /// </summary>
        public void CheckVolt2Value()
        {
            string EntValue;
            float tValue;
            EntValue = tbxVolt2.Text;
            if (EntValue == "")
            {
                Filled.gaugeV2 = false;
                return;
            }
            if (EntValue == "." | EntValue == ",")
            {
                switch (EntValue)
                {
                    case ".":
                        EntValue = "0.00";
                        tbxVolt2.Text = "0.00";
                        tbxVolt2.Select(tbxVolt2.Text.Length, 0);
                        break;
                    case ",":
                        EntValue = "0,00";
                        tbxVolt2.Text = "0,00";
                        tbxVolt2.Select(tbxVolt2.Text.Length, 0);
                        break;
                }

            }
            if (!float.TryParse(EntValue, NumberStyles.Float | NumberStyles.AllowThousands, nfi, out tValue))
            {
                MessageBox.Show(string.Format("Gauge Volt 2 must be a number! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxVolt2.Clear();
                tbxVolt2.Focus();
                Filled.gaugeV2 = false;
                return;
            }
            if (tValue <= fullScale)
            {
                if (Filled.gaugeV1)
                {
                    if (gaugeVolt1 == tValue)
                    {
                        MessageBox.Show(string.Format("Gauge Volt 1 and Gauge Volt 2 cannot be equal! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxVolt2.Clear();
                        tbxVolt2.Focus();
                        Filled.gaugeV2 = false;
                        return;
                    }
                    else
                    {
                        if (tValue >= 0)
                        {
                            gaugeVolt2 = tValue;
                            Filled.gaugeV2 = true;
                        }
                        else
                        {
                            MessageBox.Show(string.Format("Gauge Volt 2 cannot be a negative value! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            tbxVolt2.Clear();
                            tbxVolt2.Focus();
                            Filled.gaugeV2 = false;
                            return;
                        }
                    }
                }
                else
                {
                    if (tValue >= 0)
                    {
                        gaugeVolt2 = tValue;
                        Filled.gaugeV2 = true;
                    }
                    else
                    {
                        MessageBox.Show(string.Format("Gauge Volt 2 cannot be a negative value! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxVolt2.Clear();
                        tbxVolt2.Focus();
                        Filled.gaugeV2 = false;
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show(string.Format("Gauge Volt 2 cannot be greater than Full Scale Volts! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxVolt2.Clear();
                tbxVolt2.Focus();
                Filled.gaugeV2 = false;
                return;
            }
        }

        /// <summary>
        /// Any text change enables btnInvertV2, as for Display Value 1.
        /// </summary>
        private void tbxValue2_TextChanged(object sender, EventArgs e)
        {
            btnInvertV2.Enabled = true;
        }

        private void tbxValue2_KeyPress(object sender, KeyPressEventArgs e)
        {
            bool a = false;
            bool b = false;
            bool c = false;
            if (e.KeyChar == (char)Keys.Back) return;
            // Enter on the last box moves focus to Calculate.
            if (e.KeyChar == (char)Keys.Enter) btnCalc.Focus();
            if (e.KeyChar == '.' & tbxValue2.Text.Length != 0 & tbxValue2.Text.IndexOfAny(".,".ToCharArray()) >= 0) a = true;
            if (e.KeyChar == ',' & tbxValue2.Text.Length != 0 & tbxValue2.Text.IndexOfAny(".,".ToCharArray()) >= 0) c = true;
            if (e.KeyChar < ',' | e.KeyChar > '9' | a | c) b = true;
            if (tbxValue2.Text.Length > 0 & e.KeyChar == '-') b = true;
            if (e.KeyChar == '/') b = true;
            if (b) e.Handled = true;
        }

        private void tbxValue2_Leave(object sender, EventArgs e)
        {
            CheckValue2Value();

        }

        /// <summary>
        /// Applies the same rules as CheckValue1Value to the second display value and, on success,
        /// also updates whether Calculate is enabled.
        /// </summary>
        public void CheckValue2Value()
        {
            string EntValue;
            EntValue = tbxValue2.Text;
            if (EntValue == "")
            {
                Filled.displayV2 = false;
                return;
            }
            if (EntValue == "." | EntValue == ",")
            {
                switch (EntValue)
                {
                    case ".":
                        EntValue = "0.00";
                        tbxValue2.Text = "0.00";
                        tbxValue2.Select(tbxValue2.Text.Length, 0);
                        break;
                    case ",":
                        EntValue = "0,00";
                        tbxValue2.Text = "0,00";
                        tbxValue2.Select(tbxValue2.Text.Length, 0);
                        break;
                }
            }
            float tValue;
            if (!float.TryParse(EntValue, NumberStyles.Float | NumberStyles.AllowThousands, nfi, out tValue))
            {
                MessageBox.Show(string.Format("Display Value 2 must be a number! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxValue2.Clear();
                tbxValue2.Focus();
                Filled.displayV2 = false;
                return;
            }
            // As with the first value, gaugeDisplay2 takes the parsed number before the range
            // test, so an out-of-range entry stays in it until the rewritten text is checked
            // again.
            gaugeDisplay2 = tValue;
            if (gaugeDisplay2 < -9999)
            {
                MessageBox.Show(string.Format("Display Value 2 cannot be less than -9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxValue2.Focus();
                tbxValue2.Text = "-9999";
                tbxValue2.Select(tbxValue2.Text.Length, 0);
                Filled.displayV2 = true;
                return;
            }
            else if (gaugeDisplay2 > 9999)
            {
                MessageBox.Show(string.Format("Display Value 2 cannot be greater than 9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxValue2.Focus();
                tbxValue2.Text = "9999";
                tbxValue2.Select(tbxValue2.Text.Length, 0);
                Filled.displayV2 = true;
                return;
            }
            else
            {
                Filled.displayV2 = true;
            }
            // This is the one place in this class that changes btnCalc.Enabled. The clamp branches
            // above return before it, and a missing earlier input turns the button off here.
            btnCalc.Enabled = CalcChecked();
        }

        /// <summary>
        /// Leaving Display Value 1 to click this button runs CheckValue1Value first. The inverted
        /// text is set afterwards, so gaugeDisplay1 keeps the old sign until the box is checked
        /// again or CalcValues rechecks it.
        /// </summary>
        private void btnInvertV1_Click(object sender, EventArgs e)
        {
            int iLen = tbxValue1.Text.Length;
            if (iLen > 0)
            {
                tbxValue1.Text = InvertText(tbxValue1.Text);
            }
            else
            {
                MessageBox.Show(string.Format("No value entered in 'Display Value 1'! Value must be present before value can be inverted."), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxValue1.Focus();
            }
        }

        /// <summary>
        /// Same as btnInvertV1_Click, for Display Value 2.
        /// </summary>
        private void btnInvertV2_Click(object sender, EventArgs e)
        {
            int iLen = tbxValue2.Text.Length;
            if (iLen > 0)
            {
                tbxValue2.Text = InvertText(tbxValue2.Text);
            }
            else
            {
                MessageBox.Show(string.Format("No value entered in 'Display Value 2'! Value must be present before value can be inverted."), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbxValue2.Focus();
            }
        }

        /// <summary>
        /// Flips the sign of a number held as text. Positive input keeps its text and gains a
        /// leading '-', negative input is rewritten from its absolute value, and zero comes back as
        /// "0". Examples: "12.5" gives "-12.5", "-3" gives "3" and "-0" gives "0".
        /// </summary>
        public string InvertText(string sst)
        {
            // Convert.ToSingle reads the text with nfi, as the check methods do, and the result is
            // written with it. It throws FormatException on text it cannot read.
            double sign = Convert.ToSingle(sst, nfi);
            if (sign > 0)
            {
                return ("-" + sst);
            }
            if (sign < 0)
            {
                // Rewriting through float with nfi drops the original text's form, so with '.' as
                // nfi's decimal mark "-2.50" comes back as "2.5".
                return ((float)Math.Abs(sign)).ToString(nfi);
            }
            return ("0");
        }

        /// <summary>
        /// Runs CalcValues when the channel is on and all six inputs are filled, and does nothing
        /// when the channel is off. Otherwise it shows one warning per missing input in the order
        /// field, units, Gauge Volts 1, Display Value 1, Gauge Volts 2, Display Value 2. Each
        /// warning sets focus in turn, so focus ends on the last missing input.
        /// </summary>
        public void btnCalc_Click(object sender, EventArgs e)
        {
            if (btnAnalog.Text != "(Off)")
            {
                if (CalcChecked())
                {
                    CalcValues();
                }
                else
                {
                    if (!Filled.field)
                    {
                        MessageBox.Show(string.Format("Update Interrupted!! Field value for A{0} not selected!", analogNo.ToString()), "No Field Selection Made!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cbxField.Focus();
                    }
                    if (!Filled.units)
                    {
                        MessageBox.Show(string.Format("Update Interrupted!! Display Units for A{0} not selected!", analogNo.ToString()), "No Display Units Selection Made!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        cbxUnits.Focus();
                    }
                    if (!Filled.gaugeV1)
                    {
                        MessageBox.Show(string.Format("Update Interrupted!! Gauge Volts 1 value for A{0} not entered!", analogNo.ToString()), "No Gauge Volts 1 Value Entered!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxVolt1.Focus();
                    }
                    if (!Filled.displayV1)
                    {
                        MessageBox.Show(string.Format("Update Interrupted!! Display Value 1 value for A{0} not entered!", analogNo.ToString()), "No Display Value 1 Value Entered!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxValue1.Focus();
                    }
                    if (!Filled.gaugeV2)
                    {
                        MessageBox.Show(string.Format("Update Interrupted!! Gauge Volts 2 value for A{0} not entered!", analogNo.ToString()), "No Gauge Volts 2 Value Entered!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxVolt2.Focus();
                    }
                    if (!Filled.displayV2)
                    {
                        MessageBox.Show(string.Format("Update Interrupted!! Display Value 2 value for A{0} not entered!", analogNo.ToString()), "No Display Value 2 Value Entered!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        tbxValue2.Focus();
                    }
                    // CalcSet drops to false, so it no longer reports the earlier result.
                    CalcSet = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Fits a line through the two calibration points and turns it into an integer multiplier
        /// with a control count and an offset. The check methods run first to refresh the stored
        /// values from the boxes. Temperature fields are then shifted, the slope and intercept
        /// computed, the slope scaled by fact_conv, and the multiplier doubled until it rounds to
        /// an Int16 within 2 percent. The results go to the console and to the setup utility's
        /// tables.
        /// </summary>
        public void CalcValues()
        {
            // Calc line information
            StringBuilder sb = new StringBuilder();
            // CheckUnits runs first, so fact_conv matches the current field and unit selections
            // before it is used below.
            CheckUnits();
            // The checks return nothing, so the fit uses the fields as they stand afterwards. A
            // failing check shows its warning during Calculate and leaves that field's previous
            // value in place.
            CheckVolt1Value();
            CheckVolt2Value();
            CheckValue1Value();
            CheckValue2Value();

            // Temperature fields are converted by unit position. Celsius (0) adds 273, so 100
            // becomes 373; Fahrenheit (1) maps x to 0.555x + 255, so 212 becomes 372.66. With no
            // unit selected, neither case runs and dValue1 and dValue2 keep their previous values.
            if (cbxField.SelectedIndex == 2 | cbxField.SelectedIndex == 3) // Oil Temp or Engine Temp
            {
                switch (cbxUnits.SelectedIndex)
                {
                    case 0:
                        dValue1 = gaugeDisplay1 + 273;
                        dValue2 = gaugeDisplay2 + 273;
                        break;
                    case 1:
                        dValue1 = 0.555f * gaugeDisplay1 + 255;
                        dValue2 = 0.555f * gaugeDisplay2 + 255;
                        break;
                }
            }
            else if (btnAnalog.Text == "A3" && cbxField.SelectedIndex == 0)
            {
                switch (cbxUnits.SelectedIndex)
                {
                    case 0:
                        dValue1 = gaugeDisplay1 + 273;
                        dValue2 = gaugeDisplay2 + 273;
                        break;
                    case 1:
                        dValue1 = 0.555f * gaugeDisplay1 + 255;
                        dValue2 = 0.555f * gaugeDisplay2 + 255;
                        break;
                }
            }
            else
            {
                // Other fields use the display values unchanged.
                dValue1 = gaugeDisplay1;
                dValue2 = gaugeDisplay2;
            }
            // Worked example, A1 Oil Press (fact_conv 68.94) with points (0.5 V, 0) and (4.5 V,
            // 100): slope = (0 - 100) / (0.5 - 4.5) = 25, and intercept = 0 - 25 × 0.5 = -12.5.
            // The check methods keep equal voltages out.
            float slopvalue = (dValue1 - dValue2) / (gaugeVolt1 - gaugeVolt2);
            slope = slopvalue;
            float interval = dValue1 - (slopvalue * gaugeVolt1);
            intercept = interval;
            float multx;
            byte Ctrl = 0;
            if (analogName == "A2")
            {
                // A2's first field divides by 127 instead of 4095, which gives a multiplier 4095 /
                // 127, about 32.2, times larger for the same slope and factor.
                if (cbxField.SelectedIndex == 0) // Turbo Boost
                    multx = (slopvalue * 15 * fact_conv) / 127;
                else
                    multx = (slopvalue * 15 * fact_conv) / 4095;
            }
            else
                multx = (slopvalue * 15 * fact_conv) / 4095;

            sb.Append("Starting 0 Control Bit:" + multx.ToString());
            // offset is the intercept scaled by the same factor, -12.5 × 68.94 = -861.75 in the
            // example; it is neither rounded nor changed by the doubling below.
            offset = interval * fact_conv;
            // Convert.ToInt16 rounds to the nearest integer, sends halves to the even neighbour,
            // and throws OverflowException outside -32768 to 32767. In the example, multx = 25 ×
            // 15 × 68.94 / 4095 ≈ 6.3132, which rounds to 6.
            Int16 MultRnd = Convert.ToInt16(multx);
            sb.Append("Starting 0 Multiplier Rounded:" + MultRnd.ToString());
            // An exact integer gives zero error. Otherwise the error is measured relative to the
            // rounded value: |6 - 6.3132| / 6 ≈ 0.052 in the example, above the 2 percent limit.
            if (MultRnd == multx)
            {
                errorFind = 0;
                sb.Append("   Starting 0 Error Find result:" + errorFind.ToString() + "\r\n");
            }
            else
            {
                errorFind = Math.Abs((MultRnd - multx) / MultRnd);
                sb.Append("   Starting 0 Error Find result:" + errorFind.ToString() + "\r\n");
            }
            // Each pass doubles multx, rounds it again and adds one to Ctrl. In the example,
            // 12.6264 rounds to 13 with error ≈ 0.0287, still too large, then 25.2527 rounds to 25
            // with error ≈ 0.0101, so the loop ends with multiplier 25 and control 2. If multx
            // rounds to 0, the error divides by zero and is infinite, so doubling continues until
            // it rounds to a nonzero value; a very large multx makes Convert.ToInt16 throw.
            while (errorFind > 0.02)
            {
                // ca3 is formatted before the doubling, so each logged line shows the values that
                // pass started with.
                string ca3 = string.Format("First Run: Mult: {0}   MultRnd: {1}   errorFind: {2}   ControlBit: {3} \r\n", multx.ToString(), MultRnd.ToString(), errorFind.ToString(), Ctrl.ToString());
                multx *= 2;
                MultRnd = Convert.ToInt16(multx);
                if (MultRnd == multx)
                {
                    errorFind = 0;
                }
                else
                {
                    errorFind = Math.Abs((MultRnd - multx) / MultRnd);
                }
                Ctrl++;
                sb.Append(ca3);
            }
            // multiplier holds the final rounded value and control the number of doublings; multx
            // stays unrounded and goes to the detailed table in test mode.
            multiplier = MultRnd;
            control = Ctrl;
            sb.Append("mult Result: " + multiplier.ToString() + "  ErrorFind: " + errorFind.ToString() + "control Bit: " + control.ToString());

            // The log built above goes to the main form's console in a single call.
            Form1.globalRef.console.UpdateTextBox(sb.ToString());
            CalcSet = true;

            // In test mode the unrounded slope, intercept and multiplier also go to the detailed
            // table; in both modes the rounded multiplier, offset and control go to the custDisp
            // table.
            if (Form1.globalRef.TestMode)
            {
                // analogNo 0 to 4 writes to the row of the same number, and 5 to 9 to rows 0 to 4,
                // so two channel numbers share each row; any other analogNo writes nothing.
                switch (analogNo)
                {
                    case 0:
                        CANSetupUtility.globalRef.detailed.Slope[analogNo].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[analogNo].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[analogNo].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[analogNo].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 1:
                        CANSetupUtility.globalRef.detailed.Slope[analogNo].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[analogNo].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[analogNo].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[analogNo].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 2:
                        CANSetupUtility.globalRef.detailed.Slope[analogNo].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[analogNo].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[analogNo].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[analogNo].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 3:
                        CANSetupUtility.globalRef.detailed.Slope[analogNo].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[analogNo].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[analogNo].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[analogNo].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 4:
                        CANSetupUtility.globalRef.detailed.Slope[analogNo].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[analogNo].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[analogNo].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[analogNo].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 5:
                        // Rows 0 to 4 are reused for analogNo 5 to 9.
                        CANSetupUtility.globalRef.detailed.Slope[0].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[0].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[0].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[0].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[0].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[0].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[0].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[0].Text = control.ToString();
                        break;
                    case 6:
                        CANSetupUtility.globalRef.detailed.Slope[1].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[1].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[1].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[1].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[1].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[1].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[1].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[1].Text = control.ToString();
                        break;
                    case 7:
                        CANSetupUtility.globalRef.detailed.Slope[2].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[2].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[2].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[2].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[2].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[2].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[2].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[2].Text = control.ToString();
                        break;
                    case 8:
                        CANSetupUtility.globalRef.detailed.Slope[3].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[3].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[3].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[3].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[3].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[3].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[3].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[3].Text = control.ToString();
                        break;
                    case 9:
                        CANSetupUtility.globalRef.detailed.Slope[4].Text = slopvalue.ToString();
                        CANSetupUtility.globalRef.detailed.Intercept[4].Text = interval.ToString();
                        CANSetupUtility.globalRef.detailed.Multiplier[4].Text = multx.ToString();
                        CANSetupUtility.globalRef.detailed.Offset[4].Text = offset.ToString();
                        CANSetupUtility.globalRef.detailed.Control[4].Text = Ctrl.ToString();

                        CANSetupUtility.globalRef.custDisp.Multiplier[4].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[4].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[4].Text = control.ToString();
                        break;
                }
            }
            else
            {
                // Same row mapping as the test-mode branch, for the custDisp table alone.
                switch (analogNo)
                {
                    case 0:
                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 1:
                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 2:
                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 3:
                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 4:
                        CANSetupUtility.globalRef.custDisp.Multiplier[analogNo].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[analogNo].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[analogNo].Text = control.ToString();
                        break;
                    case 5:
                        CANSetupUtility.globalRef.custDisp.Multiplier[0].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[0].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[0].Text = control.ToString();
                        break;
                    case 6:
                        CANSetupUtility.globalRef.custDisp.Multiplier[1].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[1].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[1].Text = control.ToString();
                        break;
                    case 7:
                        CANSetupUtility.globalRef.custDisp.Multiplier[2].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[2].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[2].Text = control.ToString();
                        break;
                    case 8:
                        CANSetupUtility.globalRef.custDisp.Multiplier[3].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[3].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[3].Text = control.ToString();
                        break;
                    case 9:
                        CANSetupUtility.globalRef.custDisp.Multiplier[4].Text = MultRnd.ToString();
                        CANSetupUtility.globalRef.custDisp.Offset[4].Text = offset.ToString();
                        CANSetupUtility.globalRef.custDisp.Control[4].Text = control.ToString();
                        break;
                }
            }
        }


        /// <summary>
        /// Copies this column's settings and last results into GlobalClass.analogData[i]; the
        /// caller chooses i, and it is not checked against analogNo. The results are those of the
        /// last CalcValues, so saving before any Calculate stores whatever slope, multiplier and
        /// offset the fields already held.
        /// </summary>
        public void SaveAnalogSettings(int i)
        {
            GlobalClass.analogData[i].fullScale = fullScale;
            GlobalClass.analogData[i].portStbd = portStbd;
            GlobalClass.analogData[i].fieldIndex = fieldIndex;
            GlobalClass.analogData[i].unitsIndex = unitsIndex;
            GlobalClass.analogData[i].Gauge1Volts = gaugeVolt1;
            GlobalClass.analogData[i].Display1Volts = gaugeDisplay1;
            GlobalClass.analogData[i].Gauge2Volts = gaugeVolt2;
            GlobalClass.analogData[i].Display2Volts = gaugeDisplay2;
            GlobalClass.analogData[i].Slope = slope;
            GlobalClass.analogData[i].Intercept = intercept;
            // multiplier was assigned from an Int16 in CalcValues, so this conversion returns that
            // same number.
            GlobalClass.analogData[i].Multiplier = Convert.ToInt16(multiplier);
            GlobalClass.analogData[i].Offset = offset;
            GlobalClass.analogData[i].Control = control;
            GlobalClass.analogData[i].fuelCapOn = fuelCapOn;
            GlobalClass.analogData[i].smoothingOn = smoothingOn;
            GlobalClass.analogData[i].analogName = analogName;
        }

        /// <summary>
        /// True only when field, units, both gauge voltages and both display values are filled; the
        /// full-scale flag is not part of the test.
        /// </summary>
        public bool CalcChecked()
        {
            if (Filled.field & Filled.units & Filled.gaugeV1 & Filled.gaugeV2 & Filled.displayV1 & Filled.displayV2)
            {
                return (true);
            }
            return false;
        }

        private bool IsValueLessThanFullScale(string testVolts)
        {
            float result;
            result = Convert.ToSingle(testVolts);
            return (true);
        }

        /// <summary>
        /// Setting the name also loads the field list for A1 to A4; any other name stores the name
        /// and leaves the list as it is.
        /// </summary>
        public string AnalogName
        {
            get
            {
                return analogName;
            }
            set
            {
                // The name is stored before the list is rebuilt, so any handler raised by the
                // change already sees the new name.
                analogName = value;
                switch (analogName)
                {
                    case "A1":
                        cbxField.Items.Clear();
                        cbxField.Items.AddRange(A1FieldSelect);
                        break;
                    case "A2":
                        cbxField.Items.Clear();
                        cbxField.Items.AddRange(A2FieldSelect);
                        break;
                    case "A3":
                        cbxField.Items.Clear();
                        cbxField.Items.AddRange(A3FieldSelect);
                        break;
                    case "A4":
                        cbxField.Items.Clear();
                        cbxField.Items.AddRange(A4FieldSelect);
                        break;
                }
            }
        }

        /// <summary>
        /// Setting this does not move the radio buttons; SetupAnalogColumn matches them to the
        /// value, turning anything other than 5 into 20 on A1 to A4.
        /// </summary>
        public float FullScaleVolts
        {
            get
            {
                return fullScale;
            }
            set
            {
                fullScale = value;
            }
        }

        public string PortStbd
        {
            get
            {
                return portStbd;
            }
            set
            {
                portStbd = value;
            }
        }

        /// <summary>
        /// CalcValues maps 0 to 9 onto table rows, and 3 makes the fuel capacity setting open as
        /// Port.
        /// </summary>
        public byte AnalogNo
        {
            get
            {
                return analogNo;
            }
            set
            {
                analogNo = value;
            }
        }

        /// <summary>
        /// Only stores the flag; the controls follow it at the next SetupAnalogColumn.
        /// </summary>
        public bool AnalogOn
        {
            get
            {
                return analogOn;
            }
            set
            {
                analogOn = value;
            }
        }

        /// <summary>
        /// SetupAnalogColumn selects this position in cbxField, so it must lie within the loaded
        /// field list (0 to 7) when the column is on.
        /// </summary>
        public int FieldIndex
        {
            get
            {
                return fieldIndex;
            }
            set
            {
                fieldIndex = value;
            }
        }

        /// <summary>
        /// Restored into cbxUnits after the field's unit list is built, so it must fit that list,
        /// for example 0 or 1 for a temperature field.
        /// </summary>
        public int UnitsIndex
        {
            get
            {
                return unitsIndex;
            }
            set
            {
                unitsIndex = value;
            }
        }

        /// <summary>
        /// The calibration properties store raw values without the range checks; SetupAnalogColumn
        /// writes them into the boxes and marks them filled, and CalcValues checks them when it
        /// runs.
        /// </summary>
        public float GaugeVolt1
        {
            get
            {
                return gaugeVolt1;
            }
            set
            {
                gaugeVolt1 = value;
            }
        }

        public float GaugeVolt2
        {
            get
            {
                return gaugeVolt2;
            }
            set
            {
                gaugeVolt2 = value;
            }
        }

        public float GaugeDisplay1
        {
            get
            {
                return gaugeDisplay1;
            }
            set
            {
                gaugeDisplay1 = value;
            }
        }

        public float GaugeDisplay2
        {
            get
            {
                return gaugeDisplay2;
            }
            set
            {
                gaugeDisplay2 = value;
            }
        }

        /// <summary>
        /// The setter keeps the context menu's check mark in step with the flag, just as the menu
        /// click does.
        /// </summary>
        public bool SmoothingOn
        {
            get
            {
                return smoothingOn;
            }
            set
            {
                smoothingOn = value;
                if (smoothingOn)
                    this.toolStripMenuItem1.CheckState = CheckState.Checked;
                else
                    this.toolStripMenuItem1.CheckState = CheckState.Unchecked;
            }
        }

        //
        // country settings
        //
        public NumberFormatInfo NFI
        {
            // nfi sets the number format the four check methods parse with and InvertText reads
            // and writes with.
            get
            {
                return nfi;
            }
            set
            {
                nfi = value;
            }
        }

        public string CountryCode
        {
            get
            {
                return countryCode;
            }
            set
            {
                countryCode = value;
            }
        }

        public string DecimalMark
        {
            get
            {
                return decimalMark;
            }
            set
            {
                decimalMark = value;
            }
        }
        //
        // private subs
        //
        private float GetFullScaleFromIndex(int search)
        {
            switch (search)
            {
                case 0:
                    return (5f);
                case 1:
                    return (10f);
                case 2:
                    return (15f);
                case 3:
                    return (20f);
                case 4:
                    return (30f);
                default:
                    return (0f);
            }
        }

        /// <summary>
        /// Toggles smoothing from the button's context menu, updating the flag and the check mark
        /// together.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (smoothingOn)
            {
                this.toolStripMenuItem1.CheckState = CheckState.Unchecked;
                smoothingOn = false;
            }
            else
            {
                this.toolStripMenuItem1.CheckState = CheckState.Checked;
                smoothingOn = true;
            }
        }

        /// <summary>
        /// CheckedChanged also fires on the button being unchecked, so only the checked button
        /// writes fullScale.
        /// </summary>
        private void rbFS05_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFS05.Checked)
                fullScale = 5f;
        }

        /// <summary>
        /// Same as rbFS05_CheckedChanged, for 20 V.
        /// </summary>
        private void rbnFS20_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnFS20.Checked)
                fullScale = 20f;
        }

        private void lblFS40_Click(object sender, EventArgs e)
        {

        }
    }
}
