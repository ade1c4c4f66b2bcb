/*
 * Holds the state of the main window, a partial form class based on the DotNetBar Office 2007
 * ribbon form. The state is made of shared constants for style sheet paths, data file extensions
 * and numeric limits; fields for the ribbon, navigation pane, tab, tree, grid, browser and editor
 * controls; and fields for the current HTML document, the current DOM node and element, helper
 * objects and bool flags. No method is declared here, so these fields act only as the state that
 * frmMain's methods share. Public and internal members can be reached from other classes in the
 * same assembly, and private ones only from within frmMain.
 */
using System.Drawing;
using System.IO.Compression;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.ComponentModel;


using System.Security.Cryptography;




using System.Web;
using System.Media;


using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using DevComponents.AdvTree;


using StudyProf_3._0.Properties;

using Ionic;




using System.Net.NetworkInformation;


using Microsoft.VisualBasic.FileIO;


using mshtml;







using System.Data.SQLite;

namespace StudyProf_3._0
{
    public partial class frmMain : Office2007RibbonForm
    {
        #region CONSTS, VARIABLES and PROPERTIES

        #region CONSTANTS
        /// <summary>
        /// Both style sheet paths are relative and use forward slashes, which Windows file APIs and
        /// HTML URLs both accept. A relative path resolves against whatever base its consumer
        /// applies, which for System.IO calls is the process's current directory. Moving the
        /// htmlbase folder therefore means changing these strings.
        /// </summary>
        public const string strDefaultStyleSheetPath = @"htmlbase/screen_default.css";
        /// <summary>
        /// Sits beside the default sheet in the same htmlbase folder, and differs from it only by
        /// the _edit suffix in the file name.
        /// </summary>
        public const string strDefaultEditStyleSheetPath = @"htmlbase/screen_default_edit.css";
        /// <summary>
        /// The verbatim literal holds one backslash character; without the @ prefix it would have
        /// to be written as an escaped backslash. If joined names are split on this character, a
        /// name that itself contains a backslash splits into two pieces.
        /// </summary>
        public const string strUnitPathSeparator = @"\";
        /// <summary>
        /// The opener and terminator are the single characters that also delimit HTML tags. Text
        /// built with them and then placed into an HTML document must be encoded to appear
        /// literally rather than as markup.
        /// </summary>
        public const string strFingerPrintOpener = "<";
        public const string strFingerPrintTerminator = ">";
        /// <summary>
        /// Every extension constant includes its leading dot, the same form that Path.GetExtension
        /// returns, so it can be compared with that result or appended to a bare file name as it
        /// stands. Windows file names can differ only in case, so comparisons against user-chosen
        /// names need a case-insensitive StringComparison.
        /// </summary>
        public const string strExtension_BackupComplete = ".sp3backup";
        public const string strExtension_StudyProfDataFile = ".studyprof";
        public const string strExtension_LicenseFile = ".sp3license";
        public const string strExtension_StudyProf1DataFile = ".box";
        public const string strExtension_StudyProf2DataFile = ".spbox";
        public const string strExtension_VocProf3DataFile = ".vocprof";
        public const string strExtension_CSVFile = ".csv";
        /// <summary>
        /// A public const value is copied into every referencing assembly when that assembly is
        /// built. Changing any of these numbers therefore reaches another assembly only after that
        /// assembly is rebuilt too.
        /// </summary>
        public const int intTrialMax = 21;
        public const int intTrialCardsMax = 100;
        public const int intNewsItemsMax = 10;
        public const int intNewsFeedErrorRetryAfter = 60;
        public const int intAutoSaveAfter = 20;

        /// <summary>
        /// Being private, this limit is visible only inside frmMain, unlike the public constants
        /// above.
        /// </summary>
        private const int _intDataGridViewMaxWidth = 1200;
        #endregion

