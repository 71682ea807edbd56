/*
 * Fills the About dialog with the product name, its '+' signs turned back into spaces, and the
 * assembly's version.
 */
using System;
using System.Windows.Forms;

namespace mobi2wordConverter
{
	/// <summary>
	/// The product name and the running version.
	/// </summary>
	public partial class About : Form
	{
		public About()
		{
			// Runs first, since it creates the labels filled below.
			InitializeComponent();
			string productName=new mobi2wordConverter.Common.RegisterInfo().set_fnmobi2word_product().Replace("+"," ");
			this.Text="About "+productName;
			label_product.Text=productName;
			label_version.Text="Version "+mobi2wordConverter.Common.VersionInfo.Version;
		}
	}
}
