/*
 * Edits the settings of one analog dial or meter in a Windows Forms dialog: its on/off flag,
 * title, data source (an MD33 input, or an item read from the N2K bus with its units), tick
 * counts, three color bands split by two crossovers, display range and a two-point voltage
 * calibration. The caller fills private fields through the public properties and then calls
 * SetupFormSet, which copies them into the controls. Edits are not written back to those fields,
 * except the tick counts, which the radio button handlers store in noMajors and noMinors. Most
 * other handlers only enable Apply, but choosing an N2K item rebuilds the unit list, overwrites
 * the title and sends serial commands. btnApply_Click checks the ranges, stores the calibration
 * numbers in the shared GlobalClass.analogData entry and packs everything into
 * GaugeUpdateEventArgs, and the Calibrate button opens a separate GaugeCalibrating window.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading ;

namespace GarvoLor
{
	/// <summary>
	/// Settings dialog for one dial or meter. The caller sets the properties, then calls
	/// SetupFormSet. Apply raises GaugeUpdated with the edited values, and OK also saves the
	/// configuration. A user closing it only hides the form.
	/// </summary>
	public class AnalogSetupForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Signature of GaugeUpdated; the arguments carry every edited value in the order
        /// btnApply_Click builds them, with colors already turned into "#rrggbb" strings.
        /// </summary>
        public delegate void GaugeUpdateHandler(object sender, GaugeUpdateEventArgs g);

        private System.Windows.Forms.GroupBox gbxN0183Source;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbnN2K;
		private System.Windows.Forms.RadioButton rbn0183;
		private System.Windows.Forms.GroupBox gbxN2KSource;
		private System.Windows.Forms.Label lblConvFact;
		private System.Windows.Forms.ComboBox cbxConvFactor;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cbxN2KData;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblAnalogSource;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.NumericUpDown nudAnalogmax;
		private System.Windows.Forms.Label lblMidColor;
		private System.Windows.Forms.Label lblMaxValue;
		private System.Windows.Forms.Label lblMaxVal;
		private System.Windows.Forms.Label lblXover2;
		private System.Windows.Forms.Label lblXover1;
		private System.Windows.Forms.Label lblHighColor;
		private System.Windows.Forms.GroupBox gbxmintics;
		private System.Windows.Forms.RadioButton rbnM4;
		public System.Windows.Forms.RadioButton rbmM5;
		private System.Windows.Forms.RadioButton rbnM3;
		private System.Windows.Forms.Label lblLowColor;
		private System.Windows.Forms.ComboBox cbxA_HighColor;
		private System.Windows.Forms.GroupBox gbxTics;
		private System.Windows.Forms.RadioButton rbn4;
		private System.Windows.Forms.RadioButton rbn3;
		private System.Windows.Forms.RadioButton rbn2;
		private System.Windows.Forms.RadioButton rbn1;
		private System.Windows.Forms.ComboBox cbxA_MidColor;
		private System.Windows.Forms.ComboBox cbxA_LowColor;
		private System.Windows.Forms.Label lblLayout;
		private System.Windows.Forms.NumericUpDown nudAnalogmin;
		private System.Windows.Forms.NumericUpDown nudA_Xover2;
		private System.Windows.Forms.NumericUpDown nudA_Xover1;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label label13;
		public System.Windows.Forms.TextBox tbxDisplay2;
        public System.Windows.Forms.TextBox tbxVolt2;
		public System.Windows.Forms.TextBox tbxDisplay1;
		public System.Windows.Forms.TextBox tbxVolt1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label5;
		public System.Windows.Forms.TextBox tbxTitle;
		private System.Windows.Forms.Button btnCalibrate;
		private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Its Checked state becomes the on/off flag sent by btnApply_Click; InitializeForm sets
        /// its caption to "Dial On" or "Gauge On" in place of the designer's "Analog On".
        /// </summary>
        private CheckBox cbxAnalogOn;
		/// <summary>
		/// The designer code here adds nothing to this container, so it stays null and Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        private Form1 _analogForm;

        /// <summary>
        /// Set by the constructor, so it refers to the most recently constructed dialog; building
        /// another instance replaces it.
        /// </summary>
        public static AnalogSetupForm globalRef;

        /// <summary>
        /// Raised only by btnApply_Click, and only after all three range checks have passed.
        /// </summary>
        public event GaugeUpdateHandler GaugeUpdated;

        /// <summary>
        /// Written by GetLabelLine; btnApply_Click reads tbxTitle.Text directly and does not use
        /// this field.
        /// </summary>
        public string GaugeTitle;
        /// <summary>
        /// Any value other than "Dial", including null, makes InitializeForm, btnApply_Click and
        /// btnOK_Click treat the instrument as a meter and use gaugeNumber.
        /// </summary>
        private string analogControl;
        /// <summary>
        /// Meter index 0 to 3 for the InitializeForm switch; also the instrument number sent by
        /// Apply and the key given to SaveGaugeConfiguration for meters.
        /// </summary>
        private int gaugeNumber;
		/// <summary>
		/// Dial index 0 to 5; it picks the title suffix and input list, and is sent by Apply and
		/// passed to SaveDialConfiguration for dials.
		/// </summary>
		private int dialNumber;
        /// <summary>
        /// Initial state for cbxAnalogOn, copied only inside a matching case of the InitializeForm
        /// switches.
        /// </summary>
        private bool analogON;

        /// <summary>
        /// Index into GlobalClass.analogData, also passed to SaveAnalogs and the calibration
        /// window. In cbxN2KData_SelectedIndexChanged, 4 or less selects the first of each pair of
        /// command strings and higher numbers the second.
        /// </summary>
        private int analogNo;

        /// <summary>
        /// Start value from the caller; after that each tick radio button's CheckedChanged handler
        /// writes its own count here, and Apply sends this field rather than reading the buttons.
        /// </summary>
        private int noMajors;
        private int noMinors;

        /// <summary>
        /// The fields from here to display2 hold the caller's values for InitializeForm.
        /// btnApply_Click declares locals with several of the same names, so Apply leaves these
        /// fields unchanged.
        /// </summary>
        private string titleLine;
        private System.Drawing.Color lowColor;
        private System.Drawing.Color midColor;
        private System.Drawing.Color highColor;
        private int minValue;
        private int maxValue;
        private float lowToMid;
        private float midToHigh;

        private string volt1;
        private string display1;
        private string volt2;
        private string display2;

        /// <summary>
        /// Item lists for cbxN2KData, one per input label A1 to A5. Each position must match the
        /// case numbers in cbxN2KData_SelectedIndexChanged, so an item added or moved here needs a
        /// matching case there.
        /// </summary>
        private string[] A1FieldSelect = new string[7]{"Oil Press", "Oil Temp", "Cool Press","Fuel Press", "Turbo Boost","Trans Oil Press","Trans Oil Temp"};
        private string[] A2FieldSelect = new string[7] { "Engine Temp", "Oil Temp", "Cool Press", "Fuel Press", "Turbo Boost","Trans Oil Press","Trans Oil Temp" };
        private string[] A3FieldSelect = new string[7] { "Fuel Level", "Oil Temp", "Cool Press", "Fuel Press", "Turbo Boost", "Trans Oil Press", "Trans Oil Temp" };
        private string[] A4FieldSelect = new string[7] { "Tilt/Trim", "Oil Temp", "Cool Press", "Fuel Press", "Turbo Boost", "Trans Oil Press", "Trans Oil Temp" };
        private string[] A5FieldSelect = new string[7] { "Batt Volts", "Oil Temp", "Cool Press", "Fuel Press", "Turbo Boost", "Trans Oil Press", "Trans Oil Temp" };
        /// <summary>
        /// Unit lists loaded into cbxConvFactor. The default indexes chosen there refer to this
        /// order: 2 in TempConv is "Fahrenheit (°F)" and 1 in PressConv is "psi".
        /// </summary>
        private string[] TempConv = new string[3]{ "Kelvin (°K)", "Celsius (°C)", "Fahrenheit (°F)" };
        private string[] FuelLvlConv = new string[2] { "w/o Capacity", "w/ Capacity"};
        private string[] PressConv = new string[3]{ "kPa", "psi", "kg/cm²" };
        /// <summary>
        /// Single-entry list, so a stored units index other than 0 or -1 cannot be selected while
        /// it is loaded.
        /// </summary>
        private string[] VoltConv = new string[1] { "Volts (V)" };
        private string[] TiltTrimConv = new string[1] { "%" };

		/// <summary>
		/// true makes CheckDataSource select the N2K bus button, false the MD33 button.
		/// </summary>
		private bool n2kData;
		/// <summary>
		/// Stored item and unit indexes, applied by InitializeForm only when the N2K source is
		/// selected, after the item list for the input has been built.
		/// </summary>
		private int n2kDataIndex;
		private int n2kUnitsIndex;

		private int fuelCap;
		
		public int N2K_DataSelect;
		public int N2K_ConvSelect;

		public bool N2KDataSource;

        /// <summary>
        /// First calibration window, linked back to this dialog in the constructor;
        /// GaugeCalibrateOpen and OpenMD33CalValues replace it with a new instance each time they
        /// run.
        /// </summary>
        public GaugeCalibrating calSetup = new GaugeCalibrating();


		public AnalogSetupForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Assigned after InitializeComponent, so the static handle is set only once every
            // control exists.
            globalRef = this; 
            // Gives the calibration window created with this field a reference back to this
            // dialog.
            calSetup.CalibAnalog = this;
		}

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not when the call comes
            // from a finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.gbxN0183Source = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.tbxDisplay1 = new System.Windows.Forms.TextBox();
			this.tbxVolt1 = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.tbxDisplay2 = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.tbxVolt2 = new System.Windows.Forms.TextBox();
			this.btnCalibrate = new System.Windows.Forms.Button();
			this.lblAnalogSource = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbnN2K = new System.Windows.Forms.RadioButton();
			this.rbn0183 = new System.Windows.Forms.RadioButton();
			this.gbxN2KSource = new System.Windows.Forms.GroupBox();
			this.label5 = new System.Windows.Forms.Label();
			this.lblConvFact = new System.Windows.Forms.Label();
			this.cbxConvFactor = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cbxN2KData = new System.Windows.Forms.ComboBox();
			this.tbxTitle = new System.Windows.Forms.TextBox();
			this.lblTitle = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.nudAnalogmax = new System.Windows.Forms.NumericUpDown();
			this.lblMidColor = new System.Windows.Forms.Label();
			this.lblMaxValue = new System.Windows.Forms.Label();
			this.lblMaxVal = new System.Windows.Forms.Label();
			this.lblXover2 = new System.Windows.Forms.Label();
			this.lblXover1 = new System.Windows.Forms.Label();
			this.lblHighColor = new System.Windows.Forms.Label();
			this.gbxmintics = new System.Windows.Forms.GroupBox();
			this.rbnM4 = new System.Windows.Forms.RadioButton();
			this.rbmM5 = new System.Windows.Forms.RadioButton();
			this.rbnM3 = new System.Windows.Forms.RadioButton();
			this.lblLowColor = new System.Windows.Forms.Label();
			this.cbxA_HighColor = new System.Windows.Forms.ComboBox();
			this.gbxTics = new System.Windows.Forms.GroupBox();
			this.rbn4 = new System.Windows.Forms.RadioButton();
			this.rbn3 = new System.Windows.Forms.RadioButton();
			this.rbn2 = new System.Windows.Forms.RadioButton();
			this.rbn1 = new System.Windows.Forms.RadioButton();
			this.cbxA_MidColor = new System.Windows.Forms.ComboBox();
			this.cbxA_LowColor = new System.Windows.Forms.ComboBox();
			this.lblLayout = new System.Windows.Forms.Label();
			this.nudAnalogmin = new System.Windows.Forms.NumericUpDown();
			this.nudA_Xover2 = new System.Windows.Forms.NumericUpDown();
			this.nudA_Xover1 = new System.Windows.Forms.NumericUpDown();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.cbxAnalogOn = new System.Windows.Forms.CheckBox();
			this.gbxN0183Source.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.gbxN2KSource.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAnalogmax)).BeginInit();
			this.gbxmintics.SuspendLayout();
			this.gbxTics.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAnalogmin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudA_Xover2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudA_Xover1)).BeginInit();
			this.SuspendLayout();
			// 
			// gbxN0183Source
			// 
			this.gbxN0183Source.BackColor = System.Drawing.Color.Transparent;
			this.gbxN0183Source.Controls.Add(this.panel2);
			this.gbxN0183Source.Controls.Add(this.btnCalibrate);
			this.gbxN0183Source.Controls.Add(this.lblAnalogSource);
			this.gbxN0183Source.Controls.Add(this.label1);
			this.gbxN0183Source.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxN0183Source.Location = new System.Drawing.Point(23, 43);
			this.gbxN0183Source.Name = "gbxN0183Source";
			this.gbxN0183Source.Size = new System.Drawing.Size(276, 129);
			this.gbxN0183Source.TabIndex = 167;
			this.gbxN0183Source.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel2.Controls.Add(this.tbxDisplay1);
			this.panel2.Controls.Add(this.tbxVolt1);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label13);
			this.panel2.Controls.Add(this.label14);
			this.panel2.Controls.Add(this.tbxDisplay2);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label8);
			this.panel2.Controls.Add(this.tbxVolt2);
			this.panel2.Location = new System.Drawing.Point(13, 50);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(251, 72);
			this.panel2.TabIndex = 177;
			// 
			// tbxDisplay1
			// 
			this.tbxDisplay1.BackColor = System.Drawing.Color.Snow;
			this.tbxDisplay1.Enabled = false;
			this.tbxDisplay1.Location = new System.Drawing.Point(92, 44);
			this.tbxDisplay1.Name = "tbxDisplay1";
			this.tbxDisplay1.Size = new System.Drawing.Size(71, 21);
			this.tbxDisplay1.TabIndex = 172;
			this.tbxDisplay1.TextChanged += new System.EventHandler(this.tbxDisplay1_TextChanged);
			this.tbxDisplay1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxDisplay1_KeyPress);
			this.tbxDisplay1.Leave += new System.EventHandler(this.tbxDisplay1_Leave);
			// 
			// tbxVolt1
			// 
			this.tbxVolt1.BackColor = System.Drawing.Color.Snow;
			this.tbxVolt1.Enabled = false;
			this.tbxVolt1.Location = new System.Drawing.Point(92, 20);
			this.tbxVolt1.Name = "tbxVolt1";
			this.tbxVolt1.Size = new System.Drawing.Size(71, 21);
			this.tbxVolt1.TabIndex = 171;
			this.tbxVolt1.TextChanged += new System.EventHandler(this.tbxVolt1_TextChanged);
			this.tbxVolt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt1_KeyPress);
			this.tbxVolt1.Leave += new System.EventHandler(this.tbxVolt1_Leave);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(3, 2);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 16);
			this.label2.TabIndex = 175;
			this.label2.Text = "Calibrations:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(120, 3);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(15, 15);
			this.label13.TabIndex = 158;
			this.label13.Text = "1";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(200, 3);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(15, 15);
			this.label14.TabIndex = 159;
			this.label14.Text = "2";
			// 
			// tbxDisplay2
			// 
			this.tbxDisplay2.BackColor = System.Drawing.Color.Snow;
			this.tbxDisplay2.Enabled = false;
			this.tbxDisplay2.Location = new System.Drawing.Point(167, 44);
			this.tbxDisplay2.Name = "tbxDisplay2";
			this.tbxDisplay2.Size = new System.Drawing.Size(71, 21);
			this.tbxDisplay2.TabIndex = 174;
			this.tbxDisplay2.TextChanged += new System.EventHandler(this.tbxDisplay2_TextChanged);
			this.tbxDisplay2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxDisplay2_KeyPress);
			this.tbxDisplay2.Leave += new System.EventHandler(this.tbxDisplay2_Leave);
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label3.Location = new System.Drawing.Point(3, 24);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(83, 16);
			this.label3.TabIndex = 109;
			this.label3.Text = "Sense Volts";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label8.Location = new System.Drawing.Point(-1, 45);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(85, 16);
			this.label8.TabIndex = 157;
			this.label8.Text = "Display Value";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbxVolt2
			// 
			this.tbxVolt2.BackColor = System.Drawing.Color.Snow;
			this.tbxVolt2.Enabled = false;
			this.tbxVolt2.Location = new System.Drawing.Point(167, 20);
			this.tbxVolt2.Name = "tbxVolt2";
			this.tbxVolt2.Size = new System.Drawing.Size(71, 21);
			this.tbxVolt2.TabIndex = 173;
			this.tbxVolt2.TextChanged += new System.EventHandler(this.tbxVolt2_TextChanged);
			this.tbxVolt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt2_KeyPress);
			this.tbxVolt2.Leave += new System.EventHandler(this.tbxVolt2_Leave);
			// 
			// btnCalibrate
			// 
			this.btnCalibrate.BackColor = System.Drawing.Color.LightGray;
			this.btnCalibrate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCalibrate.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCalibrate.Location = new System.Drawing.Point(200, 9);
			this.btnCalibrate.Name = "btnCalibrate";
			this.btnCalibrate.Size = new System.Drawing.Size(69, 33);
			this.btnCalibrate.TabIndex = 176;
			this.btnCalibrate.Text = "Calibrate\r\nAnalog\r\n";
			this.btnCalibrate.UseVisualStyleBackColor = false;
			this.btnCalibrate.Click += new System.EventHandler(this.btnCalibrate_Click);
			// 
			// lblAnalogSource
			// 
			this.lblAnalogSource.AutoSize = true;
			this.lblAnalogSource.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblAnalogSource.Location = new System.Drawing.Point(142, 13);
			this.lblAnalogSource.Name = "lblAnalogSource";
			this.lblAnalogSource.Size = new System.Drawing.Size(49, 17);
			this.lblAnalogSource.TabIndex = 170;
			this.lblAnalogSource.Text = "label4";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(9, 13);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(136, 15);
			this.label1.TabIndex = 170;
			this.label1.Text = "MD33 Data Source: ";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.rbnN2K);
			this.groupBox1.Controls.Add(this.rbn0183);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox1.Location = new System.Drawing.Point(375, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(149, 34);
			this.groupBox1.TabIndex = 168;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Incoming Data Source";
			// 
			// rbnN2K
			// 
			this.rbnN2K.AutoSize = true;
			this.rbnN2K.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbnN2K.Location = new System.Drawing.Point(77, 15);
			this.rbnN2K.Name = "rbnN2K";
			this.rbnN2K.Size = new System.Drawing.Size(66, 16);
			this.rbnN2K.TabIndex = 3;
			this.rbnN2K.TabStop = true;
			this.rbnN2K.Text = "N2K Bus";
			this.rbnN2K.UseVisualStyleBackColor = true;
			this.rbnN2K.CheckedChanged += new System.EventHandler(this.rbnN2K_CheckedChanged);
			// 
			// rbn0183
			// 
			this.rbn0183.AutoSize = true;
			this.rbn0183.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbn0183.Location = new System.Drawing.Point(12, 15);
			this.rbn0183.Name = "rbn0183";
			this.rbn0183.Size = new System.Drawing.Size(53, 16);
			this.rbn0183.TabIndex = 2;
			this.rbn0183.TabStop = true;
			this.rbn0183.Text = "MD33";
			this.rbn0183.UseVisualStyleBackColor = true;
			this.rbn0183.CheckedChanged += new System.EventHandler(this.rbn0183_CheckedChanged);
			// 
			// gbxN2KSource
			// 
			this.gbxN2KSource.BackColor = System.Drawing.Color.Transparent;
			this.gbxN2KSource.Controls.Add(this.label5);
			this.gbxN2KSource.Controls.Add(this.lblConvFact);
			this.gbxN2KSource.Controls.Add(this.cbxConvFactor);
			this.gbxN2KSource.Controls.Add(this.label9);
			this.gbxN2KSource.Controls.Add(this.cbxN2KData);
			this.gbxN2KSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gbxN2KSource.Location = new System.Drawing.Point(322, 53);
			this.gbxN2KSource.Name = "gbxN2KSource";
			this.gbxN2KSource.Size = new System.Drawing.Size(276, 107);
			this.gbxN2KSource.TabIndex = 169;
			this.gbxN2KSource.TabStop = false;
			this.gbxN2KSource.Enter += new System.EventHandler(this.gbxN2KSource_Enter);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(65, 17);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(125, 15);
			this.label5.TabIndex = 171;
			this.label5.Text = "N2K Data Source: ";
			// 
			// lblConvFact
			// 
			this.lblConvFact.AutoSize = true;
			this.lblConvFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblConvFact.Location = new System.Drawing.Point(10, 75);
			this.lblConvFact.Name = "lblConvFact";
			this.lblConvFact.Size = new System.Drawing.Size(40, 13);
			this.lblConvFact.TabIndex = 163;
			this.lblConvFact.Text = "Units:";
			// 
			// cbxConvFactor
			// 
			this.cbxConvFactor.AutoCompleteCustomSource.AddRange(new string[] {
            "Pascal(Pa)",
            "Pounds/ sq in (PSI)",
            "Kilogram/sq cm (kg/cm2)"});
			this.cbxConvFactor.Enabled = false;
			this.cbxConvFactor.FormattingEnabled = true;
			this.cbxConvFactor.Items.AddRange(new object[] {
            "Voltage (V)"});
			this.cbxConvFactor.Location = new System.Drawing.Point(127, 72);
			this.cbxConvFactor.Name = "cbxConvFactor";
			this.cbxConvFactor.Size = new System.Drawing.Size(141, 23);
			this.cbxConvFactor.TabIndex = 3;
			this.cbxConvFactor.SelectedIndexChanged += new System.EventHandler(this.cbxConvFactor_SelectedIndexChanged);
			this.cbxConvFactor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxConvFactor_KeyPress);
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.Location = new System.Drawing.Point(12, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(106, 13);
			this.label9.TabIndex = 165;
			this.label9.Text = "Select Data Item:";
			// 
			// cbxN2KData
			// 
			this.cbxN2KData.AutoCompleteCustomSource.AddRange(new string[] {
            "Pascal(Pa)",
            "Pounds/ sq in (PSI)",
            "Kilogram/sq cm (kg/cm2)"});
			this.cbxN2KData.FormattingEnabled = true;
			this.cbxN2KData.Location = new System.Drawing.Point(127, 43);
			this.cbxN2KData.Name = "cbxN2KData";
			this.cbxN2KData.Size = new System.Drawing.Size(141, 23);
			this.cbxN2KData.TabIndex = 164;
			this.cbxN2KData.SelectedIndexChanged += new System.EventHandler(this.cbxN2KData_SelectedIndexChanged);
			this.cbxN2KData.TextChanged += new System.EventHandler(this.cbxN2KData_TextChanged);
			this.cbxN2KData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxN2KData_KeyPress);
			this.cbxN2KData.Leave += new System.EventHandler(this.cbxN2KData_Leave);
			// 
			// tbxTitle
			// 
			this.tbxTitle.Location = new System.Drawing.Point(212, 14);
			this.tbxTitle.MaxLength = 18;
			this.tbxTitle.Name = "tbxTitle";
			this.tbxTitle.Size = new System.Drawing.Size(146, 20);
			this.tbxTitle.TabIndex = 0;
			this.tbxTitle.TextChanged += new System.EventHandler(this.tbxTitle_TextChanged);
			this.tbxTitle.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxTitle_KeyPress);
			// 
			// lblTitle
			// 
			this.lblTitle.BackColor = System.Drawing.Color.Transparent;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(175, 17);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(33, 16);
			this.lblTitle.TabIndex = 61;
			this.lblTitle.Text = "Title";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label4.Location = new System.Drawing.Point(81, 44);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(450, 3);
			this.label4.TabIndex = 170;
			// 
			// label6
			// 
			this.label6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label6.Location = new System.Drawing.Point(81, 173);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(450, 3);
			this.label6.TabIndex = 171;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.nudAnalogmax);
			this.panel1.Controls.Add(this.lblMidColor);
			this.panel1.Controls.Add(this.lblMaxValue);
			this.panel1.Controls.Add(this.lblMaxVal);
			this.panel1.Controls.Add(this.lblXover2);
			this.panel1.Controls.Add(this.lblXover1);
			this.panel1.Controls.Add(this.lblHighColor);
			this.panel1.Controls.Add(this.gbxmintics);
			this.panel1.Controls.Add(this.lblLowColor);
			this.panel1.Controls.Add(this.cbxA_HighColor);
			this.panel1.Controls.Add(this.gbxTics);
			this.panel1.Controls.Add(this.cbxA_MidColor);
			this.panel1.Controls.Add(this.cbxA_LowColor);
			this.panel1.Controls.Add(this.lblLayout);
			this.panel1.Controls.Add(this.nudAnalogmin);
			this.panel1.Controls.Add(this.nudA_Xover2);
			this.panel1.Controls.Add(this.nudA_Xover1);
			this.panel1.Location = new System.Drawing.Point(5, 179);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(602, 93);
			this.panel1.TabIndex = 172;
			// 
			// nudAnalogmax
			// 
			this.nudAnalogmax.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nudAnalogmax.Location = new System.Drawing.Point(364, 64);
			this.nudAnalogmax.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudAnalogmax.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
			this.nudAnalogmax.Name = "nudAnalogmax";
			this.nudAnalogmax.Size = new System.Drawing.Size(38, 18);
			this.nudAnalogmax.TabIndex = 142;
			this.nudAnalogmax.ValueChanged += new System.EventHandler(this.nudAnalogmax_ValueChanged);
			// 
			// lblMidColor
			// 
			this.lblMidColor.BackColor = System.Drawing.Color.Transparent;
			this.lblMidColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMidColor.Location = new System.Drawing.Point(180, 28);
			this.lblMidColor.Name = "lblMidColor";
			this.lblMidColor.Size = new System.Drawing.Size(40, 30);
			this.lblMidColor.TabIndex = 144;
			this.lblMidColor.Text = "Mid Color";
			this.lblMidColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMaxValue
			// 
			this.lblMaxValue.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaxValue.Location = new System.Drawing.Point(358, 16);
			this.lblMaxValue.Name = "lblMaxValue";
			this.lblMaxValue.Size = new System.Drawing.Size(50, 44);
			this.lblMaxValue.TabIndex = 149;
			this.lblMaxValue.Text = "Max Display Value";
			this.lblMaxValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMaxVal
			// 
			this.lblMaxVal.BackColor = System.Drawing.Color.Transparent;
			this.lblMaxVal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaxVal.Location = new System.Drawing.Point(2, 16);
			this.lblMaxVal.Name = "lblMaxVal";
			this.lblMaxVal.Size = new System.Drawing.Size(48, 40);
			this.lblMaxVal.TabIndex = 148;
			this.lblMaxVal.Text = "Min Display Value";
			this.lblMaxVal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblXover2
			// 
			this.lblXover2.BackColor = System.Drawing.Color.Transparent;
			this.lblXover2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblXover2.Location = new System.Drawing.Point(232, 20);
			this.lblXover2.Name = "lblXover2";
			this.lblXover2.Size = new System.Drawing.Size(63, 40);
			this.lblXover2.TabIndex = 147;
			this.lblXover2.Text = "High Crossover Value";
			this.lblXover2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblXover1
			// 
			this.lblXover1.BackColor = System.Drawing.Color.Transparent;
			this.lblXover1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblXover1.Location = new System.Drawing.Point(109, 18);
			this.lblXover1.Name = "lblXover1";
			this.lblXover1.Size = new System.Drawing.Size(63, 40);
			this.lblXover1.TabIndex = 146;
			this.lblXover1.Text = "Low Crossover Value";
			this.lblXover1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHighColor
			// 
			this.lblHighColor.BackColor = System.Drawing.Color.Transparent;
			this.lblHighColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblHighColor.Location = new System.Drawing.Point(303, 28);
			this.lblHighColor.Name = "lblHighColor";
			this.lblHighColor.Size = new System.Drawing.Size(40, 30);
			this.lblHighColor.TabIndex = 145;
			this.lblHighColor.Text = "High Color";
			this.lblHighColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gbxmintics
			// 
			this.gbxmintics.BackColor = System.Drawing.Color.Transparent;
			this.gbxmintics.Controls.Add(this.rbnM4);
			this.gbxmintics.Controls.Add(this.rbmM5);
			this.gbxmintics.Controls.Add(this.rbnM3);
			this.gbxmintics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gbxmintics.Location = new System.Drawing.Point(432, 50);
			this.gbxmintics.Name = "gbxmintics";
			this.gbxmintics.Size = new System.Drawing.Size(148, 33);
			this.gbxmintics.TabIndex = 159;
			this.gbxmintics.TabStop = false;
			this.gbxmintics.Text = "Number of Minor Divisions";
			// 
			// rbnM4
			// 
			this.rbnM4.AutoSize = true;
			this.rbnM4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbnM4.Location = new System.Drawing.Point(59, 15);
			this.rbnM4.Name = "rbnM4";
			this.rbnM4.Size = new System.Drawing.Size(29, 16);
			this.rbnM4.TabIndex = 1;
			this.rbnM4.TabStop = true;
			this.rbnM4.Text = "4";
			this.rbnM4.UseVisualStyleBackColor = true;
			this.rbnM4.CheckedChanged += new System.EventHandler(this.rbnM4_CheckedChanged);
			// 
			// rbmM5
			// 
			this.rbmM5.AutoSize = true;
			this.rbmM5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbmM5.Location = new System.Drawing.Point(94, 16);
			this.rbmM5.Name = "rbmM5";
			this.rbmM5.Size = new System.Drawing.Size(29, 16);
			this.rbmM5.TabIndex = 2;
			this.rbmM5.TabStop = true;
			this.rbmM5.Text = "5";
			this.rbmM5.UseVisualStyleBackColor = true;
			this.rbmM5.CheckedChanged += new System.EventHandler(this.rbmM5_CheckedChanged);
			// 
			// rbnM3
			// 
			this.rbnM3.AutoSize = true;
			this.rbnM3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbnM3.Location = new System.Drawing.Point(25, 15);
			this.rbnM3.Name = "rbnM3";
			this.rbnM3.Size = new System.Drawing.Size(29, 16);
			this.rbnM3.TabIndex = 0;
			this.rbnM3.TabStop = true;
			this.rbnM3.Text = "3";
			this.rbnM3.UseVisualStyleBackColor = true;
			this.rbnM3.CheckedChanged += new System.EventHandler(this.rbnM3_CheckedChanged);
			// 
			// lblLowColor
			// 
			this.lblLowColor.BackColor = System.Drawing.Color.Transparent;
			this.lblLowColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLowColor.Location = new System.Drawing.Point(58, 28);
			this.lblLowColor.Name = "lblLowColor";
			this.lblLowColor.Size = new System.Drawing.Size(40, 30);
			this.lblLowColor.TabIndex = 143;
			this.lblLowColor.Text = "Low Color";
			this.lblLowColor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbxA_HighColor
			// 
			this.cbxA_HighColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxA_HighColor.Items.AddRange(new object[] {
            "Green",
            "Yellow",
            "Red"});
			this.cbxA_HighColor.Location = new System.Drawing.Point(298, 63);
			this.cbxA_HighColor.Name = "cbxA_HighColor";
			this.cbxA_HighColor.Size = new System.Drawing.Size(56, 20);
			this.cbxA_HighColor.TabIndex = 141;
			this.cbxA_HighColor.SelectedIndexChanged += new System.EventHandler(this.cbxA_HighColor_SelectedIndexChanged);
			// 
			// gbxTics
			// 
			this.gbxTics.BackColor = System.Drawing.Color.Transparent;
			this.gbxTics.Controls.Add(this.rbn4);
			this.gbxTics.Controls.Add(this.rbn3);
			this.gbxTics.Controls.Add(this.rbn2);
			this.gbxTics.Controls.Add(this.rbn1);
			this.gbxTics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.gbxTics.Location = new System.Drawing.Point(433, 3);
			this.gbxTics.Name = "gbxTics";
			this.gbxTics.Size = new System.Drawing.Size(148, 33);
			this.gbxTics.TabIndex = 158;
			this.gbxTics.TabStop = false;
			this.gbxTics.Text = "Number of Major Divisions";
			// 
			// rbn4
			// 
			this.rbn4.AutoSize = true;
			this.rbn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbn4.Location = new System.Drawing.Point(111, 15);
			this.rbn4.Name = "rbn4";
			this.rbn4.Size = new System.Drawing.Size(29, 16);
			this.rbn4.TabIndex = 3;
			this.rbn4.TabStop = true;
			this.rbn4.Text = "5";
			this.rbn4.UseVisualStyleBackColor = true;
			this.rbn4.CheckedChanged += new System.EventHandler(this.rbn4_CheckedChanged);
			// 
			// rbn3
			// 
			this.rbn3.AutoSize = true;
			this.rbn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbn3.Location = new System.Drawing.Point(80, 15);
			this.rbn3.Name = "rbn3";
			this.rbn3.Size = new System.Drawing.Size(29, 16);
			this.rbn3.TabIndex = 2;
			this.rbn3.TabStop = true;
			this.rbn3.Text = "4";
			this.rbn3.UseVisualStyleBackColor = true;
			this.rbn3.CheckedChanged += new System.EventHandler(this.rbn3_CheckedChanged);
			// 
			// rbn2
			// 
			this.rbn2.AutoSize = true;
			this.rbn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbn2.Location = new System.Drawing.Point(45, 15);
			this.rbn2.Name = "rbn2";
			this.rbn2.Size = new System.Drawing.Size(29, 16);
			this.rbn2.TabIndex = 1;
			this.rbn2.TabStop = true;
			this.rbn2.Text = "3";
			this.rbn2.UseVisualStyleBackColor = true;
			this.rbn2.CheckedChanged += new System.EventHandler(this.rbn2_CheckedChanged);
			// 
			// rbn1
			// 
			this.rbn1.AutoSize = true;
			this.rbn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.rbn1.Location = new System.Drawing.Point(11, 15);
			this.rbn1.Name = "rbn1";
			this.rbn1.Size = new System.Drawing.Size(29, 16);
			this.rbn1.TabIndex = 0;
			this.rbn1.TabStop = true;
			this.rbn1.Text = "2";
			this.rbn1.UseVisualStyleBackColor = true;
			this.rbn1.CheckedChanged += new System.EventHandler(this.rbn1_CheckedChanged);
			// 
			// cbxA_MidColor
			// 
			this.cbxA_MidColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxA_MidColor.Items.AddRange(new object[] {
            "Green",
            "Yellow",
            "Red"});
			this.cbxA_MidColor.Location = new System.Drawing.Point(177, 63);
			this.cbxA_MidColor.Name = "cbxA_MidColor";
			this.cbxA_MidColor.Size = new System.Drawing.Size(54, 20);
			this.cbxA_MidColor.TabIndex = 139;
			this.cbxA_MidColor.SelectedIndexChanged += new System.EventHandler(this.cbxA_MidColor_SelectedIndexChanged);
			// 
			// cbxA_LowColor
			// 
			this.cbxA_LowColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cbxA_LowColor.Items.AddRange(new object[] {
            "Green",
            "Yellow",
            "Red"});
			this.cbxA_LowColor.Location = new System.Drawing.Point(55, 63);
			this.cbxA_LowColor.Name = "cbxA_LowColor";
			this.cbxA_LowColor.Size = new System.Drawing.Size(54, 20);
			this.cbxA_LowColor.TabIndex = 137;
			this.cbxA_LowColor.Text = "Yellow";
			this.cbxA_LowColor.SelectedIndexChanged += new System.EventHandler(this.cbxA_LowColor_SelectedIndexChanged);
			// 
			// lblLayout
			// 
			this.lblLayout.BackColor = System.Drawing.Color.Transparent;
			this.lblLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblLayout.Location = new System.Drawing.Point(195, 2);
			this.lblLayout.Name = "lblLayout";
			this.lblLayout.Size = new System.Drawing.Size(212, 16);
			this.lblLayout.TabIndex = 150;
			this.lblLayout.Text = " Appearance Settings:";
			this.lblLayout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// nudAnalogmin
			// 
			this.nudAnalogmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nudAnalogmin.Location = new System.Drawing.Point(7, 63);
			this.nudAnalogmin.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudAnalogmin.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
			this.nudAnalogmin.Name = "nudAnalogmin";
			this.nudAnalogmin.Size = new System.Drawing.Size(38, 18);
			this.nudAnalogmin.TabIndex = 136;
			this.nudAnalogmin.Value = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.nudAnalogmin.ValueChanged += new System.EventHandler(this.nudAnalogmin_ValueChanged);
			// 
			// nudA_Xover2
			// 
			this.nudA_Xover2.DecimalPlaces = 1;
			this.nudA_Xover2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nudA_Xover2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudA_Xover2.Location = new System.Drawing.Point(241, 64);
			this.nudA_Xover2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
			this.nudA_Xover2.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
			this.nudA_Xover2.Name = "nudA_Xover2";
			this.nudA_Xover2.Size = new System.Drawing.Size(48, 18);
			this.nudA_Xover2.TabIndex = 140;
			this.nudA_Xover2.ValueChanged += new System.EventHandler(this.nudA_Xover2_ValueChanged);
			// 
			// nudA_Xover1
			// 
			this.nudA_Xover1.DecimalPlaces = 1;
			this.nudA_Xover1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.nudA_Xover1.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudA_Xover1.Location = new System.Drawing.Point(118, 64);
			this.nudA_Xover1.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
			this.nudA_Xover1.Minimum = new decimal(new int[] {
            999,
            0,
            0,
            -2147483648});
			this.nudA_Xover1.Name = "nudA_Xover1";
			this.nudA_Xover1.Size = new System.Drawing.Size(48, 18);
			this.nudA_Xover1.TabIndex = 138;
			this.nudA_Xover1.Value = new decimal(new int[] {
            9999,
            0,
            0,
            65536});
			this.nudA_Xover1.ValueChanged += new System.EventHandler(this.nudA_Xover1_ValueChanged);
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(307, 278);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(54, 24);
			this.btnCancel.TabIndex = 176;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.BackColor = System.Drawing.Color.Transparent;
			this.btnHelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnHelp.Location = new System.Drawing.Point(387, 278);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(54, 24);
			this.btnHelp.TabIndex = 175;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = false;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnApply
			// 
			this.btnApply.BackColor = System.Drawing.Color.Transparent;
			this.btnApply.Enabled = false;
			this.btnApply.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnApply.Location = new System.Drawing.Point(227, 278);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(54, 24);
			this.btnApply.TabIndex = 173;
			this.btnApply.Text = "Apply";
			this.btnApply.UseVisualStyleBackColor = false;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnOK
			// 
			this.btnOK.BackColor = System.Drawing.Color.Transparent;
			this.btnOK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnOK.Location = new System.Drawing.Point(147, 278);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(56, 24);
			this.btnOK.TabIndex = 174;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// cbxAnalogOn
			// 
			this.cbxAnalogOn.AutoSize = true;
			this.cbxAnalogOn.Checked = true;
			this.cbxAnalogOn.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbxAnalogOn.Location = new System.Drawing.Point(88, 16);
			this.cbxAnalogOn.Name = "cbxAnalogOn";
			this.cbxAnalogOn.Size = new System.Drawing.Size(76, 17);
			this.cbxAnalogOn.TabIndex = 182;
			this.cbxAnalogOn.Text = "Analog On";
			this.cbxAnalogOn.UseVisualStyleBackColor = true;
			this.cbxAnalogOn.CheckedChanged += new System.EventHandler(this.cbxAnalogOn_CheckedChanged);
			// 
			// AnalogSetupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(612, 312);
			this.Controls.Add(this.cbxAnalogOn);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.tbxTitle);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.gbxN2KSource);
			this.Controls.Add(this.gbxN0183Source);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AnalogSetupForm";
			this.Text = "Analog Control Properties";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnalogSetupForm_FormClosing);
			this.gbxN0183Source.ResumeLayout(false);
			this.gbxN0183Source.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.gbxN2KSource.ResumeLayout(false);
			this.gbxN2KSource.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudAnalogmax)).EndInit();
			this.gbxmintics.ResumeLayout(false);
			this.gbxmintics.PerformLayout();
			this.gbxTics.ResumeLayout(false);
			this.gbxTics.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAnalogmin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudA_Xover2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudA_Xover1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
        #endregion


        private void InitializeForm()
        {
            // Called through SetupFormSet after the caller has set the public properties; it
            // pushes them into the controls. this.Text starts again from the designer's title, and
            // the switch below appends the side to it.
            this.Text = "Analog Control Properties";
            // The comparison is exact and case-sensitive; "dial" or "Dial " would take the meter
            // branch.
            if (analogControl == "Dial")
            {
                // dialNumber 0 to 2 are port and 3 to 5 are starboard, and they reuse the A1 to A3
                // item lists. Any other number adds no title suffix and leaves the label and item
                // list as they were.
                switch (dialNumber)
                {
                    // Clearing and refilling the list, then selecting index 0, fires
                    // cbxN2KData_SelectedIndexChanged. With label A1 it loads the pressure units,
                    // writes "Oil Press" into the title and sends two commands while the dialog is
                    // still being set up.
                    case 0:
                        this.Text = this.Text + " (PORT DIAL) ";
                        lblAnalogSource.Text = "A1";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A1FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Dial On";
                        cbxAnalogOn.Checked = analogON;
                        break;
                     
                    case 1:
                        this.Text = this.Text + " (PORT DIAL) ";
                        lblAnalogSource.Text = "A2";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A2FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Dial On";
                        cbxAnalogOn.Checked = analogON;
                        break;

                    case 2:
                        this.Text = this.Text + " (PORT DIAL) ";
                        lblAnalogSource.Text = "A3";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A3FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Dial On";
                        cbxAnalogOn.Checked = analogON;
                        break;
                    case 3:
                        this.Text = this.Text + " (STBD DIAL) ";
                        lblAnalogSource.Text = "A1";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A1FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Dial On";
                        cbxAnalogOn.Checked = analogON;
                        break;

                    case 4:
                        this.Text = this.Text + " (STBD DIAL) ";
                        lblAnalogSource.Text = "A2";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A2FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Dial On";
                        cbxAnalogOn.Checked = analogON;
                        break;

                    case 5:
                        this.Text = this.Text + " (STBD DIAL) ";
                        lblAnalogSource.Text = "A3";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A3FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Dial On";
                        cbxAnalogOn.Checked = analogON;
                        break;


                 }
            }
            else
            {
                // gaugeNumber 0 and 1 are port and 2 and 3 are starboard, alternating between the
                // A4 and A5 lists. Any other number leaves the title without a side suffix and
                // keeps the previous label and item list.
                switch (gaugeNumber)
                {
                    case 0:
                        this.Text = this.Text + " (PORT METER) ";
                        lblAnalogSource.Text = "A4";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A4FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        // The caption reads "Gauge On" for meters and "Dial On" for dials; both
                        // map to the same analogOn flag in Apply.
                        cbxAnalogOn.Text = "Gauge On";
                        cbxAnalogOn.Checked = analogON;
                        break;

                    case 1:
                        this.Text = this.Text + " (PORT METER) ";
                        lblAnalogSource.Text = "A5";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A5FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Gauge On";
                        cbxAnalogOn.Checked = analogON;
                        break;

                    case 2:
                        this.Text = this.Text + " (STBD METER) ";
                        lblAnalogSource.Text = "A4";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A4FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Gauge On";
                        cbxAnalogOn.Checked = analogON;
                        break;

                    case 3:
                        this.Text = this.Text + " (STBD METER) ";
                        lblAnalogSource.Text = "A5";

                        cbxN2KData.Items.Clear();
                        cbxN2KData.Items.AddRange(A5FieldSelect);
                        cbxN2KData.SelectedIndex = 0;
                        cbxAnalogOn.Text = "Gauge On";
                        cbxAnalogOn.Checked = analogON;
                        break;
                }
            }

            // Setup Gauge Behavior
            GetMajTics(noMajors);
            // Like the GetMajTics call above, a change in check state fires the radio button's
            // handler, which enables Apply and writes the count back into noMajors or noMinors.
            // Counts outside 2 to 5 for majors or 3 to 5 for minors check no button.
            GetMinTics(noMinors);



            // Setup gauge appearance
            tbxTitle.Text = titleLine;
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside its limits, which the
            // designer sets to -999 to 999 for the min and max boxes and -999 to 999.9 for the
            // crossovers, so the stored values must fall in those ranges.
            nudAnalogmin.Value = minValue;
            // Colors other than LawnGreen, Yellow and Red show as the first item; Color.Green
            // (0,128,0), for example, does not match LawnGreen (124,252,0) and falls back to index
            // 0.
            cbxA_LowColor.SelectedIndex = GetColorIndex(lowColor);
            cbxA_MidColor.SelectedIndex = GetColorIndex(midColor);
            cbxA_HighColor.SelectedIndex = GetColorIndex(highColor);
            // The float converts to decimal before the box shows it with one decimal place; a
            // stored 12.34 is displayed as 12.3.
            nudA_Xover1.Value = (decimal)lowToMid;
            nudA_Xover2.Value = (decimal)midToHigh;
            nudAnalogmax.Value = maxValue;

            // CheckDataSource raises the radio handlers only when a check state actually changes,
            // so the group boxes are set here again to cover a source that was already selected.
            CheckDataSource();
            if (rbn0183.Checked)
            {
                gbxN0183Source.Enabled = true;
                gbxN2KSource.Enabled = false;
            }
            if (rbnN2K.Checked)
            {
                gbxN0183Source.Enabled = false;
                gbxN2KSource.Enabled = true;
                // If this changes the index, cbxN2KData_SelectedIndexChanged runs again. It
                // rebuilds the unit list with a default choice and rewrites tbxTitle. The saved
                // unit index and title are applied on the next lines so that the handler's
                // defaults do not win.
                cbxN2KData.SelectedIndex = n2kDataIndex;
                // The index must fit the unit list just built for the item: 2 is valid for a
                // three-entry temperature list, but with the one-entry volts list only 0 or -1 is
                // accepted and other values throw ArgumentOutOfRangeException.
                cbxConvFactor.SelectedIndex = n2kUnitsIndex;
                tbxTitle.Text = titleLine;
            }

            // These strings are later parsed with Convert.ToSingle by btnApply_Click and
            // GaugeCalibrateOpen, so they need to be numbers in the current culture's format.
            tbxVolt1.Text = volt1;
            tbxDisplay1.Text = display1;
            tbxVolt2.Text = volt2;
            tbxDisplay2.Text = display2;


        }

        /// <summary>
        /// Call after every property has been set; InitializeForm reads the fields only here and
        /// does not react to later property changes.
        /// </summary>
        public void SetupFormSet()
        {
            InitializeForm();
        }



        public Form1 ANALOGSet
		{
            set { _analogForm = value; }
			get { return _analogForm; }
		}

        /* for this form we don't want to physkly close it we want to hide it */
        private void AnalogSetupForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Cancelling a user's close keeps this instance and its fields alive, so globalRef and
            // the next SetupFormSet call can reuse it. Application exit and shutdown close it.
            if (e.CloseReason != CloseReason.UserClosing) return;
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Maps a stored color to the item order of the three color boxes: Green, Yellow, Red. The
        /// item shown as "Green" stands for Color.LawnGreen. Any unmatched color, including
        /// Color.Empty, falls back to 0.
        /// </summary>
        private int GetColorIndex(Color search)
        {

            if (IsSameColor(search, Color.LawnGreen))
            {
                return 0;
            }
            else
                if (IsSameColor(search, Color.Yellow))
                {
                    return 1;
                }
                else
                    if (IsSameColor(search, Color.Red))
                    {
                        return 2;
                    }
                    else
                        return 0; // default to green

        }

        /// <summary>
        /// Inverse of GetColorIndex. SelectedIndex -1, which a box has when nothing is chosen or
        /// typed text matches no item, yields Gray, sent as "#808080".
        /// </summary>
        private Color GetColorFromIndex( int IndexNo )
        {
            switch( IndexNo )
            {
                case 0  : return Color.LawnGreen ;
                case 1  : return Color.Yellow ;
                case 2  : return Color.Red ;
                default : return Color.Gray ;    // error color!
            }
        }

        /// <summary>
        /// Channel comparison makes Color.Red and Color.FromArgb(255, 0, 0) match; Color.Equals
        /// would not, since it also compares the name and known-color state.
        /// </summary>
        private bool IsSameColor(Color first, Color second)
        {
            if( (first.A.Equals( second.A )==true) &&
                (first.R.Equals( second.R )==true) &&
                (first.G.Equals( second.G )==true) &&
                (first.B.Equals( second.B )==true) )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Equal crossovers pass, so 50.0 and 50.0 is accepted. On failure a message box is shown
        /// and false stops btnApply_Click before anything is changed.
        /// </summary>
        private bool lesserGreater() 
        {
            if (nudA_Xover1.Value <= nudA_Xover2.Value)
                return true;
            else
            {
                MessageBox.Show(string.Format("Left Crossover must be less than or equal to Right Crossover"), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
        /// <summary>
        /// Strict test, so equal limits fail: min 0 with max 0 is refused.
        /// </summary>
        private bool minMax()
        {
            if (nudAnalogmin.Value < nudAnalogmax.Value)
                return true;
            else
            {
                MessageBox.Show(string.Format("Min must be less than Max "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
        /// <summary>
        /// Also strict: with max 100, a high crossover of 100.0 is refused and 99.9 passes.
        /// </summary>
        private bool xover2Max()
        {
            if (nudA_Xover2.Value < nudAnalogmax.Value)
                return true;
            else
            {
                MessageBox.Show(string.Format("Xover2 must be less than Max "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }
            
        /// <summary>
        /// The button names run one below their captions, since rbn1 to rbn4 show 2 to 5, so a
        /// count of n checks rbn(n-1); 4 checks rbn3.
        /// </summary>
        private void GetMajTics(int noTics)
        {
            switch (noTics)
            {
                case 2:
                    rbn1.Checked = true;
                    break;
                case 3:
                    rbn2.Checked = true;
                    break;
                case 4:
                    rbn3.Checked = true;
                    break;
                case 5:
                    rbn4.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Minor buttons match their counts directly; a count of 0 or anything outside 3 to 5
        /// leaves all three as they were.
        /// </summary>
        private void GetMinTics(int noTics)
        {
            
                switch (noTics)
                {
                    case 3:
                        rbnM3.Checked = true;
                        break;
                    case 4:
                        rbnM4.Checked = true;
                        break;
                    case 5:
                        rbmM5.Checked = true;
                        break;
            }
 
        }

         
        /// <summary>
        /// Either branch leaves exactly one of the two source buttons checked, following n2kData.
        /// </summary>
        private void CheckDataSource()
		{
			if(n2kData)
			{
				rbnN2K.Checked = true; rbn0183.Checked = false;
			}
			else
			{
				rbnN2K.Checked =false; rbn0183.Checked = true;
			}
		}


        #region Get Colors

    
        /// <summary>
        /// Digits are extracted first, so "#FF8000" and "ff-80-00" both give (255,128,0) with alpha
        /// 255. Anything but exactly six hex digits, such as "#FFF" or an eight-digit ARGB string,
        /// returns Color.Empty.
        /// </summary>
        public Color HexStringToColor(string hexColor)
        {
            string hc = ExtractHexDigits(hexColor);
            if (hc.Length != 6)
            {
                return Color.Empty;
            }
            // Fixed pairs in RRGGBB order; with exactly six hex digits each pair parses, and the
            // catch only guards Int32.Parse.
            string rs = hc.Substring(0, 2);
            string gs = hc.Substring(2, 2);
            string bs = hc.Substring(4, 2);
            Color color = Color.Empty;
            try
            {
                int ri = Int32.Parse(rs, System.Globalization.NumberStyles.HexNumber);
                int gi = Int32.Parse(gs, System.Globalization.NumberStyles.HexNumber);
                int bi = Int32.Parse(bs, System.Globalization.NumberStyles.HexNumber);
                color = Color.FromArgb(ri, gi, bi);
            }
            catch
            {
                return Color.Empty;
            }
            return color;
        }


        /// <summary>
        /// converts a input that contains an int or hex integers later
        /// then returns just the hex chars
        /// "12ABcd" ---> "12ABcd" "#123ABCD!!!" ---> "123ABCD" returns empty
        /// string if no hex chars are found.
        /// </summary>
        /// <param name="input">input string</param>
        /// <returns>returns the hex chars found</returns>
        public static string ExtractHexDigits(string input)
        {
            // remove any characters that are not digits (like #)
            System.Text.RegularExpressions.Regex isHexDigit
                = new System.Text.RegularExpressions.Regex("[abcdefABCDEF\\d]+",
                                               System.Text.RegularExpressions.RegexOptions.Compiled);
            string newnum = "";
            // Each character is tested on its own, so order is kept and non-hex characters are
            // dropped wherever they sit: "#12:ab" becomes "12ab".
            foreach (char c in input)
            {
                if (isHexDigit.IsMatch(c.ToString()))
                    newnum += c.ToString();
            }
            return newnum;
        }





        /// <summary>
        /// Convert.ToString(byte, 16) gives lowercase digits without padding, so single digits get
        /// a leading zero. Yellow (255,255,0) becomes "#ffff00" and LawnGreen (124,252,0)
        /// "#7cfc00"; alpha is dropped.
        /// </summary>
        internal static string ColorToHexString(Color c)
        {
            string r = Convert.ToString(c.R, 16);
            if (r.Length < 2) r = "0" + r;
            string g = Convert.ToString(c.G, 16);
            if (g.Length < 2) g = "0" + g;
            string b = Convert.ToString(c.B, 16);
            if (b.Length < 2) b = "0" + b;
            return "#" + r + g + b;

        }



        #endregion


        #region Handlers


        /// <summary>
        /// Enables only the settings group for the chosen source. It also runs during
        /// InitializeForm, so Apply is normally enabled as soon as the dialog is set up.
        /// </summary>
        private void rbn0183_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            gbxN0183Source.Enabled = true;
            gbxN2KSource.Enabled = false;
        }

        private void rbnN2K_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            gbxN0183Source.Enabled = false;
            gbxN2KSource.Enabled = true;
        }

        /// <summary>
        /// Also fires when cbxN2KData_SelectedIndexChanged writes a default title, so choosing an
        /// item counts as an edit.
        /// </summary>
        private void tbxTitle_TextChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void tbxTitle_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter only moves focus to Apply; it does not click it.
            if (e.KeyChar == '\r')
                btnApply.Focus();
        }

        /// <summary>
        /// Returns the whole title, the same as tbxTitle.Text. As side effects it leaves the text
        /// selected and stores the result in GaugeTitle.
        /// </summary>
        public string GetLabelLine()
        {
            tbxTitle.SelectAll();   // force any textbox change
            GaugeTitle = tbxTitle.SelectedText;
            // Both branches return the box's text; for an empty box the else only reassigns
            // string.Empty.
            if (GaugeTitle.Length > 0)
            {
                return GaugeTitle;
            }
            else
            {
                GaugeTitle = string.Empty;
                return GaugeTitle;
            }
        }


        /// <summary>
        /// Runs for every index change, including the ones InitializeForm makes, so opening the
        /// dialog rebuilds the unit list, writes a default title into tbxTitle (InitializeForm
        /// then restores the saved one), and sends commands to the hardware. Index 0 means a
        /// different item per input, so it is decided by lblAnalogSource. Indexes 1 to 6 mean the
        /// same engine item on every input.
        /// </summary>
        private void cbxN2KData_SelectedIndexChanged(object sender, System.EventArgs e)
        {


            // Enabled for programmatic changes too, so setting up the dialog counts as having
            // edits.
            btnApply.Enabled = true;
            // -1 means nothing is selected, such as text typed that matches no item; the unit box
            // is then disabled and nothing is sent.
            if (cbxN2KData.SelectedIndex >= 0)
            {
                switch (cbxN2KData.SelectedIndex)
                {
                    
                    case 0: // OIL PRESS
                        // Uses the label text set by InitializeForm. A label matching none of A1
                        // to A5 changes neither the unit list nor the title and sends nothing.
                        switch (lblAnalogSource.Text)
                        {
                            case "A1": //Oil Press    
                                cbxConvFactor.Enabled = true;
                                cbxConvFactor.Text = "";
                                cbxConvFactor.Items.Clear();
                                cbxConvFactor.Items.AddRange(PressConv);
                                cbxConvFactor.SelectedIndex = 1;
                                tbxTitle.Text = "Oil Press";
                               // With analogNo 4 or less the first command string is sent,
                               // otherwise the second. Each send is followed by a 50 ms
                               // Thread.Sleep on the UI thread, so every item change blocks the
                               // form for about 100 ms.
                               if( analogNo <= 4)
                                SerialRoutines.globalRef.SendData("@N2P+");
                               else 
                                SerialRoutines.globalRef.SendData("@N2S+");
                                System.Threading.Thread.Sleep(50);

                                // The same trailing command follows each item command in this
                                // handler.
                                SerialRoutines.globalRef.SendData("@>");
                                System.Threading.Thread.Sleep(50);
                                  
                                
                                break;
                            case "A2": // Engine Temp
                                cbxConvFactor.Enabled = true;
                                cbxConvFactor.Text = "";
                                cbxConvFactor.Items.Clear();
                                cbxConvFactor.Items.AddRange(TempConv);
                                cbxConvFactor.SelectedIndex = 2;
                                tbxTitle.Text = "Engine Temp";
                                if (analogNo <= 4)
                                    SerialRoutines.globalRef.SendData("@N2P+");
                                else
                                    SerialRoutines.globalRef.SendData("@N2S+");
                                System.Threading.Thread.Sleep(50);

                                SerialRoutines.globalRef.SendData("@>");
                                System.Threading.Thread.Sleep(50);

                                break;
                            case "A3":  // Fuel Level in %
                                cbxConvFactor.Enabled = true;
                                cbxConvFactor.Text = "";
                                cbxConvFactor.Items.Clear();
                                // Fuel level reuses TiltTrimConv for its single "%" entry. The box
                                // ends disabled, so the unit cannot be changed, but Apply still
                                // reports index 0 as the units.
                                cbxConvFactor.Items.AddRange(TiltTrimConv);
												cbxConvFactor.SelectedIndex = 0;
												cbxConvFactor.Text = "%";
												cbxConvFactor.Enabled = false;
                                tbxTitle.Text = "Fuel Level";
                                if (analogNo <= 4)
                                    SerialRoutines.globalRef.SendData("@N3P+");
                                else
                                    SerialRoutines.globalRef.SendData("@N3S+");
                                System.Threading.Thread.Sleep(50);

                                SerialRoutines.globalRef.SendData("@>");
                                System.Threading.Thread.Sleep(50);

                                break;
                            case "A4":  // Tilt/Trim in %
                                // Enabled is turned on only while the list is rebuilt; the box
                                // ends disabled with its one entry selected.
                                cbxConvFactor.Enabled = true;
                                cbxConvFactor.Text = "";
                                cbxConvFactor.Items.Clear();
                                cbxConvFactor.Items.AddRange(TiltTrimConv);
                                cbxConvFactor.SelectedIndex = 0;
                                cbxConvFactor.Enabled = false;
                                tbxTitle.Text = "Tilt\\Trim";
                                if (analogNo <= 4)
                                    SerialRoutines.globalRef.SendData("@N1P+");
                                else
                                    SerialRoutines.globalRef.SendData("@N1S+");
                                System.Threading.Thread.Sleep(50);

                                SerialRoutines.globalRef.SendData("@>");
                                System.Threading.Thread.Sleep(50);

                                break;
                            case "A5": // Battery Volts
                                cbxConvFactor.Enabled = true;
                                cbxConvFactor.Text = "";
                                cbxConvFactor.Items.Clear();
                                // Single volts entry, disabled in the same way as the percentage
                                // items.
                                cbxConvFactor.Items.AddRange(VoltConv);
                                cbxConvFactor.SelectedIndex = 0;
                                cbxConvFactor.Enabled = false;
                                tbxTitle.Text = "Batt Volts";
                                if (analogNo <= 4)
                                    SerialRoutines.globalRef.SendData("@N2P+");
                                else
                                    SerialRoutines.globalRef.SendData("@N2S+");
                                System.Threading.Thread.Sleep(50);

                                SerialRoutines.globalRef.SendData("@>");
                                System.Threading.Thread.Sleep(50);

                                break;
                        }


                            break;

                    // Temperature items default to Fahrenheit (index 2) and pressure items to psi
                    // (index 1). When the N2K source is selected, InitializeForm replaces these
                    // with n2kUnitsIndex.
                    case 1: // OIL TEMP
                            cbxConvFactor.Enabled = true;
                            cbxConvFactor.Text = "";
                            cbxConvFactor.Items.Clear();
                            cbxConvFactor.Items.AddRange(TempConv);
                            cbxConvFactor.SelectedIndex = 2;
                            tbxTitle.Text = "Oil Temp";
                            if (analogNo <= 4)
                                SerialRoutines.globalRef.SendData("@N2P+");
                            else
                                SerialRoutines.globalRef.SendData("@N2S+");
                            System.Threading.Thread.Sleep(50);

                            SerialRoutines.globalRef.SendData("@>");
                            System.Threading.Thread.Sleep(50);
                            break;

                    case 2: // Cool Press  
                            cbxConvFactor.Enabled = true;
                            cbxConvFactor.Text = "";
                            cbxConvFactor.Items.Clear();
                            cbxConvFactor.Items.AddRange(PressConv);
                            cbxConvFactor.SelectedIndex = 1;
                            tbxTitle.Text = "Cool Press";
                            if (analogNo <= 4)
                                SerialRoutines.globalRef.SendData("@N2P+");
                            else
                                SerialRoutines.globalRef.SendData("@N2S+");
                            System.Threading.Thread.Sleep(50);

                            SerialRoutines.globalRef.SendData("@>");
                            System.Threading.Thread.Sleep(50);

                            break;

                    case 3: // Fuel Press   
							cbxConvFactor.Enabled = true;
                            cbxConvFactor.Text = "";
                            cbxConvFactor.Items.Clear();
                            cbxConvFactor.Items.AddRange(PressConv);
                            cbxConvFactor.SelectedIndex = 1;
                            tbxTitle.Text = "Fuel Press";
                            if (analogNo <= 4)
                                SerialRoutines.globalRef.SendData("@N2P+");
                            else
                                SerialRoutines.globalRef.SendData("@N2S+");
                            System.Threading.Thread.Sleep(50);

                            SerialRoutines.globalRef.SendData("@>");
                            System.Threading.Thread.Sleep(50);
                            break;

                    // The command pairs differ by item: oil temp, coolant and fuel pressure share
                    // the first pair used by A1, turbo boost uses the pair used by A4, and both
                    // transmission items use a third pair.
                    case 4: // Turbo Boost  
                            cbxConvFactor.Enabled = true;
                            cbxConvFactor.Text = "";
                            cbxConvFactor.Items.Clear();
                            cbxConvFactor.Items.AddRange(PressConv);
                            cbxConvFactor.SelectedIndex = 1;
                            tbxTitle.Text = "Turbo Boost";
                            if (analogNo <= 4)
                                SerialRoutines.globalRef.SendData("@N1P+");
                            else
                                SerialRoutines.globalRef.SendData("@N1S+");
                            System.Threading.Thread.Sleep(50);

                            SerialRoutines.globalRef.SendData("@>");
                            System.Threading.Thread.Sleep(50);
                            break;
                    case 5: // Transmission Oil Press  
                            cbxConvFactor.Enabled = true;
                            cbxConvFactor.Text = "";
                            cbxConvFactor.Items.Clear();
                            cbxConvFactor.Items.AddRange(PressConv);
                            cbxConvFactor.SelectedIndex = 1;
                            tbxTitle.Text = "Trans Oil Press";
                            if (analogNo <= 4)
                                SerialRoutines.globalRef.SendData("@N4P+");
                            else
                                SerialRoutines.globalRef.SendData("@N4S+");
                            System.Threading.Thread.Sleep(50);

                            SerialRoutines.globalRef.SendData("@>");
                            System.Threading.Thread.Sleep(50);
                            break;


                    case 6: // Transmission Oil Temp  
                            cbxConvFactor.Enabled = true;
                            cbxConvFactor.Text = "";
                            cbxConvFactor.Items.Clear();
                            cbxConvFactor.Items.AddRange(TempConv);
                            cbxConvFactor.SelectedIndex = 2;
                            tbxTitle.Text = "Trans Oil Temp";
                            if (analogNo <= 4)
                                SerialRoutines.globalRef.SendData("@N4P+");
                            else
                                SerialRoutines.globalRef.SendData("@N4S+");
                            System.Threading.Thread.Sleep(50);

                            SerialRoutines.globalRef.SendData("@>");
                            System.Threading.Thread.Sleep(50);
                            break;


                }
            }
            else
            {
                // The unit box is disabled but keeps its old items, and the title is left
                // unchanged.
                cbxConvFactor.Enabled = false;
            }
        }

        private void cbxN2KData_TextChanged(object sender, System.EventArgs e)
        {
            // Only empty text disables the unit box; any other text enables it, whether or not it
            // matches a list item.
            if (cbxN2KData.Text == "")
                cbxConvFactor.Enabled = false;
            else
                cbxConvFactor.Enabled = true;
        }

        private void cbxN2KData_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Backspace and other keys except Enter pass through to the box unchanged.
            if(e.KeyChar==8) // backspace
				return;
			// Enter skips the unit box when it is disabled, as it is for the single-unit items,
			// and goes straight to Apply.
			if(e.KeyChar == '\r')
			{
				if(cbxConvFactor.Enabled == true)
					cbxConvFactor.Focus();
				else
					btnApply.Focus();
			}
        }

		private void cbxN2KData_Leave(object sender, System.EventArgs e)
		{

		}


        private void cbxConvFactor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Any unit change enables Apply, including the ones made by
            // cbxN2KData_SelectedIndexChanged and InitializeForm.
            btnApply.Enabled = true;
			int units = cbxConvFactor.SelectedIndex;
			int data = cbxN2KData.SelectedIndex;
			if(data==10) // fuel Level
			{
				if(units == 1) // F
				{
				}
				else // C
				{
				}
			}
			else
			{
			}
        }

		private void cbxConvFactor_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar==8) // backspace
				return;
			// Enter moves focus to Apply without clicking it.
			if(e.KeyChar == '\r')
				btnApply.Focus();
		}


        private void tbxFuelCap_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// This handler and the color and crossover handlers below only mark an edit; their values
        /// are read from the controls when Apply runs.
        /// </summary>
        private void nudAnalogmin_ValueChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void cbxA_LowColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void nudA_Xover1_ValueChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void cbxA_MidColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void nudA_Xover2_ValueChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void cbxA_HighColor_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
        }

        private void nudAnalogmax_ValueChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
        }


        /// <summary>
        /// Caption "2" sets a count of 2. Because a CheckedChanged handler runs whenever the check
        /// state changes, each of these handlers writes its own count when its button changes
        /// state.
        /// </summary>
        private void rbn1_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            noMajors = 2;
        }

        private void rbn2_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            noMajors = 3;
        }

        private void rbn3_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            noMajors = 4;
        }

        private void rbn4_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            noMajors = 5;
        }


        /// <summary>
        /// Minor tick handlers; here the name, caption and count are all the same number.
        /// </summary>
        private void rbnM3_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            noMinors = 3;
        }

        private void rbnM4_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            noMinors = 4;
        }

        private void rbmM5_CheckedChanged(object sender, System.EventArgs e)
        {
            btnApply.Enabled = true;
            noMinors = 5;
        }




        /// <summary>
        /// Both branches save the same configuration. The only difference is that pending edits,
        /// shown by an enabled Apply button, go through btnApply_Click first; when its checks
        /// refuse them, Apply stays enabled and the dialog stays open without saving.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (btnApply.Enabled)
            {
                this.btnApply_Click(this, new System.EventArgs());
                if (btnApply.Enabled)
                    return;
                // save the config file parameters    for all gauges & dials
                if (analogControl == "Dial")
                {
                    // Dials are saved by dialNumber and meters by gaugeNumber. Both also save the
                    // analog input record by analogNo, just after the edits were applied.
                    Rensania_Config.SaveDialConfiguration(dialNumber);
                    Rensania_Config.SaveAnalogs(analogNo);
                }
                else
                {
                    Rensania_Config.SaveGaugeConfiguration(gaugeNumber);
                    Rensania_Config.SaveAnalogs(analogNo);
                }
                // Hidden rather than closed, so the same instance can be set up again with
                // SetupFormSet.
                this.Hide();
            }
            else
            {
                // save the config file parameters    for all gauges & dials
                if (analogControl == "Dial")
                {
                    // Same saves as above; reached when there are no pending edits, so the values
                    // saved are the ones last applied.
                    Rensania_Config.SaveDialConfiguration(dialNumber);
                    Rensania_Config.SaveAnalogs(analogNo);
                }
                else
                {
                    Rensania_Config.SaveGaugeConfiguration(gaugeNumber);
                    Rensania_Config.SaveAnalogs(analogNo);
                }
                this.Hide();
            }
        }

        private void btnApply_Click(object sender, System.EventArgs e)
        {
            // set up a boolwan varible
            bool analogOn = cbxAnalogOn.Checked;
            // Values to send
            int whichInstrument;
            // These locals reach the event arguments; several share names with fields, so the
            // fields keep the caller's values.
            string tempLabelLine;
            int Majors, Minors;
            string hcolor, mcolor, lcolor;
            // These locals hide the minValue and maxValue fields, so NumericUpDown values read
            // here never change the fields that InitializeForm uses.
            int minValue, maxValue;
            float lowCross, midCross;
            bool n2ksource;
            string volt1, display1;
            string volt2, display2;
            int fuelsource;
            int fuelUnits;



            // The checks run in this order and stop at the first failure, so at most one message
            // box appears per click and Apply stays enabled.
            if (lesserGreater() == false)
                return;
            if (minMax() == false)
                return;
            if (xover2Max() == false)
                return;
 
            // Disabled only after validation; btnOK_Click reads this to tell a completed Apply
            // from a refused one.
            btnApply.Enabled = false;

            // Dials and meters have separate numbering, so the receiver needs the analogControl
            // kind to read this number.
            if (analogControl == "Dial")
                whichInstrument = dialNumber;   // this can be for more future instruments
            else
                whichInstrument = gaugeNumber;


            // An unselected color box (-1) maps to Gray and is sent as "#808080"; index 1 is sent
            // as "#ffff00".
            lcolor = ColorToHexString(GetColorFromIndex(cbxA_LowColor.SelectedIndex));

            mcolor = ColorToHexString(GetColorFromIndex(cbxA_MidColor.SelectedIndex));


            hcolor = ColorToHexString(GetColorFromIndex(cbxA_HighColor.SelectedIndex));


            // Taken from the fields kept by the radio handlers, not from the buttons themselves.
            Majors    =  noMajors;
            Minors    =  noMinors;


            // Converted from decimal to float, so a value like 12.3 arrives as the nearest float.
            lowCross  = (float)nudA_Xover1.Value;
            midCross  = (float)nudA_Xover2.Value;
            // The (int) cast truncates toward zero, so a typed -3.7 would be sent as -3.
            minValue  = (int)nudAnalogmin.Value;
            maxValue  = (int)nudAnalogmax.Value;            
            tempLabelLine = tbxTitle.Text;


            // false means the MD33 source; only the two radio buttons decide this.
            n2ksource = rbnN2K.Checked; // or 0183 source

     		// Each calibration text is parsed with Convert.ToSingle in the current culture and
     		// written into GlobalClass.analogData[analogNo] at once, so the shared values change
     		// before GaugeUpdated is raised. The event also carries the raw strings.
     		volt1 = tbxVolt1.Text;
			GlobalClass.analogData[analogNo].Gauge1Volts = Convert.ToSingle(volt1);
            display1 = tbxDisplay1.Text;
			GlobalClass.analogData[analogNo].Display1Volts = Convert.ToSingle(display1);
            volt2 = tbxVolt2.Text;
			GlobalClass.analogData[analogNo].Gauge2Volts = Convert.ToSingle(volt2);
            display2 = tbxDisplay2.Text;
			GlobalClass.analogData[analogNo].Display2Volts = Convert.ToSingle(display2);

            
            // These carry the item and unit indexes for every item, not only fuel, and -1 when a
            // box has no selection.
            fuelsource = cbxN2KData.SelectedIndex;
            fuelUnits = cbxConvFactor.SelectedIndex;

            GaugeUpdateEventArgs gue = new GaugeUpdateEventArgs( analogOn, whichInstrument, tempLabelLine,
                Majors, Minors, lcolor, mcolor, hcolor,
                minValue, maxValue, volt1, display1, volt2, display2,
                lowCross, midCross, n2ksource, fuelsource, fuelUnits );

            // Subscribers run synchronously, so any work they do finishes before btnOK_Click goes
            // on to save the configuration.
            this.GaugeUpdated(this, gue);
        }


        /// <summary>
        /// Disposes the dialog instead of hiding it. Edits that were not applied are discarded, but
        /// earlier Apply clicks are not undone in GlobalClass.analogData or by the event's
        /// receivers.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Dispose();
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
        }
        #endregion



        #region Communication Data from Setup Other Class

        /// <summary>
        /// These accessors store and return fields with no checks or events; a new value shows in
        /// the controls only after the next SetupFormSet.
        /// </summary>
        public string AnalogControl
        {
            set { analogControl = value; }
            get { return analogControl; }
        }


        public int GaugeNumber
        {
            set { gaugeNumber = value; }
            get { return gaugeNumber; }
        }

		public int DialNumber
        {
            set { dialNumber = value; }
            get { return dialNumber; }
        }

        /// <summary>
        /// Must be a valid index into GlobalClass.analogData before Apply or Calibrate is used.
        /// </summary>
        public int AnalogNumber
        {
            set { analogNo = value; }
            get { return analogNo; }
        }

        public int NoMajors
        {
            set { noMajors = value; }
            get { return noMajors; }
        }

        public int NoMinors
        {
            set { noMinors = value; }
            get { return noMinors; }
        }

        public string TitleLine
        {
            set { titleLine = value; }
            get { return titleLine; }
        }

        /// <summary>
        /// The three color properties round-trip only LawnGreen, Yellow and Red; GetColorIndex maps
        /// any other color to the first item.
        /// </summary>
        public Color LowColor
        {
            set { lowColor = value; }
            get { return lowColor; }
        }

        public Color MidColor
        {
            set { midColor = value; }
            get { return midColor; }
        }

        public Color HighColor
        {
            set { highColor = value; }
            get { return highColor; }
        }

        /// <summary>
        /// MinValue and MaxValue must lie within -999 to 999 to be accepted by the spin boxes.
        /// </summary>
        public int MinValue
        {
            set { minValue = value; }
            get { return minValue; }
        }

        public int MaxValue
        {
            set { maxValue = value; }
            get { return maxValue; }
        }
        /// <summary>
        /// The two crossover properties must lie within -999 to 999.9, the range of their spin
        /// boxes.
        /// </summary>
        public float LowToMid
        {
            set { lowToMid = value; }
            get { return lowToMid; }
        }

        public float MidToHigh
        {
            set { midToHigh = value; }
            get { return midToHigh; }
        }


        /// <summary>
        /// The four calibration properties are strings; InitializeForm places them in the text
        /// boxes as they are.
        /// </summary>
        public string Volt1
        {
            set { volt1 = value; }
            get { return volt1; }
        }
        public string Display1
        {
            set { display1 = value; }
            get { return display1; }
        }
      
        public string Volt2
        {
            set { volt2 = value; }
            get { return volt2; }
        }
        public string Display2
        {
            set { display2 = value; }
            get { return display2; }
        }
        
        public bool N2KData
        {
            set { n2kData = value; }
            get { return n2kData; }
        }

        /// <summary>
        /// ComboBox.SelectedIndex accepts only -1 up to the item count minus one, so this must be
        /// -1 to 6 for the seven-entry item lists.
        /// </summary>
        public int N2KDataIndex
        {
            set { n2kDataIndex = value; }
            get { return n2kDataIndex; }
        }
        /// <summary>
        /// Checked against the unit list of the chosen item, which has one or three entries.
        /// </summary>
        public int N2KUnitsIndex
        {
            set { n2kUnitsIndex = value; }
            get { return n2kUnitsIndex; }
        }

        public int FuelCap
        {
            set { fuelCap = value; }
            get { return fuelCap; }
        }

        /// <summary>
        /// Applied to cbxAnalogOn only for dial or meter numbers that InitializeForm's switches
        /// handle.
        /// </summary>
        public bool AnalogON
        {
            set { analogON = value; }
            get { return analogON; }
        }


        #endregion





        private void tbxVolt1_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Key filter shared in form by all four calibration boxes. Backspace passes; other keys
        /// are dropped unless they fall within character codes 44 to 57, which are ',', '-', '.',
        /// '/' and the digits. '/' is removed separately, '-' only into an empty box, and a second
        /// '.' or ',' is refused.
        /// </summary>
        private void tbxVolt1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
			bool isDot = false;
			bool isDec = false;
			bool isOut = false;
			
			if(e.KeyChar==8) // backspace
				return;
			// Enter moves focus on along Volt1, Display1, Volt2, Display2 and then Apply; the
			// range test below also swallows the key because '\r' is code 13.
			if(e.KeyChar == '\r')
				tbxDisplay1.Focus();

			if(e.KeyChar=='.')
			{
				if (tbxVolt1.Text.IndexOf('.') >= 0) // already one dot
					isDot = true; 
			}
            
			if(e.KeyChar==',')
			{
				if (tbxVolt1.Text.IndexOf(',') >= 0) // already one dot
					isDec = true; 
			}
			// Worked example: with "1.5" in the box, '.' is refused because a dot is present, '7'
			// (55) passes, and 'a' (97) is above 57 and is refused.
			if(e.KeyChar < 44 || e.KeyChar>57 || isDot || isDec ) // only NaN, dot, comma, dash
				isOut = true;

			// A minus is accepted only while the box is empty, so "-2" can be typed but "2-"
			// cannot.
			if(tbxVolt1.Text.Length>0 && e.KeyChar == 45) // out the dash (if not just the first char)
				isOut = true;
			if(e.KeyChar == 47) // out the forward slash
				isOut = true;   
			if(isOut)
				e.Handled = true;

        }

        private void tbxVolt1_Leave(object sender, System.EventArgs e)
        { 
        }

        private void tbxDisplay1_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same filter as tbxVolt1_KeyPress; Enter moves focus to tbxVolt2.
        /// </summary>
        private void tbxDisplay1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
			bool isDot = false;
			bool isDec = false;
			bool isOut = false;
			
			if(e.KeyChar==8) // backspace
				return;
			if(e.KeyChar == '\r')
				tbxVolt2.Focus();

			if(e.KeyChar=='.')
			{
				if (tbxDisplay1.Text.IndexOf('.') >= 0) // already one dot
					isDot = true; 
			}
            
			if(e.KeyChar==',')
			{
				if (tbxDisplay1.Text.IndexOf(',') >= 0) // already one dot
					isDec = true; 
			}

			if(e.KeyChar < 44 || e.KeyChar>57 || isDot || isDec ) // only NaN, dot, comma, dash
				isOut = true;
            
			if(tbxDisplay1.Text.Length>0 && e.KeyChar == 45) // out the dash (if not just the first char)
				isOut = true;
			if(e.KeyChar == 47) // out the forward slash
				isOut = true;   
			if(isOut)
				e.Handled = true;
        }

        private void tbxDisplay1_Leave(object sender, System.EventArgs e)
        {
        }

        private void tbxVolt2_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same filter; Enter moves focus to tbxDisplay2.
        /// </summary>
        private void tbxVolt2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
			bool isDot = false;
			bool isDec = false;
			bool isOut = false;
			
			if(e.KeyChar==8) // backspace
				return;
			if(e.KeyChar == '\r')
				tbxDisplay2.Focus();

			if(e.KeyChar=='.')
			{
				if (tbxVolt2.Text.IndexOf('.') >= 0) // already one dot
					isDot = true; 
			}
            
			if(e.KeyChar==',')
			{
				if (tbxVolt2.Text.IndexOf(',') >= 0) // already one dot
					isDec = true; 
			}
			if(e.KeyChar < 44 || e.KeyChar>57 || isDot || isDec ) // only NaN, dot, comma, dash
				isOut = true;
            
			if(tbxVolt2.Text.Length>0 && e.KeyChar == 45) // out the dash (if not just the first char)
				isOut = true;
			if(e.KeyChar == 47) // out the forward slash
				isOut = true;   
			if(isOut)
				e.Handled = true;
        }

        private void tbxVolt2_Leave(object sender, System.EventArgs e)
        {
        }

        private void tbxDisplay2_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Same filter; Enter moves focus to Apply, the end of the calibration entry chain.
        /// </summary>
        private void tbxDisplay2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
			bool isDot = false;
			bool isDec = false;
			bool isOut = false;
			
			if(e.KeyChar==8) // backspace
				return;
			if(e.KeyChar == '\r')
				btnApply.Focus();

			if(e.KeyChar=='.')
			{
				if (tbxDisplay2.Text.IndexOf('.') >= 0) // already one dot
					isDot = true; 
			}
            
			if(e.KeyChar==',')
			{
				if (tbxDisplay2.Text.IndexOf(',') >= 0) // already one dot
					isDec = true; 
			}
			if(e.KeyChar < 44 || e.KeyChar>57 || isDot || isDec ) // only NaN, dot, comma, dash
				isOut = true;
            
			if(tbxDisplay2.Text.Length>0 && e.KeyChar == 45) // out the dash (if not just the first char)
				isOut = true;
			if(e.KeyChar == 47) // out the forward slash
				isOut = true;   
			if(isOut)
				e.Handled = true;

        }

        private void tbxDisplay2_Leave(object sender, System.EventArgs e)
        {
        }

        private void gbxN2KSource_Enter(object sender, System.EventArgs e)
        {

        }

        private void btnCalibrate_Click(object sender, System.EventArgs e)
        {
            // Enabled before the question, so after calibrating, OK goes through btnApply_Click
            // and reparses the text boxes.
            btnApply.Enabled = true;
            DialogResult dr = MessageBox.Show("Do you want to import settings from MD33 Calibration Utility?", "Import MD33 Calibration Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Yes imports the calibration into GlobalClass.analogData[analogNo] with
            // GetMD33DataFromMD33 and opens the window from those values.
            if (dr == DialogResult.Yes)
            {
                Rensania_Config.GetMD33DataFromMD33(analogNo);
                OpenMD33CalValues();
            }

            // No opens the calibration window with the numbers currently in this dialog's text
            // boxes.
            if (dr == DialogResult.No) // left over values
            {
                GaugeCalibrateOpen();
            }
        }

        private void cbxAnalogOn_CheckedChanged(object sender, EventArgs e)
        {
            // Switching the instrument on or off counts as an edit and is sent on the next Apply.
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Builds a fresh window each time, so calSetup refers only to the newest one. The name
        /// comes from the input label and the four numbers from the text boxes, parsed in the
        /// current culture.
        /// </summary>
        private void GaugeCalibrateOpen()
        {
            calSetup = new GaugeCalibrating(); // clear the calSetup here
            calSetup.AnalogNo = (byte)analogNo;
            calSetup.AnalogName = lblAnalogSource.Text;
            calSetup.PortStbd = GlobalClass.analogData[analogNo].portStbd;
            calSetup.GaugeVolt1 = Convert.ToSingle(tbxVolt1.Text);
            calSetup.GaugeDisplay1 = Convert.ToSingle(tbxDisplay1.Text);
            calSetup.GaugeVolt2 = Convert.ToSingle(tbxVolt2.Text);
            calSetup.GaugeDisplay2 = Convert.ToSingle(tbxDisplay2.Text);
            // The window's own setup runs after its properties are set, the same order this dialog
            // requires of its caller.
            calSetup.SetupFormSet();
            // Show is modeless, so this dialog stays usable while the calibration window is open.
            calSetup.Show();
        }

        /// <summary>
        /// Same as GaugeCalibrateOpen, but the name and the four numbers come from
        /// GlobalClass.analogData[analogNo] as the import just filled them.
        /// </summary>
        private void OpenMD33CalValues()
        {
            calSetup = new GaugeCalibrating(); // clear the calSetup here
            calSetup.AnalogNo = (byte)analogNo;
            calSetup.AnalogName = GlobalClass.analogData[analogNo].analogName;
            calSetup.PortStbd = GlobalClass.analogData[analogNo].portStbd;
            calSetup.GaugeVolt1 = GlobalClass.analogData[analogNo].Gauge1Volts;
            calSetup.GaugeDisplay1 = GlobalClass.analogData[analogNo].Display1Volts;
            calSetup.GaugeVolt2 = GlobalClass.analogData[analogNo].Gauge2Volts;
            calSetup.GaugeDisplay2 = GlobalClass.analogData[analogNo].Display2Volts;
            calSetup.SetupFormSet();
            calSetup.Show();
        }
	}
}
