/*
 * Drives the card editor: an MSHTML document in design mode, hosted in the form's web browser
 * control and reached through the shared fields doc, currentDOMNode and currentIHTMLElement. Most
 * formatting actions send an execCommand to doc and then re-read the command states, so the ribbon
 * buttons and font combos match the selection. modDesk_HTMLDoc_CaretPos_Update writes the element
 * path to the status label and shows or hides the table and image context ribbons. Insert methods
 * create img, embed or table elements, append them to the current node and hook the form as their
 * mouse or key handler. modDesk_HTMLDoc_PrepareNew is the method here that assigns doc: it
 * navigates to a blank page, switches on design mode, writes the new card's HTML and wires the
 * document events.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;

using Ionic.Zip;
using System.Media;

using Microsoft.Win32;

using System.Runtime.Remoting.Messaging;
using System.Xml.Serialization;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using mshtml;

namespace StudyProf_3._0
{
    partial class frmMain
    {
        /// <summary>
        /// Refreshes the status path, the context ribbons and the format controls for the node at
        /// the caret. For a 'mouseup' event currentDOMNode is used as it stands. Any other event
        /// string, such as 'app_event' from PrepareNew, first re-reads the caret position through
        /// modDesk_HTMLDoc_GetCurrentCaretPos.
        /// </summary>
        private void modDesk_HTMLDoc_CaretPos_Update(string _strEvent)
        {
            if (_strEvent != "mouseup") { modDesk_HTMLDoc_GetCurrentCaretPos(); }

            if (currentDOMNode != null)
            {
                string strStatusMessage = currentDOMNode.nodeName;
                // Walks up the parents, putting each name in front, and stops below the document
                // node. A caret in a table cell therefore yields a path like 'HTML > BODY > TABLE
                // > TBODY > TR > TD'.
                IHTMLDOMNode nodeEnumerator = currentDOMNode;
                while (nodeEnumerator.parentNode != null && !(nodeEnumerator.parentNode is HTMLDocumentClass))
                {
                    nodeEnumerator = nodeEnumerator.parentNode;
                    strStatusMessage = nodeEnumerator.nodeName + " > " + strStatusMessage;
                }
                lblCurrentDocPos.Text = strStatusMessage;
            }

            // With no current node the name is empty. That case falls into the default branch,
            // which returns to the Edit ribbon and hides the context ribbons.
            string currentNodeName = (currentDOMNode != null ? currentDOMNode.nodeName.ToLower() : "");
            /* set the context ribbons */
            switch (currentNodeName)
            {
                case "table":
                case "td":
                case "img":
                    {
                        // Tab group 0 is shown for tables and cells and group 1 for images, so
                        // only one context group is visible and its tab checked. The element's
                        // properties are then loaded into that group's controls.
                        rcRibbon.TabGroupsVisible = true;
                        rcRibbon.TabGroups[0].Visible = (currentNodeName == "td" || currentNodeName == "table");
                        rcRibbon.TabGroups[1].Visible = (currentNodeName == "img");
                        rbctxTable.Checked = (currentNodeName == "td" || currentNodeName == "table");
                        rbctxImage.Checked = (currentNodeName == "img");
                        modDesk_HTMLDoc_CurrentElement_GetProps();
                        break;
                    }
                default:
                    rbEdit.Checked = true;
                    modDesk_ContextRibbons_Hide();
                    break;
            }

            // Format state is read for every node, including table and image ones. Dispatcher
            // hooks are re-applied so that images and embeds present now also carry the form as
            // their handler.
            modDesk_HTMLDoc_CurrentElement_GetFormatProps();
            modDesk_HTMLDoc_Dispatcher_HookUp();
        }

        /// <summary>
        /// Copies the selection's formatting state from queryCommandState and queryCommandValue
        /// into the ribbon controls. _bolReadingFontProps is set for the duration and cleared after
        /// the try block, including when a query throws, so code that checks the flag sees it only
        /// while the controls are being filled.
        /// </summary>
        internal void modDesk_HTMLDoc_CurrentElement_GetFormatProps()
        {
            this._bolReadingFontProps = true;
            try
            {
                /* read font properties */
                btnBold.Checked = doc.queryCommandState("Bold");
                btnItalic.Checked = doc.queryCommandState("Italic");
                btnUnderline.Checked = doc.queryCommandState("Underline");
                btnAlignLeft.Checked = doc.queryCommandState("JustifyLeft");
                btnAlignCenter.Checked = doc.queryCommandState("JustifyCenter");
                btnAlignRight.Checked = doc.queryCommandState("JustifyRight");
                btnAlignFull.Checked = doc.queryCommandState("JustifyFull");
                btnSubscript.Checked = doc.queryCommandState("Subscript");
                btnSuperscript.Checked = doc.queryCommandState("Superscript");
                string strFontProps = Convert.ToString(doc.queryCommandValue("FontName"));
                string strFontSizeProps = Convert.ToString(doc.queryCommandValue("FontSize"));
                bool match;
                // Selects the combo item whose text equals the reported font name exactly. While
                // scanning, each non-matching item clears the selection, so when nothing matches
                // the combo ends up with no item selected.
                foreach (ComboItem thisFont in cmbFont.Items)
                {
                    match = false;
                    if (thisFont.Text.Equals(strFontProps))
                    {
                        cmbFont.SelectedItem = thisFont;
                        match = true;
                        break;
                    }
                    else if (!match) { cmbFont.SelectedItem = null; }
                }
                // Uses the same exact-text match for the size. The value returned by
                // queryCommandValue is converted to a string, for example '3', and must equal an
                // item's text.
                foreach (ComboItem thisFontSize in cmbFontSize.Items)
                {
                    match = false;
                    if (thisFontSize.Text.Equals(strFontSizeProps))
                    {
                        cmbFontSize.SelectedItem = thisFontSize;
                        match = true;
                        break;
                    }
                    else if (!match) { cmbFontSize.SelectedItem = null; }
                }

                // The foreground colour comes back as an integer and CHelpers turns it into a
                // Color. Any exception here or above is swallowed, and controls not yet reached
                // keep their previous state.
                int colorERROR = Convert.ToInt32(doc.queryCommandValue("ForeColor"));
                colFontColor.SelectedColor = CHelpers.HTML_ColorInt_To_Color(colorERROR);
            }
            catch (Exception) { }

            this._bolReadingFontProps = false;
        }

        /// <summary>
        /// Fills the table or image context controls from the current element. CaretPos_Update
        /// calls it only for td, table and img nodes. It casts currentDOMNode to IHTMLElement
        /// without a null check, so it relies on that caller having a non-null node.
        /// </summary>
        private void modDesk_HTMLDoc_CurrentElement_GetProps()
        {
            string strTag = (this.currentDOMNode as IHTMLElement).tagName.ToLower();

            switch (strTag)
            {
                case "td":
                case "table":
                    {
                        // Finds the table in three ways. First, a cell whose parent is a row and
                        // whose great-grandparent is a table (cell > row > tbody > table). Second,
                        // the table element itself. Third, a cell at currentDOMNode walked up
                        // three levels. If none applies, thisTable stays null and no control
                        // changes.
                        IHTMLTable thisTable = null;
                        if (currentIHTMLElement != null && currentIHTMLElement is HTMLTableCellClass &&
                            currentIHTMLElement.parentElement != null && currentIHTMLElement.parentElement is HTMLTableRowClass &&
                            currentIHTMLElement.parentElement.parentElement != null && currentIHTMLElement.parentElement.parentElement.parentElement != null && currentIHTMLElement.parentElement.parentElement.parentElement is HTMLTableClass)
                        {
                            thisTable = (currentIHTMLElement.parentElement.parentElement.parentElement as IHTMLTable);
                        }
                        else if (currentIHTMLElement != null && currentIHTMLElement is HTMLTableClass)
                        {
                            thisTable = (currentIHTMLElement as IHTMLTable);
                        }
                        else if (currentIHTMLElement != null && currentDOMNode is HTMLTableCellClass)
                        {
                            thisTable = currentDOMNode.parentNode.parentNode.parentNode as IHTMLTable;
                        }

                        if(thisTable !=null)
                        {
                            IHTMLElement thisTableElement = (IHTMLElement)thisTable;
                            // Convert.ToInt16 turns the attribute values, for example spacing 1
                            // and padding 4 as set by InsertTable, into the numeric boxes.
                            this.numTablePropsCellSpacing.Value = Convert.ToInt16(thisTable.cellSpacing);
                            this.numTablePropsCellPadding.Value = Convert.ToInt16(thisTable.cellPadding);
                            // The hidden check box mirrors the className 'hidden' that InsertTable
                            // sets on hidden tables. Any other class, or none, leaves it
                            // unchecked.
                            this.chkTablePropsHidden.Checked = thisTableElement.getAttribute("className", 0) != null && thisTableElement.getAttribute("className", 0).ToString() == "hidden";
                            // bgcolor is read only when present. A value that
                            // ColorTranslator.FromHtml cannot parse shows a warning instead of
                            // ending the method with an exception.
                            if(thisTableElement.getAttribute("bgcolor", 0) != null)
                            {
                                try //because it's optional
                                {
                                    string strHex = thisTableElement.getAttribute("bgcolor", 0).ToString();
                                    System.Drawing.Color colColor = System.Drawing.ColorTranslator.FromHtml(strHex);
                                    this.colTablePropsBackgroundColor.SelectedColor = colColor;
                                }
                                catch { MessageBox.Show("Cannot retrieve Property 'bgcolor' for current table.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); }
                            }
                        }
                        break;
                    }
                case "img":
                    {
                        // Width and height go straight into the numeric boxes. The cast to an
                        // image interface depends on the enclosing case, which matched the tag
                        // name 'img'.
                        IHTMLImgElement thisImg = ((IHTMLImgElement)this.currentDOMNode);
                        this.numImageWidth.Value = (decimal)thisImg.width;
                        this.numImageHeight.Value = (decimal)thisImg.height;

                        HTMLImg Style = ((HTMLImg)thisImg);
                        // Only 'left' and 'right' select their own buttons. Any other float value,
                        // including an empty one, checks the clear button, so exactly one of the
                        // three ends up checked.
                        switch (Style.style.styleFloat)
                        {
                            case "left": { this.btnImageFloatLeft.Checked = true; this.btnImageFloatRight.Checked = false; this.btnImageFloatClear.Checked = false; break; }
                            case "right": { this.btnImageFloatLeft.Checked = false; this.btnImageFloatRight.Checked = true; this.btnImageFloatClear.Checked = false; break; }
                            default: { this.btnImageFloatLeft.Checked = false; this.btnImageFloatRight.Checked = false; this.btnImageFloatClear.Checked = true; break; }
                        }

                        this.numImageVSpace.Value = Convert.ToDecimal(Style.vspace);
                        this.numImageHSpace.Value = Convert.ToDecimal(Style.hspace);

                        // A border width such as '3px' becomes 3 once 'px' is removed. A missing
                        // width gives 0, and a missing colour falls back to black in HTML form.
                        int intBorderSize = (Style.style.borderWidth == null ? 0 : Convert.ToInt32(Style.style.borderWidth.Replace("px","")));
                        string strBorderColor = (Style.style.borderColor == null ? System.Drawing.ColorTranslator.ToHtml(System.Drawing.Color.Black) : Style.style.borderColor);
  
                        this.numImageBorder.Value = intBorderSize;
                        this.colpickerImageBorder.SelectedColor = System.Drawing.ColorTranslator.FromHtml(strBorderColor);

                        break;
                    }
            }
        }

        /// <summary>
        /// Runs a clipboard command such as 'Cut', 'Copy' or 'Paste' through execCommand. Paste
        /// gets two checks first. A Word equation on the clipboard is inserted as an image medium
        /// instead of being pasted. Text pasted directly into body is rewritten on the clipboard as
        /// paragraph-wrapped HTML. All exceptions are swallowed.
        /// </summary>
        private void modDesk_HTMLDoc_ClipboardAction(string _strAction)
        {
            try
            {
                /* PASTE TYPE SPECIAL */
                if (_strAction.ToLower() == "paste")
                {
                    /* check if paste is mswordeq */
                    WordEquationConverter objWD2TEX = new WordEquationConverter();
                    // When the clipboard holds a Word equation, the user is asked for a name. On
                    // OK the converter's PNG becomes a new medium in the card base and is inserted
                    // by its ID. On cancel nothing is inserted. In both cases the method returns
                    // without running the paste command.
                    if (objWD2TEX.Clipboard_ContainsWordEq())
                    {
                        string strName = "";
                        using (frmInputBox frmInput = new frmInputBox(ResMan.GetString("frmMain_Clipboard_MSWordEquation_PromptForName"), strName))
                        {
                            if (frmInput.ShowDialog(this) == DialogResult.OK)
                            {
                                strName = frmInput.txtInput.Text;
                                Medium MyEqi = new Medium(MyCardBase, objWD2TEX.EquationPNGPath, strName, "");
                                MyCardBase.Medium_Add(MyEqi);
                                modDesk_HTMLDoc_InsertMedium(MyEqi.ID);
                            }
                        }

                        return;
                    }

                    /* <PASTE AS PLAIN TEXT> */
                    try
                    {
                        // Rewriting happens only when the caret sits directly in body. Everywhere
                        // else the clipboard is left unchanged and pasted as is.
                        if (currentDOMNode != null && currentDOMNode.nodeName.ToLower() == "body")
                        {
                            if (Clipboard.ContainsText(TextDataFormat.Text))
                            {
                                string strWithBreaks = Clipboard.GetText(TextDataFormat.Text);
                                // Line breaks become <BR>, and the result is wrapped in <P>...</P>
                                // unless it both starts with <p> and ends with </p>. For example,
                                // 'a' newline 'b' becomes '<P>a<BR>b</P>'.
                                string strFinal = strWithBreaks.Replace(Environment.NewLine, "<BR>");

                                if (!strWithBreaks.Trim().ToLower().StartsWith("<p>") || !strWithBreaks.Trim().ToLower().EndsWith("</p>"))
                                    strFinal = "<P>" + strFinal + "</P>";

                                // Replaces the clipboard content with this markup, in the Html
                                // format, before the paste command runs.
                                Clipboard.SetText(strFinal, TextDataFormat.Html);
                            }
                            else if (Clipboard.ContainsText(TextDataFormat.Html))
                            {
                                string strHTML = Clipboard.GetText(TextDataFormat.Html);

                                // HTML that modDesk_Snippets_CodeIsSnippet recognises is left
                                // untouched. Other HTML is wrapped in a paragraph under the same
                                // start/end rule and written back.
                                if (!this.modDesk_Snippets_CodeIsSnippet(strHTML))
                                {
                                    if (!strHTML.Trim().ToLower().StartsWith("<p>") || !strHTML.Trim().ToLower().EndsWith("</p>"))
                                    {
                                        strHTML = "<P>" + strHTML + "</P>";

                                        Clipboard.SetText(strHTML, TextDataFormat.Html);
                                    }
                                }

                            }
                        }
                    }
                    catch (Exception) { }
                    /* </PASTE AS PLAIN TEXT> */
                }
                /* PASTE TYPE SPECIAL END */

                doc.execCommand(_strAction, false, null);
                // Re-hooks the image and embed handlers after the command, since a paste or cut
                // can add or replace such elements.
                modDesk_HTMLDoc_Dispatcher_HookUp();
            }
            catch { }
        }

        /// <summary>
        /// Passes the form as the event handler object for mouse events on every image and embed
        /// currently in the document. Images get over, out and down; embeds get up, move and out,
        /// the same three that the media insert methods attach. Assigning again simply overwrites
        /// the existing handler property.
        /// </summary>
        private void modDesk_HTMLDoc_Dispatcher_HookUp()
        {
            foreach (IHTMLElement thisImg in this.doc.images)
            {
                thisImg.onmouseover = this;
                thisImg.onmouseout = this;
                thisImg.onmousedown = this;
            }
            foreach (IHTMLElement thisEmbed in this.doc.embeds)
            {
                thisEmbed.onmouseup = this;
                thisEmbed.onmousemove = this;
                thisEmbed.onmouseout = this;
            }
        }

        /// <summary>
        /// Applies a background colour only when the selection type is 'text'. A control selection
        /// or an empty selection changes nothing, and errors are ignored.
        /// </summary>
        internal void modDesk_HTMLDoc_SetSelectionBackgroundColor(string _strHexColor)
        {
            try
            {
                if (doc.selection.type.ToLower() == "text")
                {
                    doc.execCommand("BackColor", false, _strHexColor);
                }
            }
            catch { }
        }

        /// <summary>
        /// The colour string goes to the ForeColor command as given, for example '#FF0000'. Any
        /// failure is ignored.
        /// </summary>
        internal void modDesk_HTMLDoc_SetFontColor(string _strHexColor)
        {
            try
            {
                doc.execCommand("ForeColor", false, _strHexColor);
            }
            catch { }
        }

        internal void modDesk_HTMLDoc_SetFont(string _strFontName)
        {
            try
            {
                doc.execCommand("FontName", false, _strFontName);
            }
            catch { }
        }

        /// <summary>
        /// Unlike the neighbouring setters this one has no try block, so an exception from the
        /// FontSize command reaches the caller.
        /// </summary>
        internal void modDesk_HTMLDoc_SetFontSize(string _strSize)
        {
            doc.execCommand("FontSize", false, _strSize);
        }

        /// <summary>
        /// Each toggle re-reads the format state right after its command so the ribbon buttons show
        /// the new state.
        /// </summary>
        private void modDesk_HTMLDoc_ToggleUnderline()
        {
            doc.execCommand("Underline", false, null);
            modDesk_HTMLDoc_CurrentElement_GetFormatProps();
        }

        internal void modDesk_HTMLDoc_ToggleSubscript()
        {
            try
            {
                doc.execCommand("Subscript", false, null);
                modDesk_HTMLDoc_CurrentElement_GetFormatProps();
            } 
            catch { }
        }

        internal void modDesk_HTMLDoc_ToggleSuperscript()
        {
            try
            {
                doc.execCommand("Superscript", false, null);
                modDesk_HTMLDoc_CurrentElement_GetFormatProps();
            }
            catch { }
        }

        /// <summary>
        /// Clamps the zoom percentage to the range 10 to 300 and sets it as the body's inline
        /// style. For example, 450 becomes 'zoom: 300%;'. Assigning Style replaces the body's whole
        /// inline style rather than merging into it.
        /// </summary>
        private void modDesk_HTMLDoc_ZoomApply(int _intFactor)
        {
            /* apply zoom factor to currently displayed text */

            _intFactor = Math.Min(Math.Max(_intFactor, 10), 300); /* limit zoom factor */
            string strZoomInlineStyle = "zoom: " + _intFactor.ToString() + "%;";

            try
            {
                if (webbrowser.Document != null)
                {
                    webbrowser.Document.Body.Style = strZoomInlineStyle;
                }
            }
            catch { }
        }

        /// <summary>
        /// Edits the card title through an input box prefilled with the current title. On OK the
        /// title is stored, the card is marked dirty and the title-changed handler is called
        /// directly. On cancel the title stays as it was.
        /// </summary>
        private void modDesk_HTMLDoc_Title_Edit()
        {
            frmInputBox frmTitle = new frmInputBox();
            frmTitle.lblPrompt.Text = ResMan.GetString("strDesk_SpecifyCardTitle");
            frmTitle.txtInput.Text = MyApp.Desk.FlashCard.Title;

            if (frmTitle.ShowDialog(this) == DialogResult.OK)
            {
                MyApp.Desk.FlashCard.Title = frmTitle.txtInput.Text; frmTitle.Close();
                MyApp.Desk.FlashCard.IsDirty = true;
                modDesk_FlashCard_TitleChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Lets the user pick the card's background colour, starting from the current one with two
        /// custom colours preset; the second is the configured default background. On OK the card
        /// is marked dirty and the property grid is refreshed.
        /// </summary>
        private void modDesk_HTMLDoc_BackgroundColor_Set()
        {
            using (ColorDialog colDia = new ColorDialog())
            {
                colDia.Color = MyApp.Desk.FlashCard.BackgroundColor;
                colDia.CustomColors = new int[] { System.Drawing.Color.FromArgb(0, 200, 250, 255).ToArgb(), Properties.Settings.Default.colDefaultBackgroundColor.ToArgb() };
                if (colDia.ShowDialog(this) == DialogResult.OK)
                {
                    MyApp.Desk.FlashCard.BackgroundColor = colDia.Color;
                    MyApp.Desk.FlashCard.IsDirty = true;

                    modDesk_PropertyGrid_Update();
                }
            }
        }

        internal void modDesk_HTMLDoc_ToggleBold()
        {
            doc.execCommand("Bold", false, null);
            modDesk_HTMLDoc_CurrentElement_GetFormatProps();
        }

        private void modDesk_HTMLDoc_ToggleItalic()
        {
            doc.execCommand("Italic", false, null);
            modDesk_HTMLDoc_CurrentElement_GetFormatProps();
        }

        /// <summary>
        /// _strType goes straight to execCommand. It must therefore be a command name such as
        /// 'JustifyLeft' or 'JustifyCenter', the same names whose state GetFormatProps reads back.
        /// </summary>
        private void modDesk_HTMLDoc_SetAlignment(string _strType)
        {
            doc.execCommand(_strType, false, null);
            modDesk_HTMLDoc_CurrentElement_GetFormatProps();
        }

        /// <summary>
        /// Only 'ol' and 'ul' do anything; any other string is ignored, and a failing command is
        /// swallowed.
        /// </summary>
        private void modDesk_HTMLDoc_InsertList(string _strListType)
        {
            switch (_strListType)
            {
                case "ol": { try { doc.execCommand("InsertOrderedList", false, null); } catch { } break; }
                case "ul": { try { doc.execCommand("InsertUnorderedList", false, null); } catch { } break; }
            }
        }

        /// <summary>
        /// Creates an img with the given path as src and appends it as the last child of
        /// currentDOMNode, not at the caret offset. With no current node nothing is inserted. An
        /// append that throws shows the localized insert error.
        /// </summary>
        private void modDesk_HTMLDoc_InsertImage(string _strRelativeMediaImagePath)
        {
            /* builds and inserts an IMG element into the current display document */
            IHTMLImgElement imgInsert = doc.createElement("img") as IHTMLImgElement;
            IHTMLDOMNode domInsert = imgInsert as IHTMLDOMNode;
            imgInsert.src = _strRelativeMediaImagePath;

            if (currentDOMNode != null)
            {
                try
                {
                    currentDOMNode.appendChild(domInsert);
                }
                catch
                {
                    MessageBox.Show(ResMan.GetString("strDesk_Media_InsertError"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                }
            }
        }

        /// <summary>
        /// Builds a Flash embed that points at media/ plus the medium's file name, is sized 100 by
        /// 100 px and carries the medium's title.
        /// </summary>
        private void modDesk_HTMLDoc_InsertFlash(Medium _thisMedium)
        {
            string strdynPath = "media/" + _thisMedium.FileName;
            IHTMLEmbedElement flashInsert = doc.createElement("embed") as IHTMLEmbedElement;
            IHTMLElement flashInsert_IHTMLElement = flashInsert as IHTMLElement;
            IHTMLDOMNode flashInsert_IHTMLDOMNode = flashInsert as IHTMLDOMNode;

            flashInsert_IHTMLElement.setAttribute("TYPE", "application/x-shockwave-flash", 0);
            flashInsert_IHTMLElement.setAttribute("SRC", strdynPath, 0);
            flashInsert_IHTMLElement.setAttribute("title", _thisMedium.Title, 0);
            flashInsert_IHTMLElement.style.setAttribute("width", "100px", 0);
            flashInsert_IHTMLElement.style.setAttribute("height", "100px", 0);

            // The id joins a kind prefix with the medium ID, for example 'EMBEDDED_FLASH:12'.
            string strEmbedCodeELEMENTID = "EMBEDDED_FLASH:" + _thisMedium.ID.ToString();
            flashInsert_IHTMLElement.setAttribute("id", strEmbedCodeELEMENTID, 0);

            if (currentDOMNode != null)
            {
                try
                {
                    // After the append succeeds, the form is hooked for mouse up, move and out,
                    // the same events Dispatcher_HookUp gives to embeds.
                    currentDOMNode.appendChild(flashInsert_IHTMLDOMNode);
                    IHTMLElement flashInsert_Hook = (IHTMLElement)flashInsert;
                    flashInsert_Hook.onmouseup = this;
                    flashInsert_Hook.onmousemove = this;
                    flashInsert_Hook.onmouseout = this;
                }
                catch
                {
                    MessageBox.Show(ResMan.GetString("strDesk_Media_InsertError"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                }
            }
        }

        /// <summary>
        /// Sets the width both as the img attribute and as the inline style so the two agree. Any
        /// exception, including a current node that is not an img, falls back to
        /// RestoreOriginalSize.
        /// </summary>
        private void modDesk_HTMLDoc_ImageProps_ChangeWidth(int _value)
        {
            try
            {
                IHTMLImgElement Img = (IHTMLImgElement)this.currentDOMNode;
                Img.width = _value;
                IHTMLElement ImgAsIHTML = Img as IHTMLElement;
                ImgAsIHTML.style.width = _value;
            }
            catch { modDesk_HTMLDoc_ImageProps_RestoreOriginalSize(); }
        }

        /// <summary>
        /// Height works the same way as width: attribute and inline style together, with the same
        /// fallback on failure.
        /// </summary>
        private void modDesk_HTMLDoc_ImageProps_ChangeHeight(int _value)
        {
            try
            {
                IHTMLImgElement Img = (IHTMLImgElement)this.currentDOMNode;
                Img.height = _value;
                IHTMLElement ImgAsIHTML = Img as IHTMLElement;
                ImgAsIHTML.style.height = _value;
            }
            catch { modDesk_HTMLDoc_ImageProps_RestoreOriginalSize(); }
        }

        /// <summary>
        /// Loads the image file behind the img src, mapped to a local path by
        /// CHelpers.FilePath_FromHTML, to get its pixel size. That size is written to the numeric
        /// boxes, the attributes and the inline style. Nothing changes if the file does not exist
        /// or any step throws.
        /// </summary>
        private void modDesk_HTMLDoc_ImageProps_RestoreOriginalSize()
        {
            try
            {
                IHTMLImgElement Img = (IHTMLImgElement)this.currentDOMNode;
                string strPathToCurrentFile = CHelpers.FilePath_FromHTML(Img.src);
                if (File.Exists(strPathToCurrentFile))
                {
                    System.Drawing.Image imgCurrent = System.Drawing.Image.FromFile(strPathToCurrentFile);
                    numImageHeight.Value = imgCurrent.Height;
                    numImageWidth.Value = imgCurrent.Width;

                    Img.width = imgCurrent.Width;
                    Img.height = imgCurrent.Height;
                    IHTMLElement ImgAsIHTML = Img as IHTMLElement;
                    ImgAsIHTML.style.width = imgCurrent.Width;
                    ImgAsIHTML.style.height = imgCurrent.Height;
                }
            }
            catch { }
        }

        /// <summary>
        /// Sets the inline CSS float and checks the matching button. The clear button is checked
        /// only for 'none', so any other value leaves all three unchecked.
        /// </summary>
        private void modDesk_HTMLDoc_ImageProps_SetFloat(string _strFloat)
        {
            try
            {
                HTMLImg Image = (HTMLImg)this.currentDOMNode;
                Image.style.styleFloat = _strFloat;
                btnImageFloatLeft.Checked = (_strFloat == "left");
                btnImageFloatRight.Checked = (_strFloat == "right");
                btnImageFloatClear.Checked = (_strFloat == "none");
            }
            catch { }
        }

        /// <summary>
        /// Always writes a solid border; a width of 0 gives '0px'. The colour is stored in HTML
        /// form: a named colour such as Color.Red becomes 'Red', and others become '#RRGGBB'.
        /// </summary>
        private void modDesk_HTMLDoc_ImageProps_ChangeBorder(int _intWidth, System.Drawing.Color _colColor)
        {
            try
            {
                HTMLImg Image = (HTMLImg)this.currentDOMNode;
                Image.style.borderWidth = _intWidth.ToString() + "px";
                Image.style.borderColor = System.Drawing.ColorTranslator.ToHtml(_colColor);
                Image.style.borderStyle = "solid";
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Only 'horizontal' and 'vertical' are recognised. The value goes to the hspace or vspace
        /// attribute, which GetProps reads back into the spacing boxes.
        /// </summary>
        private void modDesk_HTMLDoc_ImageProps_ChangeSpace(string _strDirection, int _intValue)
        {
            try
            {
                HTMLImg Image = (HTMLImg)this.currentDOMNode;
                switch (_strDirection)
                {
                    case "horizontal": { Image.hspace = _intValue; break; }
                    case "vertical": { Image.vspace = _intValue; break; }
                }
            }
            catch { }
        }

        /// <summary>
        /// Follows the same pattern as InsertFlash for a wave audio embed: 100 by 30 px, autoplay
        /// off, and an id made of 'EMBEDDED_AUDIO:' plus the medium ID.
        /// </summary>
        private void modDesk_HTMLDoc_InsertAudio(Medium _thisMedium)
        {
            string strdynPath = "media/" + _thisMedium.FileName;
            IHTMLEmbedElement audioInsert = doc.createElement("embed") as IHTMLEmbedElement;
            IHTMLElement audioInsert_IHTMLElement = audioInsert as IHTMLElement;
            IHTMLDOMNode audioInsert_IHTMLDOMNode = audioInsert as IHTMLDOMNode;

            audioInsert_IHTMLElement.setAttribute("TYPE", "audio/x-wave", 0);
            audioInsert_IHTMLElement.setAttribute("SRC", strdynPath, 0);
            audioInsert_IHTMLElement.setAttribute("AUTOPLAY", "false", 0);
            audioInsert_IHTMLElement.setAttribute("title", _thisMedium.Title, 0);

            audioInsert_IHTMLElement.style.setAttribute("width", "100px", 0);
            audioInsert_IHTMLElement.style.setAttribute("height", "30px", 0);

            string strEmbedCodeELEMENTID = "EMBEDDED_AUDIO:" + _thisMedium.ID.ToString();
            audioInsert_IHTMLElement.setAttribute("id", strEmbedCodeELEMENTID, 0);

            if (currentDOMNode != null)
            {
                try
                {
                    currentDOMNode.appendChild(audioInsert_IHTMLDOMNode);
                    IHTMLElement audioInsert_Hook = (IHTMLElement)audioInsert;
                    audioInsert_Hook.onmouseup = this;
                    audioInsert_Hook.onmousemove = this;
                    audioInsert_Hook.onmouseout = this;
                }
                catch
                {
                    MessageBox.Show(ResMan.GetString("strDesk_Media_InsertError"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Follows the same pattern for a video embed: 100 by 100 px, controls shown, status bar
        /// and display hidden, autostart off, and an id prefixed with 'EMBEDDED_VIDEO:'.
        /// </summary>
        private void modDesk_HTMLDoc_InsertVideo(Medium _thisMedium)
        {
            string strdynPath = "media/" + _thisMedium.FileName;
            IHTMLEmbedElement videoInsert = doc.createElement("embed") as IHTMLEmbedElement;
            IHTMLElement videoInsert_IHTMLElement = videoInsert as IHTMLElement;
            IHTMLDOMNode videoInsert_IHTMLDOMNode = videoInsert as IHTMLDOMNode;

            videoInsert_IHTMLElement.setAttribute("TYPE", "application/x-mplayer2", 0);
            videoInsert_IHTMLElement.setAttribute("SRC", strdynPath, 0);
            videoInsert_IHTMLElement.setAttribute("title", _thisMedium.Title, 0);
            videoInsert_IHTMLElement.style.setAttribute("width", "100px", 0);
            videoInsert_IHTMLElement.style.setAttribute("height", "100px", 0);

            videoInsert_IHTMLElement.setAttribute("ShowControls", "1", 0);
            videoInsert_IHTMLElement.setAttribute("ShowStatusBar", "0", 0);
            videoInsert_IHTMLElement.setAttribute("ShowDisplay", "0", 0);
            videoInsert_IHTMLElement.setAttribute("autostart", "0", 0);

            string strEmbedCodeELEMENTID = "EMBEDDED_VIDEO:" + _thisMedium.ID.ToString();
            videoInsert_IHTMLElement.setAttribute("id", strEmbedCodeELEMENTID, 0);

            if (currentDOMNode != null)
            {
                try
                {
                    currentDOMNode.appendChild(videoInsert_IHTMLDOMNode);
                    IHTMLElement videoInsert_Hook = (IHTMLElement)videoInsert;
                    videoInsert_Hook.onmouseup = this;
                    videoInsert_Hook.onmousemove = this;
                    videoInsert_Hook.onmouseout = this;
                }
                catch
                {
                    MessageBox.Show(ResMan.GetString("strDesk_Media_InsertError"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Looks up the medium by ID and picks the insert method by its type. Images need only the
        /// relative path; the other types take the whole Medium for its title and ID. An unknown
        /// ID, or a type not listed, inserts nothing.
        /// </summary>
        private void modDesk_HTMLDoc_InsertMedium(int _intMediumID)
        {
            Medium thisMedium = MyCardBase.Medium_GetInfo(_intMediumID);
            if (thisMedium != null)
            {
                switch (thisMedium.Type)
                {
                    case Medium.mediaTypes.Image: { modDesk_HTMLDoc_InsertImage("media/" + thisMedium.FileName); break; }
                    case Medium.mediaTypes.Audio: { modDesk_HTMLDoc_InsertAudio(thisMedium); break; }
                    case Medium.mediaTypes.Video: { modDesk_HTMLDoc_InsertVideo(thisMedium); break; }
                    case Medium.mediaTypes.Flash: { modDesk_HTMLDoc_InsertFlash(thisMedium); break; }
                }
            }
        }

        /// <summary>
        /// Builds a table of _intRows rows by _intCols cells with spacing 1 and padding 4; for
        /// example, (3, 2, ...) gives 2 rows of 3 cells. Rows and cells are added at index -1,
        /// which appends them at the end, and each cell gets the form as its key-up handler.
        /// </summary>
        private void modDesk_HTMLDoc_InsertTable(int _intCols, int _intRows, int _intSizeWidth, int _intSizeHeight, bool _bolHidden)
        {
            IHTMLTable tableNew = doc.createElement("table") as IHTMLTable;
            IHTMLElement tableNew_Element = tableNew as IHTMLElement;
            tableNew.cols = _intCols;
            tableNew.width = _intSizeWidth;
            tableNew.height = _intSizeHeight;
            tableNew.cellSpacing = 1;
            tableNew.cellPadding = 4;

            // A hidden table gets className 'hidden', which GetProps reads back into the hidden
            // check box.
            if(_bolHidden)
                tableNew_Element.setAttribute("className", "hidden", 0);

            for (int i = 0; i < _intRows; i++)
            {
                IHTMLTableRow tableRow = tableNew.insertRow(-1) as IHTMLTableRow;
                for (int j = 0; j < _intCols; j++)
                {
                    IHTMLTableCell tableCell = tableRow.insertCell(-1) as IHTMLTableCell;
                    IHTMLElement tableIHTML = tableCell as IHTMLElement;
                    tableIHTML.onkeyup = this;
                }
            }

            IHTMLDOMNode tableAsDOM = tableNew as IHTMLDOMNode;
            
            try
            {
                // A null current node and a refused append both end in the error message, and the
                // table is not inserted.
                currentDOMNode.appendChild(tableAsDOM);
            }
            catch { MessageBox.Show("The element cannot be inserted at the current location.", "Unable to insert", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>
        /// Focuses the document body once the browser control can take focus. The loop pumps
        /// messages until then, but stops waiting if the app leaves Desk mode; Focus is still
        /// attempted after that.
        /// </summary>
        internal void modDesk_HTMLDoc_Focus()
        {
            try
            {
                if (this.webbrowser.Document != null && this.webbrowser.Document.Body != null)
                {
                    while (!webbrowser.CanFocus && MyApp.currentMode == appModes.Desk)
                    {
                        Application.DoEvents();
                    }
                    webbrowser.Document.Body.Focus();
                }
            }
            catch { }
        }

        private void modDesk_HTMLDoc_Paragraph_Indent()
        {
            try
            {
                doc.execCommand("Indent", false, null);
            }
            catch { }
        }

        private void modDesk_HTMLDoc_Paragraph_Outdent()
        {
            try
            {
                doc.execCommand("Outdent", false, null);
            }
            catch { }
        }

        /// <summary>
        /// Resets the editor to a fresh card, optionally built from a template. Design mode is
        /// switched off on the old doc before navigating to about:blank. The new DOM document then
        /// becomes doc with design mode on, and everything afterwards depends on it. A template ID
        /// of -1, or one that is not found, gives an empty card.
        /// </summary>
        private void modDesk_HTMLDoc_PrepareNew(int _intTemplateID)
        {
            // An unknown template ID is changed to -1 here, so the later template checks see a
            // consistent value.
            if (_intTemplateID != -1)
            {
                Template thisTemplate = MyCardBase.Template_GetInfo(_intTemplateID);
                if (thisTemplate == null) { _intTemplateID = -1; }
            }

            if (doc != null) modDesk_HTMLDoc_DesignMode_Switch(false);
            webbrowser.Navigate("about:blank");
            webbrowser.AllowWebBrowserDrop = false;
            webbrowser.IsWebBrowserContextMenuEnabled = false;
            // doc is replaced by the blank page's document; every other method in this file works
            // on this field.
            doc = (IHTMLDocument2)webbrowser.Document.DomDocument;
            doc.designMode = "On";

            MyApp.Desk.FlashCard = new FlashCard(MyCardBase, ResMan.GetString("strDesk_NewFlashCard"), Properties.Settings.Default.strCreator);
            if (_intTemplateID != -1)
            {
                Template thisTemplate = MyCardBase.Template_GetInfo(_intTemplateID);
                if (thisTemplate != null)
                {
                    MyApp.Desk.FlashCard.FrontHTML = thisTemplate.HTMLFront;
                    MyApp.Desk.FlashCard.BackHTML = thisTemplate.HTMLBack;
                }
            }
            // The card's events are subscribed before its HTML is written and before the handlers
            // are called directly below.
            MyApp.Desk.FlashCard.LayoutChanged += modDesk_FlashCard_LayoutChanged;
            MyApp.Desk.FlashCard.TitleChanged += modDesk_FlashCard_TitleChanged;
            MyApp.Desk.FlashCard.IsDirtyChanged += new EventHandler(modDesk_FlashCard_IsDirtyChanged);
            MyApp.Desk.FlashCard.CardFlipped += modDesk_FlashCard_Flipped;

            // The card's HTML is written into the document, and messages are pumped while
            // readyState is 'loading'.
            webbrowser.Document.Write(MyApp.Desk.FlashCard.GetCurrentCardHTML());
            while(doc.readyState == "loading")
            {
                Application.DoEvents(); //no action until navigation has ended
            }
            MyApp.Desk.FlashCard.BackgroundColor = Properties.Settings.Default.colDefaultBackgroundColor;

            // Calling the layout and title handlers directly applies them once for the new card
            // without waiting for either event.
            modDesk_FlashCard_LayoutChanged(MyApp.Desk.FlashCard, new EventArgs());
            modDesk_FlashCard_TitleChanged(MyApp.Desk.FlashCard, new EventArgs());

            try { if (doc != null) { doc.execCommand("LiveResize", false, true); } }
            catch { }

            // Document-level key up, mouse up, mouse over and after-update events all go to the
            // form.
            doc.onkeyup = this;
            doc.onmouseup = this;
            doc.onmouseover = this;
            doc.onafterupdate = this;

            modDesk_FlashCard_InjectDefaults();

            // Zoom and caret state are applied after the default content is injected, so they act
            // on the final document.
            modDesk_HTMLDoc_ZoomApply(sliderZoom.Value);

            modDesk_HTMLDoc_CaretPos_Update("app_event");
            modDesk_HTMLDoc_Focus();

            FCProperties_LocalizePropertyNames();

            FCProperties.SelectedObject = MyApp.Desk.FlashCard;
            cmbCardFolder.SelectedIndex = 0;
            modDesk_TagsList_LoadAndCheck();
            rtfNotes.Clear();
            tabctlSubTabs.SelectedTabIndex = 0;
            modDesk_lblDeskToolTip_HideDispose();
            modDesk_PropertyGrid_Update();

            btnCardFlag.Checked = false;
            btnCardFlag.Image = btnCardFlag.DisabledImage;

            // Only cards built from a template run the loading-completed step, with false as its
            // argument.
            if (_intTemplateID != -1)
            {
                modDesk_FlashCard_Loading_Completed(false);
            }

            // The card is marked clean last, so it starts clean whatever the setup steps above
            // set.
            MyApp.Desk.FlashCard.IsDirty = false;
        }
    }
}
