// General / framework usings
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Windows.Forms;

// Special usings
using StudyProf_3._0.Properties;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;
using DevComponents.WinForms.Drawing;
using System.ComponentModel;
using Ionic.Zip;
using System.Drawing;

namespace StudyProf_3._0
{
    public partial class frmMain
    {
        /// <summary>
        /// Today-Bereich: Studiensitzung für die gewählte Zeitplan-Aktivität starten.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void modToday_ScheduleItem_Click(object sender, EventArgs e)
        {
            // The clicked item's Tag carries the schedule ID; Convert.ToInt32 turns a null Tag
            // into 0, and a string Tag is parsed.
            ButtonItem thisItem = (ButtonItem)sender;
            int intScheduleID = Convert.ToInt32(thisItem.Tag);

            // The ID is looked up again in the card base, so an item whose schedule entry no
            // longer exists does nothing instead of starting a session.
            CardBase.ScheduleItem thisScheduleItem = MyCardBase.Schedule_GetInfo(intScheduleID);
            if (thisScheduleItem != null)
            {
                modSchedule_StartStudySession(thisScheduleItem.ID);
            }
        }

        /// <summary>
        /// Today-Bereich / Unit-Objekte.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void modToday_UnitButtonItem_Click(object sender, EventArgs e)
        {
            // The Tag of a Today unit button holds the unit ID that is used to preselect the study
            // unit below.
            ButtonItem thisItem = (ButtonItem)sender;
            int intUnitID = Convert.ToInt32(thisItem.Tag);

            // Study mode is switched to first, so the study controls set below belong to the
            // active view when they are filled.
            App_ModeChange(frmMain.appModes.Study, true, false);
            // The node is looked up in the study unit tree under nodeStudyUnits by unit ID and
            // becomes the combo's selection.
            cmbStudyUnit.SelectedNode = MyCardBase.Units_Folders_SelectNodeFromUnitID(intUnitID, nodeStudyUnits);
            chkStudyDueCardsOnly.Checked = true;
            // Quick study from the Today area always narrows the session to due cards and leaves
            // marked cards out; these checkboxes stay set after the click.
            chkStudyExcludeMarkedCards.Checked = true;

            // Only when this setting is on is the session started at once through the same handler
            // as the Start button; otherwise the user lands on the prepared study page.
            if (Settings.Default.bolTodayUnitClickLoadsStudySession)
                btnStudyStart_Click(btnStudyStart, new EventArgs());
        }

        /// <summary>
        /// Tabellendialog für den Flashcard-Hintergrundcreator.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void btnTableInsert_Click(object sender, EventArgs e)
        {
            // The dialog's values only reach the document when it is closed with OK; any other
            // result leaves the document unchanged.
            frmTableProperties _Dlg = new frmTableProperties();
            // The NumericUpDown values are decimals and are cast to int, so fractional parts are
            // cut off (for example 2.7 becomes 2).
            if (_Dlg.ShowDialog(this) == DialogResult.OK)
                modDesk_HTMLDoc_InsertTable((int)_Dlg.numCols.Value,
                    (int)_Dlg.numRows.Value,
                    (int)_Dlg.numWidth.Value,
                    (int)_Dlg.numHeight.Value,
                    _Dlg.chkHidden.Checked);
            // The dialog is disposed whether or not it was confirmed.
            _Dlg.Dispose();
        }

        /// <summary>
        /// StudyProf 3.0 wurde geladen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void frmMain_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Datenbank und Übersetzungen laden sowie die Controls befüllen.
        /// </summary>
        internal void App_Load()
        {
            // Wenn schon geladen, dann halt' eine Weile die Füße still...
            if (MyApp.Loaded)
                return;

            // Bei neuer Version die Einstellungen übernehmen...
            if (Settings.Default.bolUpdate)
            {
                // Upgrade copies the settings stored for an earlier product version into the
                // current ones; bolUpdate is cleared and saved so this runs only once per version.
                try
                {
                    // Upgrade must run before any other setting is read below, or the checks for
                    // bolInitialized and strUserDataDir would see default values.
                    Settings.Default.Upgrade();
                    Settings.Default.bolUpdate = false;
                    Settings.Default.Save();
                }
                catch (Exception)
                {
                    // If the upgrade fails, every setting is reset to its default, which makes the
                    // check below treat the start like a first run.
                    Settings.Default.Reset();
                    Settings.Default.bolUpdate = false;
                    Settings.Default.Save();
                }
            }

            // Initialisierung lt. Einstellungen laden.
            if (!Settings.Default.bolInitialized ||
                Settings.Default.strUserDataDir == "" ||
                !Directory.Exists(Settings.Default.strUserDataDir))
            {
                // FirstRun is set before the assistant runs and is read later by the auto backup,
                // which is skipped on first run, and by the default template import, which runs
                // only on first run.
                MyApp.FirstRun = true;

                // The setup assistant runs when settings are not initialized, no data directory is
                // set, or the set directory no longer exists.
                if (!App_Dialog_SetupAssistant())
                {
                    // Cancelling the assistant is reported through the exception handler and then
                    // the UI thread's message loop is ended, so no further loading happens.
                    MyExHandler.Handle("Application not properly initialized!", new Exception("StudyProf Setup Assistant Canceled."), this, false, false);
                    Application.ExitThread(); return;
                }
            }

            // Ersteinrichtung / Installation...
            if (!App_CheckRequirements())
            {
                // App_CheckRequirements creates the data directory, restores a pending backup and
                // connects the database; everything after this depends on that connection, so a
                // failure ends the message loop.
                Application.ExitThread(); return;
            }

            // Datenbankdatei automatisch sichern.
            if (Settings.Default.bolAutoBackupDatabaseFile)
                App_AutoBackupDatabaseFile_Run();

            // Unit-Struktur laden.
            App_GUI_Folders_Load();

            // GUI-Steuerelemente mit Übersetzungen laden.
            App_GUI_Translations_Load();

            // Definition von Standardwerten (z.B. für Dataviewer-Farben).
            App_Defaults_Load();

            // Programm-Titel aktualisieren.
            App_Title_Set();

            // Beim ersten Start Standard-Templates erstellen und verfügbar machen.
            App_DefaultTemplates_ImportOrCreate();

            // Bearbeitungsmodus
            App_ModeChange(appModes.Today, true, false);

            // Units in the database
            App_GUI_Units_Load(false);

            // DeskTemplates laden.
            modDesk_TemplatesList_Refresh();

            // Settings
            App_Settings_Load();
            // Settings are loaded into the controls first and then applied, so Apply works on the
            // freshly loaded values.
            App_Settings_Apply();

            // Trialcheck
            App_TrialLoad();

            // The document position label is cleared so it shows nothing until a document is shown
            // in Desk mode.
            lblCurrentDocPos.Text = "";

            // Loaded is set before the update check starts, so a repeated call of App_Load returns
            // at its first check even while the check is still running; this guard also keeps the
            // dictionary Add calls in the load methods from running twice and throwing on
            // duplicate keys.
            MyApp.Loaded = true;

            // Und Updates checken...
            if (Settings.Default.bolAllowUpdateCheck)
            {
                // Failures in starting the background check are swallowed, so an update problem
                // never stops startup.
                try
                {
                    // CheckAsync is wrapped in a MethodInvoker and started with BeginInvoke, so it
                    // runs on a thread pool thread and App_Load returns without waiting; its
                    // results come back through the UpdateFound and UpdateDownloadReady handlers
                    // wired in App_CheckRequirements.
                    MethodInvoker m = MyUpdater.CheckAsync;
                    m.BeginInvoke(null, null);
                }
                catch { }
            }
        }

