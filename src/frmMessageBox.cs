using System;
using System.Drawing;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// A message box with an icon, the requested buttons and an optional check box (for example
    /// "do not ask again"). ShowDialog returns the DialogResult of the button pressed; the caller
    /// reads chkCheckBox.Checked afterwards.
    /// </summary>
    public partial class frmMessageBox : DevComponents.DotNetBar.Office2007Form
    {
        public enum MessageBoxTypes
        {
            Info,
            Question
        }

        public enum MessageBoxButtons
        {
            OK,
            YesNo,
            YesNoCancel
        }

        /// <summary>
        /// _bolCheckboxOrProgressBar shows the check box with the text _strCheckBoxText; when it is
        /// false, the message is shown without it.
        /// </summary>
        public frmMessageBox(string text, MessageBoxTypes type, MessageBoxButtons buttons, bool _bolCheckboxOrProgressBar, string _strCheckBoxText)
        {
            InitializeComponent();

            lblText.Text = text;
            picIcon.Image = (type == MessageBoxTypes.Question ? SystemIcons.Question : SystemIcons.Information).ToBitmap();

            chkCheckBox.Text = _strCheckBoxText;
            chkCheckBox.Visible = _bolCheckboxOrProgressBar;

            // Only the requested buttons are shown; they are lined up from the right edge.
            btnOK.Visible = (buttons == MessageBoxButtons.OK);
            btnYes.Visible = (buttons != MessageBoxButtons.OK);
            btnNo.Visible = (buttons != MessageBoxButtons.OK);
            btnCancel.Visible = (buttons == MessageBoxButtons.YesNoCancel);

            int intRight = this.ClientSize.Width - 12;
            foreach (DevComponents.DotNetBar.ButtonX btn in new DevComponents.DotNetBar.ButtonX[] { btnCancel, btnNo, btnYes, btnOK })
            {
                if (btn.Visible)
                {
                    btn.Left = intRight - btn.Width;
                    intRight = btn.Left - 6;
                }
            }

            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    this.AcceptButton = btnOK;
                    this.CancelButton = btnOK;
                    break;
                case MessageBoxButtons.YesNo:
                    // Without a Cancel button the window cannot be closed otherwise, so the caller
                    // always gets Yes or No.
                    this.AcceptButton = btnYes;
                    this.ControlBox = false;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.AcceptButton = btnYes;
                    this.CancelButton = btnCancel;
                    break;
            }
        }
    }
}
