/*
 * Lets the user pick a medium either from the card base's "Media" table (first tab) or by adding a
 * local file (second tab), and returns it through SelectedMedium with DialogResult OK.
 * frmMainHandle must be assigned before the form loads, because Load calls GUI_Load, which takes
 * the main form's image list, fills the type combo and binds the grid. The grid shows a DataView
 * over the "Media" table, and both the type combo and the text filter rebuild its RowFilter
 * through dgvMedia_ShowFilteredItems. On OK, the first tab looks up the selected row's ID, while
 * the second tab checks the path, the title and whether the title already exists, then creates a
 * Medium and adds it to the card base before closing.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace StudyProf_3._0
{
    public partial class frmMediaManager : Office2007Form
    {
        /// <summary>
        /// Must be set by the caller before the form is shown, since every handler here reads
        /// resources, the card base or the image list through it.
        /// </summary>
        public frmMain frmMainHandle;           //'handle auf das Main-Form

        /// <summary>
        /// Set only in btnOK_Click: null if OK is pressed on the first tab with no row selected,
        /// otherwise the looked-up or newly added medium.
        /// </summary>
        public Medium SelectedMedium;

        public frmMediaManager()
        {
            InitializeComponent();
        }

        private void txtLocalFilePath_ButtonCustomClick(object sender, System.EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.CheckFileExists = true;
                // Filter entries alternate description and pattern, separated by '|': all media,
                // images, video, flash and audio.
                ofd.Filter = frmMainHandle.ResMan.GetString("strMediaFileTypes_All")
                        + "| *.jpg; *.jpeg; *.gif; *.png; *.wmv; *.mpg; *.avi; *.swf; *.wav; *.mp3 |"
                        + frmMainHandle.ResMan.GetString("strMediaFileTypes_Images") + " (*.jpg; *.jpeg; *.gif; *.png) | *.jpg; *.jpeg; *.gif; *.png |"
                        + frmMainHandle.ResMan.GetString("strMedia_View_Video") + " (*.wmv; *.mpg; *.avi) | *.wmv; *.mpg; *.avi |"
                        + frmMainHandle.ResMan.GetString("strMedia_View_Flash") + " (*.swf) | *.swf |"
                        + frmMainHandle.ResMan.GetString("strMedia_View_Audio") + "(*.wav; *.mp3) | *.wav; *.mp3";
               ofd.FilterIndex = 0;

                //if a file is chosen, take over path and title
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    txtLocalFilePath.Text = ofd.FileName;
                    // The title defaults to the file name without its extension, for example
                    // "C:\pics\Heart.png" gives "Heart". It is then selected and focused, so
                    // typing replaces it.
                    txtLocalFileTitle.Text = Path.GetFileNameWithoutExtension(ofd.FileName);
                    txtLocalFileTitle.SelectionStart = 0;
                    txtLocalFileTitle.SelectionLength = txtLocalFileTitle.Text.Length;
                    txtLocalFileTitle.Focus();
                }
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            switch (TabControl.SelectedTabIndex)
            {
                case 0:     //Medium aus dem Karteikasten
                    int _id = 0;

                    if (dgvMedia.SelectedRows.Count > 0)
                    {
                        // Reads the ID column, which is hidden but still bound, from the first
                        // selected row. MultiSelect is false, so at most one row can be selected.
                        _id = Convert.ToInt32(dgvMedia.SelectedRows[0].Cells["ID"].Value);
                        SelectedMedium = frmMainHandle.MyCardBase.Medium_GetInfo(_id);
                    }
                    else
                    {
                        SelectedMedium = null;
                    }
                    break;

                case 1:     //Lokale Datei
                    //Prüfen, ob Datei existiert
                    string RootPath = txtLocalFilePath.Text;
                    // The path box is read-only and is only filled by the browse button. An empty
                    // path shows the same file-not-found warning as a missing file.
                    if (RootPath.Length == 0 || CHelpers.FilePath_IsValidAndExists(RootPath) == false)
                    {
                        MessageBox.Show(frmMainHandle.ResMan.GetString("frmMediaManager_FileNotFound"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    //Titel ist leer?
                    if (txtLocalFileTitle.Text.Trim().Length == 0)
                    {
                        MessageBox.Show(frmMainHandle.ResMan.GetString("frmMediaManager_NoTitleSet"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    //Prüfen, ob Titel bereits existiert
                    if (frmMainHandle.MyCardBase.Media_Title_Exists(txtLocalFileTitle.Text) == true)
                    {
                        // Yes sends the user back to edit the selected title. No falls through, so
                        // the medium is added under the existing title.
                        if (MessageBox.Show(frmMainHandle.ResMan.GetString("frmMediaManager_FileTitleAlreadyExists"), "StudyProf 3.0", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                        {
                            txtLocalFileTitle.SelectionStart = 0;
                            txtLocalFileTitle.SelectionLength = txtLocalFileTitle.Text.Length;
                            txtLocalFileTitle.Focus();
                            return;
                        }
                    }

                    //Medium erstellen und in karteikasten einfügen
                    SelectedMedium = new Medium(frmMainHandle.MyCardBase, RootPath, txtLocalFileTitle.Text, txtLocalFileDescription.Text);
                    // The medium is added to the card base here, before DialogResult is set.
                    frmMainHandle.MyCardBase.Medium_Add(SelectedMedium);
                    break;
            }

            // Every failed check above returns before this point, which leaves the dialog open.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmMediaManager_Load(object sender, System.EventArgs e)
        {
            //GUI laden
            GUI_Load();
        }

        private void GUI_Load()
        {
            cmbMediaTypes.Images = frmMainHandle.imglstIcons16;
            frmMainHandle.App_GUI_MediaTypesList_Fill(cmbMediaTypes);
            // An item must be selected after filling; if SelectedItem is null, reading Tag throws
            // a NullReferenceException.
            dgvMedia_ShowFilteredItems((Medium.mediaTypes)((DevComponents.Editors.ComboItem)cmbMediaTypes.SelectedItem).Tag);
        }

        private void dgvMedia_ShowFilteredItems(Medium.mediaTypes _viewTypes)
        {
            DataView dv = new DataView(frmMainHandle.MyCardBase.CardsDataSet.Tables["Media"]);
            string strRowFilter = "";
            // The filter text is matched as a substring of Title or Description. For "cat" and
            // Image the full filter reads "Type=0 AND Trashed = 'false' AND (Title LIKE '*cat*' OR
            // Description LIKE '*cat*' )". Empty text gives '**', which matches every row.
            string bla = " AND (Title LIKE '*" + CardBase.String_RowFilter_Clean(txtDescFilter.Text) + "*' OR Description LIKE '*" + CardBase.String_RowFilter_Clean(txtDescFilter.Text) + "*' )";
           
            // A type outside these four leaves strRowFilter empty, so every row is shown,
            // including trashed ones.
            switch (_viewTypes)
            {
                case Medium.mediaTypes.Image: strRowFilter = "Type=0 AND Trashed = 'false'" + bla;  break;
                case Medium.mediaTypes.Audio: strRowFilter = "Type=1 AND Trashed = 'false'" + bla;  break;
                case Medium.mediaTypes.Video: strRowFilter = "Type=2 AND Trashed = 'false'" + bla; break;
                case Medium.mediaTypes.Flash: strRowFilter = "Type=3 AND Trashed = 'false'" + bla; break;
            }

            // If the expression is rejected, the filter is cleared and the whole table is shown
            // instead of raising an error.
            try
            {
                dv.RowFilter = strRowFilter;
                dgvMedia.DataSource = dv;
            }
            catch (Exception)
            {
                dv.RowFilter = "";
                dgvMedia.DataSource = dv;
            }

            // Runs after each rebinding, so only Title and Description stay visible.
            dgvMedia.Columns["ID"].Visible = false;
            dgvMedia.Columns["UniqueID"].Visible = false;
            dgvMedia.Columns["Trashed"].Visible = false;
            dgvMedia.Columns["UniqueID"].Visible = false;
            dgvMedia.Columns["Type"].Visible = false;
            dgvMedia.Columns["Path"].Visible = false;
            dgvMedia.Columns["CreationDate"].Visible = false;
            dgvMedia.Columns["ModificationDate"].Visible = false;
            dgvMedia.Columns["Status"].Visible = false;
            dgvMedia.Columns["FileSize"].Visible = false;

            dgvMedia.Columns["Title"].HeaderText = frmMainHandle.ResMan.GetString("strMediaProps_Title");
            dgvMedia.Columns["Description"].HeaderText = frmMainHandle.ResMan.GetString("strMediaProps_Description");
            dgvMedia.Columns["Title"].Width = 200;
            // Description takes the width left over. For example, a 600-pixel grid with 41-pixel
            // row headers and a 17-pixel scrollbar gives 600 - 200 - 41 - 17 = 342.
            dgvMedia.Columns["Description"].Width = dgvMedia.Width - 200 - dgvMedia.RowHeadersWidth - SystemInformation.VerticalScrollBarWidth;
        }

        /// <summary>
        /// Refilters on every keystroke, using the type currently selected in the combo.
        /// </summary>
        private void txtDescFilter_TextChanged(object sender, System.EventArgs e)
        {
            dgvMedia_ShowFilteredItems((Medium.mediaTypes)((DevComponents.Editors.ComboItem)cmbMediaTypes.SelectedItem).Tag);
        }

        private void cmbMediaTypes_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            dgvMedia_ShowFilteredItems((Medium.mediaTypes)((DevComponents.Editors.ComboItem)cmbMediaTypes.SelectedItem).Tag);
        }

        private void frmMediaManager_Activated(object sender, System.EventArgs e)
        {
            // Focus depends on the active tab. The archive tab focuses the filter box; the
            // local-file tab focuses the title while it is blank, and the description otherwise.
            switch (TabControl.SelectedTabIndex)
            {
                case 0:     //'Karteikasten
                    txtDescFilter.Focus();
                    break;

                case 1:     //'Lokale Datei
                    if (txtLocalFileTitle.Text.Trim().Length == 0)
                        txtLocalFileTitle.Focus();
                    else
                        txtLocalFileDescription.Focus();
                    break;
            }
        }

        private void lblImageBrowser_Click(object sender, System.EventArgs e)
        {
            // The dialog closes with Cancel before the image browser starts, so the caller
            // receives Cancel rather than a medium.
            DialogResult = DialogResult.Cancel;
            this.Close();
            frmMainHandle.App_ImageBrowser_Start();
        }

        private void btnHelp_Click(object sender, System.EventArgs e)
        {
            frmMainHandle.App_Help_Show(70, this);
        }
    }
}
