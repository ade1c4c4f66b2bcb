/*
 * Runs the Today module of the main form. It shows a welcome line, usage and card statistics, the
 * units with the most due cards, today's schedule entries and a news list filled by an RSS reader.
 * Each refresh rebuilds the labels and removes any panel buttons whose Tag is numeric, which are
 * the unit and schedule buttons from the previous refresh, before adding new ones. Items with
 * non-numeric tags are left in place. News items carry string tags that modToday_NewsItem_Click
 * routes to a retry, the settings dialog or a web link.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Ionic.Zip;
using Ionic.Zlib;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents;
using DevComponents.Editors;
using System.Security.Cryptography.X509Certificates;
using Microsoft.VisualBasic.CompilerServices;

namespace StudyProf_3._0
{
    public partial class frmMain : Office2007RibbonForm
    {
        #region Today Module
        /*
         * This sections handles control of the Today module
         */

        #region Shared

        public void modToday_NewsItems_Add(string _strItemText, string _strNewsURI)
        {
            foreach (ButtonItem itm in this.itempanelStudyProfNews.Items)
            {
                if (itm.Text.Equals(_strItemText) && ((string)itm.Tag).Equals(_strNewsURI))
                    return; // do not add existing items
            }

            // Each news entry is a Office2007-style button, and its Tag holds the URI or command
            // string.
            ButtonItem buttonItemNews = new ButtonItem();
            buttonItemNews.ImagePosition = eImagePosition.Left;
            buttonItemNews.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            buttonItemNews.Text = "  " + _strItemText.Replace("&", "&&"); // escape the & sign, otherwise it is interpreted as an escape command
            buttonItemNews.Visible = true;
            buttonItemNews.Tag = _strNewsURI;
            // Only entries with a non-empty URI get the hand cursor and a click handler; an empty
            // URI makes a plain, inert line.
            buttonItemNews.Cursor = (_strNewsURI.Length > 0 ? System.Windows.Forms.Cursors.Hand : System.Windows.Forms.Cursors.Default);
            this.itempanelStudyProfNews.Items.Add(buttonItemNews);
            if (_strNewsURI.Length > 0)
                buttonItemNews.Click += new EventHandler(modToday_NewsItem_Click);
            // Refresh and DoEvents repaint the panel at once, so entries appear even while other
            // work is running.
            this.itempanelStudyProfNews.Refresh();
            Application.DoEvents();
        }

        public void modToday_NewsItem_Click(object sender, EventArgs e)
        {
            string strURI = System.Convert.ToString(((ButtonItem)sender).Tag);
            if (strURI == "retry")
            {
                modToday_NewsFeed_Download(true);
            }
            else if (strURI == "notallowed")
            {
                this.App_Dialog_ProgramSettings();
            }
            else if (strURI.StartsWith("http://")) // begin with "http://"
            {
                CHelpers.App_URL_Start(strURI, this.ResMan, this);
            }
        }

        #endregion Shared

        #region Initialization

        /// <summary>
        /// Shows the four Today panels, loads their content once through modToday_Refresh, and
        /// marks the module as initialized.
        /// </summary>
        private void modToday_Initialize()
        {
            // ensure different panels are visible            
            this.panelTodayWelcome.Show();
            this.panelTodaySchedule.Show();
            this.panelTodayNews.Show();
            this.panelTodayDatabase.Show();


            // load today's info
            modToday_Refresh();

            MyApp.Today.isInitialized = true;

        }

        /// <summary>
        /// When news is disabled in the settings, the list is cleared and holds only a "notallowed"
        /// entry that leads to the settings. Otherwise the reader is created once and reused. A
        /// download starts when it has not completed or is forced, and either no error is pending,
        /// the last attempt is over 60 minutes old, or it is forced. For example, an error 30
        /// minutes ago with no force does nothing, while after 61 minutes it retries.
        /// </summary>
        private void modToday_NewsFeed_Download(bool _bolForceIfNotDisabled)
        {

            // if downloads are disabled
            if (Properties.Settings.Default.bolAllowNewsFeed == false)
            {
                // do not download
                this.itempanelStudyProfNews.Items.Clear();
                this.modToday_NewsItems_Add(this.ResMan.GetString("strNews_NotAllowed"), "notallowed");
            }
            else
            {
                // only download if one of the following applies:
                // not already downloaded and not already downloading
                // enough time has passed that a retry would be in order (60+ mins)
                // between reloads are always allowed (Force = True)
                if (MyRSSFeedReader == null)
                {
                    MyRSSFeedReader = new RSSFeedReader(this.ResMan.GetString("strURI_AppFeed"), this.bckgFeedReader);
                }

                if (MyRSSFeedReader.DownloadComplete == false || _bolForceIfNotDisabled == true)
                {
                    TimeSpan ts = DateTime.Now.Subtract(MyRSSFeedReader.dateLastDownloadAttempt);
                    if (MyRSSFeedReader.ErrorAndWaitingForDownloadCommitment == false ||
                        (MyRSSFeedReader.ErrorAndWaitingForDownloadCommitment == true && ts.TotalMinutes > 60) ||
                        _bolForceIfNotDisabled == true)
                    {
                        // The list is cleared and a "loading" placeholder shown before the
                        // download is started.
                        this.itempanelStudyProfNews.Items.Clear();
                        this.modToday_NewsItems_Add(this.ResMan.GetString("strNews_Loading"), "loading");
                        MyRSSFeedReader.DoDownload();
                    }
                }
            }
        }

        private void modToday_Refresh()
        {
            // The total card count feeds the statistics line below.
            int intCards = this.MyCardBase.Database_GetAllCards(false, false, true, false).Count();  // dueonly, exclude-marked, include-new-cards, new-only (override from above)
            
            this.lblAddress.Text = this.ResMan.GetString("strToday_Address").Replace("%name%", Properties.Settings.Default.strCreator);
            // %last_login% is filled with the last login in the full date/time pattern "f", and
            // the card total goes on a second line.
            this.lblUsageInfo.Text = this.ResMan.GetString("strToday_UsageInfo").Replace("%last_login%", Properties.Settings.Default.dateLastLogin.ToString("f")) + "\n" + this.ResMan.GetString("strToday_Stats").Replace("%n%", intCards.ToString());
            
            this.modToday_Refresh_DueCardsAndUnits();

            this.modToday_Refresh_Schedule();
        }

        private void modToday_Refresh_DueCardsAndUnits()
        {
            HashSet<int> cdueids = this.MyCardBase.Database_GetAllCards(true, false, true, false);


            // Here the placeholder is %n with no closing percent sign. Exactly one of the
            // due-count and all-finished buttons is visible.
            this.btnCardsDueCount.Text = this.ResMan.GetString("strToday_DueCards").Replace("%n", cdueids.Count.ToString());
            this.btnCardsDueCount.Visible = (cdueids.Count > 0);

            this.btnCardsDueFinished.Text = this.ResMan.GetString("strToday_DueCardsFinished");
            this.btnCardsDueFinished.Visible = (cdueids.Count == 0);

            HashSet<ButtonItem> toremove = new HashSet<ButtonItem>();

            // Buttons with numeric tags are collected first and removed afterwards, so the Items
            // collection is not changed while it is being enumerated.
            foreach (ButtonItem btn in this.itemPanelDueCards.Items)
            {
                if (CHelpers.IsNumeric(btn.Tag))
                {
                    toremove.Add(btn);
                }
            }

            foreach (ButtonItem btnDel in toremove)
            {
                this.itemPanelDueCards.Items.Remove(btnDel);
            }

            // if no cards, break
            if (cdueids.Count == 0)
                return;


            // Maps each unit ID to its number of due cards. A card in several units counts once
            // for each, so a due card in units 3 and 7 adds 1 to both.
            Dictionary<int, int> dct = new Dictionary<int, int>();

            foreach (int id in cdueids)
            {
                FlashCard fc = this.MyCardBase.FlashCard_GetInfo(id);

                if (fc != null)
                {
                    foreach (int u in fc.UnitIDs)
                    {
                        if (dct.ContainsKey(u))
                        {
                            dct[u]++;
                        }
                        else
                        {
                            dct.Add(u, 1);
                        }
                    }
                }
            }

            // Units with the most due cards come first, and at most 10 are shown.
            IEnumerable<int> dctSortByValue = from entry in dct orderby entry.Value descending select entry.Key;

            int intItemsCount = 0;

            foreach (int entry in dctSortByValue)
            {
                intItemsCount++;

                // Only the first 10 units in descending due-count order get a button. A unit whose
                // info cannot be loaded is skipped and does not use up one of the 10 places.
                if (intItemsCount > 10)
                    break;

                CardBase.UnitInfoStruct uis = this.MyCardBase.Unit_GetInfo(entry);
                if (uis == null)
                {
                    intItemsCount--;
                    continue;
                }

                ButtonItem btnDueUnit = new ButtonItem();
                btnDueUnit.Tag = uis.ID;
                // The unit name is cut to 40 characters with an ellipsis and followed by its due
                // count, for example "Verbs (12)". BeginGroup puts a separator above the first
                // unit button only.
                btnDueUnit.Text = CHelpers.String_TruncateEllipses(uis.Name, 40, true) + " (" + dct[uis.ID].ToString() + ")";
                btnDueUnit.Cursor = System.Windows.Forms.Cursors.Hand;
                btnDueUnit.Click += new EventHandler(modToday_UnitButtonItem_Click);
                btnDueUnit.BeginGroup = (intItemsCount == 1);
                btnDueUnit.Image = imglstIcons16.Images["unit"];
                btnDueUnit.ButtonStyle = eButtonStyle.ImageAndText;
                btnDueUnit.ImagePosition = eImagePosition.Left;

                this.itemPanelDueCards.Items.Add(btnDueUnit);
            }
        }

        private void modToday_Refresh_Schedule()
        {
            // The missed-items button shows only when the count is above zero. The all-finished
            // button shows exactly when nothing is due today.
            int intMissedCount = this.MyCardBase.Schedule_Get_MissedCount();

            this.btnTodayCalMissed.Text = this.ResMan.GetString("strToday_MissedTasksAndEvents").Replace("%X%", intMissedCount.ToString());
            this.btnTodayCalMissed.Visible = (intMissedCount > 0);

            HashSet<int> cschedIDs = this.MyCardBase.Schedule_GetAllDueToday();
            this.btnTodayCalDue.Text = this.ResMan.GetString("strToday_DueTasksAndEvents").Replace("%X%", cschedIDs.Count.ToString());
            this.btnTodayCalDue.Visible = (cschedIDs.Count > 0);
            this.btnTodayCalAllFinished.Visible = !this.btnTodayCalDue.Visible;

            HashSet<ButtonItem> toremove = new HashSet<ButtonItem>();

            foreach (ButtonItem btn in this.itemPanelCalendar.Items)
            {
                if (CHelpers.IsNumeric(btn.Tag))
                {
                    toremove.Add(btn);
                }
            }

            foreach (ButtonItem btnDel in toremove)
            {
                this.itemPanelCalendar.Items.Remove(btnDel);
            }

            // At most 5 items are listed, for i from 0 up to the smaller of count - 1 and 4. With
            // no items the upper bound is -1 and the loop does not run.
            for (int i = 0; i <= Math.Min((cschedIDs.Count - 1), 4); i++)
            {
                CardBase.ScheduleItem csiItem = this.MyCardBase.Schedule_GetInfo(cschedIDs.ElementAt(i));
                if (csiItem != null)
                {
                    ButtonItem btnSchedItem = new ButtonItem();
                    // The date is wrapped in bold markup and the name cut to 26 characters. The
                    // icon is "event" for events and "task" for anything else, and the numeric ID
                    // Tag lets the next refresh remove the button.
                    btnSchedItem.Text = "<b>" + csiItem.Date.ToShortDateString() + "</b> " + CHelpers.String_TruncateEllipses(csiItem.Name, 26, true);
                    btnSchedItem.Image = (csiItem.Type == CardBase.ScheduleTypes.Event ? this.imglstIcons16.Images["event"] : this.imglstIcons16.Images["task"]);
                    btnSchedItem.Tag = csiItem.ID;
                    btnSchedItem.Cursor = System.Windows.Forms.Cursors.Hand;
                    btnSchedItem.ButtonStyle = eButtonStyle.ImageAndText;
                    btnSchedItem.ImagePosition = eImagePosition.Left;
                    btnSchedItem.BeginGroup = (i == 0);
                    btnSchedItem.Click += new EventHandler(modToday_ScheduleItem_Click);

                    this.itemPanelCalendar.Items.Add(btnSchedItem);
                }
            }
        }


        #endregion

        #endregion



    }
}
