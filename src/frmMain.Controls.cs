/*
 * Event handlers of the main ribbon form turn clicks, selection changes, text edits and
 * drag-and-drop into calls on the form's desk, media, study, style, snippet and database routines.
 * Most handlers forward straight to one routine. The ones with logic first check shared state in
 * MyApp, such as the current mode, the card loaded on the desk or in study, dirty flags and
 * initialization flags. Card navigation from the desk first offers to save a dirty card, then
 * selects a grid row and loads that row onto the desk. Dragging a set of integers onto unit nodes
 * of the tree turns off the tree's own node dragging, highlights the unit under the cursor, and
 * restores both on drop or leave.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;
using Microsoft.VisualBasic;
using System.Data.Common;
using System.Diagnostics;

using Microsoft.VisualBasic.Devices;
using StudyProf_3._0.Properties;

using VB = Microsoft.VisualBasic;
using System.Web;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Ribbon;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;

using System.Xml.Serialization;

namespace StudyProf_3._0
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {


        #region "btnTagsEdit_Click"
        private void btnTagsEdit_Click(object sender, EventArgs e)
        {
            // Opens the tags manager in its normal mode; the two quick-add buttons below open the
            // same dialog with _bolQuickAddMode set to true.
            this.App_Dialog_TagsManager();
        }
        #endregion

        #region "FCProperties_Localize"
        /// <summary>
        /// Supplies translated labels for the flash-card property grid; a key missing from
        /// dictFCPropsTranslations leaves the grid's own label unchanged.
        /// </summary>
        private void FCProperties_Localize(object sender, AdvPropertyGridLocalizeEventArgs e)
        {
            if (dictFCPropsTranslations.ContainsKey(e.Key))
            {
                e.LocalizedValue = dictFCPropsTranslations[e.Key];
            }
        }
        #endregion


        #region "btnFCPropsTagsAdd_Click"
        private void btnFCPropsTagsAdd_Click(object sender, EventArgs e)
        {
            this.App_Dialog_TagsManager(_bolQuickAddMode: true);
        }
        #endregion

        #region "btnTagQuickAdd_Click"
        private void btnTagQuickAdd_Click(object sender, EventArgs e)
        {
            this.App_Dialog_TagsManager(_bolQuickAddMode: true);
        }
        #endregion

        #region "lstFCPropsTags_ItemChecked"
        /// <summary>
        /// Any change to a tag's check state marks the desk card as changed, so the save prompt
        /// used in card navigation will be offered; nothing is marked when no card is loaded.
        /// </summary>
        private void lstFCPropsTags_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            if ((MyApp.Desk.FlashCard != null))
            {
                MyApp.Desk.FlashCard.IsDirty = true;
            }
        }
        #endregion


        #region "btnFCPropsTagsCheckAll_Click"
        private void btnFCPropsTagsCheckAll_Click(object sender, EventArgs e)
        {
            modDesk_Tags_CheckUncheckAll(true);
        }
        #endregion
        #region "modDesk_Tags_CheckUncheckAll"
        /// <summary>
        /// Sets every tag item to the given state. A ListView raises ItemChecked for each item
        /// whose state actually changes, so this also marks the loaded card dirty through
        /// lstFCPropsTags_ItemChecked; items already in the target state raise nothing.
        /// </summary>
        private void modDesk_Tags_CheckUncheckAll(bool _bolCheck)
        {
            foreach (ListViewItem lstitm in lstFCPropsTags.Items)
            {
                lstitm.Checked = _bolCheck;
            }
        }
        #endregion


        #region "btnFCPropsTagsUncheckAll_Click"
        private void btnFCPropsTagsUncheckAll_Click(object sender, EventArgs e)
        {
            modDesk_Tags_CheckUncheckAll(false);
        }
        #endregion


        #region "navbtnMedia_Click"
        private void navbtnMedia_Click(object sender, EventArgs e)
        {
            // Switches the application to the media archive mode; the mode routine decides which
            // panels are shown.
            App_ModeChange(appModes.MediaArchive);
        }
        #endregion

        #region "btnMediaAdd_Click"
        private void btnMediaAdd_Click(object sender, EventArgs e)
        {
            this.App_Dialog_MediaAdd();
        }
        #endregion



        #region "dgvMedia_SizeChanged"
        /// <summary>
        /// A resize that happens while MyApp.Media.dgvColsReadjusting is set does not start another
        /// column readjustment, which keeps a width change made during the readjustment from
        /// starting a new pass.
        /// </summary>
        private void dgvMedia_SizeChanged(object sender, EventArgs e)
        {
            if ((!MyApp.Media.dgvColsReadjusting))
            {
                modMedia_DataGrid_ColsReadjust();
            }
        }
        #endregion




        #region "cmbMediaTypes_SelectionChangeCommitted"
        private void cmbMediaTypes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The Tag of each media-type combo item holds a Medium.mediaTypes value, which is cast
            // back and used as the filter; the search-text handler below reuses the same filter
            // call, so type and text filters are applied together.
            ComboItem cmbItm = (ComboItem)cmbMediaTypes.SelectedItem;

            modDesk_MiniMedia_ShowFilteredItems((Medium.mediaTypes)cmbItm.Tag);
        }
        #endregion


        #region "dgvMiniMedia_SizeChanged"
        private void dgvMiniMedia_SizeChanged(object sender, EventArgs e)
        {
            // Column widths are only readjusted once the mini media grid has a data source; before
            // binding there are no columns to fit.
            if (dgvMiniMedia.DataSource != null)
            {
                modDesk_MiniMedia_ColsReadjust();
            }
        }
        #endregion


        #region "dgvMiniMedia_SelectionChanged"
        private void dgvMiniMedia_SelectionChanged(object sender, EventArgs e)
        {
            // While a wait action is being processed, selection changes are ignored entirely, so
            // neither the embed button nor the preview is updated.
            if (bolWaitActionProcessing) return;

            // Embedding needs exactly one medium; with zero or several selected rows the button is
            // disabled and the preview pane shows no image.
            btnBarFCMediaEmbed.Enabled = (dgvMiniMedia.SelectedRows.Count == 1);

            if (dgvMiniMedia.SelectedRows.Count == 1)
            {
                // The ID cell holds the medium key, which is looked up again in the card base to
                // get its type, file path and description; if the lookup returns null the previous
                // preview stays as it is.
                Int32 intMediumID = Convert.ToInt32(dgvMiniMedia.SelectedRows[0].Cells["ID"].Value);
                Medium med = MyCardBase.Medium_GetInfo(intMediumID);
                if (med != null)
                {
                    // Both preview controls are cleared and hidden first, so that only the one
                    // chosen by the medium type below becomes visible.
                    this.txtPreview.Clear();
                    this.txtPreview.Hide();
                    this.picPreview.BackgroundImage = null;
                    this.picPreview.Hide();

                    // ---------------------------------------------------------

                    switch (med.Type)
                    {
                        // Images are drawn as the background of picPreview; a missing file leaves
                        // the picture hidden and nothing else is shown.
                        case Medium.mediaTypes.Image:
                            string strImgPath = med.FilePath;
                            if (System.IO.File.Exists(strImgPath))
                            {
                                picPreview.BackgroundImage = Image.FromFile(strImgPath);

                                // An image larger than the preview panel in either dimension is
                                // zoomed to fit, and a smaller one is centered at its own size.
                                // For example, 800x600 in a 500x400 panel zooms, while 300x200 in
                                // the same panel is centered.
                                if (picPreview.BackgroundImage.Width > splitContainerMedia.Panel2.Width || picPreview.BackgroundImage.Height > splitContainerMedia.Panel2.Height)
                                {
                                    picPreview.BackgroundImageLayout = ImageLayout.Zoom;
                                }
                                else
                                {
                                    picPreview.BackgroundImageLayout = ImageLayout.Center;
                                }

                                picPreview.Dock = DockStyle.Fill;
                                picPreview.Show();
                            }
                            else
                            {
                                picPreview.Hide();
                            }

                            break;

                        // Every type other than Image (audio, video, flash and so on) is previewed
                        // by showing its description text.
                        default:
                            txtPreview.Text = med.Description;
                            this.txtPreview.Dock = DockStyle.Fill;
                            this.txtPreview.Show();
                            break;
                    }
                }
            }
            else
            {
                // With zero or several rows selected only the picture is hidden.
                this.picPreview.Hide();
            }
        }
        #endregion


        #region "txtDeskMediaSearchFilter_TextChanged"
        private void txtDeskMediaSearchFilter_TextChanged(object sender, EventArgs e)
        {
            // Refilters with the currently selected media type each time the search text changes;
            // this assumes the combo always has a selected item whose Tag is a media type.
            ComboItem cmbItm = (ComboItem)cmbMediaTypes.SelectedItem;

            modDesk_MiniMedia_ShowFilteredItems((Medium.mediaTypes)cmbItm.Tag);
        }
        #endregion


        #region "btnBarFCMediaAdd_Click"
        private void btnBarFCMediaAdd_Click(object sender, EventArgs e)
        {
            this.App_Dialog_MediaAdd();
        }
        #endregion
        #region "dgvMiniMedia_CellDoubleClick"
        /// <summary>
        /// Double-clicking a cell inserts the selected medium into the desk document, the same
        /// action as the embed button, but only when exactly one row is selected.
        /// </summary>
        private void dgvMiniMedia_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvMiniMedia.SelectedRows.Count == 1)
            {
                Int32 intMediumID = Convert.ToInt32(dgvMiniMedia.SelectedRows[0].Cells["ID"].Value);
                this.modDesk_HTMLDoc_InsertMedium(intMediumID);
            }
        }
        #endregion
        #region "btnBarFCMediaEmbed_Click"
        private void btnBarFCMediaEmbed_Click(object sender, EventArgs e)
        {
            // Uses the first selected row; any error from reading the ID or inserting the medium
            // is ignored, so a failed embed leaves the document unchanged and shows no message.
            if (dgvMiniMedia.SelectedRows.Count == 0)
                return;

            try
            {
                Int32 intMediumID = Convert.ToInt32(dgvMiniMedia.SelectedRows[0].Cells["ID"].Value);
                this.modDesk_HTMLDoc_InsertMedium(intMediumID);
            }
            catch { }
        }
        #endregion


        #region "tmrDeskTooltip_Tick"
        /// <summary>
        /// When the tooltip timer fires, the desk tooltip label is hidden and disposed and the
        /// timer is stopped, so it fires once per start.
        /// </summary>
        private void tmrDeskTooltip_Tick(object sender, EventArgs e)
        {
            this.modDesk_lblDeskToolTip_HideDispose();
            this.tmrDeskTooltip.Stop();
        }
        #endregion
        #region "lblDeskToolTip_MouseEnter"
        /// <summary>
        /// Moving the mouse onto the tooltip closes it at once, so the label never blocks the
        /// content beneath it.
        /// </summary>
        private void lblDeskToolTip_MouseEnter(object sender, EventArgs e)
        {
            this.modDesk_lblDeskToolTip_HideDispose();
        }
        #endregion


        #region "btnStudyStart_Click"
        private void btnStudyStart_Click(object sender, EventArgs e)
        {
            modStudy_Session_Start();
        }
        #endregion


        #region "btnCardFlipStudy_Click"
        private void btnCardFlipStudy_Click(object sender, EventArgs e)
        {
            // Flip switches the card's current side first; the page for the side now shown is then
            // loaded into the study browser.
            MyApp.Study.FlashCard.Flip();

            switch (MyApp.Study.FlashCard.currentSideShown)
            {
                case FlashCard.CardSide.Front:
                    string strURLFlashCardFront = "file:///" + MyApp.Paths.User_CardBase + "\\" + MyApp.Study.FlashCard.FrontFilePath;
                    webbrowserStudy.Navigate(strURLFlashCardFront);
                    break;

                default:
                    string strURLFlashCardBack = "file:///" + MyApp.Paths.User_CardBase + "\\" + MyApp.Study.FlashCard.BackFilePath;
                    webbrowserStudy.Navigate(strURLFlashCardBack);
                    break;
            }

            // Navigating replaces the page, so the current slider zoom is applied again and the
            // queue title is refreshed to show the new side.
            modStudy_FlashCard_ZoomApply(sliderZoom.Value);
            modStudy_Queue_TitleUpdate();
        }
        #endregion


        #region "btnCardNextInUnitStudy_Click"
        private void btnCardNextInUnitStudy_Click(object sender, EventArgs e)
        {
            modStudy_Queue_Next();
        }
        #endregion
        #region "btnCardPrevInUnitStudy_Click"
        private void btnCardPrevInUnitStudy_Click(object sender, EventArgs e)
        {
            modStudy_Queue_Previous();
        }
        #endregion


        #region "btnCardPass_Click"
        private void btnCardPass_Click(object sender, EventArgs e)
        {
            // The pass button works as a toggle: clicking it while checked unchecks it and clears
            // the card's result to None, and clicking it otherwise records Pass.
            if (btnCardPass.Checked == true)
            {
                btnCardPass.Checked = false;
                modStudy_CurrentCard_SetSuccess(StudyUnit.StudySuccess.None);
            }
            else
            {
                modStudy_CurrentCard_SetSuccess(StudyUnit.StudySuccess.Pass);

                // With the bolStudyFailOrPassGoesToNext setting on, recording a result advances
                // the queue through the same handler as the next button; clearing a result never
                // advances.
                if ((StudyProf_3._0.Properties.Settings.Default.bolStudyFailOrPassGoesToNext))
                {
                    btnCardNextInUnitStudy_Click(this.btnCardNextInUnitStudy, new EventArgs());
                }
            }
        }
        #endregion
        #region "btnCardFail_Click"
        private void btnCardFail_Click(object sender, EventArgs e)
        {
            // Same toggle as the pass button, but records Fail; a second click on a checked fail
            // button clears the result back to None.
            if (btnCardFail.Checked == true)
            {
                btnCardFail.Checked = false;
                modStudy_CurrentCard_SetSuccess(StudyUnit.StudySuccess.None);
            }
            else
            {
                modStudy_CurrentCard_SetSuccess(StudyUnit.StudySuccess.Fail);

                if ((StudyProf_3._0.Properties.Settings.Default.bolStudyFailOrPassGoesToNext))
                {
                    btnCardNextInUnitStudy_Click(this.btnCardNextInUnitStudy, new EventArgs());
                }
            }
        }
        #endregion




        #region "lstStyles_SelectedIndexChanged"
        private void lstStyles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Renaming needs exactly one selected style, while deleting works on one or more
            // selected styles.
            btnStylesRename.Enabled = (lstStyles.SelectedItems.Count == 1);
            btnStylesDelete.Enabled = (lstStyles.SelectedItems.Count != 0);
        }
        #endregion


        #region "btnStylesAdd_Click"
        private void btnStylesAdd_Click(object sender, EventArgs e)
        {
            modDesk_Styles_CurrentStyle_Add();
        }
        #endregion
        #region "lstStyles_DoubleClick"
        private void lstStyles_DoubleClick(object sender, EventArgs e)
        {
            // Only a single selected style can be applied; the list item itself is the TextStyle
            // object.
            if (lstStyles.SelectedItems.Count != 1) return;

            TextStyle tStyle = (TextStyle)lstStyles.SelectedItem;

            // After the style is applied, focus returns to the HTML document so typing continues
            // where the caret was.
            modDesk_Styles_Apply(tStyle);
            modDesk_HTMLDoc_Focus();
        }
        #endregion
        #region "btnStylesCopy_Click"
        private void btnStylesCopy_Click(object sender, EventArgs e)
        {
            modDesk_Styles_SelectedStyle_Copy();
        }
        #endregion

        #region "btnStylesDelete_Click"
        private void btnStylesDelete_Click(object sender, EventArgs e)
        {
            modDesk_Styles_SelectedStyle_Delete();
        }
        #endregion

        #region "btnStylesRename_Click"
        private void btnStylesRename_Click(object sender, EventArgs e)
        {
            modDesk_Styles_SelectedStyle_Rename();
        }
        #endregion


        #region "btnStudySessionFinish_Click"
        private void btnStudySessionFinish_Click(object sender, EventArgs e)
        {
            // The session only finishes after the user confirms with OK; Cancel or closing the box
            // keeps the session running.
            if ((MessageBox.Show(ResMan.GetString("strStudy_Finish_Prompt"), "StudyProf. 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Question))
                == System.Windows.Forms.DialogResult.OK)
            {
                modStudy_Session_Finish();
            }
        }
        #endregion

        #region "btnSnippetsAdd_Click"
        private void btnSnippetsAdd_Click(object sender, EventArgs e)
        {
            this.modDesk_Snippets_CurrentSelection_Add();
        }
        #endregion

        #region "lstSnippets_DoubleClick"
        private void lstSnippets_DoubleClick(object sender, EventArgs e)
        {
            this.modDesk_Snippets_CurrentlySelected_Insert();
        }
        #endregion
        #region "lstSnippets_SelectedIndexChanged"
        private void lstSnippets_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unlike styles, snippets can only be renamed or deleted one at a time, so both
            // buttons need exactly one selection.
            btnSnippetsRename.Enabled = (lstSnippets.SelectedItems.Count == 1);
            btnSnippetsDelete.Enabled = (lstSnippets.SelectedItems.Count == 1);
        }
        #endregion

        #region "btnSnippetsRename_Click"
        private void btnSnippetsRename_Click(object sender, EventArgs e)
        {
            modDesk_Snippets_CurrentlySelected_Rename();
        }
        #endregion
        #region "btnSnippetsDelete_Click"
        private void btnSnippetsDelete_Click(object sender, EventArgs e)
        {
            this.modDesk_Snippets_CurrentlySelected_Delete();
        }
        #endregion


        #region "dbSearchPanel_HeightNeeded_Changed"
        private void dbSearchPanel_HeightNeeded_Changed(object sender, EventArgs e)
        {
            if ((dbSearchPanel.Visible))
            {
                // The filter panel grows to the height the search panel asks for, plus 10 pixels,
                // but only while the search panel is visible.
                panelDatabaseFilter.Height = dbSearchPanel.HeightNeeded + 10;
            }
        }
        #endregion
        #region "dbSearchPanel_RowFilter_Changed"
        private void dbSearchPanel_RowFilter_Changed(object sender, EventArgs e)
        {
            // Each change to the search panel's row filter reapplies the filter to the grid for
            // the current database view.
            modDatabase_DataGrid_ShowFilteredItems(MyApp.Database.currentView);
        }
        #endregion
        #region "panelDatabaseFilter_ExpandedChanged"
        private void panelDatabaseFilter_ExpandedChanged(object sender, ExpandedChangeEventArgs e)
        {
            // Visibility is set before calling the height handler, because that handler only
            // resizes the filter panel while the search panel is visible; collapsing therefore
            // leaves the height as it was.
            dbSearchPanel.Visible = panelDatabaseFilter.Expanded;
            this.dbSearchPanel_HeightNeeded_Changed(dbSearchPanel, new EventArgs());

            // The row filter is rebuilt for the new state before the grid is filtered again for
            // the current view.
            dbSearchPanel.RowFilter_Update();

            modDatabase_DataGrid_ShowFilteredItems(MyApp.Database.currentView);
        }
        #endregion
        #region "dgvMedia_CellFormatting"
        private void dgvMedia_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The Type column stores an integer medium type, which is replaced for display with
            // its text from dictMediaFileTypes; the underlying cell value stays an integer.
            if (dgvMedia.Columns[e.ColumnIndex].Name.Equals("Type"))
            {
                int intMediumType = Convert.ToInt32(e.Value);
                e.Value = dictMediaFileTypes[intMediumType];
            }
            else if (dgvMedia.Columns[e.ColumnIndex].Name.Equals("ID"))
            {
                // Formatting the ID cell is used to fill the StatusIcon cell of the same row from
                // its Status value. A row with status OK gets the icon and type name of its medium
                // type.
                if ((int)dgvMedia.Rows[e.RowIndex].Cells["Status"].Value == (int)CardBase.MediumFlagReasons.OK)
                {
                    int intMediumType = Convert.ToInt32(dgvMedia.Rows[e.RowIndex].Cells["Type"].Value);

                    dgvMedia.Rows[e.RowIndex].Cells["StatusIcon"].Value = dictMediaFileIcons[intMediumType];
                    dgvMedia.Rows[e.RowIndex].Cells["StatusIcon"].ToolTipText = dictMediaFileTypes[intMediumType];
                }
                else if ((CardBase.MediumFlagReasons)dgvMedia.Rows[e.RowIndex].Cells["Status"].Value == CardBase.MediumFlagReasons.FileSizeTooBig)
                {
                    // An oversized file shows the icon stored under key -2 with the file-size
                    // warning as tooltip.
                    dgvMedia.Rows[e.RowIndex].Cells["StatusIcon"].Value = dictMediaFileIcons[-2];

                    dgvMedia.Rows[e.RowIndex].Cells["StatusIcon"].ToolTipText = ResMan.GetString("strMedia_Warning_FileSize");
                }
                else if ((CardBase.MediumFlagReasons)dgvMedia.Rows[e.RowIndex].Cells["Status"].Value == CardBase.MediumFlagReasons.FileMissing)
                {
                    // A missing file shows the icon stored under key -1 with the missing-file
                    // warning; any other status leaves StatusIcon as it was.
                    dgvMedia.Rows[e.RowIndex].Cells["StatusIcon"].Value = dictMediaFileIcons[-1];

                    dgvMedia.Rows[e.RowIndex].Cells["StatusIcon"].ToolTipText = ResMan.GetString("strMedia_Warning_FileMissing");
                }
            }
        }
        #endregion

        #region "MediaTreeView_SelectedIndexChanged"
        private void MediaTreeView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the selected tree node name to a media view; the archive root and the All node
            // both show every medium, and a node name not listed here changes nothing.
            switch (MediaTreeView.SelectedNode.Name)
            {
                case "NodeMediaAll":
                case "NodeMediaArchive":
                    modMedia_View_Change(mediaViews.All);
                    break;

                case "NodeMediaImages":
                    modMedia_View_Change(mediaViews.Images);
                    break;

                case "NodeMediaAudio":
                    modMedia_View_Change(mediaViews.Audio);
                    break;

                case "NodeMediaVideo":
                    modMedia_View_Change(mediaViews.Video);
                    break;

                case "NodeMediaFlash":
                    modMedia_View_Change(mediaViews.Flash);
                    break;

                case "NodeMediaTrash":
                    modMedia_View_Change(mediaViews.Trash);
                    break;
            }
        }
        #endregion


        #region "itemPanelWebBrowserInner_SizeChanged"
        private void itemPanelWebBrowserInner_SizeChanged(object sender, EventArgs e)
        {
            // A resize of the inner web browser panel refreshes the status bar.
            App_GUI_StatusBar_Update();
        }
        #endregion
        #region "btnQuickSave_Click"
        private void btnQuickSave_Click(object sender, EventArgs e)
        {
            // The saving notice is shown until the user ticks its checkbox; the checkbox state is
            // written to the settings value each time the dialog closes, and saving happens either
            // way.
            if (StudyProf_3._0.Properties.Settings.Default.bolSuppressNowSavingInfo == false)
            {
                using (var frmMsgBox = new frmMessageBox(ResMan.GetString("strCore_DatabaseSave"), frmMessageBox.MessageBoxTypes.Info, frmMessageBox.MessageBoxButtons.OK, _bolCheckboxOrProgressBar: true, _strCheckBoxText: ResMan.GetString("strCore_SavingNowSuppress")))
                {
                    frmMsgBox.ShowDialog(this);
                    StudyProf_3._0.Properties.Settings.Default.bolSuppressNowSavingInfo = frmMsgBox.chkCheckBox.Checked;
                }
            }

            App_SaveData();
        }
        #endregion



        #region "btnUnitQuickAdd_Click"
        private void btnUnitQuickAdd_Click(object sender, EventArgs e)
        {
            modDatabase_UnitsManager_Start("", 1, -1);
        }
        #endregion
        #region "numTablePropsCellPadding_ValueChanged"
        private void numTablePropsCellPadding_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Accepts 0 to 255. A value outside Int16 makes Convert.ToInt16 throw, and a value
                // outside the range throws here; both end in the catch block.
                Int16 intPadding = Convert.ToInt16(numTablePropsCellPadding.Value);

                if (0 <= intPadding & intPadding <= 255)
                    modDesk_HTMLDoc_TableProps_ChangeCellPadding(intPadding);
                else
                    throw new Exception("value out of range");
            }
            catch
            {
                // On any failure the input is set back to 1 and a padding of 1 is applied to the
                // table, so the table and the input stay in step.
                MessageBox.Show("Please enter a valid number from 0 to 255", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                numTablePropsCellPadding.Value = 1;
                this.modDesk_HTMLDoc_TableProps_ChangeCellPadding(1);
            }
        }
        #endregion

        #region "btnctxDBDeleteNode_Click"
        private void btnctxDBDeleteNode_Click(object sender, System.EventArgs e)
        {
            // The script makes sure tag is an ID ---> We can (basically) be sure that this is a reference to a Unit Node
            if (CHelpers.IsNumeric(DataTreeView.SelectedNode.Tag))
            {
                // A numeric tag is a unit ID: that unit is deleted without asking and the unit
                // tree is reloaded with false.
                int intUnitID = (int)DataTreeView.SelectedNode.Tag;
                MyCardBase.Unit_Delete(intUnitID);
                App_GUI_Units_Load(false);

            }
            else
            {
                // not a number = not an unit ID = must be list node & not equals list node units
                if ((DataTreeView.SelectedNode != NodeUnits) && (MessageBox.Show(ResMan.GetString("strUnits_FolderDeletePrompt"), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)) == System.Windows.Forms.DialogResult.OK)
                {
                    // A folder node other than the root NodeUnits deletes every unit in it and in
                    // all its subfolders after confirmation. The IDs are collected into a set
                    // before the node is removed, so each unit is deleted once even if found
                    // twice.
                    HashSet<int> setUnits = MyCardBase.Units_Folders_RetrieveAllUnitsInFolderAndSubFolders(DataTreeView.SelectedNode);

                    foreach (int intUnitID in setUnits)
                    {
                        MyCardBase.Unit_Delete(intUnitID);
                    }

                    // The folder node is removed from the tree and the resulting folder structure
                    // is saved before the tree is reloaded with true.
                    DataTreeView.SelectedNode.Remove();
                    this.modDatabase_CurrentFolderStructureSave();

                    App_GUI_Units_Load(true);
                }
            }
        }
        #endregion
        #region "btnctxDBRenameNode_Click"
        private void btnctxDBRenameNode_Click(object sender, EventArgs e)
        {
            if (DataTreeView.SelectedNode != null)
            {
                // Only nodes marked editable can be renamed; for others the command does nothing.
                if (DataTreeView.SelectedNode.Editable)
                {
                    // Force node into edit mode
                    DataTreeView.SelectedNode.BeginEdit();
                }
            }
        }
        #endregion


        #region "btnEditHTML_Click"
        private void btnEditHTML_Click(object sender, EventArgs e)
        {
            this.modDesk_Dialog_HTMLEdit();
        }
        #endregion
        #region "btnTableRemoveCurrentRow_Click"
        private void btnTableRemoveCurrentRow_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_Table_CurrentRow_Remove();
        }
        #endregion
        #region "btnTableRemoveCurrentCol_Click"
        private void btnTableRemoveCurrentCol_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_Table_CurrentCol_Remove();
        }
        #endregion
        #region "btnTableInsertColumn_Click"
        private void btnTableInsertColumn_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_Table_InsertCol();
        }
        #endregion

        #region "btnctxDeskRemove_Click"
        private void btnctxDeskRemove_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Runs the document's Delete command on the current selection; errors from the
                // command are ignored.
                doc.execCommand("Delete");
            }
            catch { }

            // The caret position and ribbon state are refreshed even when the delete failed, so
            // the buttons match the document afterwards.
            modDesk_HTMLDoc_CaretPos_Update("app_action");
            App_RibbonsAndButtons_RefreshState();

        }
        #endregion

        #region "btnInsertMedia_Click"
        private void btnInsertMedia_Click(object sender, System.EventArgs e)
        {
            this.App_Dialog_MediaInsert();
        }
        #endregion



        #region "btnFirstArticle_Click"
        private void btnFirstArticle_Click(object sender, EventArgs e)
        {
            // Nothing happens until the database is initialized and the grid has at least one row.
            if ((MyApp.Database.isInitialized == false) || (dgvDatabase.Rows.Count == 0))
            {
                return;
            }

            // PROMPT CHECK FOR SAVING ---------------
            if ((MyApp.currentMode == appModes.Desk) && (MyApp.Desk.FlashCard != null) && (MyApp.Desk.FlashCard.IsDirty == true))
            {
                // The save prompt only appears for a dirty card in desk mode and when the session
                // has not suppressed it; if the prompt method returns false, navigation stops and
                // the current card stays loaded.
                if ((MyApp.PromptSessionDefaults.DeskPromptForSave.bolSuppress == false) && (this.modDesk_FlashCard_PromptForSaving(_bolAllowCancel: true) == false))
                {
                    return;
                }
            }
            // / PROMPT CHECK FOR SAVING ---------------

            dgvDatabase.ClearSelection();
            // Exactly one row is selected so that the load below takes the first row as the
            // current card.
            dgvDatabase.Rows[0].Selected = true;

            // The call comes from the desk, so the card loads although Database is not the mode.
            modDatabase_CurrentlySelectedCard_LoadToDesk(_bolLoadFromDesk: true);
        }
        #endregion
        #region "btnPreviousArticle_Click"
        private void btnPreviousArticle_Click(object sender, EventArgs e)
        {
            modDesk_DatabaseDataGridView_SelectAdjoiningRow(_intPreviousOrNext: -1);
        }
        #endregion
        #region "btnNextArticle_Click"
        private void btnNextArticle_Click(object sender, EventArgs e)
        {
            modDesk_DatabaseDataGridView_SelectAdjoiningRow(_intPreviousOrNext: 1);
        }
        #endregion

        #region "modDesk_DatabaseDataGridView_SelectAdjoiningRow"
        private void modDesk_DatabaseDataGridView_SelectAdjoiningRow(int _intPreviousOrNext)
        {
            // The target row is the last row index selected from the desk plus the step. With last
            // index 4, the previous button gives 3 and the next button gives 5; from index 0,
            // previous gives -1 and the method returns.
            int intTargetRow = MyApp.Desk.DatabaseDataGridView_LastRowIndexSelected + _intPreviousOrNext;

            // Also returns when the target is past the last row, so the first and last cards are
            // bounds for stepping.
            if ((MyApp.Database.isInitialized == false) || (dgvDatabase.Rows.Count == 0) || intTargetRow < 0 || (intTargetRow >= dgvDatabase.Rows.Count))
            {
                return;
            }

            // PROMT CHECK FOR SAVING ---------------
            if ((MyApp.currentMode == appModes.Desk) && (MyApp.Desk.FlashCard != null) && (MyApp.Desk.FlashCard.IsDirty == true))
            {
                if ((MyApp.PromptSessionDefaults.DeskPromptForSave.bolSuppress == false) && (this.modDesk_FlashCard_PromptForSaving(_bolAllowCancel: true) == false))
                {
                    return;
                }
            }
            // / PROMT CHECK FOR SAVING ---------------

            dgvDatabase.ClearSelection();
            dgvDatabase.Rows[intTargetRow].Selected = true;

            modDatabase_CurrentlySelectedCard_LoadToDesk(_bolLoadFromDesk: true);
        }
        #endregion
        #region "btnLastArticle_Click"
        private void btnLastArticle_Click(object sender, EventArgs e)
        {
            if ((MyApp.Database.isInitialized == false) || (dgvDatabase.Rows.Count == 0))
            {
                return;
            }

            // PROMT CHECK FOR SAVING ---------------
            if ((MyApp.currentMode == appModes.Desk) && (MyApp.Desk.FlashCard != null) && (MyApp.Desk.FlashCard.IsDirty == true))
            {
                if ((MyApp.PromptSessionDefaults.DeskPromptForSave.bolSuppress == false) && (this.modDesk_FlashCard_PromptForSaving(_bolAllowCancel: true) == false))
                {
                    return;
                }
            }
            // / PROMT CHECK FOR SAVING ---------------

            dgvDatabase.ClearSelection();
            // Selects the final row, index Count - 1; the empty grid case was handled above.
            dgvDatabase.Rows[dgvDatabase.Rows.Count - 1].Selected = true;

            modDatabase_CurrentlySelectedCard_LoadToDesk(_bolLoadFromDesk: true);
        }
        #endregion



        #region "DataTreeView_DragEnter"
        private void DataTreeView_DragEnter(object sender, DragEventArgs e)
        {
            // While a set of integers is dragged from the grid, the tree's own node drag-and-drop
            // is switched off so the tree does not treat the drag as a node move.
            if ((e.Data != null) && e.Data.GetDataPresent(typeof(HashSet<int>)))
            {
                DataTreeView.DragDropEnabled = false;
            }
        }
        #endregion
        #region "dgvDatabase_DragEnter"
        private void dgvDatabase_DragEnter(object sender, DragEventArgs e)
        {
            // The database grid accepts any drag as a link.
            e.Effect = DragDropEffects.Link;
        }
        #endregion

        #region "DataTreeView_DragDrop"
        private void DataTreeView_DragDrop(object sender, DragEventArgs e)
        {
            // DragLeave is not raised after a drop, so node drag-and-drop is turned back on here.
            DataTreeView.DragDropEnabled = true;

            // The mouse locations are relative to the screen, so they must be
            // converted to client coordinates.
            Point pt = DataTreeView.PointToClient(new Point(e.X, e.Y));

            // Get the node at the drop location.
            Node nodeTo = DataTreeView.GetNodeAt(pt);

            // Only nodes with numeric tags are units; drops on folders, the root or empty space do
            // nothing besides turning node dragging back on.
            if ((nodeTo != null) && CHelpers.IsNumeric(nodeTo.Tag))
            {
                int intUnitID = (int)nodeTo.Tag;

                if (e.Data.GetDataPresent(typeof(HashSet<int>)))
                {
                    e.Effect = DragDropEffects.Link;
                    // Adds the cards currently selected in the grid to the target unit, then
                    // clears every highlight in the tree.
                    modDatabase_CurrentlySelectedCards_AddToUnit(intUnitID);

                    DataTreeView_DragDropHightlightNode(DataTreeView.Nodes, null);
                }
            }
        }
        #endregion
        #region "DataTreeView_DragOver"
        private void DataTreeView_DragOver(object sender, DragEventArgs e)
        {
            // While a set of integers is dragged over the tree, the unit node under the cursor is
            // highlighted; over a folder or empty space every highlight is cleared.
            if ((e.Data != null) && e.Data.GetDataPresent(typeof(HashSet<int>)))
            {
                e.Effect = DragDropEffects.Link;

                Point pt = DataTreeView.PointToClient(new Point(e.X, e.Y));
                Node curNode = DataTreeView.GetNodeAt(pt);

                if ((curNode != null) && CHelpers.IsNumeric(curNode.Tag))
                {
                    DataTreeView_DragDropHightlightNode(DataTreeView.Nodes, curNode);
                }
                else
                {
                    DataTreeView_DragDropHightlightNode(DataTreeView.Nodes, null);
                }
            }
        }
        #endregion

        #region "DataTreeView_DragDropHighlightContainer"
        /// <summary>
        /// Walks the whole tree recursively and sets each node's style: the matching node gets the
        /// highlight style and every other node the default. Passing null resets all nodes.
        /// </summary>
        private void DataTreeView_DragDropHightlightNode(NodeCollection _nodeCollection, Node _highlightNode)
        {
            foreach (Node node in _nodeCollection)
            {
                if ((_highlightNode != null) && node.Equals(_highlightNode))
                {
                    node.Style = MyApp.Defaults.NodeStyleStandard.DragDropHightlightStyle;
                }
                else
                {
                    node.Style = MyApp.Defaults.NodeStyleStandard.DefaultStyle;
                }

                if (node.HasChildNodes)
                {
                    DataTreeView_DragDropHightlightNode(node.Nodes, _highlightNode);
                }
            }


        }
        #endregion

        #region "DataTreeView_DragLeave"
        private void DataTreeView_DragLeave(object sender, EventArgs e)
        {
            // Leaving the tree without dropping turns node dragging back on and removes any
            // highlight, the same cleanup a drop does.
            DataTreeView.DragDropEnabled = true;
            DataTreeView_DragDropHightlightNode(DataTreeView.Nodes, null);
        }
        #endregion




        #region "numImageWidth_ValueChanged"
        private void numImageWidth_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Widths from 1 to 10000 are applied; zero, negative values, values above 10000 or
                // values outside Int16 fall through to the catch block.
                Int16 intWidth = Convert.ToInt16(numImageWidth.Value);

                if (0 < intWidth & intWidth <= 10000)
                    modDesk_HTMLDoc_ImageProps_ChangeWidth(intWidth);
                else
                    throw new Exception("value out of range");
            }
            catch
            {
                // After the error message the image goes back to its original size rather than to
                // the last valid width.
                MessageBox.Show(ResMan.GetString("strDesk_InvalidNumber_ImageWidth"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.modDesk_HTMLDoc_ImageProps_RestoreOriginalSize();
            }
        }
        #endregion
        #region "numImageHeight_ValueChanged"
        private void numImageHeight_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same range rule as the width: 1 to 10000, with anything else showing a message
                // and restoring the original size.
                Int16 intHeight = Convert.ToInt16(numImageHeight.Value);

                if (0 < intHeight & intHeight <= 10000)
                    modDesk_HTMLDoc_ImageProps_ChangeHeight(intHeight);
                else
                    throw new Exception("value out of range");
            }
            catch
            {
                MessageBox.Show(ResMan.GetString("strDesk_InvalidNumber_ImageHeight"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.modDesk_HTMLDoc_ImageProps_RestoreOriginalSize();
            }
        }
        #endregion
        #region "btnImageRestoreSize_Click"
        private void btnImageRestoreSize_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ImageProps_RestoreOriginalSize();
        }
        #endregion


        #region "btnctxAddToUnit_New_Click"
        private void btnctxAddToUnit_New_Click(object sender, EventArgs e)
        {
            modDatabase_CurrentlySelectedCards_AddToNewUnit();
        }
        #endregion

        #region "btnctxMarkingSet_Click"
        private void btnctxMarkingSet_Click(object sender, EventArgs e)
        {
            // Marks all selected cards; _setMarking true sets the mark and false clears it.
            modDatabase_CurrentlySelectedCards_SetMarking(_toggle: false, _setMarking: true);
        }
        #endregion
        #region "btnctxUnmarkCards_Click"
        private void btnctxUnmarkCards_Click(object sender, EventArgs e)
        {
            modDatabase_CurrentlySelectedCards_SetMarking(_toggle: false, _setMarking: false);
        }
        #endregion
        #region "btnctxToggleMarking_Click"
        private void btnctxToggleMarking_Click(object sender, EventArgs e)
        {
            // With _toggle true each selected card's marking is flipped, and the _setMarking value
            // passed here is not the target state.
            modDatabase_CurrentlySelectedCards_SetMarking(_toggle: true, _setMarking: false);
        }
        #endregion


        #region "btnctxSelectAll_Click"
        private void btnctxSelectAll_Click(object sender, EventArgs e)
        {
            dgvDatabase.SelectAll();
        }
        #endregion
        #region "btnctxSelectionToggle_Click"
        private void btnctxSelectionToggle_Click(object sender, EventArgs e)
        {
            modDatabase_Selection_Toggle();
        }
        #endregion



        #region "btnPanicButton_Click"
        private void btnPanicButton_Click(object sender, EventArgs e)
        {
            this.App_Dialog_PanicButton();
        }
        #endregion



        #region "btnBackup_Click"
        private void btnBackup_Click(object sender, EventArgs e)
        {
            this.App_Dialog_BackupManagement();
        }
        #endregion



        #region "btnQuickSearch_Click"
        private void btnQuickSearch_Click(object sender, EventArgs e)
        {
            // An empty or all-whitespace query does nothing and keeps the box text.
            if ((txtQuickSearch.ControlText.Trim().Length == 0)) return;

            string strQuery = txtQuickSearch.ControlText.Trim();
            string strTargetURL = "";

            // Each checked provider item is processed. A Tag containing the %kw% placeholder is a
            // web search address; the escaped query replaces the placeholder and the address is
            // opened with the system's default handler. For example, the query cell wall becomes
            // cell%20wall.
            foreach (ButtonItem btn in btnQuickSearch.SubItems)
            {
                if ((btn.Checked == true))
                {
                    if (btn.Tag.ToString().Contains(@"%kw%"))
                    {
                        strTargetURL = btn.Tag.ToString().Replace(@"%kw%", Uri.EscapeDataString(strQuery));
                        System.Diagnostics.Process.Start(strTargetURL);
                    }
                    else
                    {
                        // A provider without the placeholder runs the internal full-text search;
                        // if a search is already running the handler returns early, and the
                        // quick-search text is not cleared.
                        if (this.bckgFullTextSearch.IsBusy == true)
                        {
                            return;
                        }

                        // Switches to the database search view and fills the search form before
                        // starting it: case-insensitive, without trash and without whole-word
                        // matching.
                        this.App_ModeChange(appModes.Database);
                        modDatabase_View_Change(databaseViews.Search);

                        //Dim search settings, build them....
                        this.txtFullTextSearchKeyword.Text = strQuery;
                        this.chkFTSIgnoreUpperLowerCase.Checked = true;
                        this.chkFTSIncludeTrash.Checked = false;
                        this.chkFTSMatchWholeWord.Checked = false;

                        this.btnFTSStart_Click(this.btnFTSStart, new EventArgs());
                    }
                }
            }

            // The box is cleared only after all checked providers have been processed.
            txtQuickSearch.ControlText = "";
        }
        #endregion
        #region "txtQuickSearch_KeyDown"
        private void txtQuickSearch_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:

                    // Enter runs the search; marking the key as handled keeps it from being
                    // processed further.
                    btnQuickSearch_Click(sender, new EventArgs());
                    e.Handled = true;

                    break;
            }
        }
        #endregion
        #region "txtQuickSearch_KeyPress"
        private void txtQuickSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return that Enter produces; dropping it here keeps the
            // text box from receiving it after KeyDown has already started the search.
            if (Convert.ToInt32(e.KeyChar) == 13)
            {
                e.Handled = true;
            }
        }
        #endregion

        #region "btnQS_Provider_Click"
        private void btnQS_Provider_Click(object sender, EventArgs e)
        {
            // Makes the provider items behave like radio buttons: the clicked item is checked and
            // every other sub-item unchecked.
            ButtonItem btnSender = (ButtonItem)sender;
            foreach (ButtonItem btn in btnQuickSearch.SubItems)
            {
                if (btn.Equals(btnSender))
                {
                    btnSender.Checked = true;
                }
                else
                {
                    btn.Checked = false;
                }
            }

            // If the box already holds a query, the search is run again at once with the newly
            // chosen provider.
            if (txtQuickSearch.ControlText.Trim().Length > 0)
            {
                this.btnQuickSearch_Click(sender, new EventArgs());
            }
        }
        #endregion



        #region "btnCardsDueCount_Click"
        private void btnCardsDueCount_Click(object sender, EventArgs e)
        {
            // Opens the database mode and switches it to the due cards view.
            this.App_ModeChange(appModes.Database);
            modDatabase_View_Change(databaseViews.DueCards);
        }
        #endregion



        #region "rtfNotes_TextChanged"
        private void rtfNotes_TextChanged(object sender, EventArgs e)
        {
            // Text changes made while a card is being loaded are ignored, so loading a card does
            // not mark it dirty; any later edit does.
            if (MyApp.Desk.FlashCardIsLoading == false)
            {
                MyApp.Desk.FlashCard.IsDirty = true;
            }
        }
        #endregion
        #region "tabSubNotes_Click"
        private void tabSubNotes_Click(object sender, EventArgs e)
        {
            // Clicking the notes tab puts the caret in the notes editor.
            this.rtfNotes.Focus();
        }
        #endregion



        #region "btnImageFloatLeft_Click"
        private void btnImageFloatLeft_Click(object sender, EventArgs e)
        {
            // The three float buttons pass the CSS float values left, right and none to the image
            // properties routine for the current image.
            this.modDesk_HTMLDoc_ImageProps_SetFloat("left");
        }
        #endregion
        #region "btnImageFloatRight_Click"
        private void btnImageFloatRight_Click(object sender, EventArgs e)
        {
            this.modDesk_HTMLDoc_ImageProps_SetFloat("right");
        }
        #endregion
        #region "btnImageFloatClear_Click"
        private void btnImageFloatClear_Click(object sender, EventArgs e)
        {
            this.modDesk_HTMLDoc_ImageProps_SetFloat("none");
        }
        #endregion
    }
}
