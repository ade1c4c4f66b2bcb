namespace StudyProf_3._0
{
    partial class frmCheckup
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
            this.chkCheckDatabaseIntegrity = new System.Windows.Forms.CheckBox();
            this.chkCheckFileReferences = new System.Windows.Forms.CheckBox();
            this.chkCheckMedia = new System.Windows.Forms.CheckBox();
            this.chkRecalculateDueDates = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(360, 32);
            this.lblInfo.Text = "Choose what the check-up should examine. Problems found are listed when it has finished.";
            // 
            // chkCheckDatabaseIntegrity
            // 
            this.chkCheckDatabaseIntegrity.Checked = true;
            this.chkCheckDatabaseIntegrity.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheckDatabaseIntegrity.Location = new System.Drawing.Point(15, 52);
            this.chkCheckDatabaseIntegrity.Name = "chkCheckDatabaseIntegrity";
            this.chkCheckDatabaseIntegrity.Size = new System.Drawing.Size(357, 22);
            this.chkCheckDatabaseIntegrity.Text = "Check the card base (card files, units and tags)";
            // 
            // chkCheckFileReferences
            // 
            this.chkCheckFileReferences.Checked = true;
            this.chkCheckFileReferences.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheckFileReferences.Location = new System.Drawing.Point(15, 78);
            this.chkCheckFileReferences.Name = "chkCheckFileReferences";
            this.chkCheckFileReferences.Size = new System.Drawing.Size(357, 22);
            this.chkCheckFileReferences.Text = "Check the media files referenced by cards";
            // 
            // chkCheckMedia
            // 
            this.chkCheckMedia.Checked = true;
            this.chkCheckMedia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCheckMedia.Location = new System.Drawing.Point(15, 104);
            this.chkCheckMedia.Name = "chkCheckMedia";
            this.chkCheckMedia.Size = new System.Drawing.Size(357, 22);
            this.chkCheckMedia.Text = "Check the media archive";
            // 
            // chkRecalculateDueDates
            // 
            this.chkRecalculateDueDates.Location = new System.Drawing.Point(15, 130);
            this.chkRecalculateDueDates.Name = "chkRecalculateDueDates";
            this.chkRecalculateDueDates.Size = new System.Drawing.Size(357, 22);
            this.chkRecalculateDueDates.Text = "Recalculate the due dates of all cards";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(216, 166);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 166);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // frmCheckup
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 203);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.chkCheckDatabaseIntegrity);
            this.Controls.Add(this.chkCheckFileReferences);
            this.Controls.Add(this.chkCheckMedia);
            this.Controls.Add(this.chkRecalculateDueDates);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCheckup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Check-up";
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label lblInfo;
        internal System.Windows.Forms.CheckBox chkCheckDatabaseIntegrity;
        internal System.Windows.Forms.CheckBox chkCheckFileReferences;
        internal System.Windows.Forms.CheckBox chkCheckMedia;
        internal System.Windows.Forms.CheckBox chkRecalculateDueDates;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
