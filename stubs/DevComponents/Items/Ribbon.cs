// Stand-in for the DotNetBar ribbon: RibbonControl (quick access toolbar, tab row and the panel of
// the selected tab), RibbonPanel, RibbonTabItem, RibbonTabItemGroup and the tab-group collection.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class RibbonControl : Control
	{
		private readonly ToolStrip qatStrip = new ToolStrip(), tabStrip = new ToolStrip();
		private bool expanded = true;
		private int expandedHeight;

		public RibbonControl()
		{
			foreach (ToolStrip s in new[] { tabStrip, qatStrip })
			{
				s.GripStyle = ToolStripGripStyle.Hidden;
				s.CanOverflow = false;
				s.Dock = DockStyle.Top;
				s.Renderer = new PlainRenderer();
				Controls.Add(s);
			}
			BackgroundStyle = new ElementStyle();
			TabGroups = new RibbonTabItemGroupCollection(this);
			Items = new SubItemsCollection(null, this);
			Items.Fill(tabStrip.Items, false);
			QuickToolbarItems = new SubItemsCollection(null, this);
			QuickToolbarItems.Fill(qatStrip.Items, false);
			Dock = DockStyle.Top;
		}

		protected override Size DefaultSize { get { return new Size(600, 150); } }

		public ElementStyle BackgroundStyle { get; private set; }
		public bool CanCustomize { get; set; }
		/// <summary>
		/// CaptionVisible, KeyTipsFont, Style, TabGroupHeight and TabGroupsVisible are only stored.
		/// This stub draws no caption, key tips or tab-group header row, all of which DotNetBar's
		/// RibbonControl can show.
		/// </summary>
		public bool CaptionVisible { get; set; }
		public bool EnableQatPlacement { get; set; }
		public Font KeyTipsFont { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public int TabGroupHeight { get; set; }
		public bool TabGroupsVisible { get; set; }
		public SubItemsCollection Items { get; private set; }
		public SubItemsCollection QuickToolbarItems { get; private set; }
		public RibbonTabItemGroupCollection TabGroups { get; private set; }

		// Collapsed, only the toolbar and the tab row show.
		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (expanded == value) return;
				expanded = value;
				if (!value) { expandedHeight = Height; Height = qatStrip.Height + tabStrip.Height; }
				else if (expandedHeight > 0) Height = expandedHeight;
			}
		}

		// Panels fill the space under the two strips (docked after them).
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (!(e.Control is RibbonPanel)) return;
			e.Control.Dock = DockStyle.Fill;
			tabStrip.SendToBack();
			qatStrip.SendToBack();
			ShowSelectedPanel();
		}

		internal IEnumerable<RibbonTabItem> Tabs
		{
			get { foreach (BaseItem item in Items) if (item is RibbonTabItem) yield return (RibbonTabItem)item; }
		}

		internal void Select(RibbonTabItem tab)
		{
			foreach (RibbonTabItem t in Tabs) if (t != tab) t.Checked = false;
			ShowSelectedPanel();
		}
		private void ShowSelectedPanel()
		{
			RibbonTabItem sel = null;
			foreach (RibbonTabItem t in Tabs) if (t.Checked && t.Panel != null) sel = t;
			if (sel == null) return;
			foreach (Control c in Controls) if (c is RibbonPanel) c.Visible = c == sel.Panel;
		}
		// When the selected tab is hidden another visible tab is selected.
		internal void TabVisibilityChanged(RibbonTabItem tab)
		{
			if (tab.Visible || !tab.Checked) return;
			foreach (RibbonTabItem t in Tabs) if (t.Visible) { t.Checked = true; return; }
		}
	}

	public class RibbonPanel : Panel
	{
		public RibbonPanel()
		{
			AutoScroll = true;
			Style = new ElementStyle();
			StyleMouseDown = new ElementStyle();
			StyleMouseOver = new ElementStyle();
		}

		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		/// <summary>
		/// These styles are created but never applied, so the panel paints as a plain WinForms
		/// Panel, unlike DotNetBar's RibbonPanel, which draws its background from them.
		/// </summary>
		public ElementStyle Style { get; private set; }
		public ElementStyle StyleMouseDown { get; private set; }
		public ElementStyle StyleMouseOver { get; private set; }

		// Ribbon bars line up from the left in the order a left docking would give (the last added
		// leftmost); when they are wider than the panel, a scroll bar reaches the rest.
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is RibbonBar) e.Control.Dock = DockStyle.None;
		}
		protected override void OnLayout(LayoutEventArgs levent)
		{
			if (!Visible) return;
			int total = 0;
			foreach (Control c in Controls) if (c is RibbonBar && c.Visible) total += c.Width;
			int x = AutoScrollPosition.X, h = Height - (total > Width ? SystemInformation.HorizontalScrollBarHeight : 0);
			for (int i = Controls.Count - 1; i >= 0; i--)
			{
				Control c = Controls[i];
				if (!(c is RibbonBar) || !c.Visible) continue;
				c.SetBounds(x, 0, c.Width, h);
				x += c.Width;
			}
			base.OnLayout(levent);
		}
		protected override void OnVisibleChanged(EventArgs e) { base.OnVisibleChanged(e); if (Visible) PerformLayout(); }
	}

	public class RibbonTabItem : BaseItem
	{
		private bool isChecked;
		private RibbonPanel panel;

		public RibbonTabItemGroup Group { get; set; }
		public RibbonPanel Panel
		{
			get { return panel; }
			set { panel = value; if (isChecked && Ribbon != null) Ribbon.Select(this); }
		}
		public bool Checked
		{
			get { return isChecked; }
			set
			{
				isChecked = value;
				ToolStripButton b = view as ToolStripButton;
				if (b != null) b.Checked = value;
				if (value && Ribbon != null) Ribbon.Select(this);
			}
		}

		private RibbonControl Ribbon { get { return collection == null ? null : collection.ParentControl as RibbonControl; } }

		internal override ToolStripItem CreateView(bool inMenu) { return new ToolStripButton(); }
		internal override void ApplyState(ToolStripItem v, bool inMenu)
		{
			base.ApplyState(v, inMenu);
			((ToolStripButton)v).Checked = isChecked;
		}
		internal override void ViewClicked()
		{
			Checked = true;
			RaiseClick();
		}
		internal override void OnVisibleChanged()
		{
			base.OnVisibleChanged();
			if (Ribbon != null) Ribbon.TabVisibilityChanged(this);
		}
	}

	// A group of contextual tabs; showing or hiding it shows or hides its tabs.
	public class RibbonTabItemGroup
	{
		private bool visible = true;
		internal RibbonControl Owner;

		public RibbonTabItemGroup() { Style = new ElementStyle(); }

		public string Name { get; set; }
		public string Text { get; set; }
		/// <summary>
		/// Text, Color and Style are only stored, so no labelled, colored header is drawn over the
		/// group's tabs, unlike DotNetBar's contextual tab groups.
		/// </summary>
		public eRibbonTabGroupColor Color { get; set; }
		public ElementStyle Style { get; private set; }
		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				if (Owner != null) foreach (RibbonTabItem t in new List<RibbonTabItem>(Owner.Tabs)) if (t.Group == this) t.Visible = value;
			}
		}
	}

	public class RibbonTabItemGroupCollection
	{
		private readonly List<RibbonTabItemGroup> list = new List<RibbonTabItemGroup>();
		private readonly RibbonControl owner;

		internal RibbonTabItemGroupCollection(RibbonControl owner) { this.owner = owner; }

		public int Count { get { return list.Count; } }
		public RibbonTabItemGroup this[int index] { get { return list[index]; } }
		public void AddRange(RibbonTabItemGroup[] groups)
		{
			foreach (RibbonTabItemGroup g in groups) { g.Owner = owner; list.Add(g); }
		}
	}
}
