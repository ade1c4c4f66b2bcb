using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Globalization;

namespace StudyProf_3._0
{

    /// <summary>
    /// A CardBase object represents the persistency layer of the StudyProf_3 application. It acts as interface between the
    /// underlying database and the main form, hence abstracting the persistency level entirely from it.
    /// </summary>
    public class CardBase
    {
        #region CONSTANTS

        public const string strCardRepositoryName = "cards"; //name of cards folder in user files directory
        public const string strCardBaseDataSetFileName = "cardbasedata.db"; //name of cardbase file in user files directory
        public const string strHTMLBaseName = "htmlbase"; //name of html base folder in user files directory
        public const string strMediaDirName = "media"; //name of media folder in user files directory
        public const string strBackupDirName = "backups"; //name of backup folder in user files directory
        public const string strSnippetsDirName = "snippets"; //name of snippets folder in user files directory
        public const string strCharMapsDirName = "charmaps"; //name of charmaps folder in user files directory
        public const string strSnippetsFileNameExt = ".snippet"; //file name extension for snippets files
        public const string strCardBaseDataAutoBackupExt = ".dbbackup"; //file name extension for cardbase auto backup files
        public const string DefaultReviewPolicy = "0, 1, 2, 4, 8, 16, 32, 64, 128, 256"; //default interval in days for study reviews per learning source folder
        public const int intAutoBackupsMax = 10; //limit on the number of rotating auto backups
        public const string strDefaultFontName = "Arial"; //might become obsolete
        public const int intDefaultFontSize = 14; //deprecated
        public const string strDefaultFontSize = "medium";

        #endregion

        #region ATTRIBUTES

        private bool bolReady;
        private string strAppFilesBaseDir;
        private int[] intStudyReview;

        public DataSet CardsDataSet; //handle to a IDataSet that holds the data tables holding cards, units, tags, etc.
        public string CardBaseDataSetFilePath;
        public string CardBaseRepositoryFullPath;
        public string CardBaseMediaFullPath;

        public frmMain frmMainHandle; //a handle to the StudyProf_3 main form
        public string strBaseURI = "";
        #endregion

        #region PROPERTIES

        public string AppFilesBasePath { get { return strAppFilesBaseDir; } }

        public bool Ready { get { return bolReady; } }

        public int[] StudyReview { get { return intStudyReview; } set { intStudyReview = value; } }

       
        #endregion

        #region INTERNAL STRUCTS
        /// <summary>
        /// This struct holds information about a unit, excluding the cards in the unit but including the tags
        /// linked to it.
        /// </summary>
        public class UnitInfoStruct
        {
            public int ID;
            public string Name;
            public string Description;
        }

        /// <summary>
        /// This struct holds information about a tag exluding units using that tag.
        /// </summary>
        public class TagInfoStruct
        {
            public int ID;
            public string Name;
            public string Description;
        }

        /// <summary>
        /// Identifies what type of node is used in a unit folder structure in the unit treeview:
        /// a Unit is a std. unit node, a Folder is a unit grouping node.
        /// </summary>
        public enum NodeTypes
        {
            Unit,
            Folder
        }

        /// <summary>
        /// A class object holding information about a folder loaded from / to database.
        /// This closes the incompliance of CardBase and DatabaseContainer.
        /// </summary>
        public class FolderPropsStruct
        {
            public HashSet<int> UnitIDs;
            public bool parentExpanded;
            public bool selfExpanded;
        }

        /// <summary>
        /// Enum that squashes all possible reasons why a media file couldn't be present or too large
        /// </summary>
        public enum MediumFlagReasons
        {
            OK=0, // everything's fine, run!
            FileMissing=1, //no file there
            FileSizeTooBig=2 //warning by app state manager because of filesize
        }

        public enum ScheduleTypes
        {
            Task,
            Event
        }

        public class ScheduleItem
        {
            public int ID;
            public string Name;
            public string Description;
            public DateTime Date;
            public bool Finished;
            public int UnitID;
            public ScheduleTypes Type;

            /// <summary>
            /// Constructor.
            /// </summary>
            /// <param name="_intID">an already existing ID in db.</param>
            /// <param name="_strName">this name...</param>
            /// <param name="_strDesc">this description...</param>
            /// <param name="_dateDate">on this date...</param>
            /// <param name="_bolFinished">be finished.</param>
            public ScheduleItem(int _intID, string _strName, string _strDesc, DateTime _dateDate, bool _bolFinished, int _intUnitID, ScheduleTypes _Type)
            {
                ID = _intID;
                Name = _strName;
                Description = _strDesc;
                Date = _dateDate;
                Finished = _bolFinished;
                UnitID = _intUnitID;
                Type = _Type;
            }

            /// <summary>
            /// Constructor.
            /// 
            /// </summary>
            /// <param name="_strName">this name...</param>
            /// <param name="_strDesc">this description...</param>
            /// <param name="_dateDate">on this date...</param>
            /// <param name="_bolFinished">...be that finished.</param>
            public ScheduleItem(string _strName, string _strDesc, DateTime _dateDate, bool _bolFinished, int _intUnitID, ScheduleTypes _Type)
            {
                Name = _strName;
                Description = _strDesc;
                Date = _dateDate;
                Finished = _bolFinished;
                UnitID = _intUnitID;
                Type = _Type;
            }
        }
        #endregion

        #region INTERNAL METHODS


        /// <summary>
        /// Checks program folder structure for existence. If folders do not exist, create 'em.
        /// </summary>
        /// <returns></returns>
        private bool CheckDirs()
        {
            //make card repository and media folder under UserFilesPath if not exist already

            //card repository
            string strCardRepositoryFullName = Path.Combine(strAppFilesBaseDir, strCardRepositoryName);

            // Each folder is created only if missing. Any failure is reported and stops setup with
            // false, so folders later in the list are not attempted.
            if (!Directory.Exists(strCardRepositoryFullName))
            {
                try
                {
                    Directory.CreateDirectory(strCardRepositoryFullName);
                }
                catch (Exception ex)
                {
                    frmMainHandle.MyExHandler.Handle("Could not create card repository folder.", ex, frmMainHandle, false, true);
                    return false;
                }
            }

            //media
            string strMediaFullName = Path.Combine(strAppFilesBaseDir, strMediaDirName);

            if (!Directory.Exists(strMediaFullName))
            {
                try
                {
                    Directory.CreateDirectory(strMediaFullName);
                }
                catch (Exception ex)
                {
                    frmMainHandle.MyExHandler.Handle("Could not create media folder.", ex, frmMainHandle, false, true);
                    return false;
                }
            }

            //snippets
            string strSnippetsFullpath = Path.Combine(strAppFilesBaseDir, strSnippetsDirName);

            if (!Directory.Exists(strSnippetsFullpath))
            {
                try
                {
                    Directory.CreateDirectory(strSnippetsFullpath);
                }
                catch (Exception ex)
                {
                    frmMainHandle.MyExHandler.Handle("Could not create snippets folder.", ex, frmMainHandle, false, true);
                    return false;
                }
            }

            //charmaps
            string strCharMapsFullpath = Path.Combine(strAppFilesBaseDir, strCharMapsDirName);
            if (!Directory.Exists(strCharMapsFullpath))
            {
                try
                {
                    Directory.CreateDirectory(strCharMapsFullpath);
                }
                catch (Exception ex)
                {
                    frmMainHandle.MyExHandler.Handle("Could not create charmaps folder.", ex, frmMainHandle, false, true);
                    return false;
                }
            }

            //backups
            string strBackupFilesFullPath = Path.Combine(strAppFilesBaseDir, strBackupDirName);

            if (!Directory.Exists(strBackupFilesFullPath))
            {
                try
                {
                    Directory.CreateDirectory(strBackupFilesFullPath);
                }
                catch (Exception ex)
                {
                    frmMainHandle.MyExHandler.Handle("Could not create backup folder.", ex, frmMainHandle, false, true);
                    return false;
                }
            }

            // The user paths are published only after every data folder exists, and before the CSS
            // copy below, which builds its target paths from User_HTMLBase.
            frmMainHandle.MyApp.Paths.User_DataBase = strAppFilesBaseDir;
            frmMainHandle.MyApp.Paths.User_CardBase = strCardRepositoryFullName;
            frmMainHandle.MyApp.Paths.User_MediaBase = strMediaFullName;
            frmMainHandle.MyApp.Paths.User_SnippetsBase = strSnippetsFullpath;
            frmMainHandle.MyApp.Paths.User_BackupBase = strBackupFilesFullPath;
            frmMainHandle.MyApp.Paths.User_CharMapsBase = strCharMapsFullpath;

            //htmlbase
            string strHTMLBasePath = Path.Combine(strAppFilesBaseDir, strHTMLBaseName);
            if (!Directory.Exists(strHTMLBasePath))
            {
                try
                {
                    Directory.CreateDirectory(strHTMLBasePath);                    
                }
                catch (Exception ex)
                {
                    frmMainHandle.MyExHandler.Handle("Could not create html base path.", ex, frmMainHandle, false, true);
                    return false;
                }
            }

            // User_HTMLBase must be set before CheckDirs_CopyCSSBaseFiles runs, since the copy
            // targets are built from it. The trailing backslash makes the Uri treat the folder as
            // a base for relative links.
            frmMainHandle.MyApp.Paths.User_HTMLBase = strHTMLBasePath;
            frmMainHandle.MyApp.Paths.User_HTMLBaseURI = new Uri(strHTMLBasePath+"\\");

            //copy standard CSS files to htmlbase path
            if (!CheckDirs_CopyCSSBaseFiles(false))
            {
                return false;
            }

            //copy standard English charmap to app files charmap directory
            string strCharMapDefaultPath = Path.Combine(strCharMapsFullpath, frmMainHandle.ResMan.GetString("strPath_CharMapDefault"));
            string strCharMapDefaultOrigin = Path.Combine(Application.StartupPath, "core\\charmaps\\" + frmMainHandle.ResMan.GetString("strPath_CharMapDefault"));
            // The default character map is copied only if it is absent, so a user-edited copy is
            // never replaced.
            if (!File.Exists(strCharMapDefaultPath))
            {
                try { File.Copy(strCharMapDefaultOrigin, strCharMapDefaultPath); }
                catch (Exception ex)
                {
                    frmMainHandle.MyExHandler.Handle("Could not copy default charmap file.", ex, frmMainHandle, false, false);
                    return false;
                }
            }

            //everything's cool
            return true;
        }
        /// <summary>
        /// This method should be called if a strange css file pops up in the htmlbase forlder in the user's files folder.
        /// The screen_default files will be copies from the .\core\htmlbase resources there and overwrite existent ones.
        /// </summary>
        /// <param name="_bolForceOverwrite"></param>
        /// <returns></returns>
        internal bool CheckDirs_CopyCSSBaseFiles(bool _bolForceOverwrite)
        {
            //copy standard CSS files to htmlbase path
            string[] strCSSFilePathsOrigin = { Path.Combine(Application.StartupPath, "core\\htmlbase\\screen_default.css"), Path.Combine(Application.StartupPath, "core\\htmlbase\\screen_default_edit.css") };
            string[] strCSSFilePathsDest = { Path.Combine(frmMainHandle.MyApp.Paths.User_HTMLBase, "screen_default.css"), Path.Combine(frmMainHandle.MyApp.Paths.User_HTMLBase, "screen_default_edit.css") };

            //copy the css base files in installation directory to user's HMTLBase path if they don't exist yet there.
            for (int i = 0; i <= strCSSFilePathsOrigin.Length - 1; i++)
            {
                // Without _bolForceOverwrite, existing CSS files are kept. Each copy also resets
                // bolOverrideDefaultFont to false.
                if (!File.Exists(strCSSFilePathsDest[i]))
                {
                    try
                    {
                        File.Copy(strCSSFilePathsOrigin[i], strCSSFilePathsDest[i]);
                        Properties.Settings.Default.bolOverrideDefaultFont = false;
                    }
                    catch (Exception ex)
                    {
                        frmMainHandle.MyExHandler.Handle("Could not copy default CSS files.", ex, frmMainHandle, false, true);
                        return false;
                    }
                }
                else if (_bolForceOverwrite)
                {
                    try
                    {
                        File.Copy(strCSSFilePathsOrigin[i], strCSSFilePathsDest[i], true);
                        Properties.Settings.Default.bolOverrideDefaultFont = false;
                    }
                    catch 
                    {
                        //we can live with that
                        return false;
                    }
                }
            }

            //everything's cool
            return true;
        }
        /// <summary>
        /// Load or create cardbase dataset
        /// </summary>
        /// <param name="_bolCreateNew">if true, create a new database if the should something happen, e.g. first StudyProf start.</param>
        /// <returns>returns true if everything went ok, false errors.</returns>
        private bool DataSet_LoadCreate(bool _bolCreateNew)
        {
            CardBaseDataSetFilePath = Path.Combine(AppFilesBasePath, strCardBaseDataSetFileName);
            CardBaseRepositoryFullPath = Path.Combine(AppFilesBasePath, strCardRepositoryName);

            // The data set is rebuilt from the schema each time, so connecting again discards all
            // rows held in memory.
            CardsDataSet = new DataSet(); //load / create

            //read schema
            CardsDataSet.ReadXmlSchema(Path.Combine(Application.StartupPath, "CardBaseDataSet.xsd"));

            //check for file existence
            FileInfo FileInfoCardBase = new FileInfo(CardBaseDataSetFilePath);
            // A missing card base file, or one shorter than 68 bytes, is treated as unusable. With
            // _bolCreateNew it is rewritten as an empty data set from the schema just read;
            // otherwise loading stops with an exception.
            if (!File.Exists(CardBaseDataSetFilePath) || FileInfoCardBase.Length < 68)
            {
                if (_bolCreateNew)
                {
                    //use the schema to create a new database
                    CardsDataSet.WriteXml(CardBaseDataSetFilePath);
                }
                else
                {
                    throw new Exception("Cannot connect to database. Database file not set. Please delete your user folder manually and restart StudyProf.");
                }
            }

            //clear contents in dataset which are remains of last sessions
            CardsDataSet.Clear();

            //load data
            using (frmWait frmHandle = new frmWait())
            {
                // Loading runs through the wait form, and a failure there is turned into an
                // exception that carries the form's error text.
                frmHandle.ActionStart(frmMainHandle, frmWait.WaitActions.LoadCardBaseData);
                if (frmHandle.bolActionSuccess)
                {
                    return true; //everything's ok
                }
                else
                {
                    throw new Exception("Cannot load cardbase data." + Environment.NewLine + frmHandle.strErrors);
                }
            }
        }
        /// <summary>
        /// Takes a node's fullpath and removes the basenode name in front of it.
        /// </summary>
        /// <param name="_thisPath"></param>
        /// <returns></returns>
        private string NodePath_RemoveBaseNode(string _thisPath)
        {
            int intFirstSlash = _thisPath.IndexOf("\\");
            string strResult = _thisPath.Substring(intFirstSlash + 1);
            return strResult;
        }
        /// <summary>
        /// Converst any hashset of unique IDs to a fingerprint format readable by the database system and stuff.
        /// </summary>
        /// <param name="_thisHashSet"></param>
        /// <returns></returns>
        private string HashSet_To_FingerPrint(HashSet<int> _thisHashSet)
        {
            string strFingerPrint = "";

            //go through the hashset and enclose each number with a '<' + '>'.
            foreach (var ID in _thisHashSet)
            {
                // Each ID is wrapped in angle brackets with no separator, so {3, 17} becomes
                // "<3><17>". An empty set gives an empty string. The brackets let a LIKE '*<id>*'
                // filter match one whole ID.
                strFingerPrint += ("<" + ID.ToString() + ">");
            }

            return strFingerPrint;
        }
        /// <summary>
        /// Converts a fingerprint in the format "1,2,3" to a Hashset of integers.
        /// </summary>
        /// <param name="_strFingerPrint"></param>
        /// <returns></returns>
        public static HashSet<int> FingerPrintSingleDelimiter_To_HashSet(string _strFingerPrint)
        {
            // This reads the comma form used by the UnitFolders table, e.g. "3,17,3" becomes {3,
            // 17}. Empty parts and entries that CHelpers.IsNumeric rejects are skipped rather than
            // raising an error.
            string[] strElements = _strFingerPrint.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

            HashSet<int> hstIDs = new HashSet<int>();
            int id;
            foreach (string strEntry in strElements)
            {
                if (CHelpers.IsNumeric(strEntry))
                {
                    id = Convert.ToInt32(strEntry);
                    if (!hstIDs.Contains(id))
                    {
                        hstIDs.Add(id);
                    }
                }
            }

            return hstIDs;            
        }
        /// <summary>
        /// Converts a fingerprint to a Hashset.
        /// </summary>
        /// <param name="_strFingerPrint"></param>
        /// <returns></returns>
        public static HashSet<int> FingerPrint_To_HashSet(string _strFingerPrint)
        {
            string strDelimiter = "><";
            // Splitting "<3><17>" on "><" gives "<3" and "17>". The remaining outer brackets are
            // stripped below. An empty fingerprint yields an empty set, and an element that is not
            // an integer makes Convert.ToInt32 throw.
            string[] strElements = _strFingerPrint.Split(new string[] { strDelimiter }, StringSplitOptions.RemoveEmptyEntries);

            HashSet<int> hstIDs = new HashSet<int>();

            string strCleaned;
            int intCurrent;
            foreach (string strEntry in strElements)
            {
                //strip '<' and '>' chars
                strCleaned = strEntry.Replace("<", "").Replace(">","");
                intCurrent = Convert.ToInt32(strCleaned);
                hstIDs.Add(intCurrent);
            }

            return hstIDs;
        }

