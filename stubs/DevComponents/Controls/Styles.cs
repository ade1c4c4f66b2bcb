// Stand-in for the DotNetBar appearance helper objects reached through panel and control members:
// the panel style (Style/TitleStyle of ExpandablePanel, TabControlPanel, NavigationPanePanel),
// its scheme colours and the colour scheme of tab controls and bars. Visual-only values are held.
using System.Drawing;

namespace DevComponents.DotNetBar
{
	public class SchemeColor
	{
		public Color Color { get; set; } = Color.Empty;
		public eColorSchemePart ColorSchemePart { get; set; }
	}

	public class PanelStyle
	{
		public StringAlignment Alignment { get; set; }
		public SchemeColor BackColor1 { get; } = new SchemeColor();
		public SchemeColor BackColor2 { get; } = new SchemeColor();
		public SchemeColor BorderColor { get; } = new SchemeColor();
		public SchemeColor ForeColor { get; } = new SchemeColor();
		public Image BackgroundImage { get; set; }
		public eBackgroundImagePosition BackgroundImagePosition { get; set; }
		public eBorderType Border { get; set; }
		public eBorderSide BorderSide { get; set; } = eBorderSide.All;
		public int CornerDiameter { get; set; }
		public eCornerType CornerType { get; set; }
		public Font Font { get; set; }
		public int GradientAngle { get; set; }
		public int MarginLeft { get; set; }
	}

	public class ColorScheme
	{
		public Color BarDockedBorder { get; set; }
		public Color BarFloatingBorder { get; set; }
		public Color BarPopupBorder { get; set; }
		public Color PanelBorder { get; set; }
		public Color TabItemSelectedBackground { get; set; }
	}
}

namespace DevComponents.Editors
{
	// The settings of a button shown inside an input control (ButtonCustom, ButtonDropDown, ...).
	public class InputButtonSettings
	{
		private bool visible, enabled = true;
		private string text;
		private System.Drawing.Image image;
		internal event System.EventHandler Changed;

		public int DisplayPosition { get; set; }
		public DevComponents.DotNetBar.eShortcut Shortcut { get; set; }
		public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
		public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
		public string Text { get { return text; } set { text = value; OnChanged(); } }
		public System.Drawing.Image Image { get { return image; } set { image = value; OnChanged(); } }

		private void OnChanged() { if (Changed != null) Changed(this, System.EventArgs.Empty); }
	}
}
