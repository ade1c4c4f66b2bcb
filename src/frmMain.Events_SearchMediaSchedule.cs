using System;
using System.Linq;

namespace StudyProf_3._0 {
    public partial class frmMain : global::DevComponents.DotNetBar.Office2007RibbonForm {
        private void numImageSpace_Changed(object sender, System.EventArgs e) {
            var _sender = (System.Windows.Forms.NumericUpDown)sender;
            // Every NumericUpDown wired to this handler needs a Tag, because a null Tag throws
            // here.
            this.modDesk_HTMLDoc_ImageProps_ChangeSpace(_sender.Tag.ToString(), Convert.ToInt32(_sender.Value));
        }
        private void btnAbout_Click(object sender, System.EventArgs e) {
            this.App_Dialog_About();
        }
        private void txtFullTextSearchKeyword_TextChanged(object sender, System.EventArgs e) {
            // Trimming keeps Start disabled for a keyword of only whitespace. The Enter key
            // respects the same Enabled state.
            this.btnFTSStart.Enabled = this.txtFullTextSearchKeyword.Text.Trim().Length > 0;
        }
        private void btnFTSStart_Click(object sender, System.EventArgs e) {
            this.modDatabase_FullTextSearch_Start();
        }
        private void panelFullTextSearch_ExpandedChanged(object sender, global::DevComponents.DotNetBar.ExpandedChangeEventArgs e) {
            // Select-all and focus happen only when the box is editable, not during a running
            // search.
            if (this.panelFullTextSearch.Expanded == true && this.txtFullTextSearchKeyword.ReadOnly == false) {
                this.txtFullTextSearchKeyword.SelectionStart = 0;
                this.txtFullTextSearchKeyword.SelectionLength = this.txtFullTextSearchKeyword.Text.Length;
                this.txtFullTextSearchKeyword.Focus();
            }

            // ReadOnly on the keyword box marks a running search; RunWorkerCompleted clears it.
            // The progress bar and status are shown only while that holds and the worker is busy.
            this.progbarFTS.Visible = this.txtFullTextSearchKeyword.ReadOnly == true && this.bckgFullTextSearch.IsBusy;
            this.lblFTSStatus.Visible = this.txtFullTextSearchKeyword.ReadOnly == true && this.bckgFullTextSearch.IsBusy;
        }
        private void bckgFullTextSearch_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            int intProgress = 0, intMatchesFound = 0;
            System.Collections.Generic.HashSet<int> hashAllCardsIDs = this.MyCardBase.Database_GetAllCards(false, false, !this.MyApp.Database.FullTextSearch.bolIncludeTrash);
            int intCountAll = hashAllCardsIDs.Count;
            int intCountChecked = 0;

            foreach (int intLoopCardID in hashAllCardsIDs) {
                // Both flags are set on cancel. RunWorkerCompleted reads bolCanceledByUser to show
                // the cancel message, and intMatches is still written after the break with the
                // matches found so far.
                if (this.bckgFullTextSearch.CancellationPending) {
                    this.MyApp.Database.FullTextSearch.bolCanceledByUser = true;
                    this.MyApp.Database.FullTextSearch.bolCancelled = true;
                    break;
                }

                // A card whose info comes back null is skipped and not counted in intCountChecked.
                FlashCard _thisCard = this.MyCardBase.FlashCard_GetInfo(intLoopCardID);
                if (_thisCard != null) {
                    intCountChecked++;
                    intProgress = (((100 / Math.Max(1, intCountAll)) * intCountChecked));
                    this.bckgFullTextSearch.ReportProgress(intProgress);

                    // do the actual search:
                    StringComparison _compare = this.MyApp.Database.FullTextSearch.bolIgnoreCase ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture;
                    // Padding with a space on both sides lets a keyword with a leading or trailing
                    // space match at the field's edges. For example, " cat" matches the title "cat
                    // food" because the searched text is " cat food ".
                    string strTitleSearch = " " + _thisCard.Title + " ";
                    if (strTitleSearch.IndexOf(this.MyApp.Database.FullTextSearch.strKeyword, 0, _compare) != -1) {
                        // The first matching field saves the search hash and counts the card, and
                        // continue skips the other fields. A card matching in title and notes is
                        // therefore counted and saved once, not twice.
                        this.MyCardBase.FlashCard_SaveSearchHash(_thisCard.ID, this.MyApp.Database.FullTextSearch.strSearchHash);
                        intMatchesFound++;
                        continue; // no search required on other fields
                    }
                    string strNotesSearch = " " + _thisCard.NotesRTF + " ";
                    if (strNotesSearch.IndexOf(this.MyApp.Database.FullTextSearch.strKeyword, 0, _compare) != -1) {
                        this.MyCardBase.FlashCard_SaveSearchHash(_thisCard.ID, this.MyApp.Database.FullTextSearch.strSearchHash);
                        intMatchesFound++;
                        continue; // no search required on remaining fields
                    }
                    // search only the text without html tags
                    string strFrontSearch = " " + CHelpers.String_StripHTMLTags(_thisCard.FrontHTML) + " ";
                    if (strFrontSearch.IndexOf(this.MyApp.Database.FullTextSearch.strKeyword, 0, _compare) != -1) {
                        this.MyCardBase.FlashCard_SaveSearchHash(_thisCard.ID, this.MyApp.Database.FullTextSearch.strSearchHash);
                        intMatchesFound++;
                        continue; // no search required on other field
                    }
                    string strBackSearch = " " + CHelpers.String_StripHTMLTags(_thisCard.BackHTML) + " ";
                    if (strBackSearch.IndexOf(this.MyApp.Database.FullTextSearch.strKeyword, 0, _compare) != -1) {
                        this.MyCardBase.FlashCard_SaveSearchHash(_thisCard.ID, this.MyApp.Database.FullTextSearch.strSearchHash);
                        intMatchesFound++;
                        continue; // to prepare for addition of more fields: no search required on other field
                    }
                }
            }

