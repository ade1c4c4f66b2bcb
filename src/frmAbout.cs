/*
 * Shows an about dialog. On load, the version label is filled from Application.ProductVersion. The
 * website link passes a resource-stored address and the ResourceManager given to the constructor
 * to CHelpers.App_URL_Start, and OK closes the form.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;

namespace StudyProf_3._0
{
    public partial class frmAbout
    {
        public frmMain frmMainHandler;
        public ResourceManager ResMan;

        public frmAbout(ResourceManager _useResMan)
        {
            this.ResMan = _useResMan;
            InitializeComponent();
        }

        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            GUI_Load();
        }

        private void GUI_Load()
        {
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void lbllinkWebSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            CHelpers.App_URL_Start(ResMan.GetString("strURI_StudyProfWeb"), ResMan, this);
        }
    }
}
