using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace mobi2wordConverter
{
	/// <summary>
	/// Reads the latest version number from the update address and compares it with the running
	/// version.
	/// </summary>
	public partial class CheckUpdate : Form
	{
		public CheckUpdate()
		{
			InitializeComponent();
			this.Text="Check for Update";
		}
		
		private void CheckUpdate_Load(object sender, EventArgs e)
		{
			Version current=mobi2wordConverter.Common.VersionInfo.Version;
			try
			{
				WebRequest request=WebRequest.Create(new mobi2wordConverter.Common.UrlConfig().GetValue("update"));
				request.Timeout=10000;
				// Through the proxy that Set Proxy saved when one is on; direct otherwise.
				request.Proxy=SetProxy.GetProxy();
				using(WebResponse response=request.GetResponse())
				using(StreamReader reader=new StreamReader(response.GetResponseStream()))
				{
					Version latest=new Version(reader.ReadToEnd().Trim());
					if(latest>current)
					{
						label_result.Text="A newer version, "+latest+", is out. You have version "+current+".";
					}else{
						label_result.Text="You have the latest version ("+current+").";
					}
				}
			}catch(WebException ex){
				label_result.Text="Can't connect to the update server: "+ex.Message;
			}catch(Exception ex){
				if(ex is FormatException || ex is ArgumentException || ex is OverflowException)
				{
					label_result.Text="The update server sent no version number.";
				}else{
					throw;
				}
			}
		}
	}
}