        #endregion


        #region MAIN METHODS

        /// <summary>
        /// Load or create a cardbase
        /// </summary>
        /// <param name="_strAppFilesBasePath">the path to the app's base file directory containing user files.</param>
        /// <returns></returns>
        public bool Connect(string _strAppFilesBasePath)
        {
            strAppFilesBaseDir = _strAppFilesBasePath;

            //read in cardbase file
            try
            {
                bool bolResult;

                //build directories
                bolResult = CheckDirs();

                if (!bolResult) return false;

                //load data file
                bolResult = DataSet_LoadCreate(true);

                if (!bolResult) return false;

                //define uri of app files
                strBaseURI = "file:///" + frmMainHandle.MyApp.Paths.User_DataBase.ToString() + "\\";

                // Ready only becomes true after both steps succeed. Units_GetAll checks it and
                // returns null before then.
                bolReady = true;
            }
            catch (Exception ex)
            {
                // Any exception during connecting is reported and yields false, leaving Ready
                // false.
                frmMainHandle.MyExHandler.Handle("Could not connect CardBase.", ex, frmMainHandle,false,true);
                return false;
            }

            //worked
            return true;
        }

        /// <summary>
        /// Insert HTML local path-based BASE and LINK tag if they dont exist yet.
        /// </summary>
        /// <param name="_strLocalFilePathFront"></param>
        /// <param name="_strLocalFilePathBack"></param>
        internal void HTMLFile_InjectDefaults(string _strLocalFilePathFront, string _strLocalFilePathBack)
        {
            // A set is used so that a card whose front and back point to the same file is
            // processed only once. Missing files are skipped.
            HashSet<string> hstFilePaths = new HashSet<string>();
            hstFilePaths.Add(_strLocalFilePathFront);
            hstFilePaths.Add(_strLocalFilePathBack);

            string strHTMLtoWrite;
            bool bolModified;

            //what we want to link to
            string strBaseTag = "<BASE href=\"" + strBaseURI + "\">";

            string strCSSLinkTag = "<LINK rel=stylesheet href=\"htmlbase/screen_default.css\">";


            foreach (var strFilePath in hstFilePaths)
            {
                if (!File.Exists(strFilePath)) continue; //no such file

                //read in front html
                strHTMLtoWrite = File.ReadAllText(strFilePath);

                bolModified = false;

                //now we make a BASE or LINK href we want to add to the HTML file (if does not exist yet)

                //in case no BASE tag we modify an existing one, so we need to search it first and see if it is there. IF not, create one, because we MUST have a BASE or LINK tag in there.
                if (!strHTMLtoWrite.Contains(strBaseTag))
                {
                    // An existing BASE tag with a different href is replaced from "<BASE" up to
                    // its first ">", case-insensitively. Only the first BASE tag is touched.
                    int firstBaseTag = strHTMLtoWrite.IndexOf("<BASE", System.StringComparison.OrdinalIgnoreCase);


                    if (firstBaseTag != -1)
                    {
                        int endOfTag = strHTMLtoWrite.IndexOf(">", firstBaseTag);

                        if (endOfTag != -1)
                        {
                            string strHTMLTemp = strHTMLtoWrite.Substring(0, firstBaseTag) + strBaseTag + strHTMLtoWrite.Substring(endOfTag + 1, strHTMLtoWrite.Length - (endOfTag + 1));
                            bolModified = true;
                            strHTMLtoWrite = strHTMLTemp;
                        }
                    }
                    else
                    {
                        //write before </head>
                        int firstHeadTag = strHTMLtoWrite.IndexOf("</HEAD>", StringComparison.OrdinalIgnoreCase);
                        if (firstHeadTag != -1)
                        {
                            string strHTMLTemp = strHTMLtoWrite.Substring(0, firstHeadTag) + strBaseTag + strHTMLtoWrite.Substring(firstHeadTag, (strHTMLtoWrite.Length - firstHeadTag));
                            bolModified = true;
                            strHTMLtoWrite = strHTMLTemp;
                        }
                    }
                }

                //search link to css file
                int intAnyLinkToCSSFile = strHTMLtoWrite.IndexOf("htmlbase/screen_default.css", StringComparison.OrdinalIgnoreCase);
                if (intAnyLinkToCSSFile == -1)
                {
                    int intFirstHeadTag = strHTMLtoWrite.IndexOf("</HEAD>", StringComparison.OrdinalIgnoreCase);
                    if (intFirstHeadTag != -1)
                    {
                        string strHTMLTemp = strHTMLtoWrite.Substring(0, intFirstHeadTag) + strCSSLinkTag + strHTMLtoWrite.Substring(intFirstHeadTag, strHTMLtoWrite.Length - intFirstHeadTag);
                        bolModified = true;
                        strHTMLtoWrite = strHTMLTemp;
                    }
                }
                                
                // The file is rewritten only if something was inserted. Write failures are
                // ignored, and the caller is not told.
                if (bolModified)
                {
                    try
                    {
                        File.WriteAllText(strFilePath, strHTMLtoWrite);
                    }
                    catch (Exception)
                    {

                    }
                }
            }    
        }
        /// <summary>
        /// Replaces any absolute file path references to media files to a relative one. File path references are typically
        /// generated when media items are inserted in the HTML editor instance.
        /// </summary>
        /// <param name="_strHTML"></param>
        /// <returns></returns>
        internal string HTMLFile_DereferenceAbsoluteMediaPaths(string _strHTML)
        {
            string strHTMLOriginal = _strHTML;
            try
            {
                string strUserMediaPath = System.Web.HttpUtility.UrlPathEncode(frmMainHandle.MyApp.Paths.User_MediaBase);
                string strUserMediaFilePath = strUserMediaPath.Replace("\\", "/");
                

                Dictionary<string, string> dctAbsPaths = new Dictionary<string, string>();

                dctAbsPaths.Add("src=\"" + strUserMediaPath, "src=\"media");
                dctAbsPaths.Add("src=\"" + strUserMediaFilePath, "src=\"media");

                dctAbsPaths.Add("src=\"file:///" + strUserMediaPath, "src=\"media");
                dctAbsPaths.Add("src=\"file:///" + strUserMediaFilePath, "src=\"media");

                dctAbsPaths.Add("src=" + strUserMediaPath, "src=media");
                dctAbsPaths.Add("src=" + strUserMediaFilePath, "src=media");

                dctAbsPaths.Add("src=file:///" + strUserMediaPath, "src=media");
                dctAbsPaths.Add("src=file:///" + strUserMediaFilePath, "src=media");

                //now try to find any referenced file paths that are incorrectly absolute

                foreach (KeyValuePair<string, string> localFileURLtofix in dctAbsPaths)
                {
                    _strHTML = _strHTML.Replace(localFileURLtofix.Key, localFileURLtofix.Value);
                }

                return _strHTML;
            }
            catch
            {
                // On any exception the input HTML is returned unchanged, never a partly rewritten
                // string.
                return strHTMLOriginal;
            }
        }

        /// <summary>
        /// Replaces "img src" tags by "img src" tags without enclosed style information about zooming that the editor puts in there.
        /// </summary>
        /// <param name="_strHTML"></param>
        /// <returns></returns>
        internal string HTMLFile_ClearZoom(string _strHTML)
        {
            try
            {
                //we need to remove the "ZOOM:%12" that the HTMLEdit control writes into the image calls
                string strZoomQuerry = "style=\"ZOOM:";
                // Only the first "style="ZOOM:" in the HTML is handled, and the search is
                // case-sensitive. Later occurrences stay.
                int intPositionZoomStatement = _strHTML.IndexOf(strZoomQuerry);

                if (intPositionZoomStatement != -1)
                {
                    //find out where the zoom statement ends
                    int intPositionZoomStatementEnd = _strHTML.IndexOf("\"", intPositionZoomStatement + strZoomQuerry.Length);

                    int intDistanceStatement = intPositionZoomStatementEnd - intPositionZoomStatement;

                    string strReturnS = _strHTML;
                    // The statement is removed only when its closing quote lies 1 to 17 characters
                    // after its start, so a long style attribute is kept. The cut runs from
                    // "style=" through the closing quote and one more character.
                    if (0 < intDistanceStatement && intDistanceStatement < 18)
                    {
                        //write everything before the "style="ZOOM: xx%"" to new string
                        //add everything after the matched \" in the old one, and omit both semi-colons that would break the html syntax
                        strReturnS = _strHTML.Substring(0, intPositionZoomStatement) + _strHTML.Substring(intPositionZoomStatementEnd + 2, _strHTML.Length - intPositionZoomStatementEnd - 2);
                    }

                    return strReturnS;
                }

                //no such string found
                return _strHTML;
            }
            catch
            {
                return _strHTML;
            }
        }

        /// <summary>
        /// A String extension method that makes a string usable in a DataColumn RowFilter, which is sensitive for special characters.
        /// </summary>
        /// <param name="_strRowFilter"></param>
        /// <returns></returns>
        public static string String_RowFilter_Clean(string _strRowFilter)
        {
            // Row filters quote strings with ', so a single quote is doubled, e.g. O'Neil becomes
            // O''Neil. Asterisks are dropped because they act as LIKE wildcards.
            _strRowFilter = _strRowFilter.Replace("'", "''"); //replace single ' with double ''  for escaping!
            _strRowFilter = _strRowFilter.Replace("*", ""); //a star * can never be in 
            return _strRowFilter;
        }
        #endregion
        
        #region CARDS

        /// <summary>
        /// Retrieves all flashcards in the database.
        /// </summary>
        /// <param name="_dueOnly">specify that only cards are retrieved that are really due.</param>
        /// <param name="_excludeMarkedCards">specifies whether or not flagged cards should appear in the result</param>
        /// <returns></returns>
        public HashSet<int> Database_GetAllCards(bool _dueOnly = false, bool _excludeMarkedCards = false, bool _excludeTrashed = false, bool _newAndUnfamiliarCardsOnly = false)
        {
            //returns a HashSet of all flashcard IDs that meet the given requirements. 
            //create target card ID list

            DataView dataview = new DataView(CardsDataSet.Tables["FlashCards"]);

            //RowFilter is the selective expression
            HashSet<string> hstConstraints = new HashSet<string>();

            if (_excludeTrashed) hstConstraints.Add("Trashed = 'false'");
            // The cutoff is tomorrow's date, so "DueDate < cutoff" takes every card due today or
            // earlier, whatever its time of day. The invariant "d" format writes the date as
            // month/day/year, which the row filter reads the same way on any system culture.
            if (_dueOnly) hstConstraints.Add("DueDate < '" + DateTime.Now.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo) + "'");
            if (_excludeMarkedCards) hstConstraints.Add("Marked = 'false'");
            if (_newAndUnfamiliarCardsOnly) hstConstraints.Add("Folder = 0");

            string strDataSetFilter = CHelpers.HashSet_ToString(hstConstraints, " AND ");

            dataview.RowFilter = strDataSetFilter;

            //create a list of all selected cards with their index

            HashSet<int> intTargetData = new HashSet<int>();

            //fill target data array to understand the origins of chosen cards
            for (int i = 0; i <= dataview.Count - 1; i++)
            {
                int intCardID = Convert.ToInt32(dataview[i]["ID"]);
                intTargetData.Add(intCardID);
            }

            //done
            return intTargetData;
        }
        /// <summary>
        /// Retrieves all flashcard IDs that are in folder 0
        /// </summary>
        /// <param name="_dueOnly"></param>
        /// <param name="_excludeMarkedCards"></param>
        /// <returns></returns>
        public HashSet<int> Database_GetAllNewCards(bool _dueOnly, bool _excludeMarkedCards, bool _excludeTrashed)
        {
            //returns a HashSet of all flashcard IDs that meet the given requirements. 
            //create target card ID list

            DataView dataview = new DataView(CardsDataSet.Tables["FlashCards"]);

            //RowFilter is the selective expression
            dataview.RowFilter = "Folder = 0";

            if (_excludeTrashed) dataview.RowFilter += " AND Trashed = 'false'";

            if (_dueOnly)
                dataview.RowFilter = dataview.RowFilter + " AND DueDate < '" + DateTime.Now.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo) + "'";

            if (_excludeMarkedCards)
                dataview.RowFilter += " AND Marked = 'false'";

            //create a list of all selected cards with their index
            HashSet<int> intTargetData = new HashSet<int>();

            //fill target data array to understand the origins of chosen cards
            for (int i = 0; i <= dataview.Count - 1; i++)
            {
                int intCardID = Convert.ToInt32(dataview[i]["ID"]);
                intTargetData.Add(intCardID);
            }

