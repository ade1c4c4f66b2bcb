// Stand-in for the DotNetBar ButtonX and ColorPickerButton: push buttons built on the WinForms Button
// (clicks, AcceptButton/CancelButton through IButtonControl with DialogResult).
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
	public class ButtonX : Button
	{
		private eImagePosition imagePosition;

		public ButtonX()
		{
			TextImageRelation = TextImageRelation.ImageBeforeText;
			UseVisualStyleBackColor = true;
		}

		/// <summary>
		/// ColorTable and Style are only stored in this stub and change nothing on screen, unlike
		/// DotNetBar, where they set the button's colour scheme and look.
		/// </summary>
		public eButtonColor ColorTable { get; set; }
		public object CommandParameter { get; set; }
		public eDotNetBarStyle Style { get; set; }

		public eImagePosition ImagePosition
		{
			get { return imagePosition; }
			set
			{
				imagePosition = value;
				switch (value)
				{
					case eImagePosition.Top: TextImageRelation = TextImageRelation.ImageAboveText; break;
					case eImagePosition.Bottom: TextImageRelation = TextImageRelation.TextAboveImage; break;
					case eImagePosition.Right: TextImageRelation = TextImageRelation.TextBeforeImage; break;
					default: TextImageRelation = TextImageRelation.ImageBeforeText; break;
				}
			}
		}
	}

	// A button that lets the user pick a colour; the chosen colour is shown as a bar on the button.
	public class ColorPickerButton : Button
	{
		private Color selectedColor = Color.Empty;

		public ColorPickerButton() { UseVisualStyleBackColor = true; }

		public eButtonColor ColorTable { get; set; }
		public object CommandParameter { get; set; }
		public Rectangle SelectedColorImageRectangle { get; set; }
		public eDotNetBarStyle Style { get; set; }

		public Color SelectedColor
		{
			get { return selectedColor; }
			set { selectedColor = value; Invalidate(); }
		}

		protected override void OnClick(System.EventArgs e)
		{
			using (ColorDialog dlg = new ColorDialog())
			{
				dlg.Color = selectedColor.IsEmpty ? Color.Black : selectedColor;
				if (dlg.ShowDialog(FindForm()) == DialogResult.OK) SelectedColor = dlg.Color;
			}
			base.OnClick(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (selectedColor.IsEmpty) return;
			using (SolidBrush b = new SolidBrush(selectedColor))
				e.Graphics.FillRectangle(b, 4, Height - 8, Width - 8, 4);
		}
	}
}
