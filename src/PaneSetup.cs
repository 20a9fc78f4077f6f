/*
 * A WinForms dialog that chooses what one numbered data pane shows: a device ID, then a sentence,
 * then a field, or one of four fixed items for the "<-- N2K" entry (index 29). The caller sets
 * PaneSelect and DevIDIndex before showing it, and Load passes them to InitializeForm, which
 * numbers the title and sets up the controls. Each dropdown or label change enables Apply. Apply
 * shows or hides the pane, sets its title and raises PaneControlUpdated with the indexes, counts
 * and unit data. OK applies any pending change, saves the pane configuration and hides the form,
 * while Cancel and the title-bar close dispose it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GarvoLor
{
    public class PaneSetup : Form
    {
        /// <summary>
        /// Nothing in InitializeComponent assigns this, so it stays null and Dispose only reaches
        /// base.Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox gbxN0183;
        public System.Windows.Forms.TextBox tbxPaneLabel;
        public System.Windows.Forms.ComboBox cbxDevID;
        public System.Windows.Forms.ComboBox cbxSentence;
        public System.Windows.Forms.ComboBox cbxFields;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox gbxFFConv;
        private System.Windows.Forms.RadioButton rbnLiter;
        private System.Windows.Forms.RadioButton rbnGallons;

        /// <summary>
        /// Set through PANEsetup and PANEdisplay; this class's own methods reach the panes through
        /// DataPanes.globalRef instead.
        /// </summary>
        private Form1 _paneSetup;
        private DataPanes _paneDisplay;
        /// <summary>
        /// Assigned in the constructor, so it refers to the most recently constructed instance.
        /// </summary>
        public static PaneSetup globalRef;

        /// <summary>
        /// Copied from paneSelect by InitializeForm. Panes 0 to 3 get the port engine-hours item
        /// and higher panes the starboard one.
        /// </summary>
        public int panenumber;
        /// <summary>
        /// Indexes DataPanes.globalRef.paneCtl and is the argument to SavePaneConfiguration, so it
        /// must be a valid pane index before Apply or OK.
        /// </summary>
        private int paneSelect;
        public string DevID;
        private int devIDIndex;
        public string Sentence;
        private int sentenceIndex;
        public string Field;
        /// <summary>
        /// Taken from the count column of the matching definitions line, and kept from the last
        /// match if a later lookup finds none.
        /// </summary>
        private int numberofFields;
        private int fieldIndex;
        private string paneTitle;
        /// <summary>
        /// True only while device index 29 is chosen; it goes out with every Apply.
        /// </summary>
        private bool N2KDataItem;
        /// <summary>
        /// Both stay at 0 and null until a units radio button changes, because the designer checks
        /// rbnGallons before attaching its handler.
        /// </summary>
        private float n2kConv_Fact;
        private string n2kFFUnits;
        private string toDisplay;
        /// <summary>
        /// Set true only when the dropdown chooses device index 14; InitializeForm leaves it
        /// unchanged.
        /// </summary>
        private bool serialEHRset;

        /// <summary>
        /// Order matters: index 1 ("Fuel Flow") is the one that shows the units group in
        /// cbxFields_SelectedIndexChanged.
        /// </summary>
        private string[] N2KFields = {"Engine Hours", "Fuel Flow", "% Load", "% Torq"};
                                     
        private string[] EHRFieldport = { "Engine Hours (Port)" };
        private string[] EHRFieldstbd = { "Engine Hours (Stbd)" };

        /// <summary>
        /// Replaces the designer's sentence list for ordinary device IDs, so the two extra designer
        /// entries drop out after any device change.
        /// </summary>
        private string[] N0183Sentences = { "ACK", "ALR", "BOD", "BWC", "BWR", "DBT", "DPT", "GGA", "GLL",
          "HDG", "HDT", "HSC", "HTC", "HTD", "MTW", "MWD", "MWV", "RMA", "RMB", "RMC", "ROT", "RSA",
          "VBW", "VDR", "VHW", "VLW", "VPW", "VTG", "XTE", "ZDA"};
        /// <summary>
        /// Used with device "P": item 0 for panes 0 to 3, item 1 for the rest.
        /// </summary>
        private string[] IxvalioSentences = { "NOLP", "NOLS" };
        
        public PaneSetup()
        {
            InitializeComponent();
            globalRef = this;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.gbxN0183 = new System.Windows.Forms.GroupBox();
            this.gbxFFConv = new System.Windows.Forms.GroupBox();
            this.rbnLiter = new System.Windows.Forms.RadioButton();
            this.rbnGallons = new System.Windows.Forms.RadioButton();
            this.tbxPaneLabel = new System.Windows.Forms.TextBox();
            this.cbxDevID = new System.Windows.Forms.ComboBox();
            this.cbxSentence = new System.Windows.Forms.ComboBox();
            this.cbxFields = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.gbxN0183.SuspendLayout();
            this.gbxFFConv.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxN0183
            // 
            this.gbxN0183.Controls.Add(this.gbxFFConv);
            this.gbxN0183.Controls.Add(this.tbxPaneLabel);
            this.gbxN0183.Controls.Add(this.cbxDevID);
            this.gbxN0183.Controls.Add(this.cbxSentence);
            this.gbxN0183.Controls.Add(this.cbxFields);
            this.gbxN0183.Controls.Add(this.label3);
            this.gbxN0183.Controls.Add(this.label6);
            this.gbxN0183.Controls.Add(this.label4);
            this.gbxN0183.Controls.Add(this.label5);
            this.gbxN0183.Location = new System.Drawing.Point(12, 12);
            this.gbxN0183.Name = "gbxN0183";
            this.gbxN0183.Size = new System.Drawing.Size(415, 81);
            this.gbxN0183.TabIndex = 31;
            this.gbxN0183.TabStop = false;
            this.gbxN0183.Text = "Please select data item to display";
            // 
            // gbxFFConv
            // 
            this.gbxFFConv.Controls.Add(this.rbnLiter);
            this.gbxFFConv.Controls.Add(this.rbnGallons);
            this.gbxFFConv.Location = new System.Drawing.Point(132, 52);
            this.gbxFFConv.Name = "gbxFFConv";
            this.gbxFFConv.Size = new System.Drawing.Size(167, 27);
            this.gbxFFConv.TabIndex = 18;
            this.gbxFFConv.TabStop = false;
            this.gbxFFConv.Visible = false;
            // 
            // rbnLiter
            // 
            this.rbnLiter.AutoSize = true;
            this.rbnLiter.Location = new System.Drawing.Point(89, 10);
            this.rbnLiter.Name = "rbnLiter";
            this.rbnLiter.Size = new System.Drawing.Size(72, 17);
            this.rbnLiter.TabIndex = 1;
            this.rbnLiter.Text = "liters/hour";
            this.rbnLiter.UseVisualStyleBackColor = true;
            this.rbnLiter.CheckedChanged += new System.EventHandler(this.rbnLiter_CheckedChanged);
            // 
            // rbnGallons
            // 
            this.rbnGallons.AutoSize = true;
            this.rbnGallons.Checked = true;
            this.rbnGallons.Location = new System.Drawing.Point(5, 10);
            this.rbnGallons.Name = "rbnGallons";
            this.rbnGallons.Size = new System.Drawing.Size(84, 17);
            this.rbnGallons.TabIndex = 0;
            this.rbnGallons.TabStop = true;
            this.rbnGallons.Text = "gallons/hour";
            this.rbnGallons.UseVisualStyleBackColor = true;
            this.rbnGallons.CheckedChanged += new System.EventHandler(this.rbnGallons_CheckedChanged);
            // 
            // tbxPaneLabel
            // 
            this.tbxPaneLabel.Enabled = false;
            this.tbxPaneLabel.Location = new System.Drawing.Point(264, 32);
            this.tbxPaneLabel.MaxLength = 25;
            this.tbxPaneLabel.Name = "tbxPaneLabel";
            this.tbxPaneLabel.Size = new System.Drawing.Size(144, 20);
            this.tbxPaneLabel.TabIndex = 7;
            this.tbxPaneLabel.TextChanged += new System.EventHandler(this.tbxPaneLabel_TextChanged);
            this.tbxPaneLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxPaneLabel_KeyPress);
            // 
            // cbxDevID
            // 
            this.cbxDevID.Items.AddRange(new object[] {
            "(none)",
            "AI",
            "AP",
            "EC",
            "EI",
            "GL",
            "GN",
            "GP",
            "HC",
            "HE",
            "HN",
            "II",
            "IN",
            "LA",
            "P",
            "RA",
            "SD",
            "SN",
            "SS",
            "TI",
            "TR",
            "VD",
            "VM",
            "VW",
            "WI",
            "ZA",
            "ZC",
            "ZQ",
            "ZV",
            "<-- N2K"});
            this.cbxDevID.Location = new System.Drawing.Point(4, 31);
            this.cbxDevID.Name = "cbxDevID";
            this.cbxDevID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbxDevID.Size = new System.Drawing.Size(67, 21);
            this.cbxDevID.TabIndex = 4;
            this.cbxDevID.SelectedIndexChanged += new System.EventHandler(this.cbxDevID_SelectedIndexChanged);
            this.cbxDevID.TextChanged += new System.EventHandler(this.cbxDevID_TextChanged);
            this.cbxDevID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxDevID_KeyPress);
            // 
            // cbxSentence
            // 
            this.cbxSentence.Enabled = false;
            this.cbxSentence.Items.AddRange(new object[] {
            "ACK",
            "ALR",
            "BOD",
            "BWC",
            "BWR",
            "DBT",
            "DPT",
            "GGA",
            "GLL",
            "HDG",
            "HDT",
            "HSC",
            "HTC",
            "HTD",
            "MTW",
            "MWD",
            "MWV",
            "RMA",
            "RMB",
            "RMC",
            "ROT",
            "RSA",
            "VBW",
            "VDR",
            "VHW",
            "VLW",
            "VPW",
            "VTG",
            "XTE",
            "ZDA",
            "PNOLP",
            "PNOLS"});
            this.cbxSentence.Location = new System.Drawing.Point(74, 31);
            this.cbxSentence.Name = "cbxSentence";
            this.cbxSentence.Size = new System.Drawing.Size(56, 21);
            this.cbxSentence.TabIndex = 5;
            this.cbxSentence.SelectedIndexChanged += new System.EventHandler(this.cbxSentence_SelectedIndexChanged);
            this.cbxSentence.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxSentence_KeyPress);
            // 
            // cbxFields
            // 
            this.cbxFields.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFields.Enabled = false;
            this.cbxFields.Location = new System.Drawing.Point(137, 31);
            this.cbxFields.Name = "cbxFields";
            this.cbxFields.Size = new System.Drawing.Size(120, 21);
            this.cbxFields.TabIndex = 6;
            this.cbxFields.SelectedIndexChanged += new System.EventHandler(this.cbxFields_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(17, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 14);
            this.label3.TabIndex = 14;
            this.label3.Text = "Device";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(270, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 14);
            this.label6.TabIndex = 17;
            this.label6.Text = "Label";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(71, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 14);
            this.label4.TabIndex = 15;
            this.label4.Text = "Sentence";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(134, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 14);
            this.label5.TabIndex = 16;
            this.label5.Text = "Field";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHelp
            // 
            this.btnHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Location = new System.Drawing.Point(380, 99);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(40, 24);
            this.btnHelp.TabIndex = 30;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(308, 99);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(48, 24);
            this.btnCancel.TabIndex = 29;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Enabled = false;
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(236, 99);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(48, 24);
            this.btnApply.TabIndex = 28;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(164, 99);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(48, 24);
            this.btnOK.TabIndex = 27;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // PaneSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 132);
            this.Controls.Add(this.gbxN0183);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "PaneSetup";
            this.Text = "Pane # Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaneSetup_FormClosing);
            this.Load += new System.EventHandler(this.PaneSetup_Load);
            this.gbxN0183.ResumeLayout(false);
            this.gbxN0183.PerformLayout();
            this.gbxFFConv.ResumeLayout(false);
            this.gbxFFConv.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Must run after PaneSelect and DevIDIndex are set; it works from the stored devIDIndex,
        /// not from cbxDevID.SelectedIndex.
        /// </summary>
        public void InitializeForm()
        {
            // tell the setup template which pane it is associated with
            panenumber = paneSelect;
            // For pane 3, "Pane # Setup" becomes "Pane 3 Setup". Pane numbers outside 0 to 7 leave
            // the '#' in place, and once replaced, later calls change nothing.
            switch (panenumber)
            {
                case 0:
                    this.Text = this.Text.Replace("#", "0");
                    break;
                case 1:
                    this.Text = this.Text.Replace("#", "1");
                    break;
                case 2:
                    this.Text = this.Text.Replace("#", "2");
                    break;
                case 3:
                    this.Text = this.Text.Replace("#", "3");
                    break;
                case 4:
                    this.Text = this.Text.Replace("#", "4");
                    break;
                case 5:
                    this.Text = this.Text.Replace("#", "5");
                    break;
                case 6:
                    this.Text = this.Text.Replace("#", "6");
                    break;
                case 7:
                    this.Text = this.Text.Replace("#", "7");
                    break;
            }

            // set up the controls for the current DevIDIndex value
            switch (devIDIndex)
            {
                // Unlike the matching dropdown branch, this leaves serialEHRset and the Apply
                // button as they are.
                case -1:
                case 0:
                    cbxDevID.Text = "(none)";

                    label4.Visible = true;
                    cbxSentence.SelectedIndex = -1;
                    cbxSentence.Enabled = false;
                    cbxSentence.Visible = true;
                    cbxFields.Enabled = false;
                    cbxFields.Items.Clear();
                    cbxFields.Text = string.Empty;
                    tbxPaneLabel.Clear();
                    tbxPaneLabel.Enabled = false;

                    N2KDataItem = false;
                    break;
                // Unlike the dropdown handler, this keeps the label box disabled.
                case 14:
                    cbxDevID.Text = "P";

                    label4.Visible = true;
                    cbxSentence.Items.Clear();
                    cbxSentence.Items.AddRange(IxvalioSentences);
                    if (panenumber <= 3)
                    {
                        // Setting SelectedIndex raises cbxSentence_SelectedIndexChanged, which
                        // refills cbxFields. The lines after it run afterwards and override that
                        // with the engine-hours item, which the Text line selects.
                        cbxSentence.SelectedIndex = 0;
                        cbxFields.Items.Clear();
                        cbxFields.Items.AddRange(EHRFieldport);
                        cbxFields.Text = "Engine Hours (Port)";
                        cbxFields.Enabled = false;
                    }
                    else
                    {
                        cbxSentence.SelectedIndex = 1;
                        cbxFields.Items.Clear();
                        cbxFields.Items.AddRange(EHRFieldstbd);
                        cbxFields.Text = "Engine Hours (Stbd)";
                        cbxFields.Enabled = false;
                    }
                    cbxSentence.Enabled = false;
                    cbxSentence.Visible = true;
                    tbxPaneLabel.Clear();
                    tbxPaneLabel.Enabled = false;

                    N2KDataItem = false;
                    break;
                // cbxFields is enabled but not refilled here, so it keeps whatever items it
                // already holds.
                case 29:
                    cbxDevID.Text = "N2K->";

                    label4.Visible = false;
                    cbxSentence.SelectedIndex = -1;
                    cbxSentence.Enabled = false;
                    cbxSentence.Visible = false;
                    cbxFields.Enabled = true;

                    N2KDataItem = true;
                    tbxPaneLabel.Clear();
                    tbxPaneLabel.Enabled = true;
                    break;
                // The sentence list is refilled, which drops any earlier sentence selection; the
                // field list stays until a sentence is chosen.
                default:
                    DevID = cbxDevID.Text;

                    label4.Visible = true;
                    cbxSentence.Enabled = true;
                    cbxSentence.Visible = true;
                    cbxSentence.Items.Clear();
                    cbxSentence.Items.AddRange(N0183Sentences);

                    N2KDataItem = false;
                    cbxSentence.Focus();
                    break;
            }
        }

        /// <summary>
        /// Load is the only caller here, so the pane index and device index must be assigned before
        /// Show.
        /// </summary>
        private void PaneSetup_Load(object sender, EventArgs e)
        {
        
            InitializeForm();
        }

        /// <summary>
        /// A close by the user is cancelled and the form is disposed instead. Either way this
        /// instance is not reused after the title-bar close. Application exit and shutdown go ahead.
        /// </summary>
        private void PaneSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            this.Dispose();
        }

        #region Event Definitions
        /// <summary>
        /// Apply invokes the event directly, so a handler must be attached before Apply or OK runs.
        /// </summary>
        public delegate void PaneControlUpdateHandler(object sender, PaneControlUpdateEventArgs p);

        public event PaneControlUpdateHandler PaneControlUpdated;
        #endregion

        #region References
        public Form1 PANEsetup
        {
            get
            {
                return _paneSetup;
            }
            set
            {
                _paneSetup = value;
            }
        }

        public DataPanes PANEdisplay
        {
            get
            {
                return _paneDisplay;
            }
            set
            {
                _paneDisplay = value;
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Hide rather than Dispose keeps this instance alive. The configuration is saved whether
        /// or not there was a pending change.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // this should force a call to the btnAPPLY function,
            // but only if the APPLY button is active (this assures that
            // the data items in the pane are updated if changed)...
            if (this.btnApply.Enabled == true)
            {
                this.btnApply_Click(this, new EventArgs());
                Rensania_Config.SavePaneConfiguration(paneSelect);
                this.Hide();
            }
            else
            {
                Rensania_Config.SavePaneConfiguration(paneSelect);
                this.Hide();
            }
        }


        /// <summary>
        /// Reads the current control state rather than the stored properties. Device index 0 hides
        /// the pane; any other index, including -1 (nothing selected), shows it.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e)
        {
            btnApply.Enabled = false;    // disables button until next drop down event makes a change
                                         
            int devID;
            int sentence;
            int fieldcount;
            int field;
            string label;

            int devIDPANE = cbxDevID.SelectedIndex;
            if (devIDPANE == 0)
            {
                DataPanes.globalRef.paneCtl[paneSelect].Visible = false;
            }
            else
            {
                DataPanes.globalRef.paneCtl[paneSelect].Visible = true;
            }

            devID = cbxDevID.SelectedIndex;
            sentence = cbxSentence.SelectedIndex;
            fieldcount = this.numberofFields;
            field = fieldIndex;
            paneTitle = tbxPaneLabel.Text;
            label = paneTitle;
            DataPanes.globalRef.paneCtl[paneSelect].lblTitle.Text = label;

            // Sentence holds the sentence text captured at the last sentence selection. It is
            // still null if no sentence was ever chosen, as with N2K items.
            ToDisplay = Sentence;
            PaneControlUpdateEventArgs args = new PaneControlUpdateEventArgs(label, devID, sentence, field, fieldcount, ToDisplay, N2KDataItem, n2kFFUnits, n2kConv_Fact, serialEHRset);
            PaneControlUpdated(this, args);
        }

        /// <summary>
        /// The form is disposed here, so the caller needs a new instance to set this pane up again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Dispose();
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Each branch sets visibility, enabled state and list contents for one device kind. Any
        /// selection, including back to "(none)", enables Apply.
        /// </summary>
        private void cbxDevID_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;

            switch (cbxDevID.SelectedIndex)
            {
                case -1:
                case 0:
                    cbxDevID.Text = "(none)";

                    label4.Visible = true;
                    cbxSentence.SelectedIndex = -1;
                    cbxSentence.Enabled = false;
                    cbxSentence.Visible = true;
                    cbxFields.Enabled = false;
                    cbxFields.Items.Clear();
                    cbxFields.Text = string.Empty;
                    tbxPaneLabel.Clear();
                    tbxPaneLabel.Enabled = false;

                    N2KDataItem = false;
                    serialEHRset = false;
                    break;
                case 14:
                    cbxDevID.Text = "P";

                    label4.Visible = true;
                    cbxSentence.Items.Clear();
                    cbxSentence.Items.AddRange(IxvalioSentences);
                    // Setting cbxSentence.SelectedIndex runs cbxSentence_SelectedIndexChanged,
                    // which looks up NOLP or NOLS in the definitions file. The lines after it
                    // replace that list with the single engine-hours item.
                    if (panenumber <= 3)
                    {
                        cbxSentence.SelectedIndex = 0;
                        cbxFields.Items.Clear();
                        cbxFields.Items.AddRange(EHRFieldport);
                        // This raises cbxFields_SelectedIndexChanged, setting fieldIndex to 0 and
                        // the label to "Engine Hours (Port)"; the Clear call below then empties
                        // the label again.
                        cbxFields.SelectedIndex = 0;
                        cbxFields.Enabled = false;
                    }
                    else
                    {
                        cbxSentence.SelectedIndex = 1;
                        cbxFields.Items.Clear();
                        cbxFields.Items.AddRange(EHRFieldstbd);
                        cbxFields.SelectedIndex = 0;
                        cbxFields.Enabled = false;
                    }
                    cbxSentence.Enabled = false;
                    cbxSentence.Visible = true;
                    tbxPaneLabel.Clear();
                    tbxPaneLabel.Enabled = true;

                    N2KDataItem = false;
                    serialEHRset = true;
                    break;
                case 29:
                    cbxDevID.Text = "N2K->";

                    label4.Visible = false;
                    // If the index was not already -1, this raises
                    // cbxSentence_SelectedIndexChanged; either way the N2K item list is loaded
                    // into cbxFields here.
                    cbxSentence.SelectedIndex = -1;
                    cbxSentence.Enabled = false;
                    cbxSentence.Visible = false;
                    cbxFields.Items.Clear();
                    cbxFields.Items.AddRange(N2KFields);
                    cbxFields.Enabled = true;

                    N2KDataItem = true;
                    tbxPaneLabel.Clear();
                    tbxPaneLabel.Enabled = true;
                    serialEHRset = false;
                    break;
                // Any other index is a normal talker ID, kept as text in DevID for the pane.
                default:
                    DevID = cbxDevID.Text;

                    label4.Visible = true;
                    cbxSentence.Enabled = true;
                    cbxSentence.Visible = true;
                    cbxSentence.Items.Clear();
                    cbxSentence.Items.AddRange(N0183Sentences);

                    N2KDataItem = false;
                    serialEHRset = false;
                    cbxSentence.Focus();
                    break;
            }
        }

        private void cbxDevID_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter moves on to the sentence box, or to OK when sentences are disabled ("(none)", "P",
        /// N2K).
        /// </summary>
        private void cbxDevID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                if (cbxSentence.Enabled)
                    cbxSentence.Focus();
                else
                    btnOK.Focus();
            }
        }

        /// <summary>
        /// This also runs from the code that sets SelectedIndex in the device handler and
        /// InitializeForm. The field list is always cleared first, so stale fields never remain
        /// after a sentence change.
        /// </summary>
        private void cbxSentence_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;

            Sentence = cbxSentence.Text;
            cbxFields.Items.Clear();
            cbxFields.Text = "    ";
            // For N2K (index 29) the fixed item list is used instead of the definitions file, with
            // nothing selected.
            if (cbxDevID.SelectedIndex != 29)
                SetFieldPullDown();
            else
            {
                cbxFields.Items.AddRange(N2KFields);
                cbxFields.SelectedIndex = -1;
            }
            cbxFields.Focus();
        }

        /// <summary>
        /// This looks up this.Sentence, which only the SelectedIndexChanged handler updates, so the
        /// list follows the last selected sentence, not text typed since.
        /// </summary>
        private void cbxSentence_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
            {
                cbxFields.Enabled = true;
                cbxFields.Items.Clear();
                cbxFields.Text = "    ";
                SetFieldPullDown();
                cbxFields.Focus();
            }
        }

        /// <summary>
        /// Each line of the definitions file is split on commas: column 0 is the sentence name,
        /// column 1 the field count n, and columns 2 to n+1 the field names. For example,
        /// "XYZ,2,first,second" gives numberofFields 2 and items "first" and "second". Only the
        /// first matching line is used.
        /// </summary>
        public void SetFieldPullDown()
        {
            using (StreamReader reader = new StreamReader(Rensania_Config.messageDefs))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    // Overwrites the shared static array on every line read. A non-numeric count
                    // makes Convert.ToInt32 throw, and a count larger than the names present
                    // throws IndexOutOfRangeException.
                    msgDefinitions = line.Split(',');
                    string sentenceDEF = msgDefinitions[0];
                    // With "(none)" selected, no line can match and the list stays empty.
                    if (cbxDevID.SelectedIndex != 0)
                    {
                        if (sentenceDEF == this.Sentence)
                        {
                            this.numberofFields = Convert.ToInt32(msgDefinitions[1]);
                            for (int i = 0; i < this.numberofFields; i++)
                            {
                                cbxFields.Items.Add(msgDefinitions[i + 2]);
                            }
                            break; // move along...
                        }
                    }
                }
            }
        // The box is enabled even when no line matched and it has no items.
        cbxFields.Enabled = true;
        }

        /// <summary>
        /// Runs both on user picks and on code that sets cbxFields.SelectedIndex, so its label
        /// default can be overwritten by the caller's later lines.
        /// </summary>
        private void cbxFields_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Set Apply button Enable to True
            btnApply.Enabled = true;
        
            //  Load variables for data associated with N-0183 message definitions...
            Field = cbxFields.Text;
            fieldIndex = cbxFields.SelectedIndex;

            // Test for N2K fuel flow units conversion
            if ((cbxDevID.SelectedIndex == 29) && (cbxFields.SelectedIndex == 1))
                this.gbxFFConv.Visible = true;
            else
                this.gbxFFConv.Visible = false;

            // Automatically apply the selected data field name to the instrument panel pane label
            tbxPaneLabel.Enabled = true;
            // Setting the text raises tbxPaneLabel_TextChanged, which enables Apply again.
            // SelectAll lets the first keystroke replace the default name.
            tbxPaneLabel.Text = Field;                  // uses selected N-0183 data field name as default
            tbxPaneLabel.SelectAll();
            tbxPaneLabel.Focus();
       
        }

        private void tbxPaneLabel_TextChanged(object sender, EventArgs e)
        {
            btnApply.Enabled = true;
        }

        /// <summary>
        /// Enter only stores the title. Apply reads the text box directly, so the stored value
        /// matters only to PaneTitle readers.
        /// </summary>
        private void tbxPaneLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Enter))
                // Set the gauge label across the top of the gauge pane...
                paneTitle = tbxPaneLabel.Text;
        }

        /// <summary>
        /// Read by InitializeForm when the form loads; it is separate from cbxDevID.SelectedIndex,
        /// which Apply sends.
        /// </summary>
        public int DevIDIndex
        {
            get { return devIDIndex; }
            set { devIDIndex = value; }
        }

        public int SentenceIndex
        {
            get { return sentenceIndex; }
            set { sentenceIndex = value; }
        }
        
        public int FieldIndex
        {
            get { return fieldIndex; }
            set { fieldIndex = value; }
        }

        public int NumberofFields
        {
            get { return numberofFields; }
            set { numberofFields = value; }
        }
        
        public string PaneTitle
        {
            get { return paneTitle; }
            set { paneTitle = value; }
        }

        public string ToDisplay
        {
            get { return toDisplay; }
            set { toDisplay = value; }
        }

        public float N2KConv_Fact
        {
            get { return n2kConv_Fact; }
            set { n2kConv_Fact = value; }
        }

        public string N2KFFUnits
        {
            get { return n2kFFUnits; }
            set { n2kFFUnits = value; }
        }


        public int PaneSelect
        {
            get { return paneSelect; }
            set { paneSelect = value; }
        }
        #region Definitions
        /// <summary>
        /// Static, so all PaneSetup instances share it; SetFieldPullDown replaces it with each
        /// split line, so the initial 30-element array is not kept.
        /// </summary>
        public static string[] msgDefinitions = new string[30]; 
        #endregion

        /// <summary>
        /// Neither handler checks Checked, so both run when the selection flips; the values kept
        /// come from whichever runs last, and they go out with the next Apply.
        /// </summary>
        private void rbnGallons_CheckedChanged(object sender, EventArgs e)
        {
            n2kConv_Fact = 264.17f;
            n2kFFUnits = "Gallons";
        }

        private void rbnLiter_CheckedChanged(object sender, EventArgs e)
        {
            n2kConv_Fact = 1000.0f;
            n2kFFUnits = "Liters";
        }
    }
}
