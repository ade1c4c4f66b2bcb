namespace StudyProf_3._0
{
    partial class frmEditHTML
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditHTML));
            this.toolbar = new DevComponents.DotNetBar.Bar();
            this.btnAccept = new DevComponents.DotNetBar.ButtonItem();
            this.btnCancel = new DevComponents.DotNetBar.ButtonItem();
            this.lblWarning = new DevComponents.DotNetBar.LabelItem();
            this.txtSource = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.statusBar = new DevComponents.DotNetBar.Bar();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            ((System.ComponentModel.ISupportInitialize)(this.toolbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).BeginInit();
            this.SuspendLayout();
            // 
            // toolbar
            // 
            this.toolbar.AccessibleDescription = null;
            this.toolbar.AccessibleName = null;
            resources.ApplyResources(this.toolbar, "toolbar");
            this.toolbar.BackgroundImage = null;
            this.toolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAccept,
            this.btnCancel,
            this.lblWarning});
            this.toolbar.Name = "toolbar";
            this.toolbar.Stretch = true;
            this.toolbar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.toolbar.TabStop = false;
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnAccept.CommandParameter = null;
            this.btnAccept.Image = global::StudyProf_3._0.Properties.Resources.accept;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnCancel.CommandParameter = null;
            this.btnCancel.Image = global::StudyProf_3._0.Properties.Resources.cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblWarning
            // 
            resources.ApplyResources(this.lblWarning, "lblWarning");
            this.lblWarning.CommandParameter = null;
            this.lblWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarning.ForeColor = System.Drawing.Color.DarkRed;
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.PaddingLeft = 5;
            this.lblWarning.PaddingRight = 5;
            this.lblWarning.Stretch = true;
            this.lblWarning.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtSource
            // 
            this.txtSource.AccessibleDescription = null;
            this.txtSource.AccessibleName = null;
            resources.ApplyResources(this.txtSource, "txtSource");
            this.txtSource.BackgroundImage = null;
            this.txtSource.Border.Class = "TextBoxBorder";
            this.txtSource.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtSource.ButtonCustom.DisplayPosition")));
            this.txtSource.ButtonCustom.Image = null;
            this.txtSource.ButtonCustom.Text = resources.GetString("txtSource.ButtonCustom.Text");
            this.txtSource.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtSource.ButtonCustom2.DisplayPosition")));
            this.txtSource.ButtonCustom2.Image = null;
            this.txtSource.ButtonCustom2.Text = resources.GetString("txtSource.ButtonCustom2.Text");
            this.txtSource.Name = "txtSource";
            this.txtSource.TextChanged += new System.EventHandler(this.txtSource_TextChanged);
            // 
            // statusBar
            // 
            resources.ApplyResources(this.statusBar, "statusBar");
            this.statusBar.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.statusBar.BackgroundImage = null;
            this.statusBar.BarType = DevComponents.DotNetBar.eBarType.StatusBar;
            this.statusBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblStatus});
            this.statusBar.Name = "statusBar";
            this.statusBar.Stretch = true;
            this.statusBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.statusBar.TabStop = false;
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.CommandParameter = null;
            this.lblStatus.Name = "lblStatus";
            // 
            // frmEditHTML
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.txtSource);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.statusBar);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEditHTML";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Activated += new System.EventHandler(this.frmEditHTML_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.toolbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusBar)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Bar toolbar;
        private DevComponents.DotNetBar.ButtonItem btnAccept;
        private DevComponents.DotNetBar.ButtonItem btnCancel;
        public DevComponents.DotNetBar.Controls.TextBoxX txtSource;
        private DevComponents.DotNetBar.Bar statusBar;
        private DevComponents.DotNetBar.LabelItem lblStatus;
        private DevComponents.DotNetBar.LabelItem lblWarning;
    }
}
