// Stand-in for the DotNetBar ButtonItem (bar/ribbon button and menu entry, with drop-down SubItems),
// its relatives Office2007StartButton (application menu) and ColorPickerDropDown, and the popup
// event types (DotNetBarManager.PopupOpenEventHandler, PopupOpenEventArgs).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class PopupOpenEventArgs : EventArgs { }

	public class DotNetBarManager
	{
		public delegate void PopupOpenEventHandler(object sender, PopupOpenEventArgs e);
	}

	public class ButtonItem : BaseItem
	{
		private bool isChecked, fontBold;
		private Image image;
		private Icon icon;
		private Size fixedSize = Size.Empty;
		private ContextMenuStrip popupMenu;

		public bool AutoCheckOnClick { get; set; }
		public bool AutoExpandOnClick { get; set; }
		public eButtonStyle ButtonStyle { get; set; }
		public eButtonColor ColorTable { get; set; }
		public object CommandParameter { get; set; }
		public Cursor Cursor { get; set; }
		/// <summary>
		/// DisabledImage and PressedImage are only stored and never reach the view, so in this stub
		/// a disabled or pressed button keeps its normal image, whereas DotNetBar shows these
		/// images in those states.
		/// </summary>
		public Image DisabledImage { get; set; }
		public Image PressedImage { get; set; }
		public int ImagePaddingHorizontal { get; set; }
		public int ImagePaddingVertical { get; set; }
		public eImagePosition ImagePosition { get; set; }
		public string OptionGroup { get; set; }
		public bool Stretch { get; set; }
		public eDotNetBarStyle Style { get; set; }
		public int SubItemsExpandWidth { get; set; }

		public event EventHandler CheckedChanged;
		public event EventHandler EnabledChanged;
		public event DotNetBarManager.PopupOpenEventHandler PopupOpen;

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				if (value && !string.IsNullOrEmpty(OptionGroup) && collection != null)
					foreach (BaseItem other in collection.List)
					{
						ButtonItem b = other as ButtonItem;
						if (b != null && b != this && b.OptionGroup == OptionGroup) b.Checked = false;
					}
				ShowChecked();
				if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
			}
		}
		public virtual Image Image
		{
			get { return image; }
			set { image = value; UpdateView(); }
		}
		public Icon Icon
		{
			get { return icon; }
			set { icon = value; UpdateView(); }
		}
		public Size FixedSize
		{
			get { return fixedSize; }
			set { fixedSize = value; UpdateView(); }
		}
		public bool FontBold
		{
			get { return fontBold; }
			set { fontBold = value; UpdateView(); }
		}
		public Size Size { get { return view != null ? view.Size : fixedSize; } }

		internal override void OnEnabledChanged() { if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty); }

		internal override bool ViewFits(ToolStripItem v, bool inMenu) { return v.GetType() == ViewType(inMenu); }
		private Type ViewType(bool inMenu)
		{
			if (inMenu) return typeof(ToolStripMenuItem);
			if (SubItems.Count == 0) return typeof(ToolStripButton);
			return AutoExpandOnClick ? typeof(ToolStripDropDownButton) : typeof(ToolStripSplitButton);
		}
		internal override ToolStripItem CreateView(bool inMenu)
		{
			Type t = ViewType(inMenu);
			ToolStripItem v = (ToolStripItem)Activator.CreateInstance(t);
			ToolStripDropDownItem dd = v as ToolStripDropDownItem;
			if (dd != null)
			{
				dd.DropDownOpening += (s, e) => OnPopupOpen();
				ToolStripSplitButton split = v as ToolStripSplitButton;
				if (split != null) split.ButtonClick += (s, e) => DoClick();
			}
			return v;
		}
		internal override void ViewClicked()
		{
			if (view is ToolStripSplitButton) return;   // its ButtonClick raises Click
			ToolStripDropDownItem dd = view as ToolStripDropDownItem;
			if (dd != null && SubItems.Count > 0) return;   // a click only opens the drop-down
			DoClick();
		}
		private void DoClick()
		{
			if (AutoCheckOnClick) Checked = !Checked;
			else if (!string.IsNullOrEmpty(OptionGroup)) Checked = true;
			if (view != null && !inMenu) CloseDropDowns();
			RaiseClick();
		}

		internal override void ApplyState(ToolStripItem v, bool inMenu)
		{
			base.ApplyState(v, inMenu);
			Image img = image ?? (icon != null ? icon.ToBitmap() : null);
			v.Image = img;
			if (inMenu)
				v.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
			else
			{
				v.DisplayStyle = img == null ? ToolStripItemDisplayStyle.Text
					: ButtonStyle == eButtonStyle.ImageAndText || IsBlank(img) ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
				v.TextImageRelation = ImagePosition == eImagePosition.Top ? TextImageRelation.ImageAboveText
					: ImagePosition == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
					: ImagePosition == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
				if (img != null && img.Height > 16) v.ImageScaling = ToolStripItemImageScaling.None;
				if (ImagePosition == eImagePosition.Left || ImagePosition == eImagePosition.Right)
				{
					v.TextAlign = ContentAlignment.MiddleLeft;   // in vertical panels the buttons are as wide as the panel
					v.ImageAlign = ContentAlignment.MiddleLeft;
				}
			}
			if (fontBold != v.Font.Bold) v.Font = new Font(v.Font, fontBold ? FontStyle.Bold : FontStyle.Regular);
			if (!fixedSize.IsEmpty) { v.AutoSize = false; v.Size = fixedSize; }
			ToolStripDropDownItem dd = v as ToolStripDropDownItem;
			if (dd != null && SubItems.Count > 0) SubItems.Fill(dd.DropDownItems, true);
			ShowChecked();
		}
		// An image that shows nothing (a fully transparent placeholder) would leave an image-only button
		// invisible, so such a button shows its text too.
		private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Image, object> blank = new System.Runtime.CompilerServices.ConditionalWeakTable<Image, object>();
		internal static bool IsBlank(Image img)
		{
			object known;
			if (blank.TryGetValue(img, out known)) return (bool)known;
			bool result = true;
			Bitmap bmp = img as Bitmap;
			if (bmp == null || bmp.Width * bmp.Height > 128 * 128) result = false;
			else
				for (int y = 0; y < bmp.Height && result; y++)
					for (int x = 0; x < bmp.Width && result; x++)
						if (bmp.GetPixel(x, y).A != 0) result = false;
			blank.Add(img, result);
			return result;
		}

		private void ShowChecked()
		{
			ToolStripButton b = view as ToolStripButton;
			if (b != null) b.Checked = isChecked;
			ToolStripMenuItem m = view as ToolStripMenuItem;
			if (m != null) m.Checked = isChecked;
		}

		internal override void OnSubItemsChanged()
		{
			if (view != null && !ViewFits(view, inMenu) && collection != null) collection.Refresh();
		}

		protected virtual void OnPopupOpen()
		{
			if (PopupOpen != null) PopupOpen(this, new PopupOpenEventArgs());
		}

		// The SubItems as a context menu (used by ContextMenuBar for the controls it is set on).
		internal ContextMenuStrip PopupMenu
		{
			get
			{
				if (popupMenu == null)
				{
					popupMenu = new ContextMenuStrip();
					popupMenu.Opening += (s, e) =>
					{
						OnPopupOpen();
						SubItems.Fill(popupMenu.Items, true);
						e.Cancel = popupMenu.Items.Count == 0;
					};
					SubItems.Fill(popupMenu.Items, true);
				}
				return popupMenu;
			}
		}

		// Shows the SubItems as a popup menu at a screen position.
		public void Popup(Point position) { PopupMenu.Show(position); }
	}

	// The round application button of the ribbon; its SubItems form the application menu.
	public class Office2007StartButton : ButtonItem
	{
		public Office2007StartButton() { AutoExpandOnClick = true; }
		public bool CanCustomize { get; set; }
		public eHotTrackingStyle HotTrackingStyle { get; set; }
		public bool ShowSubItems { get; set; }
	}

	// A button that lets the user pick a colour (WinForms ColorDialog) and shows it under its image.
	public class ColorPickerDropDown : ButtonItem
	{
		private Color selectedColor = Color.Black;
		private Image baseImage;

		public bool CanCustomize { get; set; }
		public event EventHandler SelectedColorChanged;

		public override Image Image
		{
			get { return baseImage; }
			set { baseImage = value; base.Image = Compose(); }
		}
		public Color SelectedColor
		{
			get { return selectedColor; }
			set
			{
				if (selectedColor == value) return;
				selectedColor = value;
				base.Image = Compose();
				if (SelectedColorChanged != null) SelectedColorChanged(this, EventArgs.Empty);
			}
		}
		private Image Compose()
		{
			if (baseImage == null) return null;
			Bitmap bmp = new Bitmap(baseImage);
			using (Graphics g = Graphics.FromImage(bmp))
			using (SolidBrush br = new SolidBrush(selectedColor))
				g.FillRectangle(br, 0, bmp.Height - Math.Max(3, bmp.Height / 5), bmp.Width, Math.Max(3, bmp.Height / 5));
			return bmp;
		}
		/// <summary>
		/// DotNetBar's ColorPickerDropDown opens a drop-down colour palette, but this stub opens
		/// the WinForms ColorDialog instead. SelectedColor changes only when the user presses OK,
		/// and Click is raised after the dialog closes whether or not a colour was chosen.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			using (ColorDialog dlg = new ColorDialog())
			{
				dlg.Color = selectedColor;
				if (dlg.ShowDialog() == DialogResult.OK) SelectedColor = dlg.Color;
			}
			base.OnClick(e);
		}
	}
}
