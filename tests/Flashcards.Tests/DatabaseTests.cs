/*
 * Drives the main form's Database mode through a program instance shared by the "Program"
 * collection. Each test makes its own cards, units or tags under random-suffixed names and acts
 * through the menu items, tree nodes, grid selections and dialogs a user would use. It then reads
 * the outcome back from the card base's FlashCards table or from the grid. The constructor
 * switches to Database mode and Dispose switches back to Today, so every test starts and ends in
 * the same mode. Dialogs are prepared with ProgramFixture.Once and OnceMessageBox before the click
 * that opens them. The last facts call card base rules directly: due dates, folder moves after
 * study, name clashes in the unit tree and duplicate unique IDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using StudyProf_3._0;
using Xunit;

namespace Flashcards.Tests
{
    /// <summary>The Database module (jobs 26-34) and the card base rules they rest on.</summary>
    [Collection("Program")]
    public class DatabaseTests : IDisposable
    {
        /// <summary>
        /// One program instance for the whole collection, so cards, units and tags made by one test
        /// stay visible to the next; the random names from Name keep the tests apart.
        /// </summary>
        private readonly ProgramFixture app;

        /// <summary>
        /// xUnit builds a new instance for each test, so this mode switch runs before every test in
        /// the class and is undone by Dispose.
        /// </summary>
        public DatabaseTests(ProgramFixture app)
        {
            this.app = app;
            app.Call("App_ModeChange", frmMain.appModes.Database, false, false);
        }

        // the program is shared: leave it in Today mode, where it starts
        public void Dispose() { app.Call("App_ModeChange", frmMain.appModes.Today, false, false); }

        /// <summary>
        /// Reads a private member of the main form by its name; callers pass control names as
        /// strings, so the name must match the form's field.
        /// </summary>
        private T Field<T>(string name) { return ProgramFixture.Private<T>(app.Main, name); }

        /// <summary>
        /// Looks up the menu or toolbar item by field name and clicks it through the overload
        /// below.
        /// </summary>
        private void Click(string item) { Click(Field<BaseItem>(item)); }

        /// <summary>
        /// The click runs inside app.Do, like every other action on the form in these helpers.
        /// </summary>
        private void Click(BaseItem item) { app.Do(f => ProgramFixture.Click(item)); }

        /// <summary>
        /// The "N" format has no hyphens, so the first 8 characters are hex digits; "Browse"
        /// becomes "Browse" followed by 8 of them, which keeps titles and unit names apart across
        /// tests and runs in the shared card base.
        /// </summary>
        private static string Name(string prefix) { return prefix + Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// The setup action runs before the first save, so unit IDs, marking or due dates it sets
        /// are stored by that save; the save must report success, and the ID the save assigned is
        /// returned.
        /// </summary>
        private int NewCard(string title, Action<FlashCard> setup = null)
        {
            return app.Do(f =>
            {
                FlashCard fc = new FlashCard(f.MyCardBase, title, "tests");
                if (setup != null) setup(fc);
                Assert.True(fc.SaveCardToCardBase());
                return fc.ID;
            });
        }

        /// <summary>
        /// Rows.Find looks the card up by the table's primary key and gives null when no row has
        /// that ID, which the permanent-delete test relies on.
        /// </summary>
        private DataRow Card(int id) { return app.Do(f => f.MyCardBase.CardsDataSet.Tables["FlashCards"].Rows.Find(id)); }


        /// <summary>
        /// Searches the unit tree under NodeUnits for the node of a unit ID; the delete test
        /// expects null once the unit is gone.
        /// </summary>
        private Node UnitNode(int id) { return app.Do(f => f.MyCardBase.Units_Folders_SelectNodeFromUnitID(id, f.NodeUnits)); }

        /// <summary>Selects a node of the data tree as the user does, which switches the grid's view.</summary>
        private void Show(Node node) { app.Do(f => { f.DataTreeView.SelectedNode = null; f.DataTreeView.SelectedNode = node; }); }

        /// <summary>
        /// Clears the selection, then selects every grid row whose ID cell is one of the given IDs;
        /// the count check fails here when a card is not shown under the current node, rather than
        /// letting a later click act on fewer rows.
        /// </summary>
        private void SelectRows(params int[] ids)
        {
            app.Do(f =>
            {
                f.dgvDatabase.ClearSelection();
                foreach (DataGridViewRow r in f.dgvDatabase.Rows)
                    r.Selected = ids.Contains(Convert.ToInt32(r.Cells["ID"].Value));
                Assert.Equal(ids.Length, f.dgvDatabase.SelectedRows.Count);
            });
        }

        /// <summary>
        /// Runs a start of the full-text search and waits until the program's own completion handler
        /// has shown the results (it pumps messages, so polling from here could run in its midst).
        /// </summary>
        private void Search(Action start)
        {
            // Set by the completion handler below and waited on from the test thread, which stays
            // outside the message loop the handler pumps.
            ManualResetEventSlim done = new ManualResetEventSlim();
            System.ComponentModel.BackgroundWorker worker = Field<System.ComponentModel.BackgroundWorker>("bckgFullTextSearch");
            // The handler is attached before start runs, so a search that completes at once still
            // sets the event.
            System.ComponentModel.RunWorkerCompletedEventHandler h = (s, e) => done.Set();
            app.Do(f => worker.RunWorkerCompleted += h);
            start();
            // Waits at most 30 seconds; a search that never completes fails the test instead of
            // blocking the run.
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            // Detaching matters because the worker is shared, so handlers from earlier searches
            // would otherwise pile up on it.
            app.Do(f => worker.RunWorkerCompleted -= h);
        }

        [Fact]
        public void TreeNodesFilterTheGrid()
        {
            // The unit is new, so its node must show exactly the one card put into it, while All
            // cards shows both new cards among the others.
            int unit = app.NewUnit(Name("Browse"));
            int inUnit = NewCard("in unit", fc => fc.UnitIDs.Add(unit));
            int marked = NewCard("marked", fc => fc.Marked = true);
            Show(app.Main.NodeAllCards);
            Assert.Contains(inUnit, app.Grid());
            Assert.Contains(marked, app.Grid());
            // Each Show clears the selection first, so selecting a node raises the change even
            // when it was already selected.
            Show(UnitNode(unit));
            Assert.Equal(new[] { inUnit }, app.Grid());
            Show(app.Main.NodeMarkedCards);
            Assert.Contains(marked, app.Grid());
            Assert.DoesNotContain(inUnit, app.Grid());
            // Neither new card has been trashed, so the trash view must not list the unit's card.
            Show(app.Main.NodeTrash);
            Assert.DoesNotContain(inUnit, app.Grid());

            // the filter panel: title contains one name OR another; a trashed card stays off All cards
            string a = Name("orA"), b = Name("orB");
            // Both titles match the filter built below, but trashed is binned first, so the OR
            // filter on All cards may only return kept.
            int kept = NewCard(a), trashed = NewCard(b);
            app.Do(f => f.MyCardBase.FlashCard_Trash(trashed));
            Show(app.Main.NodeAllCards);
            app.Do(f =>
            {
                Field<ExpandablePanel>("panelDatabaseFilter").Expanded = true;
                SearchPanel panel = Field<SearchPanel>("dbSearchPanel");
                // The controls of the first criterion row are taken in panel order.
                Control[] row = panel.Controls.Cast<Control>().ToArray(); // per row: operator, criterion, predicate, text, ..., add, remove
                Criterion(row, 0, a);
                ((Button)row[9]).PerformClick();
                Criterion(panel.Controls.Cast<Control>().Skip(11).ToArray(), 1, b);
            });
            try
            {
                // The second title belongs to the trashed card, so only kept appears even though
                // both rows match a title.
                Assert.Equal(new[] { kept }, app.Grid());
                // with the first row's text cleared the filter is the second row alone, without its OR
                app.Do(f => Field<SearchPanel>("dbSearchPanel").Controls[3].Text = "");
                // Only the second row's title remains, and it matches just the trashed card, which
                // All cards leaves out, so the grid is empty.
                Assert.Empty(app.Grid());
            }
            finally { app.Do(f => Field<ExpandablePanel>("panelDatabaseFilter").Expanded = false); }

            // a click on the flag column's header
            app.Do(f => typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(f.dgvDatabase, new object[] { new DataGridViewCellMouseEventArgs(f.dgvDatabase.Columns["MarkingFlag"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) }));
            // The header click is raised through DataGridView's protected OnColumnHeaderMouseClick
            // via reflection, with row index -1 for the header; afterwards the filter is no longer
            // open, so the grid must list kept again.
            Assert.Contains(kept, app.Grid());
        }

        /// <summary>Sets a search panel row to "operator: title contains text".</summary>
        private static void Criterion(Control[] row, int op, string text)
        {
            ((ComboBox)row[0]).SelectedIndex = op; // AND, OR
            ((ComboBox)row[1]).SelectedItem = ((ComboBox)row[1]).Items.Cast<DevComponents.Editors.ComboItem>().Single(i => "Title".Equals(i.Tag));
            ((ComboBox)row[2]).SelectedItem = ((ComboBox)row[2]).Items.Cast<DevComponents.Editors.ComboItem>().Single(i => "LIKE".Equals(i.Tag));
            // The criterion and predicate items above are picked by their Tag, not by the text
            // shown; Single throws when that tag is missing or repeated in the list.
            row[3].Text = text;
        }

        [Fact]
        public void FullTextSearchFindsTitleAndCardText()
        {
            // The keyword is unique: byTitle carries it in its title, byBack only in the back HTML
            // inside a bold tag, and none nowhere.
            string kw = Name("kw");
            int byTitle = NewCard("about " + kw);
            int byBack = NewCard("other", fc => fc.BackHTML = "<html><body><p><b>" + kw + "</b> here</p></body></html>");
            int none = NewCard("nothing");
            // Opens the search page of Database mode, where the keyword box and the start and
            // cancel buttons are.
            Click("btnSearchDatabase");
            // The first run is cancelled right after it starts; its completion still fires, and
            // the status label must then show the resource text for a cancelled search.
            Search(() => app.Do(f =>
            {
                Field<Control>("txtFullTextSearchKeyword").Text = kw;
                Field<Button>("btnFTSStart").PerformClick();
                Field<Button>("btnFTSCancel").PerformClick();
            }));
            Assert.Equal(app.Do(f => f.ResMan.GetString("strDatabase_FTS_Cancelled")), app.Do(f => Field<Control>("lblFTSStatus").Text));
            // The second run completes, and the grid holds its results.
            Search(() => app.Do(f =>
            {
                Field<Control>("txtFullTextSearchKeyword").Text = kw;
                Field<Button>("btnFTSStart").PerformClick();
            }));
            List<int> found = app.Grid();
            Assert.Contains(byTitle, found);
            Assert.Contains(byBack, found);
            Assert.DoesNotContain(none, found);
        }

        [Fact]
        public void QuickSearchBoxRunsTheFullTextSearch()
        {
            string kw = Name("quick");
            int card = NewCard("card " + kw);
            // Leaving Database mode first lets the test show that the quick search box switches
            // the program back into Database mode.
            app.Call("App_ModeChange", frmMain.appModes.Today, false, false);
            app.Do(f => Field<TextBoxItem>("txtQuickSearch").ControlText = kw);
            Search(() => Click("btnQuickSearch"));
            Assert.Equal(frmMain.appModes.Database, app.Do(f => f.MyApp.currentMode));
            // The keyword is unique to this card, so the results are exactly that card.
            Assert.Equal(new[] { card }, app.Grid());
        }

        [Fact]
        public void TrashRestoreAndDeletePermanently()
        {
            int card = NewCard("trash me");
            // The front HTML file lies in the cards folder under the data directory, named by the
            // row's FileNameHTMLFront value.
            string front = Path.Combine(app.DataDir, "cards", (string)Card(card)["FileNameHTMLFront"]);
            Show(app.Main.NodeAllCards);
            SelectRows(card);
            // Deleting from All cards only sets the Trashed flag; the row stays in the table and
            // leaves the grid.
            Click("btnctxDelete");
            Assert.True((bool)Card(card)["Trashed"]);
            Assert.DoesNotContain(card, app.Grid());
            Show(app.Main.NodeTrash);
            SelectRows(card);
            // Restoring from the trash view clears the flag again.
            Click("btnctxRestore");
            Assert.False((bool)Card(card)["Trashed"]);
            Show(app.Main.NodeAllCards);
            SelectRows(card);
            Click("btnctxDelete");
            Show(app.Main.NodeTrash);
            SelectRows(card);
            // The file must still exist just before the second delete from the trash view, so the
            // checks below show that this delete removed both the row and the file.
            Assert.True(File.Exists(front));
            Click("btnctxDelete");
            Assert.Null(Card(card));
            Assert.False(File.Exists(front));
        }

        [Fact]
        public void MarkAndToggleSelectedCards()
        {
            int a = NewCard("mark a"), b = NewCard("mark b");
            Show(app.Main.NodeAllCards);
            SelectRows(a, b);
            // Both selected cards are marked by one click.
            Click("btnctxMarkingSet");
            Assert.True((bool)Card(a)["Marked"] && (bool)Card(b)["Marked"]);
            SelectRows(a);
            // Toggling with only a selected flips a alone and leaves b marked.
            Click("btnctxToggleMarking");
            Assert.False((bool)Card(a)["Marked"]);
            Assert.True((bool)Card(b)["Marked"]);
        }

        [Fact]
        public void CreateTagThenTagAndUntagCards()
        {
            string tag = Name("Tag");
            // The handler is registered before the quick-add button opens the tags manager; it
            // types the name and adds the tag.
            ProgramFixture.Once<frmTagsManager>(t => { t.txtNewName.Text = tag; t.btnAdd.PerformClick(); });
            Click(app.Main.btnTagQuickAdd);
            // The test treats -1 from Tags_FindIDByName as "no such tag", so the NotEqual check
            // proves the tag was created.
            int tagId = app.Do(f => f.MyCardBase.Tags_FindIDByName(tag, "", false));
            Assert.NotEqual(-1, tagId);
            int card = NewCard("tagged");
            Show(app.Main.NodeAllCards);
            SelectRows(card);
            // The tagging submenu lists one item per tag by its text; the new tag's name is
            // unique, so Single finds exactly one.
            Click(Field<ButtonItem>("btnctxTaggingAdd").SubItems.Cast<BaseItem>().Single(i => i.Text == tag));
            // TagsFingerPrint holds each tag ID in angle brackets, so checking for "<12>" cannot
            // be fooled by a tag 1 or 120 in the same string.
            Assert.Contains("<" + tagId + ">", (string)Card(card)["TagsFingerPrint"]);
            SelectRows(card);
            Click(Field<ButtonItem>("btnctxTaggingRemove").SubItems.Cast<BaseItem>().Single(i => i.Text == tag));
            Assert.DoesNotContain("<" + tagId + ">", (string)Card(card)["TagsFingerPrint"]);
        }

        [Fact]
        public void UnitsManagerCreatesAUnitThatTheTreeShows()
        {
            string name = Name("Managed");
            ProgramFixture.Once<frmUnitsManager>(m =>
            {
                ProgramFixture.Private<TextBox>(m, "txtNewName").Text = name;
                ProgramFixture.Private<Button>(m, "btnCreateUnit").PerformClick();
            });
            // The units manager opens from the quick-add button and creates the unit through its
            // own create button.
            Click(app.Main.btnUnitQuickAdd);
            int unit = app.Do(f => f.MyCardBase.Units_GetAll().Single(u => u.Name == name).ID);
            // The unit is looked up by its unique name, and its tree node must carry the same
            // text.
            Assert.Equal(name, UnitNode(unit).Text);
        }

        [Fact]
        public void UnitQuickAddRenameRemoveCardsAndDelete()
        {
            string name = Name("Unit");
            int card = NewCard("unit card");
            Show(app.Main.NodeAllCards);
            SelectRows(card);
            // The input box answers the name prompt that the "new unit" item opens for the
            // selected card.
            ProgramFixture.Once<frmInputBox>(b => { b.txtInput.Text = name; b.DialogResult = DialogResult.OK; });
            Click("btnctxAddToUnit_New");
            int unit = app.Do(f => f.MyCardBase.Units_GetAll().Single(u => u.Name == name).ID);
            Node node = UnitNode(unit);
            Assert.Equal(name, node.Text);
            // UnitsFingerPrint uses the same bracketed ID form as the tag fingerprint.
            Assert.Contains("<" + unit + ">", (string)Card(card)["UnitsFingerPrint"]);
            // the same name again: refused, then the prompt is cancelled
            ProgramFixture.Once<frmInputBox>(b => { b.txtInput.Text = name; b.DialogResult = DialogResult.OK; });
            ProgramFixture.OnceMessageBox(DialogResult.OK);
            ProgramFixture.Once<frmInputBox>(b => b.DialogResult = DialogResult.Cancel);
            Click("btnctxAddToUnit_New");
            // The refused second attempt must leave exactly one unit of that name.
            Assert.Single(app.Do(f => f.MyCardBase.Units_GetAll().Where(u => u.Name == name).ToList()));

            // what the tree raises when the user has typed a new name over the node (btnctxDBRenameNode starts the edit)
            Cell cell = (Cell)typeof(CellCollection).GetProperty("Item", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(node.Cells, new object[] { 0 });
            app.Do(f => f.DataTreeView_AfterCellEdit(f.DataTreeView, new CellEditEventArgs(cell, name + "x")));
            Assert.Equal(name + "x", app.Do(f => f.MyCardBase.Unit_GetInfo(unit).Name));
            // a folder renamed the same way keeps its new name when the tree is loaded again
            Show(app.Main.NodeUnits);
            ProgramFixture.Once<frmInputBox>(b => { b.txtInput.Text = name + "dir"; b.DialogResult = DialogResult.OK; });
            Click("btnctxDBAddFolder");
            Node dir = app.Do(f => f.NodeUnits.Nodes.Cast<Node>().Single(n => n.Text == name + "dir"));
            cell = (Cell)typeof(CellCollection).GetProperty("Item", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dir.Cells, new object[] { 0 });
            // Reloading the tree after the rename shows whether the new name was stored and not
            // only typed into the node.
            app.Do(f => { f.DataTreeView_AfterCellEdit(f.DataTreeView, new CellEditEventArgs(cell, name + "dir2")); f.App_GUI_Units_Load(false); });
            // Exactly one folder name starts with the prefix, and it is the renamed one, so no
            // folder under the old name remains.
            Assert.Equal(new[] { name + "dir2" }, app.Do(f => f.NodeUnits.Nodes.Cast<Node>().Where(n => n.Text.StartsWith(name + "dir")).Select(n => n.Text).ToArray()));

            // Removing the card while its unit is shown takes the card out of that unit's grid,
            // which leaves the grid empty.
            Show(UnitNode(unit));
            SelectRows(card);
            Click("btnctxRemoveFromUnit");
            Assert.DoesNotContain("<" + unit + ">", (string)Card(card)["UnitsFingerPrint"]);
            Assert.Empty(app.Grid());

            // The unit node is still selected, so the delete acts on that unit; afterwards neither
            // the unit nor its node exists.
            Click(app.Main.btnctxDBDeleteNode);
            Assert.False(app.Do(f => f.MyCardBase.Unit_Exists(unit)));
            Assert.Null(UnitNode(unit));
        }

        [Fact]
        public void SetAndResetStudyFolder()
        {
            int card = NewCard("folder card");
            Show(app.Main.NodeAllCards);
            SelectRows(card);
            // The folder submenu items carry their folder number as a boxed int Tag, so 3.Equals
            // matches only the item for folder 3.
            Click(Field<ButtonItem>("btnctxCardFolderSet").SubItems.Cast<BaseItem>().Single(i => 3.Equals(i.Tag)));
            Assert.Equal(3, Convert.ToInt32(Card(card)["Folder"]));
            // Folder 3 puts the due date 4 days after today, counted from midnight.
            Assert.Equal(DateTime.Today.AddDays(4), (DateTime)Card(card)["DueDate"]);
            SelectRows(card);
            Click("btnctxCardFolderResetAll");
            Assert.Equal(0, Convert.ToInt32(Card(card)["Folder"]));
            // Resetting returns the card to folder 0, whose due date is DateTime.MaxValue, the
            // value FlashCard_DueDateCalculate gives for folder 0.
            Assert.Equal(DateTime.MaxValue, (DateTime)Card(card)["DueDate"]);
        }

        [Fact]
        public void PanicButtonShiftsDueDatesOfTheChosenUnit()
        {
            string name = Name("Panic");
            int unit = app.NewUnit(name);
            DateTime due = DateTime.Today.AddDays(2);
            // Both cards are due in 2 days; only the first belongs to the unit the dialog picks.
            int inUnit = NewCard("panic in", fc => { fc.UnitIDs.Add(unit); fc.assignDueDate(due); });
            int outside = NewCard("panic out", fc => fc.assignDueDate(due));
            ProgramFixture.Once<frmPanicButton>(p =>
            {
                // The dialog is set to 5 days, and its unit combo box is set by the unit's name,
                // which is unique.
                p.sliderDays.Value = 5;
                p.cmbUnit.SelectedIndex = p.cmbUnit.Items.IndexOf(name);
                p.btnOK.PerformClick();
            });
            Click(app.Main.btnPanicButton);
            // The card in the unit moves from 2 to 7 days ahead, while the card outside it keeps
            // its date.
            Assert.Equal(due.AddDays(5), (DateTime)Card(inUnit)["DueDate"]);
            Assert.Equal(due, (DateTime)Card(outside)["DueDate"]);
        }

        // Rules the jobs rest on

        [Fact]
        public void DueDateFollowsTheReviewPolicyFromTheDroppingDay()
        {
            CardBase cb = app.Main.MyCardBase;
            // A drop late in the evening shows that the time of day is dropped.
            DateTime evening = new DateTime(2020, 5, 10, 22, 30, 0);
            // Folder 0 never becomes due; folder 1 gives midnight of the next day and folder 4
            // gives midnight eight days after the drop.
            Assert.Equal(DateTime.MaxValue, cb.FlashCard_DueDateCalculate(evening, 0));
            Assert.Equal(new DateTime(2020, 5, 11), cb.FlashCard_DueDateCalculate(evening, 1));
            Assert.Equal(new DateTime(2020, 5, 18), cb.FlashCard_DueDateCalculate(evening, 4));
        }

        /// <summary>
        /// Every card starts with FailCount 1, so the expected counts show the cases that change
        /// it: a fail from folder 5 leaves 1, while a fail in folder 0 raises it to 2.
        /// </summary>
        [Theory]
        [InlineData(2, 0, StudyUnit.StudySuccess.Pass, 3, 0)]   // due: moves up one folder
        [InlineData(2, 3, StudyUnit.StudySuccess.Pass, 2, 0)]   // not due yet: stays
        [InlineData(9, 0, StudyUnit.StudySuccess.Pass, 9, 0)]   // last folder: stays there
        [InlineData(5, 0, StudyUnit.StudySuccess.Fail, 0, 1)]   // fail: back to folder 0
        [InlineData(0, 0, StudyUnit.StudySuccess.Fail, 0, 2)]   // fail in folder 0: fail count rises
        public void StudyResultMovesTheCardBetweenFolders(int folder, int dueInDays, StudyUnit.StudySuccess result, int newFolder, int failCount)
        {
            int card = NewCard("study", fc => { fc.Folder = folder; fc.FailCount = 1; fc.assignDueDate(DateTime.Today.AddDays(dueInDays)); });
            app.Do(f => f.MyCardBase.FlashCard_SaveStudyResult(card, result));
            Assert.Equal(newFolder, Convert.ToInt32(Card(card)["Folder"]));
            Assert.Equal(failCount, Convert.ToInt32(Card(card)["FailCount"]));
            // A card not yet due keeps its date; otherwise the date is recalculated from today for
            // the new folder. For example, a pass in folder 2 moves the card to folder 3 and gives
            // FlashCard_DueDateCalculate(today, 3), while a fail gives the folder 0 value,
            // DateTime.MaxValue.
            DateTime expected = dueInDays > 0 ? DateTime.Today.AddDays(dueInDays) : app.Main.MyCardBase.FlashCard_DueDateCalculate(DateTime.Today, newFolder);
            Assert.Equal(expected, (DateTime)Card(card)["DueDate"]);
        }

        [Fact]
        public void UnitTreeNamesClashOnlyWithinTheSameType()
        {
            // A string Tag "folder" marks a folder node, and an int Tag a unit node with that ID.
            Node parent = new Node { Text = "parent", Tag = "folder" };
            Node folder = new Node { Text = "Grammar", Tag = "folder" };
            parent.Nodes.Add(folder);
            parent.Nodes.Add(new Node { Text = "Verbs", Tag = 7 });
            CardBase cb = app.Main.MyCardBase;
            // The names compare without regard to case: "grammar" clashes with the folder
            // "Grammar" and "VERBS" with the unit "Verbs", even under another unit ID.
            Assert.True(cb.Units_ElementOfSameNameAndTypeAlreadyExists(parent, new Node { Text = "grammar", Tag = "folder" }));
            Assert.True(cb.Units_ElementOfSameNameAndTypeAlreadyExists(parent, new Node { Text = "VERBS", Tag = 8 }));
            // The same name on a node of the other type is no clash, and a node already in the
            // parent does not clash with itself.
            Assert.False(cb.Units_ElementOfSameNameAndTypeAlreadyExists(parent, new Node { Text = "Grammar", Tag = 9 }));
            Assert.False(cb.Units_ElementOfSameNameAndTypeAlreadyExists(parent, folder));
        }

        [Fact]
        public void AddToBaseRefusesADuplicateUniqueID()
        {
            string uid = Guid.NewGuid().ToString();
            app.Do(f =>
            {
                // The first add with a fresh unique ID succeeds.
                Assert.True(f.MyCardBase.FlashCard_AddToBase(new FlashCard(f.MyCardBase, "first", "tests", uid), true));
                int count = f.MyCardBase.CardsDataSet.Tables["FlashCards"].Rows.Count;
                FlashCard twin = new FlashCard(f.MyCardBase, "twin", "tests", uid);
                // A second card with the same unique ID is refused; its ID stays -1 and the table
                // keeps the same row count.
                Assert.False(f.MyCardBase.FlashCard_AddToBase(twin, true));
                Assert.Equal(-1, twin.ID);
                Assert.Equal(count, f.MyCardBase.CardsDataSet.Tables["FlashCards"].Rows.Count);
            });
        }
    }
}
