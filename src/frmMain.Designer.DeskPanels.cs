/*
 * Builds the form's editing area: a browser inside bordered item panels with an editing context
 * menu, a tabbed side area for properties, media, notes, snippets and styles, and the ribbon's
 * edit panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar.Controls;
using System.IO.Compression;
using DevComponents.DotNetBar.Rendering;
using DevComponents.Editors;
using DevComponents.DotNetBar.SuperGrid;

namespace StudyProf_3._0
{
    partial class frmMain
    {
        /// <summary>
        /// The context menu's cut, copy and paste items use the same click handlers as the ribbon
        /// buttons, so both routes act alike. ApplyResources sets each control's localized layout
        /// and text, looked up by its name.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            // 
            // itemPanelWebBrowser
            // 
            this.itemPanelWebBrowser.BackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.itemPanelWebBrowser.BackgroundStyle.BackgroundImage = global::StudyProf_3._0.Properties.Resources.backlayer;
            this.itemPanelWebBrowser.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.TopLeft;
            this.itemPanelWebBrowser.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowser.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanelWebBrowser.BackgroundStyle.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.itemPanelWebBrowser.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowser.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanelWebBrowser.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowser.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanelWebBrowser.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowser.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanelWebBrowser.BackgroundStyle.Class = "";
            this.itemPanelWebBrowser.ContainerControlProcessDialogKey = true;
            this.itemPanelWebBrowser.Controls.Add(this.itemPanelWebBrowserInner);
            resources.ApplyResources(this.itemPanelWebBrowser, "itemPanelWebBrowser");
            this.itemPanelWebBrowser.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanelWebBrowser.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanelWebBrowser.Name = "itemPanelWebBrowser";
            // 
            // itemPanelWebBrowserInner
            // 
            resources.ApplyResources(this.itemPanelWebBrowserInner, "itemPanelWebBrowserInner");
            this.itemPanelWebBrowserInner.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(65)))), ((int)(((byte)(66)))));
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderLeftWidth = 1;
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderRightWidth = 1;
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanelWebBrowserInner.BackgroundStyle.BorderTopWidth = 1;
            this.itemPanelWebBrowserInner.BackgroundStyle.Class = "";
            this.itemPanelWebBrowserInner.BackgroundStyle.PaddingBottom = 1;
            this.itemPanelWebBrowserInner.BackgroundStyle.PaddingLeft = 1;
            this.itemPanelWebBrowserInner.BackgroundStyle.PaddingRight = 1;
            this.itemPanelWebBrowserInner.BackgroundStyle.PaddingTop = 1;
            this.itemPanelWebBrowserInner.ContainerControlProcessDialogKey = true;
            this.itemPanelWebBrowserInner.Controls.Add(this.webbrowser);
            this.itemPanelWebBrowserInner.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.controlContainerItem4});
            this.itemPanelWebBrowserInner.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanelWebBrowserInner.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itemPanelWebBrowserInner.MaximumSize = new System.Drawing.Size(1000, 1000);
            this.itemPanelWebBrowserInner.Name = "itemPanelWebBrowserInner";
            this.itemPanelWebBrowserInner.SizeChanged += new System.EventHandler(this.itemPanelWebBrowserInner_SizeChanged);
            // 
            // webbrowser
            // 
            this.webbrowser.AllowWebBrowserDrop = false;
            this.webbrowser.ContextMenuStrip = this.ctxWebBrowser;
            resources.ApplyResources(this.webbrowser, "webbrowser");
            this.webbrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webbrowser.Name = "webbrowser";
            this.webbrowser.ScriptErrorsSuppressed = true;
            this.webbrowser.TabStop = false;
            this.webbrowser.WebBrowserShortcutsEnabled = false;
            this.webbrowser.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webbrowser_PreviewKeyDown);
            // 
            // ctxWebBrowser
            // 
            this.ctxWebBrowser.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnctxDeskUndo,
            this.toolStripMenuItem3,
            this.btnctxDeskCut,
            this.btnctxDeskCopy,
            this.btnctxDeskPaste,
            this.toolStripMenuItem2,
            this.btnctxDeskRemove,
            this.toolStripMenuItem1,
            this.btnctxDeskInsertTable,
            this.btnctxDeskInsertMedia,
            this.btnctxDeskInsertHyperlink,
            this.btnctxDeskInsertSymbol,
            this.toolStripMenuItem4,
            this.btnctxDeskSetTitle,
            this.btnctxDeskSetBackgroundColor});
            this.ctxWebBrowser.Name = "ctxWebBrowser";
            resources.ApplyResources(this.ctxWebBrowser, "ctxWebBrowser");
            // 
            // btnctxDeskUndo
            // 
            this.btnctxDeskUndo.Image = global::StudyProf_3._0.Properties.Resources.Undo1;
            this.btnctxDeskUndo.Name = "btnctxDeskUndo";
            resources.ApplyResources(this.btnctxDeskUndo, "btnctxDeskUndo");
            this.btnctxDeskUndo.Click += new System.EventHandler(this.btnctxDeskUndo_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // btnctxDeskCut
            // 
            this.btnctxDeskCut.Image = global::StudyProf_3._0.Properties.Resources.CutHS;
            this.btnctxDeskCut.Name = "btnctxDeskCut";
            resources.ApplyResources(this.btnctxDeskCut, "btnctxDeskCut");
            this.btnctxDeskCut.Click += new System.EventHandler(this.btnCut_Click);
            // 
            // btnctxDeskCopy
            // 
            this.btnctxDeskCopy.Image = global::StudyProf_3._0.Properties.Resources.CopyHS;
            this.btnctxDeskCopy.Name = "btnctxDeskCopy";
            resources.ApplyResources(this.btnctxDeskCopy, "btnctxDeskCopy");
            this.btnctxDeskCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnctxDeskPaste
            // 
            this.btnctxDeskPaste.Image = global::StudyProf_3._0.Properties.Resources.Paste;
            this.btnctxDeskPaste.Name = "btnctxDeskPaste";
            resources.ApplyResources(this.btnctxDeskPaste, "btnctxDeskPaste");
            this.btnctxDeskPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // btnctxDeskRemove
            // 
            this.btnctxDeskRemove.Image = global::StudyProf_3._0.Properties.Resources.DeleteHS;
            this.btnctxDeskRemove.Name = "btnctxDeskRemove";
            resources.ApplyResources(this.btnctxDeskRemove, "btnctxDeskRemove");
            this.btnctxDeskRemove.Click += new System.EventHandler(this.btnctxDeskRemove_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // btnctxDeskInsertTable
            // 
            this.btnctxDeskInsertTable.Image = global::StudyProf_3._0.Properties.Resources.Table;
            this.btnctxDeskInsertTable.Name = "btnctxDeskInsertTable";
            resources.ApplyResources(this.btnctxDeskInsertTable, "btnctxDeskInsertTable");
            this.btnctxDeskInsertTable.Click += new System.EventHandler(this.btnTableInsert_Click);
            // 
            // btnctxDeskInsertMedia
            // 
            this.btnctxDeskInsertMedia.Image = global::StudyProf_3._0.Properties.Resources.Picture;
            this.btnctxDeskInsertMedia.Name = "btnctxDeskInsertMedia";
            resources.ApplyResources(this.btnctxDeskInsertMedia, "btnctxDeskInsertMedia");
            this.btnctxDeskInsertMedia.Click += new System.EventHandler(this.btnInsertMedia_Click);
            // 
            // btnctxDeskInsertHyperlink
            // 
            this.btnctxDeskInsertHyperlink.Image = global::StudyProf_3._0.Properties.Resources.link;
            this.btnctxDeskInsertHyperlink.Name = "btnctxDeskInsertHyperlink";
            resources.ApplyResources(this.btnctxDeskInsertHyperlink, "btnctxDeskInsertHyperlink");
            this.btnctxDeskInsertHyperlink.Click += new System.EventHandler(this.btnInsertHyperLink_Click);
            // 
            // btnctxDeskInsertSymbol
            // 
            this.btnctxDeskInsertSymbol.Image = global::StudyProf_3._0.Properties.Resources.sum;
            this.btnctxDeskInsertSymbol.Name = "btnctxDeskInsertSymbol";
            resources.ApplyResources(this.btnctxDeskInsertSymbol, "btnctxDeskInsertSymbol");
            this.btnctxDeskInsertSymbol.Click += new System.EventHandler(this.btnctxDeskInsertSymbol_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            // 
            // btnctxDeskSetTitle
            // 
            this.btnctxDeskSetTitle.Name = "btnctxDeskSetTitle";
            resources.ApplyResources(this.btnctxDeskSetTitle, "btnctxDeskSetTitle");
            this.btnctxDeskSetTitle.Click += new System.EventHandler(this.btnctxDeskSetTitle_Click);
            // 
            // btnctxDeskSetBackgroundColor
            // 
            this.btnctxDeskSetBackgroundColor.Image = global::StudyProf_3._0.Properties.Resources.ColorHS;
            this.btnctxDeskSetBackgroundColor.Name = "btnctxDeskSetBackgroundColor";
            resources.ApplyResources(this.btnctxDeskSetBackgroundColor, "btnctxDeskSetBackgroundColor");
            this.btnctxDeskSetBackgroundColor.Click += new System.EventHandler(this.btnctxDeskSetBackgroundColor_Click);
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // tabctlSubTabs
            // 
            this.tabctlSubTabs.CanReorderTabs = true;
            this.tabctlSubTabs.Controls.Add(this.tabControlPanel1);
            this.tabctlSubTabs.Controls.Add(this.tabSubPanelMedia);
            this.tabctlSubTabs.Controls.Add(this.tabSubPanelNotes);
            this.tabctlSubTabs.Controls.Add(this.tabSubPanelSnippets);
            this.tabctlSubTabs.Controls.Add(this.tabSubPanelStyles);
            this.tabctlSubTabs.Controls.Add(this.tabControlPanel2);
            resources.ApplyResources(this.tabctlSubTabs, "tabctlSubTabs");
            this.tabctlSubTabs.Name = "tabctlSubTabs";
            this.tabctlSubTabs.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.tabctlSubTabs.SelectedTabIndex = 0;
            this.tabctlSubTabs.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005Dock;
            this.tabctlSubTabs.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabctlSubTabs.Tabs.Add(this.tabSubProperties);
            this.tabctlSubTabs.Tabs.Add(this.tabSubMedia);
            this.tabctlSubTabs.Tabs.Add(this.tabSubStyles);
            this.tabctlSubTabs.Tabs.Add(this.tabSubSnippets);
            this.tabctlSubTabs.Tabs.Add(this.tabSubNotes);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.splitContainerDesk);
            resources.ApplyResources(this.tabControlPanel1, "tabControlPanel1");
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabItem = this.tabSubProperties;
            // 
            // splitContainerDesk
            // 
            this.splitContainerDesk.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.splitContainerDesk, "splitContainerDesk");
            this.splitContainerDesk.Name = "splitContainerDesk";
            // 
            // splitContainerDesk.Panel1
            // 
            this.splitContainerDesk.Panel1.Controls.Add(this.groupFCPropsGeneral);
            // 
            // splitContainerDesk.Panel2
            // 
            this.splitContainerDesk.Panel2.Controls.Add(this.groupFCPropsTags);
            // 
            // groupFCPropsGeneral
            // 
            this.groupFCPropsGeneral.BackColor = System.Drawing.Color.Transparent;
            this.groupFCPropsGeneral.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupFCPropsGeneral.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupFCPropsGeneral.Controls.Add(this.FCProperties);
            resources.ApplyResources(this.groupFCPropsGeneral, "groupFCPropsGeneral");
            this.groupFCPropsGeneral.DrawTitleBox = false;
            this.groupFCPropsGeneral.Name = "groupFCPropsGeneral";
            this.groupFCPropsGeneral.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupFCPropsGeneral.Style.BackColorGradientAngle = 90;
            this.groupFCPropsGeneral.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupFCPropsGeneral.Style.BorderBottomWidth = 1;
            this.groupFCPropsGeneral.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupFCPropsGeneral.Style.BorderLeftWidth = 1;
            this.groupFCPropsGeneral.Style.BorderRightWidth = 1;
            this.groupFCPropsGeneral.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.groupFCPropsGeneral.Style.BorderTopWidth = 2;
            this.groupFCPropsGeneral.Style.Class = "";
            this.groupFCPropsGeneral.Style.CornerDiameter = 4;
            this.groupFCPropsGeneral.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupFCPropsGeneral.Style.PaddingBottom = 4;
            this.groupFCPropsGeneral.Style.PaddingLeft = 4;
            this.groupFCPropsGeneral.Style.PaddingRight = 4;
            this.groupFCPropsGeneral.Style.PaddingTop = 4;
            this.groupFCPropsGeneral.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupFCPropsGeneral.StyleMouseDown.Class = "";
            this.groupFCPropsGeneral.StyleMouseOver.Class = "";
            // 
            // FCProperties
            // 
            resources.ApplyResources(this.FCProperties, "FCProperties");
            this.FCProperties.GridLinesColor = System.Drawing.Color.WhiteSmoke;
            this.FCProperties.Name = "FCProperties";
            this.FCProperties.SearchBoxVisible = false;
            this.FCProperties.PropertySort = DevComponents.DotNetBar.ePropertySort.Categorized;
            // 
            // groupFCPropsTags
            // 
            this.groupFCPropsTags.BackColor = System.Drawing.Color.Transparent;
            this.groupFCPropsTags.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupFCPropsTags.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupFCPropsTags.Controls.Add(this.lstFCPropsTags);
            this.groupFCPropsTags.Controls.Add(this.barFCPropsTags);
            resources.ApplyResources(this.groupFCPropsTags, "groupFCPropsTags");
            this.groupFCPropsTags.DrawTitleBox = false;
            this.groupFCPropsTags.Name = "groupFCPropsTags";
            this.groupFCPropsTags.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupFCPropsTags.Style.BackColorGradientAngle = 90;
            this.groupFCPropsTags.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupFCPropsTags.Style.BorderBottomWidth = 1;
            this.groupFCPropsTags.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupFCPropsTags.Style.BorderLeftWidth = 1;
            this.groupFCPropsTags.Style.BorderRightWidth = 1;
            this.groupFCPropsTags.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.groupFCPropsTags.Style.BorderTopWidth = 2;
            this.groupFCPropsTags.Style.Class = "";
            this.groupFCPropsTags.Style.CornerDiameter = 4;
            this.groupFCPropsTags.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupFCPropsTags.Style.PaddingBottom = 4;
            this.groupFCPropsTags.Style.PaddingLeft = 4;
            this.groupFCPropsTags.Style.PaddingRight = 4;
            this.groupFCPropsTags.Style.PaddingTop = 4;
            this.groupFCPropsTags.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupFCPropsTags.StyleMouseDown.Class = "";
            this.groupFCPropsTags.StyleMouseOver.Class = "";
            // 
            // lstFCPropsTags
            // 
            this.lstFCPropsTags.Border.Class = "ListViewBorder";
            this.lstFCPropsTags.CheckBoxes = true;
            resources.ApplyResources(this.lstFCPropsTags, "lstFCPropsTags");
            this.lstFCPropsTags.Name = "lstFCPropsTags";
            this.lstFCPropsTags.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstFCPropsTags.UseCompatibleStateImageBehavior = false;
            this.lstFCPropsTags.View = System.Windows.Forms.View.List;
            this.lstFCPropsTags.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lstFCPropsTags_ItemChecked);
            // 
            // barFCPropsTags
            // 
            resources.ApplyResources(this.barFCPropsTags, "barFCPropsTags");
            this.barFCPropsTags.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barFCPropsTags.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnFCPropsTagsAdd,
            this.btnFCPropsTagsCheckAll,
            this.btnFCPropsTagsUncheckAll});
            this.barFCPropsTags.Name = "barFCPropsTags";
            this.barFCPropsTags.Stretch = true;
            this.barFCPropsTags.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barFCPropsTags.TabStop = false;
            // 
            // btnFCPropsTagsAdd
            // 
            this.btnFCPropsTagsAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFCPropsTagsAdd.Image = global::StudyProf_3._0.Properties.Resources.Name_Tag;
            this.btnFCPropsTagsAdd.Name = "btnFCPropsTagsAdd";
            resources.ApplyResources(this.btnFCPropsTagsAdd, "btnFCPropsTagsAdd");
            this.btnFCPropsTagsAdd.Click += new System.EventHandler(this.btnFCPropsTagsAdd_Click);
            // 
            // btnFCPropsTagsCheckAll
            // 
            this.btnFCPropsTagsCheckAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFCPropsTagsCheckAll.Image = global::StudyProf_3._0.Properties.Resources.Check_boxes;
            this.btnFCPropsTagsCheckAll.Name = "btnFCPropsTagsCheckAll";
            resources.ApplyResources(this.btnFCPropsTagsCheckAll, "btnFCPropsTagsCheckAll");
            this.btnFCPropsTagsCheckAll.Click += new System.EventHandler(this.btnFCPropsTagsCheckAll_Click);
            // 
            // btnFCPropsTagsUncheckAll
            // 
            this.btnFCPropsTagsUncheckAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnFCPropsTagsUncheckAll.Image = global::StudyProf_3._0.Properties.Resources.Check_boxes_uncheck_all;
            this.btnFCPropsTagsUncheckAll.Name = "btnFCPropsTagsUncheckAll";
            resources.ApplyResources(this.btnFCPropsTagsUncheckAll, "btnFCPropsTagsUncheckAll");
            this.btnFCPropsTagsUncheckAll.Click += new System.EventHandler(this.btnFCPropsTagsUncheckAll_Click);
            // 
            // tabSubProperties
            // 
            this.tabSubProperties.AttachedControl = this.tabControlPanel1;
            this.tabSubProperties.Image = global::StudyProf_3._0.Properties.Resources.Properties;
            this.tabSubProperties.Name = "tabSubProperties";
            resources.ApplyResources(this.tabSubProperties, "tabSubProperties");
            // 
            // tabSubPanelMedia
            // 
            this.tabSubPanelMedia.Controls.Add(this.splitContainerMedia);
            resources.ApplyResources(this.tabSubPanelMedia, "tabSubPanelMedia");
            this.tabSubPanelMedia.Name = "tabSubPanelMedia";
            this.tabSubPanelMedia.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabSubPanelMedia.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabSubPanelMedia.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabSubPanelMedia.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabSubPanelMedia.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabSubPanelMedia.Style.GradientAngle = 90;
            this.tabSubPanelMedia.TabItem = this.tabSubMedia;
            // 
            // tabSubMedia
            // 
            this.tabSubMedia.AttachedControl = this.tabSubPanelMedia;
            this.tabSubMedia.Image = global::StudyProf_3._0.Properties.Resources.Photo_Folder;
            this.tabSubMedia.Name = "tabSubMedia";
            resources.ApplyResources(this.tabSubMedia, "tabSubMedia");
            // 
            // tabSubPanelNotes
            // 
            this.tabSubPanelNotes.Controls.Add(this.itmPanelNotes);
            this.tabSubPanelNotes.Controls.Add(this.lblSpacer);
            this.tabSubPanelNotes.Controls.Add(this.barNotes);
            resources.ApplyResources(this.tabSubPanelNotes, "tabSubPanelNotes");
            this.tabSubPanelNotes.Name = "tabSubPanelNotes";
            this.tabSubPanelNotes.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabSubPanelNotes.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabSubPanelNotes.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabSubPanelNotes.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabSubPanelNotes.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabSubPanelNotes.Style.GradientAngle = 90;
            this.tabSubPanelNotes.TabItem = this.tabSubNotes;
            // 
            // itmPanelNotes
            // 
            this.itmPanelNotes.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.itmPanelNotes.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itmPanelNotes.BackgroundStyle.BorderBottomWidth = 1;
            this.itmPanelNotes.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.itmPanelNotes.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itmPanelNotes.BackgroundStyle.BorderLeftWidth = 1;
            this.itmPanelNotes.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itmPanelNotes.BackgroundStyle.BorderRightWidth = 1;
            this.itmPanelNotes.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itmPanelNotes.BackgroundStyle.BorderTopWidth = 1;
            this.itmPanelNotes.BackgroundStyle.Class = "";
            this.itmPanelNotes.BackgroundStyle.PaddingBottom = 1;
            this.itmPanelNotes.BackgroundStyle.PaddingLeft = 1;
            this.itmPanelNotes.BackgroundStyle.PaddingRight = 1;
            this.itmPanelNotes.BackgroundStyle.PaddingTop = 1;
            this.itmPanelNotes.ContainerControlProcessDialogKey = true;
            this.itmPanelNotes.Controls.Add(this.rtfNotes);
            resources.ApplyResources(this.itmPanelNotes, "itmPanelNotes");
            this.itmPanelNotes.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itmPanelNotes.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.itmPanelNotes.Name = "itmPanelNotes";
            // 
            // rtfNotes
            // 
            this.rtfNotes.AcceptsTab = true;
            this.rtfNotes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.rtfNotes, "rtfNotes");
            this.rtfNotes.Name = "rtfNotes";
            this.rtfNotes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtfNotes_KeyDown);
            this.rtfNotes.SelectionChanged += new System.EventHandler(this.rtfNotes_SelectionChanged);
            this.rtfNotes.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtfNotes_KeyUp);
            this.rtfNotes.TextChanged += new System.EventHandler(this.rtfNotes_TextChanged);
            // 
            // lblSpacer
            // 
            this.lblSpacer.BackColor = System.Drawing.Color.Transparent;
            this.lblSpacer.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblSpacer, "lblSpacer");
            this.lblSpacer.Name = "lblSpacer";
            // 
            // barNotes
            // 
            resources.ApplyResources(this.barNotes, "barNotes");
            this.barNotes.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barNotes.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmbNotesFont,
            this.btnNotesFontSizeIncrease,
            this.btnNotesFontSizeDecrease,
            this.btnNotesBold,
            this.btnNotesItalic,
            this.btnNotesUnderline,
            this.btnNotesBullets});
            this.barNotes.Name = "barNotes";
            this.barNotes.Stretch = true;
            this.barNotes.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barNotes.TabStop = false;
            // 
            // cmbNotesFont
            // 
            this.cmbNotesFont.ComboWidth = 128;
            this.cmbNotesFont.DropDownHeight = 106;
            this.cmbNotesFont.DropDownWidth = 242;
            this.cmbNotesFont.FontCombo = true;
            this.cmbNotesFont.ItemHeight = 14;
            this.cmbNotesFont.Name = "cmbNotesFont";
            this.cmbNotesFont.SelectedIndexChanged += new System.EventHandler(this.cmbNotesFont_SelectedIndexChanged);
            // 
            // btnNotesFontSizeIncrease
            // 
            this.btnNotesFontSizeIncrease.Image = global::StudyProf_3._0.Properties.Resources.Enlarge_size;
            this.btnNotesFontSizeIncrease.Name = "btnNotesFontSizeIncrease";
            resources.ApplyResources(this.btnNotesFontSizeIncrease, "btnNotesFontSizeIncrease");
            this.btnNotesFontSizeIncrease.Click += new System.EventHandler(this.btnNotesFontSizeIncrease_Click);
            // 
            // btnNotesFontSizeDecrease
            // 
            this.btnNotesFontSizeDecrease.Image = global::StudyProf_3._0.Properties.Resources.Reduce_size;
            this.btnNotesFontSizeDecrease.Name = "btnNotesFontSizeDecrease";
            resources.ApplyResources(this.btnNotesFontSizeDecrease, "btnNotesFontSizeDecrease");
            this.btnNotesFontSizeDecrease.Click += new System.EventHandler(this.btnNotesFontSizeDecrease_Click);
            // 
            // btnNotesBold
            // 
            this.btnNotesBold.Image = global::StudyProf_3._0.Properties.Resources.boldhs;
            this.btnNotesBold.Name = "btnNotesBold";
            this.btnNotesBold.Click += new System.EventHandler(this.btnNotesBold_Click);
            // 
            // btnNotesItalic
            // 
            this.btnNotesItalic.Image = global::StudyProf_3._0.Properties.Resources.ItalicHS;
            this.btnNotesItalic.Name = "btnNotesItalic";
            this.btnNotesItalic.Click += new System.EventHandler(this.btnNotesItalic_Click);
            // 
            // btnNotesUnderline
            // 
            this.btnNotesUnderline.Image = global::StudyProf_3._0.Properties.Resources.underline_new;
            this.btnNotesUnderline.Name = "btnNotesUnderline";
            this.btnNotesUnderline.Click += new System.EventHandler(this.btnNotesUnderline_Click);
            // 
            // btnNotesBullets
            // 
            this.btnNotesBullets.Image = global::StudyProf_3._0.Properties.Resources.List_BulletsHS;
            this.btnNotesBullets.Name = "btnNotesBullets";
            this.btnNotesBullets.Click += new System.EventHandler(this.btnNotesBullets_Click);
            // 
            // tabSubNotes
            // 
            this.tabSubNotes.AttachedControl = this.tabSubPanelNotes;
            this.tabSubNotes.Image = global::StudyProf_3._0.Properties.Resources.Open_references;
            this.tabSubNotes.Name = "tabSubNotes";
            resources.ApplyResources(this.tabSubNotes, "tabSubNotes");
            this.tabSubNotes.Click += new System.EventHandler(this.tabSubNotes_Click);
            // 
            // tabSubPanelSnippets
            // 
            this.tabSubPanelSnippets.Controls.Add(this.groupSnippets);
            resources.ApplyResources(this.tabSubPanelSnippets, "tabSubPanelSnippets");
            this.tabSubPanelSnippets.Name = "tabSubPanelSnippets";
            this.tabSubPanelSnippets.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabSubPanelSnippets.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabSubPanelSnippets.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabSubPanelSnippets.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabSubPanelSnippets.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabSubPanelSnippets.Style.GradientAngle = 90;
            this.tabSubPanelSnippets.TabItem = this.tabSubSnippets;
            // 
            // groupSnippets
            // 
            this.groupSnippets.BackColor = System.Drawing.Color.Transparent;
            this.groupSnippets.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupSnippets.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupSnippets.Controls.Add(this.lstSnippets);
            this.groupSnippets.Controls.Add(this.lblSpacer0);
            this.groupSnippets.Controls.Add(this.barFCSnippets);
            resources.ApplyResources(this.groupSnippets, "groupSnippets");
            this.groupSnippets.DrawTitleBox = false;
            this.groupSnippets.MinimumSize = new System.Drawing.Size(245, 250);
            this.groupSnippets.Name = "groupSnippets";
            this.groupSnippets.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupSnippets.Style.BackColorGradientAngle = 90;
            this.groupSnippets.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupSnippets.Style.BorderBottomWidth = 1;
            this.groupSnippets.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupSnippets.Style.BorderLeftWidth = 1;
            this.groupSnippets.Style.BorderRightWidth = 1;
            this.groupSnippets.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.groupSnippets.Style.BorderTopWidth = 2;
            this.groupSnippets.Style.Class = "";
            this.groupSnippets.Style.CornerDiameter = 4;
            this.groupSnippets.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupSnippets.Style.PaddingBottom = 4;
            this.groupSnippets.Style.PaddingLeft = 4;
            this.groupSnippets.Style.PaddingRight = 4;
            this.groupSnippets.Style.PaddingTop = 4;
            this.groupSnippets.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupSnippets.StyleMouseDown.Class = "";
            this.groupSnippets.StyleMouseOver.Class = "";
            // 
            // lstSnippets
            // 
            this.lstSnippets.FormattingEnabled = true;
            resources.ApplyResources(this.lstSnippets, "lstSnippets");
            this.lstSnippets.MinimumSize = new System.Drawing.Size(244, 100);
            this.lstSnippets.Name = "lstSnippets";
            this.lstSnippets.Sorted = true;
            this.lstSnippets.SelectedIndexChanged += new System.EventHandler(this.lstSnippets_SelectedIndexChanged);
            this.lstSnippets.DoubleClick += new System.EventHandler(this.lstSnippets_DoubleClick);
            // 
            // lblSpacer0
            // 
            resources.ApplyResources(this.lblSpacer0, "lblSpacer0");
            this.lblSpacer0.Name = "lblSpacer0";
            // 
            // barFCSnippets
            // 
            resources.ApplyResources(this.barFCSnippets, "barFCSnippets");
            this.barFCSnippets.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barFCSnippets.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSnippetsAdd,
            this.btnSnippetsRename,
            this.btnSnippetsDelete});
            this.barFCSnippets.Name = "barFCSnippets";
            this.barFCSnippets.Stretch = true;
            this.barFCSnippets.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barFCSnippets.TabStop = false;
            // 
            // btnSnippetsAdd
            // 
            this.btnSnippetsAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSnippetsAdd.Image = global::StudyProf_3._0.Properties.Resources.Text_and_image;
            this.btnSnippetsAdd.Name = "btnSnippetsAdd";
            resources.ApplyResources(this.btnSnippetsAdd, "btnSnippetsAdd");
            this.btnSnippetsAdd.Click += new System.EventHandler(this.btnSnippetsAdd_Click);
            // 
            // btnSnippetsRename
            // 
            this.btnSnippetsRename.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSnippetsRename.Enabled = false;
            this.btnSnippetsRename.Image = global::StudyProf_3._0.Properties.Resources.RenameFolderHS;
            this.btnSnippetsRename.Name = "btnSnippetsRename";
            this.btnSnippetsRename.Click += new System.EventHandler(this.btnSnippetsRename_Click);
            // 
            // btnSnippetsDelete
            // 
            this.btnSnippetsDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnSnippetsDelete.Enabled = false;
            this.btnSnippetsDelete.Image = global::StudyProf_3._0.Properties.Resources.DeleteHS;
            this.btnSnippetsDelete.Name = "btnSnippetsDelete";
            this.btnSnippetsDelete.Click += new System.EventHandler(this.btnSnippetsDelete_Click);
            // 
            // tabSubSnippets
            // 
            this.tabSubSnippets.AttachedControl = this.tabSubPanelSnippets;
            this.tabSubSnippets.Image = global::StudyProf_3._0.Properties.Resources.Text_and_image;
            this.tabSubSnippets.Name = "tabSubSnippets";
            resources.ApplyResources(this.tabSubSnippets, "tabSubSnippets");
            // 
            // tabSubPanelStyles
            // 
            this.tabSubPanelStyles.Controls.Add(this.groupStylesSelect);
            resources.ApplyResources(this.tabSubPanelStyles, "tabSubPanelStyles");
            this.tabSubPanelStyles.Name = "tabSubPanelStyles";
            this.tabSubPanelStyles.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabSubPanelStyles.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabSubPanelStyles.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabSubPanelStyles.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabSubPanelStyles.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabSubPanelStyles.Style.GradientAngle = 90;
            this.tabSubPanelStyles.TabItem = this.tabSubStyles;
            // 
            // groupStylesSelect
            // 
            this.groupStylesSelect.BackColor = System.Drawing.Color.Transparent;
            this.groupStylesSelect.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupStylesSelect.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupStylesSelect.Controls.Add(this.lstStyles);
            this.groupStylesSelect.Controls.Add(this.lblSpacer1);
            this.groupStylesSelect.Controls.Add(this.barFCStyles);
            resources.ApplyResources(this.groupStylesSelect, "groupStylesSelect");
            this.groupStylesSelect.DrawTitleBox = false;
            this.groupStylesSelect.MinimumSize = new System.Drawing.Size(245, 250);
            this.groupStylesSelect.Name = "groupStylesSelect";
            this.groupStylesSelect.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupStylesSelect.Style.BackColorGradientAngle = 90;
            this.groupStylesSelect.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupStylesSelect.Style.BorderBottomWidth = 1;
            this.groupStylesSelect.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupStylesSelect.Style.BorderLeftWidth = 1;
            this.groupStylesSelect.Style.BorderRightWidth = 1;
            this.groupStylesSelect.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.DashDotDot;
            this.groupStylesSelect.Style.BorderTopWidth = 2;
            this.groupStylesSelect.Style.Class = "";
            this.groupStylesSelect.Style.CornerDiameter = 4;
            this.groupStylesSelect.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupStylesSelect.Style.PaddingBottom = 4;
            this.groupStylesSelect.Style.PaddingLeft = 4;
            this.groupStylesSelect.Style.PaddingRight = 4;
            this.groupStylesSelect.Style.PaddingTop = 4;
            this.groupStylesSelect.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupStylesSelect.StyleMouseDown.Class = "";
            this.groupStylesSelect.StyleMouseOver.Class = "";
            // 
            // lstStyles
            // 
            this.lstStyles.FormattingEnabled = true;
            resources.ApplyResources(this.lstStyles, "lstStyles");
            this.lstStyles.MinimumSize = new System.Drawing.Size(244, 100);
            this.lstStyles.Name = "lstStyles";
            this.lstStyles.Sorted = true;
            this.lstStyles.SelectedIndexChanged += new System.EventHandler(this.lstStyles_SelectedIndexChanged);
            this.lstStyles.DoubleClick += new System.EventHandler(this.lstStyles_DoubleClick);
            // 
            // lblSpacer1
            // 
            resources.ApplyResources(this.lblSpacer1, "lblSpacer1");
            this.lblSpacer1.Name = "lblSpacer1";
            // 
            // barFCStyles
            // 
            resources.ApplyResources(this.barFCStyles, "barFCStyles");
            this.barFCStyles.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.barFCStyles.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnStylesAdd,
            this.btnStylesRename,
            this.btnStylesDelete});
            this.barFCStyles.Name = "barFCStyles";
            this.barFCStyles.Stretch = true;
            this.barFCStyles.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barFCStyles.TabStop = false;
            // 
            // btnStylesAdd
            // 
            this.btnStylesAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStylesAdd.Image = global::StudyProf_3._0.Properties.Resources.Font_style;
            this.btnStylesAdd.Name = "btnStylesAdd";
            resources.ApplyResources(this.btnStylesAdd, "btnStylesAdd");
            this.btnStylesAdd.Click += new System.EventHandler(this.btnStylesAdd_Click);
            // 
            // btnStylesRename
            // 
            this.btnStylesRename.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStylesRename.Enabled = false;
            this.btnStylesRename.Image = global::StudyProf_3._0.Properties.Resources.RenameFolderHS;
            this.btnStylesRename.Name = "btnStylesRename";
            this.btnStylesRename.Click += new System.EventHandler(this.btnStylesRename_Click);
            // 
            // btnStylesDelete
            // 
            this.btnStylesDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnStylesDelete.Enabled = false;
            this.btnStylesDelete.Image = global::StudyProf_3._0.Properties.Resources.DeleteHS;
            this.btnStylesDelete.Name = "btnStylesDelete";
            this.btnStylesDelete.Click += new System.EventHandler(this.btnStylesDelete_Click);
            // 
            // tabSubStyles
            // 
            this.tabSubStyles.AttachedControl = this.tabSubPanelStyles;
            this.tabSubStyles.Image = global::StudyProf_3._0.Properties.Resources.Font_style;
            this.tabSubStyles.Name = "tabSubStyles";
            resources.ApplyResources(this.tabSubStyles, "tabSubStyles");
            // 
            // tabControlPanel2
            // 
            resources.ApplyResources(this.tabControlPanel2, "tabControlPanel2");
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            // 
            // rcRibbon
            // 
            this.rcRibbon.BackgroundStyle.Class = "";
            this.rcRibbon.CanCustomize = false;
            this.rcRibbon.CaptionVisible = true;
            this.rcRibbon.Controls.Add(this.rbPanelEdit);
            this.rcRibbon.Controls.Add(this.rbpanelStart);
            this.rcRibbon.Controls.Add(this.rbPanelTools);
            this.rcRibbon.Controls.Add(this.ribbonPanel2);
            this.rcRibbon.Controls.Add(this.ribbonPanel1);
            resources.ApplyResources(this.rcRibbon, "rcRibbon");
            this.rcRibbon.EnableQatPlacement = false;
            this.rcRibbon.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.rbStart,
            this.rbEdit,
            this.rbTools,
            this.rbctxTable,
            this.rbctxImage,
            this.txtQuickSearch,
            this.btnQuickSearch});
            this.rcRibbon.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.rcRibbon.Name = "rcRibbon";
            this.rcRibbon.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.office2007StartButton1,
            this.btnQuickSave,
            this.btnQuickHelp});
            this.rcRibbon.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rcRibbon.TabGroupHeight = 14;
            this.rcRibbon.TabGroups.AddRange(new DevComponents.DotNetBar.RibbonTabItemGroup[] {
            this.rbtabGroupTableTools,
            this.rbtabGroupImageTools});
            this.rcRibbon.TabGroupsVisible = true;
            // 
            // rbPanelEdit
            // 
            this.rbPanelEdit.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbPanelEdit.Controls.Add(this.rbbarEditAdvanced);
            this.rbPanelEdit.Controls.Add(this.rbbarMedia2);
            this.rbPanelEdit.Controls.Add(this.rbbarClipboard);
            this.rbPanelEdit.Controls.Add(this.rbbarTagsAndUnits);
            this.rbPanelEdit.Controls.Add(this.rbbarMedia);
            this.rbPanelEdit.Controls.Add(this.rbbarParagraph);
            this.rbPanelEdit.Controls.Add(this.rbbarFont);
            this.rbPanelEdit.Controls.Add(this.rbbarArticle);
            resources.ApplyResources(this.rbPanelEdit, "rbPanelEdit");
            this.rbPanelEdit.Name = "rbPanelEdit";
            this.rbPanelEdit.Style.Class = "";
            this.rbPanelEdit.StyleMouseDown.Class = "";
            this.rbPanelEdit.StyleMouseOver.Class = "";
            // 
            // rbbarEditAdvanced
            // 
            this.rbbarEditAdvanced.AutoOverflowEnabled = true;
            this.rbbarEditAdvanced.BackgroundMouseOverStyle.Class = "";
            this.rbbarEditAdvanced.BackgroundStyle.Class = "";
            this.rbbarEditAdvanced.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.rbbarEditAdvanced, "rbbarEditAdvanced");
            this.rbbarEditAdvanced.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnEditHTML});
            this.rbbarEditAdvanced.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbbarEditAdvanced.Name = "rbbarEditAdvanced";
            this.rbbarEditAdvanced.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbbarEditAdvanced.TitleStyle.Class = "";
            this.rbbarEditAdvanced.TitleStyleMouseOver.Class = "";
            // 
            // btnEditHTML
            // 
            this.btnEditHTML.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnEditHTML.Image = global::StudyProf_3._0.Properties.Resources.SQL_Script_Write;
            this.btnEditHTML.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnEditHTML.Name = "btnEditHTML";
            this.btnEditHTML.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnEditHTML, "btnEditHTML");
            this.btnEditHTML.Click += new System.EventHandler(this.btnEditHTML_Click);
            // 
            // rbbarMedia2
            // 
            this.rbbarMedia2.AutoOverflowEnabled = true;
            this.rbbarMedia2.BackgroundMouseOverStyle.Class = "";
            this.rbbarMedia2.BackgroundStyle.Class = "";
            this.rbbarMedia2.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.rbbarMedia2, "rbbarMedia2");
            this.rbbarMedia2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.itemContainer21});
            this.rbbarMedia2.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbbarMedia2.Name = "rbbarMedia2";
            this.rbbarMedia2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbbarMedia2.TitleStyle.Class = "";
            this.rbbarMedia2.TitleStyleMouseOver.Class = "";
            // 
            // itemContainer21
            // 
            this.itemContainer21.BackgroundStyle.Class = "";
            this.itemContainer21.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer21.Name = "itemContainer21";
            this.itemContainer21.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnMediaAdd,
            this.btnMediaDelete2});
            // 
            // btnMediaAdd
            // 
            this.btnMediaAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMediaAdd.Image = global::StudyProf_3._0.Properties.Resources.Photo_Folder_Add;
            this.btnMediaAdd.Name = "btnMediaAdd";
            resources.ApplyResources(this.btnMediaAdd, "btnMediaAdd");
            this.btnMediaAdd.Click += new System.EventHandler(this.btnMediaAdd_Click);
            // 
            // btnMediaDelete2
            // 
            this.btnMediaDelete2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnMediaDelete2.Image = ((System.Drawing.Image)(resources.GetObject("btnMediaDelete2.Image")));
            this.btnMediaDelete2.Name = "btnMediaDelete2";
            resources.ApplyResources(this.btnMediaDelete2, "btnMediaDelete2");
            this.btnMediaDelete2.Click += new System.EventHandler(this.btnMediaDelete_Click);
            // 
            // rbbarClipboard
            // 
            this.rbbarClipboard.AutoOverflowEnabled = true;
            this.rbbarClipboard.BackgroundMouseOverStyle.Class = "";
            this.rbbarClipboard.BackgroundStyle.Class = "";
            this.rbbarClipboard.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.rbbarClipboard, "rbbarClipboard");
            this.rbbarClipboard.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPaste,
            this.itemContainer14});
            this.rbbarClipboard.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbbarClipboard.Name = "rbbarClipboard";
            this.rbbarClipboard.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbbarClipboard.TitleStyle.Class = "";
            this.rbbarClipboard.TitleStyleMouseOver.Class = "";
            // 
            // btnPaste
            // 
            this.btnPaste.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnPaste.Image = global::StudyProf_3._0.Properties.Resources.paste_323;
            this.btnPaste.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPaste.Name = "btnPaste";
            this.btnPaste.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnPaste, "btnPaste");
            this.btnPaste.Click += new System.EventHandler(this.btnPaste_Click);
            // 
            // itemContainer14
            // 
            this.itemContainer14.BackgroundStyle.Class = "";
            this.itemContainer14.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemContainer14.Name = "itemContainer14";
            this.itemContainer14.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnCut,
            this.btnCopy,
            this.btnCharMaps});
            // 
            // btnCut
            // 
            this.btnCut.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCut.Image = global::StudyProf_3._0.Properties.Resources.CutHS;
            this.btnCut.Name = "btnCut";
            resources.ApplyResources(this.btnCut, "btnCut");
            this.btnCut.Click += new System.EventHandler(this.btnCut_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCopy.Image = global::StudyProf_3._0.Properties.Resources.CopyHS;
            this.btnCopy.Name = "btnCopy";
            resources.ApplyResources(this.btnCopy, "btnCopy");
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // btnCharMaps
            // 
            this.btnCharMaps.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCharMaps.Image = global::StudyProf_3._0.Properties.Resources.sum;
            this.btnCharMaps.Name = "btnCharMaps";
            this.btnCharMaps.SubItemsExpandWidth = 14;
            this.superTooltip.SetSuperTooltip(this.btnCharMaps, new DevComponents.DotNetBar.SuperTooltipInfo(resources.GetString("btnCharMaps.SuperTooltip"), resources.GetString("btnCharMaps.SuperTooltip1"), resources.GetString("btnCharMaps.SuperTooltip2"), null, null, ((DevComponents.DotNetBar.eTooltipColor)(resources.GetObject("btnCharMaps.SuperTooltip3")))));
            resources.ApplyResources(this.btnCharMaps, "btnCharMaps");
            this.btnCharMaps.Click += new System.EventHandler(this.btnCharMaps_Click);
            // 
            // rbbarTagsAndUnits
            // 
            this.rbbarTagsAndUnits.AutoOverflowEnabled = true;
            this.rbbarTagsAndUnits.BackgroundMouseOverStyle.Class = "";
            this.rbbarTagsAndUnits.BackgroundStyle.Class = "";
            this.rbbarTagsAndUnits.ContainerControlProcessDialogKey = true;
            resources.ApplyResources(this.rbbarTagsAndUnits, "rbbarTagsAndUnits");
            this.rbbarTagsAndUnits.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnUnitsEdit,
            this.btnEditTags,
            this.itemContainer18});
            this.rbbarTagsAndUnits.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.rbbarTagsAndUnits.Name = "rbbarTagsAndUnits";
            this.rbbarTagsAndUnits.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbbarTagsAndUnits.TitleStyle.Class = "";
            this.rbbarTagsAndUnits.TitleStyleMouseOver.Class = "";
            // 
            // btnUnitsEdit
            // 
            this.btnUnitsEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnUnitsEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnUnitsEdit.Image")));
            this.btnUnitsEdit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnUnitsEdit.Name = "btnUnitsEdit";
            this.btnUnitsEdit.SubItemsExpandWidth = 14;
            resources.ApplyResources(this.btnUnitsEdit, "btnUnitsEdit");
            this.btnUnitsEdit.Click += new System.EventHandler(this.btnUnitsEdit_Click);
            // 
            // btnEditTags
            // 
            this.btnEditTags.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
        }
    }
}
