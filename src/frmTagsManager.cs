/*
 * Keeps one tag in the edit fields together with its stored name and description, so that changed
 * fields can be offered for saving before the selection or filter changes, another tag is added,
 * or the dialog closes. The grid is rebound through the main form's card base using the filter
 * text, and a loading flag keeps the selection handler quiet while that happens. Name checks run
 * before every update or add, and the grid is reloaded afterwards with the affected tag selected
 * where it is still listed.
 */
using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Lists, filters, edits, adds and deletes tags. Tab 0 holds the tag list, tab 1 the form for a
    /// new tag (the quick-add callers open the dialog on it). The caller reloads the tag lists
    /// after the dialog has closed.
    /// </summary>
    public partial class frmTagsManager : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Must be set before the dialog is shown: Load already reads its card base, with no null
        /// check.
        /// </summary>
        public frmMain frmMainHandle;

        // the tag shown in the edit fields (-1 = none) and its stored values
        private int intEditingTagID = -1;
        private string strEditingName = "";
        private string strEditingDescription = "";
        private bool bolQuickAdd = false;
        /// <summary>
        /// True while Tags_List_Load rebinds and reselects, so dgvTags_SelectionChanged neither
        /// prompts nor refills the fields for each intermediate selection.
        /// </summary>
        private bool bolLoading = false;

        public frmTagsManager()
        {
            InitializeComponent();
        }

        private void frmTagsManager_Load(object sender, EventArgs e)
        {
            // Opened on the new-tag tab, the dialog closes as soon as the tag has been added.
            bolQuickAdd = (TabControl.SelectedTabIndex == 1);
            // With -1 no row is selected, so the dialog opens with the edit fields empty and
            // disabled.
            Tags_List_Load(-1);
        }

        private void frmTagsManager_Shown(object sender, EventArgs e)
        {
            if (TabControl.SelectedTabIndex == 1) txtNewName.Focus();
            else txtFilter.Focus();
        }

        private void frmTagsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            Tag_SaveIfChanged();
        }

        /// <summary>
        /// Binds the grid to the tags matching the filter and selects the given tag, if listed.
        /// </summary>
        private void Tags_List_Load(int _intSelectTagID)
        {
            // Tag_ShowSelected runs once after the selection is settled instead of per
            // SelectionChanged event. If the wanted ID is -1 or filtered out, no row stays
            // selected and the edit fields are disabled.
            bolLoading = true;
            frmMainHandle.MyCardBase.Tags_DataGridView_Connect(dgvTags, txtFilter.Text);
            dgvTags.ClearSelection();
            foreach (DataGridViewRow _row in dgvTags.Rows)
            {
                if (Convert.ToInt32(_row.Cells["ID"].Value) == _intSelectTagID)
                {
                    _row.Selected = true;
                    break;
                }
            }
            bolLoading = false;
            Tag_ShowSelected();
        }

        private void Tag_ShowSelected()
        {
            if (dgvTags.SelectedRows.Count == 1)
            {
                // A null result falls through to the cleared, disabled state below.
                CardBase.TagInfoStruct _tag = frmMainHandle.MyCardBase.Tag_GetInfo(Convert.ToInt32(dgvTags.SelectedRows[0].Cells["ID"].Value));
                if (_tag != null)
                {
                    intEditingTagID = _tag.ID;
                    strEditingName = _tag.Name;
                    strEditingDescription = _tag.Description;
                    txtName.Text = _tag.Name;
                    txtDescription.Text = _tag.Description;
                    txtName.Enabled = txtDescription.Enabled = btnSave.Enabled = btnDelete.Enabled = true;
                    return;
                }
            }
            intEditingTagID = -1;
            strEditingName = strEditingDescription = "";
            txtName.Text = txtDescription.Text = "";
            txtName.Enabled = txtDescription.Enabled = btnSave.Enabled = btnDelete.Enabled = false;
        }

        /// <summary>
        /// Checks a name for a tag; _intTagID is the tag being renamed, -1 for a new tag.
        /// </summary>
        private bool Tag_Name_Check(string _strName, int _intTagID)
        {
            if (_strName.Length == 0)
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strTags_NameMissing"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            if (!frmMainHandle.MyCardBase.Tag_NameValid(_strName))
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strTags_NameInvalid"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // -1 means no tag has that name. A match equal to _intTagID is allowed, so a tag can
            // be saved under its own name; for a new tag (-1) any match is refused.
            int _intExistingID = frmMainHandle.MyCardBase.Tags_FindIDByName(_strName, "", false);
            if (_intExistingID != -1 && _intExistingID != _intTagID)
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strPrompt_NameAlreadyExists"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private bool Tag_Save()
        {
            if (intEditingTagID == -1) return false;
            string _strName = txtName.Text.Trim();
            if (!Tag_Name_Check(_strName, intEditingTagID)) return false;

            CardBase.TagInfoStruct _tag = new CardBase.TagInfoStruct();
            _tag.ID = intEditingTagID;
            _tag.Name = _strName;
            _tag.Description = txtDescription.Text;
            if (!frmMainHandle.MyCardBase.Tag_Update(_tag))
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strTags_CouldNotUpdate"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            // Updating the stored values makes Tag_SaveIfChanged treat the fields as unchanged
            // from now on.
            strEditingName = _tag.Name;
            strEditingDescription = _tag.Description;
            return true;
        }

        /// <summary>
        /// Offers to save changed edit fields before another tag is shown or the dialog closes.
        /// </summary>
        private void Tag_SaveIfChanged()
        {
            if (intEditingTagID == -1) return;
            // The name is compared trimmed, as Tag_Save stores it, so "Math " against a stored
            // "Math" is no change; the description is compared as typed.
            if (txtName.Text.Trim() == strEditingName && txtDescription.Text == strEditingDescription) return;

            // The ID is cleared while the prompt is open, so a nested call during the modal box
            // returns at once. On No it stays -1 and the edits are dropped; on Yes it is restored
            // for Tag_Save.
            int _intTagID = intEditingTagID;
            intEditingTagID = -1;
            if (MessageBox.Show(frmMainHandle.ResMan.GetString("strTags_SavePrompt"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                intEditingTagID = _intTagID;
                Tag_Save();
            }
        }

        private void dgvTags_SelectionChanged(object sender, EventArgs e)
        {
            if (bolLoading) return;
            Tag_SaveIfChanged();
            Tag_ShowSelected();
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            Tag_SaveIfChanged();
            // After a Yes the edited tag stays selected if it still matches the filter; after a No
            // the ID is -1 and nothing is selected.
            Tags_List_Load(intEditingTagID);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (Tag_Save())
            {
                // A renamed tag that no longer matches the filter ends up unselected.
                Tags_List_Load(intEditingTagID);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (intEditingTagID == -1) return;
            // The prompt names the stored name, not what is typed in the edit field.
            if (MessageBox.Show(frmMainHandle.ResMan.GetString("strTags_DeletePrompt").Replace("%name%", strEditingName), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            int _intTagID = intEditingTagID;
            intEditingTagID = -1;
            frmMainHandle.MyCardBase.Tag_Delete(_intTagID);
            Tags_List_Load(-1);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string _strName = txtNewName.Text.Trim();
            if (!Tag_Name_Check(_strName, -1)) return;

            CardBase.TagInfoStruct _tag = new CardBase.TagInfoStruct();
            _tag.Name = _strName;
            _tag.Description = txtNewDescription.Text;
            if (!frmMainHandle.MyCardBase.Tag_Add(_tag))
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strTags_CouldNotAdd"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (bolQuickAdd)
            {
                // Setting DialogResult closes the modal dialog; FormClosing still offers to save
                // pending edits.
                this.DialogResult = DialogResult.OK;
                return;
            }

            // Otherwise the new tag is shown selected in the list.
            txtNewName.Text = txtNewDescription.Text = "";
            // Tags_List_Load never asks to save, and clearing a filter that is already empty
            // raises no TextChanged, so pending edits are offered here before the list moves to
            // the new tag.
            Tag_SaveIfChanged();
            txtFilter.Text = "";
            // Selects the row whose ID equals _tag.ID, after the empty filter has listed every
            // tag.
            Tags_List_Load(_tag.ID);
            TabControl.SelectedTabIndex = 0;
        }
    }
}
