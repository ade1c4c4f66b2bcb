namespace StudyProf_3._0
{
    partial class frmCharMapper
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
            this.cmbMaps = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnMapAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnMapDelete = new DevComponents.DotNetBar.ButtonX();
            this.lstChars = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.colChar = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.btnInsert = new DevComponents.DotNetBar.ButtonX();
            this.btnCharAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnCharDelete = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // cmbMaps
            // 
            this.cmbMaps.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaps.Location = new System.Drawing.Point(12, 12);
            this.cmbMaps.Name = "cmbMaps";
            this.cmbMaps.Size = new System.Drawing.Size(336, 22);
            this.cmbMaps.TabIndex = 0;
            this.cmbMaps.SelectedIndexChanged += new System.EventHandler(this.cmbMaps_SelectedIndexChanged);
            // 
            // btnMapAdd
            // 
            this.btnMapAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMapAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMapAdd.Location = new System.Drawing.Point(12, 42);
            this.btnMapAdd.Name = "btnMapAdd";
            this.btnMapAdd.Size = new System.Drawing.Size(164, 24);
            this.btnMapAdd.TabIndex = 1;
            this.btnMapAdd.Text = "New map...";
            this.btnMapAdd.Click += new System.EventHandler(this.btnMapAdd_Click);
            // 
            // btnMapDelete
            // 
            this.btnMapDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMapDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnMapDelete.Location = new System.Drawing.Point(184, 42);
            this.btnMapDelete.Name = "btnMapDelete";
            this.btnMapDelete.Size = new System.Drawing.Size(164, 24);
            this.btnMapDelete.TabIndex = 2;
            this.btnMapDelete.Text = "Delete map";
            this.btnMapDelete.Click += new System.EventHandler(this.btnMapDelete_Click);
            // 
            // lstChars
            // 
            this.lstChars.Border.Class = "ListViewBorder";
            this.lstChars.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colChar,
            this.colName});
            this.lstChars.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F);
            this.lstChars.FullRowSelect = true;
            this.lstChars.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstChars.HideSelection = false;
            this.lstChars.Location = new System.Drawing.Point(12, 74);
            this.lstChars.MultiSelect = false;
            this.lstChars.Name = "lstChars";
            this.lstChars.Size = new System.Drawing.Size(336, 270);
            this.lstChars.TabIndex = 3;
            this.lstChars.UseCompatibleStateImageBehavior = false;
            this.lstChars.View = System.Windows.Forms.View.Details;
            this.lstChars.ItemActivate += new System.EventHandler(this.lstChars_ItemActivate);
            this.lstChars.SelectedIndexChanged += new System.EventHandler(this.lstChars_SelectedIndexChanged);
            // 
            // colChar
            // 
            this.colChar.Text = "Character";
            this.colChar.Width = 50;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 260;
            // 
            // btnInsert
            // 
            this.btnInsert.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsert.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnInsert.Enabled = false;
            this.btnInsert.Location = new System.Drawing.Point(12, 352);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(336, 28);
            this.btnInsert.TabIndex = 4;
            this.btnInsert.Text = "Insert";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnCharAdd
            // 
            this.btnCharAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCharAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCharAdd.Location = new System.Drawing.Point(12, 388);
            this.btnCharAdd.Name = "btnCharAdd";
            this.btnCharAdd.Size = new System.Drawing.Size(164, 24);
            this.btnCharAdd.TabIndex = 5;
            this.btnCharAdd.Text = "Add character...";
            this.btnCharAdd.Click += new System.EventHandler(this.btnCharAdd_Click);
            // 
            // btnCharDelete
            // 
            this.btnCharDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCharDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCharDelete.Location = new System.Drawing.Point(184, 388);
            this.btnCharDelete.Name = "btnCharDelete";
            this.btnCharDelete.Size = new System.Drawing.Size(164, 24);
            this.btnCharDelete.TabIndex = 6;
            this.btnCharDelete.Text = "Delete character";
            this.btnCharDelete.Click += new System.EventHandler(this.btnCharDelete_Click);
            // 
            // frmCharMapper
            // 
            this.ClientSize = new System.Drawing.Size(360, 424);
            this.Controls.Add(this.cmbMaps);
            this.Controls.Add(this.btnMapAdd);
            this.Controls.Add(this.btnMapDelete);
            this.Controls.Add(this.lstChars);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnCharAdd);
            this.Controls.Add(this.btnCharDelete);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCharMapper";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Character Maps";
            this.Load += new System.EventHandler(this.frmCharMapper_Load);
            this.VisibleChanged += new System.EventHandler(this.frmCharMapper_VisibleChanged);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCharMapper_FormClosed);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMaps;
        private DevComponents.DotNetBar.ButtonX btnMapAdd;
        private DevComponents.DotNetBar.ButtonX btnMapDelete;
        private DevComponents.DotNetBar.Controls.ListViewEx lstChars;
        private System.Windows.Forms.ColumnHeader colChar;
        private System.Windows.Forms.ColumnHeader colName;
        private DevComponents.DotNetBar.ButtonX btnInsert;
        private DevComponents.DotNetBar.ButtonX btnCharAdd;
        private DevComponents.DotNetBar.ButtonX btnCharDelete;
    }
}
