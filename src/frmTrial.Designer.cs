namespace StudyProf_3._0
{
    partial class frmTrial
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTrial));
            this.ReflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lbllinkAdvantages = new System.Windows.Forms.LinkLabel();
            this.lbllinkOrderFromWebsite = new System.Windows.Forms.LinkLabel();
            this.btnOrder = new DevComponents.DotNetBar.ButtonX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnUnlock = new DevComponents.DotNetBar.ButtonX();
            this.btnContinue = new DevComponents.DotNetBar.ButtonX();
            this.lblTrialLeft = new DevComponents.DotNetBar.LabelX();
            this.lblTrialInfo = new DevComponents.DotNetBar.LabelX();
            this.ProgTrial = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lblTrialTitle = new DevComponents.DotNetBar.LabelX();
            this.btnQuit = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // ReflectionImage1
            // 
            this.ReflectionImage1.BackColor = System.Drawing.Color.Transparent;
            this.ReflectionImage1.BackgroundStyle.Class = "";
            this.ReflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("ReflectionImage1.Image")));
            resources.ApplyResources(this.ReflectionImage1, "ReflectionImage1");
            this.ReflectionImage1.Name = "ReflectionImage1";
            this.ReflectionImage1.ReflectionEnabled = false;
            // 
            // lbllinkAdvantages
            // 
            resources.ApplyResources(this.lbllinkAdvantages, "lbllinkAdvantages");
            this.lbllinkAdvantages.Name = "lbllinkAdvantages";
            this.lbllinkAdvantages.TabStop = true;
            this.lbllinkAdvantages.Click += new System.EventHandler(this.lbllinkAdvantages_Click);
            // 
            // lbllinkOrderFromWebsite
            // 
            resources.ApplyResources(this.lbllinkOrderFromWebsite, "lbllinkOrderFromWebsite");
            this.lbllinkOrderFromWebsite.Name = "lbllinkOrderFromWebsite";
            this.lbllinkOrderFromWebsite.TabStop = true;
            this.lbllinkOrderFromWebsite.Click += new System.EventHandler(this.lbllinkOrderFromWebsite_Click);
            // 
            // btnOrder
            // 
            this.btnOrder.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOrder.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOrder.Image = global::StudyProf_3._0.Properties.Resources.shopping_cart_48;
            resources.ApplyResources(this.btnOrder, "btnOrder");
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.Click += new System.EventHandler(this.btnOrder_Click);
            // 
            // LabelX3
            // 
            this.LabelX3.BackgroundStyle.Class = "";
            resources.ApplyResources(this.LabelX3, "LabelX3");
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX3.WordWrap = true;
            // 
            // btnUnlock
            // 
            this.btnUnlock.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUnlock.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnUnlock.Image = global::StudyProf_3._0.Properties.Resources.unlock_48;
            resources.ApplyResources(this.btnUnlock, "btnUnlock");
            this.btnUnlock.Name = "btnUnlock";
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContinue.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnContinue.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnContinue.Image = global::StudyProf_3._0.Properties.Resources.next_48;
            resources.ApplyResources(this.btnContinue, "btnContinue");
            this.btnContinue.Name = "btnContinue";
            // 
            // lblTrialLeft
            // 
            this.lblTrialLeft.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblTrialLeft, "lblTrialLeft");
            this.lblTrialLeft.Name = "lblTrialLeft";
            this.lblTrialLeft.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblTrialLeft.WordWrap = true;
            // 
            // lblTrialInfo
            // 
            this.lblTrialInfo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblTrialInfo, "lblTrialInfo");
            this.lblTrialInfo.Name = "lblTrialInfo";
            this.lblTrialInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblTrialInfo.WordWrap = true;
            // 
            // ProgTrial
            // 
            this.ProgTrial.BackgroundStyle.Class = "";
            this.ProgTrial.FocusCuesEnabled = false;
            resources.ApplyResources(this.ProgTrial, "ProgTrial");
            this.ProgTrial.Maximum = 30;
            this.ProgTrial.Name = "ProgTrial";
            this.ProgTrial.Value = 15;
            // 
            // lblTrialTitle
            // 
            this.lblTrialTitle.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblTrialTitle, "lblTrialTitle");
            this.lblTrialTitle.Name = "lblTrialTitle";
            this.lblTrialTitle.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblTrialTitle.WordWrap = true;
            // 
            // btnQuit
            // 
            this.btnQuit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnQuit.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnQuit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnQuit.Image = global::StudyProf_3._0.Properties.Resources.close_b_48;
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.Name = "btnQuit";
            // 
            // frmTrial
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ReflectionImage1);
            this.Controls.Add(this.lbllinkAdvantages);
            this.Controls.Add(this.lbllinkOrderFromWebsite);
            this.Controls.Add(this.btnOrder);
            this.Controls.Add(this.LabelX3);
            this.Controls.Add(this.btnUnlock);
            this.Controls.Add(this.lblTrialLeft);
            this.Controls.Add(this.lblTrialInfo);
            this.Controls.Add(this.ProgTrial);
            this.Controls.Add(this.lblTrialTitle);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.btnQuit);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTrial";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmTrial_Load);
            this.ResumeLayout(false);
        }

        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage1;
        internal System.Windows.Forms.LinkLabel lbllinkAdvantages;
        internal System.Windows.Forms.LinkLabel lbllinkOrderFromWebsite;
        internal DevComponents.DotNetBar.ButtonX btnOrder;
        internal DevComponents.DotNetBar.LabelX LabelX3;
        internal DevComponents.DotNetBar.ButtonX btnUnlock;
        internal DevComponents.DotNetBar.ButtonX btnContinue;
        internal DevComponents.DotNetBar.LabelX lblTrialLeft;
        internal DevComponents.DotNetBar.LabelX lblTrialInfo;
        internal DevComponents.DotNetBar.Controls.ProgressBarX ProgTrial;
        internal DevComponents.DotNetBar.LabelX lblTrialTitle;
        internal DevComponents.DotNetBar.ButtonX btnQuit;
    }
}
