namespace StudyProf_3._0
{
    partial class frmUnitsManager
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
            this.tabctlUnits = new System.Windows.Forms.TabControl();
            this.tabpageUnits = new System.Windows.Forms.TabPage();
            this.barUnits = new DevComponents.DotNetBar.Bar();
            this.btnAddFolder = new DevComponents.DotNetBar.ButtonItem();
            this.btnNewUnit = new DevComponents.DotNetBar.ButtonItem();
            this.btnRenameNode = new DevComponents.DotNetBar.ButtonItem();
            this.btnDeleteNode = new DevComponents.DotNetBar.ButtonItem();
            this.advtreeUnits = new DevComponents.AdvTree.AdvTree();
            this.NodeBase = new DevComponents.AdvTree.Node();
            this.grpProperties = new System.Windows.Forms.GroupBox();
            this.lblPath = new DevComponents.DotNetBar.LabelX();
            this.lblPathValue = new DevComponents.DotNetBar.LabelX();
            this.lblName = new DevComponents.DotNetBar.LabelX();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblDescription = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSaveNode = new DevComponents.DotNetBar.ButtonX();
            this.tabpageNewUnit = new System.Windows.Forms.TabPage();
            this.lblNewFolder = new DevComponents.DotNetBar.LabelX();
            this.cmbNewFolder = new System.Windows.Forms.ComboBox();
            this.lblNewName = new DevComponents.DotNetBar.LabelX();
            this.txtNewName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblNewDescription = new DevComponents.DotNetBar.LabelX();
            this.txtNewDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnCreateUnit = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.barUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advtreeUnits)).BeginInit();
            this.tabctlUnits.SuspendLayout();
            this.tabpageUnits.SuspendLayout();
            this.grpProperties.SuspendLayout();
            this.tabpageNewUnit.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabctlUnits
            // 
            this.tabctlUnits.Controls.Add(this.tabpageUnits);
            this.tabctlUnits.Controls.Add(this.tabpageNewUnit);
            this.tabctlUnits.Location = new System.Drawing.Point(6, 6);
            this.tabctlUnits.Name = "tabctlUnits";
            this.tabctlUnits.SelectedIndex = 0;
            this.tabctlUnits.Size = new System.Drawing.Size(548, 384);
            this.tabctlUnits.TabIndex = 0;
            // 
            // tabpageUnits
            // 
            this.tabpageUnits.Controls.Add(this.barUnits);
            this.tabpageUnits.Controls.Add(this.advtreeUnits);
            this.tabpageUnits.Controls.Add(this.grpProperties);
            this.tabpageUnits.Location = new System.Drawing.Point(4, 22);
            this.tabpageUnits.Name = "tabpageUnits";
            this.tabpageUnits.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageUnits.Size = new System.Drawing.Size(540, 358);
            this.tabpageUnits.TabIndex = 0;
            this.tabpageUnits.Text = "Units and folders";
            this.tabpageUnits.UseVisualStyleBackColor = true;
            // 
            // barUnits
            // 
            this.barUnits.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAddFolder,
            this.btnNewUnit,
            this.btnRenameNode,
            this.btnDeleteNode});
            this.barUnits.Location = new System.Drawing.Point(6, 6);
            this.barUnits.Name = "barUnits";
            this.barUnits.Size = new System.Drawing.Size(528, 25);
            this.barUnits.Stretch = true;
            this.barUnits.TabIndex = 0;
            this.barUnits.TabStop = false;
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Tag = "frmUnitsManager";
            this.btnAddFolder.Text = "New folder";
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // btnNewUnit
            // 
            this.btnNewUnit.Name = "btnNewUnit";
            this.btnNewUnit.Text = "New unit";
            this.btnNewUnit.Click += new System.EventHandler(this.btnNewUnit_Click);
            // 
            // btnRenameNode
            // 
            this.btnRenameNode.Name = "btnRenameNode";
            this.btnRenameNode.Text = "Rename";
            this.btnRenameNode.Click += new System.EventHandler(this.btnRenameNode_Click);
            // 
            // btnDeleteNode
            // 
            this.btnDeleteNode.Name = "btnDeleteNode";
            this.btnDeleteNode.Text = "Delete";
            this.btnDeleteNode.Click += new System.EventHandler(this.btnDeleteNode_Click);
            // 
            // advtreeUnits
            // 
            this.advtreeUnits.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advtreeUnits.AllowDrop = true;
            this.advtreeUnits.BackColor = System.Drawing.SystemColors.Window;
            this.advtreeUnits.CellEdit = true;
            this.advtreeUnits.DragDropEnabled = true;
            this.advtreeUnits.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Triangle;
            this.advtreeUnits.Indent = 8;
            this.advtreeUnits.Location = new System.Drawing.Point(6, 36);
            this.advtreeUnits.Name = "advtreeUnits";
            this.advtreeUnits.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.NodeBase});
            this.advtreeUnits.PathSeparator = "\\";
            this.advtreeUnits.Size = new System.Drawing.Size(262, 314);
            this.advtreeUnits.TabIndex = 1;
            this.advtreeUnits.Tag = "frmUnitsManager";
            this.advtreeUnits.SelectionChanged += new System.EventHandler(this.advtreeUnits_SelectionChanged);
            // 
            // NodeBase
            // 
            this.NodeBase.DragDropEnabled = false;
            this.NodeBase.Editable = false;
            this.NodeBase.Expanded = true;
            this.NodeBase.Name = "NodeBase";
            this.NodeBase.TagString = "Units";
            this.NodeBase.Text = "Units";
            // 
            // grpProperties
            // 
            this.grpProperties.Controls.Add(this.lblPath);
            this.grpProperties.Controls.Add(this.lblPathValue);
            this.grpProperties.Controls.Add(this.lblName);
            this.grpProperties.Controls.Add(this.txtName);
            this.grpProperties.Controls.Add(this.lblDescription);
            this.grpProperties.Controls.Add(this.txtDescription);
            this.grpProperties.Controls.Add(this.btnSaveNode);
            this.grpProperties.Location = new System.Drawing.Point(276, 32);
            this.grpProperties.Name = "grpProperties";
            this.grpProperties.Size = new System.Drawing.Size(258, 318);
            this.grpProperties.TabIndex = 2;
            this.grpProperties.TabStop = false;
            this.grpProperties.Text = "Properties";
            // 
            // lblPath
            // 
            this.lblPath.BackgroundStyle.Class = "";
            this.lblPath.Location = new System.Drawing.Point(10, 20);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(238, 20);
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "Path:";
            // 
            // lblPathValue
            // 
            this.lblPathValue.BackgroundStyle.Class = "";
            this.lblPathValue.Location = new System.Drawing.Point(10, 40);
            this.lblPathValue.Name = "lblPathValue";
            this.lblPathValue.Size = new System.Drawing.Size(238, 20);
            this.lblPathValue.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.BackgroundStyle.Class = "";
            this.lblName.Location = new System.Drawing.Point(10, 68);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(238, 20);
            this.lblName.TabIndex = 2;
            this.lblName.Text = "Name:";
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            this.txtName.Location = new System.Drawing.Point(10, 90);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(238, 22);
            this.txtName.TabIndex = 3;
            // 
            // lblDescription
            // 
            this.lblDescription.BackgroundStyle.Class = "";
            this.lblDescription.Location = new System.Drawing.Point(10, 120);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(238, 20);
            this.lblDescription.TabIndex = 4;
            this.lblDescription.Text = "Description";
            // 
            // txtDescription
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            this.txtDescription.Location = new System.Drawing.Point(10, 142);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(238, 130);
            this.txtDescription.TabIndex = 5;
            // 
            // btnSaveNode
            // 
            this.btnSaveNode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveNode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSaveNode.Location = new System.Drawing.Point(170, 282);
            this.btnSaveNode.Name = "btnSaveNode";
            this.btnSaveNode.Size = new System.Drawing.Size(78, 26);
            this.btnSaveNode.TabIndex = 6;
            this.btnSaveNode.Text = "Save";
            this.btnSaveNode.Click += new System.EventHandler(this.btnSaveNode_Click);
            // 
            // tabpageNewUnit
            // 
            this.tabpageNewUnit.Controls.Add(this.lblNewFolder);
            this.tabpageNewUnit.Controls.Add(this.cmbNewFolder);
            this.tabpageNewUnit.Controls.Add(this.lblNewName);
            this.tabpageNewUnit.Controls.Add(this.txtNewName);
            this.tabpageNewUnit.Controls.Add(this.lblNewDescription);
            this.tabpageNewUnit.Controls.Add(this.txtNewDescription);
            this.tabpageNewUnit.Controls.Add(this.btnCreateUnit);
            this.tabpageNewUnit.Location = new System.Drawing.Point(4, 22);
            this.tabpageNewUnit.Name = "tabpageNewUnit";
            this.tabpageNewUnit.Padding = new System.Windows.Forms.Padding(3);
            this.tabpageNewUnit.Size = new System.Drawing.Size(540, 358);
            this.tabpageNewUnit.TabIndex = 1;
            this.tabpageNewUnit.Text = "New unit";
            this.tabpageNewUnit.UseVisualStyleBackColor = true;
            // 
            // lblNewFolder
            // 
            this.lblNewFolder.BackgroundStyle.Class = "";
            this.lblNewFolder.Location = new System.Drawing.Point(10, 14);
            this.lblNewFolder.Name = "lblNewFolder";
            this.lblNewFolder.Size = new System.Drawing.Size(90, 22);
            this.lblNewFolder.TabIndex = 0;
            this.lblNewFolder.Text = "Path:";
            // 
            // cmbNewFolder
            // 
            this.cmbNewFolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNewFolder.Location = new System.Drawing.Point(104, 14);
            this.cmbNewFolder.Name = "cmbNewFolder";
            this.cmbNewFolder.Size = new System.Drawing.Size(426, 22);
            this.cmbNewFolder.TabIndex = 1;
            // 
            // lblNewName
            // 
            this.lblNewName.BackgroundStyle.Class = "";
            this.lblNewName.Location = new System.Drawing.Point(10, 46);
            this.lblNewName.Name = "lblNewName";
            this.lblNewName.Size = new System.Drawing.Size(90, 22);
            this.lblNewName.TabIndex = 2;
            this.lblNewName.Text = "Name:";
            // 
            // txtNewName
            // 
            this.txtNewName.Border.Class = "TextBoxBorder";
            this.txtNewName.Location = new System.Drawing.Point(104, 46);
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.Size = new System.Drawing.Size(426, 22);
            this.txtNewName.TabIndex = 3;
            // 
            // lblNewDescription
            // 
            this.lblNewDescription.BackgroundStyle.Class = "";
            this.lblNewDescription.Location = new System.Drawing.Point(10, 78);
            this.lblNewDescription.Name = "lblNewDescription";
            this.lblNewDescription.Size = new System.Drawing.Size(90, 22);
            this.lblNewDescription.TabIndex = 4;
            this.lblNewDescription.Text = "Description";
            // 
            // txtNewDescription
            // 
            this.txtNewDescription.Border.Class = "TextBoxBorder";
            this.txtNewDescription.Location = new System.Drawing.Point(104, 78);
            this.txtNewDescription.Multiline = true;
            this.txtNewDescription.Name = "txtNewDescription";
            this.txtNewDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNewDescription.Size = new System.Drawing.Size(426, 120);
            this.txtNewDescription.TabIndex = 5;
            // 
            // btnCreateUnit
            // 
            this.btnCreateUnit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreateUnit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCreateUnit.Location = new System.Drawing.Point(430, 208);
            this.btnCreateUnit.Name = "btnCreateUnit";
            this.btnCreateUnit.Size = new System.Drawing.Size(100, 26);
            this.btnCreateUnit.TabIndex = 6;
            this.btnCreateUnit.Text = "Create unit";
            this.btnCreateUnit.Click += new System.EventHandler(this.btnCreateUnit_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(476, 396);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(78, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            // 
            // frmUnitsManager
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(560, 430);
            this.Controls.Add(this.tabctlUnits);
            this.Controls.Add(this.btnClose);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnitsManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Units";
            this.Load += new System.EventHandler(this.frmUnitsManager_Load);
            this.Shown += new System.EventHandler(this.frmUnitsManager_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUnitsManager_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advtreeUnits)).EndInit();
            this.tabctlUnits.ResumeLayout(false);
            this.tabpageUnits.ResumeLayout(false);
            this.grpProperties.ResumeLayout(false);
            this.grpProperties.PerformLayout();
            this.tabpageNewUnit.ResumeLayout(false);
            this.tabpageNewUnit.PerformLayout();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.TabControl tabctlUnits;
        internal System.Windows.Forms.TabPage tabpageUnits;
        internal DevComponents.DotNetBar.Bar barUnits;
        internal DevComponents.DotNetBar.ButtonItem btnAddFolder;
        internal DevComponents.DotNetBar.ButtonItem btnNewUnit;
        internal DevComponents.DotNetBar.ButtonItem btnRenameNode;
        internal DevComponents.DotNetBar.ButtonItem btnDeleteNode;
        internal DevComponents.AdvTree.AdvTree advtreeUnits;
        internal DevComponents.AdvTree.Node NodeBase;
        internal System.Windows.Forms.GroupBox grpProperties;
        internal DevComponents.DotNetBar.LabelX lblPath;
        internal DevComponents.DotNetBar.LabelX lblPathValue;
        internal DevComponents.DotNetBar.LabelX lblName;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtName;
        internal DevComponents.DotNetBar.LabelX lblDescription;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        internal DevComponents.DotNetBar.ButtonX btnSaveNode;
        internal System.Windows.Forms.TabPage tabpageNewUnit;
        internal DevComponents.DotNetBar.LabelX lblNewFolder;
        internal System.Windows.Forms.ComboBox cmbNewFolder;
        internal DevComponents.DotNetBar.LabelX lblNewName;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtNewName;
        internal DevComponents.DotNetBar.LabelX lblNewDescription;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtNewDescription;
        internal DevComponents.DotNetBar.ButtonX btnCreateUnit;
        internal DevComponents.DotNetBar.ButtonX btnClose;
    }
}
