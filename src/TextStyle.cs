/*
 * Describes a named text style: an ID, font, justification string and font color, all given to the
 * constructor. Font, Justification and FontColor have setters, while ID and Name change only
 * through setID and setName.
 */
using System.Drawing;

namespace StudyProf_3._0
{
    public class TextStyle
    {
        private int intID;
        private Font ftFont;
        private string strName;
        /// <summary>
        /// Kept as a plain string; nothing here checks its value.
        /// </summary>
        private string strJustification;
        private Color colFont;

        public int ID
        {
            get { return intID; }
        }

        public Font Font
        {
            set { ftFont = value; }
            get { return ftFont; }
        }

        public string Name
        {
            get { return strName; }
        }

        public string Justification
        {
            set { strJustification = value; }
            get { return strJustification; }
        }

        public Color FontColor
        {
            set { colFont = value; }
            get { return colFont; }
        }
        /// <summary>
        /// Returns the name, so list controls that show the object without a display member show
        /// this name.
        /// </summary>
        public override string ToString()
        {
            return strName;
        }

        public void setID(int _newID)
        {
            intID = _newID;
        }

        public void setName(string _strName)
        {
            strName = _strName;
        }

        public TextStyle(int _thisID, string _thisName, Font _thisFont, string _thisJustification, Color _FontColor)
        {
            intID = _thisID;
            strName = _thisName;
            strJustification = _thisJustification;
            ftFont = _thisFont;
            colFont = _FontColor;
        }
    }
}
