/*
 * Switches the main window between its working modes and keeps the ribbon, settings and trial
 * state in step with them. App_ModeChange first closes out the mode being left, then records the
 * new mode in MyApp.currentMode, selects that mode's tab and navigation button, and runs the
 * mode's one-time initialization or its refresh. It ends by calling
 * App_RibbonsAndButtons_RefreshState, which reads MyApp.currentMode and the grid and tree
 * selections to enable commands. App_Settings_Load and App_Settings_Save move review intervals,
 * recent cards and grid sorting between Settings and MyCardBase/MyApp, and App_TrialLoad decides
 * from license files, arguments and stored day counts whether the program runs unlocked, as a
 * trial, or closes. The dialog methods open modal windows, and where cards are changed they switch
 * the database grid to the Null view around the work.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net.NetworkInformation;
using System.Security.AccessControl;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Rendering;
using DevComponents.DotNetBar.Super;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Validator;
using DevComponents.Editors;
using DevComponents.Editors.DateTimeAdv;
using Ionic.Zip;
using Microsoft.VisualBasic.FileIO;
using mshtml;
using StudyProf_3._0.Properties;
using System.Xml.XPath;

using System.Data.SQLite;
namespace StudyProf_3._0
{
	public partial class frmMain : Office2007RibbonForm
	{
		/// <summary>
		/// Leaves the current mode and enters _switchTo. It returns at once when that mode is
		/// already active, unless _ForceSwitch is set, which re-runs the entry steps for the same
		/// mode. _bolDeskSuppressCreateNewCard keeps the loaded desk document instead of preparing
		/// a blank card.
		/// </summary>
		private void App_ModeChange(frmMain.appModes _switchTo, bool _ForceSwitch = false, bool _bolDeskSuppressCreateNewCard = false)
		{
			if (!_ForceSwitch && MyApp.currentMode == _switchTo)
			{
				return;
			}
			// Teardown is chosen from the old mode, so it has to run before MyApp.currentMode is
			// overwritten below.
			switch (MyApp.currentMode)
			{
			case appModes.Database:
				// Leaving the database writes the unit folder tree back and reloads the units GUI,
				// so other modes see the edited folders.
				MyCardBase.Units_Folders_SaveToDatabase(true, DataTreeView, NodeUnits);
				App_GUI_Units_Load(true);
				break;
			case appModes.Study:
				if (MyApp.Study.isActive)
				{
					modStudy_Session_Finish();
				}
				break;
			case appModes.Desk:
				// Prompts only for a card with unsaved edits, and only when the user hasn't
				// suppressed the save prompt; the card is cleared afterwards whether or not it was
				// saved.
				if (MyApp.Desk.FlashCard != null && MyApp.Desk.FlashCard.IsDirty && !MyApp.PromptSessionDefaults.DeskPromptForSave.bolSuppress)
				{
					modDesk_FlashCard_PromptForSaving(false);
				}
				modDesk_FlashCard_Clear();
				tabctlSubTabs.SelectedTabIndex = 0;
				// Stops the mini-toolbar's mouse timer while another tab is shown; entering the
				// desk again turns it back on.
				if (MyApp.Desk.isInitialized && MyApp.Desk.MouseMovePopup != null)
				{
					MyApp.Desk.MouseMovePopup.MouseMoveTimerEnabled = false;
				}
				break;
			}
			// From here on, every helper that tests MyApp.currentMode sees the new mode.
			MyApp.currentMode = _switchTo;
			rcRibbon.Expanded = true;
			modDesk_ContextRibbons_Hide();
			lblStatus.Text = "";
			switch (_switchTo)
			{
			case appModes.Today:
				navbtnToday.Checked = true;
				tabctlMain.SelectedTabIndex = 0;
				rbStart.Checked = true;
				// The "f" format gives the long date with a short time.
				lblModuleTitle.Text = System.DateTime.Now.ToString("f");
				modToday_NewsFeed_Download(false);
				if (!MyApp.Today.isInitialized)
				{
					modToday_Initialize();
				}
				else
				{
					modToday_Refresh();
				}
               
                break;
			case appModes.Desk:
				navbtnDesk.Checked = true;
				tabctlMain.SelectedTabIndex = 1;
				rbEdit.Checked = true;
				// A new card is prepared unless the caller asked to keep the current one; when doc
				// is null there is nothing to keep, so a card is prepared anyway.
				if (!_bolDeskSuppressCreateNewCard || doc == null)
				{
					modDesk_HTMLDoc_PrepareNew(Settings.Default.intDeskTemplateDefault);
				}
				// Calls the media-type handler directly, so the media controls match the combo's
				// current selection without a user click.
				cmbMediaTypes_SelectionChangeCommitted(cmbMediaTypes, new System.EventArgs());
				modDesk_Styles_ListUpdate();
				modDesk_Snippets_List_Refresh();
				// Every entry into the desk starts with an empty image event stack.
				MyApp.Desk.ImageEvents = new Stack<ImageDispatchEvent>();
				btnCardFlag.Checked = false;
				btnCardFlag.Image = btnCardFlag.DisabledImage;
				// App_RibbonsAndButtons_RefreshState, called at the end of this method, sets this
				// same property again from the mode alone.
				itmContainerDBNavigation.Enabled = (MyApp.Database.isInitialized && dgvDatabase.Rows.Count > 0 && dgvDatabase.SelectedRows.Count == 1);
				// The first entry runs modDesk_Initialize; later entries only restart the popup
				// timer that was stopped when the desk was left.
				if (!MyApp.Desk.isInitialized)
				{
					modDesk_Initialize();
				}
				else if (MyApp.Desk.isInitialized && MyApp.Desk.MouseMovePopup != null)
				{
					MyApp.Desk.MouseMovePopup.MouseMoveTimerEnabled = true;
				}
				break;
			case appModes.Database:
				navbtnDatabase.Checked = true;
				tabctlMain.SelectedTabIndex = 2;
				rbEdit.Checked = true;
				lblModuleTitle.Text = "";
				if (!MyApp.Database.isInitialized)
				{
					modDatabase_Initialize();
				}
				else
				{
					modDatabase_Title_Set();
				}
				break;
			case appModes.Study:
				navbtnStudy.Checked = true;
				modStudy_Controls_Reset();
				tabctlMain.SelectedTabIndex = 3;
				tabctlStudy.SelectedTab = tabStudySettings;
				// Falls back to the all-units node, so a unit is selected before the title and
				// card count projection below are computed.
				if (cmbStudyUnit.SelectedNode == null)
				{
					cmbStudyUnit.SelectedNode = nodeStudyAll;
				}
				MyApp.Study.ScheduleItemID = -1;
				rbStart.Checked = true;
				modStudy_Title_Set();
				modStudy_Settings_CardsCountProjection();
				if (!MyApp.Study.isInitialized)
				{
					modStudy_Initialize();
				}
				break;
			case appModes.MediaArchive:
				navbtnMedia.Checked = true;
				tabctlMain.SelectedTabIndex = 4;
				rbEdit.Checked = true;
				lblModuleTitle.Text = "";
				if (!MyApp.Media.isInitialized)
				{
					modMedia_Initialize();
				}
				else
				{
					modMedia_Title_Set();
				}
				break;
			case appModes.Schedule:
				navbtnSchedule.Checked = true;
				tabctlMain.SelectedTabIndex = 5;
				rbEdit.Checked = true;
				lblModuleTitle.Text = System.DateTime.Now.ToString("f");
				// The schedule side panel is collapsed on every entry to this mode.
				panelSchedule.Expanded = false;
				if (!MyApp.Schedule.isInitialized)
				{
					modSchedule_Initialize();
				}
				break;
			}
			// The background media check runs only while the media archive is shown. Entering the
			// archive starts it if it hasn't finished, and entering any other mode cancels a
			// running check unless a cancel is already pending.
			if (_switchTo == appModes.MediaArchive && !MyApp.Media.CheckFinished)
			{
				modMedia_Check_Start(false);
			}
			else if (bckgMediaCheck.IsBusy && !bckgMediaCheck.CancellationPending)
			{
				bckgMediaCheck.CancelAsync();
			}
            // When its toolbar button is checked, the character map window follows the desk. It is
            // shown, owned by this form, on entering the desk and hidden in every other mode. It
            // is hidden rather than closed, so it can be shown again later.
            if (btnCharMaps.Checked && frmCharMapperHandle != null && !frmCharMapperHandle.IsDisposed)
			{
				if (_switchTo == appModes.Desk)
				{
					if (!frmCharMapperHandle.Visible)
					{
						frmCharMapperHandle.bolReturnFocusTofrmMain = true;
						frmCharMapperHandle.Show(this);
					}
				}
				else
				{
					frmCharMapperHandle.Hide();
				}
			}
			// Comes after the mode and its tab are in place, because the refresh reads
			// MyApp.currentMode and the current grid selections.
			App_RibbonsAndButtons_RefreshState();
			App_GUI_StatusBar_Update();
			// Offers the update dialog only when an update was found without error and none of the
			// cancel, downloading, downloaded or processed flags is set. Until one of those flags
			// changes, the prompt can come back on every mode switch.
			if (!MyUpdater.Error && MyUpdater.UpdateAvailable && !MyUpdater.UserCanceled && !MyUpdater.UpdateIsDownloading && !MyUpdater.UpdateProcessed && !MyUpdater.UpdateDownloaded)
			{
				App_Dialog_Update();
			}
			// The zoom slider only works on the desk.
			sliderZoom.Enabled = (_switchTo == appModes.Desk);
			// Queued arguments are handled last, once the target mode is fully set up.
			App_ArgumentQueue_Process();
		}
		/// <summary>
		/// Sets enabled and visible states for ribbon bars, navigation and context menu buttons
		/// from the mode, the study session, and the selections in dgvDatabase, dgvMedia and
		/// advtreeSchedule. Any exception is swallowed. Controls below the line that threw keep
		/// their previous state.
		/// </summary>
		private void App_RibbonsAndButtons_RefreshState()
		{
			try
			{
				// Lets pending window messages run first, so the grid and tree selection counts
				// read below are current; not while the closed window is disposed, where it would
				// take the message that ends the program's message loop.
				if (!this.Disposing) Application.DoEvents();
				rbbarFont.Enabled = (MyApp.currentMode == appModes.Desk);
				rbbarParagraph.Enabled = (MyApp.currentMode == appModes.Desk);
				rbbarMedia.Enabled = (MyApp.currentMode == appModes.Desk);
				rbbarClipboard.Enabled = (MyApp.currentMode == appModes.Desk);
				// While a study session is active, these bars, the navigation buttons and quick
				// search are disabled; outside study mode, or with no active session, they are
				// enabled.
				rbbarPanicButton.Enabled = (MyApp.currentMode != appModes.Study || !MyApp.Study.isActive);
				rbbarMaintenance.Enabled = (MyApp.currentMode != appModes.Study || !MyApp.Study.isActive);
				rbbarArticle.Enabled = (MyApp.currentMode != appModes.Study || !MyApp.Study.isActive);
				rbCommonActions.Enabled = (MyApp.currentMode != appModes.Study || !MyApp.Study.isActive);
				foreach (ButtonItem buttonItem in panelNavigation.Items)
				{
					buttonItem.Enabled = (MyApp.currentMode != appModes.Study || !MyApp.Study.isActive);
				}
				txtQuickSearch.Enabled = (MyApp.currentMode != appModes.Study || !MyApp.Study.isActive);
				btnQuickSearch.Enabled = (MyApp.currentMode != appModes.Study || !MyApp.Study.isActive);
				// MyApp.Desk.FlashCard is read only when the desk is active, because && stops at
				// the first false operand.
				btnCardSave.Enabled = (MyApp.currentMode == appModes.Desk && MyApp.Desk.FlashCard.IsDirty);
				// On the desk, delete is always available; in the database it needs a selection
				// and any view other than Trash.
				btnCardDelete.Enabled = (MyApp.currentMode == appModes.Desk || (MyApp.currentMode == appModes.Database && MyApp.Database.currentView != databaseViews.Trash && dgvDatabase.SelectedRows.Count != 0));
				// Add-and-new applies only to a dirty card whose ID is -1.
				btnCardAddAndNew.Enabled = (MyApp.currentMode == appModes.Desk && MyApp.Desk.FlashCard.IsDirty && MyApp.Desk.FlashCard.ID == -1);
				btnCardEdit.Enabled = (MyApp.currentMode == appModes.Database && dgvDatabase.Rows.Count > 0 && dgvDatabase.SelectedRows.Count == 1);
				btnEditHTML.Enabled = (MyApp.currentMode == appModes.Desk);
				itmContainerDBNavigation.Enabled = (MyApp.currentMode == appModes.Desk);
				btnctxAddToUnit.Enabled = dgvDatabase.SelectedRows.Count > 0;
				btnctxRemoveFromUnit.Enabled = (MyApp.Database.currentView == databaseViews.UnitSelected && dgvDatabase.SelectedRows.Count > 0);
				btnctxTagging.Enabled = dgvDatabase.SelectedRows.Count > 0;
				// Restore is hidden, not just disabled, outside the Trash view.
				btnctxRestore.Visible = (MyApp.Database.currentView == databaseViews.Trash && dgvDatabase.SelectedRows.Count > 0);
				btnctxEdit.Enabled = btnCardEdit.Enabled;
				btnctxMarking.Enabled = dgvDatabase.SelectedRows.Count > 0;
				btnctxSelectionToggle.Enabled = dgvDatabase.Rows.Count > 0;
				btnctxSelectAll.Enabled = dgvDatabase.Rows.Count > 0;
				btnctxDelete.Enabled = dgvDatabase.SelectedRows.Count > 0;
				btnctxCardFolderSet.Enabled = dgvDatabase.SelectedRows.Count > 0;
				btnMediaPreview.Enabled = (MyApp.currentMode == appModes.MediaArchive && dgvMedia.SelectedRows.Count == 1);
				btnMediaEdit.Enabled = (MyApp.currentMode == appModes.MediaArchive && dgvMedia.SelectedRows.Count == 1);
				btnMediaDelete.Enabled = (MyApp.currentMode == appModes.MediaArchive && dgvMedia.SelectedRows.Count > 0);
				btnMediaDelete2.Enabled = btnMediaDelete.Enabled;
				btnctxMediaRestore.Enabled = (MyApp.currentMode == appModes.MediaArchive && dgvMedia.SelectedRows.Count > 0);
				btnctxMediaRestore.Visible = (MyApp.currentMode == appModes.MediaArchive && MyApp.Media.currentView == mediaViews.Trash);
				// Select-all and selection toggle in the media menu need at least one selected
				// row, unlike the database versions, which only need rows.
				btnctxMedia_SelectAll.Enabled = (MyApp.currentMode == appModes.MediaArchive && dgvMedia.SelectedRows.Count > 0);
				btnctxMedia_SelectionToggle.Enabled = (MyApp.currentMode == appModes.MediaArchive && dgvMedia.SelectedRows.Count > 0);
				btnctxScheduleDelete.Enabled = (MyApp.currentMode == appModes.Schedule && advtreeSchedule.SelectedNodes.Count > 0);
				btnctxScheduleFinished.Enabled = (MyApp.currentMode == appModes.Schedule && advtreeSchedule.SelectedNodes.Count > 0);
				btnctxScheduleEdit.Enabled = (MyApp.currentMode == appModes.Schedule && advtreeSchedule.SelectedNodes.Count == 1);
				btnctxScheduleStart.Enabled = (MyApp.currentMode == appModes.Schedule && advtreeSchedule.SelectedNodes.Count == 1);
				// These ask the HTML document which editing commands it can run now, and they run
				// in every mode. If doc is null the call throws and the catch ends the refresh,
				// but as these are the last lines, all earlier states are already set.
				btnctxDeskUndo.Enabled = doc.queryCommandEnabled("Undo");
				btnCut.Enabled = doc.queryCommandEnabled("Cut");
				btnctxDeskCut.Enabled = btnCut.Enabled;
				btnCopy.Enabled = btnCut.Enabled;
				btnctxDeskCopy.Enabled = btnCut.Enabled;
				btnctxDeskPaste.Enabled = doc.queryCommandEnabled("Paste");
				btnPaste.Enabled = doc.queryCommandEnabled("Paste");
			}
			catch (System.Exception)
			{
			}
		}
		/// <summary>
		/// Loads MyCardBase.StudyReview and the recent cards list from comma-separated strings in
		/// Settings, falling back to defaults when parsing fails.
		/// </summary>
		private void App_Settings_Load()
		{
			try
			{
				// Empty entries are dropped, then the first ten are converted, e.g. "0,1,3,7,..."
				// becomes {0,1,3,7,...}. Fewer than ten entries, a non-number, or an array from
				// intNewsItemsMax shorter than ten throws, and the catch puts in the default list.
				string[] array = Settings.Default.StudyReview.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
				int num = intNewsItemsMax;
				int[] array2 = new int[num];
				for (int i = 0; i <= 9; i++)
				{
					array2[i] = System.Convert.ToInt32(array[i]);
				}
				MyCardBase.StudyReview = array2;
			}
			catch (System.Exception)
			{
				// Default intervals: 0 followed by the powers of two from 1 to 256, ten values in
				// all.
				MyCardBase.StudyReview = new int[]
				{
					0,
					1,
					2,
					4,
					8,
					16,
					32,
					64,
					128,
					256
				};
			}
			try
			{
				// RecentFiles holds card IDs. Only IDs whose card still exists are passed to
				// App_GUI_RecentFilesList_AddAndUpdate, so deleted cards drop out. A non-numeric
				// entry throws, and the catch sets MyApp.RecentFilesList to a new empty list.
				string[] array3 = Settings.Default.RecentFiles.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
				string[] array4 = array3;
				for (int j = 0; j < array4.Length; j++)
				{
					string text = array4[j];
					int _ID = System.Convert.ToInt32(text);
					if (MyCardBase.FlashCard_Exists(_ID))
					{
						App_GUI_RecentFilesList_AddAndUpdate(_ID);
					}
				}
			}
			catch
			{
				MyApp.RecentFilesList = new System.Collections.Generic.List<int>();
			}
		}
		/// <summary>
		/// Copies login time, grid sort, review intervals, recent cards and last update check into
		/// Settings, then saves them all with one Save call.
		/// </summary>
		private void App_Settings_Save()
		{
			Settings.Default.dateLastLogin = System.DateTime.Now;
			// With no sorted column, the stored sort becomes ID descending.
			if (dgvDatabase.SortedColumn != null)
			{
				Settings.Default.strSortColName = dgvDatabase.SortedColumn.Name;
				Settings.Default.bolSortAscending = (dgvDatabase.SortOrder == System.Windows.Forms.SortOrder.Ascending);
			}
			else
			{
				Settings.Default.strSortColName = "ID";
				Settings.Default.bolSortAscending = false;
			}
			// StudyReview is written only when the card base reports Ready; otherwise the stored
			// string is left as it was.
			if (MyCardBase.Ready)
			{
				Settings.Default.StudyReview = CHelpers.Array_ToString(MyCardBase.StudyReview, ",");
			}
			if (MyApp.RecentFilesList != null)
			{
				// Reverse works in place, so the list in memory stays reversed after saving. For
				// example, [5, 9, 2] is written in the order 2, 9, 5.
				MyApp.RecentFilesList.Reverse(0, MyApp.RecentFilesList.Count);
				Settings.Default.RecentFiles = CHelpers.List_ToString(MyApp.RecentFilesList, ",");
			}
			else
			{
				Settings.Default.RecentFiles = "";
			}
			// Without an updater, the check time is stored as DateTime.MinValue.
			Settings.Default.dateLastUpdateCheck = ((MyUpdater != null) ? MyUpdater.LastUpdateCheck : System.DateTime.MinValue);
			Settings.Default.Save();
		}
		/// <summary>
		/// Resizes the card panels and applies the mini-toolbar setting. Any exception from the
		/// popup is ignored.
		/// </summary>
		private void App_Settings_Apply()
		{
			App_GUI_FlashCard_Resize();
			try
			{
				if (MyApp.Desk.MouseMovePopup != null)
				{
					MyApp.Desk.MouseMovePopup.Enabled = Settings.Default.bolMiniToolbarEnabled;
				}
			}
			catch
			{
			}
		}
		/// <summary>
		/// Tries license sources in order: the alternative path from Settings, the default file
		/// under the common application data folder, then license files from the argument queue or
		/// the first command-line argument. If none is valid, App_TrialLoad_NoValidLicense computes
		/// the remaining trial days.
		/// </summary>
		private void App_TrialLoad()
		{
			// The fixed date in the condition is the "never started" value; it is replaced by
			// today and saved at once, so later starts count days from here.
			if (Settings.Default.dateFirstStart.Equals(new System.DateTime(2000, 1, 1)))
			{
				Settings.Default.dateFirstStart = System.DateTime.Today;
				Settings.Default.Save();
			}
			MyApp.Paths.LicenseFile = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData), Application.CompanyName + "\\" + Application.ProductName + "\\" + "license.sp3license");
			MyEunomia = new Eunomia(ResMan, MyApp);
			// The alternative file is checked only when its path is non-empty and the file exists.
			// || short-circuits, so the default file is checked only if that check fails.
			if ((Settings.Default.strLicenseFileAlternativePath.Length != 0 && System.IO.File.Exists(Settings.Default.strLicenseFileAlternativePath) && MyEunomia.License_Check(Settings.Default.strLicenseFileAlternativePath, true)) || MyEunomia.License_Check(MyApp.Paths.LicenseFile, true))
			{
				MyApp.Trial.Unlocked = true;
				MyApp.Trial.Expired = false;
				MyApp.Trial.DaysLeft = intTrialMax;
			}
			else if (MyApp.ArgumentQueue == null && System.Environment.GetCommandLineArgs().Length == 1)
			{
				// With nothing queued and no argument beyond the program path, there is no license
				// file to try.
				App_TrialLoad_NoValidLicense();
			}
			else
			{
				// Builds the queue from the first command-line argument when nothing queued it
				// earlier.
				if (MyApp.ArgumentQueue == null)
				{
					MyApp.ArgumentQueue = new System.Collections.Generic.Queue<string>();
					if (System.Environment.GetCommandLineArgs().Length >= 2)
					{
						MyApp.ArgumentQueue.Enqueue(System.Environment.GetCommandLineArgs()[1]);
					}
				}
				foreach (string current in MyApp.ArgumentQueue)
				{
					// Only existing paths with the license extension are tried. The first one that
					// validates unlocks the program and ends the loop, and each frmUnlock is
					// disposed even if its check throws.
					if (CHelpers.FilePath_IsValidAndExists(current) && current.EndsWith(strExtension_LicenseFile))
					{
						frmUnlock frmUnlock = new frmUnlock(ResMan, MyEunomia, this);
						try
						{
							if (frmUnlock.LicenseFile_CheckValidity(current, true))
							{
								MyApp.Trial.Unlocked = true;
								MyApp.Trial.Expired = false;
								MyApp.Trial.DaysLeft = intTrialMax;
								break;
							}
						}
						finally
						{
							frmUnlock.Dispose();
						}
					}
				}
				if (!MyApp.Trial.Unlocked)
				{
					App_TrialLoad_NoValidLicense();
				}
			}
			App_Title_Set();
			btnUnlock.Visible = !MyApp.Trial.Unlocked;
			// The ten-reasons button appears only in trial mode and only if its resource string
			// isn't blank.
			btnTenReasons.Visible = (!MyApp.Trial.Unlocked && ResMan.GetString("strURI_TenReasons").Trim().Length > 0);
			if (!MyApp.Trial.Unlocked)
			{
				// Every locked start shows the trial dialog. Expired is tested after the dialog
				// returns; if it is set, the app closes and this thread's message loop ends.
				App_Dialog_Trial(false);
				if (MyApp.Trial.Expired)
				{
					App_Close();
					System.Windows.Forms.Application.ExitThread();
				}
			}
		}
		/// <summary>
		/// Derives trial state from Settings and saves it in every branch. Days passed is the
		/// larger of the absolute days since first start and the stored count, so moving the clock
		/// back can't lower it. For example, 5 days since first start with 8 stored gives 8.
		/// </summary>
		private void App_TrialLoad_NoValidLicense()
		{
			MyApp.Trial.Unlocked = false;
			MyApp.Trial.Expired = Settings.Default.bolTrialExpired;
			if (MyApp.Trial.Expired)
			{
				MyApp.Trial.DaysLeft = 0;
				// An expired trial stores the fixed count 22 as days passed.
				Settings.Default.intTrialDaysPassed = 22;
			}
			else
			{
				int num = 0;
				try
				{
					num = System.Math.Max(System.Convert.ToInt32(System.Math.Abs(System.DateTime.Today.Subtract(Settings.Default.dateFirstStart).TotalDays)), Settings.Default.intTrialDaysPassed);
				}
				catch
				{
					// If the date arithmetic throws, the same fixed count 22 is used.
					num = 22;
				}
				// Going beyond intTrialMax marks the trial expired in both MyApp and Settings;
				// reaching it exactly still leaves 0 days, not expired.
				if (num > intTrialMax)
				{
					MyApp.Trial.Expired = true;
					MyApp.Trial.DaysLeft = 0;
					Settings.Default.bolTrialExpired = true;
				}
				else
				{
					int daysLeft = System.Math.Max(intTrialMax - num, 0);
					MyApp.Trial.DaysLeft = daysLeft;
					Settings.Default.bolTrialExpired = false;
				}
				Settings.Default.intTrialDaysPassed = num;
			}
			Settings.Default.Save();
		}
		/// <summary>
		/// Ignored during an active study session. The button's Tag holds the card ID, and the card
		/// is loaded to the desk only if it still exists.
		/// </summary>
		private void App_RecentArticle_Click(object sender, EventArgs e)
		{
			if (MyApp.currentMode == frmMain.appModes.Study && MyApp.Study.isActive)
			{
				return;
			}
			ButtonItem buttonItem = (ButtonItem)sender;
			int num = System.Convert.ToInt32(buttonItem.Tag);
			if (MyCardBase.FlashCard_Exists(num))
			{
				modDatabase_LoadToDesk(num);
			}
		}
		/// <summary>
		/// Sizes the desk and study browser inner panels to the outer panel less 24 pixels each
		/// way, then caps them at the Settings maximum. The cap is cleared first (0,0 means no
		/// limit), so the old cap doesn't clamp the new size. For example, an 800x600 outer panel
		/// gives 776x576, which a 700x500 cap then shrinks to 700x500.
		/// </summary>
		private void App_GUI_FlashCard_Resize()
		{
			itemPanelWebBrowserInner.MaximumSize = new System.Drawing.Size(0, 0);
			itemPanelWebBrowserStudyInner.MaximumSize = new System.Drawing.Size(0, 0);
			itemPanelWebBrowserInner.Size = new System.Drawing.Size(itemPanelWebBrowser.Width - 24, itemPanelWebBrowser.Height - 24);
			itemPanelWebBrowserStudyInner.Size = itemPanelWebBrowserInner.Size;
			itemPanelWebBrowserInner.MaximumSize = new System.Drawing.Size(Settings.Default.intFCMaxWidth, Settings.Default.intFCMaxHeight);
			itemPanelWebBrowserStudyInner.MaximumSize = itemPanelWebBrowserInner.MaximumSize;
		}
		/// <summary>
		/// Shows the about dialog modally and disposes it on return.
		/// </summary>
		private void App_Dialog_About()
		{
			using (frmAbout frmAbout = new frmAbout(ResMan))
			{
				frmAbout.frmMainHandler = this;
				frmAbout.ShowDialog();
			}
		}
        /// <summary>
        /// Saves data first, so a backup or restore works on current data. OK then either creates a
        /// backup, schedules a restore, or deletes old backups, depending on the chosen option.
        /// </summary>
        private void App_Dialog_BackupManagement()
        {
            App_SaveData();
            using (frmBackups frmBackups = new frmBackups())
            {
                frmBackups.frmMainHandler = this;
                if (frmBackups.ShowDialog(this) == DialogResult.OK)
                {
                    if (frmBackups.optBackupNew.Checked)
                    {
                        using (frmWait frmWait = new frmWait())
                        {
                            string text = "";
                            string text2;
                            if (frmBackups.optBackupCreateSelectAppFolder.Checked)
                            {
                                // The name uses the local year, month, day, hour and minute
                                // without zero padding; for example, 9:05 gives "-9-5" before the
                                // extension. Two backups in the same minute get the same name.
                                text2 = System.String.Concat(new System.Object[]
                                {
                                    "StudyProf3_Backup_", 
                                    System.DateTime.Now.Year, 
                                    "-", 
                                    System.DateTime.Now.Month, 
                                    "-", 
                                    System.DateTime.Now.Day, 
                                    "-", 
                                    System.DateTime.Now.Hour, 
                                    "-", 
                                    System.DateTime.Now.Minute, 
                                    strExtension_BackupComplete
                                });
                                text = System.IO.Path.Combine(this.MyApp.Paths.User_BackupBase, text2);
                            }
                            else
                            {
                                if (frmBackups.optBackupCreateSelectDesktop.Checked)
                                {
                                    text2 = System.String.Concat(new System.Object[]
                                    {
                                        "StudyProf3_Backup_", 
                                        System.DateTime.Now.Year, 
                                        "-", 
                                        System.DateTime.Now.Month, 
                                        "-", 
                                        System.DateTime.Now.Day, 
                                        "-", 
                                        System.DateTime.Now.Hour, 
                                        "-", 
                                        System.DateTime.Now.Minute, 
                                        strExtension_BackupComplete
                                    });
                                    text = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop), text2);
                                }
                                else
                                {
                                    // For a custom location, cancelling the save dialog returns
                                    // without making a backup.
                                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                                    try
                                    {
                                        saveFileDialog.AddExtension = true;
                                        saveFileDialog.DefaultExt = strExtension_BackupComplete;
                                        saveFileDialog.OverwritePrompt = true;
                                        saveFileDialog.CheckPathExists = true;
                                        saveFileDialog.DereferenceLinks = true;
                                        saveFileDialog.Filter = this.ResMan.GetString("strWait_BackupCompleteFiles") + " (*.sp3backup) | *.sp3backup";
                                        saveFileDialog.FilterIndex = 0;
                                        saveFileDialog.ValidateNames = true;
                                        if (saveFileDialog.ShowDialog(this) != DialogResult.OK)
                                        {
                                            return;
                                        }
                                        text = saveFileDialog.FileName;
                                    }
                                    finally
                                    {
                                        if (saveFileDialog != null)
                                        {
                                            saveFileDialog.Dispose();
                                        }
                                    }
                                }
                            }
                            frmWait.strBackupDestinationPath = text;
                            frmWait.ActionStart(this, frmWait.WaitActions.CreateBackupComplete);
                            // A non-empty strErrors from the wait window means the backup failed;
                            // otherwise success is reported.
                            if (frmWait.strErrors.Length > 0)
                            {
                                MessageBox.Show(this.ResMan.GetString("strError_BackupError") + System.Environment.NewLine + frmWait.strErrors, "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                            MessageBox.Show(this.ResMan.GetString("strWait_BackupComplete_Success"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    System.DateTime dateTime;
                    bool bolBackupMaintenanceDeleteKeepLastThree;
                    frmWait frmWait2;
                    if (frmBackups.optBackupRestore.Checked)
                    {
                        if (!System.IO.File.Exists(frmBackups.strRestoreFilePath))
                        {
                            return;
                        }
                        // A restore only stores the chosen path in Settings and exits with
                        // _bolForceBackupRestoreRestart set; the backup file isn't read here.
                        Settings.Default.strRestoreBackupPath = frmBackups.strRestoreFilePath;
                        Settings.Default.Save();
                        MessageBox.Show(this.ResMan.GetString("strBackups_RestoreForceExit"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        this._bolForceBackupRestoreRestart = true;
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                    else
                    {
                        // Any option other than new, restore or delete does nothing.
                        if (!frmBackups.optBackupDelete.Checked)
                        {
                            return;
                        }
                        dateTime = frmBackups.dateTimeInput.Value;
                        bolBackupMaintenanceDeleteKeepLastThree = frmBackups.chkKeepLastThreeBackups.Checked;
                        frmWait2 = new frmWait();
                        try
                        {
                            frmWait2.dateBackupMaintenanceDelete = dateTime;
                            frmWait2.bolBackupMaintenanceDeleteKeepLastThree = bolBackupMaintenanceDeleteKeepLastThree;
                            frmWait2.ActionStart(this, frmWait.WaitActions.BackupMaintenance);
                            // Fills %d% with the number of deleted files and %s% with the bytes
                            // freed.
                            MessageBox.Show(this.ResMan.GetString("strBackups_Maintenance_OK").Replace("%d%", frmWait2.intBackupMaintenanceDeletedFiles.ToString()).Replace("%s%", frmWait2.lngBackupMaintenanceBytesFreed.ToString()), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        finally
                        {
                            if (frmWait2 != null)
                            {
                                frmWait2.Dispose();
                            }
                        }
                        return;
                    }
                }
            }
        }
        private void App_Dialog_PalmSync()
        {
            // The merge changes card rows on the wait window's thread, so the grid is switched
            // to the Null view while the wizard runs and the open view is restored afterwards.
            databaseViews currentView = MyApp.Database.currentView;
            this.modDatabase_View_Change(databaseViews.Null);
            using (frmPalmSyncAssist frmPalmSyncAssist = new frmPalmSyncAssist(this))
            {
                frmPalmSyncAssist.ShowDialog(this);
            }
            // The earlier view is restored after the wizard closes, whether or not a sync ran.
            this.modDatabase_View_Change(currentView);
        }
        /// <summary>
        /// Applies the panic button shift to the chosen unit with the grid in the Null view, then
        /// restores the previous view. In study mode the card count projection is recomputed so it
        /// reflects the shifted cards.
        /// </summary>
        private void App_Dialog_PanicButton()
        {
            using (frmPanicButton frmPanicButton = new frmPanicButton())
            {
                if (frmPanicButton.ShowDialog(this) == DialogResult.OK)
                {
                    int sliderDays = frmPanicButton.sliderDays.Value;
                    int intSelectedUnit = frmPanicButton.intSelectedUnit;
                    databaseViews currentView = MyApp.Database.currentView;
                    this.modDatabase_View_Change(databaseViews.Null);
                    using (frmWait frmWait = new frmWait())
                    {
                        frmWait.intPanicButtonUnitID = intSelectedUnit;
                        frmWait.intPanicButtonShiftDays = sliderDays;
                        frmWait.ActionStart(this, frmWait.WaitActions.ApplyPanicButton);
                    }
                    this.modDatabase_View_Change(currentView);
                    if (MyApp.currentMode == appModes.Study)
                    {
                        modStudy_Settings_CardsCountProjection();
                    }
                }
            }
        }
    }
}
