namespace StudyProf_3._0
{
    partial class frmImportMenu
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
            this.lblPrompt = new DevComponents.DotNetBar.LabelX();
            this.lblFile = new DevComponents.DotNetBar.LabelX();
            this.btnQuickImport = new DevComponents.DotNetBar.ButtonX();
            this.lblQuickImportInfo = new DevComponents.DotNetBar.LabelX();
            this.btnAdvancedImport = new DevComponents.DotNetBar.ButtonX();
            this.lblAdvancedImportInfo = new DevComponents.DotNetBar.LabelX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.BackgroundStyle.Class = "";
            this.lblPrompt.Location = new System.Drawing.Point(12, 10);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(396, 22);
            this.lblPrompt.TabIndex = 0;
            this.lblPrompt.Text = "Do you want to import this file?";
            // 
            // lblFile
            // 
            this.lblFile.BackgroundStyle.Class = "";
            this.lblFile.Location = new System.Drawing.Point(12, 34);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(396, 22);
            this.lblFile.TabIndex = 1;
            // 
            // btnQuickImport
            // 
            this.btnQuickImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuickImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuickImport.Location = new System.Drawing.Point(12, 66);
            this.btnQuickImport.Name = "btnQuickImport";
            this.btnQuickImport.Size = new System.Drawing.Size(190, 30);
            this.btnQuickImport.TabIndex = 2;
            this.btnQuickImport.Text = "Quick import";
            this.btnQuickImport.Click += new System.EventHandler(this.btnQuickImport_Click);
            // 
            // lblQuickImportInfo
            // 
            this.lblQuickImportInfo.BackgroundStyle.Class = "";
            this.lblQuickImportInfo.Location = new System.Drawing.Point(12, 100);
            this.lblQuickImportInfo.Name = "lblQuickImportInfo";
            this.lblQuickImportInfo.Size = new System.Drawing.Size(190, 48);
            this.lblQuickImportInfo.TabIndex = 3;
            this.lblQuickImportInfo.Text = "Imports the units, tags and cards of the file and starts studying.";
            this.lblQuickImportInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblQuickImportInfo.WordWrap = true;
            // 
            // btnAdvancedImport
            // 
            this.btnAdvancedImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdvancedImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdvancedImport.Location = new System.Drawing.Point(218, 66);
            this.btnAdvancedImport.Name = "btnAdvancedImport";
            this.btnAdvancedImport.Size = new System.Drawing.Size(190, 30);
            this.btnAdvancedImport.TabIndex = 4;
            this.btnAdvancedImport.Text = "Advanced import...";
            this.btnAdvancedImport.Click += new System.EventHandler(this.btnAdvancedImport_Click);
            // 
            // lblAdvancedImportInfo
            // 
            this.lblAdvancedImportInfo.BackgroundStyle.Class = "";
            this.lblAdvancedImportInfo.Location = new System.Drawing.Point(218, 100);
            this.lblAdvancedImportInfo.Name = "lblAdvancedImportInfo";
            this.lblAdvancedImportInfo.Size = new System.Drawing.Size(190, 48);
            this.lblAdvancedImportInfo.TabIndex = 5;
            this.lblAdvancedImportInfo.Text = "Opens the data exchange dialog with all import options.";
            this.lblAdvancedImportInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblAdvancedImportInfo.WordWrap = true;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(330, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 26);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Cancel";
            // 
            // frmImportMenu
            // 
            this.AcceptButton = this.btnQuickImport;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 196);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.btnQuickImport);
            this.Controls.Add(this.lblQuickImportInfo);
            this.Controls.Add(this.btnAdvancedImport);
            this.Controls.Add(this.lblAdvancedImportInfo);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportMenu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.Load += new System.EventHandler(this.frmImportMenu_Load);
            this.ResumeLayout(false);
        }

        internal DevComponents.DotNetBar.LabelX lblPrompt;
        internal DevComponents.DotNetBar.LabelX lblFile;
        internal DevComponents.DotNetBar.ButtonX btnQuickImport;
        internal DevComponents.DotNetBar.LabelX lblQuickImportInfo;
        internal DevComponents.DotNetBar.ButtonX btnAdvancedImport;
        internal DevComponents.DotNetBar.LabelX lblAdvancedImportInfo;
        internal DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
