/*
 * Drives the Database and Desk screens of the main form: it filters the FlashCards table into
 * dgvDatabase, sizes its columns, builds the context menus and runs batch edits on the selected
 * cards. Showing a view builds a DataView row filter from the chosen databaseViews value plus any
 * expression from the search panel, binds it, hides internal columns, applies the saved sort and
 * records the view in MyApp.Database.currentView. Most batch edits read the selected card IDs
 * first, switch the grid to the empty Null view, hand the IDs to a frmWait action, then switch
 * back to the recorded view. MyApp.Database.dgvColsReadjusting is raised while columns are rebuilt
 * or resized and lowered afterwards. Desk helpers create the popup editor, manage a floating
 * tooltip label over the web browser and load a selected card onto the desk.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace StudyProf_3._0
{
    public partial class frmMain : Office2007RibbonForm
    {


        #region "Module: Database"
        /// <summary>
        /// Rebinds the grid to one card view. It binds a new DataView over the FlashCards table,
        /// hides the bookkeeping columns, sets localized headers, sizes the columns, sorts by the
        /// saved column and refreshes the status bar. The dgvColsReadjusting flag stays raised from
        /// the start until the status bar update is done.
        /// </summary>
        private void modDatabase_DataGrid_ShowFilteredItems(databaseViews _viewFilter)
        {
            // The Null view is shown as an empty, hidden grid; the batch edits use it while
            // frmWait runs.
            dgvDatabase.Visible = (_viewFilter != databaseViews.Null);
            dgvDatabase.BackgroundColor = this.BackColor;
            MyApp.Database.dgvColsReadjusting = true;

            panelFullTextSearch.Visible = (_viewFilter == databaseViews.Search);

            // The flag column is added only once, checked by name, so repeated calls don't stack
            // duplicate columns. It has no data field behind it, and DisplayIndex 0 keeps it
            // leftmost.
            if (dgvDatabase.Columns["MarkingFlag"] == null)
            {
                var imgCol = new DataGridViewImageColumn();
                imgCol.Name = "MarkingFlag";
                imgCol.Width = 16;
                imgCol.HeaderText = "";
                imgCol.ToolTipText = ResMan.GetString("strDatabase_ImageCol_MarkingFlag");
                // A null NullValue makes empty cells draw nothing rather than the default
                // missing-image glyph.
                imgCol.DefaultCellStyle.NullValue = null;
                imgCol.SortMode = DataGridViewColumnSortMode.NotSortable;
                imgCol.DisplayIndex = 0;
                dgvDatabase.Columns.Add(imgCol);
            }

            
            var viewFilter = new DataView(MyCardBase.CardsDataSet.Tables["FlashCards"]);

            string strFilter = "";
            // The search panel's expression is used only when the filter panel is expanded, the
            // search panel is visible and its filter is not blank. It is wrapped in parentheses
            // and ANDed onto the view's own condition, so an OR inside it can't widen the view.
            string searchFilter = (panelDatabaseFilter.Expanded && dbSearchPanel.Visible && dbSearchPanel.RowFilter.Trim().Length > 0 ? " AND (" + dbSearchPanel.RowFilter + ")" : "");
            switch (_viewFilter)
            {
                case databaseViews.Null:
                    // Requires a field to be both 'true' and 'false', so no row can match and the
                    // view is empty. The search expression is not appended here.
                    strFilter = "Marked = 'true' AND Marked = 'false'";
                    break;
                case databaseViews.AllCards:
                    strFilter = "Trashed = 'false'" + searchFilter;
                    break;
                case databaseViews.DueCards:
                    // Today's date is written in a fixed yyyy/MM/dd form with the invariant
                    // culture, so the literal doesn't depend on the user's locale. It selects
                    // untrashed cards due today or earlier.
                    strFilter = "DueDate <= '" + System.DateTime.Now.ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture) + "' AND Trashed = 'false'" + searchFilter;
                    break;
                case databaseViews.MarkedCards:
                    strFilter = "Marked = 'true' AND Trashed = 'false'" + searchFilter;
                    break;
                case databaseViews.Trash:
                    strFilter = "Trashed = 'true'" + searchFilter;
                    break;
                case databaseViews.UnitSelected:
                    // Unit IDs sit in the fingerprint wrapped in angle brackets. With a node tag
                    // of 12 the pattern is '*<12>*', which matches a fingerprint holding "<12>"
                    // but not one holding only "<112>", because the brackets stop partial number
                    // matches.
                    strFilter = "UnitsFingerPrint LIKE '*<" + MyApp.Database.currentUnitNode.Tag + ">*' AND Trashed = 'false'" + searchFilter;
                    break;
                case databaseViews.Search:
                    // Matches rows stamped with the current full-text search's hash. Unlike the
                    // other views this one has no Trashed condition, so trashed cards that were
                    // hit are listed too.
                    strFilter = "SearchHash = '" + MyApp.Database.FullTextSearch.strSearchHash + "'" + searchFilter;
                    break;
            }

            // An expression the DataView rejects, for example a malformed search panel filter,
            // throws when RowFilter is set. The grid then falls back to an empty filter, which
            // lists every row of the table, trashed ones included.
            try
            {
                viewFilter.RowFilter = strFilter;
                dgvDatabase.DataSource = viewFilter;
            }
            catch (Exception ex)
            {
                viewFilter.RowFilter = "";
                dgvDatabase.DataSource = viewFilter;
            }
            // These fields stay in the table for filtering and bookkeeping but are kept out of
            // view; only the columns given headers below can be shown, depending on the user's
            // settings.
            dgvDatabase.Columns["UniqueID"].Visible = false;
            dgvDatabase.Columns["FolderDroppingDate"].Visible = false;
            dgvDatabase.Columns["Trashed"].Visible = false;
            dgvDatabase.Columns["TrashDate"].Visible = false;
            dgvDatabase.Columns["Marked"].Visible = false;
            dgvDatabase.Columns["SearchHash"].Visible = false;
            dgvDatabase.Columns["FileNameHTMLFront"].Visible = false;
            dgvDatabase.Columns["FileNameHTMLBack"].Visible = false;
            dgvDatabase.Columns["BackgroundColor"].Visible = false;
            dgvDatabase.Columns["UnitsFingerPrint"].Visible = false;
            dgvDatabase.Columns["TagsFingerPrint"].Visible = false;
            dgvDatabase.Columns["Notes"].Visible = false;
            dgvDatabase.Columns["Bidirectional"].Visible = false;

            dgvDatabase.Columns["ID"].HeaderText = ResMan.GetString("strDataGridViewCol_ID");
            dgvDatabase.Columns["Title"].HeaderText = ResMan.GetString("strDataGridViewCol_Title");
            dgvDatabase.Columns["Folder"].HeaderText = ResMan.GetString("strDataGridViewCol_Folder");
            dgvDatabase.Columns["ModificationDate"].HeaderText = ResMan.GetString("strDataGridViewCol_ModificationDate");
            dgvDatabase.Columns["DueDate"].HeaderText = ResMan.GetString("strDataGridViewCol_DueDate");
            dgvDatabase.Columns["CreationDate"].HeaderText = ResMan.GetString("strDataGridViewCol_CreationDate");
            dgvDatabase.Columns["Creator"].HeaderText = ResMan.GetString("strDataGridViewCol_Creator");
            dgvDatabase.Columns["FailCount"].HeaderText = ResMan.GetString("strDataGridViewCol_FailCount");
            dgvDatabase.Columns["FailCount"].ToolTipText = ResMan.GetString("strDataGridViewCol_FailCount_ToolTip");
            // The readjust clears dgvColsReadjusting when it ends, so the flag is raised again to
            // cover the sort and status bar update that follow.
            modDatabase_DataGrid_ColsReadjust();
            MyApp.Database.dgvColsReadjusting = true;
            
            // Recorded here so the batch edits can read it before switching to the Null view and
            // return to it afterwards.
            MyApp.Database.currentView = _viewFilter;

            try
            {
                // Sorts by the column name and direction saved in settings. If that name matches
                // no column, or the sort fails, the grid is left in the order the view gives.
                dgvDatabase.Sort(dgvDatabase.Columns[Properties.Settings.Default.strSortColName], (Properties.Settings.Default.bolSortAscending ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending));
            }
            catch (Exception ex) { }

            App_GUI_StatusBar_Update();

            MyApp.Database.dgvColsReadjusting = false;
        }

        /// <summary>
        /// Applies the column visibility settings and then sets widths, either fitted to the grid
        /// or taken from saved settings. It does nothing until the database module is initializing
        /// or initialized.
        /// </summary>
        private void modDatabase_DataGrid_ColsReadjust()
        {
            if (!MyApp.Database.isInitializing && !MyApp.Database.isInitialized) { return; }

            // Users can drag column widths only when auto-adjust is off; otherwise their changes
            // would be overwritten on the next readjust.
            dgvDatabase.AllowUserToResizeColumns = !Properties.Settings.Default.bolModDatabaseAutoAdjustCols;

            MyApp.Database.dgvColsReadjusting = true;
            
            dgvDatabase.Columns["ID"].Visible = Properties.Settings.Default.bolDBShowCol_ID;
            dgvDatabase.Columns["Title"].Visible = Properties.Settings.Default.bolDBShowCol_Title;
            dgvDatabase.Columns["Folder"].Visible = Properties.Settings.Default.bolDBShowCol_Folder;
            dgvDatabase.Columns["ModificationDate"].Visible = Properties.Settings.Default.bolDBShowCol_ModificationDate;
            dgvDatabase.Columns["DueDate"].Visible = Properties.Settings.Default.bolDBShowCol_DueDate;
            dgvDatabase.Columns["CreationDate"].Visible = Properties.Settings.Default.bolDBShowCol_CreationDate;
            dgvDatabase.Columns["Creator"].Visible = Properties.Settings.Default.bolDBShowCol_Creator;
            dgvDatabase.Columns["FailCount"].Visible = Properties.Settings.Default.bolDBShowCol_FailCount;
            

            if (Properties.Settings.Default.bolModDatabaseAutoAdjustCols)
            {
                // Fitted width is the grid width capped at _intDataGridViewMaxWidth, minus the row
                // header width when shown, the vertical scrollbar width, 2 more pixels and the 16
                // px flag column. Example: grid 800 px under the cap, row headers 41 px, scrollbar
                // 17 px gives 800 - 41 - 17 - 2 - 16 = 724.
                int remainingWidth = Math.Min(_intDataGridViewMaxWidth, dgvDatabase.Width) - (dgvDatabase.RowHeadersVisible ? dgvDatabase.RowHeadersWidth : 0) - SystemInformation.VerticalScrollBarWidth - 2 - 16;
                var ColumnsWidth = new Dictionary<string, int>();
                ColumnsWidth.Add("ID", 40);
                ColumnsWidth.Add("Folder", 100);
                ColumnsWidth.Add("ModificationDate", 100);
                ColumnsWidth.Add("CreationDate", 100);
                ColumnsWidth.Add("DueDate", 100);
                ColumnsWidth.Add("Creator", 100);
                ColumnsWidth.Add("FailCount", 30);

                // Each visible column gets its fixed width, and that width is taken off the
                // remainder. Hidden columns cost nothing. Continuing the example, with ID, Folder
                // and DueDate visible, 724 - 40 - 100 - 100 leaves 484 for Title.
                foreach (KeyValuePair<string, int> pair in ColumnsWidth)
                {
                    if (dgvDatabase.Columns[pair.Key].Visible)
                    {
                        dgvDatabase.Columns[pair.Key].Width = pair.Value;
                        remainingWidth -= pair.Value;
                    }
                }
                // Title takes what is left but never less than its MinimumWidth. When the fixed
                // columns already use up the space, Title keeps its minimum and the grid scrolls
                // sideways.
                dgvDatabase.Columns["Title"].Width = Math.Max(remainingWidth, dgvDatabase.Columns["Title"].MinimumWidth);
            }
            else
            {
                // Manual mode restores each width from saved settings; the Creator column reads
                // the setting named for Author.
                dgvDatabase.Columns["ID"].Width = Properties.Settings.Default.bolDB_WidthCol_ID;
                dgvDatabase.Columns["Title"].Width = Properties.Settings.Default.bolDB_WidthCol_Title;
                dgvDatabase.Columns["Folder"].Width = Properties.Settings.Default.bolDB_WidthCol_Folder;
                dgvDatabase.Columns["ModificationDate"].Width = Properties.Settings.Default.bolDB_WidthCol_ModificationDate;
                dgvDatabase.Columns["DueDate"].Width = Properties.Settings.Default.bolDB_WidthCol_DueDate;
                dgvDatabase.Columns["CreationDate"].Width = Properties.Settings.Default.bolDB_WidthCol_CreationDate;
                dgvDatabase.Columns["Creator"].Width = Properties.Settings.Default.bolDB_WidthCol_Author;
                dgvDatabase.Columns["FailCount"].Width = Properties.Settings.Default.bolDB_WidthCol_FailCount;
            }

            MyApp.Database.dgvColsReadjusting = false;
        }

        /// <summary>
        /// Walks the units tree under NodeUnits into a new dictionary and then replaces
        /// MyApp.Database.Folders with it in one step, so the old map isn't changed in place.
        /// </summary>
        public void modDatabase_CurrentFolderStructureSave()
        {
            var folders = new Dictionary<string, CardBase.FolderPropsStruct>();
            MyCardBase.Units_FolderStructureSaveFromTreeView(DataTreeView, NodeUnits, folders);
            MyApp.Database.Folders = folders;
        }

        /// <summary>
        /// Loads the single selected card onto the desk. It runs only in Database mode, unless the
        /// caller passes true to allow other modes, and only when exactly one row is selected;
        /// otherwise it returns without effect.
        /// </summary>
        private void modDatabase_CurrentlySelectedCard_LoadToDesk(bool _bolLoadFromDesk)
        {
            if ((this.MyApp.currentMode != appModes.Database && !_bolLoadFromDesk) || dgvDatabase.SelectedRows.Count != 1) { return; }

            int intCardID = Convert.ToInt32(dgvDatabase.SelectedRows[0].Cells["ID"].Value);

            // The row index is saved on the desk state before the mode switch, so the same row can
            // be found again later.
            MyApp.Desk.DatabaseDataGridView_LastRowIndexSelected = dgvDatabase.SelectedRows[0].Index;
            modDatabase_LoadToDesk(intCardID);
        }

        /// <summary>
        /// Switches to Desk mode first, then removes any leftover tooltip label. FlashCardIsLoading
        /// is raised before the card is read into MyApp.Desk.FlashCard, which is passed by ref and
        /// filled by the load.
        /// </summary>
        private void modDatabase_LoadToDesk(int _intCardID)
        {
            App_ModeChange(appModes.Desk, false, true);

            modDesk_lblDeskToolTip_HideDispose();
            MyApp.Desk.FlashCardIsLoading = true;
            MyCardBase.FlashCard_LoadToDesk(_intCardID, ref MyApp.Desk.FlashCard);
        }


        #endregion

        #region "Module: Desk"

        /// <summary>
        /// Hides and disposes the tooltip label. It does nothing if the label was never made or is
        /// already disposed, so it can be called repeatedly; modDesk_lblDeskToolTip_Create builds a
        /// fresh one afterwards.
        /// </summary>
        private void modDesk_lblDeskToolTip_HideDispose() {
            if (lblDeskToolTip != null && !lblDeskToolTip.IsDisposed) {
                lblDeskToolTip.Hide();
                lblDeskToolTip.Dispose();
            }
        }

        /// <summary>
        /// Builds the edit popup and the mouse-driven popup that shows it over the web browser. The
        /// offset places the popup 5 px right of the point and its full height plus 15 px above it.
        /// </summary>
        private void modDesk_Initialize() {
            try {
                MyApp.Desk.frmEditPopup = new frmEditPopup(this);
                MyApp.Desk.MouseMovePopup = new MouseMovePopup(this, webbrowser, MyApp.Desk.frmEditPopup, new Point(5, -MyApp.Desk.frmEditPopup.Height - 15), 100, 2, false, MouseMovePopup.MouseAction.onMouseUp);
                MyApp.Desk.MouseMovePopup.Enabled = Properties.Settings.Default.bolMiniToolbarEnabled;
            }
            catch { }
            // Resets the save prompt for the session: prompts are not suppressed and no answer is
            // preset.
            MyApp.PromptSessionDefaults.DeskPromptForSave.bolSuppress = false;
            MyApp.PromptSessionDefaults.DeskPromptForSave.defaultResult = DialogResult.None;
            MyApp.Desk.isInitialized = true;
        }

        /// <summary>
        /// Creates the tooltip label only when none exists or the previous one was disposed. It is
        /// added to the web browser's parent so it sits in the same container as the browser.
        /// </summary>
        private void modDesk_lblDeskToolTip_Create() {
            if (lblDeskToolTip == null || lblDeskToolTip.IsDisposed) {
                lblDeskToolTip = new LabelX();
                lblDeskToolTip.BackColor = System.Drawing.Color.FromArgb(255, 160, 180);
                // The label is 130 by 80 px with 10 px padding on every side.
                lblDeskToolTip.Size = new Size(130, 80);
                lblDeskToolTip.ImagePosition = eImagePosition.Top;
                lblDeskToolTip.PaddingTop = 10;
                lblDeskToolTip.PaddingLeft = 10;
                lblDeskToolTip.PaddingRight = 10;
                lblDeskToolTip.PaddingBottom = 10;
                lblDeskToolTip.WordWrap = true;
                lblDeskToolTip.BorderType = DevComponents.DotNetBar.eBorderType.Bump;
                lblDeskToolTip.BackgroundStyle.BorderColor = System.Drawing.Color.DarkRed;
                lblDeskToolTip.TextAlignment = StringAlignment.Center;
                lblDeskToolTip.ForeColor = System.Drawing.Color.DarkRed;
                lblDeskToolTip.MouseEnter += new EventHandler(lblDeskToolTip_MouseEnter);
                webbrowser.Parent.Controls.Add(lblDeskToolTip);
            }
        }

        #endregion

        #region "Module: Database"

        /// <summary>
        /// Inverts the selection of every row: selected rows become unselected and the rest become
        /// selected.
        /// </summary>
        private void modDatabase_Selection_Toggle()
        {
            for (int i = 0; i <= dgvDatabase.Rows.Count - 1; i++)
            {
                dgvDatabase.Rows[i].Selected = !dgvDatabase.Rows[i].Selected;
            }
        }

        /// <summary>
        /// Fills the "%n%" placeholder of the localized stats text with the grid's row count. Both
        /// labels are refreshed so the text repaints at once, even while other work is still
        /// running.
        /// </summary>
        private void modDatabase_StatusBar_Stats_Refresh()
        {
            int n = dgvDatabase.Rows.Count;
            lblStats.Text = ResMan.GetString("strDatabase_StatusBar_Stats").Replace("%n%", n.ToString());
            lblStats.Refresh();
            barStatus.Refresh();
        }

        /// <summary>
        /// Opens the units manager as a modal dialog with an optional folder, tab and unit
        /// preselected, and disposes it once it closes.
        /// </summary>
        private void modDatabase_UnitsManager_Start(string _strPreselectedFolderPath = "", int _intPreselectedTab = 0, int _intUnitEditing = 0)
        {
            var frm = new frmUnitsManager();
            frm.frmMainHandle = this;
            frm.strSelectedFolderPath = _strPreselectedFolderPath;
            frm.intPreselectedTab = _intPreselectedTab;
            frm.intEditingUnitID = _intUnitEditing;

            frm.ShowDialog(this);
            frm.Dispose();
        }

        /// <summary>
        /// Rebuilds both tagging submenus from scratch, so tags added, removed or renamed since the
        /// last build are reflected. Each tag, sorted by sortTagsByName, gets one item in each
        /// menu, with the tag ID stored in the item's Tag for the click handlers.
        /// </summary>
        private void modDatabase_ContextMenu_Tags_Update()
        {
            btnctxTaggingAdd.SubItems.Clear();
            btnctxTaggingRemove.SubItems.Clear();

            var tags = MyCardBase.Tags_GetAll();
            Array.Sort(tags, new sortTagsByName());

            foreach (CardBase.TagInfoStruct tagInfo in tags)
            {
                var itmTagging = new ButtonItem();
                itmTagging.Text = tagInfo.Name;
                itmTagging.Tag = tagInfo.ID;
                itmTagging.Click += modDatabase_ContextMenu_TaggingAdd_Click;
                btnctxTaggingAdd.SubItems.Add(itmTagging);

                var itmTaggingRemove = new ButtonItem();
                itmTaggingRemove.Text = tagInfo.Name;
                itmTaggingRemove.Tag = tagInfo.ID;
                itmTaggingRemove.Click += modDatabase_ContextMenu_TaggingRemove_Click;
                btnctxTaggingRemove.SubItems.Add(itmTaggingRemove);
            }
        }

        /// <summary>
        /// The selected IDs and the current view are read before switching to the Null view,
        /// because that switch empties the grid and its selection. The saved view is restored once
        /// frmWait finishes.
        /// </summary>
        private void modDatabase_ContextMenu_TaggingAdd_Click(object sender, EventArgs e)
        {
            var ItemData = (ButtonItem)sender;

            var _intTagID = Convert.ToInt32(ItemData.Tag);
            var cardsIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();
            var currDBview = MyApp.Database.currentView;

            modDatabase_View_Change(databaseViews.Null);
            using (var frmWait = new frmWait())
            {
                frmWait.intSelectedCardIDs = cardsIDs;
                frmWait.intSelectedTagID = _intTagID;
                frmWait.ActionStart(this, frmWait.WaitActions.ApplyTaggingAdd);
            }
            modDatabase_View_Change(currDBview);
        }

        private void modDatabase_ContextMenu_TaggingRemove_Click(object sender, EventArgs e)
        {
            var ItemData = (ButtonItem)sender;

            var _intTagID = Convert.ToInt32(ItemData.Tag);
            var cardsIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();
            var currDBview = MyApp.Database.currentView;

            modDatabase_View_Change( databaseViews.Null);
            using (var frmWait = new frmWait())
            {
                frmWait.intSelectedCardIDs = cardsIDs;
                frmWait.intSelectedTagID = _intTagID;
                frmWait.ActionStart(this, frmWait.WaitActions.ApplyTaggingRemove);
            }
            modDatabase_View_Change(currDBview);
        }


        /// <summary>
        /// Clears every unit entry except the one tagged "New_Unit" and rebuilds the menu from the
        /// units tree.
        /// </summary>
        private void modDatabase_ContextMenu_Units_Refresh()
        {
            var toRemove = new HashSet<ButtonItem>();
            foreach (ButtonItem item in btnctxAddToUnit.SubItems)
            {
                if (item.Tag.ToString() != "New_Unit")
                {
                    toRemove.Add(item);
                }
            }
            // Items are removed in a second loop so the SubItems collection isn't changed while it
            // is being enumerated.
            foreach (ButtonItem item in toRemove) {
                btnctxAddToUnit.SubItems.Remove(item);
            }
                
            modDatabase_ContextMenu_Units_Refresh_BuildMenu(NodeUnits, btnctxAddToUnit);
            // Starts a visual group at the second item, separating the first entry from the unit
            // entries built after it.
            if (btnctxAddToUnit.SubItems.Count > 1)
            {
                btnctxAddToUnit.SubItems[1].BeginGroup = true;
            }
        }

        /// <summary>
        /// Mirrors the tree recursively: each child node becomes a menu item with the same text,
        /// image and tag, nested under its parent's item. Only items with numeric tags get a click
        /// handler; the rest act only as submenu parents.
        /// </summary>
        private void modDatabase_ContextMenu_Units_Refresh_BuildMenu(Node _focusNode, ButtonItem _focusItem)
        {
            foreach (Node thisChildNode in _focusNode.Nodes)
            {
                var thisItem = new ButtonItem();
                thisItem.Text = thisChildNode.Text;
                thisItem.Image = thisChildNode.Image;
                thisItem.Tag = thisChildNode.Tag;
                _focusItem.SubItems.Add(thisItem);

                if (CHelpers.IsNumeric(thisItem.Tag))
                {
                    thisItem.Click += modDatabase_ContextMenu_Click_Unit;
                }

                if (thisChildNode.HasChildNodes)
                {
                    modDatabase_ContextMenu_Units_Refresh_BuildMenu(thisChildNode, thisItem);
                }
            }
        }

        private void modDatabase_ContextMenu_Click_Unit(object sender, EventArgs e)
        {
            var ItemData = (ButtonItem)sender;
            int thisUnitID = Convert.ToInt32(ItemData.Tag);

            modDatabase_CurrentlySelectedCards_AddToUnit(thisUnitID);
        }

        /// <summary>
        /// Asks for a unit name until the user cancels or gives a valid, unused name. A rejected
        /// name is shown again in the input box so it can be edited. Once accepted, the unit is
        /// created, the selected cards are added to it and the units tree is reloaded.
        /// </summary>
        private void modDatabase_CurrentlySelectedCards_AddToNewUnit()
        {
            string strPrompt = ResMan.GetString("strDatabase_NewUnit");

            while (true)
            {
                using (frmInputBox frm = new frmInputBox())
                {
                    frm.lblPrompt.Text = ResMan.GetString("strDatabase_Prompt_NewUnit");
                    frm.txtInput.Text = strPrompt;
                    if (frm.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }

                    strPrompt = frm.txtInput.Text;
                    if (!MyCardBase.Unit_Name_Check(strPrompt))
                    {
                        MessageBox.Show(ResMan.GetString("strPrompt_UnitName_Invalid"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        continue;
                    }

                    bool bolNameExists = false;
                    // Duplicates are checked only among the direct children of the units node
                    // that have numeric tags. The name comparison is exact and case-sensitive.
                    foreach (Node item in NodeUnits.Nodes)
                    {
                        if (CHelpers.IsNumeric(item.Tag))
                        {
                            if (item.Text == strPrompt)
                            {
                                MessageBox.Show(ResMan.GetString("strPrompt_NameAlreadyExists"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                bolNameExists = true;
                                break;
                            }
                        }
                    }
                    if (bolNameExists)
                    {
                        continue;
                    }

                    var infoUnit = new CardBase.UnitInfoStruct();
                    infoUnit.Name = strPrompt;
                    infoUnit.Description = "";
                    MyCardBase.Unit_Add(infoUnit);

                    modDatabase_CurrentlySelectedCards_AddToUnit(infoUnit.ID);

                    App_GUI_Units_Load(false);
                    return;
                }
            }

        }

        /// <summary>
        /// Moves the selected cards to another folder through frmWait, with the grid in the Null
        /// view during the move.
        /// </summary>
        private void modDatabase_CurrentlySelectedCards_ResetCardFolder(int _intNewFolderIndex)
        {

            System.Collections.Generic.HashSet<int> intIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();
            var currDBview = MyApp.Database.currentView;

            modDatabase_View_Change(databaseViews.Null);
            using (var frmWait = new frmWait())
            {
                frmWait.intNewCardFolder = _intNewFolderIndex;
                frmWait.intSelectedCardIDs = intIDs;
                frmWait.ActionStart(this, frmWait.WaitActions.ResetCardFolder);
            }
            modDatabase_View_Change(currDBview);
        }

        /// <summary>
        /// With _toggle set, each selected card's mark is presumably flipped; otherwise every card
        /// is set to _setMarking. Both flags are handed to frmWait, which applies them.
        /// </summary>
        private void modDatabase_CurrentlySelectedCards_SetMarking(bool _toggle, bool _setMarking)
        {
            System.Collections.Generic.HashSet<int> intIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();
            var currDBview = MyApp.Database.currentView;

            modDatabase_View_Change(databaseViews.Null);
            using (var frmWait = new frmWait())
            {
                frmWait.MarkingToggle = _toggle;
                frmWait.MarkingSet = _setMarking;
                frmWait.intSelectedCardIDs = intIDs;
                frmWait.ActionStart(this, frmWait.WaitActions.MarkCards);
            }
            modDatabase_View_Change(currDBview);
        }

        /// <summary>
        /// Unlike the other batch edits, this one keeps the current view during the action, and it
        /// reports failure through frmWait's bolActionSuccess.
        /// </summary>
        private void modDatabase_CurrentlySelectedCards_AddToUnit(int _thisUnitID)
        {
            System.Collections.Generic.HashSet<int> intIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();

            using (var frmWait = new frmWait())
            {
                frmWait.infoUnitID = _thisUnitID;
                frmWait.intSelectedCardIDs = intIDs;
                frmWait.ActionStart(this, frmWait.WaitActions.AddSelectedCardsToUnit);
                if (!frmWait.bolActionSuccess)
                {
                    MessageBox.Show(ResMan.GetString("strDatabase_AddCardsToUnit_Failure"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Removes the selected cards from a unit. The grid is kept in the Null view during the
        /// action and a failure is reported afterwards.
        /// </summary>
        private void modDatabase_CurrentlySelectedCards_RemoveFromUnit(int _thisUnitID)
        {
            System.Collections.Generic.HashSet<int> intIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();
            var currDBview = MyApp.Database.currentView;

            modDatabase_View_Change(databaseViews.Null);
            using (var frmWait = new frmWait())
            {
                frmWait.infoUnitID = _thisUnitID;
                frmWait.intSelectedCardIDs = intIDs;
                frmWait.ActionStart(this, frmWait.WaitActions.RemoveSelectedCardsFromUnit);
                if (!frmWait.bolActionSuccess)
                {
                    MessageBox.Show(ResMan.GetString("strDatabase_RemoveCardsFromUnit_Failure"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            modDatabase_View_Change(currDBview);
        }

        /// <summary>
        /// Restores the selected cards from the trash through frmWait, then returns to the view
        /// that was showing before.
        /// </summary>
        private void modDatabase_CurrentlySelectedCards_Restore()
        {
            System.Collections.Generic.HashSet<int> intIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();
            var currDBview = MyApp.Database.currentView;

            modDatabase_View_Change(databaseViews.Null);
            using (var frmWait = new frmWait())
            {
                frmWait.intSelectedCardIDs = intIDs;
                frmWait.ActionStart(this, frmWait.WaitActions.RestoreSelectedCards);
                if (!frmWait.bolActionSuccess)
                {
                    MessageBox.Show(ResMan.GetString("strDatabase_RestoreCards_Failure"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            modDatabase_View_Change(currDBview);
        }

        /// <summary>
        /// Collects the ID cell of each selected row. A HashSet keeps each ID once.
        /// </summary>
        private System.Collections.Generic.HashSet<int> modDatabase_CurrentlySelectedCards_RetrieveIDs()
        {
            var intIDs = new System.Collections.Generic.HashSet<int>();

            // No selection, or a single selected row whose index is -1, yields an empty set
            // instead of reading ID cells.
            if (dgvDatabase.SelectedRows.Count == 0 || (dgvDatabase.SelectedRows.Count == 1 && dgvDatabase.SelectedRows[0].Index == -1))
            {
                return intIDs;
            }

            foreach (DataGridViewRow _selectedRow in dgvDatabase.SelectedRows)
            {
                int intID = Convert.ToInt32(_selectedRow.Cells["ID"].Value);
                intIDs.Add(intID);
                
            }
            return intIDs;
            
        }

        /// <summary>
        /// Moves the selected cards to the trash through frmWait, reports a failure if there is
        /// one, and returns to the saved view.
        /// </summary>
        private void modDatabase_CurrentlySelectedCards_Trash()
        {
            System.Collections.Generic.HashSet<int> intIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();
            var currDBview = MyApp.Database.currentView;

            modDatabase_View_Change(databaseViews.Null);
            using (var frmWait = new frmWait())
            {
                frmWait.intSelectedCardIDs = intIDs;
                frmWait.ActionStart(this, frmWait.WaitActions.TrashSelectedCards);
                if (!frmWait.bolActionSuccess)
                {
                    MessageBox.Show(ResMan.GetString("strDatabase_TrashCards_Failure"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            modDatabase_View_Change(currDBview);
        }

        #endregion
    }
}
