using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Asks for the text and the address of a hyperlink and its type (web, mail or local file; one
    /// at a time). The caller adds the matching prefix to the address after OK.
    /// </summary>
    public partial class frmHyperlinkInsert : DevComponents.DotNetBar.Office2007Form
    {
        public frmHyperlinkInsert()
        {
            InitializeComponent();
        }

        private void frmHyperlinkInsert_Shown(object sender, EventArgs e)
        {
            // With the link text already taken from the selection, the address is asked for first.
            if (txtLinkText.Text.Length > 0)
                txtLinkAddress.Focus();
            else
                txtLinkText.Focus();
        }

        private void txtLinkAddress_TextChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = (txtLinkAddress.Text.Trim().Length > 0);
        }

        private void chkType_CheckedChanged(object sender, EventArgs e)
        {
            // The file button beside the address box is only offered for links to local files.
            btnBrowse.Visible = chkTypeLocalFile.Checked;
            txtLinkAddress.Width = (chkTypeLocalFile.Checked ? btnBrowse.Left - 6 : btnBrowse.Right) - txtLinkAddress.Left;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.CheckFileExists = true;
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    txtLinkAddress.Text = ofd.FileName;
                    if (txtLinkText.Text.Trim().Length == 0)
                        txtLinkText.Text = System.IO.Path.GetFileName(ofd.FileName);
                }
            }
        }
    }
}