        #region CONTROLS
        /// <summary>
        /// An IContainer can own non-control components, such as the Forms timers and
        /// BackgroundWorkers declared below, when they are constructed with it. Disposing the
        /// container then disposes them together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each RibbonTabItem refers to the RibbonPanel that shows its bars through its Panel
        /// property. A tab and its panel have to be kept in step when either one is added, removed
        /// or hidden.
        /// </summary>
        private DevComponents.DotNetBar.RibbonControl rcRibbon;
        private DevComponents.DotNetBar.RibbonPanel rbpanelStart;
        private DevComponents.DotNetBar.RibbonPanel rbPanelTools;
        private DevComponents.DotNetBar.RibbonTabItem rbStart;
        private DevComponents.DotNetBar.RibbonTabItem rbTools;
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.GalleryContainer galleryRecentFiles;
        private DevComponents.DotNetBar.LabelItem lblRecentFiles;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem btnQuickSettings;
        private DevComponents.DotNetBar.ButtonItem btnQuickExit;
        private DevComponents.DotNetBar.ButtonItem btnQuickSave;
        private DevComponents.DotNetBar.Bar barStatus;
        /// <summary>
        /// Each NavigationPanePanel here is paired with a ButtonItem, for example navpanelToday
        /// with navbtnToday. Selecting that button shows its panel in the pane.
        /// </summary>
        private DevComponents.DotNetBar.NavigationPane panelNavigation;
        private DevComponents.DotNetBar.NavigationPanePanel navpanelToday;
        private DevComponents.DotNetBar.ButtonItem navbtnToday;
        /// <summary>
        /// An ExpandableSplitter both resizes neighbouring controls and lets the user collapse the
        /// control it is attached to with one click.
        /// </summary>
        private DevComponents.DotNetBar.ExpandableSplitter expSplitter;
        private DevComponents.DotNetBar.RibbonBar rbCommonActions;
        private DevComponents.DotNetBar.ButtonItem btnSearchDatabase;
        private DevComponents.DotNetBar.RibbonPanel rbPanelEdit;
        private DevComponents.DotNetBar.RibbonTabItem rbEdit;
        private DevComponents.DotNetBar.NavigationPanePanel navpanelDesk;
        private DevComponents.DotNetBar.ButtonItem navbtnDesk;
        private DevComponents.DotNetBar.NavigationPanePanel navpanelDatabase;
        private DevComponents.DotNetBar.ButtonItem navbtnDatabase;
        private DevComponents.DotNetBar.NavigationPanePanel navpanelStudy;
        private DevComponents.DotNetBar.ButtonItem navbtnStudy;
        private DevComponents.DotNetBar.ItemPanel itmpanelToday;
        private DevComponents.DotNetBar.ItemPanel itmpanelDesk;
        /// <summary>
        /// AdvTree draws the lines between nodes through a NodeConnector and styles node text
        /// through ElementStyle objects. These fields are numbered alike, so they are matched by
        /// their settings rather than by their names.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTree1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ItemPanel itmpanelStudy;
        /// <summary>
        /// Each TabItem of this control is shown together with a TabControlPanel, for example
        /// tabDesk with tabpanelDesk. The panel holds the content that appears while its tab is
        /// selected.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabctlMain;
        private DevComponents.DotNetBar.TabControlPanel tabpanelDesk;
        private DevComponents.DotNetBar.TabItem tabDesk;
        private DevComponents.DotNetBar.TabControlPanel tabpanelToday;
        private DevComponents.DotNetBar.TabItem tabToday;
        private DevComponents.DotNetBar.RibbonBar rbbarMedia;
        private DevComponents.DotNetBar.ButtonItem btnInsertTable;
        private DevComponents.DotNetBar.ButtonItem btnInsertMedia;
        private DevComponents.DotNetBar.RibbonBar rbbarParagraph;
        private DevComponents.DotNetBar.LabelItem lblCurrentDocPos;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonTabItem rbctxTable;
        /// <summary>
        /// A RibbonTabItemGroup gathers contextual ribbon tabs under a coloured caption. The table
        /// and image tabs declared next to these groups carry the ctx prefix.
        /// </summary>
        private DevComponents.DotNetBar.RibbonTabItemGroup rbtabGroupTableTools;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonTabItem rbctxImage;
        private DevComponents.DotNetBar.RibbonTabItemGroup rbtabGroupImageTools;
        private DevComponents.DotNetBar.RibbonBar rbbTableRowsAndCols;
        private DevComponents.DotNetBar.ButtonItem btnTableRemove;
        private DevComponents.DotNetBar.ButtonItem btnTableRemoveCurrentCol;
        private DevComponents.DotNetBar.ButtonItem btnTableRemoveCurrentRow;
        private DevComponents.DotNetBar.ButtonItem btnTableInsertRow;
        private DevComponents.DotNetBar.ButtonItem btnTableInsertColumn;
        private DevComponents.DotNetBar.RibbonBar rbbTableAppearance;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.LabelItem lblTablePropsCellSpacing;
        /// <summary>
        /// NumericUpDown.Value is a decimal bounded by Minimum and Maximum. Assigning an
        /// out-of-range value from code throws ArgumentOutOfRangeException instead of clamping, so
        /// numbers read from a document have to be checked first. In this declaration list the
        /// padding box sits beside the spacing label and the spacing box beside the padding label,
        /// so pair labels with boxes by name.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numTablePropsCellPadding;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.LabelItem lblTablePropsCellPadding;
        private System.Windows.Forms.NumericUpDown numTablePropsCellSpacing;
        /// <summary>
        /// A ControlContainerItem wraps an ordinary Windows Forms control, such as the
        /// NumericUpDowns above, so that it can sit inside a ribbon bar's item containers.
        /// </summary>
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ButtonItem btnTableRemoveTable;
        private DevComponents.DotNetBar.CheckBoxItem chkTablePropsHidden;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.ItemContainer itemContainer9;
        /// <summary>
        /// ColorPickerDropDown reports its choice as a System.Drawing.Color, which has to be turned
        /// into text before it can be written as an HTML or CSS colour.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerDropDown colTablePropsBackgroundColor;
        private DevComponents.DotNetBar.ItemContainer itemContainer10;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ButtonItem btnBulletList;
        private DevComponents.DotNetBar.ItemContainer itemContainer12;
        private DevComponents.DotNetBar.ButtonItem btnOrderedList;
        private DevComponents.DotNetBar.ButtonItem btnAlignRight;
        private DevComponents.DotNetBar.ButtonItem btnAlignLeft;
        private DevComponents.DotNetBar.ButtonItem btnAlignCenter;
        private DevComponents.DotNetBar.RibbonBar rbbarClipboard;
        private DevComponents.DotNetBar.ButtonItem btnPaste;
        private DevComponents.DotNetBar.ItemContainer itemContainer14;
        private DevComponents.DotNetBar.ButtonItem btnCut;
        private DevComponents.DotNetBar.ButtonItem btnCopy;
        private DevComponents.DotNetBar.RibbonBar rbbarFont;
        private DevComponents.DotNetBar.ItemContainer itemContainer15;
        private DevComponents.DotNetBar.ItemContainer itemContainer16;
        private DevComponents.DotNetBar.ButtonItem btnItalic;
        private DevComponents.DotNetBar.ButtonItem btnUnderline;
        private DevComponents.DotNetBar.ButtonItem btnFontUnderline;
        private DevComponents.DotNetBar.ButtonItem btnFontItalic;
        private DevComponents.DotNetBar.ButtonItem btnFontBold;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        private DevComponents.DotNetBar.ItemContainer itemContainer17;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        /// <summary>
        /// SplitterDistance is measured from the left or top edge of a SplitContainer. Setting it
        /// below Panel1MinSize, or beyond the width less Panel2MinSize, throws instead of clamping.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitctnrDesk;
        private DevComponents.DotNetBar.TabControl tabctlSubTabs;
        private DevComponents.DotNetBar.TabControlPanel tabSubPanelSnippets;
        private DevComponents.DotNetBar.TabItem tabSubSnippets;
        private DevComponents.DotNetBar.TabControlPanel tabSubPanelStyles;
        private DevComponents.DotNetBar.TabItem tabSubStyles;
        /// <summary>
        /// These fields are internal rather than private, so other classes in this assembly can
        /// read and change the controls directly.
        /// </summary>
        internal DevComponents.DotNetBar.ItemPanel itemPanelModuleTitle;
        internal DevComponents.DotNetBar.LabelX lblModuleTitle;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabSubProperties;
        internal DevComponents.DotNetBar.RibbonBar rbbarTagsAndUnits;
        internal DevComponents.DotNetBar.ButtonItem btnUnitsEdit;
        internal DevComponents.DotNetBar.ButtonItem btnEditTags;
        internal DevComponents.DotNetBar.ItemContainer itemContainer18;
        internal DevComponents.DotNetBar.ButtonItem btnUnitQuickAdd;
        internal DevComponents.DotNetBar.ButtonItem btnTagQuickAdd;
        internal DevComponents.DotNetBar.RibbonBar rbbarArticle;
        internal DevComponents.DotNetBar.ButtonItem btnCardEdit;
        internal DevComponents.DotNetBar.ButtonItem btnCardAddAndNew;
        internal DevComponents.DotNetBar.ItemContainer itemContainer19;
        internal DevComponents.DotNetBar.ButtonItem btnCardSave;
        internal DevComponents.DotNetBar.ButtonItem btnCardDelete;
        internal DevComponents.DotNetBar.ItemContainer itmContainerDBNavigation;
        internal DevComponents.DotNetBar.ButtonItem btnFirstArticle;
        internal DevComponents.DotNetBar.ButtonItem btnPreviousArticle;
        internal DevComponents.DotNetBar.ButtonItem btnNextArticle;
        internal DevComponents.DotNetBar.ButtonItem btnLastArticle;
        private DevComponents.DotNetBar.ButtonItem btnCardNew;
        internal DevComponents.DotNetBar.ButtonItem btnNewArticle;
        /// <summary>
        /// PropertySettings customises how one property is shown and edited inside an
        /// AdvPropertyGrid such as FCProperties.
        /// </summary>
        private DevComponents.DotNetBar.PropertySettings FCPropBackgroundColor;
        private DevComponents.DotNetBar.ItemPanel itemPanelWebBrowserInner;
        private DevComponents.DotNetBar.TabControlPanel tabPanelDatabase;
        private DevComponents.DotNetBar.TabItem tabDatabase;
        private DevComponents.DotNetBar.ItemContainer itmcntDeskNavigation;
        private DevComponents.DotNetBar.ButtonItem btnCardFlip;
        /// <summary>
        /// Keeping the fixed tree nodes as fields lets a selected node be identified by reference
        /// comparison instead of by its caption text, which can change.
        /// </summary>
        internal DevComponents.AdvTree.AdvTree DataTreeView;
        internal DevComponents.AdvTree.Node NodeDatabase;
        internal DevComponents.AdvTree.Node NodeAllCards;
        internal DevComponents.AdvTree.Node NodeDueCards;
        internal DevComponents.AdvTree.Node NodeMarkedCards;
        internal DevComponents.AdvTree.Node NodeTrash;
        internal DevComponents.AdvTree.Node NodeSearch;
        internal DevComponents.AdvTree.Node NodeUnits;
        internal DevComponents.DotNetBar.ElementStyle elementStyle2;
        /// <summary>
        /// The WebBrowser control wraps an ActiveX browser and must be used on the UI thread that
        /// created it. Its Document changes with every navigation, so an mshtml document taken
        /// earlier no longer describes the page once a new one loads.
        /// </summary>
        public System.Windows.Forms.WebBrowser webbrowser;
        private DevComponents.DotNetBar.ItemContainer itmcntCardFolder;
        private DevComponents.DotNetBar.ItemContainer itemContainer20;
        private DevComponents.DotNetBar.LabelItem lblCardFolder;
        private DevComponents.DotNetBar.ItemContainer itmcntCardSuccess;
        private DevComponents.DotNetBar.ButtonItem btnCardPass;
        private DevComponents.DotNetBar.ButtonItem btnCardFail;
        private DevComponents.DotNetBar.ItemContainer itmcntStudyNavigation;
        private DevComponents.DotNetBar.ButtonItem btnCardPrevInUnitStudy;
        private DevComponents.DotNetBar.ButtonItem btnCardFlipStudy;
        private DevComponents.DotNetBar.ButtonItem btnCardNextInUnitStudy;
        private DevComponents.DotNetBar.TabControlPanel tabpanelStudy;
        private DevComponents.DotNetBar.TabItem tabStudy;
        private DevComponents.DotNetBar.ItemContainer itmcntUnitActive;
        private DevComponents.DotNetBar.LabelItem lblUnitActive;
        private DevComponents.DotNetBar.ControlContainerItem ctlcntUnitActive;
        private DevComponents.DotNetBar.ControlContainerItem ctlcntcmbCardFolder;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cmbCardFolder;
        private DevComponents.DotNetBar.ButtonItem btnUnitNew;
        private DevComponents.DotNetBar.Office2007StartButton office2007StartButton1;
        /// <summary>
        /// A ContextMenuBar holds popup menus as ButtonItems, such as ContextMenuDBUnits and
        /// ContextMenuDBCards, and the SubItems of each are the entries shown. A menu is tied to a
        /// control through SetContextMenuEx.
        /// </summary>
        private DevComponents.DotNetBar.ContextMenuBar contextMenuBar;
        internal DevComponents.DotNetBar.ButtonItem ContextMenuDBUnits;
        internal DevComponents.DotNetBar.ButtonItem btnctxNewUnit;
        internal DevComponents.DotNetBar.ButtonItem btnctxExportUnit;
        internal DevComponents.DotNetBar.ButtonItem btnctxDBAddFolder;
        internal DevComponents.DotNetBar.ButtonItem btnctxDBDeleteNode;
        internal DevComponents.DotNetBar.ButtonItem btnctxDBRenameNode;
        internal DevComponents.DotNetBar.ButtonItem btnctxDBUnitProperties;
        internal DevComponents.DotNetBar.ButtonItem btnctxEmptyTrash;
        private DevComponents.AdvTree.Node nodeActiveUnitBase;
        private DevComponents.DotNetBar.ButtonItem ContextMenuDBCards;
        private DevComponents.DotNetBar.ButtonItem btnctxAddToUnit;
        private DevComponents.DotNetBar.ButtonItem btnctxAddToUnit_New;
        /// <summary>
        /// Declared public, so any class holding the form can change this grid's rows and columns
        /// directly, outside frmMain's own handling.
        /// </summary>
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvDatabase;
        internal DevComponents.DotNetBar.ExpandablePanel panelTodayDatabase;
        internal DevComponents.DotNetBar.ItemPanel itemPanelDueCards;
        internal DevComponents.DotNetBar.ButtonItem btnCardsDueCount;
        internal DevComponents.DotNetBar.ButtonItem btnCardsDueFinished;
        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage1;
        internal DevComponents.DotNetBar.ExpandablePanel panelTodaySchedule;
        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage4;
        internal DevComponents.DotNetBar.ItemPanel itemPanelCalendar;
        internal DevComponents.DotNetBar.ButtonItem btnTodayCalMissed;
        internal DevComponents.DotNetBar.ButtonItem btnTodayCalDue;
        internal DevComponents.DotNetBar.ButtonItem btnTodayCalAllFinished;
        internal DevComponents.DotNetBar.ExpandablePanel panelTodayNews;
        internal DevComponents.DotNetBar.ItemPanel itempanelStudyProfNews;
        internal DevComponents.DotNetBar.ExpandablePanel panelTodayWelcome;
        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage3;
        internal DevComponents.DotNetBar.LabelX lblUsageInfo;
        internal DevComponents.DotNetBar.LabelX lblAddress;
        private DevComponents.DotNetBar.ButtonItem btnctxRemoveFromUnit;
        private DevComponents.DotNetBar.ButtonItem btnctxDelete;
        private DevComponents.DotNetBar.ButtonItem btnctxRestore;
        private DevComponents.DotNetBar.RibbonBar rbbarSettings;
        private DevComponents.DotNetBar.ButtonItem btnSettings;
        private System.Windows.Forms.SplitContainer splitContainerDesk;
        private DevComponents.DotNetBar.Controls.GroupPanel groupFCPropsGeneral;
        private DevComponents.DotNetBar.AdvPropertyGrid FCProperties;
        private DevComponents.DotNetBar.Controls.GroupPanel groupFCPropsTags;
        private DevComponents.DotNetBar.Controls.ListViewEx lstFCPropsTags;
        private DevComponents.DotNetBar.Bar barFCPropsTags;
        private DevComponents.DotNetBar.ButtonItem btnFCPropsTagsAdd;
        private DevComponents.DotNetBar.ButtonItem btnFCPropsTagsCheckAll;
        private DevComponents.DotNetBar.ButtonItem btnFCPropsTagsUncheckAll;
        private DevComponents.DotNetBar.NavigationPanePanel navPanelMediaArchive;
        private DevComponents.DotNetBar.ButtonItem navbtnMedia;
        private DevComponents.DotNetBar.TabControlPanel tabpanelMediaArchive;
        public DevComponents.DotNetBar.Controls.DataGridViewX dgvMedia;
        private DevComponents.DotNetBar.TabItem tabMediaArchive;
        internal DevComponents.AdvTree.AdvTree MediaTreeView;
        /// <summary>
        /// These media tree nodes are kept as fields for the same reason as the database tree
        /// nodes: a selected node can be recognised by reference.
        /// </summary>
        internal DevComponents.AdvTree.Node NodeMediaArchive;
        internal DevComponents.AdvTree.Node NodeMediaAll;
        internal DevComponents.AdvTree.Node NodeMediaImages;
        internal DevComponents.AdvTree.Node NodeMediaAudio;
        internal DevComponents.AdvTree.Node NodeMediaTrash;
        internal DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.AdvTree.Node NodeMediaVideo;
        internal DevComponents.AdvTree.Node node1;
        internal DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.Node NodeMediaFlash;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabControlPanel tabSubPanelMedia;
        private DevComponents.DotNetBar.TabItem tabSubMedia;
        private System.Windows.Forms.SplitContainer splitContainerMedia;
        private DevComponents.DotNetBar.RibbonBar rbbarMedia2;
        private DevComponents.DotNetBar.ItemContainer itemContainer21;
        private DevComponents.DotNetBar.ButtonItem btnMediaAdd;
        private DevComponents.DotNetBar.ButtonItem ContextMenuMedia;
        private DevComponents.DotNetBar.Controls.GroupPanel groupMediaSelect;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMediaTypes;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDeskMediaSearchFilter;
        private DevComponents.DotNetBar.Bar barFCMedia;
        private DevComponents.DotNetBar.ButtonItem btnBarFCMediaAdd;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvMiniMedia;
        /// <summary>
        /// A PictureBox does not dispose an Image that is replaced through its Image property.
        /// Whoever assigns a new image must dispose the old one to release its GDI+ resources.
        /// </summary>
        private System.Windows.Forms.PictureBox picPreview;
        private DevComponents.DotNetBar.ButtonItem btnBarFCMediaEmbed;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick through the message loop on the UI thread. Its
        /// handler may touch controls directly, but the interface waits while the handler runs, and
        /// no Tick fires while Enabled is false.
        /// </summary>
        private System.Windows.Forms.Timer tmrDeskTooltip;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPreview;
        private DevComponents.DotNetBar.TabControl tabctlStudy;
        private DevComponents.DotNetBar.TabControlPanel tabCPStudySettings;
        private DevComponents.DotNetBar.TabItem tabStudySettings;
        private DevComponents.DotNetBar.TabControlPanel tabCPStudyStudy;
        private DevComponents.DotNetBar.TabItem tabStudyStudy;
        private DevComponents.DotNetBar.ExpandablePanel panelStudySettingsUnit;
        /// <summary>
        /// A ComboTree shows an AdvTree inside a drop-down. The node fields declared around it let
        /// a selection be compared by reference with fixed entries such as nodeStudyAll.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboTree cmbStudyUnit;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.AdvTree.Node nodeStudyAll;
        private DevComponents.AdvTree.Node nodeStudyUnits;
        private DevComponents.DotNetBar.ButtonItem btnStudyStart;
        private System.Windows.Forms.NumericUpDown numStudyMax;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStudyShuffle;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.ItemPanel itemPanelWebBrowserStudy;
        private DevComponents.DotNetBar.ItemPanel itemPanelWebBrowserStudyInner;
        public System.Windows.Forms.WebBrowser webbrowserStudy;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem5;
        private DevComponents.DotNetBar.ExpandablePanel panelStudySettingsMisc;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStudyContractRibbons;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.GroupPanel groupStylesSelect;
        private System.Windows.Forms.ListBox lstStyles;
        private DevComponents.DotNetBar.Bar barFCStyles;
        private DevComponents.DotNetBar.ButtonItem btnStylesAdd;
        private DevComponents.DotNetBar.ButtonItem btnStylesDelete;
        private DevComponents.DotNetBar.ButtonItem btnStylesRename;
        private DevComponents.DotNetBar.ButtonItem btnStudySessionFinish;
        private DevComponents.DotNetBar.Controls.GroupPanel groupSnippets;
        private System.Windows.Forms.ListBox lstSnippets;
        private DevComponents.DotNetBar.Bar barFCSnippets;
        private DevComponents.DotNetBar.ButtonItem btnSnippetsAdd;
        private DevComponents.DotNetBar.ButtonItem btnSnippetsRename;
        private DevComponents.DotNetBar.ButtonItem btnSnippetsDelete;
        private System.Windows.Forms.Label lblSpacer0;
        private System.Windows.Forms.Label lblSpacer1;
        private System.Windows.Forms.Label lblSpacer3;
        private System.Windows.Forms.Label lblSpacer2;
        private System.Windows.Forms.Label lblSpacer4;
        private DevComponents.DotNetBar.ExpandablePanel panelDatabaseFilter;
        private SearchPanel dbSearchPanel;
        private DevComponents.DotNetBar.LabelItem lblCurrentFCSize;
        private DevComponents.DotNetBar.ButtonItem btnQuickSave2;
        private DevComponents.DotNetBar.RibbonBar rbbarEditAdvanced;
        private DevComponents.DotNetBar.ButtonItem btnEditHTML;
        /// <summary>
        /// These are standard ToolStrip menu items, unlike the DotNetBar ButtonItem entries under
        /// contextMenuBar. They raise the ToolStripItem Click event rather than the DotNetBar one.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxWebBrowser;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskCut;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskCopy;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskPaste;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskInsertTable;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskInsertMedia;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskRemove;
        private DevComponents.DotNetBar.ButtonItem btnctxEdit;
        private DevComponents.DotNetBar.RibbonBar rbbarImageAppearance;
        private System.Windows.Forms.NumericUpDown numImageWidth;
        private System.Windows.Forms.NumericUpDown numImageHeight;
        private DevComponents.DotNetBar.ItemContainer itemContainer22;
        private DevComponents.DotNetBar.ItemContainer itemContainer23;
        private DevComponents.DotNetBar.LabelItem lblImageWidth;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem6;
        private DevComponents.DotNetBar.ItemContainer itemContainer24;
        private DevComponents.DotNetBar.LabelItem lblImageHeight;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem7;
        private DevComponents.DotNetBar.ButtonItem btnImageRestoreSize;
        private DevComponents.AdvTree.Node nodeStudyAllDue;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStudyDueCardsOnly;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStudyExcludeMarkedCards;
        private DevComponents.DotNetBar.ButtonItem btnctxMarking;
        private DevComponents.DotNetBar.ButtonItem btnctxMarkingSet;
        private DevComponents.DotNetBar.ButtonItem btnctxUnmarkCards;
        private DevComponents.DotNetBar.ButtonItem btnctxToggleMarking;
        private DevComponents.DotNetBar.ButtonItem btnctxSelectAll;
        private DevComponents.DotNetBar.ButtonItem btnctxSelectionToggle;
        internal DevComponents.DotNetBar.RibbonBar rbbarPanicButton;
        internal DevComponents.DotNetBar.ButtonItem btnPanicButton;
        private DevComponents.DotNetBar.LabelItem lblStats;
        internal DevComponents.DotNetBar.RibbonBar rbbarMaintenance;
        internal DevComponents.DotNetBar.ButtonItem btnBackup;
        internal DevComponents.DotNetBar.ButtonItem btnCheckDatabase;
        internal DevComponents.DotNetBar.ButtonItem btnImportExportArticles;
        internal DevComponents.DotNetBar.ButtonItem btnEmptyTrash;
        internal DevComponents.DotNetBar.RibbonBar rbbarMisc;
        internal DevComponents.DotNetBar.ItemContainer itemContainer25;
        internal DevComponents.DotNetBar.ButtonItem btnUnlock;
        internal DevComponents.DotNetBar.ButtonItem btnUpdates;
        internal DevComponents.DotNetBar.ButtonItem btnAbout;
        internal DevComponents.DotNetBar.RibbonBar rbbarHelp;
        internal DevComponents.DotNetBar.ButtonItem btnHelp;
        internal DevComponents.DotNetBar.RibbonBar rbStudyProfOnline;
        internal DevComponents.DotNetBar.ButtonItem btnGoToWeb;
        internal DevComponents.DotNetBar.ButtonItem btnVideoTutorials;
        internal DevComponents.DotNetBar.ButtonItem btnGoToSupport;
        private DevComponents.DotNetBar.TextBoxItem txtQuickSearch;
        private DevComponents.DotNetBar.ButtonItem btnQuickSearch;
        private DevComponents.DotNetBar.ButtonItem btnQS_Wikipedia_en;
        private DevComponents.DotNetBar.ButtonItem btnQS_Wikipedia_de;
        private DevComponents.DotNetBar.ButtonItem btnQS_Google;
        private DevComponents.DotNetBar.ButtonItem btnQS_Google_Books;
        private DevComponents.DotNetBar.ButtonItem btnQS_Google_Scholar;
        private DevComponents.DotNetBar.ButtonItem btnQS_StudyProf_FullTextSearch;
        private DevComponents.DotNetBar.ButtonItem btnQS_AcademicIndex;
        private DevComponents.DotNetBar.TabControlPanel tabSubPanelNotes;
        private DevComponents.DotNetBar.TabItem tabSubNotes;
        private DevComponents.DotNetBar.ItemPanel itmPanelNotes;
        /// <summary>
        /// Rtf gives the formatted content and Text gives only the characters. Assigning text that
        /// is not valid RTF to Rtf throws ArgumentException.
        /// </summary>
        public System.Windows.Forms.RichTextBox rtfNotes;
        private DevComponents.DotNetBar.ItemContainer itemContainer26;
        private DevComponents.DotNetBar.ButtonItem btnImageFloatLeft;
        private DevComponents.DotNetBar.ButtonItem btnImageFloatRight;
        private DevComponents.DotNetBar.ButtonItem btnImageFloatClear;
        private DevComponents.DotNetBar.ItemContainer itemContainer27;
        private DevComponents.DotNetBar.ItemContainer itemContainer28;
        private DevComponents.DotNetBar.LabelItem lblImagePropsHSpace;
        private System.Windows.Forms.NumericUpDown numImageHSpace;
        private System.Windows.Forms.NumericUpDown numImageVSpace;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem8;
        private DevComponents.DotNetBar.ItemContainer itemContainer29;
        private DevComponents.DotNetBar.LabelItem lblImageVSpace;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem9;
        private DevComponents.DotNetBar.ExpandablePanel panelFullTextSearch;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFTSMatchWholeWord;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFTSIgnoreUpperLowerCase;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFullTextSearchKeyword;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX btnFTSStart;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFTSIncludeTrash;
        private DevComponents.DotNetBar.ButtonX btnFTSCancel;
        private DevComponents.DotNetBar.LabelX lblFTSStatus;
        private DevComponents.DotNetBar.Controls.ProgressBarX progbarFTS;
        /// <summary>
        /// A BackgroundWorker runs DoWork on a thread-pool thread, so DoWork must not touch
        /// controls. ProgressChanged and RunWorkerCompleted run on the UI thread when the worker is
        /// started from it. RunWorkerAsync throws while IsBusy is true. CancelAsync only sets
        /// CancellationPending, and it throws unless WorkerSupportsCancellation is true.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bckgFullTextSearch;
        private DevComponents.DotNetBar.ItemContainer itemContainer30;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem10;
        private System.Windows.Forms.NumericUpDown numImageBorder;
        private DevComponents.DotNetBar.ColorPickerDropDown colpickerImageBorder;
        private DevComponents.DotNetBar.RibbonBar rbbarMedia3;
        private DevComponents.DotNetBar.ButtonItem btnImageBrowser;
        private DevComponents.DotNetBar.ButtonItem btnImageBrowser2;
        /// <summary>
        /// Follows the same threading and cancellation rules as bckgFullTextSearch: controls are
        /// only touched outside DoWork.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bckgMediaCheck;
        private DevComponents.DotNetBar.ButtonItem btnMediaPreview;
        private DevComponents.DotNetBar.ButtonItem btnMediaEdit;
        private DevComponents.DotNetBar.ButtonItem btnMediaDelete;
        private DevComponents.DotNetBar.ButtonItem btnctxMedia_SelectAll;
        private DevComponents.DotNetBar.ButtonItem btnctxMedia_SelectionToggle;
        private DevComponents.DotNetBar.ButtonItem btnctxMediaRestore;
        private DevComponents.DotNetBar.ItemContainer itemContainer31;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        internal DevComponents.DotNetBar.ButtonItem btnMediaDelete2;
        /// <summary>
        /// A StyleManager applies one DotNetBar colour scheme to the DotNetBar controls across the
        /// application, not only to this form.
        /// </summary>
        private DevComponents.DotNetBar.StyleManager styleManager;
        /// <summary>
        /// Every image in an ImageList shares one ImageSize, and an image added at another size is
        /// scaled to fit it.
        /// </summary>
        internal System.Windows.Forms.ImageList imglstIcons16;
        private DevComponents.DotNetBar.TabControlPanel tabCPSchedule;
        private DevComponents.DotNetBar.TabItem tabSchedule;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInputSchedule;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.TextBoxX txtScheduleDescription;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.TextBoxX txtScheduleSubject;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboTree cmbTreeScheduleUnit;
        private DevComponents.AdvTree.Node nodeScheduleUnitBase;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ButtonX btnScheduleSave;
        private DevComponents.AdvTree.ColumnHeader colDate;
        private DevComponents.AdvTree.ColumnHeader colTitle;
        private DevComponents.AdvTree.ColumnHeader colDescription;
        private DevComponents.AdvTree.ColumnHeader colUnit;
        internal DevComponents.AdvTree.AdvTree advtreeSchedule;
        private DevComponents.DotNetBar.NavigationPanePanel navPanelSchedule;
        private DevComponents.DotNetBar.ButtonItem navbtnSchedule;
        private DevComponents.DotNetBar.ItemPanel itmpanelSchedule;
        private DevComponents.DotNetBar.ButtonItem ContextMenuSchedule;
        private DevComponents.DotNetBar.ButtonItem btnctxScheduleDelete;
        private DevComponents.DotNetBar.ButtonItem btnctxScheduleFinished;
        private DevComponents.DotNetBar.ButtonItem btnctxScheduleNew;
        private DevComponents.DotNetBar.ButtonItem btnctxScheduleEdit;
        private DevComponents.DotNetBar.ButtonItem btnctxScheduleStart;
        internal DevComponents.DotNetBar.ExpandablePanel panelSchedule;
        private DevComponents.DotNetBar.LabelX labelX13;
        /// <summary>
        /// The selection of cmbScheduleType can be told apart by comparing SelectedItem with
        /// cmbitmTask or cmbitmEvent by reference.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbScheduleType;
        private DevComponents.Editors.ComboItem cmbitmTask;
        private DevComponents.Editors.ComboItem cmbitmEvent;
        private DevComponents.DotNetBar.LabelX lblUpdateNotification;
        private DevComponents.DotNetBar.LabelX lblStudyCardsProjection;
        /// <summary>
        /// Follows the same threading and cancellation rules as bckgFullTextSearch.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bckgFeedReader;
        /// <summary>
        /// SliderItem.Value is an int kept within the slider's Minimum and Maximum.
        /// </summary>
        private DevComponents.DotNetBar.SliderItem sliderZoom;
        private DevComponents.DotNetBar.ButtonItem btnQuickBackup;
        private DevComponents.DotNetBar.ButtonItem btnQuickCheckDatabase;
        private DevComponents.DotNetBar.ButtonItem btnQuickUpdate;
        private DevComponents.DotNetBar.ButtonItem btnQuickDataExchange;
        private DevComponents.DotNetBar.ButtonItem btnctxTagging;
        private DevComponents.DotNetBar.ButtonItem btnctxTaggingAdd;
        private DevComponents.DotNetBar.ButtonItem btnctxTaggingRemove;
        private DevComponents.DotNetBar.ButtonItem btnCardFlagAndSkip;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStudyShowTitles;
        private DevComponents.DotNetBar.ButtonItem btnStudyStartSession;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskSetTitle;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskSetBackgroundColor;
        private DevComponents.DotNetBar.ButtonItem btnStudyProfIntroduction;
        private DevComponents.DotNetBar.ButtonItem btnHelpStudyReview;
        private DevComponents.DotNetBar.ButtonItem btnctxCardFolderSet;
        private DevComponents.DotNetBar.ButtonItem btnctxCardFolderResetAll;
        private DevComponents.AdvTree.Node nodeStudyAllNew;
        private DevComponents.DotNetBar.ButtonItem btnSubscript;
        private DevComponents.DotNetBar.ButtonItem btnSuperscript;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbBidirectional;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStudyNewCardsOnly;
        private DevComponents.DotNetBar.ButtonItem btnCardFlag;
        private DevComponents.DotNetBar.ItemContainer itemContainer32;
        private DevComponents.DotNetBar.ButtonItem btnIndent;
        private DevComponents.DotNetBar.ButtonItem btnOutdent;
        /// <summary>
        /// Being a Forms timer like tmrDeskTooltip, it ticks on the UI thread and only while
        /// enabled.
        /// </summary>
        private System.Windows.Forms.Timer timerDeskFocus;
        private DevComponents.DotNetBar.ButtonItem btnInsertHyperLink;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskInsertHyperlink;
        private DevComponents.DotNetBar.ButtonItem btnCardSaveTemplate;
        internal DevComponents.DotNetBar.Controls.ComboTree cmbUnitActive;
        private DevComponents.DotNetBar.ButtonItem btnBarFCMediaImageBrowser;
        private DevComponents.DotNetBar.Bar barNotes;
        private DevComponents.DotNetBar.ButtonItem btnNotesBold;
        private DevComponents.DotNetBar.ButtonItem btnNotesItalic;
        private DevComponents.DotNetBar.ButtonItem btnNotesBullets;
        private DevComponents.DotNetBar.ButtonItem btnNotesUnderline;
        private DevComponents.DotNetBar.LabelX lblSpacer;
        private DevComponents.DotNetBar.ButtonItem btnQuickImport;
        private DevComponents.DotNetBar.ButtonItem btnctxDBUnitStartStudySession;
        private DevComponents.DotNetBar.ButtonItem btnQuickHelp;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private DevComponents.DotNetBar.ButtonItem btnAlignFull;
        private DevComponents.DotNetBar.ButtonItem btnHorizontalLine;
        private DevComponents.DotNetBar.ButtonItem btnQuickHelp2;
        private DevComponents.DotNetBar.LabelItem lblStatus;
        private DevComponents.DotNetBar.ButtonItem btnSelectionBackgroundColor;
        private DevComponents.DotNetBar.ColorPickerDropDown colSelectionBackgroundColor;
        private DevComponents.DotNetBar.ButtonItem btnSelectionBCTransparent;
        private DevComponents.DotNetBar.ButtonItem btnctxDBCols;
        private DevComponents.DotNetBar.ButtonItem btnctxColAutoAdjust;
        private DevComponents.DotNetBar.ButtonItem btnctxDBColID;
        private DevComponents.DotNetBar.ButtonItem btnctxDBColTitle;
        private DevComponents.DotNetBar.ButtonItem btnctxDBColFolder;
        private DevComponents.DotNetBar.ButtonItem btnctxDBColModificationDate;
        private DevComponents.DotNetBar.ButtonItem btnctxDBColDueDate;
        private DevComponents.DotNetBar.ButtonItem btnctxDBColCreationDate;
        private DevComponents.DotNetBar.ButtonItem btnctxDBColCreator;
        private DevComponents.DotNetBar.ButtonItem btnctxDBColFailCount;
        private DevComponents.DotNetBar.ComboBoxItem cmbNotesFont;
        private DevComponents.DotNetBar.ButtonItem btnNotesFontSizeIncrease;
        private DevComponents.DotNetBar.ButtonItem btnNotesFontSizeDecrease;
        private System.Windows.Forms.ToolStripMenuItem btnctxDeskInsertSymbol;
        internal DevComponents.DotNetBar.ButtonItem btnCharMaps;
        private DevComponents.DotNetBar.ButtonItem ContextMenuMediaPanel;
        internal DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem btnTenReasons;
        /// <summary>
        /// A SuperTooltip is a provider: each component gets its own tooltip entry, and a component
        /// with no entry shows no tooltip from it.
        /// </summary>
        private DevComponents.DotNetBar.SuperTooltip superTooltip;
        private DevComponents.DotNetBar.ButtonItem btnScreenshot;
        private DevComponents.DotNetBar.ButtonItem btnBarFCMediaScreenshot;
        private DevComponents.DotNetBar.ButtonItem btnBold;
        internal DevComponents.DotNetBar.ItemPanel itemPanelWebBrowser;
        internal DevComponents.DotNetBar.ComboBoxItem cmbFont;
        internal DevComponents.DotNetBar.ButtonItem buttonItem5;
        internal DevComponents.DotNetBar.ButtonItem buttonItem6;
        internal DevComponents.DotNetBar.ButtonItem buttonItem2;
        internal DevComponents.DotNetBar.ButtonItem buttonItem3;
        internal DevComponents.DotNetBar.ButtonItem buttonItem4;
        internal DevComponents.DotNetBar.ComboBoxItem cmbFontSize;
        internal DevComponents.DotNetBar.ColorPickerDropDown colFontColor;
        private DevComponents.DotNetBar.LabelItem lblFCInfo_Folder;
        private DevComponents.DotNetBar.LabelItem lblFCInfo_DroppingDate;
        internal DevComponents.DotNetBar.ButtonItem btnPalmSync;
        private DevComponents.DotNetBar.LabelX lblDeskToolTip;
        #endregion

