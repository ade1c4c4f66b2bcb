namespace StudyProf_3._0
{
    public partial class frmUnlock : DevComponents.DotNetBar.Office2007Form
    {
        //Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;
        //HINWEIS: Die folgende Prozedur ist für den Windows Form-Designer erforderlich
        //Sie kann mit dem Windows Form-Designer modifiziert werden.  
        //Verwenden Sie nicht den Code-Editor zur Bearbeitung.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnlock));
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblHelp = new DevComponents.DotNetBar.LabelX();
            this.lblOrder = new DevComponents.DotNetBar.LabelX();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnLoadLicenseFile = new DevComponents.DotNetBar.ButtonX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // LabelX4
            // 
            this.LabelX4.AccessibleDescription = null;
            this.LabelX4.AccessibleName = null;
            resources.ApplyResources(this.LabelX4, "LabelX4");
            this.LabelX4.BackgroundImage = null;
            // 
            // 
            // 
            this.LabelX4.BackgroundStyle.Class = "";
            this.LabelX4.CommandParameter = null;
            this.LabelX4.Font = null;
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX4.WordWrap = true;
            // 
            // LabelX2
            // 
            this.LabelX2.AccessibleDescription = null;
            this.LabelX2.AccessibleName = null;
            resources.ApplyResources(this.LabelX2, "LabelX2");
            this.LabelX2.BackgroundImage = null;
            // 
            // 
            // 
            this.LabelX2.BackgroundStyle.Class = "";
            this.LabelX2.CommandParameter = null;
            this.LabelX2.Font = null;
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX2.WordWrap = true;
            // 
            // LabelX1
            // 
            this.LabelX1.AccessibleDescription = null;
            this.LabelX1.AccessibleName = null;
            resources.ApplyResources(this.LabelX1, "LabelX1");
            this.LabelX1.BackgroundImage = null;
            // 
            // 
            // 
            this.LabelX1.BackgroundStyle.Class = "";
            this.LabelX1.CommandParameter = null;
            this.LabelX1.Font = null;
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX1.WordWrap = true;
            // 
            // lblHelp
            // 
            this.lblHelp.AccessibleDescription = null;
            this.lblHelp.AccessibleName = null;
            resources.ApplyResources(this.lblHelp, "lblHelp");
            this.lblHelp.BackgroundImage = null;
            // 
            // 
            // 
            this.lblHelp.BackgroundStyle.Class = "";
            this.lblHelp.CommandParameter = null;
            this.lblHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblHelp.Click += new System.EventHandler(this.lblHelp_Click);
            // 
            // lblOrder
            // 
            this.lblOrder.AccessibleDescription = null;
            this.lblOrder.AccessibleName = null;
            resources.ApplyResources(this.lblOrder, "lblOrder");
            this.lblOrder.BackgroundImage = null;
            // 
            // 
            // 
            this.lblOrder.BackgroundStyle.Class = "";
            this.lblOrder.CommandParameter = null;
            this.lblOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lblOrder.Click += new System.EventHandler(this.lblOrder_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleDescription = null;
            this.btnHelp.AccessibleName = null;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.CommandParameter = null;
            this.btnHelp.Font = null;
            this.btnHelp.Image = global::StudyProf_3._0.Properties.Resources.help;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.CommandParameter = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            // 
            // btnLoadLicenseFile
            // 
            this.btnLoadLicenseFile.AccessibleDescription = null;
            this.btnLoadLicenseFile.AccessibleName = null;
            resources.ApplyResources(this.btnLoadLicenseFile, "btnLoadLicenseFile");
            this.btnLoadLicenseFile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLoadLicenseFile.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLoadLicenseFile.CommandParameter = null;
            this.btnLoadLicenseFile.Font = null;
            this.btnLoadLicenseFile.Name = "btnLoadLicenseFile";
            this.btnLoadLicenseFile.Click += new System.EventHandler(this.btnLoadLicenseFile_Click);
            // 
            // LabelX3
            // 
            this.LabelX3.AccessibleDescription = null;
            this.LabelX3.AccessibleName = null;
            resources.ApplyResources(this.LabelX3, "LabelX3");
            this.LabelX3.BackgroundImage = null;
            // 
            // 
            // 
            this.LabelX3.BackgroundStyle.Class = "";
            this.LabelX3.CommandParameter = null;
            this.LabelX3.Font = null;
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX3.WordWrap = true;
            // 
            // frmUnlock
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.LabelX4);
            this.Controls.Add(this.LabelX2);
            this.Controls.Add(this.LabelX1);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.lblOrder);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLoadLicenseFile);
            this.Controls.Add(this.LabelX3);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUnlock";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);

        }
        internal DevComponents.DotNetBar.LabelX LabelX4;
        internal DevComponents.DotNetBar.LabelX LabelX2;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal DevComponents.DotNetBar.LabelX lblHelp;
        internal DevComponents.DotNetBar.LabelX lblOrder;
        internal DevComponents.DotNetBar.ButtonX btnHelp;
        internal DevComponents.DotNetBar.ButtonX btnCancel;
        internal DevComponents.DotNetBar.ButtonX btnLoadLicenseFile;
        internal DevComponents.DotNetBar.LabelX LabelX3;
    }
}
