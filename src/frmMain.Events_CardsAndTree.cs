/*
 * Handles the main form's events for the card desk, the card database grid and the unit tree. Desk
 * buttons call modDesk_ helpers; saving copies the selected unit, checked tags and notes into
 * MyApp.Desk.FlashCard, writes the card, then refreshes the properties, the recent-files list and
 * an autosave counter. Tree handlers for adding, dropping and renaming first find which tree
 * raised the event (the main form's or an open units manager's) from its Tag. They then write the
 * folder structure back through MyCardBase and reload the units in the main GUI. Grid handlers
 * format cells, toggle marking flags, detect double-clicks by hand and start drags of the selected
 * card IDs, sharing LastClickPoint and dgvDatabaseFirstLeftClickTime between presses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using Ionic.Zip;
using StudyProf_3._0.Properties;

namespace StudyProf_3._0
{
    public partial class frmMain : Office2007RibbonForm
    {
        //** DESK **************************************************************************
        private void navbtnToday_Click(object sender, EventArgs e)
        {
            // The other navigation buttons make the same call, differing only in the mode they
            // pass.
            App_ModeChange(frmMain.appModes.Today, false, false);
        }
        private void navbtnDesk_Click(object sender, EventArgs e)
        {
           this.App_ModeChange(frmMain.appModes.Desk, false, false);
        }

        private void btnCardNew_Click(object sender, EventArgs e)
        {
            // The template for a new card comes from the user setting intDeskTemplateDefault
            // rather than from the button.
            modDesk_CreateNew(Settings.Default.intDeskTemplateDefault);
        }
        /// <summary>
        /// Shows the desk, settles any unsaved edits, prepares a blank document from the given
        /// template and then asks for a title. Choosing Cancel, or a save that fails, returns
        /// before the title prompt and leaves the current card and the navigation state as they
        /// were.
        /// </summary>
        private void modDesk_CreateNew(int _intTemplateID)
        {
            // Unlike the navigation buttons, this call passes true as the third argument.
            App_ModeChange(frmMain.appModes.Desk, false, true);
            if (this.MyApp.Desk.FlashCard.IsDirty)
            {
                // This is the standard MessageBox, not the suppressible frmMessageBox used by
                // modDesk_FlashCard_PromptForSaving, so the session's suppress choice does not
                // apply here.
                DialogResult dr = MessageBox.Show(ResMan.GetString("strPrompt_NewCardSaveOld"), "StudyProf 3.0", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                switch (dr)
                {
                    case DialogResult.Yes:
                        // The current card is saved first; if that fails the current card stays
                        // on the desk. Otherwise the new document is prepared from the requested
                        // template.
                        if (!modDesk_FlashCard_Save(false)) return;
                        modDesk_HTMLDoc_PrepareNew(_intTemplateID);
                        break;
                    case DialogResult.No:
                        // Answering No discards the current card's edits by preparing the new
                        // document over it.
                        modDesk_HTMLDoc_PrepareNew(_intTemplateID);
                        break;
                    case DialogResult.Cancel:
                        return;
                }
            }
            else modDesk_HTMLDoc_PrepareNew(_intTemplateID);

            // Reached only after a new document has been prepared, because the Cancel and
            // failed-save paths return earlier.
            this.modDesk_PromptForTitle(false, TitlePromptAction.OnNew);
            // Database navigation is switched off once a new card is on the desk.
            this.itmContainerDBNavigation.Enabled = false;
        }
        private void btnCardSave_Click(object sender, EventArgs e)
        {
            // The boolean result is ignored here; the save method reports its own failures in
            // message boxes.
            this.modDesk_FlashCard_Save(false);
        }

        //** DATABASE **********************************************************************
        private void navbtnDatabase_Click(object sender, EventArgs e)
        {
            App_ModeChange(appModes.Database, false, false);

        }
        private void btnCardAddAndNew_Click(object sender, EventArgs e)
        {
            // With true, a successful save is followed at once by a blank card from the default
            // template and a title prompt.
            modDesk_FlashCard_Save(true);
        }
        /// <summary>
        /// Asks whether to save the current card, honouring a session-wide suppress flag. When
        /// suppressed, no dialog appears and the stored default result decides. Only Cancel returns
        /// false; Yes saves and returns true, and No or any other result returns true without
        /// saving. Cancel is offered only when _bolAllowCancel is true.
        /// </summary>
        private bool modDesk_FlashCard_PromptForSaving(bool _bolAllowCancel)
        {
            DialogResult dr;
            // The default is read first so the suppressed path, which skips the dialog, still has
            // an answer to switch on.
            dr = this.MyApp.PromptSessionDefaults.DeskPromptForSave.defaultResult;
            if (!this.MyApp.PromptSessionDefaults.DeskPromptForSave.bolSuppress)
            {
                using (frmMessageBox fMessageBox = new frmMessageBox(this.ResMan.GetString("strPrompt_NewCardSaveOld"),
                                                                     frmMessageBox.MessageBoxTypes.Question,
                                                                     _bolAllowCancel ? frmMessageBox.MessageBoxButtons.YesNoCancel : frmMessageBox.MessageBoxButtons.YesNo,
                                                                     true,
                                                                     this.ResMan.GetString("frmMessageBox_PromptSave_Suppress"))
                    ) // END of frmMessageBox-using
                {
                    dr = fMessageBox.ShowDialog(this);
                    if (fMessageBox.chkCheckBox.Checked)
                    {
                        // Prompts for saving the card deactivated in the future
                        this.MyApp.PromptSessionDefaults.DeskPromptForSave.bolSuppress = true;
                        // The stored default is always No, whichever button was clicked. For
                        // example, ticking the box and clicking Yes saves this once, but every
                        // later suppressed prompt returns true without saving.
                        this.MyApp.PromptSessionDefaults.DeskPromptForSave.defaultResult = DialogResult.No;
                    }
                }
            }
            switch (dr)
            {
                case DialogResult.Yes:
                    // True is returned whatever the save call reports, so callers only learn
                    // whether the user cancelled.
                    this.modDesk_FlashCard_Save(false);
                    return true;
                case DialogResult.Cancel:
                    return false;
                case DialogResult.No:
                default:
                    return true;
            }
        }
        /// <summary>
        /// Copies the editor state into the desk card, writes it and updates the UI. It returns
        /// false when the card base is not ready, the trial limit is hit or writing fails, and true
        /// otherwise. All checks run before the card is changed. The unit, tags and notes are
        /// assigned before the write so that they are stored together with the card's HTML.
        /// </summary>
        private bool modDesk_FlashCard_Save(bool _bolAndNew)
        {
            // Exits before anything on the card is touched.
            if (MyCardBase.Ready == false) { MessageBox.Show(this.ResMan.GetString("strCardBaseNotYetInitialized"), ResMan.GetString("strCore_Error"), MessageBoxButtons.OK,MessageBoxIcon.Hand); return false; }
            // A title prompt appears only when this setting is on and the title still equals the
            // localized default name of a new card. It runs before the trial check.
            if (StudyProf_3._0.Properties.Settings.Default.bolModDesk_PromptForTitleBeforeSaving)
            {
                // > > user may be prompted for a title > >
                if (MyApp.Desk.FlashCard.Title == ResMan.GetString("strDesk_NewFlashCard"))
                {
                    this.modDesk_PromptForTitle(true, TitlePromptAction.OnSave);
                }
            }
            // > > user must not exceed the trial license card limit > >
            if (!MyApp.Trial.Unlocked && MyApp.Desk.FlashCard.ID == -1 && this.Trial_CardLimit_Exceeded()) return false;
            // > > check whether a unit is selected > >
            if (cmbUnitActive.SelectedNode != null)
            {
                // Unit nodes carry their unit ID in Tag.
                int intNewUnit = Convert.ToInt32(cmbUnitActive.SelectedNode.Tag);
                // The unit is added, never swapped, so a card keeps its earlier units. For
                // example, a card in unit 3 saved with unit 5 selected ends up with both 3 and 5;
                // repeated saves do not add 3 twice.
                if (!MyApp.Desk.FlashCard.UnitIDs.Contains(intNewUnit))
                {
                    MyApp.Desk.FlashCard.UnitIDs.Add(intNewUnit);
                }
            }
            // > > assign tags > >
            HashSet<int> hstTags = new HashSet<int>();
            // TagIDs is rebuilt from the checked items and replaces the old set, so an unchecked
            // tag is dropped from the card. The HashSet keeps each ID once.
            foreach (ListViewItem lvitem in lstFCPropsTags.Items)
            {
                if (lvitem.Checked) hstTags.Add(Convert.ToInt32(lvitem.Tag));
            }
            MyApp.Desk.FlashCard.TagIDs = hstTags;

            // > > assign notes > >
            MyApp.Desk.FlashCard.NotesRTF = rtfNotes.Rtf;

            // > > store card on disk and save contents in the database > >
            if (MyApp.Desk.FlashCard.SaveRecentCardSideHTML(webbrowser.DocumentText) && MyApp.Desk.FlashCard.SaveCardToCardBase() == true)
            {
                // This path returns before the property refresh, the recent-files update and the
                // autosave count.
                if (_bolAndNew)
                {
                    modDesk_HTMLDoc_PrepareNew(StudyProf_3._0.Properties.Settings.Default.intDeskTemplateDefault);
                    this.modDesk_PromptForTitle(false, TitlePromptAction.OnNew);
                    return true;
                }
                    // The property grid is updated only on the plain save path.
                    this.modDesk_PropertyGrid_Update();
            }
            else // If not success... error message, return False.
            {
                MessageBox.Show(ResMan.GetString("strDesk_CouldNotSaveCardToDisk"), ResMan.GetString("strCore_Error"), MessageBoxButtons.OK,MessageBoxIcon.Hand);
                return false;
            }
            // > > Update Front-End > >
            this.FCProperties.Refresh();
            // The recent-files list is updated with the card's ID after it has been written.
            this.App_GUI_RecentFilesList_AddAndUpdate(MyApp.Desk.FlashCard.ID);

            //** AUTOSAVE ******************
            try {
                // The counter cycles from 0 to intAutoSaveAfter-1, so App_SaveData runs on every
                // intAutoSaveAfter-th save. For example, with 5 the counter goes 4 to 0 on the
                // fifth save and data is saved. A zero divisor would throw and be swallowed below.
                MyApp.Desk.SaveCounter = (MyApp.Desk.SaveCounter + 1) % intAutoSaveAfter;
                if (MyApp.Desk.SaveCounter == 0)
                {
                    App_SaveData();
                }
            }
            catch { }
            return true;
        }
        /// <summary>
        /// Returns true, after telling the user, when the trial is locked and the card base already
        /// holds at least intTrialCardsMax cards. For example, with a maximum of 50 and 50 stored
        /// cards, the 51st new card is refused. The %MAX% placeholder in the message is replaced
        /// with the limit.
        /// </summary>
        private bool Trial_CardLimit_Exceeded()
        {
            // > > return if full version activated > >
            if (this.MyApp.Trial.Unlocked) return false;
            // > > ready? > >
            HashSet<int> hsetAllCards = MyCardBase.Database_GetAllCards(false, false, false, false);
            // > > open popup and inform the user > >
            if (hsetAllCards.Count >= intTrialCardsMax)
            {
                MessageBox.Show(this.ResMan.GetString("strTrial_MaxCardsExceeded").Replace("%MAX%", intTrialCardsMax.ToString()), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            return false;
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is handed to App_Close; e is not touched, so closing is never cancelled
            // here.
            this.App_Close();
        }
        private void dgvDatabase_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicks on header cells report index -1 and are ignored. The non-short-circuit |
            // evaluates both sides but gives the same result as ||.
            if (e.RowIndex == -1 | e.ColumnIndex == -1) return;
            // Ereignis, wenn mit Doppelklick links ausgewählt wird
            if (e.Button == MouseButtons.Left)
            {
                // dgvDatabase_MouseDown also calls this handler directly with arguments it builds
                // after detecting a double-click itself.
                modDatabase_CurrentlySelectedCard_LoadToDesk(false);
            }
        }
        private void btnCardEdit_Click(object sender, EventArgs e)
        {
            // The edit button does the same as a left double-click on a row.
            modDatabase_CurrentlySelectedCard_LoadToDesk(false);
        }
        private void dgvDatabase_SizeChanged(object sender, EventArgs e)
        {
            // The dgvColsReadjusting flag skips the call while a readjustment is already running.
            if (this.MyApp.Database.dgvColsReadjusting == false) modDatabase_DataGrid_ColsReadjust();
        }
        private void frmMain_ResizeEnd(object sender, EventArgs e)
        {
            // re-adjusts the proportions of the column widths after the form has been resized
            if (MyApp.Database.isInitialized && this.MyApp.Database.dgvColsReadjusting == false)
            {
                // Unlike the SizeChanged handler, this one also requires the database view to be
                // initialized.
                modDatabase_DataGrid_ColsReadjust();
            }

            // The ribbon layout is checked at the end of every resize, whatever the database
            // state. Below 1150 pixels of form width the clipboard bar is hidden, so 1149 hides it
            // and 1150 shows it.
            this.App_GUI_Resize_OptimizeRibbons();
        }
        private void App_GUI_Resize_OptimizeRibbons()
        {
            // > > This subroutine optimizes the ribbon arrangement on resizement of the form > >
            // * RIBBON CLIPBOARD
            this.rbbarClipboard.Visible = (this.Width >= 1150);
        }
        private void btnCardFlip_Click(object sender, EventArgs e)
        {
            // Flipping is ignored while a card is loading.
            if (!MyApp.Desk.FlashCardIsLoading)
            {
                this.modDesk_frmPopup_Hide(); // Hide mouse-move popup.
                // > > save the card's current side > >
                MyApp.Desk.FlashCard.SaveRecentCardSideHTML(webbrowser.DocumentText);
                // The side shown is saved before Flip so its edits are kept when the other side is
                // displayed; the save result is not checked.
                MyApp.Desk.FlashCard.Flip();
            }
        }

        //** DATABASE
        private void modDesk_frmPopup_Hide()
        {
            try
            {
                // The popup may never have been created; any error while hiding it is swallowed.
                if (this.MyApp.Desk.MouseMovePopup != null) this.MyApp.Desk.MouseMovePopup.PopupHide();
            }
            catch
            {
            }
        }

        private void DataTreeView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cleared first so that only the unit branch at the end leaves a node here; every
            // other selection leaves it null.
            this.MyApp.Database.currentUnitNode = null;
            if (DataTreeView.SelectedNode == null) return;
            // > > fixed elements from the "general set"
            switch (DataTreeView.SelectedNode.TagString)
            {
                // The fixed entries are matched by TagString, and each case returns so the later
                // checks never see them.
                case "AllCards":
                    modDatabase_View_Change(databaseViews.AllCards);
                    return;
                case "DueCards":
                    modDatabase_View_Change(databaseViews.DueCards);
                    return;
                case "MarkedCards":
                    modDatabase_View_Change(databaseViews.MarkedCards);
                    return;
                case "Trash":
                    modDatabase_View_Change(databaseViews.Trash);
                    return;
                case "Search":
                    modDatabase_View_Change(databaseViews.Search);
                    return;
            }

            // > > the root note differs from regular folder notes, meaning that no cardsets should
            // be displayed if it is selected
            if ((DataTreeView.SelectedNode.TagString == "Units") || DataTreeView.SelectedNode.Tag.ToString() == "folder")
            {
                // All cardsets are deselected! BUT, the user does remain 
                // on the "UNITS"-View.
                this.modDatabase_View_Change(frmMain.databaseViews.Null);
                // Returning here keeps folder and root nodes away from the numeric check below.
                return;
            }
            // > > addittionally, a cardset-node may have been selected > >
            if (CHelpers.IsNumeric(DataTreeView.SelectedNode.Tag))
            {
                // .. the user has selected a cardset-node
                // .. update the globally accessible information about the currently selected cardset-node
                MyApp.Database.currentUnitNode = DataTreeView.SelectedNode;
                // Nodes with a numeric Tag are units. A node that is neither fixed, folder nor
                // unit changes nothing, apart from currentUnitNode having been cleared.
                modDatabase_View_Change(databaseViews.UnitSelected);
            }
        }

        private void dgvDatabase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every cell as it is painted and handles only three columns, picked by name.
            if (dgvDatabase.Columns[e.ColumnIndex].Name.Equals("MarkingFlag")) // > > marking flag > >
            {
                // The flag image is set only when it differs from the Marked value. This avoids
                // assigning the cell on every formatting pass, and non-boolean values, such as
                // those seen while loading, are skipped, as is a paint while the grid is rebound
                // and its bound columns are gone.
                if (dgvDatabase.Columns.Contains("Marked") && dgvDatabase.Rows[e.RowIndex].Cells["Marked"].Value != null && dgvDatabase.Rows[e.RowIndex].Cells["Marked"].Value.GetType().ToString().Equals("System.Boolean"))
                {
                    // The MarkingFlag column is expected to hold image cells.
                    DataGridViewImageCell dgvimgcell = (DataGridViewImageCell)dgvDatabase["MarkingFlag", e.RowIndex];
                    // For example, a row whose Marked value is true and whose flag cell is empty
                    // gets the red flag; a false row that still shows the flag is cleared.
                    if ((bool)dgvDatabase.Rows[e.RowIndex].Cells["Marked"].Value == true && dgvimgcell.Value == null) // if marked, add a flag-image
                    {
                        dgvimgcell.Value = imglstIcons16.Images["flag_red"];
                    }
                    else if ((bool)dgvDatabase.Rows[e.RowIndex].Cells["Marked"].Value == false && dgvimgcell.Value != null)   // if unmarked, remove flag-image
                    {
                        dgvimgcell.Value = null;
                    }
                }
            }
            else if (dgvDatabase.Columns[e.ColumnIndex].Name.Equals("DueDate")) // > > due date > >
            {
                // > > card is due > >
                if (Convert.ToDateTime(e.Value) == DateTime.MaxValue)
                {
                    // DateTime.MaxValue stands for a card that is never due and is shown as
                    // localized text.
                    e.Value = ResMan.GetString("strDataGridViewCell_DueNever");
                }
                else if (Convert.ToDateTime(e.Value) < DateTime.Today.AddDays(1))
                {
                    // A card counts as due when its date is before midnight at the start of
                    // tomorrow, so a date later today is due. The due style is applied to the
                    // whole row.
                    dgvDatabase.Rows[e.RowIndex].DefaultCellStyle = MyApp.Defaults.CellStyleStandard.DueStandard;
                    try
                    {
                        // Uses the short date pattern of the current culture; a value that fails
                        // to convert is left as it was.
                        e.Value = Convert.ToDateTime(e.Value).ToString("d");
                    }
                    catch (Exception) { }
                }
                else // > > card is not due yet!
                {
                    // Rows that are not due get the default style back, which replaces a due style
                    // set on the same row earlier.
                    dgvDatabase.Rows[e.RowIndex].DefaultCellStyle = MyApp.Defaults.CellStyleStandard.DefaultStandard;
                    try
                    {
                        e.Value = Convert.ToDateTime(e.Value).ToString("d");
                    }
                    catch (Exception) { }
                }
            }
            else if (dgvDatabase.Columns[e.ColumnIndex].Name.Equals("Folder")) // > > folder > >
            {
                // The Folder column holds a numeric ID, which is replaced by its name from
                // dictFCFolders. IDs not found in the dictionary are shown as raw numbers.
                if (CHelpers.IsNumeric(e.Value))
                {
                    int intID = Convert.ToInt32(e.Value);
                    if (this.dictFCFolders.ContainsKey(intID))
                    {
                        e.Value = this.dictFCFolders[intID];
                    }
                }
            }
        }
        /// <summary>
        /// Having a handler at all keeps the DataGridView from showing its default error dialog.
        /// </summary>
        private void dgvDatabase_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // do nothing! we wanna prevent errors to appear while the view is still busy loading...
        }
        private void dgvDatabase_SelectionChanged(object sender, EventArgs e)
        {
            // Ribbon and button states are refreshed on every selection change.
            this.App_RibbonsAndButtons_RefreshState();
        }
        private void cmbCardFolder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This event handles the selection of a card folder
            ComboBoxEx cmbFolder = (ComboBoxEx)sender;
            // --> exclude unwanted initial casting of the folder's selected index
            if (MyApp.currentMode != appModes.Desk) return;
            // --> exclude unwanted initial casting of the folder's selected index
            if (MyApp.Desk.FlashCardIsLoading) return;
            // (Prevents call-backs by initial casting of the folder value)
            if (MyApp.Desk.FlashCard.Folder != cmbFolder.SelectedIndex)
            {
                (MyApp.Desk.FlashCard).Folder =  cmbFolder.SelectedIndex;
                // The combo's selected index is used as the folder number. The drop date is set
                // before the due date is recalculated, and both happen only when the folder really
                // changes.
                MyApp.Desk.FlashCard.assignFolderDroppingDate(DateTime.Now);
                MyApp.Desk.FlashCard.DueDate_Recalculate();
                this.modDesk_PropertyGrid_Update();
            }
        }
        private void navbtnStudy_Click(object sender, EventArgs e)
        {
            App_ModeChange(frmMain.appModes.Study, false, false);
        }
        private void btnUnitsEdit_Click(object sender, EventArgs e)
        {
            // An empty path and -1 for both numbers are passed. The context-menu handlers below
            // pass a folder path with 1, or a unit ID, instead.
            modDatabase_UnitsManager_Start("", -1, -1);
        }

        // -> context menus
        public void btnctxDBAddFolder_Click(object sender, EventArgs e)
        {
            // local vars
            String strName = "";
            AdvTree tree = null;
            Node base_node = null;

            // target is called by a specific object
            ButtonItem sender_item = (ButtonItem)sender;
            // The sender's Tag names the form whose tree is meant. For "frmUnitsManager" the open
            // forms are searched by Name, and the last match wins.
            switch (sender_item.Tag.ToString())
            {
                case "frmMain":
                    tree = this.DataTreeView;
                    base_node = this.NodeUnits;
                    break;
                case "frmUnitsManager":
                    frmUnitsManager frm = null;
                    foreach (Form frmTemp in Application.OpenForms)
                    {
                        if (frmTemp.Name == "frmUnitsManager")
                        {
                            frm = (frmUnitsManager)frmTemp;
                        }
                    }
                    tree = frm.advtreeUnits;
                    base_node = frm.NodeBase;
                    break;
            }

            // prompt for name
            strName = ResMan.GetString("strCore_FolderName_Default");
            // The dialog repeats until a valid, unused name is entered or the user cancels. It is
            // refilled each time with the last entry so the user can correct it.
            using (frmInputBox fInputBox = new frmInputBox())
            {
                fInputBox.lblPrompt.Text = ResMan.GetString("strPrompt_NewFolderName");
                do
                {
                    fInputBox.txtInput.Text = strName;
                    if (fInputBox.ShowDialog(this) == DialogResult.Cancel)
                    {
                        return;
                    }
                    strName = fInputBox.txtInput.Text;

                    // the name must be valid
                    if (!CardBase.Units_FolderName_IsValid(strName))
                    {
                        MessageBox.Show(ResMan.GetString("strCore_FolderName_Invalid"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // continue goes to the while(true) test and shows the dialog again.
                        continue;
                    }

                    // prompt for name at least until the name is free
                    bool bolFolderAlreadyExists = false; // default
                    // The name is compared without regard to case and only against folder children
                    // of the selected node, which becomes the parent. For example, "Math" is
                    // refused next to a folder "math" but allowed next to a unit "math".
                    foreach (Node nodeSub in tree.SelectedNode.Nodes)
                    {
                        if (nodeSub.Text.ToLower() == strName.ToLower() && nodeSub.Tag.ToString() == "folder")
                        {
                            bolFolderAlreadyExists = true;
                            break;
                        }
                    }
                    if (bolFolderAlreadyExists == false)// Name is free and valid
                    {
                        // The new folder is selected only when creation returns a node.
                        Node nodeNew = MyCardBase.Units_FolderStructureLoadToTreeView_CreateNewFolder(strName, tree.SelectedNode, true);
                        if (nodeNew != null)
                        {
                            tree.SelectedNode = nodeNew;
                        }
                        // > > update tree in all places it is occuring > >
                        MyCardBase.Units_Folders_SaveToDatabase(true, tree, base_node);
                        this.App_GUI_Units_Load(false);
                        // The break leaves the prompt loop after a successful creation.
                        break;
                    }
                    else
                    { // the name already exists!
                        MessageBox.Show(ResMan.GetString("strCore_FolderName_AlreadyExists"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                } while (true);
            } // END OF INPUTBOX-DIALOG-USING

        }
        public void DataTreeView_AfterNodeDrop(object sender, TreeDragDropEventArgs e)
        {
            // This event fires whenever a node has changed its position in the view
            AdvTree dv = (AdvTree)sender;
            Node nodeBase = null; // default
            // The target tree is found the same way as in btnctxDBAddFolder_Click: frmMain uses
            // NodeUnits as the base node, and the units manager uses its own NodeBase.
            switch (dv.Tag.ToString())
            {
                case "frmMain":
                    nodeBase = this.NodeUnits;
                    break;
                case "frmUnitsManager":
                    frmUnitsManager frm = null;
                    foreach (Form frmTemp in Application.OpenForms)
                    {
                        if (frmTemp.Name == "frmUnitsManager")
                        {
                            frm = (frmUnitsManager)frmTemp;
                        }
                    }
                    nodeBase = frm.NodeBase;
                    break;
            }
            // > > update the units in the database > >
            MyCardBase.Units_Folders_SaveToDatabase(true
                                                        , dv
                                                        , nodeBase);

            // > > Update FC-properties, if advTree belonged to frmMain > >
            if (dv.Tag.ToString() == "frmMain") // => NOT UM
            {
                // Only the main form's tree triggers a reload of the units in the main GUI.
                this.App_GUI_Units_Load(true);
            }
        }
        private void DataTreeView_AfterNodeRemove(object sender, TreeNodeCollectionEventArgs e)
        {
            if (this.NodeUnits.Nodes.Count == 0)
            {
                this.DataTreeView.SelectedNode = this.NodeUnits;
            }
        }
        public void DataTreeView_BeforeNodeDrop(object sender, TreeDragDropEventArgs e)
        {
            AdvTree dv = (AdvTree)sender;
            Node nodeBase = null; // default
            // The base node is found as in DataTreeView_AfterNodeDrop, because the redirect branch
            // below saves the structure itself.
            switch (dv.Tag.ToString())
            {
                case "frmMain":
                    nodeBase = this.NodeUnits;
                    break;
                case "frmUnitsManager":
                    frmUnitsManager frm = null;
                    foreach (Form frmTemp in Application.OpenForms)
                    {
                        if (frmTemp.Name == "frmUnitsManager")
                        {
                            frm = (frmUnitsManager)frmTemp;
                        }
                    }
                    nodeBase = frm.NodeBase;
                    break;
            }

            // drop on units or folder?
            if (e.NewParentNode.Tag != null && (e.NewParentNode.Tag.ToString() == "folder" || e.NewParentNode.Tag.ToString() == "Units"))
            {
                // Name may only exist once per folder (units + folders)
                if (MyCardBase.Units_ElementOfSameNameAndTypeAlreadyExists(e.NewParentNode, e.Node))
                {
                    // Setting e.Cancel keeps the node where it was.
                    MessageBox.Show(this.ResMan.GetString("strPrompt_ElementOfSameTypeAndNameAlradyExists"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;    // reset the old state
                    return;   // return if item shall be dropped where another element of idential name and type exists
                }
            }
            else if (e.NewParentNode.Parent != null && e.NewParentNode.Parent.Tag.ToString() == "folder")
            {
                // convert from safe drop to "drop to parent-folder" by re-referencing the required node to the parent
                Node NewParentNode = e.NewParentNode.Parent; e.Cancel = true;
                // name may only exist once per folder (units + folders)
                if (MyCardBase.Units_ElementOfSameNameAndTypeAlreadyExists(NewParentNode, e.Node))
                {
                    // In this branch the original drop was already cancelled, so on a name clash
                    // the node simply stays in place.
                    MessageBox.Show(this.ResMan.GetString("strPrompt_ElementOfSameTypeAndNameAlradyExists"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return; // return if item shall be dropped where another element of idential name and type exists
                }
                else
                {
                    // A drop onto a unit inside a folder is redirected: the node is moved by hand
                    // into that unit's parent folder, then the structure is saved and the GUI
                    // reloaded here. For example, unit B dropped on unit A in folder F becomes a
                    // child of F. Only a unit whose parent has the Tag "folder" qualifies, so a
                    // drop onto a unit directly under the root reaches the rejection below.
                    e.Node.Remove();
                    NewParentNode.Nodes.Add(e.Node);
                    this.MyCardBase.Units_Folders_SaveToDatabase(true, dv, nodeBase);
                    this.App_GUI_Units_Load(true);
                    return;
                }
            }
            else
            {
                MessageBox.Show(this.ResMan.GetString("strPrompt_ElementMayNotBeDroppedHere"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                e.Cancel = true;    // reset the old state
                return;   // return if item shall be dropped where it may not be dropped
            }
        }
        private void btnctxNewUnit_Click(object sender, EventArgs e)
        {
            string strNodePath;

            // A folder or the root passes its own path, a unit passes its parent folder's path,
            // and anything else passes an empty path.
            if (DataTreeView.SelectedNode.Tag.ToString() == "folder" || DataTreeView.SelectedNode.TagString.ToLower() == "units")
            {
                strNodePath = DataTreeView.SelectedNode.FullPath;
            }
            else if (CHelpers.IsNumeric(DataTreeView.SelectedNode.Tag))
            {
                strNodePath = DataTreeView.SelectedNode.Parent.FullPath;
            }
            else
            {
                strNodePath = "";
            }
            modDatabase_UnitsManager_Start(strNodePath, 1, -1); // create new
        }
        private void btnctxDBUnitProperties_Click(object sender, EventArgs e)
        {
            //Edit (only available within unit tree ... )
            if (CHelpers.IsNumeric(DataTreeView.SelectedNode.Tag))
            {
                // The unit's ID is read from the node Tag and handed to the units manager for
                // editing.
                int intID = Convert.ToInt32(DataTreeView.SelectedNode.Tag);
                modDatabase_UnitsManager_Start("", -1, intID);
            }
        }

        public void DataTreeView_AfterCellEdit(object sender, CellEditEventArgs e)
        {
            AdvTree dv = (AdvTree)sender;
            Node nodeBase = null; // default
            // The tree whose cell was edited is found as in the drop handlers.
            switch (dv.Tag.ToString())
            {
                case "frmMain":
                    nodeBase = this.NodeUnits;
                    break;
                case "frmUnitsManager":
                    frmUnitsManager frm = null;
                    foreach (Form frmTemp in Application.OpenForms)
                    {
                        if (frmTemp.Name == "frmUnitsManager")
                        {
                            frm = (frmUnitsManager)frmTemp;
                        }
                    }
                    nodeBase = frm.NodeBase;
                    break;
            }
            // > > return if no change was made > >
            if (e.NewText == e.Cell.Text) return;

            // > > check of all other elements in parent-folder wether name is unique > >
            if (e.Cell.Parent.Parent != null)
            {
                // e.Cell.Parent is the edited node, and its Parent is the folder holding it. Nodes
                // at the top level have no such parent and skip this check. Names clash
                // case-insensitively only between nodes of the same type; because && binds tighter
                // than ||, the test means "both folders or both units". For example, a unit may be
                // named "Verbs" next to a folder "Verbs" but not next to a unit "verbs".
                foreach (Node nodeSubNode in e.Cell.Parent.Parent.Nodes)
                {
                    if (nodeSubNode.Text.ToLower() == e.NewText.ToLower())
                    {
                        if ((nodeSubNode.Tag.ToString() == "folder") && (e.Cell.Parent.Tag.ToString() == "folder") || CHelpers.IsNumeric(nodeSubNode.Tag) && CHelpers.IsNumeric(e.Cell.Parent.Tag))
                        {
                            if (!(e.Cell.Parent == nodeSubNode))
                            {
                                MessageBox.Show(ResMan.GetString("strPrompt_NameAlreadyExists"), "StudyProf 3.0", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                                e.Cancel = true;
                                return;
                            }
                        }
                    }
                }
            }
            // > > in case the target-node is a unit-node > >
            if (CHelpers.IsNumeric(e.Cell.Tag))
            {
                // > > ID of target-unit > >
                int intUnitID = Convert.ToInt32(e.Cell.Tag);

                // > > PREVENT INVALID NAMES > >
                if (MyCardBase.Unit_Name_Check(e.NewText) == false)
                {
                    MessageBox.Show(this.ResMan.GetString("strPrompt_UnitName_Invalid"), "StudyProf 3.0", MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    e.Cancel = true; return;
                }
                // > > retrieve old information (to overwrite [if required])> >
                CardBase.UnitInfoStruct infoUnit = MyCardBase.Unit_GetInfo(intUnitID);
                // When no info is returned, the database is not updated, but the tree text is
                // still changed and saved below.
                if (infoUnit != null)
                {
                    // > > set new unit info > >
                    infoUnit.Name = e.NewText;

                    // A failed update cancels the edit so the tree keeps the old name.
                    if (MyCardBase.Unit_Update(infoUnit) == false)
                    {
                        MessageBox.Show(this.ResMan.GetString("strPrompt_UnitName_ChangingFailed"), "StudyProf 3.0", MessageBoxButtons.OK,MessageBoxIcon.Hand);
                        e.Cancel = true;
                        return;
                    }
                }
            }

            // update name and name of item in treeview (cosmetics)
            e.Cell.Parent.Text = e.NewText;

            // > > update tree in all places it is occuring > >
            MyCardBase.Units_Folders_SaveToDatabase(true
                                                        , dv
                                                        , nodeBase);

            // Folder renames are stored only through the structure save above; unit renames have
            // already gone through Unit_Update.
            this.App_GUI_Units_Load(true);
        }

        private void cmbUnitActive_ButtonCustomClick(object sender, EventArgs e)
        {
            // Clearing the active unit means the next save adds no unit to the card.
            this.cmbUnitActive.SelectedNode = null; // no unit is selected / must be selected explicitely
        }
        

        //* CONTEXT-MENU FOR CARDS ******************************************************
        private void dgvDatabase_MouseDown(object sender, MouseEventArgs e)
        {

            //* RIGHT-CLICK USING
            if (e.Button == MouseButtons.Right)
            {
                // ' --> get mouse cursor position, go to cell hover and manipulate the contextual menu for cards
                DataGridView.HitTestInfo hTest;
                // A right-click on a row that is not selected replaces the selection with that
                // row, so the context menu acts on it. Right-clicking an already selected row
                // keeps a multi-selection intact.
                hTest = dgvDatabase.HitTest(e.X, e.Y);
                if ((hTest.Type == DataGridViewHitTestType.Cell || hTest.Type == DataGridViewHitTestType.RowHeader) && !dgvDatabase.Rows[hTest.RowIndex].Selected)
                { // -> (ensures that the contextual menu selects the card right-clicked on, if the card was not selected)
                    dgvDatabase.ClearSelection();
                    dgvDatabase.Rows[hTest.RowIndex].Selected = true;
                    dgvDatabase.CurrentCell = (dgvDatabase.Rows[hTest.RowIndex].Cells[0]);
                }
            } //* LEFT_CLICK USING
            else if (e.Button == MouseButtons.Left)
            {
                // > > should the marking cell returning true, flag the card > >
                DataGridView.HitTestInfo hTest;
                hTest = dgvDatabase.HitTest(e.X, e.Y);
                // > > clicked onto a valid cell? > >
                if (hTest.ColumnIndex < 0 | hTest.RowIndex < 0) return;
                // Presses outside a cell, which report index -1, have already returned above.
                switch (dgvDatabase.Columns[hTest.ColumnIndex].Name)
                {
                    case "MarkingFlag":
                        int intRowIndex = hTest.RowIndex;
                        // A click on the flag column toggles the mark of the card whose ID sits in
                        // the row's ID column. The row is then invalidated, but only if its index
                        // still exists, so that CellFormatting repaints the flag.
                        int intCardID = (int)dgvDatabase.Rows[intRowIndex].Cells["ID"].Value;
                        MyCardBase.FlashCard_FlagToggle(intCardID);
                        if (intRowIndex < dgvDatabase.RowCount)
                        {
                            dgvDatabase.InvalidateRow(intRowIndex);
                        }
                        break;
                    default:
                        // Double-clicks are detected by hand: two presses within the system
                        // double-click distance and time count as one. For example, with a 500 ms
                        // limit, a second press 300 ms later inside the double-click rectangle
                        // opens the card, and the method returns before any drag starts. Every
                        // press becomes the new reference time.
                        TimeSpan timeSpan = DateTime.Now.Subtract(this.dgvDatabaseFirstLeftClickTime);
                        this.dgvDatabaseFirstLeftClickTime = DateTime.Now;
                        if (Math.Abs(this.LastClickPoint.X - e.X) <= SystemInformation.DoubleClickSize.Width)
                        {
                            if (Math.Abs(this.LastClickPoint.Y - e.Y) <= SystemInformation.DoubleClickSize.Height &
                                timeSpan.TotalMilliseconds <= SystemInformation.DoubleClickTime)
                            {
                                MouseEventArgs args = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
                                DataGridViewCellMouseEventArgs args2 = new DataGridViewCellMouseEventArgs(hTest.ColumnIndex, hTest.RowIndex, e.X, e.Y, args);
                                dgvDatabase_CellMouseDoubleClick(sender, args2);
                                return;
                            }
                        }
                        // The reference point moves only when no double-click was detected.
                        this.LastClickPoint = new Point(e.X, e.Y);

                        // Dragging compability stuff
                        if (hTest.Type == DataGridViewHitTestType.Cell)
                        {
                            // An unselected row replaces the selection unless Shift alone or Ctrl
                            // alone is held (Ctrl+Shift together still clears), and is then
                            // selected.
                            if (!dgvDatabase.Rows[hTest.RowIndex].Selected)
                            {
                                // clear selection if control is not being pressed
                                if (!(Control.ModifierKeys == Keys.Shift || Control.ModifierKeys == Keys.Control))
                                {
                                    dgvDatabase.ClearSelection();
                                }
                                dgvDatabase.Rows[hTest.RowIndex].Selected = !dgvDatabase.Rows[hTest.RowIndex].Selected;
                            }
                            // Every left press on a cell starts a drag that carries the set of all
                            // selected card IDs with the Link effect.
                            HashSet<int> hsetIDs = modDatabase_CurrentlySelectedCards_RetrieveIDs();
                            dgvDatabase.DoDragDrop(hsetIDs, DragDropEffects.Link);
                        }
                        break;
                }
            }
        }

        private void ContextMenuDBCards_PopupOpen(object sender, PopupOpenEventArgs e)
        {
            // Button states are refreshed just before the card context menu opens so its items
            // match the current selection.
            this.App_RibbonsAndButtons_RefreshState();
        }
        private void btnctxRemoveFromUnit_Click(object sender, EventArgs e)
        {
            if (CHelpers.IsNumeric(DataTreeView.SelectedNode.Tag))
            {
                // The direct cast requires Tag to hold a boxed int, while other handlers use
                // Convert.ToInt32.
                int intUnitID = (int)DataTreeView.SelectedNode.Tag;
                modDatabase_CurrentlySelectedCards_RemoveFromUnit(intUnitID);
            }
        }
        private void btnctxDelete_Click(object sender, EventArgs e)
        {
            modDatabase_CurrentlySelectedCards_Trash();
        }
        private void btnctxRestore_Click(object sender, EventArgs e)
        {
            modDatabase_CurrentlySelectedCards_Restore();
        }

        private void btnCardDelete_Click(object sender, EventArgs e)
        {
            // What delete does depends on the mode. In the database it trashes the selected cards.
            // On the desk it clears the shown side's HTML body and marks the card dirty without
            // removing the card. Other modes do nothing.
            switch (MyApp.currentMode)
            {
                case appModes.Database:
                    modDatabase_CurrentlySelectedCards_Trash();
                    break;
                case appModes.Desk:
                    this.webbrowser.Document.Body.InnerHtml = "";
                    this.MyApp.Desk.FlashCard.IsDirty = true;
                    break;
                default:
                    break;
            }
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            App_Dialog_ProgramSettings();
        }

    }
}
