namespace StudyProf_3._0
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
	{
		/// <summary>
		/// Resource values override any property set before each ApplyResources call.
		/// </summary>
		private void InitializeComponentPart3()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
		    this.btnEditTags.Image = ((System.Drawing.Image)(resources.GetObject("btnEditTags.Image")));
		    this.btnEditTags.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnEditTags.Name = "btnEditTags";
		    this.btnEditTags.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnEditTags, "btnEditTags");
		    this.btnEditTags.Click += new System.EventHandler(this.btnTagsEdit_Click);
		    // 
		    // itemContainer18
		    // 
		    this.itemContainer18.BackgroundStyle.Class = "";
		    this.itemContainer18.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		    this.itemContainer18.Name = "itemContainer18";
		    this.itemContainer18.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnUnitQuickAdd,
		                this.btnTagQuickAdd});
		    // 
		    // btnUnitQuickAdd
		    // 
		    this.btnUnitQuickAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnUnitQuickAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnUnitQuickAdd.Image")));
		    this.btnUnitQuickAdd.Name = "btnUnitQuickAdd";
		    resources.ApplyResources(this.btnUnitQuickAdd, "btnUnitQuickAdd");
		    this.btnUnitQuickAdd.Click += new System.EventHandler(this.btnUnitQuickAdd_Click);
		    // 
		    // btnTagQuickAdd
		    // 
		    this.btnTagQuickAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnTagQuickAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnTagQuickAdd.Image")));
		    this.btnTagQuickAdd.Name = "btnTagQuickAdd";
		    resources.ApplyResources(this.btnTagQuickAdd, "btnTagQuickAdd");
		    this.btnTagQuickAdd.Click += new System.EventHandler(this.btnTagQuickAdd_Click);
		    // 
		    // rbbarMedia
		    // 
		    this.rbbarMedia.AutoOverflowEnabled = true;
		    this.rbbarMedia.BackgroundMouseOverStyle.Class = "";
		    this.rbbarMedia.BackgroundStyle.Class = "";
		    this.rbbarMedia.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarMedia, "rbbarMedia");
		    this.rbbarMedia.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnInsertTable,
		                this.btnInsertMedia,
		                this.btnInsertHyperLink});
		    this.rbbarMedia.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarMedia.Name = "rbbarMedia";
		    this.rbbarMedia.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarMedia.TitleStyle.Class = "";
		    this.rbbarMedia.TitleStyleMouseOver.Class = "";
		    // 
		    // btnInsertTable
		    // 
		    this.btnInsertTable.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnInsertTable.Image = global::StudyProf_3._0.Properties.Resources.table_32;
		    this.btnInsertTable.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnInsertTable.Name = "btnInsertTable";
		    this.btnInsertTable.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnInsertTable, "btnInsertTable");
		    this.btnInsertTable.Click += new System.EventHandler(this.btnTableInsert_Click);
		    // 
		    // btnInsertMedia
		    // 
		    this.btnInsertMedia.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnInsertMedia.Image = ((System.Drawing.Image)(resources.GetObject("btnInsertMedia.Image")));
		    this.btnInsertMedia.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnInsertMedia.Name = "btnInsertMedia";
		    this.btnInsertMedia.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnInsertMedia, "btnInsertMedia");
		    this.btnInsertMedia.Click += new System.EventHandler(this.btnInsertMedia_Click);
		    // 
		    // btnInsertHyperLink
		    // 
		    this.btnInsertHyperLink.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnInsertHyperLink.Image = global::StudyProf_3._0.Properties.Resources.link_321;
		    this.btnInsertHyperLink.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnInsertHyperLink.Name = "btnInsertHyperLink";
		    this.btnInsertHyperLink.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnInsertHyperLink, "btnInsertHyperLink");
		    this.btnInsertHyperLink.Click += new System.EventHandler(this.btnInsertHyperLink_Click);
		    // 
		    // rbbarParagraph
		    // 
		    this.rbbarParagraph.AutoOverflowEnabled = true;
		    this.rbbarParagraph.BackgroundMouseOverStyle.Class = "";
		    this.rbbarParagraph.BackgroundStyle.Class = "";
		    this.rbbarParagraph.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarParagraph, "rbbarParagraph");
		    this.rbbarParagraph.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.itemContainer10});
		    this.rbbarParagraph.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarParagraph.Name = "rbbarParagraph";
		    this.rbbarParagraph.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarParagraph.TitleStyle.Class = "";
		    this.rbbarParagraph.TitleStyleMouseOver.Class = "";
		    // 
		    // itemContainer10
		    // 
		    this.itemContainer10.BackgroundStyle.Class = "";
		    this.itemContainer10.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		    this.itemContainer10.Name = "itemContainer10";
		    this.itemContainer10.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.itemContainer12,
		                this.itemContainer11,
		                this.itemContainer32});
		    // 
		    // itemContainer12
		    // 
		    this.itemContainer12.BackgroundStyle.Class = "";
		    this.itemContainer12.Name = "itemContainer12";
		    this.itemContainer12.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnAlignLeft,
		                this.btnAlignCenter,
		                this.btnAlignRight,
		                this.btnAlignFull});
		    // 
		    // btnAlignLeft
		    // 
		    this.btnAlignLeft.Image = global::StudyProf_3._0.Properties.Resources.Align_left;
		    this.btnAlignLeft.Name = "btnAlignLeft";
		    resources.ApplyResources(this.btnAlignLeft, "btnAlignLeft");
		    this.btnAlignLeft.Click += new System.EventHandler(this.btnAlignLeft_Click);
		    // 
		    // btnAlignCenter
		    // 
		    this.btnAlignCenter.Image = global::StudyProf_3._0.Properties.Resources.Align_center;
		    this.btnAlignCenter.Name = "btnAlignCenter";
		    resources.ApplyResources(this.btnAlignCenter, "btnAlignCenter");
		    this.btnAlignCenter.Click += new System.EventHandler(this.btnAlignCenter_Click);
		    // 
		    // btnAlignRight
		    // 
		    this.btnAlignRight.Image = global::StudyProf_3._0.Properties.Resources.Align_right;
		    this.btnAlignRight.Name = "btnAlignRight";
		    resources.ApplyResources(this.btnAlignRight, "btnAlignRight");
		    this.btnAlignRight.Click += new System.EventHandler(this.btnAlignRight_Click);
		    // 
		    // btnAlignFull
		    // 
		    this.btnAlignFull.Image = global::StudyProf_3._0.Properties.Resources.Justify;
		    this.btnAlignFull.Name = "btnAlignFull";
		    resources.ApplyResources(this.btnAlignFull, "btnAlignFull");
		    this.btnAlignFull.Click += new System.EventHandler(this.btnAlignFull_Click);
		    // 
		    // itemContainer11
		    // 
		    this.itemContainer11.BackgroundStyle.Class = "";
		    this.itemContainer11.Name = "itemContainer11";
		    this.itemContainer11.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnBulletList,
		                this.btnOrderedList,
		                this.btnIndent,
		                this.btnOutdent});
		    // 
		    // btnBulletList
		    // 
		    this.btnBulletList.Image = global::StudyProf_3._0.Properties.Resources.List_BulletsHS;
		    this.btnBulletList.Name = "btnBulletList";
		    resources.ApplyResources(this.btnBulletList, "btnBulletList");
		    this.btnBulletList.Click += new System.EventHandler(this.btnBulletList_Click);
		    // 
		    // btnOrderedList
		    // 
		    this.btnOrderedList.Image = global::StudyProf_3._0.Properties.Resources.List_NumberedHS;
		    this.btnOrderedList.Name = "btnOrderedList";
		    resources.ApplyResources(this.btnOrderedList, "btnOrderedList");
		    this.btnOrderedList.Click += new System.EventHandler(this.btnOrderedList_Click);
		    // 
		    // btnIndent
		    // 
		    this.btnIndent.Image = global::StudyProf_3._0.Properties.Resources.text_indent;
		    this.btnIndent.Name = "btnIndent";
		    this.superTooltip.SetSuperTooltip(this.btnIndent, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnIndent.SuperTooltip"), resources.GetString("btnIndent.SuperTooltip1"), resources.GetString("btnIndent.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnIndent.SuperTooltip3")))));
		    resources.ApplyResources(this.btnIndent, "btnIndent");
		    this.btnIndent.Click += new System.EventHandler(this.btnIndent_Click);
		    // 
		    // btnOutdent
		    // 
		    this.btnOutdent.Image = global::StudyProf_3._0.Properties.Resources.text_indent_remove;
		    this.btnOutdent.Name = "btnOutdent";
		    this.superTooltip.SetSuperTooltip(this.btnOutdent, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnOutdent.SuperTooltip"), resources.GetString("btnOutdent.SuperTooltip1"), resources.GetString("btnOutdent.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnOutdent.SuperTooltip3")))));
		    resources.ApplyResources(this.btnOutdent, "btnOutdent");
		    this.btnOutdent.Click += new System.EventHandler(this.btnOutdent_Click);
		    // 
		    // itemContainer32
		    // 
		    this.itemContainer32.BackgroundStyle.Class = "";
		    this.itemContainer32.Name = "itemContainer32";
		    this.itemContainer32.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnSelectionBackgroundColor,
		                this.btnHorizontalLine});
		    // 
		    // btnSelectionBackgroundColor
		    // 
		    this.btnSelectionBackgroundColor.AutoExpandOnClick = true;
		    this.btnSelectionBackgroundColor.Image = global::StudyProf_3._0.Properties.Resources.Text_Marker;
		    this.btnSelectionBackgroundColor.Name = "btnSelectionBackgroundColor";
		    this.btnSelectionBackgroundColor.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.colSelectionBackgroundColor,
		                this.btnSelectionBCTransparent});
		    resources.ApplyResources(this.btnSelectionBackgroundColor, "btnSelectionBackgroundColor");
		    // 
		    // colSelectionBackgroundColor
		    // 
		    this.colSelectionBackgroundColor.CanCustomize = false;
		    this.colSelectionBackgroundColor.Image = global::StudyProf_3._0.Properties.Resources.ColorHS;
		    this.colSelectionBackgroundColor.Name = "colSelectionBackgroundColor";
		    resources.ApplyResources(this.colSelectionBackgroundColor, "colSelectionBackgroundColor");
		    this.colSelectionBackgroundColor.SelectedColorChanged += new System.EventHandler(this.colSelectionBackgroundColor_SelectedColorChanged);
		    // 
		    // btnSelectionBCTransparent
		    // 
		    this.btnSelectionBCTransparent.Image = global::StudyProf_3._0.Properties.Resources.shading;
		    this.btnSelectionBCTransparent.Name = "btnSelectionBCTransparent";
		    resources.ApplyResources(this.btnSelectionBCTransparent, "btnSelectionBCTransparent");
		    this.btnSelectionBCTransparent.Click += new System.EventHandler(this.btnSelectionBCTransparent_Click);
		    // 
		    // btnHorizontalLine
		    // 
		    this.btnHorizontalLine.Image = global::StudyProf_3._0.Properties.Resources.Horizontal_Line;
		    this.btnHorizontalLine.Name = "btnHorizontalLine";
		    resources.ApplyResources(this.btnHorizontalLine, "btnHorizontalLine");
		    this.btnHorizontalLine.Click += new System.EventHandler(this.btnHorizontalLine_Click);
		    // 
		    // rbbarFont
		    // 
		    this.rbbarFont.AutoOverflowEnabled = true;
		    this.rbbarFont.BackgroundMouseOverStyle.Class = "";
		    this.rbbarFont.BackgroundStyle.Class = "";
		    this.rbbarFont.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarFont, "rbbarFont");
		    this.rbbarFont.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.itemContainer15});
		    this.rbbarFont.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarFont.Name = "rbbarFont";
		    this.rbbarFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarFont.TitleStyle.Class = "";
		    this.rbbarFont.TitleStyleMouseOver.Class = "";
		    // 
		    // itemContainer15
		    // 
		    this.itemContainer15.BackgroundStyle.Class = "";
		    this.itemContainer15.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		    this.itemContainer15.Name = "itemContainer15";
		    this.itemContainer15.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.itemContainer16,
		                this.itemContainer17,
		                this.itemContainer31});
		    // 
		    // itemContainer16
		    // 
		    this.itemContainer16.BackgroundStyle.Class = "";
		    this.itemContainer16.Name = "itemContainer16";
		    this.itemContainer16.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnBold,
		                this.btnItalic,
		                this.btnUnderline,
		                this.colFontColor,
		                this.btnSubscript,
		                this.btnSuperscript});
		    // 
		    // btnBold
		    // 
		    this.btnBold.Image = global::StudyProf_3._0.Properties.Resources.boldhs;
		    this.btnBold.Name = "btnBold";
		    this.superTooltip.SetSuperTooltip(this.btnBold, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnBold.SuperTooltip"), resources.GetString("btnBold.SuperTooltip1"), resources.GetString("btnBold.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnBold.SuperTooltip3")))));
		    resources.ApplyResources(this.btnBold, "btnBold");
		    this.btnBold.CheckedChanged += new System.EventHandler(this.btnBold_CheckedChanged);
		    this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
		    // 
		    // btnItalic
		    // 
		    this.btnItalic.Image = global::StudyProf_3._0.Properties.Resources.ItalicHS;
		    this.btnItalic.Name = "btnItalic";
		    this.superTooltip.SetSuperTooltip(this.btnItalic, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnItalic.SuperTooltip"), resources.GetString("btnItalic.SuperTooltip1"), resources.GetString("btnItalic.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnItalic.SuperTooltip3")))));
		    resources.ApplyResources(this.btnItalic, "btnItalic");
		    this.btnItalic.CheckedChanged += new System.EventHandler(this.btnItalic_CheckedChanged);
		    this.btnItalic.Click += new System.EventHandler(this.btnItalic_Click);
		    // 
		    // btnUnderline
		    // 
		    this.btnUnderline.Image = global::StudyProf_3._0.Properties.Resources.underline_new;
		    this.btnUnderline.Name = "btnUnderline";
		    this.superTooltip.SetSuperTooltip(this.btnUnderline, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnUnderline.SuperTooltip"), resources.GetString("btnUnderline.SuperTooltip1"), resources.GetString("btnUnderline.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnUnderline.SuperTooltip3")))));
		    resources.ApplyResources(this.btnUnderline, "btnUnderline");
		    this.btnUnderline.CheckedChanged += new System.EventHandler(this.btnUnderline_CheckedChanged);
		    this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
		    // 
		    // colFontColor
		    // 
		    this.colFontColor.AutoExpandOnClick = true;
		    this.colFontColor.Image = global::StudyProf_3._0.Properties.Resources.ColorHS;
		    this.colFontColor.Name = "colFontColor";
		    resources.ApplyResources(this.colFontColor, "colFontColor");
		    this.colFontColor.SelectedColorChanged += new System.EventHandler(this.colFontColor_SelectedColorChanged);
		    // 
		    // btnSubscript
		    // 
		    this.btnSubscript.Image = global::StudyProf_3._0.Properties.Resources.Subscript;
		    this.btnSubscript.Name = "btnSubscript";
		    resources.ApplyResources(this.btnSubscript, "btnSubscript");
		    this.btnSubscript.CheckedChanged += new System.EventHandler(this.btnSubscript_CheckedChanged);
		    this.btnSubscript.Click += new System.EventHandler(this.btnSubscript_Click);
		    // 
		    // btnSuperscript
		    // 
		    this.btnSuperscript.Image = global::StudyProf_3._0.Properties.Resources.Superscript;
		    this.btnSuperscript.Name = "btnSuperscript";
		    resources.ApplyResources(this.btnSuperscript, "btnSuperscript");
		    this.btnSuperscript.CheckedChanged += new System.EventHandler(this.btnSuperscript_CheckedChanged);
		    this.btnSuperscript.Click += new System.EventHandler(this.btnSuperscript_Click);
		    // 
		    // itemContainer17
		    // 
		    this.itemContainer17.BackgroundStyle.Class = "";
		    this.itemContainer17.Name = "itemContainer17";
		    this.itemContainer17.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.cmbFont});
		    // 
		    // cmbFont
		    // 
		    resources.ApplyResources(this.cmbFont, "cmbFont");
		    this.cmbFont.ComboWidth = 160;
		    this.cmbFont.DropDownHeight = 106;
		    this.cmbFont.DropDownWidth = 242;
		    this.cmbFont.FontCombo = true;
		    this.cmbFont.Name = "cmbFont";
		    this.cmbFont.SelectedIndexChanged += new System.EventHandler(this.cmbFont_SelectedIndexChanged);
		    // 
		    // itemContainer31
		    // 
		    this.itemContainer31.BackgroundStyle.Class = "";
		    this.itemContainer31.Name = "itemContainer31";
		    this.itemContainer31.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.labelItem2,
		                this.cmbFontSize});
		    // 
		    // labelItem2
		    // 
		    this.labelItem2.Name = "labelItem2";
		    this.labelItem2.PaddingLeft = 2;
		    resources.ApplyResources(this.labelItem2, "labelItem2");
		    this.labelItem2.Width = 97;
		    // 
		    // cmbFontSize
		    // 
		    resources.ApplyResources(this.cmbFontSize, "cmbFontSize");
		    this.cmbFontSize.ComboWidth = 62;
		    this.cmbFontSize.DropDownHeight = 106;
		    this.cmbFontSize.Items.AddRange(new object[] {
		                this.comboItem1,
		                this.comboItem2,
		                this.comboItem3,
		                this.comboItem4,
		                this.comboItem5,
		                this.comboItem6,
		                this.comboItem7});
		    this.cmbFontSize.Name = "cmbFontSize";
		    this.cmbFontSize.SelectedIndexChanged += new System.EventHandler(this.cmbFontSize_SelectedIndexChanged);
		    // 
		    // comboItem1
		    // 
		    resources.ApplyResources(this.comboItem1, "comboItem1");
		    // 
		    // comboItem2
		    // 
		    resources.ApplyResources(this.comboItem2, "comboItem2");
		    // 
		    // comboItem3
		    // 
		    resources.ApplyResources(this.comboItem3, "comboItem3");
		    // 
		    // comboItem4
		    // 
		    resources.ApplyResources(this.comboItem4, "comboItem4");
		    // 
		    // comboItem5
		    // 
		    resources.ApplyResources(this.comboItem5, "comboItem5");
		    // 
		    // comboItem6
		    // 
		    resources.ApplyResources(this.comboItem6, "comboItem6");
		    // 
		    // comboItem7
		    // 
		    resources.ApplyResources(this.comboItem7, "comboItem7");
		    // 
		    // rbbarArticle
		    // 
		    this.rbbarArticle.AutoOverflowEnabled = true;
		    this.rbbarArticle.BackgroundMouseOverStyle.Class = "";
		    this.rbbarArticle.BackgroundStyle.Class = "";
		    this.rbbarArticle.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarArticle, "rbbarArticle");
		    this.rbbarArticle.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnCardNew,
		                this.btnCardEdit,
		                this.btnCardAddAndNew,
		                this.itemContainer19});
		    this.rbbarArticle.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarArticle.Name = "rbbarArticle";
		    this.rbbarArticle.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarArticle.TitleStyle.Class = "";
		    this.rbbarArticle.TitleStyleMouseOver.Class = "";
		    // 
		    // btnCardNew
		    // 
		    this.btnCardNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnCardNew.Image = global::StudyProf_3._0.Properties.Resources.Document;
		    this.btnCardNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnCardNew.Name = "btnCardNew";
		    this.btnCardNew.SubItemsExpandWidth = 14;
		    this.superTooltip.SetSuperTooltip(this.btnCardNew, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnCardNew.SuperTooltip"), resources.GetString("btnCardNew.SuperTooltip1"), resources.GetString("btnCardNew.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardNew.SuperTooltip3")))));
		    resources.ApplyResources(this.btnCardNew, "btnCardNew");
		    this.btnCardNew.Click += new System.EventHandler(this.btnCardNew_Click);
		    // 
		    // btnCardEdit
		    // 
		    this.btnCardEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnCardEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnCardEdit.Image")));
		    this.btnCardEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnCardEdit.Name = "btnCardEdit";
		    this.btnCardEdit.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnCardEdit, "btnCardEdit");
		    this.btnCardEdit.Click += new System.EventHandler(this.btnCardEdit_Click);
		    // 
		    // btnCardAddAndNew
		    // 
		    this.btnCardAddAndNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnCardAddAndNew.Image = ((System.Drawing.Image)(resources.GetObject("btnCardAddAndNew.Image")));
		    this.btnCardAddAndNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnCardAddAndNew.Name = "btnCardAddAndNew";
		    this.btnCardAddAndNew.SubItemsExpandWidth = 14;
		    this.superTooltip.SetSuperTooltip(this.btnCardAddAndNew, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnCardAddAndNew.SuperTooltip"), resources.GetString("btnCardAddAndNew.SuperTooltip1"), resources.GetString("btnCardAddAndNew.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardAddAndNew.SuperTooltip3")))));
		    resources.ApplyResources(this.btnCardAddAndNew, "btnCardAddAndNew");
		    this.btnCardAddAndNew.Click += new System.EventHandler(this.btnCardAddAndNew_Click);
		    // 
		    // itemContainer19
		    // 
		    this.itemContainer19.BackgroundStyle.Class = "";
		    this.itemContainer19.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		    this.itemContainer19.Name = "itemContainer19";
		    this.itemContainer19.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnCardSave,
		                this.btnCardDelete,
		                this.itmContainerDBNavigation});
		    // 
		    // btnCardSave
		    // 
		    this.btnCardSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnCardSave.Image = global::StudyProf_3._0.Properties.Resources.Save;
		    this.btnCardSave.Name = "btnCardSave";
		    this.btnCardSave.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnCardSaveTemplate});
		    this.superTooltip.SetSuperTooltip(this.btnCardSave, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnCardSave.SuperTooltip"), resources.GetString("btnCardSave.SuperTooltip1"), resources.GetString("btnCardSave.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardSave.SuperTooltip3")))));
		    resources.ApplyResources(this.btnCardSave, "btnCardSave");
		    this.btnCardSave.EnabledChanged += new System.EventHandler(this.btnCardSave_EnabledChanged);
		    this.btnCardSave.Click += new System.EventHandler(this.btnCardSave_Click);
		    // 
		    // btnCardSaveTemplate
		    // 
		    this.btnCardSaveTemplate.Image = global::StudyProf_3._0.Properties.Resources.layout_add;
		    this.btnCardSaveTemplate.Name = "btnCardSaveTemplate";
		    resources.ApplyResources(this.btnCardSaveTemplate, "btnCardSaveTemplate");
		    this.btnCardSaveTemplate.Click += new System.EventHandler(this.btnCardSaveTemplate_Click);
		    // 
		    // btnCardDelete
		    // 
		    this.btnCardDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnCardDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnCardDelete.Image")));
		    this.btnCardDelete.Name = "btnCardDelete";
		    this.superTooltip.SetSuperTooltip(this.btnCardDelete, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnCardDelete.SuperTooltip"), resources.GetString("btnCardDelete.SuperTooltip1"), resources.GetString("btnCardDelete.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardDelete.SuperTooltip3")))));
		    resources.ApplyResources(this.btnCardDelete, "btnCardDelete");
		    this.btnCardDelete.Click += new System.EventHandler(this.btnCardDelete_Click);
		    // 
		    // itmContainerDBNavigation
		    // 
		    this.itmContainerDBNavigation.BackgroundStyle.Class = "";
		    this.itmContainerDBNavigation.Name = "itmContainerDBNavigation";
		    this.itmContainerDBNavigation.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnFirstArticle,
		                this.btnPreviousArticle,
		                this.btnNextArticle,
		                this.btnLastArticle});
		    // 
		    // btnFirstArticle
		    // 
		    this.btnFirstArticle.Enabled = false;
		    this.btnFirstArticle.Image = ((System.Drawing.Image)(resources.GetObject("btnFirstArticle.Image")));
		    this.btnFirstArticle.Name = "btnFirstArticle";
		    this.btnFirstArticle.Click += new System.EventHandler(this.btnFirstArticle_Click);
		    // 
		    // btnPreviousArticle
		    // 
		    this.btnPreviousArticle.Enabled = false;
		    this.btnPreviousArticle.Image = ((System.Drawing.Image)(resources.GetObject("btnPreviousArticle.Image")));
		    this.btnPreviousArticle.Name = "btnPreviousArticle";
		    this.btnPreviousArticle.Click += new System.EventHandler(this.btnPreviousArticle_Click);
		    // 
		    // btnNextArticle
		    // 
		    this.btnNextArticle.Enabled = false;
		    this.btnNextArticle.Image = ((System.Drawing.Image)(resources.GetObject("btnNextArticle.Image")));
		    this.btnNextArticle.Name = "btnNextArticle";
		    this.btnNextArticle.Click += new System.EventHandler(this.btnNextArticle_Click);
		    // 
		    // btnLastArticle
		    // 
		    this.btnLastArticle.Enabled = false;
		    this.btnLastArticle.Image = ((System.Drawing.Image)(resources.GetObject("btnLastArticle.Image")));
		    this.btnLastArticle.Name = "btnLastArticle";
		    this.btnLastArticle.Click += new System.EventHandler(this.btnLastArticle_Click);
		    // 
		    // rbpanelStart
		    // 
		    this.rbpanelStart.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbpanelStart.Controls.Add(this.rbbarHelp);
		    this.rbpanelStart.Controls.Add(this.rbStudyProfOnline);
		    this.rbpanelStart.Controls.Add(this.rbbarPanicButton);
		    this.rbpanelStart.Controls.Add(this.rbCommonActions);
		    resources.ApplyResources(this.rbpanelStart, "rbpanelStart");
		    this.rbpanelStart.Name = "rbpanelStart";
		    this.rbpanelStart.Style.Class = "";
		    this.rbpanelStart.StyleMouseDown.Class = "";
		    this.rbpanelStart.StyleMouseOver.Class = "";
		    // 
		    // rbbarHelp
		    // 
		    this.rbbarHelp.AutoOverflowEnabled = true;
		    this.rbbarHelp.BackgroundMouseOverStyle.Class = "";
		    this.rbbarHelp.BackgroundStyle.Class = "";
		    this.rbbarHelp.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarHelp, "rbbarHelp");
		    this.rbbarHelp.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnHelp});
		    this.rbbarHelp.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarHelp.Name = "rbbarHelp";
		    this.rbbarHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarHelp.TitleStyle.Class = "";
		    this.rbbarHelp.TitleStyleMouseOver.Class = "";
		    // 
		    // btnHelp
		    // 
		    this.btnHelp.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
		    this.btnHelp.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnHelp.Name = "btnHelp";
		    this.btnHelp.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnHelp, "btnHelp");
		    this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
		    // 
		    // rbStudyProfOnline
		    // 
		    this.rbStudyProfOnline.AutoOverflowEnabled = true;
		    this.rbStudyProfOnline.BackgroundMouseOverStyle.Class = "";
		    this.rbStudyProfOnline.BackgroundStyle.Class = "";
		    this.rbStudyProfOnline.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbStudyProfOnline, "rbStudyProfOnline");
		    this.rbStudyProfOnline.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnGoToWeb,
		                this.btnVideoTutorials,
		                this.btnGoToSupport});
		    this.rbStudyProfOnline.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbStudyProfOnline.Name = "rbStudyProfOnline";
		    this.rbStudyProfOnline.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbStudyProfOnline.TitleStyle.Class = "";
		    this.rbStudyProfOnline.TitleStyleMouseOver.Class = "";
		    // 
		    // btnGoToWeb
		    // 
		    this.btnGoToWeb.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnGoToWeb.Image = ((System.Drawing.Image)(resources.GetObject("btnGoToWeb.Image")));
		    this.btnGoToWeb.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnGoToWeb.Name = "btnGoToWeb";
		    this.btnGoToWeb.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnGoToWeb, "btnGoToWeb");
		    this.btnGoToWeb.Click += new System.EventHandler(this.btnGoToWeb_Click);
		    // 
		    // btnVideoTutorials
		    // 
		    this.btnVideoTutorials.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnVideoTutorials.Image = ((System.Drawing.Image)(resources.GetObject("btnVideoTutorials.Image")));
		    this.btnVideoTutorials.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnVideoTutorials.Name = "btnVideoTutorials";
		    this.btnVideoTutorials.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnVideoTutorials, "btnVideoTutorials");
		    this.btnVideoTutorials.Click += new System.EventHandler(this.btnVideoTutorials_Click);
		    // 
		    // btnGoToSupport
		    // 
		    this.btnGoToSupport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnGoToSupport.Image = ((System.Drawing.Image)(resources.GetObject("btnGoToSupport.Image")));
		    this.btnGoToSupport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnGoToSupport.Name = "btnGoToSupport";
		    this.btnGoToSupport.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnGoToSupport, "btnGoToSupport");
		    this.btnGoToSupport.Click += new System.EventHandler(this.btnGoToSupport_Click);
		    // 
		    // rbbarPanicButton
		    // 
		    this.rbbarPanicButton.AutoOverflowEnabled = true;
		    this.rbbarPanicButton.BackgroundMouseOverStyle.Class = "";
		    this.rbbarPanicButton.BackgroundStyle.Class = "";
		    this.rbbarPanicButton.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarPanicButton, "rbbarPanicButton");
		    this.rbbarPanicButton.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnPanicButton});
		    this.rbbarPanicButton.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarPanicButton.Name = "rbbarPanicButton";
		    this.rbbarPanicButton.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarPanicButton.TitleStyle.Class = "";
		    this.rbbarPanicButton.TitleStyleMouseOver.Class = "";
		    // 
		    // btnPanicButton
		    // 
		    this.btnPanicButton.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnPanicButton.Image = ((System.Drawing.Image)(resources.GetObject("btnPanicButton.Image")));
		    this.btnPanicButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnPanicButton.Name = "btnPanicButton";
		    this.btnPanicButton.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnPanicButton, "btnPanicButton");
		    this.btnPanicButton.Click += new System.EventHandler(this.btnPanicButton_Click);
		    // 
		    // rbCommonActions
		    // 
		    this.rbCommonActions.AutoOverflowEnabled = true;
		    this.rbCommonActions.BackgroundMouseOverStyle.Class = "";
		    this.rbCommonActions.BackgroundStyle.Class = "";
		    this.rbCommonActions.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbCommonActions, "rbCommonActions");
		    this.rbCommonActions.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnSearchDatabase,
		                this.btnStudyStart});
		    this.rbCommonActions.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbCommonActions.Name = "rbCommonActions";
		    this.rbCommonActions.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbCommonActions.TitleStyle.Class = "";
		    this.rbCommonActions.TitleStyleMouseOver.Class = "";
		    // 
		    // btnSearchDatabase
		    // 
		    this.btnSearchDatabase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnSearchDatabase.Image = global::StudyProf_3._0.Properties.Resources.cabinet_zoom_321;
		    this.btnSearchDatabase.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnSearchDatabase.Name = "btnSearchDatabase";
		    this.btnSearchDatabase.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnSearchDatabase, "btnSearchDatabase");
		    this.btnSearchDatabase.Click += new System.EventHandler(this.btnSearchDatabase_Click);
		    // 
		    // btnStudyStart
		    // 
		    this.btnStudyStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnStudyStart.Image = global::StudyProf_3._0.Properties.Resources.study_32;
		    this.btnStudyStart.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnStudyStart.Name = "btnStudyStart";
		    this.btnStudyStart.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnStudyStart, "btnStudyStart");
		    this.btnStudyStart.Click += new System.EventHandler(this.btnStudyStart_Click);
		    // 
		    // rbPanelTools
		    // 
		    this.rbPanelTools.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbPanelTools.Controls.Add(this.rbbarMisc);
		    this.rbPanelTools.Controls.Add(this.rbbarSettings);
		    this.rbPanelTools.Controls.Add(this.rbbarMedia3);
		    this.rbPanelTools.Controls.Add(this.rbbarMaintenance);
		    resources.ApplyResources(this.rbPanelTools, "rbPanelTools");
		    this.rbPanelTools.Name = "rbPanelTools";
		    this.rbPanelTools.Style.Class = "";
		    this.rbPanelTools.StyleMouseDown.Class = "";
		    this.rbPanelTools.StyleMouseOver.Class = "";
		    // 
		    // rbbarMisc
		    // 
		    this.rbbarMisc.AutoOverflowEnabled = true;
		    this.rbbarMisc.BackgroundMouseOverStyle.Class = "";
		    this.rbbarMisc.BackgroundStyle.Class = "";
		    this.rbbarMisc.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarMisc, "rbbarMisc");
		    this.rbbarMisc.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.itemContainer25});
		    this.rbbarMisc.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarMisc.Name = "rbbarMisc";
		    this.rbbarMisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarMisc.TitleStyle.Class = "";
		    this.rbbarMisc.TitleStyleMouseOver.Class = "";
		    // 
		    // itemContainer25
		    // 
		    this.itemContainer25.BackgroundStyle.Class = "";
		    this.itemContainer25.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		    this.itemContainer25.Name = "itemContainer25";
		    this.itemContainer25.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnUnlock,
		                this.btnUpdates,
		                this.btnAbout});
		    // 
		    // btnUnlock
		    // 
		    this.btnUnlock.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnUnlock.Image = ((System.Drawing.Image)(resources.GetObject("btnUnlock.Image")));
		    this.btnUnlock.Name = "btnUnlock";
		    resources.ApplyResources(this.btnUnlock, "btnUnlock");
		    this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
		    // 
		    // btnUpdates
		    // 
		    this.btnUpdates.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnUpdates.Image = ((System.Drawing.Image)(resources.GetObject("btnUpdates.Image")));
		    this.btnUpdates.Name = "btnUpdates";
		    resources.ApplyResources(this.btnUpdates, "btnUpdates");
		    this.btnUpdates.Click += new System.EventHandler(this.btnUpdates_Click);
		    // 
		    // btnAbout
		    // 
		    this.btnAbout.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnAbout.Image = ((System.Drawing.Image)(resources.GetObject("btnAbout.Image")));
		    this.btnAbout.Name = "btnAbout";
		    resources.ApplyResources(this.btnAbout, "btnAbout");
		    this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
		    // 
		    // rbbarSettings
		    // 
		    this.rbbarSettings.AutoOverflowEnabled = true;
		    this.rbbarSettings.BackgroundMouseOverStyle.Class = "";
		    this.rbbarSettings.BackgroundStyle.Class = "";
		    this.rbbarSettings.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarSettings, "rbbarSettings");
		    this.rbbarSettings.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnSettings});
		    this.rbbarSettings.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarSettings.Name = "rbbarSettings";
		    this.rbbarSettings.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarSettings.TitleStyle.Class = "";
		    this.rbbarSettings.TitleStyleMouseOver.Class = "";
		    // 
		    // btnSettings
		    // 
		    this.btnSettings.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnSettings.Image = global::StudyProf_3._0.Properties.Resources.window_config_32;
		    this.btnSettings.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnSettings.Name = "btnSettings";
		    this.btnSettings.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnSettings, "btnSettings");
		    this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
		    // 
		    // rbbarMedia3
		    // 
		    this.rbbarMedia3.AutoOverflowEnabled = true;
		    this.rbbarMedia3.BackgroundMouseOverStyle.Class = "";
		    this.rbbarMedia3.BackgroundStyle.Class = "";
		    this.rbbarMedia3.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarMedia3, "rbbarMedia3");
		    this.rbbarMedia3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnImageBrowser,
		                this.btnScreenshot});
		    this.rbbarMedia3.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarMedia3.Name = "rbbarMedia3";
		    this.rbbarMedia3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarMedia3.TitleStyle.Class = "";
		    this.rbbarMedia3.TitleStyleMouseOver.Class = "";
		    // 
		    // btnImageBrowser
		    // 
		    this.btnImageBrowser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnImageBrowser.Image = global::StudyProf_3._0.Properties.Resources.photo_album_zoom_32;
		    this.btnImageBrowser.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnImageBrowser.Name = "btnImageBrowser";
		    this.btnImageBrowser.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnImageBrowser, "btnImageBrowser");
		    this.btnImageBrowser.Click += new System.EventHandler(this.btnImageBrowser_Click);
		    // 
		    // btnScreenshot
		    // 
		    this.btnScreenshot.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnScreenshot.Image = global::StudyProf_3._0.Properties.Resources.screenshot_32;
		    this.btnScreenshot.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnScreenshot.Name = "btnScreenshot";
		    this.btnScreenshot.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnScreenshot, "btnScreenshot");
		    this.btnScreenshot.Click += new System.EventHandler(this.btnScreenshot_Click);
		    // 
		    // rbbarMaintenance
		    // 
		    this.rbbarMaintenance.AutoOverflowEnabled = true;
		    this.rbbarMaintenance.BackgroundMouseOverStyle.Class = "";
		    this.rbbarMaintenance.BackgroundStyle.Class = "";
		    this.rbbarMaintenance.ContainerControlProcessDialogKey = true;
		    resources.ApplyResources(this.rbbarMaintenance, "rbbarMaintenance");
		    this.rbbarMaintenance.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnBackup,
		                this.btnCheckDatabase,
		                this.btnImportExportArticles,
		                this.btnEmptyTrash,
		                this.btnPalmSync});
		    this.rbbarMaintenance.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarMaintenance.Name = "rbbarMaintenance";
		    this.rbbarMaintenance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarMaintenance.TitleStyle.Class = "";
		    this.rbbarMaintenance.TitleStyleMouseOver.Class = "";
		    // 
		    // btnBackup
		    // 
		    this.btnBackup.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnBackup.Image = global::StudyProf_3._0.Properties.Resources.cd_ok_32;
		    this.btnBackup.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnBackup.Name = "btnBackup";
		    this.btnBackup.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnBackup, "btnBackup");
		    this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
		    // 
		    // btnCheckDatabase
		    // 
		    this.btnCheckDatabase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnCheckDatabase.Image = ((System.Drawing.Image)(resources.GetObject("btnCheckDatabase.Image")));
		    this.btnCheckDatabase.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnCheckDatabase.Name = "btnCheckDatabase";
		    this.btnCheckDatabase.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnCheckDatabase, "btnCheckDatabase");
		    this.btnCheckDatabase.Click += new System.EventHandler(this.btnCheckDatabase_Click);
		    // 
		    // btnImportExportArticles
		    // 
		    this.btnImportExportArticles.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnImportExportArticles.Image = ((System.Drawing.Image)(resources.GetObject("btnImportExportArticles.Image")));
		    this.btnImportExportArticles.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnImportExportArticles.Name = "btnImportExportArticles";
		    this.btnImportExportArticles.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnImportExportArticles, "btnImportExportArticles");
		    this.btnImportExportArticles.Click += new System.EventHandler(this.btnImportExportArticles_Click);
		    // 
		    // btnEmptyTrash
		    // 
		    this.btnEmptyTrash.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnEmptyTrash.Image = ((System.Drawing.Image)(resources.GetObject("btnEmptyTrash.Image")));
		    this.btnEmptyTrash.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnEmptyTrash.Name = "btnEmptyTrash";
		    this.btnEmptyTrash.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnEmptyTrash, "btnEmptyTrash");
		    this.btnEmptyTrash.Click += new System.EventHandler(this.btnEmptyTrash_Click);
		    // 
		    // btnPalmSync
		    // 
		    this.btnPalmSync.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnPalmSync.Image = ((System.Drawing.Image)(resources.GetObject("btnPalmSync.Image")));
		    this.btnPalmSync.ImagePosition = DevComponents.DotNetBar.eImagePosition.Right;
		    this.btnPalmSync.Name = "btnPalmSync";
		    this.btnPalmSync.SubItemsExpandWidth = 14;
		    resources.ApplyResources(this.btnPalmSync, "btnPalmSync");
		    this.btnPalmSync.Click += new System.EventHandler(this.btnPalmSync_Click);
		    // 
		    // ribbonPanel2
		    // 
		    this.ribbonPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.ribbonPanel2.Controls.Add(this.rbbarImageAppearance);
		    resources.ApplyResources(this.ribbonPanel2, "ribbonPanel2");
		    this.ribbonPanel2.Name = "ribbonPanel2";
		    this.ribbonPanel2.Style.Class = "";
		    this.ribbonPanel2.StyleMouseDown.Class = "";
		    this.ribbonPanel2.StyleMouseOver.Class = "";
		    // 
		    // rbbarImageAppearance
		    // 
		    this.rbbarImageAppearance.AutoOverflowEnabled = true;
		    this.rbbarImageAppearance.BackgroundMouseOverStyle.Class = "";
		    this.rbbarImageAppearance.BackgroundStyle.Class = "";
		    this.rbbarImageAppearance.ContainerControlProcessDialogKey = true;
		    this.rbbarImageAppearance.Controls.Add(this.numImageWidth);
		    this.rbbarImageAppearance.Controls.Add(this.numImageHeight);
		    this.rbbarImageAppearance.Controls.Add(this.numImageHSpace);
		    this.rbbarImageAppearance.Controls.Add(this.numImageVSpace);
		    this.rbbarImageAppearance.Controls.Add(this.numImageBorder);
		    resources.ApplyResources(this.rbbarImageAppearance, "rbbarImageAppearance");
		    this.rbbarImageAppearance.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.itemContainer22,
		                this.itemContainer26,
		                this.itemContainer27});
		    this.rbbarImageAppearance.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
		    this.rbbarImageAppearance.Name = "rbbarImageAppearance";
		    this.rbbarImageAppearance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
		    this.rbbarImageAppearance.TitleStyle.Class = "";
		    this.rbbarImageAppearance.TitleStyleMouseOver.Class = "";
		    // 
		    // numImageWidth
		    // 
		    resources.ApplyResources(this.numImageWidth, "numImageWidth");
		    this.numImageWidth.Maximum = new decimal(new int[] {
		                10000,
		                0,
		                0,
		                0});
		    this.numImageWidth.MaximumSize = new System.Drawing.Size(60, 0);
		    this.numImageWidth.Minimum = new decimal(new int[] {
		                1,
		                0,
		                0,
		                0});
		    this.numImageWidth.MinimumSize = new System.Drawing.Size(60, 0);
		    this.numImageWidth.Name = "numImageWidth";
		    this.numImageWidth.Value = new decimal(new int[] {
		                1,
		                0,
		                0,
		                0});
		    this.numImageWidth.ValueChanged += new System.EventHandler(this.numImageWidth_ValueChanged);
		    // 
		    // numImageHeight
		    // 
		    resources.ApplyResources(this.numImageHeight, "numImageHeight");
		    this.numImageHeight.Maximum = new decimal(new int[] {
		                10000,
		                0,
		                0,
		                0});
		    this.numImageHeight.MaximumSize = new System.Drawing.Size(60, 0);
		    this.numImageHeight.Minimum = new decimal(new int[] {
		                1,
		                0,
		                0,
		                0});
		    this.numImageHeight.MinimumSize = new System.Drawing.Size(60, 0);
		    this.numImageHeight.Name = "numImageHeight";
		    this.numImageHeight.Value = new decimal(new int[] {
		                1,
		                0,
		                0,
		                0});
		    this.numImageHeight.ValueChanged += new System.EventHandler(this.numImageHeight_ValueChanged);
		    // 
		    // numImageHSpace
		    // 
		    resources.ApplyResources(this.numImageHSpace, "numImageHSpace");
		    this.numImageHSpace.Maximum = new decimal(new int[] {
		                50,
		                0,
		                0,
		                0});
		    this.numImageHSpace.MaximumSize = new System.Drawing.Size(40, 0);
		    this.numImageHSpace.Name = "numImageHSpace";
		    this.numImageHSpace.Tag = "horizontal";
		    this.numImageHSpace.ValueChanged += new System.EventHandler(this.numImageSpace_Changed);
		    // 
		    // numImageVSpace
		    // 
		    resources.ApplyResources(this.numImageVSpace, "numImageVSpace");
		    this.numImageVSpace.Maximum = new decimal(new int[] {
		                50,
		                0,
		                0,
		                0});
		    this.numImageVSpace.MaximumSize = new System.Drawing.Size(40, 0);
		    this.numImageVSpace.Name = "numImageVSpace";
		    this.numImageVSpace.Tag = "vertical";
		    this.numImageVSpace.ValueChanged += new System.EventHandler(this.numImageSpace_Changed);
		    // 
		    // numImageBorder
		    // 
		    resources.ApplyResources(this.numImageBorder, "numImageBorder");
		    this.numImageBorder.Maximum = new decimal(new int[] {
		                10,
		                0,
		                0,
		                0});
		    this.numImageBorder.MaximumSize = new System.Drawing.Size(40, 0);
		    this.numImageBorder.MinimumSize = new System.Drawing.Size(40, 0);
		    this.numImageBorder.Name = "numImageBorder";
		    this.numImageBorder.ValueChanged += new System.EventHandler(this.numImageBorder_ValueChanged);
		    // 
		    // itemContainer22
		    // 
		    this.itemContainer22.BackgroundStyle.Class = "";
		    this.itemContainer22.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		    this.itemContainer22.Name = "itemContainer22";
		    this.itemContainer22.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.itemContainer23,
		                this.itemContainer24,
		                this.btnImageRestoreSize});
		    // 
		    // itemContainer23
		    // 
		    this.itemContainer23.BackgroundStyle.Class = "";
		    this.itemContainer23.Name = "itemContainer23";
		    this.itemContainer23.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.lblImageWidth,
		                this.controlContainerItem6});
		    // 
		    // lblImageWidth
		    // 
		    this.lblImageWidth.Name = "lblImageWidth";
		    resources.ApplyResources(this.lblImageWidth, "lblImageWidth");
		    this.lblImageWidth.Width = 50;
		    // 
		    // controlContainerItem6
		    // 
		    this.controlContainerItem6.AllowItemResize = true;
		    this.controlContainerItem6.Control = this.numImageWidth;
		    this.controlContainerItem6.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		    this.controlContainerItem6.Name = "controlContainerItem6";
		    // 
		    // itemContainer24
		    // 
		    this.itemContainer24.BackgroundStyle.Class = "";
		    this.itemContainer24.Name = "itemContainer24";
		    this.itemContainer24.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.lblImageHeight,
		                this.controlContainerItem7});
		    // 
		    // lblImageHeight
		    // 
		    this.lblImageHeight.Name = "lblImageHeight";
		    resources.ApplyResources(this.lblImageHeight, "lblImageHeight");
		    this.lblImageHeight.Width = 50;
		    // 
		    // controlContainerItem7
		    // 
		    this.controlContainerItem7.AllowItemResize = true;
		    this.controlContainerItem7.Control = this.numImageHeight;
		    this.controlContainerItem7.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
		    this.controlContainerItem7.Name = "controlContainerItem7";
		    // 
		    // btnImageRestoreSize
		    // 
		    this.btnImageRestoreSize.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnImageRestoreSize.Image = global::StudyProf_3._0.Properties.Resources.Scale_100;
		    this.btnImageRestoreSize.Name = "btnImageRestoreSize";
		    resources.ApplyResources(this.btnImageRestoreSize, "btnImageRestoreSize");
		    this.btnImageRestoreSize.Click += new System.EventHandler(this.btnImageRestoreSize_Click);
		    // 
		    // itemContainer26
		    // 
		    this.itemContainer26.BackgroundStyle.Class = "";
		    this.itemContainer26.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		    this.itemContainer26.Name = "itemContainer26";
		    this.itemContainer26.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.btnImageFloatLeft,
		                this.btnImageFloatRight,
		                this.btnImageFloatClear});
		    // 
		    // btnImageFloatLeft
		    // 
		    this.btnImageFloatLeft.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnImageFloatLeft.Image = global::StudyProf_3._0.Properties.Resources.Float_left;
		    this.btnImageFloatLeft.Name = "btnImageFloatLeft";
		    resources.ApplyResources(this.btnImageFloatLeft, "btnImageFloatLeft");
		    this.btnImageFloatLeft.Click += new System.EventHandler(this.btnImageFloatLeft_Click);
		    // 
		    // btnImageFloatRight
		    // 
		    this.btnImageFloatRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnImageFloatRight.Image = global::StudyProf_3._0.Properties.Resources.Float_right;
		    this.btnImageFloatRight.Name = "btnImageFloatRight";
		    resources.ApplyResources(this.btnImageFloatRight, "btnImageFloatRight");
		    this.btnImageFloatRight.Click += new System.EventHandler(this.btnImageFloatRight_Click);
		    // 
		    // btnImageFloatClear
		    // 
		    this.btnImageFloatClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
		    this.btnImageFloatClear.Image = global::StudyProf_3._0.Properties.Resources.Clear_document;
		    this.btnImageFloatClear.Name = "btnImageFloatClear";
		    resources.ApplyResources(this.btnImageFloatClear, "btnImageFloatClear");
		    this.btnImageFloatClear.Click += new System.EventHandler(this.btnImageFloatClear_Click);
		    // 
		    // itemContainer27
		    // 
		    this.itemContainer27.BackgroundStyle.Class = "";
		    this.itemContainer27.BackgroundStyle.MarginLeft = 4;
		    this.itemContainer27.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
		    this.itemContainer27.Name = "itemContainer27";
		    this.itemContainer27.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
		                this.itemContainer28,
		                this.itemContainer29,
		                this.itemContainer30});
		    // 
		    // itemContainer28
		    // 
		    this.itemContainer28.BackgroundStyle.Class = "";
		}
	}
}
