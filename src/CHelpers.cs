/*
 * Static helpers shared across the application: joining int arrays, hash sets and lists into
 * delimited strings, testing numeric text, turning file URLs into Windows paths, deleting files,
 * trimming and HTML-encoding text, mapping HTML colors and font sizes, creating temp folders,
 * opening URLs, saving JPEGs at a chosen quality and converting between local DateTime and Unix
 * seconds. The methods share no state and can be called in any order. Several file, image and
 * process helpers catch exceptions and report failure through a false result or a message box
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Diagnostics;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using DevComponents.DotNetBar;

namespace StudyProf_3._0
{
    class CHelpers
    {
        /// <summary>
        /// The delimiter goes only between elements, so {1,2,3} with "," gives "1,2,3". A
        /// one-element array has no delimiter, and a null array gives "".
        /// </summary>
        public static string Array_ToString(int[] _intArray, string _strDelimiter)
        {
            string strResult = "";

            if (_intArray == null) return strResult;

            for (int x = 0; x < _intArray.Length; x++)
            {
                strResult += _intArray[x].ToString() + (x < (_intArray.Length - 1) ? _strDelimiter : "");
            }

            return strResult;
        }

        public static bool IsNumeric(object Expression)
        {
            bool isNum;
            double retNum;

            // Parsing uses invariant culture with every number style allowed, so "1,000.5" counts
            // as numeric whatever the user's locale. A null argument becomes an empty string,
            // which fails to parse and returns false.
            isNum = Double.TryParse(Convert.ToString(Expression), System.Globalization.NumberStyles.Any,
                                                System.Globalization.NumberFormatInfo.InvariantInfo, out retNum);
            return isNum;
        }

        public static string FilePath_FromHTML(string _htmlPath)
        {
            _htmlPath = _htmlPath.Replace("file:///", "");
            _htmlPath = _htmlPath.Replace("%20", " ");
            _htmlPath = _htmlPath.Replace("/", "\\");

            return _htmlPath;
        }

        /// <summary>
        /// Any exception raised while checking the path is reported as false, the same as a missing
        /// file.
        /// </summary>
        public static bool FilePath_IsValidAndExists(string _strFilePath)
        {
            try
            {
                return (File.Exists(_strFilePath));
            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// The read-only flag is cleared first because File.Delete refuses read-only files. Success
        /// is judged by the file being gone afterwards, so a path that never existed also returns
        /// true, and any exception returns false.
        /// </summary>
        public static bool File_DeleteSafely(string _strFilePath)
        {
            try
            {
                if (File.Exists(_strFilePath))
                {
                    if ((File.GetAttributes(_strFilePath) & FileAttributes.ReadOnly) == FileAttributes.ReadOnly)
                        File.SetAttributes(_strFilePath, FileAttributes.Normal);

                    File.Delete(_strFilePath);
                }

                return (!File.Exists(_strFilePath));
            }
            catch (Exception)
            {
                return false;
            }

        }

        public static string String_StripHTMLTags(string _strSource)
        {
            // The non-greedy pattern replaces each tag, including tags that span lines, with a
            // space rather than removing it, so words in adjacent elements stay apart: "<b>a</b>b"
            // becomes " a b".
            return System.Text.RegularExpressions.Regex.Replace(_strSource, "<(.|\\n)*?>", " ");
        }

        /// <summary>
        /// With the ellipsis the result is exactly _intMaxPos long: "abcdefghij" at 6 gives
        /// "abc...". This needs _intMaxPos of at least 3 when adding the ellipsis; strings at or
        /// under the limit come back unchanged.
        /// </summary>
        public static string String_TruncateEllipses(string _strOriginal, int _intMaxPos, bool _bolAddEllipsis)
        {
            if (_strOriginal.Length > _intMaxPos)
            {
                if (_bolAddEllipsis)
                    return (_strOriginal.Substring(0, _intMaxPos - 3) + "...");
                else
                    return (_strOriginal.Substring(0, _intMaxPos));

            }

            return (_strOriginal);
        }

        #region " HashSet<int> Handling """

        /// <summary>
        /// The first set is changed in place and returned, so callers holding it see the added
        /// items. The second set is left unchanged.
        /// </summary>
        public static HashSet<int> HashSet_Join(HashSet<int> _hashSetOne, HashSet<int> _hashSetTwo)
        {
            foreach (int intRec in _hashSetTwo)
            {
                if (!_hashSetOne.Contains(intRec))
                    _hashSetOne.Add(intRec);
            }

            return _hashSetOne;
        }

        public static HashSet<string> HashSet_Join(HashSet<string> _hashSetOne, HashSet<string> _hashSetTwo)
        {
            foreach (string strRec in _hashSetTwo)
            {
                if (!_hashSetOne.Contains(strRec))
                    _hashSetOne.Add(strRec);
            }

            return _hashSetOne;
        }

        /// <summary>
        /// Elements appear in the set's enumeration order. A null set gives "".
        /// </summary>
        public static string HashSet_ToString(HashSet<int> _hashSet, string _strDelimiter)
        {
            string strResult = "";

            if (_hashSet == null) return strResult;

            foreach (int intRec in _hashSet)
            {
                strResult += (strResult.Length == 0 ? intRec.ToString() : _strDelimiter + intRec.ToString());
            }

            return strResult;
        }

        public static string HashSet_ToString(HashSet<string> _hashSet, string _strDelimiter)
        {
            string strResult = "";

            if (_hashSet == null) return strResult;

            foreach (string strRec in _hashSet)
            {
                strResult += (strResult.Length == 0 ? strRec : _strDelimiter + strRec);
            }

            return strResult;
        }

        #endregion

        /// <summary>
        /// The delimiter is added before every element once the result is non-empty: {4,5} with ";"
        /// gives "4;5".
        /// </summary>
        public static string List_ToString(List<int> _thisList, string _strDelimiter)
        {
            string strResult = "";

            for (int x = 0; x < _thisList.Count; x++)
            {
                strResult += (strResult.Length > 0 ? _strDelimiter : "") + _thisList.ElementAt(x).ToString();
            }

            return (strResult);
        }

        public static string String_HtmlEncode(string _string)
        {
            // HtmlEncode escapes the markup characters first. The loop then rewrites every
            // character above 127 as a decimal entity, so "é" becomes "&#233;".
            char[] _temp = System.Web.HttpUtility.HtmlEncode(_string).ToCharArray();

            // The extra 10% is only the builder's starting capacity; it grows as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(_string.Length + (int)(_string.Length * 0.1));

            foreach (char x in _temp)
            {
                int value = Convert.ToInt32(x);

                if (value > 127)
                    builder.AppendFormat("&#{0};", value);
                else
                    builder.Append(x);
            }

            return builder.ToString();
        }

        public static System.Drawing.Color HTML_ColorInt_To_Color(int _intHTMLValue)
        {
            // Zero is answered directly as Black. Other values are read as 0xRRGGBB.
            if (_intHTMLValue == 0) return System.Drawing.Color.Black;

            byte[] bytes = BitConverter.GetBytes(_intHTMLValue);
            // Swapping bytes 0 and 2 turns 0xRRGGBB into the 0x00BBGGRR layout FromWin32 expects.
            // For example, 0xFF0000 has little-endian bytes [00,00,FF], which become [FF,00,00],
            // read as 0x0000FF, and Win32 decodes that as red.
            byte firstByte = bytes[0];
            bytes[0] = bytes[2];
            bytes[2] = firstByte;

            _intHTMLValue = BitConverter.ToInt32(bytes, 0);

            var _thisColor = System.Drawing.ColorTranslator.FromWin32(_intHTMLValue);

            return (_thisColor);
        }

        public static string HTML_CSSFontSizeAttrib_To_HTMLFontSize(string _strCSSFontSizeAttrib)
        {
            // The match ignores case and surrounding spaces and maps the CSS keywords onto HTML
            // sizes 1 to 7. Anything unrecognised falls back to "4", the medium size.
            switch (_strCSSFontSizeAttrib.ToLower().Trim())
            {
                case "xx-small":
                    return ("1");
                case "x-small":
                    return ("2");
                case "small":
                    return ("3");
                case "medium":
                    return ("4");
                case "large":
                    return ("5");
                case "x-large":
                    return ("6");
                case "xx-large":
                    return ("7");
                default:
                    return ("4");
            }
        }

        public static string HTML_HTMLFontSize_To_CSSFontSizeAttrib(string _strHTMLFontSize)
        {
            // This is the inverse of the CSS-to-size mapping, but the match is exact, with no
            // trimming. Unknown sizes give "medium".
            switch (_strHTMLFontSize)
            {
                case "1":
                    return("xx-small");
                case "2":
                    return ("x-small");
                case "3":
                    return("small");
                case "4":
                    return("medium");
                case "5":
                    return ("large");
                case "6":
                    return ("x-large");
                case "7":
                    return ("xx-large");
                default:
                    return("medium");
            }
        }

        public static string System_GetTempDirectory()
        {
            // Each call creates a new, randomly named folder under the user's temp path and
            // returns its full path. Removing the folder is left to the caller.
            string strRandom = System.IO.Path.GetRandomFileName();

            var info = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), strRandom));

            return info.FullName;
        }

        public static void App_URL_Start(string _strURL, System.Resources.ResourceManager _ResMan, IWin32Window _winOwner)
        {
            try
            {
                // Process.Start with a URL opens it in the system's default handler. On any
                // failure the user sees a localized error from the resource key, followed by the
                // URL.
                System.Diagnostics.Process.Start(_strURL);
            }
            catch (Exception)
            {
                MessageBox.Show(_winOwner, _ResMan.GetString("strURI_StartError") + Environment.NewLine + _strURL, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region " Bitmap/Image Processing "

        /// <summary>
        /// Quality goes to the JPEG encoder, where GDI+ uses a 0 to 100 scale. The method returns
        /// false if no JPEG encoder is installed or if the save throws.
        /// </summary>
        public static bool Bitmap_SaveToJPEGFile(System.Drawing.Bitmap _thisBitmap, string _strFilePath, long _lngQuality)
        {
            try
            {
                System.Drawing.Imaging.EncoderParameter qualityParam = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, _lngQuality);
                System.Drawing.Imaging.ImageCodecInfo jpegCodec = Bitmap_SaveToJPEGFile_getEncoderInfo("image/jpeg");

                if (jpegCodec == null) return false;

                System.Drawing.Imaging.EncoderParameters encoderParams = new System.Drawing.Imaging.EncoderParameters(1);
                encoderParams.Param[0] = qualityParam;

                _thisBitmap.Save(_strFilePath, jpegCodec, encoderParams);
            }
            catch (Exception)
            {
                return false;
            }

            return true;

        }

        /// <summary>
        /// The search compares MIME types exactly and returns the first match, or null when none is
        /// found.
        /// </summary>
        private static System.Drawing.Imaging.ImageCodecInfo Bitmap_SaveToJPEGFile_getEncoderInfo(string mimeType)
        {
            System.Drawing.Imaging.ImageCodecInfo[] encoders;

            encoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();

            for (int x = 0; x < encoders.Length; x++)
            {
                if (encoders[x].MimeType == mimeType)
                {
                    return encoders[x];
                }
            }

            return null;
        }

        #endregion

        #region " DateTime Processing "

        public static DateTime DateTime_UnixTimeStampGMT_ToDateLocal(int intUnixTimeStampSeconds)
        {
            // The origin has Unspecified kind, which ConvertTimeFromUtc treats as UTC. So 0
            // becomes 1970-01-01 00:00 UTC expressed in local time.
            DateTime _origin = new DateTime(1970, 1, 1, 0, 0, 0);

            DateTime _thisDtImportGMT = _origin.AddSeconds(intUnixTimeStampSeconds);
            DateTime _thisDtImportLocal = TimeZoneInfo.ConvertTimeFromUtc(_thisDtImportGMT, TimeZoneInfo.Local);

            return _thisDtImportLocal;
        }

        public static int DateTime_Date_ToUnixTimeStampSecsGMT(DateTime _thisDateLocal)
        {
            DateTime _origin = new DateTime(1970, 1, 1, 0, 0, 0, 0);

            // ConvertTimeToUtc treats Local and Unspecified kinds as local time.
            DateTime _dtAsUTC = TimeZoneInfo.ConvertTimeToUtc(_thisDateLocal);

            // Fractional seconds are floored and the result is capped at Int32.MaxValue, which is
            // 2038-01-19 03:14:07 UTC. Dates before 1970 give negative values, and dates too early
            // for an int make Convert.ToInt32 throw OverflowException.
            return Convert.ToInt32(Math.Min(Math.Floor((_dtAsUTC - _origin).TotalSeconds), (System.Int32.MaxValue)));
        }

        public static int DateTime_GetCurrentUnixTimeStampGMT()
        {
            // DateTime.Now has Local kind, so the conversion to UTC uses the machine's time zone.
            return(DateTime_Date_ToUnixTimeStampSecsGMT(DateTime.Now));
        }

        #endregion

    }
}
