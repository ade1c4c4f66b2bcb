namespace StudyProf_3._0
{
    partial class frmUnitMenu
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
            this.lstboxUnits = new System.Windows.Forms.ListBox();
            this.lblDescription = new DevComponents.DotNetBar.LabelX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblPrompt
            // 
            this.lblPrompt.BackgroundStyle.Class = "";
            this.lblPrompt.Location = new System.Drawing.Point(12, 10);
            this.lblPrompt.Name = "lblPrompt";
            this.lblPrompt.Size = new System.Drawing.Size(336, 22);
            this.lblPrompt.TabIndex = 0;
            this.lblPrompt.Text = "Several units were imported. Choose one to study:";
            // 
            // lstboxUnits
            // 
            this.lstboxUnits.IntegralHeight = false;
            this.lstboxUnits.Location = new System.Drawing.Point(12, 36);
            this.lstboxUnits.Name = "lstboxUnits";
            this.lstboxUnits.Size = new System.Drawing.Size(336, 180);
            this.lstboxUnits.TabIndex = 1;
            this.lstboxUnits.SelectedIndexChanged += new System.EventHandler(this.lstboxUnits_SelectedIndexChanged);
            this.lstboxUnits.DoubleClick += new System.EventHandler(this.lstboxUnits_DoubleClick);
            // 
            // lblDescription
            // 
            this.lblDescription.BackgroundStyle.Class = "";
            this.lblDescription.Location = new System.Drawing.Point(12, 222);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(336, 40);
            this.lblDescription.TabIndex = 2;
            this.lblDescription.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblDescription.WordWrap = true;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(134, 270);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(130, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "Choose for studying";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(270, 270);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 26);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            // 
            // frmUnitMenu
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(360, 308);
            this.Controls.Add(this.lblPrompt);
            this.Controls.Add(this.lstboxUnits);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnitMenu";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Units";
            this.Load += new System.EventHandler(this.frmUnitMenu_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmUnitMenu_FormClosed);
            this.ResumeLayout(false);
        }

        internal DevComponents.DotNetBar.LabelX lblPrompt;
        internal System.Windows.Forms.ListBox lstboxUnits;
        internal DevComponents.DotNetBar.LabelX lblDescription;
        internal DevComponents.DotNetBar.ButtonX btnOK;
        internal DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
