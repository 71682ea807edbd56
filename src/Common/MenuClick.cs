using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace mobi2wordConverter.Common
{
	/// <summary>
	/// Opens the pages and forms of the Help and Edit menus.
	/// </summary>
	public class MenuClick
	{
		#region 打开网页
		/// <summary>
		/// Opens an address or a folder with the desktop's default program.
		/// </summary>
		public void OpenNewWebBroswer(string url)
		{
			// Mono's shell execute on Linux finds xdg-open but never starts it, so it is started
			// directly there.
			if(Environment.OSVersion.Platform==PlatformID.Unix)
			{
				Process.Start(new ProcessStartInfo("xdg-open","\""+url+"\""){UseShellExecute=false});
			}else{
				Process.Start(url);
			}
		}
		#endregion
		#region 打开新窗口
		public void OpenNewForm(string tag)
		{
			switch(tag)
			{
				case "about":
					using(About about=new About())
					{
						about.ShowDialog();
					}
					break;
				case "register":
					Register rf=new Register(FindMainForm());
					rf.Show();
					break;
				case "update":
					using(CheckUpdate update=new CheckUpdate())
					{
						update.ShowDialog();
					}
					break;
				case "setproxy":
					using(SetProxy proxy=new SetProxy())
					{
						proxy.ShowDialog();
					}
					break;
			}
		}
		#endregion
		private MainForm FindMainForm()
		{
			foreach(Form form in Application.OpenForms)
			{
				if(form is MainForm)
				{
					return (MainForm)form;
				}
			}
			return null;
		}
	}
}
