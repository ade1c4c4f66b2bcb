using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace StudyProf_3._0
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmMediaManager : Office2007Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage2;
        internal LabelX lblImageBrowser;

        internal DevComponents.DotNetBar.TabControl TabControl;
        internal TabControlPanel TabControlPanel3;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtLocalFileTitle;
        internal DevComponents.DotNetBar.LabelX LabelX6;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtLocalFilePath;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtLocalFileDescription;
        internal DevComponents.DotNetBar.LabelX LabelX4;
        internal DevComponents.DotNetBar.LabelX lblTitle;
        internal TabControlPanel tabCPMediaArchive;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMediaTypes;
        internal LabelX lblFilter;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtDescFilter;
        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage3;
        internal ButtonX btnMediaFileShow;
        internal DevComponents.DotNetBar.Controls.DataGridViewX dgvMedia;
        internal LabelX lblType;
        internal DevComponents.DotNetBar.TabItem tabMediaArchive;
        internal DevComponents.DotNetBar.TabItem tabLocalFile;
        internal ButtonX btnCancel;
        internal ButtonX btnOK;
        private ButtonX btnHelp;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle resources_1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMediaManager));
            TabControl = new DevComponents.DotNetBar.TabControl();
            tabCPMediaArchive = new TabControlPanel();
            cmbMediaTypes = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            lblFilter = new LabelX();
            txtDescFilter = new DevComponents.DotNetBar.Controls.TextBoxX();
            ReflectionImage3 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            btnMediaFileShow = new ButtonX();
            dgvMedia = new DevComponents.DotNetBar.Controls.DataGridViewX();
            lblType = new LabelX();
            tabMediaArchive = new DevComponents.DotNetBar.TabItem(components);
            TabControlPanel3 = new TabControlPanel();
            txtLocalFileTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            lblImageBrowser = new LabelX();
            ReflectionImage2 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            LabelX6 = new LabelX();
            txtLocalFilePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            txtLocalFileDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            LabelX4 = new LabelX();
            lblTitle = new LabelX();
            tabLocalFile = new DevComponents.DotNetBar.TabItem(components);
            btnCancel = new ButtonX();
            btnOK = new ButtonX();
            btnHelp = new ButtonX();
            ((System.ComponentModel.ISupportInitialize)TabControl).BeginInit();
            TabControl.SuspendLayout();
            tabCPMediaArchive.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvMedia).BeginInit();
            TabControlPanel3.SuspendLayout();
            SuspendLayout();
            //
            //TabControl
            //
            TabControl.BackColor = Color.FromArgb(194, 217, 247);
            TabControl.CanReorderTabs = false;
            TabControl.ColorScheme.TabItemSelectedBackground = Color.FromArgb(2, 102, 251);
            TabControl.Controls.Add(TabControlPanel3);
            TabControl.Controls.Add(tabCPMediaArchive);
            resources.ApplyResources(TabControl, "TabControl");
            TabControl.Name = "TabControl";
            TabControl.SelectedTabFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            TabControl.SelectedTabIndex = 0;
            TabControl.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005;
            TabControl.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            TabControl.Tabs.Add(tabMediaArchive);
            TabControl.Tabs.Add(tabLocalFile);
            //
            //tabCPMediaArchive
            //
            tabCPMediaArchive.Controls.Add(cmbMediaTypes);
            tabCPMediaArchive.Controls.Add(lblFilter);
            tabCPMediaArchive.Controls.Add(txtDescFilter);
            tabCPMediaArchive.Controls.Add(ReflectionImage3);
            tabCPMediaArchive.Controls.Add(btnMediaFileShow);
            tabCPMediaArchive.Controls.Add(dgvMedia);
            tabCPMediaArchive.Controls.Add(lblType);
            resources.ApplyResources(tabCPMediaArchive, "tabCPMediaArchive");
            tabCPMediaArchive.Name = "tabCPMediaArchive";
            tabCPMediaArchive.Style.BackColor1.Color = Color.White;
            tabCPMediaArchive.Style.BackColor2.Color = Color.FromArgb(236, 233, 215);
            tabCPMediaArchive.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            tabCPMediaArchive.Style.BorderColor.Color = SystemColors.ControlDarkDark;
            tabCPMediaArchive.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            tabCPMediaArchive.Style.GradientAngle = 90;
            tabCPMediaArchive.TabItem = tabMediaArchive;
            //
            //cmbMediaTypes
            //
            cmbMediaTypes.DisplayMember = "Text";
            cmbMediaTypes.DrawMode = DrawMode.OwnerDrawFixed;
            cmbMediaTypes.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbMediaTypes.FormattingEnabled = true;
            resources.ApplyResources(cmbMediaTypes, "cmbMediaTypes");
            cmbMediaTypes.Name = "cmbMediaTypes";
            cmbMediaTypes.SelectionChangeCommitted += new EventHandler(cmbMediaTypes_SelectionChangeCommitted);
            //
            //lblFilter
            //
            lblFilter.BackColor = Color.Transparent;
            lblFilter.BackgroundStyle.Class = "";
            resources.ApplyResources(lblFilter, "lblFilter");
            lblFilter.Name = "lblFilter";
            //
            //txtDescFilter
            //
            txtDescFilter.Border.Class = "TextBoxBorder";
            resources.ApplyResources(txtDescFilter, "txtDescFilter");
            txtDescFilter.Name = "txtDescFilter";
            txtDescFilter.TextChanged += new EventHandler(txtDescFilter_TextChanged);
            //
            //ReflectionImage3
            //
            ReflectionImage3.BackColor = Color.Transparent;
            ReflectionImage3.BackgroundStyle.Class = "";
            ReflectionImage3.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ReflectionImage3.Image = (Image)resources.GetObject("ReflectionImage3.Image");
            resources.ApplyResources(ReflectionImage3, "ReflectionImage3");
            ReflectionImage3.Name = "ReflectionImage3";
            //
            //btnMediaFileShow
            //
            btnMediaFileShow.AccessibleRole = AccessibleRole.PushButton;
            btnMediaFileShow.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(btnMediaFileShow, "btnMediaFileShow");
            btnMediaFileShow.Image = (Image)resources.GetObject("btnMediaFileShow.Image");
            btnMediaFileShow.Name = "btnMediaFileShow";
            //
            //dgvMedia
            //
            dgvMedia.AllowUserToAddRows = false;
            dgvMedia.AllowUserToDeleteRows = false;
            dgvMedia.AllowUserToResizeColumns = false;
            dgvMedia.AllowUserToResizeRows = false;
            dgvMedia.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources_1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            resources_1.BackColor = SystemColors.Window;
            resources_1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            resources_1.ForeColor = SystemColors.ControlText;
            resources_1.SelectionBackColor = SystemColors.Highlight;
            resources_1.SelectionForeColor = SystemColors.ControlText;
            resources_1.WrapMode = DataGridViewTriState.False;
            dgvMedia.DefaultCellStyle = resources_1;
            dgvMedia.GridColor = Color.FromArgb(208, 215, 229);
            resources.ApplyResources(dgvMedia, "dgvMedia");
            dgvMedia.MultiSelect = false;
            dgvMedia.Name = "dgvMedia";
            dgvMedia.ReadOnly = true;
            dgvMedia.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //
            //lblType
            //
            lblType.BackColor = Color.Transparent;
            lblType.BackgroundStyle.Class = "";
            resources.ApplyResources(lblType, "lblType");
            lblType.Name = "lblType";
            lblType.TextLineAlignment = StringAlignment.Far;
            //
            //tabMediaArchive
            //
            tabMediaArchive.AttachedControl = tabCPMediaArchive;
            tabMediaArchive.Name = "tabMediaArchive";
            resources.ApplyResources(tabMediaArchive, "tabMediaArchive");
            //
            //TabControlPanel3
            //
            TabControlPanel3.Controls.Add(txtLocalFileTitle);
            TabControlPanel3.Controls.Add(lblImageBrowser);
            TabControlPanel3.Controls.Add(ReflectionImage2);
            TabControlPanel3.Controls.Add(LabelX6);
            TabControlPanel3.Controls.Add(txtLocalFilePath);
            TabControlPanel3.Controls.Add(txtLocalFileDescription);
            TabControlPanel3.Controls.Add(LabelX4);
            TabControlPanel3.Controls.Add(lblTitle);
            resources.ApplyResources(TabControlPanel3, "TabControlPanel3");
            TabControlPanel3.Name = "TabControlPanel3";
            TabControlPanel3.Style.BackColor1.Color = Color.White;
            TabControlPanel3.Style.BackColor2.Color = Color.FromArgb(236, 233, 215);
            TabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            TabControlPanel3.Style.BorderColor.Color = SystemColors.ControlDarkDark;
            TabControlPanel3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            TabControlPanel3.Style.GradientAngle = 90;
            TabControlPanel3.TabItem = tabLocalFile;
            //
            //txtLocalFileTitle
            //
            txtLocalFileTitle.Border.Class = "TextBoxBorder";
            resources.ApplyResources(txtLocalFileTitle, "txtLocalFileTitle");
            txtLocalFileTitle.Name = "txtLocalFileTitle";
            //
            //lblImageBrowser
            //
            lblImageBrowser.BackColor = Color.Transparent;
            lblImageBrowser.BackgroundStyle.Class = "";
            lblImageBrowser.Cursor = Cursors.Hand;
            resources.ApplyResources(lblImageBrowser, "lblImageBrowser");
            lblImageBrowser.ForeColor = Color.DarkBlue;
            lblImageBrowser.Name = "lblImageBrowser";
            lblImageBrowser.PaddingRight = 4;
            lblImageBrowser.TextAlignment = StringAlignment.Far;
            lblImageBrowser.Click += new EventHandler(lblImageBrowser_Click);
            // 
            //ReflectionImage2
            //
            ReflectionImage2.BackColor = Color.Transparent;
            ReflectionImage2.BackgroundStyle.Class = "";
            ReflectionImage2.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            ReflectionImage2.Image = (Image)resources.GetObject("ReflectionImage2.Image");

            resources.ApplyResources(ReflectionImage2, "ReflectionImage2");
            ReflectionImage2.Name = "ReflectionImage2";
            //
            //LabelX6
            //
            LabelX6.BackColor = Color.Transparent;
            LabelX6.BackgroundStyle.Class = "";
            resources.ApplyResources(LabelX6, "LabelX6");
            LabelX6.Name = "LabelX6";
            LabelX6.TextLineAlignment = StringAlignment.Far;
            //
            //txtLocalFilePath
            //
            txtLocalFilePath.Border.Class = "TextBoxBorder";
            txtLocalFilePath.ButtonCustom.Image = (Image)resources.GetObject("txtLocalFilePath.ButtonCustom.Image");
            txtLocalFilePath.ButtonCustom.Visible = true;
            resources.ApplyResources(txtLocalFilePath, "txtLocalFilePath");
            txtLocalFilePath.Name = "txtLocalFilePath";
            txtLocalFilePath.ReadOnly = true;
            txtLocalFilePath.ButtonCustomClick += new EventHandler(txtLocalFilePath_ButtonCustomClick);
            //
            //txtLocalFileDescription
            //
            txtLocalFileDescription.Border.Class = "TextBoxBorder";
            resources.ApplyResources(txtLocalFileDescription, "txtLocalFileDescription");
            txtLocalFileDescription.Name = "txtLocalFileDescription";
            //
            //LabelX4
            //
            LabelX4.BackColor = Color.Transparent;
            LabelX4.BackgroundStyle.Class = "";
            resources.ApplyResources(LabelX4, "LabelX4");
            LabelX4.Name = "LabelX4";
            LabelX4.TextAlignment = StringAlignment.Far;
            //
            //lblTitle
            //
            lblTitle.BackColor = Color.Transparent;
            lblTitle.BackgroundStyle.Class = "";
            resources.ApplyResources(lblTitle, "lblTitle");
            lblTitle.Name = "lblTitle";
            lblTitle.TextAlignment = StringAlignment.Far;
            // 
            //tabLocalFile
            //
            tabLocalFile.AttachedControl = TabControlPanel3;
            tabLocalFile.Name = "tabLocalFile";
            resources.ApplyResources(tabLocalFile, "tabLocalFile");
            //
            //btnCancel
            //
            btnCancel.AccessibleRole = AccessibleRole.PushButton;
            btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(btnCancel, "btnCancel");
            btnCancel.Name = "btnCancel";
            //
            //btnOK
            //
            btnOK.AccessibleRole = AccessibleRole.PushButton;
            btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            resources.ApplyResources(btnOK, "btnOK");
            btnOK.Name = "btnOK";
            btnOK.Click += new EventHandler(btnOK_Click);
            //
            //btnHelp
            //
            btnHelp.AccessibleRole = AccessibleRole.PushButton;
            btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            btnHelp.Image = Properties.Resources.help;
            resources.ApplyResources(btnHelp, "btnHelp");
            btnHelp.Name = "btnHelp";
            btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnHelp.Click += new EventHandler(btnHelp_Click);
            //
            //frmMediaManager
            //
            AcceptButton = btnOK;
            resources.ApplyResources(this, "$this");
            CancelButton = btnCancel;
            Controls.Add(btnHelp);
            Controls.Add(TabControl);
            Controls.Add(btnCancel);
            Controls.Add(btnOK);
            DoubleBuffered = true;
            EnableGlass = false;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMediaManager";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += new EventHandler(frmMediaManager_Load);
            Activated += new EventHandler(frmMediaManager_Activated);
            ((System.ComponentModel.ISupportInitialize)TabControl).EndInit();
            TabControl.ResumeLayout(false);
            tabCPMediaArchive.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvMedia).EndInit();
            TabControlPanel3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