        #region DECLARATION
        /// <summary>
        /// IHTMLDocument2 is a COM interface reached through interop, and its members must be
        /// called on the UI thread that owns the browser. A reference taken from one loaded page
        /// does not follow later navigations, so it has to be taken again after each new document
        /// loads.
        /// </summary>
        public mshtml.IHTMLDocument2 doc;
        /// <summary>
        /// A text node implements IHTMLDOMNode but not IHTMLElement, so a node cannot always be
        /// used as an element. A cast throws InvalidCastException, and an "as" conversion yields
        /// null.
        /// </summary>
        public mshtml.IHTMLDOMNode currentDOMNode;
        public mshtml.IHTMLElement currentIHTMLElement;
        /// <summary>
        /// A reference to a form stays non-null after that form is closed. A closed form shown
        /// without ShowDialog is disposed, and calling Show on it throws ObjectDisposedException,
        /// so IsDisposed has to be checked before the form is reused.
        /// </summary>
        public frmImageBrowser _frmImageBrowser;
        /// <summary>
        /// A plain bool field with no lock or volatile. A write made on another thread is not
        /// guaranteed to be seen promptly, so it is dependable only when it is read and written on
        /// one thread.
        /// </summary>
        public bool bolWaitActionProcessing;
        /// <summary>
        /// Follows the same rule as _frmImageBrowser: once the form has been closed, IsDisposed has
        /// to be checked before it is shown again.
        /// </summary>
        internal frmCharMapper frmCharMapperHandle;

        internal Eunomia MyEunomia;
        internal Updater MyUpdater;
        internal RSSFeedReader MyRSSFeedReader;
        internal ExceptionHandler MyExHandler;



        /// <summary>
        /// Also a form reference, so it needs the same IsDisposed check after a close before reuse.
        /// </summary>
        internal frmScreenshot myFrmScreenshot;

        /// <summary>
        /// These bools start as false until something assigns them.
        /// </summary>
        private bool _bolReadingFontProps;
        private bool _bolRestored;
        private bool _bolForceBackupRestoreRestart;
        /// <summary>
        /// Point is a value type, so this field starts at (0, 0) until assigned. Changing a copy
        /// taken from it leaves the field itself unchanged.
        /// </summary>
        private System.Drawing.Point LastClickPoint;
        #endregion


        #endregion




    }
}
