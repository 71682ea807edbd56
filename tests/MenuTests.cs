/*
 * Checks the menu commands that reach outside the form: web pages, the about box, the update
 * check, proxy settings, minimise and exit. Opened pages are read back from the xdg-open record.
 * The update check talks to an HttpListener bound to the configured update address, whose reply
 * comes from a callback on each request. A test can therefore change the version, or close the
 * server, between checks.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using mobi2wordConverter;
using mobi2wordConverter.Common;
using Xunit;

public class MenuTests
{
	[Fact]
	public void HelpPurchaseAndSupportOpenTheirConfiguredPages()
	{
		Ui.Run(ui =>
		{
			string[] keys = { "help", "purchase", "support" };
			foreach (string key in keys) ui.Menu(key);
			ui.Wait(() => ui.OpenedItems().Length == 3);
			// Opened URLs are matched to keys by the text before the first dot of their last path
			// segment, so the order in which they were launched does not matter.
			Assert.Equal(keys.Select(k => new UrlConfig().GetValue(k)), ui.OpenedItems().OrderBy(u => Array.IndexOf(keys, u.Split('/').Last().Split('.')[0])));
			Assert.All(ui.OpenedItems(), u => Assert.StartsWith("http://localhost:8700/", u));
		});
	}

	[Fact]
	public void AboutShowsNameAndVersion()
	{
		Ui.Run(ui =>
		{
			ui.Do(() => ui.Menu("about"));
			Assert.Contains("|Mobi to Word Converter|Version 1.0.0.0|OK", ui.Seen.Single());
		});
	}

	/// <summary>The stand-in update server: serves the version that version() gives.</summary>
	static HttpListener Serve(Func<string> version)
	{
		Uri update = new Uri(new UrlConfig().GetValue("update"));
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add(update.GetLeftPart(UriPartial.Authority) + "/");
		listener.Start();
		new Thread(() =>
		{
			// GetContext throws once the listener is closed, which ends the loop and the thread.
			try
			{
				while (true)
				{
					HttpListenerContext context = listener.GetContext();
					byte[] body = Encoding.ASCII.GetBytes(version());
					context.Response.OutputStream.Write(body, 0, body.Length);
					context.Response.Close();
				}
			}
			catch (Exception) { }
		}) { IsBackground = true }.Start();
		return listener;
	}

	static string Check(Ui ui)
	{
		ui.Do(() => ui.Menu("update"));
		return ui.Seen.Last();
	}

	[Fact]
	public void CheckForUpdateSaysUpToDateNewerOrCannotConnect()
	{
		Ui.Run(ui =>
		{
			string version = "1.0.0.0";
			HttpListener server = Serve(() => version);
			Assert.Contains("You have the latest version (1.0.0.0).", Check(ui));
			version = "1.2";
			Assert.Contains("A newer version, 1.2, is out.", Check(ui));
			server.Close();
			Assert.Contains("Can't connect to the update server", Check(ui));
		});
	}

	[Fact]
	public void SetProxyIsSavedShownAgainAndUsedByTheUpdateCheck()
	{
		Ui.Run(ui =>
		{
			// Binding port 0 and then stopping gives a port that was free a moment ago, so a proxy
			// set there should find nothing listening.
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			string port = ((IPEndPoint)free.LocalEndpoint).Port.ToString();
			free.Stop();
			HttpListener server = Serve(() => "1.0.0.0");
			try
			{
				Action<bool, string> set = (on, value) =>
				{
					ui.Answer = f =>
					{
						// Message boxes get OK. The proxy form is filled in and OK pressed, and if
						// it is still open because the port was refused, Cancel closes it.
						if (!(f is SetProxy)) { Ui.Press(f, "OK"); return; }
						Ui.Set(f, "checkBox_on", on);
						Ui.Set(f, "txt_host", "127.0.0.1");
						Ui.Set(f, "txt_port", value);
						Ui.Press(f, "OK");
						if (f.Visible) Ui.Press(f, "Cancel");
					};
					ui.Do(() => ui.Menu("setproxy"));
					ui.Answer = null;
				};
				set(true, "80x");
				Assert.Equal("The port must be a number from 1 to 65535!", ui.Seen.Last());
				set(true, port);
				ui.Answer = f => Ui.Press(f, "Cancel");
				ui.Do(() => ui.Menu("setproxy"));
				ui.Answer = null;
				Assert.Contains("|Use a proxy server|Host:|Port:|127.0.0.1|" + port + "|", ui.Seen.Last());
				// The update server is local, yet the check fails through the unreachable proxy,
				// so local addresses must not bypass it.
				Assert.Contains("Can't connect to the update server", Check(ui));
				set(false, port);
				Assert.Contains("You have the latest version", Check(ui));
			}
			finally { server.Close(); }
		});
	}

	[Fact]
	public void MinimiseAndExit()
	{
		Ui.Run(ui =>
		{
			// Xvfb has no window manager to iconify the window, so the request itself is checked.
			ui.Click("pictureBox2");
			Assert.Equal(FormWindowState.Minimized, typeof(Form).GetField("window_state", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ui.Form));
			ui.Menu("exit");
			Assert.True(ui.Form.IsDisposed);
		});
	}
}
