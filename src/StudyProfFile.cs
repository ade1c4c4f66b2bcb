using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Ionic.Zip;

namespace StudyProf_3._0
{
    /// <summary>
    /// Reads the units and tags of a data package (*.studyprof), the zip file that frmWait's
    /// ExportData writes: its cardbasedata.db is an XML document with the root studyprofexport
    /// and, among others, the children units (unit elements) and tags (tag elements), each
    /// element with the attributes id, name and description. Cards and media are left to
    /// frmWait's ImportData.
    /// </summary>
    class StudyProfFile
    {
        private const string strDatabaseFileName = "cardbasedata.db";

        private List<CardBase.UnitInfoStruct> listUnits = new List<CardBase.UnitInfoStruct>();
        private List<CardBase.TagInfoStruct> listTags = new List<CardBase.TagInfoStruct>();
        private XmlElement XMLRoot;

        /// <summary>
        /// Reads the package at once; a missing file, a package without cardbasedata.db
        /// (FileNotFoundException) or malformed XML throws.
        /// </summary>
        internal StudyProfFile(string _strFilePath)
        {
            XmlDocument XMLCardBase = new XmlDocument();
            XMLCardBase.XmlResolver = null;

            using (ZipFile Package = ZipFile.Read(_strFilePath))
            {
                ZipEntry entryDatabase = Package[strDatabaseFileName];
                if (entryDatabase == null)
                    throw new FileNotFoundException("Database file '" + strDatabaseFileName + "' not found in '" + _strFilePath + "'!");

                using (MemoryStream streamDatabase = new MemoryStream())
                {
                    entryDatabase.Extract(streamDatabase);
                    streamDatabase.Position = 0;
                    XMLCardBase.Load(streamDatabase);
                }
            }

            XMLRoot = XMLCardBase.DocumentElement;
            if (XMLRoot == null || XMLRoot.Name != "studyprofexport")
                throw new Exception("'" + _strFilePath + "' is no data package.");

            foreach (XmlNode node in XMLRoot.ChildNodes)
            {
                switch (node.Name)
                {
                    case "units":
                        foreach (XmlNode unitNode in node.ChildNodes)
                        {
                            if (unitNode.Name != "unit") continue;
                            CardBase.UnitInfoStruct unit = new CardBase.UnitInfoStruct();
                            unit.ID = Convert.ToInt32(((XmlElement)unitNode).GetAttribute("id"));
                            unit.Name = ((XmlElement)unitNode).GetAttribute("name");
                            unit.Description = ((XmlElement)unitNode).GetAttribute("description");
                            listUnits.Add(unit);
                        }
                        break;
                    case "tags":
                        foreach (XmlNode tagNode in node.ChildNodes)
                        {
                            if (tagNode.Name != "tag") continue;
                            CardBase.TagInfoStruct tag = new CardBase.TagInfoStruct();
                            tag.ID = Convert.ToInt32(((XmlElement)tagNode).GetAttribute("id"));
                            tag.Name = ((XmlElement)tagNode).GetAttribute("name");
                            tag.Description = ((XmlElement)tagNode).GetAttribute("description");
                            listTags.Add(tag);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The units of the package, with the IDs they had in the exporting card base.
        /// </summary>
        internal List<CardBase.UnitInfoStruct> Units
        {
            get { return listUnits; }
        }

        /// <summary>
        /// The tags of the package, with the IDs they had in the exporting card base.
        /// </summary>
        internal List<CardBase.TagInfoStruct> Tags
        {
            get { return listTags; }
        }

        /// <summary>
        /// The root element of the package's cardbasedata.db, with the attributes date,
        /// description and studystatsincluded.
        /// </summary>
        internal XmlElement Root
        {
            get { return XMLRoot; }
        }
    }
}
