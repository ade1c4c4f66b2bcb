/*
 * Gathers the user's choices for an import or export and leaves them in option objects for the
 * caller. Wizard_WizardPageChanging picks each next page: export loads the unit tree once, while
 * import runs ImportFile_Open, which detects the format by extension through ImportFile_Select and
 * reads only what that format's options page needs. Wizard_FinishButtonClick hands the current
 * page to its Accept method, which validates, may create units in the card base, fills its option
 * object and marks it selected; a false result keeps the dialog open. frmMainHandle must be set
 * first, since loading, dialogs and messages use its card base and resources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using StudyProf_3._0.Properties;

namespace StudyProf_3._0
{
    /// <summary>
    /// Import and export wizard. The first page chooses import or export. Export checks units and
    /// a target file; import picks a file and shows the options page of its format (data package,
    /// legacy box file, vocabulary file or CSV file). After OK exactly one of the five option objects
    /// has bolSelected set; the caller runs the matching frmWait action.
    /// </summary>
    public partial class frmDataExchange : DevComponents.DotNetBar.Office2007Form
    {
        #region Option types

        /// <summary>
        /// How cards of a data package that already exist (same unique ID) are handled.
        /// </summary>
        public enum ConflictRules
        {
            /// <summary>
            /// Each value is stored in the Tag of an entry of cmbConflictRules; the last two rules
            /// before SkipAllDuplicates are added only when the package carries study statistics.
            /// </summary>
            ReplaceAllStrictly,
            NewerAlwaysWins,
            KeepStudyStatsReplaceContentIfNewer,
            KeepContentReplaceStudyStatsIfNewer,
            SkipAllDuplicates
        }

        /// <summary>
        /// Filled by Export_Accept; once accepted, Units is never empty and FilePath ends with the
        /// data-file extension.
        /// </summary>
        public class ExportOptions
        {
            /// <summary>
            /// Set to true only by the matching Accept method, so after a cancel it stays false;
            /// the same holds for the bolSelected field of every option class below.
            /// </summary>
            public bool bolSelected = false;
            public string FilePath = "";
            public HashSet<int> Units = new HashSet<int>();
            public bool bolSkipFlagged = false;
            public bool bolExportStudyStats = true;
            public string Description = "";
        }

        /// <summary>
        /// Filled by ImportPackage_Accept, which also rebuilds intImportUnitsMapping and importTags
        /// of the form.
        /// </summary>
        public class ImportOptions
        {
            public bool bolSelected = false;
            public bool RecalculateDueDates = false;
            public bool RestoreDeletedDuplicates = false;
            /// <summary>
            /// The default matches the first entry that ImportPackage_Read puts into the rule list.
            /// </summary>
            public ConflictRules ConflictRules = frmDataExchange.ConflictRules.SkipAllDuplicates;
        }

        /// <summary>
        /// Filled by ImportLegacy_Accept; AddToUnit keeps -1 unless a unit node with a numeric Tag
        /// was chosen.
        /// </summary>
        public class ImportLegacyOptions
        {
            public bool bolSelected = false;
            public string DefaultCreator = "";
            public bool ResetStudyStats = false;
            public bool Flagging = false;
            public int AddToUnit = -1;
            public bool AddReferenceToNotesOfMediaNotImported = true;
        }

        /// <summary>
        /// intUnitsMapping maps unit IDs of the vocabulary file to the IDs of units newly created
        /// for them; intTagImportItems stays -1 when no tag is to be added.
        /// </summary>
        public class ImportVocProf3Options
        {
            public bool bolSelected = false;
            public Dictionary<int, int> intUnitsMapping = new Dictionary<int, int>();
            public bool bolIgnoreStudyStats = false;
            public bool bolRecalculateDueDates = false;
            public bool bolFlagging = false;
            public bool bolPreserveOriginalTags = true;
            public int intTagImportItems = -1;
        }

        /// <summary>
        /// ImportCSV_Accept writes strDelimiter and bolSelected; a chosen tab is stored as a real
        /// tab character.
        /// </summary>
        public class ImportCSVOptions
        {
            public bool bolSelected = false;
            public string strDelimiter = ";";
            public int intColFront = 0;
            public int intColBack = 1;
            public int intColTitle = -1;
            public string strAuthor = "";
            public bool bolFlagging = false;
            public int intAddToUnit = -1;
        }

        #endregion

        /// <summary>
        /// Set by ImportFile_Select; None makes ImportFile_Open keep the wizard on the file page.
        /// </summary>
        private enum ImportFileTypes
        {
            None,
            DataPackage,
            Legacy,
            VocProf3,
            CSV
        }

        /// <summary>
        /// Must be assigned before the wizard leaves its first page, because unit loading, file
        /// dialogs and messages read MyCardBase and ResMan through it.
        /// </summary>
        public frmMain frmMainHandle;

        public ExportOptions exportOptions = new ExportOptions();
        public ImportOptions importOptions = new ImportOptions();
        public ImportLegacyOptions importLegacyOptions = new ImportLegacyOptions();
        public ImportVocProf3Options importVocProf3Options = new ImportVocProf3Options();
        public ImportCSVOptions importCSVOptions = new ImportCSVOptions();

        /// <summary>
        /// Maps a unit ID inside the package to the unit of the card base that receives its cards;
        /// rebuilt on every ImportPackage_Accept, and unchecked units get no entry.
        /// </summary>
        public Dictionary<int, int> intImportUnitsMapping = new Dictionary<int, int>();
        /// <summary>
        /// Keyed by the tag ID used inside the package, so tag references of imported cards can be
        /// looked up.
        /// </summary>
        public Dictionary<int, CardBase.TagInfoStruct> importTags = new Dictionary<int, CardBase.TagInfoStruct>();
        /// <summary>
        /// Created by ImportVocProf3_Read and kept for the caller after OK; set back to null when
        /// reading fails.
        /// </summary>
        internal VocProfConverter MyVocProfConverter = null;

        private ImportFileTypes importFileType = ImportFileTypes.None;
        /// <summary>
        /// Taken from the studystatsincluded attribute; a missing or unparsable value leaves it
        /// false, since bool.TryParse writes false on failure.
        /// </summary>
        private bool bolPackageStudyStats = false;
        private List<CardBase.TagInfoStruct> lstPackageTags = new List<CardBase.TagInfoStruct>();
        /// <summary>
        /// Both flags stop a tree from being loaded twice, which would otherwise add its nodes
        /// again when the user goes Back and Next.
        /// </summary>
        private bool bolExportUnitsLoaded = false;
        private bool bolLegacyUnitsLoaded = false;

        public frmDataExchange()
        {
            InitializeComponent();
            // Gives the delimiter box a value, so ImportCSV_Accept works even if the user never
            // opens the list.
            cmbCSVDelimiter.SelectedIndex = 0;
        }

        #region Wizard

        /// <summary>
        /// Sets e.NewPage for each source page, so the order of pages is decided here rather than
        /// by the wizard's page list.
        /// </summary>
        private void Wizard_WizardPageChanging(object sender, WizardCancelPageChangeEventArgs e)
        {
            bool bolBack = (e.PageChangeSource == eWizardPageChangeSource.BackButton);

            switch (e.OldPage.Name)
            {
                case "wpStart":
                    // Back from the start page leaves e.NewPage untouched.
                    if (!bolBack)
                    {
                        if (optExport.Checked)
                        {
                            // Loaded before the page is shown, so the tree is ready when it
                            // appears.
                            Export_LoadUnits();
                            e.NewPage = wpExport;
                        }
                        else
                        {
                            e.NewPage = wpImportFile;
                        }
                    }
                    break;
                case "wpImportFile":
                    // On Next, ImportFile_Open returns wpImportFile itself on any failure, so the
                    // wizard stays where it is.
                    e.NewPage = bolBack ? wpStart : ImportFile_Open();
                    break;
                case "wpExport":
                    // Next on the export page keeps it, since export ends through Finish rather
                    // than another page.
                    e.NewPage = bolBack ? wpStart : wpExport;
                    break;
                default:
                    // the option pages of the import formats are the last pages
                    e.NewPage = bolBack ? wpImportFile : e.OldPage;
                    break;
            }
        }

        /// <summary>
        /// Pages without an Accept method, such as wpStart or wpImportFile, leave bolAccepted false
        /// and so cancel the finish.
        /// </summary>
        private void Wizard_FinishButtonClick(object sender, CancelEventArgs e)
        {
            bool bolAccepted = false;
            switch (Wizard.SelectedPage.Name)
            {
                case "wpExport":
                    bolAccepted = Export_Accept();
                    break;
                case "wpImportPackage":
                    bolAccepted = ImportPackage_Accept();
                    break;
                case "wpImportLegacy":
                    bolAccepted = ImportLegacy_Accept();
                    break;
                case "wpImportVocProf3":
                    bolAccepted = ImportVocProf3_Accept();
                    break;
                case "wpImportCSV":
                    bolAccepted = ImportCSV_Accept();
                    break;
            }

            if (!bolAccepted)
            {
                // Cancelling keeps the form open so the user can correct the input; the Accept
                // method has already shown its own message.
                e.Cancel = true;
                return;
            }

            // With OK the caller checks which option object has bolSelected set.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Wizard_CancelButtonClick(object sender, CancelEventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Shows a box owned by this form, using the form title as caption.
        /// </summary>
        private void Message_Show(string _strMessage, MessageBoxIcon _icon)
        {
            MessageBox.Show(this, _strMessage, this.Text, MessageBoxButtons.OK, _icon);
        }

        #endregion

        #region Export

        private void Export_LoadUnits()
        {
            // Filled once, when the export page is first reached, so checks survive Back and Next.
            if (bolExportUnitsLoaded)
            {
                return;
            }
            frmMainHandle.MyCardBase.Units_FolderStructureLoadToTreeView(advTreeUnits, nodeBase, false, true, false);
            bolExportUnitsLoaded = true;
        }

        /// <summary>
        /// Walks the tree recursively: a child whose Tag is numeric counts as a unit and adds its
        /// ID when checked, any other child is treated as a folder and searched, and the checked
        /// state of folders is not read. Duplicate IDs collapse in the HashSet.
        /// </summary>
        private void Units_CollectChecked(Node _node, HashSet<int> _intUnitIDs)
        {
            foreach (Node nodeChild in _node.Nodes)
            {
                if (CHelpers.IsNumeric(nodeChild.Tag))
                {
                    if (nodeChild.Checked)
                    {
                        _intUnitIDs.Add(Convert.ToInt32(nodeChild.Tag));
                    }
                }
                else
                {
                    Units_CollectChecked(nodeChild, _intUnitIDs);
                }
            }
        }

        private void chkExportAll_CheckedChanged(object sender, EventArgs e)
        {
            // With every unit exported the tree choice does not matter, and Export_Accept reads
            // the units from the card base instead of the tree.
            advTreeUnits.Enabled = !chkExportAll.Checked;
        }

        private void btnExportFileBrowse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dlgSave = new SaveFileDialog())
            {
                dlgSave.AddExtension = true;
                dlgSave.DefaultExt = frmMain.strExtension_StudyProfDataFile;
                dlgSave.OverwritePrompt = true;
                // The filter offers only the package format, so AddExtension and DefaultExt
                // complete a bare name.
                dlgSave.Filter = frmMainHandle.ResMan.GetString("strDataExchange_StudyProfDataFile") + " (*.studyprof)|*.studyprof";
                if (dlgSave.ShowDialog(this) == DialogResult.OK)
                {
                    txtExportFile.Text = dlgSave.FileName;
                }
            }
        }

        /// <summary>
        /// Checks units before the file path, so with neither given only the unit message appears;
        /// returns false without touching exportOptions when a check fails.
        /// </summary>
        private bool Export_Accept()
        {
            HashSet<int> intUnits = new HashSet<int>();
            if (chkExportAll.Checked)
            {
                CardBase.UnitInfoStruct[] allUnits = frmMainHandle.MyCardBase.Units_GetAll();
                // A null result leaves the set empty, which the count check below turns into the
                // no-units message.
                if (allUnits != null)
                {
                    foreach (CardBase.UnitInfoStruct unit in allUnits)
                    {
                        intUnits.Add(unit.ID);
                    }
                }
            }
            else
            {
                Units_CollectChecked(nodeBase, intUnits);
            }

            if (intUnits.Count == 0)
            {
                Message_Show(frmMainHandle.ResMan.GetString("strDataExchange_NoNodeChecked"), MessageBoxIcon.Information);
                return false;
            }

            // Read from the text box, so a typed path counts as well as one chosen by browsing.
            string strFilePath = txtExportFile.Text.Trim();
            if (strFilePath.Length == 0)
            {
                Message_Show(frmMainHandle.ResMan.GetString("strDataExchange_NoFileSpecified"), MessageBoxIcon.Information);
                return false;
            }
            // Appends the extension when missing, e.g. C:\data\backup gets it added, while a path
            // already ending in it, compared after lowering the path, is kept as typed.
            if (!strFilePath.ToLower().EndsWith(frmMain.strExtension_StudyProfDataFile))
            {
                strFilePath += frmMain.strExtension_StudyProfDataFile;
            }

            exportOptions.FilePath = strFilePath;
            exportOptions.Units = intUnits;
            exportOptions.Description = txtDescription.Text;
            exportOptions.bolSkipFlagged = chkSkipFlagged.Checked;
            exportOptions.bolExportStudyStats = chkExportStudyStats.Checked;
            exportOptions.bolSelected = true;
            return true;
        }

        #endregion

        #region Import file

        /// <summary>
        /// Takes a file to import and recognises its format by the extension.
        /// </summary>
        public void ImportFile_Select(string _strFilePath)
        {
            // Shows the path even for an unknown extension, so the user sees what was chosen.
            txtImportFile.Text = _strFilePath;

            // Only the extension decides the format and the content is not looked at here; e.g.
            // words.CSV lowers to .csv and selects CSV, and a name with no extension gives an
            // empty string and None.
            switch (Path.GetExtension(_strFilePath).ToLower())
            {
                case frmMain.strExtension_StudyProfDataFile:
                    importFileType = ImportFileTypes.DataPackage;
                    lblImportFileType.Text = frmMainHandle.ResMan.GetString("strDataExchange_StudyProfDataFile");
                    break;
                case ".box":
                case ".spbox":
                    importFileType = ImportFileTypes.Legacy;
                    lblImportFileType.Text = frmMainHandle.ResMan.GetString("strDataExchange_StudyProfLegacyDataFile");
                    break;
                case ".vocprof":
                    importFileType = ImportFileTypes.VocProf3;
                    lblImportFileType.Text = frmMainHandle.ResMan.GetString("strDataExchange_VocProf3FileSelected") + " " + Path.GetFileName(_strFilePath);
                    break;
                case ".csv":
                    importFileType = ImportFileTypes.CSV;
                    lblImportFileType.Text = frmMainHandle.ResMan.GetString("strDataExchange_CSVFileSelected") + " " + Path.GetFileName(_strFilePath);
                    break;
                default:
                    importFileType = ImportFileTypes.None;
                    lblImportFileType.Text = "";
                    break;
            }
        }

        private void btnImportFileBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.CheckFileExists = true;
                // The first entry lists every supported extension and is the default filter, so
                // all importable files show at once.
                dlgOpen.Filter = frmMainHandle.ResMan.GetString("strDataExchange_AllStudyProfFiles") + "|*.studyprof;*.box;*.spbox;*.vocprof;*.csv|"
                    + frmMainHandle.ResMan.GetString("strDataExchange_StudyProfDataFile") + " (*.studyprof)|*.studyprof|"
                    + frmMainHandle.ResMan.GetString("strDataExchange_StudyProfLegacyDataFile") + " (*.box, *.spbox)|*.box;*.spbox|"
                    + frmMainHandle.ResMan.GetString("strDataExchange_VocProf3File") + " (*.vocprof)|*.vocprof|"
                    + frmMainHandle.ResMan.GetString("strDataExchange_CSVFile") + " (*.csv)|*.csv";
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                {
                    ImportFile_Select(dlgOpen.FileName);
                }
            }
        }

        /// <summary>
        /// Reads the chosen file as far as its options page needs and returns that page; on failure
        /// the file page is returned, so the wizard stays there.
        /// </summary>
        private WizardPage ImportFile_Open()
        {
            // Trim removes surrounding spaces from a hand-typed path before the existence check.
            string strFilePath = txtImportFile.Text.Trim();
            if (!CHelpers.FilePath_IsValidAndExists(strFilePath))
            {
                Message_Show(frmMainHandle.ResMan.GetString("strDataExchange_NoFileSpecified"), MessageBoxIcon.Information);
                return wpImportFile;
            }
            // Detects the format again, since the path may have been typed or edited after the
            // last browse.
            ImportFile_Select(strFilePath);

            switch (importFileType)
            {
                case ImportFileTypes.DataPackage:
                    return ImportPackage_Read(strFilePath) ? wpImportPackage : wpImportFile;
                case ImportFileTypes.Legacy:
                    // The legacy unit tree and page title are set up once; later visits keep the
                    // user's earlier selection.
                    if (!bolLegacyUnitsLoaded)
                    {
                        frmMainHandle.MyCardBase.Units_FolderStructureLoadToTreeView(cmbLegacyUnit.AdvTree, nodeLegacyUnitBase, false, false, true);
                        wpImportLegacy.PageTitle = frmMainHandle.ResMan.GetString("strDataExchange_ImportLegacyFile");
                        bolLegacyUnitsLoaded = true;
                    }
                    // Takes the saved creator only when the box is empty, so a name typed earlier
                    // survives Back and Next.
                    if (txtLegacyCreator.Text.Length == 0)
                    {
                        txtLegacyCreator.Text = Settings.Default.strCreator;
                    }
                    return wpImportLegacy;
                case ImportFileTypes.VocProf3:
                    return ImportVocProf3_Read(strFilePath) ? wpImportVocProf3 : wpImportFile;
                case ImportFileTypes.CSV:
                    // A CSV file needs no reading before its options page.
                    return wpImportCSV;
                default:
                    Message_Show(frmMainHandle.ResMan.GetString("strDataExchange_NoFileSpecified"), MessageBoxIcon.Information);
                    return wpImportFile;
            }
        }

        #endregion

        #region Import data package

        /// <summary>
        /// Reads cardbasedata.db from the package: export date, description, whether study
        /// statistics are included, the units and the tags.
        /// </summary>
        private bool ImportPackage_Read(string _strFilePath)
        {
            StudyProfFile package;
            try
            {
                package = new StudyProfFile(_strFilePath);
            }
            catch (FileNotFoundException)
            {
                // A FileNotFoundException from the package constructor is reported as a failure to
                // extract the database file; other exceptions add their message.
                Message_Show(frmMainHandle.ResMan.GetString("strExport_ErrorExtractingDBFile"), MessageBoxIcon.Error);
                return false;
            }
            catch (Exception ex)
            {
                Message_Show(frmMainHandle.ResMan.GetString("strExport_ErrorReadingDBFile") + Environment.NewLine + ex.Message, MessageBoxIcon.Error);
                return false;
            }

            XmlElement xmlRoot = package.Root;
            bool.TryParse(xmlRoot.GetAttribute("studystatsincluded"), out bolPackageStudyStats);

            lstPackageTags = package.Tags;
            // Cleared first, so reading another file after Back does not add to the previous list.
            lvPackageUnits.Items.Clear();
            foreach (CardBase.UnitInfoStruct unit in package.Units)
            {
                ListViewItem itemUnit = new ListViewItem(unit.Name);
                itemUnit.SubItems.Add(unit.Description);
                // The package's own unit ID travels in Tag and becomes the key of
                // intImportUnitsMapping on accept.
                itemUnit.Tag = unit.ID;
                // All units start checked, so a plain Finish imports everything.
                itemUnit.Checked = true;
                lvPackageUnits.Items.Add(itemUnit);
            }

            // The size uses integer division, e.g. 1500 bytes show as 1 KB and anything under 1024
            // bytes as 0 KB.
            lblPackageInfo.Text = frmMainHandle.ResMan.GetString("frmDataExchange_Import_FileExportDate") + " " + xmlRoot.GetAttribute("date") + Environment.NewLine
                + frmMainHandle.ResMan.GetString("frmDataExchange_Import_FileInfoSize") + " " + (new FileInfo(_strFilePath).Length / 1024).ToString() + " KB" + Environment.NewLine
                + frmMainHandle.ResMan.GetString("frmDataExchange_Import_FileInfoStudyStatsIncluded") + " " + frmMainHandle.ResMan.GetString(bolPackageStudyStats ? "strGeneral_Yes" : "strGeneral_No") + Environment.NewLine
                + xmlRoot.GetAttribute("description");

            // The rules that take study statistics over are only offered when the package has them.
            cmbConflictRules.Items.Clear();
            // Added first and selected at index 0 below, so skipping duplicates is the default
            // rule.
            ConflictRule_Add(ConflictRules.SkipAllDuplicates, frmMainHandle.ResMan.GetString("frmDataExchange_Import_SkipAllDuplicates"));
            ConflictRule_Add(ConflictRules.ReplaceAllStrictly, frmMainHandle.ResMan.GetString(bolPackageStudyStats ? "frmDataExchange_Import_ReplaceStrictly" : "frmDataExchange_Import_ReplaceStrictly_NoStats"));
            ConflictRule_Add(ConflictRules.NewerAlwaysWins, frmMainHandle.ResMan.GetString(bolPackageStudyStats ? "frmDataExchange_Import_NewerWinsKeepStudyStats" : "frmDataExchange_Import_NewerWinsKeepStudyStats_NoStats"));
            if (bolPackageStudyStats)
            {
                ConflictRule_Add(ConflictRules.KeepStudyStatsReplaceContentIfNewer, frmMainHandle.ResMan.GetString("frmDataExchange_Import_KeepStudyStatsReplaceContent"));
                ConflictRule_Add(ConflictRules.KeepContentReplaceStudyStatsIfNewer, frmMainHandle.ResMan.GetString("frmDataExchange_Import_KeepContentReplaceStudyStats"));
            }
            cmbConflictRules.SelectedIndex = 0;
            // Without statistics the box is forced checked and locked; with statistics it starts
            // unchecked and can be changed.
            chkRecalculateDueDates.Checked = !bolPackageStudyStats;
            chkRecalculateDueDates.Enabled = bolPackageStudyStats;

            return true;
        }

        /// <summary>
        /// Uses a ListViewItem as the list entry only to carry the rule in Tag;
        /// ImportPackage_Accept casts SelectedItem back to read it.
        /// </summary>
        private void ConflictRule_Add(ConflictRules _rule, string _strText)
        {
            ListViewItem itemRule = new ListViewItem(_strText);
            itemRule.Tag = _rule;
            cmbConflictRules.Items.Add(itemRule);
        }

        /// <summary>
        /// Returns the ID of an existing unit with the given name (case-insensitive), or -1.
        /// </summary>
        private int Unit_FindIDByName(string _strName)
        {
            // Fetches all units on every call and returns the first name match in their order, so
            // among names equal but for case the earliest wins.
            CardBase.UnitInfoStruct[] allUnits = frmMainHandle.MyCardBase.Units_GetAll();
            if (allUnits != null)
            {
                foreach (CardBase.UnitInfoStruct unit in allUnits)
                {
                    if (string.Compare(unit.Name, _strName, true) == 0)
                    {
                        return unit.ID;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Adds a unit and returns its new ID, or -1 after telling the user it failed.
        /// </summary>
        private int Unit_Create(string _strName, string _strDescription)
        {
            CardBase.UnitInfoStruct newUnit = new CardBase.UnitInfoStruct();
            newUnit.Name = _strName;
            newUnit.Description = _strDescription;
            // On failure the unit name is shown in the error and -1 tells callers to stop.
            if (!frmMainHandle.MyCardBase.Unit_Add(newUnit))
            {
                Message_Show(frmMainHandle.ResMan.GetString("frmDataExchange_Import_UnitCouldNotBeCreated") + Environment.NewLine + _strName, MessageBoxIcon.Error);
                return -1;
            }
            return newUnit.ID;
        }

        private bool ImportPackage_Accept()
        {
            // A package without units passes; one with units needs at least one checked.
            if (lvPackageUnits.Items.Count > 0 && lvPackageUnits.CheckedItems.Count == 0)
            {
                Message_Show(frmMainHandle.ResMan.GetString("frmDataExchange_Import_UnitsNotSelected"), MessageBoxIcon.Information);
                return false;
            }

            // Units whose name already exists are merged into the existing unit if the user agrees.
            bool bolNameExists = false;
            foreach (ListViewItem itemUnit in lvPackageUnits.CheckedItems)
            {
                // Collects whether any checked name exists; e.g. checked names A and B with only B
                // present give true, so a single prompt covers all units.
                bolNameExists |= Unit_FindIDByName(itemUnit.Text) != -1;
            }
            bool bolMerge = false;
            if (bolNameExists)
            {
                // Yes merges into existing units, No creates new units even for matching names,
                // and Cancel keeps the wizard on this page.
                DialogResult resultMerge = MessageBox.Show(this, frmMainHandle.ResMan.GetString("frmDataExchange_Import_Prompt_MergeUnits"), this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (resultMerge == DialogResult.Cancel)
                {
                    return false;
                }
                bolMerge = (resultMerge == DialogResult.Yes);
            }

            intImportUnitsMapping = new Dictionary<int, int>();
            foreach (ListViewItem itemUnit in lvPackageUnits.CheckedItems)
            {
                int intTargetUnitID = bolMerge ? Unit_FindIDByName(itemUnit.Text) : -1;
                if (intTargetUnitID == -1)
                {
                    intTargetUnitID = Unit_Create(itemUnit.Text, itemUnit.SubItems[1].Text);
                    // Stops at the first failed creation; units created earlier in this loop stay
                    // in the card base, and bolSelected stays false.
                    if (intTargetUnitID == -1)
                    {
                        return false;
                    }
                }
                // An existing key is overwritten, so each package unit ID maps to one target unit.
                intImportUnitsMapping[Convert.ToInt32(itemUnit.Tag)] = intTargetUnitID;
            }

            // Every tag of the package is listed with ID -1, so frmWait finds or creates it by name.
            importTags = new Dictionary<int, CardBase.TagInfoStruct>();
            foreach (CardBase.TagInfoStruct tagPackage in lstPackageTags)
            {
                CardBase.TagInfoStruct tagImport = new CardBase.TagInfoStruct();
                tagImport.ID = -1;
                tagImport.Name = tagPackage.Name;
                tagImport.Description = tagPackage.Description;
                // Keyed by the package's tag ID, while the copy's ID of -1 leaves the lookup by
                // name to frmWait.
                importTags[tagPackage.ID] = tagImport;
            }

            // The selected entry's Tag holds the ConflictRules value stored by ConflictRule_Add.
            importOptions.ConflictRules = (ConflictRules)((ListViewItem)cmbConflictRules.SelectedItem).Tag;
            // Without study statistics in the package the due dates must be calculated.
            importOptions.RecalculateDueDates = chkRecalculateDueDates.Checked || !bolPackageStudyStats;
            importOptions.RestoreDeletedDuplicates = chkRestoreDeletedDuplicates.Checked;
            importOptions.bolSelected = true;
            return true;
        }

        #endregion

        #region Import legacy file

        /// <summary>
        /// Has no checks, so Finish on the legacy page always succeeds.
        /// </summary>
        private bool ImportLegacy_Accept()
        {
            importLegacyOptions.DefaultCreator = txtLegacyCreator.Text;
            importLegacyOptions.ResetStudyStats = chkLegacyResetStudyStats.Checked;
            importLegacyOptions.Flagging = chkLegacyFlagging.Checked;
            // No selection or a folder node gives -1; as in Units_CollectChecked, only nodes with
            // a numeric Tag count as units.
            importLegacyOptions.AddToUnit = (cmbLegacyUnit.SelectedNode != null && CHelpers.IsNumeric(cmbLegacyUnit.SelectedNode.Tag)) ? Convert.ToInt32(cmbLegacyUnit.SelectedNode.Tag) : -1;
            importLegacyOptions.AddReferenceToNotesOfMediaNotImported = chkLegacyAddReference.Checked;
            importLegacyOptions.bolSelected = true;
            return true;
        }

        #endregion

        #region Import vocabulary file

        /// <summary>
        /// Reads the vocabulary file in frmWait (ReadVocProf3File) and lists its units.
        /// </summary>
        private bool ImportVocProf3_Read(string _strFilePath)
        {
            // A fresh converter for every read, so units of a file read before do not carry over.
            MyVocProfConverter = new VocProfConverter();
            using (frmWait frmWaitPane = new frmWait(frmMainHandle))
            {
                frmWaitPane.strImportDataSource = _strFilePath;
                frmWaitPane.MyVocProfConverter = MyVocProfConverter;
                frmWaitPane.ActionStart(this, frmWait.WaitActions.ReadVocProf3File);
                // Success and error text are read from the frmWait instance before the using block
                // disposes it.
                if (!frmWaitPane.bolActionSuccess)
                {
                    Message_Show(frmMainHandle.ResMan.GetString("frmDataExchange_VocProf3ReadFail") + Environment.NewLine + frmWaitPane.strErrors, MessageBoxIcon.Error);
                    MyVocProfConverter = null;
                    return false;
                }
            }

            // Cleared first, so reading another file after Back does not add to the previous list.
            lvVP3Units.Items.Clear();
            foreach (VocProfConverter.VP3TagUnit vp3Unit in MyVocProfConverter.Units)
            {
                ListViewItem itemUnit = new ListViewItem(vp3Unit.Name);
                itemUnit.SubItems.Add(vp3Unit.Description);
                // The unit ID of the vocabulary file travels in Tag and becomes the key of
                // intUnitsMapping.
                itemUnit.Tag = vp3Unit.ID;
                itemUnit.Checked = true;
                lvVP3Units.Items.Add(itemUnit);
            }
            return true;
        }

        private bool ImportVocProf3_Accept()
        {
            if (lvVP3Units.CheckedItems.Count == 0)
            {
                Message_Show(frmMainHandle.ResMan.GetString("frmDataExchange_Import_UnitsNotSelected"), MessageBoxIcon.Information);
                return false;
            }

            // Each checked unit becomes a new unit; its name (editable in the list) must be new.
            foreach (ListViewItem itemUnit in lvVP3Units.CheckedItems)
            {
                // All names are checked before any unit is created, so a collision leaves the card
                // base unchanged; the first colliding item is opened for renaming.
                if (Unit_FindIDByName(itemUnit.Text) != -1)
                {
                    Message_Show(frmMainHandle.ResMan.GetString("frmDataExchange_VocProf3Import_UnitNameCollision") + Environment.NewLine + itemUnit.Text, MessageBoxIcon.Information);
                    itemUnit.BeginEdit();
                    return false;
                }
            }

            importVocProf3Options.intUnitsMapping = new Dictionary<int, int>();
            foreach (ListViewItem itemUnit in lvVP3Units.CheckedItems)
            {
                // A failed creation stops the loop; units created before it stay in the card base
                // and bolSelected stays false.
                int intNewUnitID = Unit_Create(itemUnit.Text, itemUnit.SubItems[1].Text);
                if (intNewUnitID == -1)
                {
                    return false;
                }
                importVocProf3Options.intUnitsMapping[Convert.ToInt32(itemUnit.Tag)] = intNewUnitID;
            }

            // Looks the tag up through Tags_FindIDByName with the localized name and description;
            // when the box is unchecked, -1 means no tag is added.
            importVocProf3Options.intTagImportItems = chkVP3TagImportItems.Checked
                ? frmMainHandle.MyCardBase.Tags_FindIDByName(frmMainHandle.ResMan.GetString("frmDataExchange_VP3ImportTag"), frmMainHandle.ResMan.GetString("frmDataExchange_VP3ImportTagDesc"), true)
                : -1;
            importVocProf3Options.bolIgnoreStudyStats = chkVP3IgnoreStudyStats.Checked;
            importVocProf3Options.bolRecalculateDueDates = chkVP3RecalculateDueDates.Checked;
            importVocProf3Options.bolFlagging = chkVP3Flagging.Checked;
            importVocProf3Options.bolPreserveOriginalTags = chkVP3PreserveOriginalTags.Checked;
            importVocProf3Options.bolSelected = true;
            return true;
        }

        #endregion

        #region Import CSV file

        private bool ImportCSV_Accept()
        {
            // Text is used rather than the item, so a delimiter typed into the box is accepted
            // too.
            string strDelimiter = cmbCSVDelimiter.Text;
            // Index 2 of the list, the word Tab or the two typed characters \t all become one real
            // tab character.
            if (cmbCSVDelimiter.SelectedIndex == 2 || strDelimiter == "Tab" || strDelimiter == "\\t")
            {
                strDelimiter = "\t";
            }
            // An empty entry falls back to a semicolon, the same as the field's default.
            if (strDelimiter.Length == 0)
            {
                strDelimiter = ";";
            }
            importCSVOptions.strDelimiter = strDelimiter;
            importCSVOptions.bolSelected = true;
            return true;
        }

        #endregion
    }
}
