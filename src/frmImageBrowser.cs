using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Modeless window to pick an image file on this computer, look at it and hand it to the media
    /// add dialog of the main form. frmMainHandle must be set before the window is shown.
    /// </summary>
    public partial class frmImageBrowser : DevComponents.DotNetBar.Office2007Form
    {
        public frmMain frmMainHandle;

        public frmImageBrowser()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.CheckFileExists = true;
                ofd.Filter = frmMainHandle.ResMan.GetString("strMediaFileTypes_Images") + " (*.jpg; *.jpeg; *.gif; *.png)|*.jpg;*.jpeg;*.gif;*.png";
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    txtImagePath.Text = ofd.FileName;
                }
            }
        }

        private void txtImagePath_TextChanged(object sender, EventArgs e)
        {
            Image imgOld = picPreview.Image;
            picPreview.Image = null;
            if (imgOld != null)
                imgOld.Dispose();

            btnAdd.Enabled = false;

            if (File.Exists(txtImagePath.Text))
            {
                try
                {
                    // The preview is a copy, so the file itself is not kept open.
                    using (FileStream fs = File.OpenRead(txtImagePath.Text))
                    using (Image img = Image.FromStream(fs))
                    {
                        picPreview.Image = new Bitmap(img);
                    }
                    btnAdd.Enabled = true;
                }
                catch (Exception)
                {
                }
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            frmMainHandle.App_Dialog_MediaAdd(txtImagePath.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmImageBrowser_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (picPreview.Image != null)
            {
                picPreview.Image.Dispose();
                picPreview.Image = null;
            }
        }
    }
}
