/*
 * Drives the shared running program through its shell: start-up state, command-line and
 * second-instance arguments, navigation, saving, closing, the recent cards list, settings, the
 * Ctrl+F12 prompt, the news feed, update checks, the trial and the licence check. Each test acts
 * on the main form through the fixture's Do and Call, which run on the UI thread. Dialogs are
 * answered in advance with Once or OnceMessageBox, which the fixture's timer matches to forms as
 * they show. Tests put back the settings values they change in finally blocks, since all tests in
 * the Program collection share one program and one data folder.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using StudyProf_3._0;
using StudyProf_3._0.Properties;
using Xunit;

namespace Flashcards.Tests
{
    [Collection("Program")]
    public class ShellTests
    {
        private readonly ProgramFixture app;

        public ShellTests(ProgramFixture app) { this.app = app; }

        /// <summary>
        /// Reads a non-public field of the main form, such as a ribbon button, by name.
        /// </summary>
        private static T Field<T>(frmMain f, string name) { return ProgramFixture.Private<T>(f, name); }

        private static bool WaitFor(Func<bool> condition)
        {
            // Polls every 100 ms for up to 200 tries, about 20 seconds, returning false rather
            // than throwing so the caller's Assert.True reports the timeout.
            for (int i = 0; i < 200; i++, Thread.Sleep(100))
                if (condition()) return true;
            return false;
        }

        /// <summary>The folder of the feed stand-in, stubs/feeds.</summary>
        internal static string FeedsDir()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up parent folders from the test binaries until one contains
            // stubs/feeds/serve.sh.
            while (!File.Exists(Path.Combine(dir, "stubs", "feeds", "serve.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return Path.Combine(dir, "stubs", "feeds");
        }

        /// <summary>Runs the body while the feed stand-in (stubs/feeds/serve.sh) serves on port 8731.</summary>
        internal static void WithFeeds(Action body)
        {
            // Runs the script with bash directly, without the shell, so the Process object is the
            // one killed in finally.
            Process server = Process.Start(new ProcessStartInfo("bash", Path.Combine(FeedsDir(), "serve.sh")) { UseShellExecute = false });
            // Kill and WaitForExit run even when the body's assertions throw, freeing port 8731
            // for the next test that starts the server.
            try
            {
                WaitFor(() => { try { using (new TcpClient("127.0.0.1", 8731)) return true; } catch (SocketException) { return false; } });
                body();
            }
            finally { server.Kill(); server.WaitForExit(); }
        }

        private string[] NewsLinks()
        {
            // Each news panel item carries in Tag either a link or a marker word such as "retry"
            // or "loading"; items whose Tag is not a string give null.
            return app.Do(f => f.itempanelStudyProfNews.Items.Cast<BaseItem>().Select(i => i.Tag as string).ToArray());
        }

        [Fact]
        public void StartOpensTodayOnAFreshDataFolder()
        {
            // After the fixture's start on an empty data folder the program must be loaded in
            // Today mode and have created the card base file, the default CSS and the cards
            // folder.
            Assert.Equal(frmMain.appModes.Today, app.Do(f => f.MyApp.currentMode));
            Assert.True(app.Do(f => f.MyApp.Loaded));
            Assert.True(File.Exists(Path.Combine(app.DataDir, "cardbasedata.db")));
            Assert.True(File.Exists(Path.Combine(app.DataDir, "htmlbase", "screen_default.css")));
            Assert.True(Directory.Exists(Path.Combine(app.DataDir, "cards")));
        }

        [Fact]
        public void DataPackageFromTheCommandLineOpensTheImportMenu()
        {
            // A uniquely named empty file; only its name has to reach the import menu.
            string file = Path.Combine(Path.GetTempPath(), "shell" + Guid.NewGuid().ToString("N") + ".studyprof");
            File.WriteAllText(file, "");
            string shown = null;
            // The import menu's lblFile text is captured and the menu cancelled, so no import
            // runs.
            ProgramFixture.Once<frmImportMenu>(m => { shown = m.lblFile.Text; m.DialogResult = DialogResult.Cancel; });
            try
            {
                app.Do(f => f.App_CommandLineArgument_Process(file));
                // One queued argument is handled per call; earlier ones (the start's own) go first.
                for (int i = 0; i < 10 && shown == null; i++)
                    app.Call("App_ArgumentQueue_Process");
                // The label shows only the file name, and the empty queue shows every queued
                // argument was consumed.
                Assert.Equal(Path.GetFileName(file), shown);
                Assert.Empty(app.Do(f => f.MyApp.ArgumentQueue.ToArray()));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void SecondStartHandsItsFileArgumentToTheRunningWindow()
        {
            // What the single-instance controller raises in the running program when a second start passes its command line.
            StudyProf3.SingleInstanceController controller = new StudyProf3.SingleInstanceController();
            // The handler is not public, so it is found by reflection and invoked on the UI thread
            // with a command line whose first entry is the executable.
            MethodInfo handler = typeof(StudyProf3.SingleInstanceController).GetMethod("this_StartupNextInstance", BindingFlags.Instance | BindingFlags.NonPublic);
            string file = Path.Combine(Path.GetTempPath(), "second.studyprof");
            app.Do(f => handler.Invoke(controller, new object[] { controller, new Microsoft.VisualBasic.ApplicationServices.StartupNextInstanceEventArgs(
                new System.Collections.ObjectModel.ReadOnlyCollection<string>(new[] { "Flashcards.exe", file }), true) }));
            // The file, not the executable entry, must be the last argument queued in the running
            // window.
            Assert.Equal(file, app.Do(f => f.MyApp.ArgumentQueue.Last()));
        }

        [Theory]
        [InlineData("navbtnDatabase", frmMain.appModes.Database, 2)]
        [InlineData("navbtnStudy", frmMain.appModes.Study, 3)]
        [InlineData("navbtnMedia", frmMain.appModes.MediaArchive, 4)]
        [InlineData("navbtnSchedule", frmMain.appModes.Schedule, 5)]
        public void NavigationButtonsSwitchTheModule(string button, frmMain.appModes mode, int tab)
        {
            // Each case pairs a button with its mode and tabctlMain index, e.g. navbtnSchedule
            // must give Schedule on tab 5.
            app.Do(f => ProgramFixture.Click(Field<ButtonItem>(f, button)));
            Assert.Equal(mode, app.Do(f => f.MyApp.currentMode));
            Assert.Equal(tab, app.Do(f => Field<DevComponents.DotNetBar.TabControl>(f, "tabctlMain").SelectedTabIndex));
            // Returning to Today, tab 0, leaves the shared program where the other tests expect
            // it.
            app.Do(f => ProgramFixture.Click(Field<ButtonItem>(f, "navbtnToday")));
            Assert.Equal(frmMain.appModes.Today, app.Do(f => f.MyApp.currentMode));
            Assert.Equal(0, app.Do(f => Field<DevComponents.DotNetBar.TabControl>(f, "tabctlMain").SelectedTabIndex));
        }

        [Fact]
        public void QuickSaveRewritesTheCardBaseFile()
        {
            string unit = "Shell save " + Guid.NewGuid().ToString("N");
            // The current choice is kept and cleared so the saving info box appears; the Once
            // handler ticks its checkbox and confirms.
            bool suppress = Settings.Default.bolSuppressNowSavingInfo;
            Settings.Default.bolSuppressNowSavingInfo = false;
            ProgramFixture.Once<frmMessageBox>(m => { m.chkCheckBox.Checked = true; m.DialogResult = DialogResult.OK; });
            try
            {
                app.Do(f => f.MyCardBase.Unit_Add(new CardBase.UnitInfoStruct { Name = unit, Description = "" }));
                app.Do(f => ProgramFixture.Click(Field<ButtonItem>(f, "btnQuickSave")));
                Assert.Contains(unit, File.ReadAllText(Path.Combine(app.DataDir, "cardbasedata.db")));
                // Ticking the box's checkbox must have stored the suppress setting; finally
                // restores the earlier value.
                Assert.True(Settings.Default.bolSuppressNowSavingInfo);
            }
            finally { Settings.Default.bolSuppressNowSavingInfo = suppress; }
        }

        [Fact]
        public void ClosingSavesTheDataAndTheSettings()
        {
            // The File menu's exit button saves, then ends the program's message loop; the program is started again for the tests that follow.
            string unit = "Shell close " + Guid.NewGuid().ToString("N");
            // Taken before the exit so the dateLastLogin written on closing can be compared with
            // it.
            DateTime before = DateTime.Now;
            // The finally restarts the program only if its loop has ended, checked with a zero
            // timeout, so later tests find a running main form.
            try
            {
                app.Do(f => f.MyCardBase.Unit_Add(new CardBase.UnitInfoStruct { Name = unit, Description = "" }));
                // after the Database module has shown cards
                app.Do(f => new FlashCard(f.MyCardBase, unit, "tester").SaveCardToCardBase());
                // Showing the Database module fills dgvDatabase, which must hold rows before the
                // close.
                app.Do(f => ProgramFixture.Click(Field<ButtonItem>(f, "navbtnDatabase")));
                Assert.NotEqual(0, app.Do(f => f.dgvDatabase.Rows.Count));
                // The exit button's ToolStripItem is its non-public view field; the start button's
                // drop-down is opened first so the item has a place in the menu.
                ToolStripItem exit = app.Do(f =>
                {
                    ((ToolStripDropDownItem)ProgramFixture.Private<ToolStripItem>(Field<ButtonItem>(f, "office2007StartButton1"), "view")).ShowDropDown();
                    return ProgramFixture.Private<ToolStripItem>(Field<ButtonItem>(f, "btnQuickExit"), "view");
                });
                // shown in the menu, where a click on it lands
                Assert.True(app.Do(f => exit.Visible && exit.Owner.GetItemAt(exit.Bounds.X + exit.Width / 2, exit.Bounds.Y + exit.Height / 2) == exit));
                // Queued with BeginInvoke so the test thread does not wait on the UI thread while
                // the click ends its message loop; Ends then waits up to 30 seconds for the
                // fixture's ended signal.
                app.Main.BeginInvoke((Action)exit.PerformClick);
                Assert.True(app.Ends(TimeSpan.FromSeconds(30)), "the program's message loop did not end");
                // Once the loop has ended, the card base file on disk must hold the new unit's
                // name.
                Assert.Contains(unit, File.ReadAllText(Path.Combine(app.DataDir, "cardbasedata.db")));
                Assert.True(Settings.Default.dateLastLogin >= before);
            }
            finally { if (app.Ends(TimeSpan.Zero)) app.Start(); }
        }

        [Fact]
        public void OpenedCardHeadsTheRecentCardsList()
        {
            int id = app.Do(f =>
            {
                FlashCard card = new FlashCard(f.MyCardBase, "Shell recent " + Guid.NewGuid().ToString("N"), "tester");
                // The ID is -1 when the save reports failure.
                return card.SaveCardToCardBase() ? card.ID : -1;
            });
            // The non-public method is invoked by reflection with the card's ID.
            app.Call("App_GUI_RecentFilesList_AddAndUpdate", id);
            // The test takes SubItems[1] as the head of the list; for ID 42 its Text must begin
            // "1. #42 Shell recent".
            BaseItem first = app.Do(f => Field<GalleryContainer>(f, "galleryRecentFiles").SubItems[1]);
            Assert.Equal((object)id, first.Tag);
            Assert.StartsWith("1. #" + id + " Shell recent", first.Text);
            // Saving the settings writes RecentFiles as comma-separated IDs, which must include
            // the new one.
            app.Call("App_Settings_Save");
            Assert.Contains(id.ToString(), Settings.Default.RecentFiles.Split(','));
        }

        [Fact]
        public void SettingsOkStoresTheChoicesAndOverridesTheBodyFont()
        {
            string creator = Settings.Default.strCreator;
            ProgramFixture.Once<frmSettings>(s =>
            {
                s.txtUserName.Text = "Shell tester";
                s.chkOverrideBaseFont.Checked = true;
                // Index 6 must come out as body font-size xx-large, and the colour 0x12, 0x34,
                // 0x56 as #123456.
                s.cmbBaseFontSize.SelectedIndex = 6;
                s.colPickBaseFontColor.SelectedColor = Color.FromArgb(0x12, 0x34, 0x56);
                s.DialogResult = DialogResult.OK;
            });
            try
            {
                app.Do(f => ProgramFixture.Click(Field<ButtonItem>(f, "btnSettings")));
                // After OK, screen_default.css in htmlbase is parsed with CSSDOM and its body rule
                // read.
                CSSDOM.Selector body = new CSSDOM(Path.Combine(app.DataDir, "htmlbase", "screen_default.css")).Select("body");
                Assert.Equal("xx-large", body.Attributes["font-size"].Trim());
                Assert.Equal("#123456", body.Attributes["color"].Trim());
                Assert.Equal("Shell tester", Settings.Default.strCreator);
                Assert.True(Settings.Default.bolOverrideDefaultFont);
            }
            finally
            {
                Settings.Default.strCreator = creator;
                Settings.Default.bolOverrideDefaultFont = false;
                // The base CSS files are copied again after the override is switched off so later
                // tests see the base stylesheet.
                app.Do(f => f.MyCardBase.CheckDirs_CopyCSSBaseFiles(true));
            }
        }

        // Help has no test: App_Help_Show swallows every error and shows nothing here.

        [Fact]
        public void CtrlF12PromptSwitchesBetatesterModeOn()
        {
            // The input box gets the command typed after Ctrl+F12, and the message box that
            // follows is answered OK.
            ProgramFixture.Once<frmInputBox>(b => { b.txtInput.Text = "Betatester On"; b.DialogResult = DialogResult.OK; });
            ProgramFixture.OnceMessageBox(DialogResult.OK);
            try
            {
                // The key handler is called directly with the main form as sender and Control+F12
                // as the key.
                app.Call("frmMain_KeyUp", app.Main, new KeyEventArgs(Keys.Control | Keys.F12));
                Assert.True(Settings.Default.bolSystem_Betatester);
            }
            finally { Settings.Default.bolSystem_Betatester = false; }
        }

        [Fact]
        public void TodayPageListsTheNewsFeed()
        {
            // The fixture's start turned the feed off; it is on only for this test.
            Settings.Default.bolAllowNewsFeed = true;
            try
            {
                WithFeeds(() =>
                {
                    // The reader is cleared and Today re-entered with App_ModeChange, after which
                    // the panel must come to hold exactly one http link.
                    app.Do(f => { f.MyRSSFeedReader = null; });
                    app.Call("App_ModeChange", frmMain.appModes.Today, true, false);
                    Assert.True(WaitFor(() => NewsLinks().Count(l => l.StartsWith("http://")) == 1));
                });
                // Checked after the server has stopped: the panel holds only the link read from
                // the served feed.
                Assert.Equal(new[] { "http://127.0.0.1:8731/news/3.1.0.html" }, NewsLinks());
            }
            finally { Settings.Default.bolAllowNewsFeed = false; }
        }

        [Fact]
        public void FailedNewsDownloadOffersRetryAndWaitsAnHour()
        {
            Settings.Default.bolAllowNewsFeed = true;
            try
            {
                // The reader points at port 1 on localhost, so the download fails.
                app.Do(f => { f.MyRSSFeedReader = new RSSFeedReader("http://127.0.0.1:1/news.xml", Field<BackgroundWorker>(f, "bckgFeedReader")); });
                app.Call("modToday_NewsFeed_Download", false);
                // After the failure the panel holds a single item tagged "retry".
                Assert.True(WaitFor(() => NewsLinks().SequenceEqual(new[] { "retry" })));
                // A second automatic call right after the failure must not download again, so the
                // panel is unchanged.
                app.Call("modToday_NewsFeed_Download", false);
                Assert.Equal(new[] { "retry" }, NewsLinks());
                // but the user's "try again" downloads at once
                Assert.Equal(new[] { "loading" }, app.Do(f => { ProgramFixture.Click(f.itempanelStudyProfNews.Items[0]); return NewsLinks(); }));
                // The download the user started fails the same way, and the panel shows retry
                // again.
                Assert.True(WaitFor(() => NewsLinks().SequenceEqual(new[] { "retry" })));
            }
            finally
            {
                Settings.Default.bolAllowNewsFeed = false;
                // The reader is cleared so a later test builds its own.
                app.Do(f => { f.MyRSSFeedReader = null; });
            }
        }

        [Fact]
        public void UpdatesButtonOffersTheNewRelease()
        {
            string title = null;
            // The update dialog's caption is captured and the dialog cancelled, so MyUpdater must
            // hold 3.1.0 and UserCanceled.
            ProgramFixture.Once<frmUpdate>(u => { title = u.Text; u.DialogResult = DialogResult.Cancel; });
            WithFeeds(() => app.Do(f => ProgramFixture.Click(f.btnUpdates)));
            Assert.Equal("Version 3.1.0", title);
            Assert.Equal("3.1.0", app.Do(f => f.MyUpdater.UpdateVersion));
            Assert.True(app.Do(f => f.MyUpdater.UserCanceled));
        }

        [Fact]
        public void BetatestersAreAlsoOfferedExperimentalReleases()
        {
            Settings.Default.bolSystem_Betatester = true;
            string version = null;
            try
            {
                WithFeeds(() => version = app.Do(f =>
                {
                    // With betatester on, a fresh Updater whose last check is now must report
                    // 3.2.0, not the 3.1.0 the updates button gets.
                    Updater updater = new Updater(f, f.ResMan, DateTime.Now);
                    updater.Check(true);
                    return updater.UpdateVersion;
                }));
            }
            finally { Settings.Default.bolSystem_Betatester = false; }
            Assert.Equal("3.2.0", version);
        }

        [Theory]
        [InlineData(6, false)]
        [InlineData(8, true)]
        public void AutomaticUpdateCheckWaitsSevenDays(int daysSinceLastCheck, bool found)
        {
            // Starts opposite to the expected value, so the assert fails if the body never assigns
            // it.
            bool result = !found;
            // An automatic check, Check(false), whose last check was 6 days ago must not find a
            // release; one 8 days ago must.
            WithFeeds(() => result = app.Do(f => new Updater(f, f.ResMan, DateTime.Now.AddDays(-daysSinceLastCheck)).Check(false)));
            Assert.Equal(found, result);
        }

        [Theory]
        [InlineData(21, 0, false, false)]
        [InlineData(22, 0, false, true)]
        [InlineData(0, 22, false, true)]    // setting the clock back does not lower the days passed
        [InlineData(0, 0, true, true)]      // once expired, the trial stays expired
        public void TrialExpiresAfter21Days(int daysSinceFirstStart, int storedDaysPassed, bool storedExpired, bool expired)
        {
            // The three settings and the in-memory Trial are kept so finally can restore them
            // after each case.
            DateTime firstStart = Settings.Default.dateFirstStart;
            int daysPassed = Settings.Default.intTrialDaysPassed;
            bool wasExpired = Settings.Default.bolTrialExpired;
            frmMain.App.TrialStruct trial = app.Do(f => f.MyApp.Trial);
            try
            {
                // Cases: 21 days since the first start stays valid and 22 expires; a stored 22
                // days passed expires even when the first start is today; a stored expired flag
                // stays expired.
                Settings.Default.dateFirstStart = DateTime.Today.AddDays(-daysSinceFirstStart);
                Settings.Default.intTrialDaysPassed = storedDaysPassed;
                Settings.Default.bolTrialExpired = storedExpired;
                app.Call("App_TrialLoad_NoValidLicense");
                Assert.Equal(expired, app.Do(f => f.MyApp.Trial.Expired));
                Assert.Equal(expired, Settings.Default.bolTrialExpired);
                // DaysLeft must be 0 in all four cases, including the 21-day case that is not
                // expired.
                Assert.Equal(0, app.Do(f => f.MyApp.Trial.DaysLeft));
            }
            finally
            {
                Settings.Default.dateFirstStart = firstStart;
                Settings.Default.intTrialDaysPassed = daysPassed;
                Settings.Default.bolTrialExpired = wasExpired;
                // The restored values are saved and the Trial struct set back on the UI thread.
                Settings.Default.Save();
                app.Do(f => { f.MyApp.Trial = trial; });
            }
        }

        [Theory]
        [InlineData(99, false)]
        [InlineData(100, true)]
        public void TrialCardLimitIsReachedAtOneHundredCards(int cards, bool exceeded)
        {
            // Only the exceeded case shows a message box; it is answered OK so the check does not
            // block.
            if (exceeded) ProgramFixture.OnceMessageBox(DialogResult.OK);
            bool result = app.Do(f =>
            {
                DataTable table = f.MyCardBase.CardsDataSet.Tables["FlashCards"];
                // Adds rows from the current count up to the target, e.g. with 40 rows and 99
                // cards it adds 59; Math.Max adds none when the table already holds enough.
                DataRow[] added = Enumerable.Range(table.Rows.Count, Math.Max(0, cards - table.Rows.Count)).Select(i => table.NewRow()).ToArray();
                try
                {
                    // Each new row gets its own UniqueID, and finally removes exactly the added
                    // rows so the table returns to its size.
                    foreach (DataRow row in added) { row["UniqueID"] = Guid.NewGuid().ToString(); table.Rows.Add(row); }
                    // 99 cards must not reach the limit, 100 must.
                    return (bool)typeof(frmMain).GetMethod("Trial_CardLimit_Exceeded", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, null);
                }
                finally { foreach (DataRow row in added) table.Rows.Remove(row); }
            });
            Assert.Equal(exceeded, result);
        }

        [Fact]
        public void LicenceCheckRefusesAnUnsignedFile()
        {
            byte[] name = Encoding.UTF8.GetBytes("Shell tester");
            // Layout: a zero byte, the name's length, the UTF-8 name, then 256 zero bytes; for
            // "Shell tester" that is 270 bytes, written as Base64.
            byte[] data = new byte[2 + name.Length + 256];
            data[1] = (byte)name.Length;
            Array.Copy(name, 0, data, 2, name.Length);
            string file = Path.Combine(Path.GetTempPath(), "shell" + Guid.NewGuid().ToString("N") + ".sp3license");
            File.WriteAllText(file, Convert.ToBase64String(data));
            try
            {
                // The check must refuse the file and leave Licensee empty.
                Assert.False(app.Do(f => f.MyEunomia.License_Check(file, true)));
                Assert.Equal("", app.Do(f => f.MyEunomia.Licensee));
            }
            finally { File.Delete(file); }
        }
    }
}
