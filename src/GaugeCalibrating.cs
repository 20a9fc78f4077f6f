/*
 * Collects two calibration points for one analog input, each a sensor voltage paired with the
 * value a gauge should display, then stores them in GlobalClass.analogData and copies them into
 * the setup form. A caller sets AnalogName, AnalogNo, the four gauge values and NFI, then calls
 * SetupFormSet, which sets the title, picks the voltage ceiling and fills the boxes. Each box
 * filters keystrokes as they arrive and is validated when focus leaves it. Accepted numbers go
 * into the gaugeVolt and gaugeDisplay fields, and the Filled flags record which boxes hold a
 * usable value. Set Values reruns all four checks, writes the fields out and hides the dialog,
 * while Cancel and the close box go through FormClosing, which hides the reused instance on a
 * user's close.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Globalization;

namespace GarvoLor
{
    /// <summary>
    /// Dialog for entering two voltage-to-display calibration points for one analog sensor. A user
    /// closing it only hides it, so one instance is reused and its fields keep the last accepted
    /// values between showings.
    /// </summary>
    public class GaugeCalibrating : System.Windows.Forms.Form
    {

        #region  GaugeCalibrating Declarations & Form Init Procedure 

        #region  Declaration Section
            /// <summary>
            /// Backing field for CalibAnalog. btnSet_Click reaches the setup form through
            /// AnalogSetupForm.globalRef, not through this field.
            /// </summary>
            private AnalogSetupForm _calibrate;
            /// <summary>
            /// The constructor assigns this, so it refers to the most recently created instance and
            /// gives static access to it.
            /// </summary>
            public static GaugeCalibrating globalRef;
            /// <summary>
            /// Number format used by every TryParse in the checks and by InvertText. It comes from
            /// the NFI property, so it must be set before any box is validated or inverted.
            /// </summary>
            private System.Globalization.NumberFormatInfo nfi;
            public bool CalcSet = false;
            /// <summary>
            /// Backing fields for CountryCode and DecimalMark. Parsing in this class goes through
            /// nfi, not through these strings.
            /// </summary>
            private string countryCode;
            private string decimalMark;
            private float dValue1;
            private float dValue2;
            private float errorFind;
            /// <summary>
            /// Upper limit in volts for both sensor voltages, set by InitializeForm: 20 for A1 to
            /// A4 and 40 for A5. The voltage checks accept 0 up to this value inclusive.
            /// </summary>
            private float fullScale;
            /// <summary>
            /// Index into GlobalClass.analogData that SaveAnalogSettings writes to. InitializeForm
            /// also compares it with the input's number minus one to choose the Port or Stbd
            /// suffix.
            /// </summary>
            private byte analogNo;
            private string portStbd;
            private int fieldIndex;
            private int unitsIndex;
            private float fact_conv;
            private bool fuelCapOn;
            /// <summary>
            /// The two calibration points. Voltages are replaced only when their check passes every
            /// test, display values whenever their text parses, and SaveAnalogSettings writes all
            /// four out.
            /// </summary>
            private float gaugeVolt1;
            private float gaugeDisplay1;
            private float gaugeVolt2;
            private float gaugeDisplay2;
            private bool smoothingOn;
            private float slope;
            private float intercept;
            private float multiplier;
            private float offset;
            private byte control;
            private string analogName;
            /// <summary>
            /// Records for each box whether it holds a usable value. InitializeForm sets the four
            /// point flags true, a check clears its flag when it empties the box, and each voltage
            /// check reads the other voltage's flag to decide whether to test the two for equality.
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
            public AnalogFilled Filled = new AnalogFilled();
            //Field Selection - Analog 1
            private string[] A1FieldSelect = {
					"Turbo Boost ",
					"Oil Press",
					"Oil Temp",
					"Engine Temp",
					"Battery Volts",
                    "Cool Press",
                    "Fuel Press",
                    "None"
			};

            //Field Selection - Analog 2
            private string[] A2FieldSelect = {
					"Trans Oil Press",
					"Oil Press",
					"Oil Temp",
					"Engine Temp",
					"Battery Volts",
                    "Cool Press",
                    "Fuel Press",
                    "None"
			};

            //Field Selection - Analog 3
            private string[] A3FieldSelect = {
					"Trans Oil Temp",
					"Oil Press",
					"Oil Temp",
					"Engine Temp",
					"Battery Volts",
                    "Cool Press",
                    "Fuel Press",
                    "None"
			};

            //Field Selection - Analog 4
            private string[] A4FieldSelect = {
					"Fuel Level",
					"Oil Pressure",
					"Oil Temp",
					"Engine Temp",
					"Battery Volts",
                    "Cool Press",
                    "Fuel Press",
                    "None"
			};

            //Field Selection - Analog 5
            private string[] A5FieldSelect = {
					"Tilt/Trim",
					"Oil Pressure",
					"Oil Temp",
					"Engine Temp",
					"Battery Volts",
                    "Cool Press",
                    "Fuel Press",
                    "None"
			};

            //Units Selection
            private string[] TempConv = {
					"Celsius (°C)",
					"Fahrenheit (°F)"
			};
            private string[] FuelLvlConv = {
					"% w/o Capacity",
					"% w/ Capacity"
			};
            private string[] TiltTrimConv = {
					"%",
			};
            private string[] PressConv = {
					"psi",
			};
            private string[] VoltConv = {
					"Volts (V)",
			};
		#endregion

		#region  Windows Form Designer generated code 

		/// <summary>
		/// Builds the controls and publishes this instance through globalRef, replacing any earlier
		/// instance there. The boxes stay empty until SetupFormSet fills them.
		/// </summary>
		public GaugeCalibrating()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
			globalRef = this;
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
		    // components starts as null and InitializeComponent does not assign it, so only the
		    // base call below does work unless designer components are added.
		    if (disposing && (components != null)) {
		        components.Dispose();
		    }
		    base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button btnInvertV2;
		private System.Windows.Forms.Button btnInvertV1;
		private System.Windows.Forms.TextBox tbxValue2;
		private System.Windows.Forms.TextBox tbxVolt2;
		private System.Windows.Forms.TextBox tbxValue1;
		private System.Windows.Forms.TextBox tbxVolt1;
		public System.Windows.Forms.Button btnCancel;
		public System.Windows.Forms.Button btnSet;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Creates the four labelled boxes, the two +/- buttons and Set/Cancel, and wires each
		/// box's KeyPress filter, Leave check and TextChanged handler. SuspendLayout and
		/// ResumeLayout bracket the setup so layout runs once at the end rather than after every
		/// property change.
		/// </summary>
		private void InitializeComponent()
		{
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnInvertV2 = new System.Windows.Forms.Button();
            this.btnInvertV1 = new System.Windows.Forms.Button();
            this.tbxValue2 = new System.Windows.Forms.TextBox();
            this.tbxVolt2 = new System.Windows.Forms.TextBox();
            this.tbxValue1 = new System.Windows.Forms.TextBox();
            this.tbxVolt1 = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSet = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.LightCyan;
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label12.Location = new System.Drawing.Point(12, 90);
            this.label12.MaximumSize = new System.Drawing.Size(82, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(82, 17);
            this.label12.TabIndex = 196;
            this.label12.Text = "Display Value 2";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.LightCyan;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label11.Location = new System.Drawing.Point(12, 71);
            this.label11.MaximumSize = new System.Drawing.Size(82, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(82, 17);
            this.label11.TabIndex = 195;
            this.label11.Text = "Sensor Volts 2";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.LightCyan;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label10.Location = new System.Drawing.Point(12, 46);
            this.label10.MaximumSize = new System.Drawing.Size(82, 20);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(82, 17);
            this.label10.TabIndex = 194;
            this.label10.Text = "Display Value 1";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.LightCyan;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label9.Location = new System.Drawing.Point(12, 25);
            this.label9.MaximumSize = new System.Drawing.Size(82, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(82, 17);
            this.label9.TabIndex = 193;
            this.label9.Text = "Sensor Volts 1";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnInvertV2
            // 
            this.btnInvertV2.BackColor = System.Drawing.Color.LightCyan;
            this.btnInvertV2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInvertV2.Location = new System.Drawing.Point(191, 86);
            this.btnInvertV2.MaximumSize = new System.Drawing.Size(23, 23);
            this.btnInvertV2.Name = "btnInvertV2";
            this.btnInvertV2.Size = new System.Drawing.Size(23, 23);
            this.btnInvertV2.TabIndex = 202;
            this.btnInvertV2.Text = "+/-";
            this.btnInvertV2.UseVisualStyleBackColor = false;
            this.btnInvertV2.Click += new System.EventHandler(this.btnInvertV2_Click);
            // 
            // btnInvertV1
            // 
            this.btnInvertV1.BackColor = System.Drawing.Color.LightCyan;
            this.btnInvertV1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnInvertV1.Location = new System.Drawing.Point(191, 43);
            this.btnInvertV1.MaximumSize = new System.Drawing.Size(23, 23);
            this.btnInvertV1.Name = "btnInvertV1";
            this.btnInvertV1.Size = new System.Drawing.Size(23, 23);
            this.btnInvertV1.TabIndex = 201;
            this.btnInvertV1.Text = "+/-";
            this.btnInvertV1.UseVisualStyleBackColor = false;
            this.btnInvertV1.Click += new System.EventHandler(this.btnInvertV1_Click);
            // 
            // tbxValue2
            // 
            this.tbxValue2.Location = new System.Drawing.Point(105, 88);
            this.tbxValue2.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxValue2.Name = "tbxValue2";
            this.tbxValue2.Size = new System.Drawing.Size(87, 20);
            this.tbxValue2.TabIndex = 200;
            this.tbxValue2.TextChanged += new System.EventHandler(this.tbxValue2_TextChanged);
            this.tbxValue2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue2_KeyPress);
            this.tbxValue2.Leave += new System.EventHandler(this.tbxValue2_Leave);
            // 
            // tbxVolt2
            // 
            this.tbxVolt2.AcceptsReturn = true;
            this.tbxVolt2.AcceptsTab = true;
            this.tbxVolt2.Location = new System.Drawing.Point(105, 68);
            this.tbxVolt2.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxVolt2.Name = "tbxVolt2";
            this.tbxVolt2.Size = new System.Drawing.Size(87, 20);
            this.tbxVolt2.TabIndex = 199;
            this.tbxVolt2.TextChanged += new System.EventHandler(this.tbxVolt2_TextChanged);
            this.tbxVolt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt2_KeyPress);
            this.tbxVolt2.Leave += new System.EventHandler(this.tbxVolt2_Leave);
            // 
            // tbxValue1
            // 
            this.tbxValue1.AcceptsReturn = true;
            this.tbxValue1.AcceptsTab = true;
            this.tbxValue1.Location = new System.Drawing.Point(105, 44);
            this.tbxValue1.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxValue1.Name = "tbxValue1";
            this.tbxValue1.Size = new System.Drawing.Size(87, 20);
            this.tbxValue1.TabIndex = 198;
            this.tbxValue1.TextChanged += new System.EventHandler(this.tbxValue1_TextChanged);
            this.tbxValue1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue1_KeyPress);
            this.tbxValue1.Leave += new System.EventHandler(this.tbxValue1_Leave);
            // 
            // tbxVolt1
            // 
            this.tbxVolt1.AcceptsReturn = true;
            this.tbxVolt1.AcceptsTab = true;
            this.tbxVolt1.Location = new System.Drawing.Point(105, 23);
            this.tbxVolt1.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxVolt1.Name = "tbxVolt1";
            this.tbxVolt1.Size = new System.Drawing.Size(87, 20);
            this.tbxVolt1.TabIndex = 197;
            this.tbxVolt1.TextChanged += new System.EventHandler(this.tbxVolt1_TextChanged);
            this.tbxVolt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt1_KeyPress);
            this.tbxVolt1.Leave += new System.EventHandler(this.tbxVolt1_Leave);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(134, 124);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 27);
            this.btnCancel.TabIndex = 204;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSet
            // 
            this.btnSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSet.Location = new System.Drawing.Point(12, 124);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(80, 27);
            this.btnSet.TabIndex = 205;
            this.btnSet.Text = "Set Values";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // GaugeCalibrating
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(223, 163);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnInvertV2);
            this.Controls.Add(this.btnInvertV1);
            this.Controls.Add(this.tbxValue2);
            this.Controls.Add(this.tbxVolt2);
            this.Controls.Add(this.tbxValue1);
            this.Controls.Add(this.tbxVolt1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(229, 187);
            this.Name = "GaugeCalibrating";
            this.Text = "Calibrate A# Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GaugeCalibrating_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		#region  Form Initialization Procedities 

		/// <summary>
		/// Reads AnalogName, AnalogNo and the four gauge values as they stand, so the caller must
		/// set them before SetupFormSet runs this.
		/// </summary>
		private void InitializeForm()
		{
			string lblText;
			
			// The title starts again from its template, so a reused dialog shows only the new
			// name and side. A name outside "A1" to "A5" leaves the template and fullScale
			// unchanged. fullScale then keeps its earlier value, which is 0 on a new instance.
			this.Text = "Calibrate A# Data";
			switch (analogName) {
				case "A1":
					// The "#" in "Calibrate A# Data" is replaced by the input's number.
					lblText = this.Text;
                    lblText = lblText.Replace("#", "1");
					// analogNo selects the side. For A1 the value 0 gives [Port] and any other
					// value gives [Stbd], and A2 to A5 use 1 to 4 the same way. For example, "A3"
					// with analogNo 2 gives "Calibrate A3 Data [Port]", and with analogNo 7 gives
					// "Calibrate A3 Data [Stbd]".
					if (analogNo == 0) {
						this.Text = lblText + " [Port]";
					} else {
						this.Text = lblText + " [Stbd]";
					}
					fullScale = 20;
					
					break;
				case "A2":
                    lblText = this.Text;
                    lblText = lblText.Replace("#", "2");
					if (analogNo == 1) {
						this.Text = lblText + " [Port]";
					} else {
						this.Text = lblText + " [Stbd]";
					}
					fullScale = 20;
					
					break;
				case "A3":
                    lblText = this.Text;
                    lblText = lblText.Replace("#", "3");
					if (analogNo == 2) {
						this.Text = lblText + " [Port]";
					} else {
						this.Text = lblText + " [Stbd]";
					}
					fullScale = 20;
					
					break;
				case "A4":
                    lblText = this.Text;
                    lblText = lblText.Replace("#", "4");
					if (analogNo == 3) {
						this.Text = lblText + " [Port]";
					} else {
						this.Text =  lblText +  " [Stbd]";
					}
					fullScale = 20;
					
					break;
				case "A5":
                    lblText = this.Text;
                    lblText = lblText.Replace("#", "5");
					if (analogNo == 4) {
						this.Text = lblText + " [Port]";
					} else {
						this.Text = lblText + " [Stbd]";
					}
					// A5 alone allows up to 40 V. This is the limit CheckVolt1Value and
					// CheckVolt2Value enforce.
					fullScale = 40;
					
					break;
			}
			// ToString() here formats with the thread's current culture. The Filled flags are set
			// without running the checks, so loaded values count as filled and the first voltage
			// check compares against the loaded value of the other voltage.
			tbxVolt1.Text = gaugeVolt1.ToString();
			Filled.gaugeV1 = true;

            tbxValue1.Text = gaugeDisplay1.ToString();
			Filled.displayV1 = true;

			tbxVolt2.Text = gaugeVolt2.ToString();
			Filled.gaugeV2 = true;

            tbxValue2.Text = gaugeDisplay2.ToString();
			Filled.displayV2 = true;

		}

		/// <summary>
		/// Public entry that refreshes the title, fullScale and boxes from the current properties.
		/// Set AnalogName, AnalogNo, the gauge values and NFI before calling it.
		/// </summary>
		public void SetupFormSet()
		{
			InitializeForm();
		}

		#endregion

		#region  Inialization Properties and Events 

		public AnalogSetupForm CalibAnalog {
			get { return _calibrate; }
			set { _calibrate = value; }
		}
		/// <summary>
		/// Cancelling a user's close keeps the form alive. globalRef and the field values stay
		/// valid, and the dialog can be shown again later. Application exit and shutdown close it.
		/// </summary>
		private void GaugeCalibrating_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
            if (e.CloseReason != CloseReason.UserClosing) return;
            Hide();
            e.Cancel = true;														//this will cancel the close
		}

		/// <summary>
		/// Flips the sign of numeric text that parses with nfi. Positive text keeps its own
		/// characters with "-" in front, so "12.5" becomes "-12.5". Negative text is reparsed and
		/// its absolute value is written out, so "-3.50" becomes "3.5" when nfi uses a "." mark.
		/// Zero in any form becomes "0".
		/// </summary>
		public string InvertText(string sst)
		{
			// Convert.ToSingle parses with nfi, as the checks do, and the result is written with
			// it.
			double fTemp = Convert.ToSingle(sst, nfi);
			if (fTemp > 0) {
				return "-" + sst;
			} else if (fTemp < 0) {
                return Math.Abs((float)fTemp).ToString(nfi);
			} else {
				return ("0");
			}
		}

		public string AnalogName {
			get { return analogName; }
			set { analogName = value; }
		}

		public string PortStbd {
			get { return portStbd; }
			set { portStbd = value; }
		}

		public byte AnalogNo {
			get { return analogNo; }
			set { analogNo = value; }
		}

		public float GaugeVolt1 {
			get { return gaugeVolt1; }
			set { gaugeVolt1 = value; }
		}

		public float GaugeVolt2 {
			get { return gaugeVolt2; }
			set { gaugeVolt2 = value; }
		}

		public float GaugeDisplay1 {
			get { return gaugeDisplay1; }
			set { gaugeDisplay1 = value; }
		}

		public float GaugeDisplay2 {
			get { return gaugeDisplay2; }
			set { gaugeDisplay2 = value; }
		}

		public NumberFormatInfo NFI {
			get { return nfi; }
			set { nfi = value; }
		}

		public string CountryCode {
			get { return countryCode; }
			set { countryCode = value; }
		}

		public string DecimalMark {
			get { return decimalMark; }
			set { decimalMark = value; }
		}
		#endregion

		#endregion


        #region GaugeCalibrating Events

        /// <summary>
        /// Saves first, then copies the saved values into the setup form, so a box its check
        /// emptied shows the value that was kept. AnalogSetupForm.globalRef must exist before
        /// this button is used.
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
                        
            SaveAnalogSettings();
            //update the Current Settings in AnalogSetupForm
            AnalogSetupForm.globalRef.tbxVolt1.Text = gaugeVolt1.ToString();
            AnalogSetupForm.globalRef.tbxDisplay1.Text = gaugeDisplay1.ToString();
            AnalogSetupForm.globalRef.tbxVolt2.Text = gaugeVolt2.ToString();
            AnalogSetupForm.globalRef.tbxDisplay2.Text = gaugeDisplay2.ToString();

            // Hide does not raise FormClosing, so the instance and its state stay ready for the
            // next SetupFormSet.
            Hide();
        }

        #region Volt 1 and Value 1 Events
        private void tbxVolt1_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Filters keystrokes so only digits, "," ".", "-" and backspace reach the box, with one
        /// decimal mark at most. The same filter is repeated for the other three boxes.
        /// </summary>
        private void tbxVolt1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            //Textbox1 only allows the input of Numbers/Backspace
            bool bSkip = false;
            bool bRet = false;
            bool bRetTmp = false;
            //disallow input if enter is detected

            if (eventArgs.KeyChar == 8)
                return;     //allow backspace
            // Enter moves focus on to Display Value 1. The key then falls through and, since its
            // code is below ',', it is swallowed rather than typed.
            if (eventArgs.KeyChar == '\r') {
                tbxValue1.Focus();
            }
            //make sure numeric key is valid
            if (eventArgs.KeyChar == '.' & tbxVolt1.Text.Length != 0) {
                // A second decimal mark is refused whichever mark is already present. With "3.5"
                // in the box, both '.' and ',' are rejected.
                if (tbxVolt1.Text.IndexOfAny(".,".ToCharArray()) >= 0)
                    bSkip = true;
            }
            if (eventArgs.KeyChar == ',' & tbxVolt1.Text.Length != 0) {
                if (tbxVolt1.Text.IndexOfAny(".,".ToCharArray()) >= 0)
                    bRetTmp = true;
            }
            // Character codes from ',' to '9' cover ',', '-', '.', '/' and the digits, so letters,
            // spaces and all other keys are refused here. '/' is removed from that range below.
            if ((eventArgs.KeyChar < ',' | eventArgs.KeyChar > '9') | bSkip | bRetTmp)
                bRet = true;

            // '-' is accepted only while the box is empty, so it can only be a leading sign. The
            // test uses the whole text, not the caret or selection, so with "12" fully selected a
            // '-' is still refused.
            if (tbxVolt1.Text.Length > 0 & eventArgs.KeyChar == '-') {
                bRet = true;
            }
            if ((eventArgs.KeyChar == '/')) {
                bRet = true;
            }
            // Handled keeps the character out of the box.
            if (bRet) {
                eventArgs.Handled = true;
            }
        }

        /// <summary>
        /// Focus leaves the box when a button is pressed, so this check runs before that button's
        /// Click handler.
        /// </summary>
        private void tbxVolt1_Leave(object sender, EventArgs e)
        {
            CheckVolt1Value();
        }

        /// <summary>
        /// Stores the text in gaugeVolt1 only when it passes every test. Any rejection shows a
        /// message, clears the box, refocuses it and clears Filled.gaugeV1 but leaves gaugeVolt1 at
        /// its previous value. An empty box only clears the flag, with no message, so after one
        /// rejection the user can leave the cleared box freely.
        /// </summary>
        public void CheckVolt1Value()
        {
            string stbxV1 = tbxVolt1.Text;
            if (stbxV1 == "") {
                Filled.gaugeV1 = false;
            } else {
                // A lone decimal mark becomes zero text that keeps the typed mark, with the caret
                // moved to the end.
                if (stbxV1 == "." | stbxV1 == "," ) {
                    switch (stbxV1) {
                        case ".":
                            stbxV1 = "0.00";
                            tbxVolt1.Text = "0.00";
                            tbxVolt1.Select(tbxVolt1.Text.Length, 0);
                            break;
                        case ",":
                            stbxV1 = "0,00";
                            tbxVolt1.Text = "0,00";
                            tbxVolt1.Select(tbxVolt1.Text.Length, 0);
                            break;
                    }
                }
                // Parses with nfi. Text that nfi does not accept, such as a lone "-", is rejected
                // like a value out of range. The accepted range is 0 to fullScale inclusive. For
                // example, with fullScale 20, the value 20 passes and 20.5 is rejected.
                float tempV1;
                if (!float.TryParse(stbxV1, NumberStyles.Float | NumberStyles.AllowThousands, nfi, out tempV1)) {
                    MessageBox.Show(string.Format("Gauge Volt 1 must be a number! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxVolt1.Clear();
                    tbxVolt1.Focus();
                    Filled.gaugeV1 = false;
                } else if (tempV1 <= fullScale) {
                    // Equality is tested only while Volt 2 is marked filled, and against
                    // gaugeVolt2, the last accepted Volt 2, not the text now in that box. With
                    // gaugeVolt2 at 5 and fullScale 20, entering 5 is refused and 4.5 is stored.
                    if (Filled.gaugeV2) {
                        if (gaugeVolt2 == tempV1) {
                            MessageBox.Show(string.Format("Gauge Volt 1 and Gauge Volt 2 cannot be equal! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            tbxVolt1.Clear();
                            tbxVolt1.Focus();
                            Filled.gaugeV1 = false;
                        } else {
                            if (tempV1 >= 0) {
                                gaugeVolt1 = tempV1;
                                Filled.gaugeV1 = true;
                            } else {
                                MessageBox.Show(string.Format("Gauge Volt 1 cannot be a negative value! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                tbxVolt1.Clear();
                                tbxVolt1.Focus();
                                Filled.gaugeV1 = false;
                            }
                        }
                    } else {
                        // With no filled Volt 2 there is nothing to compare, so only the sign is
                        // tested.
                        if (tempV1 >= 0) {
                            gaugeVolt1 = tempV1;
                            Filled.gaugeV1 = true;
                        } else {
                            MessageBox.Show(string.Format("Gauge Volt 1 cannot be a negative value! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            tbxVolt1.Clear();
                            tbxVolt1.Focus();
                            Filled.gaugeV1 = false;
                        }
                    }
                } else {
                    // Anything above fullScale ends here. When fullScale is 0, every positive
                    // voltage is refused.
                    MessageBox.Show(string.Format("Gauge Volt 1 cannot be greater than Full Scale Volts! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxVolt1.Clear();
                    tbxVolt1.Focus();
                    Filled.gaugeV1 = false;
                }
            }
        }

        /// <summary>
        /// Any text change enables the +/- button, including changes made by code such as
        /// InitializeForm or InvertText.
        /// </summary>
        private void tbxValue1_TextChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            btnInvertV1.Enabled = true;
        }

        private void tbxValue1_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            //        'Textbox1 only allows the input of Numbers/Backspace
            bool bSkip = false;
            bool bRet = false;
            bool bRetTmp = false;
            //        'disallow input if enter is detected

            if (eventArgs.KeyChar == 8)
                return; //     'allow backspace
            // Same filter as tbxVolt1_KeyPress. Enter moves on to Sensor Volts 2.
            if (eventArgs.KeyChar == '\r') {
                tbxVolt2.Focus();
            }
            //'make sure numeric key is valid
            if (eventArgs.KeyChar == '.' & tbxValue1.Text.Length != 0) {
                if (tbxValue1.Text.IndexOfAny(".,".ToCharArray()) >= 0)
                    bSkip = true;
            }
            if (eventArgs.KeyChar == ',' & tbxValue1.Text.Length != 0) {
                if (tbxValue1.Text.IndexOfAny(".,".ToCharArray()) >= 0)
                    bRetTmp = true;
            }
            if ((eventArgs.KeyChar < ',' | eventArgs.KeyChar > '9') | bSkip | bRetTmp)
                bRet = true;

            if (tbxValue1.Text.Length > 0 & eventArgs.KeyChar == '-') {
                bRet = true;
            }
            if ((eventArgs.KeyChar == '/')) {
                bRet = true;
            }
            if (bRet) {
                eventArgs.Handled = true;
            }
        }

        private void tbxValue1_Leave(object sender, EventArgs e)
        {
            CheckValue1Value();
        }

        /// <summary>
        /// Only the box text changes. gaugeDisplay1 takes the inverted value when CheckValue1Value
        /// next runs, on leaving the box or in SaveAnalogSettings. The click takes focus, so the
        /// box has already been checked, and text that check refused was cleared and now gets the
        /// empty-box message.
        /// </summary>
        private void btnInvertV1_Click(object sender, EventArgs e)
        {
            int iTxtBox1Len = tbxValue1.Text.Length;
            if (iTxtBox1Len > 0) {
                string sDisplay = tbxValue1.Text;
                tbxValue1.Text = InvertText(sDisplay);
            } else {
                MessageBox.Show(string.Format("No value entered in 'Display Value 1'! Value must be present before value can be inverted."), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbxValue1.Focus();
            }
        }

        /// <summary>
        /// Accepts any number from -9999 to 9999, negatives included, with no link to fullScale or
        /// Display Value 2. Outside that span the box text becomes the nearest limit and the flag
        /// stays true. SaveAnalogSettings runs the check again, so the limit is what gets saved:
        /// 12000 leaves "9999" in the box, and Set then stores 9999.
        /// </summary>
        public void CheckValue1Value()
        {
            string stbxV1 = tbxValue1.Text;
            if (stbxV1 == "") {
                Filled.displayV1 = false;
            } else {
                // A lone mark becomes zero text, as in CheckVolt1Value.
                if (stbxV1 == "." | stbxV1 == ",") {
                    switch (stbxV1) {
                        case ".":
                            stbxV1 = "0.00";
                            tbxValue1.Text = "0.00";
                            tbxValue1.Select(tbxValue1.Text.Length, 0);
                            break;
                        case ",":
                            stbxV1 = "0,00";
                            tbxValue1.Text = "0,00";
                            tbxValue1.Select(tbxValue1.Text.Length, 0);
                            break;
                    }
                }
                // Text that nfi does not accept, such as a lone "-", is cleared and leaves
                // gaugeDisplay1 as it was.
                float tempD1;
                if (!float.TryParse(stbxV1, NumberStyles.Float | NumberStyles.AllowThousands, nfi, out tempD1)) {
                    MessageBox.Show(string.Format("Display Value 1 must be a number! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxValue1.Clear();
                    tbxValue1.Focus();
                    Filled.displayV1 = false;
                    return;
                }
                gaugeDisplay1 = tempD1;
                if (gaugeDisplay1 < -9999) {
                    MessageBox.Show(string.Format("Display Value 1 cannot be less than -9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxValue1.Focus();
                    tbxValue1.Text = "-9999";
                    tbxValue1.Select(tbxValue1.Text.Length, 0);
                    Filled.displayV1 = true;
                } else {
                    if (gaugeDisplay1 > 9999) {
                        MessageBox.Show(string.Format("Display Value 1 cannot be greater than 9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        tbxValue1.Focus();
                        tbxValue1.Text = "9999";
                        tbxValue1.Select(tbxValue1.Text.Length, 0);
                        Filled.displayV1 = true;
                    } else {
                        Filled.displayV1 = true;
                    }
                }
            }
        }
        #endregion

        #region Volt 2 and Value 2 Events

        private void tbxVolt2_TextChanged(object sender, EventArgs e)
        {
        }

        private void tbxVolt2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            //        'Textbox1 only allows the input of Numbers/Backspace
            bool bSkip = false;
            bool bRet = false;
            bool bRetTmp = false;
            //        'disallow input if enter is detected
            if (eventArgs.KeyChar == 8)
                return; //     'allow backspace
            // Same filter as tbxVolt1_KeyPress. Enter moves on to Display Value 2.
            if (eventArgs.KeyChar == '\r') {
                tbxValue2.Focus();
            }
            //  'make sure numeric key is valid
            if (eventArgs.KeyChar == '.' & tbxVolt2.Text.Length != 0) {
                if (tbxVolt2.Text.IndexOfAny(".,".ToCharArray()) >= 0)
                    bSkip = true;
            }
            if (eventArgs.KeyChar == ',' & tbxVolt2.Text.Length != 0) {
                if (tbxVolt2.Text.IndexOfAny(".,".ToCharArray()) >= 0)
                    bRetTmp = true;
            }
            if ((eventArgs.KeyChar < ',' | eventArgs.KeyChar > '9') | bSkip | bRetTmp)
                bRet = true;

            if (tbxVolt2.Text.Length > 0 & eventArgs.KeyChar == '-') {
                bRet = true;
            }
            if ((eventArgs.KeyChar == '/')) {
                bRet = true;
            }
            if (bRet) {
                eventArgs.Handled = true;
            }
        }

        private void tbxVolt2_Leave(object sender, EventArgs e)
        {
            CheckVolt2Value();
        }

        /// <summary>
        /// Mirrors CheckVolt1Value with the roles swapped. The equality test reads Filled.gaugeV1
        /// and gaugeVolt1, and refusals leave gaugeVolt2 unchanged.
        /// </summary>
        public void CheckVolt2Value()
        {
            string stbxV2 = tbxVolt2.Text;
            if (stbxV2 == "") {
                Filled.gaugeV2 = false;
            } else {
                if (stbxV2 == "." | stbxV2 == "," ) {
                    switch (stbxV2) {
                        case ".":
                            stbxV2 = "0.00";
                            tbxVolt2.Text = "0.00";
                            tbxVolt2.Select(tbxVolt2.Text.Length, 0);
                            break;
                        case ",":
                            stbxV2 = "0,00";
                            tbxVolt2.Text = "0,00";
                            tbxVolt2.Select(tbxVolt2.Text.Length, 0);
                            break;
                    }
                }
                float tempV2;
                if (!float.TryParse(stbxV2, NumberStyles.Float | NumberStyles.AllowThousands, nfi, out tempV2)) {
                    MessageBox.Show(string.Format("Gauge Volt 2 must be a number! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxVolt2.Clear();
                    tbxVolt2.Focus();
                    Filled.gaugeV2 = false;
                } else if (tempV2 <= fullScale) {
                    // With gaugeVolt1 at 2 and Filled.gaugeV1 true, entering 2 here is refused,
                    // while 0 is stored because the range includes both ends.
                    if (Filled.gaugeV1) {
                        if (gaugeVolt1 == tempV2) {
                            MessageBox.Show(string.Format("Gauge Volt 1 and Gauge Volt 2 cannot be equal! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            tbxVolt2.Clear();
                            tbxVolt2.Focus();
                            Filled.gaugeV2 = false;
                        } else {
                            if (tempV2 >= 0) {
                                gaugeVolt2 = tempV2;
                                Filled.gaugeV2 = true;
                            } else {
                                MessageBox.Show(string.Format("Gauge Volt 2 cannot be a negative value! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                tbxVolt2.Clear();
                                tbxVolt2.Focus();
                                Filled.gaugeV2 = false;
                            }
                        }
                    } else {
                        if (tempV2 >= 0) {
                            gaugeVolt2 = tempV2;
                            Filled.gaugeV2 = true;
                        } else {
                            MessageBox.Show(string.Format("Gauge Volt 2 cannot be a negative value! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            tbxVolt2.Clear();
                            tbxVolt2.Focus();
                            Filled.gaugeV2 = false;
                        }
                    }
                } else {
                    MessageBox.Show(string.Format("Gauge Volt 2 cannot be greater than Full Scale Volts! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxVolt2.Clear();
                    tbxVolt2.Focus();
                    Filled.gaugeV2 = false;
                }
            }
        }

        /// <summary>
        /// As with Display Value 1, any change enables this box's +/- button.
        /// </summary>
        private void tbxValue2_TextChanged(object sender, EventArgs e)
        {
            btnInvertV2.Enabled = true;
        }

        private void tbxValue2_KeyPress(System.Object eventSender, System.Windows.Forms.KeyPressEventArgs eventArgs)
        {
            //'Textbox1 only allows the input of Numbers/Backspace
            bool bSkip = false;
            bool bRet = false;
            bool bRetTmp = false;
            // 'disallow input if enter is detected
            if (eventArgs.KeyChar == 8)
                return; //    ' allow backspace
            // Same filter as the other boxes. Enter on this last box moves focus to the Cancel
            // button.
            if (eventArgs.KeyChar == '\r') {
                btnCancel.Focus();
            }
            //'make sure numeric key is valid
            if (eventArgs.KeyChar == '.' & tbxValue2.Text.Length != 0) {
                if (tbxValue2.Text.IndexOfAny(".,".ToCharArray()) >= 0)
                    bSkip = true;
            }
            if (eventArgs.KeyChar == ',' & tbxValue2.Text.Length != 0) {
                if (tbxValue2.Text.IndexOfAny(".,".ToCharArray()) >= 0)
                    bRetTmp = true;
            }
            if ((eventArgs.KeyChar < ',' | eventArgs.KeyChar > '9') | bSkip | bRetTmp)
                bRet = true;

            if (tbxValue2.Text.Length > 0 & eventArgs.KeyChar == '-') {
                bRet = true;
            }
            if ((eventArgs.KeyChar == '/')) {
                bRet = true;
            }
            if (bRet) {
                eventArgs.Handled = true;
            }
        }

        private void tbxValue2_Leave(object sender, EventArgs e)
        {
            CheckValue2Value();
        }

        /// <summary>
        /// Same rules as CheckValue1Value, -9999 to 9999 with clamping, applied to Display Value 2
        /// and gaugeDisplay2.
        /// </summary>
        public void CheckValue2Value()
        {
            string stbxV2 = tbxValue2.Text;
            if (stbxV2 == "") {
                Filled.displayV2 = false;
            } else {
                if (stbxV2 == "." | stbxV2 == ",") {
                    switch (stbxV2) {
                        case ".":
                            stbxV2 = "0.00";
                            tbxValue2.Text = "0.00";
                            tbxValue2.Select(tbxValue2.Text.Length, 0);

                            break;
                        case ",":
                            stbxV2 = "0,00";
                            tbxValue2.Text = "0,00";
                            tbxValue2.Select(tbxValue2.Text.Length, 0);
                            break;
                    }
                }
                float tempD2;
                if (!float.TryParse(stbxV2, NumberStyles.Float | NumberStyles.AllowThousands, nfi, out tempD2)) {
                    MessageBox.Show(string.Format("Display Value 2 must be a number! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxValue2.Clear();
                    tbxValue2.Focus();
                    Filled.displayV2 = false;
                    return;
                }
                gaugeDisplay2 = tempD2;
                if (gaugeDisplay2 < -9999) {
                    MessageBox.Show(string.Format("Display Value 2 cannot be less than -9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tbxValue2.Focus();
                    tbxValue2.Text = "-9999";
                    tbxValue2.Select(tbxValue2.Text.Length, 0);
                    Filled.displayV2 = true;
                } else {
                    if (gaugeDisplay2 > 9999) {
                        MessageBox.Show(string.Format("Display Value 2 cannot be greater than 9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        tbxValue2.Focus();
                        tbxValue2.Text = "9999";
                        tbxValue2.Select(tbxValue2.Text.Length, 0);
                        Filled.displayV2 = true;
                    } else {
                        Filled.displayV2 = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same as btnInvertV1_Click for Display Value 2. For example, "-40" becomes "40" and "7"
        /// becomes "-7".
        /// </summary>
        private void btnInvertV2_Click(object sender, EventArgs e)
        {
            int iTxtBox1Len = tbxValue2.Text.Length;
            if (iTxtBox1Len > 0) {
                string sDisplay = tbxValue2.Text;
                tbxValue2.Text = InvertText(sDisplay);
            } else {
                MessageBox.Show(string.Format("No value entered in 'Display Value 2'! Value must be present before value can be inverted."), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                tbxValue2.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Rechecks all four boxes, which may show messages, then copies the fields into
        /// GlobalClass.analogData[analogNo] whatever the Filled flags say. A box refused here is
        /// cleared, but its field still holds the last accepted value, and that value is written.
        /// analogNo must index an existing entry.
        /// </summary>
        public void SaveAnalogSettings()
        {
            // Volt 1 is checked before Volt 2, so its equality test uses the Volt 2 value stored
            // before this call.
            CheckVolt1Value();
            CheckValue1Value();
            CheckVolt2Value();
            CheckValue2Value();
            GlobalClass.analogData[analogNo].Gauge1Volts = gaugeVolt1;
            GlobalClass.analogData[analogNo].Display1Volts = gaugeDisplay1;
            GlobalClass.analogData[analogNo].Gauge2Volts = gaugeVolt2;
            GlobalClass.analogData[analogNo].Display2Volts = gaugeDisplay2;
            // The input name is written with the four values.
            GlobalClass.analogData[analogNo].analogName = analogName;
        }
       
        /// <summary>
        /// Writes nothing to GlobalClass or the setup form. Close goes through
        /// GaugeCalibrating_FormClosing. Values the Leave checks already accepted stay in the
        /// fields, and the GaugeVolt and GaugeDisplay properties return them until the caller sets
        /// them again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
