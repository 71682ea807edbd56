using System;
using System.Windows.Forms;

namespace mobi2wordConverter.Common
{
	/// <summary>
	/// Panel of the window drawn from images: double buffered, so its background image does not
	/// flicker.
	/// </summary>
	public class BackgroundPanel : Panel
	{
		public BackgroundPanel()
		{
			this.SetStyle(ControlStyles.UserPaint,true);
			this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer,true);
			this.UpdateStyles();
		}
	}
}
