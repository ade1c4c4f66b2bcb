/*
 * Shows a borderless, semi-transparent mini toolbar whose buttons and pickers pass text formatting
 * commands to the main form's HTML document. After most commands, Focus_Reset hands focus back to
 * the owner form and then to the document, and after a font name or size change it first re-reads
 * the format properties of the current element. A timer polls the cursor position and switches the
 * popup between 0.3 and full opacity. The font combos only act while the popup is fully opaque, so
 * setting their selection at other times does not reapply formatting.
 */
using DevComponents.DotNetBar.Rendering;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace StudyProf_3._0
{
    public class frmEditPopup : Form
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Bar barToolsFont;
        private DevComponents.DotNetBar.Bar barToolsMisc;
        internal DevComponents.DotNetBar.ButtonItem btnBold;
        internal DevComponents.DotNetBar.ButtonItem btnItalic;
        private System.Windows.Forms.Timer timerMouseCheck;
        internal DevComponents.DotNetBar.ComboBoxItem cmbFontName;
        internal DevComponents.DotNetBar.ButtonItem btnUnderline;
        internal DevComponents.DotNetBar.ButtonItem btnSuperScript;
        internal DevComponents.DotNetBar.ButtonItem btnSubScript;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        internal DevComponents.DotNetBar.ComboBoxItem cmbFontSize;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel;
        internal DevComponents.DotNetBar.ColorPickerDropDown colPickFontColor;
        private DevComponents.DotNetBar.ColorPickerDropDown colPickTextMarker;
        private System.Windows.Forms.Button btnClose;
        /// <summary>
        /// Main form that receives every command from this popup; it is set once in the
        /// constructor.
        /// </summary>
        private frmMain frmMainHandle;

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
            this.components = new System.ComponentModel.Container();
            this.barToolsFont = new DevComponents.DotNetBar.Bar();
            this.cmbFontName = new DevComponents.DotNetBar.ComboBoxItem();
            this.cmbFontSize = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.barToolsMisc = new DevComponents.DotNetBar.Bar();
            this.btnBold = new DevComponents.DotNetBar.ButtonItem();
            this.btnItalic = new DevComponents.DotNetBar.ButtonItem();
            this.btnUnderline = new DevComponents.DotNetBar.ButtonItem();
            this.colPickFontColor = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.btnSubScript = new DevComponents.DotNetBar.ButtonItem();
            this.btnSuperScript = new DevComponents.DotNetBar.ButtonItem();
            this.colPickTextMarker = new DevComponents.DotNetBar.ColorPickerDropDown();
            this.timerMouseCheck = new System.Windows.Forms.Timer(this.components);
            this.groupPanel = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.barToolsFont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barToolsMisc)).BeginInit();
            this.groupPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // barToolsFont
            // 
            this.barToolsFont.AntiAlias = true;
            this.barToolsFont.Dock = System.Windows.Forms.DockStyle.Top;
            this.barToolsFont.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.cmbFontName,
            this.cmbFontSize});
            this.barToolsFont.Location = new System.Drawing.Point(1, 11);
            this.barToolsFont.Name = "barToolsFont";
            this.barToolsFont.RoundCorners = false;
            this.barToolsFont.Size = new System.Drawing.Size(198, 28);
            this.barToolsFont.Stretch = true;
            this.barToolsFont.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barToolsFont.TabIndex = 0;
            this.barToolsFont.TabStop = false;
            // 
            // cmbFontName
            // 
            this.cmbFontName.ComboWidth = 144;
            this.cmbFontName.DropDownHeight = 106;
            this.cmbFontName.DropDownWidth = 242;
            this.cmbFontName.FontCombo = true;
            this.cmbFontName.ItemHeight = 17;
            this.cmbFontName.Name = "cmbFontName";
            this.cmbFontName.SelectedIndexChanged += new System.EventHandler(this.cmbFontName_SelectedIndexChanged);
            // 
            // cmbFontSize
            // 
            this.cmbFontSize.ComboWidth = 44;
            this.cmbFontSize.DropDownHeight = 106;
            this.cmbFontSize.ItemHeight = 17;
            this.cmbFontSize.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.cmbFontSize.Name = "cmbFontSize";
            this.cmbFontSize.SelectedIndexChanged += new System.EventHandler(this.cmbFontSize_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "1";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "2";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "3";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "4";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "5";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "6";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "7";
            // 
            // barToolsMisc
            // 
            this.barToolsMisc.AccessibleDescription = "bar1 (barToolsMisc)";
            this.barToolsMisc.AccessibleName = "bar1";
            this.barToolsMisc.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.barToolsMisc.AntiAlias = true;
            this.barToolsMisc.CanUndock = false;
            this.barToolsMisc.ColorScheme.BarDockedBorder = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.barToolsMisc.ColorScheme.BarFloatingBorder = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.barToolsMisc.ColorScheme.BarPopupBorder = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            this.barToolsMisc.ColorScheme.PanelBorder = System.Drawing.Color.Transparent;
            this.barToolsMisc.Dock = System.Windows.Forms.DockStyle.Top;
            this.barToolsMisc.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnBold,
            this.btnItalic,
            this.btnUnderline,
            this.colPickFontColor,
            this.btnSubScript,
            this.btnSuperScript,
            this.colPickTextMarker});
            this.barToolsMisc.Location = new System.Drawing.Point(1, 39);
            this.barToolsMisc.Name = "barToolsMisc";
            this.barToolsMisc.RoundCorners = false;
            this.barToolsMisc.SingleLineColor = System.Drawing.Color.Transparent;
            this.barToolsMisc.Size = new System.Drawing.Size(198, 25);
            this.barToolsMisc.Stretch = true;
            this.barToolsMisc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.barToolsMisc.TabIndex = 1;
            this.barToolsMisc.TabStop = false;
            this.barToolsMisc.Text = "bar1";
            // 
            // btnBold
            // 
            this.btnBold.Image = global::StudyProf_3._0.Properties.Resources.boldhs;
            this.btnBold.Name = "btnBold";
            this.btnBold.Text = "buttonItem1";
            this.btnBold.Click += new System.EventHandler(this.btnBold_Click);
            // 
            // btnItalic
            // 
            this.btnItalic.Image = global::StudyProf_3._0.Properties.Resources.ItalicHS;
            this.btnItalic.Name = "btnItalic";
            this.btnItalic.Text = "buttonItem1";
            this.btnItalic.Click += new System.EventHandler(this.btnItalic_Click);
            // 
            // btnUnderline
            // 
            this.btnUnderline.Image = global::StudyProf_3._0.Properties.Resources.underline_new;
            this.btnUnderline.Name = "btnUnderline";
            this.btnUnderline.Text = "buttonItem1";
            this.btnUnderline.Click += new System.EventHandler(this.btnUnderline_Click);
            // 
            // colPickFontColor
            // 
            this.colPickFontColor.AutoExpandOnClick = true;
            this.colPickFontColor.Image = global::StudyProf_3._0.Properties.Resources.ColorHS;
            this.colPickFontColor.Name = "colPickFontColor";
            this.colPickFontColor.Text = "colorPickerDropDown1";
            this.colPickFontColor.SelectedColorChanged += new System.EventHandler(this.colPickFontColor_SelectedColorChanged);
            // 
            // btnSubScript
            // 
            this.btnSubScript.Image = global::StudyProf_3._0.Properties.Resources.Subscript;
            this.btnSubScript.Name = "btnSubScript";
            this.btnSubScript.Text = "buttonItem1";
            this.btnSubScript.Click += new System.EventHandler(this.btnSubScript_Click);
            // 
            // btnSuperScript
            // 
            this.btnSuperScript.Image = global::StudyProf_3._0.Properties.Resources.Superscript;
            this.btnSuperScript.Name = "btnSuperScript";
            this.btnSuperScript.Text = "buttonItem1";
            this.btnSuperScript.Click += new System.EventHandler(this.btnSuperScript_Click);
            // 
            // colPickTextMarker
            // 
            this.colPickTextMarker.AutoExpandOnClick = true;
            this.colPickTextMarker.Image = global::StudyProf_3._0.Properties.Resources.Text_Marker;
            this.colPickTextMarker.Name = "colPickTextMarker";
            this.colPickTextMarker.Text = "colorPickerDropDown1";
            this.colPickTextMarker.SelectedColorChanged += new System.EventHandler(this.colPickTextMarker_SelectedColorChanged);
            // 
            // timerMouseCheck
            // 
            this.timerMouseCheck.Enabled = true;
            this.timerMouseCheck.Tick += new System.EventHandler(this.timerMouseCheck_Tick);
            // 
            // groupPanel
            // 
            this.groupPanel.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel.Controls.Add(this.barToolsMisc);
            this.groupPanel.Controls.Add(this.barToolsFont);
            this.groupPanel.Controls.Add(this.btnClose);
            this.groupPanel.Location = new System.Drawing.Point(1, 1);
            this.groupPanel.Name = "groupPanel";
            this.groupPanel.Padding = new System.Windows.Forms.Padding(1);
            this.groupPanel.Size = new System.Drawing.Size(204, 70);
            this.groupPanel.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel.Style.BackColorGradientAngle = 90;
            this.groupPanel.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderBottomWidth = 1;
            this.groupPanel.Style.BorderColor = System.Drawing.Color.FromArgb(132, 130, 132);
            this.groupPanel.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderLeftWidth = 1;
            this.groupPanel.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderRightWidth = 1;
            this.groupPanel.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel.Style.BorderTopWidth = 1;
            this.groupPanel.Style.Class = "";
            this.groupPanel.Style.CornerDiameter = 2;
            this.groupPanel.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel.StyleMouseDown.Class = "";
            this.groupPanel.StyleMouseOver.Class = "";
            this.groupPanel.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(205, 219, 245);
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Image = global::StudyProf_3._0.Properties.Resources.arrow_up_12;
            this.btnClose.Location = new System.Drawing.Point(1, 1);
            this.btnClose.Margin = new System.Windows.Forms.Padding(0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(198, 10);
            this.btnClose.TabIndex = 2;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmEditPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.ClientSize = new System.Drawing.Size(211, 78);
            this.Controls.Add(this.groupPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEditPopup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmEditPopup";
            this.TransparencyKey = System.Drawing.Color.FromArgb(255, 255, 192);
            this.VisibleChanged += new System.EventHandler(this.frmEditPopup_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.barToolsFont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barToolsMisc)).EndInit();
            this.groupPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmEditPopup(frmMain _frmMainHandle)
        {
            InitializeComponent();
            this.frmMainHandle = _frmMainHandle;
            // The opacity is set before the combos are synced below, so their SelectedIndexChanged
            // handlers see 0.3 instead of 1 and do not send a font change back to the document.
            this.Opacity = 0.3;
            // Any exception while copying the main form's selected indexes is ignored, and the
            // popup's combos keep their current selection.
            try
            {
                cmbFontName.SelectedIndex = frmMainHandle.cmbFont.SelectedIndex;
                cmbFontSize.SelectedIndex = frmMainHandle.cmbFontSize.SelectedIndex;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returning true lets the popup appear without taking focus away from the editor.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        } 



        private void btnBold_Click(object sender, System.EventArgs e)
        {
            this.frmMainHandle.btnBold_Click(sender, e);
            Focus_Reset(false);
        }

        private void timerMouseCheck_Tick(object sender, System.EventArgs e)
        {
            // The timer switches itself off once the form is hidden, and
            // frmEditPopup_VisibleChanged turns it on again when the form is shown.
            if ((this.Visible == false))
            {
                this.timerMouseCheck.Enabled = false;
                return;
            }

            Point pntMouse = Control.MousePosition;

            // The popup becomes fully opaque only when the cursor is over its client area and the
            // owner is enabled and can take focus. While the owner is disabled, the popup stays
            // faded and the font combos stay inactive.
            if ((this.RectangleToScreen(this.ClientRectangle).Contains(pntMouse)))
            {
                if (this.Owner.Enabled & this.Owner.CanFocus == true)
                {
                    this.Opacity = 1;
                 }
            }
            else
            {
                // The popup keeps full opacity while either font dropdown is expanded, so it does
                // not fade while the user picks from a list outside its client area.
                if (this.cmbFontName.Expanded == false & this.cmbFontSize.Expanded == false)
                {
                    this.Opacity = 0.3;
                } 
            }
        }

        private void frmEditPopup_VisibleChanged(object sender, System.EventArgs e)
        {
            this.timerMouseCheck.Enabled = this.Visible;
        } 


        /// <summary>
        /// This is called after a command so typing continues in the document. Pass true when the
        /// main form's format display must be refreshed from the current element first.
        /// </summary>
        private void Focus_Reset(bool _bolForceFormatGetUpdate)
        {
            this.Owner.Focus();
            if (_bolForceFormatGetUpdate == true)
            {
                frmMainHandle.modDesk_HTMLDoc_CurrentElement_GetFormatProps();
            }
            frmMainHandle.modDesk_HTMLDoc_Focus();
        }


        private void cmbFontName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Both the opacity check and the string comparison must pass. Choosing the font the
            // main form already shows does nothing.
            if (this.Opacity == 1 && this.frmMainHandle.cmbFont.SelectedItem.ToString() != this.cmbFontName.SelectedItem.ToString())
            {
                this.frmMainHandle.modDesk_HTMLDoc_SetFont(cmbFontName.SelectedItem.ToString());
                Focus_Reset(true);
            }
        }

        private void btnItalic_Click(object sender, System.EventArgs e)
        {
            this.frmMainHandle.btnItalic_Click(sender, e);
            Focus_Reset(false);
        }

        private void cmbFontSize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (this.Opacity == 1 && this.frmMainHandle.cmbFontSize.SelectedItem.ToString() != this.cmbFontSize.SelectedItem.ToString())
            {
                this.frmMainHandle.modDesk_HTMLDoc_SetFontSize(this.cmbFontSize.SelectedItem.ToString());
                Focus_Reset(true);
            } 
        }

        private void btnUnderline_Click(object sender, System.EventArgs e)
        {
            this.frmMainHandle.btnUnderline_Click(sender, e);
            Focus_Reset(false);
        } 


        private void colPickFontColor_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // The color is sent only when it differs from the main form's picker.
            // ColorTranslator.ToHtml turns Color.FromArgb(255, 0, 0) into "#FF0000".
            if (this.frmMainHandle.colFontColor.SelectedColor != this.colPickFontColor.SelectedColor)
            {
                string htmlColorStr = System.Drawing.ColorTranslator.ToHtml(colPickFontColor.SelectedColor);
                this.frmMainHandle.modDesk_HTMLDoc_SetFontColor(htmlColorStr);
                Focus_Reset(false);
            }
        } 



        private void btnSuperScript_Click(object sender, System.EventArgs e)
        {
            this.frmMainHandle.btnSuperscript_Click(sender, e);
            Focus_Reset(false);
        }

        private void btnSubScript_Click(object sender, System.EventArgs e)
        {
            this.frmMainHandle.btnSubscript_Click(sender, e);
            Focus_Reset(false);
        }

        private void colPickTextMarker_SelectedColorChanged(object sender, System.EventArgs e)
        {
            // Unlike the font color, the marker color is sent on every change, with no comparison
            // and no Focus_Reset.
            string htmlColorStr = System.Drawing.ColorTranslator.ToHtml(colPickTextMarker.SelectedColor);
            this.frmMainHandle.modDesk_HTMLDoc_SetSelectionBackgroundColor(htmlColorStr);
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // OK turns the mini toolbar off in the saved settings and in the running
            // MouseMovePopup. Cancel moves focus back to the font bar.
            if (System.Windows.Forms.MessageBox.Show(frmMainHandle.ResMan.GetString("frmPopupDisable"), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                Properties.Settings.Default.bolMiniToolbarEnabled = false;
                frmMainHandle.MyApp.Desk.MouseMovePopup.Enabled = false;
            }
            else { this.barToolsFont.Focus(); }
        } 
    }
}
