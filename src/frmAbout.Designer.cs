namespace StudyProf_3._0
{
    public partial class frmAbout : DevComponents.DotNetBar.Office2007Form
    {
        // Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Wird vom Windows Form-Designer benötigt.
        private System.ComponentModel.IContainer components;

        //Hinweis: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
        //Das Bearbeiten ist mit dem Windows Form-Designer möglich.  
        //Das Bearbeiten mit dem Code-Editor ist nicht möglich.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.btnContact = new DevComponents.DotNetBar.ButtonX();
            this.lbllinkWebSite = new System.Windows.Forms.LinkLabel();
            this.txtCredits = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.ReflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lblVersion = new DevComponents.DotNetBar.LabelX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.picBackground = new System.Windows.Forms.PictureBox();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).BeginInit();
            this.SuspendLayout();
            // 
            // btnContact
            // 
            this.btnContact.AccessibleDescription = null;
            this.btnContact.AccessibleName = null;
            resources.ApplyResources(this.btnContact, "btnContact");
            this.btnContact.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnContact.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnContact.CommandParameter = null;
            this.btnContact.Font = null;
            this.btnContact.Name = "btnContact";
            // 
            // lbllinkWebSite
            // 
            this.lbllinkWebSite.AccessibleDescription = null;
            this.lbllinkWebSite.AccessibleName = null;
            resources.ApplyResources(this.lbllinkWebSite, "lbllinkWebSite");
            this.lbllinkWebSite.BackColor = System.Drawing.Color.White;
            this.lbllinkWebSite.LinkColor = System.Drawing.Color.Black;
            this.lbllinkWebSite.Name = "lbllinkWebSite";
            this.lbllinkWebSite.TabStop = true;
            this.lbllinkWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lbllinkWebSite_LinkClicked);
            // 
            // txtCredits
            // 
            this.txtCredits.AccessibleDescription = null;
            this.txtCredits.AccessibleName = null;
            resources.ApplyResources(this.txtCredits, "txtCredits");
            this.txtCredits.BackColor = System.Drawing.Color.White;
            this.txtCredits.BackgroundImage = null;
            this.txtCredits.Border.Class = "TextBoxBorder";
            // 
            // 
            // 
            this.txtCredits.ButtonCustom.DisplayPosition = ((int)(resources.GetObject("txtCredits.ButtonCustom.DisplayPosition")));
            this.txtCredits.ButtonCustom.Image = null;
            this.txtCredits.ButtonCustom.Text = resources.GetString("txtCredits.ButtonCustom.Text");
            this.txtCredits.ButtonCustom2.DisplayPosition = ((int)(resources.GetObject("txtCredits.ButtonCustom2.DisplayPosition")));
            this.txtCredits.ButtonCustom2.Image = null;
            this.txtCredits.ButtonCustom2.Text = resources.GetString("txtCredits.ButtonCustom2.Text");
            this.txtCredits.Name = "txtCredits";
            this.txtCredits.ReadOnly = true;
            // 
            // ReflectionImage1
            // 
            this.ReflectionImage1.AccessibleDescription = null;
            this.ReflectionImage1.AccessibleName = null;
            resources.ApplyResources(this.ReflectionImage1, "ReflectionImage1");
            this.ReflectionImage1.BackColor = System.Drawing.Color.White;
            this.ReflectionImage1.BackgroundImage = null;
            // 
            // 
            // 
            this.ReflectionImage1.BackgroundStyle.Class = "";
            this.ReflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImage1.Font = null;
            this.ReflectionImage1.Image = global::StudyProf_3._0.Properties.Resources.logo_220;
            this.ReflectionImage1.Name = "ReflectionImage1";
            // 
            // lblVersion
            // 
            this.lblVersion.AccessibleDescription = null;
            this.lblVersion.AccessibleName = null;
            resources.ApplyResources(this.lblVersion, "lblVersion");
            this.lblVersion.BackColor = System.Drawing.Color.White;
            this.lblVersion.BackgroundImage = null;
            // 
            // 
            // 
            this.lblVersion.BackgroundStyle.Class = "";
            this.lblVersion.CommandParameter = null;
            this.lblVersion.Name = "lblVersion";
            // 
            // LabelX2
            // 
            this.LabelX2.AccessibleDescription = null;
            this.LabelX2.AccessibleName = null;
            resources.ApplyResources(this.LabelX2, "LabelX2");
            this.LabelX2.BackColor = System.Drawing.Color.White;
            this.LabelX2.BackgroundImage = null;
            // 
            // 
            // 
            this.LabelX2.BackgroundStyle.Class = "";
            this.LabelX2.CommandParameter = null;
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX2.WordWrap = true;
            // 
            // LabelX1
            // 
            this.LabelX1.AccessibleDescription = null;
            this.LabelX1.AccessibleName = null;
            resources.ApplyResources(this.LabelX1, "LabelX1");
            this.LabelX1.BackColor = System.Drawing.Color.White;
            this.LabelX1.BackgroundImage = null;
            // 
            // 
            // 
            this.LabelX1.BackgroundStyle.Class = "";
            this.LabelX1.CommandParameter = null;
            this.LabelX1.Name = "LabelX1";
            // 
            // picBackground
            // 
            this.picBackground.AccessibleDescription = null;
            this.picBackground.AccessibleName = null;
            resources.ApplyResources(this.picBackground, "picBackground");
            this.picBackground.BackColor = System.Drawing.Color.White;
            this.picBackground.BackgroundImage = null;
            this.picBackground.Font = null;
            this.picBackground.ImageLocation = null;
            this.picBackground.Name = "picBackground";
            this.picBackground.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.CommandParameter = null;
            this.btnOK.Font = null;
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmAbout
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.btnContact);
            this.Controls.Add(this.lbllinkWebSite);
            this.Controls.Add(this.txtCredits);
            this.Controls.Add(this.ReflectionImage1);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.LabelX2);
            this.Controls.Add(this.LabelX1);
            this.Controls.Add(this.picBackground);
            this.Controls.Add(this.btnOK);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAbout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).EndInit();
            this.ResumeLayout(false);

        }

        internal DevComponents.DotNetBar.ButtonX btnContact;
        internal System.Windows.Forms.LinkLabel lbllinkWebSite;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtCredits;
        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage1;
        internal DevComponents.DotNetBar.LabelX lblVersion;
        internal DevComponents.DotNetBar.LabelX LabelX2;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal System.Windows.Forms.PictureBox picBackground;
        internal DevComponents.DotNetBar.ButtonX btnOK;
    }
}
