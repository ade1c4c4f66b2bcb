namespace StudyProf_3._0
{
    partial class frmPanicButton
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
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.lblUnit = new DevComponents.DotNetBar.LabelX();
            this.cmbUnit = new System.Windows.Forms.ComboBox();
            this.lblSlider = new DevComponents.DotNetBar.LabelX();
            this.sliderDays = new System.Windows.Forms.TrackBar();
            this.lblDays = new DevComponents.DotNetBar.LabelX();
            this.lblDueNow = new DevComponents.DotNetBar.LabelX();
            this.lblProjection = new DevComponents.DotNetBar.LabelX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.sliderDays)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.Class = "";
            this.lblInfo.Location = new System.Drawing.Point(12, 10);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(376, 36);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Too much to study? Postpone the due dates of the cards by a number of days.";
            this.lblInfo.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.lblInfo.WordWrap = true;
            // 
            // lblUnit
            // 
            this.lblUnit.BackgroundStyle.Class = "";
            this.lblUnit.Location = new System.Drawing.Point(12, 54);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(80, 22);
            this.lblUnit.TabIndex = 1;
            this.lblUnit.Text = "Unit:";
            // 
            // cmbUnit
            // 
            this.cmbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUnit.Location = new System.Drawing.Point(98, 54);
            this.cmbUnit.Name = "cmbUnit";
            this.cmbUnit.Size = new System.Drawing.Size(290, 22);
            this.cmbUnit.TabIndex = 2;
            this.cmbUnit.SelectedIndexChanged += new System.EventHandler(this.cmbUnit_SelectedIndexChanged);
            // 
            // lblSlider
            // 
            this.lblSlider.BackgroundStyle.Class = "";
            this.lblSlider.Location = new System.Drawing.Point(12, 90);
            this.lblSlider.Name = "lblSlider";
            this.lblSlider.Size = new System.Drawing.Size(80, 22);
            this.lblSlider.TabIndex = 3;
            this.lblSlider.Text = "Postpone by:";
            // 
            // sliderDays
            // 
            this.sliderDays.AutoSize = false;
            this.sliderDays.LargeChange = 7;
            this.sliderDays.Location = new System.Drawing.Point(98, 86);
            this.sliderDays.Maximum = 30;
            this.sliderDays.Minimum = 1;
            this.sliderDays.Name = "sliderDays";
            this.sliderDays.Size = new System.Drawing.Size(220, 32);
            this.sliderDays.TabIndex = 4;
            this.sliderDays.TickFrequency = 7;
            this.sliderDays.Value = 1;
            this.sliderDays.ValueChanged += new System.EventHandler(this.sliderDays_ValueChanged);
            // 
            // lblDays
            // 
            this.lblDays.BackgroundStyle.Class = "";
            this.lblDays.Location = new System.Drawing.Point(324, 90);
            this.lblDays.Name = "lblDays";
            this.lblDays.Size = new System.Drawing.Size(64, 22);
            this.lblDays.TabIndex = 5;
            this.lblDays.Text = "1 days";
            // 
            // lblDueNow
            // 
            this.lblDueNow.BackgroundStyle.Class = "";
            this.lblDueNow.Location = new System.Drawing.Point(12, 128);
            this.lblDueNow.Name = "lblDueNow";
            this.lblDueNow.Size = new System.Drawing.Size(376, 22);
            this.lblDueNow.TabIndex = 6;
            // 
            // lblProjection
            // 
            this.lblProjection.BackgroundStyle.Class = "";
            this.lblProjection.Location = new System.Drawing.Point(12, 152);
            this.lblProjection.Name = "lblProjection";
            this.lblProjection.Size = new System.Drawing.Size(376, 22);
            this.lblProjection.TabIndex = 7;
            this.lblProjection.Text = "Projection";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(226, 188);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(78, 26);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(310, 188);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(78, 26);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // frmPanicButton
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 226);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.cmbUnit);
            this.Controls.Add(this.lblSlider);
            this.Controls.Add(this.sliderDays);
            this.Controls.Add(this.lblDays);
            this.Controls.Add(this.lblDueNow);
            this.Controls.Add(this.lblProjection);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPanicButton";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Panic button";
            this.Load += new System.EventHandler(this.frmPanicButton_Load);
            ((System.ComponentModel.ISupportInitialize)(this.sliderDays)).EndInit();
            this.ResumeLayout(false);
        }

        internal DevComponents.DotNetBar.LabelX lblInfo;
        internal DevComponents.DotNetBar.LabelX lblUnit;
        internal System.Windows.Forms.ComboBox cmbUnit;
        internal DevComponents.DotNetBar.LabelX lblSlider;
        internal System.Windows.Forms.TrackBar sliderDays;
        internal DevComponents.DotNetBar.LabelX lblDays;
        internal DevComponents.DotNetBar.LabelX lblDueNow;
        internal DevComponents.DotNetBar.LabelX lblProjection;
        internal DevComponents.DotNetBar.ButtonX btnOK;
        internal DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