            this.MyApp.Database.FullTextSearch.intMatches = intMatchesFound;
        }
        private void bckgFullTextSearch_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            this.progbarFTS.Value = e.ProgressPercentage;
        }
        private void bckgFullTextSearch_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            // reset interface elements
            this.progbarFTS.Value = 0;
            this.progbarFTS.Hide();
            this.lblFTSStatus.Location = this.progbarFTS.Location;
            this.chkFTSIgnoreUpperLowerCase.Enabled = true;
            this.chkFTSIncludeTrash.Enabled = true;
            this.chkFTSMatchWholeWord.Enabled = true;
            this.txtFullTextSearchKeyword.ReadOnly = false;
            this.btnFTSStart.Enabled = true;
            this.btnFTSCancel.Enabled = false;
            // notify user
            if (this.MyApp.Database.FullTextSearch.bolCanceledByUser == true) {
                this.lblFTSStatus.Text = this.ResMan.GetString("strDatabase_FTS_Cancelled");
            } else {
                this.lblFTSStatus.Text = this.ResMan.GetString("strDatabase_FTS_OK").Replace("%n%", this.MyApp.Database.FullTextSearch.intMatches.ToString());
            }

            // refresh view if necessary
            if (this.MyApp.Database.currentView == databaseViews.Search) {
                this.modDatabase_View_Change(databaseViews.Search);
            }
        }
        private void btnFTSCancel_Click(object sender, System.EventArgs e) {
            this.bckgFullTextSearch.CancelAsync();
        }
        private void btnSearchDatabase_Click(object sender, System.EventArgs e) {
            this.App_ModeChange(appModes.Database);
            this.modDatabase_View_Change(databaseViews.Search);
            this.txtFullTextSearchKeyword.Focus();
        }
        private void txtFullTextSearchKeyword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (Convert.ToInt32(e.KeyChar) == 13) { // Enter-key
                if (this.btnFTSStart.Enabled == true)
                    this.btnFTSStart_Click(this.btnFTSStart, new EventArgs());
                // set handled = true to avoid the inserting of a new-line into the textbox
                e.Handled = true;
            }
        }
        private void numImageBorder_ValueChanged(object sender, System.EventArgs e) {
            var _sender = (System.Windows.Forms.NumericUpDown)sender;
            // Border width and colour are always applied together. The colour handler below reads
            // the current width for the same reason.
            this.modDesk_HTMLDoc_ImageProps_ChangeBorder(Convert.ToInt32(_sender.Value), this.colpickerImageBorder.SelectedColor);
        }
        private void colpickerImageBorder_SelectedColorChanged(object sender, System.EventArgs e) {
            this.modDesk_HTMLDoc_ImageProps_ChangeBorder(Convert.ToInt32(this.numImageBorder.Value), this.colpickerImageBorder.SelectedColor);
        }
        private void btnImageBrowser_Click(object sender, System.EventArgs e) {
            this.App_ImageBrowser_Start();
        }
        private void bckgMediaCheck_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            var _data = (System.Collections.Generic.HashSet<int>)e.Argument;
            int intProcessedCount = 0;
            foreach (int id in _data) {
                intProcessedCount++;

                // CheckFinished stays false on cancellation. It is set true only after every ID
                // has been processed.
                if (this.bckgMediaCheck.CancellationPending || e.Cancel) {
                    this.MyApp.Media.CheckFinished = false;
                    return; // exit background process because of user-cancellation
                }
                this.MyCardBase.Medium_GetInfo(id);
                double p = (System.Convert.ToDouble(_data.Count) / System.Convert.ToDouble(intProcessedCount)) * 100;
                int intProgress = System.Convert.ToInt32(p);

                CardBase.MediumFlagReasons flag = this.MyCardBase.Medium_Check(id);

                MediaCheckAction _actionItem = new MediaCheckAction(id, flag);
                // Only the flag result is handed over through UserState. Medium_Flag runs in the
                // ProgressChanged handler, not here on the worker thread.
                this.bckgMediaCheck.ReportProgress(intProgress, _actionItem);
            }

            this.MyApp.Media.CheckFinished = true;
        }
        private void btnMediaPreview_Click(object sender, System.EventArgs e) {
            this.modMedia_CurrentlySelectedMedium_Preview();
        }
        private void modMedia_CurrentlySelectedMedium_Preview() {
            // check that any row is selected
            if (this.dgvMedia.SelectedRows.Count == 0) return;
            //
            int intMediumID = Convert.ToInt32(this.dgvMedia.SelectedRows[0].Cells["ID"].Value);
            Medium _thisMedium = this.MyCardBase.Medium_GetInfo(intMediumID);
            this.modMedia_Preview(_thisMedium, this);
        }
        public void modMedia_Preview(Medium _thisMedium, System.Windows.Forms.IWin32Window _owner) {
            // check file existence
            if (_thisMedium != null && System.IO.File.Exists(_thisMedium.FilePath) == true) {
                // get preview file
                string strPreviewFile = this.modMedia_Preview_CopyPreviewFile(_thisMedium);
                // if preview is called remotely check if preview file exists
                if (System.IO.File.Exists(strPreviewFile) == false) return;
                //
                frmPreview _dialog = new frmPreview();
                _dialog.Text = this.ResMan.GetString("strPreview_Title").Replace("%name%", _thisMedium.Title);
                _dialog.lblStatus.Text = this.ResMan.GetString("strPreview_Path").Replace("%path%", _thisMedium.FilePath);
                _dialog.webbrowser.Navigate("file:///" + strPreviewFile);
                // The dialog takes 80% of the primary screen's working area. For example, 1920 x
                // 1040 gives 1536 x 832.
                _dialog.Size = new System.Drawing.Size(Convert.ToInt32(Convert.ToDouble(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width) * 0.8), Convert.ToInt32(Convert.ToDouble(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height) * 0.8));
                _dialog.ShowDialog(_owner);
            }
            else {
                // A missing file is reported and, when a medium record exists, flagged as
                // FileMissing.
                System.Windows.Forms.MessageBox.Show(this.ResMan.GetString("strMedia_MediumNotFound"), "StudyProf 3.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                // flag missing file
                if (_thisMedium != null)
                    this.MyCardBase.Medium_Flag(_thisMedium.ID, CardBase.MediumFlagReasons.FileMissing);
            }
        }
        public string modMedia_Preview_CopyPreviewFile(Medium _thisMedium) {
            string strRawPreviewFile = "";
            // GetTempFileName creates the empty temp file on disk. The template is written into
            // it, and it is then renamed with an .htm extension so the browser opens it as HTML.
            string strTempFile = System.IO.Path.GetTempFileName();
            string strPreviewFile = "";
            //
            switch (_thisMedium.Type) {
                case Medium.mediaTypes.Audio:
                    strRawPreviewFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"core\preview\preview_audio.htm");
                    break;
                case Medium.mediaTypes.Image:
                    strRawPreviewFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"core\preview\preview_image.htm");
                    break;
                case Medium.mediaTypes.Video:
                    strRawPreviewFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"core\preview\preview_video.htm");
                    break;
                case Medium.mediaTypes.Flash:
                    strRawPreviewFile = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, @"core\preview\preview_flash.htm");
                    break;
            }
            // check file existence
            if (System.IO.File.Exists(strRawPreviewFile) == false) return string.Empty;

            try {
                // read raw file
                System.IO.StreamReader _sr = new System.IO.StreamReader(strRawPreviewFile);
                string strRaw = _sr.ReadToEnd();
                _sr.Close();
                // insert path to file to be previewed
                strRaw = strRaw.Replace("%source%", "file:///" + _thisMedium.FilePath);
                // write to temp .htm file
                System.IO.StreamWriter _sw = new System.IO.StreamWriter(strTempFile);
                _sw.Write(strRaw);
                _sw.Close();
                //
                strPreviewFile = strTempFile + ".htm";
                System.IO.File.Move(strTempFile, strPreviewFile);
            }
            catch (Exception) {
                // Any read, write or rename failure returns an empty result instead of throwing to
                // the UI.
                return string.Empty;
            }

            return strPreviewFile;
        }
        private void btnMediaEdit_Click(object sender, System.EventArgs e) {
            this.modMedia_CurrentlySelectedMedium_Edit();
        }
        private void modMedia_CurrentlySelectedMedium_Edit() {
            // only proceed if one row is selected
            if (this.dgvMedia.SelectedRows.Count != 1) return;
            //
            int intMediumID = Convert.ToInt32(this.dgvMedia.SelectedRows[0].Cells["ID"].Value);
            Medium _thisMedium = this.MyCardBase.Medium_GetInfo(intMediumID);
            if (_thisMedium != null) {
                frmMediumEdit _dialog = new frmMediumEdit();
                _dialog.frmMainHandle = this;
                _dialog.thisMedium = _thisMedium;
                _dialog.ShowDialog(this);
            }
        }
        private void btnMediaDelete_Click(object sender, System.EventArgs e) {
            this.modMedia_CurrentlySelectedMedia_Trash();
        }
        private void modMedia_CurrentlySelectedMedia_Restore() {
            // only proceed if at least one row is selected
            if (this.dgvMedia.SelectedRows.Count == 0) return;
            //
            System.Collections.Generic.HashSet<int> hashIDs = new System.Collections.Generic.HashSet<int>();
            //
            for (int c = 0; c < this.dgvMedia.SelectedRows.Count; c++) {
                int i = Convert.ToInt32(this.dgvMedia.SelectedRows[c].Cells["ID"].Value);
                hashIDs.Add(i);
            }
            // change view to bring up the wait cursor!
            mediaViews thisMediaView = this.MyApp.Media.currentView;
            this.modMedia_View_Change(mediaViews.Null);
            //
            using (frmWait _wait = new frmWait()) {
                _wait.intSelectedMediaIDs = hashIDs;
                _wait.ActionStart(this, frmWait.WaitActions.RestoreSelectedMedia);
                if (!_wait.bolActionSuccess) {
                    System.Windows.Forms.MessageBox.Show(this.ResMan.GetString("strMedia_RestoreMedia_Error"), "StudyProf 3.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }

            // now switch back to previous media view
            this.modMedia_View_Change(thisMediaView);
        }
        private void modMedia_CurrentlySelectedMedia_Trash() {
            // only proceed if at least one row is selected
            if (this.dgvMedia.SelectedRows.Count == 0) return;
            //
            System.Collections.Generic.HashSet<int> hashIDs = new System.Collections.Generic.HashSet<int>();
            //
            for (int c = 0; c < this.dgvMedia.SelectedRows.Count; c++) {
                int i = Convert.ToInt32(this.dgvMedia.SelectedRows[c].Cells["ID"].Value);
                hashIDs.Add(i);
            }
            // change view to bring up the wait cursor!
            mediaViews thisMediaView = this.MyApp.Media.currentView;
            // The current view is kept so it can be restored once the wait form has finished.
            this.modMedia_View_Change(mediaViews.Null);
            //
            using (frmWait _wait = new frmWait()) {
                _wait.intSelectedMediaIDs = hashIDs;
                _wait.ActionStart(this, frmWait.WaitActions.TrashSelectedMedia);
                if (!_wait.bolActionSuccess) {
                    System.Windows.Forms.MessageBox.Show(this.ResMan.GetString("strMedia_TrashMedia_Error"), "StudyProf 3.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }

            // now switch back to previous media view
            this.modMedia_View_Change(thisMediaView);
        }
        private void dgvMedia_SelectionChanged(object sender, System.EventArgs e) {
            this.App_RibbonsAndButtons_RefreshState();
        }
        private void btnctxMedia_SelectAll_Click(object sender, System.EventArgs e) {
            this.dgvMedia.SelectAll();
        }
        private void btnctxMedia_SelectionToggle_Click(object sender, System.EventArgs e) {
            this.modMedia_SelectionToggle();
        }
        private void modMedia_SelectionToggle() {
            // loop all rows
            for (int c = 0; c < this.dgvMedia.Rows.Count; c++) {
                // This inverts the selection of every row, including rows scrolled out of view.
                this.dgvMedia.Rows[c].Selected = !this.dgvMedia.Rows[c].Selected;
            }
        }
        private void dgvMedia_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // on right-click mouse-down state rows has not been selected yet, but shortcuts-context-menu depends on it;
            // so select on right-click manually
            if (e.Button == System.Windows.Forms.MouseButtons.Right) {
                var hti = ((System.Windows.Forms.DataGridView)sender).HitTest(e.X, e.Y);
                if (hti.Type == System.Windows.Forms.DataGridViewHitTestType.Cell || hti.Type == System.Windows.Forms.DataGridViewHitTestType.RowHeader) {
                    // An already selected row keeps the current selection, so right-clicking
                    // inside a multi-row selection does not collapse it to one row.
                    if (this.dgvMedia.Rows[hti.RowIndex].Selected == false) {
                        this.dgvMedia.ClearSelection();
                        this.dgvMedia.Rows[hti.RowIndex].Selected = true;
                        this.dgvMedia.CurrentCell = this.dgvMedia.Rows[hti.RowIndex].Cells[0];
                    }
                }
            }
        }
        private void dgvMedia_CellMouseDoubleClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e) {
            this.modMedia_CurrentlySelectedMedium_Edit();
        }
        private void bckgMediaCheck_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e) {
            // this function handles the actual action in user-interface by processing arguments that were defined in _worker_dowork
            if (e.UserState != null) {
                // UserState is only acted on when present, and it is expected to be a
                // MediaCheckAction; any other payload would fail the cast.
                MediaCheckAction actionItem = (MediaCheckAction)e.UserState;
                this.MyCardBase.Medium_Flag(actionItem.MediumID, actionItem.FlagReason);
            }
        }
        private void btnctxMediaRestore_Click(object sender, System.EventArgs e) {
            this.modMedia_CurrentlySelectedMedia_Restore();
        }
        private void itmpanelDesk_SizeChanged(object sender, System.EventArgs e) {
            int intBestSize = this.itmpanelDesk.Width;
            // The flip button fills the panel width less the flag button and 5 px, at least 50.
            // For example, a 300-wide panel with a 40-wide flag button gives 255.
            this.btnCardFlip.FixedSize = new System.Drawing.Size(Math.Max((intBestSize - 5) - this.btnCardFlag.Size.Width, 50), 50);
            // Both combos are 6 px narrower than the panel, at least 150. A 300 panel gives 294,
            // and a 100 panel gives 150.
            this.cmbCardFolder.Size = new System.Drawing.Size(Math.Max(intBestSize - 6, 150), 21);
            this.cmbUnitActive.Size = new System.Drawing.Size(Math.Max(intBestSize - 6, 150), 21);
        }
        private void btnImportExportArticles_Click(object sender, System.EventArgs e) {
            this.App_Dialog_DataExchange();
        }
        private void itmpanelStudy_DoubleClick(object sender, System.EventArgs e) {
        }
        private void btnCheckDatabase_Click(object sender, System.EventArgs e) {
            this.App_Dialog_Checkup();
        }
        private void btnEmptyTrash_Click(object sender, System.EventArgs e) {
            this.App_Dialog_EmptyRecycleBins();
        }
        private void btnUnlock_Click(object sender, System.EventArgs e) {
            this.App_Dialog_Unlock();
        }
        private void navbtnSchedule_Click(object sender, System.EventArgs e) {
            this.App_ModeChange(appModes.Schedule);
        }
        private void panelSchedule_ExpandedChanged(object sender, global::DevComponents.DotNetBar.ExpandedChangeEventArgs e) {
            if (this.panelSchedule.Expanded == true) {
                this.txtScheduleSubject.Focus();
            } else {
                this.modSchedule_Panel_Clear();
            }
        }
        /// <summary>
        /// clear current state of Schedule mode panel
        /// </summary>
        private void modSchedule_Panel_Clear() {
            // -1 marks "no item loaded". btnScheduleSave_Click then adds a new item instead of
            // updating.
            this.MyApp.Schedule.CurrentScheduleItemID = -1;

            this.dateInputSchedule.Value = DateTime.Now;
            this.txtScheduleSubject.Clear();
            this.txtScheduleDescription.Clear();
            this.cmbTreeScheduleUnit.SelectedNode = null;
            // Index 0 is the default type; the save handler maps index 0 to type 0 and any other
            // index to 1.
            this.cmbScheduleType.SelectedIndex = 0;
        }
        private void btnScheduleSave_Click(object sender, System.EventArgs e) {
            // With no unit node selected the unit is stored as -1. The item is always saved as not
            // finished (false).
            CardBase.ScheduleItem _thisItem = new CardBase.ScheduleItem(this.MyApp.Schedule.CurrentScheduleItemID, this.txtScheduleSubject.Text, this.txtScheduleDescription.Text, this.dateInputSchedule.Value, false, (this.cmbTreeScheduleUnit.SelectedNode == null) ? -1 : Convert.ToInt32(this.cmbTreeScheduleUnit.SelectedNode.Tag), (CardBase.ScheduleTypes)(this.cmbScheduleType.SelectedIndex == 0 ? 0 : 1));
            // The -1 ID chooses between adding and updating. Both paths collapse the panel, which
            // clears it, and then refresh the list.
            if (this.MyApp.Schedule.CurrentScheduleItemID == -1) {
                this.MyCardBase.Schedule_Add(_thisItem);
                this.panelSchedule.Expanded = false;
                this.modSchedule_Refresh();
            }
            else {
                this.MyCardBase.Schedule_Update(_thisItem);
                this.panelSchedule.Expanded = false;
                this.modSchedule_Refresh();
            }
        }
        private void advtreeSchedule_SizeChanged(object sender, System.EventArgs e) {
            this.modSchedule_AdvTree_ColsReadjust();
        }
        private void advtreeSchedule_SelectionChanged(object sender, System.EventArgs e) {
            this.App_RibbonsAndButtons_RefreshState();
            //
            if (this.panelSchedule.Expanded == true && this.advtreeSchedule.SelectedNode != null) {
                int intItemID = Convert.ToInt32(this.advtreeSchedule.SelectedNode.Tag);
                this.modSchedule_CurrentlySelectedItem_Edit(intItemID);
            }
            else {
                this.modSchedule_Panel_Clear();
            }
        }
        private void btnctxScheduleNew_Click(object sender, System.EventArgs e) {
            this.panelSchedule.Expanded = false;
            // Collapsing and re-expanding raises ExpandedChanged twice: collapsing runs
            // modSchedule_Panel_Clear, which resets the item ID to -1 so the next save adds a new
            // item, and expanding focuses the subject box.
            this.panelSchedule.Expanded = true;
        }
        private void btnctxScheduleEdit_Click(object sender, System.EventArgs e) {
            if (this.advtreeSchedule.SelectedNodes.Count == 0) return;
            int intItemID = Convert.ToInt32(this.advtreeSchedule.SelectedNodes[0].Tag);
            this.modSchedule_CurrentlySelectedItem_Edit(intItemID);
        }
        private void btnctxScheduleStart_Click(object sender, System.EventArgs e) {
            if (this.advtreeSchedule.SelectedNodes.Count == 0) return;
            int intItemID = Convert.ToInt32(this.advtreeSchedule.SelectedNodes[0].Tag);
            this.modSchedule_StartStudySession(intItemID);
        }
        private void btnctxScheduleDelete_Click(object sender, System.EventArgs e) {
            this.modSchedule_CurrentlySelectedItems_Delete();
        }
        private void btnctxScheduleFinished_Click(object sender, System.EventArgs e) {
            this.modSchedule_CurrentlySelectedItems_SetFinished();
        }
        private void itemPanelWebBrowserStudy_SizeChanged(object sender, System.EventArgs e) {
            this.itemPanelWebBrowserStudyInner.Location = new System.Drawing.Point(12, 12);
            // The inner panel is inset 12 px on every side, hence 24 off the width and height.
            this.itemPanelWebBrowserStudyInner.Size = new System.Drawing.Size(this.itemPanelWebBrowserStudy.Width - 24, this.itemPanelWebBrowserStudy.Height - 24);
        }
        private void btnTodayCalMissed_Click(object sender, System.EventArgs e) {
            this.App_ModeChange(appModes.Schedule);
        }
        void btnUpdates_Click(object sender, System.EventArgs e) {
            // save to disk, if update will be installed it will need and load current Data as well, so make sure current data is up to date
            this.App_SaveData();
            //
            if (this.MyUpdater.UpdateAvailable == true || this.MyUpdater.Check(true) == true) {
                if (this.MyUpdater.UpdateIsDownloading == true) {
                    System.Windows.Forms.MessageBox.Show(this.ResMan.GetString("strUpdater_IsDownloading"), "StudyProf 3.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                else if (this.MyUpdater.UpdateDownloaded == true) {
                    if (System.Windows.Forms.MessageBox.Show(this.ResMan.GetString("strUpdater_PromptForInstallation"), "StudyProf 3.0", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK) {
                        // ExitThread ends the message loop and closes the forms, then the handler
                        // goes on to launch the downloaded installer.
                        System.Windows.Forms.Application.ExitThread();
                        System.Diagnostics.Process.Start(this.MyUpdater.UpdateDownloadFileLocal);
                    }
                }
                else {
                    if (this.MyUpdater.UserCanceled == true) {
                        this.App_Dialog_Update();
                    }
                    else {
                        this.App_Dialog_Update();
                    }
                }
            }
            else {
                System.Windows.Forms.MessageBox.Show(this.ResMan.GetString("strUpdater_NoUpdateAvailable"), "StudyProf 3.0", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// The argument queue is processed on every activation of the form, not only at startup.
        /// </summary>
        private void frmMain_Activated(object sender, System.EventArgs e) {
            this.App_ArgumentQueue_Process();
        }
        void MyUpdater_UpdateFound(object sender, System.EventArgs e) {
            this.lblUpdateNotification.Visible = true;
        }
        void MyUpdater_UpdateDownloadReady(object sender, System.EventArgs e) {
            this.lblUpdateNotification.Text = this.ResMan.GetString("strUpdater_DownloadComplete");
            this.lblUpdateNotification.Show();
        }
        private void chkStudyDueCardsOnly_CheckedChanged(object sender, System.EventArgs e) {
            this.modStudy_Settings_CardsCountProjection();
        }
        private void cmbStudyUnit_SelectedIndexChanged(object sender, System.EventArgs e) {
            // "All due cards" pseudo-node
            if (this.cmbStudyUnit.SelectedNode != null && string.Compare(this.cmbStudyUnit.SelectedNode.TagString, "alldue", true) == 0) {
                this.chkStudyDueCardsOnly.Checked = true;
                this.chkStudyDueCardsOnly.Enabled = false;
                this.chkStudyNewCardsOnly.Checked = false;
                this.chkStudyNewCardsOnly.Enabled = false;
            }
            // "All new cards" pseudo-node
            else if (this.cmbStudyUnit.SelectedNode != null && string.Compare(this.cmbStudyUnit.SelectedNode.TagString, "allnew", true) == 0) {
                this.chkStudyDueCardsOnly.Checked = false;
                this.chkStudyDueCardsOnly.Enabled = false;
                this.chkStudyNewCardsOnly.Checked = true;
                this.chkStudyNewCardsOnly.Enabled = false;
            }
            else {
                this.chkStudyDueCardsOnly.Checked = false;
                this.chkStudyDueCardsOnly.Enabled = true;
                this.chkStudyNewCardsOnly.Checked = false;
                this.chkStudyNewCardsOnly.Enabled = true;
            }
            //
            this.modStudy_Settings_CardsCountProjection();
        }
        private void numStudyMax_ValueChanged(object sender, System.EventArgs e) {
            this.modStudy_Settings_CardsCountProjection();
        }
        private void chkStudyExcludeMarkedCards_CheckedChanged(object sender, System.EventArgs e) {
            this.modStudy_Settings_CardsCountProjection();
        }
        #region RSSFEEDREADER
        private void bckgFeedReader_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e) {
            System.Collections.Generic.HashSet<NewsItem> hash = new System.Collections.Generic.HashSet<NewsItem>();
            try {
                string strURL = (string)e.Argument;               
                // download feed file;
                string strTempFile = System.IO.Path.GetTempFileName();
                System.Net.WebClient _client = new System.Net.WebClient();
                _client.DownloadFile(strURL, strTempFile);
                // parse feed file
                System.Xml.XmlReaderSettings _settings = new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Ignore, XmlResolver = null };
                System.Xml.Linq.XElement feedXML;
                using (System.Xml.XmlReader _reader = System.Xml.XmlReader.Create(strTempFile, _settings)) {
                    feedXML = System.Xml.Linq.XElement.Load(_reader);
                }
                // Items are sorted newest first. A missing or unparsable pubDate, title or link
                // throws, and that ends in the catch with the error state set.
                var items = from _item in feedXML.Descendants("item")
                            orderby Convert.ToDateTime(_item.Element("pubDate").Value, System.Globalization.CultureInfo.InvariantCulture) descending
                            select _item;
                int intCount = 0;
                foreach (var _item in items) {
                    intCount++;
                    // The counter is raised before the test, so exactly intNewsItemsMax items are
                    // kept. With a maximum of 5, items one to five are added and the sixth breaks.
                    if (intCount > intNewsItemsMax) break;
                    DateTime dtPubDate = Convert.ToDateTime(_item.Element("pubDate").Value, System.Globalization.CultureInfo.InvariantCulture);
                    string strDisplayValue = "<b>" + dtPubDate.ToString("d") + "</b>   " + _item.Element("title").Value;
                    string strURI = _item.Element("link").Value;
                    NewsItem _thisNewsItem = new NewsItem(strDisplayValue, strURI);
                    hash.Add(_thisNewsItem);
                }
                //
                this.MyRSSFeedReader.ErrorAndWaitingForDownloadCommitment = false;
                this.MyRSSFeedReader.DownloadComplete = true;
            }
            catch (System.Exception) {
                this.MyRSSFeedReader.ErrorAndWaitingForDownloadCommitment = true;
                this.MyRSSFeedReader.DownloadComplete = false;
            }
            // The result is set even after a failure, but the completed handler only reads it when
            // DownloadComplete is true.
            e.Result = hash;
        }
        private void bckgFeedReader_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e) {
            if (this.MyRSSFeedReader.DownloadComplete == true) {
                try {
                    System.Collections.Generic.HashSet<NewsItem> hash = (System.Collections.Generic.HashSet<NewsItem>)e.Result;
                    this.itempanelStudyProfNews.Items.Clear();
                    foreach (NewsItem item in hash) {
                        this.modToday_NewsItems_Add(item.Title, item.URI);
                    }
                }
                catch (System.Exception) {
                    this.MyRSSFeedReader.ErrorAndWaitingForDownloadCommitment = true;
                    this.MyRSSFeedReader.DownloadComplete = false;
                    // The list is cleared first, so the error entry replaces any news items
                    // already added from this result.
                    this.itempanelStudyProfNews.Items.Clear();
                    this.modToday_NewsItems_Add(this.ResMan.GetString("strNews_Error"), "retry");
                }
            }
            else if (this.MyRSSFeedReader.ErrorAndWaitingForDownloadCommitment == true) {
                // A failed download shows only the error entry, with "retry" as its target.
                this.itempanelStudyProfNews.Items.Clear();
                this.modToday_NewsItems_Add(this.ResMan.GetString("strNews_Error"), "retry");
            }
        }
        #endregion RSSFEEDREADER
        private void btnGoToWeb_Click(object sender, System.EventArgs e) {
            CHelpers.App_URL_Start(this.ResMan.GetString("strURI_StudyProfWeb"), this.ResMan, this);
        }
        private void btnVideoTutorials_Click(object sender, System.EventArgs e) {
            CHelpers.App_URL_Start(this.ResMan.GetString("strURI_StudyProfTutorials"), this.ResMan, this);
        }
        private void btnGoToSupport_Click(object sender, System.EventArgs e) {
            CHelpers.App_URL_Start(this.ResMan.GetString("strURI_StudyProfSupport"), this.ResMan, this);
        }
    }
}
