// Stand-in for the DotNetBar form bases (Office2007Form, Office2007RibbonForm) and the components
// StyleManager, SuperTooltip and SuperTooltipInfo.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class Office2007Form : Form
	{
		public bool EnableGlass { get; set; }
	}

	public class Office2007RibbonForm : Form
	{
	}

	public class StyleManager : Component
	{
		public eStyle ManagerStyle { get; set; }
	}

	public class SuperTooltipInfo
	{
		public SuperTooltipInfo(string headerText, string footerText, string bodyText, Image bodyImage, Image footerImage, eTooltipColor color)
		{
			HeaderText = headerText; FooterText = footerText; BodyText = bodyText;
			BodyImage = bodyImage; FooterImage = footerImage; Color = color;
		}
		public string HeaderText { get; set; }
		public string FooterText { get; set; }
		public string BodyText { get; set; }
		public Image BodyImage { get; set; }
		public Image FooterImage { get; set; }
		public eTooltipColor Color { get; set; }

		internal string PlainText
		{
			get
			{
				string s = string.IsNullOrEmpty(HeaderText) ? "" : HeaderText;
				if (!string.IsNullOrEmpty(BodyText)) s += (s.Length > 0 ? "\n" : "") + BodyText;
				if (!string.IsNullOrEmpty(FooterText)) s += (s.Length > 0 ? "\n" : "") + FooterText;
				return System.Text.RegularExpressions.Regex.Replace(s.Replace("<br/>", "\n"), "<[^<>]+>", "");
			}
		}
	}

	// Shows the tooltip of controls with a WinForms ToolTip and of items through their own Tooltip.
	public class SuperTooltip : Component
	{
		private readonly ToolTip toolTip = new ToolTip();

		public string LicenseKey { get; set; }

		/// <summary>
		/// Gives only a plain WinForms tooltip of the header, body and footer text with markup
		/// removed. The images, colour and separate header and footer layout that DotNetBar's
		/// SuperTooltip shows are dropped.
		/// </summary>
		public void SetSuperTooltip(object target, SuperTooltipInfo info)
		{
			string text = info == null ? null : info.PlainText;
			Control c = target as Control;
			if (c != null) toolTip.SetToolTip(c, text);
			BaseItem item = target as BaseItem;
			if (item != null) item.Tooltip = text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
