/*
 * A template dialog that lists the card base's templates plus a built-in standard entry, opened
 * either in Save mode (type a name, then confirm) or Manage mode (delete templates and pick the
 * default). On load, Templates_FillList builds the list from Templates_GetAll and
 * Template_GetInfo, and shows the entry matching the intDeskTemplateDefault setting in bold with
 * an icon. That setting uses -1 for the standard entry. Selection changes drive which buttons are
 * enabled. Delete and default actions look up templates by displayed title, then rebuild or
 * restyle the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace StudyProf_3._0
{
    public class frmTemplateManager : Office2007Form
    {
        public enum TemplateDialogView
        {
            Save,
            Manage
        }

        /// <summary>
        /// These two shared fonts are reused on every item; bold marks the current default, and
        /// btnDefault's enabled state reads it back through Font.Bold.
        /// </summary>
        private Font fontBold = new Font(Control.DefaultFont, FontStyle.Bold);
        private Font fontRegular = new Font(Control.DefaultFont, FontStyle.Regular);

        /// <summary>
        /// Set once here and later read by the name check, the OK button and the double-click
        /// handler.
        /// </summary>
        private TemplateDialogView currentView;
        private ResourceManager MyResMan;
        private CardBase MyCardBase;

        public frmTemplateManager(CardBase _cardBase, ResourceManager _resMan, TemplateDialogView _view)
        {
            InitializeComponent();

            MyCardBase = _cardBase;
            MyResMan = _resMan;

            currentView = _view;

            switch (_view)
            {
                // Manage mode needs no name, so the label and text box are hidden, the list grows
                // to 239 pixels high to fill the space, Cancel is hidden and OK is enabled
                // straight away.
                case TemplateDialogView.Manage:

                    lblInfo.Hide();
                    txtName.Hide();

                    lstTemplates.Size = new Size(lstTemplates.Size.Width, 239);

                    // Order matters: Delete takes Default's old position before Default moves, and
                    // Default then keeps that X with a new Y of 231.
                    btnDelete.Location = btnDefault.Location;
                    btnDefault.Location = new Point(btnDelete.Location.X, 231);

                    btnCancel.Hide();
                    btnOK.Enabled = true;
                    break;

                case TemplateDialogView.Save:

                    lblInfo.Text = MyResMan.GetString("strTemplates_SetFileName");
                    txtName.Text = "";
                    break;
            }
        }

        /// <summary>
        /// With one item selected, its title is copied into the name box and fully selected, so
        /// typing replaces it and saving under that name triggers the overwrite prompt.
        /// </summary>
        private void lstTemplates_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstTemplates.SelectedItems.Count == 1)
            {
                txtName.Text = lstTemplates.SelectedItems[0].Text;
                txtName.SelectionStart = 0;
                txtName.SelectionLength = txtName.Text.Length;
                txtName.Focus();
            }

            bool blnStandardSelected = false;

            // The standard entry is the only item given this Tag, and selecting it alongside
            // anything else still blocks Delete.
            for (int i = 0; i < lstTemplates.SelectedItems.Count; i++)
            {
                if (lstTemplates.SelectedItems[i].Tag != null && lstTemplates.SelectedItems[i].Tag.ToString().Equals("standard_template"))
                {
                    blnStandardSelected = true;
                    break;
                }
            }

            btnDelete.Enabled = (lstTemplates.SelectedItems.Count > 0 && !blnStandardSelected);
            // The count check runs first, so SelectedItems[0] is never read when nothing is
            // selected; an item already in bold (the current default) cannot be made default
            // again.
            btnDefault.Enabled = (lstTemplates.SelectedItems.Count == 1 && !lstTemplates.SelectedItems[0].Font.Bold);
        }

        private void frmTemplateManager_Activated(object sender, EventArgs e)
        {
            if (txtName.Visible && txtName.CanFocus)
            {
                txtName.Focus();
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // For example, "   " trims to length 0 and disables OK, and a name equal to the
            // standard entry's label in any letter case is also refused; in Manage mode OK stays
            // enabled.
            btnOK.Enabled = ((txtName.Text.Trim().Length > 0 && txtName.Text.Trim().ToLower() != MyResMan.GetString("strTemplates_StandardFont_ListItem").ToLower()) || currentView == TemplateDialogView.Manage);
        }

        private void frmTemplateManager_Load(object sender, EventArgs e)
        {
            Templates_FillList();
        }

        private void Templates_FillList()
        {
            HashSet<int> hsetTemplates = MyCardBase.Templates_GetAll();

            lstTemplates.Items.Clear();

            // The standard entry is added first and is bold when the setting is -1.
            ListViewItem itemDefault = new ListViewItem(MyResMan.GetString("strTemplates_StandardFont_ListItem"));
            itemDefault.Font = (Properties.Settings.Default.intDeskTemplateDefault == -1 ? fontBold : fontRegular);
            itemDefault.ImageIndex = (Properties.Settings.Default.intDeskTemplateDefault == -1 ? 0 : -1);
            itemDefault.Tag = "standard_template";

            lstTemplates.Items.Add(itemDefault);

            Template objTemplateInfo;
            ListViewItem item;

            foreach (int _intTemplateID in hsetTemplates)
            {
                objTemplateInfo = MyCardBase.Template_GetInfo(_intTemplateID);

                // IDs for which no info is returned are left out of the list.
                if (objTemplateInfo != null)
                {
                    item = new ListViewItem(objTemplateInfo.Title);
                    item.Font = (objTemplateInfo.ID == Properties.Settings.Default.intDeskTemplateDefault ? fontBold : fontRegular);
                    item.ImageIndex = (objTemplateInfo.ID == Properties.Settings.Default.intDeskTemplateDefault ? 0 : -1);

                    lstTemplates.Items.Add(item);
                }
            }

            // Sorting runs after every add, so items end up ordered by text and the standard entry
            // is not necessarily first.
            lstTemplates.Sorting = SortOrder.Ascending;
            lstTemplates.Sort();
        }

        /// <summary>
        /// Items are matched by display text, so every item whose text equals the chosen title is
        /// bolded. If a template ID has no info, the method returns without changing the list or
        /// the setting.
        /// </summary>
        private void Templates_SetDefault(int _intTemplateID)
        {
            string strDefaultName = MyResMan.GetString("strTemplates_StandardFont_ListItem");

            if (_intTemplateID != -1)
            {
                Template objTemplateInfo = MyCardBase.Template_GetInfo(_intTemplateID);

                if (objTemplateInfo != null)
                {
                    strDefaultName = objTemplateInfo.Title;
                }
                else
                {
                    return;
                }
            }

            foreach (ListViewItem item in lstTemplates.Items)
            {
                item.Font = (item.Text == strDefaultName ? fontBold : fontRegular);
                item.ImageIndex = (item.Text == strDefaultName ? 0 : -1);
            }

            Properties.Settings.Default.intDeskTemplateDefault = _intTemplateID;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(MyResMan.GetString("strTemplates_PromptDelete"), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                // Each selected title is resolved to an ID, and titles that are not found (-1) are
                // skipped.
                foreach (ListViewItem item in lstTemplates.SelectedItems)
                {
                    int intTemplateID = MyCardBase.Templates_FindIDByTitle(item.Text);

                    if (intTemplateID != -1)
                    {
                        MyCardBase.Template_Delete(intTemplateID);

                        // When the default template is deleted, the default falls back to the
                        // standard entry before the list is rebuilt.
                        if (Properties.Settings.Default.intDeskTemplateDefault == intTemplateID)
                        {
                            Templates_SetDefault(-1);
                        }
                    }
                }

                // Rebuilding clears the selection, so Delete is disabled explicitly here.
                Templates_FillList();
                btnDelete.Enabled = false;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The trimmed name is checked against existing titles. A match closes the dialog only
            // after the user confirms and Template_Delete succeeds; otherwise the dialog stays
            // open.
            if (currentView == TemplateDialogView.Save)
            {
                string strFileName = txtName.Text.Trim();
                int intTemplateID = MyCardBase.Templates_FindIDByTitle(strFileName);

                if (intTemplateID != -1)
                {
                    if (MessageBox.Show(MyResMan.GetString("strTemplates_PromptOverwrite"), "StudyProf 3.0", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                    {
                        if (MyCardBase.Template_Delete(intTemplateID))
                        {
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            // Comparing with the standard label selects -1 in place of an ID lookup.
            if (lstTemplates.SelectedItems[0].Text == MyResMan.GetString("strTemplates_StandardFont_ListItem"))
            {
                Templates_SetDefault(-1);
                btnDefault.Enabled = false;
            }
            else
            {
                // Normally only one item is selected here, because btnDefault is enabled only for
                // a single selection.
                foreach (ListViewItem item in lstTemplates.SelectedItems)
                {
                    int intTemplateID = MyCardBase.Templates_FindIDByTitle(item.Text);

                    if (intTemplateID != -1)
                    {
                        Templates_SetDefault(intTemplateID);
                        btnDefault.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// In Manage mode a double-click on one item runs the Default action directly, without
        /// checking btnDefault.Enabled, so double-clicking the current default applies it again.
        /// </summary>
        private void lstTemplates_DoubleClick(object sender, EventArgs e)
        {
            if (currentView == TemplateDialogView.Manage && lstTemplates.SelectedItems.Count == 1)
            {
                btnDefault_Click(btnDefault, new EventArgs());
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the components container also disposes the image list created on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up the control layout from resources and connects the event handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTemplateManager));
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.refimgTable = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.lstTemplates = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.colTitle = new System.Windows.Forms.ColumnHeader();
            this.txtName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.lblInfo = new DevComponents.DotNetBar.LabelX();
            this.btnDefault = new DevComponents.DotNetBar.ButtonX();
            this.imglstIcons16 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // refimgTable
            // 
            this.refimgTable.BackgroundStyle.Class = "";
            this.refimgTable.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.refimgTable.Image = global::StudyProf_3._0.Properties.Resources.write_64;
            resources.ApplyResources(this.refimgTable, "refimgTable");
            this.refimgTable.Name = "refimgTable";
            // 
            // lstTemplates
            // 
            this.lstTemplates.Border.Class = "ListViewBorder";
            this.lstTemplates.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTitle});
            this.lstTemplates.FullRowSelect = true;
            resources.ApplyResources(this.lstTemplates, "lstTemplates");
            this.lstTemplates.Name = "lstTemplates";
            this.lstTemplates.SmallImageList = this.imglstIcons16;
            this.lstTemplates.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstTemplates.UseCompatibleStateImageBehavior = false;
            this.lstTemplates.View = System.Windows.Forms.View.Details;
            this.lstTemplates.SelectedIndexChanged += new System.EventHandler(this.lstTemplates_SelectedIndexChanged);
            this.lstTemplates.DoubleClick += new System.EventHandler(this.lstTemplates_DoubleClick);
            // 
            // colTitle
            // 
            resources.ApplyResources(this.colTitle, "colTitle");
            // 
            // txtName
            // 
            this.txtName.Border.Class = "TextBoxBorder";
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.Image = global::StudyProf_3._0.Properties.Resources.DeleteHS;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lblInfo
            // 
            this.lblInfo.BackgroundStyle.Class = "";
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.Name = "lblInfo";
            // 
            // btnDefault
            // 
            this.btnDefault.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDefault.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            resources.ApplyResources(this.btnDefault, "btnDefault");
            this.btnDefault.Image = global::StudyProf_3._0.Properties.Resources.Pencil;
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // imglstIcons16
            // 
            this.imglstIcons16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons16.ImageStream")));
            this.imglstIcons16.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons16.Images.SetKeyName(0, "default");
            // 
            // frmTemplateManager
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lstTemplates);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.refimgTable);
            this.DoubleBuffered = true;
            this.EnableGlass = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTemplateManager";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmTemplateManager_Load);
            this.Activated += new System.EventHandler(this.frmTemplateManager_Activated);
            this.ResumeLayout(false);

        }
        private ButtonX btnCancel;
        private ButtonX btnOK;
        private ReflectionImage refimgTable;
        private System.Windows.Forms.ColumnHeader colTitle;
        /// <summary>
        /// These controls are internal, so other code in the same assembly can reach them directly.
        /// </summary>
        internal TextBoxX txtName;
        internal ListViewEx lstTemplates;
        internal ButtonX btnDelete;
        private LabelX lblInfo;
        internal ButtonX btnDefault;
        private System.Windows.Forms.ImageList imglstIcons16;
    }
}
