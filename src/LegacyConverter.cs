/*
 * Imports flashcards from two older file formats into the card base of the main form, choosing the
 * reader by file extension. ImportFile checks the path and dispatches. ConvertFile_BOX reads a
 * line-based text format. ConvertFile_SPBOX reads a length-prefixed text header listing each
 * card's properties and blob sizes, then reads those blobs in the same order from the rest of the
 * stream. Both readers create FlashCard objects, turn RTF into HTML-encoded plain text, apply the
 * constructor's options, save each card and then add the saved IDs to a unit; a failure ends the
 * import and leaves its message in Errors.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace StudyProf_3._0
{
    internal class LegacyConverter
    {
        private frmMain frmMainHandle;
        private frmDataExchange.ImportLegacyOptions importLegacyOptions;
        /// <summary>
        /// Holds the message of the last failure. It is set only on failure and never cleared, so
        /// read it after a false return.
        /// </summary>
        private string strErrors = "";

        public LegacyConverter(frmMain _frmMain, frmDataExchange.ImportLegacyOptions _importLegacyOptions)
        {
            frmMainHandle = _frmMain;
            importLegacyOptions = _importLegacyOptions;
        }

        public string Errors
        {
            get { return strErrors; }
        }

        /// <summary>
        /// Returns false only for a missing or invalid path or a reader failure. Any extension
        /// other than .box or .spbox returns true without importing anything. The extension is
        /// lower-cased first, so .SPBOX is handled too.
        /// </summary>
        internal bool ImportFile(string _strFilePath)
        {
            if(!CHelpers.FilePath_IsValidAndExists(_strFilePath))
            {
                strErrors = "File '"+ _strFilePath +"' not found.";
                return false;
            }

            switch(Path.GetExtension(_strFilePath).ToLower())
            {
                case ".box":
                    return ConvertFile_BOX(_strFilePath);
                case ".spbox":
                    return ConvertFile_SPBOX(_strFilePath);
            }

            return true;
        }

        /// <summary>
        /// Runs in two passes over one stream. First the header lines are parsed, recording each
        /// blob's size in order in myByteInfo; then exactly that many blobs are read back to back
        /// from where the header ended. The card and byte counters start at -1, so the first
        /// increment yields key 0, matching the 0..Count-1 loops below.
        /// </summary>
        private bool ConvertFile_SPBOX(string _strFilePath)
        {
            int intCardCount = -1;
            int intByteArrayIndex = -1;
            Dictionary<int,SP2Card> myCards = new Dictionary<int, SP2Card>();
            Dictionary<int, long> myByteInfo = new Dictionary<int, long>();

            RichTextBox myRTB = new RichTextBox();
            SP2File mySP2File;

            try
            {
                FileStream fs = new FileStream(_strFilePath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);

                // BinaryReader.ReadString reads a 7-bit encoded length prefix followed by that
                // many UTF-8 bytes, leaving the stream at the first blob.
                string strSPBOX = br.ReadString();
                string[] arrLines = strSPBOX.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);

                Stack<string> myStack = new Stack<string>();

                foreach (var strLine in arrLines)
                {
                    if (strLine.StartsWith("<"))
                    {
                        // Removing every slash makes an opening tag and its closing tag identical;
                        // for example </card> becomes <card>. A tag equal to the top of the stack
                        // is treated as a close and popped, and any other tag is pushed.
                        string strTag = strLine.Replace("/", "");

                        if (myStack.Count == 0 || !myStack.Peek().Equals(strTag))
                        {
                            myStack.Push(strTag);
                            // Each opening card tag creates the next SP2Card. Property lines that
                            // follow write into myCards[intCardCount], the most recently opened
                            // card.
                            if (strTag == "<card>")
                            {
                                intCardCount++;
                                myCards.Add(intCardCount, new SP2Card());
                            }
                            continue;
                        }

                        if (myStack.Peek().Equals(strTag))
                        {
                            myStack.Pop();
                            continue;
                        }

                        continue;
                    }

                    // Card properties are taken only while card is the innermost open tag. Peek
                    // throws on an empty stack, so a property line before any tag fails the whole
                    // import.
                    if (strLine.StartsWith("title=") && myStack.Peek().Equals("<card>"))
                    {
                        myCards[intCardCount].Title = strLine.Remove(0, 6);
                        continue;
                    }

                    if (strLine.StartsWith("folder=") && myStack.Peek().Equals("<card>"))
                    {
                        myCards[intCardCount].Folder = Convert.ToInt32(strLine.Remove(0, 7));
                        continue;
                    }

                    if (strLine.StartsWith("folderdroppingdate=") && myStack.Peek().Equals("<card>"))
                    {
                        // Parsed with en-US rules, so numeric dates are read month first whatever
                        // the machine's culture.
                        myCards[intCardCount].FolderDroppingDate = DateTime.Parse(strLine.Remove(0, 19), CultureInfo.GetCultureInfo("en-US"));
                        continue;
                    }

                    if (strLine.StartsWith("front_body_rtf=") && myStack.Peek().Equals("<card>"))
                    {
                        // The value has the form index?length; for example 0?1234 sets Index 0 and
                        // Length 1234 and reserves the next blob slot for 1234 bytes. Index is
                        // later used as the key into myByteFiles, whose keys count blobs in header
                        // order, so the two numbering schemes must agree.
                        string strProp = strLine.Remove(0, 15);
                        string[] arr = strProp.Split(new string[] { "?" }, StringSplitOptions.RemoveEmptyEntries);
                        intByteArrayIndex++;
                        myCards[intCardCount].FrontRTF.Index = Convert.ToInt32(arr[0]);
                        myCards[intCardCount].FrontRTF.Length = Convert.ToInt64(arr[1]);
                        myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                        continue;
                    }

                    if (strLine.StartsWith("back_body_rtf=") && myStack.Peek().Equals("<card>"))
                    {
                        string strProp = strLine.Remove(0, 14);
                        string[] arr = strProp.Split(new string[] { "?" }, StringSplitOptions.RemoveEmptyEntries);

                        intByteArrayIndex++;
                        myCards[intCardCount].BackRTF.Index = Convert.ToInt32(arr[0]);
                        myCards[intCardCount].BackRTF.Length = Convert.ToInt64(arr[1]);
                        myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                        continue;
                    }

                    // file= lines are read according to the innermost open tag and carry
                    // index?length?name. Images and audio are recorded on the card. Tables and
                    // references only reserve their blob slot, so the sequential reads below stay
                    // aligned.
                    if (strLine.StartsWith("file="))
                    {
                        string strProp = strLine.Remove(0, 5);
                        string[] arr = strProp.Split(new string[] { "?" }, StringSplitOptions.RemoveEmptyEntries);

                        switch (myStack.Peek())
                        {
                            case "<front_image_files>":
                                mySP2File = new SP2File(Convert.ToInt32(arr[0]), Convert.ToInt64(arr[1]), arr[2]);
                                myCards[intCardCount].FrontImages.Add(mySP2File);
                                intByteArrayIndex++;
                                myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                                break;

                            case "<front_audio_files>":
                                mySP2File = new SP2File(Convert.ToInt32(arr[0]), Convert.ToInt64(arr[1]), arr[2]);
                                myCards[intCardCount].FrontAudio.Add(mySP2File);
                                intByteArrayIndex++;
                                myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                                break;

                            case "<front_tables>":
                                intByteArrayIndex++;
                                myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                                break;

                            case "<front_references>":
                                intByteArrayIndex++;
                                myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                                break;

                            case "<back_image_files>":
                                mySP2File = new SP2File(Convert.ToInt32(arr[0]), Convert.ToInt64(arr[1]), arr[2]);
                                myCards[intCardCount].BackImages.Add(mySP2File);
                                intByteArrayIndex++;
                                myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                                break;

                            case "<back_audio_files>":
                                mySP2File = new SP2File(Convert.ToInt32(arr[0]), Convert.ToInt64(arr[1]), arr[2]);
                                myCards[intCardCount].BackAudio.Add(mySP2File);
                                intByteArrayIndex++;
                                myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                                break;

                            case "<back_tables>":
                                intByteArrayIndex++;
                                myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                                break;

                            case "<back_references>":
                                intByteArrayIndex++;
                                myByteInfo.Add(intByteArrayIndex, Convert.ToInt64(arr[1]));
                                break;
                        }
                    }
                }

                // Blobs are read in the exact order their sizes appeared, keyed 0, 1, 2 and so on.
                // A size above int.MaxValue throws OverflowException, and ReadBytes returns a
                // shorter array if the stream ends early.
                Dictionary<int, byte[]> myByteFiles = new Dictionary<int, byte[]>();
                for (int i = 0; i < myByteInfo.Count; i++)
                {
                    byte[] bytBuffer = br.ReadBytes(Convert.ToInt32(myByteInfo[i]));
                    myByteFiles.Add(i, bytBuffer);
                }

                HashSet<int> myImportedCardIDs = new HashSet<int>();

                // Relies on card keys being contiguous from 0, which the counter in the header
                // loop ensures.
                for (int i = 0; i < myCards.Count; i++)
                {
                    FlashCard myCard = new FlashCard(frmMainHandle.MyCardBase, myCards[i].Title, importLegacyOptions.DefaultCreator);
                    // With ResetStudyStats set, the card keeps the folder and date its constructor
                    // gave it. Either way DueDate_Recalculate runs afterwards, so the due date
                    // follows the final folder values.
                    if (!importLegacyOptions.ResetStudyStats)
                    {
                        myCard.Folder = myCards[i].Folder;
                        myCard.assignFolderDroppingDate(myCards[i].FolderDroppingDate);
                    }
                    myCard.DueDate_Recalculate();

                    byte[] bytFrontRTF = myByteFiles[myCards[i].FrontRTF.Index];
                    // Blobs of three bytes or fewer are skipped as holding no text. Otherwise the
                    // RTF is reduced to plain text through the RichTextBox, HTML-encoded and
                    // inserted before every </p></body> in the card's HTML. If the HTML has no
                    // such sequence, the text is not added.
                    if (bytFrontRTF.Length > 3)
                    {
                        string rtf = ConvertFile_SPBOX_DecompressRTF(bytFrontRTF);
                        myRTB.Rtf = rtf;
                        myCard.FrontHTML = myCard.FrontHTML.Replace("</p></body>", WebUtility.HtmlEncode(myRTB.Text) + "</p></body>");
                    }
                        
                    // Image tags go before </body>, after the paragraph filled above; an empty
                    // image set inserts an empty string.
                    myCard.FrontHTML = myCard.FrontHTML.Replace("</body>", ConvertFile_SPBOX_GetImageHTML(myCards[i].FrontImages, myByteFiles) + "</body>");

                    byte[] bytBackRTF = myByteFiles[myCards[i].BackRTF.Index];
                    if (bytBackRTF.Length > 3)
                    {
                        string rtf = ConvertFile_SPBOX_DecompressRTF(bytBackRTF);
                        myRTB.Rtf = rtf;
                        myCard.BackHTML = myCard.BackHTML.Replace("</p></body>", WebUtility.HtmlEncode(myRTB.Text) + "</p></body>");
                    }

                    myCard.BackHTML = myCard.BackHTML.Replace("</body>", ConvertFile_SPBOX_GetImageHTML(myCards[i].BackImages, myByteFiles) + "</body>");
                    myCard.Marked = importLegacyOptions.Flagging;

                    // Only cards whose save succeeded are collected, so a failed save leaves that
                    // card out of the unit.
                    if (myCard.SaveCardToCardBase())
                        myImportedCardIDs.Add(myCard.ID);
                }

                // -1 means no unit, and a unit ID that no longer exists is skipped without error.
                if (importLegacyOptions.AddToUnit != -1 && frmMainHandle.MyCardBase.Unit_Exists(importLegacyOptions.AddToUnit))
                {
                    foreach (int intID in myImportedCardIDs)
                    {
                        frmMainHandle.MyCardBase.FlashCard_AddToUnit(intID, importLegacyOptions.AddToUnit);
                    }
                }

            }
            catch (Exception ex)
            {
                // Only the exception message is kept. Cards saved before the failure stay in the
                // card base and are not added to the unit.
                strErrors = ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes each image blob to a temporary file carrying the original extension, registers it
        /// as a Medium in the card base, and emits an img tag pointing at media/ plus the medium's
        /// file name. A failing image adds a localized error line, with %name% replaced by the
        /// image name, instead of stopping the import. Removing the temporary file is best-effort.
        /// </summary>
        private string ConvertFile_SPBOX_GetImageHTML(HashSet<SP2File> _imageFiles, Dictionary<int, byte[]> _byteFiles)
        {
            StringBuilder sbIMGHTML = new StringBuilder("");

            foreach (SP2File sp2file in _imageFiles)
            {
                try
                {
                    // GetTempFileName yields a unique base path; appending the extension lets the
                    // written file keep the image's extension, so a name ending in .png gives a
                    // temp path ending in .png.
                    string strTempFilePath = Path.GetTempFileName() + Path.GetExtension(sp2file.Name);
                    File.WriteAllBytes(strTempFilePath, _byteFiles[sp2file.Index]);

                    Medium m = new Medium(frmMainHandle.MyCardBase, strTempFilePath, Path.GetFileNameWithoutExtension(sp2file.Name), frmMainHandle.ResMan.GetString("strDataExchange_ImportMediumDesc"));
                    frmMainHandle.MyCardBase.Medium_Add(m);

                    sbIMGHTML.AppendLine("<img src=\"media/" + m.FileName + "\">");

                    try
                    {
                        File.Delete(strTempFilePath);
                    }
                    catch { }

                }
                catch
                {
                    sbIMGHTML.AppendLine(frmMainHandle.ResMan.GetString("strDataExchange_ImportMediumError").Replace("%name%", sp2file.Name));
                }
                            
            }

            return sbIMGHTML.ToString();
        }

        /// <summary>
        /// Inflates gzip data in 4096-byte chunks into memory until Read returns 0, then decodes
        /// the whole result as UTF-8 and trims it. Any failure returns the RTF of an empty
        /// RichTextBox, so the caller still gets valid RTF with no text.
        /// </summary>
        private string ConvertFile_SPBOX_DecompressRTF(byte[] _byteCompData)
        {
            try
            {
                int length = 4096;
                byte[] bytBuffer = new byte[length];
                // Starting at 1 lets the loop make its first read.
                int bytesRead = 1;

                GZipStream gZipStream = new GZipStream(new MemoryStream(_byteCompData), CompressionMode.Decompress, false);
                MemoryStream ms = new MemoryStream();

                while (bytesRead != 0)
                {
                    bytesRead = gZipStream.Read(bytBuffer, 0, length);
                    if (bytesRead != 0)
                        ms.Write(bytBuffer, 0, bytesRead);
                }

                string result = Encoding.UTF8.GetString(ms.ToArray());

                gZipStream.Close();
                ms.Close();

                return result.Trim();
            }
            catch (Exception)
            {
                RichTextBox rtf = new RichTextBox();
                return rtf.Rtf;
            }
        }

        /// <summary>
        /// Reads the whole file as text in the system default encoding and splits it on the
        /// platform newline. The first three lines are header and are skipped. Every later line is
        /// one card whose fields are separated by &lt;#¶#&gt;. Parsing a field can throw, which
        /// ends the import at that card.
        /// </summary>
        private bool ConvertFile_BOX(string _strFilePath)
        {
            int intCardCount = -1;
            HashSet<int> myImportedCardIDs = new HashSet<int>();

            RichTextBox myRTF = new RichTextBox();

            try
            {
                string data = File.ReadAllText(_strFilePath, Encoding.Default);

                string[] arrLines = data.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);

                for (int j = 0; j < arrLines.Length; j++)
                {
                    // get current line
                    string strLine = arrLines[j];

                    switch(j)
                    {
                        case 0:
                            continue;

                        case 1:
                            continue;

                        case 2:
                            strLine.Replace("<$Chr(13)><$Chr(10)>", Environment.NewLine);
                            continue;
                            
                    }

                    // One new card per data line; its title starts empty and field 1 fills it.
                    FlashCard myCard = new FlashCard(frmMainHandle.MyCardBase, "", importLegacyOptions.DefaultCreator);
                    intCardCount++;

                    // StringSplitOptions.None keeps empty fields, so each field keeps its position
                    // index.
                    string[] arrCardProps = strLine.Split(new string[] { "<#¶#>" }, StringSplitOptions.None);

                    String strMissingMedia = "";
                    // Exactly six fields means the short layout: field 4 is the front media
                    // reference and field 5 the back one, with no folder or date. Any other count
                    // uses the long layout: 4 folder, 5 front media, 6 back media, 7 date. So a
                    // line split into 8 parts sets folder and date from the file, while 6 parts
                    // leaves folder 0 and today's date.
                    bool bolItemFieldsUsed = arrCardProps.Length == 6;
                    DateTime myFolderDroppingDate = DateTime.Today;
                    int intFolderNumber = 0;

                    for (int i = 0; i < arrCardProps.Length; i++)
                    {
                        string strSubLine = arrCardProps[i];

                        switch (i)
                        {
                            case 0:
                                continue;

                            case 1: // title
                                myCard.Title = strSubLine;
                                continue;

                            case 2: // front text
                                try
                                {
                                    // Setting Rtf throws for text that is not valid RTF. The catch
                                    // then loads it as plain text, so both forms end up in Text.
                                    myRTF.Rtf = strSubLine;
                                }
                                catch
                                {
                                    myRTF.Text = strSubLine;
                                }
                                        
                                myCard.FrontHTML = myCard.FrontHTML.Replace("</p></body>", WebUtility.HtmlEncode(myRTF.Text) + "</p></body>");
                                continue;

                            case 3: // back text
                                try
                                {
                                    myRTF.Rtf = strSubLine;
                                }
                                catch
                                {
                                    myRTF.Text = strSubLine;
                                }

                                myCard.BackHTML = myCard.BackHTML.Replace("</p></body>", WebUtility.HtmlEncode(myRTF.Text) + "</p></body>");
                                continue;

                            case 4:
                                if (bolItemFieldsUsed)
                                {
                                    // Media are not imported. When the option is set, any field
                                    // containing { is copied into the notes under a localized
                                    // heading.
                                    if (importLegacyOptions.AddReferenceToNotesOfMediaNotImported && strSubLine.Contains("{"))
                                    {
                                        strMissingMedia += frmMainHandle.ResMan.GetString("strLegacyConverter_MissingMediaFront") + Environment.NewLine + strSubLine + Environment.NewLine + Environment.NewLine;
                                    }
                                }
                                else
                                {
                                    // Convert.ToInt32 throws on a non-numeric field, which aborts
                                    // the whole import.
                                    if (importLegacyOptions.ResetStudyStats)
                                        intFolderNumber = 0;
                                    else
                                        intFolderNumber = Convert.ToInt32(strSubLine);
                                    myCard.Folder = intFolderNumber;
                                }
                                continue;

                            case 5:
                                if (bolItemFieldsUsed)
                                {
                                    if (importLegacyOptions.AddReferenceToNotesOfMediaNotImported && strSubLine.Contains("{"))
                                    {
                                        strMissingMedia += frmMainHandle.ResMan.GetString("strLegacyConverter_MissingMediaBack") + Environment.NewLine + strSubLine + Environment.NewLine + Environment.NewLine;
                                    }
                                }
                                else
                                {
                                    if (importLegacyOptions.AddReferenceToNotesOfMediaNotImported && strSubLine.Contains("{"))
                                    {
                                        strMissingMedia += frmMainHandle.ResMan.GetString("strLegacyConverter_MissingMediaFront") + Environment.NewLine + strSubLine + Environment.NewLine + Environment.NewLine;
                                    }
                                }
                                continue;

                            case 6:
                                if (importLegacyOptions.AddReferenceToNotesOfMediaNotImported && strSubLine.Contains("{"))
                                    {
                                        strMissingMedia += frmMainHandle.ResMan.GetString("strLegacyConverter_MissingMediaBack") + Environment.NewLine + strSubLine + Environment.NewLine + Environment.NewLine;
                                    }
                                continue;

                            case 7:
                                if (importLegacyOptions.ResetStudyStats)
                                {
                                    myFolderDroppingDate = DateTime.MinValue;
                                }
                                else
                                {
                                   // The field is read as yyyyMMdd: four digits of year, then two
                                   // of month, then two of day. A shorter field makes Substring
                                   // throw.
                                   int y = Convert.ToInt32(strSubLine.Substring(0, 4));
                                   int m = Convert.ToInt32(strSubLine.Substring(4, 2));
                                   int d = Convert.ToInt32(strSubLine.Substring(6, 2));
                                   myFolderDroppingDate = new DateTime(y, m, d);
                                }
                                // With ResetStudyStats set, DateTime.MinValue is assigned here
                                // instead of a parsed date.
                                myCard.assignFolderDroppingDate(myFolderDroppingDate);
                                continue;
                        }
                    }

                    // The short layout never reaches the folder and date cases, so the defaults
                    // (folder 0, today) are applied here.
                    if (bolItemFieldsUsed)
                    {
                        myCard.assignFolderDroppingDate(myFolderDroppingDate);
                        myCard.Folder = intFolderNumber;
                    }
                    myCard.DueDate_Recalculate();
                            

                    // The RichTextBox is reused to turn the collected plain-text notes into RTF.
                    // With nothing collected, the notes get the RTF of empty text.
                    myRTF.Text = strMissingMedia;
                    myCard.NotesRTF = myRTF.Rtf;
                    myCard.Marked = importLegacyOptions.Flagging;

                    if (myCard.SaveCardToCardBase())
                        myImportedCardIDs.Add(myCard.ID);
                }

                if (importLegacyOptions.AddToUnit != -1 && frmMainHandle.MyCardBase.Unit_Exists(importLegacyOptions.AddToUnit))
                {
                    foreach (int intID in myImportedCardIDs)
                    {
                        frmMainHandle.MyCardBase.FlashCard_AddToUnit(intID, importLegacyOptions.AddToUnit);
                    }
                }

            }
            catch (Exception ex)
            {
                // Cards saved before the failing line stay in the card base and are not added to
                // the unit.
                strErrors = ex.Message;
                return false;
            }

            return true;
        }

    }

    /// <summary>
    /// Holds one card's header data while parsing. The constructor creates the RTF entries and
    /// collections up front, so parser lines can assign into them directly. Title and
    /// FolderDroppingDate keep their default values if the header omits them.
    /// </summary>
    internal class SP2Card
    {
        internal string Title;
        internal int Folder;
        internal DateTime FolderDroppingDate;
        internal SP2File FrontRTF;
        internal SP2File BackRTF;

        internal HashSet<SP2File> FrontImages;
        internal HashSet<SP2File> FrontAudio;
        internal HashSet<SP2File> BackImages;
        internal HashSet<SP2File> BackAudio;

        public SP2Card()
        {
            BackAudio = new HashSet<SP2File>();
            BackImages = new HashSet<SP2File>();
            BackRTF = new SP2File();
            FrontAudio = new HashSet<SP2File>();
            FrontImages = new HashSet<SP2File>();
            FrontRTF = new SP2File();
        }
    }

    /// <summary>
    /// One blob reference from the header: Index and Length as written there, plus Name for files.
    /// RTF entries use the parameterless constructor and get Index and Length assigned afterwards.
    /// </summary>
    internal class SP2File
    {
        internal int Index;
        internal long Length;
        internal string Name;

        public SP2File()
        {
            
        }

        public SP2File(int _intIndex, long _lngLen, string _strName)
        {
            Index = _intIndex;
            Length = _lngLen;
            Name = _strName;
        }

    }

    class FileWalker
    {

        public FileWalker()
        {
            
        }
    }

}
