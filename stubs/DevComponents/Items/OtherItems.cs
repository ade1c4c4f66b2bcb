// Stand-in for the DotNetBar items other than buttons: LabelItem, ItemContainer, GalleryContainer,
// ComboBoxItem, TextBoxItem, CheckBoxItem (+CheckBoxChangeEventArgs/Handler), SliderItem and
// ControlContainerItem. Each shows itself through a WinForms ToolStripItem.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar
{
	// ToolStrip renderer without the border line, for strips nested in other strips and panels.
	internal class PlainRenderer : ToolStripProfessionalRenderer
	{
		public PlainRenderer() { RoundedEdges = false; }
		protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { }
	}

	// Hosts a control among the items at the size the item wants (Mono's host would shrink it to its slot).
	// The control is placed again after each layout of the owner, as its wanted size can change while its
	// slot stays (e.g. a nested item container whose items got their texts later), and a control whose
	// size stays is laid out again, so nested containers follow. It has no finalizer: Mono's host disposes
	// its control from there too, which fails once the program's X connection is closed at exit.
	internal class HostItem : ToolStripControlHost
	{
		private readonly Func<Size> wanted;
		private ToolStrip owner;
		public HostItem(Control c, Func<Size> wanted) : base(c) { this.wanted = wanted; GC.SuppressFinalize(this); }
		public override Size GetPreferredSize(Size constrainingSize) { return wanted() + Padding.Size; }
		protected override void OnBoundsChanged()
		{
			base.OnBoundsChanged();
			Place();
		}
		protected override void OnOwnerChanged(EventArgs e)
		{
			base.OnOwnerChanged(e);
			if (owner != null) owner.LayoutCompleted -= OwnerLaidOut;
			owner = Owner;
			if (owner != null) owner.LayoutCompleted += OwnerLaidOut;
		}
		private void OwnerLaidOut(object sender, EventArgs e)
		{
			if (Control == null) return;
			Rectangle before = Control.Bounds;
			Place();
			if (Control.Bounds == before) Control.PerformLayout();
		}
		private void Place()
		{
			Size w = wanted();
			if (Control != null && !w.IsEmpty)
				Control.Bounds = new Rectangle(Bounds.X + Math.Max(0, (Bounds.Width - w.Width) / 2), Bounds.Y + Math.Max(0, (Bounds.Height - w.Height) / 2), w.Width, w.Height);
		}
	}

	public class LabelItem : BaseItem
	{
		private Font font;
		private Color foreColor = Color.Empty;
		private Image image;
		private int width;
		private StringAlignment textAlignment;

		/// <summary>
		/// BorderSide, BorderType, CanCustomize, CommandParameter and Stretch are only stored in
		/// this stub and nothing here reads them, whereas DotNetBar's LabelItem draws the border
		/// these properties choose.
		/// </summary>
		public eBorderSide BorderSide { get; set; }
		public eBorderType BorderType { get; set; }
		public bool CanCustomize { get; set; }
		public object CommandParameter { get; set; }
		public int PaddingBottom { get; set; }
		public int PaddingLeft { get; set; }
		public int PaddingRight { get; set; }
		public int PaddingTop { get; set; }
		public bool Stretch { get; set; }

		public Font Font { get { return font; } set { font = value; UpdateView(); } }
		public Color ForeColor { get { return foreColor; } set { foreColor = value; UpdateView(); } }
		public Image Image { get { return image; } set { image = value; UpdateView(); } }
		public int Width { get { return width; } set { width = value; UpdateView(); } }
		public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; UpdateView(); } }

		public void Refresh() { if (view != null) view.Invalidate(); }

		internal override void ApplyState(ToolStripItem v, bool inMenu)
		{
			base.ApplyState(v, inMenu);
			if (font != null) v.Font = font;
			if (!foreColor.IsEmpty) v.ForeColor = foreColor;
			v.Image = image;
			v.Padding = new Padding(PaddingLeft, PaddingTop, PaddingRight, PaddingBottom);
			v.TextAlign = textAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter
				: textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
			if (width > 0) { v.AutoSize = false; v.Size = new Size(width, v.Height); }
		}
	}

	// Groups items in a row or a column inside a bar or menu (a nested ToolStrip).
	public class ItemContainer : BaseItem
	{
		private readonly ToolStrip strip = new ToolStrip();
		private eOrientation orientation;

		public ItemContainer()
		{
			BackgroundStyle = new ElementStyle();
			strip.GripStyle = ToolStripGripStyle.Hidden;
			strip.CanOverflow = false;
			strip.Dock = DockStyle.None;
			strip.AutoSize = false;
			strip.Renderer = new PlainRenderer();
			strip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
		}

		public ElementStyle BackgroundStyle { get; private set; }
		/// <summary>
		/// HorizontalItemAlignment and ItemSpacing are only stored and never reach the nested
		/// strip, so its items sit packed from the start. DotNetBar's ItemContainer aligns and
		/// spaces its items by these values. BackgroundStyle is likewise created but never painted.
		/// </summary>
		public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
		public int ItemSpacing { get; set; }
		public Size MinimumSize { get { return strip.MinimumSize; } set { strip.MinimumSize = value; } }
		public eOrientation LayoutOrientation
		{
			get { return orientation; }
			set
			{
				orientation = value;
				strip.LayoutStyle = value == eOrientation.Vertical ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
			}
		}

		internal override ToolStripItem CreateView(bool inMenu) { return new HostItem(strip, WantedSize); }
		private Size WantedSize()
		{
			Size size = Measure(strip, orientation == eOrientation.Vertical);
			return new Size(Math.Max(size.Width, MinimumSize.Width), Math.Max(size.Height, MinimumSize.Height));
		}
		// Mono's horizontal ToolStrip reports its own height as the preferred one, whatever its items
		// need, so the size is added up from the items.
		internal static Size Measure(ToolStrip s, bool vertical)
		{
			int w = 0, h = 0;
			foreach (ToolStripItem it in s.Items)
			{
				if (!it.Available) continue;
				Size p = (it.AutoSize ? it.GetPreferredSize(Size.Empty) : it.Size) + it.Margin.Size;
				if (vertical) { w = Math.Max(w, p.Width); h += p.Height; }
				else { w += p.Width; h = Math.Max(h, p.Height); }
			}
			return new Size(w, h) + s.Padding.Size;
		}
		internal override void ShowText(ToolStripItem v) { }
		internal override void ApplyState(ToolStripItem v, bool inMenu)
		{
			base.ApplyState(v, inMenu);
			SubItems.Fill(strip.Items, false);
		}
	}

	public class GalleryContainer : ItemContainer
	{
		/// <summary>
		/// These three flags are only stored, so a gallery here lays out like a plain
		/// ItemContainer, with no popup and no wrapping onto more lines, unlike DotNetBar's
		/// GalleryContainer.
		/// </summary>
		public bool EnableGalleryPopup { get; set; }
		public bool MultiLine { get; set; }
		public bool PopupUsesStandardScrollbars { get; set; }
	}

	public class ComboBoxItem : BaseItem
	{
		private readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
		private int comboWidth = 100;
		private bool fontCombo;

		public ComboBoxItem()
		{
			combo.SelectedIndexChanged += (s, e) => { if (SelectedIndexChanged != null) SelectedIndexChanged(this, e); };
		}

		public object CommandParameter { get; set; }
		public int ComboWidth { get { return comboWidth; } set { comboWidth = value; if (view != null) view.Owner?.PerformLayout(); } }
		public int DropDownHeight { get { return combo.DropDownHeight; } set { combo.DropDownHeight = value; } }
		public int DropDownWidth { get { return combo.DropDownWidth; } set { combo.DropDownWidth = value; } }
		public int ItemHeight { get { return combo.ItemHeight; } set { combo.ItemHeight = value; } }
		public bool Expanded { get { return combo.DroppedDown; } }
		public ComboBox.ObjectCollection Items { get { return combo.Items; } }
		public int SelectedIndex { get { return combo.SelectedIndex; } set { combo.SelectedIndex = value; } }
		public object SelectedItem { get { return combo.SelectedItem; } set { combo.SelectedItem = value; } }
		public string ControlText { get { return combo.Text; } set { combo.Text = value; } }
		public event EventHandler SelectedIndexChanged;

		// Lists the installed font families as ComboItems.
		public bool FontCombo
		{
			get { return fontCombo; }
			set
			{
				if (value && !fontCombo)
					foreach (FontFamily f in FontFamily.Families) combo.Items.Add(new ComboItem { Text = f.Name });
				fontCombo = value;
			}
		}

		internal override ToolStripItem CreateView(bool inMenu) { return new HostItem(combo, () => new Size(comboWidth, combo.Font.Height + 8)); }
		internal override void ShowText(ToolStripItem v) { }
	}

	public class TextBoxItem : BaseItem
	{
		private readonly TextBox box = new TextBox();
		private int width = 100;

		public TextBoxItem()
		{
			box.KeyDown += (s, e) => { if (KeyDown != null) KeyDown(this, e); };
			box.KeyPress += (s, e) => { if (KeyPress != null) KeyPress(this, e); };
		}

		public string ControlText { get { return box.Text; } set { box.Text = value; } }
		public int TextBoxWidth { get { return width; } set { width = value; if (view != null) view.Owner?.PerformLayout(); } }
		/// <summary>
		/// WatermarkColor is only stored and no watermark is ever drawn in this stub, unlike
		/// DotNetBar's TextBoxItem, which paints its watermark in this color.
		/// </summary>
		public Color WatermarkColor { get; set; }
		public event KeyEventHandler KeyDown;
		public event KeyPressEventHandler KeyPress;

		internal override ToolStripItem CreateView(bool inMenu) { return new HostItem(box, () => new Size(width, box.PreferredHeight)); }
		internal override void ShowText(ToolStripItem v) { }
	}

	public class CheckBoxChangeEventArgs : EventArgs { }
	public delegate void CheckBoxChangeEventHandler(object sender, CheckBoxChangeEventArgs e);

	public class CheckBoxItem : BaseItem
	{
		private readonly CheckBox box = new CheckBox { AutoSize = true, BackColor = Color.Transparent };

		public CheckBoxItem()
		{
			box.CheckedChanged += (s, e) => { if (CheckedChanged != null) CheckedChanged(this, new CheckBoxChangeEventArgs()); };
		}

		public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
		public event CheckBoxChangeEventHandler CheckedChanged;

		internal override ToolStripItem CreateView(bool inMenu) { return new HostItem(box, () => box.PreferredSize); }
		internal override void ShowText(ToolStripItem v) { box.Text = DisplayText; }
	}

	public class SliderItem : BaseItem
	{
		private readonly Panel panel = new Panel { Size = new Size(148, 26) };
		private readonly Label label = new Label { Dock = DockStyle.Left, Width = 38, TextAlign = ContentAlignment.MiddleRight };
		private readonly TrackBar track = new TrackBar { Dock = DockStyle.Fill, AutoSize = false, TickStyle = TickStyle.None, Height = 26 };

		public SliderItem()
		{
			panel.Controls.Add(track);
			panel.Controls.Add(label);
			track.ValueChanged += (s, e) => { if (ValueChanged != null) ValueChanged(this, e); };
		}

		public bool CanCustomize { get; set; }
		public int LabelWidth { get { return label.Width; } set { label.Width = value; panel.Width = value + 110; } }
		public int Maximum { get { return track.Maximum; } set { track.Maximum = value; } }
		public int Minimum { get { return track.Minimum; } set { track.Minimum = value; } }
		public int Step { get { return track.SmallChange; } set { track.SmallChange = value; } }
		public int Value
		{
			get { return track.Value; }
			set { track.Value = Math.Max(track.Minimum, Math.Min(track.Maximum, value)); }
		}
		public event EventHandler ValueChanged;

		internal override ToolStripItem CreateView(bool inMenu) { return new HostItem(panel, () => new Size(label.Width + 110, 26)); }
		internal override void ShowText(ToolStripItem v) { label.Text = DisplayText; }
	}

	// Shows a WinForms control among the items.
	public class ControlContainerItem : BaseItem
	{
		private readonly Panel holder = new Panel { Size = Size.Empty };
		private Control control;

		/// <summary>
		/// AllowItemResize and MenuVisibility are only stored, so the item shows in menus whatever
		/// they hold. DotNetBar uses MenuVisibility to decide whether the item shows in a menu.
		/// </summary>
		public bool AllowItemResize { get; set; }
		public eMenuVisibility MenuVisibility { get; set; }
		public Control Control
		{
			get { return control; }
			set
			{
				if (control != null) control.SizeChanged -= ControlSizeChanged;
				control = value;
				if (control != null) { Rehost(); control.SizeChanged += ControlSizeChanged; }
				UpdateView();
			}
		}

		// Takes the control (back) into the item, e.g. after it was added to the container's Controls.
		internal void Rehost()
		{
			if (control.Parent != holder) holder.Controls.Add(control);
			control.Location = Point.Empty;
			holder.Size = control.Size;
		}
		private void ControlSizeChanged(object sender, EventArgs e) { holder.Size = control.Size; }

		internal override ToolStripItem CreateView(bool inMenu) { return new HostItem(holder, () => control == null ? Size.Empty : control.Size); }
		internal override void ShowText(ToolStripItem v) { }
		internal override void ApplyState(ToolStripItem v, bool inMenu)
		{
			base.ApplyState(v, inMenu);
			v.Available = Visible && control != null;
		}

		internal static ControlContainerItem Find(SubItemsCollection items, Control c)
		{
			foreach (BaseItem item in items)
			{
				ControlContainerItem cc = item as ControlContainerItem;
				if (cc != null && cc.control == c) return cc;
				cc = Find(item.SubItems, c);
				if (cc != null) return cc;
			}
			return null;
		}
	}
}
