// Stand-in for the DotNetBar item containers that are controls: Bar (toolbar / status bar),
// ContextMenuBar (holds context menus and attaches them to controls), ItemPanel and RibbonBar.
// Each shows its Items in a WinForms ToolStrip.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	// Common base: a control with a ToolStrip that shows the Items (scrollable, for ItemPanel).
	public class ItemStripControl : ScrollableControl, ISupportInitialize
	{
		internal readonly ToolStrip strip = new ToolStrip();

		public ItemStripControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.CanOverflow = false;
			strip.Dock = DockStyle.Fill;
			strip.Renderer = new PlainRenderer();
			Controls.Add(strip);
			Items = new SubItemsCollection(null, this);
			if (ShowsItems) Items.Fill(strip.Items, false);
		}

		internal virtual bool ShowsItems { get { return true; } }

		public SubItemsCollection Items { get; private set; }

		public void BeginInit() { }
		public void EndInit() { }

		// A control that a ControlContainerItem shows goes back into that item.
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			ControlContainerItem holder = e.Control == strip ? null : ControlContainerItem.Find(Items, e.Control);
			if (holder != null) holder.Rehost();
		}
	}

	public class Bar : ItemStripControl
	{
		private eBarType barType;

		public Bar() { ColorScheme = new ColorScheme(); }

		protected override Size DefaultSize { get { return new Size(200, 25); } }

		public bool AntiAlias { get; set; }
		public bool CanUndock { get; set; }
		public ColorScheme ColorScheme { get; private set; }
		public eDockSide DockSide { get; set; }
		public bool RoundCorners { get; set; }
		public Color SingleLineColor { get; set; }
		public bool Stretch { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public eBarType BarType
		{
			get { return barType; }
			set { barType = value; if (value == eBarType.StatusBar) strip.Renderer = new ToolStripProfessionalRenderer(); }
		}
	}

	// Holds the context menus (ButtonItems whose SubItems are the entries); it is not shown itself.
	public class ContextMenuBar : ItemStripControl
	{
		public eDockSide DockSide { get; set; }
		public bool Stretch { get; set; }
		public eDotNetBarStyle Style { get; set; }

		protected override void SetVisibleCore(bool value) { base.SetVisibleCore(false); }
		internal override bool ShowsItems { get { return false; } }

		// Right-clicking the control (or a control inside it) opens the item's SubItems as a context menu.
		public void SetContextMenuEx(Control control, BaseItem item)
		{
			ButtonItem button = item as ButtonItem;
			Attach(control, button == null ? null : button.PopupMenu);
		}
		private static void Attach(Control control, ContextMenuStrip menu)
		{
			control.ContextMenuStrip = menu;
			foreach (Control child in control.Controls) Attach(child, menu);
			control.ControlAdded += (s, e) => Attach(e.Control, menu);
		}
	}

	public class ItemPanel : ItemStripControl
	{
		private eOrientation orientation;

		public ItemPanel()
		{
			BackgroundStyle = new ElementStyle();
			strip.Visible = false;
			Items.Changed += (s, e) => UpdateStrip();
		}

		public ElementStyle BackgroundStyle { get; private set; }
		public bool ContainerControlProcessDialogKey { get; set; }
		public string LicenseKey { get; set; }
		public eOrientation LayoutOrientation
		{
			get { return orientation; }
			set
			{
				orientation = value;
				strip.LayoutStyle = value == eOrientation.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
			}
		}

		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); UpdateStrip(); }
		protected override void OnControlRemoved(ControlEventArgs e) { base.OnControlRemoved(e); UpdateStrip(); }

		// The strip shows only when an item has something to show; it fills the panel unless other controls share it.
		// Alone, it grows in the panel's orientation to what its items need, and the panel scrolls to them.
		private void UpdateStrip()
		{
			if (Items == null) return;
			bool show = false;
			foreach (BaseItem item in Items)
			{
				ControlContainerItem cc = item as ControlContainerItem;
				if (cc == null || cc.Control != null) show = true;
			}
			strip.Visible = show;
			strip.Dock = Controls.Count > 1 ? DockStyle.Top : DockStyle.None;
			strip.AutoSize = Controls.Count > 1;
			LayoutOrientation = orientation;   // a Dock change makes Mono's strip horizontal
			if (Controls.Count > 1) strip.SendToBack();
			PerformLayout();
		}
		protected override void OnLayout(LayoutEventArgs levent)
		{
			// A scroll bar takes its room from the other direction. Mono's scrolling fails in a panel that is
			// not wider (higher) than a scroll bar, so such a panel shows only what fits.
			bool vertical = orientation == eOrientation.Vertical;
			Size client = ClientSize;
			AutoScroll = strip.Dock == DockStyle.None && (vertical ? client.Width > SystemInformation.VerticalScrollBarWidth : client.Height > SystemInformation.HorizontalScrollBarHeight);
			if (strip.Dock == DockStyle.None)
			{
				Size need = ItemContainer.Measure(strip, vertical);
				strip.Bounds = !AutoScroll ? ClientRectangle : new Rectangle(AutoScrollPosition, vertical
					? new Size(client.Width - (need.Height > client.Height ? SystemInformation.VerticalScrollBarWidth : 0), Math.Max(need.Height, client.Height))
					: new Size(Math.Max(need.Width, client.Width), client.Height - (need.Width > client.Width ? SystemInformation.HorizontalScrollBarHeight : 0)));
			}
			base.OnLayout(levent);
		}
	}

	public class RibbonBar : ItemStripControl
	{
		private readonly Label title = new Label { Dock = DockStyle.Bottom, Height = 16, TextAlign = ContentAlignment.MiddleCenter };

		public RibbonBar()
		{
			BackgroundMouseOverStyle = new ElementStyle();
			BackgroundStyle = new ElementStyle();
			TitleStyle = new ElementStyle();
			TitleStyleMouseOver = new ElementStyle();
			Controls.Add(title);
			Dock = DockStyle.Left;
			Items.Changed += (s, e) => PerformLayout();
		}

		protected override Size DefaultSize { get { return new Size(100, 92); } }

		public bool AutoOverflowEnabled { get; set; }
		public ElementStyle BackgroundMouseOverStyle { get; private set; }
		public ElementStyle BackgroundStyle { get; private set; }
		public bool ContainerControlProcessDialogKey { get; set; }
		public string LicenseKey { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public ElementStyle TitleStyle { get; private set; }
		public ElementStyle TitleStyleMouseOver { get; private set; }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			title.Text = Text;
			PerformLayout();
		}

		// The bar is as wide as its items (or its title).
		protected override void OnLayout(LayoutEventArgs e)
		{
			int w = Math.Max(strip.GetPreferredSize(Size.Empty).Width, TextRenderer.MeasureText(Text ?? "", title.Font).Width) + 6;
			if (Width != w) Width = w;
			base.OnLayout(e);
		}
	}
}
