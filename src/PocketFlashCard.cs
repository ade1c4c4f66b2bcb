/*
 * Builds a display-ready copy of a flash card. The constructor passes the front and back HTML of a
 * FlashCard through HTML_Optimize. That method keeps only the inner body markup, records image
 * file names found in img src attributes, and rewrites "media/" source prefixes to a placeholder.
 * Both sides add to the one MediaImageRefs set, so the set holds the deduplicated image names of
 * the whole card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StudyProf_3._0;
using System.Text.RegularExpressions;

namespace StudyProf_3._0
{
    class PocketFlashCard
    {
        FlashCard _baseFlashCard;
        string _strHTMLFront;
        string _strHTMLBack;
        HashSet<string> _strMediaImageRefs;

        public string HTMLFrontOptimized
        {
            get
            {
                return _strHTMLFront;
            }
        }
        public string HTMLBackOptimized
        {
            get
            {
                return _strHTMLBack;
            }
        }
        public HashSet<string> MediaImageRefs
        {
            get
            {
                return _strMediaImageRefs;
            }
        }

        public PocketFlashCard(FlashCard _baseFlashCard)
        {
            // The set is created before the two HTML_Optimize calls, which add to it.
            _strMediaImageRefs = new HashSet<string>();
            this._baseFlashCard = _baseFlashCard;
            _strHTMLFront = HTML_Optimize(_baseFlashCard.FrontHTML);
            _strHTMLBack = HTML_Optimize(_baseFlashCard.BackHTML);
        }

        private string HTML_Optimize(string _strHTML)
        {
            string strTemp = "";
            // Positions come from a lowercased copy, so "<BODY" matches too. z is the end of the
            // opening body tag: "<body id=a>hi</body>" gives x=0, z=10 and y=13, so the substring
            // is "hi".
            int x = _strHTML.ToLower().IndexOf("<body");
            int y = _strHTML.ToLower().IndexOf("</body>");
            int z = x != -1 ? _strHTML.ToLower().IndexOf(">", x) : -1;
            // Without a complete body element the result stays empty, so no images are recorded
            // for that side either.
            if (y > z && z > x && x != -1)
            {
                string strNew = _strHTML.Substring(z + 1, y - (z + 1));
                strTemp = strNew;
            }

            //get all media files up to cache that dont have specific media tags
            Regex regSrcPattern = new Regex(@"(<img[^>]+>)", RegexOptions.IgnoreCase);
            var regFilenamePattern = new Regex("src=\"([^=\"]+)\"", RegexOptions.IgnoreCase);
            foreach (Match m in regSrcPattern.Matches(strTemp))
            {
                foreach (Match filename in regFilenamePattern.Matches(m.Value))
                {
                    for (int j = 0; j < filename.Captures.Count; j++)
                    {
                        string strImageRef = filename.Captures[j].Value.ToLower().Replace(" ", "").Replace("src=\"", "").Replace("\"", "");
                        // In C#, | binds tighter than &&, so all the extension tests are grouped
                        // before the not-already-present check.
                        if (strImageRef.EndsWith(".bmp") |
                            strImageRef.EndsWith(".gif") |
                            strImageRef.EndsWith(".jpg") |
                            strImageRef.EndsWith(".jpeg") |
                            strImageRef.EndsWith(".png") &&
                            !_strMediaImageRefs.Contains(strImageRef))
                        {
                            _strMediaImageRefs.Add(strImageRef);
                        }
                        // Only the all-lowercase and all-uppercase attribute spellings are
                        // rewritten. The refs recorded above keep their "media/" prefix.
                        strTemp = strTemp.Replace("src=\"media/", "src=\"<!--{%MEDIADIR%}-->");
                        strTemp = strTemp.Replace("SRC=\"media/", "src=\"<!--{%MEDIADIR%}-->");
                    }
                }
            }

            return strTemp;
        }
    }
}
