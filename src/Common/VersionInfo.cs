using System;
using System.IO;

namespace mobi2wordConverter.Common
{
	/// <summary>
	/// The running version, and the work folder where the converter builds its documents.
	/// </summary>
	public class VersionInfo
	{
		/// <summary>
		/// Work folder under the user's temp folder; a document is moved out of it when complete.
		/// </summary>
		public static readonly string WorkFolder=Path.Combine(Path.GetTempPath(),"mobi2wordConverter");
		
		#region 版本号
		public static Version Version
		{
			get { return typeof(VersionInfo).Assembly.GetName().Version; }
		}
		#endregion
		#region 清除旧文件 ClearOldfile()
		/// <summary>
		/// Empties the work folder of what stopped runs left.
		/// </summary>
		public void ClearOldfile()
		{
			if(!Directory.Exists(WorkFolder))
			{
				return;
			}
			foreach(string file in Directory.GetFiles(WorkFolder))
			{
				try
				{
					File.Delete(file);
				}catch(IOException){
					// Still in use by another copy of the program: left for the next start.
				}catch(UnauthorizedAccessException){
				}
			}
		}
		#endregion
	}
}
