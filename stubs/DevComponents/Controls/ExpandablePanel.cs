// Stand-in for the DotNetBar ExpandablePanel: a panel with a title bar (TitleText, or Text) that
// collapses to the title (its controls hidden) and expands again (expand button, or a title click with ExpandOnTitleClick),
// raising ExpandedChanged; plus its delegate and event-args.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public delegate void ExpandChangeEventHandler(object sender, ExpandedChangeEventArgs e);

	public class ExpandedChangeEventArgs : EventArgs
	{
	}

	public class ExpandablePanel : Panel
	{
		private const int TitleHeight = 26;
		private bool expanded = true, expandButtonVisible = true;
		private string titleText;
		private Font boldFont;

		private Font BoldFont { get { return boldFont ?? (boldFont = new Font(Font, FontStyle.Bold)); } }

		public ExpandablePanel()
		{
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
			Padding = new Padding(0, TitleHeight, 0, 0);
		}

		public Color CanvasColor { get; set; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public Rectangle ExpandedBounds { get; set; }
		public bool ExpandOnTitleClick { get; set; }
		public PanelStyle Style { get; } = new PanelStyle();
		public PanelStyle TitleStyle { get; } = new PanelStyle();

		public event ExpandChangeEventHandler ExpandedChanged;

		public string TitleText { get { return titleText; } set { titleText = value; Invalidate(); } }
		public bool ExpandButtonVisible { get { return expandButtonVisible; } set { expandButtonVisible = value; Invalidate(); } }

		public bool Expanded
		{
			get { return expanded; }
			set
			{
				if (expanded == value) return;
				expanded = value;
				if (!value)
				{
					ExpandedBounds = Bounds;
					// Collapsing always shrinks the height at once to the fixed 26-pixel title,
					// whereas DotNetBar's ExpandablePanel can also collapse sideways and animates
					// the change.
					Height = TitleHeight;
				}
				else if (!ExpandedBounds.IsEmpty) Height = ExpandedBounds.Height;
				foreach (Control c in Controls) c.Visible = value;
				Invalidate();
				if (ExpandedChanged != null) ExpandedChanged(this, new ExpandedChangeEventArgs());
			}
		}

		private Rectangle TitleRect { get { return new Rectangle(0, 0, Width, TitleHeight); } }
		private Rectangle ButtonRect { get { return new Rectangle(Width - TitleHeight, 0, TitleHeight, TitleHeight); } }

		protected override void OnMouseClick(MouseEventArgs e)
		{
			base.OnMouseClick(e);
			if (e.Button != MouseButtons.Left || !TitleRect.Contains(e.Location)) return;
			if (ExpandOnTitleClick || (expandButtonVisible && ButtonRect.Contains(e.Location))) Expanded = !Expanded;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle t = TitleRect;
			// Of TitleStyle only BackColor1, ForeColor, Font, Alignment and MarginLeft are drawn,
			// and Style is not drawn at all. DotNetBar's panel paints with the gradient, border
			// and corner settings, which are only held here.
			Color back = TitleStyle.BackColor1.Color.IsEmpty ? SystemColors.ControlLight : TitleStyle.BackColor1.Color;
			Color fore = TitleStyle.ForeColor.Color.IsEmpty ? SystemColors.ControlText : TitleStyle.ForeColor.Color;
			using (SolidBrush b = new SolidBrush(back))
				e.Graphics.FillRectangle(b, t);
			ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
			Rectangle tr = new Rectangle(6 + TitleStyle.MarginLeft, 0, Width - 12 - (expandButtonVisible ? TitleHeight : 0), TitleHeight);
			TextFormatFlags f = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
			f |= TitleStyle.Alignment == StringAlignment.Center ? TextFormatFlags.HorizontalCenter : TitleStyle.Alignment == StringAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
			TextRenderer.DrawText(e.Graphics, LabelX.StripMarkup(titleText ?? Text), TitleStyle.Font ?? BoldFont, tr, fore, f);
			if (expandButtonVisible)
			{
				Rectangle br = ButtonRect;
				int cx = br.X + br.Width / 2, cy = br.Y + br.Height / 2;
				Point[] arrow = expanded
					? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) }
					: new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) };
				using (SolidBrush b = new SolidBrush(fore)) e.Graphics.FillPolygon(b, arrow);
			}
		}
	}

	// A WinForms Splitter; the colour properties of the original are held only.
	public class ExpandableSplitter : Splitter
	{
		public Color BackColor2 { get; set; }
		public eColorSchemePart BackColor2SchemePart { get; set; }
		public eColorSchemePart BackColorSchemePart { get; set; }
		public Color ExpandFillColor { get; set; }
		public eColorSchemePart ExpandFillColorSchemePart { get; set; }
		public Color ExpandLineColor { get; set; }
		public eColorSchemePart ExpandLineColorSchemePart { get; set; }
		public Color GripDarkColor { get; set; }
		public eColorSchemePart GripDarkColorSchemePart { get; set; }
		public Color GripLightColor { get; set; }
		public eColorSchemePart GripLightColorSchemePart { get; set; }
		public Color HotBackColor { get; set; }
		public Color HotBackColor2 { get; set; }
		public eColorSchemePart HotBackColor2SchemePart { get; set; }
		public eColorSchemePart HotBackColorSchemePart { get; set; }
		public Color HotExpandFillColor { get; set; }
		public eColorSchemePart HotExpandFillColorSchemePart { get; set; }
		public Color HotExpandLineColor { get; set; }
		public eColorSchemePart HotExpandLineColorSchemePart { get; set; }
		public Color HotGripDarkColor { get; set; }
		public eColorSchemePart HotGripDarkColorSchemePart { get; set; }
		public Color HotGripLightColor { get; set; }
		public eColorSchemePart HotGripLightColorSchemePart { get; set; }
		public eSplitterStyle Style { get; set; }
	}
}
