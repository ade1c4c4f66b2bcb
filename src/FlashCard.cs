using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;

namespace StudyProf_3._0
{
    /// <summary>
    /// Holds one flash card: its database fields, the HTML of both sides and the side currently
    /// shown. The ID is -1 until the card is added to the card base. The HTML of a card loaded
    /// from the card base is read from its two files in the user cards folder on first use.
    /// Property setters mark the card dirty; SaveCardToCardBase writes the files and the row and
    /// clears the dirty flag again.
    /// </summary>
    public class FlashCard
    {
        #region ENUMS AND EVENTS

        /// <summary>
        /// The two sides of a card.
        /// </summary>
        public enum CardSide
        {
            Front,
            Back
        }

        public event EventHandler LayoutChanged; //background colour changed
        public event EventHandler TitleChanged;
        public event EventHandler IsDirtyChanged;
        public event EventHandler CardFlipped;

        #endregion

        #region ATTRIBUTES

        //the empty document a new card starts with; importers insert text before "</p></body>"
        private const string strDefaultHTML = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body><p>&nbsp;</p></body></html>";
        private const string strFrontFileSuffix = "_front.sphtml";
        private const string strBackFileSuffix = "_back.sphtml";

        private CardBase MyCardBase;
        private int intID = -1;
        private string strUniqueID = "";
        private string strTitle = "";
        private string strCreator = "";
        private int intFolder = 0;
        private int intFailCount = 0;
        private bool bolMarked = false;
        private bool bolTrashed = false;
        private bool bolBidirectional = false;
        private Color colBackgroundColor = Color.White;
        private DateTime dateCreation;
        private DateTime dateModification;
        private DateTime dateDue = DateTime.MaxValue;
        private DateTime dateFolderDropping;
        private DateTime dateTrash = DateTime.MaxValue;
        private string strFrontFileName = "";
        private string strBackFileName = "";
        private string strFrontHTML = "";
        private string strBackHTML = "";
        private bool bolFrontHTMLLoaded = false;
        private bool bolBackHTMLLoaded = false;
        private string strNotesRTF = "";
        private HashSet<int> hstUnitIDs = new HashSet<int>();
        private HashSet<int> hstTagIDs = new HashSet<int>();
        private bool bolIsDirty = false;
        private CardSide sideShown = CardSide.Front;

        #endregion

        #region PROPERTIES

        [Category("Base Properties")]
        public int ID
        {
            get
            {
                return intID;
            }
        }

        [Browsable(false)]
        public string UniqueID
        {
            get
            {
                return strUniqueID;
            }
        }

        [Category("Base Properties")]
        public string Title
        {
            get
            {
                return strTitle;
            }
            set
            {
                if (strTitle != value)
                {
                    strTitle = value;
                    IsDirty = true;
                    if (TitleChanged != null) TitleChanged(this, EventArgs.Empty);
                }
            }
        }

