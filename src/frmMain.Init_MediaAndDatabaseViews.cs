/*
 * Builds the main window and drives its media and card-database views. The constructor sets up the
 * form while it is hidden, shows a splash dialog modally with a handle back to this form, and then
 * reports the backup restore result. DispatchDefault receives every HTML event from the editing
 * document: it records image size events, updates caret and selection state, and shows tooltips
 * for embedded media. The media and database modules each raise an isInitializing flag around
 * their first view change. Each view change selects a tree node, rebinds the grid through a
 * DataView row filter, then sets the module title and button states from the stored current view.
 */
namespace StudyProf_3._0
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors;
    using mshtml;
    using Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.IO;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class frmMain : Office2007RibbonForm
    {
        /// <summary>
        /// Shared application state; the code here reads and sets flags on its Media, Database and
        /// Desk members.
        /// </summary>
        public App MyApp;
        public CardBase MyCardBase = new CardBase();
        private DateTime dgvDatabaseFirstLeftClickTime = DateTime.MinValue;
        private Dictionary<string, string> dictFCPropsTranslations = new Dictionary<string, string>();
        private Dictionary<int, string> dictFCFolders = new Dictionary<int, string>();
        public Dictionary<int, string> dictMediaFileTypes = new Dictionary<int, string>();
        public Dictionary<Medium.mediaTypes, long> dictMediaFilesWarningSizes = new Dictionary<Medium.mediaTypes, long>();
        private Dictionary<int, Image> dictMediaFileIcons = new Dictionary<int, Image>();
        /// <summary>
        /// Loads the "StudyProf_3._0.Texts" resources from this assembly; every user-facing string
        /// in this file is looked up here by key.
        /// </summary>
        public ResourceManager ResMan = new ResourceManager("StudyProf_3._0.Texts", typeof(frmMain).Assembly);
        /// <summary>
        /// Starts empty; a non-empty value after the splash closes makes the constructor report a
        /// failed restore instead of a successful one.
        /// </summary>
        private string strRestoreErrors = "";

        /// <summary>
        /// The splash is handed this form as frmMainHandle before ShowDialog, so anything it sets
        /// on this form, such as _bolRestored or strRestoreErrors, is in place for the restore
        /// check that follows.
        /// </summary>
        public frmMain()
        {
            this.InitializeComponent();
            // Keeps the main window out of sight while the splash dialog runs.
            base.Hide();
            this.navbtnToday.Checked = true;
            this.tabctlMain.SelectedTabIndex = 0;
            this.rbStart.Checked = true;
            this.lblCurrentDocPos.Text = "";
            this.lblCurrentFCSize.Text = "";
            this.MyExHandler = new ExceptionHandler(this);
            using (frmSplash frmSplash = new frmSplash())
            {
                frmSplash.frmMainHandle = this;
                // The splash starts fully transparent.
                frmSplash.Opacity = 0.0;
                frmSplash.ShowDialog(this);
                // ShowDialog has already returned at this point; the using block then disposes the
                // splash.
                frmSplash.Close();
            }
            // Both branches require _bolRestored, so no message appears when nothing was restored,
            // whatever strRestoreErrors holds.
            if (_bolRestored && strRestoreErrors.Length == 0)
            {
                MessageBox.Show(ResMan.GetString("strBackups_RestoreOK"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (_bolRestored && strRestoreErrors.Length > 0)
            {
                MessageBox.Show(ResMan.GetString("strError_RestoreError") + System.Environment.NewLine + strRestoreErrors, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Index 0 is the executable path, so only the first real argument, for example a file
            // opened through the shell, is processed, unless App_TrialLoad has already queued it.
            string[] strArray = System.Environment.GetCommandLineArgs();
            if (strArray.Length > 1 && (MyApp.ArgumentQueue == null || !MyApp.ArgumentQueue.Contains(strArray[1])))
            {
                this.App_CommandLineArgument_Process(strArray[1]);
            }
        }
        private void expSplitter_DoubleClick(object sender, EventArgs e)
        {
            this.panelNavigation.Expanded = true;
            // A double-click always restores the panel to a fixed width of 195 pixels.
            this.panelNavigation.Width = 195;
        }

        /// <summary>
        /// Dragging below 40 pixels collapses an expanded panel, and dragging to 40 or more
        /// re-expands a collapsed one. Any other move leaves Expanded unchanged.
        /// </summary>
        private void expSplitter_SplitterMoved(object sender, SplitterEventArgs e)
        {
            if ((this.expSplitter.SplitPosition < 40) && this.panelNavigation.Expanded)
            {
                this.panelNavigation.Expanded = false;
            }
            else
            {
                // The position is saved before Expanded is set and written back afterwards, so the
                // panel keeps the width the user dragged to.
                int splitPosition = this.expSplitter.SplitPosition;
                if ((this.expSplitter.SplitPosition >= 40) && !this.panelNavigation.Expanded)
                {
                    this.panelNavigation.Expanded = true;
                    this.expSplitter.SplitPosition = splitPosition;
                }
            }
        }

        /// <summary>
        /// DISPID 0 marks this as the COM default member. MSHTML calls it when this object is
        /// attached as an event handler, and the method then reads the current event from the
        /// document's parent window.
        /// </summary>
        [DispId(0)]
        public void DispatchDefault()
        {
            string type = "";
            string id = "";
            IHTMLElement element = null;
            // Any failure while reading the event leaves type and id empty and element null. No
            // switch case then matches, and only the final re-hook runs.
            try
            {
                HTMLWindow2 local1 = this.doc.parentWindow as HTMLWindow2;
                element = local1.@event.srcElement;
                type = local1.@event.type;
                id = local1.@event.srcElement.id;
            }
            catch (Exception)
            {
            }
            IHTMLDOMNode node = null;
            try
            {
                // The cast fails for an element that is not a DOM node; node then stays null and
                // all img and table checks are skipped.
                node = (IHTMLDOMNode) element;
            }
            catch (Exception)
            {
                node = null;
            }
            // Hover events on images return here, before the dispatcher hook-up at the end of the
            // method.
            if ((((type == "mouseout") | (type == "mouseover")) && (node != null)) && (node.nodeName.ToLower() == "img"))
            {
                return;
            }
            // Every other img event is pushed onto Desk.ImageEvents with the image's width and
            // height attributes. If an attribute does not convert to an integer, the event is not
            // recorded.
            if ((node != null) && (node.nodeName.ToLower() == "img"))
            {
                try
                {
                    int iwidth = Convert.ToInt32(element.getAttribute("width", 0));
                    int iheight = Convert.ToInt32(element.getAttribute("height", 0));
                    ImageDispatchEvent item = new ImageDispatchEvent(type, iwidth, iheight);
                    this.MyApp.Desk.ImageEvents.Push(item);
                }
                catch (Exception)
                {
                }
            }
            switch (type)
            {
                case "mouseup":
                case "keyup":
                    // On mouseup and keyup the element becomes the current node, the caret
                    // position is updated, the card is marked dirty and the ribbon state is
                    // refreshed.
                    this.currentDOMNode = element as IHTMLDOMNode;
                    this.currentIHTMLElement = element;
                    this.modDesk_HTMLDoc_CaretPos_Update(type);
                    this.MyApp.Desk.FlashCard.IsDirty = true;
                    this.App_RibbonsAndButtons_RefreshState();
                    try
                    {
                        if (type == "mouseup")
                        {
                            // Lets pending messages run before the selection is read.
                            Application.DoEvents();
                            IHTMLTxtRange objHTMLTxtRange = this.doc.selection.createRange() as IHTMLTxtRange;
                            // The popup timer runs only while the selection is a text range with
                            // at least one character; the same test decides whether the popup is
                            // shown. A keyup hides the popup, and any exception here turns the
                            // timer off.
                            this.MyApp.Desk.MouseMovePopup.MouseMoveTimerEnabled = ((this.doc.selection != null) && ((this.doc.selection.type.ToLower() == "text") && ((objHTMLTxtRange.text != null) && (objHTMLTxtRange.text.Length > 0))));
                            if (((this.doc.selection != null) && ((this.doc.selection.type.ToLower() == "text") && ((objHTMLTxtRange.text != null) && (objHTMLTxtRange.text.Length > 0)))))
                            {
                                this.MyApp.Desk.MouseMovePopup.PopupShow();
                            }
                        }
                        else
                        {
                            this.MyApp.Desk.MouseMovePopup.PopupHide();
                        }
                    }
                    catch
                    {
                        this.MyApp.Desk.MouseMovePopup.MouseMoveTimerEnabled = false;
                    }
                    if ((node != null) && (node.nodeName.ToLower() == "img"))
                    {
                        bool flag = false;
                        try
                        {
                            // Compares the first two entries of ImageEvents. When the first is a
                            // mouseup and the second a mousedown with a different width or height,
                            // flag is set and the browser panel is not focused.
                            if ((((this.MyApp.Desk.ImageEvents.Count > 1) && System.Linq.Enumerable.ElementAt(this.MyApp.Desk.ImageEvents, 0).MouseEvent == "mouseup") && (System.Linq.Enumerable.ElementAt(this.MyApp.Desk.ImageEvents, 1).MouseEvent == "mousedown")) && ((System.Linq.Enumerable.ElementAt(this.MyApp.Desk.ImageEvents, 0).ImageWidth != System.Linq.Enumerable.ElementAt(this.MyApp.Desk.ImageEvents, 1).ImageWidth) || (System.Linq.Enumerable.ElementAt(this.MyApp.Desk.ImageEvents, 0).ImageHeight != System.Linq.Enumerable.ElementAt(this.MyApp.Desk.ImageEvents, 1).ImageHeight)))
                            {
                                flag = true;
                            }
                        }
                        catch (Exception)
                        {
                        }
                        if (!flag && itemPanelWebBrowser.CanFocus)
                        {
                            itemPanelWebBrowser.Focus();
                        }
                    }
                    else if (((node != null) && (node.nodeName.ToLower() == "table")) && itemPanelWebBrowser.CanFocus)
                    {
                        itemPanelWebBrowser.Focus();
                    }
                    break;

                case "mousemove":
                case "mouseover":
                    // An id without a colon returns at once, skipping the dispatcher hook-up.
                    if ((id == null) || !id.Contains(":"))
                    {
                        return;
                    }
                    // For id "embedded_video:12" the first part is "embedded_video". Removing
                    // "embedded_video:" leaves "12", so intMediaID is 12. A non-numeric remainder
                    // gives -1.
                    string[] arrElementIDProps = id.ToLower().Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
                    string strMedia = arrElementIDProps[0];
                    if ((strMedia == "embedded_video") || (strMedia == "embedded_flash") || (strMedia == "embedded_audio"))
                    {
                        int intMediaID = -1;
                        try
                        {
                            intMediaID = Convert.ToInt32(id.ToLower().Replace(strMedia + ":", ""));
                        }
                        catch (Exception)
                        {
                            intMediaID = -1;
                        }
                        Medium objMedium = this.MyCardBase.Medium_GetInfo(intMediaID);
                        // The tooltip is shown only when Medium_GetInfo returns a medium for the
                        // parsed id.
                        if (objMedium != null)
                        {
                            this.modDesk_lblDeskToolTip_Create();
                            // The resource key is built from the media kind, for example
                            // strDesk_ToolTip_embedded_video, and %filename% is replaced by the
                            // medium's title.
                            this.lblDeskToolTip.Text = this.ResMan.GetString("strDesk_ToolTip_" + strMedia).Replace("%filename%", objMedium.Title);
                            if (strMedia == "embedded_video")
                            {
                                this.lblDeskToolTip.Image = this.imglstIcons16.Images["mediatype_video"];
                            }
                            else if (strMedia == "embedded_flash")
                            {
                                this.lblDeskToolTip.Image = this.imglstIcons16.Images["mediatype_flash"];
                            }
                            else if (strMedia == "embedded_audio")
                            {
                                this.lblDeskToolTip.Image = this.imglstIcons16.Images["mediatype_audio"];
                            }
                            // Places the tooltip at the top, right-aligned with the browser. For a
                            // browser at Left 0 and 800 wide, a 150-wide tooltip goes to x 650.
                            this.lblDeskToolTip.Location = new Point((this.webbrowser.Left + this.webbrowser.Width) - this.lblDeskToolTip.Width, 0);
                            this.lblDeskToolTip.Show();
                            this.lblDeskToolTip.BringToFront();
                            this.tmrDeskTooltip.Start();
                        }
                    }
                    break;

                case "mouseout":
                    this.modDesk_lblDeskToolTip_HideDispose();
                    break;
            }
            // Reached by every path except the early returns above.
            this.modDesk_HTMLDoc_Dispatcher_HookUp();
        }

        /// <summary>
        /// isInitializing is true during the first view change, so modMedia_DataGrid_ColsReadjust,
        /// whose guard accepts either flag, already sizes the columns then.
        /// </summary>
        private void modMedia_Initialize()
        {
            this.MyApp.Media.isInitializing = true;
            this.dgvMedia.BackColor = this.BackColor;
            this.modMedia_View_Change(mediaViews.All);
            this.MyApp.Media.isInitialized = true;
            this.MyApp.Media.isInitializing = false;
        }

        /// <summary>
        /// Runs the background media check unless the last one finished, or always when forced. The
        /// set from Media_GetAll(true) is passed as the worker's argument, and RunWorkerAsync
        /// throws InvalidOperationException if bckgMediaCheck is still busy.
        /// </summary>
        public void modMedia_Check_Start(bool _bolForce)
        {
            if (!this.MyApp.Media.CheckFinished || _bolForce)
            {
                HashSet<int> MediaIDs = this.MyCardBase.Media_GetAll(true);
                this.bckgMediaCheck.RunWorkerAsync(MediaIDs);
            }
        }

        /// <summary>
        /// mediaViews.Null matches no case, so no tree node is selected, but the grid is still
        /// refiltered and hidden.
        /// </summary>
        public void modMedia_View_Change(mediaViews _newView)
        {
            switch (_newView)
            {
                case mediaViews.All:
                    this.MediaTreeView.SelectedNode = this.NodeMediaAll;
                    break;

                case mediaViews.Images:
                    this.MediaTreeView.SelectedNode = this.NodeMediaImages;
                    break;

                case mediaViews.Audio:
                    this.MediaTreeView.SelectedNode = this.NodeMediaAudio;
                    break;

                case mediaViews.Video:
                    this.MediaTreeView.SelectedNode = this.NodeMediaVideo;
                    break;

                case mediaViews.Flash:
                    this.MediaTreeView.SelectedNode = this.NodeMediaFlash;
                    break;

                case mediaViews.Trash:
                    this.MediaTreeView.SelectedNode = this.NodeMediaTrash;
                    break;
            }
            this.btnMediaDelete.Text = (_newView == mediaViews.Trash) ? this.ResMan.GetString("strMedia_Context_DeletePermanently") : this.ResMan.GetString("strMedia_Context_Delete");
            this.btnctxMediaRestore.Visible = _newView == mediaViews.Trash;
            // The grid must be filtered first: that step stores currentView, which
            // modMedia_Title_Set reads next.
            this.modMedia_DataGrid_ShowFilteredItems(_newView);
            this.modMedia_Title_Set();
            this.App_RibbonsAndButtons_RefreshState();
        }

        /// <summary>
        /// Uses the stored MyApp.Media.currentView, not a parameter, so it reflects the last view
        /// applied to the grid.
        /// </summary>
        private void modMedia_Title_Set()
        {
            string text = "";
            switch (this.MyApp.Media.currentView)
            {
                case mediaViews.Null:
                    text = this.ResMan.GetString("strMediaArchive_View_Null");
                    break;

                case mediaViews.All:
                    text = this.ResMan.GetString("strMedia_View_AllTypes");
                    break;

                case mediaViews.Images:
                    text = this.ResMan.GetString("strMedia_View_Images");
                    break;

                case mediaViews.Audio:
                    text = this.ResMan.GetString("strMedia_View_Audio");
                    break;

                case mediaViews.Video:
                    text = this.ResMan.GetString("strMedia_View_Video");
                    break;

                case mediaViews.Flash:
                    text = this.ResMan.GetString("strMedia_View_Flash");
                    break;

                case mediaViews.Trash:
                    text = this.ResMan.GetString("strMedia_View_Trash");
                    break;
            }
            this.lblModuleTitle.Text = text;
        }

        /// <summary>
        /// The grid is hidden for mediaViews.Null. dgvColsReadjusting stays true from here until
        /// the columns are rebuilt and sized at the end.
        /// </summary>
        private void modMedia_DataGrid_ShowFilteredItems(mediaViews _viewFilter)
        {
            this.dgvMedia.Visible = _viewFilter != mediaViews.Null;
            this.dgvMedia.BackgroundColor = this.BackColor;
            this.MyApp.Media.dgvColsReadjusting = true;
            // The status icon column is added on the first call only and reused afterwards.
            if (this.dgvMedia.Columns["StatusIcon"] == null)
            {
                DataGridViewImageColumn column = new DataGridViewImageColumn(false);
                column.Name = "StatusIcon";
                column.Width = 20;
                column.HeaderText = "";
                column.ToolTipText = this.ResMan.GetString("strMedia_ImageCol_StatusIcon");
                column.DefaultCellStyle.NullValue = null;
                column.SortMode = DataGridViewColumnSortMode.Automatic;
                column.DisplayIndex = 0;
                this.dgvMedia.Columns.Add(column);
            }
            // A new DataView over the Media table is built on every call. Type codes 0 to 3 filter
            // images, audio, video and flash, and Trashed is compared as the strings 'true' and
            // 'false'. For Null the filter stays empty, so every row is bound behind the hidden
            // grid.
            DataView dataView = new DataView(this.MyCardBase.CardsDataSet.Tables["Media"]);
            string rowFilter = "";
            switch (_viewFilter)
            {
                case mediaViews.All:
                    rowFilter = "Trashed = 'false'";
                    break;

                case mediaViews.Images:
                    rowFilter = "Type=0 AND Trashed = 'false'";
                    break;

                case mediaViews.Audio:
                    rowFilter = "Type=1 AND Trashed = 'false'";
                    break;

                case mediaViews.Video:
                    rowFilter = "Type=2 AND Trashed = 'false'";
                    break;

                case mediaViews.Flash:
                    rowFilter = "Type=3 AND Trashed = 'false'";
                    break;

                case mediaViews.Trash:
                    rowFilter = "Trashed = 'true'";
                    break;
            }
            try
            {
                dataView.RowFilter = rowFilter;
                this.dgvMedia.DataSource = dataView;
            }
            catch (Exception)
            {
                dataView.RowFilter = "";
                this.dgvMedia.DataSource = dataView;
            }
            // Columns are addressed by name; each of these names must exist in the Media table.
            this.dgvMedia.Columns["UniqueID"].Visible = false;
            this.dgvMedia.Columns["Trashed"].Visible = false;
            this.dgvMedia.Columns["Path"].Visible = false;
            this.dgvMedia.Columns["Status"].Visible = false;
            this.dgvMedia.Columns["ID"].HeaderText = this.ResMan.GetString("strMediaProps_ID");
            this.dgvMedia.Columns["Title"].HeaderText = this.ResMan.GetString("strMediaProps_Title");
            this.dgvMedia.Columns["ModificationDate"].HeaderText = this.ResMan.GetString("strMediaProps_ModificationDate");
            this.dgvMedia.Columns["Type"].HeaderText = this.ResMan.GetString("strMediaProps_Type");
            this.dgvMedia.Columns["CreationDate"].HeaderText = this.ResMan.GetString("strMediaProps_CreationDate");
            this.dgvMedia.Columns["Description"].HeaderText = this.ResMan.GetString("strMediaProps_Description");
            this.dgvMedia.Columns["FileSize"].HeaderText = this.ResMan.GetString("strMediaProps_FileSize");
            this.modMedia_DataGrid_ColsReadjust();
            // Set only after the data is bound, so title code that reads currentView sees the view
            // now shown.
            this.MyApp.Media.currentView = _viewFilter;
            this.MyApp.Media.dgvColsReadjusting = false;
        }

        private void modMedia_DataGrid_ColsReadjust()
        {
            // Does nothing until modMedia_Initialize has started. When the auto-adjust setting is
            // off, user widths are left as they are.
            if (this.MyApp.Media.isInitializing || this.MyApp.Media.isInitialized)
            {
                if (StudyProf_3._0.Properties.Settings.Default.bolModMedia_AutoAdjustCols)
                {
                    // The space left for Description is the visible grid width, capped at
                    // _intDataGridViewMaxWidth, minus the row headers, the vertical scrollbar and
                    // a 24 pixel margin. Each visible fixed-width column is then subtracted
                    // from it.
                    int remainingWidth = ((Math.Min(_intDataGridViewMaxWidth, this.dgvMedia.Width) - (this.dgvMedia.RowHeadersVisible ? this.dgvMedia.RowHeadersWidth : 0)) - SystemInformation.VerticalScrollBarWidth) - 24;
                    // With a grid 900 wide and below the cap, 41-pixel row headers and a 17-pixel
                    // scrollbar, 900 − 41 − 17 − 24 = 818. With all six columns visible they take
                    // 640, which leaves 178 for Description.
                    Dictionary<string, int> dictionary = new Dictionary<string, int>();
                    dictionary.Add("ID", 40);
                    dictionary.Add("Title", 200);
                    dictionary.Add("ModificationDate", 100);
                    dictionary.Add("Type", 100);
                    dictionary.Add("CreationDate", 100);
                    dictionary.Add("FileSize", 100);
                    foreach (KeyValuePair<string, int> current in dictionary)
                    {
                        if (this.dgvMedia.Columns[current.Key].Visible)
                        {
                            this.dgvMedia.Columns[current.Key].Width = current.Value;
                            remainingWidth -= current.Value;
                        }
                    }
                    // Description receives whatever width is left, but no less than its minimum
                    // width, as the remainder can be small or negative when the grid is narrow.
                    this.dgvMedia.Columns["Description"].Width = Math.Max(remainingWidth, this.dgvMedia.Columns["Description"].MinimumWidth);
                }
            }
        }

        /// <summary>
        /// Locks the option boxes and keyword box, then shows progress. The worker starts only
        /// after the view switches to Search.
        /// </summary>
        private void modDatabase_FullTextSearch_Start()
        {
            this.chkFTSIgnoreUpperLowerCase.Enabled = false;
            this.chkFTSIncludeTrash.Enabled = false;
            this.chkFTSMatchWholeWord.Enabled = false;
            this.txtFullTextSearchKeyword.ReadOnly = true;
            this.btnFTSStart.Enabled = false;
            this.btnFTSCancel.Enabled = true;
            this.progbarFTS.Value = 0;
            this.progbarFTS.Maximum = 100;
            this.progbarFTS.Show();
            this.lblFTSStatus.Text = this.ResMan.GetString("strDatabase_Searching");
            // The status label is placed at a fixed position beside the progress bar.
            this.lblFTSStatus.Location = new Point(532, 61);
            this.lblFTSStatus.Show();
            // The current time in "G" format becomes this search's hash.
            this.MyApp.Database.FullTextSearch.strSearchHash = DateTime.Now.ToString("G");
            this.MyApp.Database.FullTextSearch.bolCanceledByUser = false;
            this.MyApp.Database.FullTextSearch.bolCancelled = false;
            this.MyApp.Database.FullTextSearch.bolIgnoreCase = this.chkFTSIgnoreUpperLowerCase.Checked;
            this.MyApp.Database.FullTextSearch.bolMatchWholeWord = this.chkFTSMatchWholeWord.Checked;
            this.MyApp.Database.FullTextSearch.bolIncludeTrash = this.chkFTSIncludeTrash.Checked;
            this.MyApp.Database.FullTextSearch.strKeyword = this.txtFullTextSearchKeyword.Text.Trim();
            // Match-whole-word pads the keyword with spaces, so "cell" becomes " cell ".
            if (this.chkFTSMatchWholeWord.Checked)
            {
                this.MyApp.Database.FullTextSearch.strKeyword = " " + this.txtFullTextSearchKeyword.Text.Trim() + " ";
            }
            this.modDatabase_View_Change(databaseViews.Search);
            this.bckgFullTextSearch.RunWorkerAsync();
        }

        /// <summary>
        /// Restores the column toggles from settings, clears the view with Null, builds the folder
        /// menu and loads tags. It then shows AllCards before setting isInitialized, and
        /// initializes the search panel last.
        /// </summary>
        private void modDatabase_Initialize()
        {
            this.MyApp.Database.isInitializing = true;
            // The search hash starts as the current time in "f" format, before any search has run.
            this.MyApp.Database.FullTextSearch.strSearchHash = DateTime.Now.ToString("f");
            this.dgvDatabase.BackColor = this.BackColor;
            this.btnctxColAutoAdjust.Checked = StudyProf_3._0.Properties.Settings.Default.bolModDatabaseAutoAdjustCols;
            this.btnctxDBColID.Checked = StudyProf_3._0.Properties.Settings.Default.bolDBShowCol_ID;
            this.btnctxDBColTitle.Checked = StudyProf_3._0.Properties.Settings.Default.bolDBShowCol_Title;
            this.btnctxDBColFolder.Checked = StudyProf_3._0.Properties.Settings.Default.bolDBShowCol_Folder;
            this.btnctxDBColCreator.Checked = StudyProf_3._0.Properties.Settings.Default.bolDBShowCol_Creator;
            this.btnctxDBColCreationDate.Checked = StudyProf_3._0.Properties.Settings.Default.bolDBShowCol_CreationDate;
            this.btnctxDBColDueDate.Checked = StudyProf_3._0.Properties.Settings.Default.bolDBShowCol_DueDate;
            this.btnctxDBColModificationDate.Checked = StudyProf_3._0.Properties.Settings.Default.bolDBShowCol_ModificationDate;
            this.btnctxDBColFailCount.Checked = StudyProf_3._0.Properties.Settings.Default.bolDBShowCol_FailCount;
            this.modDatabase_View_Change(databaseViews.Null);
            // Adds one menu item for each card folder from 0 to 9, tagged with its index. Doubling
            // "&" shows the character literally instead of as an access-key marker, and the first
            // item begins a new group.
            for (int i = 0; i <= 9; i++)
            {
                ButtonItem btn = new ButtonItem();
                btn.Text = this.ResMan.GetString("strCore_CardFolder_" + i.ToString()).Replace("&", "&&");
                btn.Tag = i;
                btn.Click += new EventHandler(this.modDatabase_ResetStudyFolderItem_Click);
                btn.BeginGroup = i == 0;
                this.btnctxCardFolderSet.SubItems.Add(btn);
            }
            this.App_GUI_Tags_Load();
            this.progbarFTS.Hide();
            this.lblFTSStatus.Hide();
            this.modDatabase_View_Change(databaseViews.AllCards);
            this.MyApp.Database.isInitialized = true;
            this.MyApp.Database.isInitializing = false;
            this.dbSearchPanel.Initialize(this.ResMan, this.MyCardBase, SearchPanel.SearchPanelFilterTypes.CardFilter);
        }

        /// <summary>
        /// The Tag holds the folder index from 0 to 9 set in modDatabase_Initialize.
        /// </summary>
        private void modDatabase_ResetStudyFolderItem_Click(object sender, EventArgs e)
        {
            int num = Convert.ToInt32(((ButtonItem) sender).Tag);
            this.modDatabase_CurrentlySelectedCards_ResetCardFolder(num);
        }

        /// <summary>
        /// For UnitSelected the selected node's Tag is read as the unit id, and the title is set
        /// only when Unit_GetInfo finds that unit. modDatabase_Title_Set then sets lblModuleTitle
        /// again from MyApp.Database.currentView.
        /// </summary>
        public void modDatabase_View_Change(databaseViews _newView)
        {
            switch (_newView)
            {
                case databaseViews.Null:
                    this.lblModuleTitle.Text = "";
                    break;

                case databaseViews.AllCards:
                    this.lblModuleTitle.Text = this.ResMan.GetString("strDatabase_View_AllCards");
                    this.DataTreeView.SelectedNode = this.NodeAllCards;
                    break;

                case databaseViews.DueCards:
                    this.lblModuleTitle.Text = this.ResMan.GetString("strDatabase_View_DueCards");
                    this.DataTreeView.SelectedNode = this.NodeDueCards;
                    break;

                case databaseViews.MarkedCards:
                    this.lblModuleTitle.Text = this.ResMan.GetString("strDatabase_View_MarkedCards");
                    this.DataTreeView.SelectedNode = this.NodeMarkedCards;
                    break;

                case databaseViews.Trash:
                    this.lblModuleTitle.Text = this.ResMan.GetString("strDatabase_View_Trash");
                    this.DataTreeView.SelectedNode = this.NodeTrash;
                    break;

                case databaseViews.Search:
                    this.lblModuleTitle.Text = this.ResMan.GetString("strDatabase_View_Search");
                    this.DataTreeView.SelectedNode = this.NodeSearch;
                    break;

                case databaseViews.UnitSelected:
                    if (this.DataTreeView.SelectedNode != null)
                    {
                        int argintUnitId = Convert.ToInt32(this.DataTreeView.SelectedNode.Tag);
                        CardBase.UnitInfoStruct struct2 = this.MyCardBase.Unit_GetInfo(argintUnitId);
                        if (struct2 != null)
                        {
                            this.lblModuleTitle.Text = this.ResMan.GetString("strPrompt_Unit") + " " + struct2.Name;
                        }
                    }
                    break;
            }
            this.modDatabase_DataGrid_ShowFilteredItems(_newView);
            this.modDatabase_Title_Set();
            // Delete and rename are enabled for a node whose Tag is numeric, which marks a unit,
            // or is "folder". Unit properties, export and study session require a numeric Tag.
            this.btnctxDBDeleteNode.Enabled = (this.DataTreeView.SelectedNode != null) && (CHelpers.IsNumeric(this.DataTreeView.SelectedNode.Tag) || (this.DataTreeView.SelectedNode.Tag.ToString().ToLower() == "folder"));
            this.btnctxDBRenameNode.Enabled = this.btnctxDBDeleteNode.Enabled;
            this.btnctxDBUnitProperties.Enabled = (this.DataTreeView.SelectedNode != null) && CHelpers.IsNumeric(this.DataTreeView.SelectedNode.Tag);
            this.btnctxExportUnit.Enabled = this.btnctxDBUnitProperties.Enabled;
            // A folder can be added under a folder node or under the node tagged "units".
            this.btnctxDBAddFolder.Enabled = (this.DataTreeView.SelectedNode != null) && ((this.DataTreeView.SelectedNode.Tag.ToString().ToLower() == "folder") || (this.DataTreeView.SelectedNode.TagString.ToLower() == "units"));
            this.btnctxDBUnitStartStudySession.Enabled = this.btnctxDBUnitProperties.Enabled;
            // Reads the stored currentView rather than _newView. In Trash the item is labelled as
            // a permanent delete.
            this.btnctxDelete.Text = (this.MyApp.Database.currentView == databaseViews.Trash) ? this.ResMan.GetString("strMenu_DeletePermanently") : this.ResMan.GetString("strMenu_Delete");
            // Expanded takes the panel's visibility from before this change, and the next line
            // then shows the panel only in the Search view.
            this.panelFullTextSearch.Expanded = this.panelFullTextSearch.Visible;
            this.panelFullTextSearch.Visible = _newView == databaseViews.Search;
            this.App_GUI_StatusBar_Update();
        }

        /// <summary>
        /// Same titles as the switch in modDatabase_View_Change, but taken from currentView. For
        /// UnitSelected with no selection or an unknown unit, the title becomes empty.
        /// </summary>
        private void modDatabase_Title_Set()
        {
            string text = "";
            switch (this.MyApp.Database.currentView)
            {
                case databaseViews.Null:
                    text = "";
                    break;

                case databaseViews.AllCards:
                    text = this.ResMan.GetString("strDatabase_View_AllCards");
                    break;

                case databaseViews.DueCards:
                    text = this.ResMan.GetString("strDatabase_View_DueCards");
                    break;

                case databaseViews.MarkedCards:
                    text = this.ResMan.GetString("strDatabase_View_MarkedCards");
                    break;

                case databaseViews.Trash:
                    text = this.ResMan.GetString("strDatabase_View_Trash");
                    break;

                case databaseViews.Search:
                    text = this.ResMan.GetString("strDatabase_View_Search");
                    break;

                case databaseViews.UnitSelected:
                    if (this.DataTreeView.SelectedNode != null)
                    {
                        int argintUnitId = Convert.ToInt32(this.DataTreeView.SelectedNode.Tag);
                        CardBase.UnitInfoStruct struct2 = this.MyCardBase.Unit_GetInfo(argintUnitId);
                        if (struct2 != null)
                        {
                            text = this.ResMan.GetString("strPrompt_Unit") + " " + struct2.Name;
                        }
                    }
                    break;
            }
            this.lblModuleTitle.Text = text;
        }
    }
}
