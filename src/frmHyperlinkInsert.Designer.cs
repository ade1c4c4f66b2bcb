namespace StudyProf_3._0
{
    partial class frmHyperlinkInsert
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
            this.lblLinkText = new DevComponents.DotNetBar.LabelX();
            this.txtLinkText = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblLinkType = new DevComponents.DotNetBar.LabelX();
            this.chkTypeWeb = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTypeMail = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkTypeLocalFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.lblLinkAddress = new DevComponents.DotNetBar.LabelX();
            this.txtLinkAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblLinkText
            // 
            this.lblLinkText.BackgroundStyle.Class = "";
            this.lblLinkText.Location = new System.Drawing.Point(12, 12);
            this.lblLinkText.Name = "lblLinkText";
            this.lblLinkText.Size = new System.Drawing.Size(100, 22);
            this.lblLinkText.TabIndex = 0;
            this.lblLinkText.Text = "Text:";
            // 
            // txtLinkText
            // 
            this.txtLinkText.Border.Class = "TextBoxBorder";
            this.txtLinkText.Location = new System.Drawing.Point(118, 12);
            this.txtLinkText.Name = "txtLinkText";
            this.txtLinkText.Size = new System.Drawing.Size(310, 22);
            this.txtLinkText.TabIndex = 1;
            // 
            // lblLinkType
            // 
            this.lblLinkType.BackgroundStyle.Class = "";
            this.lblLinkType.Location = new System.Drawing.Point(12, 44);
            this.lblLinkType.Name = "lblLinkType";
            this.lblLinkType.Size = new System.Drawing.Size(100, 22);
            this.lblLinkType.TabIndex = 2;
            this.lblLinkType.Text = "Link to:";
            // 
            // chkTypeWeb
            // 
            this.chkTypeWeb.BackgroundStyle.Class = "";
            this.chkTypeWeb.Checked = true;
            this.chkTypeWeb.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkTypeWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTypeWeb.Location = new System.Drawing.Point(118, 44);
            this.chkTypeWeb.Name = "chkTypeWeb";
            this.chkTypeWeb.Size = new System.Drawing.Size(100, 22);
            this.chkTypeWeb.TabIndex = 3;
            this.chkTypeWeb.Text = "Web page";
            // 
            // chkTypeMail
            // 
            this.chkTypeMail.BackgroundStyle.Class = "";
            this.chkTypeMail.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkTypeMail.Location = new System.Drawing.Point(222, 44);
            this.chkTypeMail.Name = "chkTypeMail";
            this.chkTypeMail.Size = new System.Drawing.Size(100, 22);
            this.chkTypeMail.TabIndex = 4;
            this.chkTypeMail.Text = "E-mail";
            // 
            // chkTypeLocalFile
            // 
            this.chkTypeLocalFile.BackgroundStyle.Class = "";
            this.chkTypeLocalFile.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkTypeLocalFile.Location = new System.Drawing.Point(326, 44);
            this.chkTypeLocalFile.Name = "chkTypeLocalFile";
            this.chkTypeLocalFile.Size = new System.Drawing.Size(102, 22);
            this.chkTypeLocalFile.TabIndex = 5;
            this.chkTypeLocalFile.Text = "Local file";
            // 
            // lblLinkAddress
            // 
            this.lblLinkAddress.BackgroundStyle.Class = "";
            this.lblLinkAddress.Location = new System.Drawing.Point(12, 76);
            this.lblLinkAddress.Name = "lblLinkAddress";
            this.lblLinkAddress.Size = new System.Drawing.Size(100, 22);
            this.lblLinkAddress.TabIndex = 6;
            this.lblLinkAddress.Text = "Address:";
            // 
            // txtLinkAddress
            // 
            this.txtLinkAddress.Border.Class = "TextBoxBorder";
            this.txtLinkAddress.Location = new System.Drawing.Point(118, 76);
            this.txtLinkAddress.Name = "txtLinkAddress";
            this.txtLinkAddress.Size = new System.Drawing.Size(310, 22);
            this.txtLinkAddress.TabIndex = 7;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(266, 112);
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
            this.btnCancel.Location = new System.Drawing.Point(350, 112);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 26);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            // 
            // frmHyperlinkInsert
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(440, 150);
            this.Controls.Add(this.lblLinkText);
            this.Controls.Add(this.txtLinkText);
            this.Controls.Add(this.lblLinkType);
            this.Controls.Add(this.chkTypeWeb);
            this.Controls.Add(this.chkTypeMail);
            this.Controls.Add(this.chkTypeLocalFile);
            this.Controls.Add(this.lblLinkAddress);
            this.Controls.Add(this.txtLinkAddress);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHyperlinkInsert";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Insert Hyperlink";
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX lblLinkText;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtLinkText;
        private DevComponents.DotNetBar.LabelX lblLinkType;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chkTypeWeb;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chkTypeMail;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chkTypeLocalFile;
        private DevComponents.DotNetBar.LabelX lblLinkAddress;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtLinkAddress;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
