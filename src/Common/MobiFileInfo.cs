using System;
using System.IO;
using System.Globalization;

namespace mobi2word.Common
{
	/// <summary>
	/// What the file grid shows of one MOBI book.
	/// </summary>
	public class MobiFileInfo
	{
		public string FileName { get; private set; }
		public string FileSize { get; private set; }
		public string OutputType { get; private set; }
		public string OutputName { get; private set; }
		/// <summary>
		/// Progress as an integer string, "0" before converting.
		/// </summary>
		public string Status { get; private set; }
		public string FullPath { get; private set; }
		public string FullName { get; private set; }
		
		#region 读取文件信息
		public void GetFileInfo(string filePath)
		{
			FileInfo file=new FileInfo(filePath);
			FullPath=file.FullName;
			FullName=file.FullName;
			FileName=file.Name;
			OutputName=Path.GetFileNameWithoutExtension(file.Name);
			OutputType="docx";
			Status="0";
			FileSize=FormatSize(file.Length);
		}
		#endregion
		#region 文件大小
		/// <summary>
		/// The size for a person to read: "512 B", "9.8 KB", "1.2 MB".
		/// </summary>
		private static string FormatSize(long bytes)
		{
			if(bytes<1024)
			{
				return bytes+" B";
			}else if(bytes<1024*1024){
				return (bytes/1024.0).ToString("0.0",CultureInfo.InvariantCulture)+" KB";
			}
			return (bytes/(1024.0*1024)).ToString("0.0",CultureInfo.InvariantCulture)+" MB";
		}
		#endregion
	}
}
