/*
 * A fresh profile opens with the unregistered title and the book grid hidden.
 */
using System.Windows.Forms;
using Xunit;

public class StartTests
{
	[Fact]
	public void WindowShowsProductNameAndUnregisteredMarkWithGridHidden()
	{
		Ui.Run(ui =>
		{
			Assert.Equal("Mobi to Word Converter (Unregistered)", ui.Get<Label>("label_maintext").Text);
			Assert.False(ui.Get<Panel>("panel_main").Visible);
		});
	}
}
