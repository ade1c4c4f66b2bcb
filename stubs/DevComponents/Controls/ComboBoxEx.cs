// Stand-in for the DotNetBar ComboBoxEx (a WinForms ComboBox that also draws its items when owner-drawn,
// with images from ComboItem.Image or the Images list) and the DevComponents.Editors.ComboItem it holds.
using System.Drawing;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.Editors
{
	public class ComboItem
	{
		public string Text { get; set; } = "";
		public object Tag { get; set; }
		public Image Image { get; set; }
		public int ImageIndex { get; set; } = -1;
		public StringAlignment TextLineAlignment { get; set; }

		public override string ToString() { return Text; }
	}
}

namespace DevComponents.DotNetBar.Controls
{
	public class ComboBoxEx : ComboBox
	{
		public object CommandParameter { get; set; }
		public ImageList Images { get; set; }
		public bool PreventEnterBeep { get; set; }
		public DevComponents.DotNetBar.eDotNetBarStyle Style { get; set; }

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Items.Count)
			{
				object item = Items[e.Index];
				ComboItem ci = item as ComboItem;
				Image img = ci == null ? null : ci.Image;
				if (img == null && ci != null && ci.ImageIndex >= 0 && Images != null && ci.ImageIndex < Images.Images.Count)
					img = Images.Images[ci.ImageIndex];
				Rectangle r = e.Bounds;
				if (img != null)
				{
					int h = System.Math.Min(img.Height, r.Height);
					int w = img.Height == 0 ? 0 : img.Width * h / img.Height;
					e.Graphics.DrawImage(img, r.X + 2, r.Y + (r.Height - h) / 2, w, h);
					r = new Rectangle(r.X + w + 4, r.Y, r.Width - w - 4, r.Height);
				}
				Color fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
				TextRenderer.DrawText(e.Graphics, GetItemText(item), e.Font ?? Font, r, fore,
					TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPrefix | TextFormatFlags.EndEllipsis);
			}
			e.DrawFocusRectangle();
			base.OnDrawItem(e);
		}
	}
}
