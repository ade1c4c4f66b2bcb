/*
 * Runs one long card base operation, chosen from WaitActions, on a BackgroundWorker while a small
 * modal dialog shows a marquee or percentage bar and a status text. A caller fills the public and
 * internal input fields, then calls ActionStart, which records the action, sets the label and
 * blocks in ShowDialog. The Load handler starts the worker, and backgroundWorker_DoWork dispatches
 * to one ActionProcess_* method and stores its boolean in bolActionSuccess. Progress reports move
 * the bar from the worker thread. On completion, any exception that escaped is folded into
 * bolActionSuccess and strErrors, frmMainHandle.bolWaitActionProcessing is cleared and the dialog
 * closes, so ActionStart returns only after the action has ended and its output fields are filled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Xml;
using System.Globalization;
using StudyProf_3._0.Properties;
using System.Linq;
using System.Data.SQLite;
using System.Collections;
using System.Drawing;
using Ionic.Zip;


/*
 *The frmWait Form is embedded in many frmMain functions an uses BackgroundWorker 
 * so that the proccessing window is responsive while an action is performed.
 * Member variables of frmMainHandle are set accordingly with the type of 
 * process to be committed.
 * 
 */
namespace StudyProf_3._0
{

    /// <summary>
    /// Provides an interface to run data storage processes in a background thread
    /// while watching over progress status (i.e. responsiveness of the main GUI).
    /// To do that is was necessary to divide it into many small processes for which
    /// all necessary input must be stored in class variables. This class is processing
    /// feedback for lots of classes of the StudentUtilities namespace.
    /// </summary>
    public class frmWait : DevComponents.DotNetBar.Office2007Form
    {
        #region Base
        /// <summary>
        /// Chooses how ActionProcess_PalmDeviceRetrieveStats settles study statistics for a card
        /// present on both sides. With NewerStatsAlawysWin the folder dropping dates are compared,
        /// and whichever side is more than 999 ms newer overwrites the other: device values go into
        /// the local card base, and local values are written into the device's SQLite file. With
        /// DeviceAlwaysWins the device statistics are copied into every matching local card and
        /// nothing is written back to the device.
        /// </summary>
        public enum PalmSyncModes
        {
            NewerStatsAlawysWin,
            DeviceAlwaysWins
        }

        /// <summary>
        /// Selects the work done by backgroundWorker_DoWork; every value has exactly one case
        /// there, each calling one ActionProcess_* method. Each action reads its inputs from the
        /// fields below, so the caller must set those fields before ActionStart. Only some values
        /// get their own status text in ActionStart; the rest show the generic in-progress text.
        /// ReadVocProf3File and ReadCSVFile only load data into MyVocProfConverter or
        /// importCSVDataSet, and their Import counterparts consume that data to create cards.
        /// </summary>
        public enum WaitActions
        {
            LoadCardBaseData,   // Flashcard database read from file
            SaveCardBaseData,   // Flashcard database save to file
            AddSelectedCardsToUnit,
            RemoveSelectedCardsFromUnit,
            TrashSelectedCards,
            RestoreSelectedCards,
            MarkCards,
            ApplyPanicButton,
            CreateBackupComplete,
            RestoreBackup,
            BackupMaintenance,
            TrashSelectedMedia,
            RestoreSelectedMedia,
            ExportData,
            ImportData,
            CheckUp,
            EmptyBins,
            ApplyTaggingAdd,
            ApplyTaggingRemove,
            ResetCardFolder,
            ImportLegacyData,
            ReadVocProf3File, //2013-10-03: Moved here from frmEditor!
            ImportVocProf3File, //2013-10-03: Moved here from frmEditor!
            ReadCSVFile, //2013-10-03: Moved here from frmEditor!
            ImportCSVFile, //2013-10-03: Moved here from frmEditor!
            AutoBackupDatabaseFile,
            RepairDatabase,
            SearchPalmDevice,
            PalmDeviceSync,
            PalmDeviceRetrieveStats
        }

        // public class wide variables
        public bool bolActionSuccess = false;
        /// <summary>
        /// Main form through which every action reaches the card base (MyCardBase), the application
        /// paths (MyApp.Paths) and the resource strings (ResMan). It is set by the one-argument
        /// constructor and replaced in ActionStart when the owner is a frmMain. It must be non-null
        /// by then, because ActionStart sets its bolWaitActionProcessing flag.
        /// </summary>
        public frmMain frmMainHandle;
        /// <summary>
        /// Written on the UI thread in ActionStart before ShowDialog and read on the worker thread
        /// in backgroundWorker_DoWork. The worker is only started from the Load handler, which runs
        /// while ShowDialog opens the dialog, so the value is set before DoWork reads it.
        /// </summary>
        private WaitActions WaitAction;

        //Settings-like members (public)
        public bool MarkingToggle = false; //for card marking (toggle or set?)
        /// <summary>
        /// Target flag state for MarkCards, used only when MarkingToggle is false; when
        /// MarkingToggle is true each selected card's flag is inverted instead.
        /// </summary>
        public bool MarkingSet = false; //for card marking (if not toggle; set to?)
        /// <summary>
        /// Number of days handed to FlashCard.DueDate_Shift for each card in ApplyPanicButton; the
        /// sign is passed through unchanged.
        /// </summary>
        public int intPanicButtonShiftDays = 0;
        /// <summary>
        /// Cut-off for BackupMaintenance: only backup files whose creation time is strictly earlier
        /// than this value are deleted, and only among those not protected by the keep-last-three
        /// rule.
        /// </summary>
        public DateTime dateBackupMaintenanceDelete;
        /// <summary>
        /// Card IDs iterated by the card actions (mark, trash, restore, tagging, folder reset,
        /// adding to and removing from a unit). Being a HashSet, it holds each ID once, so no card
        /// is processed twice in one run. It starts as null and must be assigned before any of
        /// these actions.
        /// </summary>
        public System.Collections.Generic.HashSet<int> intSelectedCardIDs;
        /// <summary>
        /// Medium IDs iterated by TrashSelectedMedia and RestoreSelectedMedia; like
        /// intSelectedCardIDs it starts as null and must be assigned first.
        /// </summary>
        public System.Collections.Generic.HashSet<int> intSelectedMediaIDs;
        /// <summary>
        /// Output of BackupMaintenance, incremented once per backup file actually deleted. Neither
        /// this nor lngBackupMaintenanceBytesFreed is reset by the action, so running the action
        /// twice on one instance adds up both runs.
        /// </summary>
        public int intBackupMaintenanceDeletedFiles = 0;
        /// <summary>
        /// Sum of the sizes of deleted backups, read from FileInfo.Length before each deletion; a
        /// file whose deletion throws contributes nothing.
        /// </summary>
        public Int64 lngBackupMaintenanceBytesFreed = 0L;

        /// <summary>
        /// Inputs for ExportData: the target FilePath and the Units to export. bolSkipFlagged is
        /// passed to the unit query, bolExportStudyStats decides whether folder, due date, fail
        /// count and folder dropping date are written, and Description is stored on the XML root.
        /// </summary>
        public frmDataExchange.ExportOptions exportOptions = null;
        /// <summary>
        /// Inputs for ImportData. ConflictRules chooses how an imported card or medium with an
        /// existing unique ID is merged, RecalculateDueDates forces DueDate_Recalculate on new and
        /// merged cards, and RestoreDeletedDuplicates clears the Trashed state of merged cards.
        /// </summary>
        public frmDataExchange.ImportOptions importOptions = null;
        /// <summary>
        /// Handed unchanged to the LegacyConverter constructor by ImportLegacyData; none of its
        /// members are read here.
        /// </summary>
        internal frmDataExchange.ImportLegacyOptions ImportLegacyOptions = null;
        /// <summary>
        /// Inputs for ImportVocProf3File: intUnitsMapping from the file's unit IDs to local unit
        /// IDs, plus bolIgnoreStudyStats, bolRecalculateDueDates, bolFlagging,
        /// bolPreserveOriginalTags and intTagImportItems, which is -1 when no extra tag is to be
        /// added.
        /// </summary>
        internal frmDataExchange.ImportVocProf3Options ImportVocProf3Options = null;
        /// <summary>
        /// Inputs for the CSV actions. strDelimiter is used for reading. Importing uses the column
        /// indices intColFront, intColBack and intColTitle (-1 for no title column), strAuthor,
        /// bolFlagging and intAddToUnit (-1 for no unit).
        /// </summary>
        internal frmDataExchange.ImportCSVOptions ImportCSVOptions = null;
        /// <summary>
        /// Maps unit IDs found in an import package to local unit IDs.
        /// ActionProcess_ImportData_JoinAndRemapUnits adds only mapped IDs, so an imported card
        /// keeps no link to a unit left out of this map.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, int> intImportUnitsMapping = null; //import vp3, import sp1, import sp3
        /// <summary>
        /// Tag descriptions of an import package, keyed by the package's tag IDs. An entry whose ID
        /// is -1 is resolved to a local tag by ActionProcess_ImportData_JoinAndRemapTags, and the
        /// result is stored back into the entry so later cards with the same tag skip the lookup.
        /// Every tag ID listed in a card's tagsfingerprint must be a key here.
        /// </summary>
        public Dictionary<int, CardBase.TagInfoStruct> importTags = null;
        /// <summary>
        /// Flags selecting which parts CheckUp runs: database integrity, file references, media
        /// items and due date recalculation.
        /// </summary>
        public frmCheckup.checkOptions checkOptions;
        /// <summary>
        /// Flags selecting whether EmptyBins empties the flashcard bin, the media bin, or both.
        /// </summary>
        public frmEmptyTrash.EmptyTrashOptions emptyTrashOptions;
        /// <summary>
        /// Tag added to or removed from the selected cards by ApplyTaggingAdd and
        /// ApplyTaggingRemove.
        /// </summary>
        public int intSelectedTagID;

        // internal stuff
        internal VocProfConverter MyVocProfConverter;
        /// <summary>
        /// Filled by ReadCSVFile and consumed by ImportCSVFile. ImportCSVFile reads only the first
        /// table and expects boolean columns named colCheck and colBidirectional in it next to the
        /// text columns.
        /// </summary>
        internal DataSet importCSVDataSet = null;
        /// <summary>
        /// Unit targeted by AddSelectedCardsToUnit and RemoveSelectedCardsFromUnit;
        /// backgroundWorker_DoWork passes it as the method argument.
        /// </summary>
        public int infoUnitID = -1; //Some actions may apply only to a unit's IDs
        /// <summary>
        /// Scope of ApplyPanicButton: -1 shifts every card returned by Database_GetAllCards, and
        /// any other value shifts only the cards of that unit.
        /// </summary>
        public int intPanicButtonUnitID = -1;
        /// <summary>
        /// Folder number that ResetCardFolder assigns to every selected card.
        /// </summary>
        internal int intNewCardFolder = -1;
        /// <summary>
        /// Size limit for media copied by PalmDeviceSync, in kilobytes, since it is multiplied by
        /// 1024 before it is compared with the file length. Zero or a negative value lets files of
        /// any size through.
        /// </summary>
        internal int intPalmSyncMaxImageSize;
        /// <summary>
        /// Units whose cards PalmDeviceSync writes to the device. It starts as null and must be
        /// assigned before that action, which iterates it twice.
        /// </summary>
        internal System.Collections.Generic.HashSet<int> intSelectedUnitIDs = null;

        /// <summary>
        /// Conflict rule for PalmDeviceRetrieveStats; by default statistics flow in whichever
        /// direction has the newer folder dropping date.
        /// </summary>
        internal PalmSyncModes PalmSyncMode = PalmSyncModes.NewerStatsAlawysWin;

        /// <summary>
        /// Error text of the last action. Some actions append to it (backup restore, CSV read,
        /// load, checkup) while others replace it (backup creation, import, export, legacy import).
        /// RunWorkerCompleted also appends the message of any exception that escaped an action, so
        /// an instance used again cannot be assumed to start with an empty text.
        /// </summary>
        public string strErrors = ""; //errors from the last threaded action
        /// <summary>
        /// Target archive for CreateBackupComplete. RestoreBackup overwrites this field with its
        /// own pre-restore backup path on the desktop before calling the same creation method.
        /// </summary>
        public string strBackupDestinationPath = ""; //backup action file paths
        /// <summary>
        /// Archive that RestoreBackup extracts into the user data folder; if the file does not
        /// exist the action returns false before anything is touched.
        /// </summary>
        public string strBackupSourcePath = ""; //backup action file paths
        /// <summary>
        /// When true, BackupMaintenance never deletes the three most recently created backups,
        /// whatever their age; when false every backup older than dateBackupMaintenanceDelete can
        /// be deleted.
        /// </summary>
        public bool bolBackupMaintenanceDeleteKeepLastThree = true; //delete backups all equal or older than time limit

        /// <summary>
        /// Root of the logical drive found by SearchPalmDevice; PalmDeviceSync builds its
        /// StudyProfPocket folder below it.
        /// </summary>
        internal string strPalmDevice = "";
        /// <summary>
        /// Source file path for ImportData, ImportLegacyData, ReadVocProf3File and ReadCSVFile.
        /// </summary>
        public string strImportDataSource = "";

        /// <summary>
        /// Set by PalmDeviceSync to the StudyProfPocket folder below strPalmDevice.
        /// </summary>
        internal string strPalmDeviceBaseDir = "";
        /// <summary>
        /// SQLite file opened by PalmDeviceRetrieveStats; it must be set by the caller, and a
        /// missing file makes the action return false.
        /// </summary>
        internal string strPalmDatabaseFilePath = "";
        /// <summary>
        /// Messages written by PalmDeviceRetrieveStats, one per card whose statistics moved in
        /// either direction; the set drops a message identical to one already present.
        /// </summary>
        internal System.Collections.Generic.HashSet<string> strPalmSyncLog = new System.Collections.Generic.HashSet<string>();
        /// <summary>
        /// Local unit IDs read from the device's units table by PalmDeviceRetrieveStats, taken from
        /// unique IDs made of sp3_ followed by a number.
        /// </summary>
        internal System.Collections.Generic.HashSet<int> intPalmSyncUnits = new System.Collections.Generic.HashSet<int>(); 

        #endregion

