/*
 * Imports a .vocprof archive into in-memory collections. ImportFile checks the path and extension,
 * verifies that every zip entry resolves inside a temporary directory, and extracts the archive.
 * It then parses articles.xml in a fixed order: units, tags, articles, typed words and
 * fill-in-the-blanks exercises. Articles point to a word or exercise through TargetExID and to
 * tags and units through id sets, so callers join them through the Words, FIBS, Tags and Units
 * properties. Any failure appends to Errors and returns false, leaving earlier parsed data in
 * collections that no call clears.
 */
using System;
using System.Collections.Generic;
using Ionic.Zip;
using System.Xml;
using System.IO;

namespace StudyProf_3._0
{
    class VocProfConverter
    {
        /// <summary>
        /// Messages from every ImportFile call are appended to this; nothing resets it.
        /// </summary>
        private string strErrors = "";
        /// <summary>
        /// Article does not override equality, so the set keeps every parsed article, even two with
        /// the same id.
        /// </summary>
        private HashSet<Article> myArticles = new HashSet<Article>();
        /// <summary>
        /// Keyed by the id attribute of each word element. A repeated id makes Add throw, which
        /// ends the import as an error.
        /// </summary>
        private Dictionary<int, Word> myWords = new Dictionary<int, Word>();
        /// <summary>
        /// Keyed by the id of each fillintheblanks element, with the same duplicate-id rule as the
        /// words.
        /// </summary>
        private Dictionary<int, FIB> myFIBS = new Dictionary<int, FIB>();
        /// <summary>
        /// A set with reference equality, so units sharing an id are all kept, unlike tags.
        /// </summary>
        private HashSet<VP3TagUnit> myUnits = new HashSet<VP3TagUnit>();
        /// <summary>
        /// Keyed by tag id. A duplicate id throws and fails the import.
        /// </summary>
        private Dictionary<int, VP3TagUnit> myTags = new Dictionary<int, VP3TagUnit>();

        private frmMain frmMainHandle = null;

        /// <summary>
        /// Maps three-letter codes to German language names. The import itself never reads this
        /// map.
        /// </summary>
        internal Dictionary<String, String> LangCodesISOMapping = new Dictionary<String, String>();

