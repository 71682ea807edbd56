using System;
using System.IO;
using System.Windows.Forms;

namespace mobi2wordConverter.Common
{
	/// <summary>
	/// Appends dated lines to the log in the Log folder beside the executable.
	/// </summary>
	public class LogFile
	{
		private static readonly object locker=new object();
		
		#region 转换日志
		/// <summary>
		/// Records a conversion: result 1 converted, 0 not.
		/// </summary>
		public void AddConvertLog(string fileName,string outputFolder,int result)
		{
			AddLine((result==1 ? "Converted " : "Not converted ")+fileName+" to "+outputFolder);
		}
		#endregion
		#region 错误日志
		public void AddErrorLog(string fileName)
		{
			AddLine("Failed to convert "+fileName);
		}
		#endregion
		private void AddLine(string text)
		{
			string folder=Path.Combine(Application.StartupPath,"Log");
			lock(locker)
			{
				Directory.CreateDirectory(folder);
				File.AppendAllText(Path.Combine(folder,"convert.log"),DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")+" "+text+Environment.NewLine);
			}
		}
	}
}
