/*
 * A Windows Forms calibration window for ten analog inputs, split across a Port tab (slots 0–4)
 * and a Stbd tab (slots 5–9). The constructor binds the ten AnalogDataEntry controls into the
 * analogs array and publishes the instance through globalRef. SetupFormSet then applies default
 * labels and overwrites them with values stored in GlobalClass.analogData. Each side's Send/Update
 * button saves and recalculates its five entries. Menu items open fresh detail windows for a
 * chosen side, and the fuel capacity form reports back through an event that writes into
 * GlobalClass's port or stbd fuel capacity record.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarvoLor
{
	public class CANSetupUtility : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds one tank's capacity settings, with every field kept as text.
		/// </summary>
		public struct fuelCapSettings
		{
			public string tankSize;
			public string instance;
			public string units;
			public string hexValue;
			public string X3;
			public string X2;
			public string X1;
		}

		/// <summary>
		/// Slots 0–4 are the Port columns and 5–9 the Stbd columns. They stay null until
		/// InitializeAnalogColumns runs, so anything indexing this array depends on the constructor
		/// having finished.
		/// </summary>
		public AnalogDataEntry[] analogs = new AnalogDataEntry[10];

		Form1 _canSetup;
		/// <summary>
		/// Static handle to the most recently constructed instance, assigned in the constructor.
		/// </summary>
		public static CANSetupUtility globalRef;

		public fuelCapSettings portFuelCap = new fuelCapSettings();
		public fuelCapSettings stbdFuelCap = new fuelCapSettings();

		/// <summary>
		/// These three start as field-initialised instances; the open methods below replace them
		/// with new objects on every open.
		/// </summary>
		public CustDetailDisplay custDisp = new CustDetailDisplay();
		public DetailDisplay detailed = new DetailDisplay();
		public FuelCapSet capacity = new FuelCapSet();

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private AnalogDataEntry analogDataEntry1;
		private AnalogDataEntry analogDataEntry2;
		private AnalogDataEntry analogDataEntry3;
		private AnalogDataEntry analogDataEntry5;
		private AnalogDataEntry analogDataEntry4;
		private System.Windows.Forms.Panel panel2;
		private AnalogDataEntry analogDataEntry6;
		private AnalogDataEntry analogDataEntry7;
		private AnalogDataEntry analogDataEntry8;
		private AnalogDataEntry analogDataEntry9;
		private AnalogDataEntry analogDataEntry10;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label13;
		public	System.Windows.Forms.Button btnUpdate;
		public	System.Windows.Forms.Button btnUpdateStbd;
		
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem utilitiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem showDetailsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem portDataToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stbdDetailsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem inHouseUtilitiesToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem checkCalcsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem portSideToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem stbdSideToolStripMenuItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label14;

		/// <summary>
		/// Expected to hold "Port" or "Stbd" and must be set before the matching open method runs;
		/// it is null until a side menu item is clicked.
		/// </summary>
		public string custDisplaySide;
		public string detailDisplaySide;

		public bool detailOpened = false; 
		/// <summary>
		/// Toggled only by showDetailWindowStatus, so it tracks that menu item's checked state, not
		/// whether a details window is actually visible.
		/// </summary>
		public bool custDetailOpened = false; 

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public CANSetupUtility()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			globalRef = this;
			InitializeAnalogColumns();

			custDisp.CustomerDetail = this;					// Create customer detail display
			detailed.Detailfrm = this;						// Create detail display within this form
			capacity.FuelCAP = this;						// Create fuel capacity setting form
		}

		/// <summary>
		/// Applies the slot mapping and default labels. Stbd slots take the entry controls in
		/// reverse order (slot 5 is analogDataEntry10 at x=87, slot 9 is analogDataEntry6 at
		/// x=599), so on both tabs the lowest slot is the leftmost column.
		/// </summary>
		private void InitializeAnalogColumns()
		{
			analogs[0] = this.analogDataEntry1;
			analogs[0].AnalogName = "A1";
			analogs[0].btnAnalog.Text = "A1";
			analogs[0].AnalogOn = true;
			analogs[0].SetupAnalogColumn(0);

			analogs[1] = this.analogDataEntry2;
			analogs[1].AnalogName = "A2";
			analogs[1].btnAnalog.Text = "A2";
			analogs[1].AnalogOn = true;
			analogs[1].SetupAnalogColumn(1);

			analogs[2] = this.analogDataEntry3;
			analogs[2].AnalogName = "A3";
			analogs[2].btnAnalog.Text = "A3";
			analogs[2].AnalogOn = true;
			analogs[2].SetupAnalogColumn(2);

			analogs[3] = this.analogDataEntry4;
			analogs[3].AnalogName = "A4";
			analogs[3].btnAnalog.Text = "A4";
			analogs[3].AnalogOn = true;
			analogs[3].SetupAnalogColumn(3);

			analogs[4] = this.analogDataEntry5;
			analogs[4].AnalogName = "A5";
			analogs[4].btnAnalog.Text = "A5";
			analogs[4].AnalogOn = true;
			analogs[4].SetupAnalogColumn(4);

			// Stbd 

			analogs[5] = this.analogDataEntry10;
			// Stbd names restart at A1, so AnalogName alone cannot tell the sides apart; only the
			// slot index or PortStbd can.
			analogs[5].AnalogName = "A1";
			analogs[5].btnAnalog.Text = "A1";
			analogs[5].AnalogOn = true;
			analogs[5].SetupAnalogColumn(5);

			analogs[6] = this.analogDataEntry9;
			analogs[6].AnalogName = "A2";
			analogs[6].btnAnalog.Text = "A2";
			analogs[6].AnalogOn = true;
			analogs[6].SetupAnalogColumn(6);

			analogs[7] = this.analogDataEntry8;
			analogs[7].AnalogName = "A3";
			analogs[7].btnAnalog.Text = "A3";
			analogs[7].AnalogOn = true;
			analogs[7].SetupAnalogColumn(7);

			analogs[8] = this.analogDataEntry7;
			analogs[8].AnalogName = "A4";
			analogs[8].btnAnalog.Text = "A4";
			analogs[8].AnalogOn = true;
			analogs[8].SetupAnalogColumn(8);

			analogs[9] = this.analogDataEntry6;
			analogs[9].AnalogName = "A5";
			analogs[9].btnAnalog.Text = "A5";
			analogs[9].AnalogOn = true;
			analogs[9].SetupAnalogColumn(9);
		}

		/// <summary>
		/// Requires Form1.globalRef to exist and GlobalClass.analogData to have at least ten
		/// entries, because slot a reads analogData[a] for a = 0..9.
		/// </summary>
		private void InitalizeControlValues()
		{
			// Went TestMode on, Analog calc buttons are visible
			
			if (Form1.globalRef.TestMode)
			{
				for (int i=0; i<10; i++)
					this.analogs[i].btnCalc.Visible = true;
				inHouseUtilitiesToolStripMenuItem.Visible = true;
			}
			else
			{
				for (int i=0; i<10; i++)
					this.analogs[i].btnCalc.Visible = false;
				inHouseUtilitiesToolStripMenuItem.Visible = false;
			}

			for(int a = 0; a < 10; a++)
			{
				this.analogs[a].AnalogNo = (byte)GlobalClass.analogData[a].analogNo;
				this.analogs[a].AnalogName = GlobalClass.analogData[a].analogName;
				this.analogs[a].AnalogOn = GlobalClass.analogData[a].OnOff;
				this.analogs[a].PortStbd = GlobalClass.analogData[a].portStbd;
				this.analogs[a].FullScaleVolts = GlobalClass.analogData[a].fullScale;
				this.analogs[a].FieldIndex = GlobalClass.analogData[a].fieldIndex; //Temp source
				this.analogs[a].UnitsIndex = GlobalClass.analogData[a].unitsIndex;
				this.analogs[a].GaugeVolt1 = GlobalClass.analogData[a].Gauge1Volts;
				this.analogs[a].GaugeDisplay1 = GlobalClass.analogData[a].Display1Volts;
				this.analogs[a].GaugeVolt2 = GlobalClass.analogData[a].Gauge2Volts;
				this.analogs[a].GaugeDisplay2 = GlobalClass.analogData[a].Display2Volts;
				this.analogs[a].SmoothingOn = GlobalClass.analogData[a].smoothingOn;
				// Called after every property is copied, so the column is built from the stored
				// values rather than the defaults.
				analogs[a].SetupAnalogColumn((byte)a);
			}
		}

		/// <summary>
		/// The order matters: defaults are applied first, then stored data overrides names, on/off
		/// state and the other settings, and test mode sets the calc button visibility.
		/// </summary>
		public void SetupFormSet()
		{
			InitializeAnalogColumns();
			InitalizeControlValues();
		}

		public void ConfigureComponents()
		{

		}

		public Form1 N2KSetup
		{
			get
			{
				return _canSetup;
			}
			set
			{
				_canSetup = value;
			}
		}

		private void CANSetupUtility_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing by the user only hides the form, so this instance, globalRef and the entered
			// values stay alive for the next Show; application exit and shutdown go ahead.
			if (e.CloseReason != CloseReason.UserClosing) return;
			this.Hide();
			e.Cancel = true;	// Prevent form from being destroyed
		}

		private void clearAllToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			
		}

		private void showDetailsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			showDetailWindowStatus();
		}

		/// <summary>
		/// When opening, it uses whatever custDisplaySide currently holds, which may be null if no
		/// side was picked. When closing, it hides only the instance created by the most recent
		/// open.
		/// </summary>
		public void showDetailWindowStatus()
		{
			if (custDetailOpened)
			{
				showDetailsToolStripMenuItem.Checked = false;
				custDetailOpened = false;
				custDisp.Hide();
			}
			else
			{
				showDetailsToolStripMenuItem.Checked = true;
				custDetailOpened = true;
				custDetailDisplayOpen();
			}
		}

		/// <summary>
		/// Opens a new window on each click and does not touch custDetailOpened or the menu check
		/// mark.
		/// </summary>
		private void portDataToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			custDisplaySide = "Port";
			custDetailDisplayOpen();
		}

		private void stbdDetailsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			custDisplaySide = "Stbd";
			custDetailDisplayOpen();
		}

		/// <summary>
		/// Handles only slots 0–4; each entry is saved before its calc runs, with this form passed
		/// as the sender. The designer creates the button disabled, so it responds only after other
		/// code enables it through the public field.
		/// </summary>
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			for (int i=0; i<5; i++)
			{
				analogs[i].SaveAnalogSettings(i);
				analogs[i].btnCalc_Click(this, new EventArgs());
			}
		}

		/// <summary>
		/// Same sequence as the Port button, but for slots 5–9.
		/// </summary>
		private void btnUpdateStbd_Click(object sender, System.EventArgs e)
		{
			for (int i=5; i<10; i++)
			{
				analogs[i].SaveAnalogSettings(i);
				analogs[i].btnCalc_Click(this, new EventArgs());
			}

		}

		private void portSideToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			detailDisplaySide = "Port";
			detailDisplayOpen();
		}

		private void stbdSideToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			detailDisplaySide = "Stbd";
			detailDisplayOpen();
		}

		private void analogDataEntry1_Load(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// PortStbd is assigned before SetupFormSet, so the setup runs with the chosen side.
		/// </summary>
		public void custDetailDisplayOpen()
		{
			custDisp = new CustDetailDisplay();
			custDisp.PortStbd = custDisplaySide;
			custDisp.SetupFormSet();
			custDisp.Show();
		}

		public void detailDisplayOpen()
		{
			detailed = new DetailDisplay();
			detailed.PortStbd = detailDisplaySide;
			detailed.SetupFormSet();
			detailed.Show();
		}


		/// <summary>
		/// The match is exact and case-sensitive. Any Instance other than "Port", including "port"
		/// or null, is written to the stbd record, and tankSide receives that raw Instance string.
		/// </summary>
		public void FuelCapSet(Object sender, FuelCapUpdateEventArgs p)
		{		//This is called when the event fires. 
			string portStbd = p.Instance;
			if (portStbd == "Port")
			{
				GlobalClass.portFuelCap.tankSize = p.TankSize;
				GlobalClass.portFuelCap.units = p.Units;
				GlobalClass.portFuelCap.tankSide = p.Instance;
				GlobalClass.portFuelCap.X3 = p.X3;
				GlobalClass.portFuelCap.X2 = p.X2;
				GlobalClass.portFuelCap.X1 = p.X1;

			}
			else
			{
				GlobalClass.stbdFuelCap.tankSize = p.TankSize;
				GlobalClass.stbdFuelCap.units = p.Units;
				GlobalClass.stbdFuelCap.tankSide = p.Instance;
				GlobalClass.stbdFuelCap.X3 = p.X3;
				GlobalClass.stbdFuelCap.X2 = p.X2;
				GlobalClass.stbdFuelCap.X1 = p.X1;
			}
		
		}

		/// <summary>
		/// Any caller value other than "Port" opens the Stbd settings. The form is prefilled with
		/// the tank size and units currently held in GlobalClass.
		/// </summary>
		public void fuelCapSettingOpen(string caller)
		{
			capacity = new FuelCapSet();
			if (caller == "Port")
			{
				capacity.TankSide = "Port";
				capacity.TankSize = GlobalClass.portFuelCap.tankSize;
				capacity.FuelUnits = GlobalClass.portFuelCap.units;
			}
			else
			{
				capacity.TankSide = "Stbd";
				capacity.TankSize = GlobalClass.stbdFuelCap.tankSize;
				capacity.FuelUnits = GlobalClass.stbdFuelCap.units;
			}
			// Blocks input to this window while the capacity form is open; nothing in this file
			// sets Enabled back to true.
			this.Enabled = false;
			// The subscription is made on the newly created instance, so each capacity form
			// carries exactly one handler. The argument refers to the FuelCapSet method of this
			// class, not to the form type of the same name.
			capacity.FuelCapUpdated += new FuelCapSet.FuelCapUpdateHandler(FuelCapSet);
			capacity.Show();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are disposed only on an explicit Dispose call, not during
			// finalisation.
			if(disposing)
			{
				if(components != null)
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
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			panel1 = new System.Windows.Forms.Panel();
			label1 = new System.Windows.Forms.Label();
			btnUpdate = new System.Windows.Forms.Button();
			analogDataEntry5 = new GarvoLor.AnalogDataEntry();
			analogDataEntry4 = new GarvoLor.AnalogDataEntry();
			analogDataEntry3 = new GarvoLor.AnalogDataEntry();
			analogDataEntry2 = new GarvoLor.AnalogDataEntry();
			analogDataEntry1 = new GarvoLor.AnalogDataEntry();
			label12 = new System.Windows.Forms.Label();
			label11 = new System.Windows.Forms.Label();
			label10 = new System.Windows.Forms.Label();
			label9 = new System.Windows.Forms.Label();
			label8 = new System.Windows.Forms.Label();
			label7 = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			panel2 = new System.Windows.Forms.Panel();
			label14 = new System.Windows.Forms.Label();
			btnUpdateStbd = new System.Windows.Forms.Button();
			analogDataEntry6 = new GarvoLor.AnalogDataEntry();
			analogDataEntry7 = new GarvoLor.AnalogDataEntry();
			analogDataEntry8 = new GarvoLor.AnalogDataEntry();
			analogDataEntry9 = new GarvoLor.AnalogDataEntry();
			analogDataEntry10 = new GarvoLor.AnalogDataEntry();
			label2 = new System.Windows.Forms.Label();
			label3 = new System.Windows.Forms.Label();
			label4 = new System.Windows.Forms.Label();
			label5 = new System.Windows.Forms.Label();
			label6 = new System.Windows.Forms.Label();
			label13 = new System.Windows.Forms.Label();
			menuStrip1 = new System.Windows.Forms.MenuStrip();
			utilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			showDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			portDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			stbdDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			inHouseUtilitiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			checkCalcsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			portSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			stbdSideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			panel1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			panel2.SuspendLayout();
			menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 24);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(762, 277);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage1.Controls.Add(panel1);
			this.tabPage1.Location = new System.Drawing.Point(4, 4);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(754, 251);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Port";
			// 
			// panel1
			// 
			panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panel1.Controls.Add(label1);
			panel1.Controls.Add(btnUpdate);
			panel1.Controls.Add(analogDataEntry5);
			panel1.Controls.Add(analogDataEntry4);
			panel1.Controls.Add(analogDataEntry3);
			panel1.Controls.Add(analogDataEntry2);
			panel1.Controls.Add(analogDataEntry1);
			panel1.Controls.Add(label12);
			panel1.Controls.Add(label11);
			panel1.Controls.Add(label10);
			panel1.Controls.Add(label9);
			panel1.Controls.Add(label8);
			panel1.Controls.Add(label7);
			panel1.Location = new System.Drawing.Point(9, 7);
			panel1.Name = "panel1";
			panel1.Size = new System.Drawing.Size(736, 238);
			panel1.TabIndex = 2;
			// 
			// label1
			// 
			label1.BackColor = System.Drawing.Color.LightCyan;
			label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label1.Location = new System.Drawing.Point(3, 42);
			label1.MaximumSize = new System.Drawing.Size(82, 20);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(82, 17);
			label1.TabIndex = 193;
			label1.Text = "Full Scale";
			label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnUpdate
			// 
			btnUpdate.BackColor = System.Drawing.Color.LightCyan;
			btnUpdate.Enabled = false;
			btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnUpdate.Location = new System.Drawing.Point(3, 3);
			btnUpdate.MaximumSize = new System.Drawing.Size(99, 26);
			btnUpdate.Name = "btnUpdate";
			btnUpdate.Size = new System.Drawing.Size(92, 26);
			btnUpdate.TabIndex = 192;
			btnUpdate.Text = "Send/Update";
			btnUpdate.UseVisualStyleBackColor = false;
			btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// analogDataEntry5
			// 
			analogDataEntry5.AnalogName = null;
			analogDataEntry5.AnalogNo = ((byte)(0));
			analogDataEntry5.AnalogOn = false;
			analogDataEntry5.CountryCode = null;
			analogDataEntry5.DecimalMark = null;
			analogDataEntry5.FieldIndex = 0;
			analogDataEntry5.FullScaleVolts = 0F;
			analogDataEntry5.GaugeDisplay1 = 0F;
			analogDataEntry5.GaugeDisplay2 = 0F;
			analogDataEntry5.GaugeVolt1 = 0F;
			analogDataEntry5.GaugeVolt2 = 0F;
			analogDataEntry5.Location = new System.Drawing.Point(599, 0);
			analogDataEntry5.Name = "analogDataEntry5";
			analogDataEntry5.NFI = null;
			analogDataEntry5.PortStbd = null;
			analogDataEntry5.Size = new System.Drawing.Size(125, 202);
			analogDataEntry5.SmoothingOn = false;
			analogDataEntry5.TabIndex = 151;
			analogDataEntry5.UnitsIndex = 0;
			// 
			// analogDataEntry4
			// 
			analogDataEntry4.AnalogName = null;
			analogDataEntry4.AnalogNo = ((byte)(0));
			analogDataEntry4.AnalogOn = false;
			analogDataEntry4.CountryCode = null;
			analogDataEntry4.DecimalMark = null;
			analogDataEntry4.FieldIndex = 0;
			analogDataEntry4.FullScaleVolts = 0F;
			analogDataEntry4.GaugeDisplay1 = 0F;
			analogDataEntry4.GaugeDisplay2 = 0F;
			analogDataEntry4.GaugeVolt1 = 0F;
			analogDataEntry4.GaugeVolt2 = 0F;
			analogDataEntry4.Location = new System.Drawing.Point(471, 0);
			analogDataEntry4.Name = "analogDataEntry4";
			analogDataEntry4.NFI = null;
			analogDataEntry4.PortStbd = null;
			analogDataEntry4.Size = new System.Drawing.Size(125, 202);
			analogDataEntry4.SmoothingOn = false;
			analogDataEntry4.TabIndex = 150;
			analogDataEntry4.UnitsIndex = 0;
			// 
			// analogDataEntry3
			// 
			analogDataEntry3.AnalogName = null;
			analogDataEntry3.AnalogNo = ((byte)(0));
			analogDataEntry3.AnalogOn = false;
			analogDataEntry3.CountryCode = null;
			analogDataEntry3.DecimalMark = null;
			analogDataEntry3.FieldIndex = 0;
			analogDataEntry3.FullScaleVolts = 0F;
			analogDataEntry3.GaugeDisplay1 = 0F;
			analogDataEntry3.GaugeDisplay2 = 0F;
			analogDataEntry3.GaugeVolt1 = 0F;
			analogDataEntry3.GaugeVolt2 = 0F;
			analogDataEntry3.Location = new System.Drawing.Point(343, 0);
			analogDataEntry3.Name = "analogDataEntry3";
			analogDataEntry3.NFI = null;
			analogDataEntry3.PortStbd = null;
			analogDataEntry3.Size = new System.Drawing.Size(125, 202);
			analogDataEntry3.SmoothingOn = false;
			analogDataEntry3.TabIndex = 149;
			analogDataEntry3.UnitsIndex = 0;
			// 
			// analogDataEntry2
			// 
			analogDataEntry2.AnalogName = null;
			analogDataEntry2.AnalogNo = ((byte)(0));
			analogDataEntry2.AnalogOn = false;
			analogDataEntry2.CountryCode = null;
			analogDataEntry2.DecimalMark = null;
			analogDataEntry2.FieldIndex = 0;
			analogDataEntry2.FullScaleVolts = 0F;
			analogDataEntry2.GaugeDisplay1 = 0F;
			analogDataEntry2.GaugeDisplay2 = 0F;
			analogDataEntry2.GaugeVolt1 = 0F;
			analogDataEntry2.GaugeVolt2 = 0F;
			analogDataEntry2.Location = new System.Drawing.Point(215, 0);
			analogDataEntry2.Name = "analogDataEntry2";
			analogDataEntry2.NFI = null;
			analogDataEntry2.PortStbd = null;
			analogDataEntry2.Size = new System.Drawing.Size(125, 202);
			analogDataEntry2.SmoothingOn = false;
			analogDataEntry2.TabIndex = 148;
			analogDataEntry2.UnitsIndex = 0;
			// 
			// analogDataEntry1
			// 
			analogDataEntry1.AnalogName = null;
			analogDataEntry1.AnalogNo = ((byte)(0));
			analogDataEntry1.AnalogOn = false;
			analogDataEntry1.CountryCode = null;
			analogDataEntry1.DecimalMark = null;
			analogDataEntry1.FieldIndex = 0;
			analogDataEntry1.FullScaleVolts = 0F;
			analogDataEntry1.GaugeDisplay1 = 0F;
			analogDataEntry1.GaugeDisplay2 = 0F;
			analogDataEntry1.GaugeVolt1 = 0F;
			analogDataEntry1.GaugeVolt2 = 0F;
			analogDataEntry1.Location = new System.Drawing.Point(87, 0);
			analogDataEntry1.Name = "analogDataEntry1";
			analogDataEntry1.NFI = null;
			analogDataEntry1.PortStbd = null;
			analogDataEntry1.Size = new System.Drawing.Size(125, 202);
			analogDataEntry1.SmoothingOn = false;
			analogDataEntry1.TabIndex = 147;
			analogDataEntry1.UnitsIndex = 0;
			analogDataEntry1.Load += new System.EventHandler(this.analogDataEntry1_Load);
			// 
			// label12
			// 
			label12.BackColor = System.Drawing.Color.LightCyan;
			label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label12.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label12.Location = new System.Drawing.Point(3, 185);
			label12.MaximumSize = new System.Drawing.Size(82, 20);
			label12.Name = "label12";
			label12.Size = new System.Drawing.Size(82, 17);
			label12.TabIndex = 146;
			label12.Text = "Display Value 2";
			label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label11
			// 
			label11.BackColor = System.Drawing.Color.LightCyan;
			label11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label11.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label11.Location = new System.Drawing.Point(3, 166);
			label11.MaximumSize = new System.Drawing.Size(82, 20);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(82, 17);
			label11.TabIndex = 145;
			label11.Text = "Gauge Volts 2";
			label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label10
			// 
			label10.BackColor = System.Drawing.Color.LightCyan;
			label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label10.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label10.Location = new System.Drawing.Point(3, 140);
			label10.MaximumSize = new System.Drawing.Size(82, 20);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(82, 17);
			label10.TabIndex = 144;
			label10.Text = "Display Value 1";
			label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label9
			// 
			label9.BackColor = System.Drawing.Color.LightCyan;
			label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label9.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label9.Location = new System.Drawing.Point(3, 120);
			label9.MaximumSize = new System.Drawing.Size(82, 20);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(82, 17);
			label9.TabIndex = 143;
			label9.Text = "Gauge Volts 1";
			label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			label8.BackColor = System.Drawing.Color.LightCyan;
			label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label8.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label8.Location = new System.Drawing.Point(3, 93);
			label8.MaximumSize = new System.Drawing.Size(82, 20);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(82, 17);
			label8.TabIndex = 142;
			label8.Text = "Display units";
			label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label7
			// 
			label7.BackColor = System.Drawing.Color.LightCyan;
			label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label7.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label7.Location = new System.Drawing.Point(3, 70);
			label7.MaximumSize = new System.Drawing.Size(82, 20);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(82, 17);
			label7.TabIndex = 137;
			label7.Text = "Field";
			label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.Gainsboro;
			this.tabPage2.Controls.Add(panel2);
			this.tabPage2.Location = new System.Drawing.Point(4, 4);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(754, 229);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Stbd";
			// 
			// panel2
			// 
			panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			panel2.Controls.Add(label14);
			panel2.Controls.Add(btnUpdateStbd);
			panel2.Controls.Add(analogDataEntry6);
			panel2.Controls.Add(analogDataEntry7);
			panel2.Controls.Add(analogDataEntry8);
			panel2.Controls.Add(analogDataEntry9);
			panel2.Controls.Add(analogDataEntry10);
			panel2.Controls.Add(label2);
			panel2.Controls.Add(label3);
			panel2.Controls.Add(label4);
			panel2.Controls.Add(label5);
			panel2.Controls.Add(label6);
			panel2.Controls.Add(label13);
			panel2.Location = new System.Drawing.Point(9, 7);
			panel2.Name = "panel2";
			panel2.Size = new System.Drawing.Size(736, 215);
			panel2.TabIndex = 5;
			// 
			// label14
			// 
			label14.BackColor = System.Drawing.Color.LightCyan;
			label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label14.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label14.Location = new System.Drawing.Point(3, 42);
			label14.MaximumSize = new System.Drawing.Size(82, 20);
			label14.Name = "label14";
			label14.Size = new System.Drawing.Size(82, 17);
			label14.TabIndex = 194;
			label14.Text = "Full Scale";
			label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnUpdateStbd
			// 
			btnUpdateStbd.BackColor = System.Drawing.Color.LightCyan;
			btnUpdateStbd.Enabled = false;
			btnUpdateStbd.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			btnUpdateStbd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			btnUpdateStbd.Location = new System.Drawing.Point(3, 3);
			btnUpdateStbd.MaximumSize = new System.Drawing.Size(92, 26);
			btnUpdateStbd.Name = "btnUpdateStbd";
			btnUpdateStbd.Size = new System.Drawing.Size(92, 26);
			btnUpdateStbd.TabIndex = 193;
			btnUpdateStbd.Text = "Send/Update";
			btnUpdateStbd.UseVisualStyleBackColor = false;
			btnUpdateStbd.Click += new System.EventHandler(this.btnUpdateStbd_Click);
			// 
			// analogDataEntry6
			// 
			analogDataEntry6.AnalogName = null;
			analogDataEntry6.AnalogNo = ((byte)(0));
			analogDataEntry6.AnalogOn = false;
			analogDataEntry6.CountryCode = null;
			analogDataEntry6.DecimalMark = null;
			analogDataEntry6.FieldIndex = 0;
			analogDataEntry6.FullScaleVolts = 0F;
			analogDataEntry6.GaugeDisplay1 = 0F;
			analogDataEntry6.GaugeDisplay2 = 0F;
			analogDataEntry6.GaugeVolt1 = 0F;
			analogDataEntry6.GaugeVolt2 = 0F;
			analogDataEntry6.Location = new System.Drawing.Point(599, 0);
			analogDataEntry6.Name = "analogDataEntry6";
			analogDataEntry6.NFI = null;
			analogDataEntry6.PortStbd = null;
			analogDataEntry6.Size = new System.Drawing.Size(125, 202);
			analogDataEntry6.SmoothingOn = false;
			analogDataEntry6.TabIndex = 151;
			analogDataEntry6.UnitsIndex = 0;
			// 
			// analogDataEntry7
			// 
			analogDataEntry7.AnalogName = null;
			analogDataEntry7.AnalogNo = ((byte)(0));
			analogDataEntry7.AnalogOn = false;
			analogDataEntry7.CountryCode = null;
			analogDataEntry7.DecimalMark = null;
			analogDataEntry7.FieldIndex = 0;
			analogDataEntry7.FullScaleVolts = 0F;
			analogDataEntry7.GaugeDisplay1 = 0F;
			analogDataEntry7.GaugeDisplay2 = 0F;
			analogDataEntry7.GaugeVolt1 = 0F;
			analogDataEntry7.GaugeVolt2 = 0F;
			analogDataEntry7.Location = new System.Drawing.Point(471, 0);
			analogDataEntry7.Name = "analogDataEntry7";
			analogDataEntry7.NFI = null;
			analogDataEntry7.PortStbd = null;
			analogDataEntry7.Size = new System.Drawing.Size(125, 202);
			analogDataEntry7.SmoothingOn = false;
			analogDataEntry7.TabIndex = 150;
			analogDataEntry7.UnitsIndex = 0;
			// 
			// analogDataEntry8
			// 
			analogDataEntry8.AnalogName = null;
			analogDataEntry8.AnalogNo = ((byte)(0));
			analogDataEntry8.AnalogOn = false;
			analogDataEntry8.CountryCode = null;
			analogDataEntry8.DecimalMark = null;
			analogDataEntry8.FieldIndex = 0;
			analogDataEntry8.FullScaleVolts = 0F;
			analogDataEntry8.GaugeDisplay1 = 0F;
			analogDataEntry8.GaugeDisplay2 = 0F;
			analogDataEntry8.GaugeVolt1 = 0F;
			analogDataEntry8.GaugeVolt2 = 0F;
			analogDataEntry8.Location = new System.Drawing.Point(343, 0);
			analogDataEntry8.Name = "analogDataEntry8";
			analogDataEntry8.NFI = null;
			analogDataEntry8.PortStbd = null;
			analogDataEntry8.Size = new System.Drawing.Size(125, 202);
			analogDataEntry8.SmoothingOn = false;
			analogDataEntry8.TabIndex = 149;
			analogDataEntry8.UnitsIndex = 0;
			// 
			// analogDataEntry9
			// 
			analogDataEntry9.AnalogName = null;
			analogDataEntry9.AnalogNo = ((byte)(0));
			analogDataEntry9.AnalogOn = false;
			analogDataEntry9.CountryCode = null;
			analogDataEntry9.DecimalMark = null;
			analogDataEntry9.FieldIndex = 0;
			analogDataEntry9.FullScaleVolts = 0F;
			analogDataEntry9.GaugeDisplay1 = 0F;
			analogDataEntry9.GaugeDisplay2 = 0F;
			analogDataEntry9.GaugeVolt1 = 0F;
			analogDataEntry9.GaugeVolt2 = 0F;
			analogDataEntry9.Location = new System.Drawing.Point(215, 0);
			analogDataEntry9.Name = "analogDataEntry9";
			analogDataEntry9.NFI = null;
			analogDataEntry9.PortStbd = null;
			analogDataEntry9.Size = new System.Drawing.Size(125, 202);
			analogDataEntry9.SmoothingOn = false;
			analogDataEntry9.TabIndex = 148;
			analogDataEntry9.UnitsIndex = 0;
			// 
			// analogDataEntry10
			// 
			analogDataEntry10.AnalogName = null;
			analogDataEntry10.AnalogNo = ((byte)(0));
			analogDataEntry10.AnalogOn = false;
			analogDataEntry10.CountryCode = null;
			analogDataEntry10.DecimalMark = null;
			analogDataEntry10.FieldIndex = 0;
			analogDataEntry10.FullScaleVolts = 0F;
			analogDataEntry10.GaugeDisplay1 = 0F;
			analogDataEntry10.GaugeDisplay2 = 0F;
			analogDataEntry10.GaugeVolt1 = 0F;
			analogDataEntry10.GaugeVolt2 = 0F;
			analogDataEntry10.Location = new System.Drawing.Point(87, 0);
			analogDataEntry10.Name = "analogDataEntry10";
			analogDataEntry10.NFI = null;
			analogDataEntry10.PortStbd = null;
			analogDataEntry10.Size = new System.Drawing.Size(125, 202);
			analogDataEntry10.SmoothingOn = false;
			analogDataEntry10.TabIndex = 147;
			analogDataEntry10.UnitsIndex = 0;
			// 
			// label2
			// 
			label2.BackColor = System.Drawing.Color.LightCyan;
			label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label2.Location = new System.Drawing.Point(3, 185);
			label2.MaximumSize = new System.Drawing.Size(82, 20);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(82, 17);
			label2.TabIndex = 146;
			label2.Text = "Display Value 2";
			label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label3
			// 
			label3.BackColor = System.Drawing.Color.LightCyan;
			label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label3.Location = new System.Drawing.Point(3, 166);
			label3.MaximumSize = new System.Drawing.Size(82, 20);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(82, 17);
			label3.TabIndex = 145;
			label3.Text = "Gauge Volts 2";
			label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			label4.BackColor = System.Drawing.Color.LightCyan;
			label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label4.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label4.Location = new System.Drawing.Point(3, 140);
			label4.MaximumSize = new System.Drawing.Size(82, 20);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(82, 17);
			label4.TabIndex = 144;
			label4.Text = "Display Value 1";
			label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			label5.BackColor = System.Drawing.Color.LightCyan;
			label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label5.Location = new System.Drawing.Point(3, 120);
			label5.MaximumSize = new System.Drawing.Size(82, 20);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(82, 17);
			label5.TabIndex = 143;
			label5.Text = "Gauge Volts 1";
			label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			label6.BackColor = System.Drawing.Color.LightCyan;
			label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label6.Location = new System.Drawing.Point(3, 93);
			label6.MaximumSize = new System.Drawing.Size(82, 20);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(82, 17);
			label6.TabIndex = 142;
			label6.Text = "Display units";
			label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label13
			// 
			label13.BackColor = System.Drawing.Color.LightCyan;
			label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			label13.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			label13.Location = new System.Drawing.Point(3, 70);
			label13.MaximumSize = new System.Drawing.Size(82, 20);
			label13.Name = "label13";
			label13.Size = new System.Drawing.Size(82, 17);
			label13.TabIndex = 137;
			label13.Text = "Field";
			label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// menuStrip1
			// 
			menuStrip1.BackColor = System.Drawing.Color.WhiteSmoke;
			menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.utilitiesToolStripMenuItem});
			menuStrip1.Location = new System.Drawing.Point(0, 0);
			menuStrip1.Name = "menuStrip1";
			menuStrip1.Size = new System.Drawing.Size(762, 24);
			menuStrip1.TabIndex = 1;
			menuStrip1.Text = "menuStrip1";
			// 
			// utilitiesToolStripMenuItem
			// 
			this.utilitiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearAllToolStripMenuItem,
            toolStripSeparator1,
            this.showDetailsToolStripMenuItem,
            this.inHouseUtilitiesToolStripMenuItem});
			this.utilitiesToolStripMenuItem.Name = "utilitiesToolStripMenuItem";
			this.utilitiesToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
			this.utilitiesToolStripMenuItem.Text = "Utilities";
			// 
			// clearAllToolStripMenuItem
			// 
			this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
			this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.clearAllToolStripMenuItem.Text = "Clear All";
			this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new System.Drawing.Size(160, 6);
			// 
			// showDetailsToolStripMenuItem
			// 
			this.showDetailsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portDataToolStripMenuItem,
            this.stbdDetailsToolStripMenuItem});
			this.showDetailsToolStripMenuItem.Name = "showDetailsToolStripMenuItem";
			this.showDetailsToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.showDetailsToolStripMenuItem.Text = "Show Details";
			this.showDetailsToolStripMenuItem.Click += new System.EventHandler(this.showDetailsToolStripMenuItem_Click);
			// 
			// portDataToolStripMenuItem
			// 
			this.portDataToolStripMenuItem.Name = "portDataToolStripMenuItem";
			this.portDataToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.portDataToolStripMenuItem.Text = "Show Port Details";
			this.portDataToolStripMenuItem.Click += new System.EventHandler(this.portDataToolStripMenuItem_Click);
			// 
			// stbdDetailsToolStripMenuItem
			// 
			this.stbdDetailsToolStripMenuItem.Name = "stbdDetailsToolStripMenuItem";
			this.stbdDetailsToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
			this.stbdDetailsToolStripMenuItem.Text = "Show Stbd Details";
			this.stbdDetailsToolStripMenuItem.Click += new System.EventHandler(this.stbdDetailsToolStripMenuItem_Click);
			// 
			// inHouseUtilitiesToolStripMenuItem
			// 
			this.inHouseUtilitiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkCalcsToolStripMenuItem});
			this.inHouseUtilitiesToolStripMenuItem.Name = "inHouseUtilitiesToolStripMenuItem";
			this.inHouseUtilitiesToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
			this.inHouseUtilitiesToolStripMenuItem.Text = "In House Utilities";
			// 
			// checkCalcsToolStripMenuItem
			// 
			this.checkCalcsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portSideToolStripMenuItem,
            this.stbdSideToolStripMenuItem});
			this.checkCalcsToolStripMenuItem.Name = "checkCalcsToolStripMenuItem";
			this.checkCalcsToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
			this.checkCalcsToolStripMenuItem.Text = "Check Calcs";
			// 
			// portSideToolStripMenuItem
			// 
			this.portSideToolStripMenuItem.Name = "portSideToolStripMenuItem";
			this.portSideToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.portSideToolStripMenuItem.Text = "Port Side";
			this.portSideToolStripMenuItem.Click += new System.EventHandler(this.portSideToolStripMenuItem_Click);
			// 
			// stbdSideToolStripMenuItem
			// 
			this.stbdSideToolStripMenuItem.Name = "stbdSideToolStripMenuItem";
			this.stbdSideToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
			this.stbdSideToolStripMenuItem.Text = "Stbd Side";
			this.stbdSideToolStripMenuItem.Click += new System.EventHandler(this.stbdSideToolStripMenuItem_Click);
			// 
			// CANSetupUtility
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(762, 301);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "CANSetupUtility";
			this.Text = "MD33 Calibration CANbus Data Setup Utility";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CANSetupUtility_FormClosing);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			panel1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			panel2.ResumeLayout(false);
			menuStrip1.ResumeLayout(false);
			menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
	#endregion
}
