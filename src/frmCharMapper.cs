/*
 * The window is driven by its selections. Load fills the map combo, the chosen map fills the
 * character list, and every change of either selection re-enables the buttons. Map_Current and
 * Char_Current are read fresh from the controls on each use, so nothing else holds the current map
 * or character. Each change to a map or character sets bolMapsChanged, and the file is written
 * only at close if that flag is set. Insert passes the selected character's HTML to the main form.
 */
using System;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    /// <summary>
    /// Tool window with the character maps of a CharMapper. The chosen character is inserted into
    /// the Desk through frmMainHandle.modDesk_CharMap_Insert. Maps that are not read-only can be
    /// filled and emptied; new maps can be added and deleted. The maps are saved when the window
    /// closes.
    /// </summary>
    internal partial class frmCharMapper : DevComponents.DotNetBar.Office2007Form
    {
        internal frmMain frmMainHandle;
        internal CharMapper MyCharMapper;
        /// <summary>
        /// Set by the main form before it shows this window again on returning to the Desk: the
        /// focus then goes back to the main form, so typing continues in the card.
        /// </summary>
        internal bool bolReturnFocusTofrmMain;
        /// <summary>
        /// Set by every successful add or delete of a map or character; while false, closing writes
        /// nothing.
        /// </summary>
        private bool bolMapsChanged = false;

        internal frmCharMapper(frmMain _frmMain, CharMapper _charMapper)
        {
            frmMainHandle = _frmMain;
            MyCharMapper = _charMapper;

            InitializeComponent();
        }

        private void frmCharMapper_Load(object sender, EventArgs e)
        {
            Maps_FillList(null);
        }

        private void frmCharMapper_VisibleChanged(object sender, EventArgs e)
        {
            // The flag is cleared before the main form is activated, so later visibility changes
            // leave the focus where it is.
            if (this.Visible && bolReturnFocusTofrmMain)
            {
                bolReturnFocusTofrmMain = false;
                frmMainHandle.Activate();
                frmMainHandle.modDesk_HTMLDoc_Focus();
            }
        }

        private void frmCharMapper_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The main form reloads the maps from the file when the window is opened again, so
            // changes are written now. Its toggle button follows the window.
            if (bolMapsChanged)
                MyCharMapper.SaveToXMLFile();
            frmMainHandle.btnCharMaps.Checked = false;
        }

        /// <summary>
        /// Looks the map up by the combo text in CharMaps. Returns null when nothing is selected or
        /// the key is gone, and callers then treat the window as having no editable map.
        /// </summary>
        private CharMap Map_Current
        {
            get
            {
                if (cmbMaps.SelectedItem == null || !MyCharMapper.CharMaps.ContainsKey(cmbMaps.SelectedItem.ToString()))
                    return null;
                return MyCharMapper.CharMaps[cmbMaps.SelectedItem.ToString()];
            }
        }

        /// <summary>
        /// Null unless exactly one item is selected; the Tag holds the CharMapChar that
        /// Chars_FillList stored.
        /// </summary>
        private CharMapChar Char_Current
        {
            get
            {
                if (lstChars.SelectedItems.Count != 1)
                    return null;
                return lstChars.SelectedItems[0].Tag as CharMapChar;
            }
        }

        /// <summary>
        /// Rebuilds the combo from the map keys. The requested map is selected if it still exists,
        /// otherwise the first one. With no maps, nothing is selected, and the final Chars_FillList
        /// call empties the list and disables the edit buttons.
        /// </summary>
        private void Maps_FillList(string _strSelectMapID)
        {
            cmbMaps.Items.Clear();
            foreach (string strMapID in MyCharMapper.CharMaps.Keys)
            {
                cmbMaps.Items.Add(strMapID);
            }

            if (_strSelectMapID != null && cmbMaps.Items.Contains(_strSelectMapID))
                cmbMaps.SelectedItem = _strSelectMapID;
            else if (cmbMaps.Items.Count > 0)
                cmbMaps.SelectedIndex = 0;

            Chars_FillList();
        }

        private void Chars_FillList()
        {
            CharMap map = Map_Current;

            // Stops the list from redrawing while the items are cleared and added.
            lstChars.BeginUpdate();
            lstChars.Items.Clear();
            if (map != null)
            {
                foreach (CharMapChar mapChar in map.Chars)
                {
                    ListViewItem item = new ListViewItem(Char_GetGlyph(mapChar));
                    item.SubItems.Add(mapChar.ID);
                    item.Tag = mapChar;
                    lstChars.Items.Add(item);
                }
            }
            lstChars.EndUpdate();

            GUI_RefreshState();
        }

        /// <summary>
        /// ConvertFromUtf32 throws for negative values, values above 0x10FFFF and the surrogate
        /// range 0xD800 to 0xDFFF. In those cases the HTML entity is decoded instead, for example
        /// "&amp;#233;" becomes "é".
        /// </summary>
        private static string Char_GetGlyph(CharMapChar _mapChar)
        {
            try
            {
                return char.ConvertFromUtf32(_mapChar.UTF8);
            }
            catch (ArgumentOutOfRangeException)
            {
                // Not a valid code point; the HTML form is shown decoded instead.
                return System.Net.WebUtility.HtmlDecode(_mapChar.HTML);
            }
        }

        private void GUI_RefreshState()
        {
            CharMap map = Map_Current;
            // Read-only maps still allow Insert but block all edits of the map and its characters.
            bool bolEditable = (map != null && !map.ReadOnly);

            btnMapDelete.Enabled = bolEditable;
            btnCharAdd.Enabled = bolEditable;
            btnCharDelete.Enabled = bolEditable && Char_Current != null;
            btnInsert.Enabled = (Char_Current != null);
        }

        private void cmbMaps_SelectedIndexChanged(object sender, EventArgs e)
        {
            Chars_FillList();
        }

        private void lstChars_SelectedIndexChanged(object sender, EventArgs e)
        {
            GUI_RefreshState();
        }

        /// <summary>
        /// Double-click or Enter on an item works like the Insert button.
        /// </summary>
        private void lstChars_ItemActivate(object sender, EventArgs e)
        {
            btnInsert_Click(btnInsert, e);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            CharMapChar mapChar = Char_Current;
            if (mapChar != null)
            {
                frmMainHandle.modDesk_CharMap_Insert(mapChar.HTML);
            }
        }

        private void btnMapAdd_Click(object sender, EventArgs e)
        {
            string strName = frmMainHandle.ResMan.GetString("frmCharMaps_NewMap");

            // The prompt repeats until an unused name is given or the user cancels.
            using (frmInputBox frmInput = new frmInputBox(frmMainHandle.ResMan.GetString("frmCharMaps_PromptForNewMapName"), strName))
            {
                // Each pass puts the last entry back into the text box so the user can correct it.
                // A blank name just shows the prompt again, and a taken name shows a warning
                // first.
                while (true)
                {
                    frmInput.txtInput.Text = strName;
                    if (frmInput.ShowDialog(this) != DialogResult.OK)
                        return;

                    strName = frmInput.txtInput.Text.Trim();
                    if (strName.Length == 0)
                        continue;

                    if (MyCharMapper.MapNameExists(strName))
                    {
                        MessageBox.Show(frmMainHandle.ResMan.GetString("frmCharMaps_MapNameAlreadyExists"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    // New maps are never read-only. Passing the name to Maps_FillList selects the
                    // new map.
                    MyCharMapper.AddMap(new CharMap(strName, false));
                    bolMapsChanged = true;
                    Maps_FillList(strName);
                    return;
                }
            }
        }

        private void btnMapDelete_Click(object sender, EventArgs e)
        {
            CharMap map = Map_Current;
            if (map == null || map.ReadOnly)
                return;

            if (MessageBox.Show(frmMainHandle.ResMan.GetString("frmCharMaps_DeleteMapPrompt"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                MyCharMapper.RemoveMap(map.ID);
                bolMapsChanged = true;
                Maps_FillList(null);
            }
        }

        private void btnCharAdd_Click(object sender, EventArgs e)
        {
            CharMap map = Map_Current;
            if (map == null || map.ReadOnly)
                return;

            using (frmInputBox frmInput = new frmInputBox(frmMainHandle.ResMan.GetString("frmCharMaps_PromptForNewChar"), ""))
            {
                if (frmInput.ShowDialog(this) != DialogResult.OK)
                    return;

                string strChar = frmInput.txtInput.Text.Trim();
                // The check counts UTF-16 chars, so a character outside the Basic Multilingual
                // Plane (two chars) is rejected here.
                if (strChar.Length != 1)
                {
                    MessageBox.Show(frmMainHandle.ResMan.GetString("frmCharMaps_NewCharInvalidPattern"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The char converts to its code point, for example "é" gives 233.
                int intCodePoint = strChar[0];

                // A character that is already in the map is not added a second time.
                bool bolAdded = true;
                // Duplicates are found by comparing UTF8 values, so the same character can never
                // appear twice in a map through this button.
                foreach (CharMapChar mapChar in map.Chars)
                {
                    if (mapChar.UTF8 == intCodePoint)
                    {
                        bolAdded = false;
                        break;
                    }
                }
                if (bolAdded)
                {
                    // For 233 this builds the ID "U+00E9" (X4 pads to four hex digits) and the
                    // HTML "&#233;". If CharAdd returns false, the same error is shown as for a
                    // duplicate.
                    bolAdded = map.CharAdd(new CharMapChar("U+" + intCodePoint.ToString("X4"), intCodePoint, "&#" + intCodePoint.ToString() + ";", ""));
                }

                if (!bolAdded)
                {
                    MessageBox.Show(frmMainHandle.ResMan.GetString("frmCharMaps_CharAddingToMapError"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                bolMapsChanged = true;
                Chars_FillList();
            }
        }

        private void btnCharDelete_Click(object sender, EventArgs e)
        {
            CharMap map = Map_Current;
            CharMapChar mapChar = Char_Current;
            if (map == null || map.ReadOnly || mapChar == null)
                return;

            // Rebuilding the list clears the selection, so Delete and Insert stay disabled until a
            // character is picked again.
            map.CharDelete(mapChar);
            bolMapsChanged = true;
            Chars_FillList();
        }
    }
}
