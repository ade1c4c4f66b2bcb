/*
 * Runs the Study module of the main form. The settings tab gets a live projection of how many
 * cards a session will cover. modStudy_Queue_Build fills MyApp.Study.Queue with StudyUnit entries,
 * and modStudy_Queue_Go shows the entry at MyApp.Study.QueuePos as an HTML file in the embedded
 * browser. Next and Previous move QueuePos and call Go again, and SetSuccess records the pass,
 * fail or flag choice on that same entry. modStudy_Session_Finish writes the recorded results back
 * through MyCardBase, reports the session statistics and empties the queue. QueuePos must point at
 * an existing entry whenever Go or SetSuccess runs.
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


        #region Study Module
        /*
         * This sections handles control of the Study module
         */


        #region Settings Tab


        private void modStudy_Settings_CardsCountProjection()
        {
            // Each branch below replaces this empty set with the result of a card base query.
            HashSet<int> colCardIDs = new HashSet<int>();

            // get card projection count
            if (cmbStudyUnit.SelectedNode == null || cmbStudyUnit.SelectedNode.TagString.ToLower() == "all") // entire database (note became default selection)
            {
                // With no selection or the "all" tag, the whole database is queried, and the
                // due-only, exclude-marked and new-only checkboxes are all honoured.
                colCardIDs = this.MyCardBase.Database_GetAllCards(this.chkStudyDueCardsOnly.Checked, this.chkStudyExcludeMarkedCards.Checked, true, this.chkStudyNewCardsOnly.Checked);
            }
            else if (cmbStudyUnit.SelectedNode.TagString.ToLower() == "alldue") // all due cards in entire database
            {
                // The "alldue" tag forces the due-only argument to true whatever the checkbox
                // says.
                colCardIDs = this.MyCardBase.Database_GetAllCards(true, this.chkStudyExcludeMarkedCards.Checked, true, this.chkStudyNewCardsOnly.Checked);
            }
            else if (cmbStudyUnit.SelectedNode.TagString.ToLower() == "allnew") // all new cards in entire database
            {
                // The "allnew" tag uses the new-card query, so the due-only and new-only
                // checkboxes play no part here.
                colCardIDs = this.MyCardBase.Database_GetAllNewCards(false, this.chkStudyExcludeMarkedCards.Checked, true);
            }
            else
            {
                // Any other tag is taken as a numeric unit ID, and Convert.ToInt32 throws if the
                // tag cannot be converted.
                int i = Convert.ToInt32(cmbStudyUnit.SelectedNode.Tag);
                colCardIDs = this.MyCardBase.Unit_GetAllCards(i, this.chkStudyDueCardsOnly.Checked, this.chkStudyExcludeMarkedCards.Checked, this.chkStudyNewCardsOnly.Checked);
            }

            // get count before cut at limit for comparison later
            int actualcount = colCardIDs.Count();

            // set final projection
            int finalprojection = Math.Min(Convert.ToInt32(numStudyMax.Value), colCardIDs.Count());

            // finalprojection is the smaller of the session limit and the number of matching
            // cards. For example, a limit of 50 with 120 matches shows X = 50 and Y = 120, while a
            // limit of 50 with 30 matches shows 30 of 30.
            if (finalprojection == 0)
            {
                // Zero cards means there is nothing to study, so a bold dark red warning replaces
                // the count text.
                lblStudyCardsProjection.Text = this.ResMan.GetString("strStudy_CardProjection_NoCards");
                lblStudyCardsProjection.ForeColor = System.Drawing.Color.DarkRed;
                lblStudyCardsProjection.Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold);
            }
            else if (finalprojection > intTrialCardsMax)
            {
                // Above intTrialCardsMax the normal count text is still shown, but it is
                // highlighted in bold dark red like the empty case.
                lblStudyCardsProjection.Text = this.ResMan.GetString("strStudy_CardProjection_Count").Replace("%X%", finalprojection.ToString()).Replace("%Y%", actualcount.ToString());
                lblStudyCardsProjection.ForeColor = System.Drawing.Color.DarkRed;
                lblStudyCardsProjection.Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Bold);
            }
            else
            {
                // Within the limits the count is shown in regular dark blue.
                lblStudyCardsProjection.Text = this.ResMan.GetString("strStudy_CardProjection_Count").Replace("%X%", finalprojection.ToString()).Replace("%Y%", actualcount.ToString());
                lblStudyCardsProjection.ForeColor = System.Drawing.Color.DarkBlue;
                lblStudyCardsProjection.Font = new System.Drawing.Font(Control.DefaultFont, System.Drawing.FontStyle.Regular);
            }

            lblStudyCardsProjection.Show();
        }

        #endregion


        #region Study Queue

        /// <summary>
        /// Mirrors the choice onto the three toggle buttons so at most one is checked (none for
        /// StudySuccess.None). It then stores the choice on the queue entry at QueuePos. ElementAt
        /// walks the queue to that position, and the assignment changes the queued object itself,
        /// which modStudy_Session_Finish reads later.
        /// </summary>
        private void modStudy_CurrentCard_SetSuccess(StudyUnit.StudySuccess _success)
        {
            this.btnCardPass.Checked = (_success == StudyUnit.StudySuccess.Pass);
            this.btnCardFail.Checked = (_success == StudyUnit.StudySuccess.Fail);
            this.btnCardFlagAndSkip.Checked = (_success == StudyUnit.StudySuccess.FlagAndSkip);

            this.MyApp.Study.Queue.ElementAt(MyApp.Study.QueuePos).Success = _success;                 
        }

        /// <summary>
        /// Moves forward when a later entry exists. On the last entry it asks instead: Yes ends the
        /// session and saves, No wraps to the first entry, and Cancel leaves the current card
        /// showing.
        /// </summary>
        private void modStudy_Queue_Next()
        {
            if (this.MyApp.Study.QueuePos < this.MyApp.Study.Queue.Count - 1)
            {
                MyApp.Study.QueuePos++;
                modStudy_Queue_Go();
            }
            else
            {
                // %BR% markers in the resource text become line breaks in the prompt.
                switch (MessageBox.Show(this.ResMan.GetString("strStudy_QueueFinished_PromptForAction").Replace("%BR%", Environment.NewLine), "StudyProf 3.0", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information))
                {
                    case DialogResult.Yes:
                        // do not go back to beginning -- instead, simply save and end session
                        modStudy_Session_Finish();
                        break;
                    case DialogResult.No:
                        // go back to beginning                
                        this.MyApp.Study.QueuePos = 0;
                        modStudy_Queue_Go();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
        }

        /// <summary>
        /// Steps back one entry. At the first entry it only disables the previous button, so
        /// QueuePos never goes below zero.
        /// </summary>
        private void modStudy_Queue_Previous()
        {
            if (this.MyApp.Study.QueuePos > 0)
            {
                MyApp.Study.QueuePos--;
                modStudy_Queue_Go();
            }
            else
            {
                this.btnCardPrevInUnitStudy.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the card at QueuePos into MyApp.Study.FlashCard and picks which side to show
        /// first. It prepares both HTML files, navigates the browser to the chosen side, then
        /// updates ribbon buttons, info labels, title and zoom to match. Every move through the
        /// queue comes through here, so the button checks are restored from the entry's stored
        /// Success each time.
        /// </summary>
        private void modStudy_Queue_Go()
        {
            // shortcut
            StudyUnit su = MyApp.Study.Queue.ElementAt(this.MyApp.Study.QueuePos);

            // extract cardID
            int intCardID = su.CardID;

            // retrieve info to app cache
            this.MyApp.Study.FlashCard = this.MyCardBase.FlashCard_GetInfo(intCardID);

            // clear content
            webbrowserStudy.Navigate("about:blank");

            // prevent users from dragging things onto the form
            webbrowserStudy.AllowWebBrowserDrop = false;

            webbrowserStudy.WebBrowserShortcutsEnabled = true;

            // initialize
            FlashCard.CardSide cs = FlashCard.CardSide.Front;

            // determine which side to show
            if (MyApp.Study.FlashCard.Bidirectional)
            {
                // The first-side setting only applies to bidirectional cards; other cards always
                // start on the front.
                switch (MyApp.Study.BidirectionalShowFirst)
                {
                    case bidirectionalShowFirst.Front:
                        cs = FlashCard.CardSide.Front;
                        break;
                    case bidirectionalShowFirst.Back:
                        cs = FlashCard.CardSide.Back;
                        break;
                    case bidirectionalShowFirst.Random:
                        // A new Random seeded with the current millisecond is made on each call.
                        // Next(0, 2) returns 0 or 1, so each side comes up about half the time.
                        Random rndGen = new Random(DateTime.Now.Millisecond);
                        int intSide = rndGen.Next(0, 2);
                        if (intSide == 0) { cs = FlashCard.CardSide.Front; }
                        else { cs = FlashCard.CardSide.Back; }
                        break;
                }
            }

            string frontfile = this.MyApp.Paths.User_CardBase + "\\" + MyApp.Study.FlashCard.FrontFilePath;
            string backfile = this.MyApp.Paths.User_CardBase + "\\" + MyApp.Study.FlashCard.BackFilePath;            
            string navtoFile = "file:///" + this.MyApp.Paths.User_CardBase + "\\" + MyApp.Study.FlashCard.FrontFilePath;

            // in case card is flipped
            if (cs == FlashCard.CardSide.Back)
            {
                navtoFile = "file:///" + this.MyApp.Paths.User_CardBase + "\\" + MyApp.Study.FlashCard.BackFilePath;
                // Flipping the cached card keeps it in step with the side actually displayed.
                // modStudy_Queue_TitleUpdate reads that side from the cached card.
                MyApp.Study.FlashCard.Flip(); // flip the app cache now as well
            }

            // Both files are processed before navigation, whichever side is shown first.
            this.MyCardBase.HTMLFile_InjectDefaults(frontfile, backfile);

            // struct file and load it
            webbrowserStudy.Navigate(navtoFile);            

            // update title
            this.btnHelpStudyReview.Visible = false;

            // update ribbons
            this.btnCardNextInUnitStudy.Visible = true;
            this.btnCardNextInUnitStudy.Enabled = true;

            this.btnCardPrevInUnitStudy.Visible = true;
            // Previous is usable only when the current entry is not the first.
            this.btnCardPrevInUnitStudy.Enabled = MyApp.Study.QueuePos > 0;
            
            this.btnCardFail.Visible = true;
            this.btnCardPass.Visible = true;
            this.btnCardFlipStudy.Visible = true;
            this.btnStudySessionFinish.Visible = true;
            this.btnCardFlagAndSkip.Visible = true;
            this.btnStudyStartSession.Visible = false;


            // set blurb at tab bottom with in-depth information about the current card
            this.lblFCInfo_Folder.Text = this.ResMan.GetString("strStudy_FCInfo_Folder") + " " + (MyApp.Study.FlashCard.Folder + 1).ToString();
            // The stored folder number is shown plus one, so folder 0 appears as 1. The dropping
            // date uses the short date pattern "d".
            this.lblFCInfo_DroppingDate.Text = this.ResMan.GetString("strStudy_FCInfo_FolderDroppingDate") + " " + MyApp.Study.FlashCard.FolderDroppingDate.ToString("d");

            this.lblFCInfo_Folder.Visible = true;
            this.lblFCInfo_DroppingDate.Visible = true;

            // set buttons to indicate their existing state
            this.btnCardPass.Checked = (su.Success == StudyUnit.StudySuccess.Pass);
            this.btnCardFail.Checked = (su.Success == StudyUnit.StudySuccess.Fail);
            this.btnCardFlagAndSkip.Checked = (su.Success == StudyUnit.StudySuccess.FlagAndSkip);

            // Title and zoom are applied after navigation starts; modStudy_FlashCard_ZoomApply
            // waits for the page to finish loading before styling it.
            modStudy_Queue_TitleUpdate();
            modStudy_FlashCard_ZoomApply(sliderZoom.Value);                                 

            this.itmpanelStudy.Refresh();
        }

        /// <summary>
        /// Ends the running session. It clears the browser, resets the controls and goes back to
        /// the settings tab. It then saves the results of every queue entry and shows a summary of
        /// SessionStats when any counter is set. It can also mark the linked schedule item as
        /// finished. Finally it clears the session state so the module returns to its idle title
        /// and a fresh projection.
        /// </summary>
        private void modStudy_Session_Finish()
        {
            // navigation properties
            this.webbrowserStudy.Navigate("about:blank");

            // reset study controls and ribbons
            modStudy_Controls_Reset();
            this.rcRibbon.Expanded = true;
            this.tabctlStudy.SelectedTab = this.tabStudySettings;
            this.btnStudyStart.Enabled = false;

            // go through units
            foreach (StudyUnit su in this.MyApp.Study.Queue)
            {
                // if there was a success value to be registered
                // and/or card was flagged (whether flag changed or not) -- save as selected
                if (su.Success != StudyUnit.StudySuccess.None)
                {
                    // Any recorded result, whether Pass, Fail or FlagAndSkip, is saved. This
                    // includes entries that modStudy_Queue_Build preset to FlagAndSkip because
                    // their card was marked.
                    int intCardID = su.CardID;
                    this.MyCardBase.FlashCard_SaveStudyResult(intCardID, su.Success);
                }
                else if (su.Success == StudyUnit.StudySuccess.None)
                {
                    // for all other cards in the same unit, ensure flag remains unchanged
                    int intOtherCardID = su.CardID;
                    // Unanswered entries are reloaded to read the card's current Marked flag. Only
                    // marked cards are saved, and they are passed StudySuccess.None.
                    FlashCard fc = this.MyCardBase.FlashCard_GetInfo(intOtherCardID); // need current flag status info, so retrieve card card
                    if (fc.Marked)
                    {
                        this.MyCardBase.FlashCard_SaveStudyResult(intOtherCardID, su.Success);
                    }
                }
            }

            // blank queue out
            this.MyApp.Study.Queue = new Queue<StudyUnit>();

            // The report starts with a header line. Each nonzero counter adds one line with its
            // value in place of %X%. This method reads SessionStats but does not change it.
            StringBuilder sbl = new StringBuilder(this.ResMan.GetString("strStudyResults_Report") + Environment.NewLine);

            if (this.MyApp.Study.SessionStats.DroppedIntoNextFolder != 0)
            {
                sbl.AppendLine(this.ResMan.GetString("strStudyResults_DroppedIntoNextFolder").Replace("%X%", this.MyApp.Study.SessionStats.DroppedIntoNextFolder.ToString()));
            }

            if (this.MyApp.Study.SessionStats.RemainInLastFolder != 0)
            {
                sbl.AppendLine(this.ResMan.GetString("strStudyResults_RemainInLastFolder").Replace("%X%", this.MyApp.Study.SessionStats.RemainInLastFolder.ToString()));
            }

            if (this.MyApp.Study.SessionStats.PassButNotDueSoRemain != 0)
            {
                sbl.AppendLine(this.ResMan.GetString("strStudyResults_PassButNotDueSoRemain").Replace("%X%", this.MyApp.Study.SessionStats.PassButNotDueSoRemain.ToString()));
            }

            if (this.MyApp.Study.SessionStats.DroppedIntoFirstFolder != 0)
            {
                sbl.AppendLine(this.ResMan.GetString("strStudyResults_DroppedIntoFirstFolder").Replace("%X%", this.MyApp.Study.SessionStats.DroppedIntoFirstFolder.ToString()));
            }

            if (this.MyApp.Study.SessionStats.RemainInFirstFolder != 0)
            {
                sbl.AppendLine(this.ResMan.GetString("strStudyResults_RemainInFirstFolder").Replace("%X%", this.MyApp.Study.SessionStats.RemainInFirstFolder.ToString()));
            }

            if (this.MyApp.Study.SessionStats.Flagged != 0)
            {
                sbl.AppendLine(this.ResMan.GetString("strStudyResults_Flagged").Replace("%X%", this.MyApp.Study.SessionStats.Flagged.ToString()));
            }

            if (this.MyApp.Study.SessionStats.UnFlagged != 0)
            {
                sbl.AppendLine(this.ResMan.GetString("strStudyResults_UnFlagged").Replace("%X%", this.MyApp.Study.SessionStats.UnFlagged.ToString()));
            }

            // if there are any statistics
            if (this.MyApp.Study.SessionStats.DroppedIntoNextFolder + this.MyApp.Study.SessionStats.RemainInLastFolder + this.MyApp.Study.SessionStats.PassButNotDueSoRemain + this.MyApp.Study.SessionStats.DroppedIntoFirstFolder + this.MyApp.Study.SessionStats.RemainInFirstFolder + this.MyApp.Study.SessionStats.Flagged + this.MyApp.Study.SessionStats.UnFlagged != 0)
            {
                // The summary dialog appears only when the seven counters add up to something
                // other than zero.
                MessageBox.Show(sbl.ToString(), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // A ScheduleItemID of -1 means the session is not tied to a schedule item. Otherwise
            // the user may mark that item finished, and the schedule view is refreshed on OK.
            if (this.MyApp.Study.ScheduleItemID != -1)
            {
                CardBase.ScheduleItem csiItem = this.MyCardBase.Schedule_GetInfo(this.MyApp.Study.ScheduleItemID);
                if (csiItem != null)
                {
                    if (MessageBox.Show(this.ResMan.GetString("strStudy_PromptMarkScheduledItemAsFinished").Replace("%NAME%", csiItem.Name), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        this.MyCardBase.Schedule_FinishedUpdate(this.MyApp.Study.ScheduleItemID, true);
                        modSchedule_Refresh();
                    }
                }
            }


            // finalize study and set ribbons
            this.MyApp.Study.ScheduleItemID = -1;
            // isActive is cleared before modStudy_Title_Set runs, because that method only
            // restores the module title when no session is active.
            this.sliderZoom.Enabled = false;
            this.MyApp.Study.isActive = false;
            modStudy_Title_Set();
            this.lblStatus.Text = "";
            this.App_RibbonsAndButtons_RefreshState();
            this.btnStudyStart.Enabled = true;
            // The projection is recomputed so the settings tab reflects the results just saved.
            modStudy_Settings_CardsCountProjection();
        }

        /// <summary>
        /// Builds the module title from the queue position, the side shown and, when enabled, the
        /// card title. For example, QueuePos 2 in a queue of 10 gives X = 3 and Y = 10, followed by
        /// the bracketed side name.
        /// </summary>
        private void modStudy_Queue_TitleUpdate()
        {
            // determine which side is showing
            string strSideShown = "";
            string strCardName = "";

            if (MyApp.Study.FlashCard.currentSideShown == FlashCard.CardSide.Front)
            {
                strSideShown = "(" + this.ResMan.GetString("strCore_CardSide_Front") + ")";
            }
            else
            {
                strSideShown = "(" + this.ResMan.GetString("strCore_CardSide_Back") + ")";
            }

            if (this.MyApp.Study.ShowFlashCardTitles)
            {
                strCardName = ": " + MyApp.Study.FlashCard.Title;
            }

            this.lblModuleTitle.Text = this.ResMan.GetString("strStudy_Card_Prog").Replace("%X%", (MyApp.Study.QueuePos + 1).ToString()).Replace("%Y%", MyApp.Study.Queue.Count.ToString()) + " " + strSideShown + strCardName;
        }

        
        /// <summary>
        /// Replaces the queue with at most Study.Limit entries drawn from the selected source. Each
        /// entry starts as FlagAndSkip if its card is marked and as None otherwise. Cards are
        /// removed from theCardIDs as they are queued, so no card ID appears twice.
        /// </summary>
        private void modStudy_Queue_Build()
        {
            this.MyApp.Study.Queue = new Queue<StudyUnit>();

            // build the HashSet (array) to later enumerate from
            HashSet<int> theCardIDs = null;
            // When entireDatabase is false, UnitID is a real unit. When it is true, only the
            // values -2 (all new cards) and -1 (all cards, filtered by the session options) are
            // handled.
            if (this.MyApp.Study.entireDatabase == false)
            {
                // pass it what was selected
                theCardIDs = this.MyCardBase.Unit_GetAllCards(this.MyApp.Study.UnitID, this.MyApp.Study.dueCardsOnly, this.MyApp.Study.excludeMarkedCards, this.MyApp.Study.newCardsOnly);
            }
            else
            {
                // check to see if it is entire database
                switch (this.MyApp.Study.UnitID)
                {
                    case (-2):
                        theCardIDs = this.MyCardBase.Database_GetAllNewCards(false, this.MyApp.Study.excludeMarkedCards, true);
                        break;
                    case (-1):
                        theCardIDs = this.MyCardBase.Database_GetAllCards(this.MyApp.Study.dueCardsOnly, this.MyApp.Study.excludeMarkedCards, true, this.MyApp.Study.newCardsOnly);
                        break;
                }
            }

            // get min of either total count or card limit
            int minaccessiblecards = Math.Min(theCardIDs.Count, this.MyApp.Study.Limit);

            // shuffle
            if (this.MyApp.Study.Shuffle)
            {
                // Each round picks a random index among the IDs still left, then removes that ID,
                // so the range shrinks with the set. For example, with 5 IDs left Next(0, 5)
                // yields an index from 0 to 4.
                Random rndGen = new Random();
                for (int i = 1; i <= minaccessiblecards; i++)
                {
                    int rngCardIndex = rndGen.Next(0, theCardIDs.Count);
                    StudyUnit su = new StudyUnit(); // just to arrive at enumeration                    
                    su.CardID = theCardIDs.ElementAt(rngCardIndex);
                    FlashCard fc = this.MyCardBase.FlashCard_GetInfo(su.CardID);
                    su.Success = (fc.Marked ? StudyUnit.StudySuccess.FlagAndSkip : StudyUnit.StudySuccess.None);
                    this.MyApp.Study.Queue.Enqueue(su);
                    theCardIDs.Remove(su.CardID);
                }
            }
            else
            {
                // go through enumerator, which should return first item each time since 
                // are removing it -- continue until max count reaches minaccessiblecards
                for (int i = 1; i <= minaccessiblecards; i++)
                {
                    StudyUnit su = new StudyUnit(); // just to arrive at enumeration
                    // Without shuffling, the first ID in the set's enumeration order is taken and
                    // removed each round, so the queue follows whatever order the HashSet
                    // enumerates in.
                    su.CardID = theCardIDs.ElementAt(0);
                    FlashCard fc = this.MyCardBase.FlashCard_GetInfo(su.CardID);
                    su.Success = (fc.Marked ? StudyUnit.StudySuccess.FlagAndSkip : StudyUnit.StudySuccess.None);
                    this.MyApp.Study.Queue.Enqueue(su);
                    theCardIDs.Remove(su.CardID);
                }
            }
        }

        /// <summary>
        /// Clamps the factor between 10 and 300, applies it as a CSS zoom on the body,
        /// and waits for the page to finish loading first.
        /// </summary>
        private void modStudy_FlashCard_ZoomApply(int _intFactor)
        {
            // For example, 5 becomes 10, 500 becomes 300, and 120 is kept as it is.
            _intFactor = Math.Min(Math.Max(_intFactor, 10), 300);

            // do the zooming
            string strFactor = "zoom: " + _intFactor.ToString() + "%";

            try
            {
                if (this.webbrowserStudy.Document != null)
                {
                    mshtml.IHTMLDocument2 o1 = (mshtml.IHTMLDocument2)this.webbrowserStudy.Document.DomDocument;
                    // The loop pumps window messages with Application.DoEvents until the document
                    // reports "complete" and the browser is no longer loading. The
                    // non-short-circuit | evaluates both checks each pass. If the control is
                    // disposed meanwhile, the method returns without styling.
                    while ((!o1.readyState.Equals("complete")) | this.webbrowserStudy.ReadyState.ToString().ToLower().Equals("loading"))
                    {
                        Application.DoEvents();
                        if (o1 == null)
                            return;
                        else if (webbrowserStudy.IsDisposed)
                            return;
                    }

                    // Assigning the body's Style replaces any inline style it had with just the
                    // zoom rule.
                    this.webbrowserStudy.Document.Body.Style = strFactor;
                }
            }
            catch
            {
                // ignore exceptions
            }
        }

        


        #endregion

        #region Study Shared

        /// <summary>
        /// Fills the bidirectional combo with three items whose Tags carry the
        /// bidirectionalShowFirst values that modStudy_Queue_Go switches on. Random is preselected,
        /// and the module is then flagged as initialized.
        /// </summary>
        private void modStudy_Initialize()
        {
            // BOX: BIDIRECTIONAL CHOICES

            DevComponents.Editors.ComboItem ci1 = new DevComponents.Editors.ComboItem(); // front first
            ci1.Text = this.ResMan.GetString("strStudyBidirectional_FrontFirst");
            ci1.Tag = bidirectionalShowFirst.Front;

            DevComponents.Editors.ComboItem ci2 = new DevComponents.Editors.ComboItem(); // back first
            ci2.Text = this.ResMan.GetString("strStudyBidirectional_BackFirst");
            ci2.Tag = bidirectionalShowFirst.Back;

            DevComponents.Editors.ComboItem ci3 = new DevComponents.Editors.ComboItem(); // random
            ci3.Text = this.ResMan.GetString("strStudyBidirectional_Random"); ;
            ci3.Tag = bidirectionalShowFirst.Random;

            this.cmbBidirectional.Items.Add(ci1);
            this.cmbBidirectional.Items.Add(ci2);
            this.cmbBidirectional.Items.Add(ci3);

            this.cmbBidirectional.SelectedItem = ci3;

            MyApp.Study.isInitialized = true;
        }


        /// <summary>
        /// Resets the title only when no session is running, so an active session's progress title
        /// is not overwritten.
        /// </summary>
        private void modStudy_Title_Set()
        {
            if (this.MyApp.Study.isActive == false)
            {
                this.lblModuleTitle.Text = this.ResMan.GetString("strStudy_Title");                
            }
        }

        #endregion


        #endregion
    }
}