        /// <summary>
        /// Constructor of the VocProfConverter class
        /// </summary>
        internal VocProfConverter()
        {
            // The constructor adds 57 fixed entries. Add throws on a repeated key, so every new
            // entry needs an unused code.
            LangCodesISOMapping.Add("afr", "Afrikaans");
            LangCodesISOMapping.Add("sqi", "Albanisch");
            LangCodesISOMapping.Add("xel", "Altgriechisch");
            LangCodesISOMapping.Add("xhb", "Althebr\u00e4isch");
            LangCodesISOMapping.Add("ara", "Arabisch");
            LangCodesISOMapping.Add("hye", "Armenisch");
            LangCodesISOMapping.Add("aze", "Aserbaidschanisch");
            LangCodesISOMapping.Add("eus", "Baskisch");
            LangCodesISOMapping.Add("bul", "Bulgarisch");
            LangCodesISOMapping.Add("zho", "Chinesisch");
            LangCodesISOMapping.Add("xcp", "Chinesisch (Hanyu Pinyin)");
            LangCodesISOMapping.Add("dan", "D\u00e4nisch");
            LangCodesISOMapping.Add("deu", "Deutsch");
            LangCodesISOMapping.Add("eng", "Englisch");
            LangCodesISOMapping.Add("esp", "Esperanto");
            LangCodesISOMapping.Add("est", "Estnisch");
            LangCodesISOMapping.Add("fas", "Farsi");
            LangCodesISOMapping.Add("fin", "Finnisch");
            LangCodesISOMapping.Add("fra", "Franz\u00f6sisch");
            LangCodesISOMapping.Add("kat", "Georgisch");
            LangCodesISOMapping.Add("ell", "Griechisch");
            LangCodesISOMapping.Add("heb", "Hebr\u00e4isch");
            LangCodesISOMapping.Add("hin", "Hindi");
            LangCodesISOMapping.Add("ind", "Indonesisch");
            LangCodesISOMapping.Add("isl", "Isl\u00e4ndisch");
            LangCodesISOMapping.Add("ita", "Italienisch");
            LangCodesISOMapping.Add("jpn", "Japanisch");
            LangCodesISOMapping.Add("kan", "Kannada");
            LangCodesISOMapping.Add("cat", "Katalanisch");
            LangCodesISOMapping.Add("kor", "Koreanisch");
            LangCodesISOMapping.Add("hrv", "Kroatisch");
            LangCodesISOMapping.Add("lat", "Latein");
            LangCodesISOMapping.Add("lav", "Lettisch");
            LangCodesISOMapping.Add("lit", "Litauisch");
            LangCodesISOMapping.Add("mkd", "Mazedonisch");
            LangCodesISOMapping.Add("nld", "Niederl\u00e4ndisch");
            LangCodesISOMapping.Add("nor", "Norwegisch");
            LangCodesISOMapping.Add("pol", "Polnisch");
            LangCodesISOMapping.Add("por", "Portugiesisch");
            LangCodesISOMapping.Add("ron", "Rum\u00e4nisch");
            LangCodesISOMapping.Add("rus", "Russisch");
            LangCodesISOMapping.Add("san", "Sanskrit");
            LangCodesISOMapping.Add("swe", "Schwedisch");
            LangCodesISOMapping.Add("srp", "Serbisch");
            LangCodesISOMapping.Add("slk", "Slowakisch");
            LangCodesISOMapping.Add("slv", "Slowenisch");
            LangCodesISOMapping.Add("spa", "Spanisch");
            LangCodesISOMapping.Add("syr", "Syrisch");
            LangCodesISOMapping.Add("tam", "Tamil");
            LangCodesISOMapping.Add("tha", "Thail\u00e4ndisch");
            LangCodesISOMapping.Add("ces", "Tschechisch");
            LangCodesISOMapping.Add("tur", "T\u00fcrkisch");
            LangCodesISOMapping.Add("ukr", "Ukrainisch");
            LangCodesISOMapping.Add("hun", "Ungarisch");
            LangCodesISOMapping.Add("urd", "Urdu");
            LangCodesISOMapping.Add("uzb", "Usbekisch");
            LangCodesISOMapping.Add("vie", "Vietnamesisch");
        }
        /// <summary>
        /// Imports the given VP3 file.
        /// </summary>
        /// <param name="_strFilePath">The file to import</param>
        /// <returns></returns>
        internal bool ImportFile(String _strFilePath)
        {
            // Returns false with a message before touching the archive if the path is invalid or
            // missing.
            if (!StudyProf_3._0.CHelpers.FilePath_IsValidAndExists(_strFilePath))
            {
                strErrors += "Error: File " + "'" + _strFilePath + "' does not exist.";
                return false;
            }
            // The extension test ignores case, so "List.VOCPROF" passes.
            if (!_strFilePath.ToLower().EndsWith(".vocprof"))
            {
                strErrors += "Error: Wrong File Format!";
                return false;
            }
            try
            {
                #region Unpack VP3 Archive in Temp dir
                string strTempDir = StudyProf_3._0.CHelpers.System_GetTempDirectory();

                using (var zip = new ZipFile(_strFilePath))
                {
                    string strBaseDir = Path.GetFullPath(strTempDir);
                    // A trailing separator makes the prefix test match only paths inside the
                    // directory. With base "C:\T", a target "C:\T2\x" would pass; with "C:\T\" it
                    // fails.
                    if (!strBaseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        strBaseDir += Path.DirectorySeparatorChar;
                    }
                    // All entries are checked before extraction starts, so one entry resolving
                    // outside the base, such as "..\a.xml", aborts with nothing written.
                    foreach (ZipEntry entry in zip)
                    {
                        string strEntryTarget = Path.GetFullPath(Path.Combine(strBaseDir, entry.FileName));
                        if (!strEntryTarget.StartsWith(strBaseDir, StringComparison.OrdinalIgnoreCase))
                        {
                            strErrors += "Error: Invalid entry '" + entry.FileName + "' in archive.";
                            return false;
                        }
                    }
                    zip.ExtractAll(strTempDir);
                }

                #endregion Unpack VP3 Archive in Temp dir

                #region scan articles.xml

                // Only articles.xml at the archive root is read; other extracted files are not
                // opened here.
                string strXMLFileName = Path.Combine(strTempDir, "articles.xml");
                if (!File.Exists(strXMLFileName))
                {
                    strErrors += "Error: Could not read '" + strXMLFileName + "'";
                    return false;
                }


                XmlDocument myArticlesXML = new XmlDocument();
                // With no resolver, loading does not fetch external DTDs or entities.
                myArticlesXML.XmlResolver = null;
                myArticlesXML.Load(strXMLFileName);

                    // Takes the first vocprofexport element anywhere in the file. If there is
                    // none, the null node throws on the next line and the import fails.
                    XmlNode VPExport = myArticlesXML.GetElementsByTagName("vocprofexport")[0];

                    // Convert.ToBoolean accepts "true" or "False" in any case; other text throws
                    // FormatException.
                    bool bolStudyDataIncluded = Convert.ToBoolean(VPExport.Attributes["studystatsincluded"].Value);
                    XmlNode VPUnits = VPExport.SelectSingleNode("units");
                    XmlNodeList VPUnitList = VPUnits.ChildNodes;
                    // Every child node is read as a unit, whatever its name. Each needs id, name
                    // and description attributes, because a missing attribute is null and reading
                    // its Value throws.
                    foreach (XmlNode VPUnit in VPUnitList)
                    {
                        int intVPUnitID = Convert.ToInt32(VPUnit.Attributes["id"].Value);
                        String strVPUnitName = VPUnit.Attributes["name"].Value;
                        String strVPUnitDescription = VPUnit.Attributes["description"].Value;
                        VP3TagUnit myVPUnit = new VP3TagUnit(intVPUnitID, strVPUnitName, strVPUnitDescription);
                        myUnits.Add(myVPUnit);
                    }

                    //imports VP3 tags.
                    {
                        XmlNode VPTags = VPExport.SelectSingleNode("tags");

                        XmlNodeList VPTagList = VPTags.ChildNodes;
                        foreach (XmlNode VPTag in VPTagList)
                        {
                            // Tags follow the same attribute rules as units but are stored by id
                            // for lookup.
                            int intVPTagID = Convert.ToInt32(VPTag.Attributes["id"].Value);
                            String strVPTagName = VPTag.Attributes["name"].Value;
                            String strVPTagDescription = VPTag.Attributes["description"].Value;
                            VP3TagUnit myVPTag = new VP3TagUnit(intVPTagID, strVPTagName, strVPTagDescription);
                            myTags.Add(intVPTagID, myVPTag);
                        }
                    }

                    //import vp3 card data
                    {
                        XmlNode VPArticles = VPExport.SelectSingleNode("articles");

                        XmlNodeList VPArticleList = VPArticles.ChildNodes;
                        foreach (XmlNode VPArticle in VPArticleList)
                        {
                            // All of these attributes are required on every article; a missing one
                            // throws and fails the whole import.
                            int intVPArticleID = Convert.ToInt32(VPArticle.Attributes["id"].Value);
                            String strVPArticleDescription = VPArticle.Attributes["description"].Value;
                            String strVPArticleSourceLangCode = VPArticle.Attributes["sourcelangcode"].Value;
                            String strVPArticleTargetLangCode = VPArticle.Attributes["targetlangcode"].Value;
                            String strVPArticleAuthorName = VPArticle.Attributes["authorname"].Value;
                            int intVPArtType = Convert.ToInt32(VPArticle.Attributes["type"].Value);
                            String strVPArticleSources = VPArticle.Attributes["sources"].Value;
                            // Dates use en-US rules, so "03/04/2020" means March 4.
                            DateTime dateVPArticleCreationDate = Convert.ToDateTime(VPArticle.Attributes["creationdate"].Value, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                            DateTime dateVPArticleModificationDate = Convert.ToDateTime(VPArticle.Attributes["modificationdate"].Value, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                            String strVPArticleUniqueKey = VPArticle.Attributes["uniquekey"].Value;
                            bool bolVPArticleMarked = Convert.ToBoolean(VPArticle.Attributes["marked"].Value);
                            // The dropping date is read even when no study data is included, so it
                            // must always be present.
                            DateTime dateVPFolderDroppingDate = Convert.ToDateTime(VPArticle.Attributes["studyfolderdroppingdate"].Value, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                            int intVPArticleFailCount = 0;
                            DateTime dateVPArticleDue = DateTime.MaxValue;
                            int intVPArtStudyFolder = 0;
                            // Without study data, the folder stays 0, the fail count 0 and the due
                            // date DateTime.MaxValue.
                            if (bolStudyDataIncluded)
                            {
                                intVPArtStudyFolder = Convert.ToInt32(VPArticle.Attributes["studyfolder"].Value);
                                dateVPArticleDue = Convert.ToDateTime(VPArticle.Attributes["duedate"].Value, System.Globalization.CultureInfo.GetCultureInfo("en-US"));
                                intVPArticleFailCount = Convert.ToInt32(VPArticle.Attributes["failurecount"].Value);
                            }
                            int intVPArticleTargetID = -1;
                            // The type picks which id attribute is read. Type 0 reads wordid, a
                            // key into Words. Type 1 reads fillintheblanksid, a key into FIBS. Any
                            // other type keeps -1 and reads neither.
                            switch (intVPArtType)
                            {
                                case 0:
                                    intVPArticleTargetID = Convert.ToInt32(VPArticle.Attributes["wordid"].Value);
                                    break;
                                case 1:
                                    intVPArticleTargetID = Convert.ToInt32(VPArticle.Attributes["fillintheblanksid"].Value);
                                    break;
                                default:
                                    intVPArticleTargetID = -1;
                                    break;
                            }

                            string strTagIDFingerPrint = VPArticle.Attributes["tagidfingerprint"].Value;
                            // Both fingerprint strings are turned into id sets by
                            // CardBase.FingerPrint_To_HashSet. These ids refer to the Tags keys
                            // and the unit ids.
                            HashSet<int> tagids = StudyProf_3._0.CardBase.FingerPrint_To_HashSet(strTagIDFingerPrint);

                            string strUnitIDFingerPrint = VPArticle.Attributes["unitidfingerprint"].Value;
                            HashSet<int> unitids = StudyProf_3._0.CardBase.FingerPrint_To_HashSet(strUnitIDFingerPrint);

                            // The constructor takes tags before units, so the two sets must stay
                            // in this order.
                            Article myVPArticle = new Article(intVPArticleID, strVPArticleDescription, strVPArticleSourceLangCode,
                                strVPArticleTargetLangCode, strVPArticleAuthorName, intVPArtType, strVPArticleSources, dateVPArticleCreationDate,
                                dateVPArticleModificationDate, strVPArticleUniqueKey, bolVPArticleMarked, dateVPFolderDroppingDate,
                                intVPArticleFailCount, dateVPArticleDue, intVPArticleTargetID, tagids, unitids, intVPArtStudyFolder);
                            myArticles.Add(myVPArticle);
                        }

                    }

                    //scan typewords.xml.
                    {
                        //get target explicit cards.
                        XmlNode VPWords = VPExport.SelectSingleNode("typewords");
                        // Only direct children named word are read, unlike units and tags, which
                        // take every child node.
                        XmlNodeList wordnodes = VPWords.SelectNodes("word");

                        foreach (XmlNode wordnode in wordnodes)
                        {
                            int intID = Convert.ToInt32(wordnode.Attributes["id"].Value);
                            // A word without a sourcesynonym child gives a null node here, which
                            // throws.
                            String strSource = wordnode.SelectSingleNode("sourcesynonym").InnerText;

                            // TargetSynonym is a struct and gets value equality, so two synonyms
                            // equal in all five fields collapse into one set entry.
                            HashSet<Word.TargetSynonym> TargetSynonyms = new HashSet<Word.TargetSynonym>();
                            XmlNode targetsynonyms = wordnode.SelectSingleNode("targetsynonyms");
                            XmlNodeList synonyms = targetsynonyms.SelectNodes("synonym");
                            foreach (XmlNode synonym in synonyms)
                            {
                                String strSynonym = synonym.InnerText;
                                String strIPA = synonym.Attributes["ipaword"].Value;
                                String strExampleSentence = synonym.Attributes["examplesentence"].Value;
                                int intPartOfSpeech = Convert.ToInt32(synonym.Attributes["partofspeechid"].Value);
                                int intSoundFileID = Convert.ToInt32(synonym.Attributes["soundfileid"].Value);
                                // All five fields are assigned before the struct is used, as C#
                                // requires for a local struct without a constructor call.
                                Word.TargetSynonym mySynonym;
                                mySynonym.Text = strSynonym;
                                mySynonym.IPA = strIPA;
                                mySynonym.ExampleSentence = strExampleSentence;
                                mySynonym.PartOfSpeech = intPartOfSpeech;
                                mySynonym.SoundFileID = intSoundFileID;
                                TargetSynonyms.Add(mySynonym);
                            }
                            Word newword = new Word(strSource, TargetSynonyms);
                            myWords.Add(intID, newword);
                        }
                    }


                    //scan typefillintheblanks.xml
                    {
                        //get target explicit cards.
                        XmlNode VPFIBS = VPExport.SelectSingleNode("typefillintheblanks");
                        // Only direct fillintheblanks children are read. Each needs a
                        // translatedtext child and the four attributes.
                        XmlNodeList fibnodes = VPFIBS.SelectNodes("fillintheblanks");

                        foreach (XmlNode fibnode in fibnodes)
                        {
                            int intID = Convert.ToInt32(fibnode.Attributes["id"].Value);
                            String strTranslatedText = fibnode.SelectSingleNode("translatedtext").InnerText;
                            bool bolEvenWidth = Convert.ToBoolean(fibnode.Attributes["evenwidth"].Value);
                            bool bolDragDropEx = Convert.ToBoolean(fibnode.Attributes["dragdropexercise"].Value);
                            int intMinPoints = Convert.ToInt32(fibnode.Attributes["minimumpoints"].Value);
                            // The constructor's argument order (text, drag-drop, minimum points,
                            // even width) differs from the order the attributes are read, so keep
                            // the two matched.
                            FIB myFIB = new FIB(strTranslatedText, bolDragDropEx, intMinPoints, bolEvenWidth);



                            myFIBS.Add(intID, myFIB);
                        }
                    }

                #endregion scan articles.xml

            } catch (Exception ex)
            {
                strErrors += ex.Message;
                return false;
            }
            // Reached only after every section has parsed.
            return true;
        }

        #region property handling

        internal String Errors
        {
            get { return strErrors; }
        }

        /// <summary>
        /// These properties return the live collections, so changes made by a caller are seen by
        /// the converter.
        /// </summary>
        internal HashSet<Article> Articles
        {
            get { return myArticles; }
        }

        internal Dictionary<int, Word> Words
        {
            get { return myWords; }
        }

        internal Dictionary<int, FIB> FIBS
        {
            get { return myFIBS; }
        }

        internal HashSet<VP3TagUnit> Units
        {
            get { return myUnits; }
        }
        internal Dictionary<int, VP3TagUnit> Tags
        {
            get { return myTags; }
        }
        #endregion

        #region helper classes

        /// <summary>
        /// One typed word: its source text and the set of target synonyms it was built with, stored
        /// by reference.
        /// </summary>
        internal class Word
        {
            private string strSource = "";
            private HashSet<TargetSynonym> thisTargetSynonyms;
            internal string Source
            {
                get { return strSource; }
            }

            internal HashSet<TargetSynonym> TargetSynonyms
            {
                get { return thisTargetSynonyms; }
            }

            internal Word(string _strSource, HashSet<TargetSynonym> _targetSynonyms)
            {
                strSource = _strSource;
                thisTargetSynonyms = _targetSynonyms;
            }

            /// <summary>
            /// Plain value type. Sound file and part-of-speech ids are stored as read from the
            /// attributes.
            /// </summary>
            internal struct TargetSynonym
            {
                internal String Text;
                internal String IPA;
                internal int PartOfSpeech;
                internal int SoundFileID;
                internal String ExampleSentence;
            }
        }

        /// <summary>
        /// Settings for one fill-in-the-blanks exercise, copied from its element's attributes and
        /// translatedtext child.
        /// </summary>
        internal class FIB
        {
            internal String TranslatedText = "";
            internal bool EvenWidth;
            internal bool DragDropExercise;
            internal int MinimumPointsToPass;


            internal FIB(String _strTranslatedText, bool _bolDragDropEx, int _intMinPoints, bool _bolEvenWidth)
            {
                TranslatedText = _strTranslatedText;
                EvenWidth = _bolEvenWidth;
                DragDropExercise = _bolDragDropEx;
                MinimumPointsToPass = _intMinPoints;

            }
        }

        /// <summary>
        /// One gap. It starts uncritical with zero points, empty text fields and AudioID -1.
        /// </summary>
        internal class FIBGap
        {
            internal bool CriticalGap = false;
            internal int Points = 0;
            //each fib gap can store multiple solutions.
            internal HashSet<String> Answers = new HashSet<String>();
            internal String Hint = "";
            internal String RemarkAfter = "";
            internal int AudioID = -1;
        }

        /// <summary>
        /// Holds one article's values exactly as parsed. TargetExID is resolved against Words or
        /// FIBS by Type.
        /// </summary>
        internal class Article
        {
            int intID;
            String strDescription;
            String strSourceLang;
            String strTargetLang;
            String strCreator;
            int intType;
            String strSources;
            DateTime dateCreation;
            DateTime dateModification;
            String strUniqueKey;
            bool bolMarked;
            int intCardFolder;
            DateTime dateFolderDroppingDate;
            int intFailCount;
            DateTime dateDue;
            int intTargetExID;
            /// <summary>
            /// Unit and tag ids are kept as the sets passed in, without copying.
            /// </summary>
            HashSet<int> intUnits;
            HashSet<int> intTags;

            internal int ID
            {
                get {return intID;}
            }
            internal String Description
            {
                get { return strDescription; }
            }
            internal String SourceLang
            {
                get { return strSourceLang; }
            }
            internal String TargetLang
            {
                get { return strTargetLang; }
            }
            internal String Creator
            {
                get { return strCreator; }
            }
            internal int Type
            {
                get { return intType; }
            }
            internal String Sources
            {
                get { return strSources; }
            }
            internal DateTime CreationDate
            {
                get { return dateCreation; }
            }
            internal DateTime ModificationDate
            {
                get { return dateModification; }
            }
            internal String UniqueKey
            {
                get { return strUniqueKey; }
            }
            internal bool Marked
            {
                get { return bolMarked; }
            }
            internal int CardFolder
            {
                get { return intCardFolder; }
            }
            internal DateTime FolderDroppingDate
            {
                get { return dateFolderDroppingDate; }
            }
            internal int FailCount
            {
                get { return intFailCount; }
            }
            internal DateTime DueDate
            {
                get { return dateDue; }
            }
            /// <summary>
            /// Either contains a reference to the word whose ID is stored in here,
            /// or to the filliintheblanks element whose ID is stored here.
            /// </summary>
            internal int TargetExID
            {
                // Holds -1 when the article type is neither 0 nor 1.
                get { return intTargetExID; }
            }
            internal HashSet<int> Units
            {
                get { return intUnits; }
            }            
            internal HashSet<int> Tags
            {
                get { return intTags; }
            }

            /// <summary>
            /// Stores each argument as given. The tag set comes before the unit set, and the card
            /// folder comes last.
            /// </summary>
            public Article(int _intID, String _strDescription, String _strSourceLang,
                String _strTargetLang, String _strCreator, int _intType, String _strSources,
                DateTime _dateCreation, DateTime _dateModification, String _strUniqueKey, 
                bool _bolMarked, DateTime _dateFolderDroppingDate, int _intFailCount,
                DateTime _dateDue, int _intTargetExID, HashSet<int> _tags, HashSet<int> _units, int _intCardFolder)
            {
                intID = _intID;
                strDescription = _strDescription;
                strSourceLang = _strSourceLang;
                strTargetLang = _strTargetLang;
                strCreator = _strCreator;
                intType = _intType;
                strSources = _strSources;
                dateCreation = _dateCreation;
                dateModification = _dateModification;
                strUniqueKey = _strUniqueKey;
                bolMarked = _bolMarked;
                dateFolderDroppingDate = _dateFolderDroppingDate;
                intFailCount = _intFailCount;
                dateDue = _dateDue;
                intTargetExID = _intTargetExID;
                intTags = _tags;
                intUnits = _units;
                intCardFolder = _intCardFolder;
            }
        }

        /// <summary>
        /// The same type serves both units and tags. Units sit in a reference-equality set, while
        /// tags are keyed by ID.
        /// </summary>
        internal class VP3TagUnit
        {
            private int intID;
            private String strName;
            private String strDescription;

            internal int ID
            {
                get { return intID; }
            }
            internal String Name
            {
                get { return strName; }
            }
            internal String Description
            {
                get { return strDescription; }
            }

            internal VP3TagUnit(int _intID, String _strName, String _strDescription)
            {
                intID = _intID;
                strName = _strName;
                strDescription = _strDescription;
            }
        }

        #endregion helper classes
    }
}
