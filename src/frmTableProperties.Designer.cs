namespace StudyProf_3._0
{
    partial class frmTableProperties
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
            this.lblCols = new DevComponents.DotNetBar.LabelX();
            this.numCols = new System.Windows.Forms.NumericUpDown();
            this.lblRows = new DevComponents.DotNetBar.LabelX();
            this.numRows = new System.Windows.Forms.NumericUpDown();
            this.lblWidth = new DevComponents.DotNetBar.LabelX();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.lblHeight = new DevComponents.DotNetBar.LabelX();
            this.numHeight = new System.Windows.Forms.NumericUpDown();
            this.chkHidden = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCols
            // 
            this.lblCols.BackgroundStyle.Class = "";
            this.lblCols.Location = new System.Drawing.Point(12, 14);
            this.lblCols.Name = "lblCols";
            this.lblCols.Size = new System.Drawing.Size(120, 22);
            this.lblCols.TabIndex = 0;
            this.lblCols.Text = "Columns:";
            // 
            // numCols
            // 
            this.numCols.Location = new System.Drawing.Point(140, 14);
            this.numCols.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numCols.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCols.Name = "numCols";
            this.numCols.Size = new System.Drawing.Size(90, 22);
            this.numCols.TabIndex = 1;
            this.numCols.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblRows
            // 
            this.lblRows.BackgroundStyle.Class = "";
            this.lblRows.Location = new System.Drawing.Point(12, 44);
            this.lblRows.Name = "lblRows";
            this.lblRows.Size = new System.Drawing.Size(120, 22);
            this.lblRows.TabIndex = 2;
            this.lblRows.Text = "Rows:";
            // 
            // numRows
            // 
            this.numRows.Location = new System.Drawing.Point(140, 44);
            this.numRows.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numRows.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRows.Name = "numRows";
            this.numRows.Size = new System.Drawing.Size(90, 22);
            this.numRows.TabIndex = 3;
            this.numRows.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblWidth
            // 
            this.lblWidth.BackgroundStyle.Class = "";
            this.lblWidth.Location = new System.Drawing.Point(12, 74);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(120, 22);
            this.lblWidth.TabIndex = 4;
            this.lblWidth.Text = "Width (pixels):";
            // 
            // numWidth
            // 
            this.numWidth.Location = new System.Drawing.Point(140, 74);
            this.numWidth.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numWidth.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numWidth.Name = "numWidth";
            this.numWidth.Size = new System.Drawing.Size(90, 22);
            this.numWidth.TabIndex = 5;
            this.numWidth.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // lblHeight
            // 
            this.lblHeight.BackgroundStyle.Class = "";
            this.lblHeight.Location = new System.Drawing.Point(12, 104);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(120, 22);
            this.lblHeight.TabIndex = 6;
            this.lblHeight.Text = "Height (pixels):";
            // 
            // numHeight
            // 
            this.numHeight.Location = new System.Drawing.Point(140, 104);
            this.numHeight.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.numHeight.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numHeight.Name = "numHeight";
            this.numHeight.Size = new System.Drawing.Size(90, 22);
            this.numHeight.TabIndex = 7;
            this.numHeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // chkHidden
            // 
            this.chkHidden.BackgroundStyle.Class = "";
            this.chkHidden.Location = new System.Drawing.Point(12, 136);
            this.chkHidden.Name = "chkHidden";
            this.chkHidden.Size = new System.Drawing.Size(300, 22);
            this.chkHidden.TabIndex = 8;
            this.chkHidden.Text = "Hidden table (only visible while editing)";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(150, 172);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 26);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(234, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 26);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            // 
            // frmTableProperties
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 210);
            this.Controls.Add(this.lblCols);
            this.Controls.Add(this.numCols);
            this.Controls.Add(this.lblRows);
            this.Controls.Add(this.numRows);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.numWidth);
            this.Controls.Add(this.lblHeight);
            this.Controls.Add(this.numHeight);
            this.Controls.Add(this.chkHidden);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTableProperties";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Table";
            ((System.ComponentModel.ISupportInitialize)(this.numCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numHeight)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX lblCols;
        private DevComponents.DotNetBar.LabelX lblRows;
        private DevComponents.DotNetBar.LabelX lblWidth;
        private DevComponents.DotNetBar.LabelX lblHeight;
        internal System.Windows.Forms.NumericUpDown numCols;
        internal System.Windows.Forms.NumericUpDown numRows;
        internal System.Windows.Forms.NumericUpDown numWidth;
        internal System.Windows.Forms.NumericUpDown numHeight;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chkHidden;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
