/*
 * Detects whether the clipboard holds a Word equation pasted as an image. If it does, finds the
 * local PNG file behind it and exposes that path through EquationPNGPath.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Web;
using System.Text.RegularExpressions;

namespace StudyProf_3._0
{
    class WordEquationConverter
    {
        string strEquationPNGPath;
        internal string EquationPNGPath
        {
            get
            {
                return strEquationPNGPath;
            }
        }

        internal bool Clipboard_ContainsWordEq()
        {
            // Reset first so that a false result from the early checks leaves no stale path. After
            // a failed scan the field may still hold the last candidate tried.
            strEquationPNGPath = "";
            //1. check if the clipboard is HTML text
            if (!Clipboard.ContainsText(TextDataFormat.Html))
            {
                return false;
            }

            string strHTML = Clipboard.GetText(TextDataFormat.Html);
            //get the HTML from the clipboard
            //2. check that it is for word math equations
            if (!strHTML.Contains("<v:imagedata")) //not an image
            {
                return false;
            }
            if (!strHTML.Contains("<meta name=ProgId content=Word.Document>")) //not document
            {
                return false;
            }
            for (Match m = Regex.Match(strHTML, "file:///[^\"'<>]*?\\.png"); m.Success; m = m.NextMatch())
            {
                strEquationPNGPath = m.Captures[0].Value;
                strEquationPNGPath = new System.Uri(strEquationPNGPath).LocalPath;
                if (CHelpers.FilePath_IsValidAndExists(strEquationPNGPath))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
