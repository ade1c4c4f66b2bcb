/*
 * Modal editor for a block of text held in the public txtSource box; Accept or Cancel sets
 * DialogResult and closes, so the caller reads txtSource after ShowDialog.
 */
using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    public partial class frmEditHTML : DevComponents.DotNetBar.Office2007Form
    {
        public frmEditHTML()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmEditHTML_Activated(object sender, EventArgs e)
        {
            // Clears any selection so the loaded text is not shown highlighted.
            txtSource.SelectionLength = 0;
        }

        private void txtSource_TextChanged(object sender, EventArgs e)
        {
            // Shows the text's character count under a "Bytes" label.
            lblStatus.Text = txtSource.Text.Length + " Bytes";
        }
    }
}
