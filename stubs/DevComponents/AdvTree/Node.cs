// Stand-in for the DotNetBar AdvTree node model: Node, NodeCollection, Cell and the node's cell collection.
// The Node objects are the model; an AdvTree mirrors the nodes attached to it into WinForms TreeNodes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
	public class Node
	{
		private readonly NodeCollection _nodes;
		private readonly CellCollection _cells;
		private object _tag;
		private string _tagString;
		private Image _image;
		private Image _imageExpanded;
		private bool _expanded;
		private bool _checked;
		private bool _checkBoxVisible;
		private ElementStyle _style;

		internal NodeCollection _parentCollection;
		internal TreeNode _tn;

		public Node()
		{
			_nodes = new NodeCollection(this, null);
			_cells = new CellCollection(this);
			_cells.Add(new Cell(""));
			Selectable = true;
			Editable = true;
			DragDropEnabled = true;
		}

		public event EventHandler NodeClick;
		public event EventHandler NodeDoubleClick;

		public string Name { get; set; }

		public string Text
		{
			get { return _cells[0].Text; }
			set { _cells[0].Text = value; }
		}

		// The program treats Tag and TagString as one value: the fixed nodes of the designer get only
		// TagString ("Units", "AllCards", ...) and are read through Tag (frmMain.Events_CardsAndTree.cs BeforeNodeDrop compares
		// NewParentNode.Tag with "Units"; modDatabase_View_Change calls Tag.ToString() on them), while code
		// that sets Tag (units: int id, folders: "folder") reads TagString.ToLower() on the same nodes.
		// So each falls back to the other when it was not set itself.
		public object Tag
		{
			get { return _tag ?? _tagString; }
			set { _tag = value; }
		}

		public string TagString
		{
			get { return _tagString ?? (_tag == null ? "" : _tag.ToString()); }
			set { _tagString = value; }
		}

		public NodeCollection Nodes { get { return _nodes; } }

		public Node Parent { get { return _parentCollection == null ? null : _parentCollection._ownerNode; } }

		public bool HasChildNodes { get { return _nodes.Count > 0; } }

		public CellCollection Cells { get { return _cells; } }

		public bool Selectable { get; set; }

		public bool Editable { get; set; }

		public bool DragDropEnabled { get; set; }

		public string FullPath
		{
			get
			{
				AdvTree tree = TreeControl;
				string sep = (tree != null && tree.PathSeparator != null) ? tree.PathSeparator : "\\";
				StringBuilder sb = new StringBuilder(Text ?? "");
				for (Node n = Parent; n != null; n = n.Parent)
				{
					sb.Insert(0, sep);
					sb.Insert(0, n.Text ?? "");
				}
				return sb.ToString();
			}
		}

		public Image Image
		{
			get { return _image; }
			set { _image = value; UpdateImage(); }
		}

		public Image ImageExpanded
		{
			get { return _imageExpanded; }
			set { _imageExpanded = value; UpdateImage(); }
		}

		public bool Expanded
		{
			get { return _expanded; }
			set
			{
				_expanded = value;
				AdvTree tree = TreeControl;
				if (tree != null) tree.ApplyExpanded(this);
				UpdateImage();
			}
		}

		public bool Checked
		{
			get { return _checked; }
			set
			{
				_checked = value;
				AdvTree tree = TreeControl;
				if (tree != null) tree.ApplyChecked(this);
			}
		}

		public bool CheckBoxVisible
		{
			get { return _checkBoxVisible; }
			set
			{
				_checkBoxVisible = value;
				AdvTree tree = TreeControl;
				if (tree != null && value) tree.EnsureCheckBoxes();
			}
		}

		public ElementStyle Style
		{
			get { return _style; }
			set
			{
				_style = value;
				AdvTree tree = TreeControl;
				if (tree != null) tree.ApplyAppearance(this);
			}
		}

		public void Remove()
		{
			if (_parentCollection != null) _parentCollection.Remove(this);
		}

		public void BeginEdit()
		{
			AdvTree tree = TreeControl;
			if (tree != null) tree.BeginEdit(this);
		}

		// the tree this node is shown in (through its root node), or null
		internal AdvTree TreeControl
		{
			get
			{
				Node n = this;
				while (n.Parent != null) n = n.Parent;
				return n._parentCollection == null ? null : n._parentCollection._ownerTree;
			}
		}

		internal bool IsDescendantOf(Node other)
		{
			for (Node n = Parent; n != null; n = n.Parent)
				if (n == other) return true;
			return false;
		}

		internal void SetTextFromEdit(string text)
		{
			_cells[0].SetTextSilently(text);
		}

		internal void SetExpandedFromView(bool value)
		{
			_expanded = value;
			UpdateImage();
		}

		internal void SetCheckedFromView(bool value)
		{
			_checked = value;
		}

		internal void RaiseNodeClick()
		{
			EventHandler h = NodeClick;
			if (h != null) h(this, EventArgs.Empty);
		}

		internal void RaiseNodeDoubleClick()
		{
			EventHandler h = NodeDoubleClick;
			if (h != null) h(this, EventArgs.Empty);
		}

		internal Image CurrentImage
		{
			get { return (_expanded && _imageExpanded != null) ? _imageExpanded : _image; }
		}

		internal void UpdateImage()
		{
			AdvTree tree = TreeControl;
			if (tree != null) tree.ApplyImage(this);
		}

		internal void UpdateText()
		{
			AdvTree tree = TreeControl;
			if (tree != null) tree.ApplyText(this);
		}
	}

	public class NodeCollection : IEnumerable<Node>
	{
		private readonly List<Node> _list = new List<Node>();
		internal readonly Node _ownerNode;
		internal readonly AdvTree _ownerTree;

		internal NodeCollection(Node ownerNode, AdvTree ownerTree)
		{
			_ownerNode = ownerNode;
			_ownerTree = ownerTree;
		}

		public int Count { get { return _list.Count; } }

		public Node this[int index] { get { return _list[index]; } }

		public void Add(Node node)
		{
			// a node already placed elsewhere moves here (it keeps its sub-nodes)
			AdvTree oldTree = node.TreeControl;
			if (node._parentCollection != null) node._parentCollection.RemoveInternal(node);
			node._parentCollection = this;
			_list.Add(node);
			AdvTree tree = Tree;
			if (tree != null) tree.AttachNode(node);
			if (oldTree != null && oldTree != tree) oldTree.ValidateSelection();
		}

		public void AddRange(Node[] nodes)
		{
			foreach (Node n in nodes) Add(n);
		}

		public void Clear()
		{
			if (_list.Count == 0) return;
			AdvTree tree = Tree;
			Node[] old = _list.ToArray();
			foreach (Node n in old)
			{
				if (tree != null) tree.DetachNode(n);
				n._parentCollection = null;
			}
			_list.Clear();
			if (tree != null) tree.ValidateSelection();
		}

		internal void Remove(Node node)
		{
			AdvTree tree = Tree;
			if (!RemoveInternal(node)) return;
			if (tree != null)
			{
				tree.ValidateSelection();
				tree.RaiseAfterNodeRemove();
			}
		}

		// takes the node out of this collection and out of the shown tree, without events
		internal bool RemoveInternal(Node node)
		{
			if (!_list.Contains(node)) return false;
			AdvTree tree = Tree;
			if (tree != null) tree.DetachNode(node);
			_list.Remove(node);
			node._parentCollection = null;
			return true;
		}

		internal int IndexOf(Node node) { return _list.IndexOf(node); }

		internal AdvTree Tree
		{
			get { return _ownerTree ?? (_ownerNode == null ? null : _ownerNode.TreeControl); }
		}

		public IEnumerator<Node> GetEnumerator()
		{
			// a snapshot, so handlers may change the collection while it is walked
			return ((IEnumerable<Node>)_list.ToArray()).GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class Cell
	{
		private string _text;
		private readonly CellImages _images = new CellImages();
		internal Node _parent;

		public Cell(string text)
		{
			_text = text;
		}

		public string Text
		{
			get { return _text; }
			set
			{
				_text = value;
				if (_parent != null) _parent.UpdateText();
			}
		}

		// the node's first cell carries the node's own Tag (the edit handler reads the unit id from it)
		public object Tag
		{
			get { return (_parent != null && _parent.Cells[0] == this) ? _parent.Tag : null; }
		}

		public Node Parent { get { return _parent; } }

		public CellImages Images { get { return _images; } }

		internal void SetTextSilently(string text) { _text = text; }
	}

	public class CellImages
	{
		public Image Image { get; set; }
	}

	public class CellCollection
	{
		private readonly List<Cell> _list = new List<Cell>();
		private readonly Node _owner;

		internal CellCollection(Node owner) { _owner = owner; }

		public void Add(Cell cell)
		{
			cell._parent = _owner;
			_list.Add(cell);
			_owner.UpdateText();
		}

		internal int Count { get { return _list.Count; } }

		internal Cell this[int index] { get { return _list[index]; } }
	}
}
