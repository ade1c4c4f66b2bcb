/*
 * Handles ribbon, context-menu, keyboard and notes-editor events of the main form, mostly by
 * forwarding each one to a modDesk_, modStudy_, modDatabase_ or App_ method. Many handlers branch
 * on MyApp.currentMode, so the same control or key acts on the Desk HTML document in Desk mode and
 * on the flash-card session in Study mode. frmMain_KeyUp is the central keyboard router;
 * webbrowser_PreviewKeyDown also feeds it, and most shortcuts call a button's Click handler only
 * when that button is enabled. Database column toggles and width changes are stored in
 * Properties.Settings and reapplied through modDatabase_DataGrid_ColsReadjust. Notes handlers
 * change rtfNotes' selection font and then resync the notes buttons with
 * modDesk_Notes_UpdateFormat.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using System.Text;
using System.Resources;
/*
 * This is the primary form of the StudyProf 3.0 program.  Every piece of GUI is essentially run by this form.
 * Module methods are called from here and visa-versa: the code are tightly intertwined here. 
 * 
 * 
 * 
 */
namespace StudyProf_3._0
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
	{
		#region Ribbon-related events

		#region Ribbon-related events       

		/// <summary>
		/// Applies the slider percentage to the desk document, or in Study mode to the flash card,
		/// but only while a session is active. In any other mode nothing is zoomed, yet the label
		/// still updates; a value of 150 gives "Zoom: 150%".
		/// </summary>
		private void sliderZoom_ValueChanged(System.Object sender, System.EventArgs e)
		{
			switch (MyApp.currentMode)
			{
				// The var pattern with a when guard is just an equality test on the mode, and no
				// case matches the other modes.
				case var @case when @case == appModes.Desk:
					modDesk_HTMLDoc_ZoomApply(sliderZoom.Value);
					break;
				case var case1 when case1 == appModes.Study:
					if (MyApp.Study.isActive)
					{
						modStudy_FlashCard_ZoomApply(sliderZoom.Value);
					}
					break;
			}
			// switch
			sliderZoom.Text = "Zoom: " + sliderZoom.Value + "%";
		} // sliderZoom_ValueChanged()

		/// <summary>
		/// App_Close runs first. ExitThread then ends the message loop of the current thread and
		/// closes its windows.
		/// </summary>
		private void btnQuickExit_Click(System.Object sender, System.EventArgs e)
		{
			App_Close();
			System.Windows.Forms.Application.ExitThread();
		} // btnQuickExit_Click()

		private void btnHelp_Click(System.Object sender, System.EventArgs e)
		{
			// Topic 10 is also what F1 reaches, because frmMain_KeyUp calls this handler.
			App_Help_Show(10, this);
		} // btnHelp_Click()

		/// <summary>
		/// Toggles the current study card between FlagAndSkip and None. If the button is already
		/// checked, it is unchecked and the success state is cleared. Otherwise the card is set to
		/// FlagAndSkip and, when bolStudyFailOrPassGoesToNext is on, the next-card handler runs as
		/// if its button had been clicked.
		/// </summary>
		private void btnCardFlagAndSkip_Click(System.Object sender, System.EventArgs e)
		{
            if (btnCardFlagAndSkip.Checked)
            {
                btnCardFlagAndSkip.Checked = false;
                modStudy_CurrentCard_SetSuccess(StudyUnit.StudySuccess.None);
            }
            else
            {
                modStudy_CurrentCard_SetSuccess(StudyUnit.StudySuccess.FlagAndSkip);
                if(Properties.Settings.Default.bolStudyFailOrPassGoesToNext)
                    btnCardNextInUnitStudy_Click(btnCardNextInUnitStudy, new EventArgs()); 
            }
		} // btnCardFlagAndSkip_Click()

		/// <summary>
		/// The selected node's Tag must hold a numeric unit ID. With no selection or a non-numeric
		/// Tag the click does nothing; otherwise the data-exchange dialog gets an empty first
		/// argument and the unit ID.
		/// </summary>
		private void btnctxExportUnit_Click(System.Object sender, System.EventArgs e)
		{
			if (DataTreeView.SelectedNode != null)
			{
				if (CHelpers.IsNumeric(DataTreeView.SelectedNode.Tag))
				{
					int intUnitID = Convert.ToInt32(DataTreeView.SelectedNode.Tag);
					App_Dialog_DataExchange("", intUnitID);
				} // if the node's tag is a numeric
			} // if there is a selected Unit in the tree
		} // btnctxExportUnit_Click()

		private void btnctxDeskSetTitle_Click(System.Object sender, System.EventArgs e)
		{
			modDesk_HTMLDoc_Title_Edit();
		} // btnctxDeskSetTitle_Click()

		private void btnctxDeskSetBackgroundColor_Click(System.Object sender, System.EventArgs e)
		{
			modDesk_HTMLDoc_BackgroundColor_Set();
		} // btnctxDeskSetBackgroundColor_Click()

		private void btnStudyProfIntroduction_Click(System.Object sender, System.EventArgs e)
		{
			App_Help_Show(20, this);
		} // btnStudyProfIntroduction_Click()

		private void btnHelpStudyReview_Click(System.Object sender, System.EventArgs e)
		{
			App_Help_Show(110, this);
		} // btnHelpStudyReview_Click()

		private void btnctxCardFolderResetAll_Click(System.Object sender, System.EventArgs e)
		{
			// The reset-all menu item passes -1 as the folder argument.
			modDatabase_CurrentlySelectedCards_ResetCardFolder(-1);
		} // btnctxCardFolderResetAll_Click()

		internal void btnSubscript_Click(System.Object sender, System.EventArgs e)
		{
			modDesk_HTMLDoc_ToggleSubscript();
		} // btnSubscript_Click()

		internal void btnSuperscript_Click(System.Object sender, System.EventArgs e)
		{
			modDesk_HTMLDoc_ToggleSuperscript();
		} // btnSuperscript_Click()

		/// <summary>
		/// Changing the new-cards-only option recomputes the projected number of cards for the
		/// session settings.
		/// </summary>
		private void chkStudyNewCardsOnly_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			modStudy_Settings_CardsCountProjection();
		} // chkStudyNewCardsOnly_CheckedChanged()

		/// <summary>
		/// Keeps the card's Marked flag, the button image and the dirty state in step with the
		/// button. The early return stops a change made while a card is being loaded into the GUI
		/// from being written back to the card and from marking it dirty.
		/// </summary>
		private void btnCardFlag_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			///// Do nothing if the GUI is just loading a card
			if (MyApp.Desk.FlashCardIsLoading)
			{
				return;
			}
			MyApp.Desk.FlashCard.Marked = btnCardFlag.Checked;

			if (MyApp.Desk.FlashCard.Marked)
			{
				// PressedImage stands for a marked card and DisabledImage for an unmarked one, so
				// the icon shows the flag rather than whether the button is enabled.
				btnCardFlag.Image = btnCardFlag.PressedImage;
			}
			else
			{
				btnCardFlag.Image = btnCardFlag.DisabledImage;
			}
			// The card now counts as changed, so the desk code treats it as having unsaved edits.
			MyApp.Desk.FlashCard.IsDirty = true;
		} // btnCardFlag_CheckedChanged()

		private void btnIndent_Click(System.Object sender, System.EventArgs e)
		{
			modDesk_HTMLDoc_Paragraph_Indent();
		} // btnIndent_Click()

		private void btnOutdent_Click(System.Object sender, System.EventArgs e)
		{
			modDesk_HTMLDoc_Paragraph_Outdent();
		} // btnOutdent_Click()

		/// <summary>
		/// Tab and Shift+Tab indent and outdent the current paragraph instead of moving focus, and
		/// timerDeskFocus later puts focus back into the document. Every other key is repackaged
		/// and sent through frmMain_KeyUp, so the browser shares the form's shortcuts, here on key
		/// press rather than release.
		/// </summary>
		private void webbrowser_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Tab:
					if (e.Shift)
					{
						modDesk_HTMLDoc_Paragraph_Outdent();
					}
					else
					{
						modDesk_HTMLDoc_Paragraph_Indent();
					}
					// Time to let the browser move the tab so we move the focus back to the browser
					timerDeskFocus.Start();
					break;
				default:
					// KeyData includes the modifier flags, so the new KeyEventArgs reports Control
					// and Shift just like a real key event.
					var x = new KeyEventArgs(e.KeyData);
					frmMain_KeyUp(sender, x);
					break;
			}
		} // webbrowser_PreviewKeyDown()

		/// <summary>
		/// Retries focusing the desk document on every tick. The timer stops only after
		/// modDesk_HTMLDoc_Focus returns without throwing, so a failed attempt leaves it running
		/// for the next tick.
		/// </summary>
		private void timerDeskFocus_Tick(System.Object sender, System.EventArgs e)
		{
			try
			{
				modDesk_HTMLDoc_Focus();
				timerDeskFocus.Stop();
			}
			catch
			{
				// Do nothing! We woudl do it instantly, but that causes problems.
			}
		} // timerDeskFocus_Tick()

		private void btnInsertHyperLink_Click(object sender, System.EventArgs e)
		{
			modDesk_Dialog_InsertHyperlink();
		} // btnInsertHyperLink_Click()

		private void frmMain_SizeChanged(object sender, System.EventArgs e)
		{
			App_GUI_Resize_OptimizeRibbons();
		}

		private void btnCardSaveTemplate_Click(object sender, System.EventArgs e)
		{
			modDesk_Dialog_TemplateSave();
		}

		private void btnCardSave_EnabledChanged(object sender, System.EventArgs e)
		{
			// In Desk mode, save-as-template stays enabled even while Save is disabled. In other
			// modes it follows Save's enabled state.
			btnCardSaveTemplate.Enabled = btnCardSave.Enabled || MyApp.currentMode == appModes.Desk;
		}

		/// <summary>
		/// After a header click, stores the grid's sort column and direction in settings. If the
		/// grid reports no sorted column or SortOrder.None, the stored values stay as they were.
		/// </summary>
		private void dgvDatabase_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (dgvDatabase.SortedColumn != null && dgvDatabase.SortOrder != SortOrder.None)
			{
				Properties.Settings.Default.strSortColName = dgvDatabase.SortedColumn.Name;
				Properties.Settings.Default.bolSortAscending = (dgvDatabase.SortOrder == SortOrder.Ascending);
			}
		}

		private void cmbUnitActive_SelectionChanged(object sender, DevComponents.AdvTree.AdvTreeNodeEventArgs e)
		{
			// The custom button is enabled only while a node is selected.
			cmbUnitActive.ButtonCustom.Enabled = (cmbUnitActive.SelectedNode == null ? false : true);
		}
		/// <summary>
		/// Each case acts only when the mode fits and, for most keys, when the matching button is
		/// enabled and sometimes also visible, so a shortcut is refused whenever its button is. The
		/// editing shortcuts Ctrl+B, C, I, U, V, X, Z and Delete also require the web-browser panel
		/// to have focus, so they do not fire while typing in other controls.
		/// </summary>
		private void frmMain_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Safe control & scrollbar style focus detection
			string strFocused = "";
			// This stays false if looking up the focused control throws.
			bool isWebBrowser = false;
			try
			{
				// ActiveControl can be null, so the lookup sits inside the try. When splitctnrDesk
				// has focus, its own active control is used, so a control nested in it is found by
				// name.
				strFocused = ActiveControl.Name;
				if (ActiveControl.Name == "splitctnrDesk")
				{
					strFocused = splitctnrDesk.ActiveControl.Name;
				}
				isWebBrowser = strFocused == "itemPanelWebBrowser";
				bool isNotes = strFocused == "itmPanelNotes";
			}
			catch
			{
				strFocused = "";
			}
			// When the browser panel has focus, focus is pushed into the HTML document before any
			// key action runs.
			if (strFocused == itemPanelWebBrowser.Name)
			{
				modDesk_HTMLDoc_Focus();
			}
			switch (e.KeyCode)
			{
				case Keys.PageUp:
					// PageUp passes the card and PageDown (Keys.Next) fails it in Study mode, by
					// calling the same Click handlers as the ribbon buttons.
					if (MyApp.currentMode == appModes.Study && btnCardPass.Enabled)
					{
						btnCardPass_Click(btnCardPass, e);
					}
					break;
				case Keys.Next:
					// PAGE DOWN
					if (MyApp.currentMode == appModes.Study && btnCardFail.Enabled)
					{
						btnCardFail_Click(btnCardFail, e);
					}
					break;
				case Keys.Insert:
					// Insert adds the card and starts a new one only when that button is both
					// visible and enabled.
					if (MyApp.currentMode == appModes.Desk && btnCardAddAndNew.Visible && btnCardAddAndNew.Enabled)
					{
						btnCardAddAndNew_Click(btnCardAddAndNew, e);
					}
					break;
				case Keys.Delete:
					if (MyApp.currentMode == appModes.Desk && btnctxDeskRemove.Enabled && isWebBrowser)
					{
						btnctxDeskRemove_Click(btnctxDeskRemove, e);
					}
					break;
				case Keys.A:
					// Ctrl+A uses btnBold.Enabled as its availability test and, unlike the other
					// editing keys, does not check isWebBrowser. Exceptions from execCommand are
					// ignored.
					if (MyApp.currentMode == appModes.Desk && e.Control && btnBold.Enabled)
					{
						try
						{
							doc.execCommand("SelectAll", false, null);
						}
						catch (Exception)
						{
						}
					}
					break;
				case Keys.B:
					if (MyApp.currentMode == appModes.Desk && e.Control && btnBold.Enabled && isWebBrowser)
					{
						btnBold_Click(btnBold, e);
					}
					break;
				case Keys.C:
					if (MyApp.currentMode == appModes.Desk && e.Control && btnCopy.Enabled && isWebBrowser)
					{
						btnCopy_Click(btnCopy, e);
					}
					break;
				case Keys.F:
					// In Desk mode, Ctrl+F flips btnCardFlag.Checked directly instead of calling a
					// Click handler. In Study mode it runs flag-and-skip.
					if (MyApp.currentMode == appModes.Desk && e.Control && btnCardFlag.Enabled)
					{
						btnCardFlag.Checked = !btnCardFlag.Checked;
					}
					else if (MyApp.currentMode == appModes.Study && e.Control && btnCardFlagAndSkip.Enabled)
					{
						btnCardFlagAndSkip_Click(btnCardFlagAndSkip, e);
					}
					break;
				case Keys.F1:
					btnHelp_Click(btnHelp, e);
					break;
				// F2, F3, F4 and Execute are matched but take no action.
				case Keys.F2:
					break;
				case Keys.F3:
					break;
				case Keys.F4:
					break;
				case Keys.F5:
					// F5 and F7 move to the previous and next card in the study unit, only in
					// Study mode.
					if (MyApp.currentMode == appModes.Study && btnCardPrevInUnitStudy.Visible && btnCardPrevInUnitStudy.Enabled)
					{
						btnCardPrevInUnitStudy_Click(btnCardPrevInUnitStudy, e);
					}
					break;
				case Keys.F6:
					// F6 flips the card using whichever flip button belongs to the current mode,
					// if that button is visible and enabled.
					if (MyApp.currentMode == appModes.Desk && btnCardFlip.Visible && btnCardFlip.Enabled)
					{
						btnCardFlip_Click(btnCardFlip, e);
					}
					else if (MyApp.currentMode == appModes.Study && btnCardFlipStudy.Visible && btnCardFlipStudy.Enabled)
					{
						btnCardFlipStudy_Click(btnCardFlipStudy, e);
					}
					break;
				case Keys.F7:
					if (MyApp.currentMode == appModes.Study && btnCardNextInUnitStudy.Visible && btnCardNextInUnitStudy.Enabled)
					{
						btnCardNextInUnitStudy_Click(btnCardNextInUnitStudy, e);
					}
					break;
				case Keys.I:
					if (MyApp.currentMode == appModes.Desk && e.Control && btnItalic.Enabled && isWebBrowser)
					{
						btnItalic_Click(btnItalic, e);
					}
					break;
				case Keys.N:
					if (MyApp.currentMode == appModes.Desk && e.Control && btnCardNew.Visible && btnCardNew.Enabled)
					{
						btnCardNew_Click(btnCardNew, e);
					}
					break;
				case Keys.F12:
					// Ctrl+F12 opens the command prompt in any mode.
					if (e.Control)
					{
						App_Dialog_CommandPrompt();
					}
					break;
				// Both the Print and the Snapshot (Print Screen) keys open the screenshot dialog
				// in any mode, as long as the ribbon button is enabled.
				case Keys.Print:
				case Keys.Snapshot:
					if (btnScreenshot.Enabled)
					{
						App_Dialog_Screenshot();
					}
					break;
				case Keys.U:
					if (MyApp.currentMode == appModes.Desk && e.Control && btnUnderline.Enabled && isWebBrowser)
					{
						btnUnderline_Click(btnUnderline, e);
					}
					break;
				case Keys.V:
					if (MyApp.currentMode == appModes.Desk && e.Control && btnPaste.Enabled && isWebBrowser)
					{
						btnPaste_Click(btnPaste, e);
					}
					break;
				case Keys.X:
					if (MyApp.currentMode == appModes.Desk && e.Control && btnCut.Enabled && isWebBrowser)
					{
						btnCut_Click(btnCut, e);
					}
					break;
				case Keys.Z:
					// Undo is sent to the document only in Desk mode, while Save is enabled and
					// the browser has focus. Errors from execCommand are swallowed.
					if (MyApp.currentMode == appModes.Desk && e.Control && btnCardSave.Enabled)
					{
						if (isWebBrowser)
						{
							try
							{
								doc.execCommand("Undo", false, null);
							}
							catch
							{
							}
						}
					}
					break;
				case Keys.Execute:
					break;
			} // Key
		}

		private void picPreview_Click(System.Object sender, System.EventArgs e)
		{
			// Clicking the preview acts like the embed-media button, but only while that button is
			// enabled.
			if (btnBarFCMediaEmbed.Enabled)
			{
				btnBarFCMediaEmbed_Click(btnBarFCMediaEmbed, e);
			}
		}

        #region Notes app event handlers
        /// <summary>
        /// Toggles bold on the notes selection. XOR removes the Bold bit and OR adds it, keeping
        /// the other style bits, so Bold|Italic ^ Bold gives Italic. SelectionFont is null when the
        /// selection mixes fonts, so the failure is swallowed and the buttons are resynced anyway.
        /// </summary>
        private void btnNotesBold_Click(object sender, EventArgs e)
        {
            try {
                if (rtfNotes.SelectionFont.Bold)
                {
                    rtfNotes.SelectionFont = new Font(rtfNotes.SelectionFont, rtfNotes.SelectionFont.Style ^ FontStyle.Bold);
                }
                else
                {
                    rtfNotes.SelectionFont = new Font(rtfNotes.SelectionFont, rtfNotes.SelectionFont.Style | FontStyle.Bold);
                }
            } catch
            { }
            modDesk_Notes_UpdateFormat();
        }

        private void rtfNotes_SelectionChanged(object sender, EventArgs e)
        {
            modDesk_Notes_UpdateFormat();
        } // rtfNotes_SelectionChanged()

        /// <summary>
        /// Shows the selection's bold, italic, underline, bullet and font name on the notes
        /// toolbar. If a line throws, for example on a null SelectionFont, the controls set before
        /// it keep their new values and the rest stay unchanged.
        /// </summary>
        private void modDesk_Notes_UpdateFormat()
        {
            try
            {
                btnNotesBold.Checked = this.rtfNotes.SelectionFont.Bold;
                btnNotesItalic.Checked = this.rtfNotes.SelectionFont.Italic;
                btnNotesUnderline.Checked = this.rtfNotes.SelectionFont.Underline;
                btnNotesBullets.Checked = this.rtfNotes.SelectionBullet;
                cmbNotesFont.ControlText = this.rtfNotes.SelectionFont.Name;
            } catch { }
        }

        private void btnNotesItalic_Click(object sender, EventArgs e)
        {
            try
            {
                if (rtfNotes.SelectionFont.Italic)
                {
                    rtfNotes.SelectionFont = new Font(rtfNotes.SelectionFont, rtfNotes.SelectionFont.Style ^ FontStyle.Italic);
                }
                else
                {
                    rtfNotes.SelectionFont = new Font(rtfNotes.SelectionFont, rtfNotes.SelectionFont.Style | FontStyle.Italic);
                }

            }
            catch
            { }
            modDesk_Notes_UpdateFormat();
        }

        private void btnNotesBullets_Click(object sender, EventArgs e)
        {
            try
            {
                // Bullets are toggled for the whole selection and need no font, so this works even
                // when the selection mixes fonts.
                rtfNotes.SelectionBullet = !rtfNotes.SelectionBullet;
            }
            catch
            { }
            modDesk_Notes_UpdateFormat();
        }

        private void btnNotesUnderline_Click(object sender, EventArgs e)
        {
            try {
                if (rtfNotes.SelectionFont.Underline)
                {
                    rtfNotes.SelectionFont = new Font(rtfNotes.SelectionFont, rtfNotes.SelectionFont.Style ^ FontStyle.Underline);
                }
                else
                {
                    rtfNotes.SelectionFont = new Font(rtfNotes.SelectionFont, rtfNotes.SelectionFont.Style | FontStyle.Underline);
                }

            } catch
            { }
            modDesk_Notes_UpdateFormat();
        }
        #endregion

        /// <summary>
        /// Lets the user pick a single existing .studyprof file. The file goes to App_QuickImport
        /// only if the dialog returns OK and CHelpers confirms the path is valid and exists, and
        /// the using block disposes the dialog afterwards.
        /// </summary>
        private void btnQuickImport_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openfiledialog1 = new OpenFileDialog())
            {
                openfiledialog1.AddExtension = true;
                openfiledialog1.AutoUpgradeEnabled = true;
                openfiledialog1.CheckFileExists = true;
                openfiledialog1.DefaultExt = strExtension_StudyProfDataFile;
                openfiledialog1.DereferenceLinks = true;
                // The filter combines a localized description from the resources with the fixed
                // *.studyprof pattern.
                openfiledialog1.Filter = ResMan.GetString("strDataExchange_StudyProfDataFile") + " (*.studyprof) | *.studyprof";
                openfiledialog1.FilterIndex = 0;
                openfiledialog1.Multiselect = false;
                openfiledialog1.ValidateNames = true;

                if (openfiledialog1.ShowDialog() == DialogResult.OK)
                {
                    if (CHelpers.FilePath_IsValidAndExists(openfiledialog1.FileName))
                    {
                        App_QuickImport(openfiledialog1.FileName);
                    }
                }
            }
        }

        private void btnctxDBUnitStartStudySession_Click(System.Object sender, System.EventArgs e)
		{
			// Starts a session for the selected unit, passing -1 as the second argument. With no
			// selection or a non-numeric Tag nothing happens.
			if ((DataTreeView.SelectedNode != null) && CHelpers.IsNumeric(DataTreeView.SelectedNode.Tag))
			{
				int intUnitID = Convert.ToInt32(DataTreeView.SelectedNode.Tag);
				modStudy_Session_Start(intUnitID, -1);
			} // if node =/= null and node.tag is numeric
		} // btnctxDBUnitStartStudySession_Click()

		private void btnAlignFull_Click(System.Object sender, System.EventArgs e)
		{
			modDesk_HTMLDoc_SetAlignment("JustifyFull");
		} // btnAlignFull_Click()

		private void btnctxDeskUndo_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Undo failures in the document are ignored, as they are for the horizontal-rule
				// command below.
				doc.execCommand("Undo", false, null);
			}
			catch
			{ } // Do nothing
		} // btnctxDeskUndo_Click()

		private void btnHorizontalLine_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				doc.execCommand("InsertHorizontalRule", false, null);
			}
			catch
			{ }
		} // btnHorizontalLine_Click()

		/// <summary>
		/// Both background-colour handlers do nothing while _bolReadingFontProps is true or a card
		/// is loading, so picker changes made during those phases are not applied to the document.
		/// </summary>
		private void colSelectionBackgroundColor_SelectedColorChanged(object sender, System.EventArgs e)
		{
			if (!_bolReadingFontProps && !MyApp.Desk.FlashCardIsLoading)
			{
				// ToHtml turns the colour into an HTML colour string; an unnamed RGB(255,0,0)
				// becomes #FF0000.
				string strHTMLColor = System.Drawing.ColorTranslator.ToHtml(this.colSelectionBackgroundColor.SelectedColor);
				modDesk_HTMLDoc_SetSelectionBackgroundColor(strHTMLColor);
			}
		}

		private void btnSelectionBCTransparent_Click(object sender, System.EventArgs e)
		{
			if (!_bolReadingFontProps && !MyApp.Desk.FlashCardIsLoading)
			{
				modDesk_HTMLDoc_SetSelectionBackgroundColor("transparent");
			}
		} // btnSelectionBCTransparent_Click()

		/// <summary>
		/// This and each column-visibility handler below store the setting first and re-lay out the
		/// grid only once the database module is initialized. Earlier toggles are just stored.
		/// </summary>
		private void btnctxColAutoAdjust_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolModDatabaseAutoAdjustCols = btnctxColAutoAdjust.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxColAutoAdjust_CheckedChanged()

		/// <summary>
		/// Persists the width of each listed column after a resize. The dgvColsReadjusting guard
		/// skips width changes made while the database module is readjusting columns, so its own
		/// layout is not saved as user widths. The grid must contain all eight named columns, and
		/// the Creator column's width is stored under the Author setting.
		/// </summary>
		private void dgvDatabase_ColumnWidthChanged(object sender, System.Windows.Forms.DataGridViewColumnEventArgs e)
		{
			if (MyApp.Database.dgvColsReadjusting)
			{
				// Do nothing and control is back in modDatabase
				return;
			}
			if (dgvDatabase.AllowUserToResizeColumns)
			{
				Properties.Settings.Default.bolDB_WidthCol_ID = (int)dgvDatabase.Columns["ID"].Width;
				Properties.Settings.Default.bolDB_WidthCol_Title = (int)dgvDatabase.Columns["Title"].Width;
				Properties.Settings.Default.bolDB_WidthCol_Folder = (int)dgvDatabase.Columns["Folder"].Width;
				Properties.Settings.Default.bolDB_WidthCol_ModificationDate = (int)dgvDatabase.Columns["ModificationDate"].Width;
				Properties.Settings.Default.bolDB_WidthCol_DueDate = (int)dgvDatabase.Columns["DueDate"].Width;
				Properties.Settings.Default.bolDB_WidthCol_CreationDate = (int)dgvDatabase.Columns["CreationDate"].Width;
				Properties.Settings.Default.bolDB_WidthCol_Author = (int)dgvDatabase.Columns["Creator"].Width;
				Properties.Settings.Default.bolDB_WidthCol_FailCount = (int)dgvDatabase.Columns["FailCount"].Width;
			} // AllowUserToResizeColumns
		} // dgvDatabase_ColumnWidthChanged()

		private void btnctxDBColID_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolDBShowCol_ID = btnctxDBColID.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxDBColID_CheckedChanged()

		private void btnctxDBColTitle_Click(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolDBShowCol_Title = btnctxDBColTitle.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxDBColTitle_Click()

		private void btnctxDBColFolder_Click(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolDBShowCol_Folder = btnctxDBColFolder.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxDBColFolder_Click()

		private void btnctxDBColModificationDate_Click(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolDBShowCol_ModificationDate = btnctxDBColModificationDate.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxDBColModificationDate_Click()

		private void btnctxDBColDueDate_Click(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolDBShowCol_DueDate = btnctxDBColDueDate.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxDBColDueDate_Click()

		private void btnctxDBColCreationDate_Click(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolDBShowCol_CreationDate = btnctxDBColCreationDate.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxDBColCreationDate_Click()

		private void btnctxDBColCreator_Click(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolDBShowCol_Creator = btnctxDBColCreator.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxDBColCreator_Click()

		private void btnctxDBColFailCount_Click(System.Object sender, System.EventArgs e)
		{
			Properties.Settings.Default.bolDBShowCol_FailCount = btnctxDBColFailCount.Checked;
			if (MyApp.Database.isInitialized)
			{
				modDatabase_DataGrid_ColsReadjust();
			}
		} // btnctxDBColFailCount_Click()

		private void cmbNotesFont_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try {
				// The new Font is built from the chosen name and the current size only, so the
				// selection also gets the regular style.
				rtfNotes.SelectionFont = new System.Drawing.Font(cmbNotesFont.ControlText, rtfNotes.SelectionFont.Size);
            } catch { }
		} // cmbNotesFont_SelectedIndexChanged()

		private void btnNotesFontSizeIncrease_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Grows the size by 2 points up to a maximum of 64, so 63 becomes 64 rather than
				// 65. The new font keeps only family and size.
				rtfNotes.SelectionFont = new System.Drawing.Font(rtfNotes.SelectionFont.FontFamily, Math.Min(rtfNotes.SelectionFont.Size + 2, 64));
			} catch
			{ }
		} // btnNotesFontSizeIncrease_Click()

		private void btnNotesFontSizeDecrease_Click(System.Object sender, System.EventArgs e)
		{
			try
			{
				// Shrinks the size by 2 points down to a minimum of 8, so 9 becomes 8 rather than
				// 7.
				rtfNotes.SelectionFont = new System.Drawing.Font(rtfNotes.SelectionFont.FontFamily, Math.Max(rtfNotes.SelectionFont.Size - 2, 8));
			} catch
			{ }
		} // btnNotesFontSizeDecrease_Click()

		/// <summary>
		/// Creates the character-map window on first use, or after the old one was disposed,
		/// loading the default map from the user char-map folder. If the window exists and the
		/// button is checked, the click closes it and returns. Otherwise a hidden window is shown,
		/// owned by this form, and the button is checked, so a freshly created window appears at
		/// once.
		/// </summary>
		private void btnCharMaps_Click(object sender, System.EventArgs e)
		{
			if (this.frmCharMapperHandle == null || frmCharMapperHandle.IsDisposed)
			{
				string strLastCharMap = System.IO.Path.Combine(MyApp.Paths.User_CharMapsBase, ResMan.GetString("strPath_CharMapDefault"));
				MyApp.CharMapper = new CharMapper(strLastCharMap);
				frmCharMapperHandle = new frmCharMapper(this, MyApp.CharMapper);
			}
			else if (this.btnCharMaps.Checked)
			{
				frmCharMapperHandle.Close();
				return;
			}
			if (!frmCharMapperHandle.Visible)
			{
				frmCharMapperHandle.Show(this);
				this.btnCharMaps.Checked = true;
			}
		} // btnCharMaps_Click()

		private void btnctxDeskInsertSymbol_Click(System.Object sender, System.EventArgs e)
		{
			// If the map window is open and visible it only receives focus. Otherwise the click
			// takes the same path as the ribbon's char-map button.
			if (btnCharMaps.Checked && frmCharMapperHandle != null && !frmCharMapperHandle.IsDisposed && frmCharMapperHandle.Visible)
			{
				if (frmCharMapperHandle.CanFocus)
				{
					frmCharMapperHandle.Focus();
				}
			}
			else
			{
				btnCharMaps_Click(btnCharMaps, e);
			}
		} // btnctxDeskInsertSymbol_Click()

		private void btnTenReasons_Click(object sender, System.EventArgs e)
		{
			// The link opens only when the resource string is non-empty.
			if (ResMan.GetString("strURI_TenReasons").Length > 0)
			{
				CHelpers.App_URL_Start(ResMan.GetString("strURI_TenReasons"), ResMan, this);
			}
		}

		private void rtfNotes_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.A && e.Control)
			{
				rtfNotes.SelectAll();
			}
			else if (e.KeyCode == Keys.B && e.Control)
			{
				btnNotesBold_Click(sender, e);
			}
			else if (e.KeyCode == Keys.I && e.Control)
			{
                // Relevant keypress is handled in rtfNotes_KeyDown()
			} else if (e.KeyCode == Keys.U && e.Control)
			{
				btnNotesUnderline_Click(sender, e);
			}
		} // rtfNotes_KeyUp

        private void rtfNotes_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.I && e.Control)
            {
                btnNotesItalic_Click(sender, e);
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

		private void lblModuleTitle_Click(object sender, System.EventArgs e)
		{
			// Clicking the module title edits the document title only in Desk mode; in every other
			// mode it does nothing.
			switch (MyApp.currentMode)
			{
				case var case1 when case1 == appModes.Desk:
					modDesk_HTMLDoc_Title_Edit();
					break;
				default:
					break;
			}
		}

        #endregion
        #region Image controls

        private void btnScreenshot_Click(object sender, System.EventArgs e)
        {
            App_Dialog_Screenshot();
        } // btnScreenshot_Click()

        #endregion

		#region Form-resident menu
		/// <summary>
		/// Mirrors the ribbon button's checked state onto the matching button of the desk edit
		/// popup when that popup exists, and the handlers below do the same for their formats.
		/// Exceptions, such as a sender that is not a ButtonItem, are ignored.
		/// </summary>
		private void btnBold_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (MyApp.Desk.frmEditPopup != null)
				{
					MyApp.Desk.frmEditPopup.btnBold.Checked = ((DevComponents.DotNetBar.ButtonItem)sender).Checked;
				}
			}
			catch
			{
			}
		}

		private void btnItalic_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (MyApp.Desk.frmEditPopup != null)
				{
					MyApp.Desk.frmEditPopup.btnItalic.Checked = ((DevComponents.DotNetBar.ButtonItem)sender).Checked;
				}
			}
			catch
			{
			}
		}

		private void btnUnderline_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (MyApp.Desk.frmEditPopup != null)
				{
					MyApp.Desk.frmEditPopup.btnUnderline.Checked = ((DevComponents.DotNetBar.ButtonItem)sender).Checked;
				}
			}
			catch
			{
			}
		}

		private void btnSubscript_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (MyApp.Desk.frmEditPopup != null)
				{
					MyApp.Desk.frmEditPopup.btnSubScript.Checked = ((DevComponents.DotNetBar.ButtonItem)sender).Checked;
				}
			}
			catch
			{
			}
		}

		private void btnSuperscript_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			try
			{
				if (MyApp.Desk.frmEditPopup != null)
				{
					MyApp.Desk.frmEditPopup.btnSuperScript.Checked = ((DevComponents.DotNetBar.ButtonItem)sender).Checked;
				}
			}
			catch
			{
			}
		}

		private void btnPalmSync_Click(object sender, System.EventArgs e)
		{
			App_Dialog_PalmSync();
		}

		private void rbctxImage_Click(object sender, System.EventArgs e)
		{
		}

		private void rbStart_Click(object sender, System.EventArgs e)
		{
				}
        #endregion
        #endregion
    } // frmMain
} // namespace StudyProf_3._0
