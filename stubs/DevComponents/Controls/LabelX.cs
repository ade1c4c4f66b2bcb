// Stand-in for the DotNetBar LabelX: a label that draws its text (inline markup such as <b> or <br/>
// removed), an optional image beside it, and its border.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class LabelX : Label
	{
		private StringAlignment textAlignment = StringAlignment.Near, textLineAlignment = StringAlignment.Center;
		private eImagePosition imagePosition;
		private eBorderType borderType;
		private bool wordWrap;

		public LabelX() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }

		/// <summary>
		/// Only held: nothing in OnPaint reads BackgroundStyle, whereas DotNetBar's LabelX paints
		/// its background and border from it.
		/// </summary>
		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public object CommandParameter { get; set; }
		public bool FocusCuesEnabled { get; set; }
		public Color SingleLineColor { get; set; }

		public eBorderType BorderType { get { return borderType; } set { borderType = value; Invalidate(); } }
		public eImagePosition ImagePosition { get { return imagePosition; } set { imagePosition = value; Invalidate(); } }
		public StringAlignment TextAlignment { get { return textAlignment; } set { textAlignment = value; Invalidate(); } }
		public StringAlignment TextLineAlignment { get { return textLineAlignment; } set { textLineAlignment = value; Invalidate(); } }
		public bool WordWrap { get { return wordWrap; } set { wordWrap = value; Invalidate(); } }

		public int PaddingLeft { get { return Padding.Left; } set { Padding = new Padding(value, Padding.Top, Padding.Right, Padding.Bottom); } }
		public int PaddingTop { get { return Padding.Top; } set { Padding = new Padding(Padding.Left, value, Padding.Right, Padding.Bottom); } }
		public int PaddingRight { get { return Padding.Right; } set { Padding = new Padding(Padding.Left, Padding.Top, value, Padding.Bottom); } }
		public int PaddingBottom { get { return Padding.Bottom; } set { Padding = new Padding(Padding.Left, Padding.Top, Padding.Right, value); } }

		/// <summary>
		/// Removes tags and decodes five entities, so text that DotNetBar's LabelX renders with its
		/// text-markup (bold, colours and so on) is shown plain here. A &lt;br/&gt; becomes a line
		/// break.
		/// </summary>
		internal static string StripMarkup(string text)
		{
			if (string.IsNullOrEmpty(text)) return "";
			string s = Regex.Replace(text, "<br\\s*/?>", "\n", RegexOptions.IgnoreCase);
			return Regex.Replace(s, "<[^<>]+>", "").Replace("&nbsp;", " ").Replace("&lt;", "<").Replace("&gt;", ">").Replace("&amp;", "&");
		}

		protected override void OnTextChanged(System.EventArgs e) { Invalidate(); base.OnTextChanged(e); }

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			if (borderType != eBorderType.None)
			{
				// DoubleLine gets the same single ControlDark line as SingleLine, and
				// SingleLineColor is ignored. Sunken, Raised and RaisedInner are all drawn as
				// Bump, so these borders do not match DotNetBar's LabelX.
				if (borderType == eBorderType.SingleLine || borderType == eBorderType.DoubleLine)
					ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
				else
					ControlPaint.DrawBorder3D(e.Graphics, r, borderType == eBorderType.Etched ? Border3DStyle.Etched : Border3DStyle.Bump);
				r.Inflate(-2, -2);
			}
			r = new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, r.Width - Padding.Horizontal, r.Height - Padding.Vertical);
			Image img = Image;
			if (img != null)
			{
				Rectangle ir;
				if (imagePosition == eImagePosition.Top)
				{
					ir = new Rectangle(r.X + (r.Width - img.Width) / 2, r.Y, img.Width, img.Height);
					r = new Rectangle(r.X, ir.Bottom + 2, r.Width, r.Bottom - ir.Bottom - 2);
				}
				else if (imagePosition == eImagePosition.Bottom)
				{
					ir = new Rectangle(r.X + (r.Width - img.Width) / 2, r.Bottom - img.Height, img.Width, img.Height);
					r = new Rectangle(r.X, r.Y, r.Width, ir.Y - r.Y - 2);
				}
				else if (imagePosition == eImagePosition.Right)
				{
					ir = new Rectangle(r.Right - img.Width, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
					r = new Rectangle(r.X, r.Y, ir.X - r.X - 2, r.Height);
				}
				else
				{
					ir = new Rectangle(r.X, r.Y + (r.Height - img.Height) / 2, img.Width, img.Height);
					r = new Rectangle(ir.Right + 2, r.Y, r.Right - ir.Right - 2, r.Height);
				}
				if (Enabled) e.Graphics.DrawImage(img, ir); else ControlPaint.DrawImageDisabled(e.Graphics, img, ir.X, ir.Y, BackColor);
			}
			TextFormatFlags f = TextFormatFlags.NoPrefix;
			f |= textAlignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : textAlignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
			f |= textLineAlignment == StringAlignment.Center ? TextFormatFlags.VerticalCenter : textLineAlignment == StringAlignment.Far ? TextFormatFlags.Bottom : TextFormatFlags.Top;
			if (wordWrap) f |= TextFormatFlags.WordBreak; else f |= TextFormatFlags.EndEllipsis;
			TextRenderer.DrawText(e.Graphics, StripMarkup(Text), Font, r, Enabled ? ForeColor : SystemColors.GrayText, f);
		}
	}
}
