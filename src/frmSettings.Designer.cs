namespace StudyProf_3._0
{
	partial class frmSettings
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.itmPanel = new DevComponents.DotNetBar.ItemPanel();
			this.btnGeneral = new DevComponents.DotNetBar.ButtonItem();
			this.btnUser = new DevComponents.DotNetBar.ButtonItem();
			this.btnStudyReview = new DevComponents.DotNetBar.ButtonItem();
			this.btnToday = new DevComponents.DotNetBar.ButtonItem();
			this.btnDesk = new DevComponents.DotNetBar.ButtonItem();
			this.btnStudy = new DevComponents.DotNetBar.ButtonItem();
			this.btnOK = new DevComponents.DotNetBar.ButtonX();
			this.btnCancel = new DevComponents.DotNetBar.ButtonX();
			this.tabControl = new DevComponents.DotNetBar.TabControl();
			this.tabCPDesk = new DevComponents.DotNetBar.TabControlPanel();
			this.chkMiniToolbar = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.cmbBaseFontSize = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.comboItem1 = new DevComponents.Editors.ComboItem();
			this.comboItem2 = new DevComponents.Editors.ComboItem();
			this.comboItem3 = new DevComponents.Editors.ComboItem();
			this.comboItem4 = new DevComponents.Editors.ComboItem();
			this.comboItem5 = new DevComponents.Editors.ComboItem();
			this.comboItem6 = new DevComponents.Editors.ComboItem();
			this.comboItem7 = new DevComponents.Editors.ComboItem();
			this.colPickBaseFontColor = new DevComponents.DotNetBar.ColorPickerButton();
			this.cmbBaseFontName = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.lblOverrideBaseFontWarning = new DevComponents.DotNetBar.LabelX();
			this.chkOverrideBaseFont = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkDeskPromptForTitleBeforeSaving = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lblDefaultBackCol = new DevComponents.DotNetBar.LabelX();
			this.btnColPick = new DevComponents.DotNetBar.ButtonX();
			this.labelX9 = new DevComponents.DotNetBar.LabelX();
			this.labelX10 = new DevComponents.DotNetBar.LabelX();
			this.numFCMaxHeight = new System.Windows.Forms.NumericUpDown();
			this.numFCMaxWidth = new System.Windows.Forms.NumericUpDown();
			this.chkFCMaxSize = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkDeskPromptForTitle = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.lblTitleDesk = new DevComponents.DotNetBar.LabelX();
			this.tabDesk = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
			this.chkStudyFailOrPassGoesToNext = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX8 = new DevComponents.DotNetBar.LabelX();
			this.tabStudy = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
			this.chkAutoBackupDatabaseFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkReset = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX7 = new DevComponents.DotNetBar.LabelX();
			this.lblUserDir = new DevComponents.DotNetBar.LabelX();
			this.labelX6 = new DevComponents.DotNetBar.LabelX();
			this.chkAllowNewsFeed = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.chkAllowUpdateCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX5 = new DevComponents.DotNetBar.LabelX();
			this.tabGeneral = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabCPUser = new DevComponents.DotNetBar.TabControlPanel();
			this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.lblUser = new DevComponents.DotNetBar.LabelX();
			this.tabUser = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabCPStudyReview = new DevComponents.DotNetBar.TabControlPanel();
			this.lblStudyReviewHelp = new DevComponents.DotNetBar.LabelX();
			this.btnStudyReviewDefault = new DevComponents.DotNetBar.ButtonX();
			this.labelX4 = new DevComponents.DotNetBar.LabelX();
			this.dgvStudyReview = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.tabStudyReview = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
			this.chkTodayUnitClickLoadsStudySession = new DevComponents.DotNetBar.Controls.CheckBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.tabToday = new DevComponents.DotNetBar.TabItem(this.components);
			this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
			this.btnHelp = new DevComponents.DotNetBar.ButtonX();
			this.comboBoxItem1 = new DevComponents.DotNetBar.ComboBoxItem();
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
			this.tabControl.SuspendLayout();
			this.tabCPDesk.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFCMaxHeight)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFCMaxWidth)).BeginInit();
			this.tabControlPanel2.SuspendLayout();
			this.tabControlPanel1.SuspendLayout();
			this.tabCPUser.SuspendLayout();
			this.tabCPStudyReview.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvStudyReview)).BeginInit();
			this.tabControlPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// itmPanel
			// 
			resources.ApplyResources(this.itmPanel, "itmPanel");
			// 
			// 
			// 
			this.itmPanel.BackgroundStyle.BackColor = System.Drawing.Color.White;
			this.itmPanel.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.itmPanel.BackgroundStyle.BorderBottomWidth = 1;
			this.itmPanel.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
			this.itmPanel.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.itmPanel.BackgroundStyle.BorderLeftWidth = 1;
			this.itmPanel.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.itmPanel.BackgroundStyle.BorderRightWidth = 1;
			this.itmPanel.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.itmPanel.BackgroundStyle.BorderTopWidth = 1;
			this.itmPanel.BackgroundStyle.Class = "";
			this.itmPanel.BackgroundStyle.PaddingBottom = 1;
			this.itmPanel.BackgroundStyle.PaddingLeft = 1;
			this.itmPanel.BackgroundStyle.PaddingRight = 1;
			this.itmPanel.BackgroundStyle.PaddingTop = 1;
			this.itmPanel.ContainerControlProcessDialogKey = true;
			this.itmPanel.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnGeneral,
            this.btnUser,
            this.btnStudyReview,
            this.btnToday,
            this.btnDesk,
            this.btnStudy});
			this.itmPanel.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itmPanel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.itmPanel.Name = "itmPanel";
			// 
			// btnGeneral
			// 
			resources.ApplyResources(this.btnGeneral, "btnGeneral");
			this.btnGeneral.CommandParameter = null;
			this.btnGeneral.Name = "btnGeneral";
			this.btnGeneral.Click += new System.EventHandler(this.itmPanel_Button_Click);
			// 
			// btnUser
			// 
			resources.ApplyResources(this.btnUser, "btnUser");
			this.btnUser.CommandParameter = null;
			this.btnUser.Name = "btnUser";
			this.btnUser.Click += new System.EventHandler(this.itmPanel_Button_Click);
			// 
			// btnStudyReview
			// 
			resources.ApplyResources(this.btnStudyReview, "btnStudyReview");
			this.btnStudyReview.CommandParameter = null;
			this.btnStudyReview.Name = "btnStudyReview";
			this.btnStudyReview.Click += new System.EventHandler(this.itmPanel_Button_Click);
			// 
			// btnToday
			// 
			resources.ApplyResources(this.btnToday, "btnToday");
			this.btnToday.CommandParameter = null;
			this.btnToday.Name = "btnToday";
			this.btnToday.Click += new System.EventHandler(this.itmPanel_Button_Click);
			// 
			// btnDesk
			// 
			resources.ApplyResources(this.btnDesk, "btnDesk");
			this.btnDesk.CommandParameter = null;
			this.btnDesk.Name = "btnDesk";
			this.btnDesk.Click += new System.EventHandler(this.itmPanel_Button_Click);
			// 
			// btnStudy
			// 
			resources.ApplyResources(this.btnStudy, "btnStudy");
			this.btnStudy.CommandParameter = null;
			this.btnStudy.Name = "btnStudy";
			this.btnStudy.Click += new System.EventHandler(this.itmPanel_Button_Click);
			// 
			// btnOK
			// 
			resources.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnOK.CommandParameter = null;
			this.btnOK.Name = "btnOK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnCancel.CommandParameter = null;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Name = "btnCancel";
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.BackColor = System.Drawing.Color.Transparent;
			this.tabControl.CanReorderTabs = true;
			this.tabControl.Controls.Add(this.tabControlPanel1);
			this.tabControl.Controls.Add(this.tabControlPanel3);
			this.tabControl.Controls.Add(this.tabControlPanel2);
			this.tabControl.Controls.Add(this.tabCPDesk);
			this.tabControl.Controls.Add(this.tabCPStudyReview);
			this.tabControl.Controls.Add(this.tabCPUser);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.tabControl.SelectedTabIndex = 0;
			this.tabControl.Style = DevComponents.DotNetBar.eTabStripStyle.OneNote;
			this.tabControl.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
			this.tabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.tabControl.Tabs.Add(this.tabGeneral);
			this.tabControl.Tabs.Add(this.tabUser);
			this.tabControl.Tabs.Add(this.tabStudyReview);
			this.tabControl.Tabs.Add(this.tabDesk);
			this.tabControl.Tabs.Add(this.tabStudy);
			this.tabControl.Tabs.Add(this.tabToday);
			this.tabControl.TabsVisible = false;
			// 
			// tabCPDesk
			// 
			resources.ApplyResources(this.tabCPDesk, "tabCPDesk");
			this.tabCPDesk.Controls.Add(this.chkMiniToolbar);
			this.tabCPDesk.Controls.Add(this.cmbBaseFontSize);
			this.tabCPDesk.Controls.Add(this.colPickBaseFontColor);
			this.tabCPDesk.Controls.Add(this.cmbBaseFontName);
			this.tabCPDesk.Controls.Add(this.lblOverrideBaseFontWarning);
			this.tabCPDesk.Controls.Add(this.chkOverrideBaseFont);
			this.tabCPDesk.Controls.Add(this.chkDeskPromptForTitleBeforeSaving);
			this.tabCPDesk.Controls.Add(this.lblDefaultBackCol);
			this.tabCPDesk.Controls.Add(this.btnColPick);
			this.tabCPDesk.Controls.Add(this.labelX9);
			this.tabCPDesk.Controls.Add(this.labelX10);
			this.tabCPDesk.Controls.Add(this.numFCMaxHeight);
			this.tabCPDesk.Controls.Add(this.numFCMaxWidth);
			this.tabCPDesk.Controls.Add(this.chkFCMaxSize);
			this.tabCPDesk.Controls.Add(this.chkDeskPromptForTitle);
			this.tabCPDesk.Controls.Add(this.lblTitleDesk);
			this.tabCPDesk.Name = "tabCPDesk";
			// 
			// 
			// 
			this.tabCPDesk.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabCPDesk.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabCPDesk.Style.BackgroundImage = global::StudyProf_3._0.Properties.Resources.SettingsPanel_top;
			this.tabCPDesk.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
			this.tabCPDesk.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabCPDesk.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabCPDesk.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top)));
			this.tabCPDesk.Style.GradientAngle = -90;
			this.tabCPDesk.TabItem = this.tabDesk;
			// 
			// chkMiniToolbar
			// 
			resources.ApplyResources(this.chkMiniToolbar, "chkMiniToolbar");
			this.chkMiniToolbar.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkMiniToolbar.BackgroundStyle.Class = "";
			this.chkMiniToolbar.CommandParameter = null;
			this.chkMiniToolbar.Name = "chkMiniToolbar";
			// 
			// cmbBaseFontSize
			// 
			resources.ApplyResources(this.cmbBaseFontSize, "cmbBaseFontSize");
			this.cmbBaseFontSize.CommandParameter = null;
			this.cmbBaseFontSize.DisplayMember = "Text";
			this.cmbBaseFontSize.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbBaseFontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBaseFontSize.FormattingEnabled = true;
			this.cmbBaseFontSize.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
			this.cmbBaseFontSize.Name = "cmbBaseFontSize";
			this.cmbBaseFontSize.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// comboItem1
			// 
			this.comboItem1.Image = null;
			resources.ApplyResources(this.comboItem1, "comboItem1");
			// 
			// comboItem2
			// 
			this.comboItem2.Image = null;
			resources.ApplyResources(this.comboItem2, "comboItem2");
			// 
			// comboItem3
			// 
			this.comboItem3.Image = null;
			resources.ApplyResources(this.comboItem3, "comboItem3");
			// 
			// comboItem4
			// 
			this.comboItem4.Image = null;
			resources.ApplyResources(this.comboItem4, "comboItem4");
			// 
			// comboItem5
			// 
			this.comboItem5.Image = null;
			resources.ApplyResources(this.comboItem5, "comboItem5");
			// 
			// comboItem6
			// 
			this.comboItem6.Image = null;
			resources.ApplyResources(this.comboItem6, "comboItem6");
			// 
			// comboItem7
			// 
			this.comboItem7.Image = null;
			resources.ApplyResources(this.comboItem7, "comboItem7");
			// 
			// colPickBaseFontColor
			// 
			resources.ApplyResources(this.colPickBaseFontColor, "colPickBaseFontColor");
			this.colPickBaseFontColor.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.colPickBaseFontColor.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.colPickBaseFontColor.CommandParameter = null;
			this.colPickBaseFontColor.Image = ((System.Drawing.Image)(resources.GetObject("colPickBaseFontColor.Image")));
			this.colPickBaseFontColor.Name = "colPickBaseFontColor";
			this.colPickBaseFontColor.SelectedColorImageRectangle = new System.Drawing.Rectangle(2, 2, 12, 12);
			this.colPickBaseFontColor.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// cmbBaseFontName
			// 
			resources.ApplyResources(this.cmbBaseFontName, "cmbBaseFontName");
			this.cmbBaseFontName.CommandParameter = null;
			this.cmbBaseFontName.DisplayMember = "Text";
			this.cmbBaseFontName.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbBaseFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbBaseFontName.FormattingEnabled = true;
			this.cmbBaseFontName.Name = "cmbBaseFontName";
			this.cmbBaseFontName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// lblOverrideBaseFontWarning
			// 
			resources.ApplyResources(this.lblOverrideBaseFontWarning, "lblOverrideBaseFontWarning");
			this.lblOverrideBaseFontWarning.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblOverrideBaseFontWarning.BackgroundStyle.Class = "";
			this.lblOverrideBaseFontWarning.CommandParameter = null;
			this.lblOverrideBaseFontWarning.Name = "lblOverrideBaseFontWarning";
			this.lblOverrideBaseFontWarning.WordWrap = true;
			// 
			// chkOverrideBaseFont
			// 
			resources.ApplyResources(this.chkOverrideBaseFont, "chkOverrideBaseFont");
			this.chkOverrideBaseFont.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkOverrideBaseFont.BackgroundStyle.Class = "";
			this.chkOverrideBaseFont.CommandParameter = null;
			this.chkOverrideBaseFont.Name = "chkOverrideBaseFont";
			this.chkOverrideBaseFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.chkOverrideBaseFont.CheckedChanged += new System.EventHandler(this.chkOverrideBaseFont_CheckedChanged);
			// 
			// chkDeskPromptForTitleBeforeSaving
			// 
			resources.ApplyResources(this.chkDeskPromptForTitleBeforeSaving, "chkDeskPromptForTitleBeforeSaving");
			this.chkDeskPromptForTitleBeforeSaving.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkDeskPromptForTitleBeforeSaving.BackgroundStyle.Class = "";
			this.chkDeskPromptForTitleBeforeSaving.CommandParameter = null;
			this.chkDeskPromptForTitleBeforeSaving.Name = "chkDeskPromptForTitleBeforeSaving";
			// 
			// lblDefaultBackCol
			// 
			resources.ApplyResources(this.lblDefaultBackCol, "lblDefaultBackCol");
			// 
			// 
			// 
			this.lblDefaultBackCol.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblDefaultBackCol.BackgroundStyle.BorderBottomWidth = 1;
			this.lblDefaultBackCol.BackgroundStyle.BorderColor = System.Drawing.Color.Black;
			this.lblDefaultBackCol.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblDefaultBackCol.BackgroundStyle.BorderLeftWidth = 1;
			this.lblDefaultBackCol.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblDefaultBackCol.BackgroundStyle.BorderRightWidth = 1;
			this.lblDefaultBackCol.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.lblDefaultBackCol.BackgroundStyle.BorderTopWidth = 1;
			this.lblDefaultBackCol.BackgroundStyle.Class = "";
			this.lblDefaultBackCol.CommandParameter = null;
			this.lblDefaultBackCol.Name = "lblDefaultBackCol";
			// 
			// btnColPick
			// 
			resources.ApplyResources(this.btnColPick, "btnColPick");
			this.btnColPick.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnColPick.BackColor = System.Drawing.Color.Transparent;
			this.btnColPick.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnColPick.CommandParameter = null;
			this.btnColPick.Name = "btnColPick";
			this.btnColPick.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btnColPick.Click += new System.EventHandler(this.btnColPick_Click);
			// 
			// labelX9
			// 
			resources.ApplyResources(this.labelX9, "labelX9");
			this.labelX9.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX9.BackgroundStyle.Class = "";
			this.labelX9.CommandParameter = null;
			this.labelX9.Name = "labelX9";
			// 
			// labelX10
			// 
			resources.ApplyResources(this.labelX10, "labelX10");
			this.labelX10.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX10.BackgroundStyle.Class = "";
			this.labelX10.CommandParameter = null;
			this.labelX10.Name = "labelX10";
			this.labelX10.TextAlignment = System.Drawing.StringAlignment.Center;
			// 
			// numFCMaxHeight
			// 
			resources.ApplyResources(this.numFCMaxHeight, "numFCMaxHeight");
			this.numFCMaxHeight.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.numFCMaxHeight.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.numFCMaxHeight.Name = "numFCMaxHeight";
			this.numFCMaxHeight.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
			// 
			// numFCMaxWidth
			// 
			resources.ApplyResources(this.numFCMaxWidth, "numFCMaxWidth");
			this.numFCMaxWidth.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.numFCMaxWidth.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
			this.numFCMaxWidth.Name = "numFCMaxWidth";
			this.numFCMaxWidth.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
			// 
			// chkFCMaxSize
			// 
			resources.ApplyResources(this.chkFCMaxSize, "chkFCMaxSize");
			this.chkFCMaxSize.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkFCMaxSize.BackgroundStyle.Class = "";
			this.chkFCMaxSize.CommandParameter = null;
			this.chkFCMaxSize.Name = "chkFCMaxSize";
			this.chkFCMaxSize.CheckedChanged += new System.EventHandler(this.chkFCMaxSize_CheckedChanged);
			// 
			// chkDeskPromptForTitle
			// 
			resources.ApplyResources(this.chkDeskPromptForTitle, "chkDeskPromptForTitle");
			this.chkDeskPromptForTitle.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkDeskPromptForTitle.BackgroundStyle.Class = "";
			this.chkDeskPromptForTitle.CommandParameter = null;
			this.chkDeskPromptForTitle.Name = "chkDeskPromptForTitle";
			// 
			// lblTitleDesk
			// 
			resources.ApplyResources(this.lblTitleDesk, "lblTitleDesk");
			this.lblTitleDesk.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblTitleDesk.BackgroundStyle.Class = "";
			this.lblTitleDesk.CommandParameter = null;
			this.lblTitleDesk.Name = "lblTitleDesk";
			this.lblTitleDesk.PaddingLeft = 10;
			this.lblTitleDesk.PaddingTop = 8;
			this.lblTitleDesk.TextLineAlignment = System.Drawing.StringAlignment.Near;
			// 
			// tabDesk
			// 
			this.tabDesk.AttachedControl = this.tabCPDesk;
			this.tabDesk.Name = "tabDesk";
			resources.ApplyResources(this.tabDesk, "tabDesk");
			// 
			// tabControlPanel2
			// 
			resources.ApplyResources(this.tabControlPanel2, "tabControlPanel2");
			this.tabControlPanel2.Controls.Add(this.chkStudyFailOrPassGoesToNext);
			this.tabControlPanel2.Controls.Add(this.labelX8);
			this.tabControlPanel2.Name = "tabControlPanel2";
			// 
			// 
			// 
			this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanel2.Style.BackgroundImage = global::StudyProf_3._0.Properties.Resources.SettingsPanel_top;
			this.tabControlPanel2.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
			this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top)));
			this.tabControlPanel2.Style.GradientAngle = -90;
			this.tabControlPanel2.TabItem = this.tabStudy;
			// 
			// chkStudyFailOrPassGoesToNext
			// 
			resources.ApplyResources(this.chkStudyFailOrPassGoesToNext, "chkStudyFailOrPassGoesToNext");
			this.chkStudyFailOrPassGoesToNext.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkStudyFailOrPassGoesToNext.BackgroundStyle.Class = "";
			this.chkStudyFailOrPassGoesToNext.CommandParameter = null;
			this.chkStudyFailOrPassGoesToNext.Name = "chkStudyFailOrPassGoesToNext";
			this.chkStudyFailOrPassGoesToNext.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// labelX8
			// 
			resources.ApplyResources(this.labelX8, "labelX8");
			this.labelX8.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX8.BackgroundStyle.Class = "";
			this.labelX8.CommandParameter = null;
			this.labelX8.Name = "labelX8";
			this.labelX8.PaddingLeft = 10;
			this.labelX8.PaddingTop = 8;
			this.labelX8.TextLineAlignment = System.Drawing.StringAlignment.Near;
			// 
			// tabStudy
			// 
			this.tabStudy.AttachedControl = this.tabControlPanel2;
			this.tabStudy.Name = "tabStudy";
			resources.ApplyResources(this.tabStudy, "tabStudy");
			// 
			// tabControlPanel1
			// 
			resources.ApplyResources(this.tabControlPanel1, "tabControlPanel1");
			this.tabControlPanel1.Controls.Add(this.chkAutoBackupDatabaseFile);
			this.tabControlPanel1.Controls.Add(this.chkReset);
			this.tabControlPanel1.Controls.Add(this.labelX7);
			this.tabControlPanel1.Controls.Add(this.lblUserDir);
			this.tabControlPanel1.Controls.Add(this.labelX6);
			this.tabControlPanel1.Controls.Add(this.chkAllowNewsFeed);
			this.tabControlPanel1.Controls.Add(this.chkAllowUpdateCheck);
			this.tabControlPanel1.Controls.Add(this.labelX5);
			this.tabControlPanel1.Name = "tabControlPanel1";
			// 
			// 
			// 
			this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanel1.Style.BackgroundImage = global::StudyProf_3._0.Properties.Resources.SettingsPanel_top;
			this.tabControlPanel1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
			this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top)));
			this.tabControlPanel1.Style.GradientAngle = -90;
			this.tabControlPanel1.TabItem = this.tabGeneral;
			// 
			// chkAutoBackupDatabaseFile
			// 
			resources.ApplyResources(this.chkAutoBackupDatabaseFile, "chkAutoBackupDatabaseFile");
			this.chkAutoBackupDatabaseFile.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkAutoBackupDatabaseFile.BackgroundStyle.Class = "";
			this.chkAutoBackupDatabaseFile.CommandParameter = null;
			this.chkAutoBackupDatabaseFile.Name = "chkAutoBackupDatabaseFile";
			this.chkAutoBackupDatabaseFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// chkReset
			// 
			resources.ApplyResources(this.chkReset, "chkReset");
			this.chkReset.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkReset.BackgroundStyle.Class = "";
			this.chkReset.CommandParameter = null;
			this.chkReset.Name = "chkReset";
			this.chkReset.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// labelX7
			// 
			resources.ApplyResources(this.labelX7, "labelX7");
			this.labelX7.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX7.BackgroundStyle.Class = "";
			this.labelX7.CommandParameter = null;
			this.labelX7.Name = "labelX7";
			this.labelX7.WordWrap = true;
			// 
			// lblUserDir
			// 
			resources.ApplyResources(this.lblUserDir, "lblUserDir");
			this.lblUserDir.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblUserDir.BackgroundStyle.Class = "";
			this.lblUserDir.CommandParameter = null;
			this.lblUserDir.Name = "lblUserDir";
			// 
			// labelX6
			// 
			resources.ApplyResources(this.labelX6, "labelX6");
			this.labelX6.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX6.BackgroundStyle.Class = "";
			this.labelX6.CommandParameter = null;
			this.labelX6.Name = "labelX6";
			// 
			// chkAllowNewsFeed
			// 
			resources.ApplyResources(this.chkAllowNewsFeed, "chkAllowNewsFeed");
			this.chkAllowNewsFeed.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkAllowNewsFeed.BackgroundStyle.Class = "";
			this.chkAllowNewsFeed.CommandParameter = null;
			this.chkAllowNewsFeed.Name = "chkAllowNewsFeed";
			this.chkAllowNewsFeed.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// chkAllowUpdateCheck
			// 
			resources.ApplyResources(this.chkAllowUpdateCheck, "chkAllowUpdateCheck");
			this.chkAllowUpdateCheck.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkAllowUpdateCheck.BackgroundStyle.Class = "";
			this.chkAllowUpdateCheck.CommandParameter = null;
			this.chkAllowUpdateCheck.Name = "chkAllowUpdateCheck";
			this.chkAllowUpdateCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// labelX5
			// 
			resources.ApplyResources(this.labelX5, "labelX5");
			this.labelX5.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX5.BackgroundStyle.Class = "";
			this.labelX5.CommandParameter = null;
			this.labelX5.Name = "labelX5";
			this.labelX5.PaddingLeft = 10;
			this.labelX5.PaddingTop = 8;
			this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Near;
			// 
			// tabGeneral
			// 
			this.tabGeneral.AttachedControl = this.tabControlPanel1;
			this.tabGeneral.Name = "tabGeneral";
			resources.ApplyResources(this.tabGeneral, "tabGeneral");
			// 
			// tabCPUser
			// 
			resources.ApplyResources(this.tabCPUser, "tabCPUser");
			this.tabCPUser.Controls.Add(this.txtUserName);
			this.tabCPUser.Controls.Add(this.labelX1);
			this.tabCPUser.Controls.Add(this.lblUser);
			this.tabCPUser.Name = "tabCPUser";
			// 
			// 
			// 
			this.tabCPUser.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabCPUser.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabCPUser.Style.BackgroundImage = global::StudyProf_3._0.Properties.Resources.SettingsPanel_top;
			this.tabCPUser.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
			this.tabCPUser.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabCPUser.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabCPUser.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top)));
			this.tabCPUser.Style.GradientAngle = -90;
			this.tabCPUser.TabItem = this.tabUser;
			// 
			// txtUserName
			// 
			resources.ApplyResources(this.txtUserName, "txtUserName");
			// 
			// 
			// 
			this.txtUserName.Border.Class = "TextBoxBorder";
			this.txtUserName.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtUserName.ButtonCustom.DisplayPosition")));
			this.txtUserName.ButtonCustom.Image = null;
			this.txtUserName.ButtonCustom.Text = resources.GetString("txtUserName.ButtonCustom.Text");
			this.txtUserName.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtUserName.ButtonCustom2.DisplayPosition")));
			this.txtUserName.ButtonCustom2.Image = null;
			this.txtUserName.ButtonCustom2.Text = resources.GetString("txtUserName.ButtonCustom2.Text");
			this.txtUserName.Name = "txtUserName";
			// 
			// labelX1
			// 
			resources.ApplyResources(this.labelX1, "labelX1");
			this.labelX1.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.labelX1.BackgroundStyle.BorderBottomColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.labelX1.BackgroundStyle.BorderBottomWidth = 1;
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.CommandParameter = null;
			this.labelX1.Name = "labelX1";
			this.labelX1.PaddingLeft = 3;
			this.labelX1.SingleLineColor = System.Drawing.Color.DimGray;
			// 
			// lblUser
			// 
			resources.ApplyResources(this.lblUser, "lblUser");
			this.lblUser.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblUser.BackgroundStyle.Class = "";
			this.lblUser.CommandParameter = null;
			this.lblUser.Name = "lblUser";
			this.lblUser.PaddingLeft = 10;
			this.lblUser.PaddingTop = 8;
			this.lblUser.TextLineAlignment = System.Drawing.StringAlignment.Near;
			// 
			// tabUser
			// 
			this.tabUser.AttachedControl = this.tabCPUser;
			this.tabUser.Name = "tabUser";
			resources.ApplyResources(this.tabUser, "tabUser");
			// 
			// tabCPStudyReview
			// 
			resources.ApplyResources(this.tabCPStudyReview, "tabCPStudyReview");
			this.tabCPStudyReview.Controls.Add(this.lblStudyReviewHelp);
			this.tabCPStudyReview.Controls.Add(this.btnStudyReviewDefault);
			this.tabCPStudyReview.Controls.Add(this.labelX4);
			this.tabCPStudyReview.Controls.Add(this.dgvStudyReview);
			this.tabCPStudyReview.Controls.Add(this.labelX3);
			this.tabCPStudyReview.Name = "tabCPStudyReview";
			// 
			// 
			// 
			this.tabCPStudyReview.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabCPStudyReview.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabCPStudyReview.Style.BackgroundImage = global::StudyProf_3._0.Properties.Resources.SettingsPanel_top;
			this.tabCPStudyReview.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
			this.tabCPStudyReview.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabCPStudyReview.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabCPStudyReview.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top)));
			this.tabCPStudyReview.Style.GradientAngle = -90;
			this.tabCPStudyReview.TabItem = this.tabStudyReview;
			// 
			// lblStudyReviewHelp
			// 
			resources.ApplyResources(this.lblStudyReviewHelp, "lblStudyReviewHelp");
			this.lblStudyReviewHelp.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.lblStudyReviewHelp.BackgroundStyle.Class = "";
			this.lblStudyReviewHelp.CommandParameter = null;
			this.lblStudyReviewHelp.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblStudyReviewHelp.Name = "lblStudyReviewHelp";
			this.lblStudyReviewHelp.PaddingLeft = 10;
			this.lblStudyReviewHelp.Click += new System.EventHandler(this.lblStudyReviewHelp_Click);
			// 
			// btnStudyReviewDefault
			// 
			resources.ApplyResources(this.btnStudyReviewDefault, "btnStudyReviewDefault");
			this.btnStudyReviewDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnStudyReviewDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnStudyReviewDefault.CommandParameter = null;
			this.btnStudyReviewDefault.Name = "btnStudyReviewDefault";
			this.btnStudyReviewDefault.Click += new System.EventHandler(this.btnStudyReviewDefault_Click);
			// 
			// labelX4
			// 
			resources.ApplyResources(this.labelX4, "labelX4");
			this.labelX4.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX4.BackgroundStyle.Class = "";
			this.labelX4.CommandParameter = null;
			this.labelX4.Name = "labelX4";
			this.labelX4.PaddingLeft = 10;
			this.labelX4.PaddingTop = 8;
			this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.labelX4.WordWrap = true;
			// 
			// dgvStudyReview
			// 
			resources.ApplyResources(this.dgvStudyReview, "dgvStudyReview");
			this.dgvStudyReview.AllowUserToAddRows = false;
			this.dgvStudyReview.AllowUserToDeleteRows = false;
			this.dgvStudyReview.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvStudyReview.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colValue});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvStudyReview.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvStudyReview.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
			this.dgvStudyReview.Name = "dgvStudyReview";
			this.dgvStudyReview.RowHeadersVisible = false;
			this.dgvStudyReview.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStudyReview_CellEndEdit);
			// 
			// colName
			// 
			resources.ApplyResources(this.colName, "colName");
			this.colName.Name = "colName";
			this.colName.ReadOnly = true;
			// 
			// colValue
			// 
			resources.ApplyResources(this.colValue, "colValue");
			this.colValue.Name = "colValue";
			// 
			// labelX3
			// 
			resources.ApplyResources(this.labelX3, "labelX3");
			this.labelX3.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX3.BackgroundStyle.Class = "";
			this.labelX3.CommandParameter = null;
			this.labelX3.Name = "labelX3";
			this.labelX3.PaddingLeft = 10;
			this.labelX3.PaddingTop = 8;
			this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
			this.labelX3.WordWrap = true;
			// 
			// tabStudyReview
			// 
			this.tabStudyReview.AttachedControl = this.tabCPStudyReview;
			this.tabStudyReview.Name = "tabStudyReview";
			resources.ApplyResources(this.tabStudyReview, "tabStudyReview");
			// 
			// tabControlPanel3
			// 
			resources.ApplyResources(this.tabControlPanel3, "tabControlPanel3");
			this.tabControlPanel3.Controls.Add(this.chkTodayUnitClickLoadsStudySession);
			this.tabControlPanel3.Controls.Add(this.labelX2);
			this.tabControlPanel3.Name = "tabControlPanel3";
			// 
			// 
			// 
			this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
			this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
			this.tabControlPanel3.Style.BackgroundImage = global::StudyProf_3._0.Properties.Resources.SettingsPanel_top;
			this.tabControlPanel3.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
			this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
			this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Top)));
			this.tabControlPanel3.Style.GradientAngle = -90;
			this.tabControlPanel3.TabItem = this.tabToday;
			// 
			// chkTodayUnitClickLoadsStudySession
			// 
			resources.ApplyResources(this.chkTodayUnitClickLoadsStudySession, "chkTodayUnitClickLoadsStudySession");
			this.chkTodayUnitClickLoadsStudySession.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.chkTodayUnitClickLoadsStudySession.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
			this.chkTodayUnitClickLoadsStudySession.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
			this.chkTodayUnitClickLoadsStudySession.BackgroundStyle.Class = "";
			this.chkTodayUnitClickLoadsStudySession.CommandParameter = null;
			this.chkTodayUnitClickLoadsStudySession.Name = "chkTodayUnitClickLoadsStudySession";
			this.chkTodayUnitClickLoadsStudySession.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// labelX2
			// 
			resources.ApplyResources(this.labelX2, "labelX2");
			this.labelX2.BackColor = System.Drawing.Color.Transparent;
			// 
			// 
			// 
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.CommandParameter = null;
			this.labelX2.Name = "labelX2";
			this.labelX2.PaddingLeft = 10;
			this.labelX2.PaddingTop = 8;
			this.labelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
			// 
			// tabToday
			// 
			this.tabToday.AttachedControl = this.tabControlPanel3;
			this.tabToday.Name = "tabToday";
			resources.ApplyResources(this.tabToday, "tabToday");
			// 
			// tabItem1
			// 
			this.tabItem1.AttachedControl = this.tabCPUser;
			this.tabItem1.Name = "tabItem1";
			resources.ApplyResources(this.tabItem1, "tabItem1");
			// 
			// btnHelp
			// 
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
			this.btnHelp.CommandParameter = null;
			this.btnHelp.Image = global::StudyProf_3._0.Properties.Resources.help;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// comboBoxItem1
			// 
			resources.ApplyResources(this.comboBoxItem1, "comboBoxItem1");
			this.comboBoxItem1.CommandParameter = null;
			this.comboBoxItem1.DropDownHeight = 106;
			this.comboBoxItem1.DropDownWidth = 242;
			this.comboBoxItem1.FontCombo = true;
			this.comboBoxItem1.Name = "comboBoxItem1";
			// 
			// frmSettings
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.itmPanel);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSettings";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmSettings_Load);
			((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
			this.tabControl.ResumeLayout(false);
			this.tabCPDesk.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numFCMaxHeight)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFCMaxWidth)).EndInit();
			this.tabControlPanel2.ResumeLayout(false);
			this.tabControlPanel1.ResumeLayout(false);
			this.tabCPUser.ResumeLayout(false);
			this.tabCPStudyReview.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvStudyReview)).EndInit();
			this.tabControlPanel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private DevComponents.DotNetBar.ItemPanel itmPanel;
		private DevComponents.DotNetBar.ButtonItem btnUser;
		private DevComponents.DotNetBar.ButtonItem btnStudyReview;
		private DevComponents.DotNetBar.ButtonX btnOK;
		private DevComponents.DotNetBar.ButtonX btnCancel;
		private DevComponents.DotNetBar.TabControl tabControl;
		private DevComponents.DotNetBar.TabControlPanel tabCPUser;
		private DevComponents.DotNetBar.TabItem tabUser;
		private DevComponents.DotNetBar.TabControlPanel tabCPStudyReview;
		private DevComponents.DotNetBar.TabItem tabStudyReview;
		private DevComponents.DotNetBar.TabItem tabItem1;
		private DevComponents.DotNetBar.LabelX lblUser;
		private DevComponents.DotNetBar.LabelX labelX1;
		public DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
		private DevComponents.DotNetBar.ButtonItem btnDesk;
		private DevComponents.DotNetBar.TabControlPanel tabCPDesk;
		private DevComponents.DotNetBar.LabelX lblTitleDesk;
		private DevComponents.DotNetBar.TabItem tabDesk;
		public DevComponents.DotNetBar.Controls.CheckBoxX chkDeskPromptForTitle;
		public System.Windows.Forms.NumericUpDown numFCMaxHeight;
		public System.Windows.Forms.NumericUpDown numFCMaxWidth;
		public DevComponents.DotNetBar.Controls.CheckBoxX chkFCMaxSize;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.DotNetBar.LabelX labelX4;
		private System.Windows.Forms.DataGridViewTextBoxColumn colName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colValue;
		internal DevComponents.DotNetBar.Controls.DataGridViewX dgvStudyReview;
		private DevComponents.DotNetBar.ButtonItem btnGeneral;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.TabItem tabGeneral;
		private DevComponents.DotNetBar.LabelX labelX5;
		internal DevComponents.DotNetBar.Controls.CheckBoxX chkAllowNewsFeed;
		internal DevComponents.DotNetBar.Controls.CheckBoxX chkAllowUpdateCheck;
		private DevComponents.DotNetBar.LabelX lblUserDir;
		private DevComponents.DotNetBar.LabelX labelX6;
		private DevComponents.DotNetBar.LabelX labelX7;
		internal DevComponents.DotNetBar.Controls.CheckBoxX chkReset;
		private DevComponents.DotNetBar.ButtonItem btnStudy;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.LabelX labelX8;
		private DevComponents.DotNetBar.TabItem tabStudy;
		internal DevComponents.DotNetBar.Controls.CheckBoxX chkStudyFailOrPassGoesToNext;
		private DevComponents.DotNetBar.ButtonX btnColPick;
		private DevComponents.DotNetBar.LabelX labelX9;
		internal DevComponents.DotNetBar.LabelX lblDefaultBackCol;
		private DevComponents.DotNetBar.ButtonX btnHelp;
		public DevComponents.DotNetBar.Controls.CheckBoxX chkDeskPromptForTitleBeforeSaving;
		private DevComponents.DotNetBar.LabelX labelX10;
		private DevComponents.DotNetBar.ButtonX btnStudyReviewDefault;
		private DevComponents.DotNetBar.ButtonItem btnToday;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.TabItem tabToday;
		internal DevComponents.DotNetBar.Controls.CheckBoxX chkTodayUnitClickLoadsStudySession;
		private DevComponents.DotNetBar.LabelX lblStudyReviewHelp;
		internal DevComponents.DotNetBar.Controls.CheckBoxX chkAutoBackupDatabaseFile;
		internal DevComponents.DotNetBar.Controls.CheckBoxX chkOverrideBaseFont;
		private DevComponents.DotNetBar.LabelX lblOverrideBaseFontWarning;
		private DevComponents.DotNetBar.ComboBoxItem comboBoxItem1;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx cmbBaseFontName;
		internal DevComponents.DotNetBar.ColorPickerButton colPickBaseFontColor;
		private DevComponents.Editors.ComboItem comboItem1;
		private DevComponents.Editors.ComboItem comboItem2;
		private DevComponents.Editors.ComboItem comboItem3;
		private DevComponents.Editors.ComboItem comboItem4;
		private DevComponents.Editors.ComboItem comboItem5;
		private DevComponents.Editors.ComboItem comboItem6;
		private DevComponents.Editors.ComboItem comboItem7;
		internal DevComponents.DotNetBar.Controls.ComboBoxEx cmbBaseFontSize;
		internal DevComponents.DotNetBar.Controls.CheckBoxX chkMiniToolbar;
	}
}
