/*
 * Drives the flashcard program's main form through a shared fixture to check card storage, the
 * Desk side panels, study sessions, the media archive, the schedule and the Today page. Form work
 * runs inside lambdas passed to app.Do, which receive the main form and can return a value to the
 * test. Dialogs block, so their answers are registered with ProgramFixture.Once or OnceMessageBox
 * before the click that opens them. Tests that change the app mode or a user setting put it back
 * in a finally block, because every test in the "Program" collection shares one running program
 * and data directory.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using StudyProf_3._0;
using Xunit;

namespace Flashcards.Tests
{
    /// <summary>
    /// Cards, Desk side panels, study sessions, media, schedule and Today. The Desk editor itself
    /// is not entered: under Mono its WebBrowser has no document, so these tests give the Desk a
    /// card object and run the handlers that do not need the HTML engine.
    /// </summary>
    [Collection("Program")]
    public class StudyTests
    {
        /// <summary>
        /// The collection fixture shared by all tests here, so units, cards, media and settings
        /// made by one test are still there for the next. That is why each test uses titles of its
        /// own.
        /// </summary>
        private readonly ProgramFixture app;

        /// <summary>
        /// xUnit supplies the one fixture instance of the "Program" collection through this
        /// constructor.
        /// </summary>
        public StudyTests(ProgramFixture app) { this.app = app; }

        /// <summary>
        /// Reads a non-public control of the main form by field name through the fixture, for
        /// controls the tests cannot reach directly.
        /// </summary>
        private static T F<T>(frmMain f, string name) { return ProgramFixture.Private<T>(f, name); }

        /// <summary>
        /// Queues an answer for the next input box: it fills the text and sets DialogResult.OK,
        /// which closes the modal box. It must be called before the click that opens the box,
        /// because that click does not return until the box closes.
        /// </summary>
        private static void AnswerInput(string text) { ProgramFixture.Once<frmInputBox>(f => { f.txtInput.Text = text; f.DialogResult = DialogResult.OK; }); }


        /// <summary>A saved card in the unit, in the given folder and due the given number of days from today.</summary>
        private int NewCard(int unitId, string title, int folder, int dueInDays, bool bidirectional = false)
        {
            // Runs on the form through app.Do and returns the saved card's ID to the calling test.
            return app.Do(f =>
            {
                FlashCard c = new FlashCard(f.MyCardBase, title, "tester");
                c.Folder = folder;
                c.Bidirectional = bidirectional;
                c.UnitIDs.Add(unitId);
                // A negative dueInDays gives a past due date. For example, -1 is yesterday, which
                // makes the card due for study sessions and the Today page.
                c.assignDueDate(DateTime.Today.AddDays(dueInDays));
                // Asserting the save stops the test here if it fails, instead of returning the ID
                // of an unsaved card.
                Assert.True(c.SaveCardToCardBase());
                return c.ID;
            });
        }

        private static string TempFile(string ext)
        {
            // A GUID name keeps runs from clashing in the temp folder. The four bytes are not a
            // real image or sound, so only the extension can decide the medium's type.
            string p = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ext);
            File.WriteAllBytes(p, new byte[] { 1, 2, 3, 4 });
            return p;
        }

        /// <summary>
        /// Filters the Media table by title with a DataTable expression. Single throws if no row or
        /// more than one row has the title, so each test gives its media titles that no other test
        /// uses.
        /// </summary>
        private DataRow MediaRow(string title) { return app.Do(f => f.MyCardBase.CardsDataSet.Tables["Media"].Select("Title='" + title + "'").Single()); }

        [Fact]
        public void CardFromTwoSidesIsSavedReloadedAndMediumCopied()
        {
            app.Do(f =>
            {
                FlashCard card = new FlashCard(f.MyCardBase, "two-sided card", "tester");
                card.FrontHTML = "<html><body><p>Front side</p></body></html>";
                card.BackHTML = "<html><body><p>Back side</p></body></html>";
                // Saving writes each side to its own file under the data directory's cards folder,
                // named from UniqueID with a _front or _back suffix, as checked below.
                Assert.True(card.SaveCardToCardBase());

                // Reloading by ID shows that title and both sides come back from storage
                // unchanged.
                FlashCard loaded = f.MyCardBase.FlashCard_GetInfo(card.ID);
                Assert.Equal("two-sided card", loaded.Title);
                Assert.Equal(card.FrontHTML, loaded.FrontHTML);
                Assert.Equal(card.BackHTML, loaded.BackHTML);
                Assert.True(File.Exists(Path.Combine(app.DataDir, "cards", card.UniqueID + "_front.sphtml")));
                Assert.True(File.Exists(Path.Combine(app.DataDir, "cards", card.UniqueID + "_back.sphtml")));

                // The medium is built from a temp file outside the archive. The checks below show
                // that Medium_Add stores its path in the data directory's media folder and that
                // the file exists there.
                Medium m = new Medium(f.MyCardBase, TempFile(".png"), "card medium", "d");
                Assert.True(f.MyCardBase.Medium_Add(m));
                string path = f.MyCardBase.Medium_GetInfo(m.ID).FilePath;
                Assert.Equal(Path.Combine(app.DataDir, "media"), Path.GetDirectoryName(path));
                Assert.True(File.Exists(path));
            });
        }

        [Fact]
        public void DeskSaveStoresFolderFlagUnitTagsAndNotes()
        {
            int unit = app.NewUnit("desk unit 21");
            app.Do(f =>
            {
                // The tag is added before the tags list is loaded, so the list built on the next
                // lines already holds it.
                CardBase.TagInfoStruct tag = new CardBase.TagInfoStruct { Name = "tag21", Description = "" };
                f.MyCardBase.Tag_Add(tag);
                f.MyApp.Desk.FlashCard = new FlashCard(f.MyCardBase, "desk card 21", "tester");
                try
                {
                    // Loads the tag list for the Desk card. The new card has no tags yet, so the
                    // test checks the tag's item itself.
                    f.modDesk_TagsList_LoadAndCheck();
                    // List items carry the tag ID in Tag. Single also fails if the tag is listed
                    // twice.
                    F<ListView>(f, "lstFCPropsTags").Items.Cast<ListViewItem>().Single(i => (int)i.Tag == tag.ID).Checked = true;
                    f.rtfNotes.Text = "note twenty-one";
                    F<ButtonItem>(f, "btnCardFlag").Checked = true;
                    // Finds the tree node of the new unit under the active-unit root node and
                    // selects it, so the save adds that unit to the card.
                    f.cmbUnitActive.SelectedNode = f.MyCardBase.Units_Folders_SelectNodeFromUnitID(unit, F<DevComponents.AdvTree.Node>(f, "nodeActiveUnitBase"));
                    // the folder combo acts only in Desk mode, which cannot be entered without the engine
                    frmMain.appModes mode = f.MyApp.currentMode;
                    f.MyApp.currentMode = frmMain.appModes.Desk;
                    // Index 3 stands for folder 3, which the save is expected to store as
                    // saved.Folder.
                    try { f.cmbCardFolder.SelectedIndex = 3; }
                    finally { f.MyApp.currentMode = mode; }

                    // The save button reads all the panels set above: folder, flag, unit, tags and
                    // notes.
                    ProgramFixture.Click(f.btnCardSave);

                    FlashCard saved = f.MyCardBase.FlashCard_GetInfo(f.MyApp.Desk.FlashCard.ID);
                    Assert.False(f.MyApp.Desk.FlashCard.IsDirty);
                    Assert.Equal(3, saved.Folder);
                    // The expected due date comes from the card base's own calculation for folder
                    // 3, so the test does not hard-code the folder intervals.
                    Assert.Equal(f.MyCardBase.FlashCard_DueDateCalculate(DateTime.Now, 3), saved.DueDate);
                    Assert.True(saved.Marked);
                    Assert.Contains(unit, saved.UnitIDs);
                    Assert.Contains(tag.ID, saved.TagIDs);
                    // NotesRTF holds the note wrapped in RTF markup, so the test checks that it
                    // contains the plain text rather than equals it.
                    Assert.Contains("note twenty-one", saved.NotesRTF);
                }
                finally { f.MyApp.Desk.FlashCard = null; }
            });
        }

        [Fact]
        public void FlipShowsTheOtherSide()
        {
            app.Do(f =>
            {
                // A new card starts on its front. The flip button should switch to the back, raise
                // CardFlipped and make GetCurrentCardHTML return BackHTML.
                FlashCard card = new FlashCard(f.MyCardBase, "flip card", "tester");
                card.BackHTML = "<p>the back</p>";
                bool flipped = false;
                card.CardFlipped += (s, e) => flipped = true;
                f.MyApp.Desk.FlashCard = card;
                try
                {
                    ProgramFixture.Click(F<ButtonItem>(f, "btnCardFlip"));
                    Assert.True(flipped);
                    Assert.Equal(FlashCard.CardSide.Back, card.currentSideShown);
                    Assert.Equal("<p>the back</p>", card.GetCurrentCardHTML());
                }
                finally { f.MyApp.Desk.FlashCard = null; }
            });
        }

        [Fact]
        public void SnippetsAreAddedRenamedAndDeletedAsFiles()
        {
            // Each snippet is a file named after it with the .snippet extension in the data
            // directory's snippets folder.
            string dir = Path.Combine(app.DataDir, "snippets");
            // The add button asks for the name in an input box, so the answer is queued first.
            AnswerInput("snip22");
            app.Do(f => ProgramFixture.Click(F<ButtonItem>(f, "btnSnippetsAdd")));
            Assert.True(File.Exists(Path.Combine(dir, "snip22.snippet")));

            AnswerInput("snip22 renamed");
            app.Do(f =>
            {
                // The list holds snippet names as strings, so selecting by the name string picks
                // the item the rename button acts on.
                F<ListBox>(f, "lstSnippets").SelectedItem = "snip22";
                ProgramFixture.Click(F<ButtonItem>(f, "btnSnippetsRename"));
            });
            // Renaming moves the file: the old name is gone and the new one exists.
            Assert.False(File.Exists(Path.Combine(dir, "snip22.snippet")));
            Assert.True(File.Exists(Path.Combine(dir, "snip22 renamed.snippet")));

            app.Do(f =>
            {
                F<ListBox>(f, "lstSnippets").SelectedItem = "snip22 renamed";
                ProgramFixture.Click(F<ButtonItem>(f, "btnSnippetsDelete"));
                // Deleting removes the name from the list, and the check after this block shows
                // the file is gone too.
                Assert.DoesNotContain("snip22 renamed", F<ListBox>(f, "lstSnippets").Items.Cast<object>().Select(o => o.ToString()));
            });
            Assert.False(File.Exists(Path.Combine(dir, "snip22 renamed.snippet")));
        }

        [Fact]
        public void StylesAreRenamedAndDeletedInTheStylesTable()
        {
            // Queued for the input box that the rename click below opens.
            AnswerInput("style23 renamed");
            app.Do(f =>
            {
                // An ID of -1 marks a style that does not exist yet. Style_Save stores it in the
                // styles table.
                f.MyCardBase.Style_Save(new TextStyle(-1, "style23", new Font("Arial", 12), "left", Color.Red));
                // Refreshes lstStyles so that it lists the new style for selection.
                f.modDesk_Styles_ListUpdate();
                ListBox list = F<ListBox>(f, "lstStyles");
                // Items are TextStyle objects, so the item is found by Name rather than by string.
                list.SelectedItem = list.Items.Cast<TextStyle>().Single(s => s.Name == "style23");
                ProgramFixture.Click(F<ButtonItem>(f, "btnStylesRename"));
                Assert.False(f.MyCardBase.Style_Name_Exists("style23"));
                Assert.True(f.MyCardBase.Style_Name_Exists("style23 renamed"));

                list.SelectedItem = list.Items.Cast<TextStyle>().Single(s => s.Name == "style23 renamed");
                // Deleting must remove the style from the table and from the list, both checked
                // below.
                ProgramFixture.Click(F<ButtonItem>(f, "btnStylesDelete"));
                Assert.False(f.MyCardBase.Style_Name_Exists("style23 renamed"));
                Assert.DoesNotContain(list.Items.Cast<TextStyle>(), s => s.Name == "style23 renamed");
            });
        }

        [Fact]
        public void TemplateIsSavedListedInTheNewMenuAndMadeDefault()
        {
            // Saved so the finally block can put back the user's default template.
            int oldDefault = StudyProf_3._0.Properties.Settings.Default.intDeskTemplateDefault;
            // Answers the first template manager dialog, the one modDesk_Dialog_TemplateSave
            // opens, by naming the template and accepting. The two Once calls are made in the
            // order the two dialogs open.
            ProgramFixture.Once<frmTemplateManager>(f => { f.txtName.Text = "tmpl24"; f.AcceptButton.PerformClick(); });
            // Answers the second dialog, the one modDesk_Dialog_TemplateManage opens: it selects
            // tmpl24, makes it the default and accepts.
            ProgramFixture.Once<frmTemplateManager>(f =>
            {
                f.lstTemplates.Items.Cast<ListViewItem>().Single(i => i.Text == "tmpl24").Selected = true;
                f.btnDefault.PerformClick();
                f.AcceptButton.PerformClick();
            });
            app.Do(f =>
            {
                FlashCard card = new FlashCard(f.MyCardBase, "template source", "tester");
                // The template takes the Desk card's sides, so this back is expected as the
                // template's HTMLBack.
                card.BackHTML = "<p>template back</p>";
                f.MyApp.Desk.FlashCard = card;
                try
                {
                    f.modDesk_Dialog_TemplateSave();
                    // Templates_FindIDByTitle gives -1 when no template has the title.
                    int id = f.MyCardBase.Templates_FindIDByTitle("tmpl24");
                    Assert.NotEqual(-1, id);
                    Assert.Equal("<p>template back</p>", f.MyCardBase.Template_GetInfo(id).HTMLBack);

                    f.modDesk_Dialog_TemplateManage();
                    Assert.Equal(id, StudyProf_3._0.Properties.Settings.Default.intDeskTemplateDefault);
                    // The New card button's submenu has one item for each template, tagged with
                    // its ID. The default template's item is shown in bold.
                    ButtonItem item = F<ButtonItem>(f, "btnCardNew").SubItems.Cast<BaseItem>().OfType<ButtonItem>().Single(b => b.Text == "tmpl24");
                    Assert.Equal(id, (int)item.Tag);
                    Assert.True(item.FontBold);
                }
                finally
                {
                    f.MyApp.Desk.FlashCard = null;
                    StudyProf_3._0.Properties.Settings.Default.intDeskTemplateDefault = oldDefault;
                }
            });
        }

        [Fact]
        public void StudySessionPassAndFailMoveCardsAndCountResults()
        {
            int unit = app.NewUnit("study unit 35");
            // Both cards are in folder 2 and due yesterday, so a session on the unit queues both.
            int a = NewCard(unit, "study a", 2, -1);
            int b = NewCard(unit, "study b", 2, -1);
            // With this setting off, pass and fail leave the card shown, so the test moves on with
            // the next button itself. The old value is put back in finally.
            bool oldNext = StudyProf_3._0.Properties.Settings.Default.bolStudyFailOrPassGoesToNext;
            StudyProf_3._0.Properties.Settings.Default.bolStudyFailOrPassGoesToNext = false;
            try
            {
                app.Do(f => f.modStudy_Session_Start(unit, -1));
                // The test does not depend on queue order, so it records which card comes first
                // and is passed.
                int first = app.Do(f => f.MyApp.Study.Queue.ElementAt(0).CardID);
                Assert.Equal(2, app.Do(f => f.MyApp.Study.Queue.Count));
                app.Do(f =>
                {
                    ProgramFixture.Click(F<ButtonItem>(f, "btnCardPass"));
                    ProgramFixture.Click(F<ButtonItem>(f, "btnCardNextInUnitStudy"));
                    // Passes the first card, moves to the second and fails it.
                    ProgramFixture.Click(F<ButtonItem>(f, "btnCardFail"));
                });
                // Finishing asks for confirmation and then shows the results. Both message boxes
                // are answered before the finish click, because each blocks until closed.
                ProgramFixture.OnceMessageBox(DialogResult.OK); // finish?
                ProgramFixture.OnceMessageBox(DialogResult.OK); // results
                app.Do(f => ProgramFixture.Click(F<ButtonItem>(f, "btnStudySessionFinish")));

                app.Do(f =>
                {
                    FlashCard passed = f.MyCardBase.FlashCard_GetInfo(first);
                    FlashCard failed = f.MyCardBase.FlashCard_GetInfo(first == a ? b : a);
                    // A pass moves the card from folder 2 up to folder 3 with that folder's due
                    // date. A fail sends it to folder 0, and the session stats count one of each.
                    Assert.Equal(3, passed.Folder);
                    Assert.Equal(f.MyCardBase.FlashCard_DueDateCalculate(DateTime.Now, 3), passed.DueDate);
                    Assert.Equal(0, failed.Folder);
                    Assert.Equal(1, f.MyApp.Study.SessionStats.DroppedIntoNextFolder);
                    Assert.Equal(1, f.MyApp.Study.SessionStats.DroppedIntoFirstFolder);
                    Assert.False(f.MyApp.Study.isActive);
                });
            }
            finally
            {
                StudyProf_3._0.Properties.Settings.Default.bolStudyFailOrPassGoesToNext = oldNext;
                // Calls the form's mode change through the fixture to return to Today, so the next
                // test does not start inside the finished study mode.
                app.Call("App_ModeChange", frmMain.appModes.Today, false, false);
            }
        }

        [Fact]
        public void MediaArchiveListsTrashesRestoresAndFlagsMissingFiles()
        {
            app.Do(f =>
            {
                f.MyCardBase.Medium_Add(new Medium(f.MyCardBase, TempFile(".jpg"), "medium36", ""));
                // The .avi file has only four bytes, so the Video type checked below comes from
                // the extension.
                f.MyCardBase.Medium_Add(new Medium(f.MyCardBase, TempFile(".avi"), "medium36 gone", "")); // a video, as the add dialog offers
            });
            int id = Convert.ToInt32(MediaRow("medium36")["ID"]);
            Assert.Equal((int)Medium.mediaTypes.Video, Convert.ToInt32(MediaRow("medium36 gone")["Type"]));
            // Looks up the grid row by its ID cell. It gives null when the current view does not
            // show the medium, which the delete and restore checks rely on.
            Func<frmMain, DataGridViewRow> row = f => f.dgvMedia.Rows.Cast<DataGridViewRow>().SingleOrDefault(r => Convert.ToInt32(r.Cells["ID"].Value) == id);
            // The background check of all media (started by entering the module, or by an import) reloads the grid as it goes;
            // each progress step runs the next one inside App_RibbonsAndButtons_RefreshState's DoEvents, so they unwind after the last.
            // Done when the worker has ended and the UI thread runs this from its main loop again (24 frames deep here), not from such a handler.
            Action checkDone = () => { for (int i = 0; i < 600 && app.Do(f => F<System.ComponentModel.BackgroundWorker>(f, "bckgMediaCheck").IsBusy || new System.Diagnostics.StackTrace().FrameCount > 30); i++) Thread.Sleep(50); };
            try
            {
                // Waits for any media check left running by earlier imports before the module is
                // entered.
                checkDone();
                // Entering the media module starts a new check, which the next call waits out.
                app.Do(f => ProgramFixture.Click(F<ButtonItem>(f, "navbtnMedia")));
                checkDone();
                app.Do(f =>
                {
                    // Clearing the selection first makes the delete act only on this medium's row.
                    f.dgvMedia.ClearSelection();
                    row(f).Selected = true;
                    ProgramFixture.Click(F<ButtonItem>(f, "btnMediaDelete"));
                    Assert.Null(row(f));
                    // Deleting moves the medium to the trash. The record stays with Trashed set,
                    // and the default view no longer lists it.
                    Assert.True(f.MyCardBase.Medium_GetInfo(id).Trashed);

                    // The Trash view lists the trashed medium again, so it can be selected for
                    // restore.
                    f.modMedia_View_Change(frmMain.mediaViews.Trash);
                    f.dgvMedia.ClearSelection();
                    row(f).Selected = true;
                    ProgramFixture.Click(F<ButtonItem>(f, "btnctxMediaRestore"));
                    Assert.False(f.MyCardBase.Medium_GetInfo(id).Trashed);
                    // After the restore the All view shows the row again.
                    f.modMedia_View_Change(frmMain.mediaViews.All);
                    Assert.NotNull(row(f));
                });

                int gone = Convert.ToInt32(MediaRow("medium36 gone")["ID"]);
                checkDone();
                app.Do(f =>
                {
                    // Removes the archive's copy of the file, not the temp source, so the check
                    // finds the medium's stored path empty.
                    File.Delete(f.MyCardBase.Medium_GetInfo(gone).FilePath);
                    f.modMedia_Check_Start(true);
                });
                // Polls the Media table for up to 100 × 100 ms, 10 seconds, until the background
                // check marks the row FileMissing.
                for (int i = 0; i < 100 && Convert.ToInt32(MediaRow("medium36 gone")["Status"]) != (int)CardBase.MediumFlagReasons.FileMissing; i++)
                    Thread.Sleep(100);
                Assert.Equal((int)CardBase.MediumFlagReasons.FileMissing, Convert.ToInt32(MediaRow("medium36 gone")["Status"]));
                // The medium whose file is still there stays OK, so the check flags only what is
                // missing.
                Assert.Equal((int)CardBase.MediumFlagReasons.OK, Convert.ToInt32(MediaRow("medium36")["Status"]));
                checkDone();
                app.Do(f =>
                {
                    // Painting the flagged row again leaves its icon as it is (a new icon would paint the grid without end).
                    DataGridViewRow r = f.dgvMedia.Rows.Cast<DataGridViewRow>().Single(x => Convert.ToInt32(x.Cells["ID"].Value) == gone);
                    Assert.NotNull(r.Cells["ID"].FormattedValue); // formats the row as a paint does
                    object icon = r.Cells["StatusIcon"].Value;
                    Assert.NotNull(r.Cells["ID"].FormattedValue);
                    // Assert.Same compares references, so it passes only if formatting kept the
                    // same icon object in the cell.
                    Assert.Same(icon, r.Cells["StatusIcon"].Value);
                });
            }
            finally { app.Call("App_ModeChange", frmMain.appModes.Today, false, false); }
        }

        [Fact]
        public void AddMediaFileCopiesItIntoTheArchive()
        {
            // The .mp3 extension makes the medium Audio, as asserted below.
            string src = TempFile(".mp3");
            // Fills the add dialog with the local file and a title and confirms. It is registered
            // before the add button opens the dialog.
            ProgramFixture.Once<frmMediaManager>(f =>
            {
                f.txtLocalFilePath.Text = src;
                f.txtLocalFileTitle.Text = "medium37";
                f.btnOK.PerformClick();
            });
            app.Do(f => ProgramFixture.Click(F<ButtonItem>(f, "btnMediaAdd")));
            Medium m = app.Do(f => f.MyCardBase.Medium_GetInfo(Convert.ToInt32(MediaRow("medium37")["ID"])));
            Assert.Equal(Medium.mediaTypes.Audio, m.Type);
            Assert.Equal(Path.Combine(app.DataDir, "media"), Path.GetDirectoryName(m.FilePath));
            // Byte equality shows the archive holds a copy of the source file's content.
            Assert.Equal(File.ReadAllBytes(src), File.ReadAllBytes(m.FilePath));
        }

        /// <summary>Waits until the modeless tool window has handed a file to the media add dialog and the medium is in the archive.</summary>
        private string MediumAddedThroughTheDialog(string title, Action open)
        {
            // Records the path the tool window put into the add dialog, so the caller can check
            // which file was handed over.
            string handed = null;
            ProgramFixture.Once<frmMediaManager>(f => { handed = f.txtLocalFilePath.Text; f.txtLocalFileTitle.Text = title; f.btnOK.PerformClick(); });
            // The open action clicks a toolbar button that shows a tool window, whose answer is
            // set up by the caller.
            open();
            // Until the medium is added and the dialogs have closed (the next test must not run inside their modal loops).
            for (int i = 0; i < 100 && app.Do(f => f.MyCardBase.CardsDataSet.Tables["Media"].Select("Title='" + title + "'").Length == 0 || Application.OpenForms.Count > 1); i++)
                System.Threading.Thread.Sleep(100);
            // Compares the handed file with the archive's copy of the new medium.
            Assert.Equal(File.ReadAllBytes(handed), File.ReadAllBytes(app.Do(f => f.MyCardBase.Medium_GetInfo(Convert.ToInt32(MediaRow(title)["ID"])).FilePath)));
            return handed;
        }

        [Fact]
        public void ImageBrowserHandsThePickedImageToTheMediaArchive()
        {
            string png = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A real 3×3 PNG, so the browser can load it, unlike the four-byte fake below.
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(3, 3)) bmp.Save(png, System.Drawing.Imaging.ImageFormat.Png);
            string fake = TempFile(".png"); // not an image
            bool fakeAddable = true;
            // BeginInvoke runs the steps through the window's message loop after Once has handled
            // the window, not inside that handler.
            ProgramFixture.Once<frmImageBrowser>(b => b.BeginInvoke((Action)(() =>
            {
                ProgramFixture.Private<TextBox>(b, "txtImagePath").Text = fake;
                // Records whether Add is enabled for a .png file that is not an image. The final
                // assert expects it to be off.
                fakeAddable = ProgramFixture.Private<Button>(b, "btnAdd").Enabled;
                ProgramFixture.Private<TextBox>(b, "txtImagePath").Text = png;
                ProgramFixture.Private<Button>(b, "btnAdd").PerformClick();
                b.Close();
            })));
            // The path handed to the add dialog must be the real PNG, the last path typed before
            // Add.
            Assert.Equal(png, MediumAddedThroughTheDialog("browsed image", () => app.Do(f => ProgramFixture.Click(F<ButtonItem>(f, "btnImageBrowser")))));
            Assert.False(fakeAddable);
        }

        [Fact]
        public void ScreenshotSavesTheScreenAsAJpegForTheMediaArchive()
        {
            // OnKeyDown is protected, so reflection sends Enter to the screenshot window as a key
            // press would.
            ProgramFixture.Once<frmScreenshot>(s => s.BeginInvoke((Action)(() =>
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(s, new object[] { new KeyEventArgs(Keys.Enter) })))); // Enter keeps the whole screen
            string jpg = MediumAddedThroughTheDialog("screenshot", () => app.Do(f => ProgramFixture.Click(F<ButtonItem>(f, "btnScreenshot"))));
            using (System.Drawing.Image img = System.Drawing.Image.FromFile(jpg))
            {
                Assert.Equal(System.Drawing.Imaging.ImageFormat.Jpeg.Guid, img.RawFormat.Guid);
                // The saved JPEG must match the virtual screen, the bounds of all monitors
                // together.
                Assert.Equal(SystemInformation.VirtualScreen.Size, img.Size);
            }
        }

        [Fact]
        public void CharacterMapsGetANewMapWithACharacterSavedOnClose()
        {
            // A random suffix keeps the map name new on every run against the shared data
            // directory.
            string map = "map " + Guid.NewGuid().ToString("N").Substring(0, 6);
            bool opened = false;
            ProgramFixture.Once<frmCharMapper>(c => c.BeginInvoke((Action)(() =>
            {
                // Checks that the toolbar button shows the window as open while it is running.
                opened = app.Main.btnCharMaps.Checked;
                // Each input box is answered just before the click that opens it: first the map
                // name, then the character.
                AnswerInput(map);
                ProgramFixture.Private<Button>(c, "btnMapAdd").PerformClick();
                // U+03A9 is code point 937, the value asserted for the saved character below.
                AnswerInput("\u03A9");
                ProgramFixture.Private<Button>(c, "btnCharAdd").PerformClick();
                c.Close();
            })));
            app.Do(f => ProgramFixture.Click(f.btnCharMaps));
            // Polls for up to 10 seconds until the window has run and its closing has unchecked
            // the button.
            for (int i = 0; i < 100 && app.Do(f => f.btnCharMaps.Checked || !opened); i++)
                System.Threading.Thread.Sleep(100);
            Assert.True(opened);
            Assert.False(app.Do(f => f.btnCharMaps.Checked));
            // Loads the default character map file again from the user's folder, so the assert
            // sees only what the close saved.
            CharMapper saved = new CharMapper(Path.Combine(app.Do(f => f.MyApp.Paths.User_CharMapsBase), app.Do(f => f.ResMan.GetString("strPath_CharMapDefault"))));
            Assert.Equal(new[] { 937 }, saved.CharMaps[map].Chars.Select(ch => ch.UTF8).ToArray());
        }

        [Fact]
        public void ScheduleEventIsSavedAndShownInTreeAndToday()
        {
            try
            {
                app.Do(f =>
                {
                    ProgramFixture.Click(F<ButtonItem>(f, "navbtnSchedule"));
                    f.panelSchedule.Expanded = true; // the user opens the entry panel
                    F<TextBox>(f, "txtScheduleSubject").Text = "event38";
                    // Index 1 is the Event type, as the Schedule_GetInfo check below expects.
                    F<ComboBox>(f, "cmbScheduleType").SelectedIndex = 1;
                    F<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dateInputSchedule").Value = DateTime.Now;
                    F<Button>(f, "btnScheduleSave").PerformClick();

                    DataRow r = f.MyCardBase.CardsDataSet.Tables["Schedule"].Select("Name='event38'").Single();
                    int id = Convert.ToInt32(r["ID"]);
                    Assert.Equal(CardBase.ScheduleTypes.Event, f.MyCardBase.Schedule_GetInfo(id).Type);
                    // The saved event must appear both as a tree node and as an item in the Today
                    // calendar panel, each tagged with its ID.
                    Assert.Contains(f.advtreeSchedule.Nodes.Cast<DevComponents.AdvTree.Node>(), n => (int)n.Tag == id);
                    Assert.Contains(F<ItemPanel>(f, "itemPanelCalendar").Items.Cast<BaseItem>(), i => i.Tag is int && (int)i.Tag == id);
                });
            }
            finally { app.Call("App_ModeChange", frmMain.appModes.Today, false, false); }
        }

        [Fact]
        public void TodayShowsTheUnitWithDueCards()
        {
            int unit = app.NewUnit("today unit 39"), second = app.NewUnit("today unit 39b");
            // Two units with three cards each in folder 1, due two days ago, so Today lists both.
            foreach (int u in new[] { unit, second })
                for (int i = 0; i < 3; i++) NewCard(u, "today card " + i, 1, -2);
            app.Do(f =>
            {
                // of two past schedule items, the one marked done is not missed
                f.MyCardBase.Schedule_Add(new CardBase.ScheduleItem("missed 39", "", DateTime.Today.AddDays(-2), false, -1, CardBase.ScheduleTypes.Task));
                f.MyCardBase.Schedule_Add(new CardBase.ScheduleItem("done 39", "", DateTime.Today.AddDays(-2), true, -1, CardBase.ScheduleTypes.Task));
            });
            // Rebuilds the Today page from the card base after the data above has been added.
            app.Call("modToday_Refresh");
            app.Do(f =>
            {
                Assert.True(F<ButtonItem>(f, "btnCardsDueCount").Visible);
                ItemPanel panel = F<ItemPanel>(f, "itemPanelDueCards");
                ButtonItem b = panel.Items.Cast<BaseItem>().OfType<ButtonItem>().Single(i => i.Tag is int && (int)i.Tag == unit);
                // The unit's button shows its name and its due card count: three cards give "(3)".
                Assert.Equal("today unit 39 (3)", b.Text);
                // the second unit's button is shown too, inside the area the panel scrolls through
                ToolStripItem v = ProgramFixture.Private<ToolStripItem>(panel.Items.Cast<BaseItem>().Single(i => i.Tag is int && (int)i.Tag == second), "view");
                Rectangle r = v.Bounds;
                r.Offset(v.Owner.Location);
                Assert.True(v.Visible && panel.DisplayRectangle.Contains(r));
                // Only the past task not marked done counts as missed.
                Assert.Equal("1 missed tasks and events", F<ButtonItem>(f, "btnTodayCalMissed").Text);
            });
        }

        [Fact]
        public void StudyQueueShowsBidirectionalBackFirstAndSkipsFlaggedCards()
        {
            int unit = app.NewUnit("bidi unit");
            // One card shows both ways, the other is flagged on the next line, and both are due
            // yesterday.
            int bidi = NewCard(unit, "bidi", 1, -1, true);
            int flagged = NewCard(unit, "flagged", 1, -1);
            app.Do(f => f.MyCardBase.FlashCard_FlagSet(flagged, true));
            try
            {
                app.Do(f =>
                {
                    // Opening the study module fills the settings controls that are set below.
                    ProgramFixture.Click(F<ButtonItem>(f, "navbtnStudy")); // fills the study settings
                    ComboBox cmb = F<ComboBox>(f, "cmbBidirectional");
                    // Items carry their bidirectionalShowFirst value in Tag. Picking Back should
                    // start the bidirectional card on its back side.
                    cmb.SelectedItem = cmb.Items.Cast<DevComponents.Editors.ComboItem>().Single(i => (frmMain.bidirectionalShowFirst)i.Tag == frmMain.bidirectionalShowFirst.Back);
                    // With the box unchecked, the flagged card still enters the queue, and the
                    // assert below expects it there with FlagAndSkip.
                    F<CheckBox>(f, "chkStudyExcludeMarkedCards").Checked = false;
                    f.modStudy_Session_Start(unit, -1);
                    Assert.Equal(StudyUnit.StudySuccess.FlagAndSkip, f.MyApp.Study.Queue.Single(u => u.CardID == flagged).Success);
                    // The test does not fix the queue order. If the first card shown is not the
                    // bidirectional one, one step forward should reach it.
                    if (f.MyApp.Study.FlashCard.ID != bidi) ProgramFixture.Click(F<ButtonItem>(f, "btnCardNextInUnitStudy"));
                    Assert.Equal(bidi, f.MyApp.Study.FlashCard.ID);
                    Assert.Equal(FlashCard.CardSide.Back, f.MyApp.Study.FlashCard.currentSideShown);
                });
            }
            finally { app.Call("App_ModeChange", frmMain.appModes.Today, false, false); }
        }

        [Theory]
        [InlineData("a.JPG", Medium.mediaTypes.Image)]
        [InlineData("a.wav", Medium.mediaTypes.Audio)]
        [InlineData("a.mpg", Medium.mediaTypes.Video)]
        [InlineData("a.swf", Medium.mediaTypes.Flash)]
        [InlineData("a.txt", Medium.mediaTypes.Undefined)]
        public void MediumTypeFollowsTheFileExtension(string file, Medium.mediaTypes expected)
        {
            // Only the file name is passed, so the type comes from the extension. "a.JPG" expects
            // a case-insensitive match, and an unknown extension like .txt gives Undefined.
            Assert.Equal(expected, app.Do(f => f.MyCardBase.Media_RetrieveTypeFromFileName(file)));
        }
    }
}
