namespace StudyProf_3._0
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public class frmUpdate : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        internal DevComponents.DotNetBar.ButtonX btnHelp;
        internal DevComponents.DotNetBar.LabelX LabelX4;
        internal DevComponents.DotNetBar.Controls.CheckBoxX chkConfirmBackup;
        internal DevComponents.DotNetBar.Controls.GroupPanel groupUpdate;
        internal DevComponents.DotNetBar.Controls.TextBoxX txtDesc;
        internal DevComponents.DotNetBar.LabelX LabelX3;
        internal DevComponents.DotNetBar.ButtonX btnUpdate;
        internal DevComponents.DotNetBar.LabelX LabelX2;
        internal DevComponents.DotNetBar.LabelX LabelX1;
        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage1;
        internal DevComponents.DotNetBar.ButtonX btnMore;
        internal DevComponents.DotNetBar.ButtonX btnCancel;
        private ResourceManager ResMan;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudyProf_3._0.frmUpdate));
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.LabelX4 = new DevComponents.DotNetBar.LabelX();
            this.chkConfirmBackup = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupUpdate = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.LabelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnUpdate = new DevComponents.DotNetBar.ButtonX();
            this.LabelX2 = new DevComponents.DotNetBar.LabelX();
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.ReflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.btnMore = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.groupUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnHelp.Image = global::StudyProf_3._0.Properties.Resources.help;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // LabelX4
            // 
            // 
            // 
            // 
            this.LabelX4.BackgroundStyle.Class = "";
            resources.ApplyResources(this.LabelX4, "LabelX4");
            this.LabelX4.Name = "LabelX4";
            this.LabelX4.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX4.WordWrap = true;
            // 
            // chkConfirmBackup
            // 
            // 
            // 
            // 
            this.chkConfirmBackup.BackgroundStyle.Class = "";
            resources.ApplyResources(this.chkConfirmBackup, "chkConfirmBackup");
            this.chkConfirmBackup.Name = "chkConfirmBackup";
            // 
            // groupUpdate
            // 
            this.groupUpdate.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupUpdate.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupUpdate.Controls.Add(this.txtDesc);
            this.groupUpdate.Controls.Add(this.LabelX3);
            resources.ApplyResources(this.groupUpdate, "groupUpdate");
            this.groupUpdate.Name = "groupUpdate";
            // 
            // 
            // 
            this.groupUpdate.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupUpdate.Style.BackColorGradientAngle = 90;
            this.groupUpdate.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupUpdate.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupUpdate.Style.BorderBottomWidth = 1;
            this.groupUpdate.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupUpdate.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupUpdate.Style.BorderLeftWidth = 1;
            this.groupUpdate.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupUpdate.Style.BorderRightWidth = 1;
            this.groupUpdate.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupUpdate.Style.BorderTopWidth = 1;
            this.groupUpdate.Style.Class = "";
            this.groupUpdate.Style.CornerDiameter = 4;
            this.groupUpdate.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupUpdate.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupUpdate.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupUpdate.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.groupUpdate.StyleMouseDown.Class = "";
            // 
            // 
            // 
            this.groupUpdate.StyleMouseOver.Class = "";
            // 
            // txtDesc
            // 
            // 
            // 
            // 
            this.txtDesc.Border.Class = "TextBoxBorder";
            this.txtDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            resources.ApplyResources(this.txtDesc, "txtDesc");
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.ReadOnly = true;
            // 
            // LabelX3
            // 
            this.LabelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.LabelX3.BackgroundStyle.Class = "";
            resources.ApplyResources(this.LabelX3, "LabelX3");
            this.LabelX3.Name = "LabelX3";
            this.LabelX3.WordWrap = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // LabelX2
            // 
            // 
            // 
            // 
            this.LabelX2.BackgroundStyle.Class = "";
            resources.ApplyResources(this.LabelX2, "LabelX2");
            this.LabelX2.Name = "LabelX2";
            this.LabelX2.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX2.WordWrap = true;
            // 
            // LabelX1
            // 
            // 
            // 
            // 
            this.LabelX1.BackgroundStyle.Class = "";
            resources.ApplyResources(this.LabelX1, "LabelX1");
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.LabelX1.WordWrap = true;
            // 
            // ReflectionImage1
            // 
            // 
            // 
            // 
            this.ReflectionImage1.BackgroundStyle.Class = "";
            this.ReflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("ReflectionImage1.Image")));
            resources.ApplyResources(this.ReflectionImage1, "ReflectionImage1");
            this.ReflectionImage1.Name = "ReflectionImage1";
            // 
            // btnMore
            // 
            this.btnMore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnMore.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            resources.ApplyResources(this.btnMore, "btnMore");
            this.btnMore.Name = "btnMore";
            this.btnMore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            // 
            // frmUpdate
            // 
            this.AcceptButton = this.btnMore;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.LabelX4);
            this.Controls.Add(this.chkConfirmBackup);
            this.Controls.Add(this.groupUpdate);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.LabelX2);
            this.Controls.Add(this.LabelX1);
            this.Controls.Add(this.ReflectionImage1);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUpdate";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmUpdate_Load);
            this.groupUpdate.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public frmUpdate(ResourceManager _ResMan)
        {
            this.ResMan = _ResMan;
            this.InitializeComponent();
        }

        private void frmUpdate_Load(object sender, EventArgs e)
        {
            this.Height = 190;
        }
        private void btnMore_Click(object sender, EventArgs e)
        {
            this.btnMore.Hide();
            while (this.Height < 500)
            {
                this.Height += Math.Min((int)(500 - this.Height), (int) 40);
                this.Refresh();
                Application.DoEvents();
            }
            this.btnCancel.Top = this.btnUpdate.Top;
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (this.chkConfirmBackup.Checked == false)
            {
                MessageBox.Show(this.ResMan.GetString("strUpdater_PromptBackup"), "StudyProf 3.0", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.chkConfirmBackup.Font = new Font(System.Windows.Forms.Control.DefaultFont, FontStyle.Bold);
                this.chkConfirmBackup.ForeColor = Color.DarkRed;
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
