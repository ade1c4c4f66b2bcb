// Stand-in for the DotNetBar NavigationPane (Outlook-style navigation: a title panel on top, one
// NavigationPanePanel in the middle and a stack of ButtonItems at the bottom; the panel whose
// ParentItem is checked is shown) and NavigationPanePanel.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	// The title bar of the navigation pane.
	public class NavigationPaneTitle : Control
	{
		public NavigationPaneTitle() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); Height = 24; }

		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public PanelStyle Style { get; } = new PanelStyle();

		protected override void OnTextChanged(EventArgs e) { Invalidate(); base.OnTextChanged(e); }

		/// <summary>
		/// Draws only a flat background, a border and the text. Style colours are ignored, and no
		/// collapse button appears even when the pane's CanCollapse is set, unlike DotNetBar's pane
		/// title, so the pane collapses only when Expanded is set in code.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			e.Graphics.FillRectangle(SystemBrushes.ControlLight, ClientRectangle);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			Rectangle r = new Rectangle(4 + Style.MarginLeft, 0, Width - 8, Height);
			TextRenderer.DrawText(e.Graphics, LabelX.StripMarkup(Text), Font, r, ForeColor,
				TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
		}
	}

	public class NavigationPanePanel : Panel
	{
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public ButtonItem ParentItem { get; set; }
		public PanelStyle Style { get; } = new PanelStyle();
	}

	public class NavigationPane : Control
	{
		private const int CollapsedWidth = 34;
		private const int ButtonHeight = 30;
		private readonly List<Button> buttons = new List<Button>();
		private bool expanded = true;
		private int expandedWidth;
		private Font boldFont;

		private Font BoldFont { get { return boldFont ?? (boldFont = new Font(Font, FontStyle.Bold)); } }

		public NavigationPane()
		{
			TitlePanel = new NavigationPaneTitle();
			Items = new SubItemsCollection(null, this);
			Items.Changed += (s, e) => HookItems();
			Controls.Add(TitlePanel);
		}

		public bool CanCollapse { get; set; }
		/// <summary>
		/// The Configure flags are only held, so DotNetBar's configure button and menu at the
		/// bottom of the pane never appear here.
		/// </summary>
		public bool ConfigureItemVisible { get; set; }
		public bool ConfigureNavOptionsVisible { get; set; }
		public bool ConfigureShowHideVisible { get; set; }
		public int ItemPaddingBottom { get; set; }
		public int ItemPaddingTop { get; set; }
		public SubItemsCollection Items { get; private set; }
		public int NavigationBarHeight { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public NavigationPaneTitle TitlePanel { get; private set; }

		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (expanded == value) return;
				expanded = value;
				if (!value) { expandedWidth = Width; Width = CollapsedWidth; }
				else if (expandedWidth > CollapsedWidth) Width = expandedWidth;
				PerformLayout();
			}
		}

		// One button per ButtonItem; a click acts as a click on the item (checks it in its option group, raises Click).
		private void HookItems()
		{
			foreach (Button b in buttons) { Controls.Remove(b); b.Dispose(); }
			buttons.Clear();
			foreach (BaseItem item in Items)
			{
				ButtonItem bi = item as ButtonItem;
				if (bi == null) continue;
				bi.CheckedChanged -= ItemChanged;
				bi.CheckedChanged += ItemChanged;
				bi.EnabledChanged -= ItemChanged;
				bi.EnabledChanged += ItemChanged;
				Button b = new Button { Tag = bi, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, FlatStyle = FlatStyle.Flat, TabStop = false };
				b.Click += (s, e) => bi.ViewClicked();
				buttons.Add(b);
				Controls.Add(b);
			}
			PerformLayout();
		}

		private void ItemChanged(object sender, EventArgs e) { PerformLayout(); Invalidate(true); }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			PerformLayout();
		}

		protected override void OnLayout(LayoutEventArgs levent)
		{
			Rectangle r = ClientRectangle;
			int titleHeight = TitlePanel.Height;
			TitlePanel.Bounds = new Rectangle(r.X, r.Y, r.Width, titleHeight);
			TitlePanel.Visible = expanded;
			int stripHeight = 0;
			foreach (Button b in buttons) if (((ButtonItem)b.Tag).Visible) stripHeight += ButtonHeight;
			if (NavigationBarHeight > 0) stripHeight = Math.Min(stripHeight, NavigationBarHeight);
			int y = r.Bottom - stripHeight;
			foreach (Button b in buttons)
			{
				ButtonItem bi = (ButtonItem)b.Tag;
				b.Visible = bi.Visible && y + ButtonHeight <= r.Bottom;
				if (!bi.Visible) continue;
				b.Bounds = new Rectangle(r.X, y, r.Width, ButtonHeight);
				y += ButtonHeight;
				b.Text = expanded ? LabelX.StripMarkup(bi.Text) : "";
				b.Image = bi.Image;
				b.Enabled = bi.Enabled;
				b.Font = bi.Checked ? BoldFont : Font;
				b.BackColor = bi.Checked ? SystemColors.ControlLight : SystemColors.Control;
			}
			Rectangle panelArea = Rectangle.FromLTRB(r.X, r.Y + (expanded ? titleHeight : 0), r.Right, r.Bottom - stripHeight);
			ButtonItem current = null;
			foreach (BaseItem item in Items)
			{
				ButtonItem b = item as ButtonItem;
				if (b != null && b.Checked) current = b;
			}
			foreach (Control c in Controls)
			{
				NavigationPanePanel p = c as NavigationPanePanel;
				if (p == null) continue;
				p.Bounds = panelArea;
				p.Visible = expanded && current != null && p.ParentItem == current;
				if (p.Visible && current != null) TitlePanel.Text = LabelX.StripMarkup(current.Text);
			}
		}
	}
}
