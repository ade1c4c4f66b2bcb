/*
 * Holds a title and a URI given to the constructor and exposes them through two get-only
 * properties, with no checks.
 */
namespace StudyProf_3._0
{
    class NewsItem
    {
        string strTitle;
        string strURI;

        internal string Title
        {
            get { return strTitle; }
        }

        internal string URI
        {
            get { return strURI; }
        }

        internal NewsItem(string _strTitle, string _strURI)
        {
            strTitle = _strTitle;
            strURI = _strURI;
        }
    }
}
