using System;
using System.Configuration;

namespace mobi2wordConverter.Common
{
	/// <summary>
	/// Page addresses (help, purchase, support, update) from the program's settings file.
	/// </summary>
	public class UrlConfig
	{
		public string GetValue(string key)
		{
			// The settings file beside the executable, whichever program loaded this assembly.
			Configuration config=ConfigurationManager.OpenExeConfiguration(typeof(UrlConfig).Assembly.Location);
			KeyValueConfigurationElement setting=config.AppSettings.Settings[key];
			return setting==null ? "" : setting.Value;
		}
	}
}
