namespace StudyProf_3._0
{
    partial class frmBackups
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
            this.optBackupNew = new System.Windows.Forms.RadioButton();
            this.panelNew = new System.Windows.Forms.Panel();
            this.optBackupCreateSelectAppFolder = new System.Windows.Forms.RadioButton();
            this.optBackupCreateSelectDesktop = new System.Windows.Forms.RadioButton();
            this.optBackupCreateSelectFile = new System.Windows.Forms.RadioButton();
            this.optBackupRestore = new System.Windows.Forms.RadioButton();
            this.lstBackups = new System.Windows.Forms.ListBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lblRestoreFile = new System.Windows.Forms.Label();
            this.optBackupDelete = new System.Windows.Forms.RadioButton();
            this.lblDeleteOlderThan = new System.Windows.Forms.Label();
            this.dateTimeInput = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.chkKeepLastThreeBackups = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panelNew.SuspendLayout();
            this.SuspendLayout();
            // 
            // optBackupNew
            // 
            this.optBackupNew.Checked = true;
            this.optBackupNew.Location = new System.Drawing.Point(12, 12);
            this.optBackupNew.Name = "optBackupNew";
            this.optBackupNew.Size = new System.Drawing.Size(420, 22);
            this.optBackupNew.TabStop = true;
            this.optBackupNew.Text = "Create a complete backup of all data";
            this.optBackupNew.CheckedChanged += new System.EventHandler(this.optMode_CheckedChanged);
            // 
            // panelNew
            // 
            this.panelNew.Controls.Add(this.optBackupCreateSelectAppFolder);
            this.panelNew.Controls.Add(this.optBackupCreateSelectDesktop);
            this.panelNew.Controls.Add(this.optBackupCreateSelectFile);
            this.panelNew.Location = new System.Drawing.Point(30, 36);
            this.panelNew.Name = "panelNew";
            this.panelNew.Size = new System.Drawing.Size(402, 72);
            // 
            // optBackupCreateSelectAppFolder
            // 
            this.optBackupCreateSelectAppFolder.Checked = true;
            this.optBackupCreateSelectAppFolder.Location = new System.Drawing.Point(0, 0);
            this.optBackupCreateSelectAppFolder.Name = "optBackupCreateSelectAppFolder";
            this.optBackupCreateSelectAppFolder.Size = new System.Drawing.Size(400, 22);
            this.optBackupCreateSelectAppFolder.TabStop = true;
            this.optBackupCreateSelectAppFolder.Text = "Save it in the backups folder of the program";
            // 
            // optBackupCreateSelectDesktop
            // 
            this.optBackupCreateSelectDesktop.Location = new System.Drawing.Point(0, 24);
            this.optBackupCreateSelectDesktop.Name = "optBackupCreateSelectDesktop";
            this.optBackupCreateSelectDesktop.Size = new System.Drawing.Size(400, 22);
            this.optBackupCreateSelectDesktop.Text = "Save it on the desktop";
            // 
            // optBackupCreateSelectFile
            // 
            this.optBackupCreateSelectFile.Location = new System.Drawing.Point(0, 48);
            this.optBackupCreateSelectFile.Name = "optBackupCreateSelectFile";
            this.optBackupCreateSelectFile.Size = new System.Drawing.Size(400, 22);
            this.optBackupCreateSelectFile.Text = "Choose the file...";
            // 
            // optBackupRestore
            // 
            this.optBackupRestore.Location = new System.Drawing.Point(12, 118);
            this.optBackupRestore.Name = "optBackupRestore";
            this.optBackupRestore.Size = new System.Drawing.Size(420, 22);
            this.optBackupRestore.Text = "Restore a complete backup (at the next start of the program)";
            this.optBackupRestore.CheckedChanged += new System.EventHandler(this.optMode_CheckedChanged);
            // 
            // lstBackups
            // 
            this.lstBackups.DisplayMember = "Name";
            this.lstBackups.IntegralHeight = false;
            this.lstBackups.Location = new System.Drawing.Point(30, 144);
            this.lstBackups.Name = "lstBackups";
            this.lstBackups.Size = new System.Drawing.Size(315, 95);
            this.lstBackups.SelectedIndexChanged += new System.EventHandler(this.lstBackups_SelectedIndexChanged);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(351, 144);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(81, 25);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblRestoreFile
            // 
            this.lblRestoreFile.AutoEllipsis = true;
            this.lblRestoreFile.Location = new System.Drawing.Point(30, 243);
            this.lblRestoreFile.Name = "lblRestoreFile";
            this.lblRestoreFile.Size = new System.Drawing.Size(402, 18);
            this.lblRestoreFile.Text = "";
            // 
            // optBackupDelete
            // 
            this.optBackupDelete.Location = new System.Drawing.Point(12, 270);
            this.optBackupDelete.Name = "optBackupDelete";
            this.optBackupDelete.Size = new System.Drawing.Size(420, 22);
            this.optBackupDelete.Text = "Delete old complete backups from the backups folder";
            this.optBackupDelete.CheckedChanged += new System.EventHandler(this.optMode_CheckedChanged);
            // 
            // lblDeleteOlderThan
            // 
            this.lblDeleteOlderThan.Location = new System.Drawing.Point(30, 299);
            this.lblDeleteOlderThan.Name = "lblDeleteOlderThan";
            this.lblDeleteOlderThan.Size = new System.Drawing.Size(170, 20);
            this.lblDeleteOlderThan.Text = "Delete backups older than:";
            this.lblDeleteOlderThan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateTimeInput
            // 
            this.dateTimeInput.Location = new System.Drawing.Point(206, 298);
            this.dateTimeInput.Name = "dateTimeInput";
            this.dateTimeInput.Size = new System.Drawing.Size(139, 22);
            // 
            // chkKeepLastThreeBackups
            // 
            this.chkKeepLastThreeBackups.Checked = true;
            this.chkKeepLastThreeBackups.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkKeepLastThreeBackups.Location = new System.Drawing.Point(30, 326);
            this.chkKeepLastThreeBackups.Name = "chkKeepLastThreeBackups";
            this.chkKeepLastThreeBackups.Size = new System.Drawing.Size(402, 22);
            this.chkKeepLastThreeBackups.Text = "Always keep the three newest backups";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(276, 362);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(357, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // frmBackups
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(444, 399);
            this.Controls.Add(this.optBackupNew);
            this.Controls.Add(this.panelNew);
            this.Controls.Add(this.optBackupRestore);
            this.Controls.Add(this.lstBackups);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblRestoreFile);
            this.Controls.Add(this.optBackupDelete);
            this.Controls.Add(this.lblDeleteOlderThan);
            this.Controls.Add(this.dateTimeInput);
            this.Controls.Add(this.chkKeepLastThreeBackups);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBackups";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Backups";
            this.Load += new System.EventHandler(this.frmBackups_Load);
            this.panelNew.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.RadioButton optBackupNew;
        internal System.Windows.Forms.Panel panelNew;
        internal System.Windows.Forms.RadioButton optBackupCreateSelectAppFolder;
        internal System.Windows.Forms.RadioButton optBackupCreateSelectDesktop;
        internal System.Windows.Forms.RadioButton optBackupCreateSelectFile;
        internal System.Windows.Forms.RadioButton optBackupRestore;
        internal System.Windows.Forms.ListBox lstBackups;
        internal System.Windows.Forms.Button btnBrowse;
        internal System.Windows.Forms.Label lblRestoreFile;
        internal System.Windows.Forms.RadioButton optBackupDelete;
        internal System.Windows.Forms.Label lblDeleteOlderThan;
        internal DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInput;
        internal System.Windows.Forms.CheckBox chkKeepLastThreeBackups;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