            //done
            return intTargetData;
        }
        /// <summary>
        /// Returns a Hashset of all card IDs that are trashed.
        /// </summary>
        /// <returns></returns>
        public HashSet<int>Database_GetAllTrashedCards()
        {
            //just copy the card IDs of all existing cards...

            HashSet<int> hstTrashedCardIDs = new HashSet<int>();

            DataView dataViewFlashCards = new DataView(CardsDataSet.Tables["FlashCards"]);

            dataViewFlashCards.RowFilter = "Trashed='true'";

            // An empty filter result returns the empty set at once.
            if (dataViewFlashCards.Count == 0)
            {
                return hstTrashedCardIDs;
            }

            for (int intCardIndex = 0; intCardIndex < dataViewFlashCards.Count; intCardIndex++)
            {
                int intCardID = Convert.ToInt32(dataViewFlashCards[intCardIndex]["ID"]);
                hstTrashedCardIDs.Add(intCardID);
            }

            return hstTrashedCardIDs;
        }
      
        
        /// <summary>
        /// Flags a card (or toggles the flag).
        /// </summary>
        /// <param name="_intCardID">which card to flag / toggle?</param>        
        /// <returns>false if doesn't exist in database</returns>
        public bool FlashCard_FlagToggle(int _intCardID)
        {
            //get strFilePath of card
            DataRow drCardFlag = CardsDataSet.Tables["FlashCards"].Rows.Find(_intCardID);

            if (drCardFlag != null)
            {
                drCardFlag["Marked"] = !(bool)drCardFlag["Marked"];
                drCardFlag.AcceptChanges();
            }
            else
            {
                return false;
            }

            return true;
        }
       
        /// <summary>
        /// Determines if a card even exists in the databse.
        /// </summary>
        /// <param name="_intCardID"></param>
        /// <returns></returns>
        internal bool FlashCard_Exists(int _intCardID)
        {
            //get strFilePath of card
            DataRow drCardFlag = CardsDataSet.Tables["FlashCards"].Rows.Find(_intCardID);

            if (drCardFlag == null)
            {
                //card not found in the database
                return false;
            }
            else
            {
                //card exists
                return true;
            }
        }
        /// <summary>
        /// Sets the flag status of a flashcard.
        /// </summary>
        /// <param name="_intCardID">which card to flag / toggle?</param>      
        /// <param name="_setFlag">true to set flag, false to unset flag.</param>
        /// <returns></returns>
        public bool FlashCard_FlagSet(int _intCardID, bool _setFlag)
        {
            //get strFilePath of card
            DataRow drCardFlag = CardsDataSet.Tables["FlashCards"].Rows.Find(_intCardID);

            //mark / unmark
            if (drCardFlag != null)
            {
                drCardFlag["Marked"] = _setFlag;
                drCardFlag.AcceptChanges();
                return true;
            }            

            return false;
        }
        /// <summary>
        /// This method identifies a card by its GUID and returns its database ID.
        /// </summary>
        /// <param name="_strUniqueID"></param>
        /// <returns></returns>
        public int FlashCard_UniqueID_Exists(string _strUniqueID)
        {
            DataView dataView = new DataView(CardsDataSet.Tables["FlashCards"]);
            // If more than one card shares a UniqueID, the first match wins. -1 means none.
            dataView.RowFilter = "UniqueID='" + _strUniqueID + "'";

            if (dataView.Count == 0)
                return -1;
            
            int intCardID = Convert.ToInt32(dataView[0]["ID"]);
            return intCardID;
        }

        /// <summary>
        /// Updates an existing card in the database.
        /// </summary>
        /// <param name="_thisCard"></param>
        /// <returns></returns>
        public bool FlashCard_Update(FlashCard _thisCard, bool _bolUpdateModificationDate = false)
        {
            DataRow cardRow = CardsDataSet.Tables["FlashCards"].Rows.Find(_thisCard.ID);

            if (cardRow!=null)
            {
                if (_bolUpdateModificationDate)
                {
                    DateTime NewModDate = DateTime.Now;
                    _thisCard.assignModificationDate(NewModDate);
                }

                //commit properties                
                cardRow["Title"] = _thisCard.Title;
                cardRow["Folder"] = _thisCard.Folder;
                cardRow["ModificationDate"] = _thisCard.ModificationDate;
                cardRow["DueDate"] = _thisCard.DueDate;
                cardRow["FolderDroppingDate"] = _thisCard.FolderDroppingDate;
                cardRow["Trashed"] = _thisCard.Trashed;
                cardRow["TrashDate"] = _thisCard.TrashDate;
                cardRow["Marked"] = _thisCard.Marked;
                // Every update blanks the stored search hash, so it must be recomputed and saved
                // with FlashCard_SaveSearchHash afterwards.
                cardRow["SearchHash"] = "";
                cardRow["CreationDate"] = _thisCard.CreationDate;
                cardRow["Creator"] = _thisCard.Creator;
                cardRow["FileNameHTMLFront"] = _thisCard.FrontFilePath;
                cardRow["FileNameHTMLBack"] = _thisCard.BackFilePath;
                cardRow["BackgroundColor"] = ColorTranslator.ToHtml(_thisCard.BackgroundColor);
                cardRow["UnitsFingerPrint"] = HashSet_To_FingerPrint(_thisCard.UnitIDs);
                cardRow["TagsFingerPrint"] = HashSet_To_FingerPrint(_thisCard.TagIDs);
                cardRow["FailCount"] = _thisCard.FailCount;
                cardRow["Notes"] = _thisCard.NotesRTF;
                cardRow["Bidirectional"] = _thisCard.Bidirectional;

                // AcceptChanges commits the edit in memory only. Saving the data set to disk is
                // done elsewhere.
                CardsDataSet.Tables["FlashCards"].AcceptChanges();

                //update modification date property anyways now
                _thisCard.assignModificationDate(Convert.ToDateTime(cardRow["ModificationDate"]));
                return true;
            }

            //nothing done, or something bad...
            return false;
        }
        /// <summary>
        /// This methods the total number of cards that will be due, when all cards are projected '_intPostponeDays' days forward in time.
        /// </summary>
        /// <param name="_intPostponeDays"></param>
        /// <returns></returns>
        public int FlashCards_DueTotal_Projection(int _intPostponeDays)
        {
            DataView dataView = new DataView(CardsDataSet.Tables["FlashCards"]);
            // The cutoff moves back by _intPostponeDays from tomorrow's date. With 0 this counts
            // exactly the cards due today or earlier. With 3 the cutoff becomes two days ago, so
            // only cards due three or more days ago are counted.
            dataView.RowFilter = "Trashed = 'false' AND DueDate < '" + DateTime.Now.AddDays(1).Subtract(new TimeSpan(_intPostponeDays, 0, 0, 0)).ToString("d", DateTimeFormatInfo.InvariantInfo) + "'";
            int intDueCount = dataView.Count;

            return intDueCount;
        }
        /// <summary>
        /// Calculates when a card dropped into folder X will be due.
        /// </summary>
        /// <param name="_fromDate"></param>
        /// <param name="_intFolder"></param>
        /// <returns></returns>
        public DateTime FlashCard_DueDateCalculate(DateTime _fromDate, int _intFolder)
        {
            // The time of day is dropped first, so every due date falls on midnight. A card
            // dropped late in the evening is due on the same calendar day as one dropped in the
            // morning.
            DateTime dateReferenceDate = new DateTime(_fromDate.Year, _fromDate.Month, _fromDate.Day);

            // Folder numbers index StudyReview directly, so _intFolder must lie between 0 and
            // StudyReview.Length - 1 or the lookup throws. An interval of 0 means "never due by
            // date", so the card gets DateTime.MaxValue instead of today's date. With the default
            // policy "0, 1, 2, 4, ..." folder 0 gets MaxValue and folder 3 gets the reference day
            // plus 4 days.
            if (StudyReview[_intFolder] == 0)
            {
                return DateTime.MaxValue; //special case: never reaches due status, not even when new cards
            }

            return dateReferenceDate.AddDays(StudyReview[_intFolder]);
        }
        /// <summary>
        /// Adds a card to the database
        /// </summary>
        /// <param name="_thisCard"></param>
        /// <returns></returns>
        public bool FlashCard_AddToBase(FlashCard _thisCard, bool _bolUpdateModificationDateToCurrentTime)
        {
            //check if flashcard exists already
            if (frmMainHandle.MyCardBase.FlashCard_UniqueID_Exists(_thisCard.UniqueID) != -1)
            {
                return false;
            }

            DataRow cardRow = CardsDataSet.Tables["FlashCards"].NewRow();

            if (_bolUpdateModificationDateToCurrentTime)
            {
                DateTime NewModDate = DateTime.Now;
                _thisCard.assignModificationDate(NewModDate);
            }

            //commit properties
            cardRow["UniqueID"] = _thisCard.UniqueID;
            cardRow["Title"] = _thisCard.Title;
            cardRow["Folder"] = _thisCard.Folder;
            cardRow["ModificationDate"] = _thisCard.ModificationDate;
            cardRow["DueDate"] = _thisCard.DueDate;
            cardRow["FolderDroppingDate"] = _thisCard.FolderDroppingDate;
            cardRow["Trashed"] = _thisCard.Trashed;
            cardRow["TrashDate"] = _thisCard.TrashDate;
            cardRow["Marked"] = _thisCard.Marked;
            cardRow["SearchHash"] = "";
            cardRow["CreationDate"] = _thisCard.CreationDate;
            cardRow["Creator"] = _thisCard.Creator;
            cardRow["FileNameHTMLFront"] = _thisCard.FrontFilePath;
            cardRow["FileNameHTMLBack"] = _thisCard.BackFilePath;
            cardRow["BackgroundColor"] = ColorTranslator.ToHtml(_thisCard.BackgroundColor);
            cardRow["UnitsFingerPrint"] = HashSet_To_FingerPrint(_thisCard.UnitIDs);
            cardRow["TagsFingerPrint"] = HashSet_To_FingerPrint(_thisCard.TagIDs);
            cardRow["FailCount"] = _thisCard.FailCount;
            cardRow["Notes"] = _thisCard.NotesRTF;
            cardRow["Bidirectional"] = _thisCard.Bidirectional;

            CardsDataSet.Tables["FlashCards"].Rows.Add(cardRow);
            CardsDataSet.Tables["FlashCards"].AcceptChanges();

            //now query ID from database and write it into the card's object
            _thisCard.assignID(Convert.ToInt32(cardRow["ID"]));

            //update modification date in card object to the current one that has been saved to db.
            _thisCard.assignModificationDate(Convert.ToDateTime(cardRow["ModificationDate"]));

            return true;
        }
        /// <summary>
        /// Resets a card to a specific folder.
        /// </summary>
        /// <param name="_intCardID"></param>
        /// <param name="_intFolderIndex"></param>
        internal void FlashCard_FolderReset(int _intCardID, int _intFolderIndex)
        {
            DataRow dtrowFlashCard = CardsDataSet.Tables["FlashCards"].Rows.Find(_intCardID);

            if (dtrowFlashCard == null)
            {
                return;
            }

            int intCurrentFolder = Convert.ToInt32(dtrowFlashCard["Folder"]);

            //if we actually dropt the card somewhere new, change its folder to the new one and set the appropriate dates
            if (_intFolderIndex != intCurrentFolder)
            {
                // The new folder is clamped to 0..9, the ten folders of the default review policy.
                // Moving a card to a folder gives it today's dropping date, a zero fail count and
                // a due date from that folder's interval. Asking for the folder it already has
                // changes nothing, not even the dates.
                dtrowFlashCard["Folder"] = Math.Min(Math.Max(_intFolderIndex, 0), 9);
                dtrowFlashCard["FolderDroppingDate"] = DateTime.Today;
                dtrowFlashCard["FailCount"] = 0;
                // This must use the same clamped index as the folder above. An out-of-range
                // _intFolderIndex would otherwise index past StudyReview.
                dtrowFlashCard["DueDate"] = FlashCard_DueDateCalculate(DateTime.Today, Math.Min(Math.Max(_intFolderIndex, 0), 9));
                dtrowFlashCard.AcceptChanges();
            }

        }
        /// <summary>
        /// Gets the current card data from the database.
        /// </summary>
        /// <param name="_intCardID"></param>
        /// <returns></returns>
        public FlashCard FlashCard_GetInfo(int _intCardID)
        {
            FlashCard thisCard;
            DataRow cardRow = CardsDataSet.Tables["FlashCards"].Rows.Find(_intCardID);

            //if that id doesn' exist, that error handling will run
            if (cardRow == null)
            {
                return null;
            }

            //now fill the FlashCard object.
            string strUniqueID = cardRow["UniqueID"].ToString();
            string strTitle = cardRow["Title"].ToString();
            Int32 intFolder = Convert.ToInt32(cardRow["Folder"]);
            Int32 intFails = Convert.ToInt32(cardRow["FailCount"]);
            DateTime strModDate = Convert.ToDateTime(cardRow["ModificationDate"]);
            DateTime strDueDate = Convert.ToDateTime(cardRow["DueDate"]);
            DateTime strCreationDate = Convert.ToDateTime(cardRow["CreationDate"]);
            DateTime strTrashDate = Convert.ToDateTime(cardRow["TrashDate"]);
            DateTime strFolderDroppingDate = Convert.ToDateTime(cardRow["FolderDroppingDate"]);
            bool bolTrashed = Convert.ToBoolean(cardRow["Trashed"]);
            bool bolMarked = Convert.ToBoolean(cardRow["Marked"]);
            string strCreator = cardRow["Creator"].ToString();
            string strLocalFilePathFront = cardRow["FileNameHTMLFront"].ToString();
            string strLocalFilePathBack = cardRow["FileNameHTMLBack"].ToString();

            // The background colour is kept as an HTML colour string written by
            // ColorTranslator.ToHtml and read back the same way.
            Color BackgroundColor = ColorTranslator.FromHtml(cardRow["BackgroundColor"].ToString());

            HashSet<int> hstFPUnitIDs = FingerPrint_To_HashSet(cardRow["UnitsFingerPrint"].ToString());
            HashSet<int> hstFPTagIDs = FingerPrint_To_HashSet(cardRow["TagsFingerPrint"].ToString());

            string Notes = cardRow["Notes"].ToString();
            bool bolBidirectional = Convert.ToBoolean(cardRow["Bidirectional"]);

            //instance flashcard
            thisCard = new FlashCard(this, _intCardID, strUniqueID, strTitle, intFolder, strModDate,
                strDueDate, strFolderDroppingDate, strTrashDate, strCreationDate, bolTrashed, bolMarked, strCreator,
                strLocalFilePathFront, strLocalFilePathBack, BackgroundColor, 
                hstFPUnitIDs, hstFPTagIDs, intFails, Notes, bolBidirectional);

            //return it... 
            return thisCard;
        }
        /// <summary>
        /// Loads a flash card onto the work table.
        /// </summary>
        /// <param name="_intCardID"></param>
        /// <param name="_thisCard"></param>
        /// <returns></returns>
        public bool FlashCard_LoadToDesk(int _intCardID, ref FlashCard _thisCard)
        {
            // The browser stays hidden while the card is read, and stays hidden if the card is not
            // found.
            frmMainHandle.webbrowser.Visible = false;

            //get the card info from the database
            _thisCard = this.FlashCard_GetInfo(_intCardID);
            if (_thisCard == null)
            {
                return false;
            }

            //make the flashcard available to the whole app
            frmMainHandle.MyApp.Desk.FlashCard = _thisCard;


            //load the card's folder number to cmbCardFolder
            frmMainHandle.cmbCardFolder.SelectedIndex = _thisCard.Folder;

            //load the tags in treeview and check the ones that the card uses
            frmMainHandle.modDesk_TagsList_LoadAndCheck();

            //load html fronts and backs into desk and its text editors, and go to edit mode
            frmMainHandle.modDesk_FlashCard_Loading_Completed(false);

            //NAV buttons check
            frmMainHandle.App_GUI_NavigationButtons_Update();

            //if card is part of active unit, select unit in list, else select none
            if (frmMainHandle.cmbUnitActive.SelectedNode != null)
            {
                int intActiveUnitID = Convert.ToInt32(frmMainHandle.cmbUnitActive.SelectedNode.Tag);
                // If the loaded card is not part of the active unit, the unit selection is cleared
                // instead of left showing a unit the card does not belong to.
                if (!_thisCard.UnitIDs.Contains(intActiveUnitID))
                {
                    frmMainHandle.cmbUnitActive.SelectedNode = null;
                }
            }

            return true;
        }
        /// <summary>
        /// Restores a card from trash to active status.
        /// </summary>
        /// <param name="_thisCardID">the ID of the card to restore.</param>
        /// <returns></returns>
        public bool FlashCard_Restore(int _thisCardID)
        {
            //get card in DataRow format
            DataRow cardRow = CardsDataSet.Tables["FlashCards"].Rows.Find(_thisCardID);

            //modify trash field
            if (cardRow != null)
            {
                // Only a trashed card is changed. Restoring sets TrashDate to DateTime.MaxValue,
                // and restoring an active card still returns true.
                if ((bool)cardRow["Trashed"])
                {
                    cardRow["Trashed"] = false;
                    cardRow["TrashDate"] = DateTime.MaxValue;
                    cardRow.AcceptChanges();
                }                
            }
            else
            {
                return false; //not found
            }

            return true;
        }
        /// <summary>
        /// Should be called after a learn session and updates flashcard database stats and SessionStats structure.
        /// </summary>
        /// <param name="_intCardID"></param>
        /// <param name="_success"></param>
        public void FlashCard_SaveStudyResult(int _intCardID, StudyUnit.StudySuccess _success)
        {
            //get current card info from database
            FlashCard Card = FlashCard_GetInfo(_intCardID);

            if (Card != null)
            {
                if (_success == StudyUnit.StudySuccess.Pass)
                {
                    //card passed? 
                    //will always will be bumped into the next folder, 
                    //IF DueDaty==Today: insert that
                    //Over due (in case shit happens or over-repetitions of same day cards)? Insert that day (limit tbd)
                    //Not over yet? leave in that folder, count that as a miss.

                    if ((Card.DueDate <= DateTime.Today) || Card.DueDate == DateTime.MaxValue || StudyReview[Card.Folder] == 0)
                    {
                        // Folder 9 is the last folder. A passed card there is counted as
                        // remaining, even though the folder and due date are still reassigned
                        // below.
                        if (Card.Folder == 9)
                        {
                            frmMainHandle.MyApp.Study.SessionStats.RemainInLastFolder++;
                        }
                        else
                        {
                            frmMainHandle.MyApp.Study.SessionStats.DroppedIntoNextFolder++;
                        }

                        //over due or due today
                        Card.Folder = Math.Min(Card.Folder + 1, 9); //dont go inside fold 9
                        Card.assignFolderDroppingDate(DateTime.Now); //changed folder, so update dropping date
                        Card.DueDate_Recalculate(); //update due date
                    }
                    else
                    {
                        //not due today, so it just stays here now and will be repeated in the next session, perhaps
                        frmMainHandle.MyApp.Study.SessionStats.PassButNotDueSoRemain++;
                    }

                    // Any pass clears the fail count, whether or not the card moved.
                    Card.FailCount = 0; //reset fail count 
                }
                else if (_success == StudyUnit.StudySuccess.Fail)
                {
                    //card dropped out - due date has a special effect, but can be ignored.
                    //ok, card didn't pass
                    //if in initial folder, do nothing besides increase failcount by one
                    //if in higher folder, set to 0
                    if (Card.Folder == 0)
                    {
                        Card.FailCount += 1;
                        frmMainHandle.MyApp.Study.SessionStats.RemainInFirstFolder++;
                    }
                    else
                    {
                        Card.Folder = 0;
                        frmMainHandle.MyApp.Study.SessionStats.DroppedIntoFirstFolder++;
                    }


                    // On both fail branches the dropping date and due date are recomputed from
                    // now, even when the card stays in folder 0.
                    Card.assignFolderDroppingDate(DateTime.Now); //changed folder, so update dropping date
                    Card.DueDate_Recalculate(); //update due date
                    //That means:
                    //remaining cards in initial folder are due and will be repeated in the next session
                    //cards that are demoted to the inital folder will be repeated at some point
                }
                else if (_success == StudyUnit.StudySuccess.FlagAndSkip)
                {
                    // Flagging an already flagged card, or unflagging an unflagged one below,
                    // returns before FlashCard_Update. The row is left untouched and no statistic
                    // is counted.
                    if (!Card.Marked)
                    {
                        Card.Marked = true;
                        frmMainHandle.MyApp.Study.SessionStats.Flagged++;
                    }
                    else
                    {
                        //card already flagged
                        //we simply skip saving to the database altogether...
                        return; //returns from method
                    }
                }
                else if (_success == StudyUnit.StudySuccess.None)
                {
                    if (Card.Marked)
                    {
                        Card.Marked = false; //unflag
                        frmMainHandle.MyApp.Study.SessionStats.UnFlagged++;
                    }
                    else
                    {
                        //card already unflagged
                        //we simply skip saving to the database altogether...
                        return; //returns from method
                    }
                }

                //..and write everything back to the card dataset
                FlashCard_Update(Card, false);
            }
        }
        /// <summary>
        /// Simplifies a card's HTML by removing any image paths because we only need the file names.
        /// </summary>
        /// <param name="_thisCard"></param>
        /// <returns></returns>
        public HashSet<string> FlashCard_RetrieveEmbeddedMediaFileNames(FlashCard _thisCard)
        {
            HashSet<string> hstMediaFileNames = new HashSet<string>();
            string strHTMLCombined = _thisCard.FrontHTML + System.Environment.NewLine + _thisCard.BackHTML;

            //Generate a Regular Expression Object
            Regex strSearchImgTags = new Regex("src=\"?media/.*\\.[a-zA-Z0-9]*[\"\\s]?");

            //Find the matches in the combined HTML
            MatchCollection strMatches = strSearchImgTags.Matches(strHTMLCombined);

            //Now loop through each regular expression match
            for (int i = 0; i < strMatches.Count; i++)
            {
                // Names are lowercased and stripped of quotes, "src=" and "media/", so
                // "src="media/Pic.PNG"" yields "pic.png". Duplicates collapse into one entry.
                string strFileNameCurrent = strMatches[i].ToString().ToLower().Replace("\"", "").Replace("src=", "").Replace("media/", "");
                if (!hstMediaFileNames.Contains(strFileNameCurrent))
                {
                    hstMediaFileNames.Add(strFileNameCurrent);
                }
            }

            return hstMediaFileNames;
        }

        /// <summary>
        /// Returns a HashSet of Media IDs embedded in a flash card's HTML code.
        /// </summary>
        /// <param name="_intCardID">a card in the database ID.</param>
        /// <returns>A Hashset of Media IDs embedded in the HTML code. The hashset might be empty.</returns>
        public HashSet<int> FlashCard_RetrieveEmbeddedMedia(int _intCardID)
        {
            HashSet<int> hstEmbeddedMediaIDs = new HashSet<int>();

            //get card HTML code and file path
            FlashCard thisCard = FlashCard_GetInfo(_intCardID);
            if (thisCard == null)
            {
                return hstEmbeddedMediaIDs;
            }

            string strHTMLCombined = thisCard.FrontHTML + System.Environment.NewLine + thisCard.BackHTML ;

            System.Text.RegularExpressions.Regex RX = new System.Text.RegularExpressions.Regex("src=\"?media/.*\\.[a-zA-Z0-9]*[\"\\s]?");

            //Find the matches in the combined HTML
            System.Text.RegularExpressions.MatchCollection Matches = RX.Matches(strHTMLCombined);

            //Now loop through each regular expression match
            for (int i = 0; i < Matches.Count; i++)
            {
                //file name of the matched item
                string strFileName = Matches[i].ToString().ToLower().Replace("\"", "").Replace("src=", "").Replace("media/", "");

                //find the references media item id
                int intFoundID = Medium_FindIDByFileName(strFileName);

                //yay, it exists in db!
                if (intFoundID != -1)
                {
                    if (!hstEmbeddedMediaIDs.Contains(intFoundID))
                    {
                        hstEmbeddedMediaIDs.Add(intFoundID);
                    }
                }
            }

            return hstEmbeddedMediaIDs;                        
        }
        /// <summary>
        /// Saves a card's search hash to the database.
        /// </summary>
        /// <param name="_intCardID"></param>
        /// <param name="_strHash"></param>
        /// <returns></returns>
        public bool FlashCard_SaveSearchHash(int _intCardID, string _strHash)
        {
            DataRow drCard = CardsDataSet.Tables["FlashCards"].Rows.Find(_intCardID);
            if (drCard != null)
            {
                drCard["SearchHash"] = _strHash;
                drCard.AcceptChanges();                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves a card to the trash by marking it as deleted.
        /// </summary>
        /// <param name="_thisCardID"></param>
        /// <returns></returns>
        public bool FlashCard_Trash(int _thisCardID)
        {
            //select card data row from database
            DataRow cardRow = CardsDataSet.Tables["FlashCards"].Rows.Find(_thisCardID);

            //set trash to true
            if (cardRow != null)
            {
                // The first trash call only marks the card and stamps the time. A second call on a
                // trashed card deletes it permanently, files included.
                if (!(bool)cardRow["Trashed"])
                {
                    cardRow["Trashed"] = true;
                    cardRow["TrashDate"] = DateTime.Now;
                    cardRow.AcceptChanges();
                }
                else
                {
                    //card is already trashed, delete it instead
                    return this.FlashCard_TrashPermanently(_thisCardID);
                }
            }
            else
            {
                //not found
                return false;
            }

            return true;
        }

        /// <summary>
        /// Removes a card from the cardbase database and its content files on disk.
        /// </summary>
        /// <param name="_thisCardID"></param>
        /// <returns></returns>
        public bool FlashCard_TrashPermanently(int _thisCardID)
        {
            //get card
            FlashCard thisCard = FlashCard_GetInfo(_thisCardID);
            if (thisCard != null)
            {

                // A set so that shared front and back file paths are deleted once. File deletion
                // errors are swallowed; the row is removed regardless.
                HashSet<string> paths = new HashSet<string>();
                paths.Add(Path.Combine(frmMainHandle.MyApp.Paths.User_CardBase, thisCard.FrontFilePath));
                paths.Add(Path.Combine(frmMainHandle.MyApp.Paths.User_CardBase, thisCard.BackFilePath));
                foreach (var path in paths)
                {
                    if (File.Exists(path))
                    {
                        try { File.Delete(path); }
                        catch (Exception)
                        {
                            //not much more we can do...
                        }
                    }
                }
            }

            //actually delete the card data from the base
            DataRow cardRow = CardsDataSet.Tables["FlashCards"].Rows.Find(_thisCardID);
                        
            if (cardRow != null)
            {
                // If the card row is gone but the file lookup above found nothing, the result is
                // false with nothing deleted.
                cardRow.Delete();
                CardsDataSet.Tables["FlashCards"].AcceptChanges();
            }
            else
            {
                //not found
                return false;
            }

            return true;
        }

       
        #endregion

        #region UNIT
     
        /// <summary>
        /// Method removes a card from a unit.
        /// </summary>
        /// <param name="_thisCardID"></param>
        /// <param name="_thisUnitID"></param>
        /// <returns></returns>
        public bool FlashCard_RemoveFromUnit(int _thisCardID, int _thisUnitID)
        {
            //get the card and find reference marker

            DataRow FlashCardInfo = CardsDataSet.Tables["FlashCards"].Rows.Find(_thisCardID);
            // The marker includes both brackets, so removing unit 12 with Replace leaves "<112>"
            // and "<120>" intact.
            string strReferenceMarker = "<" + _thisUnitID.ToString() + ">";

            //nullchecking
            if (FlashCardInfo != null)
            {
                //read fingerprints
                string strUnitsFingerPrint = FlashCardInfo["UnitsFingerPrint"].ToString();

                //now remove the UnitID from the fingerprint
                FlashCardInfo["UnitsFingerPrint"] = strUnitsFingerPrint.Replace(strReferenceMarker, "");

                FlashCardInfo.AcceptChanges();
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds a card to a unit by appending the unit's reference marker to the card's units fingerprint.
        /// </summary>
        /// <param name="_thisCardID"></param>
        /// <param name="_thisUnitID"></param>
        /// <returns></returns>
        public bool FlashCard_AddToUnit(int _thisCardID, int _thisUnitID)
        {
            DataRow FlashCardInfo = CardsDataSet.Tables["FlashCards"].Rows.Find(_thisCardID);
            string strReferenceMarker = "<" + _thisUnitID.ToString() + ">";

            if (FlashCardInfo != null)
            {
                //read fingerprints
                string strUnitsFingerPrint = FlashCardInfo["UnitsFingerPrint"].ToString();

                // A unit ID of -1 is never written, so the card keeps its fingerprint and the call
                // still reports success.
                if (_thisUnitID!=-1)
                {
                    // The marker is appended only once, so adding a card to the same unit twice
                    // leaves one "<id>" entry.
                    if (!strUnitsFingerPrint.Contains(strReferenceMarker))
                    {
                        FlashCardInfo["UnitsFingerPrint"] = strUnitsFingerPrint + strReferenceMarker;
                        FlashCardInfo.AcceptChanges();
                    }                    
                }
            }
            else
            {
                return false;
            }

            return true;            
        }

        #endregion

        #region TAGS

        /// <summary>
        /// Binds the tagbase to a DevComponents datagridview.
        /// </summary>
        /// <param name="_thisDataGridView"></param>
        /// <param name="_strRowFilter">a search keyword with which the cardbase should be filtered with. leave empty to load all tags that are in the base.</param>
        public void Tags_DataGridView_Connect(DevComponents.DotNetBar.Controls.DataGridViewX _thisDataGridView, string _strRowFilter)
        {
            _strRowFilter = String_RowFilter_Clean(_strRowFilter);

            DataView dataView = new DataView(CardsDataSet.Tables["Tags"]) ;
            if (_strRowFilter != "")
            {                
                // The term is wrapped in * wildcards, so it matches anywhere in the name or
                // description. An empty term leaves the view unfiltered and every tag is shown.
                dataView.RowFilter = "Name LIKE '*" + _strRowFilter + "*' OR Description LIKE '*" + _strRowFilter + "*'";
            }

            _thisDataGridView.DataSource = dataView;

            int intWidth = _thisDataGridView.Width - SystemInformation.VerticalScrollBarWidth;
            _thisDataGridView.Columns["ID"].Visible = false;
            // The columns share the visible width in a 1:2 ratio, after subtracting the vertical
            // scrollbar width.
            _thisDataGridView.Columns["Name"].Width = Convert.ToInt32(0.33 * intWidth);
            _thisDataGridView.Columns["Description"].Width = Convert.ToInt32(0.66 * intWidth);
            _thisDataGridView.Columns["Description"].HeaderText = frmMainHandle.ResMan.GetString("strCore_Description");

            _thisDataGridView.Sort(_thisDataGridView.Columns["Name"], ListSortDirection.Ascending);
        }

        /// <summary>
        /// This method returns an integer tag id reference associated with a tag name string.
        /// </summary>
        /// <param name="_strTagName"></param>
        /// <returns></returns>
        public int Tags_FindIDByName(string _strTagName, string _strTagDescription, bool _bolCreateNewIfNotExist = true)
        {
            DataView dataView = new DataView(CardsDataSet.Tables["Tags"]);
            dataView.RowFilter = "Name='" + _strTagName.Replace("'", "''") + "'";

            if (dataView.Count == 0)
            {
                if (_bolCreateNewIfNotExist)
                {
                    //create a new tag and get its id                                        
                    TagInfoStruct newTag = new TagInfoStruct();
                    newTag.Name = _strTagName;
                    newTag.Description = _strTagDescription;

                    if (this.Tag_Add(newTag))
                    {
                        // The ID is taken from newTag only after Tag_Add has filled it in. -1
                        // means the tag could neither be found nor created.
                        return newTag.ID;
                    }
                    else
                    {
                        return -1;
                    }

                }
                else
                {
                    return -1; //tag name not found
                }
            }

            // If several tags share the name, the first row of the view wins.
            int intTagID = Convert.ToInt32(dataView[0]["ID"]);
            return intTagID;
        }
        /// <summary>
        /// Gets a list of all tags.
        /// </summary>
        /// <returns></returns>
        public TagInfoStruct[] Tags_GetAll()
        {
            int intCount = CardsDataSet.Tables["Tags"].Rows.Count;
            TagInfoStruct[] thisTagList = new TagInfoStruct[intCount];
            int intIndex = -1;

            foreach (DataRow drRow in CardsDataSet.Tables["Tags"].Rows)
            {
                intIndex++;
                thisTagList[intIndex] = new TagInfoStruct();
                thisTagList[intIndex].ID = Convert.ToInt32(drRow["ID"]);
                thisTagList[intIndex].Name = drRow["Name"].ToString();
                thisTagList[intIndex].Description = drRow["Description"].ToString();
            }
            
            return thisTagList;
        }
        /// <summary>
        /// Checks if a tag with this ID exists in the database.
        /// </summary>
        /// <param name="_intTagID"></param>
        /// <returns></returns>
        public bool Tag_Exists(int _intTagID)
        {
            DataView dataView = new DataView(CardsDataSet.Tables["Tags"]);
            dataView.RowFilter = "ID=" + _intTagID;

            // Exactly one match is required, and the ID is the table's key, so any other count
            // means it is absent.
            if (dataView.Count==1)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Gets current tag info from database.
        /// </summary>
        /// <param name="_intTagID"></param>
        /// <returns></returns>
        public TagInfoStruct Tag_GetInfo(int _intTagID)
        {
            DataRow drTag = CardsDataSet.Tables["Tags"].Rows.Find(_intTagID);

            if (drTag != null)
            {
                TagInfoStruct CurrentTag = new TagInfoStruct();
                CurrentTag.ID = _intTagID;
                CurrentTag.Name = drTag["Name"].ToString();
                CurrentTag.Description = drTag["Description"].ToString();
                return CurrentTag;
            }

            return null;
        }
        /// <summary>
        /// Create a tag in the database.
        /// </summary>
        /// <param name="_newTag"></param>
        /// <returns></returns>
        public bool Tag_Add(TagInfoStruct _newTag)
        {
            try
            {
                // A duplicate name is rejected before insertion. Any exception on insert is
                // reported as false, and _newTag.ID is then left as it was.
                if (this.Tag_NameExists(_newTag.Name)) return false; //can't create it               
                //try creatng the new tag and write the generated id back to the newTag object struct

                DataRow drTag = CardsDataSet.Tables["Tags"].NewRow();
                drTag["Name"] = _newTag.Name;
                drTag["Description"] = _newTag.Description;

                CardsDataSet.Tables["Tags"].Rows.Add(drTag);
                CardsDataSet.Tables["Tags"].AcceptChanges();
                // The ID is read after Rows.Add because the table generates it on insertion.
                _newTag.ID = Convert.ToInt32(drTag["ID"]);
                return true;
            }
            catch (Exception)
            {
                return false;               
            }


        }
        /// <summary>
        /// Updates an existing tag.
        /// </summary>
        /// <param name="_thisTag"></param>
        /// <returns></returns>
        public bool Tag_Update(TagInfoStruct _thisTag)
        {
            DataRow drTag = CardsDataSet.Tables["Tags"].Rows.Find(_thisTag.ID);

            if (drTag != null)
            {
                drTag["Name"] = _thisTag.Name;
                drTag["Description"] = _thisTag.Description;
                drTag.AcceptChanges();
                return true;
            }

            return false;
        }
        /// <summary>
        /// Deletes a tag from the database.
        /// </summary>
        /// <param name="_thisTagID"></param>
        /// <returns></returns>
        public bool Tag_Delete(int _thisTagID)
        {
            DataRow drTag = CardsDataSet.Tables["Tags"].Rows.Find(_thisTagID);
            drTag.Delete();
            CardsDataSet.Tables["Tags"].AcceptChanges();
            return true;
        }
        /// <summary>
        /// Checks if a tag name already exists
        /// </summary>
        /// <param name="_strTagName"></param>
        /// <returns></returns>
        public bool Tag_NameExists(string _strTagName)
        {
            // A name containing ' is reported as "not existing" without querying, because it
            // cannot be placed in the filter. Tag_Add still goes on to insert it.
            if (!Tag_NameValid(_strTagName))
            {
                return false;
            }

            DataView dataView = new DataView(CardsDataSet.Tables["Tags"]);
            dataView.RowFilter = "Name = '" + _strTagName + "'";

            if (dataView.Count > 0)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// Verifies that a tag name does not contain a ' char.
        /// </summary>
        /// <param name="_strTagName"></param>
        /// <returns></returns>
        public bool Tag_NameValid(string _strTagName)
        {
            //Cannot contain a ' char cos the data table selection string uses it for filtering.
            if (_strTagName.Contains("'"))
            {
                return false;
            }


            return true;
        }

        #endregion

        #region UNIT

        public UnitInfoStruct Unit_GetInfo(int _thisUnitID)
        {
            DataRow drUnit = CardsDataSet.Tables["Units"].Rows.Find(_thisUnitID);

            if (drUnit != null)
            {
                UnitInfoStruct thisUnit = new UnitInfoStruct();
                thisUnit.ID = _thisUnitID;
                thisUnit.Name = (string)drUnit["Name"];
                thisUnit.Description = (string)drUnit["Description"];
                return thisUnit;
            }

            return null;
        }
        /// <summary>
        /// This methods the total number of cards in the given unit that will be due when projected _intPostponeDays forward in time.
        /// </summary>
        /// <param name="_intUnitID"></param>
        /// <param name="_intPostponeDays"></param>
        /// <returns></returns>
        public int Unit_DueTotal_Projection(int _intUnitID, int _intPostponeDays)
        {
            DataView dataView = new DataView(CardsDataSet.Tables["FlashCards"]);
            // The unit marker is searched with its angle brackets, so unit 5 matches "<5>" but not
            // "<15>" or "<51>". The due cutoff is shifted back by _intPostponeDays the same way as
            // in FlashCards_DueTotal_Projection.
            dataView.RowFilter = "Trashed = 'false' AND UnitsFingerPrint LIKE '*<" + _intUnitID.ToString() + ">*' AND DueDate < '" + DateTime.Now.AddDays(1).Subtract(new TimeSpan(_intPostponeDays, 0, 0, 0)).ToString("d", DateTimeFormatInfo.InvariantInfo) + "'";
            int intDueCount = dataView.Count;

            return intDueCount;
        }
        /// <summary>
        /// Checks if a unit exists.
        /// </summary>
        /// <param name="_thisUnitID"></param>
        /// <returns></returns>
        public bool Unit_Exists(int _thisUnitID)
        {
            DataRow drUnit = CardsDataSet.Tables["Units"].Rows.Find(_thisUnitID);

            if (drUnit != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Stores the folder grouping structure of the units / folders into a dictionary that maps
        /// 'folder_path1\folder_path2\...' to the folder's properties including the IDs of the units in that folder.
        /// </summary>
        /// <param name="_thisAdvTree"></param>
        /// <param name="_baseNode"></param>
        /// <param name="_allFolders"></param>
        public void Units_FolderStructureSaveFromTreeView(DevComponents.AdvTree.AdvTree _thisAdvTree, DevComponents.AdvTree.Node _baseNode, Dictionary<string, FolderPropsStruct> _allFolders)
        {
            foreach (DevComponents.AdvTree.Node thisNode in _baseNode.Nodes)
            {
                //if node has child nodes (i.e. of node type "Folder", we go down the allocated treepath
                if (thisNode.HasChildNodes)
                {
                    Units_FolderStructureSaveFromTreeView(_thisAdvTree, thisNode, _allFolders);
                }
                else //String Path = Unit; Int = UnitID
                {
                    // FullPath starts with the base node's name, and this strips it.
                    // "Units\Lang\Verbs" becomes "Lang\Verbs", where "Units" stands for the base
                    // node's text. A path without a backslash comes back whole, because IndexOf
                    // returns -1 and Substring(0) keeps everything.
                    string strFolderPath = NodePath_RemoveBaseNode(thisNode.FullPath);

                    HashSet<int> hstUnitIDs = new HashSet<int>();
                    int intUnitID = -1;
                    bool bolFolderExpanded = false;
                    bool bolParentFolderExpanded = false;

                    // A numeric Tag marks a unit node, and "folder" marks a folder node. A leaf
                    // folder with no units is still recorded, with an empty ID set, so empty
                    // folders survive a save and reload.
                    if (CHelpers.IsNumeric(thisNode.Tag))
                    {
                        intUnitID = (int)thisNode.Tag;
                        hstUnitIDs.Add(intUnitID);
                        // For a unit node the key is the path of its parent folder, so all units
                        // in one folder collect under a single entry.
                        strFolderPath = NodePath_RemoveBaseNode(thisNode.Parent.FullPath);
                        bolFolderExpanded = thisNode.Parent.Expanded;

                        //units directly under the base node or units no longer existing are not stored
                        if (thisNode.Parent.FullPath == frmMainHandle.ResMan.GetString("strCore_UnitsBaseNodeName") || !frmMainHandle.MyCardBase.Unit_Exists(intUnitID))
                        {
                            continue;
                        }

                        // This reads the grandparent of a unit node. The check above ensures the
                        // parent is not the base node, so a grandparent is present.
                        bolParentFolderExpanded = (thisNode.Parent.Parent.Expanded);
                    }
                    else //Unit is Folder
                    {
                        bolParentFolderExpanded = (thisNode.Parent.Expanded);
                    }

                    // A folder met again through another unit only gains that unit's ID. Its
                    // expanded flags are overwritten by whichever node is visited last.
                    if (_allFolders.ContainsKey(strFolderPath))
                    {
                        if (intUnitID != -1 && !_allFolders[strFolderPath].UnitIDs.Contains(intUnitID))
                        {                            
                            _allFolders[strFolderPath].UnitIDs.Add(intUnitID);
                        }
                        _allFolders[strFolderPath].parentExpanded = bolParentFolderExpanded;
                        _allFolders[strFolderPath].selfExpanded = bolFolderExpanded;
                    }
                    else
                    {
                        FolderPropsStruct prop = new FolderPropsStruct();
                        prop.UnitIDs = hstUnitIDs;
                        prop.parentExpanded = bolParentFolderExpanded;
                        prop.selfExpanded = bolFolderExpanded;
                        _allFolders.Add(strFolderPath, prop);
                    }
                }
            }
        }

        /// <summary>
        /// populate unit tree, recreating the root-node given.
        /// </summary>
        /// <param name="_thisAdvTree"></param>
        /// <param name="_baseNode"></param>
        public void Units_FolderStructureLoadToTreeView(DevComponents.AdvTree.AdvTree _thisAdvTree, DevComponents.AdvTree.Node _baseNode, bool _bolFoldersSelectable, bool _bolShowCheckBoxesOnUnits, bool _bolUnitsSelectable)
        {
            //record all seen unit IDs in db
            HashSet<int> hstUnitsAllocated = new HashSet<int>();

            //get selected unit node (if applicable)
            int intSelectedUnit = _thisAdvTree.SelectedNode != null && CHelpers.IsNumeric(_thisAdvTree.SelectedNode.Tag) ? Convert.ToInt32(_thisAdvTree.SelectedNode.Tag) : -1;

            //clear unit tree nodes
            _baseNode.Nodes.Clear();
            _baseNode.Expanded = true;

            //import from Database container struct map
            foreach (KeyValuePair<string, FolderPropsStruct> dmFolderFormatPair in frmMainHandle.MyApp.Database.Folders)
            {
                //Full Unit Path
                string strUnitFullPath = dmFolderFormatPair.Key;

                //the tree node we start from
                DevComponents.AdvTree.Node LastSelectedNode = _baseNode;

                //partition the full path into the nodes 
                string[] foldersInFolders = strUnitFullPath.Split("\\".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                //go through the path and see if there is any child matching the path component in the last found node 
                foreach (string strPathComponent in foldersInFolders)
                {
                    //search if folder part is already existing so that we can walk thru it
                    bool bolNodeFound = false;
                    foreach (DevComponents.AdvTree.Node subnode in LastSelectedNode.Nodes)
                    {
                        // Path parts are matched case-insensitively, and only against folder
                        // nodes. Two stored paths differing only in case therefore share one tree
                        // folder, and a unit with the same name as a folder is never entered.
                        if (subnode.Text.ToLower() == strPathComponent.ToLower() && subnode.Tag.ToString().ToLower() == "folder")
                        {
                            LastSelectedNode = subnode;
                            bolNodeFound = true;
                            break;
                        }
                    }

                    //if path does not exist as folder
                    if (!bolNodeFound)
                    {
                        LastSelectedNode = this.Units_FolderStructureLoadToTreeView_CreateNewFolder(strPathComponent, LastSelectedNode, _bolFoldersSelectable);
                    }

                    // Expanded flags are applied at every level of the path, so a parent folder
                    // ends up with the flags of the last stored path that passes through it.
                    if (LastSelectedNode.Parent != null)
                    {
                        LastSelectedNode.Parent.Expanded = dmFolderFormatPair.Value.parentExpanded;
                    }
                    LastSelectedNode.Expanded = dmFolderFormatPair.Value.selfExpanded;

                    //if last folder in path, add all units into that folder
                    if (strPathComponent == foldersInFolders[foldersInFolders.Length - 1] && dmFolderFormatPair.Value.UnitIDs.Count > 0)
                    {
                        foreach (int intUnitID in dmFolderFormatPair.Value.UnitIDs)
                        {
                            // Unit IDs kept in the folder map that no longer exist are skipped, so
                            // a deleted unit never reappears as a node.
                            if (this.Unit_Exists(intUnitID))
                            {
                                DevComponents.AdvTree.Node thisUnitNode = new DevComponents.AdvTree.Node();
                                thisUnitNode.Tag = intUnitID;
                                thisUnitNode.Text = this.Unit_GetInfo(intUnitID).Name;
                                thisUnitNode.Image = frmMainHandle.imglstIcons16.Images["unit"];
                                thisUnitNode.CheckBoxVisible = _bolShowCheckBoxesOnUnits;
                                thisUnitNode.Selectable = _bolUnitsSelectable;

                                LastSelectedNode.Nodes.Add(thisUnitNode);

                                hstUnitsAllocated.Add(intUnitID);
                            }
                        }
                    }
                }
            }

            //Check for units that are not in a group
            if (Units_GetAll() != null)
            {
                foreach (UnitInfoStruct unit in Units_GetAll())
                {                    
                    if (!hstUnitsAllocated.Contains(unit.ID))
                    {
                        //group not available so get units in root node
                        DevComponents.AdvTree.Node thisUnitNode = new DevComponents.AdvTree.Node();
                        thisUnitNode.Tag = unit.ID;
                        thisUnitNode.Text = unit.Name;
                        thisUnitNode.Image = frmMainHandle.imglstIcons16.Images["unit"];
                        thisUnitNode.CheckBoxVisible = _bolShowCheckBoxesOnUnits;
                        thisUnitNode.Selectable = _bolUnitsSelectable;

                        _baseNode.Nodes.Add(thisUnitNode);
                    }
                }
            }

            //select the previously selected unit again
            if (intSelectedUnit != -1)
            {
                DevComponents.AdvTree.Node unit = Units_Folders_SelectNodeFromUnitID(intSelectedUnit, _baseNode);
                if (unit != null)
                    _thisAdvTree.SelectedNode = unit;
            }
        }

        /// <summary>
        /// A unit folder structure loading method taking care of creating a new unit folder.
        /// </summary>
        /// <param name="_strFolderName"></param>
        /// <param name="_parentNode"></param>
        /// <param name="_bolSelectable"></param>
        /// <returns></returns>
        public DevComponents.AdvTree.Node Units_FolderStructureLoadToTreeView_CreateNewFolder(string _strFolderName, DevComponents.AdvTree.Node _parentNode, bool _bolSelectable)
        {
            //create new folder node here
            DevComponents.AdvTree.Node newNode = new DevComponents.AdvTree.Node();
            newNode.Text = _strFolderName;
            newNode.Tag = "folder";
            newNode.Image = frmMainHandle.imglstIcons16.Images["folder"];
            newNode.ImageExpanded = frmMainHandle.imglstIcons16.Images["folder_open"];
            newNode.Editable = true;
            newNode.Selectable = _bolSelectable;
            newNode.DragDropEnabled = true;

            _parentNode.Nodes.Add(newNode);
            return newNode;
        }
        /// <summary>
        /// A method that confirms a string to be a valid name for a group folder in the unit tree.
        /// </summary>
        /// <param name="_strFolderName"></param>
        /// <returns></returns>
        public static bool Units_FolderName_IsValid(string _strFolderName)
        {
            // Folder names may not contain a backslash, since paths are stored joined by
            // backslashes.
            if (_strFolderName.Contains("\\"))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Checks if a unit folder path exists in the database. An empty path denotes the root folder.
        /// </summary>
        /// <param name="_strPath"></param>
        public bool Units_Folders_PathExists(string _strPath)
        {
            // The empty path stands for the root and always exists without a table lookup.
            if (_strPath.Length == 0)
            {
                //root folder always exists
                return true;
            }

            DataView dView = new DataView(CardsDataSet.Tables["UnitFolders"]);

            dView.RowFilter = "Path='" + _strPath.Replace("'", "''") + "'";
            return (dView.Count == 1);
        }
        /// <summary>
        /// The retrieval method retrieving all unit IDs in a unit folder.
        /// </summary>
        /// <param name="_thisNode"></param>
        /// <returns></returns>
        public HashSet<int> Units_Folders_RetrieveAllUnitsInFolderAndSubFolders(DevComponents.AdvTree.Node _thisNode)
        {
            HashSet<int> intIDs = new HashSet<int>();

            foreach (DevComponents.AdvTree.Node thisNode in _thisNode.Nodes)
            {
                if (CHelpers.IsNumeric(thisNode.Tag))
                {
                    int intID = Convert.ToInt32(thisNode.Tag);

                    if (!intIDs.Contains(intID))
                    {
                        intIDs.Add(intID);
                    }
                }
                else
                {
                    // Non-numeric children are treated as folders and searched recursively, so the
                    // result holds units at any depth.
                    intIDs = CHelpers.HashSet_Join(intIDs, Units_Folders_RetrieveAllUnitsInFolderAndSubFolders(thisNode));
                }
            }

            return intIDs;
        }

        /// <summary>
        /// A method that loads the unit folder structure stored in the database into the memory- resident unit folder structure in the app's DatabaseContainer.
        /// </summary>
        public void Units_Folders_LoadFromDatabase()
        {
            //load the units folder pathways and their member unit IDs into a member class in MyApp/DatabaseContainer
            //current pathways are overwritten.
            frmMainHandle.MyApp.Database.Folders = new Dictionary<string, FolderPropsStruct>();

            // The map is rebuilt from scratch. Each row's comma list of unit IDs is parsed,
            // skipping anything non-numeric.
            foreach (DataRow row in CardsDataSet.Tables["UnitFolders"].Rows)
            {
                //preload all into member #strings to populate hashset with IDs later
                string strPath = (string)row["Path"];
                string strFingerPrint = (string)row["UnitIDFingerPrint"];
                bool bolParentExpanded = (bool)row["ParentExpanded"];
                bool bolSelfExpanded = (bool)row["SelfExpanded"];

                HashSet<int> IDs = new HashSet<int>();

                //populate IDs from the fingerprint
                string[] strElements = strFingerPrint.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                foreach (string strElement in strElements)
                {
                    //take only numeric entries
                    if (CHelpers.IsNumeric(strElement))
                        IDs.Add(Convert.ToInt32(strElement));
                }

                //create a struct to hold the information

                FolderPropsStruct objStruct = new FolderPropsStruct();
                objStruct.parentExpanded = bolParentExpanded;
                objStruct.selfExpanded = bolSelfExpanded;
                objStruct.UnitIDs = IDs;

                frmMainHandle.MyApp.Database.Folders.Add(strPath, objStruct);
            }
        }

        /// <summary>
        /// A method that recursively checks if a unit with a certain ID exists in the units tree in unit express mode.
        /// </summary>
        /// <param name="_intUnitID"></param>
        /// <param name="_baseNode"></param>
        /// <returns></returns>
        public DevComponents.AdvTree.Node Units_Folders_SelectNodeFromUnitID(int _intUnitID, DevComponents.AdvTree.Node _baseNode)
        {
            if (_baseNode.HasChildNodes)
            {
                foreach (DevComponents.AdvTree.Node node in _baseNode.Nodes)
                {
                    // Only leaf nodes are compared with the unit ID. Folders are searched
                    // recursively, so an empty folder, being a leaf with a non-numeric Tag, never
                    // matches.
                    if (node.HasChildNodes)
                    {
                        //recursive call
                        DevComponents.AdvTree.Node result = Units_Folders_SelectNodeFromUnitID(_intUnitID, node);
                        if (result != null)
                            return result;
                        else
                            continue;
                    }
                    else
                    {
                        //found it! return found node back to caller...
                        if (CHelpers.IsNumeric(node.Tag) && Convert.ToInt32(node.Tag) == _intUnitID)
                        {
                            return node;
                        }
                    }
                }

                //did not find it!!
                return null;
            }
            else
            {
                //we are at the end already
                return null;
            }
        }

        /// <summary>
        /// A method that recursively checks if a unit folder with a certain path exists in the units tree in foldered express mode.
        /// </summary>
        /// <param name="_strPath"></param>
        /// <param name="_baseNode"></param>
        /// <returns></returns>
        public DevComponents.AdvTree.Node Units_Folders_SelectNodeFromPath(string _strPath, DevComponents.AdvTree.Node _baseNode)
        {
            string[] strSplit = _strPath.Split("\\".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            DevComponents.AdvTree.Node currentNode = _baseNode;

            // An empty path or one made only of backslashes means the root. The result is null,
            // the same as for a path that is not found.
            if (strSplit.Length == 0)
            {
                //root folder selected and has been reached.
                return null;
            }
            
            // The first path part must match the text of _baseNode itself, case-insensitively. The
            // remaining parts are then followed through child folder nodes.
            if (_baseNode.Text.ToLower() != strSplit[0].ToLower())
            {
                return null;
            }

            if (strSplit.Length == 1)
            {
                //we are at the root node already
                return _baseNode;
            }

            for (int i = 1; i <= strSplit.Length - 1; i++)
            {
                bool exists = false;
                foreach (DevComponents.AdvTree.Node node in currentNode.Nodes)
                {
                    if (node.Text.ToLower() == strSplit[i].ToLower() && node.Tag.ToString() == "folder")
                    {
                        currentNode = node;
                        exists = true;
                        break;
                    }
                }

                //current path does not exist
                if (!exists)
                {
                    return null;
                }
            }

            //now selectnode
            return currentNode;
        }
        /// <summary>
        /// This unit related method will save the current folder structure in the !given unit treeview! to the Hashtable map data structure containing all the unit folders.
        /// Then, it will overwrite the current unit folder database entries with those in the hashtable.
        /// Handle with care - every node not written to the table will cause that group not to be deleted, and all unit IDs not in there will lose their group association...
        /// </summary>
        public void Units_Folders_SaveToDatabase(bool _bolUpdateFromTreeViewFirst, DevComponents.AdvTree.AdvTree _saveFromThisTree, DevComponents.AdvTree.Node _baseNode)
        {
            //pseudo-folderize current tree view - this overwrites the folders map in the database container.
            if (_bolUpdateFromTreeViewFirst)
            {
                //we need to get this out first to be able to use DevComponents's FullPathMethods of the tree nodes
                _saveFromThisTree.PathSeparator = "\\";                
                Dictionary<string, FolderPropsStruct> allFolders = new Dictionary<string, FolderPropsStruct>();
                frmMainHandle.MyCardBase.Units_FolderStructureSaveFromTreeView(_saveFromThisTree, _baseNode, allFolders);      
                // The in-memory folder map is replaced entirely. A folder not found in the tree is
                // dropped, and its database row is deleted below.
                frmMainHandle.MyApp.Database.Folders = allFolders;
            }

            //take the folders map
            Dictionary<string, FolderPropsStruct> nodeFolders = frmMainHandle.MyApp.Database.Folders;

            //load current paths from database and update / delete them
            HashSet<int> hstDeleteIDs = new HashSet<int>();
            HashSet<string> hstPathsSeenInDB = new HashSet<string>();
            
            //update
            foreach (DataRow row in CardsDataSet.Tables["UnitFolders"].Rows)
            {
                string strPath = (string)row["Path"];
                // Rows are only marked for deletion inside this loop. They are deleted afterwards,
                // because deleting from the Rows collection while enumerating it throws.
                int intID = (int)row["ID"];

                //folder pathway exists?...
                if (nodeFolders.ContainsKey(strPath))
                {                    
                    //update info in database for this folder path
                    row["UnitIDFingerPrint"] = string.Join(",", Array.ConvertAll(nodeFolders[strPath].UnitIDs.ToArray<int>(), delegate(int _intParameter) { return _intParameter.ToString(); }));
                    row["ParentExpanded"] = nodeFolders[strPath].parentExpanded;
                    row["SelfExpanded"] = nodeFolders[strPath].selfExpanded;
                    row.AcceptChanges();

                    //avoid these path entries in next "insert new ones" loop
                    hstPathsSeenInDB.Add(strPath);
                }
                else
                {
                    //...or not? make note to delete those ids in the folders table
                    hstDeleteIDs.Add(intID);
                }
            }
            //delete
            foreach (int delID in hstDeleteIDs)
            {
                DataRow row = CardsDataSet.Tables["UnitFolders"].Rows.Find(delID);
                if (row != null)
                    row.Delete();
            }

            //insert
            foreach (var item in nodeFolders)
            {
                // Only paths not matched to an existing row are inserted, so each path keeps at
                // most one UnitFolders row. Units_Folders_PathExists relies on that, since it
                // expects exactly one match.
                if (!hstPathsSeenInDB.Contains(item.Key))
                {
                    //write the rest that is not written to db before...
                    DataRow newRow = CardsDataSet.Tables["UnitFolders"].NewRow();
                    newRow["Path"] = item.Key;
                    newRow["UnitIDFingerPrint"] = string.Join(",", Array.ConvertAll(item.Value.UnitIDs.ToArray<int>(), delegate(int _intParameter) { return _intParameter.ToString(); }));
                    newRow["ParentExpanded"] = item.Value.parentExpanded;
                    newRow["SelfExpanded"] = item.Value.selfExpanded;
                    CardsDataSet.Tables["UnitFolders"].Rows.Add(newRow);
                }
            }

            // One AcceptChanges commits the updates, the deletions and the new rows together. The
            // rows deleted above only leave the table at this point.
            CardsDataSet.Tables["UnitFolders"].AcceptChanges();           

        }
        /// <summary>
        /// Checks if an element (folder or unit) can be added to a container folder without clashing with in-folder 
        /// structure or folder order rules.
        /// </summary>
        /// <param name="_newParentNode"></param>
        /// <param name="_nodeToMove"></param>
        /// <returns></returns>
        public bool Units_ElementOfSameNameAndTypeAlreadyExists(DevComponents.AdvTree.Node _newParentNode, DevComponents.AdvTree.Node _nodeToMove)
        {
            NodeTypes typeOfNodeToMove;

            // A node whose Tag is neither numeric nor "folder" is reported as a clash, so it can
            // never be dropped anywhere.
            if (CHelpers.IsNumeric(_nodeToMove.Tag))
            {
                typeOfNodeToMove = NodeTypes.Unit;
            }
            else if (_nodeToMove.Tag.ToString() == "folder")
            {
                typeOfNodeToMove = NodeTypes.Folder;
            }
            else
            {
                return true;
            }

            foreach (DevComponents.AdvTree.Node nodeExisting in _newParentNode.Nodes)
            {
                if (nodeExisting.Text.ToLower() == _nodeToMove.Text.ToLower())
                {
                    if ((typeOfNodeToMove == NodeTypes.Folder && nodeExisting.Tag.ToString() == "folder") || (typeOfNodeToMove == NodeTypes.Unit && CHelpers.IsNumeric(nodeExisting.Tag)))
                    {
                        // The moved node itself is ignored, so reordering a node within its own
                        // parent does not count as a clash.
                        if (!nodeExisting.Equals(_nodeToMove))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Retrieve entire list of units from the database.
        /// </summary>
        /// <returns></returns>
        public UnitInfoStruct[] Units_GetAll()
        {
            // null is returned both when the card base is not connected and when the Units table
            // is empty. Callers must test for null, not for an empty array.
            if (frmMainHandle.MyCardBase.Ready == false)
            {
                return null;
            }

            //this operation also gets units currently in trash and empty units
            int intUnitCount = CardsDataSet.Tables["Units"].Rows.Count;

            if (intUnitCount > 0)
            {
                int intReadIndex = -1;
                UnitInfoStruct[] Units = new UnitInfoStruct[intUnitCount];

                foreach (DataRow drRow in CardsDataSet.Tables["Units"].Rows)
                {
                    intReadIndex++;
                    Units[intReadIndex] = new UnitInfoStruct();
                    Units[intReadIndex].ID = (int)drRow["ID"];
                    Units[intReadIndex].Name = (string)drRow["Name"];
                    Units[intReadIndex].Description = (string)drRow["Description"];
                }

                return Units;
            }

            return null;
        }

        public HashSet<int> Unit_GetAllCards(int _thisUnitID, bool _bolDueCardsOnly = false, bool _excludeMarkedCards = false, bool _bolNewCardsOnly = false)
        {
            //this method returns the IDs of all non-trashed cards in a unit. It is capable of filtering due, new and none-flagged cards.
            
            //create target card ID list
            
            DataView dataview = new DataView(CardsDataSet.Tables["FlashCards"]);

            //RowFilter is the selective expression
            dataview.RowFilter = "UnitsFingerPrint LIKE '*<" + _thisUnitID.ToString() + ">*' AND Trashed=false";

            if (_bolDueCardsOnly)
                dataview.RowFilter = dataview.RowFilter + " AND DueDate < '" + DateTime.Now.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo) + "'";
            

            if (_bolNewCardsOnly)
                dataview.RowFilter = dataview.RowFilter + " AND Folder = 0";

            if (_excludeMarkedCards)
                dataview.RowFilter = dataview.RowFilter + " AND Marked = 'false'";

            //create a list of all selected cards with their index
            HashSet<int> intTargetData = new HashSet<int>();

            //fill target data array to understand the origins of chosen cards
            for (int i = 0; i <= dataview.Count - 1; i++)
            {
                int intCardID = Convert.ToInt32(dataview[i]["ID"]);
                intTargetData.Add(intCardID);
            }

            //done
            return intTargetData;
        }

        /// <summary>
        /// Verifies a unit or group name for bad characters etc.
        /// </summary>
        /// <param name="_thisName"></param>
        /// <returns></returns>
        public bool Unit_Name_Check(string _thisName)
        {
            // Names that are empty or only spaces are rejected, as are names with &, * or \. The
            // backslash is reserved as the folder path separator, and * is a row filter wildcard.
            if (_thisName.Trim().Length == 0)
            {
                return false;
            }

            if (_thisName.Contains("&") || (_thisName.Contains("*")) || (_thisName.Contains("\\")))
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Updates a unit in the database.
        /// </summary>
        /// <param name="_thisUnitInfo"></param>
        /// <returns></returns>
        public bool Unit_Update(UnitInfoStruct _thisUnitInfo)
        {
            //get current unit row from database
            DataRow drRow = CardsDataSet.Tables["Units"].Rows.Find(_thisUnitInfo.ID);

            if (drRow != null)
            {
                //overwrite name and description
                drRow["Name"] = _thisUnitInfo.Name;
                drRow["Description"] = _thisUnitInfo.Description;

                CardsDataSet.Tables["Units"].AcceptChanges();

                return true;
            }

            //if not... no idea
            return false;
        }
        /// <summary>
        /// Deletes a unit from the database.
        /// </summary>
        /// <param name="_unitID"></param>
        /// <returns></returns>
        public bool Unit_Delete(int _unitID)
        {
            //remove it from db
            DataRow drRow = CardsDataSet.Tables["Units"].Rows.Find(_unitID);

            // If deletion throws, false is returned. A unit that was never there counts as
            // removed, so the result is true.
            if (drRow != null)
            {
                try
                {
                    drRow.Delete();
                    CardsDataSet.Tables["Units"].AcceptChanges();
                }
                catch
                {
                    //this should actually never happen as the user interface does not allow
                    //deleting a unit that is assigned to at least one card. But if it should 
                    //anyways, we'll try to provide a stable return answer.
                    return false;
                }
            }
            else
            {
                //well it is not there, but that is what we wanted to reach so it's cool
                return true;
            }

            return true;
        }
        /// <summary>
        /// Adds a unit into the database.
        /// </summary>
        /// <param name="_newUnitInfo"></param>
        /// <returns></returns>
        public bool Unit_Add(UnitInfoStruct _newUnitInfo)
        {
            DataRow drRow = CardsDataSet.Tables["Units"].NewRow();
            drRow["Name"] = _newUnitInfo.Name;
            drRow["Description"] = _newUnitInfo.Description;

            CardsDataSet.Tables["Units"].Rows.Add(drRow);
            CardsDataSet.Tables["Units"].AcceptChanges();

            //add newly generated id to new struct object
            _newUnitInfo.ID = Convert.ToInt32(drRow["ID"]);

            return true;
        }

        #endregion

        #region MEDIA

        /// <summary>
        /// Checks if a media file title already exists
        /// </summary>
        /// <param name="_strTitle"></param>
        /// <returns></returns>
        public bool Media_Title_Exists(string _strTitle)
        {
            //escape the title because the data table selection string uses ' for filtering.
            _strTitle = String_RowFilter_Clean(_strTitle);

            DataView dataView = new DataView(CardsDataSet.Tables["Media"]);
            dataView.RowFilter = "Title='" + _strTitle + "'";
            return (dataView.Count > 0);
        }

        /// <summary>
        /// Copies a local file on the hard disk into the app files media folder. The target file has a GUID name.
        /// </summary>
        /// <param name="_strLocalFilePath"></param>
        /// <param name="_strUniqueID"></param>
        /// <returns>returns a file path on success, empty string "" if unsuccessful.</returns>
        public string Media_LocalFile_CopyToMediaFolder(string _strLocalFilePath, string _strUniqueID)
        {
            //retrieve file extension from source
            string strDestExt = Path.GetExtension(_strLocalFilePath);

            //use unique id to name target file
            string strDestFileName = _strUniqueID + strDestExt;
            
            //build target file path
            string strDestFilePath = Path.Combine(frmMainHandle.MyApp.Paths.User_MediaBase, strDestFileName);

            // An existing target name is never overwritten. The empty string returned then is the
            // same one used for a failed copy.
            if (!File.Exists(strDestFilePath))
            {
                try
                {
                    //copy the local file to the media base folder.
                    File.Copy(_strLocalFilePath, strDestFilePath);
                }
                catch
                {
                    //copying the file failed
                    return "";
                }
            }
            else
            {
                return "";
            }

            //return target file name back to caller
            return strDestFilePath;
        }

        /// <summary>
        /// All media file path references are relative to the base of the media data strFilePath_Base. This method strips the current media data 
        /// strFilePath_Base off a whole file path.
        /// </summary>
        /// <param name="_strMediaFullPath"></param>
        /// <returns></returns>
        public string Media_FilePath_StripMediaBase(string _strMediaFullPath)
        {
            //ensures that the pathname does not contain media base path anymore.
            return _strMediaFullPath.Replace(frmMainHandle.MyApp.Paths.User_MediaBase, "");
        }

        /// <summary>
        /// Returns a hashset of all media with their id.
        /// </summary>
        /// <returns></returns>
        public HashSet<int> Media_GetAll(bool _includeTrash = true)
        {
            DataView dataView = new DataView(CardsDataSet.Tables["Media"]);
            if (!_includeTrash)
            {
                // Without _includeTrash only items not marked as trashed are returned.
                dataView.RowFilter = "Trashed = 'false'";
            }

            //the target hashset
            HashSet<int> hstIDs = new HashSet<int>();

            for (int i = 0; i < dataView.Count; i++)
            {
                int intID = Convert.ToInt32(dataView[i]["ID"]);
                hstIDs.Add(intID);
            }
                        
            return hstIDs;
        }

        /// <summary>
        /// Returns all trashed media file IDs.
        /// </summary>
        /// <returns></returns>
        public HashSet<int>Media_GetAllTrashedMedia()
        {
            HashSet<int> hstTrashedMediaIDs = new HashSet<int>();

            DataView dataViewMediaItems = new DataView(CardsDataSet.Tables["Media"]);

            dataViewMediaItems.RowFilter = "Trashed='true'";

            for (int intMediaIndex = 0; intMediaIndex < dataViewMediaItems.Count; intMediaIndex++)
            {
                int intCardID = Convert.ToInt32(dataViewMediaItems[intMediaIndex]["ID"]);
                hstTrashedMediaIDs.Add(intCardID);
            }

            return hstTrashedMediaIDs;
        }
        /// <summary>
        /// Return the media type based on file name extension
        /// </summary>
        /// <param name="_strFilePath"></param>
        /// <returns></returns>
        public Medium.mediaTypes Media_RetrieveTypeFromFileName(string _strFilePath)
        {
            // The extension is compared without its dot and in lower case. Anything not listed,
            // including no extension, is Undefined.
            string strExt = Path.GetExtension(_strFilePath).Replace(".", "").ToLower();

            switch (strExt)
            {                
                case "jpg":
                case "jpeg":
                case "png":
                case "gif":
                    return Medium.mediaTypes.Image;
                case "mp3":
                case "wav":
                    return Medium.mediaTypes.Audio;
                case "wmv":
                case "mpeg":
                case "mp4":
                case "mpg":
                case "avi":
                    return Medium.mediaTypes.Video;
                case "swf":
                    return Medium.mediaTypes.Flash;
            }

            return Medium.mediaTypes.Undefined;
        }
        /// <summary>
        /// This method tests if a media item is capable of being provided in a learning session. Otherwise a test result will be returned.
        /// </summary>
        /// <param name="_intMediumID"></param>
        /// <returns></returns>
        public MediumFlagReasons Medium_Check(int _intMediumID)
        {
            Medium thisMedium = Medium_GetInfo(_intMediumID);

            if (thisMedium == null)
            {
                return MediumFlagReasons.FileMissing;
            }
        
            // A missing row and a missing file are both reported as FileMissing. The size check
            // then compares against the warning limit for the medium's type.
            if (!File.Exists(thisMedium.FilePath))
            {
                return MediumFlagReasons.FileMissing;
            }

            // dictMediaFilesWarningSizes must hold an entry for every media type, including
            // Undefined, or this lookup throws.
            if (new FileInfo(thisMedium.FilePath).Length > frmMainHandle.dictMediaFilesWarningSizes[thisMedium.Type])
            {
                return MediumFlagReasons.FileSizeTooBig;
            }

            return MediumFlagReasons.OK;
        }
        /// <summary>
        /// Tries to locate a mediafile by its filename
        /// </summary>
        /// <param name="_strFileName"></param>
        /// <returns>Media ID on success, -1, if no match or multiple matches were found....</returns>
        public int Medium_FindIDByFileName(string _strFileName)
        {
            DataView dtView = new DataView(CardsDataSet.Tables["Media"]);
            dtView.RowFilter = "Path LIKE '*" + _strFileName + "*'";

            // Only a single LIKE match counts. A name contained in several stored paths returns
            // -1, the same as no match.
            if (dtView.Count == 1)
            {
                //return "unique" medium
                return Convert.ToInt32(dtView[0]["ID"]);
            }

            return -1;
        }
        /// <summary>
        /// Marks a medium in database with a specific warning flag. Does not save the object, but the database!
        /// </summary>
        /// <param name="_intMediumID"></param>
        /// <param name="_reason"></param>
        public void Medium_Flag(int _intMediumID, MediumFlagReasons _reason)
        {
            DataRow drMedium = CardsDataSet.Tables["Media"].Rows.Find(_intMediumID);

            if (drMedium == null)
            {
                return;
            }

            // The status is stored from the enum value. The new file size comes from the medium
            // object, or 0 if the medium cannot be read.
            drMedium["Status"] = _reason;


            //also update file size
            Medium thisMedium = Medium_GetInfo(_intMediumID);
            if(thisMedium != null)
            {
                drMedium["FileSize"] = thisMedium.FileSize;
            }
            else
            {
                drMedium["FileSize"] = 0;
            }

            // This commits pending changes in every table of the data set, not only Media.
            this.CardsDataSet.AcceptChanges();
        }
        /// <summary>
        /// Adds a meidum file reference to the database.
        /// </summary>
        /// <param name="_newMedium"></param>
        /// <returns></returns>
        public bool Medium_Add(Medium _newMedium)
        {
            DataRow drMedium = CardsDataSet.Tables["Media"].NewRow();

            //set property data
            drMedium["UniqueID"] = _newMedium.UniqueID;
            drMedium["Title"] = _newMedium.Title;
            drMedium["Description"] = _newMedium.Description;
            drMedium["Type"] = _newMedium.Type;
            // The media base is removed from the path, so only the part below the media folder is
            // stored. Medium_GetInfo joins it back onto the current media base.
            drMedium["Path"] = this.Media_FilePath_StripMediaBase(_newMedium.FilePath);
            drMedium["CreationDate"] = _newMedium.CreationDate;
            drMedium["ModificationDate"] = _newMedium.ModificationDate;
            drMedium["Trashed"] = _newMedium.Trashed;
            drMedium["Status"] = MediumFlagReasons.OK; //at first, we assume the medium is ok
            drMedium["FileSize"] = _newMedium.FileSize;

            //write row
            CardsDataSet.Tables["Media"].Rows.Add(drMedium);
            CardsDataSet.Tables["Media"].AcceptChanges();

            //write back id
            _newMedium.assignID(Convert.ToInt32(drMedium["ID"]));

            return true;
        }
        /// <summary>
        /// Returns info about a media item by its id.
        /// </summary>
        /// <param name="_intMediaID"></param>
        /// <returns>A Medium object containing medium information. </returns>
        public Medium Medium_GetInfo(int _intMediaID)
        {
            DataRow drMedium = CardsDataSet.Tables["Media"].Rows.Find(_intMediaID);

            if (drMedium != null)
            {
                string strUniqueID = drMedium["UniqueID"].ToString();
                string strTitle = drMedium["Title"].ToString();
                string strDescription = drMedium["Description"].ToString();
                Medium.mediaTypes mediaType = Medium.convertIntToMediaType(Convert.ToInt32(drMedium["Type"]));
                // Every backslash in the stored path is removed and slashes are trimmed from its start
                // before joining, so "\name.png" or "/name.png" becomes "name.png" under the media folder.
                string strLocalFilePath = Path.Combine(frmMainHandle.MyApp.Paths.User_MediaBase, drMedium["Path"].ToString().Replace("\\", "").TrimStart('/'));
                DateTime datCreationDate = Convert.ToDateTime(drMedium["CreationDate"]);
                DateTime datModificationDate = Convert.ToDateTime(drMedium["ModificationDate"]);
                bool bolTrashed = Convert.ToBoolean(drMedium["Trashed"]);

                //instance meidm object
                Medium thisMedium = new Medium(this, _intMediaID, strUniqueID, mediaType, strLocalFilePath, strTitle, strDescription, datCreationDate, datModificationDate, bolTrashed);

                //cool...
                return thisMedium;
            }

            return null;
        }
        /// <summary>
        /// Restores a media item from trash.
        /// </summary>
        /// <param name="_thisMediumID"></param>
        /// <returns></returns>
        public bool Medium_Restore(int _thisMediumID)
        {
            DataRow drMedium = CardsDataSet.Tables["Media"].Rows.Find(_thisMediumID);

            if (drMedium != null)
            {
                // Restoring an item that is not trashed is a no-op that reports success. Only a
                // missing row gives false.
                if ((bool)drMedium["Trashed"])
                {
                    drMedium["Trashed"] = false;
                    drMedium.AcceptChanges();
                }
                else
                {
                    return true;
                }
                
            }
            else
            {
                return false; //not found
            }

            return true;
        }

        /// <summary>
        /// Moves a medium into trash by marking it as deleted.
        /// </summary>
        /// <param name="_thisMediumID"></param>
        /// <returns></returns>
        public bool Medium_Trash(int _thisMediumID)
        {
            //select card data row from database
            DataRow drMedium = CardsDataSet.Tables["Media"].Rows.Find(_thisMediumID);

            //set trash to true
            if (drMedium != null)
            {
                // Like cards, a second trash call on an already trashed medium deletes the record
                // and its file permanently.
                if (!(bool)drMedium["Trashed"])
                {
                    drMedium["Trashed"] = true;
                    drMedium.AcceptChanges();
                }
                else
                {
                    //medium is already trashed, delete it instead
                    return this.Medium_TrashPermanently(_thisMediumID);
                }
            }
            else
            {
                return false; //not found
            }

            return true;
        }
        /// <summary>
        /// Method deletes media from the data base.
        /// </summary>
        /// <param name="_thisMediumID"></param>
        /// <returns></returns>
        public bool Medium_TrashPermanently(int _thisMediumID)
        {
            Medium thisMedium = Medium_GetInfo(_thisMediumID);
            DataRow drMedium = CardsDataSet.Tables["Media"].Rows.Find(_thisMediumID);

            // A medium that is already gone counts as deleted, so the result is true.
            if (drMedium == null)
            {
                return true;
            }

            //remove the media file from the local files folder
            if (thisMedium != null)
            {
                string strFilePath = Path.Combine(frmMainHandle.MyApp.Paths.User_MediaBase, thisMedium.FilePath);

                if (File.Exists(strFilePath))
                {
                    try { File.Delete(strFilePath); }
                    catch (Exception)
                    {
                        //not much to do...
                    }
                }
            }

            //actually delete the file in the database
            drMedium.Delete();            
            CardsDataSet.Tables["Media"].AcceptChanges();

            return true;
        }
        
        /// <summary>
        /// This method returns the id of a given media unique id.
        /// </summary>
        /// <param name="_strUniqueID"></param>
        /// <returns></returns>
        public int Medium_UniqueID_Exists(string _strUniqueID)
        {
            //return id of existing media item with the given id, or minus one if not.
            DataView dataView = new DataView(CardsDataSet.Tables["Media"]);
            dataView.RowFilter = "UniqueID='" + _strUniqueID + "'";

            if (dataView.Count == 0)
                return -1;

            int intCardID = Convert.ToInt32(dataView[0]["ID"]);
            return intCardID;
        }

        public bool Medium_Update(Medium _thisMedium, bool _bolUpdateModificationDateToCurrentTime = false)
        {
            DataRow drResult = CardsDataSet.Tables["Media"].Rows.Find(_thisMedium.ID);

            if (drResult != null)
            {
                drResult["Title"] = _thisMedium.Title;
                drResult["Description"] = _thisMedium.Description;
                drResult["Trashed"] = _thisMedium.Trashed;
                // Status is recomputed from the file on disk at every update, not taken from the
                // object.
                drResult["Status"] = Medium_Check(_thisMedium.ID); //flag status. Media with status warnings cannot be played e.g. with play all...
                drResult["FileSize"] = _thisMedium.FileSize;

                //copy modification date if not set as to not set flag
                if (_bolUpdateModificationDateToCurrentTime)
                    drResult["ModificationDate"] = DateTime.Now;
                else
                    drResult["ModificationDate"] = _thisMedium.ModificationDate;    

                CardsDataSet.Tables["Media"].AcceptChanges();
                return true;
            }

            return false;
        }

        #endregion

        #region STYLES

        /// <summary>
        /// This method gets information about a custom list item
        /// </summary>
        /// <param name="_intStyleID"></param>
        /// <returns></returns>
        public TextStyle Style_GetInfo(int _intStyleID)
        {
            DataRow drSTyle = CardsDataSet.Tables["Styles"].Rows.Find(_intStyleID);

            if (drSTyle != null)
            {
                string strName = drSTyle["Name"].ToString();
                string strFont = drSTyle["FontName"].ToString();

                bool bolFontBold = (bool)drSTyle["FontBold"];
                bool bolFontItalic = (bool)drSTyle["FontItalic"];
                bool bolFontUnderline = (bool)drSTyle["FontUnderline"];

                int intFontSize = Convert.ToInt32(drSTyle["FontSize"]);

                string strJustification = drSTyle["Justification"].ToString();

                //styles always have argb marker set to 0, allowing for transparency features
                Color colFontColor = ColorTranslator.FromHtml(drSTyle["FontColor"].ToString());
                // Alpha is forced to 0 on read, so styles compare by RGB only.
                // ColorTranslator.ToHtml on save writes RGB alone as well.
                Color colFontColor_Alpha_Stripped = Color.FromArgb(0, colFontColor.R, colFontColor.G, colFontColor.B);

                FontStyle fsStyle = FontStyle.Regular;
                if (bolFontBold) fsStyle |= FontStyle.Bold;
                if (bolFontItalic) fsStyle |= FontStyle.Italic;
                if (bolFontUnderline) fsStyle |= FontStyle.Underline;

                // FontSize is stored as whole points, and Style_Save rounds SizeInPoints with
                // Convert.ToInt32. A 10.5 pt font is stored as 10, because Convert.ToInt32 rounds
                // halves to the even number.
                Font thisfont = new Font(strFont, intFontSize, fsStyle, GraphicsUnit.Point);

                TextStyle retVal = new TextStyle(_intStyleID, strName, thisfont, strJustification, colFontColor_Alpha_Stripped);
                return retVal;
            }

            return null; //did not succeed.
        }
        /// <summary>
        /// This method gets a list of all styles
        /// </summary>
        /// <returns></returns>
        public HashSet<TextStyle> Styles_GetAll()
        {
            HashSet<TextStyle> hstResult = new HashSet<TextStyle>();

            foreach (DataRow item in CardsDataSet.Tables["Styles"].Rows)
            {
                int intID = Convert.ToInt32(item["ID"]);

                string strName = item["Name"].ToString();
                string strFont = item["FontName"].ToString();

                bool bolFontBold = (bool)item["FontBold"];
                bool bolFontItalic = (bool)item["FontItalic"];
                bool bolFontUnderline = (bool)item["FontUnderline"];

                int intFontSize = Convert.ToInt32(item["FontSize"]);

                string strJustification = item["Justification"].ToString();
                //styles always have argb marker set to 0, allowing for transparency features
                Color colFontColor = ColorTranslator.FromHtml(item["FontColor"].ToString());
                Color colFontColor_Alpha_Stripped = Color.FromArgb(0, colFontColor.R, colFontColor.G, colFontColor.B);

                FontStyle fsStyle = FontStyle.Regular;
                if (bolFontBold) fsStyle |= FontStyle.Bold;
                if (bolFontItalic) fsStyle |= FontStyle.Italic;
                if (bolFontUnderline) fsStyle |= FontStyle.Underline;

                Font thisfont = new Font(strFont, intFontSize, fsStyle, GraphicsUnit.Point);

                TextStyle retVal = new TextStyle(intID, strName, thisfont, strJustification, colFontColor_Alpha_Stripped);

                hstResult.Add(retVal);
            }

            return hstResult;
        }

        /// <summary>
        /// Create a copy of an existing style under another name. The copy's properties will be exactly the same as those of
        /// the base item.
        /// </summary>
        /// <param name="_intBaseStyleID"></param>
        /// <param name="_strNewName"></param>
        public void Style_CreateCopy(int _intBaseStyleID, string _strNewName)
        {
            TextStyle thisStyle = Style_GetInfo(_intBaseStyleID);

            if (thisStyle != null)
            {
                // ID -1 makes Style_Save insert a new row rather than overwrite the base style.
                TextStyle copyStyle = new TextStyle(-1, _strNewName, thisStyle.Font, thisStyle.Justification, thisStyle.FontColor);
                Style_Save(copyStyle);
            }
        }
        /// <summary>
        /// This method deletes a custom list item.
        /// </summary>
        /// <param name="_intStyleID"></param>
        public void Style_Delete(int _intStyleID)
        {
            DataRow drSTyle = CardsDataSet.Tables["Styles"].Rows.Find(_intStyleID);

            if (drSTyle != null)
            {
                drSTyle.Delete();
                CardsDataSet.Tables["Styles"].AcceptChanges();
            }
        }
        /// <summary>
        /// This method removes ' chars from a style name.
        /// </summary>
        /// <param name="_strName"></param>
        /// <returns></returns>
        public string Style_Name_Clean(string _strName)
        {
            // Style names lose every ' so they can be placed in a row filter.
            _strName = _strName.Replace("'", "");
            return _strName;
        }
        /// <summary>
        /// This method checks if a given name exists in the list items database.
        /// </summary>
        /// <param name="_strName"></param>
        /// <returns></returns>
        public bool Style_Name_Exists(string _strName)
        {
            //clear name
            _strName = Style_Name_Clean(_strName);

            DataView dataView = new DataView(CardsDataSet.Tables["Styles"]);
            dataView.RowFilter = "Name='" + _strName + "'";

            return (dataView.Count > 0);
        }
        /// <summary>
        /// Save the information in a custom list item structure object to the database.
        /// </summary>
        /// <param name="_thisStyle"></param>
        /// <returns></returns>
        public bool Style_Save(TextStyle _thisStyle)
        {
            // -1 marks a style not yet in the database. Any other ID whose row no longer exists is
            // silently not saved, although the result is still true.
            if (_thisStyle.ID != -1)
            {
                DataRow drSTyle = CardsDataSet.Tables["Styles"].Rows.Find(_thisStyle.ID);

                if (drSTyle != null)
                {
                    drSTyle["Name"] = _thisStyle.Name;

                    //retrieve font information 1
                    drSTyle["FontName"] = _thisStyle.Font.Name;

                    drSTyle["FontBold"] = _thisStyle.Font.Bold;
                    drSTyle["FontItalic"] = _thisStyle.Font.Italic;
                    drSTyle["FontUnderline"] = _thisStyle.Font.Underline;

                    //the new style dialogue was inherited from the font dialogue
                    drSTyle["FontSize"] = Convert.ToInt32(_thisStyle.Font.SizeInPoints);

                    drSTyle["Justification"] = _thisStyle.Justification;

                    //styles always have argb marker set to 0, allowing for transparency features
                    drSTyle["FontColor"] = ColorTranslator.ToHtml(_thisStyle.FontColor);

                    CardsDataSet.Tables["Styles"].AcceptChanges();
                }
            }
            else
            {
                DataRow drSTyle = CardsDataSet.Tables["Styles"].NewRow();

                drSTyle["Name"] = _thisStyle.Name;

                //retrieve font information 1
                drSTyle["FontName"] = _thisStyle.Font.Name;

                drSTyle["FontBold"] = _thisStyle.Font.Bold;
                drSTyle["FontItalic"] = _thisStyle.Font.Italic;
                drSTyle["FontUnderline"] = _thisStyle.Font.Underline;

                //the new lisitem dialogue was inherited from the font dialogue
                drSTyle["FontSize"] = Convert.ToInt32(_thisStyle.Font.SizeInPoints);

                drSTyle["Justification"] = _thisStyle.Justification;

                //styles always have argb marker set to 0, allowing for transparency features
                drSTyle["FontColor"] = ColorTranslator.ToHtml(_thisStyle.FontColor);

                CardsDataSet.Tables["Styles"].Rows.Add(drSTyle);
                CardsDataSet.Tables["Styles"].AcceptChanges();

                //set id of (new!) object in struct to the generated id from database.
                _thisStyle.setID(Convert.ToInt32(drSTyle["ID"]));
            }


            return true;
        }
        /// <summary>
        /// This method renames an existing list item.
        /// </summary>
        /// <param name="_thisStyle"></param>
        /// <param name="_strNewName"></param>
        public void Style_Rename(TextStyle _thisStyle, string _strNewName)
        {
            _thisStyle.setName(_strNewName);
            Style_Save(_thisStyle);
        }
        #endregion

        #region SCHEDULE

        /// <summary>
        /// Adds a schedule item to the db.
        /// </summary>
        /// <param name="_thisItem">The schedule item to save.</param>
        /// <returns></returns>
        public bool Schedule_Add(ScheduleItem _thisItem)
        {
            DataRow drSTyle = CardsDataSet.Tables["Schedule"].NewRow();

            drSTyle["Name"] = _thisItem.Name;
            drSTyle["Finished"] = _thisItem.Finished;
            drSTyle["Description"] = _thisItem.Description;
            drSTyle["UnitID"] = _thisItem.UnitID;
            drSTyle["Date"] = _thisItem.Date;
            // Type is stored as its enum integer. Schedule_Update writes Task as 0 and anything
            // else as 1, and Schedule_GetInfo reads 0 as Task and anything else as Event.
            drSTyle["Type"] = Convert.ToInt32(_thisItem.Type);

            CardsDataSet.Tables["Schedule"].Rows.Add(drSTyle);
            CardsDataSet.Tables["Schedule"].AcceptChanges();

            //set id of (new!) object in struct to the generated id from database.
            _thisItem.ID = Convert.ToInt32(drSTyle["ID"]);

            return true;
        }
        /// <summary>
        /// Deletes a couple of schedule items from the db.
        /// </summary>
        /// <param name="_intSelectedItems"></param>
        /// <returns></returns>
        public bool Schedule_Delete(HashSet<int> _intSelectedItems)
        {
            bool result = true;
            foreach (var itemID in _intSelectedItems)
            {
                // &= keeps deleting the remaining items after a failure, and the overall result is
                // false if any deletion failed.
                result &= this.Schedule_Delete(itemID);            
            }
            return result;
        }
        /// <summary>
        /// Deletes a schedule item from the db.
        /// </summary>
        /// <param name="_intItemID">The ID of an existing schedule item to delete.</param>
        /// <returns></returns>
        public bool Schedule_Delete(int _intItemID)
        {
            DataRow drSTyle = CardsDataSet.Tables["Schedule"].Rows.Find(_intItemID);

            // An ID that does not exist counts as deleted and returns true.
            if (drSTyle != null)
            {
                try
                {
                    drSTyle.Delete();
                    CardsDataSet.Tables["Schedule"].AcceptChanges();
                }
                catch (Exception)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Updates an existing schedule item in the db.
        /// </summary>
        /// <param name="_updateItem"></param>
        /// <returns></returns>
        public bool Schedule_Update(ScheduleItem _updateItem)
        {
            DataRow drSTyle = CardsDataSet.Tables["Schedule"].Rows.Find(_updateItem.ID);

            if (drSTyle != null)
            {
                drSTyle["Name"] = _updateItem.Name;
                drSTyle["Finished"] = _updateItem.Finished;
                drSTyle["Description"] = _updateItem.Description;
                drSTyle["UnitID"] = _updateItem.UnitID;
                drSTyle["Date"] = _updateItem.Date;
                drSTyle["Type"] = _updateItem.Type == ScheduleTypes.Task ? 0 : 1;

                CardsDataSet.Tables["Schedule"].AcceptChanges();
            }
            else
            {
                return false;
            }

            return true;
        }
        /// <summary>
        /// Returns the current number of missed entries in the schedule.
        /// </summary>
        /// <returns></returns>
        public int Schedule_Get_MissedCount()
        {
            DataView dataView = new DataView(CardsDataSet.Tables["Schedule"]);
            // Unfinished items dated before today's date are counted as missed.
            dataView.RowFilter = "Date < '" + DateTime.Now.ToString("d", DateTimeFormatInfo.InvariantInfo) + "' AND Finished='false'";

            return dataView.Count;
        }
        /// <summary>
        /// Gets all schedule item IDs due today
        /// </summary>
        /// <returns></returns>
        public HashSet<int> Schedule_GetAllDueToday()
        {
            HashSet<int> hstResult = new HashSet<int>();

            DataView dataView = new DataView(CardsDataSet.Tables["Schedule"]);
            DateTime dtToday = DateTime.Today;
            // The bounds are exclusive and use the sortable "s" format, so only unfinished items
            // dated strictly between midnight and 23:59:59 of today match. An item at exactly
            // midnight is left out.
            dataView.RowFilter = "Date > '" + new DateTime(dtToday.Year, dtToday.Month, dtToday.Day, 0, 0, 0).ToString("s", CultureInfo.InvariantCulture) + "' AND Date < '" + new DateTime(dtToday.Year, dtToday.Month, dtToday.Day, 23, 59, 59).ToString("s", CultureInfo.InvariantCulture) + "' AND Finished='false'";
            dataView.Sort = "DATE ASC";

            for (int i = 0; i < dataView.Count; i++)
            {
                int intID = Convert.ToInt32(dataView[i]["ID"]);

                hstResult.Add(intID);
            }

            return hstResult;
        }
        /// <summary>
        /// Loads all schedule items in the database into Schedule panel tree view.
        /// </summary>
        public void Schedule_Refresh()
        {
            frmMainHandle.advtreeSchedule.Nodes.Clear();
            frmMainHandle.panelSchedule.Expanded = false;
            
            DataView dataView = new DataView(CardsDataSet.Tables["Schedule"]);
            dataView.Sort = "Date ASC";

            for (int i = 0; i < dataView.Count; i++)
            {
                int intID = Convert.ToInt32(dataView[i]["ID"]);

                // Each row is read again through Schedule_GetInfo, so the node shows the same
                // values as a single-item lookup.
                ScheduleItem Item = this.Schedule_GetInfo(intID);
                string strUnit = "";
                if (Item.UnitID != -1)
                {
                    UnitInfoStruct Unit = Unit_GetInfo(Item.UnitID);
                    if (Unit != null)
                    {
                        strUnit = Unit.Name;
                    }
                }
                if (Item != null)
                {                    
                    DevComponents.AdvTree.Node schedulenode = new DevComponents.AdvTree.Node();

                    schedulenode.Tag = intID;

                    DevComponents.AdvTree.Cell UnitCell = new DevComponents.AdvTree.Cell(strUnit);
                    if (strUnit.Length > 0)
                    {
                        UnitCell.Images.Image = frmMainHandle.imglstIcons16.Images["unit"];
                    }         
               
                    schedulenode.Text = Item.Date.ToString("d");                    
                    schedulenode.Image = Item.Type == ScheduleTypes.Task? frmMainHandle.imglstIcons16.Images["task"] : frmMainHandle.imglstIcons16.Images["event"];

                    schedulenode.Cells.Add(new DevComponents.AdvTree.Cell(Item.Name)); 
                    schedulenode.Cells.Add(new DevComponents.AdvTree.Cell(Item.Description));
                    schedulenode.Cells.Add(UnitCell);
                    
                    schedulenode.CheckBoxVisible = true;
                    schedulenode.Checked = Item.Finished;

                    schedulenode.NodeClick += new EventHandler(frmMainHandle.modSchedule_NodeClick);
                    schedulenode.NodeDoubleClick += new EventHandler(frmMainHandle.modSchedule_NodeDoubleClick);
                    schedulenode.Style = Schedule_RetrieveNodeStyle(intID);

                    frmMainHandle.advtreeSchedule.Nodes.Add(schedulenode);
                }
            }            
        }
        /// <summary>
        /// Get a particular schedule item by db id.
        /// </summary>
        /// <param name="_intID"></param>
        /// <returns></returns>
        public ScheduleItem Schedule_GetInfo(int _intID)
        {
            DataRow drSTyle = CardsDataSet.Tables["Schedule"].Rows.Find(_intID);

            if (drSTyle != null)
            {
                string strName = drSTyle["Name"].ToString();
                string strDescription = drSTyle["Description"].ToString();
                DateTime datDate = Convert.ToDateTime(drSTyle["Date"]);
                bool Finished = Convert.ToBoolean(drSTyle["Finished"]);
                int UnitID = Convert.ToInt32(drSTyle["UnitID"]);
                ScheduleTypes Type = Convert.ToInt32(drSTyle["Type"]) == 0 ? ScheduleTypes.Task : ScheduleTypes.Event;
                
                ScheduleItem thisTask = new ScheduleItem(_intID, strName, strDescription, datDate, Finished, UnitID, Type);
                return thisTask;
            }
            return null;
        }
        /// <summary>
        /// Saves an existing schedule item's finished state (i.e. done or not) to db.
        /// </summary>
        /// <param name="_intID"></param>
        /// <param name="_bolFinished"></param>
        public void Schedule_FinishedUpdate(int _intID, bool _bolFinished)
        {
            DataRow drSTyle = CardsDataSet.Tables["Schedule"].Rows.Find(_intID);

            if (drSTyle != null)
            {
                drSTyle["Finished"] = _bolFinished;
                CardsDataSet.Tables["Schedule"].AcceptChanges();
            }
        }
        /// <summary>
        /// Returns a schedule item's schedule node highlight style
        /// </summary>
        /// <param name="_intItemID"></param>
        /// <returns></returns>
        public DevComponents.DotNetBar.ElementStyle Schedule_RetrieveNodeStyle(int _intItemID)
        {
            DevComponents.DotNetBar.ElementStyle retstyle = frmMainHandle.MyApp.Defaults.ScheduleNodeStyleStandard;

            ScheduleItem item = this.Schedule_GetInfo(_intItemID);

            if (item != null)
            {
                // TotalDays is rounded to the nearest whole day, halves going to the even number.
                // Twelve hours late gives 0 and is styled as due today. Eighteen hours late gives
                // 1, overdue. An item twelve hours ahead also rounds to 0 and is styled as due
                // today.
                int intDidntFinish = Convert.ToInt32(DateTime.Now.Subtract(item.Date).TotalDays);

                // Finished items take the finished style no matter how late they are.
                if (item.Finished)
                {
                    retstyle = frmMainHandle.MyApp.Defaults.ScheduleNodeStyleFinished;
                }
                else if (intDidntFinish == 0)
                {
                    retstyle = frmMainHandle.MyApp.Defaults.ScheduleNodeStyleDueToday;
                }
                else if (intDidntFinish > 0)
                {
                    retstyle = frmMainHandle.MyApp.Defaults.ScheduleNodeStyleOverDue;
                }
            }

            return retstyle;
        }
        #endregion

        #region TEMPLATES

        /// <summary>
        /// Adds a template into the database.
        /// </summary>
        /// <param name="_addTemplate"></param>
        /// <returns></returns>
        internal bool Template_Add(Template _addTemplate)
        {
            try
            {
                DataRow rw = CardsDataSet.Tables["Templates"].NewRow();
                rw["Title"] = _addTemplate.Title;
                rw["Description"] = _addTemplate.Description;
                rw["FrontHTML"] = _addTemplate.HTMLFront;
                rw["BackHTML"] = _addTemplate.HTMLBack;

                CardsDataSet.Tables["Templates"].Rows.Add(rw);
                CardsDataSet.Tables["Templates"].AcceptChanges();

                int intGeneratedID = Convert.ToInt32(rw["ID"]);
                _addTemplate.assignID(intGeneratedID);
                return true;
            }
            catch 
            {
                return false;
            }

        }
        /// <summary>
        /// Deletes a template from the database.
        /// </summary>
        /// <param name="_intID"></param>
        /// <returns></returns>
        public bool Template_Delete(int _intID)
        {
            DataRow rw = CardsDataSet.Tables["Templates"].Rows.Find(_intID);

            if (rw != null)
            {
                try
                {
                    rw.Delete();
                    CardsDataSet.Tables["Templates"].AcceptChanges();                    
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            //did we have a desktop default template and was it deleted?
            if (Properties.Settings.Default.intDeskTemplateDefault == _intID)
            {
                Properties.Settings.Default.intDeskTemplateDefault = -1;
            }
            return true;
        }
        /// <summary>
        /// Gets a template from the database by its temp id.
        /// </summary>
        /// <param name="_intID"></param>
        /// <returns></returns>
        internal Template Template_GetInfo(int _intID)
        {
            try
            {
                DataView dview = new DataView(CardsDataSet.Tables["Templates"]);
                // Exactly one row must match. On any error the result is null, the same as not
                // found.
                dview.RowFilter = "ID = " + _intID.ToString();
                if (dview.Count == 1)
                {
                    string strTitle = dview[0]["Title"].ToString();
                    string strDescription = dview[0]["Description"].ToString();
                    string strFrontHTML = dview[0]["FrontHTML"].ToString();
                    string strBackHTML = dview[0]["BackHTML"].ToString();

                    Template thisTemplate = new Template(_intID, strTitle, strDescription, strFrontHTML, strBackHTML);
                    return thisTemplate;

                }
                else
                {
                    return null;
                }
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Checks if a template title already exists.
        /// </summary>
        /// <param name="_strTemplateTitle"></param>
        /// <returns></returns>
        internal bool Templates_TitleExists(string _strTemplateTitle)
        {
            DataView dview = new DataView(CardsDataSet.Tables["Templates"]);
            // The title is escaped with String_RowFilter_Clean, so titles containing ' can be
            // searched. Because that also strips *, titles differing only by asterisks compare as
            // equal.
            dview.RowFilter = "Title = '" + String_RowFilter_Clean(_strTemplateTitle) + "'";
            return (dview.Count > 0);
        }
        /// <summary>
        /// This method gets all template IDs in the database and returns them as set.
        /// </summary>
        /// <returns></returns>
        public HashSet<int> Templates_GetAll()
        {
            HashSet<int> hstIDs = new HashSet<int>();
            DataView dview = new DataView(CardsDataSet.Tables["Templates"]);
            for (int i = 0; i <= dview.Count - 1; i++)
            {
                int intID = Convert.ToInt32(dview[i]["ID"]);
                // IDs are primary keys, so this set never meets a duplicate.
                if (!hstIDs.Contains(intID))
                {
                    hstIDs.Add(intID);
                }
            }

            return hstIDs;
        }
        /// <summary>
        /// Return template ID by its title
        /// </summary>
        /// <param name="_strTitle"></param>
        /// <returns></returns>
        public int Templates_FindIDByTitle(string _strTitle)
        {
            DataView dview = new DataView(CardsDataSet.Tables["Templates"]);
            dview.RowFilter = "Title = '" + String_RowFilter_Clean(_strTitle) + "'";
            // If several templates share a title, the first row in view order is returned.
            if (dview.Count != 0)
            {
                int intID = Convert.ToInt32(dview[0]["ID"]);
                return intID;
            }
            else
            {
                return -1;
            }
        }

        #endregion
    }
}
