/*
 * Holds a card template: an ID plus a title, a description and front and back HTML. Everything
 * except the ID is readable and writable through properties.
 */
namespace StudyProf_3._0
{
    class Template
    {
        internal int ID
        {
            get {
                return intID;
            }
        }

        internal string HTMLFront
        {
            get
            {
                return strHTMLFront;
            }
            set
            {
                strHTMLFront = value;
            }
        }

        internal string HTMLBack
        {
            get
            {
                return strHTMLBack;
            }
            set
            {
                strHTMLBack = value;
            }
        }

        internal string Title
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

        internal string Description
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

        /// <summary>
        /// ID has no setter, so this is the only way to change it after construction.
        /// </summary>
        internal void assignID(int _intID)
        {
            intID = _intID;
        }

        private string strHTMLFront = "";
        private string strHTMLBack = "";
        private string strTitle = "";
        private string strDescription = "";
        /// <summary>
        /// -1 is the ID a template has until one is assigned, whether it comes from these
        /// initializers or from the parameterless constructor.
        /// </summary>
        private int intID = -1;

        /// <summary>
        /// Stores the arguments as given, with no checks, so null strings pass straight into the
        /// properties.
        /// </summary>
        public Template(int _intID, string _strTitle, string _strDescription, string _strHTMLFront, string _strHTMLBack)
        {
            intID = _intID;
            strTitle = _strTitle;
            strDescription = _strDescription;
            strHTMLFront = _strHTMLFront;
            strHTMLBack = _strHTMLBack;
        }

        /// <summary>
        /// Sets the same values as the field initializers.
        /// </summary>
        public Template() //Default
        {
            intID = -1;
            strTitle = "";
            strDescription = "";
            strHTMLFront = "";
            strHTMLBack = "";
        }
    }
}
