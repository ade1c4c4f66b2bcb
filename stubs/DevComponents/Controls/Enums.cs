// Stand-in for the enumerations of the DevComponents DotNetBar control suite used by the program,
// plus the namespaces the program names in a `using` without using a type of them (each needs a
// type to exist in the compiled library, hence the internal markers).
using System;

namespace DevComponents.AdvGridView { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Rendering { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Ribbon { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Super { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.SuperGrid.Style { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.TabStrip { internal static class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Validator { internal static class NamespaceMarker { } }
namespace DevComponents.WinForms.Drawing { internal static class NamespaceMarker { } }

namespace DevComponents.AdvTree
{
	public enum eExpandButtonType { Rectangle, Ellipse, Triangle, Image }
	public enum eSelectionStyle { HighlightCells, FullRowSelect, NodeMarker }
}

namespace DevComponents.DotNetBar
{
	public enum eBackgroundImagePosition { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight, Left, Right }
	public enum eBarType { Toolbar, MenuBar, StatusBar, DockWindow }
	[Flags]
	public enum eBorderSide { None = 0, Left = 1, Right = 2, Top = 4, Bottom = 8, All = Left | Right | Top | Bottom }
	public enum eBorderType { None, SingleLine, DoubleLine, RaisedInner, Bump, Etched, Sunken, Raised }
	public enum eButtonColor { Flat, Office2007WithBackground, OrangeWithBackground, BlueWithBackground, BlueOrb, Magenta }
	public enum eButtonStyle { Default, TextOnlyAlways, ImageAndText }
	public enum eCheckBoxStyle { CheckBox, RadioButton }
	public enum eColorSchemePart { None, PanelBorder, PanelBackground, PanelBackground2, PanelText, ItemText, BarDockedBorder, BarBackground, BarBackground2, ItemPressedBackground, ItemPressedBackground2, MenuBorder }
	public enum eCornerType { Inherit, Square, Rounded, Diagonal }
	public enum eDockSide { None, Left, Right, Top, Bottom, Document }
	/// <summary>
	/// Has fewer members than DotNetBar's eDotNetBarStyle, which also names later styles such as
	/// Metro, so those styles cannot be set here.
	/// </summary>
	public enum eDotNetBarStyle { OfficeXP, Office2003, VS2005, Office2007, Office2010, StyleManagerControlled }
	public enum eHorizontalItemsAlignment { Left, Center, Right }
	public enum eHotTrackingStyle { Default, None, Image }
	public enum eImagePosition { Left, Right, Top, Bottom }
	public enum eItemAlignment { Near, Center, Far }
	public enum eMenuVisibility { VisibleAlways, VisibleIfRecentlyUsed }
	public enum eOrientation { Horizontal, Vertical }
	public enum eProgressItemType { Standard, Marquee }
	public enum ePropertySort { Alphabetical, Categorized, CategorizedAlphabetical, NoSort }
	public enum eRibbonTabGroupColor { Default, Blue, Magenta, Orange, Teal }
	/// <summary>
	/// Holds only three keys, whereas DotNetBar's eShortcut covers the whole range of keyboard
	/// shortcuts, so no other key can be named here.
	/// </summary>
	public enum eShortcut { None, F2, AltDown }
	public enum eSplitterStyle { Default, Mozilla, Office2007 }
	public enum eStyle { Office2007Blue, Office2007Silver, Office2007Black }
	public enum eStyleBackgroundImage { Stretch, Center, Tile, TopLeft, TopRight, BottomLeft, BottomRight }
	public enum eStyleBorderType { None, Solid, Dash, Dot, DashDot, DashDotDot, Double, Etched }
	public enum eStyleTextAlignment { Near, Center, Far }
	public enum eTabLayoutType { FitContainer, FixedWithNavigationBox, MultiLine }
	public enum eTabStripAlignment { Top, Bottom, Left, Right }
	public enum eTabStripStyle { Flat, Office2007Dock, Office2007Document, OneNote, VS2005, VS2005Dock }
	public enum eTooltipColor { Default, System, Gray, Blue, Yellow, Green, Red, Magenta, Orange }
	public enum eWizardButtonState { Auto, True, False }
	public enum eWizardPageChangeSource { BackButton, NextButton, Code }
	public enum eWizardStyle { Default, Office2007 }
	public enum eWizardTitleImageAlignment { Left, Right }
}