        [Category("Base Properties")]
        public string Creator
        {
            get
            {
                return strCreator;
            }
            set
            {
                if (strCreator != value)
                {
                    strCreator = value;
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// The learning folder, 0 to 9.
        /// </summary>
        [Browsable(false)]
        public int Folder
        {
            get
            {
                return intFolder;
            }
            set
            {
                if (intFolder != value)
                {
                    intFolder = value;
                    IsDirty = true;
                }
            }
        }

        [Category("Base Properties")]
        public int FailCount
        {
            get
            {
                return intFailCount;
            }
            set
            {
                if (intFailCount != value)
                {
                    intFailCount = value;
                    IsDirty = true;
                }
            }
        }

        [Browsable(false)]
        public bool Marked
        {
            get
            {
                return bolMarked;
            }
            set
            {
                if (bolMarked != value)
                {
                    bolMarked = value;
                    IsDirty = true;
                }
            }
        }

        /// <summary>
        /// Trashing stamps TrashDate with the current time, restoring resets it to
        /// DateTime.MaxValue, as CardBase does for rows.
        /// </summary>
        [Browsable(false)]
        public bool Trashed
        {
            get
            {
                return bolTrashed;
            }
            set
            {
                if (bolTrashed != value)
                {
                    bolTrashed = value;
                    dateTrash = value ? DateTime.Now : DateTime.MaxValue;
                    IsDirty = true;
                }
            }
        }

        [Category("Base Properties")]
        public bool Bidirectional
        {
            get
            {
                return bolBidirectional;
            }
            set
            {
                if (bolBidirectional != value)
                {
                    bolBidirectional = value;
                    IsDirty = true;
                }
            }
        }

        [Category("Layout")]
        public Color BackgroundColor
        {
            get
            {
                return colBackgroundColor;
            }
            set
            {
                if (colBackgroundColor != value)
                {
                    colBackgroundColor = value;
                    IsDirty = true;
                    if (LayoutChanged != null) LayoutChanged(this, EventArgs.Empty);
                }
            }
        }

        [Category("Base Properties")]
        public DateTime CreationDate
        {
            get
            {
                return dateCreation;
            }
        }

        [Category("Base Properties")]
        public DateTime ModificationDate
        {
            get
            {
                return dateModification;
            }
        }

        /// <summary>
        /// DateTime.MaxValue means the card is never due.
        /// </summary>
        [Category("Base Properties")]
        public DateTime DueDate
        {
            get
            {
                return dateDue;
            }
        }

        [Category("Base Properties")]
        public DateTime FolderDroppingDate
        {
            get
            {
                return dateFolderDropping;
            }
        }

        [Browsable(false)]
        public DateTime TrashDate
        {
            get
            {
                return dateTrash;
            }
        }

        /// <summary>
        /// File name of the front side, relative to the user cards folder.
        /// </summary>
        [Browsable(false)]
        public string FrontFilePath
        {
            get
            {
                return strFrontFileName;
            }
        }

        /// <summary>
        /// File name of the back side, relative to the user cards folder.
        /// </summary>
        [Browsable(false)]
        public string BackFilePath
        {
            get
            {
                return strBackFileName;
            }
        }

        /// <summary>
        /// The full HTML document of the front side. Setting it changes only the card object; the
        /// file is written by SaveCardToCardBase.
        /// </summary>
        [Browsable(false)]
        public string FrontHTML
        {
            get
            {
                if (!bolFrontHTMLLoaded)
                {
                    strFrontHTML = HTMLFile_Read(strFrontFileName);
                    bolFrontHTMLLoaded = true;
                }
                return strFrontHTML;
            }
            set
            {
                strFrontHTML = value;
                bolFrontHTMLLoaded = true;
                IsDirty = true;
            }
        }

        /// <summary>
        /// The full HTML document of the back side. Setting it changes only the card object; the
        /// file is written by SaveCardToCardBase.
        /// </summary>
        [Browsable(false)]
        public string BackHTML
        {
            get
            {
                if (!bolBackHTMLLoaded)
                {
                    strBackHTML = HTMLFile_Read(strBackFileName);
                    bolBackHTMLLoaded = true;
                }
                return strBackHTML;
            }
            set
            {
                strBackHTML = value;
                bolBackHTMLLoaded = true;
                IsDirty = true;
            }
        }

        [Browsable(false)]
        public string NotesRTF
        {
            get
            {
                return strNotesRTF;
            }
            set
            {
                if (strNotesRTF != value)
                {
                    strNotesRTF = value;
                    IsDirty = true;
                }
            }
        }

        [Browsable(false)]
        public HashSet<int> UnitIDs
        {
            get
            {
                return hstUnitIDs;
            }
            set
            {
                hstUnitIDs = value;
                IsDirty = true;
            }
        }

        [Browsable(false)]
        public HashSet<int> TagIDs
        {
            get
            {
                return hstTagIDs;
            }
            set
            {
                hstTagIDs = value;
                IsDirty = true;
            }
        }

        /// <summary>
        /// True while the card has changes not yet saved. IsDirtyChanged is raised only when the
        /// value actually changes.
        /// </summary>
        [Browsable(false)]
        public bool IsDirty
        {
            get
            {
                return bolIsDirty;
            }
            set
            {
                if (bolIsDirty != value)
                {
                    bolIsDirty = value;
                    if (IsDirtyChanged != null) IsDirtyChanged(this, EventArgs.Empty);
                }
            }
        }

        [Browsable(false)]
        public CardSide currentSideShown
        {
            get
            {
                return sideShown;
            }
        }

        #endregion

        #region CONSTRUCTORS

        /// <summary>
        /// Creates a new card that is not in the card base yet (ID -1), with a new unique ID,
        /// empty default HTML on both sides and the file names derived from the unique ID.
        /// </summary>
        public FlashCard(CardBase _cardBase, string _strTitle, string _strCreator)
            : this(_cardBase, _strTitle, _strCreator, Guid.NewGuid().ToString())
        {
        }

        /// <summary>
        /// Creates a new card like the three-argument constructor, but keeps a given unique ID
        /// (imports).
        /// </summary>
        public FlashCard(CardBase _cardBase, string _strTitle, string _strCreator, string _strUniqueID)
        {
            MyCardBase = _cardBase;
            DateTime dateNow = DateTime.Now;

            intID = -1;
            strUniqueID = _strUniqueID;
            strTitle = _strTitle;
            strCreator = _strCreator;
            dateCreation = dateNow;
            dateModification = dateNow;
            dateFolderDropping = dateNow;
            dateDue = MyCardBase.FlashCard_DueDateCalculate(dateNow, 0);
            dateTrash = DateTime.MaxValue;
            colBackgroundColor = Properties.Settings.Default.colDefaultBackgroundColor;
            strFrontFileName = strUniqueID + strFrontFileSuffix;
            strBackFileName = strUniqueID + strBackFileSuffix;
            strFrontHTML = strDefaultHTML;
            strBackHTML = strDefaultHTML;
            bolFrontHTMLLoaded = true;
            bolBackHTMLLoaded = true;
        }

        /// <summary>
        /// Rebuilds a card from its stored fields. The HTML is read from the two files on first
        /// use.
        /// </summary>
        public FlashCard(CardBase _cardBase, int _intID, string _strUniqueID, string _strTitle, int _intFolder,
            DateTime _dateModification, DateTime _dateDue, DateTime _dateFolderDropping, DateTime _dateTrash,
            DateTime _dateCreation, bool _bolTrashed, bool _bolMarked, string _strCreator,
            string _strFrontFileName, string _strBackFileName, Color _colBackgroundColor,
            HashSet<int> _hstUnitIDs, HashSet<int> _hstTagIDs, int _intFailCount, string _strNotesRTF, bool _bolBidirectional)
        {
            MyCardBase = _cardBase;
            intID = _intID;
            strUniqueID = _strUniqueID;
            strTitle = _strTitle;
            intFolder = _intFolder;
            dateModification = _dateModification;
            dateDue = _dateDue;
            dateFolderDropping = _dateFolderDropping;
            dateTrash = _dateTrash;
            dateCreation = _dateCreation;
            bolTrashed = _bolTrashed;
            bolMarked = _bolMarked;
            strCreator = _strCreator;
            strFrontFileName = _strFrontFileName;
            strBackFileName = _strBackFileName;
            colBackgroundColor = _colBackgroundColor;
            hstUnitIDs = _hstUnitIDs;
            hstTagIDs = _hstTagIDs;
            intFailCount = _intFailCount;
            strNotesRTF = _strNotesRTF;
            bolBidirectional = _bolBidirectional;
        }

        #endregion

        #region METHODS

        /// <summary>
        /// The only way to change the ID, because ID has no setter.
        /// </summary>
        public void assignID(int _intID)
        {
            intID = _intID;
        }

        public void assignModificationDate(DateTime _date)
        {
            dateModification = _date;
        }

        public void assignCreationDate(DateTime _date)
        {
            dateCreation = _date;
        }

        public void assignDueDate(DateTime _date)
        {
            dateDue = _date;
        }

        public void assignFolderDroppingDate(DateTime _date)
        {
            dateFolderDropping = _date;
        }

        /// <summary>
        /// Recalculates the due date from the folder dropping date and the folder.
        /// </summary>
        public void DueDate_Recalculate()
        {
            dateDue = MyCardBase.FlashCard_DueDateCalculate(dateFolderDropping, intFolder);
        }

        /// <summary>
        /// Moves the due date by the given number of days. A card that is never due
        /// (DateTime.MaxValue) stays so.
        /// </summary>
        public void DueDate_Shift(int _intDays)
        {
            if (dateDue != DateTime.MaxValue)
            {
                dateDue = dateDue.AddDays(_intDays);
            }
        }

        /// <summary>
        /// Switches the side shown and raises CardFlipped.
        /// </summary>
        public void Flip()
        {
            sideShown = (sideShown == CardSide.Front) ? CardSide.Back : CardSide.Front;
            if (CardFlipped != null) CardFlipped(this, EventArgs.Empty);
        }

        /// <summary>
        /// Returns the HTML of the side shown.
        /// </summary>
        public string GetCurrentCardHTML()
        {
            return (sideShown == CardSide.Front) ? FrontHTML : BackHTML;
        }

        /// <summary>
        /// Stores the editor's HTML into the side shown, with absolute media paths made relative
        /// and the editor's zoom styles removed. It does not change the dirty flag, so a flip
        /// does not mark an unchanged card dirty.
        /// </summary>
        public bool SaveRecentCardSideHTML(string _strEditorHTML)
        {
            if (_strEditorHTML == null) return false;

            string strHTML = MyCardBase.HTMLFile_ClearZoom(MyCardBase.HTMLFile_DereferenceAbsoluteMediaPaths(_strEditorHTML));

            if (sideShown == CardSide.Front)
            {
                strFrontHTML = strHTML;
                bolFrontHTMLLoaded = true;
            }
            else
            {
                strBackHTML = strHTML;
                bolBackHTMLLoaded = true;
            }
            return true;
        }

        /// <summary>
        /// Adds the card to the card base (ID -1) or updates its row, then writes both HTML files
        /// into the user cards folder, so a card refused by the card base (its unique ID is taken)
        /// overwrites no other card's files. Clears IsDirty on success; returns false on any failure.
        /// </summary>
        public bool SaveCardToCardBase()
        {
            try
            {
                bool bolSaved = (intID == -1) ? MyCardBase.FlashCard_AddToBase(this, true) : MyCardBase.FlashCard_Update(this, true);

                if (bolSaved)
                {
                    string strCardsDir = MyCardBase.frmMainHandle.MyApp.Paths.User_CardBase;
                    File.WriteAllText(Path.Combine(strCardsDir, strFrontFileName), FrontHTML, Encoding.UTF8);
                    File.WriteAllText(Path.Combine(strCardsDir, strBackFileName), BackHTML, Encoding.UTF8);
                    IsDirty = false;
                }
                return bolSaved;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads a side file from the user cards folder; a missing or unreadable file gives "".
        /// </summary>
        private string HTMLFile_Read(string _strFileName)
        {
            try
            {
                string strFilePath = Path.Combine(MyCardBase.frmMainHandle.MyApp.Paths.User_CardBase, _strFileName);
                if (File.Exists(strFilePath))
                {
                    return File.ReadAllText(strFilePath);
                }
            }
            catch (Exception)
            {
            }
            return "";
        }

        #endregion
    }
}
