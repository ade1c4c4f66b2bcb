/*
 * Lets the user pick one backup action and its parameters without carrying any of it out. The Load
 * handler lists existing backups through frmMainHandler, which must be set before the form is
 * shown. The restore file comes from either the list or the file dialog, and whichever is used
 * last wins. Only the restore choice is checked before the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Backup management: create a complete backup (where to is chosen here, the caller makes it),
    /// choose a complete backup to restore at the next start (strRestoreFilePath), or delete old
    /// backups (dateTimeInput, chkKeepLastThreeBackups). The caller acts on the checked option.
    /// </summary>
    public partial class frmBackups : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Load, Browse and OK all read paths or resource strings through this, so it must be
        /// assigned before ShowDialog.
        /// </summary>
        public frmMain frmMainHandler;
        /// <summary>
        /// Stays empty until a listed backup is selected or a file is browsed, and File.Exists
        /// rejects the empty path in btnOK_Click.
        /// </summary>
        public string strRestoreFilePath = "";

        public frmBackups()
        {
            InitializeComponent();
            // The default cutoff is one month back, e.g. 15 March gives 15 February at midnight.
            dateTimeInput.Value = DateTime.Today.AddMonths(-1);
        }

        private void frmBackups_Load(object sender, EventArgs e)
        {
            // Lists the complete backups in the backups folder, newest first.
            lstBackups.Items.Clear();
            string strBackupBase = frmMainHandler.MyApp.Paths.User_BackupBase;
            // A missing or empty backups path just leaves the list empty instead of throwing.
            if (!string.IsNullOrEmpty(strBackupBase) && Directory.Exists(strBackupBase))
            {
                // Sorted by last write time, not by name; the items are FileInfo objects, and
                // DisplayMember "Name" shows only the file name.
                foreach (FileInfo fileBackup in new DirectoryInfo(strBackupBase).GetFiles("*" + frmMain.strExtension_BackupComplete).OrderByDescending(f => f.LastWriteTime))
                {
                    lstBackups.Items.Add(fileBackup);
                }
            }
            GUI_Update();
        }

        /// <summary>
        /// Enables only the controls of the checked option; Load calls it so the initial state
        /// matches optBackupNew being checked.
        /// </summary>
        private void GUI_Update()
        {
            panelNew.Enabled = optBackupNew.Checked;
            lstBackups.Enabled = optBackupRestore.Checked;
            btnBrowse.Enabled = optBackupRestore.Checked;
            lblDeleteOlderThan.Enabled = optBackupDelete.Checked;
            dateTimeInput.Enabled = optBackupDelete.Checked;
            chkKeepLastThreeBackups.Enabled = optBackupDelete.Checked;
        }

        private void optMode_CheckedChanged(object sender, EventArgs e)
        {
            // Switching options fires this twice (one button unchecked, one checked), which is
            // harmless because GUI_Update only copies states.
            GUI_Update();
        }

        private void lstBackups_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null after ClearSelected in btnBrowse_Click, so this guard leaves a
            // browsed path in place.
            if (lstBackups.SelectedItem != null)
            {
                strRestoreFilePath = ((FileInfo)lstBackups.SelectedItem).FullName;
                lblRestoreFile.Text = strRestoreFilePath;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlgOpen = new OpenFileDialog())
            {
                dlgOpen.CheckFileExists = true;
                dlgOpen.DefaultExt = frmMain.strExtension_BackupComplete;
                dlgOpen.Filter = frmMainHandler.ResMan.GetString("strWait_BackupCompleteFiles") + " (*.sp3backup)|*.sp3backup";
                if (Directory.Exists(frmMainHandler.MyApp.Paths.User_BackupBase))
                {
                    dlgOpen.InitialDirectory = frmMainHandler.MyApp.Paths.User_BackupBase;
                }
                if (dlgOpen.ShowDialog(this) == DialogResult.OK)
                {
                    // Clears the list first so a listed selection no longer seems to be the chosen
                    // file.
                    lstBackups.ClearSelected();
                    strRestoreFilePath = dlgOpen.FileName;
                    lblRestoreFile.Text = strRestoreFilePath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (optBackupRestore.Checked)
            {
                // A restore replaces all data at the next start, so it needs a file and a confirmation.
                if (!File.Exists(strRestoreFilePath))
                {
                    MessageBox.Show(frmMainHandler.ResMan.GetString("strDataExchange_NoFileSpecified"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (MessageBox.Show(frmMainHandler.ResMan.GetString("strBackups_RestoreCheckWarning"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                {
                    return;
                }
            }
            // Create and delete modes close without any checks.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
