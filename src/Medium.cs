using System;
using System.IO;

namespace StudyProf_3._0
{
    /// <summary>
    /// Holds one media item (image, audio, video or flash file) of the media folder. The ID is -1
    /// until the medium is added to the card base. FilePath is the absolute path of the file in
    /// the user media folder.
    /// </summary>
    public class Medium
    {
        /// <summary>
        /// The media types, stored as int in the Media table (Type=0..3).
        /// </summary>
        public enum mediaTypes
        {
            Image = 0,
            Audio = 1,
            Video = 2,
            Flash = 3,
            Undefined = 4
        }

        public int ID
        {
            get
            {
                return intID;
            }
        }

        public string UniqueID
        {
            get
            {
                return strUniqueID;
            }
        }

        public mediaTypes Type
        {
            get
            {
                return mediaType;
            }
        }

        public string FilePath
        {
            get
            {
                return strFilePath;
            }
        }

        /// <summary>
        /// The file name in the media folder, as referenced by "media/" + FileName in card HTML.
        /// </summary>
        public string FileName
        {
            get
            {
                return Path.GetFileName(strFilePath);
            }
        }

        /// <summary>
        /// Size of the file in bytes, 0 if the file is missing.
        /// </summary>
        public long FileSize
        {
            get
            {
                if (File.Exists(strFilePath))
                {
                    return new FileInfo(strFilePath).Length;
                }
                return 0;
            }
        }

        public string Title
        {
            get
            {
                return strTitle;
            }
            set
            {
                strTitle = value;
            }
        }

        public string Description
        {
            get
            {
                return strDescription;
            }
            set
            {
                strDescription = value;
            }
        }

        public DateTime CreationDate
        {
            get
            {
                return dateCreation;
            }
        }

        public DateTime ModificationDate
        {
            get
            {
                return dateModification;
            }
            set
            {
                dateModification = value;
            }
        }

        public bool Trashed
        {
            get
            {
                return bolTrashed;
            }
        }

        /// <summary>
        /// The only way to change the ID after construction, because ID has no setter.
        /// </summary>
        public void assignID(int _intID)
        {
            intID = _intID;
        }

        /// <summary>
        /// Converts a stored type value to the enum; unknown values give Undefined.
        /// </summary>
        public static mediaTypes convertIntToMediaType(int _intType)
        {
            if (Enum.IsDefined(typeof(mediaTypes), _intType))
            {
                return (mediaTypes)_intType;
            }
            return mediaTypes.Undefined;
        }

        private int intID = -1;
        private string strUniqueID = "";
        private mediaTypes mediaType = mediaTypes.Undefined;
        private string strFilePath = "";
        private string strTitle = "";
        private string strDescription = "";
        private DateTime dateCreation;
        private DateTime dateModification;
        private bool bolTrashed = false;

        /// <summary>
        /// Imports a local file as a new medium: the file is copied into the media folder under a
        /// new unique name (unique ID + original extension). The type follows the file extension.
        /// Throws an IOException if the file cannot be copied.
        /// </summary>
        public Medium(CardBase _cardBase, string _strSourceFilePath, string _strTitle, string _strDescription)
        {
            intID = -1;
            strUniqueID = Guid.NewGuid().ToString();
            mediaType = _cardBase.Media_RetrieveTypeFromFileName(_strSourceFilePath);
            strTitle = _strTitle;
            strDescription = _strDescription;
            dateCreation = DateTime.Now;
            dateModification = dateCreation;
            bolTrashed = false;

            strFilePath = _cardBase.Media_LocalFile_CopyToMediaFolder(_strSourceFilePath, strUniqueID);
            if (strFilePath == "")
            {
                throw new IOException("Could not copy the file into the media folder: " + _strSourceFilePath);
            }
        }

        /// <summary>
        /// Rebuilds a medium from its stored fields; _strFilePath is the absolute path in the
        /// media folder.
        /// </summary>
        public Medium(CardBase _cardBase, int _intID, string _strUniqueID, mediaTypes _mediaType, string _strFilePath,
            string _strTitle, string _strDescription, DateTime _dateCreation, DateTime _dateModification, bool _bolTrashed)
        {
            intID = _intID;
            strUniqueID = _strUniqueID;
            mediaType = _mediaType;
            strFilePath = _strFilePath;
            strTitle = _strTitle;
            strDescription = _strDescription;
            dateCreation = _dateCreation;
            dateModification = _dateModification;
            bolTrashed = _bolTrashed;
        }
    }
}
