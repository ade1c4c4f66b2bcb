/*
 * Lets the user pick a license file, has the Eunomia object from the constructor check it, and
 * ends this thread's message loop once it is accepted. If Eunomia accepts the file but reports it
 * was not copied to the application folder, the user is asked for a folder. The file is moved
 * there, or left in place if that dialog is cancelled, and its path is saved in the settings. The
 * order and help links open a resource URL or call back into the main form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace StudyProf_3._0
{
    public partial class frmUnlock
    {
        private ResourceManager ResMan;
        private frmMain frmMainHandle;
        private Eunomia MyEunomia;

        /// <summary>
        /// The resources, license checker and main form are stored before InitializeComponent, so
        /// every handler can use them once the controls exist.
        /// </summary>
        internal frmUnlock(ResourceManager _ResMan, Eunomia _Eunomia, frmMain _frmMain)
        {
            this.ResMan = _ResMan;
            this.MyEunomia = _Eunomia;
            this.frmMainHandle = _frmMain;
            InitializeComponent();
        }

        private void btnLoadLicenseFile_Click(object sender, EventArgs e)
        {
            // A true result means a license was accepted. Application.ExitThread then ends the
            // message loop on this thread, not only this dialog.
            if (StudyProf_Unlock())
            {
                this.Close();
                Application.ExitThread();
            }
        }

        private bool StudyProf_Unlock()
        {
            OpenFileDialog dialogLicenseFileSelect = new OpenFileDialog();
            dialogLicenseFileSelect.AddExtension = true;
            dialogLicenseFileSelect.AutoUpgradeEnabled = true;
            dialogLicenseFileSelect.CheckFileExists = true;
            dialogLicenseFileSelect.DefaultExt = ".sp3license";
            dialogLicenseFileSelect.DereferenceLinks = true;
            dialogLicenseFileSelect.Filter = ResMan.GetString("strTrial_StudyProfLicenseFile") + "| *.sp3license";
            dialogLicenseFileSelect.FilterIndex = 0;
            dialogLicenseFileSelect.Multiselect = false;

            // Short-circuit: the license is checked only if the user confirms the file dialog, so
            // cancelling returns false with no message. Silent mode is passed as false here.
            return (dialogLicenseFileSelect.ShowDialog(this) == DialogResult.OK && LicenseFile_CheckValidity(dialogLicenseFileSelect.FileName, false));
        }

        /// <summary>
        /// Returns true whenever the license is accepted, whether Eunomia copied it, the user moved
        /// it or it stayed at its selected path. Returns false only when License_Check fails, after
        /// showing Eunomia's error text.
        /// </summary>
        internal bool LicenseFile_CheckValidity(string _strFilePath, bool _bolSilentIfPossible)
        {
            if (this.MyEunomia.License_Check(_strFilePath, _bolSilentIfPossible))
            {
                if (this.MyEunomia.LicenseFileCopiedToAppDir)
                {
                    MessageBox.Show(ResMan.GetString("strEunomia_LicenseRegisteredSuccessfully"),
                        "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return true;
                }
                else
                {
                    // Repeats until a move succeeds or the folder dialog is cancelled. A failed
                    // move, for example when a file of that name already exists in the target,
                    // shows the exception message and asks again.
                    while (true)
                    {
                        MessageBox.Show(ResMan.GetString("strEunomia_LicenseValidButNotCopied"),
                            "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        System.Windows.Forms.FolderBrowserDialog dialogTargetFolder = new System.Windows.Forms.FolderBrowserDialog();
                        dialogTargetFolder.ShowNewFolderButton = true;
                        if (dialogTargetFolder.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                string strNewLicensePath = System.IO.Path.Combine(dialogTargetFolder.SelectedPath,
                                    System.IO.Path.GetFileName(_strFilePath));
                                System.IO.File.Move(_strFilePath, strNewLicensePath);
                                // Saving the settings keeps the new license location across
                                // restarts.
                                Properties.Settings.Default.strLicenseFileAlternativePath = strNewLicensePath;
                                Properties.Settings.Default.Save();
                                MessageBox.Show(ResMan.GetString("strEunomia_LicenseRegisteredSuccessfully"),
                                    "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                return true;
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {
                            // Cancelling leaves the file where it is and records that original
                            // path instead, which still counts as success.
                            Properties.Settings.Default.strLicenseFileAlternativePath = _strFilePath;
                            Properties.Settings.Default.Save();
                            return true;
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(ResMan.GetString("strEunomia_DataInvalid") + Environment.NewLine + this.MyEunomia.ErrorMessages,
                    "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void App_URL_Start(string _strURL)
        {
            try
            {
                System.Diagnostics.Process.Start(_strURL);
            }
            catch (Exception)
            {
                MessageBox.Show(ResMan.GetString("strURI_StartError") + Environment.NewLine + _strURL,
                    "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblOrder_Click(object sender, EventArgs e)
        {
            CHelpers.App_URL_Start(ResMan.GetString("strURI_StudyProfOrder"), ResMan, this);
        }

        private void lblHelp_Click(object sender, EventArgs e)
        {
            // Both help entries pass this form and a fixed number to the main form's help routine.
            // lblHelp and btnHelp differ only in that number.
            this.frmMainHandle.App_Help_Show(350, this);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            this.frmMainHandle.App_Help_Show(360, this);
        }
    }
}
