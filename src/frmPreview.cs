/*
 * Designer-built window holding a WebBrowser that cannot navigate, accept drops or show its
 * context menu, above a status bar with one stretched label. The browser and label are public, so
 * other code fills them.
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace StudyProf_3._0
{
    public class frmPreview : Office2007Form
    {
        public frmPreview()
        {
            InitializeComponent();
        }

        #region "Erzeugter Designercode"
        //Das Formular überschreibt den Löschvorgang, um die Komponentenliste zu bereinigen.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        //Für den Windows Form-Designer erforderlich
        private System.ComponentModel.IContainer components;

        private DevComponents.DotNetBar.Bar barStatus;
        public DevComponents.DotNetBar.LabelItem lblStatus;
        public WebBrowser webbrowser;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreview));
            this.barStatus = new DevComponents.DotNetBar.Bar();
            this.lblStatus = new DevComponents.DotNetBar.LabelItem();
            this.webbrowser = new System.Windows.Forms.WebBrowser();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).BeginInit();
            this.SuspendLayout();

            // 
            // barStatus
            // 
            resources.ApplyResources(this.barStatus, "barStatus");
            this.barStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { this.lblStatus });
            this.barStatus.Name = "barStatus";
            this.barStatus.Stretch = true;
            this.barStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.TabStop = false;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Stretch = true;

            // 
            // webbrowser
            //
            this.webbrowser.AllowNavigation = false;
            this.webbrowser.AllowWebBrowserDrop = false;
            resources.ApplyResources(this.webbrowser, "webbrowser");
            this.webbrowser.IsWebBrowserContextMenuEnabled = false;
            this.webbrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webbrowser.Name = "webbrowser";
            // 
            // frmPreview
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.webbrowser);
            this.Controls.Add(this.barStatus);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.Name = "frmPreview";
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
