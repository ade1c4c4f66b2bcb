// Stand-in for the DotNetBar AdvTree column headers (with their width object), the node connector
// and the tree's style collection.
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
	public class ColumnHeader
	{
		private readonly ColumnWidth _width;
		internal AdvTree _tree;

		public ColumnHeader()
		{
			_width = new ColumnWidth(this);
		}

		public string Name { get; set; }

		public string Text { get; set; }

		public ColumnWidth Width { get { return _width; } }
	}

	public class ColumnWidth
	{
		private readonly ColumnHeader _header;
		private int _absolute = 100;

		internal ColumnWidth(ColumnHeader header) { _header = header; }

		public int Absolute
		{
			get { return _absolute; }
			set
			{
				_absolute = value;
				if (_header._tree != null) _header._tree.OnColumnsChanged();
			}
		}
	}

	public class ColumnHeaderCollection : IEnumerable<ColumnHeader>
	{
		private readonly List<ColumnHeader> _list = new List<ColumnHeader>();
		private readonly AdvTree _tree;

		internal ColumnHeaderCollection(AdvTree tree) { _tree = tree; }

		public void Add(ColumnHeader column)
		{
			column._tree = _tree;
			_list.Add(column);
			_tree.OnColumnsChanged();
		}

		internal int Count { get { return _list.Count; } }

		internal ColumnHeader this[int index] { get { return _list[index]; } }

		public IEnumerator<ColumnHeader> GetEnumerator() { return _list.GetEnumerator(); }

		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class NodeConnector
	{
		public Color LineColor { get; set; }
	}

	public class ElementStyleCollection
	{
		private readonly List<ElementStyle> _list = new List<ElementStyle>();

		public void Add(ElementStyle style) { _list.Add(style); }
	}
}
