/*
 * Loads named character maps from an XML file into memory, lets callers add, remove and look them
 * up, and writes the whole set back to the same path. The constructor reads the file once and
 * keeps its path. SaveToXMLFile later overwrites that path with one map element per dictionary
 * entry and one char element per character. It uses the same attribute names the constructor
 * reads, so saving and then loading again restores the same maps. CharMap groups characters under
 * an ID and a read-only flag; CharMapChar holds one character's ID, numeric code, HTML text and
 * shortcut.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mime;
using System.Xml;
using System.Linq;

namespace StudyProf_3._0
{
    internal class CharMapper
    {
        /// <summary>
        /// Keyed by map ID. The key always equals the value's ID, because every insertion uses
        /// map.ID or the attribute the map was built from.
        /// </summary>
        private Dictionary<string, CharMap> myCharMaps;
        private string strXMLFilePath;
 
        /// <summary>
        /// Returns the live dictionary, so callers can change it directly without going through
        /// AddMap's duplicate check.
        /// </summary>
        internal Dictionary<string, CharMap> CharMaps
        {
            get { return myCharMaps; }
        }

        /// <summary>
        /// Add does not check if actual chars are duplicates
        /// </summary>
        internal bool AddMap(CharMap _addMap)
        {
            // The lookup is exact and case-sensitive, unlike MapNameExists, so an ID that differs
            // only in case or surrounding spaces is accepted here. A duplicate throws rather than
            // returning false, so callers must catch it or call MapNameExists first.
            if (myCharMaps.ContainsKey(_addMap.ID))
                throw new Exception("Map name already exists.");

            myCharMaps.Add(_addMap.ID, _addMap);

            return true;
        }

        /// <summary>
        /// Returns true in both branches; a missing ID is not treated as an error.
        /// </summary>
        internal bool RemoveMap(string _strMapID)
        {
            if(myCharMaps.ContainsKey(_strMapID))
            {
                    myCharMaps.Remove(_strMapID);
                    return true;
            }

            return true;
        }

        internal bool MapNameExists(string _strMapName)
        {
            foreach (var keyvalPair in myCharMaps)
	        {
                // Both sides are trimmed and lower-cased, so " Greek" matches a key "greek". A
                // null argument throws here, and the scan runs linearly over all maps.
                if (keyvalPair.Key.Trim().ToLower() == _strMapName.Trim().ToLower())
                    return true;
	        }

            return false;
        }

        /// <summary>
        /// Builds a fresh document from every map and overwrites strXMLFilePath. Any failure
        /// returns false instead of throwing.
        /// </summary>
        internal bool SaveToXMLFile()
        {
            try
            {
	            XmlDocument xmlDoc = new XmlDocument();         
	            XmlDeclaration xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "yes");
	            xmlDoc.AppendChild(xmldecl);
	
	            XmlElement xmlElementMain = xmlDoc.CreateElement("charmapper");
	            xmlDoc.AppendChild(xmlElementMain);
	
	            foreach (var keyval in myCharMaps)
	            {
	                CharMap map = keyval.Value;

	                XmlElement xmlElementMap = xmlDoc.CreateElement("map");
		            xmlElementMap.SetAttribute("id", map.ID);
                    // bool.ToString writes True or False, which Convert.ToBoolean in the
                    // constructor reads back.
                    xmlElementMap.SetAttribute("readonly", map.ReadOnly.ToString());

                    foreach (var mapChar in map.Chars)
                    {
                        XmlElement xmlElementChar = xmlDoc.CreateElement("char");
                        xmlElementChar.SetAttribute("id", mapChar.ID);
                        // The numeric code is written as plain decimal text and parsed back with
                        // Convert.ToInt32.
                        xmlElementChar.SetAttribute("utf8", mapChar.UTF8.ToString());
                        xmlElementChar.SetAttribute("html", mapChar.HTML);
                        xmlElementChar.SetAttribute("shortcut", mapChar.ShortCut);
                        xmlElementMap.AppendChild(xmlElementChar);
                    }
	                
	                xmlElementMain.AppendChild(xmlElementMap);
	            }

	            xmlDoc.Save(strXMLFilePath);
	
	        }
	        catch (Exception) 
            {
		        // On failure the file at the path is deleted and any error from that delete is
		        // ignored, so a failed save leaves no file there unless the delete also fails.
		        try
		        {
		            File.Delete(strXMLFilePath);
		        }
		        catch { }
		        return false;
	        }
            return true;
        }
	
	    /// <summary>
	    /// Loads and parses the file immediately, and nothing here catches. A missing file,
	    /// malformed XML, a root not named charmapper, a map without id, or a char lacking id,
	    /// utf8, html or shortcut throws out of the constructor.
	    /// </summary>
	    internal CharMapper(string _strXMLFilePath)
        {
            strXMLFilePath = _strXMLFilePath;

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, external resources referenced by the document are not fetched
            // during Load.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(_strXMLFilePath); 

		 
	        XmlNode xmlNodeRoot = xmlDoc.SelectSingleNode("charmapper");
	        XmlNodeList xmlListMaps = xmlNodeRoot.SelectNodes("map");

            myCharMaps = new Dictionary<string, CharMap>();

	        foreach (XmlNode xmlLMap in xmlListMaps)
	        {
	            string strID = xmlLMap.Attributes["id"].Value;
                // readonly is optional and defaults to false when absent. When present it must be
                // text that Convert.ToBoolean accepts, such as True or false.
                bool bolReadOnly = xmlLMap.Attributes["readonly"] != null && Convert.ToBoolean(xmlLMap.Attributes["readonly"].Value);

                CharMap myMap = new CharMap(strID, bolReadOnly);

                XmlNodeList xmlListMapChars = xmlLMap.SelectNodes("char");
                foreach (XmlNode xmlMapChar in xmlListMapChars)
                {
                    string strCharID = xmlMapChar.Attributes["id"].Value;
                    // An empty utf8 attribute is read as code 1; for example utf8="" gives 1,
                    // while utf8="228" gives 228.
                    int intUTF8Char = Convert.ToInt32(xmlMapChar.Attributes["utf8"].Value == "" ? "1" : xmlMapChar.Attributes["utf8"].Value);
                    string strHTMLChar = xmlMapChar.Attributes["html"].Value;
                    string strShortCut = xmlMapChar.Attributes["shortcut"].Value;
                    CharMapChar myMapChar = new CharMapChar(strCharID, intUTF8Char, strHTMLChar, strShortCut);
                    if(!myMap.Chars.Contains(myMapChar)) myMap.Chars.Add(myMapChar);
                }
	
	            // A second map with the same id makes Add throw, which aborts the whole load.
	            myCharMaps.Add(strID, myMap);
	        }
	    }


    }

    internal class CharMap
    {
        private string strID;
        private bool bolReadOnly;
        /// <summary>
        /// Compared by reference, since CharMapChar defines no equality of its own; two chars with
        /// identical attributes count as different entries.
        /// </summary>
        private HashSet<CharMapChar> myChars;

        internal string ID
        {
            get { return strID; }
        }

        internal bool ReadOnly
        {
            get { return bolReadOnly; }
        }

        internal HashSet<CharMapChar> Chars
        {
            get { return myChars; }
        }

        /// <summary>
        /// Returns false only when this exact instance is already in the set.
        /// </summary>
        internal bool CharAdd(CharMapChar _addChar)
        {
            if (!myChars.Contains(_addChar))
            {
                myChars.Add(_addChar);
                return true;
            }

            return false;
        }

        internal void CharDelete(CharMapChar _deleteChar)
        {
            if (myChars.Contains(_deleteChar))
            {
                myChars.Remove(_deleteChar);
            }
        }

        internal void CharsClear()
        {
            myChars.Clear();
        }

        /// <summary>
        /// Starts with an empty character set; ID and read-only flag have no setters and cannot
        /// change afterwards.
        /// </summary>
        internal CharMap(string _strID, bool _bolReadOnly)
        {
            strID = _strID;
            bolReadOnly = _bolReadOnly;
            myChars = new HashSet<CharMapChar>();
        }
    }


    internal class CharMapChar
    {
        private string strID;
        private int intUTF8;
        private string strHTML;
        private string strShortCut;

        internal string ID
        {
            get { return strID; }
        }
        internal int UTF8
        {
            get { return intUTF8; }
        }
        internal string HTML
        {
            get { return strHTML; }
        }
        internal string ShortCut
        {
            get { return strShortCut; }
        }

        internal CharMapChar(string _strID, int _intUTF8, string _strHTML, string _strShortCut)
        {
            strID = _strID;
            intUTF8 = _intUTF8;
            strHTML = _strHTML;
            strShortCut = _strShortCut;
        }
    }




}
