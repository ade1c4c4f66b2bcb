namespace StudyProf_3._0
{
    partial class frmEmptyTrash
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
            this.chkEmptyCardBin = new System.Windows.Forms.CheckBox();
            this.chkEmptyMediaBin = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(330, 32);
            this.lblInfo.Text = "The items in the selected bins and their files are deleted permanently.";
            // 
            // chkEmptyCardBin
            // 
            this.chkEmptyCardBin.Checked = true;
            this.chkEmptyCardBin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmptyCardBin.Location = new System.Drawing.Point(15, 52);
            this.chkEmptyCardBin.Name = "chkEmptyCardBin";
            this.chkEmptyCardBin.Size = new System.Drawing.Size(327, 22);
            this.chkEmptyCardBin.Text = "Empty the card bin";
            // 
            // chkEmptyMediaBin
            // 
            this.chkEmptyMediaBin.Checked = true;
            this.chkEmptyMediaBin.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEmptyMediaBin.Location = new System.Drawing.Point(15, 78);
            this.chkEmptyMediaBin.Name = "chkEmptyMediaBin";
            this.chkEmptyMediaBin.Size = new System.Drawing.Size(327, 22);
            this.chkEmptyMediaBin.Text = "Empty the media bin";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(186, 114);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(267, 114);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // frmEmptyTrash
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(354, 151);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.chkEmptyCardBin);
            this.Controls.Add(this.chkEmptyMediaBin);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmptyTrash";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Empty bins";
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Label lblInfo;
        internal System.Windows.Forms.CheckBox chkEmptyCardBin;
        internal System.Windows.Forms.CheckBox chkEmptyMediaBin;
        internal System.Windows.Forms.Button btnOK;
        internal System.Windows.Forms.Button btnCancel;
    }
}
