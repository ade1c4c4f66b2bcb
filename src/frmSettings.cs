/*
 * Loads saved application settings and the card base's ten review intervals into the dialog's
 * controls when the form loads, and keeps dependent inputs enabled in step with their checkboxes.
 * Edited interval cells are checked as they are left, and OK only sets DialogResult, after an
 * extra confirmation when a reset is ticked. This class writes no setting back itself; the
 * controls are exposed as public or internal fields. ResMan, MyCardBase and frmMainHandle must be
 * assigned before the form is shown, because Load uses all three.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using DevComponents.DotNetBar;

namespace StudyProf_3._0
{
	public partial class frmSettings : Office2007Form
	{
		// high-level global resources
		internal ResourceManager ResMan;
		internal CardBase MyCardBase;
		internal frmMain frmMainHandle;

		public frmSettings()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Checks only the clicked button among the panel items and shows the tab whose index is
		/// that button's Tag. Convert.ToInt32 turns a null Tag into 0, so an untagged button shows
		/// the first tab.
		/// </summary>
		private void itmPanel_Button_Click(object sender, EventArgs e)
		{
			ButtonItem iSender = ((ButtonItem)sender);
			foreach (ButtonItem b in itmPanel.Items) {
				if (iSender.Equals(b)) {
					b.Checked = true;
				} else {
					b.Checked = false;
				}
			}
			int x = Convert.ToInt32(iSender.Tag);
			tabControl.SelectedTabIndex = x;
		}

		private void frmSettings_Load(object sender, EventArgs e)
		{

			btnGeneral.Checked = true;
			tabControl.SelectedTabIndex = 0;

			// Replaces the designer's blue gradient with plain white on the panel attached to each
			// tab.
			foreach (TabItem x in tabControl.Tabs) {
				TabControlPanel y = ((TabControlPanel)(((TabControlPanel)x.AttachedControl)));
				y.Style.BackColor1.Color = Color.White;
				y.Style.BackColor2.Color = Color.White;
			}

			chkAllowUpdateCheck.Checked = Properties.Settings.Default.bolAllowUpdateCheck;
			chkAllowNewsFeed.Checked = Properties.Settings.Default.bolAllowNewsFeed;
			chkAutoBackupDatabaseFile.Checked = Properties.Settings.Default.bolAutoBackupDatabaseFile;
			lblUserDir.Text = Properties.Settings.Default.strUserDataDir;
			// The reset box starts ticked when the settings have not yet been marked as
			// initialized.
			chkReset.Checked = !Properties.Settings.Default.bolInitialized;
			txtUserName.Text = Properties.Settings.Default.strCreator;

			// Builds one row for each folder index from 0 to 9, so StudyReview must hold at least
			// ten entries. The first cell takes the folder name from the resources and the second
			// takes the stored interval as text.
			for (int i = 0; i <= 9; i++) {
				DataGridViewRow r = new DataGridViewRow();
				r.Cells.Add(new DataGridViewTextBoxCell());
				r.Cells.Add(new DataGridViewTextBoxCell());
				r.Cells[0].Value = ResMan.GetString("strCore_CardFolder_" + i.ToString());
				r.Cells[1].Value = MyCardBase.StudyReview[i].ToString();
				dgvStudyReview.Rows.Add(r);
			}

			chkTodayUnitClickLoadsStudySession.Checked = Properties.Settings.Default.bolTodayUnitClickLoadsStudySession;

			// desk settings
			chkDeskPromptForTitle.Checked = Properties.Settings.Default.bolModDesk_CreateNewPromptForTitle;
			chkDeskPromptForTitleBeforeSaving.Checked = Properties.Settings.Default.bolModDesk_PromptForTitleBeforeSaving;
			// A stored width of 0 means no size limit. Values are raised to 200, the spinners'
			// Minimum, because a value below the minimum would throw. For example, a stored width
			// of 0 shows 200 with the box unticked.
			chkFCMaxSize.Checked = (Properties.Settings.Default.intFCMaxWidth != 0);
			numFCMaxWidth.Value = Math.Max(Convert.ToDecimal(Properties.Settings.Default.intFCMaxWidth), 200);
			numFCMaxHeight.Value = Math.Max(Convert.ToDecimal(Properties.Settings.Default.intFCMaxHeight), 200);
			lblDefaultBackCol.BackColor = Properties.Settings.Default.colDefaultBackgroundColor;
			chkMiniToolbar.Checked = Properties.Settings.Default.bolMiniToolbarEnabled;

			// If the fonts cannot be listed, the font combo is simply left empty.
			try {
				System.Drawing.FontFamily[] fontFamilies = FontFamily.Families;
				cmbBaseFontName.DataSource = fontFamilies;
				cmbBaseFontName.DisplayMember = "Name";
			} catch (Exception) {

			}

			if (Properties.Settings.Default.bolOverrideDefaultFont) {
				string strPathCSSDefault = "";
				try {
					strPathCSSDefault = Path.Combine(frmMainHandle.MyApp.Paths.User_DataBase, "htmlbase/screen_default.css");
					if (File.Exists(strPathCSSDefault)) {
						CSSDOM cssBase = new CSSDOM(strPathCSSDefault);
						if (cssBase.State == CSSDOM.States.Ready) {
							CSSDOM.Selector s = cssBase.Select("body");
							if (s != null) {
								// Keeps the first family with its quotes removed, so a value of
								// "Verdana", sans-serif gives Verdana. A missing attribute falls
								// back to Arial, medium or black.
								string fontFam = (s.Attributes.ContainsKey("font-family") ? s.Attributes["font-family"].Split(',')[0].Trim().Replace("\"", "").Replace("'", "") : "Arial");
								string fontSize = (s.Attributes.ContainsKey("font-size") ? s.Attributes["font-size"] : "medium");
								Color col = (s.Attributes.ContainsKey("color") ? System.Drawing.ColorTranslator.FromHtml(s.Attributes["color"]) : Color.Black);
								cmbBaseFontName.Text = fontFam;
								// The helper's result minus one becomes the zero-based index into
								// the seven size items.
								cmbBaseFontSize.SelectedIndex = Convert.ToInt32(CHelpers.HTML_CSSFontSizeAttrib_To_HTMLFontSize(fontSize)) - 1;
								colPickBaseFontColor.SelectedColor = col;
							}
							// Ticked only when the stylesheet parsed; if the file is missing, the
							// box stays unticked.
							chkOverrideBaseFont.Checked = true;
						}
					}
				} catch (Exception) {
					// Any failure while reading or parsing the stylesheet restores the defaults
					// and leaves the override off.
					cmbBaseFontName.Text = "Arial";
					cmbBaseFontSize.Text = "medium";
					colPickBaseFontColor.SelectedColor = Color.Black;
					chkOverrideBaseFont.Checked = false;
				}
			} else {
				chkOverrideBaseFont.Checked = false;
				try {
					cmbBaseFontName.Text = "Arial";
					// Index 3 selects the fourth of the seven size items.
					cmbBaseFontSize.SelectedIndex = 3;
					colPickBaseFontColor.SelectedColor = Color.Black;
				} catch (Exception) {
				} 
			}

			// study session
			chkStudyFailOrPassGoesToNext.Checked = Properties.Settings.Default.bolStudyFailOrPassGoesToNext;

		}

		/// <summary>
		/// Also runs when Load changes Checked, so the spinners' enabled state follows the saved
		/// setting.
		/// </summary>
		private void chkFCMaxSize_CheckedChanged(object sender, EventArgs e)
		{
			numFCMaxWidth.Enabled = chkFCMaxSize.Checked;
			numFCMaxHeight.Enabled = chkFCMaxSize.Checked;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (chkReset.Checked) {
				// Choosing Cancel returns without setting DialogResult, so the dialog stays open.
				if (MessageBox.Show(ResMan.GetString("strSettings_ResetWarning"), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel) {
					return;
				}
			}
			this.DialogResult = DialogResult.OK;
		}

		private void dgvStudyReview_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// An empty or non-numeric entry, or a number outside 0 to 1000, is put back to the
			// card base's value for that row. For example, "abc" or "1500" is reverted, while
			// "500" is kept as text.
			if (dgvStudyReview.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == null || !CHelpers.IsNumeric(dgvStudyReview.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString())) {
				dgvStudyReview.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = MyCardBase.StudyReview[e.RowIndex].ToString();
				return;
			}
			int i = Convert.ToInt32(dgvStudyReview.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
			if (i < 0 || i > 1000) {
				dgvStudyReview.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = MyCardBase.StudyReview[e.RowIndex].ToString();
				return;
			}
		}

		private void btnColPick_Click(object sender, EventArgs e)
		{
			using (ColorDialog colPick = new ColorDialog()) {
				colPick.Color = lblDefaultBackCol.BackColor;
				// Offers a preset colour and the saved default background as custom colours.
				colPick.CustomColors = new int[] { Color.FromArgb(0, 200, 250, 255).ToArgb(), Properties.Settings.Default.colDefaultBackgroundColor.ToArgb() };
				if (colPick.ShowDialog(this) == DialogResult.OK) {
					lblDefaultBackCol.BackColor = colPick.Color;
				}
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			frmMainHandle.App_Help_Show(220, this);
		}

		private void btnStudyReviewDefault_Click(object sender, EventArgs e)
		{
			// Each default is twice the one before it. Setting cell values in code does not raise
			// CellEndEdit, so these values bypass the range check.
			string strDefaults = "0, 1, 2, 4, 8, 16, 32, 64, 128, 256";
			string[] arrDefaults = strDefaults.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i <= 9; i++) {
				dgvStudyReview.Rows[i].Cells[1].Value = arrDefaults[i].Trim();
			}
		}

		private void lblStudyReviewHelp_Click(object sender, EventArgs e)
		{
			frmMainHandle.App_Help_Show(110, this);
		}

		/// <summary>
		/// The font name, size and colour can be edited only while the override is ticked.
		/// </summary>
		private void chkOverrideBaseFont_CheckedChanged(object sender, EventArgs e)
		{
			cmbBaseFontName.Enabled = chkOverrideBaseFont.Checked;
			cmbBaseFontSize.Enabled = chkOverrideBaseFont.Checked;
			colPickBaseFontColor.Enabled = chkOverrideBaseFont.Checked;
		}

		
	}
}
