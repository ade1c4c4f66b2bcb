namespace StudyProf_3._0
{
    partial class frmScreenshot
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
            this.lblHint = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // lblHint
            // 
            this.lblHint.BackColor = System.Drawing.Color.LightYellow;
            this.lblHint.BackgroundStyle.Class = "";
            this.lblHint.BorderType = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblHint.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblHint.Location = new System.Drawing.Point(0, 8);
            this.lblHint.Name = "lblHint";
            this.lblHint.PaddingLeft = 6;
            this.lblHint.PaddingRight = 6;
            this.lblHint.Size = new System.Drawing.Size(560, 26);
            this.lblHint.TabIndex = 0;
            this.lblHint.Text = "Drag a rectangle around the area to capture. Enter: whole screen, Esc: cancel.";
            this.lblHint.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // frmScreenshot
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.lblHint);
            this.Cursor = System.Windows.Forms.Cursors.Cross;
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmScreenshot";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Screenshot";
            this.Load += new System.EventHandler(this.frmScreenshot_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmScreenshot_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmScreenshot_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmScreenshot_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmScreenshot_MouseUp);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmScreenshot_KeyDown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmScreenshot_FormClosed);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.LabelX lblHint;
    }
}