        #region Forms Stuff
        // Component Designer magic inlined to get a maintainable project source (FOR MONO/LINUX!):
        // STAART ----------

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Starts in marquee mode in frmWait_Load and becomes a standard 0..100 bar with the first
        /// progress report.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.ProgressBarX ProgBar;
        /// <summary>
        /// Shows the status text chosen in ActionStart, later replaced by any string passed along
        /// with a progress report.
        /// </summary>
        internal DevComponents.DotNetBar.LabelX lblStatus;
        /// <summary>
        /// Reports progress, since WorkerReportsProgress is set in InitializeComponent, and raises
        /// its completion event on the UI thread that called RunWorkerAsync, where the dialog is
        /// closed.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only a call from Dispose() releases the designer container; the finalizer path skips
            // managed members.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWait));
            this.ProgBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblStatus = new DevComponents.DotNetBar.LabelX();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // ProgBar
            // 
            this.ProgBar.AccessibleDescription = null;
            this.ProgBar.AccessibleName = null;
            resources.ApplyResources(this.ProgBar, "ProgBar");
            this.ProgBar.BackgroundImage = null;
            // 
            // 
            // 
            this.ProgBar.BackgroundStyle.Class = "";
            this.ProgBar.Font = null;
            this.ProgBar.Name = "ProgBar";
            this.ProgBar.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.AccessibleDescription = null;
            this.lblStatus.AccessibleName = null;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.BackgroundImage = null;
            // 
            // 
            // 
            this.lblStatus.BackgroundStyle.Class = "";
            this.lblStatus.CommandParameter = null;
            this.lblStatus.Font = null;
            this.lblStatus.Image = ((System.Drawing.Image)(resources.GetObject("lblStatus.Image")));
            this.lblStatus.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // frmWait
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.ControlBox = false;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.ProgBar);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.Name = "frmWait";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.frmWait_Load);
            this.ResumeLayout(false);

        }

        #endregion

        // ENDE ------------



        /// <summary>
        /// Contructor (subitem of basic design)
        /// </summary>
        public frmWait()
        {
            // Leaves frmMainHandle null, so ActionStart must receive a frmMain owner to set it.
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_frmMainHandle">Handle of the main form, the father</param>
        public frmWait(frmMain _frmMainHandle)
        {
            InitializeComponent();
            frmMainHandle = _frmMainHandle;
        }

        /// <summary>
        /// Form load: resets the progress bar and starts the background worker
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWait_Load(object sender, EventArgs e)
        {
            // Maximum of 100 matches the percentages every action passes to ReportProgress.
            ProgBar.Maximum = 100;
            ProgBar.Value = 0;
            // Marquee mode shows activity for actions that never report progress;
            // backgroundWorker_ProgressChanged switches to Standard on the first report.
            ProgBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Marquee;
            // Refresh and DoEvents paint the dialog and its label before the worker starts, so the
            // status text is visible at once.
            this.Refresh();
            lblStatus.Refresh();
            Application.DoEvents();
            // Starts DoWork on a thread-pool thread. Load fires while ShowDialog in ActionStart is
            // opening the dialog, after WaitAction has been set.
            backgroundWorker.RunWorkerAsync();
        }

        #endregion

        #region ActionProcesses


        /// <summary>
        /// Process the thread action "save card base data to CardBaseDataSetFilePath".
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_SaveCardBaseData()
        {
            // Writes the whole DataSet as XML to CardBaseDataSetFilePath. An exception is not
            // caught here; it reaches backgroundWorker_RunWorkerCompleted as e.Error, which marks
            // the action as failed.
            frmMainHandle.MyCardBase.CardsDataSet.WriteXml(frmMainHandle.MyCardBase.CardBaseDataSetFilePath);
            return true;
        }

        /// <summary>
        /// Delete old or surplus backups.
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_Backup_Maintenance()
        {
            //Query files
            DirectoryInfo dirBase = new DirectoryInfo(frmMainHandle.MyApp.Paths.User_BackupBase);
            // Only files with the .sp3backup extension directly in the backup folder are
            // considered. The .dbbackup copies made by AutoBackupDatabaseFile live in the same
            // folder but are not matched.
            FileInfo[] arrFiles = dirBase.GetFiles("*.sp3backup");
            Queue<FileInfo> backupQueue = new Queue<FileInfo>(); //creation time ascending order

            // Builds the queue by repeated minimum search. Each pass picks the oldest file not yet
            // queued whose creation time is not earlier than the last one queued. Files with equal
            // creation times still qualify because of >=, and the Contains check on the FileInfo
            // instances of arrFiles tells them apart. Example: files created at 09:00, 11:00 and
            // 10:00 are queued as 09:00, 10:00, 11:00 after three passes over the array.
            DateTime earliest = DateTime.MinValue;
            while(backupQueue.Count < arrFiles.Length)
            {
                //Find next item
                FileInfo nextFileInfo = null;
                foreach (FileInfo fi in arrFiles)
                {
                    if (fi.CreationTime >= earliest && !backupQueue.Contains(fi))
                    {
                        if (nextFileInfo == null || fi.CreationTime < nextFileInfo.CreationTime)
                        {
                            nextFileInfo = fi;
                        }
                    }
                }

                //Add next item
                backupQueue.Enqueue(nextFileInfo);
                // Raising the lower bound to the file just queued keeps the order ascending. Each
                // pass adds exactly one file, so the loop ends after arrFiles.Length passes.
                earliest = nextFileInfo.CreationTime;
            }


            //Delete all items that have not the newest creation times in queue
            while (backupQueue.Count > (bolBackupMaintenanceDeleteKeepLastThree ? 3 :0))
            {
                // Dequeues from the oldest end and stops when three files remain, or none if
                // keeping is off, so the newest three are never examined. Example with five
                // backups and keep-last-three: the two oldest are dequeued, and each is deleted
                // only if it was created before dateBackupMaintenanceDelete.
                FileInfo fi = backupQueue.Dequeue();
                // A dequeued file newer than the cut-off simply leaves the queue and stays on
                // disk.
                if (fi.CreationTime < this.dateBackupMaintenanceDelete)
                {
                    long length = fi.Length;
                    try
                    {
                        // Counters move only after File.Delete returns; a file that cannot be
                        // deleted is skipped silently and leaves both counters unchanged.
                        File.Delete(fi.FullName);
                        this.intBackupMaintenanceDeletedFiles++;
                        this.lngBackupMaintenanceBytesFreed += length;
                    }
                    catch (Exception) { }
                }
            }
            // Returns true even when some deletions failed; the two counters are the only record
            // of what was removed.
            return true;
        }

        /// <summary>
        /// Theread: Really does a lot of things (don't try this at home).
        /// Will delete the entire application's user folder (apart from the
        /// backup folder where a very last backup is saved before deletion -
        /// so the data could be recovered if something wrong is happening).
        /// Then the backup file is extracted into the user data folder.
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_Backup_Restore()
        {
            //Copy backup to safe location (relative to application, not user data)
            if (!File.Exists(strBackupSourcePath))
            {
                return false;
            }

            // Name built from the local date and time without zero padding, so minute 7 appears as
            // 7 rather than 07. Two restores in the same minute produce the same name, and the
            // second pre-restore backup replaces the first because the creation method deletes an
            // existing target.
            string BackupFileName = "StudyProf3_BackupBeforeRestore_" + DateTime.Now.Year + "-" + DateTime.Now.Month + "-" + DateTime.Now.Day + "-" + DateTime.Now.Hour + "-" + DateTime.Now.Minute + ".sp3backup";

            // Overwrites the strBackupDestinationPath field because
            // ActionProcess_BackupComplete_Create takes its target only from that field. The
            // pre-restore backup goes to the user's desktop, outside the data folder that is about
            // to be emptied.
            strBackupDestinationPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), BackupFileName);
            // If the current data cannot be archived, the restore stops here with nothing deleted,
            // and strErrors holds the message set by the creation method.
            if (!ActionProcess_BackupComplete_Create())
            {
                //Could not back up current state, so DO NOT OVERWRITE!!!
                return false;
            }

            //Delete all files in user data folder (e.g. replacing content)
            try
            {
                // Top-level files are deleted first, then every subdirectory except the one named
                // backups, together with its whole tree.
                DirectoryInfo usrDir = new DirectoryInfo(Settings.Default.strUserDataDir);
                FileInfo[] usrFiles = usrDir.GetFiles("*.*", System.IO.SearchOption.TopDirectoryOnly);
                DirectoryInfo[] usrDirs = usrDir.GetDirectories();
                foreach (FileInfo fi in usrFiles)
                {
                    File.Delete(fi.FullName);
                }
                foreach (DirectoryInfo di in usrDirs)
                {
                    // Both sides are lowercased, so a folder named Backups or BACKUPS is kept as
                    // well.
                    if (di.Name.ToLower() != "backups".ToLower())
                    {
                        Directory.Delete(di.FullName, true);
                    }
                }
                // Waits two seconds between the deletions and the extraction.
                System.Threading.Thread.Sleep(2000); //Let Windows feel safe with his stupid lazy hard disk write-back cache

                //Extract backup file
                try
                {
                    // Extracts the archive into the user data folder, overwriting files. Any
                    // exception here is swallowed, and the finally block below extracts the same
                    // archive again.
                    using (ZipFile ZipFileBackupDest = new ZipFile(strBackupSourcePath))
                    {
                        ZipFileBackupDest.ExtractAll(Settings.Default.strUserDataDir, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
                catch (Exception) { }
                finally
                {
                    //YOU MUST KEEP THIS!!! (See above)
                    using (ZipFile ZipFileBackupDest = new ZipFile(strBackupSourcePath))
                    {
                        // This second extraction runs whether or not the first succeeded. An
                        // exception here is not caught by the inner block and reaches the outer
                        // catch, so an unreadable archive ends the restore with false and its
                        // message in strErrors.
                        ZipFileBackupDest.ExtractAll(Settings.Default.strUserDataDir, ExtractExistingFileAction.OverwriteSilently);
                    }
                }
            }
            catch (Exception ex)
            {
                // Appends rather than replaces, so text left by an earlier step on this instance
                // stays in front.
                strErrors += ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Complex file compression and ziping code...
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_BackupComplete_Create()
        {
            try
            {
                // An existing archive at the target is deleted first, so the new archive is
                // written fresh rather than added to.
                if (File.Exists(strBackupDestinationPath))
                    File.Delete(strBackupDestinationPath);

                using (ZipFile BackupFile = new ZipFile())
                {
                    // Adds every file under the user data folder, recursing into subfolders,
                    // except names matching *.sp3backup, and stores them relative to the archive
                    // root. RestoreBackup extracts them back into the same folder, so the layout
                    // round-trips.
                    BackupFile.AddSelectedFiles("name != *.sp3backup", Settings.Default.strUserDataDir, ".", true); //exclude old backups so there is not nested shit
                    // The archive comment holds '@', the current local date and time in general
                    // format, and ',v' followed by the product version.
                    BackupFile.Comment = "@" + DateTime.Now.ToString("G") + ",v" + Application.ProductVersion;
                    BackupFile.Save(strBackupDestinationPath);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Replaces strErrors with the exception source and message; RestoreBackup leaves
                // this text in place when it aborts.
                strErrors = ex.Source + Environment.NewLine + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Apply panic button action (applies a number of days to the selected cards so that
        /// they will become due that amount of days earlier or later.
        /// Optionally applies on complete card base.
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_ApplyPanicButton()
        {
            // Nothing below sets this to false; exceptions are left to reach RunWorkerCompleted.
            bool bolReturn = true;

            //Decide: Apply only on selected cards or all cards in base?
            System.Collections.Generic.HashSet<int> intCardIDs = null;
            // -1 selects every card from Database_GetAllCards; any other value selects only the
            // cards Unit_GetAllCards returns for that unit.
            if (intPanicButtonUnitID == -1)
            {
                intCardIDs = frmMainHandle.MyCardBase.Database_GetAllCards();
            }
            else
            {
                intCardIDs = frmMainHandle.MyCardBase.Unit_GetAllCards(intPanicButtonUnitID);
            }

            // Count taken once. An empty set skips the loop, so the percentage division below
            // never sees zero.
            int intCardIDsCount = intCardIDs.Count;
            int intIndex = 0;
            foreach (int intCardID in intCardIDs)
            {
                //Get due date of card in question
                FlashCard fc = frmMainHandle.MyCardBase.FlashCard_GetInfo(intCardID);

                //Calculate the card's new due date
                fc.DueDate_Shift(intPanicButtonShiftDays);

                //Save the card in case
                frmMainHandle.MyCardBase.FlashCard_Update(fc);

                intIndex++;
                // Integer division gives whole percentages rounded down: card 3 of 7 yields 300 /
                // 7 = 42, and the last card always yields 100.
                int intPerCent = intIndex * 100 / intCardIDsCount; //only per cents
                backgroundWorker.ReportProgress(intPerCent);
            } //Next cards (intCardID)

            return bolReturn;
        }

        /// <summary>
        /// Apply tagging to all selected cards (public method for easy callback)
        /// </summary>
        /// <param name="_bolTrueIfAdding"></param>
        private bool ActionProcess_ApplyTagging(bool _bolTrueIfAdding)
        {
            // At least 1, so the percentage division cannot be by zero even for an empty
            // selection.
            int intTotalCount = Math.Max(this.intSelectedCardIDs.Count, 1);
            int intCounter = 0;

            //Iteration
            foreach (int intCardID in this.intSelectedCardIDs)
            {
                //Query card        
                FlashCard flashCard = this.frmMainHandle.MyCardBase.FlashCard_GetInfo(intCardID);

                // IDs that return no card are skipped and not counted, so the bar may stop below
                // 100 when some cards are missing.
                if (flashCard != null)
                {
                    intCounter++;
                    if (_bolTrueIfAdding)
                    {
                        //Adding tag
                        if (!flashCard.TagIDs.Contains(intSelectedTagID))
                        {
                            // The card is saved only when its tag set actually changes; a card
                            // that already has the tag costs no write.
                            flashCard.TagIDs.Add(intSelectedTagID);
                            this.frmMainHandle.MyCardBase.FlashCard_Update(flashCard, false);
                        }
                    }
                    else
                    {
                        //Removing tag
                        if (flashCard.TagIDs.Contains(intSelectedTagID))
                        {
                            // Removal likewise writes only the cards that carried the tag.
                            flashCard.TagIDs.Remove(intSelectedTagID);
                            this.frmMainHandle.MyCardBase.FlashCard_Update(flashCard, false);
                        }
                    }

                    //Update progress bar
                    int intPerCent = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(intTotalCount)) * Convert.ToDouble(intCounter));
                    // Percentage = 100 / total * counter, rounded by Convert.ToInt32: with 4 found
                    // cards the bar reads 25, 50, 75, 100.
                    backgroundWorker.ReportProgress(intPerCent);
                }
            }

            return true;
        }

        /// <summary>
        /// Theread: Marks a collection of flashcards (e.g. selection) using 
        /// the specified global frmWait properties: Marking, MarkingToggle
        /// </summary>
        private bool ActionProcess_MarkFlashCards()
        {
            bool bolReturn = true;
            // Toggle inverts each card's own flag, so a mixed selection stays mixed with every
            // state flipped; set mode gives every selected card the value of MarkingSet.
            if (this.MarkingToggle)
            {
                foreach (int intIndex in this.intSelectedCardIDs)
                {
                    // &= keeps going after a failure: every card is still processed, and the
                    // result is false if any single call returned false.
                    bolReturn &= this.frmMainHandle.MyCardBase.FlashCard_FlagToggle((intIndex));
                }
            }
            else
            {
                foreach (int intIndex in this.intSelectedCardIDs)
                {
                    bolReturn &= this.frmMainHandle.MyCardBase.FlashCard_FlagSet((intIndex), this.MarkingSet);
                }
            }
            return bolReturn;
        }

        /// <summary>
        /// Action resetting the folder of selected cards.
        /// The specified folder is directly assigned without further
        /// checks or protected procedures.
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_ResetCardFolder()
        {
            // The return value of FlashCard_FolderReset is not inspected; the action reports true
            // once the loop completes.
            foreach (int intCardID in this.intSelectedCardIDs)
            {
                this.frmMainHandle.MyCardBase.FlashCard_FolderReset(intCardID, this.intNewCardFolder);
            }
            return true;
        }

        /// <summary>
        /// Theread: Restores cards from the recycle bin
        /// </summary>
        private bool ActionProcess_RestoreFlashCards()
        {
            bool bolReturn = true;
            foreach (int intIndex in this.intSelectedCardIDs)
            {
                // Same &= accumulation as in marking: all cards are attempted, and one false
                // result makes the action false.
                bolReturn &= this.frmMainHandle.MyCardBase.FlashCard_Restore((intIndex));
            }
            return bolReturn;
        }

        /// <summary>
        /// Imports an exported data package (cards and media) into the card base.
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_ImportData()
        {
            //Extract data base export package
            bool bolReturn = true;
            // Temporary directory from CHelpers that receives the unpacked package; every later
            // path into the package is built from it.
            string strImportLocation = CHelpers.System_GetTempDirectory();
            try
            {
                // Extraction overwrites files with the same names left there by an earlier
                // extraction.
                using (ZipFile ImportPackage = ZipFile.Read(strImportDataSource))
                {
                    ImportPackage.ExtractAll(strImportLocation, ExtractExistingFileAction.OverwriteSilently);
                }

                //Read its XML structure
                string strDatabasePath = Path.Combine(strImportLocation, "cardbasedata.db");
                // Despite its .db extension, cardbasedata.db in a package is the XML document
                // written by ActionProcess_ExportData. If it is absent, the import aborts through
                // the catch below.
                if (!File.Exists(strDatabasePath))
                    throw new Exception("Database file '" + strDatabasePath + "' not found!");
                XmlDocument XMLCardBase = new XmlDocument();
                // A null XmlResolver means no external resources, such as DTDs or external
                // entities, are fetched while the package XML loads.
                XMLCardBase.XmlResolver = null;
                XMLCardBase.Load(strDatabasePath);

                XmlElement XMLRoot = XMLCardBase.DocumentElement;
                XmlNode nodeFlashCards = null;
                XmlNode nodeTags = null;
                XmlNode nodeMedia = null;

                // Written as bool.ToString(), so the value is 'True' or 'False'. A missing
                // attribute yields an empty string, which Convert.ToBoolean rejects with a
                // FormatException that ends the import.
                bool bolExportStudyStats = Convert.ToBoolean(XMLRoot.GetAttribute("studystatsincluded"));

                // Picks the flashcards, tags and media sections by name, with a later duplicate
                // replacing an earlier one. The units section is not read here, because unit
                // mapping arrives through intImportUnitsMapping.
                foreach (XmlNode node in XMLRoot.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "flashcards":
                            nodeFlashCards = node;
                            break;
                        case "tags":
                            nodeTags = node;
                            break;
                        case "media":
                            nodeMedia = node;
                            break;
                    }
                }

                // The total covers all three sections, and each must exist, otherwise the null
                // node throws and the import fails. Tags are counted but never looped over here,
                // so the bar ends below 100 when tags are present: 8 cards, 2 tags and 10 media
                // end at 18 / 20 = 90 percent.
                int intTotalItems = nodeFlashCards.ChildNodes.Count + nodeTags.ChildNodes.Count + nodeMedia.ChildNodes.Count;
                int intTotalItemCounter = 0;
                int intTotalItemCounterIntermediate = 0;

                // Cards are handled first, then media. intTotalItemCounterIntermediate lets the
                // media phase continue the bar from where the card phase stopped.
                foreach (XmlNode nodeFlashCard in nodeFlashCards.ChildNodes)
                {
                    intTotalItemCounter++;
                    //Get values
                    string strCardUniqueID = nodeFlashCard.Attributes["uniqueid"].Value;
                    string strCardTitle = nodeFlashCard.Attributes["title"].Value;
                    string strCardAuthor = nodeFlashCard.Attributes["creator"].Value;
                    // Front and back file names from the package are resolved below its cards
                    // folder; a name that would lead outside it throws and aborts the import.
                    string strCardFrontHTMLFile = ActionProcess_ImportData_PathInFolder(strImportLocation + @"\cards", nodeFlashCard.Attributes["filehtmlfront"].Value);
                    string strCardBackHTMLFile = ActionProcess_ImportData_PathInFolder(strImportLocation + @"\cards", nodeFlashCard.Attributes["filehtmlback"].Value);
                    // Accepts the '#RRGGBB' or named-colour strings written by
                    // ColorTranslator.ToHtml during export.
                    Color cBackColor = ColorTranslator.FromHtml(nodeFlashCard.Attributes["backgroundcolor"].Value);
                    string strCardUnitFingerprint = nodeFlashCard.Attributes["unitsfingerprint"].Value;
                    string strCardTagFingerprint = nodeFlashCard.Attributes["tagsfingerprint"].Value;
                    // Dates are parsed with the invariant culture, matching the
                    // ToString(CultureInfo.InvariantCulture) used in ActionProcess_ExportData, so
                    // a package reads the same under different regional settings.
                    DateTime dateCardModificationDate = Convert.ToDateTime(nodeFlashCard.Attributes["modificationdate"].Value, System.Globalization.CultureInfo.InvariantCulture);
                    DateTime dateCardCreationDate = Convert.ToDateTime(nodeFlashCard.Attributes["creationdate"].Value, System.Globalization.CultureInfo.InvariantCulture);

                    //Optional
                    string strCardNotes = "";

                    //Optional (stats)
                    int intCardFolder = 0;
                    // Defaults used when the package carries no study statistics: folder 0, no
                    // failures, a due date of DateTime.MaxValue and a folder dropping date of now.
                    Int32 intCardFailCount = 0;
                    DateTime dateCardDueDate = DateTime.MaxValue;
                    DateTime dateCardFolderDroppingDate = DateTime.Now;

                    bool bolCardBidirectional = false;
                    // The attribute is optional; without it the card is imported as
                    // one-directional.
                    if (nodeFlashCard.Attributes["bidirectional"] != null && nodeFlashCard.Attributes["bidirectional"].Value != null)
                    {
                        bolCardBidirectional = Convert.ToBoolean(nodeFlashCard.Attributes["bidirectional"].Value);
                    }

                    //Iterate card child nodes
                    foreach (XmlNode nodeFlashCardChild in nodeFlashCard.ChildNodes)
                    {
                        // Only a notes child is recognised; any other child element is ignored.
                        switch (nodeFlashCardChild.Name)
                        {
                            case "notes":
                                strCardNotes = nodeFlashCardChild.InnerText;
                                break;
                        }
                    }

                    //Check for study data for crds
                    if (bolExportStudyStats)
                    {
                        // Read only when the root says statistics are included, and then all four
                        // attributes must be present, since a missing one throws.
                        intCardFolder = Convert.ToInt32(nodeFlashCard.Attributes["folder"].Value);
                        intCardFailCount = Convert.ToInt32(nodeFlashCard.Attributes["failcount"].Value);
                        dateCardDueDate = Convert.ToDateTime(nodeFlashCard.Attributes["duedate"].Value, System.Globalization.CultureInfo.InvariantCulture);
                        dateCardFolderDroppingDate = Convert.ToDateTime(nodeFlashCard.Attributes["folderdroppingdate"].Value, System.Globalization.CultureInfo.InvariantCulture);
                    }

                    //Read HTML file contents from extracted zip
                    string strCardFrontHTML = File.ReadAllText(strCardFrontHTMLFile);
                    // HTML contents are read up front because the conflict branches assign them to
                    // the existing card, while the new-card branch copies the files instead.
                    string strCardBackHTML = File.ReadAllText(strCardBackHTMLFile);

                    //Read tag and unit relations
                    HashSet<int> intCardTags = CardBase.FingerPrintSingleDelimiter_To_HashSet(strCardTagFingerprint);
                    // Fingerprints are delimiter-separated ID lists, turned into ID sets by
                    // CardBase. These are still package IDs and need remapping before use.
                    HashSet<int> intCardUnits = CardBase.FingerPrintSingleDelimiter_To_HashSet(strCardUnitFingerprint);


                    //Check for conflict
                    int intExistingCardID = frmMainHandle.MyCardBase.FlashCard_UniqueID_Exists(strCardUniqueID);
                    // FlashCard_UniqueID_Exists yields the local card ID, or -1 when no card has
                    // this unique ID.
                    if (intExistingCardID == -1)  //Doesn't exist yet, so we add it
                    {
                        //Paths in user data base path directory
                        string strCardsDir = Path.Combine(frmMainHandle.MyCardBase.AppFilesBasePath, "cards");
                        // New cards get local file names derived from the unique ID, so importing
                        // the same card again reuses the same file names.
                        string strAbsCardFrontHTMLFile = ActionProcess_ImportData_PathInFolder(strCardsDir, strCardUniqueID + "_front.sphtml");
                        string strAbsCardBackHTMLFile = ActionProcess_ImportData_PathInFolder(strCardsDir, strCardUniqueID + "_back.sphtml");

                        //Prior existence in folder cannot be assumed, we delete and copy
                        if (File.Exists(strAbsCardFrontHTMLFile)) { File.Delete(strAbsCardFrontHTMLFile); }
                        // Leftover files with these names are removed first because File.Copy
                        // without overwrite throws when the target exists.
                        if (File.Exists(strAbsCardBackHTMLFile)) { File.Delete(strAbsCardBackHTMLFile); }
                        //Actual file operation (copy)
                        File.Copy(strCardFrontHTMLFile, strAbsCardFrontHTMLFile);
                        File.Copy(strCardBackHTMLFile, strAbsCardBackHTMLFile);

                        //Instanciate card
                        FlashCard thisFlashCard = new FlashCard(frmMainHandle.MyCardBase, intExistingCardID, strCardUniqueID, strCardTitle,
                            intCardFolder, dateCardModificationDate, dateCardDueDate, dateCardFolderDroppingDate, DateTime.MaxValue,
                            dateCardCreationDate, false, false, strCardAuthor, Path.GetFileName(strAbsCardFrontHTMLFile),
                            Path.GetFileName(strAbsCardBackHTMLFile), cBackColor, new System.Collections.Generic.HashSet<int>(),
                            new System.Collections.Generic.HashSet<int>(), intCardFailCount, strCardNotes, bolCardBidirectional
                            );

                        //Recalculate due dates if settings say so or if stats were not contained in backup
                        if (importOptions.RecalculateDueDates)
                        {
                            // DueDate_Recalculate runs after construction, so the new card's
                            // folder and folder dropping date, imported or defaulted, are already
                            // in place.
                            thisFlashCard.DueDate_Recalculate();
                        }

                        //Add units and tags
                        thisFlashCard.TagIDs = ActionProcess_ImportData_JoinAndRemapTags(new HashSet<int>(), intCardTags);
                        // New cards start from empty sets and get exactly the remapped package
                        // links: tags resolved through importTags, and only the units present in
                        // intImportUnitsMapping.
                        thisFlashCard.UnitIDs = ActionProcess_ImportData_JoinAndRemapUnits(new HashSet<int>(), intCardUnits);

                        //Save card
                        frmMainHandle.MyCardBase.FlashCard_AddToBase(thisFlashCard, false);
                    }
                    else  //Exists with same unique ID, conflict resolution needed
                    {
                        //Retreive old card data
                        FlashCard thisFlashCard = frmMainHandle.MyCardBase.FlashCard_GetInfo(intExistingCardID);
                        // The existing card keeps its local file names; the content-replacing
                        // branches copy the package files over these paths.
                        string strAbsCardFrontHTMLFile = Path.Combine(frmMainHandle.MyApp.Paths.User_CardBase, thisFlashCard.FrontFilePath);
                        string strAbsCardBackHTMLFile = Path.Combine(frmMainHandle.MyApp.Paths.User_CardBase, thisFlashCard.BackFilePath);

                        //Decide what to do and do it
                        switch (importOptions.ConflictRules)
                        {
                            // ReplaceAllStrictly: content, notes, dates and study statistics all
                            // come from the package, while tags and units are merged rather than
                            // replaced. The statistics are assigned even when the package has
                            // none, in which case the card receives folder 0, fail count 0, due
                            // date DateTime.MaxValue and a folder dropping date of now.
                            case frmDataExchange.ConflictRules.ReplaceAllStrictly:
                                //All info shall be replaced by the import data
                                thisFlashCard.BackgroundColor = cBackColor;
                                thisFlashCard.BackHTML = strCardBackHTML;
                                thisFlashCard.Creator = strCardAuthor;
                                thisFlashCard.FrontHTML = strCardFrontHTML;
                                thisFlashCard.assignModificationDate(dateCardModificationDate);
                                thisFlashCard.NotesRTF = strCardNotes;
                                thisFlashCard.Title = strCardTitle;
                                thisFlashCard.Bidirectional = bolCardBidirectional;
                                thisFlashCard.TagIDs = ActionProcess_ImportData_JoinAndRemapTags(thisFlashCard.TagIDs, intCardTags);
                                thisFlashCard.UnitIDs = ActionProcess_ImportData_JoinAndRemapUnits(thisFlashCard.UnitIDs, intCardUnits);

                                //Files
                                File.Delete(strAbsCardFrontHTMLFile);
                                // Delete comes before Copy because File.Copy without overwrite
                                // throws when the target exists; File.Delete does not throw if a
                                // local file is already missing.
                                File.Delete(strAbsCardBackHTMLFile);
                                File.Copy(strCardFrontHTMLFile, strAbsCardFrontHTMLFile);
                                File.Copy(strCardBackHTMLFile, strAbsCardBackHTMLFile);

                                //Options
                                thisFlashCard.assignDueDate(dateCardDueDate);
                                thisFlashCard.FailCount = intCardFailCount;
                                thisFlashCard.Folder = intCardFolder;
                                thisFlashCard.assignFolderDroppingDate(dateCardFolderDroppingDate);

                                //Save
                                frmMainHandle.MyCardBase.FlashCard_Update(thisFlashCard);
                                break;

                            // NewerAlwaysWins judges content and statistics separately. Content is
                            // replaced only if the package's modification date is later than the
                            // local one; statistics are replaced only if the package includes them
                            // and its folder dropping date is later. Example: older package
                            // content with newer statistics updates just folder, fail count and
                            // the two dates.
                            case frmDataExchange.ConflictRules.NewerAlwaysWins:
                                //Card modified more recently
                                if (dateCardModificationDate > thisFlashCard.ModificationDate)
                                {
                                    thisFlashCard.BackgroundColor = cBackColor;
                                    thisFlashCard.BackHTML = strCardBackHTML;
                                    thisFlashCard.Creator = strCardAuthor;
                                    thisFlashCard.FrontHTML = strCardFrontHTML;
                                    thisFlashCard.assignModificationDate(dateCardModificationDate);
                                    thisFlashCard.NotesRTF = strCardNotes;
                                    thisFlashCard.Title = strCardTitle;
                                    thisFlashCard.Bidirectional = bolCardBidirectional;
                                    thisFlashCard.TagIDs = ActionProcess_ImportData_JoinAndRemapTags(thisFlashCard.TagIDs, intCardTags);
                                    thisFlashCard.UnitIDs = ActionProcess_ImportData_JoinAndRemapUnits(thisFlashCard.UnitIDs, intCardUnits);

                                    //Files
                                    File.Delete(strAbsCardFrontHTMLFile);
                                    File.Delete(strAbsCardBackHTMLFile);
                                    File.Copy(strCardFrontHTMLFile, strAbsCardFrontHTMLFile);
                                    File.Copy(strCardBackHTMLFile, strAbsCardBackHTMLFile);
                                }

                                //Study stats more recent folder tracking date
                                if (bolExportStudyStats && dateCardFolderDroppingDate > thisFlashCard.FolderDroppingDate)
                                {
                                    thisFlashCard.assignDueDate(dateCardDueDate);
                                    thisFlashCard.FailCount = intCardFailCount;
                                    thisFlashCard.Folder = intCardFolder;
                                    thisFlashCard.assignFolderDroppingDate(dateCardFolderDroppingDate);
                                }

                                //Save card with added units
                                frmMainHandle.MyCardBase.FlashCard_Update(thisFlashCard);
                                break;

                            // KeepStudyStatsReplaceContentIfNewer works like the content half of
                            // NewerAlwaysWins; the local folder, fail count and dates are never
                            // touched.
                            case frmDataExchange.ConflictRules.KeepStudyStatsReplaceContentIfNewer:
                                //Card modified more recently
                                if (dateCardModificationDate > thisFlashCard.ModificationDate)
                                {
                                    thisFlashCard.BackgroundColor = cBackColor;
                                    thisFlashCard.BackHTML = strCardBackHTML;
                                    thisFlashCard.Creator = strCardAuthor;
                                    thisFlashCard.FrontHTML = strCardFrontHTML;
                                    thisFlashCard.assignModificationDate(dateCardModificationDate);
                                    thisFlashCard.NotesRTF = strCardNotes;
                                    thisFlashCard.Title = strCardTitle;
                                    thisFlashCard.Bidirectional = bolCardBidirectional;
                                    thisFlashCard.TagIDs = ActionProcess_ImportData_JoinAndRemapTags(thisFlashCard.TagIDs, intCardTags);
                                    thisFlashCard.UnitIDs = ActionProcess_ImportData_JoinAndRemapUnits(thisFlashCard.UnitIDs, intCardUnits);

                                    //Files
                                    File.Delete(strAbsCardFrontHTMLFile);
                                    File.Delete(strAbsCardBackHTMLFile);
                                    File.Copy(strCardFrontHTMLFile, strAbsCardFrontHTMLFile);
                                    File.Copy(strCardBackHTMLFile, strAbsCardBackHTMLFile);
                                }

                                //Add units and save card with added units
                                frmMainHandle.MyCardBase.FlashCard_Update(thisFlashCard);
                                break;

                            // KeepContentReplaceStudyStatsIfNewer applies only the statistics
                            // half; the existing card's content, tags and units stay as they are.
                            case frmDataExchange.ConflictRules.KeepContentReplaceStudyStatsIfNewer:
                                //Study stats more recent folder tracking date
                                if (bolExportStudyStats && dateCardFolderDroppingDate > thisFlashCard.FolderDroppingDate)
                                {
                                    thisFlashCard.assignDueDate(dateCardDueDate);
                                    thisFlashCard.FailCount = intCardFailCount;
                                    thisFlashCard.Folder = intCardFolder;
                                    thisFlashCard.assignFolderDroppingDate(dateCardFolderDroppingDate);
                                }

                                //Save card with added units
                                frmMainHandle.MyCardBase.FlashCard_Update(thisFlashCard);
                                break;

                            // SkipAllDuplicates changes nothing inside the switch, but the steps
                            // after it (Trashed, due date recalculation and the final save) still
                            // run for the card.
                            case frmDataExchange.ConflictRules.SkipAllDuplicates:
                                //Do nothing
                                break;
                        }
                        // The card stays trashed only if it was trashed and
                        // RestoreDeletedDuplicates is off. With the option on, every merged
                        // duplicate ends up restored, including skipped ones.
                        thisFlashCard.Trashed = thisFlashCard.Trashed && !importOptions.RestoreDeletedDuplicates;

                        //Recalculate due dates if settings say so or if stats were not contained in backup
                        if (importOptions.RecalculateDueDates)
                        {
                            // Recalculation follows the conflict handling, so it works on
                            // whichever statistics won.
                            thisFlashCard.DueDate_Recalculate();
                        }

                        //Save to DB
                        frmMainHandle.MyCardBase.FlashCard_Update(thisFlashCard);

                    }





                    //Doing backgroundworker reports
                    int intPerCent = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(intTotalItems)) * (Convert.ToDouble(intTotalItemCounterIntermediate) + Convert.ToDouble(intTotalItemCounter)));
                    // Percentage = 100 / intTotalItems * (items of finished phases + items of this
                    // phase): the 5th of 8 cards, with 2 tags and 10 media, gives 100 / 20 * 5 =
                    // 25.
                    this.backgroundWorker.ReportProgress(intPerCent);
                }
                // The card phase ends here: its count becomes the offset for the media phase, and
                // the per-phase counter restarts at 0.
                intTotalItemCounterIntermediate = intTotalItemCounter;
                intTotalItemCounter = 0;
                foreach (XmlNode nodeMedium in nodeMedia.ChildNodes)
                {
                    intTotalItemCounter++;
                    //Get values
                    string strMediumUniqueid = nodeMedium.Attributes["uniqueid"].Value;
                    string strMediumTitle = nodeMedium.Attributes["title"].Value;
                    string strMediumDesciption = nodeMedium.Attributes["description"].Value;
                    string strMediumType = nodeMedium.Attributes["type"].Value;
                    string strMediumFileName = nodeMedium.Attributes["filename"].Value;
                    DateTime dateMediumCreation = Convert.ToDateTime(nodeMedium.Attributes["creationdate"].Value, System.Globalization.CultureInfo.InvariantCulture);
                    DateTime dateMediumModification = Convert.ToDateTime(nodeMedium.Attributes["modificationdate"].Value, System.Globalization.CultureInfo.InvariantCulture);
                    // Medium files live under the package's media folder; the name from the XML
                    // must resolve inside it, or the import aborts.
                    string strMediumFilePath = ActionProcess_ImportData_PathInFolder(Path.Combine(strImportLocation, "media"), strMediumFileName);

                    // Returns the local medium ID for this unique ID, or -1 when the medium is
                    // new.
                    int intMediumID = frmMainHandle.MyCardBase.Medium_UniqueID_Exists(strMediumUniqueid);

                    //We assume that there is no medium already existing with identical file name but
                    //different title, same applies to folder in cards and new media base implementation

                    //New medium
                    if (intMediumID == -1)
                    {
                        //Copy file and provide new medium structure to insert
                        string strMediumFinalFile = frmMainHandle.MyCardBase.Media_LocalFile_CopyToMediaFolder(strMediumFilePath, strMediumUniqueid);

                        // The type was written as Medium.Type.ToString(). It is matched
                        // case-insensitively against the four known names, and anything else
                        // becomes Undefined.
                        Medium.mediaTypes type;
                        switch (strMediumType.ToLower())
                        {
                            case "image":
                                type = Medium.mediaTypes.Image;
                                break;
                            case "audio":
                                type = Medium.mediaTypes.Audio;
                                break;
                            case "flash":
                                type = Medium.mediaTypes.Flash;
                                break;
                            case "video":
                                type = Medium.mediaTypes.Video;
                                break;
                            default:
                                type = Medium.mediaTypes.Undefined;
                                break;
                        }

                        // ID -1 marks a medium not yet stored. Medium_Check below reads
                        // thisMedium.ID, so it has to follow Medium_Add.
                        Medium thisMedium = new Medium(frmMainHandle.MyCardBase, -1, strMediumUniqueid, type, strMediumFinalFile, strMediumTitle, strMediumDesciption,
                            dateMediumCreation, dateMediumModification, false);
                        frmMainHandle.MyCardBase.Medium_Add(thisMedium);
                        frmMainHandle.MyCardBase.Medium_Check(thisMedium.ID); //Especially cropping if image too large etc.
                    }
                    else //Medium exists, we check for conflicts
                    {
                        Medium thisMedium = frmMainHandle.MyCardBase.Medium_GetInfo(intMediumID);
                        //Decide what to do and do it
                        switch (importOptions.ConflictRules)
                        {
                            // ReplaceAllStrictly for media: the file, description, modification
                            // date and title are overwritten in place at the existing medium's
                            // path, while its type and unique ID stay.
                            case frmDataExchange.ConflictRules.ReplaceAllStrictly:
                                File.Delete(thisMedium.FilePath);
                                File.Copy(strMediumFilePath, thisMedium.FilePath);
                                thisMedium.Description = strMediumDesciption;
                                thisMedium.ModificationDate = dateMediumModification;
                                thisMedium.Title = strMediumTitle;
                                frmMainHandle.MyCardBase.Medium_Update(thisMedium);
                                break;

                            case frmDataExchange.ConflictRules.KeepContentReplaceStudyStatsIfNewer:
                                //There are no study stats, so we just don't do anything, keeping the existing and skipping the import
                                break;

                            case frmDataExchange.ConflictRules.KeepStudyStatsReplaceContentIfNewer:
                                //There are no study stats, so we just importing old new or more recently modified
                                if (dateMediumModification > thisMedium.ModificationDate)
                                {
                                    File.Delete(thisMedium.FilePath);
                                    File.Copy(strMediumFilePath, thisMedium.FilePath);
                                    thisMedium.Description = strMediumDesciption;
                                    thisMedium.ModificationDate = dateMediumModification;
                                    thisMedium.Title = strMediumTitle;
                                    frmMainHandle.MyCardBase.Medium_Update(thisMedium);
                                }

                                break;

                            // Same date test and same in-place overwrite as the previous case.
                            case frmDataExchange.ConflictRules.NewerAlwaysWins:
                                //Importing if dates are more recent only
                                if (dateMediumModification > thisMedium.ModificationDate)
                                {
                                    File.Delete(thisMedium.FilePath);
                                    File.Copy(strMediumFilePath, thisMedium.FilePath);
                                    thisMedium.Description = strMediumDesciption;
                                    thisMedium.ModificationDate = dateMediumModification;
                                    thisMedium.Title = strMediumTitle;
                                    frmMainHandle.MyCardBase.Medium_Update(thisMedium);
                                }
                                break;

                            case frmDataExchange.ConflictRules.SkipAllDuplicates:
                                //Do nothing, ignoring import data in any case
                                break;
                        }


                    }

                    //Doing backgroundworker reports
                    int intPerCent = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(intTotalItems)) * (Convert.ToDouble(intTotalItemCounterIntermediate) + Convert.ToDouble(intTotalItemCounter)));
                    this.backgroundWorker.ReportProgress(intPerCent);

                }
            }
            catch (Exception ex)
            {
                // Any failure ends the whole import here. Cards and media written before it stay
                // in the card base, and strErrors is replaced with the exception message.
                bolReturn = false;
                strErrors = ex.Message;
            }

            return bolReturn;
        }

        /// <summary>
        /// Combines a folder with a file name taken from an import package and makes sure
        /// the resulting path lies within that folder
        /// </summary>
        private static string ActionProcess_ImportData_PathInFolder(string _strFolder, string _strFileName)
        {
            // An empty folder argument stands for the current directory. Path.GetFullPath makes
            // the folder absolute, so the prefix test compares absolute paths.
            string strFolderFull = Path.GetFullPath(string.IsNullOrEmpty(_strFolder) ? "." : _strFolder);
            // Exactly one trailing separator is appended, so a folder C:\x\cards does not accept
            // C:\x\cards2\a.html as lying inside it.
            strFolderFull = strFolderFull.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            // Combining and normalising resolves '..' segments, so a name like ..\..\a.html
            // becomes a path above the folder. A rooted name replaces the folder entirely. Both
            // fail the test below.
            string strFull = Path.GetFullPath(Path.Combine(strFolderFull, _strFileName));
            // The comparison ignores case. On success the absolute path is returned; otherwise an
            // exception naming the file is thrown.
            if (!strFull.StartsWith(strFolderFull, StringComparison.OrdinalIgnoreCase))
            {
                throw new Exception("File name '" + _strFileName + "' does not lie within '" + _strFolder + "'!");
            }
            return strFull;
        }

        /// <summary>
        /// Adding import unit IDs to existing, translated from the map created by import
        /// Just an addition, no check if units are alive whatsoever
        /// </summary>
        private HashSet<int> ActionProcess_ImportData_JoinAndRemapUnits(HashSet<int> _intExistingAndFinalUnits, System.Collections.Generic.HashSet<int> _intImportUnits)
        {
            // Mutates and returns the set passed in. Example: with mapping {5 to 12}, existing {3}
            // and package units {5, 7}, the result is {3, 12}; 7 has no mapping and is dropped.
            int intFinalUnitID = -1;


            foreach (int intImportUnitID in _intImportUnits)
            {
                if (intImportUnitsMapping.ContainsKey(intImportUnitID))
                {
                    intFinalUnitID = intImportUnitsMapping[intImportUnitID];
                    // The Contains check only avoids a redundant Add, since HashSet.Add ignores
                    // duplicates anyway.
                    if (!_intExistingAndFinalUnits.Contains(intFinalUnitID)) //Do not add duplicates
                    {
                        _intExistingAndFinalUnits.Add(intFinalUnitID);
                    }
                } //else the import ID is not in our map anymore...
                //something messy with user actions, so we just ignore that assignment here (could be due to filtering..)
            }
            return _intExistingAndFinalUnits; //Additionally return it
        }

        private bool ActionProcess_ImportLegacyData()
        {
            // Delegates the whole legacy import to LegacyConverter with the caller's options.
            // strErrors is replaced by the converter's Errors whether or not the import succeeded.
            LegacyConverter Converter = new LegacyConverter(this.frmMainHandle, this.ImportLegacyOptions);
            bool bolSuccess = Converter.ImportFile(this.strImportDataSource);
            this.strErrors = Converter.Errors;
            return bolSuccess;
        }

        /// <summary>
        /// Theread: Mass reading of vocprof 3 files (in thread because it could take about 5 seconds)
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_ReadVocProf3File()
        {
            // MyVocProfConverter must be assigned by the caller beforehand. The parsed articles,
            // words, gap texts and tags stay in it for ActionProcess_ImportVocProf3File.
            MyVocProfConverter.ImportFile(this.strImportDataSource); //Tags and units will be saved by frmMain (not thread safe)

            // Success is judged only by the converter's error text being empty, not by a return
            // value.
            if (MyVocProfConverter.Errors.Length != 0)
            {
                this.strErrors = this.MyVocProfConverter.Errors;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reads CSV file
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_ReadCSVFile()
        {
            CSVImporter importer = new CSVImporter();
            // Parses with the single delimiter from ImportCSVOptions; importCSVDataSet is assigned
            // even when the importer records an exception.
            this.importCSVDataSet = importer.GetCSVFile(strImportDataSource, new string[] { ImportCSVOptions.strDelimiter });

            // CSVImporter reports failure through ClassException rather than by throwing; its
            // message is appended to strErrors.
            if (importer.ClassException != null)
            {
                this.strErrors += importer.ClassException.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Action: Create backup copy of cardbasedata.db (SQLite database file containing tags, media items and flashcards)
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_AutoBackupDatabaseFile()
        {
            try
            {
                //Determine new unique file name
                string strFilePathSource = Path.Combine(this.frmMainHandle.MyApp.Paths.User_DataBase, "cardbasedata.db");
                string strFilePathDest = "";
                // GUID file names are drawn until one does not exist, at most 25 times. If all 25
                // collide, File.Copy below throws and the action returns false.
                int intMaximum = 25;
                int intCounter = 0;
                do
                {
                    strFilePathDest = Path.Combine(this.frmMainHandle.MyApp.Paths.User_BackupBase, Guid.NewGuid().ToString() + ".dbbackup");
                    intCounter ++;
                }
                while (File.Exists(strFilePathDest) && intCounter < intMaximum);

                //Maintenance function: delete old backup files
                DirectoryInfo dirInfo = new DirectoryInfo(this.frmMainHandle.MyApp.Paths.User_BackupBase);
                FileInfo[] arrFiles = dirInfo.GetFiles("*.dbbackup");
                // Existing .dbbackup files, oldest first by creation time. Files with the same
                // creation time keep the order GetFiles returned, because OrderBy is stable.
                List<string> lstFiles = arrFiles.OrderBy(fi => fi.CreationTime).Select(fi => fi.FullName).ToList(); //Sorted by creation time ascending; copies may share one

                //Keep at most nine old backup files, deleting the oldest ones
                while (lstFiles.Count >= 10 && lstFiles.Count >= 1)
                {
                    // The loop deletes from the oldest end until nine remain, so after the copy
                    // below there are at most ten. Example: twelve existing files lose the three
                    // oldest, and the new copy makes ten again.
                    string strFileName = lstFiles[0];
                    CHelpers.File_DeleteSafely(strFileName);
                    lstFiles.RemoveAt(0);
                }


                //Copy file
                File.Copy(strFilePathSource, strFilePathDest);
            }
            catch (Exception)
            {
                // Any exception, including a missing cardbasedata.db, yields false without a
                // message in strErrors.
                return false;
            }
            return true;

        }

        /// <summary>
        /// Theread: Diagnoses and mayfix database issues
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_RepairDatabaseFile()
        {
            string strDBFile = Path.Combine(this.frmMainHandle.MyApp.Paths.User_DataBase, "cardbasedata.db");
            DataBaseRepairer repairTool = new DataBaseRepairer(strDBFile);
            // && short-circuits, so the repairer's second call runs only when Diagnose returns
            // true; the action reports true only when both calls return true.
            return repairTool.Diagnose() && repairTool.Fix(true);
        }

        private bool ActionProcess_SearchPalmDevice()
        {

            bool bolReturn = false;
            // Every logical drive root is checked in the order the system returns them.
            string[] strDrives = System.Environment.GetLogicalDrives();

            foreach (string strThisDrive in strDrives)
            {
                try
                {
                    bool bolDirexistsPalmOS = Directory.Exists(Path.Combine(strThisDrive, "palmos"));
                    bool bolDirexistsRingtones = Directory.Exists(Path.Combine(strThisDrive, "ringtones"));
                    bool bolDirexistsWallpapers = Directory.Exists(Path.Combine(strThisDrive, "wallpapers"));
                    

                    // A drive qualifies only when all three folders, palmos, ringtones and
                    // wallpapers, exist at its root. The first qualifying drive is stored in
                    // strPalmDevice, and the search stops.
                    if (bolDirexistsPalmOS)
                    {
                        if (bolDirexistsRingtones)
                        {
                            if (bolDirexistsWallpapers)
                            {
                                this.strPalmDevice = strThisDrive;
                                bolReturn = true;
                                break;
                            }
                        }
                    }
                } catch
                { //unaccessible drives
                } 
            }
            // On false, strPalmDevice keeps whatever value it held before.
            return bolReturn;
        }

       

        private bool ActionProcess_PalmDeviceRetrieveStats()
        {            
            //Check necessary files
            if (!File.Exists(strPalmDatabaseFilePath))
            {
                // Without the device database, nothing is read or written.
                return false;
            }

            System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, string>> cardStats = new System.Collections.Generic.Dictionary<int, System.Collections.Generic.Dictionary<string, string>>();
            // The connection stays open across both reads and the write-back below, and is closed
            // at the end.
            string conString = "Data Source=" + this.strPalmDatabaseFilePath;
            SQLiteConnection con = new SQLiteConnection(conString);
            con.Open();
            SQLiteCommand cmd = new SQLiteCommand(con);
            cmd.CommandText = "SELECT * FROM flashcards";
            // Columns are read by position, so this depends on the device table's column order: 0
            // device card ID, 1 unique ID, 4 folder, 5 fail count, 6 folder dropping time, 8 due
            // time and 14 flag.
            SQLiteDataReader rdr = cmd.ExecuteReader();

            while (rdr.Read())
            {
                int intCardId = Convert.ToInt32(rdr[0]); //The PocketPC's card ID
                string strUniqueID = rdr[1].ToString(); //sp3_CARDUNIQUEID
                // Only rows whose unique ID starts with sp3_ are synced; Substring(4) strips the
                // prefix to give the local unique ID, so sp3_abc becomes abc.
                if (strUniqueID.StartsWith("sp3_"))
                {
                    //cardFolder, failCount, folderDrop, dateDue, flagged
                    Dictionary<string,string> thisCard = new Dictionary<string,string>();
                    thisCard.Add("unique_id", strUniqueID.Substring(4, strUniqueID.Length - 4));
                    thisCard.Add("cardfolder", rdr[4].ToString());
                    thisCard.Add("failcount", rdr[5].ToString());
                    thisCard.Add("intdatefolderdropping", rdr[6].ToString());
                    thisCard.Add("intdatedue", rdr[8].ToString());
                    thisCard.Add("flagged", rdr[14].ToString());
    
                    // Keyed by the device card ID; a repeated ID in the table would make Add
                    // throw.
                    cardStats.Add(intCardId, thisCard);
                }
            }
            rdr.Close();

            //Get all unit records on payer and register unique ids so we can modify cards in those units
            cmd.CommandText = "SELECT * FROM units";
            // Unit rows with an sp3_ prefix carry a local unit ID after the prefix. That number
            // must parse as an integer, or the conversion throws.
            rdr = cmd.ExecuteReader();
            while (rdr.Read())
            {
                string strUniqueID = rdr[1].ToString();
                if (strUniqueID.StartsWith("sp3_"))
                {
                    int intUnitId = Convert.ToInt32(strUniqueID.Replace("sp3_", ""));
                    this.intPalmSyncUnits.Add(intUnitId);
                }
            }
            rdr.Close();

            //Iterate all flashcards items and update stats
            foreach (KeyValuePair<int, Dictionary<string, string>> kvp in cardStats)
            {
                Dictionary<string, string> details = kvp.Value;

                //Check if local card exists
                int intExistingCardID = frmMainHandle.MyCardBase.FlashCard_UniqueID_Exists(details["unique_id"]);

                // Device cards without a matching local unique ID are ignored.
                if (intExistingCardID != -1)
                {
                    FlashCard localFlash = frmMainHandle.MyCardBase.FlashCard_GetInfo(intExistingCardID);
                    // The device stores times as Unix timestamps in whole seconds GMT, which
                    // CHelpers converts to local time; Convert.ToInt32 limits them to the 32-bit
                    // range.
                    DateTime dateLocalFolderDroppingDate = CHelpers.DateTime_UnixTimeStampGMT_ToDateLocal(Convert.ToInt32(details["intdatefolderdropping"]));
                    // A due time of 0, or of Int32.MaxValue or more, means no due date and becomes
                    // DateTime.MaxValue; any other value is converted like the dropping time.
                    DateTime dateLocalDueDate = Convert.ToInt64(details["intdatedue"]) >= Int32.MaxValue || Convert.ToInt64(details["intdatedue"]) == 0 ? DateTime.MaxValue : CHelpers.DateTime_UnixTimeStampGMT_ToDateLocal(Convert.ToInt32(details["intdatedue"]));
                    // The device wins outright in DeviceAlwaysWins, and in NewerStatsAlawysWin
                    // only when its dropping date is later by more than 999 ms. Example: device
                    // 10:00:02 against local 10:00:00.5 differ by 1.5 s, so the device values are
                    // taken. Device 10:00:00 against local 10:00:00.7 differ by 0.7 s, and neither
                    // branch runs, which absorbs the fraction a whole-second timestamp cannot
                    // carry.
                    if (this.PalmSyncMode == PalmSyncModes.DeviceAlwaysWins || (this.PalmSyncMode == PalmSyncModes.NewerStatsAlawysWin && dateLocalFolderDroppingDate > localFlash.FolderDroppingDate && dateLocalFolderDroppingDate - localFlash.FolderDroppingDate > TimeSpan.FromMilliseconds(999))) //palm always wins or palm has more recent folder assignment
                    {
                        // In the resource text, %ID% is replaced by the local card ID and its
                        // quoted title.
                        this.strPalmSyncLog.Add(this.frmMainHandle.ResMan.GetString("frmWait_PalmSync_Log_UpdatingLocalFile").Replace("%ID%", localFlash.ID + " (\"" + localFlash.Title + "\")")); 
                       
                        localFlash.Folder = Convert.ToInt32(details["cardfolder"]);
                        localFlash.FailCount = Convert.ToInt32(details["failcount"]);
                        localFlash.assignFolderDroppingDate(dateLocalFolderDroppingDate);
                        localFlash.assignDueDate(dateLocalDueDate);
                        // The device stores the flag as an integer, and only 1 counts as flagged.
                        localFlash.Marked = (Convert.ToInt32(details["flagged"]) == 1);
                        this.frmMainHandle.MyCardBase.FlashCard_Update(localFlash);
                    }
                    else if (this.PalmSyncMode == PalmSyncModes.NewerStatsAlawysWin && localFlash.FolderDroppingDate > dateLocalFolderDroppingDate && localFlash.FolderDroppingDate - dateLocalFolderDroppingDate > TimeSpan.FromMilliseconds(999))
                    {
                        // Reverse case: the local folder dropping date is later by more than 999
                        // ms, so the local statistics are written into the device row whose unique
                        // ID is sp3_ plus the local unique ID.
                        this.strPalmSyncLog.Add(this.frmMainHandle.ResMan.GetString("frmWait_PalmSync_Log_UpdatingDeviceFile").Replace("%ID%", localFlash.ID + " (\"" + localFlash.Title + "\")"));
                        cmd.CommandText = "UPDATE flashcards SET cardfolder = @cardfolder, failcount = @failcount, datefolderdropping = @datefolderdropping, datedue = @datedue, flagged = @flagged WHERE (uniqueid = @uniqueid);";
                        // The command object is reused for every card, so the previous card's
                        // parameters are cleared before the new ones are added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@cardfolder", localFlash.Folder.ToString());
                        cmd.Parameters.AddWithValue("@failcount", localFlash.FailCount.ToString());
                        cmd.Parameters.AddWithValue("@datefolderdropping", CHelpers.DateTime_Date_ToUnixTimeStampSecsGMT(localFlash.FolderDroppingDate).ToString());
                        // Dates go back as Unix seconds GMT, the same format read above.
                        cmd.Parameters.AddWithValue("@datedue", CHelpers.DateTime_Date_ToUnixTimeStampSecsGMT(localFlash.DueDate).ToString());
                        cmd.Parameters.AddWithValue("@flagged", localFlash.Marked ? "1" : "0");
                        cmd.Parameters.AddWithValue("@uniqueid", "sp3_" + localFlash.UniqueID);
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            cmd.Dispose();
            con.Close();

            // Reaching here means every card was processed. An exception from SQLite or a
            // conversion leaves earlier and reaches RunWorkerCompleted as e.Error.
            return true;
        }

        /// <summary>
        /// Perform palm pocketpc syncing. This is the actual PocketPC device data export
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_PalmDeviceSync()
        {
            //Device paths
            this.strPalmDeviceBaseDir = Path.Combine(this.strPalmDevice, "StudyProfPocket");
            // The export goes to studyprofdata.xml and a media folder inside StudyProfPocket on
            // the drive found by SearchPalmDevice.
            string pathPalmDataExportFile = Path.Combine(this.strPalmDeviceBaseDir, "studyprofdata.xml");
            string pathPalmMediaFolder = Path.Combine(this.strPalmDeviceBaseDir, "media");

            DirectoryInfo dirPalmBase = new DirectoryInfo(this.strPalmDeviceBaseDir);
            // The base folder is created if missing, so a device with no earlier export can be
            // synced.
            if (!dirPalmBase.Exists)
            {
                Directory.CreateDirectory(dirPalmBase.FullName);
            }

            //We create a registry of all files on the palmdevice to that we remove files whose source card was removed
            HashSet<string> hashRegisteredPocketMediaFiles = new HashSet<string>();
            DirectoryInfo dirInfoMediaFolder = new DirectoryInfo(pathPalmMediaFolder);
            // Every file already in the device media folder is registered. Files still referenced
            // by an exported card are taken off this set below, and whatever remains at the end is
            // deleted.
            if (dirInfoMediaFolder.Exists)
            {
                FileInfo[] arrFileInfosPalmFiles = dirInfoMediaFolder.GetFiles("*.*");
                foreach (FileInfo this_fi in arrFileInfosPalmFiles)
                {
                    hashRegisteredPocketMediaFiles.Add(this_fi.FullName);
                }
            }
            else
            {
                Directory.CreateDirectory(dirInfoMediaFolder.FullName);
            }

            // Union of the cards of all selected units, so a card in two exported units is written
            // once.
            HashSet<int> hashUnitCardIDs = new HashSet<int>();
            foreach (int intUnitID in this.intSelectedUnitIDs)
            {
                 HashSet<int> hashSelectedUnitCardIDs = this.frmMainHandle.MyCardBase.Unit_GetAllCards(intUnitID);
                 hashUnitCardIDs = CHelpers.HashSet_Join(hashUnitCardIDs, hashSelectedUnitCardIDs);
            }

            XmlDocument xmlDoc = new XmlDocument();

            XmlElement rootNode = xmlDoc.CreateElement("studyprofpocket");
            // Root attributes hold the current Unix time GMT and the card base's StudyReview array
            // joined with commas.
            rootNode.SetAttribute("last_updated", CHelpers.DateTime_GetCurrentUnixTimeStampGMT().ToString());
            rootNode.SetAttribute("study_review", CHelpers.Array_ToString(this.frmMainHandle.MyCardBase.StudyReview, ","));
            xmlDoc.AppendChild(rootNode);

            XmlElement unitsNode = xmlDoc.CreateElement("units");
            rootNode.AppendChild(unitsNode);

            // One unit element per selected unit, with ID, name and description. The media element
            // below stays empty; media go over only as files.
            foreach (int unitId in this.intSelectedUnitIDs)
            {
                CardBase.UnitInfoStruct thisUnit = frmMainHandle.MyCardBase.Unit_GetInfo(unitId);
                XmlElement thisUnitNode = xmlDoc.CreateElement("unit");
                thisUnitNode.SetAttribute("id", thisUnit.ID.ToString());
                thisUnitNode.SetAttribute("name", thisUnit.Name);
                thisUnitNode.SetAttribute("description", thisUnit.Description);
                unitsNode.AppendChild(thisUnitNode);
            }

            XmlElement mediaNode = xmlDoc.CreateElement("media");
            rootNode.AppendChild(mediaNode);

            XmlElement cardsNode = xmlDoc.CreateElement("flashcards");
            rootNode.AppendChild(cardsNode);


            //Create flashcards element containing all cards for all units processee beforehhand
            HashSet<string> hashMediaFilesImageRefs = new HashSet<string>();
            // Each card is written with its statistics, dates in the invariant culture and the
            // flag as True or False. PocketFlashCard supplies the HTML text and the image
            // references of each card.
            foreach (int cID in hashUnitCardIDs)
            {

                FlashCard thisFlashCard = this.frmMainHandle.MyCardBase.FlashCard_GetInfo(cID);
                PocketFlashCard thisPocketFlashCard = new PocketFlashCard(thisFlashCard);
                XmlElement flashCardElement = xmlDoc.CreateElement("card");
                flashCardElement.SetAttribute("uniqueid", thisFlashCard.UniqueID);
                flashCardElement.SetAttribute("title", thisFlashCard.Title);
                flashCardElement.SetAttribute("creator", thisFlashCard.Creator);
                flashCardElement.SetAttribute("cardfolder", thisFlashCard.Folder.ToString());
                flashCardElement.SetAttribute("failcount", thisFlashCard.FailCount.ToString());
                flashCardElement.SetAttribute("datefolderdropping", thisFlashCard.FolderDroppingDate.ToString(CultureInfo.InvariantCulture));
                flashCardElement.SetAttribute("datemodification", thisFlashCard.ModificationDate.ToString(CultureInfo.InvariantCulture));
                flashCardElement.SetAttribute("datedue", thisFlashCard.DueDate.ToString(CultureInfo.InvariantCulture));
                // The unit fingerprint lists all of the card's units, including units not selected
                // for export.
                flashCardElement.SetAttribute("unitfingerprint", CHelpers.HashSet_ToString(thisFlashCard.UnitIDs, ","));
                flashCardElement.SetAttribute("bidirectional", thisFlashCard.Bidirectional.ToString());
                flashCardElement.SetAttribute("backgroundcolor", ColorTranslator.ToHtml(thisFlashCard.BackgroundColor));
                flashCardElement.SetAttribute("flagged", thisFlashCard.Marked.ToString());
                XmlElement htmlFrontElement = xmlDoc.CreateElement("html_front");
                htmlFrontElement.InnerText = thisPocketFlashCard.HTMLFrontOptimized;
                flashCardElement.AppendChild(htmlFrontElement);
                XmlElement htmlBackElement = xmlDoc.CreateElement("html_back");
                htmlBackElement.InnerText = thisPocketFlashCard.HTMLBackOptimized;
                flashCardElement.AppendChild(htmlBackElement);

                cardsNode.AppendChild(flashCardElement);
                // Collects the image references of all cards without duplicates; they drive the
                // media copy below.
                hashMediaFilesImageRefs = CHelpers.HashSet_Join(hashMediaFilesImageRefs, thisPocketFlashCard.MediaImageRefs);
            }

            //Save new data explorer app information
            xmlDoc.Save(pathPalmDataExportFile);

            //Create media output folder
            if (!Directory.Exists(pathPalmMediaFolder))
            {
                // The folder was already created above if missing. If it is still absent and
                // cannot be created, the action returns false after the XML file has already been
                // written.
                try
                {
                    Directory.CreateDirectory(pathPalmMediaFolder);
                }
                catch
                {
                    return false;
                }
            }

            //Export media files
            if (hashMediaFilesImageRefs.Count > 0)
            {
                foreach (string strThisMediaFile in hashMediaFilesImageRefs)
                {
                    // References start with media/. Dropping that prefix gives the file name in
                    // the device media folder, while the source path resolves under User_DataBase
                    // with the prefix kept.
                    string strMediaFileName = strThisMediaFile.Replace("media/", "");

                    //Determine full paths
                    string strAbsoluteFileSourcePath  =  Path.Combine(this.frmMainHandle.MyApp.Paths.User_DataBase, strThisMediaFile);
                    string strAbsoluteFileDestPath = Path.Combine(pathPalmMediaFolder, strMediaFileName);

                    if (File.Exists(strAbsoluteFileSourcePath))
                    {
                        //If there is a file of the same name it won't be copied.
                        if (File.Exists(strAbsoluteFileDestPath))
                        {
                            // A file with the same name already on the device is kept as is,
                            // without comparing content, and is taken off the deletion list.
                            if (hashRegisteredPocketMediaFiles.Contains(strAbsoluteFileDestPath))
                            {
                                hashRegisteredPocketMediaFiles.Remove(strAbsoluteFileDestPath);
                            }
                        }
                        else
                        {
                            FileInfo finfo = new FileInfo(strAbsoluteFileSourcePath);
                            // The limit is in kilobytes: a limit of 200 copies files up to 204800
                            // bytes. Larger files are not copied and so stay absent on the device.
                            if (this.intPalmSyncMaxImageSize <= 0 || finfo.Length <= (this.intPalmSyncMaxImageSize * 1024))
                            {
                                File.Copy(strAbsoluteFileSourcePath, strAbsoluteFileDestPath);
                                if (hashRegisteredPocketMediaFiles.Contains(strAbsoluteFileDestPath))
                                {
                                    hashRegisteredPocketMediaFiles.Remove(strAbsoluteFileDestPath);
                                }

                            }
                        } 
                    } 
                }
            }

            //Delete old files
            foreach (string strFile in hashRegisteredPocketMediaFiles)
            {
                // The remaining registered files belong to no exported card and are deleted from
                // the device.
                if (File.Exists(strFile))
                {
                    File.Delete(strFile);
                }
            }
            return true;
        }

        /// <summary>
        /// Imports a CSV file
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_ImportCSVFile()
        {
            bool isSuccessfull = true;
            // Only rows whose colCheck cell is true become cards; the front, back and optional
            // title columns are read by index and cast to string.
            for(int i = 0; i < importCSVDataSet.Tables[0].Rows.Count; i++)
            {
                if ((bool) importCSVDataSet.Tables[0].Rows[i]["colCheck"])
                {
                    string strFront = (string) this.importCSVDataSet.Tables[0].Rows[i][ImportCSVOptions.intColFront];
                    string strBack = (string) this.importCSVDataSet.Tables[0].Rows[i][ImportCSVOptions.intColBack];
                    // Without a title column, every card gets the fixed title 'No Title Set'.
                    string strTitle = ImportCSVOptions.intColTitle != -1 ? (string) this.importCSVDataSet.Tables[0].Rows[i][ImportCSVOptions.intColTitle] : "No Title Set";
                    bool bolBidirectionality = (bool) this.importCSVDataSet.Tables[0].Rows[i]["colBidirectional"];

                    FlashCard thisNewCard = new FlashCard(frmMainHandle.MyCardBase, strTitle, ImportCSVOptions.strAuthor);
                    // The text is inserted as a paragraph before </body> of the new card's
                    // template HTML, and an empty '<p>&nbsp;</p>' paragraph from the template is
                    // removed. Example: front text 'dog' ends the front HTML with
                    // '<p>dog</p></body>'.
                    thisNewCard.FrontHTML = thisNewCard.FrontHTML.Replace("</body>", "<p>" + strFront + "</p></body>").Replace("<p>&nbsp;</p>", "");
                    thisNewCard.BackHTML = thisNewCard.BackHTML.Replace("</body>", "<p>" + strBack + "</p></body>").Replace("<p>&nbsp;</p>", "");
                    thisNewCard.Title = strTitle;
                    thisNewCard.Marked = ImportCSVOptions.bolFlagging;
                    thisNewCard.Bidirectional = bolBidirectionality;
                    // -1 means no unit; otherwise every imported card joins that one unit.
                    if (ImportCSVOptions.intAddToUnit != -1)
                    {
                        thisNewCard.UnitIDs.Add(ImportCSVOptions.intAddToUnit);
                    }
                    thisNewCard.SaveCardToCardBase();
                }
                
            }
            // Nothing sets the result to false; an exception while reading a row ends the action
            // through RunWorkerCompleted.
            return isSuccessfull;
        }

        /// <summary>
        /// Imports a Voc Prof 3 file
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_ImportVocProf3File()
        {
            bool isSuccessfull = true;
            bool bolHasGoodUnitsMapping;
            // The articles come from the earlier ReadVocProf3File run and are stored in
            // MyVocProfConverter.
            foreach (VocProfConverter.Article thisArticle in MyVocProfConverter.Articles)
            {
                //Security: No crashes if units array is null
                bolHasGoodUnitsMapping = false;
                // An article is imported only if at least one of its units appears in
                // intUnitsMapping; articles outside every mapped unit are skipped without an
                // error.
                foreach (int intVp3UnitID in thisArticle.Units)
                {
                    if (ImportVocProf3Options.intUnitsMapping.ContainsKey(intVp3UnitID))
                    {
                        bolHasGoodUnitsMapping = true;
                        break;
                    }
                }

                if (bolHasGoodUnitsMapping)
                {
                    // Type 0 builds a word card and type 1 a fill-in-the-blanks card; other types
                    // are skipped. &= lets the loop continue after a failed article while making
                    // the overall result false.
                    switch (thisArticle.Type)
                    {
                        case 0: //'word'
                            isSuccessfull &= ActionProcess_ImportVocProf3File_ImportWord(thisArticle);
                            break;
                        case 1: //'fib'
                            isSuccessfull &= ActionProcess_ImportVocProf3File_ImportFIB(thisArticle);
                            break;
                    }
                }
            }

            return isSuccessfull;

        }

        /// <summary>
        /// Imports a Voc Prof 3 word file into structure of a flashcard
        /// </summary>
        /// <param name="_thisArticle"></param>
        /// <returns></returns>
        bool ActionProcess_ImportVocProf3File_ImportWord(VocProfConverter.Article _thisArticle)
        {
            // The type and lookup checks write a message into strErrors and return false instead
            // of throwing.
            if (_thisArticle.Type != 0) //'word'
            {
                this.strErrors += Environment.NewLine + "Specified article #" + _thisArticle.ID + " is not of correct exercise type 'word'.";
                return false;
            }

            if (!MyVocProfConverter.Words.ContainsKey(_thisArticle.TargetExID))
            {
                this.strErrors += Environment.NewLine + "Specified exercise (word) with ID #" + _thisArticle.TargetExID + " was not found.";
                return false;
            }

            VocProfConverter.Word thisword = MyVocProfConverter.Words[_thisArticle.TargetExID];
            // Front: the prompt resource in emphasis, with %LANG% replaced by the target language
            // code from LangCodesISOMapping, followed by the source word in a paragraph.
            string strHTMLFront = "<em>" + this.frmMainHandle.ResMan.GetString("strVocProf3Conversion_Prompt_Word").Replace("%LANG%", MyVocProfConverter.LangCodesISOMapping[_thisArticle.TargetLang]) + "</em><br /><br /><p>" + thisword.Source + "</p>";
            string strHTMLBack = "<ul>";
            // Back: one list item per target synonym. Example: text 'maison' with IPA 'mɛzɔ̃' and
            // no sentence gives '<li>maison [mɛzɔ̃] </li>'. A non-empty example sentence is added
            // on a new line after an arrow.
            foreach (VocProfConverter.Word.TargetSynonym thissyn in thisword.TargetSynonyms)
            {
                string strIPA = thissyn.IPA.Trim().Length > 0 ? " [" + thissyn.IPA.Trim() + "] " : "";
                string strSentence = thissyn.ExampleSentence.Trim().Length > 0 ? "<br />\n  &nbsp;&nbsp;&nbsp;&rArr; " + thissyn.ExampleSentence.Trim() : "";
                strHTMLBack += "<li>" + thissyn.Text + strIPA + strSentence + "</li>\n";
            }
            strHTMLBack += "</ul>";
            // The article import counts an already existing unique key as success, so only a false
            // from it is reported here.
            if (!ActionProcess_ImportVocProf3File_ImportArticle(_thisArticle, strHTMLFront, strHTMLBack))
            {
                this.strErrors += Environment.NewLine + "Could not import article #" + _thisArticle.ID + ".";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Imports a Voc Prof 3 fill-in-the-blanks file into structure of a flashcard
        /// </summary>
        /// <param name="_thisArticle"></param>
        /// <returns></returns>
        bool ActionProcess_ImportVocProf3File_ImportFIB(VocProfConverter.Article _thisArticle)
        {
            if (_thisArticle.Type != 1) //'fib'
            {
                this.strErrors += Environment.NewLine + "Specified article #" + _thisArticle.ID + " is not of correct exercise type 'fill in the blanks'.";
                return false;
            }

            if (!MyVocProfConverter.FIBS.ContainsKey(_thisArticle.TargetExID))
            {
                this.strErrors += Environment.NewLine + "Specified exercise (fill in the blanks) with ID #" + _thisArticle.TargetExID + " was not found.";
                return false;
            }

            VocProfConverter.FIB thisFIB = MyVocProfConverter.FIBS[_thisArticle.TargetExID];

            // Gap syntax in TranslatedText is
            // {main#alternatives#hint#remark#audio#critical#points}, with alternatives separated
            // by '*'. Each gap needs all seven fields, or the index access throws.
            string strTranslatedTextBackup = thisFIB.TranslatedText;
            string strHTMLFront = "<em>" + this.frmMainHandle.ResMan.GetString("strVocProf3Conversion_Prompt_Word").Replace("%LANG%", MyVocProfConverter.LangCodesISOMapping[_thisArticle.TargetLang]) + "</em><br /><br />";
            string strHTMLBack = "";

            int gappos = strTranslatedTextBackup.IndexOf("{");
            // Each pass copies the text before the next '{' to both sides. It then turns the gap
            // into a blank with an optional hint on the front and into the answers with an
            // optional remark on the back, and continues after the matching '}'.
            while (gappos != -1)
            {
                string strPart1 = strTranslatedTextBackup.Substring(0, gappos);
                strHTMLFront += strPart1;
                strHTMLBack += strPart1;
                strTranslatedTextBackup = strTranslatedTextBackup.Substring(gappos, strTranslatedTextBackup.Length - gappos);

                VocProfConverter.FIBGap thisGap = new VocProfConverter.FIBGap();

                // The first '}' after the gap start closes the gap, so gaps cannot be nested.
                int rcpos = strTranslatedTextBackup.IndexOf("}");
                string strGap = strTranslatedTextBackup.Substring(1, rcpos - 1);
                string[] gapParts = strGap.Split(new char[] { '#' });

                //gapParts[0]: main solution, gapParts[1]: further solutions separated by *
                string[] gapSols = gapParts[1].Split(new char[] { '*' }, StringSplitOptions.RemoveEmptyEntries);
                // The main solution comes first; alternatives equal to an answer already present
                // are skipped.
                thisGap.Answers.Add(gapParts[0]);
                foreach (string thisSol in gapSols)
                {
                    if (!thisGap.Answers.Contains(thisSol)) //no duplicates
                    {
                        thisGap.Answers.Add(thisSol);
                    }
                }

                //rest some easy ones:
                thisGap.Hint = gapParts[2]; //(unicode) gap help word
                thisGap.RemarkAfter = gapParts[3]; //additional information about the gap placed in brackets
                thisGap.AudioID = Convert.ToInt32(gapParts[4]);
                thisGap.CriticalGap = Convert.ToBoolean(gapParts[5]);
                thisGap.Points = Convert.ToInt32(gapParts[6]);

                strTranslatedTextBackup = strTranslatedTextBackup.Substring(rcpos + 1, strTranslatedTextBackup.Length - rcpos - 1);
                string hint = (thisGap.Hint.Length > 0 ? "(" + thisGap.Hint + ") " : "");
                string brak = (thisGap.RemarkAfter.Length > 0 ? "[" + thisGap.RemarkAfter + "] " : "");
                // Example: 'I {am#'m#be##0#False#1} here' gives the front 'I  ________ (be)
                // here'. On the back, the answers am and 'm are joined by &#47; inside a vp3FIBgap
                // span, followed by ' here'.
                strHTMLFront += " ________ " + hint;
                strHTMLBack += "<span class=\"vp3FIBgap\">" + CHelpers.HashSet_ToString(thisGap.Answers, "&#47;") + "</span> " + brak;
                gappos = strTranslatedTextBackup.IndexOf("{");

            }

            strHTMLFront += strTranslatedTextBackup;
            strHTMLBack += strTranslatedTextBackup;
            // Line breaks become '<br />' only after gap processing, so the conversion works on
            // the final text of both sides.
            strHTMLFront = strHTMLFront.Replace("\n", "<br />\n");
            strHTMLBack = strHTMLBack.Replace("\n", "<br />\n");
            if (!ActionProcess_ImportVocProf3File_ImportArticle(_thisArticle, strHTMLFront, strHTMLBack))
            {
                this.strErrors += Environment.NewLine + "Could not import article #" + _thisArticle.ID + ".";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Imports a Voc Prof 3 article into structure of a flashcard
        /// </summary>
        /// <param name="_thisArticle"></param>
        /// <param name="_strHTMLBodyFront"></param>
        /// <param name="_strHTMLBodyBack"></param>
        /// <returns></returns>
        bool ActionProcess_ImportVocProf3File_ImportArticle(VocProfConverter.Article _thisArticle, string _strHTMLBodyFront, string _strHTMLBodyBack)
        {
            // An article whose unique key already exists is left alone and reported as success, so
            // re-importing a file adds only new articles.
            if (frmMainHandle.MyCardBase.FlashCard_UniqueID_Exists(_thisArticle.UniqueKey) != -1) //target card already in db
            {
                return true;
            }

            // Ignoring statistics puts every card in folder 0.
            int intCardFolder = ImportVocProf3Options.bolIgnoreStudyStats ? 0 : _thisArticle.CardFolder;
            DateTime dateCardDueDate;
            DateTime dateFolderDroppingDate;
            // This branch and the next both set the folder dropping date to now and compute the
            // due date from it and the chosen folder; only the third branch takes both dates from
            // the article.
            if (ImportVocProf3Options.bolIgnoreStudyStats) //Need to manually recalculate due dates, but that has not been imported
            {
                dateFolderDroppingDate = DateTime.Now;
                dateCardDueDate = frmMainHandle.MyCardBase.FlashCard_DueDateCalculate(dateFolderDroppingDate, intCardFolder);
            }
            else if (ImportVocProf3Options.bolRecalculateDueDates) //User wants to recalculate due date by card interval schedule
            {
                dateFolderDroppingDate = DateTime.Now;
                dateCardDueDate = frmMainHandle.MyCardBase.FlashCard_DueDateCalculate(dateFolderDroppingDate, intCardFolder);
            }
            else //We can reset stats and just directly import them from VP3
            {
                dateCardDueDate = _thisArticle.DueDate;
                dateFolderDroppingDate = _thisArticle.FolderDroppingDate;
            }


            FlashCard thisFlash = new FlashCard(frmMainHandle.MyCardBase, _thisArticle.Description, _thisArticle.Creator, _thisArticle.UniqueKey);
            thisFlash.Bidirectional = false;


            // Creation and modification dates come from the article; the folder dropping and due
            // dates come from the branch above.
            thisFlash.assignCreationDate(_thisArticle.CreationDate);
            thisFlash.assignFolderDroppingDate(dateFolderDroppingDate);
            thisFlash.assignModificationDate(_thisArticle.ModificationDate);
            thisFlash.Folder = intCardFolder;
            thisFlash.assignDueDate(dateCardDueDate); //Tested.
            // The card is flagged when either the import option or the article's own mark says so.
            thisFlash.Marked = ImportVocProf3Options.bolFlagging || _thisArticle.Marked;

            // The body is inserted before the template's closing '</p></body>', so it ends up
            // inside the template's last paragraph. If the template lacks that sequence, nothing
            // is inserted.
            thisFlash.FrontHTML = thisFlash.FrontHTML.Replace("</p></body>", _strHTMLBodyFront + "</p></body>");
            thisFlash.BackHTML = thisFlash.BackHTML.Replace("</p></body>", _strHTMLBodyBack + "</p></body>");


            //Manage units
            foreach (int intVP3UnitID in _thisArticle.Units)
            {
                // Unmapped unit IDs give -1 and are skipped.
                int intSP3UnitID = ImportVocProf3Options.intUnitsMapping.ContainsKey(intVP3UnitID) ? ImportVocProf3Options.intUnitsMapping[intVP3UnitID] : -1;
                if (intSP3UnitID != -1 && !thisFlash.UnitIDs.Contains(intSP3UnitID))
                {
                    thisFlash.UnitIDs.Add(intSP3UnitID);
                }
            }


            //Manage tags
            if (ImportVocProf3Options.bolPreserveOriginalTags)
            {
                // Each article tag is matched by name and description to a local tag ID; the
                // converter's Tags must contain every tag ID the article lists.
                foreach (int intVP3TagID in _thisArticle.Tags)
                {
                    VocProfConverter.VP3TagUnit vp3tag = MyVocProfConverter.Tags[intVP3TagID];
                    int intSP3TagID = frmMainHandle.MyCardBase.Tags_FindIDByName(vp3tag.Name, vp3tag.Description, true);
                    if (!thisFlash.TagIDs.Contains(intSP3TagID))
                    {
                        thisFlash.TagIDs.Add(intSP3TagID);
                    }
                }
            }

            //Manage unit or level (textbook)
            if (ImportVocProf3Options.intTagImportItems != -1 && !thisFlash.TagIDs.Contains(ImportVocProf3Options.intTagImportItems))
            {
                // When intTagImportItems is not -1, every imported card also gets that tag.
                thisFlash.TagIDs.Add(ImportVocProf3Options.intTagImportItems);
            }

            thisFlash.SaveCardToCardBase();

            return true;
        }

        /// <summary>
        /// Theread: Do a health check on the card base
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_Checkup()
        {
            // Runs the enabled checks in a fixed order: integrity, file references, media, due
            // dates. Each reports its own progress text, so the bar restarts from 0 for each
            // check. The due date recalculation returns nothing and never changes the result.
            bool bolReturn = true;

            if (this.checkOptions.bolCheckDatabaseIntegrity)
            {
                bolReturn &= ActionProcess_Checkup_DatabaseIntegrity();
            }

            if (this.checkOptions.bolCheckFileReferences)
            {
                bolReturn &= ActionProcess_Checkup_FileReferences();
            }

            if (this.checkOptions.bolCheckMediaItems)
            {
                bolReturn &= ActionProcess_Checkup_Media();
            }

            if (this.checkOptions.bolRecalculateDueDates)
            {
                ActionProcess_Checkup_RecalculateDueDates();
            }

            return bolReturn;
        }

        private void ActionProcess_Checkup_RecalculateDueDates()
        {
            HashSet<int> hstSC = frmMainHandle.MyCardBase.Database_GetAllCards(false);
            int iC = hstSC.Count;
            int progress = 0;
            int i = 0;
            // An empty card base ends the step before any progress is reported.
            if (iC == 0)
            {
                return;
            }

            foreach (int intCardID in hstSC)
            {
                i++;
                // Progress is reported before each card is processed, so the bar reaches 100 at
                // the start of the last card.
                progress = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(Math.Max(iC, 1))) * i);
                backgroundWorker.ReportProgress(progress, this.frmMainHandle.ResMan.GetString("strWait_Checking_RecalcDueDates"));
                FlashCard flashCard = frmMainHandle.MyCardBase.FlashCard_GetInfo(intCardID);
                if (flashCard != null)
                {
                    // The due date is recomputed from folder dropping date and folder; a card is
                    // written only when the result differs from its stored due date.
                    DateTime dateUpdated = frmMainHandle.MyCardBase.FlashCard_DueDateCalculate(flashCard.FolderDroppingDate, flashCard.Folder);
                    if (flashCard.DueDate != dateUpdated)
                    {
                        flashCard.assignDueDate(dateUpdated);
                        frmMainHandle.MyCardBase.FlashCard_Update(flashCard);
                    }
                }
            }
        }

        /// <summary>
        /// Selfheal: Rescue a card base by checking on its media items
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_Checkup_Media()
        {
            bool bolSuccess = true;

            //Iterate media items
            HashSet<int> hstMediaIDs = frmMainHandle.MyCardBase.Media_GetAll();
            int count = 0;
            foreach (int intMediumID in hstMediaIDs)
            {
                count++;
                Medium med = frmMainHandle.MyCardBase.Medium_GetInfo(intMediumID);
                // The percentage is computed before the check: with 4 media the reports are 25,
                // 50, 75 and 100. An empty set skips the loop, so the division by Count is never
                // reached.
                double dblPerCent = ((Convert.ToDouble(count) / Convert.ToDouble(hstMediaIDs.Count)) * 100);
                int intPerCent = Convert.ToInt32(dblPerCent);

                // The Medium_Check result decides the message; only FileMissing and FileSizeTooBig
                // count as failures.
                CardBase.MediumFlagReasons flag = frmMainHandle.MyCardBase.Medium_Check(intMediumID);
                switch (flag)
                {
                    case CardBase.MediumFlagReasons.FileMissing:
                        bolSuccess = false;
                        strErrors += frmMainHandle.ResMan.GetString("strWait_CheckMedia_Missing").Replace("#ID", med.ID.ToString()) + Environment.NewLine;
                        break;

                    case CardBase.MediumFlagReasons.FileSizeTooBig:
                        bolSuccess = false;
                        strErrors += frmMainHandle.ResMan.GetString("strWait_CheckMedia_FileSizeTooBig").Replace("#ID", med.ID.ToString()) + Environment.NewLine;
                        break;
                }
                // Whatever Medium_Check returned is stored with Medium_Flag, including results
                // that are not failures.
                frmMainHandle.MyCardBase.Medium_Flag(med.ID, flag);
                backgroundWorker.ReportProgress(intPerCent, frmMainHandle.ResMan.GetString("strWait_CheckingMedia"));

            }
            return bolSuccess;
        }

        /// <summary>
        /// Selfheal: Rescue a card base by checking on media inconsistencies by checking media links int the flashcard data
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_Checkup_FileReferences()
        {
            bool bolSuccess = true;
            HashSet<int> hstSC = frmMainHandle.MyCardBase.Database_GetAllCards(false);
            int iC = hstSC.Count;
            int progress = 0;
            int i = 0;
            if (iC == 0)
            {
                // Every card is checked for its embedded media files; a missing file fails the
                // check.
                return true; //No cards, so no references broken
            }

            foreach (int intCardID in hstSC)
            {
                i++;
                progress = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(Math.Max(iC,1))) * i);
                backgroundWorker.ReportProgress(progress, frmMainHandle.ResMan.GetString("strWait_CheckingFileReferences"));
                FlashCard thisFlashCard = frmMainHandle.MyCardBase.FlashCard_GetInfo(intCardID);

                //Retrieve filenames of embedded media
                HashSet<string> hstFileNames = frmMainHandle.MyCardBase.FlashCard_RetrieveEmbeddedMediaFileNames(thisFlashCard);

                //Iterate medium file names
                foreach (string strFileName in hstFileNames)
                {
                    //Check if file exists (debug)
                    string strAbsMediaFile = Path.Combine(frmMainHandle.MyApp.Paths.User_MediaBase, strFileName);
                    // A missing media file flags the card, records the file in strErrors and moves
                    // on to the card's next file name.
                    if (!File.Exists(strAbsMediaFile))
                    {
                        frmMainHandle.MyCardBase.FlashCard_FlagSet(thisFlashCard.ID, true);
                        strErrors += frmMainHandle.ResMan.GetString("strWait_CheckingFileReferences_MediumFileNotFound").Replace("#ID", thisFlashCard.ID.ToString()).Replace("#FILE", strFileName) + Environment.NewLine;
                        bolSuccess = false;
                        continue;
                    }

                    // An existing file is then matched to a medium record by file name; finding no
                    // record (-1) raises no error.
                    int intMediumID = frmMainHandle.MyCardBase.Medium_FindIDByFileName(strFileName);
                    if (intMediumID != -1)
                    {
                        //Check trash or existance
                        Medium medium = frmMainHandle.MyCardBase.Medium_GetInfo(intMediumID);
                        if (medium != null)
                        {
                            // A referenced medium in the trash is reported, but the card is not
                            // flagged.
                            if (medium.Trashed)
                            {
                                bolSuccess = false;
                                strErrors += frmMainHandle.ResMan.GetString("strWait_CheckingFileReferences_MediumTrashed").Replace("#ID", thisFlashCard.ID.ToString()).Replace("#MEDIUMID", medium.ID + "[" + medium.Title + "]") + Environment.NewLine;
                            }
                        }
                    }
                    
                }

            }

            return bolSuccess;
        }

        /// <summary>
        /// Selfheal: Rescue a card base by checking internal links
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_Checkup_DatabaseIntegrity()
        {
            bool bolSuccess = true;
            HashSet<int> hstSC = frmMainHandle.MyCardBase.Database_GetAllCards(false);
            int iC = hstSC.Count;
            int progress = 0;
            int i = 0;
            if (iC == 0)
            {
                return true;
            }

            foreach (int intCardID in hstSC)
            {
                i++;
                progress = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(Math.Max(iC, 1))) * i); //div by zero security in case this is needed
                backgroundWorker.ReportProgress(progress, frmMainHandle.ResMan.GetString("strWait_CheckingDatabaseIntegrity"));
                FlashCard thisFlashCard = frmMainHandle.MyCardBase.FlashCard_GetInfo(intCardID);
                // The card is saved only if this is set, either by a missing file or by a removed
                // dead link.
                bool bolFlag = false;
                if (thisFlashCard != null)
                {
                    string strAbsFrontHTMLFile = Path.Combine(frmMainHandle.MyApp.Paths.User_CardBase, thisFlashCard.FrontFilePath);
                    string strAbsBackHTMLFile = Path.Combine(frmMainHandle.MyApp.Paths.User_CardBase, thisFlashCard.BackFilePath);
                    // Front and back files are checked independently; each missing one marks the
                    // card and records the file name.
                    if (!File.Exists(strAbsFrontHTMLFile))
                    {
                        strErrors += frmMainHandle.ResMan.GetString("strWait_CheckUp_FlashCardHTMLFileNotFound").Replace("#ID", intCardID.ToString()).Replace("#FILE", thisFlashCard.FrontFilePath) + Environment.NewLine;
                        thisFlashCard.Marked = true;
                        bolFlag = true;
                        bolSuccess = false;

                    }
                    if (!File.Exists(strAbsBackHTMLFile))
                    {
                        strErrors += frmMainHandle.ResMan.GetString("strWait_CheckUp_FlashCardHTMLFileNotFound").Replace("#ID", intCardID.ToString()).Replace("#FILE", thisFlashCard.BackFilePath) + Environment.NewLine;
                        thisFlashCard.Marked = true;
                        bolFlag = true;
                        bolSuccess = false;
                    }

                    //Find dead references, check unit IDs
                    HashSet<int> hsUnits = thisFlashCard.UnitIDs;
                    HashSet<int> hsDeadUnitLinks = new HashSet<int>();
                    // Dead links are collected first and removed after the loop, since removing
                    // from the set while enumerating it would throw.
                    foreach (int uID in hsUnits)
                    {
                        if (!frmMainHandle.MyCardBase.Unit_Exists(uID))
                        {
                            hsDeadUnitLinks.Add(uID);
                        }
                    }
                    if (hsDeadUnitLinks.Count > 0)
                    {
                        // Every dead ID is also in the card's set, so the symmetric difference
                        // just removes them: units {1, 2, 3} with dead {2} leave {1, 3}.
                        thisFlashCard.UnitIDs.SymmetricExceptWith(hsDeadUnitLinks);
                        // Removing dead links marks the card for saving but does not make the
                        // check fail.
                        bolFlag = true;
                    }

                    //Find dead references check tag IDs

                    HashSet<int> hsTags = thisFlashCard.TagIDs;
                    HashSet<int> hsDeadTagLinks = new HashSet<int>();
                    foreach (int tID in hsTags)
                    {
                        if (!frmMainHandle.MyCardBase.Tag_Exists(tID))
                        {
                            hsDeadTagLinks.Add(tID);
                        }
                    }
                    if (hsDeadTagLinks.Count > 0)
                    {
                        thisFlashCard.TagIDs.SymmetricExceptWith(hsDeadTagLinks);
                        bolFlag = true;
                    }
                    
                    //Save
                    if (bolFlag)
                    {
                        frmMainHandle.MyCardBase.FlashCard_Update(thisFlashCard);
                    }
                }
                else
                {
                    // An ID listed by the card query with no retrievable card counts as a failure.
                    strErrors += frmMainHandle.ResMan.GetString("strWait_CheckUp_FlashCardNotFound").Replace("#ID", intCardID.ToString()) + Environment.NewLine;
                    bolSuccess = false;
                }

            }

            return bolSuccess;
        }

        /// <summary>
        /// Theread: Empty trashbins according to options setting written
        /// in this.emptyTrashOptions
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_EmptyBins()
        {
            bool bolIsSuccessfull = true;


            if (this.emptyTrashOptions.bolEmptyFlashCardsBin)
            {
                HashSet<int> intTrashedCardIDs = frmMainHandle.MyCardBase.Database_GetAllTrashedCards();
                foreach (int intTrashedCardID in intTrashedCardIDs)
                {
                    // Each trashed card is deleted permanently; a false from any card makes the
                    // action false, but the loop continues.
                    bolIsSuccessfull &= frmMainHandle.MyCardBase.FlashCard_TrashPermanently(intTrashedCardID);
                }
            }

            if (this.emptyTrashOptions.bolEmptyMediaBin)
            {
                //Iterate media items
                HashSet<int> hstMediaIDs = frmMainHandle.MyCardBase.Media_GetAllTrashedMedia();
                foreach (int intMediumID in hstMediaIDs)
                {
                    // The media bin is handled the same way, independently of the card bin option.
                    bolIsSuccessfull &= frmMainHandle.MyCardBase.Medium_TrashPermanently(intMediumID);

                }
            }

            return bolIsSuccessfull;
        }

        /// <summary>
        /// Theread: Data export process
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_ExportData()
        {
            bool bolSuccess = true;

            try
            {
                // An existing package is deleted first, so the new archive does not start from its
                // old entries.
                if (File.Exists(exportOptions.FilePath))
                {
                    File.Delete(exportOptions.FilePath);
                }

                //Query cards
                HashSet<int> intCards = new HashSet<int>();
                HashSet<int> intMedia = new HashSet<int>();
                HashSet<int> intTags = new HashSet<int>();
                foreach (int intUnitID in this.exportOptions.Units)
                {
                    // Cards of each selected unit; bolSkipFlagged is handed to the query together
                    // with the unit ID.
                    HashSet<int> intUnitCards = frmMainHandle.MyCardBase.Unit_GetAllCards(intUnitID, false, exportOptions.bolSkipFlagged);

                    foreach (int intCardID in intUnitCards)
                    {
                        // Each card is exported once, even when it belongs to several selected
                        // units.
                        if (!intCards.Contains(intCardID))
                        {
                            intCards.Add(intCardID);
                        }
                    }

                }

                int progress = 0;
                int i2 = 0;

                //Create and write XML table of card relations so that we can archive a complete structure in text format
                //in one single xml file. We use System.XML for that job.

                //XML Miniature database relation file for import package
                string strExportLocation = CHelpers.System_GetTempDirectory();
                // Named cardbasedata.db although it holds XML; ActionProcess_ImportData looks for
                // exactly this name at the package root.
                string strExportFileCardBase = Path.Combine(strExportLocation, "cardbasedata.db");
                XmlDocument XMLCardBase = new XmlDocument();
                XmlDeclaration xd = XMLCardBase.CreateXmlDeclaration("1.0", "UTF-8", "yes");
                // An XML declaration with UTF-8 and standalone yes, followed by the root
                // studyprofexport with version 100, the export time in the invariant culture, the
                // statistics flag and the description.
                XMLCardBase.InsertBefore(xd, XMLCardBase.DocumentElement);
                XmlElement rootNode = XMLCardBase.CreateElement("studyprofexport");
                rootNode.SetAttribute("version", "100");
                rootNode.SetAttribute("date", DateTime.Now.ToString(CultureInfo.InvariantCulture));
                rootNode.SetAttribute("studystatsincluded", exportOptions.bolExportStudyStats.ToString());
                rootNode.SetAttribute("description", exportOptions.Description);
                XMLCardBase.InsertAfter(rootNode, xd);
                XmlElement XmlElementFlashCards = XMLCardBase.CreateElement("flashcards");
                // Sections appear in the order flashcards, tags, media, units, and each is filled
                // in its own pass below.
                rootNode.AppendChild(XmlElementFlashCards);
                XmlElement XmlElementTags = XMLCardBase.CreateElement("tags");
                rootNode.AppendChild(XmlElementTags);
                XmlElement XmlElementMedia = XMLCardBase.CreateElement("media");
                rootNode.AppendChild(XmlElementMedia);
                XmlElement XmlElementUnits = XMLCardBase.CreateElement("units");
                rootNode.AppendChild(XmlElementUnits);
                // The zip object is bound to the target path; entries collect as files are added
                // and are written only by Save at the end.
                ZipFile ThisPackage = new ZipFile(exportOptions.FilePath); //Export zip file object

                //Iterate exporting => Iterate cards to get relations and pack html and media files into zip package
                foreach (int intCardID in intCards)
                {
                    i2++;
                    FlashCard thisCard = frmMainHandle.MyCardBase.FlashCard_GetInfo(intCardID);
                    // Missing cards are skipped and produce no progress report.
                    if (thisCard != null)
                    {
                        //flash card media link discovery and unit relation map -m
                        HashSet<int> intCardMedia = frmMainHandle.MyCardBase.FlashCard_RetrieveEmbeddedMedia(intCardID);
                        // Media and tags are gathered only from the exported cards, so the package
                        // carries exactly what these cards use.
                        intMedia = CHelpers.HashSet_Join(intMedia, intCardMedia);
                        intTags = CHelpers.HashSet_Join(intTags, thisCard.TagIDs);

                       

                        //card element + file archiving
                        XmlElement cardNode = XMLCardBase.CreateElement("flashcard");
                        XmlElementFlashCards.AppendChild(cardNode);
                        HashSet<int> intExportOptUnitFilteredUnitIDs = new HashSet<int>();
                        // The card's units are filtered to the exported ones, so unitsfingerprint
                        // never names a unit missing from the package's units section.
                        foreach (int tmpCardUnitID in thisCard.UnitIDs)
                        {
                            if (exportOptions.Units.Contains(tmpCardUnitID))
                                intExportOptUnitFilteredUnitIDs.Add(tmpCardUnitID);
                        }

                        cardNode.SetAttribute("id", thisCard.ID.ToString());
                        cardNode.SetAttribute("uniqueid", thisCard.UniqueID);
                        cardNode.SetAttribute("title", thisCard.Title);
                        cardNode.SetAttribute("bidirectional", thisCard.Bidirectional.ToString());
                        cardNode.SetAttribute("modificationdate", thisCard.ModificationDate.ToString(CultureInfo.InvariantCulture));
                        cardNode.SetAttribute("creationdate", thisCard.CreationDate.ToString(CultureInfo.InvariantCulture));
                        cardNode.SetAttribute("creator", thisCard.Creator);
                        cardNode.SetAttribute("filehtmlfront", thisCard.FrontFilePath);
                        cardNode.SetAttribute("filehtmlback", thisCard.BackFilePath);
                        cardNode.SetAttribute("backgroundcolor", ColorTranslator.ToHtml(thisCard.BackgroundColor));
                        cardNode.SetAttribute("unitsfingerprint", CHelpers.HashSet_ToString(intExportOptUnitFilteredUnitIDs, ","));
                        cardNode.SetAttribute("tagsfingerprint", CHelpers.HashSet_ToString(thisCard.TagIDs, ","));

                        // Statistics attributes are written only when requested;
                        // ActionProcess_ImportData reads them only when the root flag says so.
                        if (exportOptions.bolExportStudyStats)
                        {
                            cardNode.SetAttribute("folder", thisCard.Folder.ToString());
                            cardNode.SetAttribute("duedate", thisCard.DueDate.ToString(CultureInfo.InvariantCulture));
                            cardNode.SetAttribute("failcount", thisCard.FailCount.ToString());
                            cardNode.SetAttribute("folderdroppingdate", thisCard.FolderDroppingDate.ToString(CultureInfo.InvariantCulture));
                        }

                        XmlElement notesNode = XMLCardBase.CreateElement("notes");
                        notesNode.InnerText = thisCard.NotesRTF;
                        cardNode.AppendChild(notesNode);
                        // Front and back HTML files go into the archive's cards folder, where the
                        // import looks them up by the filehtmlfront and filehtmlback names.
                        ThisPackage.AddFile(Path.Combine(frmMainHandle.MyApp.Paths.User_CardBase, thisCard.FrontFilePath), "cards");
                        ThisPackage.AddFile(Path.Combine(frmMainHandle.MyApp.Paths.User_CardBase, thisCard.BackFilePath), "cards");

                        //backgroundworker reports
                        progress = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(Math.Max(intCards.Count, 1))) * i2);
                        // Each section restarts i2, so the bar runs from 0 to 100 once per
                        // section; Math.Max keeps the divisor above zero.
                        this.backgroundWorker.ReportProgress(progress);
                    }
                }

                //Create and write XML table of tag relations

                i2 = 0;
                foreach (int intTagID in intTags)
                {
                    i2++;
                    CardBase.TagInfoStruct thisTag = frmMainHandle.MyCardBase.Tag_GetInfo(intTagID);
                    // Tags that cannot be retrieved are left out of the tags section.
                    if (thisTag != null)
                    {

                        //tag element
                        XmlElement tagNode = XMLCardBase.CreateElement("tag");
                        XmlElementTags.AppendChild(tagNode);
                        tagNode.SetAttribute("id", thisTag.ID.ToString());
                        tagNode.SetAttribute("name", thisTag.Name);
                        tagNode.SetAttribute("description", thisTag.Description);


                        progress = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(Math.Max(intTags.Count, 1))) * i2);
                        this.backgroundWorker.ReportProgress(progress);
                    }
                }


                //Create and write XML table of media relations
                i2 = 0;
                foreach (int intMediumID in intMedia)
                {
                    i2++;
                    Medium thisMedium = frmMainHandle.MyCardBase.Medium_GetInfo(intMediumID);
                    if (thisMedium != null)
                    {
                        //image element + file archiving
                        XmlElement imageNode = XMLCardBase.CreateElement("medium");
                        XmlElementMedia.AppendChild(imageNode);
                        imageNode.SetAttribute("id", thisMedium.ID.ToString());
                        imageNode.SetAttribute("uniqueid", thisMedium.UniqueID);
                        imageNode.SetAttribute("title", thisMedium.Title);
                        imageNode.SetAttribute("description", thisMedium.Description);
                        imageNode.SetAttribute("type", thisMedium.Type.ToString());
                        imageNode.SetAttribute("filename", thisMedium.FileName); //Under media/
                        imageNode.SetAttribute("creationdate", thisMedium.CreationDate.ToString(CultureInfo.InvariantCulture));
                        imageNode.SetAttribute("modificationdate", thisMedium.ModificationDate.ToString(CultureInfo.InvariantCulture));
                        // Media files go into the archive's media folder, matching the filename
                        // attribute that the import resolves below its media folder.
                        ThisPackage.AddFile(thisMedium.FilePath, "media");

                        progress = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(Math.Max(intMedia.Count,1))) * i2);
                        this.backgroundWorker.ReportProgress(progress);
                    }
                }


                //Create and write XML table of unit data needed by import
                i2 = 0;
                foreach (int intUnitID in this.exportOptions.Units)
                {
                    i2++;
                    CardBase.UnitInfoStruct ustruct = frmMainHandle.MyCardBase.Unit_GetInfo(intUnitID);
                    // Units without retrievable info are left out of the units section, although
                    // their IDs were still used to select cards above.
                    if (ustruct != null)
                    {
                        XmlElement unitNode = XMLCardBase.CreateElement("unit");
                        XmlElementUnits.AppendChild(unitNode);
                        unitNode.SetAttribute("id", ustruct.ID.ToString());
                        unitNode.SetAttribute("name", ustruct.Name);
                        unitNode.SetAttribute("description", ustruct.Description);

                        progress = Convert.ToInt32((Convert.ToDouble(100) / Convert.ToDouble(Math.Max(this.exportOptions.Units.Count,1))) * i2);
                        this.backgroundWorker.ReportProgress(progress);
                    }
                }

                //Save XML
                XMLCardBase.Save(strExportFileCardBase);
                // The XML is added last, at the archive root, once all sections are complete.
                ThisPackage.AddFile(strExportFileCardBase, ".");

                //Done
                ThisPackage.Save();
            }
            catch (Exception ex)
            {
                // Replaces strErrors with the source and message; the archive is not saved when
                // this path is taken.
                strErrors = ex.Source + Environment.NewLine + ex.Message;
                return false;
            }

            return bolSuccess;
        }

        /// <summary>
        /// Returns a union of corrected tag ID hashes - used in import process
        /// </summary>
        /// <param name="_intExistingAndFinalTags"></param>
        /// <param name="_intImportTags"></param>
        /// <returns></returns>
        private HashSet<int> ActionProcess_ImportData_JoinAndRemapTags(HashSet<int> _intExistingAndFinalTags, System.Collections.Generic.HashSet<int> _intImportTags)
        {
            // Example: importTags holds entry 4 with ID -1 and name 'verbs', and the package tags
            // are {4}. 'verbs' resolves to its local ID, say 17, which is added to the set and
            // stored in entry 4.
            int intFinalTagID = -1;

            foreach (int intImportTagID in _intImportTags)
            {
                // Every tag ID from a card's fingerprint must be a key of importTags, otherwise
                // the indexer throws and the import fails. An ID of -1 means the package tag has
                // not yet been resolved to a local one.
                if (importTags[intImportTagID].ID == -1)
                {
                    intFinalTagID = frmMainHandle.MyCardBase.Tags_FindIDByName(importTags[intImportTagID].Name, importTags[intImportTagID].Description); //already adds tag if nonexisting

                    // Storing the local ID in the entry sends the next card with this tag down the
                    // else branch, skipping the lookup.
                    importTags[intImportTagID].ID = intFinalTagID; //tag struct should still be in dict

                    if (!_intExistingAndFinalTags.Contains(intFinalTagID))
                    {
                        _intExistingAndFinalTags.Add(intFinalTagID);
                    }
                }
                else if (!_intExistingAndFinalTags.Contains(importTags[intImportTagID].ID))
                {
                    _intExistingAndFinalTags.Add(importTags[intImportTagID].ID);
                }
            }

            return _intExistingAndFinalTags; //Additionally return it
        }

        /// <summary>
        /// Theread: Trashes cards
        /// </summary>
        private bool ActionProcess_TrashFlashCards()
        {
            bool bolReturn = true;
            foreach (int intIndex in this.intSelectedCardIDs)
            {
                // &= accumulation: every selected card is attempted, and one false makes the
                // action false.
                bolReturn &= this.frmMainHandle.MyCardBase.FlashCard_Trash((intIndex));
            }
            return bolReturn;
        }

        private bool ActionProcess_RestoreMedia()
        {
            bool bolSuccess = true;
            foreach (int intIndex in this.intSelectedMediaIDs)
            {
                // Every selected medium is attempted; one false makes the action false.
                bolSuccess &= this.frmMainHandle.MyCardBase.Medium_Restore(intIndex);
            }
            return bolSuccess;
        }

        private bool ActionProcess_TrashMedia()
        {
            bool bolSuccess = true;
            foreach (int intIndex in this.intSelectedMediaIDs)
            {
                // Same accumulation as the restore above, trashing each selected medium.
                bolSuccess &= this.frmMainHandle.MyCardBase.Medium_Trash(intIndex);
            }
            return bolSuccess;
        }

        private bool ActionProcess_RemoveSelectedFlashCardsFromUnit(int _thisUnitID)
        {
            bool bolReturn = true;
            foreach (int intIndex in this.intSelectedCardIDs)
            {
                // The unit ID comes from infoUnitID via backgroundWorker_DoWork; all selected
                // cards are attempted.
                bolReturn &= this.frmMainHandle.MyCardBase.FlashCard_RemoveFromUnit((intIndex), _thisUnitID);
            }
            return bolReturn;
        }

        /// <summary>
        /// Adds ALL SELECTED cards to specified unit
        /// </summary>
        /// <param name="_thisUnitID"></param>
        /// <returns>flag successful or failure</returns>
        private bool ActionProcess_AddSelectedFlashCardsToUnit(int _thisUnitID)
        {
            bool bolReturn = true;
            foreach (int intIndex in this.intSelectedCardIDs)
            {
                // Same pattern as the removal above, adding each selected card to the unit.
                bolReturn &= this.frmMainHandle.MyCardBase.FlashCard_AddToUnit((intIndex), _thisUnitID);
            }
            return bolReturn;
        }


        /// <summary>
        /// Theread: Load card base from file
        /// </summary>
        /// <returns></returns>
        private bool ActionProcess_LoadCardBaseData()
        {
            try
            {
                // BeginLoadData suspends notifications, index maintenance and constraints on every
                // table while ReadXml fills them. EndLoadData turns them back on and checks the
                // constraints, which can also throw into the catch below.
                foreach (DataTable tbl in this.frmMainHandle.MyCardBase.CardsDataSet.Tables)
                {
                    tbl.BeginLoadData();
                }
                // ReadXml adds the file's data to what the DataSet already holds rather than
                // clearing it first.
                this.frmMainHandle.MyCardBase.CardsDataSet.ReadXml(this.frmMainHandle.MyCardBase.CardBaseDataSetFilePath);
                foreach (DataTable tbl in this.frmMainHandle.MyCardBase.CardsDataSet.Tables)
                {
                    tbl.EndLoadData();
                }

            }
            catch (Exception ex)
            {
                // Appends the message and reports failure.
                this.strErrors += ex.Message;
                return false;
            }
            return true;
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Selects certain actions to perform in the backgroundworker item 
        /// and shows a modal window to the user.
        /// </summary>
        /// <param name="_owner"></param>
        /// <param name="_actionType"></param>
        public void ActionStart(IWin32Window _owner, WaitActions _actionType)
        {
            // The owner is compared by full type name; only a frmMain replaces frmMainHandle, and
            // any other owner keeps the handle given to the constructor.
            switch (_owner.GetType().ToString())
            {
                case "StudyProf_3._0.frmMain":
                    this.frmMainHandle = (frmMain)_owner;
                    break;
            }
            // Refresh and DoEvents let pending paint messages run before the blocking dialog
            // opens.
            this.Refresh();
            Application.DoEvents();
            // Set here on the UI thread and cleared in backgroundWorker_RunWorkerCompleted, so it
            // stays true while the action runs.
            this.frmMainHandle.bolWaitActionProcessing = true;
            this.WaitAction = _actionType;

            // Status text: a few actions have their own resource or literal text, the rest use the
            // generic in-progress text, and progress reports may replace it later.
            switch (_actionType)
            {
                case WaitActions.LoadCardBaseData:
                    this.lblStatus.Text = "Starting...";
                    break;
                case WaitActions.CreateBackupComplete:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("strWait_CreatingBackup");
                    break;
                case WaitActions.RestoreBackup:
                    this.lblStatus.Text = "Restoring backup...";
                    break;
                case WaitActions.TrashSelectedMedia:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("strWait_TrashSelectedMedia");
                    break;
                case WaitActions.ExportData:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("frmWait_ExportingData");
                    break;
                case WaitActions.ImportData:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("frmWait_ImportingData");
                    break;
                case WaitActions.EmptyBins:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("frmWait_EmptyingBins");
                    break;
                case WaitActions.ApplyTaggingAdd:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("frmWait_TaggingApply");
                    break;
                case WaitActions.AutoBackupDatabaseFile:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("frmWait_AutoBackupDatabaseFile");
                    break;
                case WaitActions.RepairDatabase:
                    this.lblStatus.Text = "Repairing Database...";
                    break;
                case WaitActions.SearchPalmDevice:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("frmMain_SearchPalmDevice");
                    break;
                default:
                    this.lblStatus.Text = this.frmMainHandle.ResMan.GetString("strWait_InProgress");
                    break;
            }
            // Blocks until RunWorkerCompleted closes the dialog. The Load event raised while
            // opening it starts the worker, so when ShowDialog returns the action is over and its
            // results are in the fields.
            this.ShowDialog(_owner);
        }

        #endregion

        #region BackgroundWorker

        /// <summary>
        /// Selects coding in a background thread with managed calls to certain functions.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker bw = (BackgroundWorker)sender;
            // Runs on the worker thread, and each case stores its action's boolean result in
            // bolActionSuccess. An exception is not caught here; it leaves bolActionSuccess as it
            // was and is handled in RunWorkerCompleted.
            switch (this.WaitAction)
            {
                case WaitActions.LoadCardBaseData:
                    this.bolActionSuccess = ActionProcess_LoadCardBaseData();
                    break;
                case WaitActions.SaveCardBaseData:
                    this.bolActionSuccess = ActionProcess_SaveCardBaseData();
                    break;
                case WaitActions.AddSelectedCardsToUnit:
                    this.bolActionSuccess = ActionProcess_AddSelectedFlashCardsToUnit(infoUnitID);
                    break;
                case WaitActions.RemoveSelectedCardsFromUnit:
                    this.bolActionSuccess = ActionProcess_RemoveSelectedFlashCardsFromUnit(infoUnitID);
                    break;
                case WaitActions.TrashSelectedCards:
                    this.bolActionSuccess = ActionProcess_TrashFlashCards();
                    break;
                case WaitActions.RestoreSelectedCards:
                    this.bolActionSuccess = ActionProcess_RestoreFlashCards();
                    break;
                case WaitActions.MarkCards:
                    this.bolActionSuccess = ActionProcess_MarkFlashCards();
                    break;
                case WaitActions.ApplyPanicButton:
                    this.bolActionSuccess = ActionProcess_ApplyPanicButton();
                    break;
                case WaitActions.CreateBackupComplete:
                    this.bolActionSuccess = ActionProcess_BackupComplete_Create();
                    break;
                case WaitActions.RestoreBackup:
                    this.bolActionSuccess = ActionProcess_Backup_Restore();
                    break;
                case WaitActions.BackupMaintenance:
                    this.bolActionSuccess = ActionProcess_Backup_Maintenance();
                    break;
                case WaitActions.TrashSelectedMedia:
                    this.bolActionSuccess = ActionProcess_TrashMedia();
                    break;
                case WaitActions.RestoreSelectedMedia:
                    this.bolActionSuccess = ActionProcess_RestoreMedia();
                    break;
                case WaitActions.ExportData:
                    this.bolActionSuccess = ActionProcess_ExportData();
                    break;
                case WaitActions.ImportData:
                    this.bolActionSuccess = ActionProcess_ImportData();
                    break;
                case WaitActions.CheckUp:
                    this.bolActionSuccess = ActionProcess_Checkup();
                    break;
                case WaitActions.EmptyBins:
                    this.bolActionSuccess = ActionProcess_EmptyBins();
                    break;
                case WaitActions.ApplyTaggingAdd:
                    this.bolActionSuccess = ActionProcess_ApplyTagging(true);
                    break;
                case WaitActions.ApplyTaggingRemove:
                    this.bolActionSuccess = ActionProcess_ApplyTagging(false);
                    break;
                case WaitActions.ResetCardFolder:
                    this.bolActionSuccess = ActionProcess_ResetCardFolder();
                    break;
                case WaitActions.ImportLegacyData:
                    this.bolActionSuccess = ActionProcess_ImportLegacyData();
                    break;
                case WaitActions.ReadVocProf3File:
                    this.bolActionSuccess = ActionProcess_ReadVocProf3File();
                    break;
                case WaitActions.ImportVocProf3File:
                    this.bolActionSuccess = ActionProcess_ImportVocProf3File();
                    break;
                case WaitActions.ReadCSVFile:
                    this.bolActionSuccess = ActionProcess_ReadCSVFile();
                    break;
                case WaitActions.ImportCSVFile:
                    this.bolActionSuccess = ActionProcess_ImportCSVFile();
                    break;
                case WaitActions.AutoBackupDatabaseFile:
                    this.bolActionSuccess = ActionProcess_AutoBackupDatabaseFile();
                    break;
                case WaitActions.RepairDatabase:
                    this.bolActionSuccess = ActionProcess_RepairDatabaseFile();
                    break;
                case WaitActions.SearchPalmDevice:
                    this.bolActionSuccess = ActionProcess_SearchPalmDevice();
                    break;
                case WaitActions.PalmDeviceRetrieveStats:
                    this.bolActionSuccess = ActionProcess_PalmDeviceRetrieveStats();
                    break;
                case WaitActions.PalmDeviceSync:
                    this.bolActionSuccess = ActionProcess_PalmDeviceSync();
                    break;
            }
        }

        /// <summary>
        /// Return to main application thread after performing any action in background thread
        /// This closes the waiting dialog, starts, stops and concludes regardless of what went wrong.
        /// An exception the action threw marks it as failed and adds its message to strErrors.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception that escaped DoWork forces failure, and its message is appended to
            // strErrors.
            if (e.Error != null) { this.bolActionSuccess = false; this.strErrors += e.Error.Message; }
            // Cleared before Close, so the main form sees the action as finished once ShowDialog
            // returns.
            this.frmMainHandle.bolWaitActionProcessing = false;
            // Closing the dialog ends the ShowDialog call in ActionStart.
            this.Close();
        }

        /// <summary>
        /// Event progress processor: updates the progress bar and, if a text
        /// is passed along, the status label.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The first report switches the bar from marquee to standard; later reports only move
            // the value.
            this.ProgBar.ProgressType = DevComponents.DotNetBar.eProgressItemType.Standard;
            this.ProgBar.Value = e.ProgressPercentage;
            // A text passed as UserState, as the check-up steps do, replaces the status label.
            if (e.UserState != null && e.UserState is string)
            {
                this.lblStatus.Text = Convert.ToString(e.UserState);
            }
        }
        #endregion

    }
}
