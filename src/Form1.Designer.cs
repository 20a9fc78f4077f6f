namespace GarvoLor {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class Form1 {
        
        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.MenuStrip menuStrip1;
        
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem helToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem setCOMportToolStripMenuItem;
        
        public System.Windows.Forms.ToolStripMenuItem terminalWindowToolStripMenuItem;
        
        private AlarmControl alarmControl1;
        
        private AlarmControl alarmControl2;
        
        private AlarmControl alarmControl3;
        
        private AlarmControl alarmControl4;
        
        private AlarmControl alarmControl5;
        
        private AlarmControl alarmControl6;
        
        private AlarmControl alarmControl7;
        
        private AlarmControl alarmControl8;
        
        private AlarmControl alarmControl9;
        
        private AlarmControl alarmControl10;
        
        private System.Windows.Forms.StatusStrip statusStrip1;
        
        private gauges.GaugeControl gaugeControl1;
        
        private gauges.GaugeControl gaugeControl2;
        
        private gauges.GaugeControl gaugeControl3;
        
        private gauges.GaugeControl gaugeControl4;
        
        private System.Windows.Forms.ContextMenuStrip cmAlarms;
        
        private TachControl.TachGauge tachGauge2;
        
        private TachControl.TachGauge tachGauge1;
        
        public System.Windows.Forms.ContextMenuStrip cmDials;
        
        private System.Windows.Forms.ContextMenuStrip cmGauges;
        
        public System.Windows.Forms.Timer displayUpdateTimer;
        
        private AquaControls.AnalogDial analogDial1;
        
        private AquaControls.AnalogDial analogDial2;
        
        private AquaControls.AnalogDial analogDial3;
        
        private AquaControls.AnalogDial analogDial4;
        
        private AquaControls.AnalogDial analogDial5;
        
        private AquaControls.AnalogDial analogDial6;
        
        private System.Windows.Forms.ContextMenuStrip cmAnalogDials;

	    public System.Windows.Forms.PictureBox pbxLogo;

	    private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
	    public System.Windows.Forms.Timer sysclock;
	    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
	    private System.Windows.Forms.ToolStripMenuItem alarm1ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem alarm2ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem alarm3ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem alarm4ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem alarm5ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
	    private System.Windows.Forms.ToolStripMenuItem alarm6ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem alarm7ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem alarm8ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem alarm9ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem alarm10ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem portTachToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem stbdTachToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem dial1ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem dial2ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem dial3ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
	    private System.Windows.Forms.ToolStripMenuItem dial4ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem dial5ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem dial6ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem gauge1ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem gauge2ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
	    private System.Windows.Forms.ToolStripMenuItem gauge3ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem gauge4ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem pane1ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem pane2ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem pane3ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem pane4ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem pane5ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem pane6ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem pane7ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem pane8ToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem setupDisplayToolStripMenuItem;
	    private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
	    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
	    private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
	    private System.Windows.Forms.ContextMenuStrip cmDisplay;
	    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
	    private System.Windows.Forms.ToolStripMenuItem captainsLogToolStripMenuItem;
	    private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
	    private System.Windows.Forms.ToolStripMenuItem showLogsToolStripMenuItem;
	    public System.Windows.Forms.ToolStripMenuItem logDataToolStripMenuItem;
	    public System.Windows.Forms.ToolStripMenuItem loadConfigurationToolStripMenuItem;
	    public System.Windows.Forms.ToolStripMenuItem saveConfigurationToolStripMenuItem;
	    public System.Windows.Forms.ToolStripMenuItem configToolStripMenuItem;

	   public RecordControls recordControls1;
	   private System.Windows.Forms.ToolStripMenuItem troubleshootToolStripMenuItem;
	   private System.Windows.Forms.ToolStripMenuItem shipsLogToolStripMenuItem1;
	   public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
	   public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
	   public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
	   private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
	   private System.Windows.Forms.ToolStripMenuItem setupN2KToolStripMenuItem;
	   private System.Windows.Forms.ToolStripMenuItem analogSetupUtilityToolStripMenuItem;
	   private System.Windows.Forms.ToolStripMenuItem rPMPPRSetupToolStripMenuItem;
	   public System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
	   private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
	   private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
	   public System.Windows.Forms.ToolStripMenuItem paneDisplayToolStripMenuItem;
	   private System.Windows.Forms.ToolStripMenuItem miniDashDisplayToolStripMenuItem;
	   public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
	   private System.Windows.Forms.ToolStripMenuItem importMD33ToolStripMenuItem;
	   private System.Windows.Forms.ToolStripMenuItem logFileAnalyzerToolStripMenuItem;
	   public System.Windows.Forms.ToolStripMenuItem alarmProperitesToolStripMenuItem;
	   public System.Windows.Forms.ToolStripMenuItem tachDialsToolStripMenuItem;
	   public System.Windows.Forms.ToolStripMenuItem dialsToolStripMenuItem;
	   public System.Windows.Forms.ToolStripMenuItem gaugesToolStripMenuItem;
	   public System.Windows.Forms.ToolStripMenuItem panesToolStripMenuItem;
	   private System.Windows.Forms.ToolStripMenuItem mD33OptionsToolStripMenuItem;

        protected override void Dispose(bool disposing) {
                if (disposing && (components != null)) {
                        components.Dispose();
                }
                base.Dispose(disposing);
        }
	    
	    private void InitializeComponent() {
		    this.components = new System.ComponentModel.Container();
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
		    this.pbxLogo = new System.Windows.Forms.PictureBox();
		    this.menuStrip1 = new System.Windows.Forms.MenuStrip();
		    this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.loadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.saveConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
		    this.captainsLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.logDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
		    this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.terminalWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.paneDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.miniDashDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
		    this.showLogsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.logFileAnalyzerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.configToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.setupDisplayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.setCOMportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		    this.alarmProperitesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		    this.alarm6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm9ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.alarm10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.tachDialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.portTachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.stbdTachToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.dialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.dial1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.dial2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.dial3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		    this.dial4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.dial5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.dial6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.gaugesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.gauge1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.gauge2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
		    this.gauge3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.gauge4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.panesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.pane1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.pane2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.pane3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.pane4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.pane5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.pane6ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.pane7ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.pane8ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
		    this.importMD33ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.setupN2KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.analogSetupUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.rPMPPRSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.mD33OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.helToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.troubleshootToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
		    this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		    this.shipsLogToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
		    this.statusStrip1 = new System.Windows.Forms.StatusStrip();
		    this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
		    this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
		    this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
		    this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
		    this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
		    this.cmAlarms = new System.Windows.Forms.ContextMenuStrip(this.components);
		    this.cmDials = new System.Windows.Forms.ContextMenuStrip(this.components);
		    this.cmGauges = new System.Windows.Forms.ContextMenuStrip(this.components);
		    this.displayUpdateTimer = new System.Windows.Forms.Timer(this.components);
		    this.cmAnalogDials = new System.Windows.Forms.ContextMenuStrip(this.components);
		    this.sysclock = new System.Windows.Forms.Timer(this.components);
		    this.cmDisplay = new System.Windows.Forms.ContextMenuStrip(this.components);
		    this.gaugeControl4 = new gauges.GaugeControl();
		    this.gaugeControl3 = new gauges.GaugeControl();
		    this.gaugeControl2 = new gauges.GaugeControl();
		    this.gaugeControl1 = new gauges.GaugeControl();
		    this.tachGauge1 = new TachControl.TachGauge();
		    this.tachGauge2 = new TachControl.TachGauge();
		    this.analogDial3 = new AquaControls.AnalogDial();
		    this.analogDial1 = new AquaControls.AnalogDial();
		    this.analogDial2 = new AquaControls.AnalogDial();
		    this.analogDial4 = new AquaControls.AnalogDial();
		    this.analogDial5 = new AquaControls.AnalogDial();
		    this.analogDial6 = new AquaControls.AnalogDial();
		    this.alarmControl5 = new AlarmControl();
		    this.alarmControl8 = new AlarmControl();
		    this.alarmControl4 = new AlarmControl();
		    this.alarmControl3 = new AlarmControl();
		    this.alarmControl2 = new AlarmControl();
		    this.alarmControl1 = new AlarmControl();
		    this.alarmControl7 = new AlarmControl();
		    this.recordControls1 = new RecordControls();
		    this.alarmControl6 = new AlarmControl();
		    this.alarmControl9 = new AlarmControl();
		    this.alarmControl10 = new AlarmControl();
		    ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
		    this.menuStrip1.SuspendLayout();
		    this.statusStrip1.SuspendLayout();
		    this.SuspendLayout();
		    // 
		    // pbxLogo
		    // 
		    this.pbxLogo.BackColor = System.Drawing.Color.Beige;
		    this.pbxLogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
		    this.pbxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbxLogo.Image")));
		    this.pbxLogo.Location = new System.Drawing.Point(262, 0);
		    this.pbxLogo.Name = "pbxLogo";
		    this.pbxLogo.Size = new System.Drawing.Size(73, 24);
		    this.pbxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
		    this.pbxLogo.TabIndex = 2;
		    this.pbxLogo.TabStop = false;
		    // 
		    // menuStrip1
		    // 
		    this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.fileToolStripMenuItem,
		            this.connectToolStripMenuItem,
		            this.viewToolStripMenuItem,
		            this.configToolStripMenuItem,
		            this.helToolStripMenuItem,
		            this.shipsLogToolStripMenuItem1});
		    this.menuStrip1.Location = new System.Drawing.Point(0, 0);
		    this.menuStrip1.Name = "menuStrip1";
		    this.menuStrip1.Size = new System.Drawing.Size(793, 24);
		    this.menuStrip1.TabIndex = 4;
		    this.menuStrip1.Text = "menuStrip1";
		    // 
		    // fileToolStripMenuItem
		    // 
		    this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.loadConfigurationToolStripMenuItem,
		            this.saveConfigurationToolStripMenuItem,
		            this.toolStripSeparator5,
		            this.captainsLogToolStripMenuItem,
		            this.logDataToolStripMenuItem,
		            this.toolStripSeparator6,
		            this.exitToolStripMenuItem});
		    this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
		    this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
		    this.fileToolStripMenuItem.Text = "&File";
		    // 
		    // loadConfigurationToolStripMenuItem
		    // 
		    this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
		    this.loadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
		    this.loadConfigurationToolStripMenuItem.Text = "Load Configuration";
		    this.loadConfigurationToolStripMenuItem.Visible = false;
		    this.loadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadConfigurationToolStripMenuItem_Click);
		    // 
		    // saveConfigurationToolStripMenuItem
		    // 
		    this.saveConfigurationToolStripMenuItem.Name = "saveConfigurationToolStripMenuItem";
		    this.saveConfigurationToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
		    this.saveConfigurationToolStripMenuItem.Text = "Save Configuration";
		    this.saveConfigurationToolStripMenuItem.Visible = false;
		    this.saveConfigurationToolStripMenuItem.Click += new System.EventHandler(this.saveConfigurationToolStripMenuItem_Click);
		    // 
		    // toolStripSeparator5
		    // 
		    this.toolStripSeparator5.Name = "toolStripSeparator5";
		    this.toolStripSeparator5.Size = new System.Drawing.Size(174, 6);
		    this.toolStripSeparator5.Visible = false;
		    // 
		    // captainsLogToolStripMenuItem
		    // 
		    this.captainsLogToolStripMenuItem.Name = "captainsLogToolStripMenuItem";
		    this.captainsLogToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
		    this.captainsLogToolStripMenuItem.Text = "Ship\'s Log";
		    this.captainsLogToolStripMenuItem.Visible = false;
		    this.captainsLogToolStripMenuItem.Click += new System.EventHandler(this.captainsLogToolStripMenuItem_Click);
		    // 
		    // logDataToolStripMenuItem
		    // 
		    this.logDataToolStripMenuItem.Enabled = false;
		    this.logDataToolStripMenuItem.Name = "logDataToolStripMenuItem";
		    this.logDataToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
		    this.logDataToolStripMenuItem.Text = "Log Data";
		    this.logDataToolStripMenuItem.Click += new System.EventHandler(this.logDataToolStripMenuItem_Click);
		    // 
		    // toolStripSeparator6
		    // 
		    this.toolStripSeparator6.Name = "toolStripSeparator6";
		    this.toolStripSeparator6.Size = new System.Drawing.Size(174, 6);
		    // 
		    // exitToolStripMenuItem
		    // 
		    this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
		    this.exitToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
		    this.exitToolStripMenuItem.Text = "Exit";
		    this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
		    // 
		    // connectToolStripMenuItem
		    // 
		    this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
		    this.connectToolStripMenuItem.Size = new System.Drawing.Size(64, 20);
		    this.connectToolStripMenuItem.Text = "Connect";
		    this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
		    // 
		    // viewToolStripMenuItem
		    // 
		    this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.terminalWindowToolStripMenuItem,
		            this.paneDisplayToolStripMenuItem,
		            this.miniDashDisplayToolStripMenuItem,
		            this.toolStripSeparator7,
		            this.showLogsToolStripMenuItem,
		            this.logFileAnalyzerToolStripMenuItem});
		    this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
		    this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
		    this.viewToolStripMenuItem.Text = "View";
		    // 
		    // terminalWindowToolStripMenuItem
		    // 
		    this.terminalWindowToolStripMenuItem.Name = "terminalWindowToolStripMenuItem";
		    this.terminalWindowToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
		    this.terminalWindowToolStripMenuItem.Text = "Terminal Window";
		    this.terminalWindowToolStripMenuItem.Click += new System.EventHandler(this.terminalWindowToolStripMenuItem_Click);
		    // 
		    // paneDisplayToolStripMenuItem
		    // 
		    this.paneDisplayToolStripMenuItem.Name = "paneDisplayToolStripMenuItem";
		    this.paneDisplayToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
		    this.paneDisplayToolStripMenuItem.Text = "Pane Display Window";
		    this.paneDisplayToolStripMenuItem.Click += new System.EventHandler(this.paneDisplayToolStripMenuItem_Click);
		    // 
		    // miniDashDisplayToolStripMenuItem
		    // 
		    this.miniDashDisplayToolStripMenuItem.Name = "miniDashDisplayToolStripMenuItem";
		    this.miniDashDisplayToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
		    this.miniDashDisplayToolStripMenuItem.Text = "MiniDash Display";
		    this.miniDashDisplayToolStripMenuItem.Click += new System.EventHandler(this.miniDashDisplayToolStripMenuItem_Click);
		    // 
		    // toolStripSeparator7
		    // 
		    this.toolStripSeparator7.Name = "toolStripSeparator7";
		    this.toolStripSeparator7.Size = new System.Drawing.Size(185, 6);
		    // 
		    // showLogsToolStripMenuItem
		    // 
		    this.showLogsToolStripMenuItem.Name = "showLogsToolStripMenuItem";
		    this.showLogsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
		    this.showLogsToolStripMenuItem.Text = "Show Logs";
		    this.showLogsToolStripMenuItem.Click += new System.EventHandler(this.showLogsToolStripMenuItem_Click);
		    // 
		    // logFileAnalyzerToolStripMenuItem
		    // 
		    this.logFileAnalyzerToolStripMenuItem.Name = "logFileAnalyzerToolStripMenuItem";
		    this.logFileAnalyzerToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
		    this.logFileAnalyzerToolStripMenuItem.Text = "Log File Analyzer";
		    this.logFileAnalyzerToolStripMenuItem.Click += new System.EventHandler(this.logFileAnalyzerToolStripMenuItem_Click);
		    // 
		    // configToolStripMenuItem
		    // 
		    this.configToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.setupDisplayToolStripMenuItem,
		            this.setCOMportToolStripMenuItem,
		            this.toolStripSeparator1,
		            this.alarmProperitesToolStripMenuItem,
		            this.tachDialsToolStripMenuItem,
		            this.dialsToolStripMenuItem,
		            this.gaugesToolStripMenuItem,
		            this.panesToolStripMenuItem,
		            this.toolStripSeparator8,
		            this.importMD33ToolStripMenuItem,
		            this.setupN2KToolStripMenuItem,
		            this.mD33OptionsToolStripMenuItem});
		    this.configToolStripMenuItem.Name = "configToolStripMenuItem";
		    this.configToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
		    this.configToolStripMenuItem.Text = "&Config";
		    // 
		    // setupDisplayToolStripMenuItem
		    // 
		    this.setupDisplayToolStripMenuItem.Name = "setupDisplayToolStripMenuItem";
		    this.setupDisplayToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.setupDisplayToolStripMenuItem.Text = "Setup Display";
		    this.setupDisplayToolStripMenuItem.Click += new System.EventHandler(this.setupDisplayToolStripMenuItem_Click);
		    // 
		    // setCOMportToolStripMenuItem
		    // 
		    this.setCOMportToolStripMenuItem.Name = "setCOMportToolStripMenuItem";
		    this.setCOMportToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.setCOMportToolStripMenuItem.Text = "Set COMport";
		    this.setCOMportToolStripMenuItem.Click += new System.EventHandler(this.setCOMportToolStripMenuItem_Click);
		    // 
		    // toolStripSeparator1
		    // 
		    this.toolStripSeparator1.Name = "toolStripSeparator1";
		    this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
		    // 
		    // alarmProperitesToolStripMenuItem
		    // 
		    this.alarmProperitesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.alarm1ToolStripMenuItem,
		            this.alarm2ToolStripMenuItem,
		            this.alarm3ToolStripMenuItem,
		            this.alarm4ToolStripMenuItem,
		            this.alarm5ToolStripMenuItem,
		            this.toolStripSeparator2,
		            this.alarm6ToolStripMenuItem,
		            this.alarm7ToolStripMenuItem,
		            this.alarm8ToolStripMenuItem,
		            this.alarm9ToolStripMenuItem,
		            this.alarm10ToolStripMenuItem});
		    this.alarmProperitesToolStripMenuItem.Name = "alarmProperitesToolStripMenuItem";
		    this.alarmProperitesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.alarmProperitesToolStripMenuItem.Text = "Alarms";
		    // 
		    // alarm1ToolStripMenuItem
		    // 
		    this.alarm1ToolStripMenuItem.Name = "alarm1ToolStripMenuItem";
		    this.alarm1ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm1ToolStripMenuItem.Text = "Alarm 1";
		    this.alarm1ToolStripMenuItem.Click += new System.EventHandler(this.alarm1ToolStripMenuItem_Click);
		    // 
		    // alarm2ToolStripMenuItem
		    // 
		    this.alarm2ToolStripMenuItem.Name = "alarm2ToolStripMenuItem";
		    this.alarm2ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm2ToolStripMenuItem.Text = "Alarm 2";
		    this.alarm2ToolStripMenuItem.Click += new System.EventHandler(this.alarm2ToolStripMenuItem_Click);
		    // 
		    // alarm3ToolStripMenuItem
		    // 
		    this.alarm3ToolStripMenuItem.Name = "alarm3ToolStripMenuItem";
		    this.alarm3ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm3ToolStripMenuItem.Text = "Alarm 3";
		    this.alarm3ToolStripMenuItem.Click += new System.EventHandler(this.alarm3ToolStripMenuItem_Click);
		    // 
		    // alarm4ToolStripMenuItem
		    // 
		    this.alarm4ToolStripMenuItem.Name = "alarm4ToolStripMenuItem";
		    this.alarm4ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm4ToolStripMenuItem.Text = "Alarm 4";
		    this.alarm4ToolStripMenuItem.Click += new System.EventHandler(this.alarm4ToolStripMenuItem_Click);
		    // 
		    // alarm5ToolStripMenuItem
		    // 
		    this.alarm5ToolStripMenuItem.Name = "alarm5ToolStripMenuItem";
		    this.alarm5ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm5ToolStripMenuItem.Text = "Alarm 5";
		    this.alarm5ToolStripMenuItem.Click += new System.EventHandler(this.alarm5ToolStripMenuItem_Click);
		    // 
		    // toolStripSeparator2
		    // 
		    this.toolStripSeparator2.Name = "toolStripSeparator2";
		    this.toolStripSeparator2.Size = new System.Drawing.Size(118, 6);
		    // 
		    // alarm6ToolStripMenuItem
		    // 
		    this.alarm6ToolStripMenuItem.Name = "alarm6ToolStripMenuItem";
		    this.alarm6ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm6ToolStripMenuItem.Text = "Alarm 6";
		    this.alarm6ToolStripMenuItem.Click += new System.EventHandler(this.alarm6ToolStripMenuItem_Click);
		    // 
		    // alarm7ToolStripMenuItem
		    // 
		    this.alarm7ToolStripMenuItem.Name = "alarm7ToolStripMenuItem";
		    this.alarm7ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm7ToolStripMenuItem.Text = "Alarm 7";
		    this.alarm7ToolStripMenuItem.Click += new System.EventHandler(this.alarm7ToolStripMenuItem_Click);
		    // 
		    // alarm8ToolStripMenuItem
		    // 
		    this.alarm8ToolStripMenuItem.Name = "alarm8ToolStripMenuItem";
		    this.alarm8ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm8ToolStripMenuItem.Text = "Alarm 8";
		    this.alarm8ToolStripMenuItem.Click += new System.EventHandler(this.alarm8ToolStripMenuItem_Click);
		    // 
		    // alarm9ToolStripMenuItem
		    // 
		    this.alarm9ToolStripMenuItem.Name = "alarm9ToolStripMenuItem";
		    this.alarm9ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm9ToolStripMenuItem.Text = "Alarm 9";
		    this.alarm9ToolStripMenuItem.Click += new System.EventHandler(this.alarm9ToolStripMenuItem_Click);
		    // 
		    // alarm10ToolStripMenuItem
		    // 
		    this.alarm10ToolStripMenuItem.Name = "alarm10ToolStripMenuItem";
		    this.alarm10ToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
		    this.alarm10ToolStripMenuItem.Text = "Alarm 10";
		    this.alarm10ToolStripMenuItem.Click += new System.EventHandler(this.alarm10ToolStripMenuItem_Click);
		    // 
		    // tachDialsToolStripMenuItem
		    // 
		    this.tachDialsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.portTachToolStripMenuItem,
		            this.stbdTachToolStripMenuItem});
		    this.tachDialsToolStripMenuItem.Name = "tachDialsToolStripMenuItem";
		    this.tachDialsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.tachDialsToolStripMenuItem.Text = "Tachs";
		    // 
		    // portTachToolStripMenuItem
		    // 
		    this.portTachToolStripMenuItem.Name = "portTachToolStripMenuItem";
		    this.portTachToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
		    this.portTachToolStripMenuItem.Text = "Port Tach";
		    this.portTachToolStripMenuItem.Click += new System.EventHandler(this.portTachToolStripMenuItem_Click);
		    // 
		    // stbdTachToolStripMenuItem
		    // 
		    this.stbdTachToolStripMenuItem.Name = "stbdTachToolStripMenuItem";
		    this.stbdTachToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
		    this.stbdTachToolStripMenuItem.Text = "Stbd Tach";
		    this.stbdTachToolStripMenuItem.Click += new System.EventHandler(this.stbdTachToolStripMenuItem_Click);
		    // 
		    // dialsToolStripMenuItem
		    // 
		    this.dialsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.dial1ToolStripMenuItem,
		            this.dial2ToolStripMenuItem,
		            this.dial3ToolStripMenuItem,
		            this.toolStripSeparator3,
		            this.dial4ToolStripMenuItem,
		            this.dial5ToolStripMenuItem,
		            this.dial6ToolStripMenuItem});
		    this.dialsToolStripMenuItem.Name = "dialsToolStripMenuItem";
		    this.dialsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.dialsToolStripMenuItem.Text = "Dials";
		    // 
		    // dial1ToolStripMenuItem
		    // 
		    this.dial1ToolStripMenuItem.Name = "dial1ToolStripMenuItem";
		    this.dial1ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
		    this.dial1ToolStripMenuItem.Text = "Dial 1";
		    this.dial1ToolStripMenuItem.Click += new System.EventHandler(this.dial1ToolStripMenuItem_Click);
		    // 
		    // dial2ToolStripMenuItem
		    // 
		    this.dial2ToolStripMenuItem.Name = "dial2ToolStripMenuItem";
		    this.dial2ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
		    this.dial2ToolStripMenuItem.Text = "Dial 2";
		    this.dial2ToolStripMenuItem.Click += new System.EventHandler(this.dial2ToolStripMenuItem_Click);
		    // 
		    // dial3ToolStripMenuItem
		    // 
		    this.dial3ToolStripMenuItem.Name = "dial3ToolStripMenuItem";
		    this.dial3ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
		    this.dial3ToolStripMenuItem.Text = "Dial 3";
		    this.dial3ToolStripMenuItem.Click += new System.EventHandler(this.dial3ToolStripMenuItem_Click);
		    // 
		    // toolStripSeparator3
		    // 
		    this.toolStripSeparator3.Name = "toolStripSeparator3";
		    this.toolStripSeparator3.Size = new System.Drawing.Size(100, 6);
		    // 
		    // dial4ToolStripMenuItem
		    // 
		    this.dial4ToolStripMenuItem.Name = "dial4ToolStripMenuItem";
		    this.dial4ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
		    this.dial4ToolStripMenuItem.Text = "Dial 4";
		    this.dial4ToolStripMenuItem.Click += new System.EventHandler(this.dial4ToolStripMenuItem_Click);
		    // 
		    // dial5ToolStripMenuItem
		    // 
		    this.dial5ToolStripMenuItem.Name = "dial5ToolStripMenuItem";
		    this.dial5ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
		    this.dial5ToolStripMenuItem.Text = "Dial 5";
		    this.dial5ToolStripMenuItem.Click += new System.EventHandler(this.dial5ToolStripMenuItem_Click);
		    // 
		    // dial6ToolStripMenuItem
		    // 
		    this.dial6ToolStripMenuItem.Name = "dial6ToolStripMenuItem";
		    this.dial6ToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
		    this.dial6ToolStripMenuItem.Text = "Dial 6";
		    this.dial6ToolStripMenuItem.Click += new System.EventHandler(this.dial6ToolStripMenuItem_Click);
		    // 
		    // gaugesToolStripMenuItem
		    // 
		    this.gaugesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.gauge1ToolStripMenuItem,
		            this.gauge2ToolStripMenuItem,
		            this.toolStripSeparator4,
		            this.gauge3ToolStripMenuItem,
		            this.gauge4ToolStripMenuItem});
		    this.gaugesToolStripMenuItem.Name = "gaugesToolStripMenuItem";
		    this.gaugesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.gaugesToolStripMenuItem.Text = "Meters";
		    // 
		    // gauge1ToolStripMenuItem
		    // 
		    this.gauge1ToolStripMenuItem.Name = "gauge1ToolStripMenuItem";
		    this.gauge1ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
		    this.gauge1ToolStripMenuItem.Text = "Meter 1";
		    this.gauge1ToolStripMenuItem.Click += new System.EventHandler(this.gauge1ToolStripMenuItem_Click);
		    // 
		    // gauge2ToolStripMenuItem
		    // 
		    this.gauge2ToolStripMenuItem.Name = "gauge2ToolStripMenuItem";
		    this.gauge2ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
		    this.gauge2ToolStripMenuItem.Text = "Meter 2";
		    this.gauge2ToolStripMenuItem.Click += new System.EventHandler(this.gauge2ToolStripMenuItem_Click);
		    // 
		    // toolStripSeparator4
		    // 
		    this.toolStripSeparator4.Name = "toolStripSeparator4";
		    this.toolStripSeparator4.Size = new System.Drawing.Size(111, 6);
		    // 
		    // gauge3ToolStripMenuItem
		    // 
		    this.gauge3ToolStripMenuItem.Name = "gauge3ToolStripMenuItem";
		    this.gauge3ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
		    this.gauge3ToolStripMenuItem.Text = "Meter 3";
		    this.gauge3ToolStripMenuItem.Click += new System.EventHandler(this.gauge3ToolStripMenuItem_Click);
		    // 
		    // gauge4ToolStripMenuItem
		    // 
		    this.gauge4ToolStripMenuItem.Name = "gauge4ToolStripMenuItem";
		    this.gauge4ToolStripMenuItem.Size = new System.Drawing.Size(114, 22);
		    this.gauge4ToolStripMenuItem.Text = "Meter 4";
		    this.gauge4ToolStripMenuItem.Click += new System.EventHandler(this.gauge4ToolStripMenuItem_Click);
		    // 
		    // panesToolStripMenuItem
		    // 
		    this.panesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.pane1ToolStripMenuItem,
		            this.pane2ToolStripMenuItem,
		            this.pane3ToolStripMenuItem,
		            this.pane4ToolStripMenuItem,
		            this.pane5ToolStripMenuItem,
		            this.pane6ToolStripMenuItem,
		            this.pane7ToolStripMenuItem,
		            this.pane8ToolStripMenuItem});
		    this.panesToolStripMenuItem.Name = "panesToolStripMenuItem";
		    this.panesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.panesToolStripMenuItem.Text = "Panes";
		    this.panesToolStripMenuItem.Visible = false;
		    // 
		    // pane1ToolStripMenuItem
		    // 
		    this.pane1ToolStripMenuItem.Name = "pane1ToolStripMenuItem";
		    this.pane1ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
		    this.pane1ToolStripMenuItem.Text = "Pane 1";
		    // 
		    // pane2ToolStripMenuItem
		    // 
		    this.pane2ToolStripMenuItem.Name = "pane2ToolStripMenuItem";
		    this.pane2ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
		    this.pane2ToolStripMenuItem.Text = "Pane 2";
		    // 
		    // pane3ToolStripMenuItem
		    // 
		    this.pane3ToolStripMenuItem.Name = "pane3ToolStripMenuItem";
		    this.pane3ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
		    this.pane3ToolStripMenuItem.Text = "Pane 3";
		    // 
		    // pane4ToolStripMenuItem
		    // 
		    this.pane4ToolStripMenuItem.Name = "pane4ToolStripMenuItem";
		    this.pane4ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
		    this.pane4ToolStripMenuItem.Text = "Pane 4";
		    // 
		    // pane5ToolStripMenuItem
		    // 
		    this.pane5ToolStripMenuItem.Name = "pane5ToolStripMenuItem";
		    this.pane5ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
		    this.pane5ToolStripMenuItem.Text = "Pane 5";
		    // 
		    // pane6ToolStripMenuItem
		    // 
		    this.pane6ToolStripMenuItem.Name = "pane6ToolStripMenuItem";
		    this.pane6ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
		    this.pane6ToolStripMenuItem.Text = "Pane 6";
		    // 
		    // pane7ToolStripMenuItem
		    // 
		    this.pane7ToolStripMenuItem.Name = "pane7ToolStripMenuItem";
		    this.pane7ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
		    this.pane7ToolStripMenuItem.Text = "Pane 7";
		    // 
		    // pane8ToolStripMenuItem
		    // 
		    this.pane8ToolStripMenuItem.Name = "pane8ToolStripMenuItem";
		    this.pane8ToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
		    this.pane8ToolStripMenuItem.Text = "Pane 8";
		    // 
		    // toolStripSeparator8
		    // 
		    this.toolStripSeparator8.Name = "toolStripSeparator8";
		    this.toolStripSeparator8.Size = new System.Drawing.Size(195, 6);
		    // 
		    // importMD33ToolStripMenuItem
		    // 
		    this.importMD33ToolStripMenuItem.Name = "importMD33ToolStripMenuItem";
		    this.importMD33ToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.importMD33ToolStripMenuItem.Text = "Import Calibration Data";
		    this.importMD33ToolStripMenuItem.Click += new System.EventHandler(this.importMD33ToolStripMenuItem_Click);
		    // 
		    // setupN2KToolStripMenuItem
		    // 
		    this.setupN2KToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.analogSetupUtilityToolStripMenuItem,
		            this.rPMPPRSetupToolStripMenuItem});
		    this.setupN2KToolStripMenuItem.Name = "setupN2KToolStripMenuItem";
		    this.setupN2KToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.setupN2KToolStripMenuItem.Text = "MD33 Setup/Cal ";
		    this.setupN2KToolStripMenuItem.Visible = false;
		    // 
		    // analogSetupUtilityToolStripMenuItem
		    // 
		    this.analogSetupUtilityToolStripMenuItem.Name = "analogSetupUtilityToolStripMenuItem";
		    this.analogSetupUtilityToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
		    this.analogSetupUtilityToolStripMenuItem.Text = "Analog Setup Utility";
		    this.analogSetupUtilityToolStripMenuItem.Click += new System.EventHandler(this.analogSetupUtilityToolStripMenuItem_Click);
		    // 
		    // rPMPPRSetupToolStripMenuItem
		    // 
		    this.rPMPPRSetupToolStripMenuItem.Name = "rPMPPRSetupToolStripMenuItem";
		    this.rPMPPRSetupToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
		    this.rPMPPRSetupToolStripMenuItem.Text = "RPM PPR Setup";
		    this.rPMPPRSetupToolStripMenuItem.Click += new System.EventHandler(this.rPMPPRSetupToolStripMenuItem_Click);
		    // 
		    // mD33OptionsToolStripMenuItem
		    // 
		    this.mD33OptionsToolStripMenuItem.Name = "mD33OptionsToolStripMenuItem";
		    this.mD33OptionsToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
		    this.mD33OptionsToolStripMenuItem.Text = "MD33 Options";
		    this.mD33OptionsToolStripMenuItem.Click += new System.EventHandler(this.mD33OptionsToolStripMenuItem_Click);
		    // 
		    // helToolStripMenuItem
		    // 
		    this.helToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.helpToolStripMenuItem,
		            this.troubleshootToolStripMenuItem,
		            this.toolStripSeparator9,
		            this.aboutToolStripMenuItem});
		    this.helToolStripMenuItem.Name = "helToolStripMenuItem";
		    this.helToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
		    this.helToolStripMenuItem.Text = "&Help";
		    // 
		    // helpToolStripMenuItem
		    // 
		    this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
		    this.helpToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
		    this.helpToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
		    this.helpToolStripMenuItem.Text = "Help";
		    this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
		    // 
		    // troubleshootToolStripMenuItem
		    // 
		    this.troubleshootToolStripMenuItem.Name = "troubleshootToolStripMenuItem";
		    this.troubleshootToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)
		                    | System.Windows.Forms.Keys.Alt)));
		    this.troubleshootToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
		    this.troubleshootToolStripMenuItem.Text = "Troubleshoot...";
		    this.troubleshootToolStripMenuItem.Visible = false;
		    this.troubleshootToolStripMenuItem.Click += new System.EventHandler(this.troubleshootToolStripMenuItem_Click);
		    // 
		    // toolStripSeparator9
		    // 
		    this.toolStripSeparator9.Name = "toolStripSeparator9";
		    this.toolStripSeparator9.Size = new System.Drawing.Size(215, 6);
		    // 
		    // aboutToolStripMenuItem
		    // 
		    this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
		    this.aboutToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
		    this.aboutToolStripMenuItem.Text = "About...";
		    this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
		    // 
		    // shipsLogToolStripMenuItem1
		    // 
		    this.shipsLogToolStripMenuItem1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
		    this.shipsLogToolStripMenuItem1.BackColor = System.Drawing.Color.Honeydew;
		    this.shipsLogToolStripMenuItem1.Name = "shipsLogToolStripMenuItem1";
		    this.shipsLogToolStripMenuItem1.Size = new System.Drawing.Size(135, 20);
		    this.shipsLogToolStripMenuItem1.Text = "Make Ship\'s Log Entry";
		    this.shipsLogToolStripMenuItem1.Click += new System.EventHandler(this.shipsLogToolStripMenuItem1_Click);
		    // 
		    // statusStrip1
		    // 
		    this.statusStrip1.BackColor = System.Drawing.Color.Transparent;
		    this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
		            this.toolStripStatusLabel1,
		            this.toolStripStatusLabel2,
		            this.toolStripStatusLabel3,
		            this.toolStripStatusLabel5,
		            this.toolStripStatusLabel4});
		    this.statusStrip1.Location = new System.Drawing.Point(0, 531);
		    this.statusStrip1.Name = "statusStrip1";
		    this.statusStrip1.Size = new System.Drawing.Size(793, 24);
		    this.statusStrip1.SizingGrip = false;
		    this.statusStrip1.TabIndex = 23;
		    this.statusStrip1.Text = "statusStrip1";
		    // 
		    // toolStripStatusLabel1
		    // 
		    this.toolStripStatusLabel1.AutoSize = false;
		    this.toolStripStatusLabel1.BackColor = System.Drawing.Color.Black;
		    this.toolStripStatusLabel1.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
		    this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
		    this.toolStripStatusLabel1.ForeColor = System.Drawing.Color.Beige;
		    this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
		    this.toolStripStatusLabel1.Size = new System.Drawing.Size(134, 19);
		    this.toolStripStatusLabel1.Text = "11:00  4/10/12";
		    this.toolStripStatusLabel1.Click += new System.EventHandler(this.toolStripStatusLabel1_Click);
		    // 
		    // toolStripStatusLabel2
		    // 
		    this.toolStripStatusLabel2.AutoSize = false;
		    this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
		    this.toolStripStatusLabel2.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
		    this.toolStripStatusLabel2.ForeColor = System.Drawing.Color.Beige;
		    this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
		    this.toolStripStatusLabel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
		    this.toolStripStatusLabel2.Size = new System.Drawing.Size(134, 19);
		    this.toolStripStatusLabel2.Text = "COM10/4800";
		    // 
		    // toolStripStatusLabel3
		    // 
		    this.toolStripStatusLabel3.AutoSize = false;
		    this.toolStripStatusLabel3.BackColor = System.Drawing.Color.Transparent;
		    this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
		    this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
		    this.toolStripStatusLabel3.ForeColor = System.Drawing.Color.Beige;
		    this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
		    this.toolStripStatusLabel3.Size = new System.Drawing.Size(134, 19);
		    this.toolStripStatusLabel3.Text = "Not Connected";
		    // 
		    // toolStripStatusLabel5
		    // 
		    this.toolStripStatusLabel5.AutoSize = false;
		    this.toolStripStatusLabel5.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
		    this.toolStripStatusLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.RaisedInner;
		    this.toolStripStatusLabel5.ForeColor = System.Drawing.Color.Beige;
		    this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
		    this.toolStripStatusLabel5.Size = new System.Drawing.Size(134, 19);
		    this.toolStripStatusLabel5.Text = "MD33 (Ser# ) ";
		    // 
		    // toolStripStatusLabel4
		    // 
		    this.toolStripStatusLabel4.AutoSize = false;
		    this.toolStripStatusLabel4.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
		                    | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
		    this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
		    this.toolStripStatusLabel4.ForeColor = System.Drawing.Color.Beige;
		    this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
		    this.toolStripStatusLabel4.Size = new System.Drawing.Size(134, 19);
		    this.toolStripStatusLabel4.Text = "Normal Mode";
		    // 
		    // cmAlarms
		    // 
		    this.cmAlarms.Name = "cmAlarms";
		    this.cmAlarms.Size = new System.Drawing.Size(61, 4);
		    this.cmAlarms.Opening += new System.ComponentModel.CancelEventHandler(this.cmAlarms_Opening);
		    // 
		    // cmDials
		    // 
		    this.cmDials.Name = "contextMenuStrip1";
		    this.cmDials.Size = new System.Drawing.Size(61, 4);
		    this.cmDials.Opening += new System.ComponentModel.CancelEventHandler(this.cmDials_Opening);
		    // 
		    // cmGauges
		    // 
		    this.cmGauges.Name = "contextMenuStrip2";
		    this.cmGauges.Size = new System.Drawing.Size(61, 4);
		    this.cmGauges.Opening += new System.ComponentModel.CancelEventHandler(this.cmGauges_Opening);
		    // 
		    // displayUpdateTimer
		    // 
		    this.displayUpdateTimer.Interval = 1000;
		    this.displayUpdateTimer.Tick += new System.EventHandler(this.displayUpdateTimer_Tick);
		    // 
		    // cmAnalogDials
		    // 
		    this.cmAnalogDials.Name = "contextMenuStrip2";
		    this.cmAnalogDials.Size = new System.Drawing.Size(61, 4);
		    this.cmAnalogDials.Opening += new System.ComponentModel.CancelEventHandler(this.cmAnalogDials_Opening);
		    // 
		    // sysclock
		    // 
		    this.sysclock.Interval = 1000;
		    this.sysclock.Tick += new System.EventHandler(this.sysclock_Tick);
		    // 
		    // cmDisplay
		    // 
		    this.cmDisplay.Name = "cmDisplay";
		    this.cmDisplay.Size = new System.Drawing.Size(61, 4);
		    this.cmDisplay.Opening += new System.ComponentModel.CancelEventHandler(this.cmDisplay_Opening);
		    // 
		    // gaugeControl4
		    // 
		    this.gaugeControl4.AutoSize = true;
		    this.gaugeControl4.BackColor = System.Drawing.Color.DarkSlateGray;
		    this.gaugeControl4.BlackBack = true;
		    this.gaugeControl4.CausesValidation = false;
		    this.gaugeControl4.ContextMenuStrip = this.cmGauges;
		    this.gaugeControl4.DisplayValue = 0F;
		    this.gaugeControl4.Font = new System.Drawing.Font("Segoe UI", 9F);
		    this.gaugeControl4.GaugeDataPresent = true;
		    this.gaugeControl4.GaugeName = "Gauge 1";
		    this.gaugeControl4.GaugeON = false;
		    this.gaugeControl4.Glossiness = 11.36364F;
		    this.gaugeControl4.HiCross = 0F;
		    this.gaugeControl4.HighColor = "2";
		    this.gaugeControl4.Location = new System.Drawing.Point(522, 292);
		    this.gaugeControl4.LowColor = "0";
		    this.gaugeControl4.LowCross = 0F;
		    this.gaugeControl4.MajorTics = 4D;
		    this.gaugeControl4.Maximum = 100D;
		    this.gaugeControl4.MaximumSize = new System.Drawing.Size(72, 229);
		    this.gaugeControl4.MidColor = "1";
		    this.gaugeControl4.Minimum = 0D;
		    this.gaugeControl4.MinorTics = 5D;
		    this.gaugeControl4.N0183Source = null;
		    this.gaugeControl4.Name = "gaugeControl4";
		    this.gaugeControl4.Position = 0D;
		    this.gaugeControl4.RecommendedValue = 0F;
		    this.gaugeControl4.Size = new System.Drawing.Size(72, 229);
		    this.gaugeControl4.TabIndex = 35;
		    this.gaugeControl4.TextSpread = 0.75D;
		    this.gaugeControl4.ThresholdPercent = -0F;
		    this.gaugeControl4.Tilt_Position = 0D;
		    this.gaugeControl4.Value = 0F;
		    this.gaugeControl4.Xover1 = 50D;
		    this.gaugeControl4.Xover2 = 75D;
		    this.gaugeControl4.MouseLeave += new System.EventHandler(this.gaugeControl4_MouseLeave);
		    this.gaugeControl4.MouseHover += new System.EventHandler(this.gaugeControl4_MouseHover);
		    // 
		    // gaugeControl3
		    // 
		    this.gaugeControl3.AutoSize = true;
		    this.gaugeControl3.BackColor = System.Drawing.Color.DarkSlateGray;
		    this.gaugeControl3.BlackBack = true;
		    this.gaugeControl3.CausesValidation = false;
		    this.gaugeControl3.ContextMenuStrip = this.cmGauges;
		    this.gaugeControl3.DisplayValue = 0F;
		    this.gaugeControl3.Font = new System.Drawing.Font("Segoe UI", 9F);
		    this.gaugeControl3.GaugeDataPresent = true;
		    this.gaugeControl3.GaugeName = "Gauge 1";
		    this.gaugeControl3.GaugeON = false;
		    this.gaugeControl3.Glossiness = 11.36364F;
		    this.gaugeControl3.HiCross = 0F;
		    this.gaugeControl3.HighColor = "2";
		    this.gaugeControl3.Location = new System.Drawing.Point(422, 292);
		    this.gaugeControl3.LowColor = "0";
		    this.gaugeControl3.LowCross = 0F;
		    this.gaugeControl3.MajorTics = 4D;
		    this.gaugeControl3.Maximum = 100D;
		    this.gaugeControl3.MaximumSize = new System.Drawing.Size(72, 229);
		    this.gaugeControl3.MidColor = "1";
		    this.gaugeControl3.Minimum = 0D;
		    this.gaugeControl3.MinorTics = 5D;
		    this.gaugeControl3.N0183Source = null;
		    this.gaugeControl3.Name = "gaugeControl3";
		    this.gaugeControl3.Position = 0D;
		    this.gaugeControl3.RecommendedValue = 0F;
		    this.gaugeControl3.Size = new System.Drawing.Size(72, 229);
		    this.gaugeControl3.TabIndex = 34;
		    this.gaugeControl3.TextSpread = 0.75D;
		    this.gaugeControl3.ThresholdPercent = -0F;
		    this.gaugeControl3.Tilt_Position = 0D;
		    this.gaugeControl3.Value = 0F;
		    this.gaugeControl3.Xover1 = 50D;
		    this.gaugeControl3.Xover2 = 75D;
		    this.gaugeControl3.MouseLeave += new System.EventHandler(this.gaugeControl3_MouseLeave);
		    this.gaugeControl3.MouseHover += new System.EventHandler(this.gaugeControl3_MouseHover);
		    // 
		    // gaugeControl2
		    // 
		    this.gaugeControl2.AutoSize = true;
		    this.gaugeControl2.BackColor = System.Drawing.Color.DarkSlateGray;
		    this.gaugeControl2.BlackBack = true;
		    this.gaugeControl2.CausesValidation = false;
		    this.gaugeControl2.ContextMenuStrip = this.cmGauges;
		    this.gaugeControl2.DisplayValue = 0F;
		    this.gaugeControl2.Font = new System.Drawing.Font("Segoe UI", 9F);
		    this.gaugeControl2.GaugeDataPresent = true;
		    this.gaugeControl2.GaugeName = "Gauge 1";
		    this.gaugeControl2.GaugeON = false;
		    this.gaugeControl2.Glossiness = 11.36364F;
		    this.gaugeControl2.HiCross = 0F;
		    this.gaugeControl2.HighColor = "2";
		    this.gaugeControl2.Location = new System.Drawing.Point(275, 292);
		    this.gaugeControl2.LowColor = "0";
		    this.gaugeControl2.LowCross = 0F;
		    this.gaugeControl2.MajorTics = 4D;
		    this.gaugeControl2.Maximum = 100D;
		    this.gaugeControl2.MaximumSize = new System.Drawing.Size(72, 229);
		    this.gaugeControl2.MidColor = "1";
		    this.gaugeControl2.Minimum = 0D;
		    this.gaugeControl2.MinorTics = 5D;
		    this.gaugeControl2.N0183Source = null;
		    this.gaugeControl2.Name = "gaugeControl2";
		    this.gaugeControl2.Position = 0D;
		    this.gaugeControl2.RecommendedValue = 0F;
		    this.gaugeControl2.Size = new System.Drawing.Size(72, 229);
		    this.gaugeControl2.TabIndex = 33;
		    this.gaugeControl2.TextSpread = 0.75D;
		    this.gaugeControl2.ThresholdPercent = -0F;
		    this.gaugeControl2.Tilt_Position = 0D;
		    this.gaugeControl2.Value = 0F;
		    this.gaugeControl2.Xover1 = 50D;
		    this.gaugeControl2.Xover2 = 75D;
		    this.gaugeControl2.MouseLeave += new System.EventHandler(this.gaugeControl2_MouseLeave);
		    this.gaugeControl2.MouseHover += new System.EventHandler(this.gaugeControl2_MouseHover);
		    // 
		    // gaugeControl1
		    // 
		    this.gaugeControl1.AutoSize = true;
		    this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
		    this.gaugeControl1.BlackBack = true;
		    this.gaugeControl1.CausesValidation = false;
		    this.gaugeControl1.ContextMenuStrip = this.cmGauges;
		    this.gaugeControl1.DisplayValue = 0F;
		    this.gaugeControl1.Font = new System.Drawing.Font("Segoe UI", 9F);
		    this.gaugeControl1.ForeColor = System.Drawing.Color.Beige;
		    this.gaugeControl1.GaugeDataPresent = true;
		    this.gaugeControl1.GaugeName = "Gauge 1";
		    this.gaugeControl1.GaugeON = false;
		    this.gaugeControl1.Glossiness = 5F;
		    this.gaugeControl1.HiCross = 0F;
		    this.gaugeControl1.HighColor = "2";
		    this.gaugeControl1.Location = new System.Drawing.Point(176, 292);
		    this.gaugeControl1.LowColor = "0";
		    this.gaugeControl1.LowCross = 0F;
		    this.gaugeControl1.MajorTics = 4D;
		    this.gaugeControl1.Maximum = 100D;
		    this.gaugeControl1.MaximumSize = new System.Drawing.Size(72, 229);
		    this.gaugeControl1.MidColor = "1";
		    this.gaugeControl1.Minimum = 0D;
		    this.gaugeControl1.MinorTics = 5D;
		    this.gaugeControl1.N0183Source = null;
		    this.gaugeControl1.Name = "gaugeControl1";
		    this.gaugeControl1.Position = 0D;
		    this.gaugeControl1.RecommendedValue = 0F;
		    this.gaugeControl1.Size = new System.Drawing.Size(72, 229);
		    this.gaugeControl1.TabIndex = 32;
		    this.gaugeControl1.TextSpread = 0.75D;
		    this.gaugeControl1.ThresholdPercent = -0F;
		    this.gaugeControl1.Tilt_Position = 0D;
		    this.gaugeControl1.Value = 0F;
		    this.gaugeControl1.Xover1 = 50D;
		    this.gaugeControl1.Xover2 = 75D;
		    this.gaugeControl1.MouseLeave += new System.EventHandler(this.gaugeControl1_MouseLeave);
		    this.gaugeControl1.MouseHover += new System.EventHandler(this.gaugeControl1_MouseHover);
		    // 
		    // tachGauge1
		    // 
		    this.tachGauge1.BackColor = System.Drawing.Color.Transparent;
		    this.tachGauge1.ContextMenuStrip = this.cmDials;
		    this.tachGauge1.DataSource = null;
		    this.tachGauge1.DialColor = System.Drawing.Color.DarkSlateGray;
		    this.tachGauge1.DialON = false;
		    this.tachGauge1.DialText1 = "Port RPM";
		    this.tachGauge1.DisplayValue = 0F;
		    this.tachGauge1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.tachGauge1.ForeColor = System.Drawing.Color.Beige;
		    this.tachGauge1.Glossiness = 11.36364F;
		    this.tachGauge1.HiColor = System.Drawing.Color.Empty;
		    this.tachGauge1.HiCross = 0F;
		    this.tachGauge1.Location = new System.Drawing.Point(157, 81);
		    this.tachGauge1.LowColor = System.Drawing.Color.Empty;
		    this.tachGauge1.LowCross = 0F;
		    this.tachGauge1.Margin = new System.Windows.Forms.Padding(1);
		    this.tachGauge1.MaximumSize = new System.Drawing.Size(209, 209);
		    this.tachGauge1.MaxValue = 0F;
		    this.tachGauge1.MicroDashON = false;
		    this.tachGauge1.MidColor = System.Drawing.Color.Empty;
		    this.tachGauge1.N2KMode = false;
		    this.tachGauge1.Name = "tachGauge1";
		    this.tachGauge1.NoData = false;
		    this.tachGauge1.NoOfDivisions = 5;
		    this.tachGauge1.NoOfSubDivisions = 5;
		    this.tachGauge1.Overflow = false;
		    this.tachGauge1.RecommendedValue = 0F;
		    this.tachGauge1.Size = new System.Drawing.Size(209, 209);
		    this.tachGauge1.TabIndex = 36;
		    this.tachGauge1.ThresholdPercent = -0F;
		    this.tachGauge1.Value = 0F;
		    this.tachGauge1.MouseLeave += new System.EventHandler(this.tachGauge1_MouseLeave);
		    this.tachGauge1.MouseHover += new System.EventHandler(this.tachGauge1_MouseHover);
		    // 
		    // tachGauge2
		    // 
		    this.tachGauge2.BackColor = System.Drawing.Color.Transparent;
		    this.tachGauge2.ContextMenuStrip = this.cmDials;
		    this.tachGauge2.DataSource = null;
		    this.tachGauge2.DialColor = System.Drawing.Color.DarkSlateGray;
		    this.tachGauge2.DialON = false;
		    this.tachGauge2.DialText1 = "Stbd RPM";
		    this.tachGauge2.DisplayValue = 0F;
		    this.tachGauge2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.tachGauge2.ForeColor = System.Drawing.Color.Beige;
		    this.tachGauge2.Glossiness = 11.36364F;
		    this.tachGauge2.HiColor = System.Drawing.Color.Empty;
		    this.tachGauge2.HiCross = 0F;
		    this.tachGauge2.Location = new System.Drawing.Point(413, 81);
		    this.tachGauge2.LowColor = System.Drawing.Color.Empty;
		    this.tachGauge2.LowCross = 0F;
		    this.tachGauge2.Margin = new System.Windows.Forms.Padding(1);
		    this.tachGauge2.MaximumSize = new System.Drawing.Size(209, 209);
		    this.tachGauge2.MaxValue = 0F;
		    this.tachGauge2.MicroDashON = false;
		    this.tachGauge2.MidColor = System.Drawing.Color.Empty;
		    this.tachGauge2.N2KMode = false;
		    this.tachGauge2.Name = "tachGauge2";
		    this.tachGauge2.NoData = false;
		    this.tachGauge2.NoOfDivisions = 5;
		    this.tachGauge2.NoOfSubDivisions = 5;
		    this.tachGauge2.Overflow = false;
		    this.tachGauge2.RecommendedValue = 0F;
		    this.tachGauge2.Size = new System.Drawing.Size(209, 209);
		    this.tachGauge2.TabIndex = 37;
		    this.tachGauge2.ThresholdPercent = -0F;
		    this.tachGauge2.Value = 0F;
		    this.tachGauge2.MouseLeave += new System.EventHandler(this.tachGauge2_MouseLeave);
		    this.tachGauge2.MouseHover += new System.EventHandler(this.tachGauge2_MouseHover);
		    // 
		    // analogDial3
		    // 
		    this.analogDial3.AllowDrop = true;
		    this.analogDial3.BackColor = System.Drawing.Color.Transparent;
		    this.analogDial3.ContextMenuStrip = this.cmAnalogDials;
		    this.analogDial3.DialColor = System.Drawing.Color.Lavender;
		    this.analogDial3.DialName = null;
		    this.analogDial3.DialON = false;
		    this.analogDial3.DialText1 = null;
		    this.analogDial3.DialText2 = null;
		    this.analogDial3.DisplayDivider = 0F;
		    this.analogDial3.DisplayValue = 0F;
		    this.analogDial3.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.analogDial3.ForeColor = System.Drawing.Color.Beige;
		    this.analogDial3.Glossiness = 11.36364F;
		    this.analogDial3.HiColor = System.Drawing.Color.Red;
		    this.analogDial3.HiCross = 0F;
		    this.analogDial3.Location = new System.Drawing.Point(12, 369);
		    this.analogDial3.LowColor = System.Drawing.Color.Empty;
		    this.analogDial3.LowCross = 0F;
		    this.analogDial3.Margin = new System.Windows.Forms.Padding(2);
		    this.analogDial3.MaximumSize = new System.Drawing.Size(150, 150);
		    this.analogDial3.MaxValue = 100F;
		    this.analogDial3.MidColor = System.Drawing.Color.Empty;
		    this.analogDial3.MinValue = 0F;
		    this.analogDial3.Name = "analogDial3";
		    this.analogDial3.NoData = false;
		    this.analogDial3.NoOfDivisions = 5;
		    this.analogDial3.Overflow = false;
		    this.analogDial3.RecommendedValue = 0F;
		    this.analogDial3.Size = new System.Drawing.Size(146, 146);
		    this.analogDial3.TabIndex = 40;
		    this.analogDial3.ThresholdPercent = -0F;
		    this.analogDial3.Value = 0F;
		    this.analogDial3.MouseLeave += new System.EventHandler(this.analogDial3_MouseLeave);
		    this.analogDial3.MouseHover += new System.EventHandler(this.analogDial3_MouseHover);
		    // 
		    // analogDial1
		    // 
		    this.analogDial1.AllowDrop = true;
		    this.analogDial1.BackColor = System.Drawing.Color.Transparent;
		    this.analogDial1.ContextMenuStrip = this.cmAnalogDials;
		    this.analogDial1.DialColor = System.Drawing.Color.Lavender;
		    this.analogDial1.DialName = null;
		    this.analogDial1.DialON = false;
		    this.analogDial1.DialText1 = null;
		    this.analogDial1.DialText2 = null;
		    this.analogDial1.DisplayDivider = 0F;
		    this.analogDial1.DisplayValue = 0F;
		    this.analogDial1.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.analogDial1.ForeColor = System.Drawing.Color.Beige;
		    this.analogDial1.Glossiness = 11.36364F;
		    this.analogDial1.HiColor = System.Drawing.Color.Red;
		    this.analogDial1.HiCross = 0F;
		    this.analogDial1.Location = new System.Drawing.Point(12, 83);
		    this.analogDial1.LowColor = System.Drawing.Color.Empty;
		    this.analogDial1.LowCross = 0F;
		    this.analogDial1.Margin = new System.Windows.Forms.Padding(2);
		    this.analogDial1.MaximumSize = new System.Drawing.Size(150, 150);
		    this.analogDial1.MaxValue = 100F;
		    this.analogDial1.MidColor = System.Drawing.Color.Empty;
		    this.analogDial1.MinValue = 0F;
		    this.analogDial1.Name = "analogDial1";
		    this.analogDial1.NoData = false;
		    this.analogDial1.NoOfDivisions = 5;
		    this.analogDial1.Overflow = false;
		    this.analogDial1.RecommendedValue = 0F;
		    this.analogDial1.Size = new System.Drawing.Size(150, 150);
		    this.analogDial1.TabIndex = 38;
		    this.analogDial1.ThresholdPercent = -0F;
		    this.analogDial1.Value = 0F;
		    this.analogDial1.MouseLeave += new System.EventHandler(this.analogDial1_MouseLeave);
		    this.analogDial1.MouseHover += new System.EventHandler(this.analogDial1_MouseHover);
		    // 
		    // analogDial2
		    // 
		    this.analogDial2.AllowDrop = true;
		    this.analogDial2.BackColor = System.Drawing.Color.Transparent;
		    this.analogDial2.ContextMenuStrip = this.cmAnalogDials;
		    this.analogDial2.DialColor = System.Drawing.Color.Lavender;
		    this.analogDial2.DialName = null;
		    this.analogDial2.DialON = false;
		    this.analogDial2.DialText1 = null;
		    this.analogDial2.DialText2 = null;
		    this.analogDial2.DisplayDivider = 0F;
		    this.analogDial2.DisplayValue = 0F;
		    this.analogDial2.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.analogDial2.ForeColor = System.Drawing.Color.Beige;
		    this.analogDial2.Glossiness = 11.36364F;
		    this.analogDial2.HiColor = System.Drawing.Color.Red;
		    this.analogDial2.HiCross = 0F;
		    this.analogDial2.Location = new System.Drawing.Point(12, 225);
		    this.analogDial2.LowColor = System.Drawing.Color.Empty;
		    this.analogDial2.LowCross = 0F;
		    this.analogDial2.Margin = new System.Windows.Forms.Padding(2);
		    this.analogDial2.MaximumSize = new System.Drawing.Size(150, 150);
		    this.analogDial2.MaxValue = 100F;
		    this.analogDial2.MidColor = System.Drawing.Color.Empty;
		    this.analogDial2.MinValue = 0F;
		    this.analogDial2.Name = "analogDial2";
		    this.analogDial2.NoData = false;
		    this.analogDial2.NoOfDivisions = 5;
		    this.analogDial2.Overflow = false;
		    this.analogDial2.RecommendedValue = 0F;
		    this.analogDial2.Size = new System.Drawing.Size(146, 146);
		    this.analogDial2.TabIndex = 39;
		    this.analogDial2.ThresholdPercent = -0F;
		    this.analogDial2.Value = 0F;
		    this.analogDial2.MouseLeave += new System.EventHandler(this.analogDial2_MouseLeave);
		    this.analogDial2.MouseHover += new System.EventHandler(this.analogDial2_MouseHover);
		    // 
		    // analogDial4
		    // 
		    this.analogDial4.AllowDrop = true;
		    this.analogDial4.BackColor = System.Drawing.Color.Transparent;
		    this.analogDial4.ContextMenuStrip = this.cmAnalogDials;
		    this.analogDial4.DialColor = System.Drawing.Color.Lavender;
		    this.analogDial4.DialName = null;
		    this.analogDial4.DialON = false;
		    this.analogDial4.DialText1 = null;
		    this.analogDial4.DialText2 = null;
		    this.analogDial4.DisplayDivider = 0F;
		    this.analogDial4.DisplayValue = 0F;
		    this.analogDial4.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.analogDial4.ForeColor = System.Drawing.Color.Beige;
		    this.analogDial4.Glossiness = 11.36364F;
		    this.analogDial4.HiColor = System.Drawing.Color.Red;
		    this.analogDial4.HiCross = 0F;
		    this.analogDial4.Location = new System.Drawing.Point(616, 369);
		    this.analogDial4.LowColor = System.Drawing.Color.Empty;
		    this.analogDial4.LowCross = 0F;
		    this.analogDial4.Margin = new System.Windows.Forms.Padding(2);
		    this.analogDial4.MaximumSize = new System.Drawing.Size(150, 150);
		    this.analogDial4.MaxValue = 100F;
		    this.analogDial4.MidColor = System.Drawing.Color.Empty;
		    this.analogDial4.MinValue = 0F;
		    this.analogDial4.Name = "analogDial4";
		    this.analogDial4.NoData = false;
		    this.analogDial4.NoOfDivisions = 5;
		    this.analogDial4.Overflow = false;
		    this.analogDial4.RecommendedValue = 0F;
		    this.analogDial4.Size = new System.Drawing.Size(150, 150);
		    this.analogDial4.TabIndex = 43;
		    this.analogDial4.ThresholdPercent = -0F;
		    this.analogDial4.Value = 0F;
		    this.analogDial4.MouseLeave += new System.EventHandler(this.analogDial4_MouseLeave);
		    this.analogDial4.MouseHover += new System.EventHandler(this.analogDial4_MouseHover);
		    // 
		    // analogDial5
		    // 
		    this.analogDial5.AllowDrop = true;
		    this.analogDial5.BackColor = System.Drawing.Color.Transparent;
		    this.analogDial5.ContextMenuStrip = this.cmAnalogDials;
		    this.analogDial5.DialColor = System.Drawing.Color.Lavender;
		    this.analogDial5.DialName = null;
		    this.analogDial5.DialON = false;
		    this.analogDial5.DialText1 = null;
		    this.analogDial5.DialText2 = null;
		    this.analogDial5.DisplayDivider = 0F;
		    this.analogDial5.DisplayValue = 0F;
		    this.analogDial5.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.analogDial5.ForeColor = System.Drawing.Color.Beige;
		    this.analogDial5.Glossiness = 11.36364F;
		    this.analogDial5.HiColor = System.Drawing.Color.Red;
		    this.analogDial5.HiCross = 0F;
		    this.analogDial5.Location = new System.Drawing.Point(616, 225);
		    this.analogDial5.LowColor = System.Drawing.Color.Empty;
		    this.analogDial5.LowCross = 0F;
		    this.analogDial5.Margin = new System.Windows.Forms.Padding(2);
		    this.analogDial5.MaximumSize = new System.Drawing.Size(150, 150);
		    this.analogDial5.MaxValue = 100F;
		    this.analogDial5.MidColor = System.Drawing.Color.Empty;
		    this.analogDial5.MinValue = 0F;
		    this.analogDial5.Name = "analogDial5";
		    this.analogDial5.NoData = false;
		    this.analogDial5.NoOfDivisions = 5;
		    this.analogDial5.Overflow = false;
		    this.analogDial5.RecommendedValue = 0F;
		    this.analogDial5.Size = new System.Drawing.Size(150, 150);
		    this.analogDial5.TabIndex = 42;
		    this.analogDial5.ThresholdPercent = -0F;
		    this.analogDial5.Value = 0F;
		    this.analogDial5.MouseLeave += new System.EventHandler(this.analogDial5_MouseLeave);
		    this.analogDial5.MouseHover += new System.EventHandler(this.analogDial5_MouseHover);
		    // 
		    // analogDial6
		    // 
		    this.analogDial6.AllowDrop = true;
		    this.analogDial6.BackColor = System.Drawing.Color.Transparent;
		    this.analogDial6.ContextMenuStrip = this.cmAnalogDials;
		    this.analogDial6.DialColor = System.Drawing.Color.Lavender;
		    this.analogDial6.DialName = null;
		    this.analogDial6.DialON = false;
		    this.analogDial6.DialText1 = null;
		    this.analogDial6.DialText2 = null;
		    this.analogDial6.DisplayDivider = 0F;
		    this.analogDial6.DisplayValue = 0F;
		    this.analogDial6.Font = new System.Drawing.Font("Verdana", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.analogDial6.ForeColor = System.Drawing.Color.Beige;
		    this.analogDial6.Glossiness = 11.36364F;
		    this.analogDial6.HiColor = System.Drawing.Color.Red;
		    this.analogDial6.HiCross = 0F;
		    this.analogDial6.Location = new System.Drawing.Point(616, 83);
		    this.analogDial6.LowColor = System.Drawing.Color.Empty;
		    this.analogDial6.LowCross = 0F;
		    this.analogDial6.Margin = new System.Windows.Forms.Padding(2);
		    this.analogDial6.MaximumSize = new System.Drawing.Size(150, 150);
		    this.analogDial6.MaxValue = 100F;
		    this.analogDial6.MidColor = System.Drawing.Color.Empty;
		    this.analogDial6.MinValue = 0F;
		    this.analogDial6.Name = "analogDial6";
		    this.analogDial6.NoData = false;
		    this.analogDial6.NoOfDivisions = 5;
		    this.analogDial6.Overflow = false;
		    this.analogDial6.RecommendedValue = 0F;
		    this.analogDial6.Size = new System.Drawing.Size(150, 150);
		    this.analogDial6.TabIndex = 41;
		    this.analogDial6.ThresholdPercent = -0F;
		    this.analogDial6.Value = 0F;
		    this.analogDial6.MouseLeave += new System.EventHandler(this.analogDial6_MouseLeave);
		    this.analogDial6.MouseHover += new System.EventHandler(this.analogDial6_MouseHover);
		    // 
		    // alarmControl5
		    // 
		    this.alarmControl5.AlarmNO = ((byte)(0));
		    this.alarmControl5.AlarmState = '-';
		    this.alarmControl5.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl5.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl5.Location = new System.Drawing.Point(304, 40);
		    this.alarmControl5.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl5.N2KDataON = false;
		    this.alarmControl5.Name = "alarmControl5";
		    this.alarmControl5.OffChar = 'V';
		    this.alarmControl5.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl5.OnChar = 'A';
		    this.alarmControl5.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl5.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl5.TabIndex = 17;
		    this.alarmControl5.MouseLeave += new System.EventHandler(this.alarmControl5_MouseLeave);
		    this.alarmControl5.MouseHover += new System.EventHandler(this.alarmControl5_MouseHover);
		    // 
		    // alarmControl8
		    // 
		    this.alarmControl8.AlarmNO = ((byte)(0));
		    this.alarmControl8.AlarmState = '-';
		    this.alarmControl8.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl8.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl8.Location = new System.Drawing.Point(553, 40);
		    this.alarmControl8.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl8.N2KDataON = false;
		    this.alarmControl8.Name = "alarmControl8";
		    this.alarmControl8.OffChar = 'V';
		    this.alarmControl8.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl8.OnChar = 'A';
		    this.alarmControl8.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl8.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl8.TabIndex = 20;
		    this.alarmControl8.MouseLeave += new System.EventHandler(this.alarmControl8_MouseLeave);
		    this.alarmControl8.MouseHover += new System.EventHandler(this.alarmControl8_MouseHover);
		    // 
		    // alarmControl4
		    // 
		    this.alarmControl4.AlarmNO = ((byte)(0));
		    this.alarmControl4.AlarmState = '-';
		    this.alarmControl4.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl4.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl4.Location = new System.Drawing.Point(234, 40);
		    this.alarmControl4.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl4.N2KDataON = false;
		    this.alarmControl4.Name = "alarmControl4";
		    this.alarmControl4.OffChar = 'V';
		    this.alarmControl4.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl4.OnChar = 'A';
		    this.alarmControl4.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl4.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl4.TabIndex = 16;
		    this.alarmControl4.MouseLeave += new System.EventHandler(this.alarmControl4_MouseLeave);
		    this.alarmControl4.MouseHover += new System.EventHandler(this.alarmControl4_MouseHover);
		    // 
		    // alarmControl3
		    // 
		    this.alarmControl3.AlarmNO = ((byte)(0));
		    this.alarmControl3.AlarmState = '-';
		    this.alarmControl3.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl3.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl3.Location = new System.Drawing.Point(164, 40);
		    this.alarmControl3.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl3.N2KDataON = false;
		    this.alarmControl3.Name = "alarmControl3";
		    this.alarmControl3.OffChar = 'V';
		    this.alarmControl3.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl3.OnChar = 'A';
		    this.alarmControl3.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl3.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl3.TabIndex = 15;
		    this.alarmControl3.MouseLeave += new System.EventHandler(this.alarmControl3_MouseLeave);
		    this.alarmControl3.MouseHover += new System.EventHandler(this.alarmControl3_MouseHover);
		    // 
		    // alarmControl2
		    // 
		    this.alarmControl2.AlarmNO = ((byte)(0));
		    this.alarmControl2.AlarmState = '-';
		    this.alarmControl2.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl2.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl2.Location = new System.Drawing.Point(94, 40);
		    this.alarmControl2.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl2.N2KDataON = false;
		    this.alarmControl2.Name = "alarmControl2";
		    this.alarmControl2.OffChar = 'V';
		    this.alarmControl2.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl2.OnChar = 'A';
		    this.alarmControl2.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl2.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl2.TabIndex = 14;
		    this.alarmControl2.MouseLeave += new System.EventHandler(this.alarmControl2_MouseLeave);
		    this.alarmControl2.MouseHover += new System.EventHandler(this.alarmControl2_MouseHover);
		    // 
		    // alarmControl1
		    // 
		    this.alarmControl1.AlarmNO = ((byte)(0));
		    this.alarmControl1.AlarmState = '-';
		    this.alarmControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
		    this.alarmControl1.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl1.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl1.Location = new System.Drawing.Point(24, 40);
		    this.alarmControl1.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl1.N2KDataON = false;
		    this.alarmControl1.Name = "alarmControl1";
		    this.alarmControl1.OffChar = 'V';
		    this.alarmControl1.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl1.OnChar = 'A';
		    this.alarmControl1.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl1.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl1.TabIndex = 13;
		    this.alarmControl1.MouseLeave += new System.EventHandler(this.alarmControl1_MouseLeave);
		    this.alarmControl1.MouseHover += new System.EventHandler(this.alarmControl1_MouseHover);
		    // 
		    // alarmControl7
		    // 
		    this.alarmControl7.AlarmNO = ((byte)(0));
		    this.alarmControl7.AlarmState = '-';
		    this.alarmControl7.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl7.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl7.Location = new System.Drawing.Point(483, 40);
		    this.alarmControl7.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl7.N2KDataON = false;
		    this.alarmControl7.Name = "alarmControl7";
		    this.alarmControl7.OffChar = 'V';
		    this.alarmControl7.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl7.OnChar = 'A';
		    this.alarmControl7.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl7.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl7.TabIndex = 21;
		    this.alarmControl7.MouseLeave += new System.EventHandler(this.alarmControl7_MouseLeave);
		    this.alarmControl7.MouseHover += new System.EventHandler(this.alarmControl7_MouseHover);
		    // 
		    // recordControls1
		    // 
		    this.recordControls1.BackColor = System.Drawing.Color.Transparent;
		    this.recordControls1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.recordControls1.Location = new System.Drawing.Point(373, 0);
		    this.recordControls1.Name = "recordControls1";
		    this.recordControls1.Size = new System.Drawing.Size(166, 24);
		    this.recordControls1.TabIndex = 1;
		    this.recordControls1.Visible = false;
		    // 
		    // alarmControl6
		    // 
		    this.alarmControl6.AlarmNO = ((byte)(0));
		    this.alarmControl6.AlarmState = '-';
		    this.alarmControl6.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl6.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl6.Location = new System.Drawing.Point(413, 40);
		    this.alarmControl6.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl6.N2KDataON = false;
		    this.alarmControl6.Name = "alarmControl6";
		    this.alarmControl6.OffChar = 'V';
		    this.alarmControl6.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl6.OnChar = 'A';
		    this.alarmControl6.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl6.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl6.TabIndex = 22;
		    this.alarmControl6.MouseLeave += new System.EventHandler(this.alarmControl6_MouseLeave);
		    this.alarmControl6.MouseHover += new System.EventHandler(this.alarmControl6_MouseHover);
		    // 
		    // alarmControl9
		    // 
		    this.alarmControl9.AlarmNO = ((byte)(0));
		    this.alarmControl9.AlarmState = '-';
		    this.alarmControl9.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl9.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl9.Location = new System.Drawing.Point(623, 40);
		    this.alarmControl9.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl9.N2KDataON = false;
		    this.alarmControl9.Name = "alarmControl9";
		    this.alarmControl9.OffChar = 'V';
		    this.alarmControl9.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl9.OnChar = 'A';
		    this.alarmControl9.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl9.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl9.TabIndex = 19;
		    this.alarmControl9.MouseLeave += new System.EventHandler(this.alarmControl9_MouseLeave);
		    this.alarmControl9.MouseHover += new System.EventHandler(this.alarmControl9_MouseHover);
		    // 
		    // alarmControl10
		    // 
		    this.alarmControl10.AlarmNO = ((byte)(0));
		    this.alarmControl10.AlarmState = '-';
		    this.alarmControl10.BackColor = System.Drawing.Color.Silver;
		    this.alarmControl10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		    this.alarmControl10.ContextMenuStrip = this.cmAlarms;
		    this.alarmControl10.Location = new System.Drawing.Point(693, 40);
		    this.alarmControl10.MaximumSize = new System.Drawing.Size(64, 38);
		    this.alarmControl10.N2KDataON = false;
		    this.alarmControl10.Name = "alarmControl10";
		    this.alarmControl10.OffChar = 'V';
		    this.alarmControl10.OffColor = System.Drawing.Color.Empty;
		    this.alarmControl10.OnChar = 'A';
		    this.alarmControl10.OnColor = System.Drawing.Color.Empty;
		    this.alarmControl10.Size = new System.Drawing.Size(64, 38);
		    this.alarmControl10.TabIndex = 18;
		    this.alarmControl10.MouseLeave += new System.EventHandler(this.alarmControl10_MouseLeave);
		    this.alarmControl10.MouseHover += new System.EventHandler(this.alarmControl10_MouseHover);
		    // 
		    // Form1
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		    this.AutoScroll = true;
		    this.BackColor = System.Drawing.Color.Black;
		    this.ClientSize = new System.Drawing.Size(793, 555);
		    this.ContextMenuStrip = this.cmDisplay;
		    this.Controls.Add(this.alarmControl5);
		    this.Controls.Add(this.alarmControl8);
		    this.Controls.Add(this.alarmControl4);
		    this.Controls.Add(this.analogDial3);
		    this.Controls.Add(this.alarmControl3);
		    this.Controls.Add(this.gaugeControl1);
		    this.Controls.Add(this.alarmControl2);
		    this.Controls.Add(this.tachGauge1);
		    this.Controls.Add(this.alarmControl1);
		    this.Controls.Add(this.gaugeControl2);
		    this.Controls.Add(this.alarmControl7);
		    this.Controls.Add(this.analogDial1);
		    this.Controls.Add(this.recordControls1);
		    this.Controls.Add(this.analogDial2);
		    this.Controls.Add(this.alarmControl6);
		    this.Controls.Add(this.statusStrip1);
		    this.Controls.Add(this.pbxLogo);
		    this.Controls.Add(this.menuStrip1);
		    this.Controls.Add(this.tachGauge2);
		    this.Controls.Add(this.alarmControl9);
		    this.Controls.Add(this.alarmControl10);
		    this.Controls.Add(this.gaugeControl3);
		    this.Controls.Add(this.analogDial4);
		    this.Controls.Add(this.gaugeControl4);
		    this.Controls.Add(this.analogDial5);
		    this.Controls.Add(this.analogDial6);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
		    this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
		    this.MainMenuStrip = this.menuStrip1;
		    this.MaximizeBox = false;
		    this.MaximumSize = new System.Drawing.Size(799, 583);
		    this.Name = "Form1";
		    this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "Cport² v1.00c";
		    this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
		    this.Load += new System.EventHandler(this.Form1_Load);
		    ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
		    this.menuStrip1.ResumeLayout(false);
		    this.menuStrip1.PerformLayout();
		    this.statusStrip1.ResumeLayout(false);
		    this.statusStrip1.PerformLayout();
		    this.ResumeLayout(false);
		    this.PerformLayout();

	    }
    }
}
