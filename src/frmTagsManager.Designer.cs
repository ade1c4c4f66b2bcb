namespace StudyProf_3._0
{
    partial class frmTagsManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TabControl = new DevComponents.DotNetBar.TabControl();
            this.tabpanelTags = new DevComponents.DotNetBar.TabControlPanel();
            this.lblFilter = new DevComponents.DotNetBar.LabelX();
            this.txtFilter = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.dgvTags = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDescription = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.tabTags = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabpanelNewTag = new DevComponents.DotNetBar.TabControlPanel();
            this.lblNewName = new DevComponents.DotNetBar.LabelX();
            this.txtNewName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNewDescription = new DevComponents.DotNetBar.LabelX();
            this.txtNewDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.tabNewTag = new DevComponents.DotNetBar.TabItem(this.components);
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).BeginInit();
            this.TabControl.SuspendLayout();
            this.tabpanelTags.SuspendLayout();
            this.tabpanelNewTag.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabControl
            // 
            this.TabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl.CanReorderTabs = false;
            this.TabControl.Controls.Add(this.tabpanelTags);
            this.TabControl.Controls.Add(this.tabpanelNewTag);
            this.TabControl.Location = new System.Drawing.Point(6, 6);
            this.TabControl.Name = "TabControl";
            this.TabControl.Size = new System.Drawing.Size(448, 350);
            this.TabControl.TabIndex = 0;
            this.TabControl.Tabs.Add(this.tabTags);
            this.TabControl.Tabs.Add(this.tabNewTag);
            this.TabControl.SelectedTabIndex = 0;
            // 
            // tabpanelTags
            // 
            this.tabpanelTags.Controls.Add(this.lblFilter);
            this.tabpanelTags.Controls.Add(this.txtFilter);
            this.tabpanelTags.Controls.Add(this.dgvTags);
            this.tabpanelTags.Controls.Add(this.lblName);
            this.tabpanelTags.Controls.Add(this.txtName);
            this.tabpanelTags.Controls.Add(this.lblDescription);
            this.tabpanelTags.Controls.Add(this.txtDescription);
            this.tabpanelTags.Controls.Add(this.btnDelete);
            this.tabpanelTags.Controls.Add(this.btnSave);
            this.tabpanelTags.Name = "tabpanelTags";
            this.tabpanelTags.TabItem = this.tabTags;
            // 
            // lblFilter
            // 
            this.lblFilter.BackgroundStyle.Class = "";
            this.lblFilter.Location = new System.Drawing.Point(8, 10);
            this.lblFilter.Name = "lblFilter";
            this.lblFilter.Size = new System.Drawing.Size(80, 22);
            this.lblFilter.TabIndex = 0;
            this.lblFilter.Text = "Search:";
            // 
            // txtFilter
            // 
            this.txtFilter.Border.Class = "TextBoxBorder";
            this.txtFilter.Location = new System.Drawing.Point(92, 10);
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new System.Drawing.Size(344, 22);
            this.txtFilter.TabIndex = 1;
            this.txtFilter.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // dgvTags
            // 
            this.dgvTags.AllowUserToAddRows = false;
            this.dgvTags.AllowUserToDeleteRows = false;
            this.dgvTags.AllowUserToResizeRows = false;
            this.dgvTags.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvTags.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTags.Location = new System.Drawing.Point(8, 38);
            this.dgvTags.MultiSelect = false;
            this.dgvTags.Name = "dgvTags";
            this.dgvTags.ReadOnly = true;
            this.dgvTags.RowHeadersVisible = false;
            this.dgvTags.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTags.Size = new System.Drawing.Size(428, 180);
            this.dgvTags.TabIndex = 2;
            this.dgvTags.SelectionChanged += new System.EventHandler(this.dgvTags_SelectionChanged);
            // 
            // lblName
            // 
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.Location = new System.Drawing.Point(8, 228);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(80, 22);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Location = new System.Drawing.Point(92, 228);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(344, 22);
            this.txtName.TabIndex = 4;
            // 
            // lblDescription
            // 
            this.lblDescription.BackgroundStyle.Class = "";
            this.lblDescription.Location = new System.Drawing.Point(8, 256);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(80, 22);
            this.lblDescription.TabIndex = 5;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Location = new System.Drawing.Point(92, 256);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(344, 22);
            this.txtDescription.TabIndex = 6;
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDelete.Location = new System.Drawing.Point(274, 288);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(78, 26);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSave.Location = new System.Drawing.Point(358, 288);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(78, 26);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tabTags
            // 
            this.tabTags.AttachedControl = this.tabpanelTags;
            this.tabTags.Name = "tabTags";
            this.tabTags.Text = "Tags";
            // 
            // tabpanelNewTag
            // 
            this.tabpanelNewTag.Controls.Add(this.lblNewName);
            this.tabpanelNewTag.Controls.Add(this.txtNewName);
            this.tabpanelNewTag.Controls.Add(this.lblNewDescription);
            this.tabpanelNewTag.Controls.Add(this.txtNewDescription);
            this.tabpanelNewTag.Controls.Add(this.btnAdd);
            this.tabpanelNewTag.Name = "tabpanelNewTag";
            this.tabpanelNewTag.TabItem = this.tabNewTag;
            // 
            // lblNewName
            // 
            this.lblNewName.BackgroundStyle.Class = "";
            this.lblNewName.Location = new System.Drawing.Point(8, 14);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(80, 22);
            this.lblNewName.TabIndex = 0;
            this.lblNewName.Text = "Name:";
            // 
            // txtNewName
            // 
            this.txtNewName.Border.Class = "TextBoxBorder";
            this.txtNewName.Location = new System.Drawing.Point(92, 14);
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(344, 22);
            this.txtNewName.TabIndex = 1;
            // 
            // lblNewDescription
            // 
            this.lblNewDescription.BackgroundStyle.Class = "";
            this.lblNewDescription.Location = new System.Drawing.Point(8, 44);
            this.lblNewDescription.Name = "lblNewDescription";
            this.lblNewDescription.Size = new System.Drawing.Size(80, 22);
            this.lblNewDescription.TabIndex = 2;
            this.lblNewDescription.Text = "Description";
            // 
            // txtNewDescription
            // 
            this.txtNewDescription.Border.Class = "TextBoxBorder";
            this.txtNewDescription.Location = new System.Drawing.Point(92, 44);
            this.txtNewDescription.Multiline = true;
            this.txtNewDescription.Name = "txtNewDescription";
            this.txtNewDescription.Size = new System.Drawing.Size(344, 60);
            this.txtNewDescription.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdd.Location = new System.Drawing.Point(336, 114);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(100, 26);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Add tag";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // tabNewTag
            // 
            this.tabNewTag.AttachedControl = this.tabpanelNewTag;
            this.tabNewTag.Name = "tabNewTag";
            this.tabNewTag.Text = "New tag";
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(376, 364);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            // 
            // frmTagsManager
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.TabControl);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTagsManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tags";
            this.Load += new System.EventHandler(this.frmTagsManager_Load);
            this.Shown += new System.EventHandler(this.frmTagsManager_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmTagsManager_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.TabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTags)).EndInit();
            this.TabControl.ResumeLayout(false);
            this.tabpanelTags.ResumeLayout(false);
            this.tabpanelNewTag.ResumeLayout(false);
            this.tabpanelNewTag.PerformLayout();
            this.ResumeLayout(false);
        }

        public DevComponents.DotNetBar.TabControl TabControl;
        internal DevComponents.DotNetBar.TabControlPanel tabpanelTags;
        internal DevComponents.DotNetBar.LabelX lblFilter;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtFilter;
        internal DevComponents.DotNetBar.Controls.DataGridViewX dgvTags;
        internal DevComponents.DotNetBar.LabelX lblName;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtName;
        internal DevComponents.DotNetBar.LabelX lblDescription;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        internal DevComponents.DotNetBar.ButtonX btnDelete;
        internal DevComponents.DotNetBar.ButtonX btnSave;
        internal DevComponents.DotNetBar.TabItem tabTags;
        internal DevComponents.DotNetBar.TabControlPanel tabpanelNewTag;
        internal DevComponents.DotNetBar.LabelX lblNewName;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtNewName;
        internal DevComponents.DotNetBar.LabelX lblNewDescription;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtNewDescription;
        internal DevComponents.DotNetBar.ButtonX btnAdd;
        internal DevComponents.DotNetBar.TabItem tabNewTag;
        internal DevComponents.DotNetBar.ButtonX btnClose;
    }
}
