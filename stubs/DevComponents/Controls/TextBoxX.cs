// Stand-in for the DotNetBar TextBoxX: a WinForms TextBox with up to two custom buttons inside
// (ButtonCustom, ButtonCustom2); ButtonCustom raises ButtonCustomClick.
using System;
using System.Windows.Forms;
using DevComponents.Editors;

namespace DevComponents.DotNetBar.Controls
{
	public class TextBoxX : TextBox
	{
		private Button button1, button2;

		public TextBoxX()
		{
			ButtonCustom = new InputButtonSettings();
			ButtonCustom2 = new InputButtonSettings();
			ButtonCustom.Changed += (s, e) => button1 = UpdateButton(ButtonCustom, button1, () => OnButtonCustomClick());
			// A click on the ButtonCustom2 button does nothing in this stub, whereas DotNetBar's
			// TextBoxX raises ButtonCustom2Click.
			ButtonCustom2.Changed += (s, e) => button2 = UpdateButton(ButtonCustom2, button2, () => { });
		}

		public ElementStyle Border { get; } = new ElementStyle();
		public InputButtonSettings ButtonCustom { get; private set; }
		public InputButtonSettings ButtonCustom2 { get; private set; }

		public event EventHandler ButtonCustomClick;

		protected virtual void OnButtonCustomClick() { if (ButtonCustomClick != null) ButtonCustomClick(this, EventArgs.Empty); }

		private Button UpdateButton(InputButtonSettings s, Button b, Action click)
		{
			if (b == null)
			{
				if (!s.Visible) return null;
				b = new Button { Dock = DockStyle.Right, Width = 22, Cursor = Cursors.Default, TabStop = false };
				b.Click += (o, e) => click();
				Controls.Add(b);
			}
			b.Visible = s.Visible;
			b.Enabled = s.Enabled;
			b.Image = s.Image;
			b.Text = s.Image == null ? (string.IsNullOrEmpty(s.Text) ? "..." : s.Text) : "";
			return b;
		}
	}
}
