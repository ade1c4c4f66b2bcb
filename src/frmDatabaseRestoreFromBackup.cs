/*
 * Shows a fixed dialog listing every file ending in .dbbackup in the user's backup folder so the
 * user can pick one. On load, each file gets a label made of a localized prefix and its creation
 * time in full date/time format. The labels are sorted, and each combo item stores the file's full
 * path in its Tag. Restore returns DialogResult.OK and its enabled state follows the selection.
 * The form performs no restore itself.
 */
using System;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Text;

namespace StudyProf_3._0
{
    public class frmDatabaseRestoreFromBackup : Office2007Form
    {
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

        private DevComponents.DotNetBar.LabelX labelX1;
        internal ComboBoxEx cmbBackups;
        internal ButtonX btnRestore;
        internal ButtonX btnCancel;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDatabaseRestoreFromBackup));
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbBackups = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnRestore = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            resources.ApplyResources(this.labelX1, "labelX1");
            this.labelX1.Name = "labelX1";
            this.labelX1.PaddingBottom = 4;
            this.labelX1.PaddingLeft = 4;
            this.labelX1.PaddingRight = 4;
            this.labelX1.PaddingTop = 4;
            this.labelX1.TextLineAlignment = System.Drawing.StringAlignment.Near;
            // 
            // cmbBackups
            // 
            this.cmbBackups.DisplayMember = "Text";
            this.cmbBackups.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbBackups.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackups.FormattingEnabled = true;
            resources.ApplyResources(this.cmbBackups, "cmbBackups");
            this.cmbBackups.Name = "cmbBackups";
            this.cmbBackups.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbBackups.SelectedIndexChanged += new System.EventHandler(this.cmbBackups_SelectedIndexChanged);
            // 
            // btnRestore
            // 
            this.btnRestore.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRestore.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRestore.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnRestore, "btnRestore");
            this.btnRestore.Name = "btnRestore";
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // frmDatabaseRestoreFromBackup
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cmbBackups);
            this.Controls.Add(this.labelX1);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDatabaseRestoreFromBackup";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmDatabaseRestoreFromBackup_Load);
            this.ResumeLayout(false);

        }
        #endregion

        private frmMain frmMainHandle;

        public frmDatabaseRestoreFromBackup(frmMain _frmMain)
        {
            InitializeComponent();
            frmMainHandle = _frmMain;
        }

        private void frmDatabaseRestoreFromBackup_Load(object sender, System.EventArgs e)
        {
            //get backup list, sorted by label
            DirectoryInfo dirBackupBase = new DirectoryInfo(frmMainHandle.MyApp.Paths.User_BackupBase);
            // Keyed by label text, so the list is ordered by comparing the label strings rather
            // than the timestamp values.
            SortedList<string, string> lstSorted = new SortedList<string, string>();

            foreach (FileInfo fileBackup in dirBackupBase.GetFiles("*.dbbackup"))
            {
                string key = frmMainHandle.ResMan.GetString("strDatabaseAutoBackup") + " " + fileBackup.CreationTime.ToString("F");
                // Two files created within the same second give the same label. Only the first one
                // found is kept, because SortedList.Add would throw on a duplicate key.
                if (!lstSorted.ContainsKey(key))
                {
                    lstSorted.Add(key, fileBackup.FullName);
                }
            }

            cmbBackups.Items.Clear();
            foreach (KeyValuePair<string, string> pair in lstSorted)
            {
                DevComponents.Editors.ComboItem item = new DevComponents.Editors.ComboItem();
                item.Text = pair.Key;
                item.Tag = pair.Value;
                cmbBackups.Items.Add(item);
            }
        }

        private void cmbBackups_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Restore is enabled only while an item is selected.
            btnRestore.Enabled = (cmbBackups.SelectedItem != null);
        }
    }
}
