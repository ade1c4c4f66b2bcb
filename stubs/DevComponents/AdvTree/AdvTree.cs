// Stand-in for the DotNetBar AdvTree control: a WinForms TreeView inside a Control. The Node objects
// are the model (order, hierarchy, Tag, Checked, Expanded, ...); the nodes attached to the tree are
// mirrored into TreeNodes. Selection, check boxes, in-place editing, node drag and drop and drops of
// foreign data (forwarded to the control's own Drag* events) work as the program uses them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
	public class AdvTree : Control, ISupportInitialize
	{
		private const string BlankImageKey = "\u0001blank";

		private readonly TreeView _view;
		private readonly Panel _header;
		private readonly NodeCollection _nodes;
		private readonly ColumnHeaderCollection _columns;
		private readonly ElementStyleCollection _styles = new ElementStyleCollection();
		private readonly ElementStyle _backgroundStyle = new ElementStyle();
		private readonly List<Node> _selected = new List<Node>();
		private readonly SelectedNodeCollection _selectedNodes;
		private readonly Dictionary<Image, string> _imageKeys = new Dictionary<Image, string>();
		private ImageList _images;
		private Node _primary;
		private Node _anchor;
		private Node _checkClickNode;
		private NodeConnector _nodesConnector;
		private eSelectionStyle _selectionBoxStyle;
		private bool _cellEdit;
		private bool _editRequested;
		private int _suppress;

		public AdvTree()
		{
			_nodes = new NodeCollection(null, this);
			_columns = new ColumnHeaderCollection(this);
			_selectedNodes = new SelectedNodeCollection(_selected);
			PathSeparator = "\\";
			DragDropEnabled = true;

			_view = new TreeView();
			_view.Dock = DockStyle.Fill;
			_view.HideSelection = false;
			_view.ShowLines = false;
			_view.AllowDrop = true;
			_view.BackColor = SystemColors.Window;

			_header = new Panel();
			_header.Dock = DockStyle.Top;
			_header.Height = 20;
			_header.Visible = false;
			_header.Paint += Header_Paint;

			Controls.Add(_view);
			Controls.Add(_header);

			_view.BeforeSelect += View_BeforeSelect;
			_view.AfterSelect += View_AfterSelect;
			_view.BeforeCheck += View_BeforeCheck;
			_view.AfterCheck += View_AfterCheck;
			_view.AfterExpand += View_AfterExpand;
			_view.AfterCollapse += View_AfterCollapse;
			_view.BeforeLabelEdit += View_BeforeLabelEdit;
			_view.AfterLabelEdit += View_AfterLabelEdit;
			_view.NodeMouseClick += View_NodeMouseClick;
			_view.NodeMouseDoubleClick += View_NodeMouseDoubleClick;
			_view.MouseDown += View_MouseDown;
			_view.MouseUp += View_MouseUp;
			_view.MouseClick += View_MouseClick;
			_view.ItemDrag += View_ItemDrag;
			_view.DragEnter += View_DragEnter;
			_view.DragOver += View_DragOver;
			_view.DragDrop += View_DragDrop;
			_view.DragLeave += View_DragLeave;
			_view.DrawNode += View_DrawNode;
		}

		public event CellEditEventHandler AfterCellEdit;
		public event TreeDragDropEventHandler BeforeNodeDrop;
		public event TreeDragDropEventHandler AfterNodeDrop;
		public event TreeNodeCollectionEventHandler AfterNodeRemove;
		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectionChanged;

		// raised when the user clicks a selectable node's text or image (the ComboTree closes its drop-down)
		internal event EventHandler UserClickedNode;

		public NodeCollection Nodes { get { return _nodes; } }

		public SelectedNodeCollection SelectedNodes { get { return _selectedNodes; } }

		public Node SelectedNode
		{
			get { return _primary; }
			set { SetSelection(value, false); }
		}

		public string PathSeparator { get; set; }

		public bool CellEdit
		{
			get { return _cellEdit; }
			set { _cellEdit = value; _view.LabelEdit = value; }
		}

		public bool DragDropEnabled { get; set; }

		/// <summary>
		/// Only stored in this stub, as drags here always use the Move effect and relocate the
		/// node; in AdvTree this setting lets a drag with Ctrl held copy the node instead of moving
		/// it.
		/// </summary>
		public bool DragDropNodeCopyEnabled { get; set; }

		/// <summary>
		/// Only stored in this stub, as DropNode always makes the dragged node the last child of
		/// the target; AdvTree uses this pixel offset to decide whether a drop lands as a child or
		/// beside the node.
		/// </summary>
		public int DropAsChildOffset { get; set; }

		public bool MultiSelect { get; set; }

		public eSelectionStyle SelectionBoxStyle
		{
			get { return _selectionBoxStyle; }
			set
			{
				_selectionBoxStyle = value;
				_view.FullRowSelect = value == eSelectionStyle.FullRowSelect;
				UpdateShowLines();
			}
		}

		public bool SelectionPerCell { get; set; }

		/// <summary>
		/// Only stored in this stub, since the header panel is painted but has no mouse handling,
		/// so columns keep their widths; AdvTree lets the user drag column header edges to resize
		/// when this is set.
		/// </summary>
		public bool AllowUserToResizeColumns { get; set; }

		/// <summary>
		/// ExpandButtonType and ExpandWidth are only stored in this stub, so the TreeView keeps
		/// drawing its own plus/minus buttons; AdvTree draws its expand buttons according to these
		/// settings.
		/// </summary>
		public eExpandButtonType ExpandButtonType { get; set; }

		public int ExpandWidth { get; set; }

		// the TreeView needs room for its check box and image per level (Mono overlaps them below 19)
		public int Indent
		{
			get { return _view.Indent; }
			set { _view.Indent = Math.Max(value, 19); }
		}

		public string LicenseKey { get; set; }

		public NodeConnector NodesConnector
		{
			get { return _nodesConnector; }
			set { _nodesConnector = value; UpdateShowLines(); }
		}

		/// <summary>
		/// Never read in this stub, as ApplyAppearance takes colours and font only from each node's
		/// own Style; AdvTree applies NodeStyle as the default look of nodes that have no style of
		/// their own.
		/// </summary>
		public ElementStyle NodeStyle { get; set; }

		public ElementStyleCollection Styles { get { return _styles; } }

		public ElementStyle BackgroundStyle { get { return _backgroundStyle; } }

		public ColumnHeaderCollection Columns { get { return _columns; } }

		public Node GetNodeAt(Point pt)
		{
			TreeNode tn = _view.GetNodeAt(pt.X - _view.Left, pt.Y - _view.Top);
			return tn == null ? null : tn.Tag as Node;
		}

		void ISupportInitialize.BeginInit() { _view.BeginUpdate(); }

		void ISupportInitialize.EndInit() { _view.EndUpdate(); }

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			_view.BackColor = BackColor;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			_view.ForeColor = ForeColor;
		}

		protected override void OnContextMenuStripChanged(EventArgs e)
		{
			base.OnContextMenuStripChanged(e);
			_view.ContextMenuStrip = ContextMenuStrip;
		}

		private void UpdateShowLines()
		{
			_view.ShowLines = _nodesConnector != null && !_view.FullRowSelect;
		}

		// ---- mirroring of the model into the TreeView ----

		internal void AttachNode(Node node)
		{
			_suppress++;
			try
			{
				Node parent = node.Parent;
				TreeNodeCollection target = parent == null ? _view.Nodes : (parent._tn == null ? null : parent._tn.Nodes);
				if (target == null) return;
				TreeNode tn = BuildTreeNode(node);
				int index = node._parentCollection.IndexOf(node);
				if (index < 0 || index >= target.Count) target.Add(tn);
				else target.Insert(index, tn);
				ApplyExpandedRecursive(node);
				if (parent != null && parent.Expanded && !parent._tn.IsExpanded) parent._tn.Expand();
			}
			finally
			{
				_suppress--;
			}
		}

		private TreeNode BuildTreeNode(Node node)
		{
			TreeNode tn = new TreeNode();
			tn.Tag = node;
			node._tn = tn;
			tn.Name = node.Name ?? "";
			tn.Text = DisplayText(node);
			ApplyImage(node);
			if (node.CheckBoxVisible) EnsureCheckBoxes();
			tn.Checked = node.Checked;
			ApplyAppearance(node);
			foreach (Node child in node.Nodes)
				tn.Nodes.Add(BuildTreeNode(child));
			return tn;
		}

		private void ApplyExpandedRecursive(Node node)
		{
			if (node._tn == null) return;
			if (node.HasChildNodes)
			{
				if (node.Expanded) node._tn.Expand();
				else node._tn.Collapse(true);
			}
			foreach (Node child in node.Nodes) ApplyExpandedRecursive(child);
		}

		internal void DetachNode(Node node)
		{
			_suppress++;
			try
			{
				if (node._tn != null) node._tn.Remove();
				ClearMirror(node);
			}
			finally
			{
				_suppress--;
			}
		}

		private static void ClearMirror(Node node)
		{
			node._tn = null;
			foreach (Node child in node.Nodes) ClearMirror(child);
		}

		private string DisplayText(Node node)
		{
			if (_columns.Count == 0) return node.Text ?? "";
			// with columns the cells are drawn side by side; the joined text gives the row its width
			string[] parts = new string[node.Cells.Count];
			for (int i = 0; i < parts.Length; i++) parts[i] = node.Cells[i].Text ?? "";
			return string.Join("   ", parts);
		}

		internal void ApplyText(Node node)
		{
			if (node._tn != null) node._tn.Text = DisplayText(node);
		}

		internal void ApplyImage(Node node)
		{
			if (node._tn == null) return;
			Image img = node.CurrentImage;
			string key;
			if (img == null)
			{
				if (_images == null) return;
				key = BlankImageKey;
			}
			else
			{
				EnsureImageList();
				if (!_imageKeys.TryGetValue(img, out key))
				{
					key = "img" + _imageKeys.Count;
					_imageKeys.Add(img, key);
					_images.Images.Add(key, img);
				}
			}
			if (node._tn.ImageKey != key) node._tn.ImageKey = key;
			if (node._tn.SelectedImageKey != key) node._tn.SelectedImageKey = key;
		}

		private void EnsureImageList()
		{
			if (_images != null) return;
			_images = new ImageList();
			_images.ColorDepth = ColorDepth.Depth32Bit;
			_images.ImageSize = new Size(16, 16);
			_images.Images.Add(BlankImageKey, new Bitmap(16, 16));
			_view.ImageList = _images;
			_view.ImageIndex = 0;
			_view.SelectedImageIndex = 0;
			// nodes shown before the first image get the blank one
			foreach (Node n in AllNodes()) if (n._tn != null && n.CurrentImage == null) n._tn.ImageKey = n._tn.SelectedImageKey = BlankImageKey;
		}

		internal void ApplyChecked(Node node)
		{
			if (node._tn == null || node._tn.Checked == node.Checked) return;
			_suppress++;
			try { node._tn.Checked = node.Checked; }
			finally { _suppress--; }
		}

		internal void ApplyExpanded(Node node)
		{
			if (node._tn == null) return;
			_suppress++;
			try
			{
				if (node.Expanded) node._tn.Expand();
				else node._tn.Collapse(true);
			}
			finally { _suppress--; }
		}

		internal void EnsureCheckBoxes()
		{
			if (!_view.CheckBoxes) _view.CheckBoxes = true;
		}

		internal void ApplyAppearance(Node node)
		{
			TreeNode tn = node._tn;
			if (tn == null) return;
			Color fore = Color.Empty, back = Color.Empty;
			Font font = null;
			ElementStyle st = node.Style;
			if (st != null)
			{
				fore = st.TextColor;
				back = st.BackColor;
				font = st.Font;
				// a bordered style (the drop highlight) is shown as a light tint of its border colour
				if (st.Border != eStyleBorderType.None && !st.BorderColor.IsEmpty)
				{
					Color c = st.BorderColor;
					back = Color.FromArgb(255 - (255 - c.R) / 4, 255 - (255 - c.G) / 4, 255 - (255 - c.B) / 4);
				}
			}
			if (node != _primary && _selected.Contains(node))
			{
				back = SystemColors.Highlight;
				fore = SystemColors.HighlightText;
			}
			if (tn.ForeColor != fore) tn.ForeColor = fore;
			if (tn.BackColor != back) tn.BackColor = back;
			if (tn.NodeFont != font) tn.NodeFont = font;
		}

		private IEnumerable<Node> AllNodes()
		{
			List<Node> result = new List<Node>();
			CollectNodes(_nodes, result);
			return result;
		}

		private static void CollectNodes(NodeCollection nodes, List<Node> result)
		{
			foreach (Node n in nodes)
			{
				result.Add(n);
				CollectNodes(n.Nodes, result);
			}
		}

		// ---- selection ----

		private void SetSelection(Node node, bool byUser)
		{
			if (node != null && node.TreeControl != this) return;
			List<Node> old = new List<Node>(_selected);
			Node oldPrimary = _primary;
			bool ctrl = (Control.ModifierKeys & Keys.Control) != 0;
			bool shift = (Control.ModifierKeys & Keys.Shift) != 0;

			if (byUser && MultiSelect && node != null && ctrl)
			{
				if (_selected.Contains(node)) _selected.Remove(node);
				else _selected.Add(node);
				_primary = _selected.Count > 0 ? _selected[_selected.Count - 1] : null;
				_anchor = node;
			}
			else if (byUser && MultiSelect && node != null && shift && _anchor != null && _anchor.TreeControl == this)
			{
				List<Node> all = new List<Node>(AllNodes());
				int a = all.IndexOf(_anchor), b = all.IndexOf(node);
				_selected.Clear();
				for (int i = Math.Min(a, b); i <= Math.Max(a, b); i++)
					if (all[i].Selectable) _selected.Add(all[i]);
				_primary = node;
			}
			else
			{
				_selected.Clear();
				if (node != null) _selected.Add(node);
				_primary = node;
				_anchor = node;
			}

			SyncViewSelection();
			bool changed = oldPrimary != _primary || old.Count != _selected.Count;
			foreach (Node n in old) { if (!_selected.Contains(n)) changed = true; ApplyAppearance(n); }
			foreach (Node n in _selected) ApplyAppearance(n);
			if (changed) RaiseSelectionEvents();
		}

		// after nodes left the tree: drops them from the selection and tells the handlers
		internal void ValidateSelection()
		{
			bool changed = false;
			if (_primary != null && _primary.TreeControl != this)
			{
				_primary = null;
				changed = true;
			}
			if (_selected.RemoveAll(n => n.TreeControl != this) > 0) changed = true;
			if (_primary == null && _selected.Count > 0)
			{
				_selected.Clear();
				changed = true;
			}
			SyncViewSelection();
			if (changed) RaiseSelectionEvents();
		}

		private void SyncViewSelection()
		{
			TreeNode want = _primary == null ? null : _primary._tn;
			if (_view.SelectedNode == want) return;
			_suppress++;
			try { _view.SelectedNode = want; }
			finally { _suppress--; }
		}

		private void RaiseSelectionEvents()
		{
			EventHandler h = SelectionChanged;
			if (h != null) h(this, EventArgs.Empty);
			h = SelectedIndexChanged;
			if (h != null) h(this, EventArgs.Empty);
		}

		internal void RaiseAfterNodeRemove()
		{
			TreeNodeCollectionEventHandler h = AfterNodeRemove;
			if (h != null) h(this, new TreeNodeCollectionEventArgs());
		}

		private static Node NodeOf(TreeNode tn)
		{
			return tn == null ? null : tn.Tag as Node;
		}

		private void View_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			if (_suppress > 0) return;
			Node node = NodeOf(e.Node);
			if (node != null && !node.Selectable) e.Cancel = true;
		}

		private void View_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (_suppress > 0) return;
			Node node = NodeOf(e.Node);
			if (node == _primary && _selected.Count <= 1) return;
			SetSelection(node, true);
		}

		// ---- check boxes, expanding ----

		private void View_BeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
			if (_suppress > 0) return;
			Node node = NodeOf(e.Node);
			if (node != null && !node.CheckBoxVisible) e.Cancel = true;
		}

		private void View_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (_suppress > 0) return;
			Node node = NodeOf(e.Node);
			if (node == null) return;
			node.SetCheckedFromView(e.Node.Checked);
			// a click on the check box is a click on the node: the handlers read Checked in NodeClick
			_checkClickNode = node;
			Post(delegate
			{
				_checkClickNode = null;
				node.RaiseNodeClick();
			});
		}

		private void View_AfterExpand(object sender, TreeViewEventArgs e)
		{
			if (_suppress > 0) return;
			Node node = NodeOf(e.Node);
			if (node != null) node.SetExpandedFromView(true);
		}

		private void View_AfterCollapse(object sender, TreeViewEventArgs e)
		{
			if (_suppress > 0) return;
			Node node = NodeOf(e.Node);
			if (node != null) node.SetExpandedFromView(false);
		}

		private void Post(MethodInvoker action)
		{
			if (IsHandleCreated) BeginInvoke(action);
			else action();
		}

		// ---- mouse ----

		private void View_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			Node node = NodeOf(e.Node);
			if (node == null || node == _checkClickNode) return;
			TreeViewHitTestLocations where = _view.HitTest(e.Location).Location;
			if (where == TreeViewHitTestLocations.StateImage) return;
			node.RaiseNodeClick();
			if (node.Selectable && where != TreeViewHitTestLocations.PlusMinus)
			{
				EventHandler h = UserClickedNode;
				if (h != null) h(this, EventArgs.Empty);
			}
		}

		private void View_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			if (e.Button != MouseButtons.Left) return;
			Node node = NodeOf(e.Node);
			if (node != null) node.RaiseNodeDoubleClick();
		}

		private MouseEventArgs ToOwn(MouseEventArgs e)
		{
			return new MouseEventArgs(e.Button, e.Clicks, e.X + _view.Left, e.Y + _view.Top, e.Delta);
		}

		private void View_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				// a right click selects the node under the mouse (the context menus act on SelectedNode)
				Node node = NodeOf(_view.GetNodeAt(e.X, e.Y));
				if (node != null && node.Selectable && node != _primary) SetSelection(node, true);
			}
			OnMouseDown(ToOwn(e));
		}

		private void View_MouseUp(object sender, MouseEventArgs e)
		{
			OnMouseUp(ToOwn(e));
		}

		private void View_MouseClick(object sender, MouseEventArgs e)
		{
			OnMouseClick(ToOwn(e));
		}

		// ---- in-place editing ----

		internal void BeginEdit(Node node)
		{
			if (node._tn == null) return;
			_editRequested = true;
			if (!_view.LabelEdit) _view.LabelEdit = true;
			node._tn.BeginEdit();
		}

		private void View_BeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			Node node = NodeOf(e.Node);
			// With any columns present this stub cancels every label edit, and AfterLabelEdit
			// always reports Cells[0]; AdvTree can edit the individual cells of a multi-column
			// node in place.
			if (node == null || !node.Editable || (!_cellEdit && !_editRequested) || _columns.Count > 0)
			{
				e.CancelEdit = true;
				EndEditRequest();
			}
		}

		private void View_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
		{
			EndEditRequest();
			Node node = NodeOf(e.Node);
			if (node == null || e.Label == null) return;
			CellEditEventArgs args = new CellEditEventArgs(node.Cells[0], e.Label);
			CellEditEventHandler h = AfterCellEdit;
			if (h != null) h(this, args);
			if (args.Cancel)
			{
				e.CancelEdit = true;
				return;
			}
			node.SetTextFromEdit(e.Label);
		}

		private void EndEditRequest()
		{
			if (!_editRequested) return;
			_editRequested = false;
			if (_view.LabelEdit != _cellEdit) Post(delegate { _view.LabelEdit = _cellEdit; });
		}

		// ---- drag and drop ----

		private sealed class NodeDragPayload
		{
			public AdvTree Tree;
			public Node Node;
		}

		private static NodeDragPayload PayloadOf(DragEventArgs e)
		{
			if (e.Data == null || !e.Data.GetDataPresent(typeof(NodeDragPayload))) return null;
			return e.Data.GetData(typeof(NodeDragPayload)) as NodeDragPayload;
		}

		private Node NodeAtScreen(int x, int y)
		{
			Point p = _view.PointToClient(new Point(x, y));
			return NodeOf(_view.GetNodeAt(p));
		}

		private void View_ItemDrag(object sender, ItemDragEventArgs e)
		{
			if (!DragDropEnabled || e.Button != MouseButtons.Left) return;
			Node node = NodeOf(e.Item as TreeNode);
			if (node == null || !node.DragDropEnabled) return;
			NodeDragPayload payload = new NodeDragPayload();
			payload.Tree = this;
			payload.Node = node;
			_view.DoDragDrop(new DataObject(payload), DragDropEffects.Move);
		}

		private bool CanDrop(NodeDragPayload p, Node target)
		{
			return p.Tree == this && DragDropEnabled && target != null && target != p.Node && !target.IsDescendantOf(p.Node)
				&& p.Node.TreeControl == this;
		}

		private void View_DragEnter(object sender, DragEventArgs e)
		{
			NodeDragPayload p = PayloadOf(e);
			if (p != null) e.Effect = CanDrop(p, NodeAtScreen(e.X, e.Y)) ? DragDropEffects.Move : DragDropEffects.None;
			else if (AllowDrop) OnDragEnter(e);
		}

		private void View_DragOver(object sender, DragEventArgs e)
		{
			NodeDragPayload p = PayloadOf(e);
			if (p != null) e.Effect = CanDrop(p, NodeAtScreen(e.X, e.Y)) ? DragDropEffects.Move : DragDropEffects.None;
			else if (AllowDrop) OnDragOver(e);
		}

		private void View_DragLeave(object sender, EventArgs e)
		{
			if (AllowDrop) OnDragLeave(e);
		}

		private void View_DragDrop(object sender, DragEventArgs e)
		{
			NodeDragPayload p = PayloadOf(e);
			if (p == null)
			{
				if (AllowDrop) OnDragDrop(e);
				return;
			}
			Node target = NodeAtScreen(e.X, e.Y);
			if (!CanDrop(p, target)) return;
			DropNode(p.Node, target);
		}

		// the dragged node becomes the last child of the node it was dropped on
		private void DropNode(Node node, Node target)
		{
			TreeDragDropEventArgs args = new TreeDragDropEventArgs(node, target);
			TreeDragDropEventHandler before = BeforeNodeDrop;
			if (before != null) before(this, args);
			if (args.Cancel || node.TreeControl != this || target.TreeControl != this) return;
			if (node.Parent != target)
			{
				node._parentCollection.RemoveInternal(node);
				target.Nodes.Add(node);
			}
			if (!target.Expanded) target.Expanded = true;
			ValidateSelection();
			TreeDragDropEventHandler after = AfterNodeDrop;
			if (after != null) after(this, args);
		}

		// ---- columns ----

		internal void OnColumnsChanged()
		{
			bool columns = _columns.Count > 0;
			_header.Visible = columns;
			_view.DrawMode = columns ? TreeViewDrawMode.OwnerDrawText : TreeViewDrawMode.Normal;
			foreach (Node n in AllNodes()) ApplyText(n);
			_header.Invalidate();
			_view.Invalidate();
		}

		private void Header_Paint(object sender, PaintEventArgs e)
		{
			int x = 0;
			using (Pen pen = new Pen(SystemColors.ControlDark))
			{
				for (int i = 0; i < _columns.Count; i++)
				{
					int w = _columns[i].Width.Absolute;
					Rectangle r = new Rectangle(x, 0, w, _header.Height);
					TextRenderer.DrawText(e.Graphics, _columns[i].Text ?? "", Font, new Rectangle(r.X + 3, r.Y, r.Width - 6, r.Height),
						SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
					e.Graphics.DrawLine(pen, r.Right - 1, 2, r.Right - 1, r.Bottom - 3);
					x += w;
				}
				e.Graphics.DrawLine(pen, 0, _header.Height - 1, _header.Width, _header.Height - 1);
			}
		}

		private void View_DrawNode(object sender, DrawTreeNodeEventArgs e)
		{
			Node node = NodeOf(e.Node);
			if (_columns.Count == 0 || node == null || e.Bounds.Height <= 0)
			{
				e.DrawDefault = true;
				return;
			}
			bool selected = node == _primary || _selected.Contains(node);
			Color back = selected ? SystemColors.Highlight : (e.Node.BackColor.IsEmpty ? _view.BackColor : e.Node.BackColor);
			Color fore = selected ? SystemColors.HighlightText : (e.Node.ForeColor.IsEmpty ? _view.ForeColor : e.Node.ForeColor);
			Font font = e.Node.NodeFont ?? _view.Font;
			Rectangle row = new Rectangle(e.Bounds.X, e.Bounds.Y, Math.Max(0, _view.ClientSize.Width - e.Bounds.X), e.Bounds.Height);
			using (SolidBrush b = new SolidBrush(back)) e.Graphics.FillRectangle(b, row);
			int x = 0;
			for (int i = 0; i < _columns.Count && i < node.Cells.Count; i++)
			{
				int w = _columns[i].Width.Absolute;
				int left = i == 0 ? e.Bounds.X : x;
				int right = x + w;
				x = right;
				if (right <= left) continue;
				Rectangle r = new Rectangle(left, e.Bounds.Y, right - left, e.Bounds.Height);
				Cell cell = node.Cells[i];
				if (i > 0 && cell.Images.Image != null && r.Width > 18)
				{
					e.Graphics.DrawImage(cell.Images.Image, new Rectangle(r.X + 2, r.Y + (r.Height - 16) / 2, 16, 16));
					r = new Rectangle(r.X + 20, r.Y, r.Width - 20, r.Height);
				}
				TextRenderer.DrawText(e.Graphics, cell.Text ?? "", font, new Rectangle(r.X + 2, r.Y, Math.Max(0, r.Width - 4), r.Height), fore,
					TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine);
			}
		}
	}

	// the tree's selected nodes (several only with MultiSelect)
	public class SelectedNodeCollection
	{
		private readonly List<Node> _list;

		internal SelectedNodeCollection(List<Node> list) { _list = list; }

		public int Count { get { return _list.Count; } }

		public Node this[int index] { get { return _list[index]; } }
	}
}
