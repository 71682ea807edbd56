using System;
using System.IO;
using System.Net;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mobi2wordConverter
{
	/// <summary>
	/// Proxy on or off, host and port, saved beside the trial record for the update check.
	/// </summary>
	public partial class SetProxy : Form
	{
		private static string SettingsFile
		{
			get { return Path.Combine(mobi2wordConverter.Common.RegisterInfo.DataFolder,"proxy.ini"); }
		}
		
		public SetProxy()
		{
			InitializeComponent();
			this.Text="Set Proxy";
			Dictionary<string,string> settings=mobi2wordConverter.Common.RegisterInfo.ReadSettings(SettingsFile,"on","host","port");
			checkBox_on.Checked=settings["on"]=="1";
			txt_host.Text=settings["host"];
			txt_port.Text=settings["port"];
		}
		
		#region 保存
		private void btn_ok_Click(object sender, EventArgs e)
		{
			int port;
			if((checkBox_on.Checked || txt_port.Text.Trim()!="") && (!int.TryParse(txt_port.Text.Trim(),out port) || port<1 || port>65535))
			{
				MessageBox.Show("The port must be a number from 1 to 65535!",this.Text);
				return;
			}
			Directory.CreateDirectory(mobi2wordConverter.Common.RegisterInfo.DataFolder);
			File.WriteAllLines(SettingsFile,new string[]{"on="+(checkBox_on.Checked ? "1" : "0"),"host="+txt_host.Text.Trim(),"port="+txt_port.Text.Trim()});
			this.DialogResult=DialogResult.OK;
			this.Close();
		}
		#endregion
		#region 代理
		/// <summary>
		/// The saved proxy when one is on, else null.
		/// </summary>
		public static IWebProxy GetProxy()
		{
			Dictionary<string,string> settings=mobi2wordConverter.Common.RegisterInfo.ReadSettings(SettingsFile,"on","host","port");
			int port;
			if(settings["on"]!="1" || settings["host"]=="" || !int.TryParse(settings["port"],out port))
			{
				return null;
			}
			return new SavedProxy(new Uri("http://"+settings["host"]+":"+port));
		}
		/// <summary>
		/// Sends every request through the saved proxy. WebProxy would let addresses on this
		/// machine, such as the update address, bypass it.
		/// </summary>
		private class SavedProxy : IWebProxy
		{
			private Uri address;
			public SavedProxy(Uri address)
			{
				this.address=address;
			}
			public ICredentials Credentials { get; set; }
			public Uri GetProxy(Uri destination)
			{
				return address;
			}
			public bool IsBypassed(Uri host)
			{
				return false;
			}
		}
		#endregion
	}
}
