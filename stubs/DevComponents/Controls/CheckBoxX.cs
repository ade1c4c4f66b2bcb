// Stand-in for the DotNetBar CheckBoxX: a WinForms CheckBox; with CheckBoxStyle RadioButton it is drawn
// and behaves as a radio button among the RadioButton-style CheckBoxX of the same parent.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
	public class CheckBoxX : CheckBox
	{
		private eCheckBoxStyle checkBoxStyle;

		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public string CheckValue { get; set; }
		public object CommandParameter { get; set; }
		public eDotNetBarStyle Style { get; set; }

		public eCheckBoxStyle CheckBoxStyle
		{
			get { return checkBoxStyle; }
			set { checkBoxStyle = value; AutoCheck = value != eCheckBoxStyle.RadioButton; Invalidate(); }
		}

		private bool IsRadio { get { return checkBoxStyle == eCheckBoxStyle.RadioButton; } }

		protected override void OnClick(EventArgs e)
		{
			if (IsRadio && !Checked) Checked = true;
			base.OnClick(e);
		}

		protected override void OnCheckedChanged(EventArgs e)
		{
			if (IsRadio && Checked && Parent != null)
				foreach (Control c in Parent.Controls)
				{
					CheckBoxX other = c as CheckBoxX;
					if (other != null && other != this && other.IsRadio) other.Checked = false;
				}
			base.OnCheckedChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!IsRadio) { base.OnPaint(e); return; }
			Control solid = this;
			while (solid.BackColor.A < 255 && solid.Parent != null) solid = solid.Parent;
			e.Graphics.Clear(solid.BackColor.A == 255 ? solid.BackColor : SystemColors.Control);
			const int size = 13;
			Rectangle glyph = new Rectangle(Padding.Left, (Height - size) / 2, size, size);
			ControlPaint.DrawRadioButton(e.Graphics, glyph, (Checked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive));
			Rectangle tr = new Rectangle(glyph.Right + 4, 0, Width - glyph.Right - 4, Height);
			TextRenderer.DrawText(e.Graphics, Text, Font, tr, Enabled ? ForeColor : SystemColors.GrayText,
				TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
			if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, tr);
		}
	}
}
