namespace StudyProf_3._0 {
    public partial class frmMain : DevComponents.DotNetBar.Office2007RibbonForm {
        private void InitializeComponentPart6() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // itempanelStudyProfNews
            //
            this.itempanelStudyProfNews.BackgroundStyle.BorderLeftWidth = 1;
            this.itempanelStudyProfNews.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itempanelStudyProfNews.BackgroundStyle.BorderRightWidth = 1;
            this.itempanelStudyProfNews.BackgroundStyle.BorderTopWidth = 1;
            this.itempanelStudyProfNews.BackgroundStyle.Class = "";
            this.itempanelStudyProfNews.ContainerControlProcessDialogKey = true;
            this.itempanelStudyProfNews.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itempanelStudyProfNews.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itempanelStudyProfNews.Name = "itempanelStudyProfNews";
            //
            // panelTodayWelcome
            //
            this.panelTodayWelcome.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelTodayWelcome.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelTodayWelcome.Controls.Add(this.lblUpdateNotification);
            this.panelTodayWelcome.Controls.Add(this.ReflectionImage3);
            this.panelTodayWelcome.Controls.Add(this.lblUsageInfo);
            this.panelTodayWelcome.Controls.Add(this.lblAddress);
            this.panelTodayWelcome.ExpandButtonVisible = false;
            resources.ApplyResources(this.panelTodayWelcome, "panelTodayWelcome");
            this.panelTodayWelcome.Name = "panelTodayWelcome";
            this.panelTodayWelcome.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelTodayWelcome.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelTodayWelcome.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.panelTodayWelcome.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelTodayWelcome.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelTodayWelcome.Style.CornerDiameter = 14;
            this.panelTodayWelcome.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelTodayWelcome.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelTodayWelcome.Style.GradientAngle = 90;
            this.panelTodayWelcome.TitleStyle.BackColor1.Color = System.Drawing.Color.CornflowerBlue;
            this.panelTodayWelcome.TitleStyle.BackColor2.Color = System.Drawing.Color.SteelBlue;
            this.panelTodayWelcome.TitleStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.home_24_leftspace;
            this.panelTodayWelcome.TitleStyle.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Left;
            this.panelTodayWelcome.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.panelTodayWelcome.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelTodayWelcome.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelTodayWelcome.TitleStyle.ForeColor.Color = System.Drawing.Color.AliceBlue;
            this.panelTodayWelcome.TitleStyle.GradientAngle = 90;
            this.panelTodayWelcome.TitleStyle.MarginLeft = 36;
            //
            // lblUpdateNotification
            //
            this.lblUpdateNotification.BackgroundStyle.Class = "";
            this.lblUpdateNotification.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.lblUpdateNotification, "lblUpdateNotification");
            this.lblUpdateNotification.Image = global::StudyProf_3._0.Properties.Resources.package_go;
            this.lblUpdateNotification.Name = "lblUpdateNotification";
            this.lblUpdateNotification.Click += new System.EventHandler(this.btnUpdates_Click);
            //
            // ReflectionImage3
            //
            this.ReflectionImage3.BackgroundStyle.Class = "";
            this.ReflectionImage3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImage3.Image = ((System.Drawing.Image)(resources.GetObject("ReflectionImage3.Image")));
            resources.ApplyResources(this.ReflectionImage3, "ReflectionImage3");
            this.ReflectionImage3.Name = "ReflectionImage3";
            //
            // lblUsageInfo
            //
            this.lblUsageInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblUsageInfo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblUsageInfo, "lblUsageInfo");
            this.lblUsageInfo.Name = "lblUsageInfo";
            this.lblUsageInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblUsageInfo.WordWrap = true;
            //
            // lblAddress
            //
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            //
            // tabToday
            //
            this.tabToday.AttachedControl = this.tabpanelToday;
            this.tabToday.Name = "tabToday";
            resources.ApplyResources(this.tabToday, "tabToday");
            //
            // tabpanelDesk
            //
            this.tabpanelDesk.Controls.Add(this.splitctnrDesk);
            resources.ApplyResources(this.tabpanelDesk, "tabpanelDesk");
            this.tabpanelDesk.Name = "tabpanelDesk";
            this.tabpanelDesk.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabpanelDesk.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabpanelDesk.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabpanelDesk.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabpanelDesk.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide) ((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.tabpanelDesk.Style.GradientAngle = -90;
            this.tabpanelDesk.TabItem = this.tabDesk;
            this.tabDesk.AttachedControl = this.tabpanelDesk;
            this.tabDesk.Name = "tabDesk";
            resources.ApplyResources(this.tabDesk, "tabDesk");
            //
            // tabPanelDatabase
            //
            this.tabPanelDatabase.Controls.Add(this.contextMenuBar);
            this.tabPanelDatabase.Controls.Add(this.dgvDatabase);
            this.tabPanelDatabase.Controls.Add(this.panelFullTextSearch);
            this.tabPanelDatabase.Controls.Add(this.panelDatabaseFilter);
            resources.ApplyResources(this.tabPanelDatabase, "tabPanelDatabase");
            this.tabPanelDatabase.Name = "tabPanelDatabase";
            this.tabPanelDatabase.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabPanelDatabase.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabPanelDatabase.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabPanelDatabase.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabPanelDatabase.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide) ((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.tabPanelDatabase.Style.GradientAngle = -90;
            this.tabPanelDatabase.TabItem = this.tabDatabase;
            //
            // contextMenuBar
            //
            this.contextMenuBar.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            resources.ApplyResources(this.contextMenuBar, "contextMenuBar");
            this.contextMenuBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.ContextMenuDBUnits,
                this.ContextMenuDBCards,
                this.ContextMenuMedia,
                this.ContextMenuSchedule,
                this.ContextMenuMediaPanel});
            this.contextMenuBar.Name = "contextMenuBar";
            this.contextMenuBar.Stretch = true;
            this.contextMenuBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.contextMenuBar.TabStop = false;
            //
            // ContextMenuMediaPanel
            //
            this.ContextMenuMediaPanel.AutoExpandOnClick = true;
            this.ContextMenuMediaPanel.Name = "ContextMenuMediaPanel";
            this.ContextMenuMediaPanel.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.buttonItem1});
            resources.ApplyResources(this.ContextMenuMediaPanel, "ContextMenuMediaPanel");
            //
            // buttonItem1
            //
            this.buttonItem1.BeginGroup = true;
            this.buttonItem1.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem1.Image")));
            this.buttonItem1.Name = "buttonItem1";
            resources.ApplyResources(this.buttonItem1, "buttonItem1");
            this.buttonItem1.Click += new System.EventHandler(this.btnEmptyTrash_Click);
            //
            // ContextMenuDBUnits
            //
            this.ContextMenuDBUnits.AutoExpandOnClick = true;
            this.ContextMenuDBUnits.Name = "ContextMenuDBUnits";
            this.ContextMenuDBUnits.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnctxNewUnit,
                this.btnctxExportUnit,
                this.btnctxDBAddFolder,
                this.btnctxDBDeleteNode,
                this.btnctxDBRenameNode,
                this.btnctxDBUnitProperties,
                this.btnctxDBUnitStartStudySession,
                this.btnctxEmptyTrash});
            resources.ApplyResources(this.ContextMenuDBUnits, "ContextMenuDBUnits");
            //
            // btnctxNewUnit
            //
            this.btnctxNewUnit.Image = ((System.Drawing.Image)(resources.GetObject("btnctxNewUnit.Image")));
            this.btnctxNewUnit.Name = "btnctxNewUnit";
            resources.ApplyResources(this.btnctxNewUnit, "btnctxNewUnit");
            this.btnctxNewUnit.Click += new System.EventHandler(this.btnctxNewUnit_Click);
            //
            // btnctxExportUnit
            //
            this.btnctxExportUnit.Image = ((System.Drawing.Image)(resources.GetObject("btnctxExportUnit.Image")));
            this.btnctxExportUnit.Name = "btnctxExportUnit";
            resources.ApplyResources(this.btnctxExportUnit, "btnctxExportUnit");
            this.btnctxExportUnit.Click += new System.EventHandler(this.btnctxExportUnit_Click);
            //
            // btnctxDBAddFolder
            //
            this.btnctxDBAddFolder.BeginGroup = true;
            this.btnctxDBAddFolder.Image = global::StudyProf_3._0.Properties.Resources.folder_add_16;
            this.btnctxDBAddFolder.Name = "btnctxDBAddFolder";
            resources.ApplyResources(this.btnctxDBAddFolder, "btnctxDBAddFolder");
            this.btnctxDBAddFolder.Click += new System.EventHandler(this.btnctxDBAddFolder_Click);
            //
            // btnctxDBDeleteNode
            //
            this.btnctxDBDeleteNode.Image = ((System.Drawing.Image)(resources.GetObject("btnctxDBDeleteNode.Image")));
            this.btnctxDBDeleteNode.Name = "btnctxDBDeleteNode";
            resources.ApplyResources(this.btnctxDBDeleteNode, "btnctxDBDeleteNode");
            this.btnctxDBDeleteNode.Click += new System.EventHandler(this.btnctxDBDeleteNode_Click);
            //
            // btnctxDBRenameNode
            //
            this.btnctxDBRenameNode.Image = ((System.Drawing.Image)(resources.GetObject("btnctxDBRenameNode.Image")));
            this.btnctxDBRenameNode.Name = "btnctxDBRenameNode";
            resources.ApplyResources(this.btnctxDBRenameNode, "btnctxDBRenameNode");
            this.btnctxDBRenameNode.Click += new System.EventHandler(this.btnctxDBRenameNode_Click);
            //
            // btnctxDBUnitProperties
            //
            this.btnctxDBUnitProperties.Image = ((System.Drawing.Image)(resources.GetObject("btnctxDBUnitProperties.Image")));
            this.btnctxDBUnitProperties.Name = "btnctxDBUnitProperties";
            resources.ApplyResources(this.btnctxDBUnitProperties, "btnctxDBUnitProperties");
            this.btnctxDBUnitProperties.Click += new System.EventHandler(this.btnctxDBUnitProperties_Click);
            //
            // btnctxDBUnitStartStudySession
            //
            this.btnctxDBUnitStartStudySession.BeginGroup = true;
            this.btnctxDBUnitStartStudySession.Image = global::StudyProf_3._0.Properties.Resources.study_161;
            this.btnctxDBUnitStartStudySession.Name = "btnctxDBUnitStartStudySession";
            resources.ApplyResources(this.btnctxDBUnitStartStudySession, "btnctxDBUnitStartStudySession");
            this.btnctxDBUnitStartStudySession.Click += new System.EventHandler(this.btnctxDBUnitStartStudySession_Click);
            //
            // btnctxEmptyTrash
            //
            this.btnctxEmptyTrash.BeginGroup = true;
            this.btnctxEmptyTrash.Image = ((System.Drawing.Image)(resources.GetObject("btnctxEmptyTrash.Image")));
            this.btnctxEmptyTrash.Name = "btnctxEmptyTrash";
            resources.ApplyResources(this.btnctxEmptyTrash, "btnctxEmptyTrash");
            this.btnctxEmptyTrash.Click += new System.EventHandler(this.btnEmptyTrash_Click);
            //
            // ContextMenuDBCards
            //
            this.ContextMenuDBCards.AutoExpandOnClick = true;
            this.ContextMenuDBCards.Name = "ContextMenuDBCards";
            this.ContextMenuDBCards.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnctxDBCols,
                this.btnctxEdit,
                this.btnctxDelete,
                this.btnctxRestore,
                this.btnctxSelectAll,
                this.btnctxSelectionToggle,
                this.btnctxMarking,
                this.btnctxTagging,
                this.btnctxAddToUnit,
                this.btnctxRemoveFromUnit,
                this.btnctxCardFolderSet});
            resources.ApplyResources(this.ContextMenuDBCards, "ContextMenuDBCards");
            this.ContextMenuDBCards.PopupOpen += new DevComponents.DotNetBar.DotNetBarManager.PopupOpenEventHandler(this.ContextMenuDBCards_PopupOpen);
            //
            // btnctxDBCols
            //
            this.btnctxDBCols.Name = "btnctxDBCols";
            this.btnctxDBCols.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnctxColAutoAdjust,
                this.btnctxDBColID,
                this.btnctxDBColTitle,
                this.btnctxDBColFolder,
                this.btnctxDBColModificationDate,
                this.btnctxDBColDueDate,
                this.btnctxDBColCreationDate,
                this.btnctxDBColCreator,
                this.btnctxDBColFailCount});
            resources.ApplyResources(this.btnctxDBCols, "btnctxDBCols");
            //
            // btnctxColAutoAdjust
            //
            this.btnctxColAutoAdjust.AutoCheckOnClick = true;
            this.btnctxColAutoAdjust.Name = "btnctxColAutoAdjust";
            resources.ApplyResources(this.btnctxColAutoAdjust, "btnctxColAutoAdjust");
            this.btnctxColAutoAdjust.CheckedChanged += new System.EventHandler(this.btnctxColAutoAdjust_CheckedChanged);
            //
            // btnctxDBColID
            //
            this.btnctxDBColID.AutoCheckOnClick = true;
            this.btnctxDBColID.BeginGroup = true;
            this.btnctxDBColID.Name = "btnctxDBColID";
            resources.ApplyResources(this.btnctxDBColID, "btnctxDBColID");
            this.btnctxDBColID.CheckedChanged += new System.EventHandler(this.btnctxDBColID_CheckedChanged);
            //
            // btnctxDBColTitle
            //
            this.btnctxDBColTitle.AutoCheckOnClick = true;
            this.btnctxDBColTitle.Name = "btnctxDBColTitle";
            resources.ApplyResources(this.btnctxDBColTitle, "btnctxDBColTitle");
            this.btnctxDBColTitle.Click += new System.EventHandler(this.btnctxDBColTitle_Click);
            //
            // btnctxDBColFolder
            //
            this.btnctxDBColFolder.AutoCheckOnClick = true;
            this.btnctxDBColFolder.Name = "btnctxDBColFolder";
            resources.ApplyResources(this.btnctxDBColFolder, "btnctxDBColFolder");
            this.btnctxDBColFolder.Click += new System.EventHandler(this.btnctxDBColFolder_Click);
            //
            // btnctxDBColModificationDate
            //
            this.btnctxDBColModificationDate.AutoCheckOnClick = true;
            this.btnctxDBColModificationDate.Name = "btnctxDBColModificationDate";
            resources.ApplyResources(this.btnctxDBColModificationDate, "btnctxDBColModificationDate");
            this.btnctxDBColModificationDate.Click += new System.EventHandler(this.btnctxDBColModificationDate_Click);
            //
            // btnctxDBColDueDate
            //
            this.btnctxDBColDueDate.AutoCheckOnClick = true;
            this.btnctxDBColDueDate.Name = "btnctxDBColDueDate";
            resources.ApplyResources(this.btnctxDBColDueDate, "btnctxDBColDueDate");
            this.btnctxDBColDueDate.Click += new System.EventHandler(this.btnctxDBColDueDate_Click);
            //
            // btnctxDBColCreationDate
            //
            this.btnctxDBColCreationDate.AutoCheckOnClick = true;
            this.btnctxDBColCreationDate.Name = "btnctxDBColCreationDate";
            resources.ApplyResources(this.btnctxDBColCreationDate, "btnctxDBColCreationDate");
            this.btnctxDBColCreationDate.Click += new System.EventHandler(this.btnctxDBColCreationDate_Click);
            //
            // btnctxDBColCreator
            //
            this.btnctxDBColCreator.AutoCheckOnClick = true;
            this.btnctxDBColCreator.Name = "btnctxDBColCreator";
            resources.ApplyResources(this.btnctxDBColCreator, "btnctxDBColCreator");
            this.btnctxDBColCreator.Click += new System.EventHandler(this.btnctxDBColCreator_Click);
            //
            // btnctxDBColFailCount
            //
            this.btnctxDBColFailCount.AutoCheckOnClick = true;
            this.btnctxDBColFailCount.Name = "btnctxDBColFailCount";
            resources.ApplyResources(this.btnctxDBColFailCount, "btnctxDBColFailCount");
            this.btnctxDBColFailCount.Click += new System.EventHandler(this.btnctxDBColFailCount_Click);
            //
            // btnctxEdit
            //
            this.btnctxEdit.BeginGroup = true;
            this.btnctxEdit.Image = global::StudyProf_3._0.Properties.Resources.Edit;
            this.btnctxEdit.Name = "btnctxEdit";
            resources.ApplyResources(this.btnctxEdit, "btnctxEdit");
            this.btnctxEdit.Click += new System.EventHandler(this.btnCardEdit_Click);
            //
            // btnctxDelete
            //
            this.btnctxDelete.Image = global::StudyProf_3._0.Properties.Resources.DeleteHS;
            this.btnctxDelete.Name = "btnctxDelete";
            resources.ApplyResources(this.btnctxDelete, "btnctxDelete");
            this.btnctxDelete.Click += new System.EventHandler(this.btnctxDelete_Click);
            //
            // btnctxRestore
            //
            this.btnctxRestore.Image = global::StudyProf_3._0.Properties.Resources.RepeatHS;
            this.btnctxRestore.Name = "btnctxRestore";
            resources.ApplyResources(this.btnctxRestore, "btnctxRestore");
            this.btnctxRestore.Click += new System.EventHandler(this.btnctxRestore_Click);
            //
            // btnctxSelectAll
            //
            this.btnctxSelectAll.BeginGroup = true;
            this.btnctxSelectAll.Name = "btnctxSelectAll";
            resources.ApplyResources(this.btnctxSelectAll, "btnctxSelectAll");
            this.btnctxSelectAll.Click += new System.EventHandler(this.btnctxSelectAll_Click);
            //
            // btnctxSelectionToggle
            //
            this.btnctxSelectionToggle.Name = "btnctxSelectionToggle";
            resources.ApplyResources(this.btnctxSelectionToggle, "btnctxSelectionToggle");
            this.btnctxSelectionToggle.Click += new System.EventHandler(this.btnctxSelectionToggle_Click);
            //
            // btnctxMarking
            //
            this.btnctxMarking.BeginGroup = true;
            this.btnctxMarking.Image = global::StudyProf_3._0.Properties.Resources.Flag_redHS;
            this.btnctxMarking.Name = "btnctxMarking";
            this.btnctxMarking.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnctxMarkingSet,
                this.btnctxUnmarkCards,
                this.btnctxToggleMarking});
            resources.ApplyResources(this.btnctxMarking, "btnctxMarking");
            //
            // btnctxMarkingSet
            //
            this.btnctxMarkingSet.Image = global::StudyProf_3._0.Properties.Resources.Flag_redHS;
            this.btnctxMarkingSet.Name = "btnctxMarkingSet";
            resources.ApplyResources(this.btnctxMarkingSet, "btnctxMarkingSet");
            this.btnctxMarkingSet.Click += new System.EventHandler(this.btnctxMarkingSet_Click);
            //
            // btnctxUnmarkCards
            //
            this.btnctxUnmarkCards.Name = "btnctxUnmarkCards";
            resources.ApplyResources(this.btnctxUnmarkCards, "btnctxUnmarkCards");
            this.btnctxUnmarkCards.Click += new System.EventHandler(this.btnctxUnmarkCards_Click);
            //
            // btnctxToggleMarking
            //
            this.btnctxToggleMarking.Name = "btnctxToggleMarking";
            resources.ApplyResources(this.btnctxToggleMarking, "btnctxToggleMarking");
            this.btnctxToggleMarking.Click += new System.EventHandler(this.btnctxToggleMarking_Click);
            //
            // btnctxTagging
            //
            this.btnctxTagging.Image = global::StudyProf_3._0.Properties.Resources.Name_Tag2;
            this.btnctxTagging.Name = "btnctxTagging";
            this.btnctxTagging.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnctxTaggingAdd,
                this.btnctxTaggingRemove});
            resources.ApplyResources(this.btnctxTagging, "btnctxTagging");
            //
            // btnctxTaggingAdd
            //
            this.btnctxTaggingAdd.Image = global::StudyProf_3._0.Properties.Resources.Name_Tag;
            this.btnctxTaggingAdd.Name = "btnctxTaggingAdd";
            resources.ApplyResources(this.btnctxTaggingAdd, "btnctxTaggingAdd");
            //
            // btnctxTaggingRemove
            //
            this.btnctxTaggingRemove.Image = global::StudyProf_3._0.Properties.Resources.Tag_remove;
            this.btnctxTaggingRemove.Name = "btnctxTaggingRemove";
            resources.ApplyResources(this.btnctxTaggingRemove, "btnctxTaggingRemove");
            //
            // btnctxAddToUnit
            //
            this.btnctxAddToUnit.Image = global::StudyProf_3._0.Properties.Resources.book_fav_16;
            this.btnctxAddToUnit.Name = "btnctxAddToUnit";
            this.btnctxAddToUnit.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnctxAddToUnit_New});
            resources.ApplyResources(this.btnctxAddToUnit, "btnctxAddToUnit");
            //
            // btnctxAddToUnit_New
            //
            this.btnctxAddToUnit_New.Image = global::StudyProf_3._0.Properties.Resources.book_add_16;
            this.btnctxAddToUnit_New.Name = "btnctxAddToUnit_New";
            resources.ApplyResources(this.btnctxAddToUnit_New, "btnctxAddToUnit_New");
            this.btnctxAddToUnit_New.Click += new System.EventHandler(this.btnctxAddToUnit_New_Click);
            //
            // btnctxRemoveFromUnit
            //
            this.btnctxRemoveFromUnit.Image = global::StudyProf_3._0.Properties.Resources.book_delete_16;
            this.btnctxRemoveFromUnit.Name = "btnctxRemoveFromUnit";
            resources.ApplyResources(this.btnctxRemoveFromUnit, "btnctxRemoveFromUnit");
            this.btnctxRemoveFromUnit.Click += new System.EventHandler(this.btnctxRemoveFromUnit_Click);
            //
            // btnctxCardFolderSet
            //
            this.btnctxCardFolderSet.BeginGroup = true;
            this.btnctxCardFolderSet.Image = global::StudyProf_3._0.Properties.Resources.cardbox_16;
            this.btnctxCardFolderSet.Name = "btnctxCardFolderSet";
            this.btnctxCardFolderSet.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnctxCardFolderResetAll});
            resources.ApplyResources(this.btnctxCardFolderSet, "btnctxCardFolderSet");
            //
            // btnctxCardFolderResetAll
            //
            this.btnctxCardFolderResetAll.Name = "btnctxCardFolderResetAll";
            resources.ApplyResources(this.btnctxCardFolderResetAll, "btnctxCardFolderResetAll");
            this.btnctxCardFolderResetAll.Click += new System.EventHandler(this.btnctxCardFolderResetAll_Click);
            //
            // ContextMenuMedia
            //
            this.ContextMenuMedia.AutoExpandOnClick = true;
            this.ContextMenuMedia.Name = "ContextMenuMedia";
            this.ContextMenuMedia.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnMediaPreview,
                this.btnMediaEdit,
                this.btnMediaDelete,
                this.btnctxMediaRestore,
                this.btnctxMedia_SelectAll,
                this.btnctxMedia_SelectionToggle});
            resources.ApplyResources(this.ContextMenuMedia, "ContextMenuMedia");
            //
            // btnMediaPreview
            //
            this.btnMediaPreview.Image = global::StudyProf_3._0.Properties.Resources.View1;
            this.btnMediaPreview.Name = "btnMediaPreview";
            resources.ApplyResources(this.btnMediaPreview, "btnMediaPreview");
            this.btnMediaPreview.Click += new System.EventHandler(this.btnMediaPreview_Click);
            //
            // btnMediaEdit
            //
            this.btnMediaEdit.BeginGroup = true;
            this.btnMediaEdit.Image = global::StudyProf_3._0.Properties.Resources.Edit;
            this.btnMediaEdit.Name = "btnMediaEdit";
            resources.ApplyResources(this.btnMediaEdit, "btnMediaEdit");
            this.btnMediaEdit.Click += new System.EventHandler(this.btnMediaEdit_Click);
            //
            // btnMediaDelete
            //
            this.btnMediaDelete.Image = global::StudyProf_3._0.Properties.Resources.DeleteHS;
            this.btnMediaDelete.Name = "btnMediaDelete";
            resources.ApplyResources(this.btnMediaDelete, "btnMediaDelete");
            this.btnMediaDelete.Click += new System.EventHandler(this.btnMediaDelete_Click);
            //
            // btnctxMediaRestore
            //
            this.btnctxMediaRestore.Image = global::StudyProf_3._0.Properties.Resources.RepeatHS;
            this.btnctxMediaRestore.Name = "btnctxMediaRestore";
            resources.ApplyResources(this.btnctxMediaRestore, "btnctxMediaRestore");
            this.btnctxMediaRestore.Click += new System.EventHandler(this.btnctxMediaRestore_Click);
            //
            // btnctxMedia_SelectAll
            //
            this.btnctxMedia_SelectAll.BeginGroup = true;
            this.btnctxMedia_SelectAll.Name = "btnctxMedia_SelectAll";
            resources.ApplyResources(this.btnctxMedia_SelectAll, "btnctxMedia_SelectAll");
            this.btnctxMedia_SelectAll.Click += new System.EventHandler(this.btnctxMedia_SelectAll_Click);
            //
            // btnctxMedia_SelectionToggle
            //
            this.btnctxMedia_SelectionToggle.Name = "btnctxMedia_SelectionToggle";
            resources.ApplyResources(this.btnctxMedia_SelectionToggle, "btnctxMedia_SelectionToggle");
            this.btnctxMedia_SelectionToggle.Click += new System.EventHandler(this.btnctxMedia_SelectionToggle_Click);
            //
            // ContextMenuSchedule
            //
            this.ContextMenuSchedule.AutoExpandOnClick = true;
            this.ContextMenuSchedule.Name = "ContextMenuSchedule";
            this.ContextMenuSchedule.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
                this.btnctxScheduleNew,
                this.btnctxScheduleEdit,
                this.btnctxScheduleStart,
                this.btnctxScheduleDelete,
                this.btnctxScheduleFinished});
            resources.ApplyResources(this.ContextMenuSchedule, "ContextMenuSchedule");
            //
            // btnctxScheduleNew
            //
            this.btnctxScheduleNew.Image = global::StudyProf_3._0.Properties.Resources.Prepare;
            this.btnctxScheduleNew.Name = "btnctxScheduleNew";
            resources.ApplyResources(this.btnctxScheduleNew, "btnctxScheduleNew");
            this.btnctxScheduleNew.Click += new System.EventHandler(this.btnctxScheduleNew_Click);
            //
            // btnctxScheduleEdit
            //
            this.btnctxScheduleEdit.Image = global::StudyProf_3._0.Properties.Resources.Edit;
            this.btnctxScheduleEdit.Name = "btnctxScheduleEdit";
            resources.ApplyResources(this.btnctxScheduleEdit, "btnctxScheduleEdit");
            this.btnctxScheduleEdit.Click += new System.EventHandler(this.btnctxScheduleEdit_Click);
            //
            // btnctxScheduleStart
            //
            this.btnctxScheduleStart.Image = global::StudyProf_3._0.Properties.Resources.PlayHS;
            this.btnctxScheduleStart.Name = "btnctxScheduleStart";
            resources.ApplyResources(this.btnctxScheduleStart, "btnctxScheduleStart");
            this.btnctxScheduleStart.Click += new System.EventHandler(this.btnctxScheduleStart_Click);
            //
            // btnctxScheduleDelete
            //
            this.btnctxScheduleDelete.BeginGroup = true;
            this.btnctxScheduleDelete.Image = global::StudyProf_3._0.Properties.Resources.DeleteHS;
            this.btnctxScheduleDelete.Name = "btnctxScheduleDelete";
            resources.ApplyResources(this.btnctxScheduleDelete, "btnctxScheduleDelete");
            this.btnctxScheduleDelete.Click += new System.EventHandler(this.btnctxScheduleDelete_Click);
            //
            // btnctxScheduleFinished
            //
            this.btnctxScheduleFinished.Image = global::StudyProf_3._0.Properties.Resources.Green_flag;
            this.btnctxScheduleFinished.Name = "btnctxScheduleFinished";
            resources.ApplyResources(this.btnctxScheduleFinished, "btnctxScheduleFinished");
            this.btnctxScheduleFinished.Click += new System.EventHandler(this.btnctxScheduleFinished_Click);
            //
            // dgvMedia
            //
            this.dgvMedia.AllowUserToAddRows = false;
            this.dgvMedia.AllowUserToDeleteRows = false;
            this.dgvMedia.AllowUserToOrderColumns = true;
            this.dgvMedia.AllowUserToResizeColumns = false;
            this.dgvMedia.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvMedia.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMedia.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMedia.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvMedia.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contextMenuBar.SetContextMenuEx(this.dgvMedia, this.ContextMenuMedia);
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMedia.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dgvMedia, "dgvMedia");
            this.dgvMedia.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvMedia.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvMedia.HighlightSelectedColumnHeaders = false;
            this.dgvMedia.Name = "dgvMedia";
            this.dgvMedia.RowHeadersVisible = false;
            this.dgvMedia.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMedia.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvMedia_MouseDown);
            this.dgvMedia.SizeChanged += new System.EventHandler(this.dgvMedia_SizeChanged);
            this.dgvMedia.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvMedia_CellFormatting);
            this.dgvMedia.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvMedia_CellMouseDoubleClick);
            this.dgvMedia.SelectionChanged += new System.EventHandler(this.dgvMedia_SelectionChanged);
            //
            // advtreeSchedule
            //
            this.advtreeSchedule.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advtreeSchedule.AllowDrop = true;
            this.advtreeSchedule.AllowUserToResizeColumns = false;
            this.advtreeSchedule.BackColor = System.Drawing.SystemColors.Window;
            this.advtreeSchedule.BackgroundStyle.Class = "TreeBorderKey";
            this.advtreeSchedule.Columns.Add(this.colDate);
            this.advtreeSchedule.Columns.Add(this.colTitle);
            this.advtreeSchedule.Columns.Add(this.colDescription);
            this.advtreeSchedule.Columns.Add(this.colUnit);
            this.contextMenuBar.SetContextMenuEx(this.advtreeSchedule, this.ContextMenuSchedule);
            resources.ApplyResources(this.advtreeSchedule, "advtreeSchedule");
            this.advtreeSchedule.DragDropEnabled = false;
            this.advtreeSchedule.DragDropNodeCopyEnabled = false;
            this.advtreeSchedule.DropAsChildOffset = 0;
            this.advtreeSchedule.ExpandWidth = 0;
            this.advtreeSchedule.Indent = 0;
            this.advtreeSchedule.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.advtreeSchedule.MultiSelect = true;
            this.advtreeSchedule.Name = "advtreeSchedule";
            this.advtreeSchedule.NodesConnector = this.nodeConnector2;
            this.advtreeSchedule.NodeStyle = this.elementStyle4;
            this.advtreeSchedule.PathSeparator = ";";
            this.advtreeSchedule.SelectionBoxStyle = DevComponents.AdvTree.eSelectionStyle.FullRowSelect;
            this.advtreeSchedule.Styles.Add(this.elementStyle4);
            this.advtreeSchedule.SelectionChanged += new System.EventHandler(this.advtreeSchedule_SelectionChanged);
            this.advtreeSchedule.SizeChanged += new System.EventHandler(this.advtreeSchedule_SizeChanged);
            //
            // colDate
            //
            this.colDate.Name = "colDate";
            resources.ApplyResources(this.colDate, "colDate");
            this.colDate.Width.Absolute = 150;
            //
            // colTitle
            //
            this.colTitle.Name = "colTitle";
            resources.ApplyResources(this.colTitle, "colTitle");
            this.colTitle.Width.Absolute = 150;
            //
            // colDescription
            //
            this.colDescription.Name = "colDescription";
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.Width.Absolute = 150;
            //
            // colUnit
            //
            this.colUnit.Name = "colUnit";
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.Width.Absolute = 150;
            //
            // nodeConnector2
            //
            this.nodeConnector2.LineColor = System.Drawing.SystemColors.ControlText;
            //
            // elementStyle4
            //
            this.elementStyle4.Class = "";
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.TextColor = System.Drawing.SystemColors.ControlText;
            //
            // dgvDatabase
            //
            this.dgvDatabase.AllowUserToAddRows = false;
            this.dgvDatabase.AllowUserToDeleteRows = false;
            this.dgvDatabase.AllowUserToOrderColumns = true;
            this.dgvDatabase.AllowUserToResizeColumns = false;
            this.dgvDatabase.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.MenuBar;
            this.dgvDatabase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDatabase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvDatabase.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvDatabase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.contextMenuBar.SetContextMenuEx(this.dgvDatabase, this.ContextMenuDBCards);
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDatabase.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.dgvDatabase, "dgvDatabase");
            this.dgvDatabase.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvDatabase.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvDatabase.HighlightSelectedColumnHeaders = false;
            this.dgvDatabase.Name = "dgvDatabase";
            this.dgvDatabase.RowHeadersVisible = false;
            this.dgvDatabase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDatabase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgvDatabase_MouseDown);
            this.dgvDatabase.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDatabase_ColumnHeaderMouseClick);
            this.dgvDatabase.SizeChanged += new System.EventHandler(this.dgvDatabase_SizeChanged);
            this.dgvDatabase.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvDatabase_CellFormatting);
            this.dgvDatabase.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvDatabase_CellMouseDoubleClick);
            this.dgvDatabase.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgvDatabase_DragEnter);
            this.dgvDatabase.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvDatabase_DataError);
            this.dgvDatabase.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvDatabase_ColumnWidthChanged);
            this.dgvDatabase.SelectionChanged += new System.EventHandler(this.dgvDatabase_SelectionChanged);
            //
            // panelFullTextSearch
            //
            this.panelFullTextSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFullTextSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelFullTextSearch.Controls.Add(this.lblFTSStatus);
            this.panelFullTextSearch.Controls.Add(this.progbarFTS);
            this.panelFullTextSearch.Controls.Add(this.btnFTSCancel);
            this.panelFullTextSearch.Controls.Add(this.btnFTSStart);
            this.panelFullTextSearch.Controls.Add(this.chkFTSIncludeTrash);
            this.panelFullTextSearch.Controls.Add(this.chkFTSMatchWholeWord);
            this.panelFullTextSearch.Controls.Add(this.chkFTSIgnoreUpperLowerCase);
            this.panelFullTextSearch.Controls.Add(this.txtFullTextSearchKeyword);
            this.panelFullTextSearch.Controls.Add(this.labelX8);
            this.panelFullTextSearch.Controls.Add(this.labelX7);
            resources.ApplyResources(this.panelFullTextSearch, "panelFullTextSearch");
            this.panelFullTextSearch.Expanded = false;
            this.panelFullTextSearch.ExpandedBounds = new System.Drawing.Rectangle(1, 27, 973, 137);
            this.panelFullTextSearch.ExpandOnTitleClick = true;
            this.panelFullTextSearch.Name = "panelFullTextSearch";
            this.panelFullTextSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFullTextSearch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFullTextSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelFullTextSearch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelFullTextSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFullTextSearch.Style.GradientAngle = 90;
            this.panelFullTextSearch.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFullTextSearch.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFullTextSearch.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.panelFullTextSearch.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFullTextSearch.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFullTextSearch.TitleStyle.GradientAngle = 90;
            this.panelFullTextSearch.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.panelFullTextSearch_ExpandedChanged);
            //
            // lblFTSStatus
            //
            this.lblFTSStatus.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblFTSStatus, "lblFTSStatus");
            this.lblFTSStatus.Name = "lblFTSStatus";
            //
            // progbarFTS
            //
            this.progbarFTS.BackgroundStyle.Class = "";
            resources.ApplyResources(this.progbarFTS, "progbarFTS");
            this.progbarFTS.Name = "progbarFTS";
            //
            // btnFTSCancel
            //
            this.btnFTSCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFTSCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnFTSCancel, "btnFTSCancel");
            this.btnFTSCancel.Name = "btnFTSCancel";
            this.btnFTSCancel.Click += new System.EventHandler(this.btnFTSCancel_Click);
            //
            // btnFTSStart
            //
            this.btnFTSStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFTSStart.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            resources.ApplyResources(this.btnFTSStart, "btnFTSStart");
            this.btnFTSStart.Name = "btnFTSStart";
            this.btnFTSStart.Click += new System.EventHandler(this.btnFTSStart_Click);
            //
            // chkFTSIncludeTrash
            //
            this.chkFTSIncludeTrash.BackgroundStyle.Class = "";
            resources.ApplyResources(this.chkFTSIncludeTrash, "chkFTSIncludeTrash");
            this.chkFTSIncludeTrash.Name = "chkFTSIncludeTrash";
            //
            // chkFTSMatchWholeWord
            //
            this.chkFTSMatchWholeWord.BackgroundStyle.Class = "";
            resources.ApplyResources(this.chkFTSMatchWholeWord, "chkFTSMatchWholeWord");
            this.chkFTSMatchWholeWord.Name = "chkFTSMatchWholeWord";
            //
            // chkFTSIgnoreUpperLowerCase
            //
            this.chkFTSIgnoreUpperLowerCase.BackgroundStyle.Class = "";
            resources.ApplyResources(this.chkFTSIgnoreUpperLowerCase, "chkFTSIgnoreUpperLowerCase");
            this.chkFTSIgnoreUpperLowerCase.Name = "chkFTSIgnoreUpperLowerCase";
            //
            // txtFullTextSearchKeyword
            //
            this.txtFullTextSearchKeyword.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtFullTextSearchKeyword, "txtFullTextSearchKeyword");
            this.txtFullTextSearchKeyword.Name = "txtFullTextSearchKeyword";
            this.txtFullTextSearchKeyword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFullTextSearchKeyword_KeyPress);
            this.txtFullTextSearchKeyword.TextChanged += new System.EventHandler(this.txtFullTextSearchKeyword_TextChanged);
            //
            // labelX8
            //
            this.labelX8.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX8, "labelX8");
            this.labelX8.Name = "labelX8";
            //
            // labelX7
            //
            this.labelX7.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX7, "labelX7");
            this.labelX7.Name = "labelX7";
            //
            // panelDatabaseFilter
            //
            this.panelDatabaseFilter.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelDatabaseFilter.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelDatabaseFilter.Controls.Add(this.dbSearchPanel);
            resources.ApplyResources(this.panelDatabaseFilter, "panelDatabaseFilter");
            this.panelDatabaseFilter.Expanded = false;
            this.panelDatabaseFilter.ExpandedBounds = new System.Drawing.Rectangle(1, 1, 973, 71);
            this.panelDatabaseFilter.ExpandOnTitleClick = true;
            this.panelDatabaseFilter.Name = "panelDatabaseFilter";
            this.panelDatabaseFilter.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDatabaseFilter.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDatabaseFilter.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelDatabaseFilter.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelDatabaseFilter.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDatabaseFilter.Style.GradientAngle = 90;
            this.panelDatabaseFilter.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDatabaseFilter.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelDatabaseFilter.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.panelDatabaseFilter.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelDatabaseFilter.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelDatabaseFilter.TitleStyle.GradientAngle = 90;
            this.panelDatabaseFilter.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.panelDatabaseFilter_ExpandedChanged);
            //
            // tabDatabase
            //
            this.tabDatabase.AttachedControl = this.tabPanelDatabase;
            this.tabDatabase.Name = "tabDatabase";
            resources.ApplyResources(this.tabDatabase, "tabDatabase");
            //
            // tabpanelStudy
            //
            this.tabpanelStudy.Controls.Add(this.tabctlStudy);
            resources.ApplyResources(this.tabpanelStudy, "tabpanelStudy");
            this.tabpanelStudy.Name = "tabpanelStudy";
            this.tabpanelStudy.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabpanelStudy.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabpanelStudy.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabpanelStudy.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabpanelStudy.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide) ((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.tabpanelStudy.Style.GradientAngle = -90;
            this.tabpanelStudy.TabItem = this.tabStudy;
            //
            // tabctlStudy
            //
            this.tabctlStudy.CanReorderTabs = true;
            this.tabctlStudy.Controls.Add(this.tabCPStudySettings);
            this.tabctlStudy.Controls.Add(this.tabCPStudyStudy);
            resources.ApplyResources(this.tabctlStudy, "tabctlStudy");
            this.tabctlStudy.Name = "tabctlStudy";
            this.tabctlStudy.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabctlStudy.SelectedTabIndex = 0;
            this.tabctlStudy.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabctlStudy.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Bottom;
            this.tabctlStudy.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabctlStudy.Tabs.Add(this.tabStudySettings);
            this.tabctlStudy.Tabs.Add(this.tabStudyStudy);
            this.tabctlStudy.TabsVisible = false;
            //
            // tabCPStudySettings
            //
            resources.ApplyResources(this.tabCPStudySettings, "tabCPStudySettings");
            this.tabCPStudySettings.Controls.Add(this.panelStudySettingsMisc);
            this.tabCPStudySettings.Controls.Add(this.panelStudySettingsUnit);
            this.tabCPStudySettings.Name = "tabCPStudySettings";
            this.tabCPStudySettings.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabCPStudySettings.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabCPStudySettings.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabCPStudySettings.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabCPStudySettings.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide) ((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom));
            this.tabCPStudySettings.Style.GradientAngle = -90;
            this.tabCPStudySettings.TabItem = this.tabStudySettings;
            //
            // panelStudySettingsMisc
            //
            this.panelStudySettingsMisc.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStudySettingsMisc.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelStudySettingsMisc.Controls.Add(this.chkStudyContractRibbons);
            this.panelStudySettingsMisc.Controls.Add(this.labelX6);
            resources.ApplyResources(this.panelStudySettingsMisc, "panelStudySettingsMisc");
            this.panelStudySettingsMisc.ExpandOnTitleClick = true;
            this.panelStudySettingsMisc.MaximumSize = new System.Drawing.Size(800, 200);
            this.panelStudySettingsMisc.Name = "panelStudySettingsMisc";
            this.panelStudySettingsMisc.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStudySettingsMisc.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStudySettingsMisc.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStudySettingsMisc.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelStudySettingsMisc.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelStudySettingsMisc.Style.GradientAngle = 90;
            this.panelStudySettingsMisc.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStudySettingsMisc.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStudySettingsMisc.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.panelStudySettingsMisc.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStudySettingsMisc.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStudySettingsMisc.TitleStyle.GradientAngle = 90;
            //
            // chkStudyContractRibbons
            //
            this.chkStudyContractRibbons.BackgroundStyle.Class = "";
            this.chkStudyContractRibbons.Checked = true;
            this.chkStudyContractRibbons.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStudyContractRibbons.CheckValue = "Y";
            resources.ApplyResources(this.chkStudyContractRibbons, "chkStudyContractRibbons");
            this.chkStudyContractRibbons.Name = "chkStudyContractRibbons";
            //
            // labelX6
            //
            this.labelX6.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX6, "labelX6");
            this.labelX6.Name = "labelX6";
            this.labelX6.TextAlignment = System.Drawing.StringAlignment.Far;
        }
    }
}
