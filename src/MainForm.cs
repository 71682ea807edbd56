/*
 * Lists .mobi files in a DataTable bound to the grid and converts each one to a .docx through
 * MobiConvert on worker threads. Files arrive through the file dialog, a folder scan or
 * drag-and-drop, and each becomes a row with a 1-based position number, while rowIndex counts the
 * rows. A batch run toggles the controls off and starts a 1 ms timer whose ticks release an
 * AutoResetEvent that the batch thread waits on before each file; a second thread writes a
 * progress figure into the current row's Status column. Picture boxes and menu items share
 * handlers that dispatch on Tag strings, and a selection is passed around as a semicolon-separated
 * string of row indices. When the product is unregistered, the remaining use count limits how many
 * rows a batch converts.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Text.RegularExpressions;

namespace mobi2wordConverter
{
	/// <summary>
	/// Description of MainForm.
	/// </summary>
	public partial class MainForm : Form
	{
		/// <summary>
		/// Backing table of the grid, with seven string columns in a fixed order: 0 position, 1
		/// file name, 2 size, 3 output type, 4 output name, 5 status, 6 full path. Code all over
		/// the form reads and writes them by index, so the order must not change.
		/// </summary>
		private DataTable mainTable;
		/// <summary>
		/// Row count kept by hand rather than read from mainTable.Rows.Count: AddFileToTable adds
		/// one, DeleteOneRow subtracts one and DeleteAllRows resets it to zero. The batch loop,
		/// select-all and invert-selection use it as their upper bound.
		/// </summary>
		private int rowIndex = 0;
		private string targetSource=string.Empty;
		/// <summary>
		/// 1 while idle; ChangeAllControlEnable flips it to 0 during conversion, which makes
		/// dropped files and the right-click row menu be ignored.
		/// </summary>
		private int candrag = 1;
		private mobi2wordConverter.Common.UrlConfig urlConfig = new mobi2wordConverter.Common.UrlConfig();
		private mobi2wordConverter.Common.RegisterInfo registerCode=new mobi2wordConverter.Common.RegisterInfo();
		private string productName="";
		private static int showStatus;//显示进度条的值
		private static int temp_status;//保存上一次进度条的值
		/// <summary>
		/// Fires every 1 ms once started, and each tick releases autoEvent.
		/// </summary>
		private System.Windows.Forms.Timer tm=new System.Windows.Forms.Timer();
		private mobi2wordConverter.Common.LogFile logFile=new mobi2wordConverter.Common.LogFile();
		/// <summary>
		/// mtw waits on this before each file. An AutoResetEvent lets one wait through per Set, so
		/// the timer paces the batch loop.
		/// </summary>
		private AutoResetEvent autoEvent = new AutoResetEvent(false);
		
		private int currentSelectRow=-1;//当前选中行
		/// <summary>
		/// Format is "3;1;" with a trailing semicolon; an empty string means no grid selection.
		/// </summary>
		private string currentSelectRows="";//当前选中行集合
		
		/// <summary>
		/// Runs mtw, the whole-list batch; StopConvert and MainForm_FormClosing abort it.
		/// </summary>
		private System.Threading.Thread t;
		/// <summary>
		/// Runs ReadStatus for the file being converted; converting replaces it for each file.
		/// </summary>
		private System.Threading.Thread readStatus;
		/// <summary>
		/// Runs ConvertOneSelect for the right-click "Convert Selected" command.
		/// </summary>
		private System.Threading.Thread convertSelect;

		private mobi2wordConverter.Common.MenuClick mc=new mobi2wordConverter.Common.MenuClick();
		/// <summary>
		/// Row currently being converted. mtw and ConvertOneSelect set it before calling
		/// converting, and both converting and ReadStatus write the status into dr[5], so it must
		/// point at the row passed to converting.
		/// </summary>
		private System.Data.DataRow dr;
		
		private int enableKey = 1;//用于是否禁用下面三个键盘事件（delete/shift+tab/ctrl+tab），当转换是不允许删除文件等
		
		#region 构造方法
		#region 构造方法 （1）
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			// These three styles together turn on double-buffered painting for the borderless,
			// image-backed form.
			this.SetStyle(ControlStyles.UserPaint,true); 
			this.SetStyle(ControlStyles.AllPaintingInWmPaint,true); 
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer,true); 
			this.UpdateStyles();
			// The call order matters: SetMainPanel creates mainTable, which must exist before any
			// file is added, and boolRegister fills the title label.
			ClearFiles();
			boolRegister();
			SetMainPanel();
			UnEnableButton();
			// An empty argument leaves targetSource untouched and only fills txt_target with the
			// default folder under the user's Documents folder.
			SetDefaultTarget("");
			tm.Interval=1;
			tm.Tick+=new EventHandler(tm_Tick);
			// Used as the caption of every message box; '+' characters in the product string
			// become spaces.
			productName=registerCode.set_fnmobi2word_product().Replace("+"," ");
		}
		#endregion
		#endregion
		
		#region 方法
		#region 中部控件使用状态互相转换 ChangeAllControlEnable()
		/// <summary>
		/// Each call inverts the current state instead of setting one, so calls must come in pairs:
		/// StartConvert disables, and either mtw at the end of the batch or StopConvert re-enables.
		/// An odd number of calls leaves the idle UI disabled.
		/// </summary>
		private void ChangeAllControlEnable()
		{
			//菜单	
			toolStripMenuItem2.Enabled= !toolStripMenuItem2.Enabled;
			toolStripMenuItem3.Enabled= !toolStripMenuItem3.Enabled;
			toolStripMenuItem7.Enabled= !toolStripMenuItem7.Enabled;
			toolStripMenuItem8.Enabled= !toolStripMenuItem8.Enabled;
			toolStripMenuItem9.Enabled= !toolStripMenuItem9.Enabled;
			toolStripMenuItem10.Enabled= !toolStripMenuItem10.Enabled;
			toolStripMenuItem13.Enabled= !toolStripMenuItem13.Enabled;

			//图片控件
			pb_addfile.Enabled= !pb_addfile.Enabled;
			pb_addfolder.Enabled= !pb_addfolder.Enabled;
			// In "save in source folder" mode, browse and the text box stay disabled on both
			// toggles, because the output folder then comes from each file's own location.
			if(radioButton1.Checked==true)
			{
				pb_browse.Enabled=false;
				txt_target.Enabled=false;
			}else{
				pb_browse.Enabled=!pb_browse.Enabled;
				txt_target.Enabled=!txt_target.Enabled;
			}
			pb_clearall.Enabled= !pb_clearall.Enabled;
			pb_delete.Enabled= !pb_delete.Enabled;
			//输出单选
			radioButton1.Enabled= !radioButton1.Enabled;
			radioButton2.Enabled= !radioButton2.Enabled;
			//允许拖拽
			candrag=candrag==1 ? 0:1;
			//允许键盘事件
			enableKey = enableKey==1 ? 0:1;
		}
		#endregion
		#region 是否有注册码，并设置主窗口 boolRegister()
		//根据信息修改主界面显示效果
		public void boolRegister()
		{
			registerCode.set_fnmobi2word_createfile();
			// The product name is written into the label first, then the label itself is passed to
			// SetMainLableText, whose return value replaces the text.
			label_maintext.Text=registerCode.set_fnmobi2word_product().Replace("+"," ");
			label_maintext.Text=registerCode.SetMainLableText(label_maintext);
		}
		#endregion
		#region 清除旧文件
		//清除旧文件
		private void ClearFiles()
		{
			mobi2wordConverter.Common.VersionInfo version=new mobi2wordConverter.Common.VersionInfo();
			version.ClearOldfile();
		}
		#endregion
		#region 设置dataGridView
		/// <summary>
		/// 在窗口打开时，初始化主界面DataGridView
		/// </summary>
		private void SetMainPanel()
		{
			
			// The column names equal the DataPropertyName of the grid's columns, which is how
			// binding maps each table column to its grid column.
			mainTable=new DataTable();
			mainTable.Columns.Add("Item");//row索引编号
			mainTable.Columns.Add("File Name");//文件名称 
			mainTable.Columns.Add("Size");//文件大小
			mainTable.Columns.Add("Output Type");//输出类型
			mainTable.Columns.Add("Output Name");//输出文件名
			mainTable.Columns.Add("Status");//转换状态
			mainTable.Columns.Add("FullPath");//文件全路径
			// rowIndex is still 0 when this runs from the constructor, so the grid panel stays
			// hidden until the first file is added.
			if(rowIndex==0)
			{
				panel_main.Visible=false;
			}else{
				panel_main.Visible=true;
			}
		}
		#endregion
		#region 禁用三个按钮
		//禁止选择预设文件夹按钮
		private void UnEnableButton()
		{
			pb_browse.Enabled=false;
			txt_target.Enabled=false;
		}
		#endregion
		#region 启动三个按钮

		/// <summary>
		/// ReadOnly keeps the text box looking enabled while the path can only come from the browse
		/// dialog.
		/// </summary>
		private void EnableButton()
		{
			//启用选择预设文件夹按钮
			pb_browse.Enabled=true;
			txt_target.Enabled=true;
			txt_target.ReadOnly=true;
		}
		#endregion
		#region 转换进程事件
		/// <summary>
		/// Runs on the UI thread; each tick lets mtw's WaitOne go through once.
		/// </summary>
		private void tm_Tick(object sender,EventArgs e)
		{
			autoEvent.Set();
			
		}
		#endregion
		#region 批量批量转换，并在转换过程中修改显示状态
		#region 开始转换前，处理操作。
		//开始转换前，修改按钮的方法
		private void StartConvert()
		{
			// Reached for both the "start" and "restart" tags. IsCanConverter may lower rowIndex
			// before the rowIndex>0 test. The steps run in order: reset the progress values,
			// toggle controls, start the timer, then start the batch thread.
			if(IsCanConverter()==true && rowIndex>0)
			{
				showStatus=0;//恢复显示进度条的值
			   	temp_status=0;
				ChangeAllControlEnable();
				tm.Start();
				t=new System.Threading.Thread(new System.Threading.ThreadStart(mtw));
				// Turns off the cross-thread check so the worker threads can set pb_start's image,
				// Tag and the control states directly.
				Control.CheckForIllegalCrossThreadCalls = false;
				t.Start();
				
				if(!registerCode.hasRegistered())
				{
					// For an unregistered product the Register form is shown while the batch
					// already runs.
					Register rf=new Register(this);
					rf.Show();
				}
			}
		}
		#endregion
		#region 每个文件转换过程中，读取进度条转换状态
		//显示进度条进度 转换前将temp_status 设为0
		private void ReadStatus(object obj)
		{
			// Simulated progress, polled every 100 ms while convert.Status is below 101. Each pass
			// reads the stage from Readstatus and picks a random value from temp_status up to the
			// stage ceiling: below 63 the ceiling is 63, below 100 it is 100, and exactly 100
			// writes "100" and ends the thread. Example: temp_status 40 and stage 50 give
			// r.Next(40,63), so 40 to 62 is shown. Because the last value is the lower bound, the
			// shown figure never falls within a stage. A reading above 100 leaves theNext at 0.
			temp_status=0;//恢复显示进度条的值
			mobi2word.Common.MobiConvert convert=obj as mobi2word.Common.MobiConvert;
			while (convert.Status<101)
			{
				Random r=new Random();
				showStatus = convert.Readstatus();//得到上次进度是在哪个阶段，例如unzip阶段（进度0--23）
				int theNext=0;
				if(showStatus<63){
					theNext=r.Next(temp_status,63);
				}else if(showStatus<100){
					theNext=r.Next(temp_status,100);
				}else if(showStatus==100){
					dr[5]="100";
					return;
				}
				temp_status = theNext;
				showStatus = temp_status;
				dr[5]=showStatus.ToString();
				
				System.Threading.Thread.Sleep(100);
			}
		}
		#endregion
		#region 单个文件转换
		private void converting(int selectedRowIndex)
		{
			// The source comes from column 6, the output folder from GetLastPath and the output
			// file name from column 4 plus ".docx".
			mobi2word.Common.MobiConvert convert=new mobi2word.Common.MobiConvert();
			convert.FilePath=mainTable.Rows[selectedRowIndex][6].ToString();
			convert.DocxPath=GetLastPath(selectedRowIndex);
			convert.DocxName=mainTable.Rows[selectedRowIndex][4].ToString()+".docx";
			//读取进度
			// The previous file's status thread is stopped before the new one replaces it.
			if (readStatus!=null && readStatus.IsAlive)//如果当前调用此线程对象的线程处于活动状态
			{
				readStatus.Abort();//终止线程
			}
			readStatus=new Thread(new System.Threading.ParameterizedThreadStart(ReadStatus));//Thread实例
			// The progress thread polls the same convert object while StartConvert below runs on
			// this thread.
			readStatus.Start(convert);

			// Blocks the calling worker thread until this file is done; the return value is only
			// passed to the conversion log.
			int isSuccess=convert.StartConvert(selectedRowIndex);
			
			int errcode=convert.ErrorCode;
			/********根据转换结果修改状态*********/
			if(errcode!=0)
			{
				// "-1" in the status column marks a failed file; the progress thread is stopped so
				// it cannot overwrite this value.
				dr[5]="-1";
				if (readStatus.IsAlive)//如果当前调用此线程对象的线程处于活动状态
				{
					readStatus.Abort();//终止线程
				}
				logFile.AddErrorLog(mainTable.Rows[selectedRowIndex][1].ToString());
			}else{
				// A successful file whose shown progress stopped between 1 and 99 is set to 100; a
				// value of 0 or already 100 is left as it is.
				if(int.Parse (dr[5].ToString())>0 && int.Parse (dr[5].ToString())<100)
				{
					dr[5]="100";
				}
				logFile.AddConvertLog(mainTable.Rows[selectedRowIndex][1].ToString(), GetLastPath(selectedRowIndex), isSuccess);
			}
		}
		#endregion
		#region 按文件添加顺序转换文件（带所有文件）
		//按文件添加顺序进行转换
		private void mtw()
		{
			// Converts rows 0 to rowIndex-1 in table order. Before each file it waits for a timer
			// tick and sleeps 100 ms. GetUsedtimes is called after every file and its result
			// discarded. The final ChangeAllControlEnable pairs with the one in StartConvert.
			if(rowIndex>0)
			{
				//氢功能按钮
				ChangeStartToStop();
				for(int i=0;i<rowIndex;i++)
				{
					autoEvent.WaitOne();
					Thread.Sleep(100);
					dr=mainTable.Rows[i];
					converting(i);
					registerCode.GetUsedtimes();
				}
				ChangeStopToStart();
				ChangeAllControlEnable();
			}
		}
		#endregion
		#region 转换选中文件
		//转换单个文件/选中的文件
		private void ConvertOneSelect()
		{
			//氢功能按钮
			ChangeStartToStop();
			// Toggled here and again at the end, so the controls are disabled only while the
			// selected files convert. No timer wait is used, unlike mtw.
			ChangeAllControlEnable();
			// An empty selection string falls back to the row remembered by the last right-click.
			// With neither, the loop below finds no row and nothing is converted.
			if(currentSelectRows=="" && currentSelectRow!=-1)
			{
				dr=mainTable.Rows[currentSelectRow];
				converting(currentSelectRow);
			}else{
				// The string was captured by GetSelectedRows in the menu handler, and it is walked
				// from its last entry to its first. Empty pieces from the trailing ';' are
				// skipped.
				string[] array= currentSelectRows.Split (new char[]{';'});
				for(int i=array.Length-1;i>=0;i--)
				{
					if(array[i]!="")
					{
						dr=mainTable.Rows[int.Parse(array[i])];
						converting(int.Parse(array[i]));
					}
				}
			}
			//氢功能按钮
			ChangeAllControlEnable();
			// The "restart" tag makes the next click on pb_start run StartConvert, which converts
			// the whole list again.
			ChangeStopToReStart();
		}
		#endregion
		#region 停止批量转换
		//暂停进程
		private void StopConvert()
		{
			// This toggle pairs with the one in StartConvert, because an aborted mtw never reaches
			// its own closing toggle.
			ChangeAllControlEnable();
			if(t!=null && t.IsAlive==true)
			{
				t.Abort();
			}
			if(readStatus!=null && readStatus.IsAlive==true)
			{
				readStatus.Abort();
			}
			if(convertSelect!=null && convertSelect.IsAlive==true)
			{
				convertSelect.Abort();
			}
			// Stopping the timer means no further ticks release autoEvent.
			tm.Stop();
			//氢功能按钮
			ChangeStopToReStart();
		}
		#endregion
		
		#endregion
		#region 判断文件数量是否超出注册权限 IsCanConverter()
		/// <summary>
		/// 判断文件数量是否超出注册权限
		/// </summary>
		/// <returns>是否可以转换true||false</returns>
		private bool IsCanConverter()
		{
			// Registered copies always pass. Otherwise, a use count of 0 shows the trial message
			// and the Register form and returns false. A count below the row total lowers rowIndex
			// so that the batch converts only that many rows; the extra rows stay in the table.
			// Example: 5 rows and 2 uses left give rowIndex 2, so mtw converts rows 0 and 1.
			int usedtimes=registerCode.GetUsedtimes();
			bool registered=registerCode.hasRegistered();
			if(registered==true)
			{
				return true;
			}else{
				if(usedtimes==0)
				{
					MessageBox.Show("Trail version only supports converting up to 3 files. Now 3 files have been converted already. To continue using,please purchase the software!",productName);
					Register rf=new Register(this);
					rf.Show();
					return false;
				}else{
					if(rowIndex>usedtimes)
					{
						rowIndex=usedtimes;
						return true;
					}else{
						return true;
					}
				}
			}
		}
		#endregion
		#region 添加一个或批量添加文件
		#region 添加多个文件
		//添加多个文件
		private void AddFile()
		{
			// A new dialog is created on every call, allowing several .mobi files at once.
			OpenFileDialog sourceDialog=new OpenFileDialog();
			//设置是否记忆窗口的大小和位置
			sourceDialog.RestoreDirectory=true;
			//设置是否允许同时选择多个文件
			sourceDialog.Multiselect=true;
			//设置文件类型的过滤器
			sourceDialog.Filter=@"mobi(*.mobi)|*.mobi";
			
			sourceDialog.ShowDialog();
			// The dialog result is not checked; after Cancel, FileNames is an empty array and
			// nothing is added.
			string[] path=sourceDialog.FileNames;
			if(path.Length>0)
			{
				for(int i=0;i<path.Length;i++)
				{
					AddFileToTable(path[i]);
				}
			}
		}
		#endregion
		#region 添加文件夹/批量添加文件
		//添加文件夹/批量添加文件
		private void AddFolder()
		{
			string	source_temp=string.Empty;
			// folderBrowserDialog1 is shared with SetTargetSource, which is why the root and
			// description are set again on every call.
			folderBrowserDialog1.RootFolder=System.Environment.SpecialFolder.Desktop;
			folderBrowserDialog1.Description="Please select a source folder";
			DialogResult source=folderBrowserDialog1.ShowDialog();
			if(source==DialogResult.OK)
			{
				source_temp=this.folderBrowserDialog1.SelectedPath;
				DirectoryInfo d=new DirectoryInfo(source_temp);
				
				// Only the folder's top level is scanned; subfolders are not searched.
				FileInfo [] temp=d.GetFiles("*.mobi");
				if(temp.Length>0)
				{
					foreach(FileInfo fi in temp)
					{
						AddFileToTable(fi.FullName);
					}
				}else{
					MessageBox.Show("No MOBI files(*.mobi) Added!",productName);
				}			
			}
		}
		#endregion
		#endregion
		#region 设置预设文件夹
		#region 选择预设文件夹
		/// <summary>
		/// 选择预设文件夹
		/// </summary>
		private void SetTargetSource()
		{
			folderBrowserDialog1.RootFolder=System.Environment.SpecialFolder.Desktop;
			folderBrowserDialog1.Description="Please select a target folder";
			DialogResult target=folderBrowserDialog1.ShowDialog();
			
			
			if(target==DialogResult.OK)
			{
				txt_target.Text=this.folderBrowserDialog1.SelectedPath;
			}else{
				// Cancelling does not keep the earlier choice; it resets the text to the default
				// folder.
				txt_target.Text=Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),"valmeVik","Mobi to Word Converter");
			}
		}
		#endregion
		#region 初始化时给预设文件夹初始值
		//////Txt_target的初始化值
		private void SetDefaultTarget(string target)
		{
			// AddFileToTable passes each added file's FullName here, so targetSource ends up
			// holding the most recently added file. txt_target is only filled while it is empty.
			if(target!="")
			{
				targetSource=target;
			}	
			if(txt_target.Text=="")
			{
				txt_target.Text=Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal),"valmeVik","Mobi to Word Converter");
			}
		}
		#endregion
		#endregion
		#region 获取转换后文件输出路径 GetLastPath(int rowid)
		/// <summary>
		/// 获取输出路径
		/// </summary>
		/// <param name="rowid">文件对应的列</param>
		/// <returns>输出路径</returns>
		private string GetLastPath(int rowid)
		{
			// Returns the directory of the file's stored full path in "source" mode, so
			// "C:\books\a.mobi" gives "C:\books". In every other case, including neither radio
			// button being checked, it returns txt_target's text unchanged, without creating the
			// folder.
			if(radioButton1.Checked==true)
			{
				DataRow dd=mainTable.Rows[rowid];
				string path = dd[6].ToString();
				return Path.GetDirectoryName(path);
			}else{
				return txt_target.Text;
			}
		}
		#endregion
		#region 打开文件转换后输出的目录 OpenTargetFolder()
		/// <summary>
		/// 打开文件转换后输出的目录
		/// </summary>
		private void OpenTargetFolder()
		{
			// In source mode it opens the folder of every selected row, once per row, so two files
			// from the same folder open it twice. With no selection it shows a message. In custom
			// mode it creates the folder if needed before opening it. With neither radio button
			// checked it does nothing.
			if(radioButton1.Checked==true)
			{
				GetSelectedRows();
				string [] temp=currentSelectRows.Split(new char[]{';'});
				int open=0;
				for(int i=0;i<temp.Length;i++)
				{
					if(temp[i]!="")
					{
						DataRow dd=mainTable.Rows[int.Parse(temp[i])];
						string path = dd[6].ToString();
						string target = Path.GetDirectoryName(path);
						mc.OpenNewWebBroswer(target);
						open=1;
					}
				}
				if(open==0)
				{
					MessageBox.Show("No item selected!",productName);
					return;
				}
			}else if(radioButton2.Checked==true){
				string target_temp=txt_target.Text;
				if(target_temp!="")
				{
					if(!Directory.Exists(target_temp))
					{
						Directory.CreateDirectory(target_temp);
					}
					mc.OpenNewWebBroswer(target_temp);
				}
			}
		}
		#endregion
		#region 打开转换日志文件
		/// <summary>
		/// 打开转换日志文件
		/// </summary>
		private void OpenLogFile()
		{
			// The log folder sits under the program's start-up folder and is created on first use.
			string path=Path.Combine(Application.StartupPath,"Log");
			if(!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			mc.OpenNewWebBroswer(path);
		}
		#endregion
		#region 转换按钮在空闲和停止状态互相转换
		/// <summary>
		/// 转换按钮开始转换状态
		/// </summary>
		private void ChangeStartToStop()
		{
			pb_start.Image=mobi2wordConverter.Properties.Resources.stop_normal;
			// pb_start's Tag drives all of its mouse handlers, so changing the Tag switches both
			// its hover and press images and what a click does: "stop" calls StopConvert.
			pb_start.Tag="stop";
		}
		/// <summary>
		/// 转换按钮停止转换状态
		/// </summary>
		private void ChangeStopToStart()
		{
			pb_start.Image=mobi2wordConverter.Properties.Resources.start_normal;
			pb_start.Tag="start";
		}
		/// <summary>
		///对选中转换后停止,将开始转换按钮状态设置为重新转换
		/// </summary>
		private void ChangeStopToReStart()
		{
			pb_start.Image=mobi2wordConverter.Properties.Resources.start_normal;
			pb_start.Tag="restart";
		}
		#endregion
		#region 鼠标事件（MouseDown,MouseUp,MouseEnter,MouseLeave,MouseClick）
		#region MouseDown
		/// <summary>
		/// Picks the pressed image by the sender's Tag. The start, stop and restart tags all belong
		/// to pb_start, so its image follows its current Tag.
		/// </summary>
		private void pictureBox_MouseDown(object sender,MouseEventArgs e) 
		{
			PictureBox control=(PictureBox)sender;
			string temp=control.Tag.ToString();
			
			switch(temp)
			{
				case "close":pictureBox1.Image=mobi2wordConverter.Properties.Resources.close_pressed;break;
				case "mini":pictureBox2.Image=mobi2wordConverter.Properties.Resources.minimize_pressed;break;
				case "register":pictureBox4.Image=mobi2wordConverter.Properties.Resources.register_pressed;break;
				case "browse":pb_browse.Image=mobi2wordConverter.Properties.Resources.browse_pressed;break;
				case "open":pb_open.Image=mobi2wordConverter.Properties.Resources.open_pressed;break;
				case "start":pb_start.Image=mobi2wordConverter.Properties.Resources.start_pressed;break;
				case "restart":pb_start.Image=mobi2wordConverter.Properties.Resources.start_pressed;break;
				case "addfile":pb_addfile.Image=mobi2wordConverter.Properties.Resources.add_file_pressed;break;
				case "addfolder":pb_addfolder.Image=mobi2wordConverter.Properties.Resources.add_folder_pressed;break;
				case "delete":pb_delete.Image=mobi2wordConverter.Properties.Resources.delete_pressed;break;
				case "clearall":pb_clearall.Image=mobi2wordConverter.Properties.Resources.clear_all_pressed;break;
				case "stop":pb_start.Image=mobi2wordConverter.Properties.Resources.stop_pressed;break;
				default:break;
			}
		}
		#endregion MouseDown
		#region MouseUp
		/// <summary>
		/// Restores the normal image for the tag when the button is released.
		/// </summary>
		private void pictureBox_MouseUp(object sender,MouseEventArgs e){
			
			PictureBox control=(PictureBox)sender;
			string temp=control.Tag.ToString();
			
			switch(temp)
			{
				case "close":pictureBox1.Image=mobi2wordConverter.Properties.Resources.close_normal;break;
				case "mini":pictureBox2.Image=mobi2wordConverter.Properties.Resources.minimize_normal;break;
				case "register":pictureBox4.Image=mobi2wordConverter.Properties.Resources.register_normal;break;
				case "browse":pb_browse.Image=mobi2wordConverter.Properties.Resources.browse_normal;break;
				case "open":pb_open.Image=mobi2wordConverter.Properties.Resources.open_normal;break;
				case "start":pb_start.Image=mobi2wordConverter.Properties.Resources.start_normal;break;
				case "restart":pb_start.Image=mobi2wordConverter.Properties.Resources.start_normal;break;
				case "addfile":pb_addfile.Image=mobi2wordConverter.Properties.Resources.add_file_normal;break;
				case "addfolder":pb_addfolder.Image=mobi2wordConverter.Properties.Resources.add_folder_normal;break;
				case "delete":pb_delete.Image=mobi2wordConverter.Properties.Resources.delete_normal;break;
				case "clearall":pb_clearall.Image=mobi2wordConverter.Properties.Resources.clear_all_normal;break;
				case "stop":pb_start.Image=mobi2wordConverter.Properties.Resources.stop_normal;break;
				default:break;
			}
		}
		#endregion MouseUp
		#region MouseEnter
		/// <summary>
		/// Shows the hover ("current") image for the tag while the pointer is over the control.
		/// </summary>
		private void pictureBox_MouseEnter(object sender, EventArgs e)
		{
			PictureBox control=(PictureBox)sender;
			string temp=control.Tag.ToString();
			
			switch(temp)
			{
				case "close":pictureBox1.Image=mobi2wordConverter.Properties.Resources.close_current;break;
				case "mini":pictureBox2.Image=mobi2wordConverter.Properties.Resources.minimize_current;break;
				case "register":pictureBox4.Image=mobi2wordConverter.Properties.Resources.register_current;break;
				case "browse":pb_browse.Image=mobi2wordConverter.Properties.Resources.browse_current;break;
				case "open":pb_open.Image=mobi2wordConverter.Properties.Resources.open_current;break;
				case "start":pb_start.Image=mobi2wordConverter.Properties.Resources.start_current;break;
				case "restart":pb_start.Image=mobi2wordConverter.Properties.Resources.start_current;break;
				case "addfile":pb_addfile.Image=mobi2wordConverter.Properties.Resources.add_file_current;break;
				case "addfolder":pb_addfolder.Image=mobi2wordConverter.Properties.Resources.add_folder_current;break;
				case "delete":pb_delete.Image=mobi2wordConverter.Properties.Resources.delete_current;break;
				case "clearall":pb_clearall.Image=mobi2wordConverter.Properties.Resources.clear_all_current;break;
				case "stop":pb_start.Image=mobi2wordConverter.Properties.Resources.stop_current;break;
				default:break;
			}
		}
		#endregion MouseEnter
		#region MouseLeave
		private void pictureBox_MouseLeave(object sender, EventArgs e)
		{
			PictureBox control=(PictureBox)sender;
			string temp=control.Tag.ToString();
			
			switch(temp)
			{
				case "close":pictureBox1.Image=mobi2wordConverter.Properties.Resources.close_normal;break;
				case "mini":pictureBox2.Image=mobi2wordConverter.Properties.Resources.minimize_normal;break;
				case "register":pictureBox4.Image=mobi2wordConverter.Properties.Resources.register_normal;break;
				case "browse":pb_browse.Image=mobi2wordConverter.Properties.Resources.browse_normal;break;
				case "open":pb_open.Image=mobi2wordConverter.Properties.Resources.open_normal;break;
				case "start":pb_start.Image=mobi2wordConverter.Properties.Resources.start_normal;break;
				case "restart":pb_start.Image=mobi2wordConverter.Properties.Resources.start_normal;break;
				case "addfile":pb_addfile.Image=mobi2wordConverter.Properties.Resources.add_file_normal;break;
				case "addfolder":pb_addfolder.Image=mobi2wordConverter.Properties.Resources.add_folder_normal;break;
				case "delete":pb_delete.Image=mobi2wordConverter.Properties.Resources.delete_normal;break;
				case "clearall":pb_clearall.Image=mobi2wordConverter.Properties.Resources.clear_all_normal;break;
				case "stop":pb_start.Image=mobi2wordConverter.Properties.Resources.stop_normal;break;
				default:break;
			}
		}
		#endregion MouseLeave
		#region MouseClick
		/// <summary>
		/// The same Tag strings as the menu handler select the action. "start" and "restart" both
		/// call StartConvert, while "stop" calls StopConvert.
		/// </summary>
		private void pictureBox_MouseClick(object sender,MouseEventArgs e)
		{
			PictureBox control=(PictureBox)sender;
			string temp=control.Tag.ToString();
			
			switch(temp)
			{
				case "close":FormClose();break;
				case "mini":FormMini();break;
				case "browse":SetTargetSource();break;
				case "open":OpenTargetFolder();break;
				case "addfile":AddFile();break;
				case "start":StartConvert();break;
				case "restart":StartConvert();break;
				case "addfolder":AddFolder();break;
				case "delete":DeleteRows();break;
				case "clearall":DeleteAllRows();break;
				case "register":OpenForm(temp);break;
				case "stop":StopConvert();break;
				default:break;
			}
		}
		#endregion MouseClick
		#endregion MouseClick
		#region 选中行处理方法
		private void GetSelectedRows()
		{
			// Builds "i;j;" from the grid's selected rows in the order the collection returns
			// them, with a trailing ';'. The result stays empty when no row is selected.
			currentSelectRows="";
			DataGridViewSelectedRowCollection selectedRows= dataGridView1.SelectedRows;
			for(int i=0;i<selectedRows.Count;i++)
			{
				currentSelectRows=currentSelectRows+ selectedRows[i].Index.ToString()+";";
			}
		}
		/// <summary>
		/// In-place exchange sort into descending order, rebuilt as a string. Example: "1;3;2;"
		/// splits into 1,3,2,"" and ends as "3;2;1;;". The trailing empty piece adds a second ';',
		/// which consumers skip as an empty entry.
		/// </summary>
		private void SortSelectedRowsDesc()
		{
			string [] array= currentSelectRows.Split (new char[]{';'});
			string temp_array="";
			for(int i=0;i<array.Length;i++)
			{
				if(array[i]!="")
				{
					for(int j=i+1;j<array.Length;j++)
					{
						if(array[j]!="")
						{
							if(int.Parse(array[i])<int.Parse(array[j]))
							{
								string _itemp=array[i];
								array[i]=array[j];
								array[j]=_itemp;
							}
						}
					}
				}
				temp_array=temp_array+array[i]+";";
			}
			currentSelectRows=temp_array;
		}
		/// <summary>
		/// Compares whole pieces after splitting on ';', so the index "1" is not found in "10;".
		/// </summary>
		private bool IsContainStr(string str1,string str2)
		{
			string [] str1Temp= str1.Split (new char[]{';'});
			foreach(string _item in str1Temp){
				if(_item==str2)
				{
					return true;
				}
			}
			return false;
		}
		#endregion
		#region 菜单处理Tool_ClickStrip方法
		/// <summary>
		/// 菜单处理Tool_ClickStrip方法
		/// </summary>
		/// <param name="sender">ToolStripMenuItem</param>
		/// <param name="e">EventArgs</param>
		private void ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Every menu item, in the menu bar and in the row context menu, shares this handler
			// and is dispatched by its Tag. A tag with no case does nothing.
			ToolStripMenuItem toolStripMenuItem=(ToolStripMenuItem)sender;
			string tag=toolStripMenuItem.Tag.ToString();
			switch(tag)
			{
				//打开窗口菜单选项
				case "about":OpenForm(tag);break;
				case "register":OpenForm(tag);break;
				case "update":OpenForm(tag);break;
				case "setproxy":OpenForm(tag);break;
				case "help":
					// The address is read from UrlConfig by key and handed to MenuClick to open.
					string helpUrl=urlConfig.GetValue("help");
					mc.OpenNewWebBroswer(helpUrl);
					break;
				case "purchase":
					string purchaseUrl=urlConfig.GetValue("purchase");
					mc.OpenNewWebBroswer(purchaseUrl);
					break;
				case "support":
					string supportUrl=urlConfig.GetValue("support");
					mc.OpenNewWebBroswer(supportUrl);
					break;
					
				//动作菜单选项
				case "delete":DeleteRows();break;
				case "clearall":DeleteAllRows();break;
				case "addfile":AddFile();break;
				case "addfolder":AddFolder();break;
				case "logfile":OpenLogFile();break;
				case "exit":FormClose();break;
				case "moveup":MoveTableRow(tag);break;
				case "movedown":MoveTableRow(tag);break;
				case "selectall":SelectAllFile();break;
				case "selectinvert":SelectInvertFile();break;
			}
		}
		#endregion
		#region 打开新窗口 OpenForm
		/// <summary>
		/// 打开新窗口
		/// </summary>
		/// <param name="tag"></param>
		private void OpenForm(string tag)
		{
			// The tag is passed as it is to MenuClick.OpenNewForm.
			mc.OpenNewForm(tag);
		}
		#endregion
		#region 选择全部文件SelectAllFile
		private void SelectAllFile()
		{
			currentSelectRows="";
			// Fills the selection string with 0 to rowIndex-1, so later commands see every row
			// without calling GetSelectedRows.
			for(int i=0;i<rowIndex;i++)
			{
				currentSelectRows=currentSelectRows+i.ToString()+";";
			}
			dataGridView1.SelectAll();
		}
		#endregion
		#region 选择反转文件SelectInvertFile
		/// <summary>
		/// 选中文件反选
		/// </summary>
		private void SelectInvertFile()
		{
			// Starts from tempAll, the list of all indices, and removes each selected index. A
			// non-zero k is removed by replacing ";k;" with ";", which works because every entry
			// after the first has a ';' before it. Index 0 sits at the start with no ';' before
			// it, so its first match is removed instead. Example with 4 rows and "2;0;" selected:
			// "0;1;2;3;" becomes "0;1;3;" and then ";1;3;", which selects rows 1 and 3.
			GetSelectedRows();
			if(currentSelectRows!="")
			{
				//选中部分；如0;1;2;3;4;
				string [] temp=currentSelectRows.Split (new char[]{';'});
				string tempAll="";//所有；如；0;1;2;3;4;5;6;7;8;9;
				for(int zh=0;zh<rowIndex;zh++)
				{
					tempAll=tempAll+zh+";";
				}
				for(int i=0;i<temp.Length;i++)
				{
					if(temp[i]!=""){
						if(IsContainStr(tempAll,temp[i]))
						{
							dataGridView1.Rows[int.Parse(temp[i])].Selected=false;
							if(int.Parse(temp[i]) !=0)
							{
								//选中部分如 1和2
								tempAll=tempAll.Replace(";"+temp[i]+";",";");
							}else{
								MatchCollection matched = Regex.Matches(tempAll, temp[i], RegexOptions.ExplicitCapture);
								Match m = matched[0];
								tempAll = new Regex(m.Value).Replace(tempAll, "", 1, m.Index);
							}
						}
						
					}
				}
				currentSelectRows=tempAll;
				
				string [] temp1=currentSelectRows.Split (new char[]{';'});
				//选中反选
				for(int i=0;i<temp1.Length;i++)
				{
					if(temp1[i]!=""){
						dataGridView1.Rows[int.Parse(temp1[i])].Selected=true;
					}
				}
			}else{
				// With no grid selection, the row remembered by the last right-click is inverted.
				// If that is -1, "-1" is never found, nothing is removed and every row ends up
				// selected.
				string cTemp=currentSelectRow.ToString();
				string tempAll="";//所有；如；0;1;2;3;4;5;6;7;8;9;
				for(int zh=0;zh<rowIndex;zh++)
				{
					tempAll=tempAll+zh+";";
				}
				if(IsContainStr(tempAll,cTemp))
				{
					dataGridView1.Rows[currentSelectRow].Selected=false;
					if(currentSelectRow!=0)
					{
						//选中部分如 1和2
						tempAll=tempAll.Replace(";"+cTemp+";",";");
					}else{
						MatchCollection matched = Regex.Matches(tempAll, cTemp, RegexOptions.ExplicitCapture);
						Match m = matched[0];
						tempAll = new Regex(m.Value).Replace(tempAll, "", 1, m.Index);
					}
				}
				currentSelectRows=tempAll;
				string [] temp1=currentSelectRows.Split (new char[]{';'});
				//选中反选
				for(int i=0;i<temp1.Length;i++)
				{
					if(temp1[i]!=""){
						dataGridView1.Rows[int.Parse(temp1[i])].Selected=true;
					}
				}	
			}
			// Leaves the stored selection ordered from highest index to lowest.
			SortSelectedRowsDesc();
		}
		#endregion
		#region 所有文件上下移动
		/// <summary>
		/// 所有文件上下移动
		/// </summary>
		private void MoveTableRow(string move)
		{
			// Swaps the contents of columns 1 to 6 with the neighbouring row, while column 0 keeps
			// the position numbers 1..n in table order. The first row moving up and the last row
			// moving down are no-ops. currentSelectRow keeps its index afterwards, so it now names
			// the row holding the neighbour's old contents.
			DataRow dr =(currentSelectRow>-1 ? mainTable.Rows[currentSelectRow] : null);
			if(move=="moveup")
			{
				if(currentSelectRow==-1 || currentSelectRow>mainTable.Rows.Count)
				{
					MessageBox.Show("Move failed! No file!",productName);
					return;
				}
				if(currentSelectRow!=0)
				{
					// Columns 1 to 6 are exchanged with the neighbour; column 0 keeps the
					// position number.
					DataRow d= mainTable.Rows[currentSelectRow-1];
					string txt_dName=d[1].ToString();
					string txt_dSize=d[2].ToString();
					string txt_dOT=d[3].ToString();
					string txt_dON=d[4].ToString();
					string txt_dS=d[5].ToString();
					string txt_dFP=d[6].ToString();
					d[1]=dr[1];
					d[2]=dr[2];
					d[3]=dr[3];
					d[4]=dr[4];
					d[5]=dr[5];
					d[6]=dr[6];
					dr[1]=txt_dName;
					dr[2]=txt_dSize;
					dr[3]=txt_dOT;
					dr[4]=txt_dON;
					dr[5]=txt_dS;
					dr[6]=txt_dFP;
				}
			}
			
			if(move=="movedown")
			{
				if(currentSelectRow==-1 || currentSelectRow>mainTable.Rows.Count)
				{
					MessageBox.Show("Move failed! No file!",productName);
					return;
				}
				if(currentSelectRow!=mainTable.Rows.Count-1)
				{
					DataRow d= mainTable.Rows[currentSelectRow+1];
					string txt_dName=d[1].ToString();
					string txt_dSize=d[2].ToString();
					string txt_dOT=d[3].ToString();
					string txt_dON=d[4].ToString();
					string txt_dS=d[5].ToString();
					string txt_dFP=d[6].ToString();
					d[1]=dr[1];
					d[2]=dr[2];
					d[3]=dr[3];
					d[4]=dr[4];
					d[5]=dr[5];
					d[6]=dr[6];
					dr[1]=txt_dName;
					dr[2]=txt_dSize;
					dr[3]=txt_dOT;
					dr[4]=txt_dON;
					dr[5]=txt_dS;
					dr[6]=txt_dFP;
				}
			}
		}
		#endregion
		#region 删除方法
		
		#region 删除选中单个row DeleteRows()
		/// <summary>
		/// The default -2 means "the row remembered by the last right-click", asking for
		/// confirmation first; any other value is removed at once because DeleteRows has already
		/// confirmed. Rows after the removed one have their position number lowered by one.
		/// Example: 1,2,3,4 with index 1 removed leaves 1,3,4, which become 1,2,3.
		/// </summary>
		private void DeleteOneRow(int _selectone=-2)
		{
			if(_selectone==-2)
			{
				if(currentSelectRow!=-1)
				{
					if(System.Windows.Forms.MessageBox.Show("Are you sure you want to remove the selected item from the list?",productName,MessageBoxButtons.OKCancel)==DialogResult.OK)
					{
						DataRow dr=mainTable.Rows[currentSelectRow];
						mainTable.Rows.Remove(dr);
						rowIndex--;
						if(rowIndex==0)
						{
							panel_main.Visible=false;
						}else{
							for(int i=currentSelectRow;i<rowIndex;i++)
							{
								DataRow dr1=mainTable.Rows[i];
								int index = int.Parse(dr1[0].ToString());
								dr1[0]=(index-1).ToString();
							}
						}
						
						// Rebinding refreshes the grid after the row change.
						dataGridView1.DataSource=mainTable;
					}
				}else{
					MessageBox.Show("Delete failed! No file selected!",productName);
				}
			}else{
				DataRow dr=mainTable.Rows[_selectone];
				mainTable.Rows.Remove(dr);
				rowIndex--;
				if(rowIndex==0)
				{
					panel_main.Visible=false;
				}else{
					for(int i=_selectone;i<rowIndex;i++)
					{
						DataRow dr1=mainTable.Rows[i];
						int index = int.Parse(dr1[0].ToString());
						dr1[0]=(index-1).ToString();
					}
				}
				
				dataGridView1.DataSource=mainTable;
			}
			// Both paths end with no selection and no remembered row.
			dataGridView1.ClearSelection();
			currentSelectRow=-1;
		}
		#endregion
		
		#region 删除全部文件/选中文件DeleteAllRows()
		private void DeleteRows()
		{
			GetSelectedRows();
			// No grid selection falls back to the single-row path, which asks its own question.
			if(currentSelectRows=="")
			{
				DeleteOneRow();
			}else{
				
				if(MessageBox.Show("Are you sure you want to remove the selected items from the list?",
				                   productName,MessageBoxButtons.OKCancel)==DialogResult.OK)
				{
					
					// The indices are sorted in descending order, so walking the list from its
					// end with j subtracted removes rows in ascending order. With "3;1;", row 1
					// goes first, then 3-1=2, the old row 3.
					SortSelectedRowsDesc();
					string [] array= currentSelectRows.Split (new char[]{';'});
					int i = array.Length-1;
					int j=0;
					for(;i>=0;i--)
					{
						if(array[i]!="")
						{
							if(j==0)
							{
								DeleteOneRow(int.Parse(array[i]));
							}else{
								DeleteOneRow(int.Parse(array[i])-j);
							}
							j++;
						}
					}
				}
			}
		}
		#endregion
		
		#region 删除全部文件DeleteAllRows()
		private void DeleteAllRows()
		{
			if(MessageBox.Show("Are you sure you want to clear all the items from the list?",productName,MessageBoxButtons.OKCancel)==DialogResult.OK)
			{
				// Clear removes the rows but keeps the columns, so new files can be added to the
				// same table.
				mainTable.Clear();
				rowIndex=0;
				currentSelectRow=-1;
				panel_main.Visible=false;
				dataGridView1.DataSource=mainTable;
			}
		}
		#endregion
		
		#endregion
		#region 添加文件到表格AddFileToTable()
		/// <summary>
		/// 添加文件到表格
		/// </summary>
		/// <param name="filepath"></param>
		private void AddFileToTable(string filePath)
		{
			// There is no duplicate check, so adding the same path twice makes two rows.
			// MobiFileInfo supplies every column except the position number.
			mobi2word.Common.MobiFileInfo fileInfo=new mobi2word.Common.MobiFileInfo();
			fileInfo.GetFileInfo(filePath);
			rowIndex++;
			DataRow dr=mainTable.NewRow();
			// The position number is the new count, so the third file gets 3.
			dr[0]=rowIndex;
			dr[1]=fileInfo.FileName;
			dr[2]=fileInfo.FileSize;
			dr[3]=fileInfo.OutputType;
			dr[4]=fileInfo.OutputName;
			dr[5]=fileInfo.Status;
			dr[6]=fileInfo.FullPath;
			mainTable.Rows.Add(dr);
			BindDataGridView();
			SetDefaultTarget(fileInfo.FullName);
		}
		#endregion
		#region 绑定并初始化dataGridView1和设置
		/// <summary>
		/// 绑定并初始化dataGridView1
		/// </summary>
		private void BindDataGridView()
		{
			//绑定表格
			dataGridView1.DataSource=mainTable;
			panel_main.Visible=true;
			// Bound rows would otherwise start with row 0 selected. This runs only after a row has
			// been added, so row 0 exists.
			dataGridView1.Rows[0].Selected=false;
			
		}
		#endregion
		#region  单选按钮：预设选择文件夹/输出到源文件所在文件夹
		/// <summary>
		///单选按钮
		/// </summary>
		/// <param name="sender">RadioButton</param>
		/// <param name="e">EventArgs</param>
		private void radioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Runs for each button both when it becomes checked and when it becomes unchecked, and
			// it never reads Checked, so each event applies the state of its own button's tag.
			RadioButton radioButton=(RadioButton)sender;
			string temp=radioButton.Tag.ToString();
			switch(temp)
			{
				case "source": UnEnableButton();break;
				case "custom":EnableButton();break;
				default: UnEnableButton();break;
			}
		}
		#endregion
		#region 主窗口运行过程中触发事件
		#region 关闭窗口触发事件
		void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Stops the timer and the worker threads before the form is disposed, so no thread
			// keeps writing into the table afterwards.
			tm.Stop();
			tm.Dispose();
			if (t!=null)
			{	
				if ((t.ThreadState).ToString()=="Suspend") 
				{ 
					t.Resume();
				} 
				t.Abort();
			}
			if (readStatus!=null)//如果当前调用此线程对象的线程处于活动状态
			{	
				if ((readStatus.ThreadState).ToString()=="Suspend") 
				{ 
					readStatus.Resume();
				} 
				readStatus.Abort();//终止线程
			}
			if (convertSelect!=null)
			{
				convertSelect.Abort();
			}
			base.Dispose(); 
		}
		#endregion
		#region 拖拽文件时触发的操作
		//拖拽文件触发的事件
		void MainForm_DragDrop(object sender,  System.Windows.Forms.DragEventArgs e)
		{
			// Drops are ignored during conversion. Dropped paths are walked from last to first: a
			// folder adds its top-level .mobi files, and a file is added only if the text after
			// its last '.' is exactly "mobi", so "a.MOBI" is rejected.
			if(candrag==1){
				Array temp=(Array)e.Data.GetData(DataFormats.FileDrop);
				
				//得到文件路径，e.Data是DataObject类实例,e.Data.GetData（） 方法获得拖拽数据。返回值是一个对象类型 (此处为文件路径数组)
				for (int i=(temp.Length)-1;i>=0;i--)
				{
					string tpath=temp.GetValue(i).ToString();

					//判断是否为文件夹
					if(Directory.Exists(tpath))
					{
						DirectoryInfo d=new DirectoryInfo(tpath);
						FileInfo [] ftemp=d.GetFiles("*.mobi");
						if(ftemp.Length>0)
						{
							foreach(FileInfo fi in ftemp)
							{
								AddFileToTable(fi.FullName);
							}
						}else{
							MessageBox.Show("No MOBI files(*.mobi) Added!",productName);
						}
					}else{
						// Example: "C:\b\x.mobi" gives "mobi". A path with no '.' makes
						// LastIndexOf return -1, which yields the whole path and fails the test.
						string filetype=tpath.Substring(tpath.LastIndexOf(".")+1,tpath.Length-tpath.LastIndexOf(".")-1);
						if(filetype=="mobi")
						{
							AddFileToTable(tpath);
						}else{
							MessageBox.Show("Fail to open file\r\n"+tpath,productName);
						}
					}
				}
			}
		}
		//拖拽文件
		void MainForm_DragEnter(object sender,  System.Windows.Forms.DragEventArgs e)
		{
			// Offering Link for file drops is what lets DragDrop fire; all other data is refused.
			// candrag is checked later in DragDrop, not here.
			if(e.Data.GetDataPresent(DataFormats.FileDrop)){
				e.Effect=DragDropEffects.Link;
			}else{
				e.Effect = DragDropEffects.None;
			}
		}
		#endregion
		#endregion
		#region 关闭、最小化
		#region 窗口管理
		#region FormClose
		/// <summary>
		/// 关闭窗口
		/// </summary>
		private void FormClose()
		{
			// Close raises FormClosing, which stops the threads and the timer.
			this.Close();
		}
		#endregion
		#region FormMini
		/// <summary>
		/// 最小化窗口
		/// </summary>
		private void FormMini()
		{
			WindowState=FormWindowState.Minimized;
		}
		#endregion
		#endregion
		#endregion
		#region 右键菜单及右键菜单动作
		//table的鼠标事件，右键选择行以及弹出右键菜单
		private void dataGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			// Right-clicks act only while idle. In an Output Name cell being edited, the row menu
			// is suppressed. With no selection, the clicked row becomes the only selected row and
			// is remembered; a header click (RowIndex -1) shows no menu in that case.
			if(e.Button==MouseButtons.Right && candrag == 1)
			{
				if(e.ColumnIndex == 4 && e.RowIndex >= 0 && dataGridView1.Rows[e.RowIndex].Cells[e.ColumnIndex].IsInEditMode == true)
				{
					contextMenuStrip1.Visible=false;
					return;
				}
				GetSelectedRows();
				if(currentSelectRows=="")
				{
					if (e.RowIndex>=0)//判断鼠标是否选中某行
					{
						dataGridView1.ClearSelection();
						dataGridView1.Rows[e.RowIndex].Selected = true;//设当前状态为Selected;
						currentSelectRow=e.RowIndex;
						contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
					}
				}else{
					// Mono selects the row under a right-click before this event, so the
					// right-clicked row is remembered here as well.
					if (e.RowIndex>=0)
					{
						currentSelectRow=e.RowIndex;
					}
					contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
				}
			}else{
				contextMenuStrip1.Visible=false;
			}
		}
		//点击空白处
		private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
		{
			// A right-click anywhere on the grid shows the row menu. A left-click clears the
			// selection.
			if(e.Button==MouseButtons.Right)
			{
				contextMenuStrip1.Show(Control.MousePosition.X, Control.MousePosition.Y);
			}else if(e.Button==MouseButtons.Left)
			{
				dataGridView1.ClearSelection();
				
			}
		}
		//右键菜单项：添加文件
		private void addFileToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddFile();
		}
		//右键菜单项：添加文件夹
		private void addFolderToolStripMenuItem_Click(object sender, EventArgs e)
		{
			AddFolder();
		}
		//右键菜单项：删除
		private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteRows();
		}

		//右键菜单项：清除
		private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			DeleteAllRows();
		}

		//右键菜单选中文件转换
		private void converterSelectToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if(IsCanConverter()==true)
			{
				// The selection string is captured on the UI thread before the worker starts;
				// ConvertOneSelect then reads it from the shared field.
				GetSelectedRows();
				convertSelect=new Thread(new ThreadStart(ConvertOneSelect));
				Control.CheckForIllegalCrossThreadCalls = false;
				convertSelect.Start();
			}
		}
		#endregion
		#region keyDown(delete/shift+tab/ctrl+tab)事件
		private void dataGridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Delete removes rows only while idle. The key is marked handled in both cases, so the
			// grid does not act on it itself.
			if(e.KeyData == Keys.Delete)
			{
				if(enableKey==1)
					DeleteRows();
				e.Handled = true;
			}
		}
		#endregion

	}
	#endregion
}
