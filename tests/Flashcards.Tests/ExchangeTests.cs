/*
 * Exercises the program's exchange and maintenance paths end to end through its dialogs: data
 * packages and their zip contents, CSV, legacy card files and vocabulary archives, backups and
 * scheduled restores, repair or restore of a card base that fails to load, error reports, backup
 * pruning, the bins and the handheld sync wizard. MakeUnitWithCard builds a unit with one tagged
 * card that shows a generated PNG medium. Export and Import drive the data exchange wizard, with
 * the dialog and message-box handlers registered before the call that opens them. Results are
 * checked by unique IDs, random title prefixes, files on disk and resource texts, because the
 * program and its card base are shared with the other tests of the collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using StudyProf_3._0;
using StudyProf_3._0.Properties;
using Xunit;
using ZipFile = Ionic.Zip.ZipFile;

namespace Flashcards.Tests
{
    /// <summary>Data exchange and maintenance: packages, CSV, legacy files, backups, check-up, bins, handheld sync.</summary>
    [Collection("Program")]
    public class ExchangeTests
    {
        private readonly ProgramFixture app;

        /// <summary>
        /// Unlike DatabaseTests this class changes no mode on construction; the tests that need
        /// Database mode switch into it and back to Today in finally blocks.
        /// </summary>
        public ExchangeTests(ProgramFixture app) { this.app = app; }

        /// <summary>
        /// The unique IDs are what the tests look up after a card or medium has been deleted and
        /// imported again.
        /// </summary>
        private class Setup { public int Unit, Tag, Card, Medium; public string Name, CardUid, MediumUid, MediumPath; }

        /// <summary>A unit with one card that carries a tag and shows an image medium.</summary>
        private Setup MakeUnitWithCard(string kind)
        {
            // The name is the kind plus 8 hex digits of a new GUID, so the unit, the tag, the
            // medium and the card can all share it without clashing with other tests.
            string name = kind + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string png = Path.Combine(Path.GetTempPath(), name + ".png");
            // A 4 by 4 PNG is written to the temp folder before entering the program, and the
            // medium is added from that file.
            using (Bitmap bmp = new Bitmap(4, 4)) bmp.Save(png, ImageFormat.Png);
            return app.Do(f =>
            {
                Setup s = new Setup { Name = name };
                CardBase.UnitInfoStruct unit = new CardBase.UnitInfoStruct { Name = name, Description = "" };
                f.MyCardBase.Unit_Add(unit);
                s.Unit = unit.ID;
                // The tag gets the same name as the unit, which the round-trip test then checks by
                // name.
                s.Tag = f.MyCardBase.Tags_FindIDByName(name, "", true);
                Medium m = new Medium(f.MyCardBase, png, name, "");
                f.MyCardBase.Medium_Add(m);
                s.Medium = m.ID; s.MediumUid = m.UniqueID; s.MediumPath = m.FilePath;
                FlashCard c = new FlashCard(f.MyCardBase, name, "tests");
                // The image element goes just before the closing body tag and names the medium
                // under media/ by its file name.
                c.FrontHTML = c.FrontHTML.Replace("</body>", "<img src=\"media/" + m.FileName + "\"></body>");
                c.UnitIDs.Add(unit.ID);
                c.TagIDs.Add(s.Tag);
                // The card is saved only once, after its unit and tag IDs are set.
                c.SaveCardToCardBase();
                s.Card = c.ID; s.CardUid = c.UniqueID;
                return s;
            });
        }

        private static string TempFile(string ext)
        {
            // The GUID keeps names unique; an empty extension gives a plain path, which the
            // handheld test uses as a device folder.
            return Path.Combine(Path.GetTempPath(), "exchange-" + Guid.NewGuid().ToString("N") + ext);
        }

        private static void Finish(frmDataExchange d)
        {
            // The wizard's Finish button is found by its text among the wizard's buttons.
            d.Wizard.Controls.OfType<Button>().First(b => b.Text == "Finish").PerformClick();
            if (d.DialogResult != DialogResult.OK) d.DialogResult = DialogResult.Cancel; // a refused page must not hang the run
        }

        private void Export(int unitId, string path, bool studyStats = true)
        {
            // OK answers the message box that reports the export's result.
            ProgramFixture.OnceMessageBox(DialogResult.OK);
            ProgramFixture.Once<frmDataExchange>(d => { d.txtExportFile.Text = path; d.chkExportStudyStats.Checked = studyStats; Finish(d); });
            // Export opens the dialog with an empty path and the unit ID, while Import passes the
            // file path and -1.
            app.Do(f => f.App_Dialog_DataExchange("", unitId));
        }

        /// <summary>Imports through the wizard; the result message box is answered OK and its text handed to result.</summary>
        private void Import(string path, Action<frmDataExchange> options = null, Action<string> result = null)
        {
            // Answered from the message loop, not the timer tick, so a message box it opens (merge units?) gets answered too.
            ProgramFixture.Once<frmDataExchange>(d => d.BeginInvoke((Action)(() => { d.Wizard.NavigateNext(); if (options != null) options(d); Finish(d); })));
            // The result box is answered OK, and its text goes to the result callback when one is
            // given.
            ProgramFixture.OnceMessageBox(DialogResult.OK, result);
            app.Do(f => f.App_Dialog_DataExchange(path, -1));
        }

        private List<FlashCard> CardsTitled(string prefix)
        {
            // Cards whose info is null are skipped; ordering by title puts suffixes -1, -2, -3 at
            // indexes 0, 1, 2, which the CSV test relies on.
            return app.Do(f => f.MyCardBase.Database_GetAllCards().Select(id => f.MyCardBase.FlashCard_GetInfo(id))
                .Where(c => c != null && c.Title.StartsWith(prefix)).OrderBy(c => c.Title).ToList());
        }

        [Fact]
        public void ExportWritesAUnitToADataPackage()
        {
            Setup s = MakeUnitWithCard("Export");
            string pkg = TempFile(".studyprof");
            Export(s.Unit, pkg);
            using (ZipFile zip = ZipFile.Read(pkg))
            {
                // Leading dots and slashes are trimmed, so "./cards/x" and "cards/x" compare the
                // same.
                List<string> names = zip.EntryFileNames.Select(n => n.TrimStart('.', '/')).ToList();
                Assert.Contains("cardbasedata.db", names);
                // The card's front page is stored as its unique ID plus "_front.sphtml" in the
                // cards folder, and the medium under media/ by its own file name.
                Assert.Contains("cards/" + s.CardUid + "_front.sphtml", names);
                Assert.Contains("media/" + Path.GetFileName(s.MediumPath), names);
            }
        }

        [Fact]
        public void ImportBringsBackCardsTagsAndMedia()
        {
            Setup s = MakeUnitWithCard("Roundtrip");
            string pkg = TempFile(".studyprof");
            Export(s.Unit, pkg);
            app.Do(f =>
            {
                // The card, medium, tag and unit are removed before the import, so everything
                // found afterwards must come from the package.
                f.MyCardBase.FlashCard_TrashPermanently(s.Card);
                f.MyCardBase.Medium_TrashPermanently(s.Medium);
                f.MyCardBase.Tag_Delete(s.Tag);
                f.MyCardBase.Unit_Delete(s.Unit);
            });
            Import(pkg);
            // The card is found by its unique ID, since the import may give it a new numeric ID.
            FlashCard card = app.Do(f => f.MyCardBase.FlashCard_GetInfo(f.MyCardBase.FlashCard_UniqueID_Exists(s.CardUid)));
            Assert.NotNull(card);
            // Tags and units are compared by name because their IDs after the import can differ
            // from the deleted ones.
            Assert.Equal(new[] { s.Name }, app.Do(f => card.TagIDs.Select(t => f.MyCardBase.Tag_GetInfo(t).Name).ToArray()));
            Assert.Equal(new[] { s.Name }, app.Do(f => card.UnitIDs.Select(u => f.MyCardBase.Unit_GetInfo(u).Name).ToArray()));
            // The medium must exist again by unique ID, and its file must be back at the original
            // path.
            Assert.NotEqual(-1, app.Do(f => f.MyCardBase.Medium_UniqueID_Exists(s.MediumUid)));
            Assert.True(File.Exists(s.MediumPath));
        }

        [Theory]
        [InlineData(frmDataExchange.ConflictRules.ReplaceAllStrictly, true)]
        [InlineData(frmDataExchange.ConflictRules.NewerAlwaysWins, false)]
        [InlineData(frmDataExchange.ConflictRules.SkipAllDuplicates, false)]
        public void ImportResolvesAnExistingCardByTheConflictRule(frmDataExchange.ConflictRules rule, bool packageWins)
        {
            Setup s = MakeUnitWithCard("Conflict");
            string pkg = TempFile(".studyprof");
            Export(s.Unit, pkg);
            app.Do(f =>
            {
                FlashCard c = f.MyCardBase.FlashCard_GetInfo(s.Card);
                c.Title = "changed locally";
                // The second argument makes the local copy the newer one, so NewerAlwaysWins keeps
                // the local title, SkipAllDuplicates skips the package's card, and only
                // ReplaceAllStrictly brings back the packaged title.
                f.MyCardBase.FlashCard_Update(c, true); // the local copy is now the newer one
            });
            // Yes answers the question about merging into the existing unit of the same name.
            ProgramFixture.OnceMessageBox(DialogResult.Yes); // merge into the unit of the same name
            app.Call("App_ModeChange", frmMain.appModes.Database, false, false); // the grid shows the card the import changes
            app.Do(f => f.DataTreeView.SelectedNode = f.NodeAllCards);
            // The conflict rule is chosen by the Tag of its list item; the mode switch in finally
            // undoes the one made above.
            try { Import(pkg, d => d.cmbConflictRules.SelectedItem = d.cmbConflictRules.Items.Cast<ListViewItem>().First(i => (frmDataExchange.ConflictRules)i.Tag == rule)); }
            finally { app.Call("App_ModeChange", frmMain.appModes.Today, false, false); }
            Assert.Equal(packageWins ? s.Name : "changed locally", app.Do(f => f.MyCardBase.FlashCard_GetInfo(s.Card).Title));
        }

        [Fact]
        public void ImportWithoutStudyStatsKeepsTheStudyStatsOfAnExistingCard()
        {
            Setup s = MakeUnitWithCard("NoStats");
            string pkg = TempFile(".studyprof");
            // The package is made without study statistics, and the local card is then moved to
            // folder 3.
            Export(s.Unit, pkg, false);
            app.Do(f =>
            {
                FlashCard c = f.MyCardBase.FlashCard_GetInfo(s.Card);
                c.Folder = 3;
                f.MyCardBase.FlashCard_Update(c);
            });
            ProgramFixture.OnceMessageBox(DialogResult.Yes); // merge into the unit of the same name
            Import(pkg, d => d.cmbConflictRules.SelectedItem = d.cmbConflictRules.Items.Cast<ListViewItem>().First(i => (frmDataExchange.ConflictRules)i.Tag == frmDataExchange.ConflictRules.NewerAlwaysWins));
            // After the import with NewerAlwaysWins, the card must still be in folder 3.
            Assert.Equal(3, app.Do(f => f.MyCardBase.FlashCard_GetInfo(s.Card).Folder));
        }

        [Fact]
        public void QuickImportOfSeveralUnitsOffersTheUnitMenuAndStudiesTheChosenOne()
        {
            Setup a = MakeUnitWithCard("QuickA"), b = MakeUnitWithCard("QuickB");
            string pkg = TempFile(".studyprof");
            app.Do(f =>
            {
                using (frmWait w = new frmWait())
                {
                    // Both units go into one package through the wait form's export action,
                    // without the wizard.
                    w.exportOptions = new frmDataExchange.ExportOptions { bolSelected = true, FilePath = pkg, Units = new HashSet<int> { a.Unit, b.Unit } };
                    w.ActionStart(f, frmWait.WaitActions.ExportData);
                }
                // The cards and units are deleted after the export, so the quick import must
                // create them again.
                foreach (Setup s in new[] { a, b }) { f.MyCardBase.FlashCard_TrashPermanently(s.Card); f.MyCardBase.Unit_Delete(s.Unit); }
            });
            string[] listed = null;
            // The import menu picks quick import, and the unit menu records its listed names and
            // chooses the second, which is b.
            ProgramFixture.Once<frmImportMenu>(m => m.btnQuickImport.PerformClick());
            ProgramFixture.Once<frmUnitMenu>(m => { listed = m.lstboxUnits.Items.Cast<string>().ToArray(); m.lstboxUnits.SelectedIndex = 1; m.DialogResult = DialogResult.OK; });
            try
            {
                // The package is handed over as a command-line argument and queued; the queue is
                // then processed up to ten times until the unit menu has been shown.
                app.Do(f => f.App_CommandLineArgument_Process(pkg));
                for (int i = 0; i < 10 && listed == null; i++)
                    app.Call("App_ArgumentQueue_Process");
                // The menu lists both units in the order they were exported.
                Assert.Equal(new[] { a.Name, b.Name }, listed);
                int cardB = app.Do(f => f.MyCardBase.FlashCard_UniqueID_Exists(b.CardUid));
                // The cards of both units are imported, but the study session that starts holds
                // only b's card; Distinct counts repeated queue entries of one card once.
                Assert.NotEqual(-1, app.Do(f => f.MyCardBase.FlashCard_UniqueID_Exists(a.CardUid)));
                Assert.True(app.Do(f => f.MyApp.Study.isActive));
                Assert.Equal(new[] { cardB }, app.Do(f => f.MyApp.Study.Queue.Select(q => q.CardID).Distinct().ToArray()));
            }
            finally
            {
                // The session is finished and Today restored in finally, so a failed check leaves
                // no active study behind.
                app.Call("modStudy_Session_Finish");
                app.Call("App_ModeChange", frmMain.appModes.Today, false, false);
            }
        }

        [Fact]
        public void CsvFileRowsBecomeCards()
        {
            string name = "Csv-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string csv = TempFile(".csv");
            // A header line, three full rows and a last row with only two fields; the titles end
            // in -1, -2 and -3.
            File.WriteAllText(csv, "front;back;title\nf1;b1;" + name + "-1\nf2;b2;" + name + "-2\nf3;b3;" + name + "-3\nf4;b4\n"); // the last row is short
            // The data table's row index 1 is the second data row, "f2", which is marked
            // bidirectional before OK.
            ProgramFixture.Once<frmCSVImport>(c => { ((System.Data.DataTable)c.dgvData.DataSource).Rows[1]["colBidirectional"] = true; c.btnOK.PerformClick(); });
            string shown = null;
            Import(csv, null, t => shown = t);
            List<FlashCard> cards = CardsTitled(name);
            // Only the three full rows become cards, and the message shown still starts with the
            // CSV import error text.
            Assert.Equal(3, cards.Count);
            // The card titled -2 is at index 1 after ordering; its back text is wrapped in a
            // paragraph.
            Assert.Contains("<p>b2</p>", cards[1].BackHTML);
            Assert.Equal(new[] { false, true, false }, cards.Select(c => c.Bidirectional));
            Assert.StartsWith(app.Do(f => f.ResMan.GetString("strDataExchange_CSVImport_Error")), shown);
        }

        private static void WriteLegacyFile(string path, string name, string folder)
        {
            if (path.EndsWith(".box"))
            {
                // Three header lines come first, then one record whose fields are joined by the
                // separator: a leading 0, title, front, back, folder, two empty fields and the
                // dropping date that LegacyFileImports computes the due date from.
                string line = "0<#¶#>" + name + "<#¶#>front<#¶#>back<#¶#>" + folder + "<#¶#><#¶#><#¶#>20200102";
                File.WriteAllText(path, "head1" + Environment.NewLine + "head2" + Environment.NewLine + "head3" + Environment.NewLine + line + Environment.NewLine, Encoding.Default);
                return;
            }
            // BinaryWriter.Write(string) writes a length-prefixed string holding a card block of
            // key=value lines with the same title, folder and dropping date.
            using (BinaryWriter w = new BinaryWriter(File.Create(path)))
                w.Write("<card>\ntitle=" + name + "\nfolder=" + folder + "\nfolderdroppingdate=1/2/2020\nfront_body_rtf=0?0\nback_body_rtf=1?0\n</card>\n");
        }

        [Theory]
        [InlineData(".box")]
        [InlineData(".spbox")]
        public void LegacyFileImports(string ext)
        {
            string name = "Legacy-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = TempFile(ext);
            // Folder 2 is written; the card must keep it and be due on the date
            // FlashCard_DueDateCalculate gives for folder 2 from the file's dropping date.
            WriteLegacyFile(file, name, "2");
            Import(file);
            List<FlashCard> cards = CardsTitled(name);
            Assert.Single(cards);
            Assert.Equal(2, cards[0].Folder);
            Assert.Equal(app.Main.MyCardBase.FlashCard_DueDateCalculate(new DateTime(2020, 1, 2), 2), cards[0].DueDate);
        }

        [Fact]
        public void LegacyBoxWithABadFolderReportsTheErrorAndKeepsEarlierCards()
        {
            string name = "BadBox-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string file = TempFile(".box");
            WriteLegacyFile(file, name + "-1", "1");
            // A second record with the folder "x", which is not a number, is appended after the
            // good one.
            File.AppendAllText(file, "0<#¶#>" + name + "-2<#¶#>f<#¶#>b<#¶#>x<#¶#><#¶#><#¶#>20200102" + Environment.NewLine, Encoding.Default);
            Import(file);
            // Only the first record's card exists afterwards.
            Assert.Equal(new[] { name + "-1" }, CardsTitled(name).Select(c => c.Title));
        }

        [Fact]
        public void VocabularyFileWordsBecomeCards()
        {
            string name = "Voc-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string key = Guid.NewGuid().ToString();
            const string date = "01/02/2013 10:00:00";
            // The archive holds one unit with id 1 and one article tied to word 7, in folder 3
            // with its own due date, whose unit fingerprint "<1>" points at that unit.
            XElement xml = new XElement("vocprofexport", new XAttribute("studystatsincluded", "true"),
                new XElement("units", new XElement("unit", new XAttribute("id", 1), new XAttribute("name", name), new XAttribute("description", ""))),
                new XElement("tags"),
                new XElement("articles", new XElement("article", new XAttribute("id", 1), new XAttribute("description", name), new XAttribute("sourcelangcode", "deu"),
                    new XAttribute("targetlangcode", "eng"), new XAttribute("authorname", "tests"), new XAttribute("type", 0), new XAttribute("sources", ""),
                    new XAttribute("creationdate", date), new XAttribute("modificationdate", date), new XAttribute("uniquekey", key), new XAttribute("marked", "false"),
                    new XAttribute("studyfolderdroppingdate", date), new XAttribute("studyfolder", 3), new XAttribute("duedate", "01/10/2013 00:00:00"), new XAttribute("failurecount", 0), new XAttribute("wordid", 7), new XAttribute("tagidfingerprint", ""), new XAttribute("unitidfingerprint", "<1>"))),
                new XElement("typewords", new XElement("word", new XAttribute("id", 7), new XElement("sourcesynonym", "Haus"),
                    new XElement("targetsynonyms", new XElement("synonym", new XAttribute("ipaword", ""), new XAttribute("examplesentence", ""),
                        new XAttribute("partofspeechid", 0), new XAttribute("soundfileid", 0), "house")))),
                new XElement("typefillintheblanks"));
            // The copy gets a new unique key and points at word 8, which the file does not
            // contain.
            XElement broken = new XElement(xml.Element("articles").Element("article")); // its word is missing from the file
            broken.SetAttributeValue("uniquekey", Guid.NewGuid().ToString());
            broken.SetAttributeValue("wordid", 8);
            xml.Element("articles").Add(broken);
            string file = TempFile(".vocprof");
            using (ZipFile zip = new ZipFile()) { zip.AddEntry("articles.xml", xml.ToString()); zip.Save(file); }
            string shown = null;
            Import(file, null, t => shown = t);
            // The message starts with the vocabulary import error text, yet the article with a
            // word is still imported.
            Assert.StartsWith(app.Do(f => f.ResMan.GetString("frmWait_ImportVocProf3Error")), shown);
            FlashCard card = app.Do(f => f.MyCardBase.FlashCard_GetInfo(f.MyCardBase.FlashCard_UniqueID_Exists(key)));
            Assert.NotNull(card);
            // The card's back holds the target synonym, and its folder and due date come from the
            // file, not from a recalculation.
            Assert.Contains("house", card.BackHTML);
            Assert.Equal(new object[] { 3, new DateTime(2013, 1, 10) }, new object[] { card.Folder, card.DueDate });
            Assert.Equal(new[] { name }, app.Do(f => card.UnitIDs.Select(u => f.MyCardBase.Unit_GetInfo(u).Name).ToArray()));
        }

        [Fact]
        public void BackupButtonCreatesACompleteBackup()
        {
            string dir = app.Do(f => f.MyApp.Paths.User_BackupBase);
            // Backups made before this test are recorded, so the new one can be found as the only
            // file not seen before.
            HashSet<string> before = new HashSet<string>(Directory.GetFiles(dir, "*.sp3backup"));
            ProgramFixture.OnceMessageBox(DialogResult.OK);
            ProgramFixture.Once<frmBackups>(b => { b.optBackupNew.Checked = true; b.optBackupCreateSelectAppFolder.Checked = true; b.btnOK.PerformClick(); });
            app.Do(f => ProgramFixture.Click(f.btnBackup));
            string backup = Directory.GetFiles(dir, "*.sp3backup").Single(p => !before.Contains(p));
            using (ZipFile zip = ZipFile.Read(backup))
                Assert.Contains("cardbasedata.db", zip.EntryFileNames.Select(n => n.TrimStart('.', '/')));
            // The backup is deleted after the check because the pruning tests count the backups.
            File.Delete(backup); // the pruning tests count the backups
        }

        [Fact]
        public void ScheduledRestoreRunsAtTheNextStart()
        {
            // frmBackups schedules the restore and ends the program, which all tests share; the start-up check that applies it runs here.
            Setup kept = MakeUnitWithCard("Restored");
            string backup = TempFile(".sp3backup");
            // Writes the dataset to the card base file, as an exit saves it.
            Action<frmMain> save = f => f.MyCardBase.CardsDataSet.WriteXml(f.MyCardBase.CardBaseDataSetFilePath); // as an exit saves it
            app.Do(f =>
            {
                save(f);
                // The complete backup is taken right after the first save, so it holds kept but
                // not the card made below.
                using (frmWait w = new frmWait { strBackupDestinationPath = backup }) w.ActionStart(f, frmWait.WaitActions.CreateBackupComplete);
            });
            Setup later = MakeUnitWithCard("AfterBackup");
            app.Do(save);
            // With a restore path set, App_CheckRequirements applies the backup and clears the
            // setting.
            Settings.Default.strRestoreBackupPath = backup;
            Assert.True((bool)app.Call("App_CheckRequirements"));
            Assert.Equal("", Settings.Default.strRestoreBackupPath);
            Assert.NotEqual(-1, app.Do(f => f.MyCardBase.FlashCard_UniqueID_Exists(kept.CardUid)));
            // The card made after the backup is gone, and the one from before it is back.
            Assert.Equal(-1, app.Do(f => f.MyCardBase.FlashCard_UniqueID_Exists(later.CardUid)));
            // The state before the restore is kept on the desktop (tests/run.sh gives the runs a desktop folder of their own).
            Assert.NotEmpty(Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "StudyProf3_BackupBeforeRestore_*"));
        }

        /// <summary>The start's connection of the card base, as at a start (nothing connected yet), with the message boxes answered in turn.</summary>
        private bool ConnectAsAtAStart(params DialogResult[] answers)
        {
            // Each answer is registered in order, so the message boxes of the connection get them
            // in that same order.
            foreach (DialogResult answer in answers)
                ProgramFixture.OnceMessageBox(answer);
            // The private ready flag is cleared by reflection, so App_CheckRequirements connects
            // the card base again as it does at a start.
            app.Do(f => typeof(CardBase).GetField("bolReady", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(f.MyCardBase, false));
            return (bool)app.Call("App_CheckRequirements");
        }

        [Fact]
        public void CardBaseThatNoLongerLoadsIsRepairedOnRequest()
        {
            Setup kept = MakeUnitWithCard("Undamaged");
            string db = app.Do(f => f.MyCardBase.CardBaseDataSetFilePath);
            app.Do(f => f.MyCardBase.CardsDataSet.WriteXml(db));
            // A second card under the ID of another: the schema's key refuses the file at the next start.
            XDocument doc = XDocument.Load(db);
            // The copy of kept's element gets the unique ID "twin" but keeps the same card ID.
            XElement twin = new XElement(doc.Root.Elements("FlashCards").First(c => (string)c.Element("UniqueID") == kept.CardUid));
            twin.Element("UniqueID").Value = "twin";
            doc.Root.Add(twin);
            doc.Save(db);
            // the load error, the repair offer, its result, the failed connection
            Assert.False(ConnectAsAtAStart(DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.OK));
            // The repair leaves a copy of the file under a .backup name, or .backup_1 if that name
            // is already taken.
            Assert.True(File.Exists(db + ".backup") || File.Exists(db + ".backup_1"));
            // The next connection needs no answers; kept remains and the twin record is gone.
            Assert.True(ConnectAsAtAStart()); // the next start
            Assert.NotEqual(-1, app.Do(f => f.MyCardBase.FlashCard_UniqueID_Exists(kept.CardUid)));
            Assert.Equal(-1, app.Do(f => f.MyCardBase.FlashCard_UniqueID_Exists("twin")));
        }

        [Fact]
        public void CardBaseThatCannotBeRepairedIsRestoredFromAnAutomaticBackup()
        {
            Setup kept = MakeUnitWithCard("AutoBackedUp");
            string db = app.Do(f => f.MyCardBase.CardBaseDataSetFilePath);
            string auto = Path.Combine(app.Do(f => f.MyApp.Paths.User_BackupBase), "restore-test.dbbackup");
            // The card base is saved as a .dbbackup in the backup folder, which the restore dialog
            // lists.
            app.Do(f => f.MyCardBase.CardsDataSet.WriteXml(auto));
            File.WriteAllText(db, new string('x', 100)); // no XML at all: the repair cannot read it either
            ProgramFixture.Once<frmDatabaseRestoreFromBackup>(r =>
            {
                // The restore dialog's item is picked by its Tag, which holds the backup's path.
                r.cmbBackups.SelectedItem = r.cmbBackups.Items.Cast<DevComponents.Editors.ComboItem>().Single(i => (string)i.Tag == auto);
                r.btnRestore.PerformClick();
            });
            // the load error, the repair offer, its failure, the restore's result, the failed connection
            Assert.False(ConnectAsAtAStart(DialogResult.OK, DialogResult.Yes, DialogResult.OK, DialogResult.OK, DialogResult.OK));
            // The test's backup is deleted, so it does not remain among the .dbbackup files that
            // AutomaticDatabaseBackupKeepsAtMostTheLimit counts.
            File.Delete(auto);
            Assert.True(ConnectAsAtAStart()); // the next start
            Assert.NotEqual(-1, app.Do(f => f.MyCardBase.FlashCard_UniqueID_Exists(kept.CardUid)));
        }

        [Fact]
        public void ErrorOfTheProgramIsReportedOnRequest()
        {
            string db = app.Do(f => f.MyCardBase.CardBaseDataSetFilePath);
            app.Do(f => f.MyCardBase.CardsDataSet.WriteXml(db));
            // A good copy of the file is kept to put back once the checks are done.
            string good = File.ReadAllText(db);
            string reports = Path.Combine(ShellTests.FeedsDir(), "reports.txt");
            // The report file's length before the run lets only the newly written text be read
            // below.
            long before = File.Exists(reports) ? new FileInfo(reports).Length : 0;
            string result = null;
            File.WriteAllText(db, new string('x', 100));
            // the load error with the offer, the report's result, the repair offer, the failed connection
            ShellTests.WithFeeds(() =>
            {
                // The answers are taken in order: Yes to the report offer, OK to the report's
                // result with its text captured, then No to the repair offer and OK to the failed
                // connection.
                ProgramFixture.OnceMessageBox(DialogResult.Yes);
                ProgramFixture.OnceMessageBox(DialogResult.OK, t => result = t);
                Assert.False(ConnectAsAtAStart(DialogResult.No, DialogResult.OK));
            });
            Assert.Equal(app.Do(f => f.ResMan.GetString("strExHandler_RequestOK")), result);
            string received;
            // Reading starts at the recorded length, so reports from earlier runs are skipped.
            using (FileStream s = File.OpenRead(reports)) { s.Seek(before, SeekOrigin.Begin); received = new StreamReader(s).ReadToEnd(); }
            Assert.Contains("Could not connect CardBase.", received);
            Assert.Contains("System.Exception: Cannot load cardbase data.", received);
            // without the stand-in the report cannot be sent
            ProgramFixture.OnceMessageBox(DialogResult.Yes);
            ProgramFixture.OnceMessageBox(DialogResult.OK, t => result = t);
            Assert.False(ConnectAsAtAStart(DialogResult.No, DialogResult.OK));
            Assert.Equal(app.Do(f => f.ResMan.GetString("strExHandler_RequestFail")), result);
            // The good file is written back, and the next connection succeeds.
            File.WriteAllText(db, good);
            Assert.True(ConnectAsAtAStart()); // the next start
        }

        [Theory]
        [InlineData(false, 0)]
        [InlineData(true, 2)]
        public void BackupPruningDeletesOldBackups(bool keepLastThree, int oldLeft)
        {
            string dir = app.Do(f => f.MyApp.Paths.User_BackupBase);
            string recent = Path.Combine(dir, "prune-recent.sp3backup");
            // The recent file keeps the current write time and must survive both runs.
            File.WriteAllText(recent, "x");
            List<string> old = Enumerable.Range(1, 4).Select(i => Path.Combine(dir, "prune-old" + i + ".sp3backup")).ToList();
            for (int i = 0; i < old.Count; i++)
            {
                File.WriteAllText(old[i], "x");
                // Math.Max gives offsets 1, 1, 2 and 3, so the first two files share the oldest
                // time and the last is the newest of the four.
                File.SetLastWriteTime(old[i], new DateTime(2015 + Math.Max(i, 1), 1, 1)); // Mono takes the creation time from this; the two oldest share it
            }
            ProgramFixture.OnceMessageBox(DialogResult.OK);
            ProgramFixture.Once<frmBackups>(b => { b.optBackupDelete.Checked = true; b.chkKeepLastThreeBackups.Checked = keepLastThree; b.btnOK.PerformClick(); });
            app.Do(f => ProgramFixture.Click(f.btnBackup));
            Assert.True(File.Exists(recent));
            // Without keep-last-three all four old files go; with it, Skip(4 - 2) expects old[2]
            // and old[3] to remain.
            Assert.Equal(old.Skip(old.Count - oldLeft), old.Where(File.Exists));
            foreach (string p in old.Append(recent)) File.Delete(p);
        }

        [Fact]
        public void AutomaticDatabaseBackupKeepsAtMostTheLimit()
        {
            string dir = app.Do(f => f.MyApp.Paths.User_BackupBase);
            bool was = Settings.Default.bolAutoBackupDatabaseFile;
            // The setting is turned on only for this test and restored in finally.
            Settings.Default.bolAutoBackupDatabaseFile = true;
            try
            {
                // Running the backup two more times than the limit must leave exactly
                // intAutoBackupsMax files.
                for (int i = 0; i < CardBase.intAutoBackupsMax + 2; i++)
                    app.Call("App_AutoBackupDatabaseFile_Run");
            }
            finally { Settings.Default.bolAutoBackupDatabaseFile = was; }
            Assert.Equal(CardBase.intAutoBackupsMax, Directory.GetFiles(dir, "*.dbbackup").Length);
        }

        [Fact]
        public void CheckupReportsACardWhoseHtmlFileWasRemoved()
        {
            Setup s = MakeUnitWithCard("Checkup");
            // The front file of the card is deleted from the card base folder.
            File.Delete(app.Do(f => Path.Combine(f.MyApp.Paths.User_CardBase, f.MyCardBase.FlashCard_GetInfo(s.Card).FrontFilePath)));
            ProgramFixture.OnceMessageBox(DialogResult.Cancel); // the error list is not opened in Notepad
            ProgramFixture.Once<frmCheckup>(c => c.btnOK.PerformClick());
            app.Do(f => ProgramFixture.Click(f.btnCheckDatabase));
            // After the check-up the damaged card is marked.
            Assert.True(app.Do(f => f.MyCardBase.FlashCard_GetInfo(s.Card).Marked));
        }

        [Fact]
        public void EmptyingTheBinsRemovesTrashedCardsAndMediaWithTheirFiles()
        {
            Setup s = MakeUnitWithCard("Bins");
            string front = app.Do(f => Path.Combine(f.MyApp.Paths.User_CardBase, f.MyCardBase.FlashCard_GetInfo(s.Card).FrontFilePath));
            // The card and the medium are first put into their bins, then the bins are emptied
            // through the dialog.
            app.Do(f => { f.MyCardBase.FlashCard_Trash(s.Card); f.MyCardBase.Medium_Trash(s.Medium); });
            ProgramFixture.OnceMessageBox(DialogResult.OK);
            ProgramFixture.Once<frmEmptyTrash>(e => e.btnOK.PerformClick());
            app.Do(f => ProgramFixture.Click(f.btnEmptyTrash));
            Assert.Equal(-1, app.Do(f => f.MyCardBase.FlashCard_UniqueID_Exists(s.CardUid)));
            Assert.Equal(-1, app.Do(f => f.MyCardBase.Medium_UniqueID_Exists(s.MediumUid)));
            // Both records are gone by unique ID, and their files are gone from disk.
            Assert.False(File.Exists(front));
            Assert.False(File.Exists(s.MediumPath));
        }

        [Theory]
        [InlineData("optDeviceAlwaysWin", "on this computer", 1)]
        [InlineData("optNewerAlwaysWin", "on the handheld device", 0)] // the local card was dropped into its folder later than the device's copy
        public void HandheldWizardMergesStatsByTheChosenModeAndSyncsTheUnit(string mode, string logged, int folder)
        {
            Setup s = MakeUnitWithCard("Palm");
            // The device is a plain temp folder that the script fills from a card base file.
            string device = TempFile(""), cardbase = TempFile(".db");
            // The local card is flagged before the file is written, while the device's copy is
            // not.
            app.Do(f => { f.MyCardBase.FlashCard_FlagSet(s.Card, true); f.MyCardBase.CardsDataSet.WriteXml(cardbase); }); // the device card is not flagged
            XDocument x = XDocument.Load(cardbase); // only this test's card goes to the device, so other tests' cards keep their stats
            // FlashCards elements are compared by local name, and UniqueID is read in the
            // element's own namespace.
            x.Root.Elements().Where(e => e.Name.LocalName == "FlashCards" && (string)e.Element(e.Name.Namespace + "UniqueID") != s.CardUid).Remove();
            x.Save(cardbase);
            // The script lives five folders above the test binaries and gets the device folder and
            // the card base file as arguments; the test waits until it exits.
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/palmdevice/make_device.sh"));
            using (Process p = Process.Start(new ProcessStartInfo("bash", "\"" + script + "\" \"" + device + "\" \"" + cardbase + "\"") { UseShellExecute = false }))
                p.WaitForExit();

            // The units tree is reloaded before the unit's node is selected in Database mode.
            app.Do(f => f.App_GUI_Units_Load(false));
            app.Call("App_ModeChange", frmMain.appModes.Database, false, false); // the grid shows the unit whose card the merge changes
            app.Do(f => f.DataTreeView.SelectedNode = f.MyCardBase.Units_Folders_SelectNodeFromUnitID(s.Unit, f.NodeUnits));
            bool notFound = false, gridBound = true;
            string log = null;
            // The wizard steps run through BeginInvoke on the message loop, so the message box
            // opened near the end is answered too.
            ProgramFixture.Once<frmPalmSyncAssist>(w => w.BeginInvoke((Action)(() =>
            {
                // Records whether the grid is visible when the wizard opens; the test expects it
                // hidden.
                gridBound = app.Main.dgvDatabase.Visible;
                DevComponents.DotNetBar.Wizard wizard = ProgramFixture.Private<DevComponents.DotNetBar.Wizard>(w, "wizard");
                DevComponents.DotNetBar.Controls.ComboBoxEx drives = ProgramFixture.Private<DevComponents.DotNetBar.Controls.ComboBoxEx>(w, "cmbDrives");
                // With no device found, the not-found label shows and the wizard stays on its
                // start page.
                wizard.NavigateNext(); // no mounted drive holds a device here
                notFound = ProgramFixture.Private<Control>(w, "lblDeviceNotFound").Visible && wizard.SelectedPage.Name == "wpStart";
                // The device folder is added to the drives list and selected, as a user would pick
                // it.
                drives.Items.Add(new DevComponents.Editors.ComboItem { Text = device }); // the device the user picks
                drives.SelectedIndex = drives.Items.Count - 1;
                wizard.NavigateNext();
                // The chosen mode's check box is ticked, and the sync log is read from the result
                // text box on the next page.
                ProgramFixture.Private<CheckBox>(w, mode).Checked = true;
                wizard.NavigateNext();
                log = ProgramFixture.Private<TextBox>(w, "txtPalmSyncResult").Text;
                wizard.NavigateNext();
                // OK answers the message box that Finish opens; the wizard is closed if it is
                // still showing.
                ProgramFixture.OnceMessageBox(DialogResult.OK);
                wizard.Controls.OfType<Button>().First(b => b.Text == "Finish").PerformClick();
                if (w.Visible) w.Close();
            })));
            List<int> shown;
            try
            {
                app.Do(f => ProgramFixture.Click(f.btnPalmSync));
                // The grid is read after the wizard returns, while Database mode is still active.
                shown = app.Grid();
            }
            finally { app.Call("App_ModeChange", frmMain.appModes.Today, false, false); }

            Assert.False(gridBound); // the grid is not bound to the rows the merge changes
            Assert.Equal(new[] { s.Card }, shown);
            Assert.True(notFound);
            Assert.Contains(logged, log);
            FlashCard card = app.Do(f => f.MyCardBase.FlashCard_GetInfo(s.Card));
            // The device's copy has folder 1, fail count 1 and no flag. DeviceAlwaysWin takes
            // those; NewerAlwaysWin keeps the local folder 0, fail count 0 and the local flag.
            Assert.Equal(new object[] { folder, folder, folder == 0 }, new object[] { card.Folder, card.FailCount, card.Marked });
            // The sync writes the unit's cards, flagged ones too, with their flag and images to the device.
            XElement written = XDocument.Load(Path.Combine(device, "StudyProfPocket", "studyprofdata.xml")).Descendants("card").Single(c => (string)c.Attribute("uniqueid") == s.CardUid);
            // The card's flag is written to the device as Marked.ToString(), "True" or "False",
            // and the card's medium is copied under media.
            Assert.Equal(card.Marked.ToString(), (string)written.Attribute("flagged"));
            Assert.True(File.Exists(Path.Combine(device, "StudyProfPocket", "media", Path.GetFileName(s.MediumPath))));
        }
    }
}
