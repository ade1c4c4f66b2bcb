/*
 * Edits one Medium in a fixed dialog. Load fills the ID, type, file name, title and description
 * from it. Replace only records a chosen file limited to the current extension; nothing is copied
 * until OK. OK first overwrites the medium's existing file with that choice. It then writes title
 * and description onto the object and passes it to the card base's Medium_Update, closing on
 * success. Preview and Help forward the medium or a topic number to frmMain.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using DevComponents.DotNetBar;
using System.IO;
using System.Collections.Generic;

namespace StudyProf_3._0
{
    public class frmMediumEdit : Office2007Form
    {
        /// <summary>
        /// Maps each media type to its display text. It is filled in Load, so a second Load on the
        /// same instance would throw on the duplicate keys.
        /// </summary>
        private Dictionary<Medium.mediaTypes, string> dictMediaTypes = new Dictionary<Medium.mediaTypes, string>();

        /// <summary>
        /// Set together with strFileReplacementPath by btnReplace_Click. It is true only after a
        /// file was chosen and found, and both are reset when the choice fails or is cancelled.
        /// </summary>
        private bool bolReplace;
        private string strFileReplacementPath = "";
        /// <summary>
        /// Both public fields must be assigned before the form is shown, because frmMediumEdit_Load
        /// dereferences them without a null check.
        /// </summary>
        public frmMain frmMainHandle;
        public Medium thisMedium;

        public frmMediumEdit()
        {
            InitializeComponent();
        }

        private void frmMediumEdit_Load(object sender, System.EventArgs e)
        {
            //Dictionary laden
            dictMediaTypes.Add(Medium.mediaTypes.Image, frmMainHandle.ResMan.GetString("strMedia_FileType_Image"));
            dictMediaTypes.Add(Medium.mediaTypes.Audio, frmMainHandle.ResMan.GetString("strMedia_FileType_Audio"));
            dictMediaTypes.Add(Medium.mediaTypes.Flash, frmMainHandle.ResMan.GetString("strMedia_FileType_Flash"));
            dictMediaTypes.Add(Medium.mediaTypes.Video, frmMainHandle.ResMan.GetString("strMedia_FileType_Video"));
            // Undefined gets fixed text instead of a resource string. Any type outside these five
            // makes the lookup below throw KeyNotFoundException.
            dictMediaTypes.Add(Medium.mediaTypes.Undefined, "undefined");

            //Daten setzen
            lblMediumID.Text = thisMedium.ID.ToString();
            lblMediaType.Text = dictMediaTypes[thisMedium.Type];
            lblFileName.Text = thisMedium.FileName;
            txtTitle.Text = thisMedium.Title;
            txtDescription.Text = thisMedium.Description;
            // This must follow the text assignments. Setting txtTitle and txtDescription fires
            // their TextChanged handlers, which enable OK, so without this line OK would start
            // enabled with nothing changed.
            btnOK.Enabled = false;
        }

        private void btnPreview_Click(System.Object sender, System.EventArgs e)
        {
            frmMainHandle.modMedia_Preview(thisMedium, this);
        }

        private void btnReplace_Click(System.Object sender, System.EventArgs e)
        {
            // The current extension, dot included, picks the filter so the replacement keeps the
            // same format. For example, photo.JPEG lowers to .jpeg, and the dialog then offers
            // only *.jpg; *.jpeg.
            string strCurrentFileType = Path.GetExtension(thisMedium.FilePath);
            string strCurrentFilterSelection = "";

            //Datei suchen
            switch (strCurrentFileType.ToLower())
            {
                case ".jpg":
                case ".jpeg":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Images") + " (*.jpg; *.jpeg)" + "|" + "*.jpg; *.jpeg";
                        break;
                    }
                case ".gif":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Images") + " (*.gif)" + "|" + "*.gif";
                        break;
                    }
                case ".png":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Images") + " (*.png)" + "|" + "*.png";
                        break;
                    }
                case ".wmv":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Video") + " (*.wmv)" + "|" + "*.wmv";
                        break;
                    }
                case ".mpg":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Video") + " (*.mpg)" + "|" + "*.mpg";
                        break;
                    }
                case ".avi":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Video") + " (*.avi)" + "|" + "*.avi";
                        break;
                    }
                case ".swf":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Flash") + " (*.swf)" + "|" + "*.swf";
                        break;
                    }
                case ".wav":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Audio") + " (*.wav)" + "|" + "*.wav";
                        break;
                    }
                case ".mp3":
                    {
                        strCurrentFilterSelection = frmMainHandle.ResMan.GetString("strMedia_View_Audio") + " (*.mp3)" + "|" + "*.mp3";
                        break;
                    }
            }
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            // For an extension not handled by the switch, the filter stays empty and the dialog
            // shows files of every type.
            dlgOpenFile.Filter = strCurrentFilterSelection;
            dlgOpenFile.Multiselect = false;
            dlgOpenFile.ValidateNames = true;
            dlgOpenFile.CheckFileExists = true;
            dlgOpenFile.CheckPathExists = true;
            dlgOpenFile.DefaultExt = strCurrentFileType;
            dlgOpenFile.AddExtension = true;
            if (dlgOpenFile.ShowDialog(this) == DialogResult.OK)
            {
                string strFile = dlgOpenFile.FileName;
                // This second existence check keeps bolReplace false unless the path still exists
                // when the dialog returns.
                if (File.Exists(strFile))
                {
                    strFileReplacementPath = strFile;
                    bolReplace = true;
                    // Choosing a file counts as a change even when title and description are
                    // untouched.
                    btnOK.Enabled = true;
                }
                else
                {
                    MessageBox.Show(frmMainHandle.ResMan.GetString("strMediaEdit_FileNotFound"), "StudyProf 3.0", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    strFileReplacementPath = "";
                    bolReplace = false;
                }
            }
            else
            {
                strFileReplacementPath = "";
                bolReplace = false;
            }
        }

        private void txtTitle_TextChanged(System.Object sender, System.EventArgs e)
        {
            // Any edit counts as a change, even one typed back to the original text.
            btnOK.Enabled = true;
        }

        private void txtDescription_TextChanged(System.Object sender, System.EventArgs e)
        {
            btnOK.Enabled = true;
        }

        private void btnOK_Click(System.Object sender, System.EventArgs e)
        {
            //update media file
            if (bolReplace == true && strFileReplacementPath.Length > 0 && File.Exists(strFileReplacementPath))
            {
                try
                {
                    // Overwrites the medium's own file in place, so its path and name stay the
                    // same and only the content changes.
                    System.IO.File.Copy(strFileReplacementPath, thisMedium.FilePath, true);
                    MessageBox.Show(frmMainHandle.ResMan.GetString("strMediaEdit_UpdateOK"), "StudyProf 3.0", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    // Any failure of the copy shows the file-not-found text and returns before the
                    // title, description or index are touched.
                    MessageBox.Show(frmMainHandle.ResMan.GetString("strMediaEdit_FileNotFound"), "StudyProf 3.0", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    return;
                }
            }
            // The object is changed before Medium_Update runs, so when the update fails the
            // in-memory medium already carries the new text.
            thisMedium.Title = txtTitle.Text;
            thisMedium.Description = txtDescription.Text;
            //update index
            if (frmMainHandle.MyCardBase.Medium_Update(thisMedium, true))
            {
                // Closes only when Medium_Update reports success; on false the error message below
                // is shown instead.
                this.Close();
            }
            else
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strMediaEdit_UpdateError"), "StudyProf 3.0", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
            }
        }

        private void frmMediumEdit_Activated(object sender, System.EventArgs e)
        {
            //set fast editing focus
            txtTitle.SelectionStart = (txtTitle.Text.Length);
            // Runs on every activation, so returning to the form puts the caret after the title's
            // last character again.
            txtTitle.Focus();
        }

        private void btnHelp_Click(System.Object sender, System.EventArgs e)
        {
            frmMainHandle.App_Help_Show(270, this);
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

        internal DevComponents.DotNetBar.ButtonX btnOK;
        internal DevComponents.DotNetBar.ButtonX btnCancel;
        internal DevComponents.DotNetBar.Controls.ReflectionImage ReflectionImage1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTitle;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDescription;
        internal DevComponents.DotNetBar.ButtonX btnReplace;
        private DevComponents.DotNetBar.LabelX lblMediumID;
        private DevComponents.DotNetBar.LabelX lblMediaType;
        private DevComponents.DotNetBar.LabelX lblFileName;
        internal DevComponents.DotNetBar.ButtonX btnPreview;
        private DevComponents.DotNetBar.ButtonX btnHelp;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMediumEdit));
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.ReflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtTitle = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtDescription = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnReplace = new DevComponents.DotNetBar.ButtonX();
            this.lblMediumID = new DevComponents.DotNetBar.LabelX();
            this.lblMediaType = new DevComponents.DotNetBar.LabelX();
            this.lblFileName = new DevComponents.DotNetBar.LabelX();
            this.btnPreview = new DevComponents.DotNetBar.ButtonX();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // ReflectionImage1
            // 
            this.ReflectionImage1.BackgroundStyle.Class = "";
            this.ReflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.ReflectionImage1.Image = StudyProf_3._0.Properties.Resources.photo_album_write_72;
            resources.ApplyResources(this.ReflectionImage1, "ReflectionImage1");
            this.ReflectionImage1.Name = "ReflectionImage1";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX2, "labelX2");
            this.labelX2.Name = "labelX2";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX3, "labelX3");
            this.labelX3.Name = "labelX3";
            this.labelX3.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX4, "labelX4");
            this.labelX4.Name = "labelX4";
            this.labelX4.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTitle
            // 
            this.txtTitle.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtTitle, "txtTitle");
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.TextChanged += new System.EventHandler(this.txtTitle_TextChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX5, "labelX5");
            this.labelX5.Name = "labelX5";
            this.labelX5.TextLineAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtDescription
            // 
            this.txtDescription.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtDescription, "txtDescription");
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // btnReplace
            // 
            this.btnReplace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnReplace.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnReplace.Image = StudyProf_3._0.Properties.Resources.Refresh_document;
            resources.ApplyResources(this.btnReplace, "btnReplace");
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // lblMediumID
            // 
            this.lblMediumID.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblMediumID, "lblMediumID");
            this.lblMediumID.Name = "lblMediumID";
            // 
            // lblMediaType
            // 
            this.lblMediaType.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblMediaType, "lblMediaType");
            this.lblMediaType.Name = "lblMediaType";
            // 
            // lblFileName
            // 
            this.lblFileName.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblFileName, "lblFileName");
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.WordWrap = true;
            // 
            // btnPreview
            // 
            this.btnPreview.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnPreview.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnPreview.Image = StudyProf_3._0.Properties.Resources.View;
            resources.ApplyResources(this.btnPreview, "btnPreview");
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Image = StudyProf_3._0.Properties.Resources.help;
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // frmMediumEdit
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.lblMediaType);
            this.Controls.Add(this.lblMediumID);
            this.Controls.Add(this.btnReplace);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.ReflectionImage1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMediumEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmMediumEdit_Load);
            this.Activated += new System.EventHandler(this.frmMediumEdit_Activated);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
