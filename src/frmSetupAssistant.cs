using System;
using System.ComponentModel;
using System.Data;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using DevComponents.DotNetBar.Controls;
using System.Linq;

namespace StudyProf_3._0
{
    public partial class frmSetupAssistant : DevComponents.DotNetBar.Office2007Form
    {
        System.Resources.ResourceManager ResMan;

        frmMain frmMainHandle;  //Acess to frmMain functions

        /// <summary>
        /// This default is also put back into the text box after a failed write test.
        /// </summary>
        string _strDefaultUserDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "StudyProf 3.0");

        //Path to the example file used if the 'Import example file' checkbox is checked.
        //This file is included with the StudyProf installation
        internal string strURI_ImportIntroFilePath = "";

        #region Init
        public frmSetupAssistant(System.Resources.ResourceManager _ResMan, frmMain _frmMain)
        {
            ResMan = _ResMan;

            frmMainHandle = _frmMain;

            InitializeComponent();
        }

        /// <summary>
        /// The example path is set here, before any page change reads it in
        /// SetupWizard_WizardPageChanging.
        /// </summary>
        private void frmSetupAssistant_Load(object sender, EventArgs e)
        {
            txtUserDir.Text = _strDefaultUserDir;

            //Build 'module' path for import example file
            strURI_ImportIntroFilePath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ResMan.GetString("strURI_ImportIntroUnit"));
        }
        #endregion

        #region Wizard Page Changings
        private void wp_userdir_NextButtonClick(object sender, CancelEventArgs e)
        {
            //Take the data storage directory and try to access it to insure it has write access.

            try
            {
                string dpath = txtUserDir.Text;

                //Create directory if it doesn't already exist
                if (Directory.Exists(dpath) == false)
                {
                    // Missing parent folders are created too, and the folder stays even if the
                    // write test below fails.
                    Directory.CreateDirectory(dpath);
                }

                //Create temp file, move it to new location and delete it to test write access
                string tmpTest, tmpTest_New;

                //Create temp. file, change the name so it's underneath the new userdata directory
                tmpTest = Path.GetTempFileName();
                // The temp file gets a unique name in the temp folder and keeps that name in the
                // user folder. Moving it there proves the folder accepts new files.
                tmpTest_New = Path.Combine(dpath, Path.GetFileName(tmpTest));

                //Move the left over temp. file from the temp. directory to the new userdata directory
                File.Move(tmpTest, tmpTest_New);

                // Write access is already proven by the move, so a failed delete is ignored rather
                // than rejecting the folder.
                try
                {
                    //Delete left over file
                    File.Delete(tmpTest_New);
                }

                catch (Exception)
                {
                    //Do nothing
                }

            }
            catch (Exception ex)
            {
                // Any failure, from creating the folder or from moving the file, lands here. The
                // box goes back to the default path and the wizard stays on this page.
                MessageBox.Show(ResMan.GetString("strSetupAssistant_UserFolderInaccessible") + Environment.NewLine + ex.Message, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);

                //Set default value
                txtUserDir.Text = _strDefaultUserDir;

                //Do not change the wizard page
                e.Cancel = true;

            }
        }

        private void txtUserDir_ButtonCustomClick(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog1 = new FolderBrowserDialog();
            // The browser always starts in the Personal folder, not at the path in the text box.
            folderBrowserDialog1.SelectedPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                txtUserDir.Text = folderBrowserDialog1.SelectedPath;

                // The application folder is appended unless the chosen path already ends with it,
                // e.g. "D:\Data" becomes "D:\Data\StudyProf 3.0".
                if (txtUserDir.Text.EndsWith("StudyProf 3.0") == false)
                {
                    txtUserDir.Text = Path.Combine(folderBrowserDialog1.SelectedPath, "StudyProf 3.0");
                }
            }
        }

        /// <summary>
        /// chkImportExampleFile is not stored here; it is internal and stays readable from outside
        /// the form after it closes.
        /// </summary>
        private void SetupWizard_FinishButtonClick(object sender, CancelEventArgs e)
        {
            //Store data
            Properties.Settings.Default.strUserDataDir = txtUserDir.Text;
            Properties.Settings.Default.bolAllowUpdateCheck = chkAllowUpdates.Checked;
            Properties.Settings.Default.bolAllowNewsFeed = chkAllowNewsFeed.Checked;
            Properties.Settings.Default.strCreator = txtCreator.Text;

            //Mark setup assistant as complete
            Properties.Settings.Default.bolInitialized = true;

            //Save data
            Properties.Settings.Default.Save();

            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void SetupWizard_CancelButtonClick(object sender, CancelEventArgs e)
        {
            if (System.Windows.Forms.MessageBox.Show(ResMan.GetString("strSetupAssistant_CancelWarning"), "StudyProf 3.0", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
            {
                //Close application prematurely
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
                // Only the Yes answer closes the form, with DialogResult Cancel.
                Close();
            }
            else
            {
                //Do not cancel the exiting of the wizard
                return;
            }
        }

        private void SetupWizard_HelpButtonClick(object sender, CancelEventArgs e)
        {
            frmMainHandle.App_Help_Show(340, this);
        }
        #endregion

        #region Wizard Page Helper Functions
        /// <summary>
        /// The import page is shown only when the example file exists. Next from wp_misc and Back
        /// from wp_finish both apply this rule, so a change to one branch needs the same change in
        /// the other.
        /// </summary>
        private void SetupWizard_WizardPageChanging(object sender, DevComponents.DotNetBar.WizardCancelPageChangeEventArgs e)
        {
            //This function handles all the custom control flow between the pages of the wizard

            switch (e.OldPage.Name)
            {
                case "wp_misc":
                    switch (e.PageChangeSource)
                    {
                        case DevComponents.DotNetBar.eWizardPageChangeSource.NextButton:

                            //If the introduction help unit is available, show the 'import intro help unit' page
                            if (File.Exists(strURI_ImportIntroFilePath))
                            {
                                e.NewPage = wp_import;
                            }
                            else
                            {
                                //Otherwise, skip that step
                                e.NewPage = wp_finish;
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                case "wp_finish":
                    switch (e.PageChangeSource)
                    {
                        case DevComponents.DotNetBar.eWizardPageChangeSource.BackButton:
                            //If the introduction help unit is available, show the 'import intro help unit' page
                            if (File.Exists(strURI_ImportIntroFilePath))
                            {
                                e.NewPage = wp_import;
                            }
                            else
                            {
                                e.NewPage = wp_misc;
                            }
                            break;

                        default:
                            break;
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion
    }
}
