/*
 * Declares the nested value types that group frmMain's non-UI state by application area, together
 * with the enums those groups use. Because every group is a struct, assigning one to a local
 * variable copies it, so changes must be made through the containing field or copied back.
 * Reference-type members are not copied, though, so all copies share the same queues, dictionaries
 * and styles. A default-constructed group starts with false flags, zero counters, each enum's zero
 * member and null references.
 */
using System;
using System.Collections;
using System.Timers;

using System.Collections.Concurrent;
using System.Collections.Generic;
using DevComponents.AdvTree;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic;
using System.Web;
using System.Resources;
using System.Data.SQLite;

using DevComponents;

namespace StudyProf_3._0
{
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region NonUIElementProperties
        public partial struct App
        {
            /// <summary>
            /// All four styles are null until assigned, as in any default struct.
            /// </summary>
            public struct CellStyleDefaultStruct
            {
                public DataGridViewCellStyle DefaultStandard;
                public DataGridViewCellStyle DefaultAlternate;
                public DataGridViewCellStyle DueStandard;
                public DataGridViewCellStyle DueAlternate;
            }
            
            /// <summary>
            /// Nested by value inside DatabaseStruct, so it is copied whenever that struct is
            /// copied.
            /// </summary>
            public struct DatabaseFullTextSearchStruct
            {
                public bool bolIgnoreCase;
                public bool bolMatchWholeWord;
                public bool bolIncludeTrash;
                public string strSearchHash;
                public bool bolCanceledByUser;
                public bool bolCancelled;
                public string strKeyword;
                public int intMatches;
            }

            /// <summary>
            /// currentView defaults to databaseViews.Null because that member has value 0; copies
            /// of this struct share one Folders dictionary.
            /// </summary>
            public struct DatabaseStruct
            {
                public bool isInitialized;
                public bool isInitializing;
                public databaseViews currentView;
                public bool dgvColsReadjusting;
                public Node currentUnitNode;
                public DatabaseFullTextSearchStruct FullTextSearch;
                public Dictionary<string, CardBase.FolderPropsStruct> Folders;
            }

            public struct DefaultsStruct
            {
                public CellStyleDefaultStruct CellStyleStandard;
                public NodeStyleDefaultStruct NodeStyleStandard;
                public ElementStyle ScheduleNodeStyleStandard;
                public ElementStyle ScheduleNodeStyleDueToday;
                public ElementStyle ScheduleNodeStyleOverDue;
                public ElementStyle ScheduleNodeStyleFinished;
            }

            public struct DeskStruct
            {
                public bool isInitialized;
                public FlashCard FlashCard;
                public bool FlashCardIsLoading;
                public int DatabaseDataGridView_LastRowIndexSelected;

                /// <summary>
                /// Must be internal because the MouseMovePopup class is internal, and C# rejects a
                /// public field whose type is less accessible.
                /// </summary>
                internal MouseMovePopup MouseMovePopup;
                public frmEditPopup frmEditPopup;
                internal Stack<ImageDispatchEvent> ImageEvents;

                internal int SaveCounter;
            }

            public struct MediaArchiveStruct
            {
                public bool isInitialized;
                public bool isInitializing;
                public mediaViews currentView;
                public bool dgvColsReadjusting;
                public bool CheckFinished;
            }

            public struct NodeStyleDefaultStruct
            {
                public ElementStyle DragDropHightlightStyle;
                public ElementStyle DefaultStyle;
            }

            public struct PathsStruct
            {
                public string App;
                public string User_DataBase;
                public string User_CardBase;
                public string User_HTMLBase;
                public string User_MediaBase;
                public string User_SnippetsBase;
                public string User_BackupBase;
                public string User_CharMapsBase;
                public Uri User_HTMLBaseURI;
                public string LicenseFile;
                public string HelpFile;
            }

            /// <summary>
            /// A default instance has bolSuppress false and defaultResult DialogResult.None, the
            /// enum's zero member.
            /// </summary>
            internal struct PromptDefaultSetting
            {
                internal bool bolSuppress;
                internal DialogResult defaultResult;
            }

            internal struct PromptDefaults
            {
                internal PromptDefaultSetting DeskPromptForSave;
            }

            public struct ScheduleStruct
            {
                public bool isInitialized;
                public int CurrentScheduleItemID;
            }

            /// <summary>
            /// Being internal, this type forces StudyStruct.SessionStats to be internal too; every
            /// counter starts at zero.
            /// </summary>
            internal struct StudySessionStatsStruct
            {
                internal int DroppedIntoNextFolder;
                internal int DroppedIntoFirstFolder;
                internal int RemainInFirstFolder;
                internal int RemainInLastFolder;
                internal int PassButNotDueSoRemain;
                internal int Flagged;
                internal int UnFlagged;
            }

            /// <summary>
            /// Queue and FlashCard are references shared by every copy, while QueuePos, Limit and
            /// the flags are copied by value; BidirectionalShowFirst defaults to Front, its zero
            /// member.
            /// </summary>
            public struct StudyStruct
            {
                public Queue<StudyUnit> Queue;
                internal StudySessionStatsStruct SessionStats;
                public int UnitID;
                public int ScheduleItemID;
                public bool entireDatabase;
                public bool dueCardsOnly;
                public bool excludeMarkedCards;
                public bool Shuffle;
                public bool ShowFlashCardTitles;
                public bool ContractRibbons;
                public bidirectionalShowFirst BidirectionalShowFirst;
                public int Limit;
                public int QueuePos;
                public FlashCard FlashCard;
                public bool isActive;
                public bool isInitialized;
                public bool newCardsOnly;
            }

            public struct TodayStruct
            {
                public bool isInitialized;
            }

            /// <summary>
            /// A default instance is neither unlocked nor expired and has zero days left.
            /// </summary>
            public struct TrialStruct
            {
                public bool Unlocked;
                public bool Expired;
                public int DaysLeft;
            }        
        }
        #endregion

        #region NonUIElementEnums            
        /// <summary>
        /// Null is the zero member, so an unassigned databaseViews field holds it.
        /// </summary>
        public enum databaseViews
        {
            Null,
            AllCards,
            DueCards,
            MarkedCards,
            Trash,
            Search,
            UnitSelected
        }
        /// <summary>
        /// Null is likewise the default for an unassigned mediaViews field.
        /// </summary>
        public enum mediaViews
        {
            Null,
            All,
            Images,
            Audio,
            Flash,
            Video,
            Trash
        }
        /// <summary>
        /// None is -1, so the remaining members count from 0: Today is 0, Desk 1, Database 2, and
        /// so on up to Sounding at 7. A default appModes field is therefore Today, not None.
        /// </summary>
        public enum appModes
        {
            None = -1,
            Today,
            Desk,
            Database,
            Study,
            MediaArchive,
            Schedule,
            Setup,
            Sounding
        }
        /// <summary>
        /// Front is 0 and is therefore the default value.
        /// </summary>
        public enum bidirectionalShowFirst
        {
            Front,
            Back,
            Random
        }
        public enum browserType
        {
            Desk,
            Study
        }
        #endregion NonUIElementEnums
    }
}
