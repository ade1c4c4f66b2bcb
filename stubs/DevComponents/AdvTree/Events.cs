// Stand-in for the DotNetBar AdvTree event arguments and delegates the program's handlers use.
using System;

namespace DevComponents.AdvTree
{
	public delegate void AdvTreeNodeEventHandler(object sender, AdvTreeNodeEventArgs e);
	public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);
	public delegate void TreeDragDropEventHandler(object sender, TreeDragDropEventArgs e);
	public delegate void TreeNodeCollectionEventHandler(object sender, TreeNodeCollectionEventArgs e);

	public class AdvTreeNodeEventArgs : EventArgs
	{
	}

	public class TreeNodeCollectionEventArgs : EventArgs
	{
	}

	// raised after an in-place edit: Cell still holds the old text, NewText the edited one; Cancel keeps the old text
	public class CellEditEventArgs : EventArgs
	{
		private readonly Cell _cell;
		private readonly string _newText;

		public CellEditEventArgs(Cell cell, string newText)
		{
			_cell = cell;
			_newText = newText;
		}

		public Cell Cell { get { return _cell; } }
		public string NewText { get { return _newText; } }
		public bool Cancel { get; set; }
	}

	// a node dragged onto NewParentNode; Cancel (in BeforeNodeDrop) leaves the node where it was
	public class TreeDragDropEventArgs : EventArgs
	{
		private readonly Node _node;
		private readonly Node _newParentNode;

		public TreeDragDropEventArgs(Node node, Node newParentNode)
		{
			_node = node;
			_newParentNode = newParentNode;
		}

		public Node Node { get { return _node; } }
		public Node NewParentNode { get { return _newParentNode; } }
		public bool Cancel { get; set; }
	}
}
