/*
 * Lets the user choose quick or advanced import for one file path. The constructor stores the main
 * form and the path before building the controls. Load then fills the prompt from the main form's
 * resources and shows only the file name. Each import button records its choice and sets
 * DialogResult to OK, which closes a form shown with ShowDialog.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Asks how a data package opened from the command line is to be imported. The caller reads
    /// ImportSelection after OK.
    /// </summary>
    public partial class frmImportMenu : DevComponents.DotNetBar.Office2007Form
    {
        public enum ImportSelections
        {
            QuickImport,
            AdvancedImport
        }

        public frmMain frmMainHandle;
        public string strFilePath;
        /// <summary>
        /// Starts as QuickImport. Cancel leaves it unchanged, so it only means something after an
        /// OK result.
        /// </summary>
        public ImportSelections ImportSelection = ImportSelections.QuickImport;

        public frmImportMenu(frmMain _frmMain, string _strFilePath)
        {
            frmMainHandle = _frmMain;
            strFilePath = _strFilePath;

            InitializeComponent();
        }

        private void frmImportMenu_Load(object sender, EventArgs e)
        {
            lblPrompt.Text = frmMainHandle.ResMan.GetString("strArgument_ImportPrompt");
            lblFile.Text = Path.GetFileName(strFilePath);
        }

        private void btnQuickImport_Click(object sender, EventArgs e)
        {
            ImportSelection = ImportSelections.QuickImport;
            this.DialogResult = DialogResult.OK;
        }

        private void btnAdvancedImport_Click(object sender, EventArgs e)
        {
            ImportSelection = ImportSelections.AdvancedImport;
            this.DialogResult = DialogResult.OK;
        }
    }
}
