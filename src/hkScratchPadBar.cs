/*
 * The bar docked at the top of a scratch pad; it shows the pad's title.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LanroRen
{
	public class hkScratchPadBar : Label
	{
		public hkScratchPadBar()
		{
			this.Font = new Font(this.Font, FontStyle.Bold);
			this.TextAlign = ContentAlignment.MiddleLeft;
		}

		public string TitleString
		{
			get { return this.Text; }
			set { this.Text = value; }
		}
	}
}
