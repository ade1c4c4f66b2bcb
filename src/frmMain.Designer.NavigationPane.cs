namespace StudyProf_3._0
{
    partial class frmMain
    {

        #region RibbonForm

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponentPart5()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));

            // navbtnSchedule
            this.navbtnSchedule.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.navbtnSchedule.Image = global::StudyProf_3._0.Properties.Resources.Calendar_31_Days;
            this.navbtnSchedule.Name = "navbtnSchedule";
            this.navbtnSchedule.OptionGroup = "navBar";
            resources.ApplyResources(this.navbtnSchedule, "navbtnSchedule");
            this.navbtnSchedule.Click += new System.EventHandler(this.navbtnSchedule_Click);

            // navPanelMediaArchive
            this.navPanelMediaArchive.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navPanelMediaArchive.Controls.Add(this.MediaTreeView);
            resources.ApplyResources(this.navPanelMediaArchive, "navPanelMediaArchive");
            this.navPanelMediaArchive.Name = "navPanelMediaArchive";
            this.navPanelMediaArchive.ParentItem = this.navbtnMedia;
            this.navPanelMediaArchive.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navPanelMediaArchive.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navPanelMediaArchive.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navPanelMediaArchive.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navPanelMediaArchive.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navPanelMediaArchive.Style.GradientAngle = 90;
            // 
            // MediaTreeView
            // 
            this.MediaTreeView.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.MediaTreeView.AllowDrop = true;
            this.MediaTreeView.BackColor = System.Drawing.SystemColors.Window;
            this.MediaTreeView.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.MediaTreeView.BackgroundStyle.BackColorGradientAngle = 90;
            this.MediaTreeView.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.MediaTreeView.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MediaTreeView.BackgroundStyle.BackgroundImage")));
            this.MediaTreeView.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.MediaTreeView.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.MediaTreeView.BackgroundStyle.Class = "TreeBorderKey";
            this.contextMenuBar.SetContextMenuEx(this.MediaTreeView, this.ContextMenuMediaPanel);
            resources.ApplyResources(this.MediaTreeView, "MediaTreeView");
            this.MediaTreeView.DragDropEnabled = false;
            this.MediaTreeView.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.MediaTreeView.Indent = 8;
            this.MediaTreeView.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.MediaTreeView.Name = "MediaTreeView";
            this.MediaTreeView.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.NodeMediaArchive,
            this.NodeMediaTrash});
            this.MediaTreeView.NodeStyle = this.elementStyle3;
            this.MediaTreeView.PathSeparator = ";";
            this.MediaTreeView.SelectionPerCell = true;
            this.MediaTreeView.Styles.Add(this.elementStyle3);
            this.MediaTreeView.SelectedIndexChanged += new System.EventHandler(this.MediaTreeView_SelectedIndexChanged);
            // 
            // NodeMediaArchive
            // 
            this.NodeMediaArchive.Expanded = true;
            this.NodeMediaArchive.Image = ((System.Drawing.Image)(resources.GetObject("NodeMediaArchive.Image")));
            this.NodeMediaArchive.Name = "NodeMediaArchive";
            this.NodeMediaArchive.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.NodeMediaAll,
            this.NodeMediaImages,
            this.NodeMediaAudio,
            this.NodeMediaVideo,
            this.NodeMediaFlash});
            this.NodeMediaArchive.TagString = "All";
            resources.ApplyResources(this.NodeMediaArchive, "NodeMediaArchive");
            // 
            // NodeMediaAll
            // 
            this.NodeMediaAll.Expanded = true;
            this.NodeMediaAll.Image = ((System.Drawing.Image)(resources.GetObject("NodeMediaAll.Image")));
            this.NodeMediaAll.Name = "NodeMediaAll";
            this.NodeMediaAll.TagString = "All";
            resources.ApplyResources(this.NodeMediaAll, "NodeMediaAll");
            // 
            // NodeMediaImages
            // 
            this.NodeMediaImages.Image = ((System.Drawing.Image)(resources.GetObject("NodeMediaImages.Image")));
            this.NodeMediaImages.Name = "NodeMediaImages";
            this.NodeMediaImages.TagString = "Images";
            resources.ApplyResources(this.NodeMediaImages, "NodeMediaImages");
            // 
            // NodeMediaAudio
            // 
            this.NodeMediaAudio.Image = ((System.Drawing.Image)(resources.GetObject("NodeMediaAudio.Image")));
            this.NodeMediaAudio.Name = "NodeMediaAudio";
            this.NodeMediaAudio.TagString = "Sounds";
            resources.ApplyResources(this.NodeMediaAudio, "NodeMediaAudio");
            // 
            // NodeMediaVideo
            // 
            this.NodeMediaVideo.Expanded = true;
            this.NodeMediaVideo.Image = global::StudyProf_3._0.Properties.Resources.frames_16;
            this.NodeMediaVideo.Name = "NodeMediaVideo";
            resources.ApplyResources(this.NodeMediaVideo, "NodeMediaVideo");

            // NodeMediaFlash
            // 
            this.NodeMediaFlash.Expanded = true;
            this.NodeMediaFlash.Image = global::StudyProf_3._0.Properties.Resources.flash_swf_16;
            this.NodeMediaFlash.Name = "NodeMediaFlash";
            resources.ApplyResources(this.NodeMediaFlash, "NodeMediaFlash");

            // NodeMediaTrash
            // 
            this.NodeMediaTrash.Expanded = true;
            this.NodeMediaTrash.Image = ((System.Drawing.Image)(resources.GetObject("NodeMediaTrash.Image")));
            this.NodeMediaTrash.Name = "NodeMediaTrash";
            this.NodeMediaTrash.TagString = "Trash";
            resources.ApplyResources(this.NodeMediaTrash, "NodeMediaTrash");
            // 
            // elementStyle3
            // 
            this.elementStyle3.Class = "";
            this.elementStyle3.Name = "elementStyle3";
            this.elementStyle3.TextColor = System.Drawing.SystemColors.ControlText;

            // navbtnMedia
            this.navbtnMedia.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.navbtnMedia.Image = ((System.Drawing.Image)(resources.GetObject("navbtnMedia.Image")));
            this.navbtnMedia.Name = "navbtnMedia";
            this.navbtnMedia.OptionGroup = "navBar";
            resources.ApplyResources(this.navbtnMedia, "navbtnMedia");
            this.navbtnMedia.Click += new System.EventHandler(this.navbtnMedia_Click);

            // navpanelDatabase
            this.navpanelDatabase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navpanelDatabase.Controls.Add(this.DataTreeView);
            resources.ApplyResources(this.navpanelDatabase, "navpanelDatabase");
            this.navpanelDatabase.Name = "navpanelDatabase";
            this.navpanelDatabase.ParentItem = this.navbtnDatabase;
            this.navpanelDatabase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navpanelDatabase.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navpanelDatabase.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navpanelDatabase.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.TopRight;
            this.navpanelDatabase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navpanelDatabase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navpanelDatabase.Style.GradientAngle = 90;
            // 
            // DataTreeView
            // 
            this.DataTreeView.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.DataTreeView.AllowDrop = true;
            this.DataTreeView.BackColor = System.Drawing.SystemColors.Window;
            this.DataTreeView.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.DataTreeView.BackgroundStyle.BackColorGradientAngle = 90;
            this.DataTreeView.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.DataTreeView.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("DataTreeView.BackgroundStyle.BackgroundImage")));
            this.DataTreeView.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.DataTreeView.BackgroundStyle.BorderColor = System.Drawing.Color.Transparent;
            this.DataTreeView.BackgroundStyle.Class = "TreeBorderKey";
            this.DataTreeView.CellEdit = true;
            this.contextMenuBar.SetContextMenuEx(this.DataTreeView, this.ContextMenuDBUnits);
            resources.ApplyResources(this.DataTreeView, "DataTreeView");
            this.DataTreeView.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.DataTreeView.Indent = 8;
            this.DataTreeView.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.DataTreeView.Name = "DataTreeView";
            this.DataTreeView.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.NodeDatabase,
            this.NodeTrash,
            this.NodeSearch,
            this.NodeUnits});
            this.DataTreeView.NodeStyle = this.elementStyle2;
            this.DataTreeView.PathSeparator = ";";
            this.DataTreeView.Styles.Add(this.elementStyle2);
            this.DataTreeView.Tag = "frmMain";
            this.DataTreeView.AfterNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler(this.DataTreeView_AfterNodeDrop);
            this.DataTreeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataTreeView_DragDrop);
            this.DataTreeView.DragEnter += new System.Windows.Forms.DragEventHandler(this.DataTreeView_DragEnter);
            this.DataTreeView.BeforeNodeDrop += new DevComponents.AdvTree.TreeDragDropEventHandler(this.DataTreeView_BeforeNodeDrop);
            this.DataTreeView.AfterCellEdit += new DevComponents.AdvTree.CellEditEventHandler(this.DataTreeView_AfterCellEdit);
            this.DataTreeView.AfterNodeRemove += new DevComponents.AdvTree.TreeNodeCollectionEventHandler(this.DataTreeView_AfterNodeRemove);
            this.DataTreeView.SelectedIndexChanged += new System.EventHandler(this.DataTreeView_SelectedIndexChanged);
            this.DataTreeView.DragLeave += new System.EventHandler(this.DataTreeView_DragLeave);
            this.DataTreeView.DragOver += new System.Windows.Forms.DragEventHandler(this.DataTreeView_DragOver);
            // 
            // NodeDatabase
            // 
            this.NodeDatabase.DragDropEnabled = false;
            this.NodeDatabase.Editable = false;
            this.NodeDatabase.Expanded = true;
            this.NodeDatabase.Image = ((System.Drawing.Image)(resources.GetObject("NodeDatabase.Image")));
            this.NodeDatabase.Name = "NodeDatabase";
            this.NodeDatabase.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.NodeAllCards,
            this.NodeDueCards,
            this.NodeMarkedCards});
            this.NodeDatabase.TagString = "AllCards";
            resources.ApplyResources(this.NodeDatabase, "NodeDatabase");
            // 
            // NodeAllCards
            // 
            this.NodeAllCards.DragDropEnabled = false;
            this.NodeAllCards.Editable = false;
            this.NodeAllCards.Expanded = true;
            this.NodeAllCards.Image = ((System.Drawing.Image)(resources.GetObject("NodeAllCards.Image")));
            this.NodeAllCards.Name = "NodeAllCards";
            this.NodeAllCards.TagString = "AllCards";
            resources.ApplyResources(this.NodeAllCards, "NodeAllCards");
            // 
            // NodeDueCards
            // 
            this.NodeDueCards.DragDropEnabled = false;
            this.NodeDueCards.Editable = false;
            this.NodeDueCards.Expanded = true;
            this.NodeDueCards.Image = ((System.Drawing.Image)(resources.GetObject("NodeDueCards.Image")));
            this.NodeDueCards.Name = "NodeDueCards";
            this.NodeDueCards.TagString = "DueCards";
            resources.ApplyResources(this.NodeDueCards, "NodeDueCards");
            // 
            // NodeMarkedCards
            // 
            this.NodeMarkedCards.DragDropEnabled = false;
            this.NodeMarkedCards.Editable = false;
            this.NodeMarkedCards.Expanded = true;
            this.NodeMarkedCards.Image = ((System.Drawing.Image)(resources.GetObject("NodeMarkedCards.Image")));
            this.NodeMarkedCards.Name = "NodeMarkedCards";
            this.NodeMarkedCards.TagString = "MarkedCards";
            resources.ApplyResources(this.NodeMarkedCards, "NodeMarkedCards");
            // 
            // NodeTrash
            // 
            this.NodeTrash.DragDropEnabled = false;
            this.NodeTrash.Editable = false;
            this.NodeTrash.Expanded = true;
            this.NodeTrash.Image = ((System.Drawing.Image)(resources.GetObject("NodeTrash.Image")));
            this.NodeTrash.Name = "NodeTrash";
            this.NodeTrash.TagString = "Trash";
            resources.ApplyResources(this.NodeTrash, "NodeTrash");
            // 
            // NodeSearch
            // 
            this.NodeSearch.DragDropEnabled = false;
            this.NodeSearch.Editable = false;
            this.NodeSearch.Expanded = true;
            this.NodeSearch.Image = ((System.Drawing.Image)(resources.GetObject("NodeSearch.Image")));
            this.NodeSearch.Name = "NodeSearch";
            this.NodeSearch.TagString = "Search";
            resources.ApplyResources(this.NodeSearch, "NodeSearch");
            // 
            // NodeUnits
            // 
            this.NodeUnits.DragDropEnabled = false;
            this.NodeUnits.Editable = false;
            this.NodeUnits.Expanded = true;
            this.NodeUnits.Image = ((System.Drawing.Image)(resources.GetObject("NodeUnits.Image")));
            this.NodeUnits.Name = "NodeUnits";
            this.NodeUnits.TagString = "Units";
            resources.ApplyResources(this.NodeUnits, "NodeUnits");
            // 
            // elementStyle2
            // 
            this.elementStyle2.Class = "";
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;

            // navbtnDatabase
            this.navbtnDatabase.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.navbtnDatabase.Image = global::StudyProf_3._0.Properties.Resources.cabinet_241;
            this.navbtnDatabase.Name = "navbtnDatabase";
            this.navbtnDatabase.OptionGroup = "navBar";
            resources.ApplyResources(this.navbtnDatabase, "navbtnDatabase");
            this.navbtnDatabase.Click += new System.EventHandler(this.navbtnDatabase_Click);

            // navpanelToday
            this.navpanelToday.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navpanelToday.Controls.Add(this.itmpanelToday);
            resources.ApplyResources(this.navpanelToday, "navpanelToday");
            this.navpanelToday.Name = "navpanelToday";
            this.navpanelToday.ParentItem = this.navbtnToday;
            this.navpanelToday.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navpanelToday.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navpanelToday.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navpanelToday.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navpanelToday.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navpanelToday.Style.GradientAngle = 90;
            // 
            // itmpanelToday
            // 
            this.itmpanelToday.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.itmpanelToday.BackgroundStyle.BackColorGradientAngle = 90;
            this.itmpanelToday.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.itmpanelToday.BackgroundStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.home_128_30percentage;
            this.itmpanelToday.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.itmpanelToday.BackgroundStyle.BorderBottomWidth = 1;
            this.itmpanelToday.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.itmpanelToday.BackgroundStyle.BorderLeftWidth = 1;
            this.itmpanelToday.BackgroundStyle.BorderRightWidth = 1;
            this.itmpanelToday.BackgroundStyle.BorderTopWidth = 1;
            this.itmpanelToday.BackgroundStyle.Class = "";
            this.itmpanelToday.ContainerControlProcessDialogKey = true;

            this.itmpanelToday.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStudyProfIntroduction,
            this.btnQuickImport,
            this.btnImageBrowser2});
            resources.ApplyResources(this.itmpanelToday, "itmpanelToday");
            this.itmpanelToday.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itmpanelToday.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itmpanelToday.Name = "itmpanelToday";
            // 
            // btnStudyProfIntroduction
            // 
            this.btnStudyProfIntroduction.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStudyProfIntroduction.Image = global::StudyProf_3._0.Properties.Resources.help;
            this.btnStudyProfIntroduction.Name = "btnStudyProfIntroduction";
            resources.ApplyResources(this.btnStudyProfIntroduction, "btnStudyProfIntroduction");
            this.btnStudyProfIntroduction.Click += new System.EventHandler(this.btnStudyProfIntroduction_Click);
            // 
            // btnQuickImport
            // 
            this.btnQuickImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnQuickImport.Image = global::StudyProf_3._0.Properties.Resources.database_refresh_16;
            this.btnQuickImport.Name = "btnQuickImport";
            resources.ApplyResources(this.btnQuickImport, "btnQuickImport");
            this.btnQuickImport.Click += new System.EventHandler(this.btnQuickImport_Click);
            // 
            // btnImageBrowser2
            // 
            this.btnImageBrowser2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImageBrowser2.Image = global::StudyProf_3._0.Properties.Resources.photo_album_zoom_16;
            this.btnImageBrowser2.Name = "btnImageBrowser2";
            resources.ApplyResources(this.btnImageBrowser2, "btnImageBrowser2");
            this.btnImageBrowser2.Click += new System.EventHandler(this.btnImageBrowser_Click);
            // 
            // navbtnToday
            // 
            this.navbtnToday.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.navbtnToday.Image = global::StudyProf_3._0.Properties.Resources.home_24;
            this.navbtnToday.Name = "navbtnToday";
            this.navbtnToday.OptionGroup = "navBar";
            resources.ApplyResources(this.navbtnToday, "navbtnToday");
            this.navbtnToday.Click += new System.EventHandler(this.navbtnToday_Click);
            // 
            // navpanelDesk
            // 
            this.navpanelDesk.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.navpanelDesk.Controls.Add(this.itmpanelDesk);
            resources.ApplyResources(this.navpanelDesk, "navpanelDesk");
            this.navpanelDesk.Name = "navpanelDesk";
            this.navpanelDesk.ParentItem = this.navbtnDesk;
            this.navpanelDesk.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.navpanelDesk.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.navpanelDesk.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.navpanelDesk.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.navpanelDesk.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.navpanelDesk.Style.GradientAngle = 90;
            // 
            // itmpanelDesk
            // 
            this.itmpanelDesk.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.itmpanelDesk.BackgroundStyle.BackColorGradientAngle = 90;
            this.itmpanelDesk.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.itmpanelDesk.BackgroundStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.ink_128_30percentage;
            this.itmpanelDesk.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.itmpanelDesk.BackgroundStyle.BorderBottomWidth = 1;
            this.itmpanelDesk.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.itmpanelDesk.BackgroundStyle.BorderLeftWidth = 1;
            this.itmpanelDesk.BackgroundStyle.BorderRightWidth = 1;
            this.itmpanelDesk.BackgroundStyle.BorderTopWidth = 1;
            this.itmpanelDesk.BackgroundStyle.Class = "";
            this.itmpanelDesk.ContainerControlProcessDialogKey = true;

            this.itmpanelDesk.Controls.Add(this.cmbCardFolder);
            this.itmpanelDesk.Controls.Add(this.cmbUnitActive);
            
            this.itmpanelDesk.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itmcntDeskNavigation,
            this.itmcntCardFolder,
            this.itmcntUnitActive,
            this.btnTenReasons});
            resources.ApplyResources(this.itmpanelDesk, "itmpanelDesk");
            this.itmpanelDesk.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itmpanelDesk.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itmpanelDesk.Name = "itmpanelDesk";
            this.itmpanelDesk.SizeChanged += new System.EventHandler(this.itmpanelDesk_SizeChanged);
            // 
            // cmbCardFolder
            // 
            this.cmbCardFolder.DisplayMember = "Text";
            this.cmbCardFolder.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCardFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cmbCardFolder, "cmbCardFolder");
            this.cmbCardFolder.FormattingEnabled = true;
            this.cmbCardFolder.MinimumSize = new System.Drawing.Size(184, 0);
            this.cmbCardFolder.Name = "cmbCardFolder";
            this.superTooltip.SetSuperTooltip(this.cmbCardFolder, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("cmbCardFolder.SuperTooltip"), resources.GetString("cmbCardFolder.SuperTooltip1"), resources.GetString("cmbCardFolder.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("cmbCardFolder.SuperTooltip3")))));
            this.cmbCardFolder.SelectedIndexChanged += new System.EventHandler(this.cmbCardFolder_SelectedIndexChanged);
            // 
            // cmbUnitActive
            // 
            this.cmbUnitActive.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cmbUnitActive.BackgroundStyle.Class = "TextBoxBorder";
            this.cmbUnitActive.ButtonCustom.Enabled = false;
            this.cmbUnitActive.ButtonCustom.Image = global::StudyProf_3._0.Properties.Resources.DeleteHS;
            this.cmbUnitActive.ButtonCustom.Visible = true;
            this.cmbUnitActive.ButtonDropDown.Visible = true;
            this.cmbUnitActive.DropDownHeight = 300;
            this.cmbUnitActive.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.cmbUnitActive, "cmbUnitActive");
            this.cmbUnitActive.MinimumSize = new System.Drawing.Size(184, 20);
            this.cmbUnitActive.Name = "cmbUnitActive";
            this.cmbUnitActive.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeActiveUnitBase});
            this.superTooltip.SetSuperTooltip(this.cmbUnitActive, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("cmbUnitActive.SuperTooltip"), resources.GetString("cmbUnitActive.SuperTooltip1"), resources.GetString("cmbUnitActive.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("cmbUnitActive.SuperTooltip3")))));
            this.cmbUnitActive.SelectionChanged += new DevComponents.AdvTree.AdvTreeNodeEventHandler(this.cmbUnitActive_SelectionChanged);
            this.cmbUnitActive.ButtonCustomClick += new System.EventHandler(this.cmbUnitActive_ButtonCustomClick);
            // 
            // nodeActiveUnitBase
            // 
            this.nodeActiveUnitBase.DragDropEnabled = false;
            this.nodeActiveUnitBase.Editable = false;
            this.nodeActiveUnitBase.Image = global::StudyProf_3._0.Properties.Resources.subject_16;
            this.nodeActiveUnitBase.Name = "nodeActiveUnitBase";
            this.nodeActiveUnitBase.Selectable = false;
            resources.ApplyResources(this.nodeActiveUnitBase, "nodeActiveUnitBase");
            // 
            // itmcntDeskNavigation
            // 
            this.itmcntDeskNavigation.BackgroundStyle.Class = "";
            this.itmcntDeskNavigation.Name = "itmcntDeskNavigation";
            this.itmcntDeskNavigation.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCardFlag,
            this.btnCardFlip});
            // 
            // btnCardFlag
            // 
            this.btnCardFlag.AutoCheckOnClick = true;
            this.btnCardFlag.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCardFlag.DisabledImage = global::StudyProf_3._0.Properties.Resources.Status_Flag_Red_disabled;
            this.btnCardFlag.FixedSize = new System.Drawing.Size(50, 50);
            this.btnCardFlag.Image = global::StudyProf_3._0.Properties.Resources.Status_Flag_Red_disabled;
            this.btnCardFlag.ImagePaddingHorizontal = 12;
            this.btnCardFlag.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCardFlag.Name = "btnCardFlag";
            this.btnCardFlag.PressedImage = global::StudyProf_3._0.Properties.Resources.Status_Flag_Red2;
            this.superTooltip.SetSuperTooltip(this.btnCardFlag, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnCardFlag.SuperTooltip"), resources.GetString("btnCardFlag.SuperTooltip1"), resources.GetString("btnCardFlag.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardFlag.SuperTooltip3")))));
            this.btnCardFlag.CheckedChanged += new System.EventHandler(this.btnCardFlag_CheckedChanged);
            // 
            // btnCardFlip
            // 
            this.btnCardFlip.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCardFlip.FixedSize = new System.Drawing.Size(120, 50);
            this.btnCardFlip.Image = global::StudyProf_3._0.Properties.Resources.reload_24;
            this.btnCardFlip.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnCardFlip.Name = "btnCardFlip";
            this.superTooltip.SetSuperTooltip(this.btnCardFlip, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnCardFlip.SuperTooltip"), resources.GetString("btnCardFlip.SuperTooltip1"), resources.GetString("btnCardFlip.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCardFlip.SuperTooltip3")))));
            resources.ApplyResources(this.btnCardFlip, "btnCardFlip");
            this.btnCardFlip.Click += new System.EventHandler(this.btnCardFlip_Click);
            // 
            // itmcntCardFolder
            // 
            this.itmcntCardFolder.BackgroundStyle.Class = "";
            this.itmcntCardFolder.Name = "itmcntCardFolder";
            this.itmcntCardFolder.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer20});
            // 
            // itemContainer20
            // 
            this.itemContainer20.BackgroundStyle.Class = "";
            this.itemContainer20.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer20.Name = "itemContainer20";
            this.itemContainer20.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblCardFolder,
            this.ctlcntcmbCardFolder});
            // 
            // lblCardFolder
            // 
            this.lblCardFolder.Image = global::StudyProf_3._0.Properties.Resources.mail_inbox_16;
            this.lblCardFolder.Name = "lblCardFolder";
            this.lblCardFolder.PaddingBottom = 4;
            this.lblCardFolder.PaddingLeft = 4;
            this.lblCardFolder.PaddingTop = 10;
            this.superTooltip.SetSuperTooltip(this.lblCardFolder, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("lblCardFolder.SuperTooltip"), resources.GetString("lblCardFolder.SuperTooltip1"), resources.GetString("lblCardFolder.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("lblCardFolder.SuperTooltip3")))));
            resources.ApplyResources(this.lblCardFolder, "lblCardFolder");
            // 
            // ctlcntcmbCardFolder
            // 
            this.ctlcntcmbCardFolder.AllowItemResize = true;
            this.ctlcntcmbCardFolder.Control = this.cmbCardFolder;
            this.ctlcntcmbCardFolder.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.ctlcntcmbCardFolder.Name = "ctlcntcmbCardFolder";
            resources.ApplyResources(this.ctlcntcmbCardFolder, "ctlcntcmbCardFolder");
            // 
            // itmcntUnitActive
            // 
            this.itmcntUnitActive.BackgroundStyle.Class = "";
            this.itmcntUnitActive.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itmcntUnitActive.Name = "itmcntUnitActive";
            this.itmcntUnitActive.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblUnitActive,
            this.ctlcntUnitActive,
            this.btnUnitNew});
            // 
            // lblUnitActive
            // 
            this.lblUnitActive.Image = global::StudyProf_3._0.Properties.Resources.book_fav_16;
            this.lblUnitActive.Name = "lblUnitActive";
            this.lblUnitActive.PaddingBottom = 4;
            this.lblUnitActive.PaddingLeft = 4;
            this.lblUnitActive.PaddingTop = 10;
            this.superTooltip.SetSuperTooltip(this.lblUnitActive, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("lblUnitActive.SuperTooltip"), resources.GetString("lblUnitActive.SuperTooltip1"), resources.GetString("lblUnitActive.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("lblUnitActive.SuperTooltip3")))));
            resources.ApplyResources(this.lblUnitActive, "lblUnitActive");
            // 
            // ctlcntUnitActive
            // 
            this.ctlcntUnitActive.AllowItemResize = true;
            this.ctlcntUnitActive.Control = this.cmbUnitActive;
            this.ctlcntUnitActive.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.ctlcntUnitActive.Name = "ctlcntUnitActive";
            // 
            // btnUnitNew
            // 
            this.btnUnitNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUnitNew.Image = global::StudyProf_3._0.Properties.Resources.book_add_16;
            this.btnUnitNew.Name = "btnUnitNew";
            resources.ApplyResources(this.btnUnitNew, "btnUnitNew");
            this.btnUnitNew.Click += new System.EventHandler(this.btnUnitQuickAdd_Click);
            // 
            // btnTenReasons
            // 
            this.btnTenReasons.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTenReasons.Image = global::StudyProf_3._0.Properties.Resources.lamp_64;
            this.btnTenReasons.Name = "btnTenReasons";
            resources.ApplyResources(this.btnTenReasons, "btnTenReasons");
            this.btnTenReasons.Click += new System.EventHandler(this.btnTenReasons_Click);
            // 
            // navbtnDesk
            // 
            this.navbtnDesk.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.navbtnDesk.Image = global::StudyProf_3._0.Properties.Resources.ink_24;
            this.navbtnDesk.Name = "navbtnDesk";
            this.navbtnDesk.OptionGroup = "navBar";
            resources.ApplyResources(this.navbtnDesk, "navbtnDesk");
            this.navbtnDesk.Click += new System.EventHandler(this.navbtnDesk_Click);
            // 
            // advTree1
            // 
            this.advTree1.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTree1.AllowDrop = true;
            this.advTree1.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.advTree1.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.advTree1.BackgroundStyle.BackColorGradientAngle = 90;
            this.advTree1.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.advTree1.BackgroundStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.cabinet_128_30percentage;
            this.advTree1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.advTree1.BackgroundStyle.Class = "TreeBorderKey";
            this.advTree1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.advTree1, "advTree1");
            this.advTree1.Name = "advTree1";
            this.advTree1.NodesConnector = this.nodeConnector1;
            this.advTree1.NodeStyle = this.elementStyle1;
            this.advTree1.PathSeparator = ";";
            this.advTree1.Styles.Add(this.elementStyle1);
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;


            // expSplitter
            this.expSplitter.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expSplitter.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expSplitter.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expSplitter.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expSplitter.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expSplitter.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expSplitter.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expSplitter.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expSplitter.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expSplitter.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expSplitter.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expSplitter.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expSplitter.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
            this.expSplitter.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
            this.expSplitter.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expSplitter.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expSplitter.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expSplitter.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expSplitter.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.expSplitter.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expSplitter.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.expSplitter.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expSplitter.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.expSplitter.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            resources.ApplyResources(this.expSplitter, "expSplitter");
            this.expSplitter.Name = "expSplitter";
            this.expSplitter.Style = DevComponents.DotNetBar.eSplitterStyle.Mozilla;
            this.expSplitter.TabStop = false;
            this.expSplitter.DoubleClick += new System.EventHandler(this.expSplitter_DoubleClick);
            this.expSplitter.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.expSplitter_SplitterMoved);

            // tabctlMain
            this.tabctlMain.BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            this.tabctlMain.CanReorderTabs = true;
            this.tabctlMain.Controls.Add(this.tabpanelToday);
            this.tabctlMain.Controls.Add(this.tabpanelDesk);
            this.tabctlMain.Controls.Add(this.tabPanelDatabase);
            this.tabctlMain.Controls.Add(this.tabpanelStudy);
            this.tabctlMain.Controls.Add(this.tabpanelMediaArchive);
            this.tabctlMain.Controls.Add(this.tabCPSchedule);
            resources.ApplyResources(this.tabctlMain, "tabctlMain");
            this.tabctlMain.Name = "tabctlMain";
            this.tabctlMain.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabctlMain.SelectedTabIndex = 0;
            this.tabctlMain.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabctlMain.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Right;
            this.tabctlMain.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabctlMain.Tabs.Add(this.tabToday);
            this.tabctlMain.Tabs.Add(this.tabDesk);
            this.tabctlMain.Tabs.Add(this.tabDatabase);
            this.tabctlMain.Tabs.Add(this.tabStudy);
            this.tabctlMain.Tabs.Add(this.tabMediaArchive);
            this.tabctlMain.Tabs.Add(this.tabSchedule);
            this.tabctlMain.TabsVisible = false;
            // 
            // tabpanelToday
            // 
            resources.ApplyResources(this.tabpanelToday, "tabpanelToday");
            this.tabpanelToday.Controls.Add(this.panelTodayDatabase);
            this.tabpanelToday.Controls.Add(this.panelTodaySchedule);
            this.tabpanelToday.Controls.Add(this.panelTodayNews);
            this.tabpanelToday.Controls.Add(this.panelTodayWelcome);
            this.tabpanelToday.Name = "tabpanelToday";
            this.tabpanelToday.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabpanelToday.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabpanelToday.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabpanelToday.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabpanelToday.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabpanelToday.Style.GradientAngle = -90;
            this.tabpanelToday.TabItem = this.tabToday;
            // 
            // panelTodayDatabase
            // 
            this.panelTodayDatabase.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTodayDatabase.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTodayDatabase.Controls.Add(this.itemPanelDueCards);
            this.panelTodayDatabase.Controls.Add(this.ReflectionImage1);
            this.panelTodayDatabase.ExpandButtonVisible = false;
            resources.ApplyResources(this.panelTodayDatabase, "panelTodayDatabase");
            this.panelTodayDatabase.Name = "panelTodayDatabase";
            this.panelTodayDatabase.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTodayDatabase.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelTodayDatabase.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.panelTodayDatabase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTodayDatabase.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTodayDatabase.Style.CornerDiameter = 14;
            this.panelTodayDatabase.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.panelTodayDatabase.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTodayDatabase.Style.GradientAngle = 90;
            this.panelTodayDatabase.TitleStyle.BackColor1.Color = System.Drawing.Color.CornflowerBlue;
            this.panelTodayDatabase.TitleStyle.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.panelTodayDatabase.TitleStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.database_24_leftspace;
            this.panelTodayDatabase.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Right;
            this.panelTodayDatabase.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTodayDatabase.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTodayDatabase.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.panelTodayDatabase.TitleStyle.ForeColor.Color = System.Drawing.Color.AliceBlue;
            this.panelTodayDatabase.TitleStyle.GradientAngle = 90;
            this.panelTodayDatabase.TitleStyle.MarginLeft = 36;

            //
            // itemPanelDueCards
            //
            resources.ApplyResources(this.itemPanelDueCards, "itemPanelDueCards");
            this.itemPanelDueCards.BackgroundStyle.BackColorGradientAngle = 90;
            this.itemPanelDueCards.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanelDueCards.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.itemPanelDueCards.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanelDueCards.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanelDueCards.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanelDueCards.BackgroundStyle.Class = "";
            this.itemPanelDueCards.ContainerControlProcessDialogKey = true;
            this.itemPanelDueCards.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCardsDueCount,
            this.btnCardsDueFinished});
            this.itemPanelDueCards.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanelDueCards.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanelDueCards.Name = "itemPanelDueCards";
            // 
            // btnCardsDueCount
            // 
            this.btnCardsDueCount.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCardsDueCount.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCardsDueCount.Image = global::StudyProf_3._0.Properties.Resources.Red_flag;
            this.btnCardsDueCount.Name = "btnCardsDueCount";
            resources.ApplyResources(this.btnCardsDueCount, "btnCardsDueCount");
            this.btnCardsDueCount.Visible = false;
            this.btnCardsDueCount.Click += new System.EventHandler(this.btnCardsDueCount_Click);
            // 
            // btnCardsDueFinished
            // 
            this.btnCardsDueFinished.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCardsDueFinished.Image = global::StudyProf_3._0.Properties.Resources.Green_flag;
            this.btnCardsDueFinished.Name = "btnCardsDueFinished";
            resources.ApplyResources(this.btnCardsDueFinished, "btnCardsDueFinished");
            this.btnCardsDueFinished.Visible = false;
            // 
            // ReflectionImage1
            // 
            this.ReflectionImage1.BackgroundStyle.Class = "";
            this.ReflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("ReflectionImage1.Image")));
            resources.ApplyResources(this.ReflectionImage1, "ReflectionImage1");
            this.ReflectionImage1.Name = "ReflectionImage1";
            // 
            // panelTodaySchedule
            // 
            this.panelTodaySchedule.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTodaySchedule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTodaySchedule.Controls.Add(this.ReflectionImage4);
            this.panelTodaySchedule.Controls.Add(this.itemPanelCalendar);
            this.panelTodaySchedule.ExpandButtonVisible = false;
            resources.ApplyResources(this.panelTodaySchedule, "panelTodaySchedule");
            this.panelTodaySchedule.Name = "panelTodaySchedule";
            this.panelTodaySchedule.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTodaySchedule.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelTodaySchedule.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.panelTodaySchedule.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTodaySchedule.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTodaySchedule.Style.CornerDiameter = 14;
            this.panelTodaySchedule.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.panelTodaySchedule.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTodaySchedule.Style.GradientAngle = 90;
            this.panelTodaySchedule.TitleStyle.BackColor1.Color = System.Drawing.Color.CornflowerBlue;
            this.panelTodaySchedule.TitleStyle.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.panelTodaySchedule.TitleStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.calendar_24_leftspace;
            this.panelTodaySchedule.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Right;
            this.panelTodaySchedule.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTodaySchedule.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTodaySchedule.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.panelTodaySchedule.TitleStyle.ForeColor.Color = System.Drawing.Color.AliceBlue;
            this.panelTodaySchedule.TitleStyle.GradientAngle = 90;
            this.panelTodaySchedule.TitleStyle.MarginLeft = 36;

            // ReflectionImage4
            // 
            this.ReflectionImage4.BackgroundStyle.Class = "";
            this.ReflectionImage4.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImage4.Image = ((System.Drawing.Image)(resources.GetObject("ReflectionImage4.Image")));
            resources.ApplyResources(this.ReflectionImage4, "ReflectionImage4");
            this.ReflectionImage4.Name = "ReflectionImage4";
            // 
            // itemPanelCalendar
            // 
            resources.ApplyResources(this.itemPanelCalendar, "itemPanelCalendar");
            this.itemPanelCalendar.BackgroundStyle.Class = "";
            this.itemPanelCalendar.ContainerControlProcessDialogKey = true;
            this.itemPanelCalendar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnTodayCalMissed,
            this.btnTodayCalDue,
            this.btnTodayCalAllFinished});
            this.itemPanelCalendar.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanelCalendar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanelCalendar.Name = "itemPanelCalendar";
            // 
            // btnTodayCalMissed
            // 
            this.btnTodayCalMissed.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTodayCalMissed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodayCalMissed.Image = global::StudyProf_3._0.Properties.Resources.Red_flag;
            this.btnTodayCalMissed.Name = "btnTodayCalMissed";
            resources.ApplyResources(this.btnTodayCalMissed, "btnTodayCalMissed");
            this.btnTodayCalMissed.Click += new System.EventHandler(this.btnTodayCalMissed_Click);
            // 
            // btnTodayCalDue
            // 
            this.btnTodayCalDue.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTodayCalDue.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodayCalDue.Image = global::StudyProf_3._0.Properties.Resources.Red_flag;
            this.btnTodayCalDue.Name = "btnTodayCalDue";
            resources.ApplyResources(this.btnTodayCalDue, "btnTodayCalDue");
            this.btnTodayCalDue.Click += new System.EventHandler(this.btnTodayCalMissed_Click);
            // 
            // btnTodayCalAllFinished
            // 
            this.btnTodayCalAllFinished.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnTodayCalAllFinished.Image = global::StudyProf_3._0.Properties.Resources.Green_flag;
            this.btnTodayCalAllFinished.Name = "btnTodayCalAllFinished";
            resources.ApplyResources(this.btnTodayCalAllFinished, "btnTodayCalAllFinished");
            // 
            // panelTodayNews
            // 
            this.panelTodayNews.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTodayNews.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelTodayNews.Controls.Add(this.itempanelStudyProfNews);
            this.panelTodayNews.ExpandButtonVisible = false;
            resources.ApplyResources(this.panelTodayNews, "panelTodayNews");
            this.panelTodayNews.Name = "panelTodayNews";
            this.panelTodayNews.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTodayNews.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelTodayNews.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.panelTodayNews.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTodayNews.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTodayNews.Style.CornerDiameter = 14;
            this.panelTodayNews.Style.CornerType = DevComponents.DotNetBar.eCornerType.Diagonal;
            this.panelTodayNews.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTodayNews.Style.GradientAngle = 90;
            this.panelTodayNews.TitleStyle.BackColor1.Color = System.Drawing.Color.CornflowerBlue;
            this.panelTodayNews.TitleStyle.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.panelTodayNews.TitleStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.newspaper_b_24_leftspace;
            this.panelTodayNews.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Right;
            this.panelTodayNews.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTodayNews.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTodayNews.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.panelTodayNews.TitleStyle.ForeColor.Color = System.Drawing.Color.AliceBlue;
            this.panelTodayNews.TitleStyle.GradientAngle = 90;
            this.panelTodayNews.TitleStyle.MarginLeft = 36;

            // itempanelStudyProfNews
            // 
            resources.ApplyResources(this.itempanelStudyProfNews, "itempanelStudyProfNews");
            this.itempanelStudyProfNews.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.itempanelStudyProfNews.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itempanelStudyProfNews.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(157, 188, 227);
            this.itempanelStudyProfNews.BackgroundStyle.BackColorGradientAngle = 90;
            this.itempanelStudyProfNews.BackgroundStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("itempanelStudyProfNews.BackgroundStyle.BackgroundImage")));
            this.itempanelStudyProfNews.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopRight;
            this.itempanelStudyProfNews.BackgroundStyle.BorderBottomWidth = 1;
            this.itempanelStudyProfNews.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.itempanelStudyProfNews.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
        }

        #endregion
    }
}
