/*
 * Scans an XML flash-card database for card records whose unique identifier or numeric ID is
 * missing or repeated, then removes those records and saves the file. Diagnose loads the file into
 * the shared document and fills the error set, each error holding the offending node. Fix must
 * follow a successful Diagnose, because it detaches exactly those nodes from that same document
 * and writes it back over the original path, optionally after making a numbered backup copy.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Xml;

namespace StudyProf_3._0
{
    class DataBaseRepairer
    {
        /// <summary>
        /// One detected problem: its kind, the record ID parsed for it (-1 when absent or not
        /// numeric), and the record's node so Fix can remove it.
        /// </summary>
        public class DataError
        {
            private DataErrorTypes myType;
            private int intID;
            private XmlNode myXMLNode;

            internal DataErrorTypes Type { get { return myType; } }
            internal int ID { get { return intID; } }
            internal XmlNode XmlNode { get { return myXMLNode; } }

            internal DataError(DataErrorTypes _errorType, int _intID, XmlNode _xmlNode)
            {
                myType = _errorType;
                intID = _intID;
                myXMLNode = _xmlNode;
            }

            /// <summary>
            /// Only the two UniqueID kinds produce text; the other kinds return an empty string.
            /// </summary>
            public override string ToString()
            {
                string strToReturn = "";

                switch (myType)
                {
                    case DataErrorTypes.CardUniqueID_Double:
                        strToReturn = "Card.UniqueID constraint violation: Card ID #" + intID.ToString();
                        break;

                    case DataErrorTypes.MediumUniqueID_Double:
                        strToReturn = "Medium.UniqueID constraint violation: Card ID #" + intID.ToString();
                        break;
                }

                return strToReturn;
            }
        }


        internal enum DataErrorTypes
        {
            CardUniqueID_Double,
            MediumUniqueID_Double,
            CardID_Couble,
            MediumID_Double
        }

        String strFilePath = "";

        /// <summary>
        /// Set only after Diagnose has loaded and scanned the file; Fix does nothing while it is
        /// false.
        /// </summary>
        bool bolDiagnosed;

        XmlDocument xmlDoc;


        /// <summary>
        /// Created only in the constructor and never cleared, so repeated Diagnose calls add to the
        /// same set.
        /// </summary>
        HashSet<DataError> myDataErrors;


        internal DataBaseRepairer( string _strDatabaseFilePath )
        {
            strFilePath = _strDatabaseFilePath;
            xmlDoc = new XmlDocument();
            myDataErrors = new HashSet<DataError>();
        }


        internal HashSet<DataError> DataErrors { get { return myDataErrors; } }


        internal bool Diagnose()
        {
            if (!File.Exists(strFilePath))
                return false;

            // Replacing the document here means the nodes stored in errors belong to the document
            // that Fix later saves.
            xmlDoc = new XmlDocument();
            // A null resolver stops loading from fetching external resources, such as DTDs, that
            // the file refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(strFilePath);

            XmlElement xmlRoot = xmlDoc.DocumentElement;

            HashSet<string> myCardUniqueIDs = new HashSet<string>();
            HashSet<int> myCardIDs = new HashSet<int>();

            // Now checking cards table
            foreach (XmlNode xmlCardNode in xmlRoot.GetElementsByTagName("FlashCards"))
            {
                // -1 marks a missing or non-numeric ID and is itself reported as an error below.
                int intRecordID = -1;
                string strRecordUniqueID = "";

                foreach (XmlNode xmlNode in xmlCardNode.ChildNodes)
                {
                    switch (xmlNode.Name.ToLower())
                    {
                        case "id":
                            intRecordID = CHelpers.IsNumeric(xmlNode.InnerText) ? Convert.ToInt32(xmlNode.InnerText) : -1;
                            break;

                        case "uniqueid":
                            strRecordUniqueID = xmlNode.InnerText;
                            break;

                        default:
                            continue;
                    }
                }

                // The first card with a given unique ID is kept and each later one is flagged; an
                // empty unique ID is always flagged. For UniqueIDs "a", "b", "a", only the third
                // card is flagged.
                if (strRecordUniqueID == "" || myCardUniqueIDs.Contains(strRecordUniqueID))
                    myDataErrors.Add(new DataBaseRepairer.DataError(DataBaseRepairer.DataErrorTypes.CardUniqueID_Double, intRecordID, xmlCardNode));
                else
                    myCardUniqueIDs.Add(strRecordUniqueID);


                // A card can be flagged under both kinds; Fix detaches it on the first error and
                // skips the second because its parent is then null.
                if (intRecordID == -1 || myCardIDs.Contains(intRecordID))
                    myDataErrors.Add(new DataBaseRepairer.DataError(DataBaseRepairer.DataErrorTypes.CardID_Couble, intRecordID, xmlCardNode));
                else
                    myCardIDs.Add(intRecordID);
            }

            bolDiagnosed = true;

            return true;
        }


        internal bool Fix(bool _bolBackupDataBaseFile)
        {
            try
            {
                if (!bolDiagnosed)
                    return false;

                // With nothing to repair, no backup is made and the file is left untouched.
                if (myDataErrors.Count == 0)
                    return true;


                if (_bolBackupDataBaseFile)
                {
                    try
                    {
                        // Tries ".backup" first, then ".backup_1", ".backup_2" and so on; if
                        // ".backup" and ".backup_1" exist, the copy goes to ".backup_2".
                        string strBackupFilePath = strFilePath + ".backup";
                        int intBackupIndex = 0;

                        while (File.Exists(strBackupFilePath))
                        {
                            ++intBackupIndex;
                            strBackupFilePath = strFilePath + ".backup_" + intBackupIndex.ToString();
                        }

                        File.Copy(strFilePath, strBackupFilePath);
                    }
                    catch (Exception e)
                    {
                        // A failed backup returns before any node is removed or the file is
                        // written.
                        return false;
                    }

                }

                // removing errors
                foreach (DataError myError in myDataErrors)
                {
                    switch (myError.Type)
                    {
                        case DataErrorTypes.CardUniqueID_Double:
                        case DataErrorTypes.MediumUniqueID_Double:
                        case DataErrorTypes.CardID_Couble:
                        case DataErrorTypes.MediumID_Double:
                            if (myError.XmlNode != null && myError.XmlNode.ParentNode != null)
                                myError.XmlNode.ParentNode.RemoveChild(myError.XmlNode);
                            break;
                    }
                }

                // save file changes
                xmlDoc.Save(strFilePath);

            }
            catch (Exception e)
            {
                // Any failure, including during the save, returns false, while nodes already
                // detached stay removed from the in-memory document.
                return false;
            }

            return true;
        }



    }
}
