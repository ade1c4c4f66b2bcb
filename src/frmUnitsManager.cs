/*
 * Manages units and unit folders in a tree that mirrors the card base. Load fills the tree, builds
 * a flat folder list for the new-unit combo box, then selects the preselected node and shows its
 * properties. nodeShown, strShownName and strShownDescription hold the values last loaded or
 * saved. Node_SaveIfChanged compares them with the text boxes before the selection changes or the
 * dialog closes. Deletes, renames, new units and edits from the property fields go through
 * Structure_Save, which writes the whole tree and rebuilds the folder list. Unit nodes carry the
 * unit ID as a numeric Tag and folder nodes carry the Tag "folder", and the code tells the two
 * kinds apart by these tags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.AdvTree;

namespace StudyProf_3._0
{
    /// <summary>
    /// Creates, renames, describes, moves and deletes units and unit folders. The tree uses the
    /// main form's unit-tree handlers (drag and drop, in-place rename, new folder); they recognise
    /// it by its Tag "frmUnitsManager" and find this form by its Name. Every change is saved to the
    /// card base at once and the main form's unit trees are reloaded.
    /// intPreselectedTab: 0 or -1 = units tab, 1 = new-unit tab (the dialog closes once the unit is
    /// created); intEditingUnitID > 0 selects that unit; strSelectedFolderPath preselects a folder
    /// (a tree path starting with the base node's name).
    /// </summary>
    public partial class frmUnitsManager : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Must be assigned before the form loads, because Load dereferences it without a null
        /// check.
        /// </summary>
        public frmMain frmMainHandle;
        /// <summary>
        /// Null or empty means no folder is preselected; a path that matches no node falls back to
        /// the base node.
        /// </summary>
        public string strSelectedFolderPath = "";
        public int intPreselectedTab = 0;
        /// <summary>
        /// Zero or a negative value means no unit is preselected.
        /// </summary>
        public int intEditingUnitID = 0;

        // the folder nodes offered on the new-unit tab, in the order of cmbNewFolder
        private List<Node> lstFolderNodes = new List<Node>();
        // the node shown in the property fields and its stored values
        private Node nodeShown = null;
        /// <summary>
        /// Empty while nodeShown is null; for a folder, strShownDescription stays empty because
        /// folders have no description.
        /// </summary>
        private string strShownName = "";
        private string strShownDescription = "";

        /// <summary>
        /// The caller sets the public fields after construction and before showing the form.
        /// </summary>
        public frmUnitsManager()
        {
            InitializeComponent();
        }

        private void frmUnitsManager_Load(object sender, EventArgs e)
        {
            NodeBase.Text = frmMainHandle.ResMan.GetString("strCore_UnitsBaseNodeName");
            lblPath.Text = lblNewFolder.Text = frmMainHandle.ResMan.GetString("frmUnitsManager_Path");

            // The main form's handlers come after the ones wired in the designer and before the
            // ones below, which refresh this dialog and the main form once they are done.
            advtreeUnits.BeforeNodeDrop += frmMainHandle.DataTreeView_BeforeNodeDrop;
            advtreeUnits.AfterNodeDrop += frmMainHandle.DataTreeView_AfterNodeDrop;
            advtreeUnits.AfterNodeDrop += advtreeUnits_AfterNodeDrop;
            advtreeUnits.AfterCellEdit += frmMainHandle.DataTreeView_AfterCellEdit;
            advtreeUnits.AfterCellEdit += advtreeUnits_AfterCellEdit;
            btnAddFolder.Click += frmMainHandle.btnctxDBAddFolder_Click;
            btnAddFolder.Click += btnAddFolder_ClickDone;

            // Fills the tree below NodeBase. Folders_List_Load must come after this call, because
            // it walks these nodes.
            frmMainHandle.MyCardBase.Units_FolderStructureLoadToTreeView(advtreeUnits, NodeBase, true, false, true);
            Folders_List_Load();

            Node _nodeFolder = null;
            if (strSelectedFolderPath != null && strSelectedFolderPath.Length > 0)
            {
                _nodeFolder = frmMainHandle.MyCardBase.Units_Folders_SelectNodeFromPath(strSelectedFolderPath, NodeBase);
            }
            // The combo box preselects the requested folder if it was found, otherwise the base
            // node.
            Folders_List_Select(_nodeFolder ?? NodeBase);

            Node _nodeUnit = null;
            if (intEditingUnitID > 0)
            {
                _nodeUnit = frmMainHandle.MyCardBase.Units_Folders_SelectNodeFromUnitID(intEditingUnitID, NodeBase);
            }
            // Priority is unit, then folder, then base. For example, if unit 7 is found it is
            // selected even when a folder path was also given.
            advtreeUnits.SelectedNode = _nodeUnit ?? _nodeFolder ?? NodeBase;
            Node_Show();

            // The new-unit tab opens only when no unit was found to edit, so a preselected unit
            // keeps the units tab in front.
            if (intPreselectedTab == 1 && _nodeUnit == null)
            {
                tabctlUnits.SelectedTab = tabpageNewUnit;
            }
        }

        private void frmUnitsManager_Shown(object sender, EventArgs e)
        {
            // Focus is set here rather than in Load, because controls can take focus only once the
            // form is visible.
            if (tabctlUnits.SelectedTab == tabpageNewUnit) txtNewName.Focus();
            else if (nodeShown != null && txtName.Enabled) txtName.Focus();
        }

        private void frmUnitsManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Pending edits are offered for saving, but the close goes ahead whatever the answer
            // or the save result, because e.Cancel is never set.
            Node_SaveIfChanged();
        }

        #region Tree and folders

        /// <summary>
        /// Saves the structure of this tree to the card base and reloads the main form's unit trees.
        /// </summary>
        private void Structure_Save()
        {
            // The whole tree is written each time, not only the changed node.
            frmMainHandle.MyCardBase.Units_Folders_SaveToDatabase(true, advtreeUnits, NodeBase);
            frmMainHandle.App_GUI_Units_Load(false);
            // Rebuilt because folder names or paths may have changed, which alters the FullPath
            // texts in the combo box.
            Folders_List_Load();
        }

        private void Folders_List_Load()
        {
            // Remembers the selected folder node. The index is range-checked against the old list;
            // on first load it is -1, so NodeBase is used.
            Node _nodeSelected = cmbNewFolder.SelectedIndex >= 0 && cmbNewFolder.SelectedIndex < lstFolderNodes.Count ? lstFolderNodes[cmbNewFolder.SelectedIndex] : NodeBase;
            lstFolderNodes.Clear();
            cmbNewFolder.Items.Clear();
            Folders_List_Add(NodeBase);
            // If the remembered node was deleted, IndexOf returns -1 and Folders_List_Select falls
            // back to index 0.
            Folders_List_Select(_nodeSelected);
        }

        /// <summary>
        /// Depth-first, parents before children, and only into nodes tagged "folder". For example,
        /// the result is Units, Units\A, Units\A\B, Units\C, with "\" as the tree's PathSeparator.
        /// </summary>
        private void Folders_List_Add(Node _node)
        {
            lstFolderNodes.Add(_node);
            cmbNewFolder.Items.Add(_node.FullPath);
            foreach (Node _nodeSub in _node.Nodes)
            {
                if (_nodeSub.Tag != null && _nodeSub.Tag.ToString() == "folder")
                {
                    Folders_List_Add(_nodeSub);
                }
            }
        }

        private void Folders_List_Select(Node _node)
        {
            int _intIndex = lstFolderNodes.IndexOf(_node);
            // Index 0 is always NodeBase, because Folders_List_Load adds it first.
            cmbNewFolder.SelectedIndex = _intIndex >= 0 ? _intIndex : 0;
        }

        /// <summary>
        /// The folder a node is in, or the node itself if it is a folder or the base node.
        /// </summary>
        private Node Node_GetFolder(Node _node)
        {
            if (_node == null) return NodeBase;
            // A numeric Tag marks a unit; its parent is the folder, or NodeBase if it has no
            // parent.
            if (CHelpers.IsNumeric(_node.Tag)) return _node.Parent ?? NodeBase;
            return _node;
        }

        private void advtreeUnits_SelectionChanged(object sender, EventArgs e)
        {
            if (frmMainHandle == null) return;
            // The selection has already moved, but nodeShown still refers to the previous node, so
            // any pending edits are saved to that node.
            Node_SaveIfChanged();
            Node_Show();
        }

        private void advtreeUnits_AfterNodeDrop(object sender, TreeDragDropEventArgs e)
        {
            // The main form's drop handler has already run. The trees are reloaded and the folder
            // list and path label refreshed, since the moved node's folder may have changed.
            frmMainHandle.App_GUI_Units_Load(false);
            Folders_List_Load();
            Node_Show();
        }

        private void advtreeUnits_AfterCellEdit(object sender, CellEditEventArgs e)
        {
            // The main form's handler has checked the name, updated the unit and set the node's
            // text; the structure is saved again so a renamed folder is stored under its new name.
            if (e.Cancel || e.Cell.Parent.Text != e.NewText) return;
            // Reached only if the edit was not cancelled and the node's text now equals the new
            // text.
            Structure_Save();
            if (e.Cell.Parent == nodeShown)
            {
                // Keeps the stored name and field in step, so Node_SaveIfChanged does not treat
                // the in-place rename as an unsaved edit.
                strShownName = e.NewText;
                txtName.Text = e.NewText;
            }
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // The main form's handler adds the folder below the selected node, so a unit's folder
            // is selected instead of the unit.
            Node_SaveIfChanged();
            advtreeUnits.SelectedNode = Node_GetFolder(advtreeUnits.SelectedNode);
        }

        private void btnAddFolder_ClickDone(object sender, EventArgs e)
        {
            // Runs after the main form's handler, so the folder it added appears in the combo box.
            Folders_List_Load();
            Node_Show();
        }

        private void btnNewUnit_Click(object sender, EventArgs e)
        {
            // Preselects the folder of the selected node, or the node itself if it is a folder.
            Folders_List_Select(Node_GetFolder(advtreeUnits.SelectedNode));
            tabctlUnits.SelectedTab = tabpageNewUnit;
            txtNewName.Focus();
        }

        private void btnRenameNode_Click(object sender, EventArgs e)
        {
            Node _node = advtreeUnits.SelectedNode;
            // The base node is also excluded explicitly, in addition to the Editable check.
            if (_node != null && _node != NodeBase && _node.Editable)
            {
                _node.BeginEdit();
            }
        }

        private void btnDeleteNode_Click(object sender, EventArgs e)
        {
            Node _node = advtreeUnits.SelectedNode;
            if (_node == null || _node == NodeBase) return;

            if (CHelpers.IsNumeric(_node.Tag))
            {
                if (MessageBox.Show(frmMainHandle.ResMan.GetString("strUnits_DeletePrompt").Replace("%name%", _node.Text), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                // For a unit node, the Tag holds the unit ID.
                frmMainHandle.MyCardBase.Unit_Delete(Convert.ToInt32(_node.Tag));
            }
            else
            {
                if (MessageBox.Show(frmMainHandle.ResMan.GetString("strUnits_FolderDeletePrompt"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK) return;
                // Deleting a folder deletes every unit in it and in its subfolders from the card
                // base, one at a time.
                foreach (int _intUnitID in frmMainHandle.MyCardBase.Units_Folders_RetrieveAllUnitsInFolderAndSubFolders(_node))
                {
                    frmMainHandle.MyCardBase.Unit_Delete(_intUnitID);
                }
            }

            Node _nodeParent = _node.Parent ?? NodeBase;
            // Cleared before the node is removed: setting SelectedNode below raises
            // SelectionChanged, and Node_SaveIfChanged must not offer to save the removed node.
            nodeShown = null;
            _node.Remove();
            advtreeUnits.SelectedNode = _nodeParent;
            // Writing the structure removes the deleted node from the stored tree.
            Structure_Save();
            Node_Show();
        }

        #endregion

        #region Properties of the selected unit or folder

        private void Node_Show()
        {
            Node _node = advtreeUnits.SelectedNode;
            // Everything is reset first, so any path that finds nothing to show leaves the fields
            // empty and disabled.
            nodeShown = null;
            strShownName = strShownDescription = "";
            txtName.Text = txtDescription.Text = "";
            lblPathValue.Text = _node == null ? "" : Node_GetFolder(_node).FullPath;

            if (_node != null && _node != NodeBase)
            {
                if (CHelpers.IsNumeric(_node.Tag))
                {
                    CardBase.UnitInfoStruct _unit = frmMainHandle.MyCardBase.Unit_GetInfo(Convert.ToInt32(_node.Tag));
                    // If the unit's info cannot be loaded, nodeShown stays null and the property
                    // fields stay disabled.
                    if (_unit != null)
                    {
                        nodeShown = _node;
                        strShownName = _unit.Name;
                        strShownDescription = _unit.Description;
                    }
                }
                else
                {
                    nodeShown = _node;
                    strShownName = _node.Text;
                }
            }

            txtName.Text = strShownName;
            txtDescription.Text = strShownDescription;
            txtName.Enabled = btnSaveNode.Enabled = (nodeShown != null);
            txtDescription.Enabled = (nodeShown != null && CHelpers.IsNumeric(nodeShown.Tag));
            // Rename and delete depend only on the node being something other than the base node,
            // even for a unit whose info failed to load.
            btnDeleteNode.Enabled = btnRenameNode.Enabled = (_node != null && _node != NodeBase);
        }

        /// <summary>
        /// Checks a name against the other elements of the same kind in a folder.
        /// </summary>
        private bool Name_ExistsInFolder(Node _nodeFolder, string _strName, bool _bolUnit, Node _nodeExcept)
        {
            // Looks only at direct children and compares names case-insensitively. Only nodes of
            // the same kind count, so a folder "Verbs" and a unit "verbs" can coexist, but two
            // units "Verbs" and "verbs" cannot.
            foreach (Node _nodeSub in _nodeFolder.Nodes)
            {
                // _nodeExcept lets a node keep its own name when saved; it is null when a new unit
                // is created.
                if (_nodeSub == _nodeExcept || _nodeSub.Text.ToLower() != _strName.ToLower()) continue;
                if (_bolUnit ? CHelpers.IsNumeric(_nodeSub.Tag) : (_nodeSub.Tag != null && _nodeSub.Tag.ToString() == "folder"))
                {
                    return true;
                }
            }
            return false;
        }

        private bool Node_Save()
        {
            // Returns false after any failed check or update; the node text and stored values are
            // then left unchanged.
            if (nodeShown == null) return false;
            Node _node = nodeShown;
            string _strName = txtName.Text.Trim();
            Node _nodeFolder = _node.Parent ?? NodeBase;

            if (CHelpers.IsNumeric(_node.Tag))
            {
                if (!frmMainHandle.MyCardBase.Unit_Name_Check(_strName))
                {
                    MessageBox.Show(frmMainHandle.ResMan.GetString("strPrompt_UnitName_Invalid"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (Name_ExistsInFolder(_nodeFolder, _strName, true, _node))
                {
                    MessageBox.Show(frmMainHandle.ResMan.GetString("strPrompt_NameAlreadyExists"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                // Only ID, Name and Description are set on the new object passed to Unit_Update.
                CardBase.UnitInfoStruct _unit = new CardBase.UnitInfoStruct();
                _unit.ID = Convert.ToInt32(_node.Tag);
                _unit.Name = _strName;
                _unit.Description = txtDescription.Text;
                if (!frmMainHandle.MyCardBase.Unit_Update(_unit))
                {
                    MessageBox.Show(frmMainHandle.ResMan.GetString("strDatabase_Unit_CouldNotBeUpdated"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                // The description is stored only after a successful update.
                strShownDescription = _unit.Description;
            }
            else
            {
                // An empty name is rejected before Units_FolderName_IsValid is called.
                if (_strName.Length == 0 || !CardBase.Units_FolderName_IsValid(_strName))
                {
                    MessageBox.Show(frmMainHandle.ResMan.GetString("strCore_FolderName_Invalid"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (Name_ExistsInFolder(_nodeFolder, _strName, false, _node))
                {
                    MessageBox.Show(frmMainHandle.ResMan.GetString("strCore_FolderName_AlreadyExists"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            // The tree text is changed for both kinds; Structure_Save then stores a folder under
            // its new name.
            _node.Text = _strName;
            strShownName = _strName;
            Structure_Save();
            return true;
        }

        /// <summary>
        /// Offers to save changed property fields before another node is shown or the dialog closes.
        /// </summary>
        private void Node_SaveIfChanged()
        {
            if (nodeShown == null) return;
            // Counts as unchanged when the trimmed name matches and the description is unchanged
            // or disabled. For example, "  Verbs " against a stored "Verbs" is not an edit.
            if (txtName.Text.Trim() == strShownName && (!txtDescription.Enabled || txtDescription.Text == strShownDescription)) return;

            Node _node = nodeShown;
            // Cleared before the prompt, so any call that comes before Node_Show runs again
            // returns at once. If the user answers No, the edits stay unsaved and are replaced
            // when Node_Show next runs.
            nodeShown = null;
            if (MessageBox.Show(frmMainHandle.ResMan.GetString("strUnits_SavePrompt"), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                nodeShown = _node;
                Node_Save();
            }
        }

        private void btnSaveNode_Click(object sender, EventArgs e)
        {
            // Saves without prompting; failures have already been reported, so the result is
            // ignored.
            Node_Save();
        }

        #endregion

        #region New unit

        private void btnCreateUnit_Click(object sender, EventArgs e)
        {
            string _strName = txtNewName.Text.Trim();
            // Unlike Folders_List_Load, the index is not range-checked here; NodeBase is used only
            // when nothing is selected.
            Node _nodeFolder = cmbNewFolder.SelectedIndex >= 0 ? lstFolderNodes[cmbNewFolder.SelectedIndex] : NodeBase;

            if (!frmMainHandle.MyCardBase.Unit_Name_Check(_strName))
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strPrompt_UnitName_Invalid"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (Name_ExistsInFolder(_nodeFolder, _strName, true, null))
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strPrompt_NameAlreadyExists"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            CardBase.UnitInfoStruct _unit = new CardBase.UnitInfoStruct();
            _unit.Name = _strName;
            _unit.Description = txtNewDescription.Text;
            // The node below takes its Tag from _unit.ID as it stands after Unit_Add returns true.
            if (!frmMainHandle.MyCardBase.Unit_Add(_unit))
            {
                MessageBox.Show(frmMainHandle.ResMan.GetString("strDatabase_Unit_CouldNotBeCreated"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            Node _nodeUnit = new Node();
            _nodeUnit.Tag = _unit.ID;
            _nodeUnit.Text = _unit.Name;
            // Uses the image keyed "unit" in the main form's image list.
            _nodeUnit.Image = frmMainHandle.imglstIcons16.Images["unit"];
            _nodeFolder.Nodes.Add(_nodeUnit);
            _nodeFolder.Expanded = true;
            // Stores the new unit's place in its folder.
            Structure_Save();

            // Opened for creating a unit, the dialog is done; otherwise the new unit is shown.
            if (intPreselectedTab == 1)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            txtNewName.Text = txtNewDescription.Text = "";
            // Selecting the new node raises SelectionChanged, which shows the new unit's
            // properties.
            advtreeUnits.SelectedNode = _nodeUnit;
            tabctlUnits.SelectedTab = tabpageUnits;
        }

        #endregion
    }
}
