using StudyProf_3._0.Properties;

namespace StudyProf_3._0
{
    partial class frmPalmSyncAssist
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPalmSyncAssist));
            this.wizard = new DevComponents.DotNetBar.Wizard();
            this.wpStart = new DevComponents.DotNetBar.WizardPage();
            this.cmbDrives = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblDeviceNotFound = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.wpSyncStudyStats = new DevComponents.DotNetBar.WizardPage();
            this.optNoSync = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optDeviceAlwaysWin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.optNewerAlwaysWin = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.wpSyncResults = new DevComponents.DotNetBar.WizardPage();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtPalmSyncResult = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblPalmSyncResult = new DevComponents.DotNetBar.LabelX();
            this.wpSelectUnits = new DevComponents.DotNetBar.WizardPage();
            this.intImageMaxSize = new DevComponents.Editors.IntegerInput();
            this.chkImageMaxSize = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.advTreeUnits = new DevComponents.AdvTree.AdvTree();
            this.nodeBase = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.wpError = new DevComponents.DotNetBar.WizardPage();
            this.lblError = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.wizard.SuspendLayout();
            this.wpStart.SuspendLayout();
            this.wpSyncStudyStats.SuspendLayout();
            this.wpSyncResults.SuspendLayout();
            this.wpSelectUnits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intImageMaxSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeUnits)).BeginInit();
            this.wpError.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizard
            // 
            this.wizard.AccessibleDescription = null;
            this.wizard.AccessibleName = null;
            resources.ApplyResources(this.wizard, "wizard");
            this.wizard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.wizard.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wizard.Cursor = System.Windows.Forms.Cursors.Default;
            this.wizard.FinishButtonTabIndex = 3;
            this.wizard.Font = null;
            // 
            // 
            // 
            this.wizard.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard.FooterStyle.Class = "";
            this.wizard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(57)))), ((int)(((byte)(129)))));
            // 
            // 
            // 
            this.wizard.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wizard.HeaderStyle.BackColorGradientAngle = 90;
            this.wizard.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wizard.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wizard.HeaderStyle.BorderBottomWidth = 1;
            this.wizard.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.wizard.HeaderStyle.BorderLeftWidth = 1;
            this.wizard.HeaderStyle.BorderRightWidth = 1;
            this.wizard.HeaderStyle.BorderTopWidth = 1;
            this.wizard.HeaderStyle.Class = "";
            this.wizard.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.wizard.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.wizard.HeaderTitleIndent = 62;
            this.wizard.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle.Bold)));
            this.wizard.HeaderDescriptionVisible = false;
            this.wizard.HeaderHeight = 90;
            this.wizard.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            // 
            // 
            // 
            this.wizard.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.wizard.Name = "wizard";
            this.wizard.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wpStart,
            this.wpSyncStudyStats,
            this.wpSyncResults,
            this.wpSelectUnits,
            this.wpError});
            this.wizard.WizardPageChanging += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.wizard_WizardPageChanging);
            this.wizard.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wizard_FinishButtonClick);
            // 
            // wpStart
            // 
            this.wpStart.AccessibleDescription = null;
            this.wpStart.AccessibleName = null;
            resources.ApplyResources(this.wpStart, "wpStart");
            this.wpStart.AntiAlias = false;
            this.wpStart.BackColor = System.Drawing.Color.Transparent;
            this.wpStart.Controls.Add(this.cmbDrives);
            this.wpStart.Controls.Add(this.lblDeviceNotFound);
            this.wpStart.Controls.Add(this.labelX1);
            this.wpStart.Font = null;
            this.wpStart.Name = "wpStart";
            this.wpStart.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.mobile_phone_reload_48;
            // 
            // 
            // 
            this.wpStart.Style.Class = "";
            // 
            // 
            // 
            this.wpStart.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.wpStart.StyleMouseOver.Class = "";
            // 
            // cmbDrives
            // 
            this.cmbDrives.AccessibleDescription = null;
            this.cmbDrives.AccessibleName = null;
            resources.ApplyResources(this.cmbDrives, "cmbDrives");
            this.cmbDrives.BackgroundImage = null;
            this.cmbDrives.CommandParameter = null;
            this.cmbDrives.DisplayMember = "Text";
            this.cmbDrives.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDrives.Font = null;
            this.cmbDrives.FormattingEnabled = true;
            this.cmbDrives.Name = "cmbDrives";
            this.cmbDrives.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // lblDeviceNotFound
            // 
            this.lblDeviceNotFound.AccessibleDescription = null;
            this.lblDeviceNotFound.AccessibleName = null;
            resources.ApplyResources(this.lblDeviceNotFound, "lblDeviceNotFound");
            this.lblDeviceNotFound.BackgroundImage = null;
            // 
            // 
            // 
            this.lblDeviceNotFound.BackgroundStyle.Class = "";
            this.lblDeviceNotFound.CommandParameter = null;
            this.lblDeviceNotFound.Font = null;
            this.lblDeviceNotFound.ForeColor = System.Drawing.Color.DarkRed;
            this.lblDeviceNotFound.Name = "lblDeviceNotFound";
            this.lblDeviceNotFound.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblDeviceNotFound.WordWrap = true;
            // 
            // labelX1
            // 
            this.labelX1.AccessibleDescription = null;
            this.labelX1.AccessibleName = null;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackgroundImage = null;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.CommandParameter = null;
            this.labelX1.Font = null;
            this.labelX1.Name = "labelX1";
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.WordWrap = true;
            // 
            // wpSyncStudyStats
            // 
            this.wpSyncStudyStats.AccessibleDescription = null;
            this.wpSyncStudyStats.AccessibleName = null;
            resources.ApplyResources(this.wpSyncStudyStats, "wpSyncStudyStats");
            this.wpSyncStudyStats.AntiAlias = false;
            this.wpSyncStudyStats.BackColor = System.Drawing.Color.Transparent;
            this.wpSyncStudyStats.Controls.Add(this.optNoSync);
            this.wpSyncStudyStats.Controls.Add(this.optDeviceAlwaysWin);
            this.wpSyncStudyStats.Controls.Add(this.optNewerAlwaysWin);
            this.wpSyncStudyStats.Controls.Add(this.labelX3);
            this.wpSyncStudyStats.Font = null;
            this.wpSyncStudyStats.Name = "wpSyncStudyStats";
            this.wpSyncStudyStats.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.mobile_phone_reload_48;
            // 
            // 
            // 
            this.wpSyncStudyStats.Style.Class = "";
            // 
            // 
            // 
            this.wpSyncStudyStats.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.wpSyncStudyStats.StyleMouseOver.Class = "";
            // 
            // optNoSync
            // 
            this.optNoSync.AccessibleDescription = null;
            this.optNoSync.AccessibleName = null;
            resources.ApplyResources(this.optNoSync, "optNoSync");
            this.optNoSync.BackgroundImage = null;
            // 
            // 
            // 
            this.optNoSync.BackgroundStyle.Class = "";
            this.optNoSync.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optNoSync.CommandParameter = null;
            this.optNoSync.Font = null;
            this.optNoSync.Name = "optNoSync";
            this.optNoSync.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // optDeviceAlwaysWin
            // 
            this.optDeviceAlwaysWin.AccessibleDescription = null;
            this.optDeviceAlwaysWin.AccessibleName = null;
            resources.ApplyResources(this.optDeviceAlwaysWin, "optDeviceAlwaysWin");
            this.optDeviceAlwaysWin.BackgroundImage = null;
            // 
            // 
            // 
            this.optDeviceAlwaysWin.BackgroundStyle.Class = "";
            this.optDeviceAlwaysWin.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optDeviceAlwaysWin.CommandParameter = null;
            this.optDeviceAlwaysWin.Font = null;
            this.optDeviceAlwaysWin.Name = "optDeviceAlwaysWin";
            this.optDeviceAlwaysWin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // optNewerAlwaysWin
            // 
            this.optNewerAlwaysWin.AccessibleDescription = null;
            this.optNewerAlwaysWin.AccessibleName = null;
            resources.ApplyResources(this.optNewerAlwaysWin, "optNewerAlwaysWin");
            this.optNewerAlwaysWin.BackgroundImage = null;
            // 
            // 
            // 
            this.optNewerAlwaysWin.BackgroundStyle.Class = "";
            this.optNewerAlwaysWin.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.optNewerAlwaysWin.Checked = true;
            this.optNewerAlwaysWin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.optNewerAlwaysWin.CheckValue = "Y";
            this.optNewerAlwaysWin.CommandParameter = null;
            this.optNewerAlwaysWin.Font = null;
            this.optNewerAlwaysWin.Name = "optNewerAlwaysWin";
            this.optNewerAlwaysWin.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // labelX3
            // 
            this.labelX3.AccessibleDescription = null;
            this.labelX3.AccessibleName = null;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.BackgroundImage = null;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.CommandParameter = null;
            this.labelX3.Font = null;
            this.labelX3.Name = "labelX3";
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.WordWrap = true;
            // 
            // wpSyncResults
            // 
            this.wpSyncResults.AccessibleDescription = null;
            this.wpSyncResults.AccessibleName = null;
            resources.ApplyResources(this.wpSyncResults, "wpSyncResults");
            this.wpSyncResults.AntiAlias = false;
            this.wpSyncResults.BackColor = System.Drawing.Color.Transparent;
            this.wpSyncResults.Controls.Add(this.labelX5);
            this.wpSyncResults.Controls.Add(this.txtPalmSyncResult);
            this.wpSyncResults.Controls.Add(this.lblPalmSyncResult);
            this.wpSyncResults.Font = null;
            this.wpSyncResults.Name = "wpSyncResults";
            this.wpSyncResults.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.mobile_phone_reload_48;
            // 
            // 
            // 
            this.wpSyncResults.Style.Class = "";
            // 
            // 
            // 
            this.wpSyncResults.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.wpSyncResults.StyleMouseOver.Class = "";
            // 
            // labelX5
            // 
            this.labelX5.AccessibleDescription = null;
            this.labelX5.AccessibleName = null;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackgroundImage = null;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.CommandParameter = null;
            this.labelX5.Font = null;
            this.labelX5.Name = "labelX5";
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX5.WordWrap = true;
            // 
            // txtPalmSyncResult
            // 
            this.txtPalmSyncResult.AccessibleDescription = null;
            this.txtPalmSyncResult.AccessibleName = null;
            resources.ApplyResources(this.txtPalmSyncResult, "txtPalmSyncResult");
            this.txtPalmSyncResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(231)))), ((int)(((byte)(254)))));
            this.txtPalmSyncResult.BackgroundImage = null;
            // 
            // 
            // 
            this.txtPalmSyncResult.Border.Class = "TextBoxBorder";
            this.txtPalmSyncResult.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtPalmSyncResult.ButtonCustom.DisplayPosition")));
            this.txtPalmSyncResult.ButtonCustom.Image = null;
            this.txtPalmSyncResult.ButtonCustom.Text = resources.GetString("txtPalmSyncResult.ButtonCustom.Text");
            this.txtPalmSyncResult.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtPalmSyncResult.ButtonCustom2.DisplayPosition")));
            this.txtPalmSyncResult.ButtonCustom2.Image = null;
            this.txtPalmSyncResult.ButtonCustom2.Text = resources.GetString("txtPalmSyncResult.ButtonCustom2.Text");
            this.txtPalmSyncResult.Font = null;
            this.txtPalmSyncResult.Name = "txtPalmSyncResult";
            this.txtPalmSyncResult.ReadOnly = true;
            // 
            // lblPalmSyncResult
            // 
            this.lblPalmSyncResult.AccessibleDescription = null;
            this.lblPalmSyncResult.AccessibleName = null;
            resources.ApplyResources(this.lblPalmSyncResult, "lblPalmSyncResult");
            this.lblPalmSyncResult.BackgroundImage = null;
            // 
            // 
            // 
            this.lblPalmSyncResult.BackgroundStyle.Class = "";
            this.lblPalmSyncResult.CommandParameter = null;
            this.lblPalmSyncResult.Font = null;
            this.lblPalmSyncResult.Name = "lblPalmSyncResult";
            this.lblPalmSyncResult.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // wpSelectUnits
            // 
            this.wpSelectUnits.AccessibleDescription = null;
            this.wpSelectUnits.AccessibleName = null;
            resources.ApplyResources(this.wpSelectUnits, "wpSelectUnits");
            this.wpSelectUnits.AntiAlias = false;
            this.wpSelectUnits.BackColor = System.Drawing.Color.Transparent;
            this.wpSelectUnits.Controls.Add(this.intImageMaxSize);
            this.wpSelectUnits.Controls.Add(this.chkImageMaxSize);
            this.wpSelectUnits.Controls.Add(this.advTreeUnits);
            this.wpSelectUnits.Controls.Add(this.labelX4);
            this.wpSelectUnits.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wpSelectUnits.Font = null;
            this.wpSelectUnits.Name = "wpSelectUnits";
            this.wpSelectUnits.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.mobile_phone_reload_48;
            // 
            // 
            // 
            this.wpSelectUnits.Style.Class = "";
            // 
            // 
            // 
            this.wpSelectUnits.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.wpSelectUnits.StyleMouseOver.Class = "";
            // 
            // intImageMaxSize
            // 
            this.intImageMaxSize.AccessibleDescription = null;
            this.intImageMaxSize.AccessibleName = null;
            resources.ApplyResources(this.intImageMaxSize, "intImageMaxSize");
            this.intImageMaxSize.BackgroundImage = null;
            // 
            // 
            // 
            this.intImageMaxSize.BackgroundStyle.Class = "DateTimeInputBackground";
            // 
            // 
            // 
            this.intImageMaxSize.ButtonClear.DisplayPosition = ((int)(resources.GetObject("intImageMaxSize.ButtonClear.DisplayPosition")));
            this.intImageMaxSize.ButtonClear.Image = null;
            this.intImageMaxSize.ButtonClear.Text = resources.GetString("intImageMaxSize.ButtonClear.Text");
            this.intImageMaxSize.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("intImageMaxSize.ButtonCustom.DisplayPosition")));
            this.intImageMaxSize.ButtonCustom.Image = null;
            this.intImageMaxSize.ButtonCustom.Text = resources.GetString("intImageMaxSize.ButtonCustom.Text");
            this.intImageMaxSize.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("intImageMaxSize.ButtonCustom2.DisplayPosition")));
            this.intImageMaxSize.ButtonCustom2.Image = null;
            this.intImageMaxSize.ButtonCustom2.Text = resources.GetString("intImageMaxSize.ButtonCustom2.Text");
            this.intImageMaxSize.ButtonDropDown.DisplayPosition = ((int)(resources.GetObject("intImageMaxSize.ButtonDropDown.DisplayPosition")));
            this.intImageMaxSize.ButtonDropDown.Image = null;
            this.intImageMaxSize.ButtonDropDown.Text = resources.GetString("intImageMaxSize.ButtonDropDown.Text");
            this.intImageMaxSize.ButtonFreeText.DisplayPosition = ((int)(resources.GetObject("intImageMaxSize.ButtonFreeText.DisplayPosition")));
            this.intImageMaxSize.ButtonFreeText.Image = null;
            this.intImageMaxSize.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.intImageMaxSize.ButtonFreeText.Text = resources.GetString("intImageMaxSize.ButtonFreeText.Text");
            this.intImageMaxSize.CommandParameter = null;
            this.intImageMaxSize.Font = null;
            this.intImageMaxSize.MaxValue = 10000;
            this.intImageMaxSize.MinValue = 10;
            this.intImageMaxSize.Name = "intImageMaxSize";
            this.intImageMaxSize.ShowUpDown = true;
            this.intImageMaxSize.Value = 300;
            // 
            // chkImageMaxSize
            // 
            this.chkImageMaxSize.AccessibleDescription = null;
            this.chkImageMaxSize.AccessibleName = null;
            resources.ApplyResources(this.chkImageMaxSize, "chkImageMaxSize");
            this.chkImageMaxSize.BackgroundImage = null;
            // 
            // 
            // 
            this.chkImageMaxSize.BackgroundStyle.Class = "";
            this.chkImageMaxSize.Checked = true;
            this.chkImageMaxSize.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImageMaxSize.CheckValue = "Y";
            this.chkImageMaxSize.CommandParameter = null;
            this.chkImageMaxSize.Font = null;
            this.chkImageMaxSize.Name = "chkImageMaxSize";
            this.chkImageMaxSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            // 
            // advTreeUnits
            // 
            this.advTreeUnits.AccessibleDescription = null;
            this.advTreeUnits.AccessibleName = null;
            this.advTreeUnits.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTreeUnits.AllowDrop = true;
            this.advTreeUnits.AllowUserToResizeColumns = false;
            resources.ApplyResources(this.advTreeUnits, "advTreeUnits");
            this.advTreeUnits.BackColor = System.Drawing.SystemColors.Window;
            this.advTreeUnits.BackgroundImage = null;
            // 
            // 
            // 
            this.advTreeUnits.BackgroundStyle.Class = "TreeBorderKey";
            this.advTreeUnits.Font = null;
            this.advTreeUnits.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.advTreeUnits.Name = "advTreeUnits";
            this.advTreeUnits.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeBase});
            this.advTreeUnits.NodesConnector = this.nodeConnector1;
            this.advTreeUnits.NodeStyle = this.elementStyle1;
            this.advTreeUnits.PathSeparator = ";";
            this.advTreeUnits.Styles.Add(this.elementStyle1);
            // 
            // nodeBase
            // 
            this.nodeBase.Expanded = true;
            this.nodeBase.Image = global::StudyProf_3._0.Properties.Resources.subject_16;
            this.nodeBase.Name = "nodeBase";
            this.nodeBase.Selectable = false;
            resources.ApplyResources(this.nodeBase, "nodeBase");
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // labelX4
            // 
            this.labelX4.AccessibleDescription = null;
            this.labelX4.AccessibleName = null;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.BackgroundImage = null;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.CommandParameter = null;
            this.labelX4.Font = null;
            this.labelX4.Name = "labelX4";
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.WordWrap = true;
            // 
            // wpError
            // 
            this.wpError.AccessibleDescription = null;
            this.wpError.AccessibleName = null;
            resources.ApplyResources(this.wpError, "wpError");
            this.wpError.AntiAlias = false;
            this.wpError.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wpError.BackColor = System.Drawing.Color.Transparent;
            this.wpError.CancelButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wpError.Controls.Add(this.lblError);
            this.wpError.Controls.Add(this.labelX2);
            this.wpError.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            this.wpError.Font = null;
            this.wpError.Name = "wpError";
            this.wpError.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.close_a_48;
            // 
            // 
            // 
            this.wpError.Style.Class = "";
            // 
            // 
            // 
            this.wpError.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.wpError.StyleMouseOver.Class = "";
            // 
            // lblError
            // 
            this.lblError.AccessibleDescription = null;
            this.lblError.AccessibleName = null;
            resources.ApplyResources(this.lblError, "lblError");
            this.lblError.BackgroundImage = null;
            // 
            // 
            // 
            this.lblError.BackgroundStyle.Class = "";
            this.lblError.CommandParameter = null;
            this.lblError.Font = null;
            this.lblError.Name = "lblError";
            this.lblError.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblError.WordWrap = true;
            // 
            // labelX2
            // 
            this.labelX2.AccessibleDescription = null;
            this.labelX2.AccessibleName = null;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackgroundImage = null;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.CommandParameter = null;
            this.labelX2.Font = null;
            this.labelX2.Name = "labelX2";
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.WordWrap = true;
            // 
            // frmPalmSyncAssist
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.wizard);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPalmSyncAssist";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmPalmSyncAssist_Load);
            this.wizard.ResumeLayout(false);
            this.wpStart.ResumeLayout(false);
            this.wpSyncStudyStats.ResumeLayout(false);
            this.wpSyncResults.ResumeLayout(false);
            this.wpSelectUnits.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.intImageMaxSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeUnits)).EndInit();
            this.wpError.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Wizard wizard;
        private DevComponents.DotNetBar.WizardPage wpStart;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.WizardPage wpSyncStudyStats;
        private DevComponents.DotNetBar.WizardPage wpError;
        private DevComponents.DotNetBar.LabelX lblError;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.WizardPage wpSelectUnits;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDrives;
        private DevComponents.DotNetBar.LabelX lblDeviceNotFound;
        private DevComponents.DotNetBar.Controls.CheckBoxX optNoSync;
        private DevComponents.DotNetBar.Controls.CheckBoxX optDeviceAlwaysWin;
        private DevComponents.DotNetBar.Controls.CheckBoxX optNewerAlwaysWin;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.AdvTree.AdvTree advTreeUnits;
        private DevComponents.AdvTree.Node nodeBase;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.WizardPage wpSyncResults;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPalmSyncResult;
        private DevComponents.DotNetBar.LabelX lblPalmSyncResult;
        private DevComponents.Editors.IntegerInput intImageMaxSize;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkImageMaxSize;
    }
}
