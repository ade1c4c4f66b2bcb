/*
 * Opens the main form's modal dialogs and applies their results, and handles the Desk editor's
 * ribbon buttons for tables, lists, alignment, fonts and the clipboard. Most dialog methods follow
 * one pattern: build the dialog in a using block, hand it this form or shared objects, show it
 * modally, and act only on DialogResult.OK. Long-running work such as checkups, emptying bins and
 * data import or export goes to a frmWait instance through option structs. Its ActionStart runs
 * the work and reports back through bolActionSuccess and strErrors. Before such work the current
 * database or media view is set to Null and afterwards set again, and unit and tag lists are
 * reloaded where data may have changed. The font handlers also copy the ribbon selection into the
 * Desk edit popup when one is open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;

using System.Resources;
using System.Text;
using System.Timers;
using System.Web;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Rendering;
using mshtml;
using StudyProf_3._0.Properties;
using DevComponents.DotNetBar.TabStrip;
using DevComponents.AdvGridView;
using System.IO.Compression;
using System.Data.SQLite;
using System.Web.UI;

namespace StudyProf_3._0
{
    public partial class frmMain : Office2007RibbonForm
    {
		#region dialog methods ===============================================================

        #region App

        /// <summary>
        /// Shows the settings dialog. On OK it copies the control values into Settings.Default and
        /// MyCardBase, rewrites the base font in the stylesheets if asked, and calls
        /// App_Settings_Apply last so the new values take effect. On any other result nothing is
        /// saved.
        /// </summary>
        private void App_Dialog_ProgramSettings()
        {
            using (frmSettings MyFrm = new frmSettings())
            {
                // The dialog gets the resource manager, card base and this form before it is
                // shown, so it can fill its controls from them.
                MyFrm.ResMan = ResMan;
                MyFrm.MyCardBase = MyCardBase;
                MyFrm.frmMainHandle = this;

                // Everything below runs only on OK; the using block disposes the dialog when this
                // method ends, so its controls are read before that.
                if (MyFrm.ShowDialog(this) == DialogResult.OK)
                {
                    Settings.Default.bolAllowUpdateCheck = MyFrm.chkAllowUpdateCheck.Checked;
                    Settings.Default.bolAllowNewsFeed = MyFrm.chkAllowNewsFeed.Checked;
                    Settings.Default.bolAutoBackupDatabaseFile = MyFrm.chkAutoBackupDatabaseFile.Checked;
                    // A ticked reset box stores false, so the initialized flag is cleared.
                    Settings.Default.bolInitialized = !MyFrm.chkReset.Checked;

                    Settings.Default.strCreator = MyFrm.txtUserName.Text;

                    // Copies the review intervals from the second column of the first ten grid
                    // rows into StudyReview[0..9]. The grid must hold at least ten rows or Rows[i]
                    // throws, and a null cell converts to 0 through Convert.ToInt32.
                    for (int i = 0; i <= 9; i++)
                    { MyCardBase.StudyReview[i] = Convert.ToInt32((MyFrm.dgvStudyReview.Rows[i].Cells[1].Value)); }

                    Settings.Default.bolTodayUnitClickLoadsStudySession = MyFrm.chkTodayUnitClickLoadsStudySession.Checked;

                    Settings.Default.bolModDesk_CreateNewPromptForTitle = MyFrm.chkDeskPromptForTitle.Checked;
                    Settings.Default.bolModDesk_PromptForTitleBeforeSaving = MyFrm.chkDeskPromptForTitleBeforeSaving.Checked;

                    // Zero stands for no maximum: when the size-limit box is unchecked, both width
                    // and height are stored as 0, e.g. unchecked with 800 and 600 entered still
                    // saves 0 and 0.
                    Settings.Default.intFCMaxWidth = (MyFrm.chkFCMaxSize.Checked) ? Convert.ToInt32(MyFrm.numFCMaxWidth.Value) : 0;
                    Settings.Default.intFCMaxHeight = (MyFrm.chkFCMaxSize.Checked) ? Convert.ToInt32(MyFrm.numFCMaxHeight.Value) : 0;
                    
                    Settings.Default.colDefaultBackgroundColor = MyFrm.lblDefaultBackCol.BackColor;
                    Settings.Default.bolMiniToolbarEnabled = MyFrm.chkMiniToolbar.Checked;


                    // Holds the default and edit stylesheet paths under the user database folder.
                    // As a HashSet it keeps a single entry if both resolve to the same path, so no
                    // file is rewritten twice.
                    HashSet<string> pathsToCSS = new HashSet<string>();
                    pathsToCSS.Add(Path.Combine(this.MyApp.Paths.User_DataBase, strDefaultStyleSheetPath));
                    pathsToCSS.Add(Path.Combine(this.MyApp.Paths.User_DataBase, strDefaultEditStyleSheetPath));
                    
                    if (MyFrm.chkOverrideBaseFont.Checked)
                    {
                        try
                        {
                            // Each file must exist and parse to a Ready CSSDOM. The first one that
                            // fails throws, which skips the remaining files and leaves
                            // bolOverrideDefaultFont unchanged.
                            foreach (string cssPath in pathsToCSS)
                            {
                                if(CHelpers.FilePath_IsValidAndExists(cssPath))
                                {
                                    CSSDOM dom = new CSSDOM(cssPath);
                                    if(dom.State == CSSDOM.States.Ready)
                                    {
                                        CSSDOM.Selector selBody = dom.Select("body");
                                        // Font names that contain a space are wrapped in double
                                        // quotes for CSS, e.g. Times New Roman becomes "Times New
                                        // Roman" while Arial stays bare.
                                        selBody.AddOrOverwrite("font-family", ((MyFrm.cmbBaseFontName.Text.Contains(" ")) ? "\"" : "") + MyFrm.cmbBaseFontName.Text + ((MyFrm.cmbBaseFontName.Text.Contains(" ")) ? "\"" : ""));
                                        // The size combo holds HTML font sizes, which the helper
                                        // turns into a CSS font-size value; the color is written
                                        // as an HTML color string from ColorTranslator.
                                        selBody.AddOrOverwrite("font-size", CHelpers.HTML_HTMLFontSize_To_CSSFontSizeAttrib(MyFrm.cmbBaseFontSize.SelectedItem.ToString()));
                                        selBody.AddOrOverwrite("color", ColorTranslator.ToHtml(MyFrm.colPickBaseFontColor.SelectedColor));
                                        // The whole modified DOM is serialized and replaces the
                                        // file, so every other rule in it is written back as the
                                        // DOM holds it.
                                        File.WriteAllText(cssPath, dom.ToString());
                                    }
                                    else throw new Exception("CSSDOM not ready.");
                                }
                                else throw new Exception("File not found.");
                            }

                            // Reached only when every stylesheet in the set was rewritten.
                            Settings.Default.bolOverrideDefaultFont = true;
                        }
                        catch (Exception) // something went wrong
                        {
                            // On failure the user is told, then the base CSS files are copied
                            // again. Errors from that copy are swallowed so the remaining settings
                            // below are still saved.
                            MessageBox.Show(this.ResMan.GetString("strProgramSettings_UnableToOverrideBaseFont"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            try
                            {
                                MyCardBase.CheckDirs_CopyCSSBaseFiles(true); // revert to defaults
                            }
                            catch (Exception) { }
                        }
                    }
                    else
                    {
                        // The base files are copied again only when the override was on before;
                        // with it already off, the stylesheets are left as they are.
                        if (Settings.Default.bolOverrideDefaultFont == true)
                        {
                            Settings.Default.bolOverrideDefaultFont = false;
                            try
                            {
                                MyCardBase.CheckDirs_CopyCSSBaseFiles(true); // revert to defaults
                            }
                            catch (Exception) { }
                        }
                    }

                    Settings.Default.bolStudyFailOrPassGoesToNext = MyFrm.chkStudyFailOrPassGoesToNext.Checked;
                    App_Settings_Apply();
                }
            }
        }

        /// <summary>
        /// Keeps one screenshot window in myFrmScreenshot and reuses it. A new top-most one is
        /// created only when none exists yet or the old one was closed and disposed.
        /// </summary>
        private void App_Dialog_Screenshot()
        {
            if (myFrmScreenshot == null || myFrmScreenshot.IsDisposed)
            {
                myFrmScreenshot = new frmScreenshot(this);
                myFrmScreenshot.TopMost = true;
            }

            // CanSelect is true only for a visible, enabled control, so a hidden window is shown
            // while an open one just gets focus.
            if (myFrmScreenshot.CanSelect)
            { myFrmScreenshot.Select(); }
            else
            { myFrmScreenshot.Show(); }
        }

        /// <summary>
        /// Runs the first-start assistant and returns true only when it closes with OK, letting the
        /// caller tell whether setup finished.
        /// </summary>
        private bool App_Dialog_SetupAssistant()
        {
            using (frmSetupAssistant _MyFrm = new frmSetupAssistant(ResMan, this))
            {
                if (_MyFrm.ShowDialog(this) == DialogResult.OK)
                {
                    // When the example file was requested and exists, its path is queued in
                    // ArgumentQueue, created here on first use, instead of being imported at this
                    // point.
                    if (_MyFrm.chkImportExampleFile.Checked == true && System.IO.File.Exists(_MyFrm.strURI_ImportIntroFilePath) == true)
                    {
                        if (MyApp.ArgumentQueue == null) { MyApp.ArgumentQueue = new Queue<string>(); }
                        MyApp.ArgumentQueue.Enqueue(_MyFrm.strURI_ImportIntroFilePath);
                    }
                    return true;
                }
                else return false;
            }
        }

        /// <summary>
        /// In quick-add mode the manager opens on its second tab.
        /// </summary>
        private void App_Dialog_TagsManager(bool _bolQuickAddMode = false)
        {
            using (frmTagsManager _MyFrm = new frmTagsManager())
            {
                _MyFrm.frmMainHandle = this;
                if (_bolQuickAddMode == true) { _MyFrm.TabControl.SelectedTabIndex = 1; }
                _MyFrm.ShowDialog(this);
            }
            // Runs after the dialog closes whatever its result, so tags changed in the manager
            // show up in the main form.
            App_GUI_Tags_Load();
        }

        /// <summary>
        /// Fills the trial dialog from MyApp.Trial. The bar's maximum is intTrialMax and its value
        /// the days left, so 12 days left of 30 shows the bar at 12 of 30.
        /// </summary>
        private void App_Dialog_Trial(bool _bolShuttingDown)
        {
            using (frmTrial _MyFrm = new frmTrial(this))
            {
                _MyFrm.ProgTrial.Maximum = intTrialMax;
                _MyFrm.ProgTrial.Value = MyApp.Trial.DaysLeft;
                // %X% in the label is replaced by the days left. %MAX% is filled in only while the
                // trial runs; once expired, the info text is swapped for the expired message.
                _MyFrm.lblTrialLeft.Text = _MyFrm.lblTrialLeft.Text.Replace("%X%", MyApp.Trial.DaysLeft.ToString());

                if (MyApp.Trial.Expired == true)
                { _MyFrm.lblTrialInfo.Text = ResMan.GetString("Trial_Expired"); }
                else
                { _MyFrm.lblTrialInfo.Text = _MyFrm.lblTrialInfo.Text.Replace("%MAX%", intTrialMax.ToString()); }

                // Exactly one of the two buttons is visible: Quit when the trial has expired,
                // Continue otherwise.
                _MyFrm.btnQuit.Visible = MyApp.Trial.Expired;
                _MyFrm.btnContinue.Visible = !MyApp.Trial.Expired;
                _MyFrm.ShowDialog(this);
            }
        }
        #endregion

        #region MediaArchive
        /// <summary>
        /// Opens the media manager on its selection tab. The chosen medium is inserted into the
        /// Desk document by its ID, but only on OK with a medium selected.
        /// </summary>
        private void App_Dialog_MediaInsert()
        {
            using (frmMediaManager _MyFrm = new frmMediaManager())
            {
                _MyFrm.frmMainHandle = this;
                _MyFrm.TabControl.Tabs[0].Visible = true;  // enable selection tab
                _MyFrm.TabControl.SelectedTabIndex = 0;
                
                if (_MyFrm.ShowDialog(this) == DialogResult.OK && _MyFrm.SelectedMedium != null)
                {
                    this.modDesk_HTMLDoc_InsertMedium(_MyFrm.SelectedMedium.ID);
                }
            }
        }

        #endregion

        #region Settings

        /// <summary>
        /// Shows the unlock dialog, passing the resource manager, MyEunomia and this form; it is
        /// shown without an owner window.
        /// </summary>
        public void App_Dialog_Unlock()
        {
            using (frmUnlock _MyFrm = new frmUnlock(ResMan, this.MyEunomia, this))
            {
                _MyFrm.ShowDialog();
            }
        }

        /// <summary>
        /// Shows the pending update's title and description from MyUpdater and records the user's
        /// choice on the updater.
        /// </summary>
        public void App_Dialog_Update()
        {
            using (frmUpdate _MyFrm = new frmUpdate(ResMan))
            {
                _MyFrm.Text = MyUpdater.UpdateTitle;
                _MyFrm.txtDesc.Text = MyUpdater.UpdateDescription;
                switch (_MyFrm.ShowDialog(this))
                {
                    // The flags are set before DoDownload, so the updater already reports a
                    // running, uncanceled download. The message box is modal, so the download
                    // starts only after it is dismissed.
                    case DialogResult.OK: // selected to auto-update
                        MyUpdater.UserCanceled = false;
                        MyUpdater.UpdateIsDownloading = true;

                        lblUpdateNotification.Text = ResMan.GetString("strUpdater_DownloadingNotification");

                        MessageBox.Show(ResMan.GetString("strUpdater_DownloadBeginNotification"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);

                        MyUpdater.DoDownload();

                        break; // download update

                    // Any result other than OK or Cancel falls through the switch and leaves the
                    // updater's flags as they were.
                    case DialogResult.Cancel: // selected to ignore update
                        MyUpdater.UserCanceled = true;
                        break;
                }
            }
        }

        /// <summary>
        /// After the user picks which bins to empty, the emptying runs inside a frmWait and its
        /// outcome is reported in a message box.
        /// </summary>
        public void App_Dialog_EmptyRecycleBins()
        {
            using (frmEmptyTrash _MyFrm = new frmEmptyTrash())
            {
                _MyFrm.frmMainHandle = this;
                if (_MyFrm.ShowDialog(this) == DialogResult.OK)
                {
                    frmEmptyTrash.EmptyTrashOptions _Options;
                    _Options.bolEmptyFlashCardsBin = _MyFrm.chkEmptyCardBin.Checked;
                    _Options.bolEmptyMediaBin = _MyFrm.chkEmptyMediaBin.Checked;

                    // These are the views set again after emptying. They are fixed to AllCards and
                    // All rather than read from the current view.
                    databaseViews _luView = databaseViews.AllCards;
                    mediaViews _luMediaView = mediaViews.All;

                    bool bolReloadView = false;

                    // The view is cleared only when the trash being emptied is the one on screen,
                    // e.g. database mode showing Trash with the card bin ticked. Emptying the
                    // media bin while the card trash is shown leaves the view alone.
                    if(MyApp.currentMode == appModes.Database && (MyApp.Database.currentView == databaseViews.Trash) && _Options.bolEmptyFlashCardsBin == true) 
                    {// we will view the trash, reload currently loaded view afterwards
                        // Switching to databaseViews.Null unloads the trash list while its cards
                        // are removed.
                        modDatabase_View_Change(databaseViews.Null);
                        bolReloadView = true;
                    }
                    else if (MyApp.currentMode == appModes.MediaArchive && (MyApp.Media.currentView == mediaViews.Trash) && _Options.bolEmptyMediaBin == true) 
                    {// we will view the trash, reload currently loaded view afterwards
                        modMedia_View_Change(mediaViews.Null);
                        bolReloadView = true;
                    }


                    using (frmWait _wMyFrm = new frmWait())
                    {
                        _wMyFrm.emptyTrashOptions = _Options;
                        // bolActionSuccess is read right after ActionStart returns, so the work is
                        // done by the time the message is chosen.
                        _wMyFrm.ActionStart(this, frmWait.WaitActions.EmptyBins);

                        if (_wMyFrm.bolActionSuccess == true)
                        { MessageBox.Show(ResMan.GetString("frmWait_EmptyingBins_Success"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                        else MessageBox.Show(ResMan.GetString("frmWait_EmptyingBins_Error"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // When the view was cleared above, the current mode's view is set to _luView
                    // or _luMediaView, which here means all cards or all media.
                    if (bolReloadView == true) //switch back to original 
                    {
                        switch (MyApp.currentMode)
                        {
                            case frmMain.appModes.Database: modDatabase_View_Change(_luView); break;
                            case frmMain.appModes.MediaArchive: modMedia_View_Change(_luMediaView); break;
                        
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs the selected checkup tasks in a frmWait. Unlike emptying bins, the view of the
        /// database or media mode is always remembered, cleared before the run and restored
        /// afterwards.
        /// </summary>
        public void App_Dialog_Checkup()
        {
            using (frmCheckup _MyFrm = new frmCheckup())
            {
                _MyFrm.frmMainHandle = this;
                if (_MyFrm.ShowDialog(this) == DialogResult.OK)
                {
                    frmCheckup.checkOptions _Options;
                    _Options.bolCheckDatabaseIntegrity = _MyFrm.chkCheckDatabaseIntegrity.Checked;
                    _Options.bolCheckFileReferences = _MyFrm.chkCheckFileReferences.Checked;
                    _Options.bolCheckMediaItems = _MyFrm.chkCheckMedia.Checked;
                    _Options.bolRecalculateDueDates = _MyFrm.chkRecalculateDueDates.Checked;
                    databaseViews _luView = databaseViews.AllCards;
                    mediaViews _luMediaView = mediaViews.All;

                    // Only the active mode's view is saved and cleared; in any other mode no view
                    // is cleared and the defaults above are not applied.
                    switch (MyApp.currentMode)
                    {
                        case appModes.Database: 
                            _luView = MyApp.Database.currentView;
                            modDatabase_View_Change(databaseViews.Null);
                            break;
                        case appModes.MediaArchive: 
                            _luMediaView = MyApp.Media.currentView;
                            modMedia_View_Change(mediaViews.Null);
                            break;

                    }

                    using (frmWait _wMyFrm = new frmWait())
                    {
                        _wMyFrm.checkOptions = _Options;
                        _wMyFrm.ActionStart(this, frmWait.WaitActions.CheckUp);

                        // Success needs both a successful action and empty error text. Any
                        // collected error text leads to the failure prompt even when the action
                        // itself reported success.
                        if (_wMyFrm.bolActionSuccess == true && _wMyFrm.strErrors.Length == 0) // success
                        {
                            MessageBox.Show(ResMan.GetString("strWait_CheckUp_Success"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else  // errors were returned
                        {
                            // OK on this prompt opens the error list; Cancel just closes it.
                            DialogResult iMesBox = MessageBox.Show(ResMan.GetString("strWait_CheckUp_Failure"), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                            if (iMesBox == DialogResult.OK)
                            { // show errors in notepad
                                // The errors go into a new temporary file that is opened in
                                // Notepad; the file is not deleted here.
                                string strTempFile = System.IO.Path.GetTempFileName();
                                System.IO.File.WriteAllText(strTempFile, _wMyFrm.strErrors);

                                Process.Start("notepad.exe", strTempFile);
                            }
                        }

                    }

                    // Restores the view saved before the run for the mode that is current now.
                    switch (MyApp.currentMode)
                    {
                        case appModes.Database: modDatabase_View_Change(_luView); break;
                        case appModes.MediaArchive: modMedia_View_Change(_luMediaView); break;
                    }

                    // In study mode the projected card counts are recomputed after the checkup.
                    if (MyApp.currentMode == appModes.Study)
                    { modStudy_Settings_CardsCountProjection(); }
                }
            }
        }

        public void App_Dialog_CommandPrompt()
        {
            using (frmInputBox _MyFrm = new frmInputBox("Command Prompt:", ""))
            {

                if (_MyFrm.ShowDialog(this) == DialogResult.OK)
                {
                    // Input is lower-cased and stripped of spaces before matching, so "Betatester
                    // On" and "betatesteron" both turn the mode on. Anything else gets the
                    // not-recognized warning.
                    switch (_MyFrm.txtInput.Text.ToLower().Replace(" ", ""))
                    {
                        case "betatesteron":
                            Settings.Default.bolSystem_Betatester = true;
                            MessageBox.Show("Betatester mode switched on.", "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        case "betatesteroff":
                            Settings.Default.bolSystem_Betatester  = false;
                            MessageBox.Show("Betatester mode switched off.", "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        case "info":
                            // Reports only the betatester flag.
                            string sysinfo = "System Info:" + Environment.NewLine + "Betatester mode = " + Settings.Default.bolSystem_Betatester.ToString() + Environment.NewLine;
                            MessageBox.Show(sysinfo, "StudyProf 3.0 - System Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                        default:
                            MessageBox.Show("Command not recognized.", "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Opens the import/export wizard, optionally preset, then runs whichever operation the
        /// wizard selected. Without an unlock, the trial card limit is checked first, and the
        /// method returns without showing anything once the limit is exceeded.
        /// </summary>
        public void App_Dialog_DataExchange(string _strImportFile = "", int _intExportUnitID = -1)
        {
            if (MyApp.Trial.Unlocked == false)
            {
                if (Trial_CardLimit_Exceeded() == true)
                { return; }
            }

            using (frmDataExchange MyFrm = new frmDataExchange())
            {
                MyFrm.frmMainHandle = this;

                // A valid, existing import file selects import, advances the wizard one page and
                // loads the file. Failing that, an existing export unit ID selects export and
                // ticks that unit's node. The empty-string and -1 defaults mean neither.
                if (_strImportFile != string.Empty && CHelpers.FilePath_IsValidAndExists(_strImportFile) == true)
                {
                    MyFrm.optImport.Checked = true;
                    MyFrm.Wizard.NavigateNext();
                    MyFrm.ImportFile_Select(_strImportFile);
                }
                else if (_intExportUnitID != -1 && MyCardBase.Unit_Exists(_intExportUnitID) == true)
                {
                    MyFrm.optExport.Checked = true;
                    MyFrm.Wizard.NavigateNext();
                    // The unit's node is looked up in the wizard's own tree under nodeBase; if
                    // none is found, nothing is ticked.
                    Node _templNode = MyCardBase.Units_Folders_SelectNodeFromUnitID(_intExportUnitID, MyFrm.nodeBase);
                    if (_templNode != null) { _templNode.Checked = true; }
                }

                var MyResult = MyFrm.ShowDialog(this);

                // The option structs are checked in a fixed order: export, import, legacy import,
                // VocProf3 import, CSV import. Only the first one with bolSelected set is run.
                if (MyResult == DialogResult.OK)
                {
                    if (MyFrm.exportOptions.bolSelected == true)
                    {
                        using (frmWait MyWaitFrm = new frmWait())
                        {
                            MyWaitFrm.exportOptions = MyFrm.exportOptions;
                            MyWaitFrm.ActionStart(this, frmWait.WaitActions.ExportData);

                            if (MyWaitFrm.bolActionSuccess == true)
                            { MessageBox.Show(ResMan.GetString("frmWait_ExportSuccess"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                            else MessageBox.Show(ResMan.GetString("frmWait_ExportError") + Environment.NewLine + MyWaitFrm.strErrors, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else if (MyFrm.importOptions.bolSelected == true)
                    {
                        using (frmWait MyWaitFrm = new frmWait())
                        {
                            MyWaitFrm.importOptions = MyFrm.importOptions;
                            // Besides the options, the wizard's unit mapping, source file path and
                            // tags are handed to the wait form.
                            MyWaitFrm.intImportUnitsMapping = MyFrm.intImportUnitsMapping;
                            MyWaitFrm.strImportDataSource = MyFrm.txtImportFile.Text;
                            MyWaitFrm.importTags = MyFrm.importTags;
                            databaseViews _luView = MyApp.Database.currentView; // remember current id so we can reload it afterwards
                            // Clearing the view before the import and setting it again afterwards
                            // makes the list rebuild from the imported data.
                            modDatabase_View_Change(databaseViews.Null);
                            MyWaitFrm.ActionStart(this, frmWait.WaitActions.ImportData);
                            modDatabase_View_Change(_luView);

                            if (MyWaitFrm.bolActionSuccess == true)
                            { MessageBox.Show(ResMan.GetString("frmWait_ImportSuccess"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information); }
                            else MessageBox.Show(ResMan.GetString("frmWait_ImportError") + Environment.NewLine + MyWaitFrm.strErrors, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            // After this kind of import, units are reloaded and
                            // modMedia_Check_Start(true) is called as well.
                            App_GUI_Units_Load(false);
                            modMedia_Check_Start(true);
                        }
                    }
                    else if (MyFrm.importLegacyOptions.bolSelected == true)
                    {
                        // Here the view is cleared outside the wait form's using block and
                        // restored after the form is disposed; the order is still clear, import,
                        // restore.
                        databaseViews _luView = MyApp.Database.currentView; // remember current id so we can reload it afterwards
                        modDatabase_View_Change(databaseViews.Null);
                        using (frmWait MyWaitFrm = new frmWait())
                        {
                            MyWaitFrm.ImportLegacyOptions = MyFrm.importLegacyOptions;
                            MyWaitFrm.strImportDataSource = MyFrm.txtImportFile.Text;

                            MyWaitFrm.ActionStart(this, frmWait.WaitActions.ImportLegacyData);
                            if (MyWaitFrm.bolActionSuccess == true)
                            {
                                MessageBox.Show(ResMan.GetString("frmWait_ImportLegacyOK"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else MessageBox.Show(ResMan.GetString("frmWait_ImportLegacyError") + Environment.NewLine + MyWaitFrm.strErrors, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        modDatabase_View_Change(_luView);
                        App_GUI_Units_Load(false);
                    }
                    else if (MyFrm.importVocProf3Options.bolSelected == true)
                    {
                        databaseViews _luView = MyApp.Database.currentView; // remember current id so we can reload it afterwards
                        modDatabase_View_Change(databaseViews.Null);

                        using (frmWait MyWaitFrm = new frmWait())
                        {
                            // This import also receives this form and the wizard's VocProf3
                            // converter. Tags are reloaded afterwards as well as units.
                            MyWaitFrm.frmMainHandle = this;
                            MyWaitFrm.ImportVocProf3Options = MyFrm.importVocProf3Options;
                            MyWaitFrm.MyVocProfConverter = MyFrm.MyVocProfConverter;

                            MyWaitFrm.ActionStart(this, frmWait.WaitActions.ImportVocProf3File);
                            if (MyWaitFrm.bolActionSuccess == true)
                            {
                                MessageBox.Show(ResMan.GetString("frmWait_ImportVocProf3OK"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else MessageBox.Show(ResMan.GetString("frmWait_ImportVocProf3Error") + Environment.NewLine + MyWaitFrm.strErrors, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        modDatabase_View_Change(_luView);
                        App_GUI_Tags_Load();
                        App_GUI_Units_Load(false);
                    }
                    else if (MyFrm.importCSVOptions.bolSelected == true)
                    {
                        // CSV import runs in two passes on the same wait form. ReadCSVFile loads
                        // the file into importCSVDataSet, the user maps columns in frmCSVImport,
                        // and ImportCSVFile then imports the mapped data.
                        using (frmWait _waitMyFrm = new frmWait())
                        {
                            _waitMyFrm.frmMainHandle = this;
                            _waitMyFrm.strImportDataSource = MyFrm.txtImportFile.Text;
                            _waitMyFrm.ImportCSVOptions = MyFrm.importCSVOptions;


                            _waitMyFrm.ActionStart(this, frmWait.WaitActions.ReadCSVFile);

                            // If reading fails, the read error with strErrors is shown and the
                            // mapping dialog never opens.
                            if (_waitMyFrm.bolActionSuccess == true)
                            {
                                using (frmCSVImport _MyFrm = new frmCSVImport(this, _waitMyFrm.importCSVDataSet))
                                {
                                    if (_MyFrm.ShowDialog() == DialogResult.OK)
                                    {
                                        // Each combo item is a ListViewItem whose Tag holds the
                                        // column index. The title column is -1 when titles are
                                        // off, and the target unit is -1 when no unit node is
                                        // selected.
                                        _waitMyFrm.ImportCSVOptions.intColFront = Convert.ToInt32(((ListViewItem)_MyFrm.cmbFront.SelectedItem).Tag);
                                        _waitMyFrm.ImportCSVOptions.intColBack = Convert.ToInt32(((ListViewItem)_MyFrm.cmbBack.SelectedItem).Tag);
                                        _waitMyFrm.ImportCSVOptions.intColTitle = (_MyFrm.chkTitle.Checked) ? Convert.ToInt32(((ListViewItem)_MyFrm.cmbTitle.SelectedItem).Tag) : -1;

                                        _waitMyFrm.ImportCSVOptions.strAuthor = _MyFrm.txtCreator.Text;

                                        _waitMyFrm.ImportCSVOptions.bolFlagging = _MyFrm.chkFlagging.Checked;

                                        _waitMyFrm.ImportCSVOptions.intAddToUnit = (_MyFrm.cmbTreeUnit.SelectedNode != null) ? Convert.ToInt32(_MyFrm.cmbTreeUnit.SelectedNode.Tag) : -1;

                                        // The data set from the first pass is replaced by the
                                        // DataSet that owns the grid's DataTable.
                                        _waitMyFrm.importCSVDataSet = ((DataTable)_MyFrm.dgvData.DataSource).DataSet;

                                        // Clearing and reloading the view wraps only the second
                                        // pass. If the mapping dialog is canceled, nothing is
                                        // imported and no message appears.
                                        databaseViews _luView = MyApp.Database.currentView; // remember current id so we can reload it afterwards
                                        modDatabase_View_Change(databaseViews.Null);

                                        _waitMyFrm.ActionStart(this, frmWait.WaitActions.ImportCSVFile);

                                        modDatabase_View_Change(_luView);
                                        App_GUI_Tags_Load();
                                        App_GUI_Units_Load(false);

                                        // This result message comes after the views and lists are
                                        // reloaded, unlike the other import kinds.
                                        if (_waitMyFrm.bolActionSuccess == true)
                                        {
                                            MessageBox.Show(ResMan.GetString("strDataExchange_CSVImport_Success"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        else MessageBox.Show(ResMan.GetString("strDataExchange_CSVImport_Error") + Environment.NewLine + _waitMyFrm.strErrors, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    }
                                }
                            }
                            else MessageBox.Show(ResMan.GetString("frmWait_ReadCSVFileError") + Environment.NewLine + _waitMyFrm.strErrors, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                    }
                }
            }
        }

        // preselectedFilePath is used when used coming from Desk.modDesk_HTMLDoc_ClipboardActionEnd(), when one wants to add pasted media from web
        public void App_Dialog_MediaAdd(string _strPreselectedLocalFilePath = "")
        {
            // Opens the media manager with its selection tab hidden and the add tab shown,
            // prefilled with the given local path, which is empty by default.
            using (frmMediaManager _MyFrm = new frmMediaManager())
            {
                _MyFrm.frmMainHandle = this;
                _MyFrm.TabControl.Tabs[0].Visible = false;  // disable selection tab
                _MyFrm.TabControl.SelectedTabIndex = 1;
                _MyFrm.txtLocalFilePath.Text = _strPreselectedLocalFilePath;
                _MyFrm.ShowDialog(this);
            }
        }

        #endregion
        #endregion
        /// <summary>
        /// The table and formatting handlers below forward straight to the Desk document methods.
        /// </summary>
        private void btnTableInsertRow_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_Table_InsertRow();
        }

        private void numTablePropsCellSpacing_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Conversion to Int16 throws for values outside -32768..32767. Values that fit but
                // lie outside 0..255 throw too, so both cases reach the catch.
                int intValue = System.Convert.ToInt16(this.numTablePropsCellSpacing.Value);
                if (0 <= intValue && intValue <= 255)
                {
                    modDesk_HTMLDoc_TableProps_ChangeCellSpacing(intValue);
                }
                else throw new Exception("value out of range");
            }
            catch // value not within byte range, or not valid, revert to default
            {
                // Any bad value resets the spinner to 1 and applies a spacing of 1 to the table.
                MessageBox.Show("Please enter a valid number from 0 to 255", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.numTablePropsCellSpacing.Value = 1;
                modDesk_HTMLDoc_TableProps_ChangeCellSpacing(1);
            }
        }

        private void chkTablePropsHidden_CheckedChanged(object sender, CheckBoxChangeEventArgs e)
        {
            modDesk_HTMLDoc_TableProps_ChangeHidden(this.chkTablePropsHidden.Checked);
        }

        private void colTablePropsBackgroundColor_SelectedColorChanged(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_TableProps_ChangeBackgroundColor(this.colTablePropsBackgroundColor.SelectedColor);
        }


        private void btnTableRemoveTable_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_Table_RemoveEntirely();
        }
        /// <summary>
        /// "ul" inserts a bulleted list and "ol" a numbered one through the same method.
        /// </summary>
        private void btnBulletList_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_InsertList("ul");
        }

        private void btnOrderedList_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_InsertList("ol");
        }


        /// <summary>
        /// The three alignment buttons differ only in the command name passed.
        /// </summary>
        private void btnAlignRight_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_SetAlignment("JustifyRight");
        }

        private void btnAlignCenter_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_SetAlignment("JustifyCenter");
        }

        private void btnAlignLeft_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_SetAlignment("JustifyLeft");
        }

        private void btnFontItalic_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ToggleItalic();
        }

        private void btnFontBold_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ToggleBold();
        }

        private void btnFontUnderline_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ToggleUnderline();
        }

        /// <summary>
        /// The clipboard buttons pass the action name to one shared method.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ClipboardAction("Paste");
        }
        private void btnCut_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ClipboardAction("Cut");
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ClipboardAction("Copy");
        }

        /// <summary>
        /// These internal handlers do the same as the private ribbon ones above; being internal,
        /// other classes in the assembly can attach or call them.
        /// </summary>
        internal void btnBold_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ToggleBold();
        }
        internal void btnItalic_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ToggleItalic();
        }
        internal void btnUnderline_Click(object sender, EventArgs e)
        {
            modDesk_HTMLDoc_ToggleUnderline();
        }

        /// <summary>
        /// _bolReadingFontProps is set while the controls are being filled from the HTML selection.
        /// The guard keeps that refresh from writing the size back into the document. The popup's
        /// combo is synced by index either way, so both combos must list the same items; any
        /// exception there is swallowed.
        /// </summary>
        private void cmbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_bolReadingFontProps)  // is not only trying to update props from html
            {
                this.modDesk_HTMLDoc_SetFontSize(this.cmbFontSize.SelectedItem.ToString());
                modDesk_HTMLDoc_Focus();
            }
            try
            {
                if (this.MyApp.Desk.frmEditPopup != null && this.MyApp.Desk.frmEditPopup.cmbFontSize != null)
                {
                    this.MyApp.Desk.frmEditPopup.cmbFontSize.SelectedIndex = this.cmbFontSize.SelectedIndex;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The font name follows the same pattern: it is applied to the document unless reading,
        /// then its index is mirrored into the popup's name combo.
        /// </summary>
        private void cmbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_bolReadingFontProps)  // is not only trying to update props from html
            {
                this.modDesk_HTMLDoc_SetFont(this.cmbFont.SelectedItem.ToString());  // set font
                modDesk_HTMLDoc_Focus();
            }
            try
            {
                if (this.MyApp.Desk.frmEditPopup != null && this.MyApp.Desk.frmEditPopup.cmbFontName != null)
                {
                    this.MyApp.Desk.frmEditPopup.cmbFontName.SelectedIndex = this.cmbFont.SelectedIndex;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The color goes to the document as an HTML color string. Unlike the combos, the Desk is
        /// not refocused afterwards.
        /// </summary>
        internal void colFontColor_SelectedColorChanged(object sender, EventArgs e)
        {
            if (!_bolReadingFontProps)  // is not only trying to update props from html
            {
                string strColorHTML = ColorTranslator.ToHtml(this.colFontColor.SelectedColor);
                this.modDesk_HTMLDoc_SetFontColor(strColorHTML);
            }

            try
            {
                if (this.MyApp.Desk.frmEditPopup != null)
                {
                    DevComponents.DotNetBar.ColorPickerDropDown _parrentColorPicker = (DevComponents.DotNetBar.ColorPickerDropDown)sender;

                    // The popup's color is assigned only when it differs from the sender's, so an
                    // equal color is not set again.
                    if (this.MyApp.Desk.frmEditPopup.colPickFontColor.SelectedColor != _parrentColorPicker.SelectedColor)
                    {
                        this.MyApp.Desk.frmEditPopup.colPickFontColor.SelectedColor = _parrentColorPicker.SelectedColor;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
      
    }
}
