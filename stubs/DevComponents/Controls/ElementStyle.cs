// Stand-in for the DotNetBar ElementStyle (appearance description of panels and tree nodes).
// Visual-only: the values are held; controls that honour colours read BackColor/TextColor/Font.
using System.Drawing;

namespace DevComponents.DotNetBar
{
	public class ElementStyle
	{
		public string Name { get; set; }
		public string Class { get; set; }
		public Color BackColor { get; set; } = Color.Empty;
		public Color BackColor2 { get; set; } = Color.Empty;
		public eColorSchemePart BackColorSchemePart { get; set; }
		public eColorSchemePart BackColor2SchemePart { get; set; }
		public int BackColorGradientAngle { get; set; }
		public Image BackgroundImage { get; set; }
		public eStyleBackgroundImage BackgroundImagePosition { get; set; }
		public eStyleBorderType Border { get; set; }
		public eStyleBorderType BorderTop { get; set; }
		public eStyleBorderType BorderBottom { get; set; }
		public eStyleBorderType BorderLeft { get; set; }
		public eStyleBorderType BorderRight { get; set; }
		public int BorderWidth { get; set; }
		public int BorderTopWidth { get; set; }
		public int BorderBottomWidth { get; set; }
		public int BorderLeftWidth { get; set; }
		public int BorderRightWidth { get; set; }
		public Color BorderColor { get; set; } = Color.Empty;
		public Color BorderBottomColor { get; set; } = Color.Empty;
		public eColorSchemePart BorderColorSchemePart { get; set; }
		public eColorSchemePart BorderTopColorSchemePart { get; set; }
		public eColorSchemePart BorderBottomColorSchemePart { get; set; }
		public int CornerDiameter { get; set; }
		public eCornerType CornerType { get; set; }
		public Font Font { get; set; }
		public int MarginLeft { get; set; }
		public int PaddingTop { get; set; }
		public int PaddingBottom { get; set; }
		public int PaddingLeft { get; set; }
		public int PaddingRight { get; set; }
		public eStyleTextAlignment TextAlignment { get; set; }
		public eStyleTextAlignment TextLineAlignment { get; set; }
		public Color TextColor { get; set; } = Color.Empty;
		public eColorSchemePart TextColorSchemePart { get; set; }
		public Color TextShadowColor { get; set; } = Color.Empty;
		public Point TextShadowOffset { get; set; }
	}
}
