namespace StudyProf_3._0
{
	public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm
	{
		private void InitializeComponentPart4()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudyProf_3._0.frmMain));
			this.itemContainer28.Name = "itemContainer28";
			this.itemContainer28.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
				this.lblImagePropsHSpace,
            this.controlContainerItem8});
			//  
			// lblImagePropsHSpace
			//  
			this.lblImagePropsHSpace.Name = "lblImagePropsHSpace";
			resources.ApplyResources(this.lblImagePropsHSpace, "lblImagePropsHSpace");
			this.lblImagePropsHSpace.Width = 92;
			// 
			// controlContainerItem8
			// 
			this.controlContainerItem8.AllowItemResize = true;
			this.controlContainerItem8.Control = this.numImageHSpace;
			this.controlContainerItem8.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem8.Name = "controlContainerItem8";
			resources.ApplyResources(this.controlContainerItem8, "controlContainerItem8");
			this.itemContainer29.BackgroundStyle.Class = "";
			this.itemContainer29.Name = "itemContainer29";
			this.itemContainer29.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblImageVSpace,
            this.controlContainerItem9});
			//  
			// lblImageVSpace
			//  
			this.lblImageVSpace.Name = "lblImageVSpace";
			resources.ApplyResources(this.lblImageVSpace, "lblImageVSpace");
			this.lblImageVSpace.Width = 92;
			// 
			// controlContainerItem9
			// 
			this.controlContainerItem9.AllowItemResize = true;
			this.controlContainerItem9.Control = this.numImageVSpace;
			this.controlContainerItem9.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem9.Name = "controlContainerItem9";
			resources.ApplyResources(this.controlContainerItem9, "controlContainerItem9");
			this.itemContainer30.BackgroundStyle.Class = "";
			this.itemContainer30.Name = "itemContainer30";
			this.itemContainer30.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.colpickerImageBorder,
            this.controlContainerItem10});
			//  
			// labelItem1
			//  
			this.labelItem1.Name = "labelItem1";
			resources.ApplyResources(this.labelItem1, "labelItem1");
			this.labelItem1.Width = 45;
			// 
			// colpickerImageBorder
			// 
			this.colpickerImageBorder.Name = "colpickerImageBorder";
			resources.ApplyResources(this.colpickerImageBorder, "colpickerImageBorder");
			this.colpickerImageBorder.SelectedColorChanged += new System.EventHandler(this.colpickerImageBorder_SelectedColorChanged);
			// 
			// controlContainerItem10
			// 
			this.controlContainerItem10.AllowItemResize = true;
			this.controlContainerItem10.Control = this.numImageBorder;
			this.controlContainerItem10.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem10.Name = "controlContainerItem10";
			resources.ApplyResources(this.controlContainerItem10, "controlContainerItem10");
			// 
			// ribbonPanel1
			// 
			this.ribbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.ribbonPanel1.Controls.Add(this.rbbTableAppearance);
			this.ribbonPanel1.Controls.Add(this.rbbTableRowsAndCols);
			resources.ApplyResources(this.ribbonPanel1, "ribbonPanel1");
			this.ribbonPanel1.Name = "ribbonPanel1";
			this.ribbonPanel1.Style.Class = "";
			this.ribbonPanel1.StyleMouseDown.Class = "";
			this.ribbonPanel1.StyleMouseOver.Class = "";
			// 
			// rbbTableAppearance
			// 
			// 
			// 
			// 
			this.rbbTableAppearance.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.rbbTableAppearance.BackgroundMouseOverStyle.Class = "";
			// 
			// 
			// 
			this.rbbTableAppearance.BackgroundStyle.Class = "";
			this.rbbTableAppearance.ContainerControlProcessDialogKey = true;
			this.rbbTableAppearance.Controls.Add(this.numTablePropsCellSpacing);
			this.rbbTableAppearance.Controls.Add(this.numTablePropsCellPadding);
			resources.ApplyResources(this.rbbTableAppearance, "rbbTableAppearance");
			this.rbbTableAppearance.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer5,
            this.itemContainer8});
			this.rbbTableAppearance.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbbTableAppearance.Name = "rbbTableAppearance";
			this.rbbTableAppearance.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			// 
			// 
			// 
			this.rbbTableAppearance.TitleStyle.Class = "";
			// 
			// 
			// 
			this.rbbTableAppearance.TitleStyleMouseOver.Class = "";
			// 
			// numTablePropsCellSpacing
			// 
			resources.ApplyResources(this.numTablePropsCellSpacing, "numTablePropsCellSpacing");
			this.numTablePropsCellSpacing.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numTablePropsCellSpacing.MaximumSize = new System.Drawing.Size(40, 0);
			this.numTablePropsCellSpacing.Name = "numTablePropsCellSpacing";
			this.numTablePropsCellSpacing.ValueChanged += new System.EventHandler(this.numTablePropsCellSpacing_ValueChanged);
			// 
			// numTablePropsCellPadding
			// 
			resources.ApplyResources(this.numTablePropsCellPadding, "numTablePropsCellPadding");
			this.numTablePropsCellPadding.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.numTablePropsCellPadding.MaximumSize = new System.Drawing.Size(40, 0);
			this.numTablePropsCellPadding.Name = "numTablePropsCellPadding";
			this.numTablePropsCellPadding.ValueChanged += new System.EventHandler(this.numTablePropsCellPadding_ValueChanged);
			// 
			// itemContainer5
			// 
			this.itemContainer5.BackgroundStyle.Class = "";
			this.itemContainer5.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer5.Name = "itemContainer5";
			this.itemContainer5.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer6,
            this.itemContainer7,
            this.chkTablePropsHidden});
			//  
			// itemContainer6
			//
			this.itemContainer6.BackgroundStyle.Class = "";
			this.itemContainer6.Name = "itemContainer6";
			this.itemContainer6.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblTablePropsCellSpacing,
            this.controlContainerItem3});
			//  
			// lblTablePropsCellSpacing
			//  
			this.lblTablePropsCellSpacing.Name = "lblTablePropsCellSpacing";
			resources.ApplyResources(this.lblTablePropsCellSpacing, "lblTablePropsCellSpacing");
			this.lblTablePropsCellSpacing.Width = 77;
			// 
			// controlContainerItem3
			// 
			this.controlContainerItem3.AllowItemResize = true;
			this.controlContainerItem3.Control = this.numTablePropsCellSpacing;
			this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem3.Name = "controlContainerItem3";
			//  
			// itemContainer7
			//
			this.itemContainer7.BackgroundStyle.Class = "";
			this.itemContainer7.Name = "itemContainer7";
			this.itemContainer7.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblTablePropsCellPadding,
            this.controlContainerItem1});
			//  
			// lblTablePropsCellPadding
			//  
			this.lblTablePropsCellPadding.Name = "lblTablePropsCellPadding";
			resources.ApplyResources(this.lblTablePropsCellPadding, "lblTablePropsCellPadding");
			this.lblTablePropsCellPadding.Width = 77;
			// 
			// controlContainerItem1
			// 
			this.controlContainerItem1.AllowItemResize = true;
			this.controlContainerItem1.Control = this.numTablePropsCellPadding;
			this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
			this.controlContainerItem1.Name = "controlContainerItem1";
			// 
			// chkTablePropsHidden
			// 
			this.chkTablePropsHidden.Name = "chkTablePropsHidden";
			resources.ApplyResources(this.chkTablePropsHidden, "chkTablePropsHidden");
			this.chkTablePropsHidden.CheckedChanged += new DevComponents.DotNetBar.CheckBoxChangeEventHandler(this.chkTablePropsHidden_CheckedChanged);
			// 
			// itemContainer8
			// 
			this.itemContainer8.BackgroundStyle.Class = "";
			this.itemContainer8.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer8.Name = "itemContainer8";
			this.itemContainer8.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer9});
			//  
			// itemContainer9
			//  
			this.itemContainer9.BackgroundStyle.Class = "";
			this.itemContainer9.Name = "itemContainer9";
			this.itemContainer9.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colTablePropsBackgroundColor});
			// 
			// colTablePropsBackgroundColor
			// 
			this.colTablePropsBackgroundColor.Name = "colTablePropsBackgroundColor";
			resources.ApplyResources(this.colTablePropsBackgroundColor, "colTablePropsBackgroundColor");
			this.colTablePropsBackgroundColor.SelectedColorChanged += new System.EventHandler(this.colTablePropsBackgroundColor_SelectedColorChanged);
			// 
			// rbbTableRowsAndCols
			// 
			// 
			// 
			// 
			this.rbbTableRowsAndCols.AutoOverflowEnabled = true;
			// 
			// 
			// 
			this.rbbTableRowsAndCols.BackgroundMouseOverStyle.Class = "";
			// 
			// 
			// 
			this.rbbTableRowsAndCols.BackgroundStyle.Class = "";
			this.rbbTableRowsAndCols.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.rbbTableRowsAndCols, "rbbTableRowsAndCols");
			this.rbbTableRowsAndCols.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableRemove,
            this.btnTableInsertRow,
            this.btnTableInsertColumn});
			this.rbbTableRowsAndCols.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.rbbTableRowsAndCols.Name = "rbbTableRowsAndCols";
			this.rbbTableRowsAndCols.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			// 
			// 
			// 
			this.rbbTableRowsAndCols.TitleStyle.Class = "";
			// 
			// 
			// 
			this.rbbTableRowsAndCols.TitleStyleMouseOver.Class = "";
			// 
			// btnTableRemove
			// 
			this.btnTableRemove.AutoExpandOnClick = true;
			this.btnTableRemove.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnTableRemove.Image = global::StudyProf_3._0.Properties.Resources.remove_table_32;
			this.btnTableRemove.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnTableRemove.Name = "btnTableRemove";
			this.btnTableRemove.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTableRemoveCurrentCol,
            this.btnTableRemoveCurrentRow,
            this.btnTableRemoveTable});
			this.btnTableRemove.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.btnTableRemove, "btnTableRemove");
			// 
			// btnTableRemoveCurrentCol
			// 
			this.btnTableRemoveCurrentCol.Image = global::StudyProf_3._0.Properties.Resources.remove_column_16;
			this.btnTableRemoveCurrentCol.Name = "btnTableRemoveCurrentCol";
			resources.ApplyResources(this.btnTableRemoveCurrentCol, "btnTableRemoveCurrentCol");
			this.btnTableRemoveCurrentCol.Click += new System.EventHandler(this.btnTableRemoveCurrentCol_Click);
			// 
			// btnTableRemoveCurrentRow
			// 
			this.btnTableRemoveCurrentRow.Image = global::StudyProf_3._0.Properties.Resources.row_close_16;
			this.btnTableRemoveCurrentRow.Name = "btnTableRemoveCurrentRow";
			resources.ApplyResources(this.btnTableRemoveCurrentRow, "btnTableRemoveCurrentRow");
			this.btnTableRemoveCurrentRow.Click += new System.EventHandler(this.btnTableRemoveCurrentRow_Click);
			// 
			// btnTableRemoveTable
			// 
			this.btnTableRemoveTable.BeginGroup = true;
			this.btnTableRemoveTable.Image = global::StudyProf_3._0.Properties.Resources.remove_table_16;
			this.btnTableRemoveTable.Name = "btnTableRemoveTable";
			resources.ApplyResources(this.btnTableRemoveTable, "btnTableRemoveTable");
			this.btnTableRemoveTable.Click += new System.EventHandler(this.btnTableRemoveTable_Click);
			// 
			// btnTableInsertRow
			// 
			this.btnTableInsertRow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnTableInsertRow.Image = global::StudyProf_3._0.Properties.Resources.insert_row_32;
			this.btnTableInsertRow.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnTableInsertRow.Name = "btnTableInsertRow";
			this.btnTableInsertRow.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.btnTableInsertRow, "btnTableInsertRow");
			this.btnTableInsertRow.Click += new System.EventHandler(this.btnTableInsertRow_Click);
			// 
			// btnTableInsertColumn
			// 
			this.btnTableInsertColumn.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnTableInsertColumn.Image = global::StudyProf_3._0.Properties.Resources.insert_column_32;
			this.btnTableInsertColumn.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnTableInsertColumn.Name = "btnTableInsertColumn";
			this.btnTableInsertColumn.SubItemsExpandWidth = 14;
			resources.ApplyResources(this.btnTableInsertColumn, "btnTableInsertColumn");
			this.btnTableInsertColumn.Click += new System.EventHandler(this.btnTableInsertColumn_Click);
			// 
			// rbStart
			// 
			this.rbStart.Name = "rbStart";
			this.rbStart.Panel = this.rbpanelStart;
			resources.ApplyResources(this.rbStart, "rbStart");
			this.rbStart.Click += new System.EventHandler(this.rbStart_Click);
			// 
			// rbEdit
			// 
			this.rbEdit.Checked = true;
			this.rbEdit.Name = "rbEdit";
			this.rbEdit.Panel = this.rbPanelEdit;
			resources.ApplyResources(this.rbEdit, "rbEdit");
			// 
			// rbTools
			// 
			this.rbTools.Name = "rbTools";
			this.rbTools.Panel = this.rbPanelTools;
			resources.ApplyResources(this.rbTools, "rbTools");
			// 
			// rbctxTable
			// 
			this.rbctxTable.Group = this.rbtabGroupTableTools;
			this.rbctxTable.Name = "rbctxTable";
			this.rbctxTable.Panel = this.ribbonPanel1;
			resources.ApplyResources(this.rbctxTable, "rbctxTable");
			this.rbctxTable.Visible = false;
			// 
			// rbtabGroupTableTools
			// 
			resources.ApplyResources(this.rbtabGroupTableTools, "rbtabGroupTableTools");
			this.rbtabGroupTableTools.Name = "rbtabGroupTableTools";
			this.rbtabGroupTableTools.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(109)))), ((int)(((byte)(148)))));
			this.rbtabGroupTableTools.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
			this.rbtabGroupTableTools.Style.BackColorGradientAngle = 90;
			this.rbtabGroupTableTools.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.rbtabGroupTableTools.Style.BorderBottomWidth = 1;
			this.rbtabGroupTableTools.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
			this.rbtabGroupTableTools.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.rbtabGroupTableTools.Style.BorderLeftWidth = 1;
			this.rbtabGroupTableTools.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.rbtabGroupTableTools.Style.BorderRightWidth = 1;
			this.rbtabGroupTableTools.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.rbtabGroupTableTools.Style.BorderTopWidth = 1;
			this.rbtabGroupTableTools.Style.Class = "";
			this.rbtabGroupTableTools.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.rbtabGroupTableTools.Style.TextColor = System.Drawing.Color.White;
			this.rbtabGroupTableTools.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.rbtabGroupTableTools.Style.TextShadowColor = System.Drawing.Color.Black;
			this.rbtabGroupTableTools.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			// 
			// rbctxImage
			// 
			this.rbctxImage.Group = this.rbtabGroupImageTools;
			this.rbctxImage.Name = "rbctxImage";
			this.rbctxImage.Panel = this.ribbonPanel2;
			resources.ApplyResources(this.rbctxImage, "rbctxImage");
			this.rbctxImage.Visible = false;
			this.rbctxImage.Click += new System.EventHandler(this.rbctxImage_Click);
			// 
			// rbtabGroupImageTools
			// 
			this.rbtabGroupImageTools.Color = DevComponents.DotNetBar.eRibbonTabGroupColor.Teal;
			resources.ApplyResources(this.rbtabGroupImageTools, "rbtabGroupImageTools");
			this.rbtabGroupImageTools.Name = "rbtabGroupImageTools";
			this.rbtabGroupImageTools.Style.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(174)))), ((int)(((byte)(109)))), ((int)(((byte)(148)))));
			this.rbtabGroupImageTools.Style.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(144)))), ((int)(((byte)(72)))), ((int)(((byte)(123)))));
			this.rbtabGroupImageTools.Style.BackColorGradientAngle = 90;
			this.rbtabGroupImageTools.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.rbtabGroupImageTools.Style.BorderBottomWidth = 1;
			this.rbtabGroupImageTools.Style.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(154)))), ((int)(((byte)(58)))), ((int)(((byte)(59)))));
			this.rbtabGroupImageTools.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.rbtabGroupImageTools.Style.BorderLeftWidth = 1;
			this.rbtabGroupImageTools.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.rbtabGroupImageTools.Style.BorderRightWidth = 1;
			this.rbtabGroupImageTools.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.rbtabGroupImageTools.Style.BorderTopWidth = 1;
			this.rbtabGroupImageTools.Style.Class = "";
			this.rbtabGroupImageTools.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
			this.rbtabGroupImageTools.Style.TextColor = System.Drawing.Color.White;
			this.rbtabGroupImageTools.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
			this.rbtabGroupImageTools.Style.TextShadowColor = System.Drawing.Color.Black;
			this.rbtabGroupImageTools.Style.TextShadowOffset = new System.Drawing.Point(1, 1);
			// 
			// txtQuickSearch
			// 
			this.txtQuickSearch.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.txtQuickSearch.Name = "txtQuickSearch";
			this.txtQuickSearch.TextBoxWidth = 180;
			this.txtQuickSearch.WatermarkColor = System.Drawing.SystemColors.GrayText;
			resources.ApplyResources(this.txtQuickSearch, "txtQuickSearch");
			this.txtQuickSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQuickSearch_KeyPress);
			this.txtQuickSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuickSearch_KeyDown);
			// 
			// btnQuickSearch
			// 
			this.btnQuickSearch.Image = global::StudyProf_3._0.Properties.Resources.View;
			this.btnQuickSearch.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.btnQuickSearch.Name = "btnQuickSearch";
			this.btnQuickSearch.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQS_AcademicIndex,
            this.btnQS_Google_Books,
            this.btnQS_Google,
            this.btnQS_Google_Scholar,
            this.btnQS_Wikipedia_en,
            this.btnQS_Wikipedia_de,
            this.btnQS_StudyProf_FullTextSearch});
			resources.ApplyResources(this.btnQuickSearch, "btnQuickSearch");
			this.btnQuickSearch.Click += new System.EventHandler(this.btnQuickSearch_Click);
			// 
			// btnQS_AcademicIndex
			// 
			this.btnQS_AcademicIndex.Name = "btnQS_AcademicIndex";
			resources.ApplyResources(this.btnQS_AcademicIndex, "btnQS_AcademicIndex");
			this.btnQS_AcademicIndex.Click += new System.EventHandler(this.btnQS_Provider_Click);
			// 
			// btnQS_Google_Books
			// 
			this.btnQS_Google_Books.Name = "btnQS_Google_Books";
			resources.ApplyResources(this.btnQS_Google_Books, "btnQS_Google_Books");
			this.btnQS_Google_Books.Click += new System.EventHandler(this.btnQS_Provider_Click);
			// 
			// btnQS_Google
			// 
			this.btnQS_Google.Name = "btnQS_Google";
			resources.ApplyResources(this.btnQS_Google, "btnQS_Google");
			this.btnQS_Google.Click += new System.EventHandler(this.btnQS_Provider_Click);
			// 
			// btnQS_Google_Scholar
			// 
			this.btnQS_Google_Scholar.Name = "btnQS_Google_Scholar";
			resources.ApplyResources(this.btnQS_Google_Scholar, "btnQS_Google_Scholar");
			this.btnQS_Google_Scholar.Click += new System.EventHandler(this.btnQS_Provider_Click);
			// 
			// btnQS_Wikipedia_en
			// 
			this.btnQS_Wikipedia_en.Name = "btnQS_Wikipedia_en";
			resources.ApplyResources(this.btnQS_Wikipedia_en, "btnQS_Wikipedia_en");
			this.btnQS_Wikipedia_en.Click += new System.EventHandler(this.btnQS_Provider_Click);
			// 
			// btnQS_Wikipedia_de
			// 
			this.btnQS_Wikipedia_de.Name = "btnQS_Wikipedia_de";
			resources.ApplyResources(this.btnQS_Wikipedia_de, "btnQS_Wikipedia_de");
			this.btnQS_Wikipedia_de.Click += new System.EventHandler(this.btnQS_Provider_Click);
			// 
			// btnQS_StudyProf_FullTextSearch
			// 
			this.btnQS_StudyProf_FullTextSearch.BeginGroup = true;
			this.btnQS_StudyProf_FullTextSearch.Checked = true;
			this.btnQS_StudyProf_FullTextSearch.Icon = ((System.Drawing.Icon)(resources.GetObject("btnQS_StudyProf_FullTextSearch.Icon")));
			this.btnQS_StudyProf_FullTextSearch.Name = "btnQS_StudyProf_FullTextSearch";
			resources.ApplyResources(this.btnQS_StudyProf_FullTextSearch, "btnQS_StudyProf_FullTextSearch");
			this.btnQS_StudyProf_FullTextSearch.Click += new System.EventHandler(this.btnQS_Provider_Click);
			// 
			// office2007StartButton1
			// 
			this.office2007StartButton1.AutoExpandOnClick = true;
			this.office2007StartButton1.CanCustomize = false;
			this.office2007StartButton1.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
			this.office2007StartButton1.Image = global::StudyProf_3._0.Properties.Resources.studyprof3_logo_32_new;
			this.office2007StartButton1.ImagePaddingHorizontal = 2;
			this.office2007StartButton1.ImagePaddingVertical = 2;
			this.office2007StartButton1.Name = "office2007StartButton1";
			this.office2007StartButton1.ShowSubItems = false;
			this.office2007StartButton1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer1});
			resources.ApplyResources(this.office2007StartButton1, "office2007StartButton1");
			//  
			// itemContainer1
			//  
			// 
			// 
			// 
			this.itemContainer1.BackgroundStyle.Class = "RibbonFileMenuContainer";
			this.itemContainer1.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer1.Name = "itemContainer1";
			this.itemContainer1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer2,
            this.itemContainer4});
			//  
			// itemContainer2
			// 
			// 
			// 
			// 
			this.itemContainer2.BackgroundStyle.Class = "RibbonFileMenuTwoColumnContainer";
			this.itemContainer2.ItemSpacing = 0;
			this.itemContainer2.Name = "itemContainer2";
			this.itemContainer2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer3,
            this.galleryRecentFiles});
			//  
			// itemContainer3
			// 
			// 
			// 
			// 
			this.itemContainer3.BackgroundStyle.Class = "RibbonFileMenuColumnOneContainer";
			this.itemContainer3.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itemContainer3.MinimumSize = new System.Drawing.Size(120, 0);
			this.itemContainer3.Name = "itemContainer3";
			this.itemContainer3.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQuickSave2,
            this.btnQuickBackup,
            this.btnQuickCheckDatabase,
            this.btnQuickDataExchange,
            this.btnQuickUpdate,
            this.btnQuickHelp2});
			// 
			// btnQuickSave2
			// 
			this.btnQuickSave2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickSave2.Image = global::StudyProf_3._0.Properties.Resources.database_save_32;
			this.btnQuickSave2.Name = "btnQuickSave2";
			resources.ApplyResources(this.btnQuickSave2, "btnQuickSave2");
			this.btnQuickSave2.Click += new System.EventHandler(this.btnQuickSave_Click);
			// 
			// btnQuickBackup
			// 
			this.btnQuickBackup.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickBackup.Image = global::StudyProf_3._0.Properties.Resources.cd_ok_32;
			this.btnQuickBackup.Name = "btnQuickBackup";
			resources.ApplyResources(this.btnQuickBackup, "btnQuickBackup");
			this.btnQuickBackup.Click += new System.EventHandler(this.btnBackup_Click);
			// 
			// btnQuickCheckDatabase
			// 
			this.btnQuickCheckDatabase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickCheckDatabase.Image = global::StudyProf_3._0.Properties.Resources.medical_bag_32;
			this.btnQuickCheckDatabase.Name = "btnQuickCheckDatabase";
			resources.ApplyResources(this.btnQuickCheckDatabase, "btnQuickCheckDatabase");
			this.btnQuickCheckDatabase.Click += new System.EventHandler(this.btnCheckDatabase_Click);
			// 
			// btnQuickDataExchange
			// 
			this.btnQuickDataExchange.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickDataExchange.Image = global::StudyProf_3._0.Properties.Resources.database_refresh_32;
			this.btnQuickDataExchange.Name = "btnQuickDataExchange";
			resources.ApplyResources(this.btnQuickDataExchange, "btnQuickDataExchange");
			this.btnQuickDataExchange.Click += new System.EventHandler(this.btnImportExportArticles_Click);
			// 
			// btnQuickUpdate
			// 
			this.btnQuickUpdate.BeginGroup = true;
			this.btnQuickUpdate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickUpdate.Image = global::StudyProf_3._0.Properties.Resources.world_32;
			this.btnQuickUpdate.Name = "btnQuickUpdate";
			resources.ApplyResources(this.btnQuickUpdate, "btnQuickUpdate");
			this.btnQuickUpdate.Click += new System.EventHandler(this.btnUpdates_Click);
			// 
			// btnQuickHelp2
			// 
			this.btnQuickHelp2.BeginGroup = true;
			this.btnQuickHelp2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickHelp2.Image = global::StudyProf_3._0.Properties.Resources.help_32;
			this.btnQuickHelp2.Name = "btnQuickHelp2";
			resources.ApplyResources(this.btnQuickHelp2, "btnQuickHelp2");
			this.btnQuickHelp2.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// galleryRecentFiles
			// 
			// 
			// 
			// 
			this.galleryRecentFiles.BackgroundStyle.Class = "RibbonFileMenuColumnTwoContainer";
			this.galleryRecentFiles.EnableGalleryPopup = false;
			this.galleryRecentFiles.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.galleryRecentFiles.MinimumSize = new System.Drawing.Size(180, 240);
			this.galleryRecentFiles.MultiLine = false;
			this.galleryRecentFiles.Name = "galleryRecentFiles";
			this.galleryRecentFiles.PopupUsesStandardScrollbars = false;
			this.galleryRecentFiles.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblRecentFiles});
			// 
			// lblRecentFiles
			// 
			this.lblRecentFiles.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.lblRecentFiles.BorderType = DevComponents.DotNetBar.eBorderType.Etched;
			this.lblRecentFiles.CanCustomize = false;
			this.lblRecentFiles.Name = "lblRecentFiles";
			this.lblRecentFiles.PaddingBottom = 2;
			this.lblRecentFiles.PaddingTop = 2;
			this.lblRecentFiles.Stretch = true;
			resources.ApplyResources(this.lblRecentFiles, "lblRecentFiles");
			//  
			// itemContainer4
			//  
			// 
			// 
			// 
			this.itemContainer4.BackgroundStyle.Class = "RibbonFileMenuBottomContainer";
			this.itemContainer4.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
			this.itemContainer4.Name = "itemContainer4";
			this.itemContainer4.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnQuickSettings,
            this.btnQuickExit});
			this.btnQuickSettings.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickSettings.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnQuickSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickSettings.Image")));
			this.btnQuickSettings.Name = "btnQuickSettings";
			this.btnQuickSettings.SubItemsExpandWidth = 24;
			resources.ApplyResources(this.btnQuickSettings, "btnQuickSettings");
			this.btnQuickSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// btnQuickExit
			// 
			this.btnQuickExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickExit.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnQuickExit.Image = ((System.Drawing.Image)(resources.GetObject("btnQuickExit.Image")));
			this.btnQuickExit.Name = "btnQuickExit";
			this.btnQuickExit.SubItemsExpandWidth = 24;
			resources.ApplyResources(this.btnQuickExit, "btnQuickExit");
			this.btnQuickExit.Click += new System.EventHandler(this.btnQuickExit_Click);
			// 
			// btnQuickSave
			// 
			this.btnQuickSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnQuickSave.Image = global::StudyProf_3._0.Properties.Resources.database_save_16;
			this.btnQuickSave.Name = "btnQuickSave";
			this.btnQuickSave.Click += new System.EventHandler(this.btnQuickSave_Click);
			// 
			// btnQuickHelp
			// 
			this.btnQuickHelp.Image = global::StudyProf_3._0.Properties.Resources.help;
			this.btnQuickHelp.Name = "btnQuickHelp";
			resources.ApplyResources(this.btnQuickHelp, "btnQuickHelp");
			this.btnQuickHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// barStatus
			// 
			this.barStatus.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
			resources.ApplyResources(this.barStatus, "barStatus");
			this.barStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblStatus,
            this.lblStats,
            this.lblCurrentFCSize,
            this.lblCurrentDocPos,
            this.sliderZoom});
			this.barStatus.Name = "barStatus";
			this.barStatus.Stretch = true;
			this.barStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.barStatus.TabStop = false;
			//  
			// lblStatus
			// 
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.PaddingLeft = 6;
			resources.ApplyResources(this.lblStatus, "lblStatus");
			// 
			// lblStats
			// 
			this.lblStats.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.lblStats.Name = "lblStats";
			this.lblStats.PaddingRight = 7;
			resources.ApplyResources(this.lblStats, "lblStats");
			this.lblStats.TextAlignment = System.Drawing.StringAlignment.Far;
			//  
			// lblCurrentFCSize
			// 
			this.lblCurrentFCSize.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.lblCurrentFCSize.Name = "lblCurrentFCSize";
			this.lblCurrentFCSize.PaddingRight = 7;
			resources.ApplyResources(this.lblCurrentFCSize, "lblCurrentFCSize");
			//  
			// lblCurrentDocPos
			// 
			this.lblCurrentDocPos.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
			this.lblCurrentDocPos.Name = "lblCurrentDocPos";
			this.lblCurrentDocPos.PaddingRight = 5;
			resources.ApplyResources(this.lblCurrentDocPos, "lblCurrentDocPos");
			//  
			// sliderZoom
			// 
			this.sliderZoom.BeginGroup = true;
			this.sliderZoom.CanCustomize = false;
			this.sliderZoom.Enabled = false;
			this.sliderZoom.LabelWidth = 70;
			this.sliderZoom.Maximum = 300;
			this.sliderZoom.Minimum = 50;
			this.sliderZoom.Name = "sliderZoom";
			this.sliderZoom.Step = 7;
			resources.ApplyResources(this.sliderZoom, "sliderZoom");
			this.sliderZoom.Value = 70;
			this.sliderZoom.ValueChanged += new System.EventHandler(this.sliderZoom_ValueChanged);
			// 
			// panelNavigation
			// 
			this.panelNavigation.CanCollapse = true;
			this.panelNavigation.ConfigureItemVisible = false;
			this.panelNavigation.ConfigureNavOptionsVisible = false;
			this.panelNavigation.ConfigureShowHideVisible = false;
			this.panelNavigation.Controls.Add(this.navpanelStudy);
			this.panelNavigation.Controls.Add(this.navPanelSchedule);
			this.panelNavigation.Controls.Add(this.navPanelMediaArchive);
			this.panelNavigation.Controls.Add(this.navpanelDatabase);
			this.panelNavigation.Controls.Add(this.navpanelToday);
			this.panelNavigation.Controls.Add(this.navpanelDesk);
			resources.ApplyResources(this.panelNavigation, "panelNavigation");
			this.panelNavigation.ItemPaddingBottom = 2;
			this.panelNavigation.ItemPaddingTop = 2;
			this.panelNavigation.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.navbtnToday,
            this.navbtnDesk,
            this.navbtnDatabase,
            this.navbtnStudy,
            this.navbtnMedia,
            this.navbtnSchedule});
			this.panelNavigation.Name = "panelNavigation";
			this.panelNavigation.NavigationBarHeight = 242;
			this.panelNavigation.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			// 
			// 
			// 
			// 
			// 
			// 
			this.panelNavigation.TitlePanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.panelNavigation.TitlePanel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelNavigation.TitlePanel.Dock")));
			this.panelNavigation.TitlePanel.Font = ((System.Drawing.Font)(resources.GetObject("panelNavigation.TitlePanel.Font")));
			this.panelNavigation.TitlePanel.Location = ((System.Drawing.Point)(resources.GetObject("panelNavigation.TitlePanel.Location")));
			this.panelNavigation.TitlePanel.Name = "panelTitle";
			this.panelNavigation.TitlePanel.Size = ((System.Drawing.Size)(resources.GetObject("panelNavigation.TitlePanel.Size")));
			this.panelNavigation.TitlePanel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelNavigation.TitlePanel.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelNavigation.TitlePanel.Style.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
			this.panelNavigation.TitlePanel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelNavigation.TitlePanel.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Bottom;
			this.panelNavigation.TitlePanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelNavigation.TitlePanel.Style.GradientAngle = 90;
			this.panelNavigation.TitlePanel.Style.MarginLeft = 4;
			this.panelNavigation.TitlePanel.TabIndex = ((int)(resources.GetObject("panelNavigation.TitlePanel.TabIndex")));
			this.panelNavigation.TitlePanel.Text = ((string)(resources.GetObject("panelNavigation.TitlePanel.Text")));
			// 
			// navpanelStudy
			// 
			this.navpanelStudy.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.navpanelStudy.Controls.Add(this.itmpanelStudy);
			resources.ApplyResources(this.navpanelStudy, "navpanelStudy");
			this.navpanelStudy.Name = "navpanelStudy";
			this.navpanelStudy.ParentItem = this.navbtnStudy;
			this.navpanelStudy.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.navpanelStudy.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.navpanelStudy.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.navpanelStudy.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.navpanelStudy.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.navpanelStudy.Style.GradientAngle = 90;
			// 
			// itmpanelStudy
			// 
			// 
			// 
			// 
			this.itmpanelStudy.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.itmpanelStudy.BackgroundStyle.BackColorGradientAngle = 90;
			this.itmpanelStudy.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.itmpanelStudy.BackgroundStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.study_128_30percentage;
			this.itmpanelStudy.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
			this.itmpanelStudy.BackgroundStyle.BorderBottomWidth = 1;
			this.itmpanelStudy.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.itmpanelStudy.BackgroundStyle.BorderLeftWidth = 1;
			this.itmpanelStudy.BackgroundStyle.BorderRightWidth = 1;
			this.itmpanelStudy.BackgroundStyle.BorderTopWidth = 1;
			this.itmpanelStudy.BackgroundStyle.Class = "";
			this.itmpanelStudy.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.itmpanelStudy, "itmpanelStudy");
			this.itmpanelStudy.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnHelpStudyReview,
            this.itmcntStudyNavigation,
            this.itmcntCardSuccess,
            this.btnStudySessionFinish,
            this.btnStudyStartSession,
            this.lblFCInfo_Folder,
            this.lblFCInfo_DroppingDate});
			this.itmpanelStudy.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itmpanelStudy.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.itmpanelStudy.Name = "itmpanelStudy";
			this.itmpanelStudy.DoubleClick += new System.EventHandler(this.itmpanelStudy_DoubleClick);
			// 
			// btnHelpStudyReview
			// 
			this.btnHelpStudyReview.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnHelpStudyReview.Image = global::StudyProf_3._0.Properties.Resources.help;
			this.btnHelpStudyReview.ImagePaddingVertical = 0;
			this.btnHelpStudyReview.Name = "btnHelpStudyReview";
			resources.ApplyResources(this.btnHelpStudyReview, "btnHelpStudyReview");
			this.btnHelpStudyReview.Click += new System.EventHandler(this.btnHelpStudyReview_Click);
			// 
			// itmcntStudyNavigation
			// 
			// 
			// 
			// 
			this.itmcntStudyNavigation.BackgroundStyle.Class = "";
			this.itmcntStudyNavigation.Name = "itmcntStudyNavigation";
			this.itmcntStudyNavigation.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCardPrevInUnitStudy,
            this.btnCardFlipStudy,
            this.btnCardNextInUnitStudy});
			// 
			// btnCardPrevInUnitStudy
			// 
			this.btnCardPrevInUnitStudy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCardPrevInUnitStudy.Image = global::StudyProf_3._0.Properties.Resources.rew_24;
			this.btnCardPrevInUnitStudy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCardPrevInUnitStudy.Name = "btnCardPrevInUnitStudy";
			this.superTooltip.SetSuperTooltip(this.btnCardPrevInUnitStudy, new DevComponents.DotNetBar.SuperTooltipInfo(((string)(resources.GetObject("btnCardPrevInUnitStudy.SuperTooltip"))), ((string)(resources.GetObject("btnCardPrevInUnitStudy.SuperTooltip1"))), ((string)(resources.GetObject("btnCardPrevInUnitStudy.SuperTooltip2"))), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardPrevInUnitStudy.SuperTooltip3")))));
			resources.ApplyResources(this.btnCardPrevInUnitStudy, "btnCardPrevInUnitStudy");
			this.btnCardPrevInUnitStudy.Click += new System.EventHandler(this.btnCardPrevInUnitStudy_Click);
			// 
			// btnCardFlipStudy
			// 
			this.btnCardFlipStudy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCardFlipStudy.Image = global::StudyProf_3._0.Properties.Resources.reload_24;
			this.btnCardFlipStudy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCardFlipStudy.Name = "btnCardFlipStudy";
			this.superTooltip.SetSuperTooltip(this.btnCardFlipStudy, new DevComponents.DotNetBar.SuperTooltipInfo(((string)(resources.GetObject("btnCardFlipStudy.SuperTooltip"))), ((string)(resources.GetObject("btnCardFlipStudy.SuperTooltip1"))), ((string)(resources.GetObject("btnCardFlipStudy.SuperTooltip2"))), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardFlipStudy.SuperTooltip3")))));
			resources.ApplyResources(this.btnCardFlipStudy, "btnCardFlipStudy");
			this.btnCardFlipStudy.Click += new System.EventHandler(this.btnCardFlipStudy_Click);
			// 
			// btnCardNextInUnitStudy
			// 
			this.btnCardNextInUnitStudy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCardNextInUnitStudy.Image = global::StudyProf_3._0.Properties.Resources.forward_24;
			this.btnCardNextInUnitStudy.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCardNextInUnitStudy.Name = "btnCardNextInUnitStudy";
			this.superTooltip.SetSuperTooltip(this.btnCardNextInUnitStudy, new DevComponents.DotNetBar.SuperTooltipInfo(((string)(resources.GetObject("btnCardNextInUnitStudy.SuperTooltip"))), ((string)(resources.GetObject("btnCardNextInUnitStudy.SuperTooltip1"))), ((string)(resources.GetObject("btnCardNextInUnitStudy.SuperTooltip2"))), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardNextInUnitStudy.SuperTooltip3")))));
			resources.ApplyResources(this.btnCardNextInUnitStudy, "btnCardNextInUnitStudy");
			this.btnCardNextInUnitStudy.Click += new System.EventHandler(this.btnCardNextInUnitStudy_Click);
			// 
			// itmcntCardSuccess
			// 
			// 
			// 
			// 
			this.itmcntCardSuccess.BackgroundStyle.Class = "";
			this.itmcntCardSuccess.Name = "itmcntCardSuccess";
			this.itmcntCardSuccess.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCardPass,
            this.btnCardFail,
            this.btnCardFlagAndSkip});
			// 
			// btnCardPass
			// 
			this.btnCardPass.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCardPass.Image = global::StudyProf_3._0.Properties.Resources.cardbox_up_48;
			this.btnCardPass.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCardPass.Name = "btnCardPass";
			this.superTooltip.SetSuperTooltip(this.btnCardPass, new DevComponents.DotNetBar.SuperTooltipInfo(((string)(resources.GetObject("btnCardPass.SuperTooltip"))), ((string)(resources.GetObject("btnCardPass.SuperTooltip1"))), ((string)(resources.GetObject("btnCardPass.SuperTooltip2"))), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardPass.SuperTooltip3")))));
			resources.ApplyResources(this.btnCardPass, "btnCardPass");
			this.btnCardPass.Click += new System.EventHandler(this.btnCardPass_Click);
			// 
			// btnCardFail
			// 
			this.btnCardFail.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCardFail.Image = global::StudyProf_3._0.Properties.Resources.cardbox_fail_48;
			this.btnCardFail.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCardFail.Name = "btnCardFail";
			this.superTooltip.SetSuperTooltip(this.btnCardFail, new DevComponents.DotNetBar.SuperTooltipInfo(((string)(resources.GetObject("btnCardFail.SuperTooltip"))), ((string)(resources.GetObject("btnCardFail.SuperTooltip1"))), ((string)(resources.GetObject("btnCardFail.SuperTooltip2"))), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardFail.SuperTooltip3")))));
			resources.ApplyResources(this.btnCardFail, "btnCardFail");
			this.btnCardFail.Click += new System.EventHandler(this.btnCardFail_Click);
			// 
			// btnCardFlagAndSkip
			// 
			this.btnCardFlagAndSkip.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnCardFlagAndSkip.Image = global::StudyProf_3._0.Properties.Resources.Status_Flag_Red;
			this.btnCardFlagAndSkip.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnCardFlagAndSkip.Name = "btnCardFlagAndSkip";
			this.superTooltip.SetSuperTooltip(this.btnCardFlagAndSkip, new DevComponents.DotNetBar.SuperTooltipInfo(((string)(resources.GetObject("btnCardFlagAndSkip.SuperTooltip"))), ((string)(resources.GetObject("btnCardFlagAndSkip.SuperTooltip1"))), ((string)(resources.GetObject("btnCardFlagAndSkip.SuperTooltip2"))), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardFlagAndSkip.SuperTooltip3")))));
			resources.ApplyResources(this.btnCardFlagAndSkip, "btnCardFlagAndSkip");
			this.btnCardFlagAndSkip.Visible = false;
			this.btnCardFlagAndSkip.Click += new System.EventHandler(this.btnCardFlagAndSkip_Click);
			// 
			// btnStudySessionFinish
			// 
			this.btnStudySessionFinish.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnStudySessionFinish.Image = global::StudyProf_3._0.Properties.Resources.Log_Out;
			this.btnStudySessionFinish.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnStudySessionFinish.Name = "btnStudySessionFinish";
			this.btnStudySessionFinish.Stretch = true;
			this.superTooltip.SetSuperTooltip(this.btnStudySessionFinish, new DevComponents.DotNetBar.SuperTooltipInfo(((string)(resources.GetObject("btnStudySessionFinish.SuperTooltip"))), ((string)(resources.GetObject("btnStudySessionFinish.SuperTooltip1"))), ((string)(resources.GetObject("btnStudySessionFinish.SuperTooltip2"))), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnStudySessionFinish.SuperTooltip3")))));
			resources.ApplyResources(this.btnStudySessionFinish, "btnStudySessionFinish");
			this.btnStudySessionFinish.Visible = false;
			this.btnStudySessionFinish.Click += new System.EventHandler(this.btnStudySessionFinish_Click);
			// 
			// btnStudyStartSession
			// 
			this.btnStudyStartSession.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnStudyStartSession.Image = global::StudyProf_3._0.Properties.Resources.study_32;
			this.btnStudyStartSession.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
			this.btnStudyStartSession.Name = "btnStudyStartSession";
			this.btnStudyStartSession.Stretch = true;
			resources.ApplyResources(this.btnStudyStartSession, "btnStudyStartSession");
			this.btnStudyStartSession.Visible = false;
			this.btnStudyStartSession.Click += new System.EventHandler(this.btnStudyStart_Click);
			// 
			// lblFCInfo_Folder
			// 
			this.lblFCInfo_Folder.BeginGroup = true;
			this.lblFCInfo_Folder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFCInfo_Folder.Name = "lblFCInfo_Folder";
			this.lblFCInfo_Folder.PaddingBottom = 2;
			this.lblFCInfo_Folder.PaddingLeft = 5;
			this.lblFCInfo_Folder.PaddingRight = 5;
			this.lblFCInfo_Folder.PaddingTop = 7;
			resources.ApplyResources(this.lblFCInfo_Folder, "lblFCInfo_Folder");
			this.lblFCInfo_Folder.Visible = false;
			// 
			// lblFCInfo_DroppingDate
			//
			this.lblFCInfo_DroppingDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFCInfo_DroppingDate.Name = "lblFCInfo_DroppingDate";
			this.lblFCInfo_DroppingDate.PaddingBottom = 2;
			this.lblFCInfo_DroppingDate.PaddingLeft = 5;
			this.lblFCInfo_DroppingDate.PaddingRight = 5;
			this.lblFCInfo_DroppingDate.PaddingTop = 5;
			resources.ApplyResources(this.lblFCInfo_DroppingDate, "lblFCInfo_DroppingDate");
			this.lblFCInfo_DroppingDate.Visible = false;
			// 
			// navbtnStudy
			// 
			this.navbtnStudy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.navbtnStudy.Checked = true;
			this.navbtnStudy.Image = global::StudyProf_3._0.Properties.Resources.study_24;
			this.navbtnStudy.Name = "navbtnStudy";
			this.navbtnStudy.OptionGroup = "navBar";
			resources.ApplyResources(this.navbtnStudy, "navbtnStudy");
			this.navbtnStudy.Click += new System.EventHandler(this.navbtnStudy_Click);
			// 
			// navPanelSchedule
			// 
			this.navPanelSchedule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
			this.navPanelSchedule.Controls.Add(this.itmpanelSchedule);
			resources.ApplyResources(this.navPanelSchedule, "navPanelSchedule");
			this.navPanelSchedule.Name = "navPanelSchedule";
			this.navPanelSchedule.ParentItem = this.navbtnSchedule;
			this.navPanelSchedule.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.navPanelSchedule.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.navPanelSchedule.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.navPanelSchedule.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.navPanelSchedule.Style.GradientAngle = 90;
			// 
			// itmpanelSchedule
			// 
			// 
			// 
			// 
			this.itmpanelSchedule.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.itmpanelSchedule.BackgroundStyle.BackColorGradientAngle = 90;
			this.itmpanelSchedule.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.itmpanelSchedule.BackgroundStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.Calendar_128_30percentage;
			this.itmpanelSchedule.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
			this.itmpanelSchedule.BackgroundStyle.BorderBottomWidth = 1;
			this.itmpanelSchedule.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.itmpanelSchedule.BackgroundStyle.BorderLeftWidth = 1;
			this.itmpanelSchedule.BackgroundStyle.BorderRightWidth = 1;
			this.itmpanelSchedule.BackgroundStyle.BorderTopWidth = 1;
			this.itmpanelSchedule.BackgroundStyle.Class = "";
			this.itmpanelSchedule.ContainerControlProcessDialogKey = true;
			resources.ApplyResources(this.itmpanelSchedule, "itmpanelSchedule");
			this.itmpanelSchedule.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
			this.itmpanelSchedule.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.itmpanelSchedule.Name = "itmpanelSchedule";
		}
	}
}
