// Stand-in for the DotNetBar TabControl (DevComponents.DotNetBar, not the WinForms one) with its
// TabItem and TabControlPanel: a strip of tab buttons (a ToolStrip) and one visible panel, the
// AttachedControl of the selected tab.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class TabItem : Component
	{
		private string text = "";
		private Image image;
		private bool visible = true;
		private TabControlPanel attachedControl;
		internal TabControl owner;
		internal ToolStripButton button;

		public TabItem(IContainer container) { if (container != null) container.Add(this); }

		public string Name { get; set; }
		public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
		public Image Image { get { return image; } set { image = value; Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; Changed(); } }

		public TabControlPanel AttachedControl
		{
			get { return attachedControl; }
			set { attachedControl = value; if (value != null) value.TabItem = this; Changed(); }
		}

		public event EventHandler Click;

		internal void RaiseClick() { if (Click != null) Click(this, EventArgs.Empty); }
		private void Changed() { if (owner != null) owner.UpdateStrip(); }
	}

	public class TabControlPanel : Panel
	{
		public PanelStyle Style { get; } = new PanelStyle();
		public TabItem TabItem { get; set; }
	}

	public class TabItemCollection : IEnumerable
	{
		private readonly List<TabItem> list = new List<TabItem>();
		private readonly TabControl owner;

		internal TabItemCollection(TabControl owner) { this.owner = owner; }

		public int Count { get { return list.Count; } }
		public TabItem this[int index] { get { return list[index]; } }
		public IEnumerator GetEnumerator() { return list.GetEnumerator(); }
		internal int IndexOf(TabItem item) { return list.IndexOf(item); }

		public void Add(TabItem item)
		{
			list.Add(item);
			item.owner = owner;
			owner.TabsChanged();
		}
	}

	public class TabControl : Control, ISupportInitialize
	{
		private readonly ToolStrip strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, CanOverflow = true, Dock = DockStyle.None };
		private int selectedIndex = -1, pendingIndex = 0;
		private eTabStripAlignment tabAlignment;
		private bool tabsVisible = true;
		private Font selectedTabFont;

		public TabControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			Tabs = new TabItemCollection(this);
			Controls.Add(strip);
		}

		/// <summary>
		/// CanReorderTabs, ColorScheme, Style and TabLayoutType are only stored in this stub and
		/// change nothing on screen, while DotNetBar's TabControl lets the user drag tabs into a
		/// new order when CanReorderTabs is set and draws its tabs in the chosen style and colours.
		/// </summary>
		public bool CanReorderTabs { get; set; }
		public ColorScheme ColorScheme { get; } = new ColorScheme();
		public eTabStripStyle Style { get; set; }
		public eTabLayoutType TabLayoutType { get; set; }
		public TabItemCollection Tabs { get; private set; }

		public Font SelectedTabFont { get { return selectedTabFont; } set { selectedTabFont = value; UpdateStrip(); } }
		public eTabStripAlignment TabAlignment { get { return tabAlignment; } set { tabAlignment = value; UpdateStrip(); } }
		public bool TabsVisible { get { return tabsVisible; } set { tabsVisible = value; PerformLayout(); } }

		public int SelectedTabIndex
		{
			get { return selectedIndex; }
			set
			{
				if (value < 0 || value >= Tabs.Count) { pendingIndex = value; return; }
				if (selectedIndex == value) return;
				selectedIndex = value;
				UpdateStrip();
			}
		}

		public TabItem SelectedTab
		{
			get { return selectedIndex >= 0 && selectedIndex < Tabs.Count ? Tabs[selectedIndex] : null; }
			set { int i = Tabs.IndexOf(value); if (i >= 0) SelectedTabIndex = i; }
		}

		public void BeginInit() { }
		public void EndInit() { }

		internal void TabsChanged()
		{
			if (selectedIndex < 0 && pendingIndex >= 0 && pendingIndex < Tabs.Count) selectedIndex = pendingIndex;
			UpdateStrip();
		}

		internal void UpdateStrip()
		{
			strip.SuspendLayout();
			strip.LayoutStyle = tabAlignment == eTabStripAlignment.Left || tabAlignment == eTabStripAlignment.Right
				? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
			strip.Items.Clear();
			for (int i = 0; i < Tabs.Count; i++)
			{
				TabItem tab = Tabs[i];
				if (tab.button == null)
				{
					tab.button = new ToolStripButton();
					tab.button.Click += (s, e) => { SelectedTab = tab; tab.RaiseClick(); };
				}
				tab.button.Text = tab.Text;
				tab.button.Image = tab.Image;
				tab.button.Available = tab.Visible;
				tab.button.Checked = i == selectedIndex;
				tab.button.Font = i == selectedIndex && selectedTabFont != null ? selectedTabFont : Font;
				strip.Items.Add(tab.button);
			}
			strip.ResumeLayout();
			PerformLayout();
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			Rectangle r = ClientRectangle;
			strip.Visible = tabsVisible;
			if (tabsVisible)
			{
				Size pref = strip.GetPreferredSize(Size.Empty);
				switch (tabAlignment)
				{
					case eTabStripAlignment.Bottom: strip.Bounds = new Rectangle(r.X, r.Bottom - pref.Height, r.Width, pref.Height); r.Height -= pref.Height; break;
					case eTabStripAlignment.Left: strip.Bounds = new Rectangle(r.X, r.Y, pref.Width, r.Height); r.X += pref.Width; r.Width -= pref.Width; break;
					case eTabStripAlignment.Right: strip.Bounds = new Rectangle(r.Right - pref.Width, r.Y, pref.Width, r.Height); r.Width -= pref.Width; break;
					default: strip.Bounds = new Rectangle(r.X, r.Y, r.Width, pref.Height); r.Y += pref.Height; r.Height -= pref.Height; break;
				}
			}
			TabItem sel = SelectedTab;
			foreach (Control c in Controls)
			{
				if (c == strip) continue;
				c.Bounds = r;
				c.Visible = sel != null && sel.AttachedControl == c;
			}
		}
	}
}
