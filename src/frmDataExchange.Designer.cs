namespace StudyProf_3._0
{
    partial class frmDataExchange
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Wizard = new DevComponents.DotNetBar.Wizard();
            this.wpStart = new DevComponents.DotNetBar.WizardPage();
            this.wpExport = new DevComponents.DotNetBar.WizardPage();
            this.wpImportFile = new DevComponents.DotNetBar.WizardPage();
            this.wpImportPackage = new DevComponents.DotNetBar.WizardPage();
            this.wpImportLegacy = new DevComponents.DotNetBar.WizardPage();
            this.wpImportVocProf3 = new DevComponents.DotNetBar.WizardPage();
            this.wpImportCSV = new DevComponents.DotNetBar.WizardPage();
            this.optImport = new System.Windows.Forms.RadioButton();
            this.optExport = new System.Windows.Forms.RadioButton();
            this.chkExportAll = new System.Windows.Forms.CheckBox();
            this.advTreeUnits = new DevComponents.AdvTree.AdvTree();
            this.nodeBase = new DevComponents.AdvTree.Node();
            this.lblExportFile = new System.Windows.Forms.Label();
            this.txtExportFile = new System.Windows.Forms.TextBox();
            this.btnExportFileBrowse = new System.Windows.Forms.Button();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chkSkipFlagged = new System.Windows.Forms.CheckBox();
            this.chkExportStudyStats = new System.Windows.Forms.CheckBox();
            this.lblImportFile = new System.Windows.Forms.Label();
            this.txtImportFile = new System.Windows.Forms.TextBox();
            this.btnImportFileBrowse = new System.Windows.Forms.Button();
            this.lblImportFileType = new System.Windows.Forms.Label();
            this.lblImportFormats = new System.Windows.Forms.Label();
            this.lblPackageInfo = new System.Windows.Forms.Label();
            this.lvPackageUnits = new System.Windows.Forms.ListView();
            this.lblConflictRules = new System.Windows.Forms.Label();
            this.cmbConflictRules = new System.Windows.Forms.ComboBox();
            this.chkRecalculateDueDates = new System.Windows.Forms.CheckBox();
            this.chkRestoreDeletedDuplicates = new System.Windows.Forms.CheckBox();
            this.lblLegacyCreator = new System.Windows.Forms.Label();
            this.txtLegacyCreator = new System.Windows.Forms.TextBox();
            this.lblLegacyUnit = new System.Windows.Forms.Label();
            this.cmbLegacyUnit = new DevComponents.DotNetBar.Controls.ComboTree();
            this.nodeLegacyUnitBase = new DevComponents.AdvTree.Node();
            this.chkLegacyResetStudyStats = new System.Windows.Forms.CheckBox();
            this.chkLegacyFlagging = new System.Windows.Forms.CheckBox();
            this.chkLegacyAddReference = new System.Windows.Forms.CheckBox();
            this.lblVP3Units = new System.Windows.Forms.Label();
            this.lvVP3Units = new System.Windows.Forms.ListView();
            this.chkVP3IgnoreStudyStats = new System.Windows.Forms.CheckBox();
            this.chkVP3RecalculateDueDates = new System.Windows.Forms.CheckBox();
            this.chkVP3Flagging = new System.Windows.Forms.CheckBox();
            this.chkVP3PreserveOriginalTags = new System.Windows.Forms.CheckBox();
            this.chkVP3TagImportItems = new System.Windows.Forms.CheckBox();
            this.lblCSVDelimiter = new System.Windows.Forms.Label();
            this.cmbCSVDelimiter = new System.Windows.Forms.ComboBox();
            this.lblCSVInfo = new System.Windows.Forms.Label();
            this.Wizard.SuspendLayout();
            this.wpStart.SuspendLayout();
            this.wpExport.SuspendLayout();
            this.wpImportFile.SuspendLayout();
            this.wpImportPackage.SuspendLayout();
            this.wpImportLegacy.SuspendLayout();
            this.wpImportVocProf3.SuspendLayout();
            this.wpImportCSV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // Wizard
            // 
            this.Wizard.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.Wizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wizard.HeaderCaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.Wizard.HeaderDescriptionVisible = false;
            this.Wizard.Name = "Wizard";
            this.Wizard.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wpStart,
            this.wpExport,
            this.wpImportFile,
            this.wpImportPackage,
            this.wpImportLegacy,
            this.wpImportVocProf3,
            this.wpImportCSV});
            this.Wizard.WizardPageChanging += new DevComponents.DotNetBar.WizardCancelPageChangeEventHandler(this.Wizard_WizardPageChanging);
            this.Wizard.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.Wizard_FinishButtonClick);
            this.Wizard.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.Wizard_CancelButtonClick);
            // 
            // wpStart
            // 
            this.wpStart.Controls.Add(this.optImport);
            this.wpStart.Controls.Add(this.optExport);
            this.wpStart.Name = "wpStart";
            this.wpStart.PageTitle = "Import or export cards";
            this.wpStart.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            this.wpStart.BackButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            // 
            // wpExport
            // 
            this.wpExport.Controls.Add(this.chkExportAll);
            this.wpExport.Controls.Add(this.advTreeUnits);
            this.wpExport.Controls.Add(this.lblExportFile);
            this.wpExport.Controls.Add(this.txtExportFile);
            this.wpExport.Controls.Add(this.btnExportFileBrowse);
            this.wpExport.Controls.Add(this.lblDescription);
            this.wpExport.Controls.Add(this.txtDescription);
            this.wpExport.Controls.Add(this.chkSkipFlagged);
            this.wpExport.Controls.Add(this.chkExportStudyStats);
            this.wpExport.Name = "wpExport";
            this.wpExport.PageTitle = "Export units to a data package";
            this.wpExport.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            // 
            // wpImportFile
            // 
            this.wpImportFile.Controls.Add(this.lblImportFile);
            this.wpImportFile.Controls.Add(this.txtImportFile);
            this.wpImportFile.Controls.Add(this.btnImportFileBrowse);
            this.wpImportFile.Controls.Add(this.lblImportFileType);
            this.wpImportFile.Controls.Add(this.lblImportFormats);
            this.wpImportFile.Name = "wpImportFile";
            this.wpImportFile.PageTitle = "Choose the file to import";
            this.wpImportFile.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.False;
            // 
            // wpImportPackage
            // 
            this.wpImportPackage.Controls.Add(this.lblPackageInfo);
            this.wpImportPackage.Controls.Add(this.lvPackageUnits);
            this.wpImportPackage.Controls.Add(this.lblConflictRules);
            this.wpImportPackage.Controls.Add(this.cmbConflictRules);
            this.wpImportPackage.Controls.Add(this.chkRecalculateDueDates);
            this.wpImportPackage.Controls.Add(this.chkRestoreDeletedDuplicates);
            this.wpImportPackage.Name = "wpImportPackage";
            this.wpImportPackage.PageTitle = "Import a data package";
            this.wpImportPackage.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            // 
            // wpImportLegacy
            // 
            this.wpImportLegacy.Controls.Add(this.lblLegacyCreator);
            this.wpImportLegacy.Controls.Add(this.txtLegacyCreator);
            this.wpImportLegacy.Controls.Add(this.lblLegacyUnit);
            this.wpImportLegacy.Controls.Add(this.cmbLegacyUnit);
            this.wpImportLegacy.Controls.Add(this.chkLegacyResetStudyStats);
            this.wpImportLegacy.Controls.Add(this.chkLegacyFlagging);
            this.wpImportLegacy.Controls.Add(this.chkLegacyAddReference);
            this.wpImportLegacy.Name = "wpImportLegacy";
            this.wpImportLegacy.PageTitle = "Import a file in the old format";
            this.wpImportLegacy.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            // 
            // wpImportVocProf3
            // 
            this.wpImportVocProf3.Controls.Add(this.lblVP3Units);
            this.wpImportVocProf3.Controls.Add(this.lvVP3Units);
            this.wpImportVocProf3.Controls.Add(this.chkVP3IgnoreStudyStats);
            this.wpImportVocProf3.Controls.Add(this.chkVP3RecalculateDueDates);
            this.wpImportVocProf3.Controls.Add(this.chkVP3Flagging);
            this.wpImportVocProf3.Controls.Add(this.chkVP3PreserveOriginalTags);
            this.wpImportVocProf3.Controls.Add(this.chkVP3TagImportItems);
            this.wpImportVocProf3.Name = "wpImportVocProf3";
            this.wpImportVocProf3.PageTitle = "Import a vocabulary file";
            this.wpImportVocProf3.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            // 
            // wpImportCSV
            // 
            this.wpImportCSV.Controls.Add(this.lblCSVDelimiter);
            this.wpImportCSV.Controls.Add(this.cmbCSVDelimiter);
            this.wpImportCSV.Controls.Add(this.lblCSVInfo);
            this.wpImportCSV.Name = "wpImportCSV";
            this.wpImportCSV.PageTitle = "Import a CSV file";
            this.wpImportCSV.FinishButtonEnabled = DevComponents.DotNetBar.eWizardButtonState.True;
            // 
            // optImport
            // 
            this.optImport.Checked = true;
            this.optImport.Location = new System.Drawing.Point(24, 44);
            this.optImport.Size = new System.Drawing.Size(504, 22);
            this.optImport.Name = "optImport";
            this.optImport.TabStop = true;
            this.optImport.Text = "Import cards from a file (data package, old format, vocabulary file or CSV file)";
            // 
            // optExport
            // 
            this.optExport.Location = new System.Drawing.Point(24, 72);
            this.optExport.Size = new System.Drawing.Size(504, 22);
            this.optExport.Name = "optExport";
            this.optExport.Text = "Export units to a data package";
            // 
            // chkExportAll
            // 
            this.chkExportAll.Location = new System.Drawing.Point(12, 30);
            this.chkExportAll.Size = new System.Drawing.Size(516, 20);
            this.chkExportAll.Name = "chkExportAll";
            this.chkExportAll.Text = "Export all units";
            this.chkExportAll.CheckedChanged += new System.EventHandler(this.chkExportAll_CheckedChanged);
            // 
            // advTreeUnits
            // 
            this.advTreeUnits.BackColor = System.Drawing.SystemColors.Window;
            this.advTreeUnits.Location = new System.Drawing.Point(12, 54);
            this.advTreeUnits.Size = new System.Drawing.Size(516, 132);
            this.advTreeUnits.Name = "advTreeUnits";
            this.advTreeUnits.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeBase});
            // 
            // nodeBase
            // 
            this.nodeBase.Expanded = true;
            this.nodeBase.Name = "nodeBase";
            this.nodeBase.Selectable = false;
            this.nodeBase.Text = "Units";
            // 
            // lblExportFile
            // 
            this.lblExportFile.Location = new System.Drawing.Point(12, 194);
            this.lblExportFile.Size = new System.Drawing.Size(80, 21);
            this.lblExportFile.Name = "lblExportFile";
            this.lblExportFile.Text = "File:";
            this.lblExportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExportFile
            // 
            this.txtExportFile.Location = new System.Drawing.Point(96, 194);
            this.txtExportFile.Size = new System.Drawing.Size(340, 20);
            this.txtExportFile.Name = "txtExportFile";
            // 
            // btnExportFileBrowse
            // 
            this.btnExportFileBrowse.Location = new System.Drawing.Point(442, 192);
            this.btnExportFileBrowse.Size = new System.Drawing.Size(86, 24);
            this.btnExportFileBrowse.Name = "btnExportFileBrowse";
            this.btnExportFileBrowse.Text = "Browse...";
            this.btnExportFileBrowse.Click += new System.EventHandler(this.btnExportFileBrowse_Click);
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 222);
            this.lblDescription.Size = new System.Drawing.Size(80, 21);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "Description:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(96, 222);
            this.txtDescription.Size = new System.Drawing.Size(432, 20);
            this.txtDescription.Name = "txtDescription";
            // 
            // chkSkipFlagged
            // 
            this.chkSkipFlagged.Location = new System.Drawing.Point(12, 250);
            this.chkSkipFlagged.Size = new System.Drawing.Size(250, 20);
            this.chkSkipFlagged.Name = "chkSkipFlagged";
            this.chkSkipFlagged.Text = "Skip flagged cards";
            // 
            // chkExportStudyStats
            // 
            this.chkExportStudyStats.Checked = true;
            this.chkExportStudyStats.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkExportStudyStats.Location = new System.Drawing.Point(270, 250);
            this.chkExportStudyStats.Size = new System.Drawing.Size(258, 20);
            this.chkExportStudyStats.Name = "chkExportStudyStats";
            this.chkExportStudyStats.Text = "Include the study statistics";
            // 
            // lblImportFile
            // 
            this.lblImportFile.Location = new System.Drawing.Point(12, 40);
            this.lblImportFile.Size = new System.Drawing.Size(80, 21);
            this.lblImportFile.Name = "lblImportFile";
            this.lblImportFile.Text = "File:";
            this.lblImportFile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtImportFile
            // 
            this.txtImportFile.Location = new System.Drawing.Point(96, 40);
            this.txtImportFile.Size = new System.Drawing.Size(340, 20);
            this.txtImportFile.Name = "txtImportFile";
            // 
            // btnImportFileBrowse
            // 
            this.btnImportFileBrowse.Location = new System.Drawing.Point(442, 38);
            this.btnImportFileBrowse.Size = new System.Drawing.Size(86, 24);
            this.btnImportFileBrowse.Name = "btnImportFileBrowse";
            this.btnImportFileBrowse.Text = "Browse...";
            this.btnImportFileBrowse.Click += new System.EventHandler(this.btnImportFileBrowse_Click);
            // 
            // lblImportFileType
            // 
            this.lblImportFileType.Location = new System.Drawing.Point(96, 68);
            this.lblImportFileType.Size = new System.Drawing.Size(432, 40);
            this.lblImportFileType.Name = "lblImportFileType";
            this.lblImportFileType.Text = "";
            // 
            // lblImportFormats
            // 
            this.lblImportFormats.Location = new System.Drawing.Point(12, 116);
            this.lblImportFormats.Size = new System.Drawing.Size(516, 60);
            this.lblImportFormats.Name = "lblImportFormats";
            this.lblImportFormats.Text = "Data packages (*.studyprof), files of the old format (*.box, *.spbox), vocabulary files (*.vocprof) and CSV files (*.csv) can be imported. Press Next to see the import options.";
            // 
            // lblPackageInfo
            // 
            this.lblPackageInfo.Location = new System.Drawing.Point(12, 30);
            this.lblPackageInfo.Size = new System.Drawing.Size(516, 60);
            this.lblPackageInfo.Name = "lblPackageInfo";
            this.lblPackageInfo.Text = "";
            // 
            // lvPackageUnits
            // 
            this.lvPackageUnits.CheckBoxes = true;
            this.lvPackageUnits.FullRowSelect = true;
            this.lvPackageUnits.HideSelection = false;
            this.lvPackageUnits.Location = new System.Drawing.Point(12, 94);
            this.lvPackageUnits.Size = new System.Drawing.Size(516, 100);
            this.lvPackageUnits.Name = "lvPackageUnits";
            this.lvPackageUnits.UseCompatibleStateImageBehavior = false;
            this.lvPackageUnits.View = System.Windows.Forms.View.Details;
            this.lvPackageUnits.Columns.Add("Unit", 200);
            this.lvPackageUnits.Columns.Add("Description", 290);
            // 
            // lblConflictRules
            // 
            this.lblConflictRules.Location = new System.Drawing.Point(12, 202);
            this.lblConflictRules.Size = new System.Drawing.Size(150, 21);
            this.lblConflictRules.Name = "lblConflictRules";
            this.lblConflictRules.Text = "Cards that already exist:";
            this.lblConflictRules.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbConflictRules
            // 
            this.cmbConflictRules.DisplayMember = "Text";
            this.cmbConflictRules.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConflictRules.Location = new System.Drawing.Point(166, 202);
            this.cmbConflictRules.Size = new System.Drawing.Size(362, 21);
            this.cmbConflictRules.Name = "cmbConflictRules";
            // 
            // chkRecalculateDueDates
            // 
            this.chkRecalculateDueDates.Location = new System.Drawing.Point(12, 230);
            this.chkRecalculateDueDates.Size = new System.Drawing.Size(516, 20);
            this.chkRecalculateDueDates.Name = "chkRecalculateDueDates";
            this.chkRecalculateDueDates.Text = "Recalculate the due dates of the imported cards";
            // 
            // chkRestoreDeletedDuplicates
            // 
            this.chkRestoreDeletedDuplicates.Location = new System.Drawing.Point(12, 254);
            this.chkRestoreDeletedDuplicates.Size = new System.Drawing.Size(516, 20);
            this.chkRestoreDeletedDuplicates.Name = "chkRestoreDeletedDuplicates";
            this.chkRestoreDeletedDuplicates.Text = "Take existing cards out of the bin";
            // 
            // lblLegacyCreator
            // 
            this.lblLegacyCreator.Location = new System.Drawing.Point(12, 40);
            this.lblLegacyCreator.Size = new System.Drawing.Size(120, 21);
            this.lblLegacyCreator.Name = "lblLegacyCreator";
            this.lblLegacyCreator.Text = "Creator:";
            this.lblLegacyCreator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtLegacyCreator
            // 
            this.txtLegacyCreator.Location = new System.Drawing.Point(136, 40);
            this.txtLegacyCreator.Size = new System.Drawing.Size(392, 20);
            this.txtLegacyCreator.Name = "txtLegacyCreator";
            // 
            // lblLegacyUnit
            // 
            this.lblLegacyUnit.Location = new System.Drawing.Point(12, 68);
            this.lblLegacyUnit.Size = new System.Drawing.Size(120, 22);
            this.lblLegacyUnit.Name = "lblLegacyUnit";
            this.lblLegacyUnit.Text = "Add to unit:";
            this.lblLegacyUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLegacyUnit
            // 
            this.cmbLegacyUnit.BackColor = System.Drawing.SystemColors.Window;
            this.cmbLegacyUnit.ButtonDropDown.Visible = true;
            this.cmbLegacyUnit.DropDownHeight = 250;
            this.cmbLegacyUnit.Location = new System.Drawing.Point(136, 68);
            this.cmbLegacyUnit.Size = new System.Drawing.Size(392, 22);
            this.cmbLegacyUnit.Name = "cmbLegacyUnit";
            this.cmbLegacyUnit.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeLegacyUnitBase});
            // 
            // nodeLegacyUnitBase
            // 
            this.nodeLegacyUnitBase.Expanded = true;
            this.nodeLegacyUnitBase.Name = "nodeLegacyUnitBase";
            this.nodeLegacyUnitBase.Selectable = false;
            this.nodeLegacyUnitBase.Text = "Units";
            // 
            // chkLegacyResetStudyStats
            // 
            this.chkLegacyResetStudyStats.Location = new System.Drawing.Point(12, 100);
            this.chkLegacyResetStudyStats.Size = new System.Drawing.Size(516, 20);
            this.chkLegacyResetStudyStats.Name = "chkLegacyResetStudyStats";
            this.chkLegacyResetStudyStats.Text = "Reset the study statistics";
            // 
            // chkLegacyFlagging
            // 
            this.chkLegacyFlagging.Location = new System.Drawing.Point(12, 124);
            this.chkLegacyFlagging.Size = new System.Drawing.Size(516, 20);
            this.chkLegacyFlagging.Name = "chkLegacyFlagging";
            this.chkLegacyFlagging.Text = "Flag the imported cards";
            // 
            // chkLegacyAddReference
            // 
            this.chkLegacyAddReference.Checked = true;
            this.chkLegacyAddReference.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLegacyAddReference.Location = new System.Drawing.Point(12, 148);
            this.chkLegacyAddReference.Size = new System.Drawing.Size(516, 20);
            this.chkLegacyAddReference.Name = "chkLegacyAddReference";
            this.chkLegacyAddReference.Text = "Name media that could not be imported in the notes of the card";
            // 
            // lblVP3Units
            // 
            this.lblVP3Units.Location = new System.Drawing.Point(12, 28);
            this.lblVP3Units.Size = new System.Drawing.Size(516, 20);
            this.lblVP3Units.Name = "lblVP3Units";
            this.lblVP3Units.Text = "Checked units become new units (click a selected name to rename it):";
            // 
            // lvVP3Units
            // 
            this.lvVP3Units.CheckBoxes = true;
            this.lvVP3Units.FullRowSelect = true;
            this.lvVP3Units.HideSelection = false;
            this.lvVP3Units.LabelEdit = true;
            this.lvVP3Units.Location = new System.Drawing.Point(12, 50);
            this.lvVP3Units.Size = new System.Drawing.Size(516, 110);
            this.lvVP3Units.Name = "lvVP3Units";
            this.lvVP3Units.UseCompatibleStateImageBehavior = false;
            this.lvVP3Units.View = System.Windows.Forms.View.Details;
            this.lvVP3Units.Columns.Add("Unit", 200);
            this.lvVP3Units.Columns.Add("Description", 290);
            // 
            // chkVP3IgnoreStudyStats
            // 
            this.chkVP3IgnoreStudyStats.Location = new System.Drawing.Point(12, 166);
            this.chkVP3IgnoreStudyStats.Size = new System.Drawing.Size(516, 20);
            this.chkVP3IgnoreStudyStats.Name = "chkVP3IgnoreStudyStats";
            this.chkVP3IgnoreStudyStats.Text = "Ignore the study statistics";
            // 
            // chkVP3RecalculateDueDates
            // 
            this.chkVP3RecalculateDueDates.Location = new System.Drawing.Point(12, 188);
            this.chkVP3RecalculateDueDates.Size = new System.Drawing.Size(516, 20);
            this.chkVP3RecalculateDueDates.Name = "chkVP3RecalculateDueDates";
            this.chkVP3RecalculateDueDates.Text = "Recalculate the due dates";
            // 
            // chkVP3Flagging
            // 
            this.chkVP3Flagging.Location = new System.Drawing.Point(12, 210);
            this.chkVP3Flagging.Size = new System.Drawing.Size(516, 20);
            this.chkVP3Flagging.Name = "chkVP3Flagging";
            this.chkVP3Flagging.Text = "Flag the imported cards";
            // 
            // chkVP3PreserveOriginalTags
            // 
            this.chkVP3PreserveOriginalTags.Checked = true;
            this.chkVP3PreserveOriginalTags.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVP3PreserveOriginalTags.Location = new System.Drawing.Point(12, 232);
            this.chkVP3PreserveOriginalTags.Size = new System.Drawing.Size(516, 20);
            this.chkVP3PreserveOriginalTags.Name = "chkVP3PreserveOriginalTags";
            this.chkVP3PreserveOriginalTags.Text = "Keep the tags of the vocabulary file";
            // 
            // chkVP3TagImportItems
            // 
            this.chkVP3TagImportItems.Checked = true;
            this.chkVP3TagImportItems.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVP3TagImportItems.Location = new System.Drawing.Point(12, 254);
            this.chkVP3TagImportItems.Size = new System.Drawing.Size(516, 20);
            this.chkVP3TagImportItems.Name = "chkVP3TagImportItems";
            this.chkVP3TagImportItems.Text = "Tag the imported cards as a vocabulary import";
            // 
            // lblCSVDelimiter
            // 
            this.lblCSVDelimiter.Location = new System.Drawing.Point(12, 40);
            this.lblCSVDelimiter.Size = new System.Drawing.Size(120, 21);
            this.lblCSVDelimiter.Name = "lblCSVDelimiter";
            this.lblCSVDelimiter.Text = "Delimiter:";
            this.lblCSVDelimiter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbCSVDelimiter
            // 
            this.cmbCSVDelimiter.Items.AddRange(new object[] {
            ";",
            ",",
            "Tab",
            "|"});
            this.cmbCSVDelimiter.Location = new System.Drawing.Point(136, 40);
            this.cmbCSVDelimiter.Size = new System.Drawing.Size(120, 21);
            this.cmbCSVDelimiter.Name = "cmbCSVDelimiter";
            // 
            // lblCSVInfo
            // 
            this.lblCSVInfo.Location = new System.Drawing.Point(12, 72);
            this.lblCSVInfo.Size = new System.Drawing.Size(516, 60);
            this.lblCSVInfo.Name = "lblCSVInfo";
            this.lblCSVInfo.Text = "The first line of the file must hold the column names. After Finish the file is read and the columns are assigned to the front, the back and the title of the cards.";
            // 
            // frmDataExchange
            // 
            this.ClientSize = new System.Drawing.Size(560, 440);
            this.Controls.Add(this.Wizard);
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDataExchange";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import and export";
            ((System.ComponentModel.ISupportInitialize)(this.advTreeUnits)).EndInit();
            this.wpStart.ResumeLayout(false);
            this.wpExport.ResumeLayout(false);
            this.wpImportFile.ResumeLayout(false);
            this.wpImportPackage.ResumeLayout(false);
            this.wpImportLegacy.ResumeLayout(false);
            this.wpImportVocProf3.ResumeLayout(false);
            this.wpImportCSV.ResumeLayout(false);
            this.Wizard.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal DevComponents.DotNetBar.Wizard Wizard;
        internal DevComponents.DotNetBar.WizardPage wpStart;
        internal DevComponents.DotNetBar.WizardPage wpExport;
        internal DevComponents.DotNetBar.WizardPage wpImportFile;
        internal DevComponents.DotNetBar.WizardPage wpImportPackage;
        internal DevComponents.DotNetBar.WizardPage wpImportLegacy;
        internal DevComponents.DotNetBar.WizardPage wpImportVocProf3;
        internal DevComponents.DotNetBar.WizardPage wpImportCSV;
        internal System.Windows.Forms.RadioButton optImport;
        internal System.Windows.Forms.RadioButton optExport;
        internal System.Windows.Forms.CheckBox chkExportAll;
        internal DevComponents.AdvTree.AdvTree advTreeUnits;
        internal DevComponents.AdvTree.Node nodeBase;
        internal System.Windows.Forms.Label lblExportFile;
        internal System.Windows.Forms.TextBox txtExportFile;
        internal System.Windows.Forms.Button btnExportFileBrowse;
        internal System.Windows.Forms.Label lblDescription;
        internal System.Windows.Forms.TextBox txtDescription;
        internal System.Windows.Forms.CheckBox chkSkipFlagged;
        internal System.Windows.Forms.CheckBox chkExportStudyStats;
        internal System.Windows.Forms.Label lblImportFile;
        internal System.Windows.Forms.TextBox txtImportFile;
        internal System.Windows.Forms.Button btnImportFileBrowse;
        internal System.Windows.Forms.Label lblImportFileType;
        internal System.Windows.Forms.Label lblImportFormats;
        internal System.Windows.Forms.Label lblPackageInfo;
        internal System.Windows.Forms.ListView lvPackageUnits;
        internal System.Windows.Forms.Label lblConflictRules;
        internal System.Windows.Forms.ComboBox cmbConflictRules;
        internal System.Windows.Forms.CheckBox chkRecalculateDueDates;
        internal System.Windows.Forms.CheckBox chkRestoreDeletedDuplicates;
        internal System.Windows.Forms.Label lblLegacyCreator;
        internal System.Windows.Forms.TextBox txtLegacyCreator;
        internal System.Windows.Forms.Label lblLegacyUnit;
        internal DevComponents.DotNetBar.Controls.ComboTree cmbLegacyUnit;
        internal DevComponents.AdvTree.Node nodeLegacyUnitBase;
        internal System.Windows.Forms.CheckBox chkLegacyResetStudyStats;
        internal System.Windows.Forms.CheckBox chkLegacyFlagging;
        internal System.Windows.Forms.CheckBox chkLegacyAddReference;
        internal System.Windows.Forms.Label lblVP3Units;
        internal System.Windows.Forms.ListView lvVP3Units;
        internal System.Windows.Forms.CheckBox chkVP3IgnoreStudyStats;
        internal System.Windows.Forms.CheckBox chkVP3RecalculateDueDates;
        internal System.Windows.Forms.CheckBox chkVP3Flagging;
        internal System.Windows.Forms.CheckBox chkVP3PreserveOriginalTags;
        internal System.Windows.Forms.CheckBox chkVP3TagImportItems;
        internal System.Windows.Forms.Label lblCSVDelimiter;
        internal System.Windows.Forms.ComboBox cmbCSVDelimiter;
        internal System.Windows.Forms.Label lblCSVInfo;
    }
}
