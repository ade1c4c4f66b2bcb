/*
 * Implements the main form's desk, schedule and study-session handlers: HTML snippets saved as
 * files, reusable text styles, the localized flash-card property grid, the schedule list and the
 * start of a study session. Snippets live as ".snippet" files in MyApp.Paths.User_SnippetsBase and
 * move between those files and the HTML editor through the clipboard, with lstSnippets rebuilt
 * after every change. Styles read the editor's formatting state from the mshtml document, are
 * stored through MyCardBase and are reapplied with execCommand calls. Schedule and study handlers
 * fill or read form controls, record the chosen ids and options in MyApp, and then refresh the
 * affected views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using mshtml;
using System.IO;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;
using StudyProf_3._0;
using Microsoft.Win32;
using Microsoft.VisualBasic.ApplicationServices;
using System.Media;

namespace StudyProf_3._0
{
	public partial class frmMain
	{
		private void FCProperties_LocalizePropertyNames()
		{
			try {
			
			// The settings are built only while the collection is empty, so later calls add no
			// duplicates. Any exception is swallowed, which leaves the grid with whatever settings
			// were added before the failure.
			if (FCProperties.PropertySettings.Count == 0) {
				// The four date properties are read-only. Title, Bidirectional, FailCount, Creator
				// and BackgroundColor stay editable and only get a localized display name.
				PropertySettings propCreationDate = new PropertySettings("CreationDate");
				propCreationDate.DisplayName = ResMan.GetString("strProperty_CreationDate");
				propCreationDate.ReadOnly = true;
				FCProperties.PropertySettings.Add(propCreationDate);
				
				PropertySettings propModificationDate = new PropertySettings("ModificationDate");
				propModificationDate.DisplayName = ResMan.GetString("strProperty_ModificationDate");
				propModificationDate.ReadOnly = true;
				FCProperties.PropertySettings.Add(propModificationDate);
				
				PropertySettings propFolderDroppingDate = new PropertySettings("FolderDroppingDate");
				propFolderDroppingDate.DisplayName = ResMan.GetString("strProperty_FolderDroppingDate");
				propFolderDroppingDate.ReadOnly = true;
				FCProperties.PropertySettings.Add(propFolderDroppingDate);
				
				PropertySettings propDueDate = new PropertySettings("DueDate");
				propDueDate.DisplayName = ResMan.GetString("strProperty_DueDate");
				propDueDate.ReadOnly = true;
				FCProperties.PropertySettings.Add(propDueDate);
				
				PropertySettings propTitle = new PropertySettings("Title");
				propTitle.DisplayName = ResMan.GetString("strProperty_Title");
				FCProperties.PropertySettings.Add(propTitle);
				
				PropertySettings propBidirectional = new PropertySettings("Bidirectional");
				propBidirectional.DisplayName = ResMan.GetString("strFCProps_Bidirectional");
				FCProperties.PropertySettings.Add(propBidirectional);
				
				PropertySettings propFailCount = new PropertySettings("FailCount");
				propFailCount.DisplayName = ResMan.GetString("strProperty_FailCount");
				FCProperties.PropertySettings.Add(propFailCount);
				
				PropertySettings propCreator = new PropertySettings("Creator");
				propCreator.DisplayName = ResMan.GetString("strProperty_Creator");
				FCProperties.PropertySettings.Add(propCreator);
				
				PropertySettings propBackgroundColor = new PropertySettings("BackgroundColor");
				propBackgroundColor.DisplayName = ResMan.GetString("strProperty_BackgroundColor");
				FCProperties.PropertySettings.Add(propBackgroundColor);
			}
			} catch {}
		}
		
		
		
		public void modDesk_Snippets_List_Refresh()
		{
			// Rebuilds the list from disk, so the file system is the only source of snippet names.
			// Each file name is shown with ".snippet" removed, for example "Table.snippet" shows
			// as "Table". The other snippet methods add the extension back to find the file.
			lstSnippets.Items.Clear();
			
			DirectoryInfo dirSnippets = new DirectoryInfo(MyApp.Paths.User_SnippetsBase);
			FileInfo[] snippetFiles = dirSnippets.GetFiles("*.snippet");
			
			foreach (FileInfo snippetFile in snippetFiles) {
				lstSnippets.Items.Add(snippetFile.Name.Replace(".snippet", ""));
			}
			
			// The selection handler is called directly so that controls depending on the selection
			// react to the rebuilt list.
			lstSnippets_SelectedIndexChanged(lstSnippets, new EventArgs());
		}
		
		
		
		/// <summary>
		/// Returns true when the lower-cased text contains "&lt;html&gt;" or "&lt;body&gt;", or
		/// contains all three of "version", "starthtml" and "endhtml", the header fields of the
		/// Windows HTML clipboard format. For example, a fragment that is only
		/// "&lt;b&gt;x&lt;/b&gt;" returns false.
		/// </summary>
		private bool modDesk_Snippets_CodeIsSnippet(string _strClipboardHTML)
		{
			string strLowerHTML = _strClipboardHTML.ToLower();
			if (strLowerHTML.Contains("<html>") || strLowerHTML.Contains("<body>") || (strLowerHTML.Contains("version") && strLowerHTML.Contains("starthtml") && strLowerHTML.Contains("endhtml"))) {
				return true;
			}	else {
				return false;
			}
		}
		
		
		private void modDesk_Snippets_CurrentSelection_Add()
		{
			// The editor's own copy command puts the current selection on the clipboard, and the
			// HTML-format text read on the next line is stored unchanged as the snippet file's
			// content.
			modDesk_HTMLDoc_ClipboardAction(("Copy"));
			
			string strSnippetHTML = Clipboard.GetText(TextDataFormat.Html);
			string strSnippetName = ResMan.GetString("strDesk_Snippet_New");
			
			// The loop re-prompts with the last entered name after an invalid name, a failed
			// delete or a declined overwrite. Cancelling the input box or the overwrite prompt
			// leaves without saving.
			while(true) {
				using(frmInputBox frmInput = new frmInputBox()) {
					frmInput.lblPrompt.Text = ResMan.GetString("strDesk_Snippet_PromptForNewName");
					frmInput.txtInput.Text = strSnippetName;
					if(frmInput.ShowDialog(this) == DialogResult.OK) {
						strSnippetName = frmInput.txtInput.Text;
						string strSnippetPath = System.IO.Path.Combine(MyApp.Paths.User_SnippetsBase, strSnippetName + ".snippet");
						
						// The FileInfo constructor is used only as a name check: if it throws, for
						// example on characters not allowed in a path, the user is asked again.
						try { FileInfo testFile = new FileInfo(strSnippetPath);
						} catch {
							MessageBox.Show(ResMan.GetString("strDesk_Snippet_FileName_Invalid"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
							continue;
						}
						
						if(File.Exists(strSnippetPath)) {
							DialogResult overwriteResult = MessageBox.Show(ResMan.GetString("strDesk_Snippet_PromptForOverwrite").Replace("%name%", strSnippetName), "StudyProf 3.0", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);	
							switch(overwriteResult) {
								// Yes deletes the existing file first and then falls through to
								// the write below. No asks for another name, and Cancel abandons
								// the whole operation.
								case DialogResult.Yes:
									try {
										File.Delete(strSnippetPath);
										if (File.Exists(strSnippetPath)) {
											throw (new Exception("Could not delete file."));
										}
									} catch {
										MessageBox.Show(ResMan.GetString("strDesk_Snippet_Overwrite_Failure"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
										continue;
									}
									break;
								case DialogResult.Cancel:
									return;
								case DialogResult.No:
									continue;
							}
						}

						try {
							// StreamWriter creates or truncates the file. A write failure shows an
							// error and ends the loop without refreshing the list.
							System.IO.TextWriter writer = new StreamWriter(strSnippetPath);
							writer.Write(strSnippetHTML);
							writer.Close();
						} catch {
							MessageBox.Show(ResMan.GetString("strDesk_Snippet_File_Write_Failure"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
							break;
						}

						modDesk_Snippets_List_Refresh();
					} else {
						break;
					}
				}
			// Reached after a successful save, so each call stores at most one snippet.
			break;	
			}
		}
		
		
		private void modDesk_Snippets_CurrentlySelected_Insert()
		{
			// The method acts only when exactly one entry is selected, because the file path is
			// built from SelectedItem.
			if (lstSnippets.SelectedItems.Count != 1) {
				return;
			}
			
			string strSnippetPath = System.IO.Path.Combine(MyApp.Paths.User_SnippetsBase, lstSnippets.SelectedItem.ToString() + ".snippet");
			
			if(File.Exists(strSnippetPath)) {
				System.IO.TextReader reader = new StreamReader(strSnippetPath);
				string strSnippetHTML = reader.ReadToEnd();
				reader.Close();
				
				// The stored HTML is placed on the clipboard as HTML and then pasted through the
				// editor's paste action. A failure to set the clipboard is ignored, and the paste
				// still runs.
				try { Clipboard.SetText(strSnippetHTML, TextDataFormat.Html);
				} catch {}
				
				modDesk_HTMLDoc_ClipboardAction(("Paste"));
			}
		}
		
		
		internal void modDesk_CharMap_Insert(string _strCharacter)
		{
			try {
				// pasteHTML replaces the current selection, or inserts at the caret, with the
				// given text parsed as HTML. Any COM error is ignored.
				IHTMLTxtRange range = (IHTMLTxtRange)doc.selection.createRange();
				range.pasteHTML(_strCharacter);
			} catch {}
		}
		
		
		private void modDesk_Snippets_CurrentlySelected_Rename()
		{
			if (lstSnippets.SelectedItems.Count != 1) {
				return;
			}
			
			string strSnippetPath = System.IO.Path.Combine(MyApp.Paths.User_SnippetsBase, lstSnippets.SelectedItem.ToString() + ".snippet");
			
			if(File.Exists(strSnippetPath)) {
				string strSnippetName = lstSnippets.SelectedItem.ToString();
				
				// Uses the same prompt loop as saving a new snippet: an invalid name or a declined
				// overwrite asks again, and Cancel exits with no change.
				while(true) {
					using(frmInputBox frmInput = new frmInputBox()) {
						frmInput.lblPrompt.Text = ResMan.GetString("strDesk_Snippet_PromptForNewName");
						frmInput.txtInput.Text = strSnippetName;
						if(frmInput.ShowDialog(this) == DialogResult.OK) {
							strSnippetName = frmInput.txtInput.Text;
							string strNewSnippetPath = System.IO.Path.Combine(MyApp.Paths.User_SnippetsBase, strSnippetName + ".snippet");
							
							try { FileInfo testFile = new FileInfo(strNewSnippetPath);
							} catch {
								MessageBox.Show(ResMan.GetString("strDesk_Snippet_FileName_Invalid"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
								continue;
							}
							
							// If the new name equals the current name, the same file is found
							// here, so no overwrite prompt is shown and the snippet is kept.
							if(File.Exists(strNewSnippetPath) && !string.Equals(strNewSnippetPath, strSnippetPath, StringComparison.OrdinalIgnoreCase)) {
								DialogResult overwriteResult = MessageBox.Show(ResMan.GetString("strDesk_Snippet_PromptForOverwrite").Replace("%name%", strSnippetName), "StudyProf 3.0", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);	
								switch(overwriteResult) {
									case DialogResult.Yes:
										try {
											File.Delete(strNewSnippetPath);
											if (File.Exists(strNewSnippetPath)) {
												throw (new Exception("Could not delete file."));
											}
										} catch {
											MessageBox.Show(ResMan.GetString("strDesk_Snippet_Overwrite_Failure"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
											continue;
										}
										break;
									case DialogResult.Cancel:
										return;
									case DialogResult.No:
										continue;
								}
							}
							
							try {
								// A failed move is ignored, and the list is still rebuilt from
								// whatever files now exist.
								File.Move(strSnippetPath, strNewSnippetPath);
							} catch {}
							modDesk_Snippets_List_Refresh();
						} else {
							break;
						}
					}
				break;
				}
			}
		}
		
		
		private void modDesk_Snippets_CurrentlySelected_Delete()
		{
			if (lstSnippets.SelectedItems.Count != 1) {
				return;
			}
			
			string strSnippetPath = System.IO.Path.Combine(MyApp.Paths.User_SnippetsBase, lstSnippets.SelectedItem.ToString() + ".snippet");
			
			// The list is refreshed in both branches, so an entry whose file has already
			// disappeared drops out of the list.
			if(File.Exists(strSnippetPath)) {
				try {
					File.Delete(strSnippetPath);
				} catch {}
				modDesk_Snippets_List_Refresh();
			} else {
				modDesk_Snippets_List_Refresh();
			}
		}
		
		
		
		public void modDesk_Styles_ListUpdate()
		{
			lstStyles.Items.Clear();
			// The TextStyle objects themselves are added, so the ListBox shows their ToString
			// text. The copy, delete and rename methods cast SelectedItem back to TextStyle.
			HashSet<TextStyle> styles = MyCardBase.Styles_GetAll();
			foreach (TextStyle style in styles) {
				lstStyles.Items.Add(style);
			}
		}
		
		
		private void modDesk_Styles_CurrentStyle_Add()
		{
			// Each state comes from the editor's formatting at the current selection or caret, and
			// the new style copies those values.
			bool isBold = doc.queryCommandState("Bold");
			bool isItalic = doc.queryCommandState("Italic");
			bool isUnderline = doc.queryCommandState("Underline");
			bool isJustifyLeft = doc.queryCommandState("JustifyLeft");
			bool isJustifyCenter = doc.queryCommandState("JustifyCenter");
			bool isJustifyRight = doc.queryCommandState("JustifyRight");
			string strFontName = Convert.ToString(doc.queryCommandValue("FontName"));
			string strFontSize = Convert.ToString(doc.queryCommandValue("FontSize"));
			
			// An empty FontSize value, for example from a selection with mixed sizes, stops the
			// method before any Font is built.
			if (strFontSize == "") {
				MessageBox.Show(ResMan.GetString("strStyle_SetFontSizeFirst"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			
			FontStyle fontStyle = FontStyle.Regular;
			if (isBold) {
				fontStyle |= FontStyle.Bold;
			} if (isItalic) {
				fontStyle |= FontStyle.Italic;
			} if (isUnderline) {
				fontStyle |= FontStyle.Underline;
			}
			
			// Later checks override earlier ones, so if several justification states report true,
			// right wins over center and center wins over left. If none is true, the justification
			// stays empty.
			string strJustification = "";
			if (isJustifyLeft) {
				strJustification = "left";
			} if (isJustifyCenter) {
				strJustification = "center";
			} if (isJustifyRight) {
				strJustification = "right";
			}
			
			int intForeColor = 0;
			try {
				// If the query fails, the color stays 0, which FromWin32 turns into black.
				intForeColor = Convert.ToInt32(doc.queryCommandValue("ForeColor"));
			} catch {}

			// The Win32 color value stores red in the low byte, so 0x0000FF becomes red 255, green
			// 0, blue 0. Only R, G and B are kept, with alpha set to 0.
			Color foreColorWin32 = ColorTranslator.FromWin32(intForeColor);
			Color fontColor = Color.FromArgb(0, foreColorWin32.R, foreColorWin32.G, foreColorWin32.B);
			
			// The FontSize string is parsed as an integer and used directly as the point size, so
			// "3" gives a 3-point Font. A non-numeric value would throw here.
			Font font = new Font(strFontName, Convert.ToInt32(strFontSize), fontStyle, GraphicsUnit.Point);
			
			string strStyleName = ResMan.GetString("strStyle_NewName");
			// Blank names re-prompt. For an existing name, OK on the warning re-prompts and Cancel
			// abandons the new style, as does cancelling the input box.
			while(true) {
				using(frmInputBox frmInput = new frmInputBox()) {
					frmInput.lblPrompt.Text = ResMan.GetString("strStyle_PromptForName");
					frmInput.txtInput.Text = strStyleName;
					if (frmInput.ShowDialog(this) == DialogResult.OK) {
						strStyleName = frmInput.txtInput.Text;
						if (strStyleName.Trim().Length == 0) {
							continue;
						}
						
						if (MyCardBase.Style_Name_Exists(strStyleName)) {
							if (MessageBox.Show(ResMan.GetString("strStyle_NameAlreadyExists").Replace("%name%", strStyleName), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
								continue;
							} else {
								return;
							}
						}
					} else {
						return;
					}
				}
				break;
			}
			
			// The id -1 is passed for a style that has not been saved yet, and Style_Save receives
			// the object with that id.
			TextStyle newStyle = new TextStyle(-1, strStyleName, font, strJustification, fontColor);
			
			MyCardBase.Style_Save(newStyle);
			modDesk_Styles_ListUpdate();
		}
		
		private void modDesk_Styles_SelectedStyle_Copy()
		{
			// Assumes a style is selected. With no selection the cast yields null, and reading
			// Name throws.
			TextStyle selectedStyle = (TextStyle)lstStyles.SelectedItem;
			
			// The suggested name is the source name followed by the localized copy suffix, for
			// example "Heading" becomes "Heading Copy" when the resource is "Copy".
			string strStyleName = selectedStyle.Name + " " + ResMan.GetString("strStyle_Copy");
			
			while(true) {
				using(frmInputBox frmInput = new frmInputBox()) {
					frmInput.lblPrompt.Text = ResMan.GetString("strStyle_PromptForName");
					frmInput.txtInput.Text = strStyleName;
					if (frmInput.ShowDialog(this) == DialogResult.OK) {
						strStyleName = frmInput.txtInput.Text;
						if (strStyleName.Trim().Length == 0) {
							continue;
						}
						
						if (MyCardBase.Style_Name_Exists(strStyleName)) {
							if (MessageBox.Show(ResMan.GetString("strStyle_NameAlreadyExists").Replace("%name%", strStyleName), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
								continue;
							} else {
								return;
							}
						}
					} else {
						return;
					}
				}
				break;
			}
			
			// The copy is made from the source style's ID under the chosen name, and the list is
			// then reloaded from MyCardBase.
			MyCardBase.Style_CreateCopy(selectedStyle.ID, strStyleName);
			modDesk_Styles_ListUpdate();
		}
		
		private void modDesk_Styles_SelectedStyle_Delete()
		{
			TextStyle selectedStyle = (TextStyle)lstStyles.SelectedItem;
			MyCardBase.Style_Delete(selectedStyle.ID);
			modDesk_Styles_ListUpdate();
			// After the list is rebuilt, the selection handler is called directly so that the
			// style-related controls update for the new selection state.
			lstStyles_SelectedIndexChanged(lstStyles, new EventArgs());
		}
		
		private void modDesk_Styles_SelectedStyle_Rename()
		{
			TextStyle selectedStyle = (TextStyle)lstStyles.SelectedItem;
			
			string strStyleName = selectedStyle.Name;
			while(true) {
				using(frmInputBox frmInput = new frmInputBox()) {
					frmInput.lblPrompt.Text = ResMan.GetString("strStyle_PromptForName");
					frmInput.txtInput.Text = strStyleName;
					if (frmInput.ShowDialog(this) == DialogResult.OK) {
						strStyleName = frmInput.txtInput.Text;
						if (strStyleName.Trim().Length == 0) {
							continue;
						}
						
						// The existence check runs on the entered name before renaming, so
						// choosing a name already in use, by any style, needs confirmation or a
						// new entry.
						if (MyCardBase.Style_Name_Exists(strStyleName)) {
							if (MessageBox.Show(ResMan.GetString("strStyle_NameAlreadyExists").Replace("%name%", strStyleName), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK) {
								continue;
							} else {
								return;
							}
						}
					} else {
						return;
					}
				}
				break;
			}
			
			MyCardBase.Style_Rename(selectedStyle, strStyleName);
			modDesk_Styles_ListUpdate();
		}
		
		private void modDesk_Styles_Apply(TextStyle _thisStyle)
		{
			// Font name, size, color and alignment are set through helper methods. Bold, italic
			// and underline are handled below because execCommand toggles them.
			modDesk_HTMLDoc_SetFont(_thisStyle.Font.Name);
			
			// SizeInPoints is passed as text, for example 12.5 becomes "12.5" under the current
			// culture.
			float fontSize = _thisStyle.Font.SizeInPoints;
			modDesk_HTMLDoc_SetFontSize(fontSize.ToString());
			
			modDesk_HTMLDoc_SetFontColor(ColorTranslator.ToHtml(_thisStyle.FontColor));
			
			// An empty or unknown justification matches no case and leaves the alignment
			// unchanged.
			switch (_thisStyle.Justification) {
				case "left":
					modDesk_HTMLDoc_SetAlignment("JustifyLeft");
					break;
				case "right":
					modDesk_HTMLDoc_SetAlignment("JustifyRight");
					break;
				case "center":
					modDesk_HTMLDoc_SetAlignment("JustifyCenter");
					break;
			}
			
			// Bold, Italic and Underline are toggle commands, so each is executed only when the
			// current state differs from the style. For example, a bold style on bold text sends
			// no command.
			if(_thisStyle.Font.Bold != doc.queryCommandState("Bold")) {
				doc.execCommand("Bold", false, null);
			}
			
			if(_thisStyle.Font.Italic != doc.queryCommandState("Italic")) {
				doc.execCommand("Italic", false, null);
			}
			
			if(_thisStyle.Font.Underline != doc.queryCommandState("Underline")) {
				doc.execCommand("Underline", false, null);
			}

			// Re-reads the formatting at the caret so that the toolbar reflects the style just
			// applied.
			modDesk_HTMLDoc_CurrentElement_GetFormatProps();
		}
		
		
		private void modSchedule_Initialize()
		{
			dateInputSchedule.Value = DateTime.Now;
			// -1 marks that no schedule item is loaded for editing.
			// modSchedule_CurrentlySelectedItem_Edit later stores a real id here.
			MyApp.Schedule.CurrentScheduleItemID = -1;
			
			modSchedule_Refresh();

			// The flag is set only after the first refresh has finished.
			MyApp.Schedule.isInitialized = true;
		}
		
		public void modSchedule_AdvTree_ColsReadjust()
		{
			// Fixed widths in pixels for three named columns. Any other column takes the width
			// left over when the loop reaches it.
			Dictionary<string, int> dic = new Dictionary<string, int>();
			dic.Add("colDate", 120);
			dic.Add("colTitle", 200);
			dic.Add("colUnit", 200);
			
			// Uses the tree width capped at _intDataGridViewMaxWidth, minus the scrollbar and a
			// further 200. For example, width 1000 with a 17-pixel scrollbar gives 783. After the
			// three fixed columns (120 + 200 + 200) have been subtracted, 263 is left.
			int remainingWidth = Math.Min(advtreeSchedule.Width, _intDataGridViewMaxWidth) - SystemInformation.VerticalScrollBarWidth - 200;
			
			// Columns are processed in their collection order, so a flexible column that comes
			// before a fixed one gets the larger, not yet reduced remainder.
			foreach (DevComponents.AdvTree.ColumnHeader column in advtreeSchedule.Columns) {
				if (dic.ContainsKey(column.Name)) {
					column.Width.Absolute = dic[column.Name];
					remainingWidth -= dic[column.Name];
				} else {
					column.Width.Absolute = remainingWidth;
				}
			}
		}
		
		private void modSchedule_Refresh()
		{
			MyCardBase.Schedule_Refresh();
			
			modToday_Refresh_Schedule();
		}
		
		internal void modSchedule_StartStudySession(int _intScheduleItemID)
		{
			CardBase.ScheduleItem thisScheduleItem = MyCardBase.Schedule_GetInfo(_intScheduleItemID);
			// A UnitID of -1 means the item has no study unit linked. That case, or an unknown id,
			// shows an error instead of starting a session.
			if (thisScheduleItem != null && thisScheduleItem.UnitID != -1) {
				modStudy_Session_Start(thisScheduleItem.UnitID, thisScheduleItem.ID);
				
			} else {
				MessageBox.Show(ResMan.GetString("strSchedule_ScheduleItemNotFoundOrStudyUnitNotSet"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}
		
		internal void modSchedule_NodeDoubleClick(object sender, EventArgs e)
		{
			Node thisNode = (Node)sender;
			// Each schedule node stores its item id in Tag, converted here with Convert.ToInt32.
			int itemID = Convert.ToInt32(thisNode.Tag);
			
			modSchedule_CurrentlySelectedItem_Edit(itemID);
		}
		
		internal void modSchedule_CurrentlySelectedItem_Edit(int _intItemID)
		{
			CardBase.ScheduleItem scheduleItem = MyCardBase.Schedule_GetInfo(_intItemID);
			
			if (scheduleItem != null) {
				panelSchedule.Expanded = true;
				// Loads the item into the schedule editing panel, which is expanded first so the
				// fields are visible.
				dateInputSchedule.Value = scheduleItem.Date;
				txtScheduleSubject.Text = scheduleItem.Name;
				txtScheduleDescription.Text = scheduleItem.Description;
				// Combo index 0 is a task and index 1 an event.
				cmbScheduleType.SelectedIndex = (scheduleItem.Type == CardBase.ScheduleTypes.Task) ? 0 : 1;

				// The unit tree selection is left unchanged when the item has no unit.
				if (scheduleItem.UnitID != -1) {
					cmbTreeScheduleUnit.SelectedNode = MyCardBase.Units_Folders_SelectNodeFromUnitID(scheduleItem.UnitID, nodeScheduleUnitBase);
				}
				
				// Records the id last, and only when the item was found, so an unknown id leaves
				// the previous editing state alone.
				MyApp.Schedule.CurrentScheduleItemID = _intItemID;
			}
		}
		
		internal void modSchedule_CurrentlySelectedItems_Delete()
		{
			if (advtreeSchedule.SelectedNodes.Count == 0) {
				return;

			} else {
				HashSet<int> itemIDs = modSchedule_CurrentlySelectedItems_Retrieve();
				
				// All selected items are deleted in one call, and the schedule views are then
				// refreshed.
				MyCardBase.Schedule_Delete(itemIDs);
				
				modSchedule_Refresh();
			}
		}
		
		internal void modSchedule_CurrentlySelectedItems_SetFinished()
		{
			if (advtreeSchedule.SelectedNodes.Count == 0) {
				return;
				
			} else {
				HashSet<int> itemIDs = modSchedule_CurrentlySelectedItems_Retrieve();
				
				foreach (int itemID in itemIDs) {
					// Each selected item is marked finished one at a time before a single refresh
					// at the end.
					MyCardBase.Schedule_FinishedUpdate(itemID, true);
				}
				
				modSchedule_Refresh();
			}
		}
		
		internal HashSet<int> modSchedule_CurrentlySelectedItems_Retrieve()
		{
			// A HashSet holds the ids, so nodes sharing an id yield it only once. Tags are
			// converted with Convert.ToInt32.
			HashSet<int> itemIDs = new HashSet<int>();
			
			for (int i = 0; i < advtreeSchedule.SelectedNodes.Count; i++) {
				int itemID = Convert.ToInt32(advtreeSchedule.SelectedNodes[i].Tag);
				
				if (!itemIDs.Contains(itemID)) {
					itemIDs.Add(itemID);
				}
			}
			
			return itemIDs;
		}
		
		internal void modSchedule_NodeClick(object sender, EventArgs e)
		{
			Node thisNode = (Node)sender;
			int itemID = Convert.ToInt32(thisNode.Tag);
			
			CardBase.ScheduleItem thisScheduleItem = MyCardBase.Schedule_GetInfo(itemID);
			if (thisScheduleItem != null) {
				// The node's checkbox state is written as the item's finished flag, and the node
				// style is then replaced to match the stored state.
				MyCardBase.Schedule_FinishedUpdate(itemID, thisNode.Checked);
				thisNode.Style = MyCardBase.Schedule_RetrieveNodeStyle(itemID);
			}
		}
		
		
		
		private void modStudy_Controls_Reset()
		{
			// Returns the study tab to its idle layout: only the help and start buttons stay
			// visible, and the card navigation, grading and info controls are hidden.
			this.btnHelpStudyReview.Visible = true;
			
			this.btnCardPrevInUnitStudy.Visible = false;
			this.btnCardFlipStudy.Visible = false;
			this.btnCardNextInUnitStudy.Visible = false;
			
			this.btnStudySessionFinish.Visible = false;
			
			this.btnCardPass.Visible = false;
			this.btnCardFail.Visible = false;
			
			this.btnStudySessionFinish.Visible = false;
			
			this.btnCardFlagAndSkip.Visible = false;
			
			this.lblFCInfo_DroppingDate.Visible = false;
			this.lblFCInfo_Folder.Visible = false;
			
			this.btnStudyStartSession.Visible = true;
		}
		
		private void modStudy_Session_Start()
		{
			// The mode switches to study before the unit is checked, so the mode stays changed
			// even if the method returns early because the selection is unusable.
			App_ModeChange(appModes.Study, true, false);

			// A missing selection or the "all" tag studies the whole database using both
			// checkboxes. "alldue" forces due cards only, "allnew" uses UnitID -2 with new cards
			// only, and a numeric tag studies that single unit.
			if (cmbStudyUnit.SelectedNode == null || cmbStudyUnit.SelectedNode.TagString.ToLower() == "all") {
				MyApp.Study.UnitID = -1;
				MyApp.Study.entireDatabase = true;
				MyApp.Study.dueCardsOnly = chkStudyDueCardsOnly.Checked;
				MyApp.Study.newCardsOnly = chkStudyNewCardsOnly.Checked;
				lblStatus.Text = ResMan.GetString("strStudy_StatusUnit") + " " + nodeStudyAll.Text;
				
			} else if (cmbStudyUnit.SelectedNode.TagString.ToLower() == "alldue") {
				MyApp.Study.UnitID = -1;
				MyApp.Study.entireDatabase = true;
				MyApp.Study.dueCardsOnly = true;
				MyApp.Study.newCardsOnly = chkStudyNewCardsOnly.Checked;
				lblStatus.Text = ResMan.GetString("strStudy_StatusUnit") + " " + nodeStudyAllDue.Text;

			} else if (cmbStudyUnit.SelectedNode.TagString.ToLower() == "allnew") {
				MyApp.Study.UnitID = -2;
				MyApp.Study.entireDatabase = true;
				MyApp.Study.dueCardsOnly = false;
				MyApp.Study.newCardsOnly = true;
				lblStatus.Text = ResMan.GetString("strStudy_StatusUnit") + " " + nodeStudyAllNew.Text;
				
			} else if (cmbStudyUnit.SelectedNode != null && CHelpers.IsNumeric(cmbStudyUnit.SelectedNode.Tag)) {
				MyApp.Study.UnitID = Convert.ToInt32(cmbStudyUnit.SelectedNode.Tag);
				MyApp.Study.entireDatabase = false;					
				MyApp.Study.dueCardsOnly = chkStudyDueCardsOnly.Checked;
				MyApp.Study.newCardsOnly = chkStudyNewCardsOnly.Checked;	
				lblStatus.Text = ResMan.GetString("strStudy_StatusUnit") + " " + cmbStudyUnit.SelectedNode.Text;

			} else {
				return;
			}
			
			MyApp.Study.Limit = Convert.ToInt32(numStudyMax.Value);
			MyApp.Study.Shuffle = chkStudyShuffle.Checked;
			MyApp.Study.excludeMarkedCards = chkStudyExcludeMarkedCards.Checked;
			MyApp.Study.ContractRibbons = chkStudyContractRibbons.Checked;
			MyApp.Study.ShowFlashCardTitles = chkStudyShowTitles.Checked;
			// The combo item's Tag is expected to hold a frmMain.bidirectionalShowFirst value; the
			// cast throws if it holds anything else.
			MyApp.Study.BidirectionalShowFirst = (frmMain.bidirectionalShowFirst)((DevComponents.Editors.ComboItem)cmbBidirectional.SelectedItem).Tag;

			// Statistics are reset before the queue is built, so each session starts counting from
			// zero.
			MyApp.Study.SessionStats = new App.StudySessionStatsStruct();

			modStudy_Queue_Build();
			
			// An empty queue, for example when a due-only filter matches nothing, shows a warning
			// and ends the session straight away.
			if (MyApp.Study.Queue.Count == 0) {
				MessageBox.Show(ResMan.GetString("strStudy_CardProjection_NoCards"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				modStudy_Session_Finish();
				return;
			}

			tabctlStudy.SelectedTab = tabStudyStudy;
			rcRibbon.Expanded = !MyApp.Study.ContractRibbons;

			this.btnStudySessionFinish.Visible = true;
			
			MyApp.Study.isActive = true;
			
			App_RibbonsAndButtons_RefreshState();
			this.sliderZoom.Enabled = true;

			// Resets the queue position to -1 immediately before the first modStudy_Queue_Next
			// call of the session.
			MyApp.Study.QueuePos = -1;
			modStudy_Queue_Next();
		}
		
		internal void modStudy_Session_Start(int _intUnitID, int _intBasedOnScheduleItemID)
		{
			App_ModeChange(appModes.Study, true, false);
			// Selects the unit's node in the study unit picker and then starts through the normal
			// Start button handler, so the session uses the current checkbox and limit settings.
			cmbStudyUnit.SelectedNode = MyCardBase.Units_Folders_SelectNodeFromUnitID(_intUnitID, nodeStudyUnits);
			btnStudyStart_Click(btnStudyStart, new EventArgs());
			// Assigned only after the click handler has returned, so it is set once the
			// session-start code has already run.
			MyApp.Study.ScheduleItemID = _intBasedOnScheduleItemID;
		}
	}
}
