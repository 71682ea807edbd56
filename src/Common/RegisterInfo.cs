using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace mobi2wordConverter.Common
{
	/// <summary>
	/// The trial and registration record, kept in the user's application-data folder.
	/// </summary>
	public class RegisterInfo
	{
		private const string product="Mobi to Word Converter";
		/// <summary>
		/// Files an unregistered copy may convert in all.
		/// </summary>
		private const int trialFiles=3;
		private static readonly object locker=new object();
		
		/// <summary>
		/// The program's folder in the application-data folder; the proxy settings live here too.
		/// </summary>
		public static string DataFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),product); }
		}
		private static string RecordFile
		{
			get { return Path.Combine(DataFolder,"register.ini"); }
		}
		
		#region 创建记录文件
		/// <summary>
		/// Creates the record when absent: no file converted, no registration.
		/// </summary>
		public void set_fnmobi2word_createfile()
		{
			lock(locker)
			{
				if(!File.Exists(RecordFile))
				{
					Directory.CreateDirectory(DataFolder);
					Dictionary<string,string> record=new Dictionary<string,string>();
					record["count"]="0";
					record["name"]="";
					record["code"]="";
					WriteRecord(record);
				}
			}
		}
		#endregion
		#region 产品名称
		/// <summary>
		/// The product name with '+' for each space.
		/// </summary>
		public string set_fnmobi2word_product()
		{
			return product.Replace(" ","+");
		}
		#endregion
		#region 主窗口标题
		public string SetMainLableText(Label label)
		{
			if(hasRegistered())
			{
				return label.Text;
			}
			return label.Text+" (Unregistered)";
		}
		#endregion
		#region 是否已注册
		/// <summary>
		/// True only when the record holds a registration that the licence service accepts.
		/// </summary>
		public bool hasRegistered()
		{
			Dictionary<string,string> record=ReadRecord();
			if(record["code"]=="")
			{
				return false;
			}
			return LicenceServer.LicenceService.Check(record["name"],record["code"]);
		}
		#endregion
		#region 剩余试用次数
		/// <summary>
		/// Conversions left for the trial: 3 less the count, never below 0.
		/// </summary>
		public int GetUsedtimes()
		{
			int count;
			if(!int.TryParse(ReadRecord()["count"],out count))
			{
				// A record that can't be read leaves nothing for the trial.
				return 0;
			}
			return Math.Max(0,trialFiles-count);
		}
		/// <summary>
		/// Counts one more file converted.
		/// </summary>
		public void AddUsedtimes()
		{
			lock(locker)
			{
				Dictionary<string,string> record=ReadRecord();
				int count;
				int.TryParse(record["count"],out count);
				record["count"]=(Math.Max(0,count)+1).ToString();
				WriteRecord(record);
			}
		}
		#endregion
		#region 注册
		/// <summary>
		/// Sends name and code to the licence service; only an accepted registration is stored.
		/// </summary>
		public bool Register(string name,string code)
		{
			if(!LicenceServer.LicenceService.Check(name,code))
			{
				return false;
			}
			lock(locker)
			{
				Dictionary<string,string> record=ReadRecord();
				record["name"]=name;
				record["code"]=code;
				WriteRecord(record);
			}
			return true;
		}
		#endregion
		#region 读写记录
		private Dictionary<string,string> ReadRecord()
		{
			set_fnmobi2word_createfile();
			lock(locker)
			{
				return ReadSettings(RecordFile,"count","name","code");
			}
		}
		/// <summary>
		/// Reads a file of key=value lines; a key the file lacks reads as "".
		/// </summary>
		public static Dictionary<string,string> ReadSettings(string file,params string[] keys)
		{
			Dictionary<string,string> settings=new Dictionary<string,string>();
			foreach(string key in keys)
			{
				settings[key]="";
			}
			if(File.Exists(file))
			{
				foreach(string line in File.ReadAllLines(file))
				{
					int split=line.IndexOf('=');
					if(split>0)
					{
						settings[line.Substring(0,split)]=line.Substring(split+1);
					}
				}
			}
			return settings;
		}
		private void WriteRecord(Dictionary<string,string> record)
		{
			File.WriteAllLines(RecordFile,new string[]{"count="+record["count"],"name="+record["name"],"code="+record["code"]});
		}
		#endregion
	}
}
