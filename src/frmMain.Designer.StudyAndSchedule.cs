#pragma warning disable 1591
namespace StudyProf_3._0
{
	partial class frmMain
	{
		/// <summary>
		/// Ends initialization and resumes layout of the form's controls, so call this last.
		/// </summary>
		private void InitializeComponentPart7() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevComponents.DotNetBar.BaseItem[] baseItemArray;
            object[] objectArray;
            int[] decimalBits;
            DevComponents.AdvTree.Node[] nodeArray;
            // 
            // panelStudySettingsUnit
            // 
            this.panelStudySettingsUnit.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelStudySettingsUnit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelStudySettingsUnit.Controls.Add(this.chkStudyNewCardsOnly);
            this.panelStudySettingsUnit.Controls.Add(this.cmbBidirectional);
            this.panelStudySettingsUnit.Controls.Add(this.labelX14);
            this.panelStudySettingsUnit.Controls.Add(this.chkStudyShowTitles);
            this.panelStudySettingsUnit.Controls.Add(this.lblStudyCardsProjection);
            this.panelStudySettingsUnit.Controls.Add(this.chkStudyExcludeMarkedCards);
            this.panelStudySettingsUnit.Controls.Add(this.chkStudyDueCardsOnly);
            this.panelStudySettingsUnit.Controls.Add(this.labelX1);
            this.panelStudySettingsUnit.Controls.Add(this.chkStudyShuffle);
            this.panelStudySettingsUnit.Controls.Add(this.labelX4);
            this.panelStudySettingsUnit.Controls.Add(this.numStudyMax);
            this.panelStudySettingsUnit.Controls.Add(this.labelX3);
            this.panelStudySettingsUnit.Controls.Add(this.cmbStudyUnit);
            this.panelStudySettingsUnit.Controls.Add(this.labelX2);
            resources.ApplyResources(this.panelStudySettingsUnit, "panelStudySettingsUnit");
            this.panelStudySettingsUnit.ExpandOnTitleClick = true;
            this.panelStudySettingsUnit.MaximumSize = new System.Drawing.Size(800, 220);
            this.panelStudySettingsUnit.Name = "panelStudySettingsUnit";
            // 
            // 
            // 
            this.panelStudySettingsUnit.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStudySettingsUnit.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStudySettingsUnit.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelStudySettingsUnit.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelStudySettingsUnit.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelStudySettingsUnit.Style.GradientAngle = 90;
            this.panelStudySettingsUnit.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelStudySettingsUnit.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelStudySettingsUnit.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.panelStudySettingsUnit.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelStudySettingsUnit.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelStudySettingsUnit.TitleStyle.GradientAngle = 90;
            // 
            // chkStudyNewCardsOnly
            // 
            // 
            // 
            // 
            this.chkStudyNewCardsOnly.BackgroundStyle.Class = "";
            resources.ApplyResources(this.chkStudyNewCardsOnly, "chkStudyNewCardsOnly");
            this.chkStudyNewCardsOnly.Name = "chkStudyNewCardsOnly";
            this.chkStudyNewCardsOnly.CheckedChanged += new System.EventHandler(this.chkStudyNewCardsOnly_CheckedChanged);
            // 
            // cmbBidirectional
            // 
            this.cmbBidirectional.DisplayMember = "Text";
            this.cmbBidirectional.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBidirectional.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBidirectional.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBidirectional, "cmbBidirectional");
            this.cmbBidirectional.Name = "cmbBidirectional";
            this.cmbBidirectional.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX14, "labelX14");
            this.labelX14.Name = "labelX14";
            this.labelX14.PaddingBottom = 4;
            this.labelX14.TextLineAlignment = System.Drawing.StringAlignment.Far;
            this.labelX14.WordWrap = true;
            // 
            // chkStudyShowTitles
            // 
            // 
            // 
            // 
            this.chkStudyShowTitles.BackgroundStyle.Class = "";
            resources.ApplyResources(this.chkStudyShowTitles, "chkStudyShowTitles");
            this.chkStudyShowTitles.Name = "chkStudyShowTitles";
            // 
            // lblStudyCardsProjection
            // 
            // 
            // 
            // 
            this.lblStudyCardsProjection.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblStudyCardsProjection, "lblStudyCardsProjection");
            this.lblStudyCardsProjection.Name = "lblStudyCardsProjection";
            this.lblStudyCardsProjection.PaddingTop = 3;
            this.lblStudyCardsProjection.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblStudyCardsProjection.WordWrap = true;
            // 
            // chkStudyExcludeMarkedCards
            // 
            // 
            // 
            // 
            this.chkStudyExcludeMarkedCards.BackgroundStyle.Class = "";
            this.chkStudyExcludeMarkedCards.Checked = true;
            this.chkStudyExcludeMarkedCards.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStudyExcludeMarkedCards.CheckValue = "Y";
            resources.ApplyResources(this.chkStudyExcludeMarkedCards, "chkStudyExcludeMarkedCards");
            this.chkStudyExcludeMarkedCards.Name = "chkStudyExcludeMarkedCards";
            this.chkStudyExcludeMarkedCards.CheckedChanged += new System.EventHandler(this.chkStudyExcludeMarkedCards_CheckedChanged);
            // 
            // chkStudyDueCardsOnly
            // 
            // 
            // 
            // 
            this.chkStudyDueCardsOnly.BackgroundStyle.Class = "";
            resources.ApplyResources(this.chkStudyDueCardsOnly, "chkStudyDueCardsOnly");
            this.chkStudyDueCardsOnly.Name = "chkStudyDueCardsOnly";
            this.chkStudyDueCardsOnly.CheckedChanged += new System.EventHandler(this.chkStudyDueCardsOnly_CheckedChanged);
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // chkStudyShuffle
            // 
            // 
            // 
            // 
            this.chkStudyShuffle.BackgroundStyle.Class = "";
            this.chkStudyShuffle.Checked = true;
            this.chkStudyShuffle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStudyShuffle.CheckValue = "Y";
            resources.ApplyResources(this.chkStudyShuffle, "chkStudyShuffle");
            this.chkStudyShuffle.Name = "chkStudyShuffle";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // numStudyMax
            // 
            resources.ApplyResources(this.numStudyMax, "numStudyMax");
            decimalBits = new int[] {
            500,
            0,
            0,
            0};
            this.numStudyMax.Maximum = new decimal(decimalBits);
            this.numStudyMax.Name = "numStudyMax";
            decimalBits = new int[] {
            25,
            0,
            0,
            0};
            this.numStudyMax.Value = new decimal(decimalBits);
            this.numStudyMax.ValueChanged += new System.EventHandler(this.numStudyMax_ValueChanged);
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // 
            // 
            // 
            // 
            // 
            this.cmbStudyUnit.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cmbStudyUnit.BackgroundStyle.Class = "TextBoxBorder";
            this.cmbStudyUnit.ButtonDropDown.Visible = true;
            this.cmbStudyUnit.DropDownHeight = 300;
            this.cmbStudyUnit.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.cmbStudyUnit, "cmbStudyUnit");
            this.cmbStudyUnit.Name = "cmbStudyUnit";
            nodeArray = new DevComponents.AdvTree.Node[] {
            this.nodeStudyAll,
            this.nodeStudyAllNew,
            this.nodeStudyAllDue,
            this.nodeStudyUnits};
            this.cmbStudyUnit.Nodes.AddRange(nodeArray);
            this.cmbStudyUnit.SelectedIndexChanged += new System.EventHandler(this.cmbStudyUnit_SelectedIndexChanged);
            // 
            // nodeStudyAll
            // 
            this.nodeStudyAll.Image = global::StudyProf_3._0.Properties.Resources.articles_all;
            this.nodeStudyAll.Name = "nodeStudyAll";
            this.nodeStudyAll.TagString = "ALL";
            resources.ApplyResources(this.nodeStudyAll, "nodeStudyAll");
            // 
            // nodeStudyAllNew
            // 
            this.nodeStudyAllNew.Image = global::StudyProf_3._0.Properties.Resources.cardbox_16;
            this.nodeStudyAllNew.Name = "nodeStudyAllNew";
            this.nodeStudyAllNew.TagString = "ALLNEW";
            resources.ApplyResources(this.nodeStudyAllNew, "nodeStudyAllNew");
            // 
            // nodeStudyAllDue
            // 
            this.nodeStudyAllDue.Image = global::StudyProf_3._0.Properties.Resources.WarningHS;
            this.nodeStudyAllDue.Name = "nodeStudyAllDue";
            this.nodeStudyAllDue.TagString = "ALLDUE";
            resources.ApplyResources(this.nodeStudyAllDue, "nodeStudyAllDue");
            // 
            // nodeStudyUnits
            // 
            this.nodeStudyUnits.Image = global::StudyProf_3._0.Properties.Resources.subject_16;
            this.nodeStudyUnits.Name = "nodeStudyUnits";
            this.nodeStudyUnits.Selectable = false;
            resources.ApplyResources(this.nodeStudyUnits, "nodeStudyUnits");
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // tabStudySettings
            // 
            this.tabStudySettings.AttachedControl = this.tabCPStudySettings;
            this.tabStudySettings.Name = "tabStudySettings";
            resources.ApplyResources(this.tabStudySettings, "tabStudySettings");
            // 
            // tabCPStudyStudy
            // 
            this.tabCPStudyStudy.Controls.Add(this.itemPanelWebBrowserStudy);
            resources.ApplyResources(this.tabCPStudyStudy, "tabCPStudyStudy");
            this.tabCPStudyStudy.Name = "tabCPStudyStudy";
            // 
            // 
            // 
            this.tabCPStudyStudy.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabCPStudyStudy.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabCPStudyStudy.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabCPStudyStudy.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabCPStudyStudy.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabCPStudyStudy.Style.GradientAngle = -90;
            this.tabCPStudyStudy.TabItem = this.tabStudyStudy;
            // 
            // itemPanelWebBrowserStudy
            // 
            // 
            // 
            // 
            this.itemPanelWebBrowserStudy.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BackColorGradientAngle = 90;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.backlayer;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserStudy.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanelWebBrowserStudy.BackgroundStyle.Class = "";
            this.itemPanelWebBrowserStudy.ContainerControlProcessDialogKey = true;
            this.itemPanelWebBrowserStudy.Controls.Add(this.itemPanelWebBrowserStudyInner);
            resources.ApplyResources(this.itemPanelWebBrowserStudy, "itemPanelWebBrowserStudy");
            this.itemPanelWebBrowserStudy.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanelWebBrowserStudy.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanelWebBrowserStudy.Name = "itemPanelWebBrowserStudy";
            this.itemPanelWebBrowserStudy.SizeChanged += new System.EventHandler(this.itemPanelWebBrowserStudy_SizeChanged);
            // 
            // itemPanelWebBrowserStudyInner
            // 
            resources.ApplyResources(this.itemPanelWebBrowserStudyInner, "itemPanelWebBrowserStudyInner");
            // 
            // 
            // 
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.Class = "";
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.PaddingBottom = 1;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.PaddingLeft = 1;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.PaddingRight = 1;
            this.itemPanelWebBrowserStudyInner.BackgroundStyle.PaddingTop = 1;
            this.itemPanelWebBrowserStudyInner.ContainerControlProcessDialogKey = true;
            this.itemPanelWebBrowserStudyInner.Controls.Add(this.webbrowserStudy);
            this.itemPanelWebBrowserStudyInner.Controls.Add(this.labelX5);
            baseItemArray = new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem5};
            this.itemPanelWebBrowserStudyInner.Items.AddRange(baseItemArray);
            this.itemPanelWebBrowserStudyInner.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanelWebBrowserStudyInner.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanelWebBrowserStudyInner.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.itemPanelWebBrowserStudyInner.Name = "itemPanelWebBrowserStudyInner";
            // 
            // webbrowserStudy
            // 
            this.webbrowserStudy.AllowWebBrowserDrop = false;
            resources.ApplyResources(this.webbrowserStudy, "webbrowserStudy");
            this.webbrowserStudy.IsWebBrowserContextMenuEnabled = false;
            this.webbrowserStudy.MinimumSize = new System.Drawing.Size(20, 20);
            this.webbrowserStudy.Name = "webbrowserStudy";
            this.webbrowserStudy.WebBrowserShortcutsEnabled = false;
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderBottomWidth = 1;
            this.labelX5.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX5.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderLeftWidth = 1;
            this.labelX5.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderRightWidth = 1;
            this.labelX5.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.labelX5.BackgroundStyle.BorderTopWidth = 1;
            this.labelX5.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelX5.Image = global::StudyProf_3._0.Properties.Resources.frames_16;
            this.labelX5.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.labelX5.Name = "labelX5";
            this.labelX5.PaddingBottom = 4;
            this.labelX5.PaddingLeft = 4;
            this.labelX5.PaddingRight = 4;
            this.labelX5.PaddingTop = 10;
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX5.WordWrap = true;
            // 
            // controlContainerItem5
            // 
            this.controlContainerItem5.AllowItemResize = false;
            this.controlContainerItem5.Control = this.labelX5;
            this.controlContainerItem5.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem5.Name = "controlContainerItem5";
            // 
            // tabStudyStudy
            // 
            this.tabStudyStudy.AttachedControl = this.tabCPStudyStudy;
            this.tabStudyStudy.Name = "tabStudyStudy";
            resources.ApplyResources(this.tabStudyStudy, "tabStudyStudy");
            // 
            // tabStudy
            // 
            this.tabStudy.AttachedControl = this.tabpanelStudy;
            this.tabStudy.Name = "tabStudy";
            resources.ApplyResources(this.tabStudy, "tabStudy");
            // 
            // tabpanelMediaArchive
            // 
            this.tabpanelMediaArchive.Controls.Add(this.dgvMedia);
            resources.ApplyResources(this.tabpanelMediaArchive, "tabpanelMediaArchive");
            this.tabpanelMediaArchive.Name = "tabpanelMediaArchive";
            // 
            // 
            // 
            this.tabpanelMediaArchive.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabpanelMediaArchive.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabpanelMediaArchive.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabpanelMediaArchive.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabpanelMediaArchive.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabpanelMediaArchive.Style.GradientAngle = -90;
            this.tabpanelMediaArchive.TabItem = this.tabMediaArchive;
            // 
            // tabMediaArchive
            // 
            this.tabMediaArchive.AttachedControl = this.tabpanelMediaArchive;
            this.tabMediaArchive.Name = "tabMediaArchive";
            resources.ApplyResources(this.tabMediaArchive, "tabMediaArchive");
            // 
            // tabCPSchedule
            // 
            this.tabCPSchedule.Controls.Add(this.advtreeSchedule);
            this.tabCPSchedule.Controls.Add(this.panelSchedule);
            resources.ApplyResources(this.tabCPSchedule, "tabCPSchedule");
            this.tabCPSchedule.Name = "tabCPSchedule";
            // 
            // 
            // 
            this.tabCPSchedule.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabCPSchedule.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabCPSchedule.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabCPSchedule.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabCPSchedule.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Top | DevComponents.DotNetBar.eBorderSide.Left)
                        | DevComponents.DotNetBar.eBorderSide.Right)));
            this.tabCPSchedule.Style.GradientAngle = -90;
            this.tabCPSchedule.TabItem = this.tabSchedule;
            // 
            // panelSchedule
            // 
            this.panelSchedule.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelSchedule.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelSchedule.Controls.Add(this.labelX13);
            this.panelSchedule.Controls.Add(this.cmbScheduleType);
            this.panelSchedule.Controls.Add(this.btnScheduleSave);
            this.panelSchedule.Controls.Add(this.cmbTreeScheduleUnit);
            this.panelSchedule.Controls.Add(this.labelX12);
            this.panelSchedule.Controls.Add(this.txtScheduleDescription);
            this.panelSchedule.Controls.Add(this.labelX11);
            this.panelSchedule.Controls.Add(this.txtScheduleSubject);
            this.panelSchedule.Controls.Add(this.labelX10);
            this.panelSchedule.Controls.Add(this.dateInputSchedule);
            this.panelSchedule.Controls.Add(this.labelX9);
            resources.ApplyResources(this.panelSchedule, "panelSchedule");
            this.panelSchedule.Expanded = false;
            this.panelSchedule.ExpandedBounds = new System.Drawing.Rectangle(1, 1, 813, 150);
            this.panelSchedule.ExpandOnTitleClick = true;
            this.panelSchedule.Name = "panelSchedule";
            // 
            // 
            // 
            this.panelSchedule.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSchedule.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSchedule.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelSchedule.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelSchedule.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelSchedule.Style.GradientAngle = 90;
            this.panelSchedule.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panelSchedule.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelSchedule.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.panelSchedule.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelSchedule.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelSchedule.TitleStyle.GradientAngle = 90;
            this.panelSchedule.ExpandedChanged += new DevComponents.DotNetBar.ExpandChangeEventHandler(this.panelSchedule_ExpandedChanged);
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX13, "labelX13");
            this.labelX13.Name = "labelX13";
            // 
            // cmbScheduleType
            // 
            this.cmbScheduleType.DisplayMember = "Text";
            this.cmbScheduleType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbScheduleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbScheduleType.FormattingEnabled = true;
            this.cmbScheduleType.Images = this.imglstIcons16;
            resources.ApplyResources(this.cmbScheduleType, "cmbScheduleType");
            objectArray = new object[] {
            this.cmbitmTask,
            this.cmbitmEvent};
            this.cmbScheduleType.Items.AddRange(objectArray);
            this.cmbScheduleType.Name = "cmbScheduleType";
            this.cmbScheduleType.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // cmbitmTask
            // 
            this.cmbitmTask.Image = global::StudyProf_3._0.Properties.Resources.Clipboard;
            resources.ApplyResources(this.cmbitmTask, "cmbitmTask");
            // 
            // cmbitmEvent
            // 
            this.cmbitmEvent.Image = global::StudyProf_3._0.Properties.Resources.Calendar;
            resources.ApplyResources(this.cmbitmEvent, "cmbitmEvent");
            // 
            // btnScheduleSave
            // 
            this.btnScheduleSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnScheduleSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnScheduleSave.Image = global::StudyProf_3._0.Properties.Resources.attach_save_48;
            this.btnScheduleSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            resources.ApplyResources(this.btnScheduleSave, "btnScheduleSave");
            this.btnScheduleSave.Name = "btnScheduleSave";
            this.btnScheduleSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnScheduleSave.Click += new System.EventHandler(this.btnScheduleSave_Click);
            // 
            // cmbTreeScheduleUnit
            // 
            // 
            // 
            // 
            this.cmbTreeScheduleUnit.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.cmbTreeScheduleUnit.BackgroundStyle.Class = "TextBoxBorder";
            this.cmbTreeScheduleUnit.ButtonDropDown.Visible = true;
            this.cmbTreeScheduleUnit.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            resources.ApplyResources(this.cmbTreeScheduleUnit, "cmbTreeScheduleUnit");
            this.cmbTreeScheduleUnit.Name = "cmbTreeScheduleUnit";
            nodeArray = new DevComponents.AdvTree.Node[] {
            this.nodeScheduleUnitBase};
            this.cmbTreeScheduleUnit.Nodes.AddRange(nodeArray);
            this.cmbTreeScheduleUnit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // nodeScheduleUnitBase
            // 
            this.nodeScheduleUnitBase.DragDropEnabled = false;
            this.nodeScheduleUnitBase.Image = global::StudyProf_3._0.Properties.Resources.subject_16;
            this.nodeScheduleUnitBase.Name = "nodeScheduleUnitBase";
            this.nodeScheduleUnitBase.Selectable = false;
            resources.ApplyResources(this.nodeScheduleUnitBase, "nodeScheduleUnitBase");
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX12, "labelX12");
            this.labelX12.Name = "labelX12";
            // 
            // txtScheduleDescription
            // 
            // 
            // 
            // 
            this.txtScheduleDescription.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtScheduleDescription, "txtScheduleDescription");
            this.txtScheduleDescription.Name = "txtScheduleDescription";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX11, "labelX11");
            this.labelX11.Name = "labelX11";
            // 
            // txtScheduleSubject
            // 
            // 
            // 
            // 
            this.txtScheduleSubject.Border.Class = "";
            resources.ApplyResources(this.txtScheduleSubject, "txtScheduleSubject");
            this.txtScheduleSubject.Name = "txtScheduleSubject";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX10, "labelX10");
            this.labelX10.Name = "labelX10";
            // 
            // 
            // 
            // 
            this.dateInputSchedule.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateInputSchedule.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateInputSchedule.ButtonDropDown.Visible = true;
            resources.ApplyResources(this.dateInputSchedule, "dateInputSchedule");
            // 
            // 
            // 
            this.dateInputSchedule.MonthCalendar.AnnuallyMarkedDates = ((System.DateTime[])(resources.GetObject("dateInputSchedule.MonthCalendar.AnnuallyMarkedDates")));
            // 
            // 
            // 
            this.dateInputSchedule.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateInputSchedule.MonthCalendar.BackgroundStyle.Class = "";
            this.dateInputSchedule.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dateInputSchedule.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateInputSchedule.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInputSchedule.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateInputSchedule.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateInputSchedule.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateInputSchedule.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateInputSchedule.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateInputSchedule.MonthCalendar.DisplayMonth = new System.DateTime(2009, 10, 1, 0, 0, 0, 0);
            this.dateInputSchedule.MonthCalendar.FirstDayOfWeek = System.DayOfWeek.Monday;
            this.dateInputSchedule.MonthCalendar.MarkedDates = ((System.DateTime[])(resources.GetObject("dateInputSchedule.MonthCalendar.MarkedDates")));
            this.dateInputSchedule.MonthCalendar.MonthlyMarkedDates = ((System.DateTime[])(resources.GetObject("dateInputSchedule.MonthCalendar.MonthlyMarkedDates")));
            // 
            // 
            // 
            this.dateInputSchedule.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateInputSchedule.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInputSchedule.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateInputSchedule.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateInputSchedule.MonthCalendar.TodayButtonVisible = true;
            this.dateInputSchedule.MonthCalendar.WeeklyMarkedDays = ((System.DayOfWeek[])(resources.GetObject("dateInputSchedule.MonthCalendar.WeeklyMarkedDays")));
            this.dateInputSchedule.Name = "dateInputSchedule";
            this.dateInputSchedule.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX9, "labelX9");
            this.labelX9.Name = "labelX9";
            // 
            // tabSchedule
            // 
            this.tabSchedule.AttachedControl = this.tabCPSchedule;
            this.tabSchedule.Name = "tabSchedule";
            resources.ApplyResources(this.tabSchedule, "tabSchedule");
            // 
            // buttonItem5
            // 
            this.buttonItem5.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem5.Image = global::StudyProf_3._0.Properties.Resources.Red_flag;
            this.buttonItem5.Name = "buttonItem5";
            resources.ApplyResources(this.buttonItem5, "buttonItem5");
            this.buttonItem5.Visible = false;
            this.buttonItem5.Click += new System.EventHandler(this.btnCardsDueCount_Click);
            // 
            // buttonItem6
            // 
            this.buttonItem6.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem6.Image = global::StudyProf_3._0.Properties.Resources.Green_flag;
            this.buttonItem6.Name = "buttonItem6";
            resources.ApplyResources(this.buttonItem6, "buttonItem6");
            this.buttonItem6.Visible = false;
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem2.Image = global::StudyProf_3._0.Properties.Resources.Red_flag;
            this.buttonItem2.Name = "buttonItem2";
            resources.ApplyResources(this.buttonItem2, "buttonItem2");
            this.buttonItem2.Click += new System.EventHandler(this.btnTodayCalMissed_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonItem3.Image = global::StudyProf_3._0.Properties.Resources.Red_flag;
            this.buttonItem3.Name = "buttonItem3";
            resources.ApplyResources(this.buttonItem3, "buttonItem3");
            this.buttonItem3.Click += new System.EventHandler(this.btnTodayCalMissed_Click);
            // 
            // buttonItem4
            // 
            this.buttonItem4.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem4.Image = global::StudyProf_3._0.Properties.Resources.Green_flag;
            this.buttonItem4.Name = "buttonItem4";
            resources.ApplyResources(this.buttonItem4, "buttonItem4");
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = true;
            this.controlContainerItem2.Control = this.advTree1;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            resources.ApplyResources(this.controlContainerItem2, "controlContainerItem2");
            // 
            // itemContainer13
            // 
            // 
            // 
            // 
            this.itemContainer13.BackgroundStyle.Class = "";
            this.itemContainer13.Name = "itemContainer13";
            baseItemArray = new DevComponents.DotNetBar.BaseItem[] {
            this.btnFontBold,
            this.btnFontItalic,
            this.btnFontUnderline};
            this.itemContainer13.SubItems.AddRange(baseItemArray);
            // 
            // btnFontBold
            // 
            this.btnFontBold.Image = global::StudyProf_3._0.Properties.Resources.boldhs;
            this.btnFontBold.Name = "btnFontBold";
            resources.ApplyResources(this.btnFontBold, "btnFontBold");
            this.btnFontBold.Click += new System.EventHandler(this.btnFontBold_Click);
            // 
            // btnFontItalic
            // 
            this.btnFontItalic.Image = global::StudyProf_3._0.Properties.Resources.ItalicHS;
            this.btnFontItalic.Name = "btnFontItalic";
            resources.ApplyResources(this.btnFontItalic, "btnFontItalic");
            this.btnFontItalic.Click += new System.EventHandler(this.btnFontItalic_Click);
            // 
            // btnFontUnderline
            // 
            this.btnFontUnderline.Image = global::StudyProf_3._0.Properties.Resources.underline_new;
            this.btnFontUnderline.Name = "btnFontUnderline";
            resources.ApplyResources(this.btnFontUnderline, "btnFontUnderline");
            this.btnFontUnderline.Click += new System.EventHandler(this.btnFontUnderline_Click);
            // 
            // itemPanelModuleTitle
            // 
            this.itemPanelModuleTitle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.itemPanelModuleTitle.BackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.itemPanelModuleTitle.BackgroundStyle.BackColorGradientAngle = 270;
            this.itemPanelModuleTitle.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.itemPanelModuleTitle.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelModuleTitle.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanelModuleTitle.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuBorder;
            this.itemPanelModuleTitle.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelModuleTitle.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanelModuleTitle.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelModuleTitle.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanelModuleTitle.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelModuleTitle.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanelModuleTitle.BackgroundStyle.Class = "";
            this.itemPanelModuleTitle.ContainerControlProcessDialogKey = true;
            this.itemPanelModuleTitle.Controls.Add(this.lblModuleTitle);
            resources.ApplyResources(this.itemPanelModuleTitle, "itemPanelModuleTitle");
            this.itemPanelModuleTitle.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanelModuleTitle.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanelModuleTitle.Name = "itemPanelModuleTitle";
            // 
            // lblModuleTitle
            // 
            this.lblModuleTitle.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblModuleTitle.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblModuleTitle, "lblModuleTitle");
            this.lblModuleTitle.FocusCuesEnabled = true;
            this.lblModuleTitle.Name = "lblModuleTitle";
            this.lblModuleTitle.PaddingLeft = 5;
            this.lblModuleTitle.Click += new System.EventHandler(this.lblModuleTitle_Click);
            // 
            // FCPropBackgroundColor
            // 
            resources.ApplyResources(this.FCPropBackgroundColor, "FCPropBackgroundColor");
            this.FCPropBackgroundColor.PropertyName = "Background Color";
            // 
            // btnNewArticle
            // 
            this.btnNewArticle.AutoExpandOnClick = true;
            this.btnNewArticle.Image = ((System.Drawing.Image)(resources.GetObject("btnNewArticle.Image")));
            this.btnNewArticle.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNewArticle.Name = "btnNewArticle";
            this.btnNewArticle.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnNewArticle, "btnNewArticle");
            // 
            // node1
            // 
            this.node1.Image = ((System.Drawing.Image)(resources.GetObject("node1.Image")));
            this.node1.Name = "node1";
            this.node1.TagString = "Sounds";
            resources.ApplyResources(this.node1, "node1");
            // 
            // node2
            // 
            this.node2.Image = ((System.Drawing.Image)(resources.GetObject("node2.Image")));
            this.node2.Name = "node2";
            this.node2.TagString = "Sounds";
            resources.ApplyResources(this.node2, "node2");
            // 
            // tmrDeskTooltip
            // 
            this.tmrDeskTooltip.Enabled = true;
            this.tmrDeskTooltip.Interval = 2000;
            this.tmrDeskTooltip.Tick += new System.EventHandler(this.tmrDeskTooltip_Tick);
            // 
            // bckgFullTextSearch
            // 
            this.bckgFullTextSearch.WorkerReportsProgress = true;
            this.bckgFullTextSearch.WorkerSupportsCancellation = true;
            this.bckgFullTextSearch.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bckgFullTextSearch_DoWork);
            this.bckgFullTextSearch.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bckgFullTextSearch_RunWorkerCompleted);
            this.bckgFullTextSearch.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bckgFullTextSearch_ProgressChanged);
            // 
            // bckgMediaCheck
            // 
            this.bckgMediaCheck.WorkerReportsProgress = true;
            this.bckgMediaCheck.WorkerSupportsCancellation = true;
            this.bckgMediaCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bckgMediaCheck_DoWork);
            this.bckgMediaCheck.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bckgMediaCheck_ProgressChanged);
            // 
            // styleManager
            // 
            this.styleManager.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
            // 
            // bckgFeedReader
            // 
            this.bckgFeedReader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bckgFeedReader_DoWork);
            this.bckgFeedReader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bckgFeedReader_RunWorkerCompleted);
            // 
            // timerDeskFocus
            // 
            this.timerDeskFocus.Tick += new System.EventHandler(this.timerDeskFocus_Tick);
            // 
            // superTooltip
            // 
            this.superTooltip.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // dbSearchPanel
            // 
            this.dbSearchPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            resources.ApplyResources(this.dbSearchPanel, "dbSearchPanel");
            this.dbSearchPanel.Name = "dbSearchPanel";
            this.dbSearchPanel.HeightNeeded_Changed += new System.EventHandler(this.dbSearchPanel_HeightNeeded_Changed);
            this.dbSearchPanel.RowFilter_Changed += new System.EventHandler(this.dbSearchPanel_RowFilter_Changed);
            // 
            // frmMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabctlMain);
            this.Controls.Add(this.itemPanelModuleTitle);
            this.Controls.Add(this.expSplitter);
            this.Controls.Add(this.panelNavigation);
            this.Controls.Add(this.barStatus);
            this.Controls.Add(this.rcRibbon);
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.SizeChanged += new System.EventHandler(this.frmMain_SizeChanged);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyUp);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.frmMain_ResizeEnd);
            this.splitContainerMedia.Panel1.ResumeLayout(false);
            this.splitContainerMedia.Panel2.ResumeLayout(false);
            this.splitContainerMedia.ResumeLayout(false);
            this.groupMediaSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMiniMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barFCMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreview)).EndInit();
            this.splitctnrDesk.Panel1.ResumeLayout(false);
            this.splitctnrDesk.Panel2.ResumeLayout(false);
            this.splitctnrDesk.ResumeLayout(false);
            this.itemPanelWebBrowser.ResumeLayout(false);
            this.itemPanelWebBrowserInner.ResumeLayout(false);
            this.ctxWebBrowser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctlSubTabs)).EndInit();
            this.tabctlSubTabs.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.splitContainerDesk.Panel1.ResumeLayout(false);
            this.splitContainerDesk.Panel2.ResumeLayout(false);
            this.splitContainerDesk.ResumeLayout(false);
            this.groupFCPropsGeneral.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FCProperties)).EndInit();
            this.groupFCPropsTags.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barFCPropsTags)).EndInit();
            this.tabSubPanelMedia.ResumeLayout(false);
            this.tabSubPanelNotes.ResumeLayout(false);
            this.itmPanelNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barNotes)).EndInit();
            this.tabSubPanelSnippets.ResumeLayout(false);
            this.groupSnippets.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barFCSnippets)).EndInit();
            this.tabSubPanelStyles.ResumeLayout(false);
            this.groupStylesSelect.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barFCStyles)).EndInit();
            this.rcRibbon.ResumeLayout(false);
            this.rcRibbon.PerformLayout();
            this.rbPanelEdit.ResumeLayout(false);
            this.rbpanelStart.ResumeLayout(false);
            this.rbPanelTools.ResumeLayout(false);
            this.ribbonPanel2.ResumeLayout(false);
            this.rbbarImageAppearance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numImageWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImageHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImageHSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImageVSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numImageBorder)).EndInit();
            this.ribbonPanel1.ResumeLayout(false);
            this.rbbTableAppearance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numTablePropsCellSpacing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTablePropsCellPadding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).EndInit();
            this.panelNavigation.ResumeLayout(false);
            this.navpanelStudy.ResumeLayout(false);
            this.navPanelSchedule.ResumeLayout(false);
            this.navPanelMediaArchive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MediaTreeView)).EndInit();
            this.navpanelDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataTreeView)).EndInit();
            this.navpanelToday.ResumeLayout(false);
            this.navpanelDesk.ResumeLayout(false);
            this.itmpanelDesk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.advTree1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabctlMain)).EndInit();
            this.tabctlMain.ResumeLayout(false);
            this.tabpanelToday.ResumeLayout(false);
            this.panelTodayDatabase.ResumeLayout(false);
            this.panelTodaySchedule.ResumeLayout(false);
            this.panelTodayNews.ResumeLayout(false);
            this.panelTodayWelcome.ResumeLayout(false);
            this.tabpanelDesk.ResumeLayout(false);
            this.tabPanelDatabase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMedia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advtreeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatabase)).EndInit();
            this.panelFullTextSearch.ResumeLayout(false);
            this.panelDatabaseFilter.ResumeLayout(false);
            this.tabpanelStudy.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctlStudy)).EndInit();
            this.tabctlStudy.ResumeLayout(false);
            this.tabCPStudySettings.ResumeLayout(false);
            this.panelStudySettingsMisc.ResumeLayout(false);
            this.panelStudySettingsUnit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numStudyMax)).EndInit();
            this.tabCPStudyStudy.ResumeLayout(false);
            this.itemPanelWebBrowserStudy.ResumeLayout(false);
            this.itemPanelWebBrowserStudyInner.ResumeLayout(false);
            this.tabpanelMediaArchive.ResumeLayout(false);
            this.tabCPSchedule.ResumeLayout(false);
            this.panelSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateInputSchedule)).EndInit();
            this.itemPanelModuleTitle.ResumeLayout(false);
            this.ResumeLayout(false);
		}
	}
}
#pragma warning restore 1591
