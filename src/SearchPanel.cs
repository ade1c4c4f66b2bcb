/*
 * Provides a WinForms control where the user stacks rows of search conditions and turns them into
 * one filter expression string, exposed through RowFilter. Initialize loads localized labels from
 * a ResourceManager into the operator, criteria and predicate tables and then creates the first
 * row. Each further row is added or removed with its own + and − buttons. Every change to a row's
 * combos, text, date or number goes to RowFilter_ForceUpdate, which rebuilds the whole string from
 * all rows and raises RowFilter_Changed. Layout changes recompute HeightNeeded and raise
 * HeightNeeded_Changed, and the field chosen in a row decides its predicates and which value
 * control it shows.
 */
using System; using System.Collections.Generic; using System.ComponentModel; using System.Drawing; using System.Globalization; using System.Linq; using System.Resources; using System.Runtime.CompilerServices; using System.Windows.Forms; using DevComponents.DotNetBar; using DevComponents.DotNetBar.Controls; using DevComponents.Editors;  namespace StudyProf_3._0 {
	public class SearchPanel : Control
	{

		#region Variables and Types

		/// <summary>
		/// One row of the panel. It is a struct, so copies taken from SearchCriteria still point at
		/// the same control instances, and changing those controls changes the row on screen.
		/// CriteriaList_SelectedIndexChanged shows only the value control that matches the chosen
		/// field, and RowFilter_ForceUpdate reads whichever one is visible.
		/// </summary>
		private struct SearchCriteriaStruct
		{
			internal ComboBoxEx cmbOperators;
			internal ComboBoxEx cmbCriteria;
			internal ComboBoxEx cmbPredicates;
			internal ComboBoxEx cmbFolder;
			internal ComboBoxEx cmbCardTag;
			internal ComboBoxEx cmbTrueFalse;
			internal TextBox txtText;
			internal DateTimePicker dateInput;
			internal NumericUpDown numFigure;
			internal ButtonX btnAdd;
			internal ButtonX btnRemove;
		}
		private enum OperatorTypes
		{
			And = 0,
			Or = 1
		}

		/// <summary>
		/// Pairs an enum value with a localized Name shown in the combo and a Value written into
		/// the filter string; the criteria and predicate structs below follow the same pattern.
		/// </summary>
		private struct ListOperatorTypeStruct
		{
			internal OperatorTypes Type;
			internal string Name;
			internal string Value;
		}

		/// <summary>
		/// Combo selections are looked up by position in listCriteriaTypes, not by these enum
		/// numbers, so the order of members here is not used for lookup.
		/// </summary>
		private enum CriteriaTypes
		{
			Title,
			Folder,
			ModificationDate,
			DueDate,
			FolderDroppingDate,
			CreationDate,
			Creator,
			FailCount,
			Tags,
			Bidirectional
		}

		private struct ListCriteriaTypeStruct
		{
			internal CriteriaTypes Type;
			internal string Name;
			internal string Value;
		}

		/// <summary>
		/// CriteriaList_SelectedIndexChanged names predicates by their position 0 to 8 in
		/// listPredicateTypes, which Panel_Initialize_Predicates fills in the same order as these
		/// members.
		/// </summary>
		private enum PredicateTypes
		{
			Is,
			IsNot,
			Contains,
			ContainsNot,
			GreaterThan,
			LessThan,
			Equals,
			EarlierThan,
			LaterThan
		}

		private struct ListPredicateTypeStruct
		{
			internal PredicateTypes Type;
			internal string Name;
			internal string Value;
		}

		/// <summary>
		/// Pixel height the rows occupy; Panel_SearchBoxes_Arrange recomputes it and the host reads
		/// it through HeightNeeded.
		/// </summary>
		private int intHeightNeeded = 100;

		/// <summary>
		/// Last expression built by RowFilter_ForceUpdate; it stays empty until the panel is both
		/// visible and initialized.
		/// </summary>
		private string strRowFilter = "";
		
		/// <summary>
		/// Rows in on-screen order. The handlers find a row by reading the Tag of the control that
		/// raised the event and using it as an index here.
		/// </summary>
		private readonly List<SearchCriteriaStruct> SearchCriteria = new List<SearchCriteriaStruct>();
		
		private SearchPanelFilterTypes panelType;
		/// <summary>
		/// Tracks SearchCriteria.Count: it is raised before a row is appended and lowered after one
		/// is removed, and every row loop iterates up to it.
		/// </summary>
		private int intCriteriaCount;

		/// <summary>
		/// False while Initialize builds the first row, so Panel_SearchBox_Add skips its
		/// completeness check and RowFilter_ForceUpdate returns at once.
		/// </summary>
		private bool bolReady;

		private ListOperatorTypeStruct[] listOperatorTypes;
		
		private ListCriteriaTypeStruct[] listCriteriaTypes;
		
		private ListPredicateTypeStruct[] listPredicateTypes;

		public ResourceManager ResMan;
		
		public CardBase MyCardBase;

		public enum SearchPanelFilterTypes
		{
			CardFilter,
			MediaFilter
		}

		#endregion

		#region Methods

		private void Panel_Initialize_Operators()
		{
			// Operatoren
			listOperatorTypes = new ListOperatorTypeStruct[2];
			listOperatorTypes[0].Type = OperatorTypes.And;
			listOperatorTypes[0].Name = ResMan.GetString("strCore_AND");
			listOperatorTypes[0].Value = "AND";
			listOperatorTypes[1].Type = OperatorTypes.Or;
			listOperatorTypes[1].Name = ResMan.GetString("strCore_OR");
			listOperatorTypes[1].Value = "OR";
		}

		/// <summary>
		/// The criteria combo is filled in this array order, and CriteriaList_SelectedIndexChanged
		/// maps a combo index straight back into this array, so the two must stay aligned. Value is
		/// the column name placed in the filter; Tags uses the TagsFingerPrint column.
		/// </summary>
		private void Panel_Initialize_Criteria_CardsType()
		{
			listCriteriaTypes = new ListCriteriaTypeStruct[10];
			listCriteriaTypes[0].Name = ResMan.GetString("strCore_CreationDate");
			listCriteriaTypes[0].Type = CriteriaTypes.CreationDate;
			listCriteriaTypes[0].Value = "CreationDate";
			listCriteriaTypes[1].Name = ResMan.GetString("strCore_Creator");
			listCriteriaTypes[1].Type = CriteriaTypes.Creator;
			listCriteriaTypes[1].Value = "Creator";
			listCriteriaTypes[2].Name = ResMan.GetString("strCore_DueDate");
			listCriteriaTypes[2].Type = CriteriaTypes.DueDate;
			listCriteriaTypes[2].Value = "DueDate";
			listCriteriaTypes[3].Name = ResMan.GetString("strFCProps_FailCount");
			listCriteriaTypes[3].Type = CriteriaTypes.FailCount;
			listCriteriaTypes[3].Value = "FailCount";
			listCriteriaTypes[4].Name = ResMan.GetString("strDataGridViewCol_Folder");
			listCriteriaTypes[4].Type = CriteriaTypes.Folder;
			listCriteriaTypes[4].Value = "Folder";
			listCriteriaTypes[5].Name = ResMan.GetString("strCore_FolderDroppingDate");
			listCriteriaTypes[5].Type = CriteriaTypes.FolderDroppingDate;
			listCriteriaTypes[5].Value = "FolderDroppingDate";
			listCriteriaTypes[6].Name = ResMan.GetString("strCore_ModificationDate");
			listCriteriaTypes[6].Type = CriteriaTypes.ModificationDate;
			listCriteriaTypes[6].Value = "ModificationDate";
			listCriteriaTypes[7].Name = ResMan.GetString("strCore_Tags");
			listCriteriaTypes[7].Type = CriteriaTypes.Tags;
			listCriteriaTypes[7].Value = "TagsFingerPrint";
			listCriteriaTypes[8].Name = ResMan.GetString("strFCProps_Title");
			listCriteriaTypes[8].Type = CriteriaTypes.Title;
			listCriteriaTypes[8].Value = "Title";
			listCriteriaTypes[9].Name = ResMan.GetString("strFCProps_Bidirectional");
			listCriteriaTypes[9].Type = CriteriaTypes.Bidirectional;
			listCriteriaTypes[9].Value = "Bidirectional";
		}

		private void Panel_Initialize_Criteria_MediaType()
		{
			// Dummy
		}

		/// <summary>
		/// Some predicates share a Value (Is and Equals both give =, LessThan and EarlierThan both
		/// give &lt;). RowFilter_ForceUpdate therefore picks its output format from the visible
		/// value control, not from the predicate.
		/// </summary>
		private void Panel_Initialize_Predicates()
		{
			// Prädikate
			listPredicateTypes = new ListPredicateTypeStruct[9];
			listPredicateTypes[0].Name = ResMan.GetString("strCore_Is");
			listPredicateTypes[0].Type = PredicateTypes.Is;
			listPredicateTypes[0].Value = "=";
			listPredicateTypes[1].Name = ResMan.GetString("strCore_IsNot");
			listPredicateTypes[1].Type = PredicateTypes.IsNot;
			listPredicateTypes[1].Value = "<>";
			listPredicateTypes[2].Name = ResMan.GetString("strCore_Contains");
			listPredicateTypes[2].Type = PredicateTypes.Contains;
			listPredicateTypes[2].Value = "LIKE";
			listPredicateTypes[3].Name = ResMan.GetString("strCore_ContainsNot");
			listPredicateTypes[3].Type = PredicateTypes.ContainsNot;
			listPredicateTypes[3].Value = "NOT LIKE";
			listPredicateTypes[4].Name = ResMan.GetString("strCore_GreaterThan");
			listPredicateTypes[4].Type = PredicateTypes.GreaterThan;
			listPredicateTypes[4].Value = ">";
			listPredicateTypes[5].Name = ResMan.GetString("strCore_LessThan");
			listPredicateTypes[5].Type = PredicateTypes.LessThan;
			listPredicateTypes[5].Value = "<";
			listPredicateTypes[6].Name = ResMan.GetString("strCore_Equals");
			listPredicateTypes[6].Type = PredicateTypes.Equals;
			listPredicateTypes[6].Value = "=";
			listPredicateTypes[7].Name = ResMan.GetString("strCore_EarlierThan");
			listPredicateTypes[7].Type = PredicateTypes.EarlierThan;
			listPredicateTypes[7].Value = "<";
			listPredicateTypes[8].Name = ResMan.GetString("strCore_LaterThan");
			listPredicateTypes[8].Type = PredicateTypes.LaterThan;
			listPredicateTypes[8].Value = ">";
		}

		/// <summary>
		/// Blocks the caller while it steps the background colour; DoEvents and Refresh make each
		/// step paint. Starting from (240,240,240), the first loop ends at (255,0,0). The second
		/// loop starts back at (240,240,240). Once j drops below 240 it sets green and blue to j
		/// and red to the larger of 255 − j and 240, stopping at j = 1 so the byte counter never
		/// wraps.
		/// </summary>
		private void Panel_Flash()
		{
			byte red = BackColor.R;
			byte green = BackColor.G;
			byte blue = BackColor.B;
			for (int i = 0; i < 256; i += 1)
			{
				Color colorNew = Color.FromArgb(Math.Min(red + i, 255), Math.Max(green - i, 0), Math.Max(blue - i, 0));
				BackColor = colorNew;
				Application.DoEvents();
				Refresh();
			}
			for (byte j = 255; j > 0; j -= 1)
			{
				Color colorNew = Color.FromArgb(Math.Max(255 - j, (int)red), Math.Min(j, (int)green), Math.Min(j, (int)blue));
				BackColor = colorNew;
				Application.DoEvents();
				Refresh();
			}
		}

		/// <summary>
		/// Creates one row of controls, adds them to the panel and wires their events. It then
		/// fills the combos, refreshes the tag lists and lays out all rows.
		/// </summary>
		private void Panel_SearchBox_Add()
		{
			// Refuses to add a row while any existing row has no field or no predicate chosen, and
			// flashes the panel instead. This check is skipped for the first row, added during
			// Initialize.
			if (intCriteriaCount > 0 && bolReady)
			{
				for (int i = 0; i < intCriteriaCount; i += 1)
				{
					if (SearchCriteria.ElementAt(i).cmbCriteria.SelectedIndex == -1 || SearchCriteria.ElementAt(i).cmbPredicates.SelectedIndex == -1)
					{
						Panel_Flash();
						return;
					}
				}
			}
			// The new row's index; every control in the row gets it as its Tag.
			SearchCriteriaStruct searchcriteria = default(SearchCriteriaStruct);
			int count = SearchCriteria.Count;
			intCriteriaCount += 1;
			searchcriteria.cmbOperators = new ComboBoxEx();
			searchcriteria.cmbOperators.Tag = count;
			searchcriteria.cmbOperators.DropDownStyle = ComboBoxStyle.DropDownList;
			// The first row has no condition before it to join, so its operator combo stays
			// hidden.
			searchcriteria.cmbOperators.Visible = (count > 0);
			Controls.Add(searchcriteria.cmbOperators);
			searchcriteria.cmbCriteria = new ComboBoxEx();
			searchcriteria.cmbCriteria.Tag = count;
			searchcriteria.cmbCriteria.DropDownStyle = ComboBoxStyle.DropDownList;
			searchcriteria.cmbCriteria.Show();
			Controls.Add(searchcriteria.cmbCriteria);
			searchcriteria.cmbPredicates = new ComboBoxEx();
			searchcriteria.cmbPredicates.Tag = count;
			searchcriteria.cmbPredicates.DropDownStyle = ComboBoxStyle.DropDownList;
			searchcriteria.cmbPredicates.Show();
			Controls.Add(searchcriteria.cmbPredicates);
			searchcriteria.txtText = new TextBox();
			searchcriteria.txtText.Tag = count;
			Controls.Add(searchcriteria.txtText);
			searchcriteria.dateInput = new DateTimePicker();
			searchcriteria.dateInput.Format = DateTimePickerFormat.Short;
			searchcriteria.dateInput.Tag = count;
			Controls.Add(searchcriteria.dateInput);
			searchcriteria.numFigure = new NumericUpDown();
			searchcriteria.numFigure.Minimum = 0m;
			searchcriteria.numFigure.Maximum = 100m;
			searchcriteria.numFigure.Tag = count;
			Controls.Add(searchcriteria.numFigure);
			searchcriteria.cmbCardTag = new ComboBoxEx();
			searchcriteria.cmbCardTag.DropDownStyle = ComboBoxStyle.DropDownList;
			searchcriteria.cmbCardTag.Tag = count;
			Controls.Add(searchcriteria.cmbCardTag);
			searchcriteria.cmbFolder = new ComboBoxEx();
			searchcriteria.cmbFolder.DropDownStyle = ComboBoxStyle.DropDownList;
			searchcriteria.cmbFolder.Tag = count;
			Controls.Add(searchcriteria.cmbFolder);
			searchcriteria.cmbTrueFalse = new ComboBoxEx();
			searchcriteria.cmbTrueFalse.DropDownStyle = ComboBoxStyle.DropDownList;
			searchcriteria.cmbTrueFalse.Tag = count;
			Controls.Add(searchcriteria.cmbTrueFalse);
			searchcriteria.btnAdd = new ButtonX();
			searchcriteria.btnAdd.Text = "+";
			searchcriteria.btnAdd.Tag = count;
			Controls.Add(searchcriteria.btnAdd);
			searchcriteria.btnRemove = new ButtonX();
			searchcriteria.btnRemove.Text = "-";
			searchcriteria.btnRemove.Tag = count;
			Controls.Add(searchcriteria.btnRemove);
			// Appended before any selection is set below, because
			// CriteriaList_SelectedIndexChanged looks the row up in SearchCriteria by its Tag.
			SearchCriteria.Add(searchcriteria);
			searchcriteria.cmbOperators.SelectedIndexChanged += OperatorList_SelectedIndexChanged;
			searchcriteria.cmbCriteria.SelectedIndexChanged += CriteriaList_SelectedIndexChanged;
			searchcriteria.cmbPredicates.SelectedIndexChanged += PredicatesList_SelectedIndexChanged;
			searchcriteria.btnAdd.Click += ButtonAdd_Click;
			searchcriteria.btnRemove.Click += ButtonRemove_Click;
			searchcriteria.cmbFolder.SelectedIndexChanged += FolderList_SelectedIndexChanged;
			searchcriteria.cmbCardTag.SelectedIndexChanged += CardTagList_SelectedIndexChanged;
			searchcriteria.cmbTrueFalse.SelectedIndexChanged += TrueFalseList_SelectedIndexChanged;
			searchcriteria.dateInput.ValueChanged += DateInput_ValueChanged;
			searchcriteria.numFigure.ValueChanged += Numeric_ValueChanged;
			searchcriteria.txtText.TextChanged += TextBox_TextChanged;
			ComboItem comboitem;
			foreach (ListOperatorTypeStruct op in listOperatorTypes)
			{
				comboitem = new ComboItem();
				comboitem.Text = op.Name;
				// Row 0's operator items carry an empty value, so its fragment starts with no
				// keyword. If row 0 is skipped, the next row's leading AND or OR is removed at the
				// end of RowFilter_ForceUpdate.
				comboitem.Tag = ((count == 0) ? "" : op.Value);
				searchcriteria.cmbOperators.Items.Add(comboitem);
			}
			// Raises OperatorList_SelectedIndexChanged. Any update that runs here skips this row,
			// because its criteria combo has no selection yet.
			searchcriteria.cmbOperators.SelectedIndex = 0;
			foreach (ListCriteriaTypeStruct criteria in listCriteriaTypes)
			{
				comboitem = new ComboItem();
				comboitem.Text = criteria.Name;
				comboitem.Tag = criteria.Value;
				searchcriteria.cmbCriteria.Items.Add(comboitem);
			}
			// Raises CriteriaList_SelectedIndexChanged, which fills the predicates and shows the
			// value control for the first field.
			searchcriteria.cmbCriteria.SelectedIndex = 0;
			// Ten folder entries with labels strCore_CardFolder_0 to strCore_CardFolder_9 and the
			// folder number 0 to 9 as Tag; the Tag is written into the filter as-is.
			for (int j = 0; j < 10; j += 1)
			{
				comboitem = new ComboItem();
				{
					comboitem.Text = ResMan.GetString("strCore_CardFolder_" + j.ToString());
					comboitem.Tag = j;
					searchcriteria.cmbFolder.Items.Add(comboitem);
				}
			}
			// The Tags are bools, so the filter receives True or False from ToString.
			comboitem = new ComboItem();
			comboitem.Text = ResMan.GetString("strCore_True");
			comboitem.Tag = true;
			searchcriteria.cmbTrueFalse.Items.Add(comboitem);
			comboitem = new ComboItem();
			comboitem.Text = ResMan.GetString("strCore_False");
			comboitem.Tag = false;
			searchcriteria.cmbTrueFalse.Items.Add(comboitem);
			// Rebuilds the tag list of every row, this new one included, and keeps each row's
			// current tag choice where it still exists.
			Panel_TagList_Update(MyCardBase.Tags_GetAll());
			Panel_SearchBoxes_Arrange();
		}

		/// <summary>
		/// Removes the row at _intIndex, disposes its controls, renumbers the remaining rows,
		/// re-lays out the panel and rebuilds the filter.
		/// </summary>
		private void Panel_SearchBox_Remove(int _intIndex)
		{
			// Row 0 is permanent, which is also why Panel_SearchBoxes_Arrange hides its remove
			// button.
			if (_intIndex == 0)
			{
				return;
			}
			if (_intIndex > intCriteriaCount - 1)
			{
				return;
			}
			SearchCriteriaStruct searchCriteria = SearchCriteria.ElementAt(_intIndex);
			// Disposing a child control also detaches it from the panel's Controls collection.
			searchCriteria.btnAdd.Dispose();
			searchCriteria.btnRemove.Dispose();
			searchCriteria.cmbCardTag.Dispose();
			searchCriteria.cmbCriteria.Dispose();
			searchCriteria.cmbFolder.Dispose();
			searchCriteria.cmbOperators.Dispose();
			searchCriteria.cmbPredicates.Dispose();
			searchCriteria.dateInput.Dispose();
			searchCriteria.numFigure.Dispose();
			searchCriteria.txtText.Dispose();
			searchCriteria.cmbTrueFalse.Dispose();
			// Removes the first list element equal to this copy. Struct equality compares the
			// control references, and those belong to this row only.
			SearchCriteria.Remove(searchCriteria);
			intCriteriaCount--;
			// Only the criteria combo and the remove button get their new position as Tag; these
			// are the two controls whose handlers read the Tag as a list index.
			for (int i = 0; i < intCriteriaCount; i++)
			{
				SearchCriteria.ElementAt(i).cmbCriteria.Tag = i;
				SearchCriteria.ElementAt(i).btnRemove.Tag = i;
			}
			Panel_SearchBoxes_Arrange();
			// Rebuilt so the removed row's condition drops out of the filter.
			RowFilter_ForceUpdate();
		}

		/// <summary>
		/// Places row k at top k × 23 + 3. The columns are the operator at x 3 (width 90), the
		/// field at 96 (180), the predicate at 279 (180) and the value at 462 (200). The remove
		/// button sits at 668 and the add button at 691. All value controls share one slot, and
		/// only the visible one is seen.
		/// </summary>
		private void Panel_SearchBoxes_Arrange()
		{
			int intGapX = 3;
			int intGapY = 3;
			int intComboWidth = 180;
			int intRowHeight = 20;
			int intButtonWidth = 20;
			int intButtonHeight = intRowHeight;
			int intInputWidth = 200;
			for (int k = 0; k < intCriteriaCount; k++)
			{
				SearchCriteriaStruct searchCriteria = SearchCriteria.ElementAt(k);
				searchCriteria.cmbOperators.Location = new Point(intGapX, k * (intRowHeight + intGapY) + intGapY);
				searchCriteria.cmbOperators.Size = new Size(intComboWidth / 2, intRowHeight);
				searchCriteria.cmbCriteria.Location = new Point(intGapX * 2 + searchCriteria.cmbOperators.Size.Width, searchCriteria.cmbOperators.Top);
				searchCriteria.cmbCriteria.Size = new Size(intComboWidth, intRowHeight);
				searchCriteria.cmbPredicates.Location = new Point(intGapX * 3 + searchCriteria.cmbOperators.Width + searchCriteria.cmbCriteria.Width, searchCriteria.cmbOperators.Top);
				searchCriteria.cmbPredicates.Size = new Size(intComboWidth, intRowHeight);
				searchCriteria.txtText.Location = new Point(searchCriteria.cmbPredicates.Left + searchCriteria.cmbPredicates.Width + intGapX, searchCriteria.cmbPredicates.Top);
				searchCriteria.txtText.Size = new Size(intInputWidth, intRowHeight);
				searchCriteria.dateInput.Location = searchCriteria.txtText.Location;
				searchCriteria.dateInput.Size = searchCriteria.txtText.Size;
				searchCriteria.cmbFolder.Location = searchCriteria.txtText.Location;
				searchCriteria.cmbFolder.Size = searchCriteria.txtText.Size;
				searchCriteria.cmbCardTag.Location = searchCriteria.txtText.Location;
				searchCriteria.cmbCardTag.Size = searchCriteria.txtText.Size;
				searchCriteria.cmbTrueFalse.Location = searchCriteria.txtText.Location;
				searchCriteria.cmbTrueFalse.Size = searchCriteria.txtText.Size;
				searchCriteria.numFigure.Location = searchCriteria.txtText.Location;
				searchCriteria.numFigure.Size = searchCriteria.txtText.Size;
				searchCriteria.btnRemove.Location = new Point(searchCriteria.txtText.Left + searchCriteria.txtText.Width + intGapX * 2, searchCriteria.txtText.Top);
				searchCriteria.btnRemove.Size = new Size(intButtonWidth, intButtonHeight);
				searchCriteria.btnRemove.Visible = (k > 0);
				searchCriteria.btnAdd.Location = new Point(searchCriteria.btnRemove.Left + searchCriteria.btnRemove.Width + intGapX, searchCriteria.btnRemove.Top);
				searchCriteria.btnAdd.Size = new Size(intButtonWidth, intButtonHeight);
				searchCriteria.btnAdd.Visible = true;
			}
			// Height is 20 plus the bottom of the last row plus a gap. With two rows and a
			// 20-pixel combo this gives 20 + 26 + 20 + 3 = 69. The combo's actual Height is used,
			// which may differ from the 20 requested. At least one row is required, or ElementAt
			// fails.
			intHeightNeeded = 20 + SearchCriteria.ElementAt(intCriteriaCount - 1).cmbCriteria.Top + SearchCriteria.ElementAt(intCriteriaCount - 1).cmbCriteria.Height + intGapY;
			// Raised without a null check, so a handler must be attached before Initialize runs.
			HeightNeeded_Changed(this, new EventArgs());
		}

		/// <summary>
		/// Rebuilds strRowFilter from every row, in order. Each complete row adds its operator,
		/// column, comparison and value in a format chosen by its visible value control. The result
		/// is then trimmed of a leading AND or OR and announced through RowFilter_Changed.
		/// </summary>
		private void RowFilter_ForceUpdate()
		{
			if (!Visible || !bolReady)
			{
				return;
			}
			strRowFilter = "";
			for (int i = 0; i < intCriteriaCount; i++)
			{
				SearchCriteriaStruct searchCriteria = SearchCriteria.ElementAt(i);
				// Rows with any of their three combos unselected contribute nothing.
				if (searchCriteria.cmbOperators.SelectedIndex == -1 || searchCriteria.cmbCriteria.SelectedIndex == -1 || searchCriteria.cmbPredicates.SelectedIndex == -1)
				{
					continue;
				}
				// A text row with blank text falls through every branch below and adds nothing.
				if (searchCriteria.txtText.Visible && searchCriteria.txtText.Text.Trim().Length > 0)
				{
					if (((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString().Equals("LIKE") || ((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString().Equals("NOT LIKE"))
					{
						// LIKE and NOT LIKE wrap the text in * wildcards, so Title contains abc
						// gives Title LIKE '*abc*'. The text first goes through
						// CardBase.String_RowFilter_Clean.
						strRowFilter = strRowFilter + " " + ((ComboItem)searchCriteria.cmbOperators.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString() + " '*" + CardBase.String_RowFilter_Clean(searchCriteria.txtText.Text) + "*'";
						continue;
					}
					strRowFilter = strRowFilter + " " + ((ComboItem)searchCriteria.cmbOperators.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString() + " '" + CardBase.String_RowFilter_Clean(searchCriteria.txtText.Text) + "'";
					continue;
				}
				else if (searchCriteria.numFigure.Visible)
				{
					// The number follows the predicate with no space, e.g. FailCount >5.
					strRowFilter = strRowFilter + " " + ((ComboItem)searchCriteria.cmbOperators.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString() + searchCriteria.numFigure.Value.ToString();
					continue;
				}
				else if (searchCriteria.cmbFolder.Visible && searchCriteria.cmbFolder.SelectedItem != null)
				{
					// Gives e.g. Folder =3 from the folder number Tag.
					strRowFilter = strRowFilter + " " + ((ComboItem)searchCriteria.cmbOperators.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString() + ((ComboItem)searchCriteria.cmbFolder.SelectedItem).Tag.ToString();
					continue;
				}
				else if (searchCriteria.cmbTrueFalse.Visible && searchCriteria.cmbTrueFalse.SelectedItem != null)
				{
					strRowFilter = strRowFilter + " " + ((ComboItem)searchCriteria.cmbOperators.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString() + ((ComboItem)searchCriteria.cmbTrueFalse.SelectedItem).Tag.ToString();
					continue;
				}
				else if (searchCriteria.cmbCardTag.Visible && searchCriteria.cmbCardTag.SelectedItem != null)
				{
					// Appends the tag pattern in quotes, e.g. TagsFingerPrint LIKE'*<id>*'.
					strRowFilter = strRowFilter + " " + ((ComboItem)searchCriteria.cmbOperators.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString() + " " + ((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString() + "'" + ((ComboItem)searchCriteria.cmbCardTag.SelectedItem).Tag.ToString() + "'";
					continue;
				}
				else if (!searchCriteria.dateInput.Visible)
				{
					// A row whose value control is none of the above, and is not the date picker,
					// adds nothing.
					continue;
				}
				// Dates compare by whole days, and the time of day from the picker is dropped.
				// Strings use the invariant culture, so "d" gives month/day/year.
				string strDateFilter = "";
				DateTime dateTime = searchCriteria.dateInput.Value;
				string strOperator = ((ComboItem)searchCriteria.cmbOperators.SelectedItem).Tag.ToString();
				string strCriteria = ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString();
				string strPredicate;
				if ((strPredicate = ((ComboItem)searchCriteria.cmbPredicates.SelectedItem).Tag.ToString()) != null)
				{
					if (!(strPredicate == "<"))
					{
						if (!(strPredicate == ">"))
						{
							if (!(strPredicate == "<>"))
							{
								if (strPredicate == "=")
								{
									// For Is, the day becomes a range from 00:00 to 23:59. The
									// invariant "g" pattern shows hours and minutes only, so the
									// 59 seconds do not appear in the string.
									DateTime dateTimeFrom = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 0, 0, 0);
									DateTime dateTimeTo = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, 23, 59, 59);
									strDateFilter = string.Concat(new string[]
									{
											"(",
											strCriteria,
											" >= '",
											dateTimeFrom.ToString("g", DateTimeFormatInfo.InvariantInfo),
											"' AND ",
											strCriteria,
											" <= '",
											dateTimeTo.ToString("g", DateTimeFormatInfo.InvariantInfo),
											"')"
									});
								}
							}
							else
							{
								// For IsNot, a value matches if it is before the day starts or on
								// or after the next day starts.
								dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);
								strDateFilter = "(" + strCriteria + " < '" + dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo) + "' OR " + strCriteria + " >= '" + dateTime.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo) + "')";
							}
						}
						else
						{
							// For LaterThan, the test is on or after the start of the next day, so
							// the chosen day itself is excluded.
							dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);
							strDateFilter = strCriteria + " >= '" + dateTime.AddDays(1).ToString("d", DateTimeFormatInfo.InvariantInfo) + "'";
						}
					}
					else
					{
						// For EarlierThan, the test is strictly before the start of the chosen
						// day.
						dateTime = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);
						strDateFilter = strCriteria + " < '" + dateTime.ToString("d", DateTimeFormatInfo.InvariantInfo) + "'";
					}
				}
				// Row 0 has an empty operator, so double spaces appear here; they are collapsed
				// and the string is trimmed. Only the date branch does this collapsing.
				strRowFilter = strRowFilter + " " + strOperator + " " + strDateFilter;
				strRowFilter = strRowFilter.Replace("  ", " ").Trim();
			}
			strRowFilter = strRowFilter.Trim();
			// Removes a joining keyword left at the start, e.g. when row 0 was skipped and row 1
			// began with OR.
			if (strRowFilter.StartsWith("AND ", StringComparison.Ordinal))
			{
				strRowFilter = strRowFilter.Substring(4);
			}
			else if (strRowFilter.StartsWith("OR ", StringComparison.Ordinal))
			{
				strRowFilter = strRowFilter.Substring(3);
			}
			// Raised on every rebuild, even when the string has not changed; like
			// HeightNeeded_Changed, it needs a handler attached.
			RowFilter_Changed(this, new EventArgs());
		}
		#endregion

		#region Events

		public event EventHandler RowFilter_Changed;

		public event EventHandler HeightNeeded_Changed;

		
		/// <summary>
		/// Read-only; refreshed only by RowFilter_ForceUpdate, which callers can trigger through
		/// RowFilter_Update.
		/// </summary>
		public string RowFilter
		{
			get
			{
				return strRowFilter;
			}
		}

		public int HeightNeeded
		{
			get
			{
				return intHeightNeeded;
			}
		}

		private void OperatorList_SelectedIndexChanged(object sender, EventArgs e)
		{
			RowFilter_ForceUpdate();
		}

		/// <summary>
		/// Runs when a row's field changes. It picks the allowed predicates, shows the one matching
		/// value control, refills and resets the predicate combo, and focuses the value control.
		/// </summary>
		private void CriteriaList_SelectedIndexChanged(object sender, EventArgs e)
		{
			ComboBoxEx cmbCriteriaEx = (ComboBoxEx)sender;
			int intIndex = Convert.ToInt32(cmbCriteriaEx.Tag);
			HashSet<int> ConnectedPredicateTypes = new HashSet<int>();
			// The combo index is used directly as a position in listCriteriaTypes, which matches
			// because Panel_SearchBox_Add fills the combo in array order.
			switch (listCriteriaTypes[cmbCriteriaEx.SelectedIndex].Type)
			{
			// Numbers are positions in listPredicateTypes: text fields get Is, IsNot, Contains and
			// ContainsNot.
			case CriteriaTypes.Title:
			case CriteriaTypes.Creator:
				ConnectedPredicateTypes.Add(0);
				ConnectedPredicateTypes.Add(1);
				ConnectedPredicateTypes.Add(2);
				ConnectedPredicateTypes.Add(3);
				break;
			// Folders and FailCount get Is, IsNot, GreaterThan and LessThan, all written as =, <>,
			// > or <.
			case CriteriaTypes.Folder:
				ConnectedPredicateTypes.Add(0);
				ConnectedPredicateTypes.Add(1);
				ConnectedPredicateTypes.Add(4);
				ConnectedPredicateTypes.Add(5);
				break;
			// Date fields get Is, IsNot, EarlierThan and LaterThan, which the date branch of
			// RowFilter_ForceUpdate turns into day ranges.
			case CriteriaTypes.ModificationDate:
			case CriteriaTypes.DueDate:
			case CriteriaTypes.FolderDroppingDate:
			case CriteriaTypes.CreationDate:
				ConnectedPredicateTypes.Add(0);
				ConnectedPredicateTypes.Add(1);
				ConnectedPredicateTypes.Add(7);
				ConnectedPredicateTypes.Add(8);
				break;
			case CriteriaTypes.FailCount:
				ConnectedPredicateTypes.Add(0);
				ConnectedPredicateTypes.Add(1);
				ConnectedPredicateTypes.Add(4);
				ConnectedPredicateTypes.Add(5);
				break;
			// Tags only allow Contains and ContainsNot, which pair with the LIKE patterns in the
			// tag combo.
			case CriteriaTypes.Tags:
				ConnectedPredicateTypes.Add(2);
				ConnectedPredicateTypes.Add(3);
				break;
			case CriteriaTypes.Bidirectional:
				ConnectedPredicateTypes.Add(0);
				ConnectedPredicateTypes.Add(1);
				break;
			}
			SearchCriteriaStruct searchCriteria = SearchCriteria.ElementAt(intIndex);
			// Visibility is decided by the column name in the selected item's Tag, so each field
			// shows exactly one value control.
			searchCriteria.cmbFolder.Visible = ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("Folder");
			searchCriteria.cmbCardTag.Visible = ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("TagsFingerPrint");
			searchCriteria.dateInput.Visible = (((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("CreationDate") || ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("ModificationDate") || ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("FolderDroppingDate") || ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("DueDate"));
			searchCriteria.numFigure.Visible = ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("FailCount");
			searchCriteria.txtText.Visible = (((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("Title") || ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("Creator"));
			searchCriteria.cmbTrueFalse.Visible = ((ComboItem)searchCriteria.cmbCriteria.SelectedItem).Tag.ToString().Equals("Bidirectional");
			searchCriteria.cmbPredicates.Items.Clear();
			foreach (int index in ConnectedPredicateTypes)
			{
				ComboItem comboitem = new ComboItem();
				comboitem.Text = listPredicateTypes[index].Name;
				comboitem.Tag = listPredicateTypes[index].Value;
				searchCriteria.cmbPredicates.Items.Add(comboitem);
			}
			// Selecting the first predicate raises PredicatesList_SelectedIndexChanged, so the
			// filter is rebuilt with the new control visibility.
			searchCriteria.cmbPredicates.SelectedIndex = 0;
			// Only a visible, enabled control can take focus, so in practice the one value control
			// just shown receives it.
			if (searchCriteria.cmbCardTag.CanFocus)
			{
				searchCriteria.cmbCardTag.Focus();
			}
			if (searchCriteria.cmbFolder.CanFocus)
			{
				searchCriteria.cmbFolder.Focus();
			}
			if (searchCriteria.dateInput.CanFocus)
			{
				searchCriteria.dateInput.Focus();
			}
			if (searchCriteria.numFigure.CanFocus)
			{
				searchCriteria.numFigure.Focus();
			}
			if (searchCriteria.txtText.CanFocus)
			{
				searchCriteria.txtText.Focus();
			}
		}

		private void PredicatesList_SelectedIndexChanged(object sender, EventArgs e)
		{
			RowFilter_ForceUpdate();
		}

		private void FolderList_SelectedIndexChanged(object sender, EventArgs e)
		{
			RowFilter_ForceUpdate();
		}

		private void TrueFalseList_SelectedIndexChanged(object sender, EventArgs e)
		{
			RowFilter_ForceUpdate();
		}

		private void CardTagList_SelectedIndexChanged(object sender, EventArgs e)
		{
			RowFilter_ForceUpdate();
		}

		private void ButtonAdd_Click(object sender, EventArgs e)
		{
			Panel_SearchBox_Add();
		}

		/// <summary>
		/// The Tag is the row's position, which Panel_SearchBox_Remove keeps current for remove
		/// buttons after each removal.
		/// </summary>
		private void ButtonRemove_Click(object sender, EventArgs e)
		{
			ButtonX btnRemoveEx = (ButtonX)sender;
			int intIndex = Convert.ToInt32(btnRemoveEx.Tag);
			Panel_SearchBox_Remove(intIndex);
		}

		private void DateInput_ValueChanged(object sender, EventArgs e)
		{
			RowFilter_ForceUpdate();
		}

		private void Numeric_ValueChanged(object sender, EventArgs e)
		{
			RowFilter_ForceUpdate();
		}

		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			RowFilter_ForceUpdate();
		}

		#endregion

		/// <summary>
		/// Entry point; it must run before the panel is used. ResMan and MyCardBase must be set
		/// before any row is built, because building reads labels and tags. bolReady turns on only
		/// after the first row exists, and the final update produces the first filter if the panel
		/// is visible.
		/// </summary>
		public void Initialize(ResourceManager _ResMan, CardBase _CardBase, SearchPanelFilterTypes _panelType)
		{
			ResMan = _ResMan;
			MyCardBase = _CardBase;
			panelType = _panelType;
			Panel_Initialize_Operators();
			Panel_Initialize_Predicates();
			switch (panelType)
			{
			case SearchPanelFilterTypes.CardFilter:
				Panel_Initialize_Criteria_CardsType();
				break;
			case SearchPanelFilterTypes.MediaFilter:
				Panel_Initialize_Criteria_MediaType();
				break;
			}
			Panel_SearchBox_Add();
			bolReady = true;
			RowFilter_ForceUpdate();
		}

		/// <summary>
		/// Rebuilds the tag combo in each row from _tagList and reselects the item whose Tag
		/// matches the row's previous choice. If no item matches, it falls back to the first item,
		/// then rebuilds the filter.
		/// </summary>
		public void Panel_TagList_Update(CardBase.TagInfoStruct[] _tagList)
		{
			for (int i = 0; i < intCriteriaCount; i++)
			{
				string _str = "";
				if (SearchCriteria.ElementAt(i).cmbCardTag.SelectedItem != null)
				{
					_str = ((ComboItem)SearchCriteria.ElementAt(i).cmbCardTag.SelectedItem).Tag.ToString();
				}
				SearchCriteria.ElementAt(i).cmbCardTag.Items.Clear();
				// The combo is sorted, so after sorting the Any entry is not guaranteed to be at
				// index 0.
				SearchCriteria.ElementAt(i).cmbCardTag.Sorted = true;
				ComboItem comboitem = new ComboItem();
				comboitem.Text = ResMan.GetString("strCore_Any");
				// Used with LIKE, *<* matches any value containing <. Each real tag becomes *<ID>*
				// to match its ID in angle brackets.
				comboitem.Tag = "*<*";
				SearchCriteria.ElementAt(i).cmbCardTag.Items.Add(comboitem);
				SearchCriteria.ElementAt(i).cmbCardTag.SelectedItem = comboitem;
				// A null or empty list leaves only the Any entry.
				if (_tagList != null && _tagList.Length > 0)
				{
				    foreach (CardBase.TagInfoStruct taginfo in _tagList)
				    {
				        comboitem = new ComboItem();
				        comboitem.Text = taginfo.Name;
				        comboitem.Tag = "*<" + taginfo.ID + ">*";
				        SearchCriteria.ElementAt(i).cmbCardTag.Items.Add(comboitem);
				    }
				}
			    // Matching is by Tag pattern, not by display text, so a renamed tag with the same
			    // ID stays selected.
			    bool bolFound = false;
				foreach (ComboItem item in SearchCriteria.ElementAt(i).cmbCardTag.Items)
				{
					if (item.Tag.ToString().Equals(_str))
					{
						SearchCriteria.ElementAt(i).cmbCardTag.SelectedItem = item;
						bolFound = true;
						break;
					}
				}
				if (!bolFound)
				{
    				SearchCriteria.ElementAt(i).cmbCardTag.SelectedIndex = 0;
				}
			}
			RowFilter_ForceUpdate();
		}
		
		/// <summary>
		/// Public way for the host to force a rebuild, e.g. after it becomes visible, since updates
		/// are skipped while the panel is hidden.
		/// </summary>
		public void RowFilter_Update()
		{
			RowFilter_ForceUpdate();
		}
	}
}
