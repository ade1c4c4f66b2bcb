// Stand-in for the DotNetBar controls GroupPanel, ProgressBarX, DataGridViewX and ListViewEx,
// each built on the matching WinForms control.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
	// A container with a title (its Text) and a frame.
	public class GroupPanel : GroupBox
	{
		public Color CanvasColor { get; set; }
		public eDotNetBarStyle ColorSchemeStyle { get; set; }
		public bool DrawTitleBox { get; set; }
		public ElementStyle Style { get; } = new ElementStyle();
		public ElementStyle StyleMouseDown { get; } = new ElementStyle();
		public ElementStyle StyleMouseOver { get; } = new ElementStyle();
	}

	// A progress bar; Value is kept within Minimum..Maximum whatever order they are set in.
	public class ProgressBarX : ProgressBar
	{
		private int value;

		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public bool FocusCuesEnabled { get; set; }

		public eProgressItemType ProgressType
		{
			get { return Style == ProgressBarStyle.Marquee ? eProgressItemType.Marquee : eProgressItemType.Standard; }
			set { Style = value == eProgressItemType.Marquee ? ProgressBarStyle.Marquee : ProgressBarStyle.Continuous; }
		}

		public new int Value
		{
			get { return value; }
			set { this.value = value; Apply(); }
		}

		public new int Maximum
		{
			get { return base.Maximum; }
			set { base.Maximum = value; Apply(); }
		}

		private void Apply() { base.Value = Math.Max(Minimum, Math.Min(base.Maximum, value)); }
	}

	public class DataGridViewX : DataGridView
	{
		public bool HighlightSelectedColumnHeaders { get; set; }
	}

	public class ListViewEx : ListView
	{
		public ElementStyle Border { get; } = new ElementStyle();
	}
}