        /// <summary>
        /// StudyProf 3-Kommandozeilenargumente verwalten.
        /// </summary>
        /// <param name="_strCLArgument"></param>
        /// <remarks></remarks>
        public void App_CommandLineArgument_Process(string _strCLArgument)
        {
            // The queue is created lazily on the first argument; App_ArgumentQueue_Process also
            // treats a null queue as empty.
            if (MyApp.ArgumentQueue == null)
                MyApp.ArgumentQueue = new Queue<string>();

            // Arguments are only queued here and handled later, one per call, by
            // App_ArgumentQueue_Process when the window can take them.
            MyApp.ArgumentQueue.Enqueue(_strCLArgument);
        }

        #region Delegate-Methoden

        /// <summary>
        /// Öffnet auf der speziellen Helpage falls vorhanden, eine entsprechende Hilfeseite auf.
        /// </summary>
        /// <param name="_intHelpIndex"></param>
        /// <param name="_parent"></param>
        /// <remarks></remarks>
        internal void App_Help_Show(int _intHelpIndex, Control _parent)
        {
            // Any exception from showing help, such as a missing help file, is swallowed so a help
            // request never interrupts the user.
            try
            {
                // The help index is passed as the topic ID string of the help file whose path
                // App_GUI_Translations_Load sets at startup.
                Help.ShowHelp(_parent, MyApp.Paths.HelpFile, HelpNavigator.TopicId, _intHelpIndex.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// frmImageBrowser aufrufen.
        /// </summary>
        public void App_ImageBrowser_Start()
        {
            // One image browser window is kept and reused; a new one is created only if none
            // exists yet or the previous one was disposed by closing.
            if (_frmImageBrowser == null || _frmImageBrowser.IsDisposed)
                _frmImageBrowser = new frmImageBrowser();

            // A hidden browser gets the main form as its owner and back reference before being
            // shown; a browser that is already visible is only brought to the front.
            if (!_frmImageBrowser.Visible)
            {
                _frmImageBrowser.frmMainHandle = this;
                _frmImageBrowser.Show(this);
            }
            else
            {
                _frmImageBrowser.BringToFront();
            }
        }

        #endregion

        #region File (Settings und Datenbankvereinfachungen)

        /// <summary>
        /// Programm-Titel setzen.
        /// </summary>
        /// <remarks></remarks>
        private void App_Title_Set()
        {
            // The title is built from the localized title string plus Application.ProductVersion,
            // and the license part is appended below.
            string strTitle = "StudyProf " + ResMan.GetString("strApp_Title") + " " + Application.ProductVersion;


            // Eunomia / Produktlizenz überprüfen.
            if (MyEunomia != null && ResMan != null)
            {
                // An unlocked trial shows the licensee name from MyEunomia; otherwise the title is
                // marked as unlicensed.
                if (MyApp.Trial.Unlocked)
                {
                    strTitle += " (" + ResMan.GetString("strEunomia_Licensee") + " " + MyEunomia.Licensee + ")";
                }
                else
                {
                    strTitle += " (" + ResMan.GetString("strEunomia_Unlicensed") + ")";
                }
            }
            // Setting Text puts the composed string into the main window's caption.
            Text = strTitle;
        }

        /// <summary>
        /// Beim ersten Start das Standard-Template anlegen und die mitgelieferten Textbausteine entpacken.
        /// </summary>
        /// <remarks></remarks>
        private void App_DefaultTemplates_ImportOrCreate()
        {
            // Default templates and snippets are only set up on the first run, as flagged in
            // App_Load.
            if (!MyApp.FirstRun) return;

            try
            {
                // The Question/Answer template is built from localized title, description and
                // front and back HTML; the ID -1 is passed before Template_Add is called.
                Template _tempNew = new Template(-1, ResMan.GetString("strDefaultTemplate_QuestionAnswer_Title"), ResMan.GetString("strDefaultTemplate_QuestionAnswer_Desc"),
                                                    ResMan.GetString("strDefaultTemplate_QuestionAnswer_FrontHTML"), ResMan.GetString("strDefaultTemplate_QuestionAnswer_BackHTML"));
                // A template whose title already exists is not added again, and the default desk
                // template setting is then left as it was.
                if (!MyCardBase.Templates_TitleExists(_tempNew.Title))
                {
                    // The template's ID is read right after Template_Add and stored as the default
                    // desk template.
                    MyCardBase.Template_Add(_tempNew);
                    Settings.Default.intDeskTemplateDefault = _tempNew.ID;
                }

                // Snippets (Textbausteine) laden.
                string _strSnippetsPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ResMan.GetString("strURI_ImportSnippets"));
                // The snippet archive lies next to the executable under a name from the resources;
                // when it is missing, nothing is extracted.
                if (File.Exists(_strSnippetsPath))
                {
                    // The using block disposes the zip file after extraction even if extraction
                    // throws.
                    using (ZipFile zFile = new ZipFile(_strSnippetsPath))
                    {
                        // All entries are extracted into the user's snippet base directory.
                        zFile.ExtractAll(MyApp.Paths.User_SnippetsBase);
                    }
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region GUI-Steuerelemente (Initialisierung)

        #region GUI-Steuerelemente (spezielle sonstige Konfigurationen)

        /// <summary>
        /// Definitionen für einige von StudyProf benötigte Eigenschaften festlegen.
        /// </summary>
        /// <remarks></remarks>
        private void App_Defaults_Load()
        {
            // Datagridview-Stile
            MyApp.Defaults.CellStyleStandard.DefaultStandard = new DataGridViewCellStyle();
            // DefaultStandard is left with no colors set, while the alternate style gets a light
            // blue-green background, so grids can use them for alternating rows.
            MyApp.Defaults.CellStyleStandard.DefaultAlternate = new DataGridViewCellStyle();
            // Color.FromArgb with three arguments sets red, green and blue with full opacity.
            MyApp.Defaults.CellStyleStandard.DefaultAlternate.BackColor = Color.FromArgb(222, 235, 235);

            MyApp.Defaults.CellStyleStandard.DueStandard = new DataGridViewCellStyle();
            // Due cards are shown in dark red bold text on a pink background, so they stand out
            // from the standard rows.
            MyApp.Defaults.CellStyleStandard.DueStandard.ForeColor = Color.DarkRed;
            // The bold font copies the form's default font family and size and changes only the
            // style.
            MyApp.Defaults.CellStyleStandard.DueStandard.Font = new Font(DefaultFont.FontFamily, DefaultFont.Size, FontStyle.Bold);
            MyApp.Defaults.CellStyleStandard.DueStandard.BackColor = Color.FromArgb(250, 210, 215);

            MyApp.Defaults.CellStyleStandard.DueAlternate = new DataGridViewCellStyle();
            // The alternate due style only sets a darker pink background; foreground and font are
            // not set on it.
            MyApp.Defaults.CellStyleStandard.DueAlternate.BackColor = Color.FromArgb(250, 190, 215);

            // AdvTree Node-Stile
            MyApp.Defaults.NodeStyleStandard.DragDropHightlightStyle = new ElementStyle();
            // This style draws a 1 pixel solid blue border on white.
            MyApp.Defaults.NodeStyleStandard.DragDropHightlightStyle.BorderWidth = 1;
            MyApp.Defaults.NodeStyleStandard.DragDropHightlightStyle.BorderColor = Color.Blue;
            MyApp.Defaults.NodeStyleStandard.DragDropHightlightStyle.BackColor = Color.White;
            MyApp.Defaults.NodeStyleStandard.DragDropHightlightStyle.Border = eStyleBorderType.Solid;

            // The default node style is created empty.
            MyApp.Defaults.NodeStyleStandard.DefaultStyle = new ElementStyle();

            // Schedule
            MyApp.Defaults.ScheduleNodeStyleStandard = new ElementStyle();
            // Schedule nodes use four styles: standard with nothing set, due today in green bold,
            // overdue in red, and finished in gray struck-through text.
            MyApp.Defaults.ScheduleNodeStyleDueToday = new ElementStyle();
            MyApp.Defaults.ScheduleNodeStyleDueToday.TextColor = Color.Green;
            // The new Font constructor here takes the form's default font and changes only its
            // style.
            MyApp.Defaults.ScheduleNodeStyleDueToday.Font = new Font(DefaultFont, FontStyle.Bold);
            MyApp.Defaults.ScheduleNodeStyleOverDue = new ElementStyle();
            MyApp.Defaults.ScheduleNodeStyleOverDue.TextColor = Color.Red;
            MyApp.Defaults.ScheduleNodeStyleFinished = new ElementStyle();
            MyApp.Defaults.ScheduleNodeStyleFinished.TextColor = Color.Gray;
            MyApp.Defaults.ScheduleNodeStyleFinished.Font = new Font(DefaultFont, FontStyle.Strikeout);

            // Warnschwelle für Mediendateigrößen setzen...
            dictMediaFilesWarningSizes.Add(Medium.mediaTypes.Audio, 3145728);
            // Dictionary.Add throws if a key already exists, so this method may only run once per
            // form instance, which the Loaded guard in App_Load ensures.
            dictMediaFilesWarningSizes.Add(Medium.mediaTypes.Image, 3145728);
            dictMediaFilesWarningSizes.Add(Medium.mediaTypes.Flash, 3145728);
            // Audio, image and Flash share the value 3145728, which is 3 × 1024 × 1024, while
            // video gets 10485760, which is 10 × 1024 × 1024.
            dictMediaFilesWarningSizes.Add(Medium.mediaTypes.Video, 10485760);
        }

        /// <summary>
        /// Lädt die Strukturbasis von StudyProf.
        /// </summary>
        /// <remarks></remarks>
        private void App_GUI_Folders_Load()
        {
            // The backslash separator defines how FullPath strings of nodes in the data tree are
            // joined.
            DataTreeView.PathSeparator = "\\";

            // Die Struktur im TreeView aufbauen für die Trees unten (gesucht wird später danach mittels Label).
            NodeUnits.Text = ResMan.GetString("strCore_UnitsBaseNodeName");
            // The folder structure is first read from the database and then turned into nodes
            // under NodeUnits.
            MyCardBase.Units_Folders_LoadFromDatabase();
            // This requires a connected database, which App_CheckRequirements provides earlier in
            // App_Load.
            MyCardBase.Units_FolderStructureLoadToTreeView(DataTreeView, NodeUnits, true, false, true);
        }

        /// <summary>
        /// GUI-Steuerelemente für Übersetzungen laden.
        /// </summary>
        /// <remarks></remarks>
        private void App_GUI_Translations_Load()
        {
            // Helppath
            MyApp.Paths.HelpFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), ResMan.GetString("strURI_HelpFile"));

            // Cardfolders
            cmbCardFolder.Items.Clear();
            // Ten card folders, numbered 0 to 9, get names from the resources strCore_CardFolder_0
            // to strCore_CardFolder_9; the combo is cleared first so it holds only these ten.
            for (int i = 0; i <= 9; i++)
            {
                // The folder index is the same as the combo item index, so item i stands for
                // folder i.
                cmbCardFolder.Items.Add(ResMan.GetString("strCore_CardFolder_" + i.ToString()));
            }

            // Media Types
            App_GUI_MediaTypesList_Fill(cmbMediaTypes);

            // Flash-Card-Property-Translations...
            dictFCPropsTranslations.Add("CreationDate", ResMan.GetString("strFCProps_CreationDate"));
            // Each card property name maps to its localized label; the keys must match the
            // property names exactly, including the two-word key Base Properties.
            dictFCPropsTranslations.Add("ModificationDate", ResMan.GetString("strFCProps_ModificationDate"));
            dictFCPropsTranslations.Add("FolderDroppingDate", ResMan.GetString("strFCProps_FolderDroppingDate"));
            dictFCPropsTranslations.Add("DueDate", ResMan.GetString("strFCProps_DueDate"));
            dictFCPropsTranslations.Add("Title", ResMan.GetString("strFCProps_Title"));
            dictFCPropsTranslations.Add("FailCount", ResMan.GetString("strFCProps_FailCount"));
            dictFCPropsTranslations.Add("Creator", ResMan.GetString("strFCProps_Creator"));
            dictFCPropsTranslations.Add("BackgroundColor", ResMan.GetString("strFCProps_BackgroundColor"));
            dictFCPropsTranslations.Add("Base Properties", ResMan.GetString("strFCProps_BaseProperties"));
            dictFCPropsTranslations.Add("Layout", ResMan.GetString("strFCProps_Layout"));
            // Dictionary.Add throws on duplicate keys, so this method, like App_Defaults_Load, may
            // only run once per form instance.
            dictFCPropsTranslations.Add("Bidirectional", ResMan.GetString("strFCProps_Bidirectional"));

            // Ordertypes
            for (int i = 0; i <= 9; i++)
            {
                // The same resource names as for cmbCardFolder are used, so the combo and
                // dictFCFolders show the same names for folders 0 to 9.
                string _strCardFolderResource = "strCore_CardFolder_" + i.ToString();
                // Keys 0 to 9 are folder numbers, so dictFCFolders[3] returns the localized name
                // of folder 3.
                dictFCFolders.Add(i, ResMan.GetString(_strCardFolderResource));
            }

            // Medientypen
            dictMediaFileTypes.Add(0, ResMan.GetString("strMedia_FileType_Image"));
            // Keys 0 to 3 here follow the order image, audio, video, Flash, and the icon
            // dictionary below uses the same keys.
            dictMediaFileTypes.Add(1, ResMan.GetString("strMedia_FileType_Audio"));
            dictMediaFileTypes.Add(2, ResMan.GetString("strMedia_FileType_Video"));
            dictMediaFileTypes.Add(3, ResMan.GetString("strMedia_FileType_Flash"));

            // Icons
            dictMediaFileIcons.Add(0, imglstIcons16.Images["mediatype_image"]);
            // The icons are looked up by key in the 16 pixel image list; an unknown key gives null
            // rather than an error.
            dictMediaFileIcons.Add(1, imglstIcons16.Images["mediatype_audio"]);
            dictMediaFileIcons.Add(2, imglstIcons16.Images["mediatype_video"]);
            dictMediaFileIcons.Add(3, imglstIcons16.Images["mediatype_flash"]);
            // Warning icons, keyed by the negated CardBase.MediumFlagReasons value.
            dictMediaFileIcons.Add(-1, imglstIcons16.Images["file_missing"]);
            // Warning icons use negative keys so they cannot clash with the media type keys 0 to
            // 3.
            dictMediaFileIcons.Add(-2, imglstIcons16.Images["file_warning"]);
        }

        /// <summary>
        /// Medientypcombo initialisieren und laden.
        /// </summary>
        /// <param name="_thisCombo"></param>
        /// <remarks></remarks>
        public void App_GUI_MediaTypesList_Fill(ComboBoxEx _thisCombo)
        {
            // Four combo items are appended in the order image, audio, video, Flash; the combo is
            // not cleared first, so a second call on the same combo adds the items again.
            ComboItem _itemImages = new ComboItem();
            _itemImages.Text = ResMan.GetString("strMedia_View_Images");
            _itemImages.TextLineAlignment = StringAlignment.Center;
            // Each item's Tag carries the Medium.mediaTypes value, so handlers can read the chosen
            // type from the selected item.
            _itemImages.Tag = Medium.mediaTypes.Image;
            // ImageIndex selects an image from the combo's own image list.
            _itemImages.ImageIndex = 4;
            _thisCombo.Items.Add(_itemImages);

            ComboItem _itemAudio = new ComboItem();
            _itemAudio.Text = ResMan.GetString("strMedia_View_Audio");
            _itemAudio.TextLineAlignment = StringAlignment.Center;
            _itemAudio.Tag = Medium.mediaTypes.Audio;
            _itemAudio.ImageIndex = 7;
            _thisCombo.Items.Add(_itemAudio);

            ComboItem _itemVideo = new ComboItem();
            _itemVideo.Text = ResMan.GetString("strMedia_View_Video");
            _itemVideo.TextLineAlignment = StringAlignment.Center;
            _itemVideo.Tag = Medium.mediaTypes.Video;
            _itemVideo.ImageIndex = 5;
            _thisCombo.Items.Add(_itemVideo);

            ComboItem _itemFlash = new ComboItem();
            _itemFlash.Text = ResMan.GetString("strMedia_View_Flash");
            _itemFlash.TextLineAlignment = StringAlignment.Center;
            _itemFlash.Tag = Medium.mediaTypes.Flash;
            _itemFlash.ImageIndex = 6;
            _thisCombo.Items.Add(_itemFlash);

            // Images is preselected, so the combo never starts without a selection.
            _thisCombo.SelectedItem = _itemImages;
        }

        /// <summary>
        /// GUI-Steuerelement, die mit Daten gefüllt werden müssen, füllen.
        /// </summary>
        /// <remarks></remarks>
        public void App_GUI_Units_Load(bool _bolDoNotRefreshTreeView)
        {
            // The units are read from the database again before any tree is rebuilt.
            MyCardBase.Units_GetAll();
            // Callers that have already rebuilt the main data tree pass true to skip rebuilding it
            // here; all other lists below are refreshed in every case.
            if (!_bolDoNotRefreshTreeView)
                MyCardBase.Units_FolderStructureLoadToTreeView(DataTreeView, NodeUnits, true, false, true);

            // Kontextmenü-Units aktualisieren
            modDatabase_ContextMenu_Units_Refresh();

            // TreeViews
            MyCardBase.Units_FolderStructureLoadToTreeView(cmbStudyUnit.AdvTree, nodeStudyUnits, false, false, true);
            // The study, schedule and Today unit pickers each get their own copy of the folder
            // structure under their base node.
            MyCardBase.Units_FolderStructureLoadToTreeView(cmbTreeScheduleUnit.AdvTree, nodeScheduleUnitBase, false, false, true);

            // Today-Bereich
            MyCardBase.Units_FolderStructureLoadToTreeView(cmbUnitActive.AdvTree, nodeActiveUnitBase, false, false, true);

            // Todayform
            if (MyApp.Schedule.isInitialized)
                MyCardBase.Schedule_Refresh();
        }

        /// <summary>
        /// GUI-Steuerelement, die mit Tags gefüllt werden müssen. Tags für alle benötigten Bereiche updaten.
        /// </summary>
        /// <remarks></remarks>
        public void App_GUI_Tags_Load()
        {
            // GUI - Flashcard-Bearbeitung: Tagliste updaten
            modDesk_TagsList_Update();

            // GUI - Kontextmenü-Tags
            modDatabase_ContextMenu_Tags_Update();

            // GUI - Datenbank-Dataviewer: Tagliste updaten
            dbSearchPanel.Panel_TagList_Update(MyCardBase.Tags_GetAll());
        }

        #region Recent Files

        /// <summary>
        /// RecentFileList aktualisieren und die Einträge neu aufbauen (nicht mehr vorhandene Flashcards werden übersprungen).
        /// </summary>
        /// <remarks></remarks>
        private void App_GUI_RecentFilesList_AddAndUpdate(int _intAddCardID)
        {
            // Any exception while rebuilding the list is swallowed, so the menu may stay partly
            // filled rather than raising an error.
            try
            {
                // Ansichtseinträge aktualisieren
                if (MyApp.RecentFilesList == null)
                {
                    // On first use the list is created; otherwise an existing entry for the card
                    // is removed first, so each card appears at most once.
                    MyApp.RecentFilesList = new List<int>();
                }
                else
                {
                    // List.Remove drops only the first match, which is enough because the list
                    // holds no duplicate IDs.
                    if (MyApp.RecentFilesList.Contains(_intAddCardID)) MyApp.RecentFilesList.Remove(_intAddCardID);
                }

                // -1 adds nothing, so the method can be called with -1 to rebuild the menu from
                // the current list.
                if (_intAddCardID != -1)
                    MyApp.RecentFilesList.Insert(0, _intAddCardID);

                // RecentFiles-Menü zunächst löschen...
                int i;
                // Removing from the end down to index 1 keeps the first sub item of the gallery
                // and deletes all entries after it.
                for (i = galleryRecentFiles.SubItems.Count - 1; i > 0; i--) //Achtung: Die Startwertzuweisung i=count kann zu einer Out-of-Exception führen.
                { //Also besser mit i=count-1 rechnen
                    galleryRecentFiles.SubItems.Remove(i);
                }

                // Und erzeugen
                int x = 0; int xmax = 9;

                // The loop walks the full ID list but stops after nine shown entries; x counts
                // entries shown so far, not list positions.
                for (int j = 0; j < MyApp.RecentFilesList.Count; j++)
                {
                    x += 1;
                    // With xmax 9 the check lets at most nine buttons be added, as x passes 9 on
                    // the tenth shown card.
                    if (x > xmax) break;

                    int intNextRecentCardID = MyApp.RecentFilesList.ElementAt<int>(j);
                    // A card that no longer exists returns null and is skipped below.
                    FlashCard thisFlashCard = MyCardBase.FlashCard_GetInfo(intNextRecentCardID);

                    if (thisFlashCard != null)
                    {
                        ButtonItem thisButtonItem = new ButtonItem();
                        thisButtonItem.ButtonStyle = eButtonStyle.ImageAndText;
                        // The label is built as number, card ID and title cut to 30 characters,
                        // for example "1. #42 " followed by the shortened title.
                        thisButtonItem.Text = x.ToString() + ". #" + thisFlashCard.ID.ToString() + " " + CHelpers.String_TruncateEllipses(thisFlashCard.Title, 30, true);
                        // The card ID is stored in Tag so App_RecentArticle_Click can tell which
                        // card was chosen.
                        thisButtonItem.Tag = thisFlashCard.ID;
                        thisButtonItem.Click += new EventHandler(App_RecentArticle_Click);

                        galleryRecentFiles.SubItems.Add(thisButtonItem);
                    }
                    else
                    {
                        // Decrementing x for a missing card keeps the numbering gap-free: if the
                        // second ID is missing, the third card is shown as "2.".
                        x = x - 1;
                    }
                }
            }
            catch { }
        }
        #endregion // Recent Files
        #endregion // GUI-Steuerelemente (sonstige Konfigurationen)
        #endregion // GUI-Steuerelemente (Initialisierung)

        #region GUI-Stauts-Updates

        /// <summary>
        /// Statusbar beschriften / updaten.
        /// </summary>
        /// <remarks></remarks>
        private void App_GUI_StatusBar_Update()
        {
            // Aktuell gewählte Flashcard-Größe im Deskmodus anzeigen
            if (MyApp.currentMode == frmMain.appModes.Desk)
                lblCurrentFCSize.Text = itemPanelWebBrowserInner.Width.ToString() + " x " + itemPanelWebBrowserInner.Height.ToString();
            else
                lblCurrentFCSize.Text = "";

            // Statistiken
            lblCurrentDocPos.Visible = MyApp.currentMode == frmMain.appModes.Desk;
            // Only one of the two labels is visible at a time: the document position in Desk mode,
            // and the statistics in Database mode.
            lblStats.Visible = MyApp.currentMode == frmMain.appModes.Database;

            // The statistics are refreshed on every status update, whatever mode is active.
            modDatabase_StatusBar_Stats_Refresh();
        }

        /// <summary>
        /// Navigationsbuttons der Datenbank aktualisieren.
        /// </summary>
        /// <remarks></remarks>
        public void App_GUI_NavigationButtons_Update()
        {
            // The buttons are only evaluated when the database view is set up and exactly one row
            // is selected; otherwise the whole navigation group is disabled.
            if (MyApp.Database.isInitialized && dgvDatabase.SelectedRows.Count == 1)
            {
                // The group is only enabled in Desk mode, even though the row checks below still
                // run in other modes.
                itmContainerDBNavigation.Enabled = MyApp.currentMode == appModes.Desk;
                // First and previous are disabled on the first row (index 0).
                btnFirstArticle.Enabled = dgvDatabase.SelectedRows[0].Index > 0;
                btnPreviousArticle.Enabled = dgvDatabase.SelectedRows[0].Index > 0;
                // Next and last are disabled on the last row: with 5 rows, index 4 gives 4 < 4,
                // which is false.
                btnNextArticle.Enabled = dgvDatabase.SelectedRows[0].Index < dgvDatabase.Rows.Count - 1;
                btnLastArticle.Enabled = dgvDatabase.SelectedRows[0].Index < dgvDatabase.Rows.Count - 1;
            }
            else
            {
                // In this branch only the container is disabled; the single buttons keep their
                // previous Enabled values.
                itmContainerDBNavigation.Enabled = false;
            }
        }
        #endregion // GUI-Stauts-Updates

        #region Save and close

        /// <summary>
        /// StudyProf 3.0 wird geschlossen. Datenbank sichern, Einstellungen setzen und Anwendung beenden.
        /// </summary>
        /// <remarks></remarks>
        private void App_Close()
        {
            // When a backup restore restart is forced, saving is skipped entirely so the current
            // data and settings do not overwrite what the restore is meant to bring back.
            if (_bolForceBackupRestoreRestart) return;

            // close the search backgroundworker if busy...
            if (bckgFullTextSearch.IsBusy)
            {
                // Cancellation is only requested here; the loop below waits until the worker has
                // actually stopped before the database is written.
                bckgFullTextSearch.CancelAsync();

                // Application.DoEvents keeps messages flowing while waiting, so the worker can
                // finish and its completion events can run on this thread.
                while (bckgFullTextSearch.IsBusy)
                    Application.DoEvents();
            }

            // Die aktuelle Unit-Struktur des Treeviews in der Datenbank sichern.
            MyCardBase.Units_Folders_SaveToDatabase(true, DataTreeView, NodeUnits);

            // The card base is saved after the folder structure, so both are written before
            // settings are saved.
            App_SaveData();

            // Zeichentabelle sichern.
            try
            {
                // A failure while saving the character map is swallowed so the settings below are
                // still saved.
                MyApp.CharMapper.SaveToXMLFile();
            }
            catch { }

            // Settings are saved last, after all data has been written.
            App_Settings_Save();
        }

        /// <summary>
        /// Saves the Cardbase
        /// </summary>
        private void App_SaveData()
        {
            // The wait form runs the save action for the card base and is disposed right after
            // ActionStart returns.
            frmWait _dlgWait = new frmWait();
            _dlgWait.ActionStart(this, frmWait.WaitActions.SaveCardBaseData);
            _dlgWait.Dispose();
        }
        #endregion // Save and Close

        #region Argument Queue

        /// <summary>
        /// Argumentqueue verarbeiten.
        /// </summary>
        /// <remarks></remarks>
        private void App_ArgumentQueue_Process()
        {
            // Arguments wait while a study session is running or the window is disabled or cannot
            // take focus; they stay in the queue for a later call.
            if (MyApp.Study.isActive || !this.Enabled || !this.CanFocus)
            {
                return;
            }

            // The flag stops a second call from starting while one argument is still being
            // handled, for example while one of the dialogs below is open.
            if (MyApp.ArgumentQueue == null || MyApp.ArgumentQueue.Count == 0 || MyApp.ArgumentQueueBeingProcessed)
            {
                return;
            }

            try
            {
                // The flag is cleared in the finally block, so an exception or early return cannot
                // leave the queue blocked.
                MyApp.ArgumentQueueBeingProcessed = true;

                // An expired trial that is not unlocked still accepts license files but blocks
                // data file imports.
                bool _bolExpired = (!MyApp.Trial.Unlocked) && MyApp.Trial.Expired;
                // Each call dequeues only one argument, which is lowercased before the extension
                // checks, so the checks match in any case.
                string _strExData = MyApp.ArgumentQueue.Dequeue().ToLower();

                // Arguments that are not an existing file path are dropped without any message.
                if (CHelpers.FilePath_IsValidAndExists(_strExData))
                {
                    #region Eunomia License File
                    // A license file is checked by the unlock dialog; if it is valid, the message
                    // loop is ended, and the method returns either way.
                    if (_strExData.EndsWith(strExtension_LicenseFile))
                    {
                        using (frmUnlock _Dlg = new frmUnlock(ResMan, MyEunomia, this))
                            if (_Dlg.LicenseFile_CheckValidity(_strExData, true))
                                Application.ExitThread();
                        return;
                    }
                    #endregion
                    #region Studyprof Data File: *.studyprof
                    // A data file opens the import menu, where the user chooses quick import or
                    // the full data exchange dialog.
                    if (_strExData.EndsWith(strExtension_StudyProfDataFile) && !_bolExpired)
                    {
                        using (frmImportMenu _frmIM = new frmImportMenu(this, _strExData))
                        {
                            // Cancelling the import menu leaves the file unimported; the argument
                            // is already dequeued and will not come back.
                            if (_frmIM.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                            {
                                switch (_frmIM.ImportSelection)
                                {
                                    case frmImportMenu.ImportSelections.QuickImport:
                                        App_QuickImport(_strExData); break;
                                    case frmImportMenu.ImportSelections.AdvancedImport:
                                        // Passing -1 here opens the data exchange dialog with the
                                        // file as the source.
                                        App_Dialog_DataExchange(_strExData, -1); break;
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception) { }
            finally
            {
                // Clearing the flag here lets the next queued argument be handled on the next
                // call.
                MyApp.ArgumentQueueBeingProcessed = false;
            }
        }

        /// <summary>
        /// Datenbankdatei sichern, falls gewünscht.
        /// </summary>
        /// <remarks></remarks>
        private void App_AutoBackupDatabaseFile_Run()
        {
            // The backup only looks for the database file with this fixed name inside the user
            // database directory.
            string strOwnDbFile = Path.Combine(MyApp.Paths.User_DataBase, "cardbasedata.db");

            // The setting is checked here again, so the method does nothing when called with
            // automatic backup turned off; it is also skipped on first run and when the database
            // file does not exist.
            if (Settings.Default.bolAutoBackupDatabaseFile && !MyApp.FirstRun && CHelpers.FilePath_IsValidAndExists(strOwnDbFile))
            {
                using (frmWait _frmWait = new frmWait())
                    _frmWait.ActionStart(this, frmWait.WaitActions.AutoBackupDatabaseFile);
            }
        }

        #endregion // Argument Queue

        #region QuickImport
        /// <summary>
        /// Quick import from a given .studyprof file.
        /// </summary>
        private void App_QuickImport(string _strFilePath)
        {
            // _tagsImport maps tag IDs in the import file to local tag info, and _intUnitsMapping
            // maps unit IDs in the file to local unit IDs; both are handed to the wait form for
            // the import.
            Dictionary<int, CardBase.TagInfoStruct> _tagsImport = new Dictionary<int, CardBase.TagInfoStruct>();
            Dictionary<int, int> _intUnitsMapping = new Dictionary<int, int>();

            try
            {

                // The StudyProfFile provides the units and tags stored in the import file.
                StudyProfFile _dbSP = new StudyProfFile(_strFilePath);

                // Zuerst die Units lesen und mit den vorhandenen Units (gleicher Name) abgleichen, sonst neu anlegen.
                // Dabei im Dictionary behalten, welche ID die importierten Units zugewiesen bekommen haben.

                foreach (CardBase.UnitInfoStruct _unitInfo in _dbSP.Units)
                {
                    // Only direct children of NodeUnits with a numeric Tag are compared, so units
                    // inside subfolders are not matched by name.
                    foreach (DevComponents.AdvTree.Node _sourceNode in this.NodeUnits.Nodes)
                    {
                        // Names are compared case-insensitively, so an imported unit "Latin" is
                        // matched to an existing "latin".
                        if (CHelpers.IsNumeric(_sourceNode.Tag) && _sourceNode.Text.ToLower() == _unitInfo.Name.ToLower())
                        {
                            // Dictionary.Add throws if the file holds two units with the same ID,
                            // which ends the import through the catch below with a message box.
                            _intUnitsMapping.Add(_unitInfo.ID, Convert.ToInt32(_sourceNode.Tag));
                            break;
                        }
                    }

                    if (!_intUnitsMapping.ContainsKey(_unitInfo.ID))
                    {
                        // The old ID is kept first because the code reads _unitInfo.ID again after
                        // Unit_Add as the new local ID.
                        int _oldID = _unitInfo.ID;
                        MyCardBase.Unit_Add(_unitInfo);
                        _intUnitsMapping.Add(_oldID, _unitInfo.ID);
                    }
                }

                // Tags-Mappings erstellen. Auf hoher Ebene die Instanz des Importing-Tag-Typs im CardBase-Objekt holen...
                // HINWEIS: Dabei die mehrfachen, die unter einem Namen geführten Tags mal ignorieren (wären aufgrund danach auszuführender Updates zu aufwändig performancetechnisch!
                foreach (CardBase.TagInfoStruct _importingTag in _dbSP.Tags)
                {

                    // The tag is looked up by name and description, and the third argument is
                    // passed as true; only its ID is used here, to fetch the local tag info.
                    int _intTagID = MyCardBase.Tags_FindIDByName(_importingTag.Name, _importingTag.Description, true);
                    _tagsImport.Add(_importingTag.ID, MyCardBase.Tag_GetInfo(_intTagID));
                }

                // Quick import uses fixed options: the import is selected, due dates are
                // recalculated, deleted duplicates are restored and all duplicates are skipped.
                frmDataExchange.ImportOptions _impOptions = new frmDataExchange.ImportOptions();
                _impOptions.bolSelected = true;
                _impOptions.RecalculateDueDates = true;
                _impOptions.RestoreDeletedDuplicates = true;
                _impOptions.ConflictRules = frmDataExchange.ConflictRules.SkipAllDuplicates;

                // The import runs through the wait form with the file path, tag mapping, unit
                // mapping and options set first, since ActionStart is called after them.
                using (frmWait _frmWait = new frmWait())
                {
                    _frmWait.strImportDataSource = _strFilePath;
                    _frmWait.importTags = _tagsImport;
                    _frmWait.intImportUnitsMapping = _intUnitsMapping;
                    _frmWait.importOptions = _impOptions;
                    _frmWait.ActionStart(this, frmWait.WaitActions.ImportData);
                }

                // Units and tags are reloaded after the import so all lists show the new data.
                App_GUI_Units_Load(false);
                App_GUI_Tags_Load();

                #region if only one unit was imported, immediately start studysession
                // With exactly one mapped unit, the study session for it starts at once; with
                // more, the user chooses in the unit menu.
                if (_intUnitsMapping.Count == 1)
                {
                    // ElementAt(0) takes the first mapping entry, and its Value is the local unit
                    // ID.
                    CardBase.UnitInfoStruct _unitToStudy = MyCardBase.Unit_GetInfo(_intUnitsMapping.ElementAt(0).Value);
                    if (_unitToStudy != null)
                    {
                        this.modStudy_Session_Start(_unitToStudy.ID, -1);
                    }

                }
                else if (_intUnitsMapping.Count > 1)
                {

                    // Two imported units can map to the same local unit, so a set is used to list
                    // each unit only once.
                    HashSet<CardBase.UnitInfoStruct> _unitsToStudy = new HashSet<CardBase.UnitInfoStruct>();
                    foreach (KeyValuePair<int, int> _unitInfo in _intUnitsMapping)
                    {
                        CardBase.UnitInfoStruct _lUnit = MyCardBase.Unit_GetInfo(_unitInfo.Value);
                        // Units that can no longer be found locally are left out of the menu.
                        if (_lUnit != null && !_unitsToStudy.Contains(_lUnit))
                        {
                            _unitsToStudy.Add(_lUnit);
                        }
                    }

                    // The menu is only shown if at least one unit was found, and it opens in its
                    // study view.
                    if (_unitsToStudy.Count > 0)
                    {
                        using (frmUnitMenu _dlg = new frmUnitMenu(this, _unitsToStudy, frmUnitMenu.dialogViews.Study))
                            _dlg.ShowDialog(this);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure during the quick import is shown as a message box with the localized
                // text and the exception message; no data is rolled back here.
                System.Windows.Forms.MessageBox.Show(this.ResMan.GetString("strApp_QuickImport_Exception") + System.Environment.NewLine + ex.Message,
                "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            }

        }
        #endregion

        #region Check Requirements

        /// <summary>
        /// Alle erforderlichen Dateien und Vorraussetzungen überprüfen.
        /// </summary>
        /// <remarks></remarks>
        private bool App_CheckRequirements()
        {
            // The data directory comes from the settings, which the setup assistant in App_Load
            // may have just filled in.
            string _strPath_UserDataDir = Settings.Default.strUserDataDir;

            // Das Herzstück! Die Karteibasis
            if (!Directory.Exists(_strPath_UserDataDir))
            {
                try
                {
                    // A failure to create the directory is reported and returns false, which makes
                    // App_Load end the message loop.
                    Directory.CreateDirectory(_strPath_UserDataDir);
                }
                catch (Exception ex)
                {
                    MyExHandler.Handle("Could not create user directory.", ex, this, false, true);
                    return false;
                }
            }

            // Zuerst Backup. Dafür MyCardBase für den ersten Aufruf vorbereiten...
            MyCardBase.frmMainHandle = this;

            // Backup wiederherstellen (wenn vorhanden).
            if (Settings.Default.strRestoreBackupPath.Length > 0 &&
                File.Exists(Settings.Default.strRestoreBackupPath))
            {
                // _bolRestored records that a restore happened in this start.
                _bolRestored = true;
                using (frmWait _dlgWait = new frmWait())
                {
                    // The backup path is handed to the wait form, which performs the restore; its
                    // error text is kept in strRestoreErrors.
                    _dlgWait.strBackupSourcePath = Settings.Default.strRestoreBackupPath;
                    _dlgWait.ActionStart(this, frmWait.WaitActions.RestoreBackup);
                    strRestoreErrors = _dlgWait.strErrors;
                }

                // The restore path is cleared and saved right away, so the restore runs only once,
                // even if it reported errors.
                Settings.Default.strRestoreBackupPath = "";
                Settings.Default.Save();
            }

            // Dann Datenbank verbinden...
            if (!MyCardBase.Connect(_strPath_UserDataDir))
            {
                // No exception object is passed here, only the message.
                MyExHandler.Handle("Could not connect database:", null, this, false, true);
                return false;
            }

            // Updater nach der Datenbankverbindung initialisieren.
            MyUpdater = new Updater(this, ResMan, Settings.Default.dateLastUpdateCheck);
            // Both events are wired before App_Load starts the background check, so results from
            // CheckAsync reach these handlers.
            MyUpdater.UpdateFound += new Updater.UpdateAvailableDelegate(MyUpdater_UpdateFound);
            MyUpdater.UpdateDownloadReady += new Updater.UpdateDownloadedDelegate(MyUpdater_UpdateDownloadReady);

            // Returning true lets App_Load go on with loading folders, translations and the rest
            // of the interface.
            return true;
        }
        #endregion
    }



}
