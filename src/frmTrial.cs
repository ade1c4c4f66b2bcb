/*
 * Trial dialog that keeps the main form's handle and uses its resource manager and helpers for
 * each action: unlocking through a modal frmUnlock, opening order and web links, and showing help.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    public partial class frmTrial : DevComponents.DotNetBar.Office2007Form
    {
        public frmMain frmMainHandle;

        public frmTrial(frmMain _frmMain)
        {
            frmMainHandle = _frmMain;

            InitializeComponent();
        }

		private void btnUnlock_Click(System.Object sender, System.EventArgs e)
		{
			// The using block disposes the unlock dialog once it closes.
			using (frmUnlock frmUnlockNew = new frmUnlock(frmMainHandle.ResMan, frmMainHandle.MyEunomia, frmMainHandle))
            {
                frmUnlockNew.ShowDialog();
            }
		}

		private void frmTrial_Load(System.Object sender, System.EventArgs e)
		{
			// Fills the %X% and %Y% placeholders in the resource-loaded info text with 21 and 100.
			lblTrialInfo.Text = lblTrialInfo.Text.Replace("%X%", 21.ToString()).Replace("%Y%", 100.ToString());
		}

        private void btnOrder_Click(System.Object sender, System.EventArgs e)
        {
            CHelpers.App_URL_Start(frmMainHandle.ResMan.GetString("strURI_StudyProfOrder"), frmMainHandle.ResMan, this);
        }

		private void lbllinkOrderFromWebsite_Click(System.Object sender, System.EventArgs e)
		{
			CHelpers.App_URL_Start(frmMainHandle.ResMan.GetString("strURI_StudyProfWeb"), frmMainHandle.ResMan, this);
		}

		private void lbllinkAdvantages_Click(System.Object sender, System.EventArgs e)
		{
			frmMainHandle.App_Help_Show(350, this);
		}
    }
}
