/*
 * Runs the Desk editing surface of the main form. An MSHTML document hosted in the WebBrowser is
 * put into design mode and edited around the currentDOMNode and currentIHTMLElement references
 * that caret tracking keeps up to date, and the table helpers act on the table that encloses that
 * position. Loading a card writes the shown side's HTML into the browser, turns design mode back
 * on, injects a base href and the edit stylesheet, wires FlashCard events on full loads only, and
 * syncs the property grid, notes box and ribbon buttons. Other methods fill the template menu and
 * tag list from MyCardBase, filter the mini media grid with a DataView row filter, and run the raw
 * HTML, hyperlink, template and title dialogs. Several steps pump Application.DoEvents until
 * readyState leaves "loading", so later DOM calls act on a fully loaded document.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using Ionic.Zip;
using System.Drawing;
using mshtml;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Resources;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using Microsoft.VisualBasic;

namespace StudyProf_3._0
{
    public partial class frmMain : Office2007RibbonForm
    {
        #region Desk Methods
        /// <summary>
        /// Toggles editing on this.doc. Turning it on waits for loading to finish and then
        /// registers the form itself as the handler object for key-up, mouse-up, mouse-over and
        /// after-update, so the form receives editing events. Turning it off only waits for
        /// loading. Callers such as the HTML edit dialog and InjectDefaults call it off and then
        /// on, which also reattaches the handlers.
        /// </summary>
        private void modDesk_HTMLDoc_DesignMode_Switch(bool _switchOn)
        {
            if (_switchOn)
            {
                this.doc.designMode = "on";
                // Pumps the message queue until the document stops loading, so the handlers below
                // are attached to the loaded document.
                while (doc.readyState == "loading")
                {
                    Application.DoEvents();
                }
                this.doc.onkeyup = this;
                this.doc.onmouseup = this;
                this.doc.onmouseover = this;
                this.doc.onafterupdate = this;
            }
            else
            {
                this.doc.designMode = "off";
                while (doc.readyState == "loading")
                {
                    Application.DoEvents();
                }
            }
        }
        /// <summary>
        /// Rebuilds the New Card dropdown. It adds one button per distinct template title, in
        /// alphabetical order because the SortedDictionary keeps its keys sorted, and then a
        /// separated entry for the template manager. Each button's Tag holds the template ID, which
        /// modDesk_TemplateButton_Click reads back.
        /// </summary>
        private void modDesk_TemplatesList_Refresh()
        {
            this.btnCardNew.SubItems.Clear();

            HashSet<int> _templateIDs = MyCardBase.Templates_GetAll();
            SortedDictionary<string, Template> templatesSortedByTitle = new SortedDictionary<string, Template>();

            // get all templates
            Template _template;
            foreach (int _templateID in _templateIDs)
            {
                _template = MyCardBase.Template_GetInfo(_templateID);
                // Templates whose info is null are skipped. When two templates share a title, only
                // the first one seen is listed, because dictionary keys must be unique and Add
                // would throw on a repeat.
                if (_template != null && !templatesSortedByTitle.ContainsKey(_template.Title))
                {
                    templatesSortedByTitle.Add(_template.Title, _template);
                }
            }

            // figure out which of these templates is the current default
            ButtonItem _templateShortcut;
            foreach (KeyValuePair<string, Template> _TitleTemplatePair in templatesSortedByTitle)
            {
                _templateShortcut = new ButtonItem();
                // Doubling the ampersand keeps it from being read as a mnemonic marker, so a title
                // like "Q&A" shows its ampersand instead of underlining the A.
                _templateShortcut.Text = (_TitleTemplatePair.Value.Title).Replace("&", "&&");
                _templateShortcut.Tag = _TitleTemplatePair.Value.ID;
                // The template whose ID equals the intDeskTemplateDefault setting is shown in
                // bold. All others are explicitly set to regular weight.
                if (_TitleTemplatePair.Value.ID == StudyProf_3._0.Properties.Settings.Default.intDeskTemplateDefault)
                {
                    _templateShortcut.FontBold = true;
                }
                else
                {
                    _templateShortcut.FontBold = false;
                }
                _templateShortcut.Image = imglstIcons16.Images["template"];
                this.btnCardNew.SubItems.Add(_templateShortcut);
                _templateShortcut.Click += new System.EventHandler(this.modDesk_TemplateButton_Click);
            }

            // add the templates manager..
            ButtonItem btnTemplateManager = new ButtonItem();
            btnTemplateManager.Text = ResMan.GetString("strTemplates_ManageTemplatesButton");
            // BeginGroup draws a separator between the template list and the manager entry.
            btnTemplateManager.BeginGroup = true;
            btnTemplateManager.Click += new System.EventHandler(this.modDesk_TemplateManageButton_Click);
            btnTemplateManager.Image = imglstIcons16.Images["template_manager"];
            this.btnCardNew.SubItems.Add(btnTemplateManager);
        }
        private void modDesk_TemplateManageButton_Click(object sender, EventArgs e)
        {
            modDesk_Dialog_TemplateManage();
        }
        /// <summary>
        /// Reads the template ID back from the clicked button's Tag and fetches the template again.
        /// If that lookup returns null, for example when the template was removed after the menu
        /// was built, no card is created.
        /// </summary>
        private void modDesk_TemplateButton_Click(object sender, EventArgs e)
        {
            ButtonItem btnSender = (ButtonItem)sender;
            int _templateIDToUse = System.Convert.ToInt32(btnSender.Tag);
            Template _template = MyCardBase.Template_GetInfo(_templateIDToUse);
            if (_template != null)
            {
                modDesk_CreateNew(_template.ID);
            }
        }
        private void modDesk_HTMLDoc_AssignFloat_Left()
        {
            // Only an element can carry a class. If currentDOMNode is null or is not an
            // IHTMLElement (for example a text node), the method returns without changing
            // anything.
            IHTMLElement _ctlHTML = currentDOMNode as IHTMLElement;
            if (_ctlHTML == null)
            {
                return;
            }

            // assign it to the class "core_float_left"
            _ctlHTML.setAttribute("class", "core_float_left", 0); 
        }
        // PRIVATE FUNCTION : CALLS .... WEB BROWSER METHODS ======================
        private void modDesk_HTMLDoc_GetCurrentCaretPos()
        {
            // Resolves the element under the editing caret into currentDOMNode, which the table
            // and float helpers work on. If design mode is not "On" or the document is still
            // loading, nothing is assigned and currentDOMNode keeps its previous value.
            if (this.doc != null)
            {
                if (doc.designMode == "On" && doc.readyState != "loading")
                {
                    mshtml.HTMLDocument currntDoc = this.doc as mshtml.HTMLDocument;
                    IDisplayServices displayServices = currntDoc as IDisplayServices;
                    if (displayServices == null)
                    {
                        // Each failed lookup step clears currentDOMNode, so callers see null
                        // instead of a node from an earlier caret position.
                        this.currentDOMNode = null;
                        return;
                    }
                    IHTMLCaret caret;
                    displayServices.GetCaret(out caret);
                    if (caret == null)
                    {
                        this.currentDOMNode = null;
                        return;
                    }
                    tagPOINT Loc = new tagPOINT();
                    // The caret location, requested with translation enabled, is hit-tested with
                    // elementFromPoint. The element found at that point, not the text node itself,
                    // becomes currentDOMNode.
                    caret.GetLocation(out Loc, 1);
                    IHTMLElement currntElement = currntDoc.elementFromPoint(Loc.x, Loc.y);
                    if (currntElement == null)
                    {
                        this.currentDOMNode = null;
                        return;
                    }
                    this.currentDOMNode = (IHTMLDOMNode)currntElement;
                }
            }
        }
        /// <summary>
        /// Deletes the column under the caret. It counts the current cell's preceding siblings to
        /// get the column index, removes the cell at that index from every row in the same section
        /// as the current row, and then lowers the table's cols value by one.
        /// </summary>
        private void modDesk_HTMLDoc_Table_CurrentCol_Remove()
        {
            // what col number are we looking at?
            int rCellIndex = 0;
            // The index is counted only when the caret sits in a cell whose parent is a row.
            // Otherwise rCellIndex stays 0.
            if ((currentDOMNode != null) &&
                (currentDOMNode is HTMLTableCellClass) &&
                (currentDOMNode.parentNode != null) &&
                (currentDOMNode.parentNode is mshtml.HTMLTableRowClass))
            {
                IHTMLDOMNode searchCell = currentDOMNode;
                // Example: with the caret in the third cell there are two previous siblings, so
                // rCellIndex becomes 2.
                while (searchCell.previousSibling != null)
                {
                    rCellIndex++;
                    searchCell = searchCell.previousSibling;
                }
            }
            // OK, rCellIndex stores the number we really need to know. (Zero index)

            if ((currentDOMNode != null) &&
                (currentDOMNode.parentNode != null) &&
                (currentDOMNode.parentNode.parentNode != null) &&
                (currentDOMNode.parentNode.parentNode.parentNode != null) &&
                (currentDOMNode.parentNode.parentNode.parentNode is mshtml.HTMLTableClass))
            {
                IHTMLTable currentTable = (IHTMLTable)currentDOMNode.parentNode.parentNode.parentNode;
                // We are good to go.
                if (currentDOMNode.parentNode.parentNode.firstChild != null)
                {
                    // Iterates the children of the current row's parent section, so only rows in
                    // that section lose a cell.
                    for (IHTMLDOMNode RowNode = currentDOMNode.parentNode.parentNode.firstChild; RowNode != null; RowNode = RowNode.nextSibling)
                    {
                        IHTMLDOMNode rCellNode = RowNode.firstChild;
                        // Steps rCellIndex times along the row. If the row runs out first,
                        // rCellNode becomes null and that row is left alone. Example: with index 2
                        // and a two-cell row, the first step reaches the second cell, the second
                        // step finds no sibling, and the row is skipped.
                        for (int k = 0; k <= rCellIndex - 1; k++)
                        {
                            if (rCellNode.nextSibling != null)
                            {
                                rCellNode = rCellNode.nextSibling;
                            }
                            else
                            {
                                rCellNode = null;
                                break;
                            }
                        }
                        if (rCellNode != null)
                        {
                            RowNode.removeChild(rCellNode);
                        }
                    }
                }
                // Keeps the cols attribute in step with the removed column, because
                // modDesk_HTMLDoc_Table_InsertRow creates that many cells per new row.
                currentTable.cols--;
            }
        }
        private void modDesk_HTMLDoc_Table_CurrentRow_Remove()
        {
            // Deletes the row containing the caret cell. Nothing happens unless currentDOMNode is
            // a cell inside a row with at least three ancestors.
            if ((currentDOMNode != null) &&
                (currentDOMNode is HTMLTableCellClass) &&
                (currentDOMNode.parentNode != null) &&
                (currentDOMNode.parentNode.parentNode != null) &&
                (currentDOMNode.parentNode.parentNode.parentNode != null) &&
                (currentDOMNode.parentNode is mshtml.HTMLTableRowClass))
            {
                // Computed before the removal, while the row is still attached to its parent
                // section.
                bool rowIsLastInTable = (currentDOMNode.parentNode == currentDOMNode.parentNode.parentNode.lastChild);

                currentDOMNode.parentNode.parentNode.removeChild(currentDOMNode.parentNode);

                // The caret position is re-read only when the removed row was the last child of
                // its section.
                if (rowIsLastInTable)
                {
                    modDesk_HTMLDoc_CaretPos_Update("app_action");
                }
            }
        }
        private void modDesk_HTMLDoc_Table_RemoveEntirely()
        {
            // Finds the enclosing table with modDesk_HTMLDoc_RetrieveCurrentTable.
            // removeNode(true) removes the table together with all of its descendants.
            IHTMLDOMNode Table = (mshtml.IHTMLDOMNode)modDesk_HTMLDoc_RetrieveCurrentTable();
            if (Table != null)
            {
                Table.removeNode(true);
                // Refreshes the caret tracking, since currentDOMNode was inside the removed table.
                modDesk_HTMLDoc_CaretPos_Update("app_action");
            }
        }
        private void modDesk_HTMLDoc_Table_InsertCol()
        {
            // Adds a column by appending one empty td to every row under the table's first child,
            // then raises cols by one. If no table is found around the caret, nothing changes.
            HTMLTable Table = (mshtml.HTMLTable)modDesk_HTMLDoc_RetrieveCurrentTable();
            if (Table == null)
            {
                return;
            }

            for (IHTMLDOMNode Row = Table.firstChild.firstChild; Row != null; Row = Row.nextSibling)
            {
                IHTMLTableCell TD = (IHTMLTableCell)doc.createElement("<td></td>");
                Row.appendChild((IHTMLDOMNode)TD);
            }
            Table.cols += 1;
        }
        /// <summary>
        /// Appends a new row at the end of the table with one empty cell per cols value. An index
        /// of -1 makes insertRow and insertCell append at the end. If cols is 0, the new row has no
        /// cells.
        /// </summary>
        private void modDesk_HTMLDoc_Table_InsertRow()
        {
            int rIndex = -1;
            IHTMLTable table = (mshtml.HTMLTable)modDesk_HTMLDoc_RetrieveCurrentTable();
            if (table != null)
            {
                IHTMLTableRow row = (HTMLTableRow)table.insertRow(rIndex);
                for (int colmn = 0; colmn < table.cols; colmn++)
                {
                    IHTMLElement cell = (IHTMLElement)row.insertCell(rIndex);
                    cell.innerHTML = "";
                }
            }
        }
        /// <summary>
        /// Finds the table around the selection. It tries three cases in order: currentIHTMLElement
        /// is a cell whose row's grandparent is a table (cell, row, section, table);
        /// currentIHTMLElement is itself a table; or currentDOMNode is a cell with three ancestors,
        /// where the third ancestor is cast directly. It returns null when no case matches, and
        /// every caller treats null as "no table, do nothing".
        /// </summary>
        private IHTMLTable modDesk_HTMLDoc_RetrieveCurrentTable()
        {
            IHTMLTable retElement = null;
            if ((currentIHTMLElement != null) &&
                (currentIHTMLElement is HTMLTableCellClass) &&
                (currentIHTMLElement.parentElement != null) &&
                (currentIHTMLElement.parentElement is mshtml.HTMLTableRowClass) &&
                (currentIHTMLElement.parentElement.parentElement != null) &&
                (currentIHTMLElement.parentElement.parentElement.parentElement != null) &&
                (currentIHTMLElement.parentElement.parentElement.parentElement is mshtml.HTMLTableClass))
            {
                retElement = (IHTMLTable)currentIHTMLElement.parentElement.parentElement.parentElement;
            }
            else if ((currentIHTMLElement != null) &&
                (currentIHTMLElement is mshtml.HTMLTableClass))
            {
                retElement = (IHTMLTable)currentIHTMLElement;
            }
            else if ((currentDOMNode != null) &&
                (currentDOMNode is HTMLTableCellClass) &&
                (currentDOMNode.parentNode != null) &&
                (currentDOMNode.parentNode.parentNode != null) &&
                (currentDOMNode.parentNode.parentNode.parentNode != null))
            {
                retElement = (IHTMLTable)currentDOMNode.parentNode.parentNode.parentNode;
            }
            return retElement;
        }
        private void modDesk_HTMLDoc_TableProps_ChangeBackgroundColor(Color _newCol)
        {
            IHTMLTable table = this.modDesk_HTMLDoc_RetrieveCurrentTable();
            if (table != null)
            {
                // ColorTranslator.ToHtml writes a named colour by its name (Color.Red gives "Red")
                // and any other colour as "#RRGGBB".
                table.bgColor = ColorTranslator.ToHtml(_newCol);
            }
        }
        /// <summary>
        /// Sets the table's cellSpacing to the given integer. If no table encloses the caret,
        /// nothing happens. The cell padding setter below works the same way.
        /// </summary>
        private void modDesk_HTMLDoc_TableProps_ChangeCellSpacing(int _intValue)
        {
            IHTMLTable table = this.modDesk_HTMLDoc_RetrieveCurrentTable();
            if (table != null)
            {
                table.cellSpacing = _intValue;
            }
        }
        private void modDesk_HTMLDoc_TableProps_ChangeCellPadding(int _intValue)
        {
            IHTMLTable table = this.modDesk_HTMLDoc_RetrieveCurrentTable();
            if (table != null)
            {
                table.cellPadding = _intValue;
            }
        }
        /// <summary>
        /// Hides or shows the current table through its class. Showing it sets className to an
        /// empty string, which removes every class on the table, not only "hidden".
        /// webbrowser.Update() then repaints any invalidated area of the browser control.
        /// </summary>
        private void modDesk_HTMLDoc_TableProps_ChangeHidden(bool _bolHidden)
        {
            IHTMLTable table = this.modDesk_HTMLDoc_RetrieveCurrentTable();
            if (table != null)
            {
                IHTMLElement domElement = (IHTMLElement)table;
                if (_bolHidden)
                {
                    domElement.setAttribute("className", "hidden", 0);
                }
                else
                {
                    domElement.setAttribute("className", "", 0);
                }
                this.webbrowser.Update();
            }
        }

        // DESK METHODS : PRIVATE METHODS : PROPERTY EDITING RELATED : TAGS LIST =====
        public void modDesk_TagsList_LoadAndCheck()
        {
            // Fills the tag list from the database as check boxes. Each item's Tag holds the tag
            // ID, and an item is checked when the current FlashCard's TagIDs contains that ID.
            lstFCPropsTags.Clear();
            lstFCPropsTags.View = System.Windows.Forms.View.List;
            lstFCPropsTags.CheckBoxes = true;

            // retrieve all tags into a TagInfoStruct array
            CardBase.TagInfoStruct[] allTags = MyCardBase.Tags_GetAll();

            // check according to what the flashcard is using
            System.Windows.Forms.ListViewItem _newItem;
            foreach (CardBase.TagInfoStruct eachTag in allTags)
            {
                _newItem = new System.Windows.Forms.ListViewItem();
                _newItem.Text = eachTag.Name;
                _newItem.Tag = eachTag.ID;
                lstFCPropsTags.Items.Add(_newItem);
                _newItem.Checked = (MyApp.Desk.FlashCard.TagIDs.Contains(eachTag.ID));
            }
        }
        /// <summary>
        /// Reloads the tag list while keeping the user's unsaved check marks. It remembers the
        /// names of the checked items, rebuilds the list from the database, and checks again any
        /// tag whose name was checked. Because the match is by name, a renamed tag comes back
        /// unchecked, and if two tags share a checked name, both are checked.
        /// </summary>
        private void modDesk_TagsList_Update()
        {
            // get all checked tags as a collection so that we can recheck them after updating
            HashSet<string> _bfrsCheckedTagText = new HashSet<string>();

            for (int i = 0; i <= (lstFCPropsTags.Items.Count - 1); i++)
            {
                if (lstFCPropsTags.Items[i].Checked)
                {
                    _bfrsCheckedTagText.Add(lstFCPropsTags.Items[i].Text);
                }
            }

            lstFCPropsTags.Clear();
            // retrieve all tags into a TagInfoStruct array
            CardBase.TagInfoStruct[] allTags = MyCardBase.Tags_GetAll();

            // recheck the tags that were checked before
            System.Windows.Forms.ListViewItem _newItem;
            foreach (CardBase.TagInfoStruct eachTag in allTags)
            {
                _newItem = new System.Windows.Forms.ListViewItem();
                _newItem.Text = eachTag.Name;
                _newItem.Tag = eachTag.ID;
                lstFCPropsTags.Items.Add(_newItem);
                _newItem.Checked = _bfrsCheckedTagText.Contains(eachTag.Name);
            }
        }
        #endregion

        #region Media Methods
        /// <summary>
        /// Binds the mini media grid to a DataView over the Media table. The view keeps only
        /// untrashed items of the requested type whose Title or Description contains the search
        /// text. The method then hides the technical columns, localizes the ID and Title headers,
        /// and resizes the columns.
        /// </summary>
        public void modDesk_MiniMedia_ShowFilteredItems(Medium.mediaTypes _viewTypes)
        {
            dgvMiniMedia.BackgroundColor = BackColor;

            DataView _mediaDataView = new DataView(MyCardBase.CardsDataSet.Tables["Media"]);
            string _stringRowFilter = "";
            // The search text goes through String_RowFilter_Clean before it is embedded in the
            // LIKE patterns, with * wildcards on both sides. Example: the search "cell" produces
            // Title LIKE '*cell*' OR Description LIKE '*cell*'.
            string _matchStringAppendix = " AND (Title LIKE '*" + CardBase.String_RowFilter_Clean(this.txtDeskMediaSearchFilter.Text) + "*' OR Description LIKE '*" + CardBase.String_RowFilter_Clean(this.txtDeskMediaSearchFilter.Text) + "*' )";
            // The Type codes 0 to 3 follow the order of the cases below. A media type not listed
            // here leaves the filter empty, so the view shows every row.
            switch (_viewTypes)
            {
                case Medium.mediaTypes.Image:
                    _stringRowFilter = "Type=0 AND Trashed = 'false'" + _matchStringAppendix;
                    break;
                case Medium.mediaTypes.Audio:
                    _stringRowFilter = "Type=1 AND Trashed = 'false'" + _matchStringAppendix;
                    break;
                case Medium.mediaTypes.Video:
                    _stringRowFilter = "Type=2 AND Trashed = 'false'" + _matchStringAppendix;
                    break;
                case Medium.mediaTypes.Flash:
                    _stringRowFilter = "Type=3 AND Trashed = 'false'" + _matchStringAppendix;
                    break;
            }

            // If the filter expression is rejected, the view falls back to no filter, so the grid
            // is still bound.
            try
            {
                _mediaDataView.RowFilter = _stringRowFilter;
                dgvMiniMedia.DataSource = _mediaDataView;
            }
            catch (Exception)
            {
                _mediaDataView.RowFilter = "";
                dgvMiniMedia.DataSource = _mediaDataView;
            }

            // Columns are looked up by name from the Media table schema. After this step, only ID
            // and Title stay visible.
            this.dgvMiniMedia.Columns["UniqueID"].Visible = false;
            this.dgvMiniMedia.Columns["Trashed"].Visible = false;
            this.dgvMiniMedia.Columns["UniqueID"].Visible = false;

            this.dgvMiniMedia.Columns["Description"].Visible = false;
            this.dgvMiniMedia.Columns["Type"].Visible = false;
            this.dgvMiniMedia.Columns["Path"].Visible = false;
            this.dgvMiniMedia.Columns["CreationDate"].Visible = false;
            this.dgvMiniMedia.Columns["ModificationDate"].Visible = false;
            this.dgvMiniMedia.Columns["Status"].Visible = false;
            this.dgvMiniMedia.Columns["FileSize"].Visible = false;

            this.dgvMiniMedia.Columns["ID"].HeaderText = ResMan.GetString("strMediaProps_ID");
            this.dgvMiniMedia.Columns["Title"].HeaderText = ResMan.GetString("strMediaProps_Title");

            modDesk_MiniMedia_ColsReadjust();

        }
        /// <summary>
        /// Gives the ID column a fixed 40 pixels and lets Title fill the rest of the grid width,
        /// minus the vertical scrollbar width. Example: a 300-pixel grid with a 17-pixel scrollbar
        /// leaves 283 pixels, and the visible 40-pixel ID column leaves 243 for Title. Only visible
        /// columns named in the dictionary are subtracted.
        /// </summary>
        public void modDesk_MiniMedia_ColsReadjust()
        {
            Dictionary<string, int> columnWidthsDictn = new Dictionary<string, int>();
            columnWidthsDictn.Add("ID", 40);

            int leftOverSpace = dgvMiniMedia.Width - SystemInformation.VerticalScrollBarWidth;
            foreach (DataGridViewColumn _col in dgvMiniMedia.Columns)
            {
                if (_col.Visible && columnWidthsDictn.ContainsKey(_col.Name))
                {
                    _col.Width = columnWidthsDictn[_col.Name];
                    leftOverSpace -= _col.Width;
                }
            }

            this.dgvMiniMedia.Columns["Title"].Width = leftOverSpace;
        }
        #endregion

        #region Flash Card Methods
        // DESK METHODS : PUBLIC FUNCTIONS : RELATING TO FLASH CARD METHODS ==============================
        public void modDesk_FlashCard_Loading_Completed(bool _bolFlippedOnly)
        {
            // Step I , Turn off design mode.
            if (this.doc == null)
            {
                // Caches the browser's DOM as an IHTMLDocument2 on the first load. Later loads
                // reuse this.doc.
                this.doc = (mshtml.IHTMLDocument2)this.webbrowser.Document.DomDocument;
            }
            // Completes loading a card into the editor. With _bolFlippedOnly true (a flip of the
            // same card), event subscription and the notes reload are skipped and the dirty flag
            // is kept. On a full load, the dirty flag ends up false. Design mode is off while the
            // side's HTML is written and is turned back on afterwards.
            doc.designMode = "Off";
            // Step II , Write the card side HTML to the WebBrowser
            switch (MyApp.Desk.FlashCard.currentSideShown)
            {
                case FlashCard.CardSide.Front:
                    // Writes the HTML of whichever side currentSideShown names. Any other value
                    // writes nothing.
                    this.webbrowser.Document.Write(MyApp.Desk.FlashCard.FrontHTML);
                    break;
                case FlashCard.CardSide.Back:
                    this.webbrowser.Document.Write(MyApp.Desk.FlashCard.BackHTML);
                    break;
            }
            doc.designMode = "On";
            // Waits for the written document to finish loading before body, head and event
            // handlers are used.
            while (doc.readyState == "loading")
            {
                Application.DoEvents();
            }
            // Step III , Apply layout settings (BackColor)
            if (doc.body != null)
            {
                doc.body.setAttribute("bgcolor", ColorTranslator.ToHtml(MyApp.Desk.FlashCard.BackgroundColor), 0);
            }

            // Step III a, A very important routine. Load base href
            modDesk_FlashCard_InjectDefaults();

            // Step IV , Apply SelectedObject for FCProperties
            this.FCProperties.SelectedObject = MyApp.Desk.FlashCard;
            // Step V , INITIALIZE EVENT HANDLER RELATIONSHIPS
            if (!_bolFlippedOnly)
            {
                // Subscribed only on a full load. Flips call back into this method with true, so
                // this keeps a second subscription from making each handler run twice per event.
                MyApp.Desk.FlashCard.LayoutChanged += new EventHandler(this.modDesk_FlashCard_LayoutChanged);
                MyApp.Desk.FlashCard.TitleChanged += new EventHandler(this.modDesk_FlashCard_TitleChanged);
                MyApp.Desk.FlashCard.IsDirtyChanged += new EventHandler(this.modDesk_FlashCard_IsDirtyChanged);
                MyApp.Desk.FlashCard.CardFlipped += this.modDesk_FlashCard_Flipped;
            }
            // Step V a , RESPONSE TO THESE EVENTS.
            modDesk_FlashCard_LayoutChanged(MyApp.Desk.FlashCard, new EventArgs());
            // Both handlers are called directly once, so the background colour and the title label
            // reflect the card without waiting for a change event.
            modDesk_FlashCard_TitleChanged(MyApp.Desk.FlashCard, new EventArgs());

            // Step VI , Apply methods to HTMLDocument Event handlers.
            this.doc.onkeyup = this;
            // Only key-up and mouse-up are attached here. When InjectDefaults toggles design mode,
            // the switch method also attaches mouse-over and after-update.
            this.doc.onmouseup = this;

            // Step VII , Apply NotesRTF to RichTextBox
            if (!_bolFlippedOnly)
            {
                try
                {
                    // Setting Rtf throws when NotesRTF is not valid RTF. In that case, the stored
                    // text is shown as plain text.
                    rtfNotes.Rtf = MyApp.Desk.FlashCard.NotesRTF;
                }
                catch
                {
                    rtfNotes.Text = MyApp.Desk.FlashCard.NotesRTF;
                }
            }

            // Step VIII : End settings
            webbrowser.Visible = true;

            // The caret is re-read, the editor takes focus, the zoom from the slider is reapplied
            // and the popup is closed, so the view starts clean after each load.
            modDesk_HTMLDoc_CaretPos_Update("app_event");
            modDesk_HTMLDoc_Focus();
            modDesk_HTMLDoc_ZoomApply(this.sliderZoom.Value);
            modDesk_frmPopup_Hide();
            this.btnCardFlag.Checked = MyApp.Desk.FlashCard.Marked;
            // set the flag image. Uses DevComponents.DotNetBar.ButtonItem.PressedImage and DisabledImage
            this.btnCardFlag.Image = (MyApp.Desk.FlashCard.Marked) ? this.btnCardFlag.PressedImage : this.btnCardFlag.DisabledImage;

            // Clears the loading flag last, after all UI updates. Example of the dirty rule: a
            // flip with unsaved edits keeps IsDirty true (true && true), and a full load always
            // sets it false.
            MyApp.Desk.FlashCardIsLoading = false;
            MyApp.Desk.FlashCard.IsDirty = (_bolFlippedOnly && MyApp.Desk.FlashCard.IsDirty);
        }
        private void modDesk_FlashCard_InjectDefaults()
        {
            // Step III a I use this step to load HTML declarations to the DOM that aren't actually in the WebBrowser's text itself.
            bool shouldRefreshWebBrowserDesignReady = false;

            // Adds declarations to the live DOM that the card HTML itself lacks: a base href
            // pointing at strBaseURI and the edit stylesheet. Both checks search DocumentText. If
            // anything was added, design mode is switched off and on again.
            if (!this.webbrowser.DocumentText.Contains(MyCardBase.strBaseURI))
            {
                // article 4.2 of MSDN: http://msdn.microsoft.com/en-us/library/aa752346%28v=vs.85%29.aspx The BASE element is a 
                // permissive element. It must have a start tag in the head of the document, but the end tag can be omitted. The 
                // BASE tag cannot have any content or descendants. To ensure that the BASE tag is always read, make sure it is the first
                // tag in the head of the document, before any link or script tags.

                bool alreadyUsedThisBaseMembernoodle = false;

                IHTMLElementCollection elems_base = ((IHTMLDocument3)doc).getElementsByTagName("base");
                // Every existing base element is pointed at strBaseURI, not only the first one.
                foreach (IHTMLElement elem in elems_base)
                {
                    IHTMLBaseElement elem_converted = elem as IHTMLBaseElement;
                    elem_converted.href = MyCardBase.strBaseURI;
                    alreadyUsedThisBaseMembernoodle = true;
                }
                if (!alreadyUsedThisBaseMembernoodle)
                {
                    // When no base element exists, a new one is created and appended to the end of
                    // each head element found.
                    IHTMLBaseElement elem_converted = doc.createElement("BASE") as IHTMLBaseElement;
                    elem_converted.href = MyCardBase.strBaseURI;

                    // now append elem_converted member to head.
                    IHTMLElementCollection elems_head = ((IHTMLDocument3)doc).getElementsByTagName("head");
                    foreach (IHTMLElement elem_head_member in elems_head)
                    {
                        ((IHTMLDOMNode)elem_head_member).appendChild((IHTMLDOMNode)elem_converted);
                    }
                }

                shouldRefreshWebBrowserDesignReady = true;
            }
            if (!this.webbrowser.DocumentText.Contains(strDefaultEditStyleSheetPath))
            {
                // The second argument is the insertion index, so the edit stylesheet is placed
                // first in the document's style sheet collection.
                doc.createStyleSheet(strDefaultEditStyleSheetPath,0);
                shouldRefreshWebBrowserDesignReady = true;
            }

            if (shouldRefreshWebBrowserDesignReady)
            {
                // Workaround for an MSHTML bug:
                // ID="MSHTML_BUG_CONTENTWINDOW_NULLREFERENCE"
                modDesk_HTMLDoc_DesignMode_Switch(false);
                modDesk_HTMLDoc_DesignMode_Switch(true);
            }
        }
        // DESK METHODS : PUBLIC FUNCTIONS : RELATING TO FLASH CARD METHODS ==============================
        internal void modDesk_FlashCard_Clear()
        {
            // Writing an empty string replaces the page with an empty document.
            this.webbrowser.Document.Write("");
        }
        #endregion

        #region Custom Events for Desk
        public void modDesk_FlashCard_Flipped(object sender, EventArgs eventArgs)
        {
            // Reloads the newly shown side in flip mode, so handlers are not added again and the
            // dirty state is kept. The property grid is then refreshed to show the side change.
            modDesk_FlashCard_Loading_Completed(true);
            modDesk_PropertyGrid_Update();
        }
        public void modDesk_FlashCard_IsDirtyChanged(object sender, EventArgs eventArgs)
        {
            // Save is enabled while the card is dirty. Add-and-New is enabled only when the card
            // is dirty and its ID is -1.
            this.btnCardSave.Enabled = MyApp.Desk.FlashCard.IsDirty;
            this.btnCardAddAndNew.Enabled = (MyApp.Desk.FlashCard.IsDirty && MyApp.Desk.FlashCard.ID == -1);
        }
        public void modDesk_FlashCard_TitleChanged(object sender, EventArgs eventArgs)
        {
            // This sub works in Desk Mode only.
            appModes lastMode = MyApp.currentMode;
            switch (lastMode)
            {
                case appModes.None:
                    break;
                case appModes.Setup:
                    break;
                case appModes.Desk:
                    // Builds the module title from the localized "editing" text, the card title
                    // and the localized side name in parentheses. Example: a card titled "Atoms"
                    // showing its front reads as the editing text, then "Atoms", then the front
                    // label in parentheses. Other modes leave the label alone.
                    this.lblModuleTitle.Text = ResMan.GetString("strDesk_Editing") + " " + MyApp.Desk.FlashCard.Title + ((MyApp.Desk.FlashCard.currentSideShown == FlashCard.CardSide.Front) ? " (" + ResMan.GetString("strCore_CardSide_Front") + ")" : " (" + ResMan.GetString("strCore_CardSide_Back") + ")");
                    break;
                case appModes.Sounding:
                    break;
                default:
                    break;
            }
        }
        public void modDesk_FlashCard_LayoutChanged(object sender, EventArgs eventArgs)
        {
            // Reapplies the card background colour to the body. A document without a body is left
            // unchanged.
            if (this.doc.body != null)
            {
                doc.body.setAttribute("bgcolor", ColorTranslator.ToHtml(MyApp.Desk.FlashCard.BackgroundColor), 0);
            }
        }
        #endregion

        #region Misc Subs
        private void modDesk_ContextRibbons_Hide()
        {
            // Hides the ribbon's contextual tab groups as a whole and also sets each group
            // invisible.
            this.rcRibbon.TabGroupsVisible = false;
            for (int i = 0; i < this.rcRibbon.TabGroups.Count; i++)
            {
                this.rcRibbon.TabGroups[i].Visible = false;
            }
        }
        #endregion


        #region Dialog Methods
        public void modDesk_Dialog_HTMLEdit()
        {
            // Lets the user edit the page's raw HTML. The dialog opens with DocumentText. On OK,
            // design mode is switched off, the edited text is written, and design mode is switched
            // back on so event handlers are reattached; the card is then marked dirty. The dialog
            // is disposed either way.
            frmEditHTML inputBox = new frmEditHTML();
            inputBox.txtSource.Text = webbrowser.DocumentText;
            if (inputBox.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                modDesk_HTMLDoc_DesignMode_Switch(false);
                webbrowser.Document.Write(inputBox.txtSource.Text);
                modDesk_HTMLDoc_DesignMode_Switch(true);

                MyApp.Desk.FlashCard.IsDirty = true;
            }
            inputBox.Dispose();
        }
        internal void modDesk_Dialog_InsertHyperlink()
        {
            string _HighlightedText = "";
            string _PrecedingSpaceDefended = "";
            string _TrailingSpaceDefended = "";

            // The selected text is read by copying it through modDesk_HTMLDoc_ClipboardAction and
            // then reading the clipboard, which replaces any earlier clipboard text.
            if (doc.selection.type.ToLower() == "text")
            {
                this.modDesk_HTMLDoc_ClipboardAction("Copy");
                if (Clipboard.ContainsText(TextDataFormat.Text))
                {
                    _HighlightedText = Clipboard.GetText(TextDataFormat.Text);
                }
            }

            // This is the little section where I perform a security defense against improper hyperlink filling of text with trailing or preceding spaces.
            if (_HighlightedText.StartsWith(" "))
            {
                _PrecedingSpaceDefended = "&nbsp;";
            }
            if (_HighlightedText.EndsWith(" "))
            {
                _TrailingSpaceDefended = "&nbsp;";
            }
            _HighlightedText = _HighlightedText.Trim();

            using (frmHyperlinkInsert _insertHyperlink = new frmHyperlinkInsert())
            {
                _insertHyperlink.txtLinkText.Text = _HighlightedText;
                if (_insertHyperlink.ShowDialog() == DialogResult.OK)
                {
                    // Create url
                    string input1 = System.Web.HttpUtility.HtmlEncode(_insertHyperlink.txtLinkText.Text);
                    string input2 = _insertHyperlink.txtLinkAddress.Text;
                    if (_insertHyperlink.chkTypeWeb.Checked)
                    {
                        if (!(input2.ToLower().StartsWith("http://")) && !(input2.ToLower().StartsWith("https://")) && !(input2.ToLower().StartsWith("ftp://")))
                        {
                            input2 = "http://" + input2;
                        }
                    }
                    else if (_insertHyperlink.chkTypeMail.Checked)
                    {
                        if (!(input2.ToLower().StartsWith("mailto:")))
                        {
                            input2 = "mailto:" + input2;
                        }
                    }
                    else if (_insertHyperlink.chkTypeLocalFile.Checked)
                    {
                        if (!(input2.ToLower().StartsWith("file://")))
                        {
                            input2 = "file://" + input2;
                        }
                    }

                    try
                    {
                        // give properties of the html encoded Input Material (First parameter)
                        IHTMLTxtRange t = doc.selection.createRange() as IHTMLTxtRange;
                        // The link replaces the current selection range. collapse(false) moves the
                        // range to its end and select() places the caret there. Any failure,
                        // including a selection that does not yield a text range, is swallowed and
                        // no link is inserted.
                        t.pasteHTML(_PrecedingSpaceDefended + "<A href=\"" + input2 + "\" target=\"_blank\">" + input1 + "</A>" + _TrailingSpaceDefended);
                        t.collapse(false); // don't highlight, insert at end.
                        t.select(); // place the cursor right where you want it.   http://msdn.microsoft.com/en-us/library/aa703942(VS.85).aspx
                    }
                    catch
                    {
                    }
                }
            }
        }
        internal void modDesk_Dialog_TemplateSave()
        {
            // Saves the card as a new template. On OK, the browser's current HTML is first stored
            // into the shown side with SaveRecentCardSideHTML, so FrontHTML and BackHTML include
            // unsaved edits. The template then takes its title from the dialog's name field. The
            // template menu is rebuilt whatever the dialog result.
            using (frmTemplateManager frmTemplateManager = new frmTemplateManager(MyCardBase, ResMan, frmTemplateManager.TemplateDialogView.Save))
            {
                if (frmTemplateManager.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Template newTemplate = new Template();
                    MyApp.Desk.FlashCard.SaveRecentCardSideHTML(webbrowser.DocumentText);
                    newTemplate.Title = frmTemplateManager.txtName.Text;
                    newTemplate.HTMLFront = MyApp.Desk.FlashCard.FrontHTML;
                    newTemplate.HTMLBack = MyApp.Desk.FlashCard.BackHTML;
                    MyCardBase.Template_Add(newTemplate);
                }
                modDesk_TemplatesList_Refresh();
            }
        }
        internal void modDesk_Dialog_TemplateManage()
        {
            using (frmTemplateManager frmTemplateManager = new frmTemplateManager(MyCardBase, ResMan, frmTemplateManager.TemplateDialogView.Manage))
            {
                // The manager dialog is modal. The menu is rebuilt after it closes, so any changes
                // made in it appear in the New Card dropdown.
                frmTemplateManager.ShowDialog();
                
                modDesk_TemplatesList_Refresh();
            }
        }
        #endregion
        #region Cloze Methods
        public string modDesk_FlashCard_CreateScreenshot()
        {
            // Captures the browser area into a bitmap and saves it under a GUID-based .bmp name in
            // the temp folder. The path is returned, and the caller is responsible for the file.
            string _saveFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".bmp");
            Rectangle bounds = webbrowser.ClientRectangle;
            Bitmap bitmap = new Bitmap(webbrowser.ClientRectangle.Width, webbrowser.ClientRectangle.Height);
            Graphics _grphDrawer = Graphics.FromImage(bitmap);
            // CopyFromScreen copies what is on screen at the browser's position, so any window
            // overlapping it at that moment appears in the image.
            _grphDrawer.CopyFromScreen((webbrowser.PointToScreen(new Point(0, 0))), new Point(0, 0), new Size(webbrowser.Width, webbrowser.Height));
            _grphDrawer.Dispose();

            bitmap.Save(_saveFilePath);
            bitmap.Dispose();

            return _saveFilePath;
        }
        #endregion
        #region Title Prompt
        internal void modDesk_PromptForTitle(bool _bolForce, TitlePromptAction _onAction)
        {
            // Asks for a card title when the bolModDesk_CreateNewPromptForTitle setting is on or
            // _bolForce is true. The prompt text depends on _onAction. If the dialog is cancelled,
            // the card still receives the default "new flash card" title, replacing its current
            // one.
            if (Properties.Settings.Default.bolModDesk_CreateNewPromptForTitle || _bolForce)
            {
                string _newTitle = ResMan.GetString("strDesk_NewFlashCard");
                using (frmInputBox TitlePrompt = new frmInputBox())
                {
                    // The prompt text depends on the action: OnClick, OnNew, or any other
                    // action, which uses the before-saving text.
                    TitlePrompt.lblPrompt.Text = (_onAction == TitlePromptAction.OnClick) ?
                        ResMan.GetString("strDesk_PromptForTitle") : (_onAction == TitlePromptAction.OnNew) ? ResMan.GetString("strDesk_PromptForTitleNew") : ResMan.GetString("strDesk_PromptForTitleBeforeSaving");
                    TitlePrompt.txtInput.Text = _newTitle;
                    if (TitlePrompt.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                    {
                        _newTitle = TitlePrompt.txtInput.Text;
                    }
                    MyApp.Desk.FlashCard.Title = _newTitle;
                }
            }
        }
        #endregion
        #region PropertyGrid Propagation
        public void modDesk_PropertyGrid_Update()
        {
            // Pumps pending messages and then asks the grid to reload each listed property value,
            // plus ID, from the selected FlashCard. Errors while reloading are swallowed, so the
            // final Refresh still runs.
            Application.DoEvents();
            this.FCProperties.Update();
            try
            {
                for (int i = 0; i < this.FCProperties.PropertySettings.Count; i++)
                {
                    this.FCProperties.UpdatePropertyValue(this.FCProperties.PropertySettings[i].PropertyName);
                }
                this.FCProperties.UpdatePropertyValue("ID");
            }
            catch {}
            this.FCProperties.Refresh();
        }
        #endregion
    }
}
