// Stand-in for the DotNetBar ReflectionImage: shows its image centred (the reflection effect is left out).
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.DotNetBar.Controls
{
	public class ReflectionImage : PictureBox
	{
		public ReflectionImage() { SizeMode = PictureBoxSizeMode.CenterImage; }

		public ElementStyle BackgroundStyle { get; } = new ElementStyle();
		public bool ReflectionEnabled { get; set; }
	}
}
