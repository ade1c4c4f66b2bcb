namespace StudyProf_3._0
{
    partial class frmSetupAssistant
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetupAssistant));
            this.SetupWizard = new DevComponents.DotNetBar.Wizard();
            this.wp_Welcome = new DevComponents.DotNetBar.WizardPage();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.wp_userdir = new DevComponents.DotNetBar.WizardPage();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtUserDir = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.wp_misc = new DevComponents.DotNetBar.WizardPage();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtCreator = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.chkAllowNewsFeed = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkAllowUpdates = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.wp_import = new DevComponents.DotNetBar.WizardPage();
            this.chkImportExampleFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.wp_finish = new DevComponents.DotNetBar.WizardPage();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.SetupWizard.SuspendLayout();
            this.wp_Welcome.SuspendLayout();
            this.wp_userdir.SuspendLayout();
            this.wp_misc.SuspendLayout();
            this.wp_import.SuspendLayout();
            this.wp_finish.SuspendLayout();
            this.SuspendLayout();
            // 
            // SetupWizard
            // 
            this.SetupWizard.AccessibleDescription = null;
            this.SetupWizard.AccessibleName = null;
            resources.ApplyResources(this.SetupWizard, "SetupWizard");
            this.SetupWizard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(229)))), ((int)(((byte)(253)))));
            this.SetupWizard.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.SetupWizard.Cursor = System.Windows.Forms.Cursors.Default;
            this.SetupWizard.FinishButtonTabIndex = 3;
            this.SetupWizard.Font = null;
            this.SetupWizard.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.SetupWizard.FooterStyle.Class = "";
            this.SetupWizard.ForeColor = System.Drawing.Color.FromArgb(15, 57, 129);
            this.SetupWizard.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.SetupWizard.HeaderDescriptionVisible = false;
            this.SetupWizard.HeaderHeight = 90;
            this.SetupWizard.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.SetupWizard.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.SetupWizard.HeaderStyle.BackColorGradientAngle = 90;
            this.SetupWizard.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.SetupWizard.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.SetupWizard.HeaderStyle.BorderBottomWidth = 1;
            this.SetupWizard.HeaderStyle.BorderColor = System.Drawing.SystemColors.Control;
            this.SetupWizard.HeaderStyle.BorderLeftWidth = 1;
            this.SetupWizard.HeaderStyle.BorderRightWidth = 1;
            this.SetupWizard.HeaderStyle.BorderTopWidth = 1;
            this.SetupWizard.HeaderStyle.Class = "";
            this.SetupWizard.HeaderStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.SetupWizard.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.SetupWizard.HeaderTitleIndent = 62;
            this.SetupWizard.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.SetupWizard.Name = "SetupWizard";
            this.SetupWizard.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wp_Welcome,
            this.wp_userdir,
            this.wp_misc,
            this.wp_import,
            this.wp_finish});
            this.SetupWizard.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.SetupWizard_CancelButtonClick);
            this.SetupWizard.WizardPageChanging += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.SetupWizard_WizardPageChanging);
            this.SetupWizard.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.SetupWizard_FinishButtonClick);
            this.SetupWizard.HelpButtonClick += new System.ComponentModel.CancelEventHandler(this.SetupWizard_HelpButtonClick);
            // 
            // wp_Welcome
            // 
            this.wp_Welcome.AccessibleDescription = null;
            this.wp_Welcome.AccessibleName = null;
            resources.ApplyResources(this.wp_Welcome, "wp_Welcome");
            this.wp_Welcome.AntiAlias = false;
            this.wp_Welcome.BackColor = System.Drawing.Color.Transparent;
            this.wp_Welcome.Controls.Add(this.labelX2);
            this.wp_Welcome.Controls.Add(this.labelX1);
            this.wp_Welcome.Font = null;
            this.wp_Welcome.Name = "wp_Welcome";
            this.wp_Welcome.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.studyprof3_logo_48;
            this.wp_Welcome.Style.Class = "";
            this.wp_Welcome.StyleMouseDown.Class = "";
            this.wp_Welcome.StyleMouseOver.Class = "";
            // 
            // labelX2
            // 
            this.labelX2.AccessibleDescription = null;
            this.labelX2.AccessibleName = null;
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.BackgroundImage = null;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.CommandParameter = null;
            this.labelX2.Font = null;
            this.labelX2.Name = "labelX2";
            this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX2.WordWrap = true;
            // 
            // labelX1
            // 
            this.labelX1.AccessibleDescription = null;
            this.labelX1.AccessibleName = null;
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.BackgroundImage = null;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.CommandParameter = null;
            this.labelX1.Font = null;
            this.labelX1.Name = "labelX1";
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX1.WordWrap = true;
            // 
            // wp_userdir
            // 
            this.wp_userdir.AccessibleDescription = null;
            this.wp_userdir.AccessibleName = null;
            resources.ApplyResources(this.wp_userdir, "wp_userdir");
            this.wp_userdir.AntiAlias = false;
            this.wp_userdir.BackColor = System.Drawing.Color.Transparent;
            this.wp_userdir.Controls.Add(this.labelX4);
            this.wp_userdir.Controls.Add(this.txtUserDir);
            this.wp_userdir.Controls.Add(this.labelX3);
            this.wp_userdir.Font = null;
            this.wp_userdir.Name = "wp_userdir";
            this.wp_userdir.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.folder_zoom_48;
            this.wp_userdir.Style.Class = "";
            this.wp_userdir.StyleMouseDown.Class = "";
            this.wp_userdir.StyleMouseOver.Class = "";
            this.wp_userdir.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wp_userdir_NextButtonClick);
            // 
            // labelX4
            // 
            this.labelX4.AccessibleDescription = null;
            this.labelX4.AccessibleName = null;
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.BackgroundImage = null;
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.CommandParameter = null;
            this.labelX4.Font = null;
            this.labelX4.Name = "labelX4";
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX4.WordWrap = true;
            // 
            // txtUserDir
            // 
            this.txtUserDir.AccessibleDescription = null;
            this.txtUserDir.AccessibleName = null;
            resources.ApplyResources(this.txtUserDir, "txtUserDir");
            this.txtUserDir.BackgroundImage = null;
            this.txtUserDir.Border.Class = "TextBoxBorder";
            this.txtUserDir.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtUserDir.ButtonCustom.DisplayPosition")));
            this.txtUserDir.ButtonCustom.Image = null;
            this.txtUserDir.ButtonCustom.Text = resources.GetString("txtUserDir.ButtonCustom.Text");
            this.txtUserDir.ButtonCustom.Visible = true;
            this.txtUserDir.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtUserDir.ButtonCustom2.DisplayPosition")));
            this.txtUserDir.ButtonCustom2.Image = null;
            this.txtUserDir.ButtonCustom2.Text = resources.GetString("txtUserDir.ButtonCustom2.Text");
            this.txtUserDir.Name = "txtUserDir";
            this.txtUserDir.ReadOnly = true;
            this.txtUserDir.ButtonCustomClick += new System.EventHandler(this.txtUserDir_ButtonCustomClick);
            // 
            // labelX3
            // 
            this.labelX3.AccessibleDescription = null;
            this.labelX3.AccessibleName = null;
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.BackgroundImage = null;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.CommandParameter = null;
            this.labelX3.Font = null;
            this.labelX3.Name = "labelX3";
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX3.WordWrap = true;
            // 
            // wp_misc
            // 
            this.wp_misc.AccessibleDescription = null;
            this.wp_misc.AccessibleName = null;
            resources.ApplyResources(this.wp_misc, "wp_misc");
            this.wp_misc.AntiAlias = false;
            this.wp_misc.BackColor = System.Drawing.Color.Transparent;
            this.wp_misc.Controls.Add(this.labelX7);
            this.wp_misc.Controls.Add(this.labelX6);
            this.wp_misc.Controls.Add(this.txtCreator);
            this.wp_misc.Controls.Add(this.labelX5);
            this.wp_misc.Controls.Add(this.chkAllowNewsFeed);
            this.wp_misc.Controls.Add(this.chkAllowUpdates);
            this.wp_misc.Font = null;
            this.wp_misc.Name = "wp_misc";
            this.wp_misc.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.Document_Settings;
            this.wp_misc.Style.Class = "";
            this.wp_misc.StyleMouseDown.Class = "";
            this.wp_misc.StyleMouseOver.Class = "";
            // 
            // labelX7
            // 
            this.labelX7.AccessibleDescription = null;
            this.labelX7.AccessibleName = null;
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.BackgroundImage = null;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.CommandParameter = null;
            this.labelX7.Font = null;
            this.labelX7.Name = "labelX7";
            this.labelX7.WordWrap = true;
            // 
            // labelX6
            // 
            this.labelX6.AccessibleDescription = null;
            this.labelX6.AccessibleName = null;
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.BackgroundImage = null;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.CommandParameter = null;
            this.labelX6.Font = null;
            this.labelX6.Name = "labelX6";
            this.labelX6.WordWrap = true;
            // 
            // txtCreator
            // 
            this.txtCreator.AccessibleDescription = null;
            this.txtCreator.AccessibleName = null;
            resources.ApplyResources(this.txtCreator, "txtCreator");
            this.txtCreator.BackgroundImage = null;
            this.txtCreator.Border.Class = "TextBoxBorder";
            this.txtCreator.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtCreator.ButtonCustom.DisplayPosition")));
            this.txtCreator.ButtonCustom.Image = null;
            this.txtCreator.ButtonCustom.Text = resources.GetString("txtCreator.ButtonCustom.Text");
            this.txtCreator.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtCreator.ButtonCustom2.DisplayPosition")));
            this.txtCreator.ButtonCustom2.Image = null;
            this.txtCreator.ButtonCustom2.Text = resources.GetString("txtCreator.ButtonCustom2.Text");
            this.txtCreator.Font = null;
            this.txtCreator.Name = "txtCreator";
            // 
            // labelX5
            // 
            this.labelX5.AccessibleDescription = null;
            this.labelX5.AccessibleName = null;
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.BackgroundImage = null;
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.CommandParameter = null;
            this.labelX5.Font = null;
            this.labelX5.Name = "labelX5";
            this.labelX5.WordWrap = true;
            // 
            // chkAllowNewsFeed
            // 
            this.chkAllowNewsFeed.AccessibleDescription = null;
            this.chkAllowNewsFeed.AccessibleName = null;
            resources.ApplyResources(this.chkAllowNewsFeed, "chkAllowNewsFeed");
            this.chkAllowNewsFeed.BackgroundImage = null;
            this.chkAllowNewsFeed.BackgroundStyle.Class = "";
            this.chkAllowNewsFeed.CommandParameter = null;
            this.chkAllowNewsFeed.Font = null;
            this.chkAllowNewsFeed.Name = "chkAllowNewsFeed";
            this.chkAllowNewsFeed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // chkAllowUpdates
            // 
            this.chkAllowUpdates.AccessibleDescription = null;
            this.chkAllowUpdates.AccessibleName = null;
            resources.ApplyResources(this.chkAllowUpdates, "chkAllowUpdates");
            this.chkAllowUpdates.BackgroundImage = null;
            this.chkAllowUpdates.BackgroundStyle.Class = "";
            this.chkAllowUpdates.CommandParameter = null;
            this.chkAllowUpdates.Font = null;
            this.chkAllowUpdates.Name = "chkAllowUpdates";
            this.chkAllowUpdates.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // wp_import
            // 
            this.wp_import.AccessibleDescription = null;
            this.wp_import.AccessibleName = null;
            resources.ApplyResources(this.wp_import, "wp_import");
            this.wp_import.AntiAlias = false;
            this.wp_import.BackColor = System.Drawing.Color.Transparent;
            this.wp_import.Controls.Add(this.chkImportExampleFile);
            this.wp_import.Controls.Add(this.labelX9);
            this.wp_import.Font = null;
            this.wp_import.Name = "wp_import";
            this.wp_import.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.database_refresh_48;
            this.wp_import.Style.Class = "";
            this.wp_import.StyleMouseDown.Class = "";
            this.wp_import.StyleMouseOver.Class = "";
            // 
            // chkImportExampleFile
            // 
            this.chkImportExampleFile.AccessibleDescription = null;
            this.chkImportExampleFile.AccessibleName = null;
            resources.ApplyResources(this.chkImportExampleFile, "chkImportExampleFile");
            this.chkImportExampleFile.BackgroundImage = null;
            this.chkImportExampleFile.BackgroundStyle.Class = "";
            this.chkImportExampleFile.Checked = true;
            this.chkImportExampleFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImportExampleFile.CheckValue = "Y";
            this.chkImportExampleFile.CommandParameter = null;
            this.chkImportExampleFile.Font = null;
            this.chkImportExampleFile.Name = "chkImportExampleFile";
            this.chkImportExampleFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // labelX9
            // 
            this.labelX9.AccessibleDescription = null;
            this.labelX9.AccessibleName = null;
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.BackgroundImage = null;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.CommandParameter = null;
            this.labelX9.Font = null;
            this.labelX9.Name = "labelX9";
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX9.WordWrap = true;
            // 
            // wp_finish
            // 
            this.wp_finish.AccessibleDescription = null;
            this.wp_finish.AccessibleName = null;
            resources.ApplyResources(this.wp_finish, "wp_finish");
            this.wp_finish.AntiAlias = false;
            this.wp_finish.BackColor = System.Drawing.Color.Transparent;
            this.wp_finish.Controls.Add(this.labelX8);
            this.wp_finish.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.Auto;
            this.wp_finish.Font = null;
            this.wp_finish.Name = "wp_finish";
            this.wp_finish.PageHeaderImage = global::StudyProf_3._0.Properties.Resources.flag_square_48;
            this.wp_finish.Style.Class = "";
            this.wp_finish.StyleMouseDown.Class = "";
            this.wp_finish.StyleMouseOver.Class = "";
            // 
            // labelX8
            // 
            this.labelX8.AccessibleDescription = null;
            this.labelX8.AccessibleName = null;
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.BackgroundImage = null;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.CommandParameter = null;
            this.labelX8.Font = null;
            this.labelX8.Name = "labelX8";
            this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX8.WordWrap = true;
            // 
            // frmSetupAssistant
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.SetupWizard);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupAssistant";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmSetupAssistant_Load);
            this.SetupWizard.ResumeLayout(false);
            this.wp_Welcome.ResumeLayout(false);
            this.wp_userdir.ResumeLayout(false);
            this.wp_misc.ResumeLayout(false);
            this.wp_import.ResumeLayout(false);
            this.wp_finish.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Wizard SetupWizard;
        private DevComponents.DotNetBar.WizardPage wp_Welcome;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.WizardPage wp_userdir;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserDir;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.WizardPage wp_misc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAllowUpdates;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCreator;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAllowNewsFeed;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.WizardPage wp_finish;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.WizardPage wp_import;
        private DevComponents.DotNetBar.LabelX labelX9;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chkImportExampleFile;
    }
}
