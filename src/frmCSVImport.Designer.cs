namespace StudyProf_3._0
{
    partial class frmCSVImport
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
            this.lblInfo = new System.Windows.Forms.Label();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.lblFront = new System.Windows.Forms.Label();
            this.cmbFront = new System.Windows.Forms.ComboBox();
            this.lblBack = new System.Windows.Forms.Label();
            this.cmbBack = new System.Windows.Forms.ComboBox();
            this.chkTitle = new System.Windows.Forms.CheckBox();
            this.cmbTitle = new System.Windows.Forms.ComboBox();
            this.lblCreator = new System.Windows.Forms.Label();
            this.txtCreator = new System.Windows.Forms.TextBox();
            this.lblUnit = new System.Windows.Forms.Label();
            this.cmbTreeUnit = new DevComponents.DotNetBar.Controls.ComboTree();
            this.nodeUnitBase = new DevComponents.AdvTree.Node();
            this.chkFlagging = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(616, 20);
            this.lblInfo.Text = "Choose the rows to import and the columns that hold the front, the back and the title of the cards.";
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToDeleteRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvData.Location = new System.Drawing.Point(12, 36);
            this.dgvData.Name = "dgvData";
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.Size = new System.Drawing.Size(616, 220);
            // 
            // lblFront
            // 
            this.lblFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFront.Location = new System.Drawing.Point(12, 266);
            this.lblFront.Name = "lblFront";
            this.lblFront.Size = new System.Drawing.Size(95, 21);
            this.lblFront.Text = "Front:";
            this.lblFront.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFront
            // 
            this.cmbFront.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbFront.DisplayMember = "Text";
            this.cmbFront.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFront.Location = new System.Drawing.Point(110, 266);
            this.cmbFront.Name = "cmbFront";
            this.cmbFront.Size = new System.Drawing.Size(200, 21);
            // 
            // lblBack
            // 
            this.lblBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBack.Location = new System.Drawing.Point(330, 266);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(85, 21);
            this.lblBack.Text = "Back:";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBack
            // 
            this.cmbBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbBack.DisplayMember = "Text";
            this.cmbBack.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBack.Location = new System.Drawing.Point(420, 266);
            this.cmbBack.Name = "cmbBack";
            this.cmbBack.Size = new System.Drawing.Size(208, 21);
            // 
            // chkTitle
            // 
            this.chkTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkTitle.Location = new System.Drawing.Point(12, 296);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.Size = new System.Drawing.Size(95, 21);
            this.chkTitle.Text = "Title:";
            this.chkTitle.CheckedChanged += new System.EventHandler(this.chkTitle_CheckedChanged);
            // 
            // cmbTitle
            // 
            this.cmbTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTitle.DisplayMember = "Text";
            this.cmbTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTitle.Location = new System.Drawing.Point(110, 296);
            this.cmbTitle.Name = "cmbTitle";
            this.cmbTitle.Size = new System.Drawing.Size(200, 21);
            // 
            // lblCreator
            // 
            this.lblCreator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCreator.Location = new System.Drawing.Point(330, 296);
            this.lblCreator.Name = "lblCreator";
            this.lblCreator.Size = new System.Drawing.Size(85, 21);
            this.lblCreator.Text = "Creator:";
            this.lblCreator.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtCreator
            // 
            this.txtCreator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCreator.Location = new System.Drawing.Point(420, 296);
            this.txtCreator.Name = "txtCreator";
            this.txtCreator.Size = new System.Drawing.Size(208, 20);
            // 
            // lblUnit
            // 
            this.lblUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUnit.Location = new System.Drawing.Point(12, 326);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(95, 22);
            this.lblUnit.Text = "Add to unit:";
            this.lblUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbTreeUnit
            // 
            this.cmbTreeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbTreeUnit.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTreeUnit.ButtonDropDown.Visible = true;
            this.cmbTreeUnit.DropDownHeight = 250;
            this.cmbTreeUnit.Location = new System.Drawing.Point(110, 326);
            this.cmbTreeUnit.Name = "cmbTreeUnit";
            this.cmbTreeUnit.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeUnitBase});
            this.cmbTreeUnit.Size = new System.Drawing.Size(200, 22);
            // 
            // nodeUnitBase
            // 
            this.nodeUnitBase.Expanded = true;
            this.nodeUnitBase.Name = "nodeUnitBase";
            this.nodeUnitBase.Selectable = false;
            this.nodeUnitBase.Text = "Units";
            // 
            // chkFlagging
            // 
            this.chkFlagging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkFlagging.Location = new System.Drawing.Point(330, 326);
            this.chkFlagging.Name = "chkFlagging";
            this.chkFlagging.Size = new System.Drawing.Size(298, 22);
            this.chkFlagging.Text = "Flag the imported cards";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(472, 362);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(553, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // frmCSVImport
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(640, 399);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.lblFront);
            this.Controls.Add(this.cmbFront);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.cmbBack);
            this.Controls.Add(this.chkTitle);
            this.Controls.Add(this.cmbTitle);
            this.Controls.Add(this.lblCreator);
            this.Controls.Add(this.txtCreator);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cmbTreeUnit);
            this.Controls.Add(this.chkFlagging);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.EnableGlass = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(656, 360);
            this.Name = "frmCSVImport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "CSV import";
            this.Load += new System.EventHandler(this.frmCSVImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal System.Windows.Forms.Label lblInfo;
        internal System.Windows.Forms.DataGridView dgvData;
        internal System.Windows.Forms.Label lblFront;
        internal System.Windows.Forms.ComboBox cmbFront;
        internal System.Windows.Forms.Label lblBack;
        internal System.Windows.Forms.ComboBox cmbBack;
        internal System.Windows.Forms.CheckBox chkTitle;
        internal System.Windows.Forms.ComboBox cmbTitle;
        internal System.Windows.Forms.Label lblCreator;
        internal System.Windows.Forms.TextBox txtCreator;
        internal System.Windows.Forms.Label lblUnit;
        internal DevComponents.DotNetBar.Controls.ComboTree cmbTreeUnit;
        internal DevComponents.AdvTree.Node nodeUnitBase;
        internal System.Windows.Forms.CheckBox chkFlagging;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
