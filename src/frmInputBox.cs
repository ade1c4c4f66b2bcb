using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// A one-line text prompt. The caller sets lblPrompt.Text and txtInput.Text, shows the dialog
    /// and reads txtInput.Text after OK. OK and Cancel only hide the form, so one instance can be
    /// shown several times in a row.
    /// </summary>
    public partial class frmInputBox : DevComponents.DotNetBar.Office2007Form
    {
        public frmInputBox()
        {
            InitializeComponent();
        }

        public frmInputBox(string _strPrompt, string _strDefaultText)
        {
            InitializeComponent();

            lblPrompt.Text = _strPrompt;
            txtInput.Text = _strDefaultText;
        }

        private void frmInputBox_VisibleChanged(object sender, EventArgs e)
        {
            // Each time the dialog appears, the whole text is selected, so typing replaces it.
            if (this.Visible)
            {
                txtInput.SelectAll();
                txtInput.Focus();
            }
        }
    }
}
