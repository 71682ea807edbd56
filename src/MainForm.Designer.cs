namespace mobi2wordConverter
{
	partial class MainForm
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private mobi2wordConverter.Common.BackgroundPanel panel1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		public System.Windows.Forms.Label label_maintext;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.MenuStrip menuStrip2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem18;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem19;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox pb_delete;
		private System.Windows.Forms.PictureBox pb_addfolder;
		private System.Windows.Forms.PictureBox pb_addfile;
		private System.Windows.Forms.PictureBox pb_clearall;
		private System.Windows.Forms.PictureBox pb_start;
		private System.Windows.Forms.PictureBox pb_open;
		private System.Windows.Forms.PictureBox pb_browse;
		private System.Windows.Forms.TextBox txt_target;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Label label1;
		private mobi2wordConverter.Common.BackgroundPanel panel_main;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem addFileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem addFolderToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem converterSelectToolStripMenuItem;
		private System.Windows.Forms.DataGridViewTextBoxColumn Item;
		private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Size;
		private System.Windows.Forms.DataGridViewTextBoxColumn OutputType;
		private System.Windows.Forms.DataGridViewTextBoxColumn OutputName;
		private DataGridViewProgress.DataGridViewProgressColumn Status;
		private System.Windows.Forms.DataGridViewTextBoxColumn FullPath;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
		private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem reduToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem cutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem pasterToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem selectAllToolStripMenuItem;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.addFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.converterSelectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.panel1 = new mobi2wordConverter.Common.BackgroundPanel();
			this.panel_main = new mobi2wordConverter.Common.BackgroundPanel();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OutputType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OutputName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Status = new DataGridViewProgress.DataGridViewProgressColumn();
			this.FullPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pb_start = new System.Windows.Forms.PictureBox();
			this.pb_open = new System.Windows.Forms.PictureBox();
			this.pb_browse = new System.Windows.Forms.PictureBox();
			this.txt_target = new System.Windows.Forms.TextBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.label1 = new System.Windows.Forms.Label();
			this.pb_delete = new System.Windows.Forms.PictureBox();
			this.pb_addfolder = new System.Windows.Forms.PictureBox();
			this.pb_addfile = new System.Windows.Forms.PictureBox();
			this.pb_clearall = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.menuStrip2 = new System.Windows.Forms.MenuStrip();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem18 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem19 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label_maintext = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.reduToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.cutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pasterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.deleteToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.selectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel_main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_start)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_open)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_browse)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_delete)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_addfolder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_addfile)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_clearall)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.menuStrip2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.contextMenuStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.addFileToolStripMenuItem,
									this.addFolderToolStripMenuItem,
									this.deleteToolStripMenuItem,
									this.clearAllToolStripMenuItem,
									this.moveUpToolStripMenuItem,
									this.moveDownToolStripMenuItem,
									this.toolStripSeparator1,
									this.converterSelectToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(175, 164);
			// 
			// addFileToolStripMenuItem
			// 
			this.addFileToolStripMenuItem.Name = "addFileToolStripMenuItem";
			this.addFileToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.addFileToolStripMenuItem.Text = "Add File";
			this.addFileToolStripMenuItem.Click += new System.EventHandler(this.addFileToolStripMenuItem_Click);
			// 
			// addFolderToolStripMenuItem
			// 
			this.addFolderToolStripMenuItem.Name = "addFolderToolStripMenuItem";
			this.addFolderToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.addFolderToolStripMenuItem.Text = "Add Folder";
			this.addFolderToolStripMenuItem.Click += new System.EventHandler(this.addFolderToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.deleteToolStripMenuItem.Text = "Delete";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// clearAllToolStripMenuItem
			// 
			this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
			this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.clearAllToolStripMenuItem.Text = "Clear All";
			this.clearAllToolStripMenuItem.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
			// 
			// moveUpToolStripMenuItem
			// 
			this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
			this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.moveUpToolStripMenuItem.Tag = "moveup";
			this.moveUpToolStripMenuItem.Text = "Move Up";
			this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// moveDownToolStripMenuItem
			// 
			this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
			this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.moveDownToolStripMenuItem.Tag = "movedown";
			this.moveDownToolStripMenuItem.Text = "Move Down";
			this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(171, 6);
			// 
			// converterSelectToolStripMenuItem
			// 
			this.converterSelectToolStripMenuItem.Name = "converterSelectToolStripMenuItem";
			this.converterSelectToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
			this.converterSelectToolStripMenuItem.Text = "Convert Selected";
			this.converterSelectToolStripMenuItem.Click += new System.EventHandler(this.converterSelectToolStripMenuItem_Click);
			// 
			// panel1
			// 
			this.panel1.BackgroundImage = mobi2wordConverter.Properties.Resources.screen1;
			this.panel1.Controls.Add(this.panel_main);
			this.panel1.Controls.Add(this.pb_start);
			this.panel1.Controls.Add(this.pb_open);
			this.panel1.Controls.Add(this.pb_browse);
			this.panel1.Controls.Add(this.txt_target);
			this.panel1.Controls.Add(this.radioButton2);
			this.panel1.Controls.Add(this.radioButton1);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.pb_delete);
			this.panel1.Controls.Add(this.pb_addfolder);
			this.panel1.Controls.Add(this.pb_addfile);
			this.panel1.Controls.Add(this.pb_clearall);
			this.panel1.Controls.Add(this.panel2);
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.pictureBox1);
			this.panel1.Controls.Add(this.label_maintext);
			this.panel1.Controls.Add(this.pictureBox3);
			this.panel1.Location = new System.Drawing.Point(-1, -4);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(754, 536);
			this.panel1.TabIndex = 0;
			// 
			// panel_main
			// 
			this.panel_main.AutoScroll = true;
			this.panel_main.Controls.Add(this.dataGridView1);
			this.panel_main.Location = new System.Drawing.Point(8, 109);
			this.panel_main.Name = "panel_main";
			this.panel_main.Size = new System.Drawing.Size(738, 305);
			this.panel_main.TabIndex = 27;
			// 
			// dataGridView1
			// 
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
									this.Item,
									this.FileName,
									this.Size,
									this.OutputType,
									this.OutputName,
									this.Status,
									this.FullPath});
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 0);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size(738, 305);
			this.dataGridView1.TabIndex = 0;
			this.dataGridView1.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDown);
			this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
			this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
			// 
			// Item
			// 
			this.Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Item.DataPropertyName = "Item";
			this.Item.FillWeight = 27.44742F;
			this.Item.HeaderText = "";
			this.Item.Name = "Item";
			this.Item.ReadOnly = true;
			this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Item.Width = 40;
			// 
			// FileName
			// 
			this.FileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.FileName.DataPropertyName = "File Name";
			this.FileName.FillWeight = 122.2383F;
			this.FileName.HeaderText = "File Name";
			this.FileName.Name = "FileName";
			this.FileName.ReadOnly = true;
			this.FileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.FileName.Width = 220;
			// 
			// Size
			// 
			this.Size.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Size.DataPropertyName = "Size";
			this.Size.FillWeight = 48.58193F;
			this.Size.HeaderText = "Size";
			this.Size.Name = "Size";
			this.Size.ReadOnly = true;
			this.Size.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Size.Width = 68;
			// 
			// OutputType
			// 
			this.OutputType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.OutputType.DataPropertyName = "Output Type";
			this.OutputType.FillWeight = 48.58193F;
			this.OutputType.HeaderText = "Output Type";
			this.OutputType.Name = "OutputType";
			this.OutputType.ReadOnly = true;
			this.OutputType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.OutputType.Width = 90;
			// 
			// OutputName
			// 
			this.OutputName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.OutputName.DataPropertyName = "Output Name";
			this.OutputName.FillWeight = 48.58193F;
			this.OutputName.HeaderText = "Output Name";
			this.OutputName.Name = "OutputName";
			this.OutputName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.OutputName.Width = 201;
			// 
			// Status
			// 
			this.Status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Status.DataPropertyName = "Status";
			this.Status.FillWeight = 304.5685F;
			this.Status.HeaderText = "Status";
			this.Status.Name = "Status";
			this.Status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// FullPath
			// 
			this.FullPath.DataPropertyName = "FullPath";
			this.FullPath.HeaderText = "FullPath";
			this.FullPath.Name = "FullPath";
			this.FullPath.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.FullPath.Visible = false;
			// 
			// pb_start
			// 
			this.pb_start.BackColor = System.Drawing.Color.Transparent;
			this.pb_start.Image = mobi2wordConverter.Properties.Resources.start_normal;
			this.pb_start.Location = new System.Drawing.Point(631, 428);
			this.pb_start.Name = "pb_start";
			this.pb_start.Size = new System.Drawing.Size(90, 89);
			this.pb_start.TabIndex = 26;
			this.pb_start.TabStop = false;
			this.pb_start.Tag = "start";
			this.pb_start.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pb_start.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pb_start.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pb_start.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pb_start.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// pb_open
			// 
			this.pb_open.BackColor = System.Drawing.Color.Transparent;
			this.pb_open.Image = mobi2wordConverter.Properties.Resources.open_normal;
			this.pb_open.Location = new System.Drawing.Point(550, 480);
			this.pb_open.Name = "pb_open";
			this.pb_open.Size = new System.Drawing.Size(68, 24);
			this.pb_open.TabIndex = 25;
			this.pb_open.TabStop = false;
			this.pb_open.Tag = "open";
			this.pb_open.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pb_open.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pb_open.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pb_open.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pb_open.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// pb_browse
			// 
			this.pb_browse.BackColor = System.Drawing.Color.Transparent;
			this.pb_browse.Image = mobi2wordConverter.Properties.Resources.browse_normal;
			this.pb_browse.Location = new System.Drawing.Point(476, 481);
			this.pb_browse.Name = "pb_browse";
			this.pb_browse.Size = new System.Drawing.Size(68, 24);
			this.pb_browse.TabIndex = 24;
			this.pb_browse.TabStop = false;
			this.pb_browse.Tag = "browse";
			this.pb_browse.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pb_browse.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pb_browse.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pb_browse.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pb_browse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// txt_target
			// 
			this.txt_target.Location = new System.Drawing.Point(135, 484);
			this.txt_target.Name = "txt_target";
			this.txt_target.Size = new System.Drawing.Size(324, 20);
			this.txt_target.TabIndex = 23;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.BackColor = System.Drawing.Color.Transparent;
			this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton2.Location = new System.Drawing.Point(46, 485);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(83, 19);
			this.radioButton2.TabIndex = 22;
			this.radioButton2.TabStop = true;
			this.radioButton2.Tag = "custom";
			this.radioButton2.Text = "Customize";
			this.radioButton2.UseVisualStyleBackColor = false;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.BackColor = System.Drawing.Color.Transparent;
			this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.radioButton1.Location = new System.Drawing.Point(46, 453);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(206, 19);
			this.radioButton1.TabIndex = 21;
			this.radioButton1.TabStop = true;
			this.radioButton1.Tag = "source";
			this.radioButton1.Text = "Save target file(s) in source folder";
			this.radioButton1.UseVisualStyleBackColor = false;
			this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(43, 423);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(94, 15);
			this.label1.TabIndex = 20;
			this.label1.Text = "Output Folder";
			// 
			// pb_delete
			// 
			this.pb_delete.BackColor = System.Drawing.Color.Transparent;
			this.pb_delete.Image = mobi2wordConverter.Properties.Resources.delete_normal;
			this.pb_delete.Location = new System.Drawing.Point(249, 69);
			this.pb_delete.Name = "pb_delete";
			this.pb_delete.Size = new System.Drawing.Size(100, 29);
			this.pb_delete.TabIndex = 18;
			this.pb_delete.TabStop = false;
			this.pb_delete.Tag = "delete";
			this.pb_delete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pb_delete.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pb_delete.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pb_delete.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pb_delete.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// pb_addfolder
			// 
			this.pb_addfolder.BackColor = System.Drawing.Color.Transparent;
			this.pb_addfolder.Image = mobi2wordConverter.Properties.Resources.add_folder_normal;
			this.pb_addfolder.Location = new System.Drawing.Point(138, 68);
			this.pb_addfolder.Name = "pb_addfolder";
			this.pb_addfolder.Size = new System.Drawing.Size(100, 30);
			this.pb_addfolder.TabIndex = 17;
			this.pb_addfolder.TabStop = false;
			this.pb_addfolder.Tag = "addfolder";
			this.pb_addfolder.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pb_addfolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pb_addfolder.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pb_addfolder.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pb_addfolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// pb_addfile
			// 
			this.pb_addfile.BackColor = System.Drawing.Color.Transparent;
			this.pb_addfile.Image = mobi2wordConverter.Properties.Resources.add_file_normal;
			this.pb_addfile.Location = new System.Drawing.Point(30, 69);
			this.pb_addfile.Name = "pb_addfile";
			this.pb_addfile.Size = new System.Drawing.Size(100, 30);
			this.pb_addfile.TabIndex = 16;
			this.pb_addfile.TabStop = false;
			this.pb_addfile.Tag = "addfile";
			this.pb_addfile.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pb_addfile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pb_addfile.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pb_addfile.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pb_addfile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// pb_clearall
			// 
			this.pb_clearall.BackColor = System.Drawing.Color.Transparent;
			this.pb_clearall.Image = mobi2wordConverter.Properties.Resources.clear_all_normal;
			this.pb_clearall.Location = new System.Drawing.Point(355, 69);
			this.pb_clearall.Name = "pb_clearall";
			this.pb_clearall.Size = new System.Drawing.Size(100, 29);
			this.pb_clearall.TabIndex = 19;
			this.pb_clearall.TabStop = false;
			this.pb_clearall.Tag = "clearall";
			this.pb_clearall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pb_clearall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pb_clearall.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pb_clearall.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pb_clearall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.pictureBox4);
			this.panel2.Controls.Add(this.menuStrip2);
			this.panel2.Location = new System.Drawing.Point(10, 29);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(732, 26);
			this.panel2.TabIndex = 10;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = mobi2wordConverter.Properties.Resources.register_normal;
			this.pictureBox4.Location = new System.Drawing.Point(626, 1);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(102, 23);
			this.pictureBox4.TabIndex = 5;
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Tag = "register";
			this.pictureBox4.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pictureBox4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pictureBox4.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pictureBox4.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pictureBox4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// menuStrip2
			// 
			this.menuStrip2.BackColor = System.Drawing.Color.Transparent;
			this.menuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem1,
									this.toolStripMenuItem6,
									this.toolStripMenuItem14});
			this.menuStrip2.Location = new System.Drawing.Point(0, 0);
			this.menuStrip2.MaximumSize = new System.Drawing.Size(600, 0);
			this.menuStrip2.Name = "menuStrip2";
			this.menuStrip2.Size = new System.Drawing.Size(600, 25);
			this.menuStrip2.TabIndex = 4;
			this.menuStrip2.Text = "menuStrip2";
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem2,
									this.toolStripMenuItem3,
									this.toolStripSeparator6,
									this.toolStripMenuItem4,
									this.toolStripSeparator9,
									this.toolStripMenuItem5});
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(39, 21);
			this.toolStripMenuItem1.Text = "File";
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(208, 22);
			this.toolStripMenuItem2.Tag = "addfile";
			this.toolStripMenuItem2.Text = "Add File(s)...";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(208, 22);
			this.toolStripMenuItem3.Tag = "addfolder";
			this.toolStripMenuItem3.Text = "Add Folder...";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(205, 6);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(208, 22);
			this.toolStripMenuItem4.Tag = "logfile";
			this.toolStripMenuItem4.Text = "Open log file directory";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(205, 6);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(208, 22);
			this.toolStripMenuItem5.Tag = "exit";
			this.toolStripMenuItem5.Text = "Exit";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem7,
									this.toolStripMenuItem8,
									this.toolStripSeparator10,
									this.toolStripMenuItem9,
									this.toolStripMenuItem10,
									this.toolStripSeparator11,
									this.toolStripMenuItem13});
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(42, 21);
			this.toolStripMenuItem6.Text = "Edit";
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(147, 22);
			this.toolStripMenuItem7.Tag = "delete";
			this.toolStripMenuItem7.Text = "Delete";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.Size = new System.Drawing.Size(147, 22);
			this.toolStripMenuItem8.Tag = "clearall";
			this.toolStripMenuItem8.Text = "Clear All";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(144, 6);
			// 
			// toolStripMenuItem9
			// 
			this.toolStripMenuItem9.Name = "toolStripMenuItem9";
			this.toolStripMenuItem9.Size = new System.Drawing.Size(147, 22);
			this.toolStripMenuItem9.Tag = "selectall";
			this.toolStripMenuItem9.Text = "Select All";
			this.toolStripMenuItem9.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem10
			// 
			this.toolStripMenuItem10.Name = "toolStripMenuItem10";
			this.toolStripMenuItem10.Size = new System.Drawing.Size(147, 22);
			this.toolStripMenuItem10.Tag = "selectinvert";
			this.toolStripMenuItem10.Text = "Select Invert";
			this.toolStripMenuItem10.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(144, 6);
			// 
			// toolStripMenuItem13
			// 
			this.toolStripMenuItem13.Name = "toolStripMenuItem13";
			this.toolStripMenuItem13.Size = new System.Drawing.Size(147, 22);
			this.toolStripMenuItem13.Tag = "setproxy";
			this.toolStripMenuItem13.Text = "Set Proxy";
			this.toolStripMenuItem13.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem14
			// 
			this.toolStripMenuItem14.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.toolStripMenuItem15,
									this.toolStripSeparator12,
									this.toolStripMenuItem16,
									this.toolStripMenuItem17,
									this.toolStripMenuItem18,
									this.toolStripSeparator13,
									this.toolStripMenuItem19,
									this.toolStripSeparator14,
									this.toolStripMenuItem20});
			this.toolStripMenuItem14.Name = "toolStripMenuItem14";
			this.toolStripMenuItem14.Size = new System.Drawing.Size(47, 21);
			this.toolStripMenuItem14.Text = "Help";
			// 
			// toolStripMenuItem15
			// 
			this.toolStripMenuItem15.Name = "toolStripMenuItem15";
			this.toolStripMenuItem15.Size = new System.Drawing.Size(179, 22);
			this.toolStripMenuItem15.Tag = "help";
			this.toolStripMenuItem15.Text = "Help";
			this.toolStripMenuItem15.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(176, 6);
			// 
			// toolStripMenuItem16
			// 
			this.toolStripMenuItem16.Name = "toolStripMenuItem16";
			this.toolStripMenuItem16.Size = new System.Drawing.Size(179, 22);
			this.toolStripMenuItem16.Tag = "purchase";
			this.toolStripMenuItem16.Text = "Purchase";
			this.toolStripMenuItem16.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem17
			// 
			this.toolStripMenuItem17.Name = "toolStripMenuItem17";
			this.toolStripMenuItem17.Size = new System.Drawing.Size(179, 22);
			this.toolStripMenuItem17.Tag = "register";
			this.toolStripMenuItem17.Text = "Register";
			this.toolStripMenuItem17.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripMenuItem18
			// 
			this.toolStripMenuItem18.Name = "toolStripMenuItem18";
			this.toolStripMenuItem18.Size = new System.Drawing.Size(179, 22);
			this.toolStripMenuItem18.Tag = "support";
			this.toolStripMenuItem18.Text = "Support";
			this.toolStripMenuItem18.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(176, 6);
			// 
			// toolStripMenuItem19
			// 
			this.toolStripMenuItem19.Name = "toolStripMenuItem19";
			this.toolStripMenuItem19.Size = new System.Drawing.Size(179, 22);
			this.toolStripMenuItem19.Tag = "update";
			this.toolStripMenuItem19.Text = "Check for Update";
			this.toolStripMenuItem19.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(176, 6);
			// 
			// toolStripMenuItem20
			// 
			this.toolStripMenuItem20.Name = "toolStripMenuItem20";
			this.toolStripMenuItem20.Size = new System.Drawing.Size(179, 22);
			this.toolStripMenuItem20.Tag = "about";
			this.toolStripMenuItem20.Text = "About";
			this.toolStripMenuItem20.Click += new System.EventHandler(this.ToolStripMenuItem_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox2.Image = mobi2wordConverter.Properties.Resources.minimize_normal;
			this.pictureBox2.Location = new System.Drawing.Point(695, 7);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(22, 16);
			this.pictureBox2.TabIndex = 6;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Tag = "mini";
			this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pictureBox2.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(723, 7);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(22, 16);
			this.pictureBox1.TabIndex = 5;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Tag = "close";
			this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
			this.pictureBox1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseDown);
			this.pictureBox1.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);
			this.pictureBox1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseUp);
			// 
			// label_maintext
			// 
			this.label_maintext.AutoSize = true;
			this.label_maintext.BackColor = System.Drawing.Color.Transparent;
			this.label_maintext.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label_maintext.ForeColor = System.Drawing.Color.White;
			this.label_maintext.Location = new System.Drawing.Point(34, 8);
			this.label_maintext.Name = "label_maintext";
			this.label_maintext.Size = new System.Drawing.Size(158, 17);
			this.label_maintext.TabIndex = 8;
			this.label_maintext.Text = "Mobi to Word Converter";
			// 
			// pictureBox3
			// 
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(9, 7);
			this.pictureBox3.MaximumSize = new System.Drawing.Size(25, 25);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(20, 20);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox3.TabIndex = 7;
			this.pictureBox3.TabStop = false;
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.undoToolStripMenuItem,
									this.reduToolStripMenuItem,
									this.toolStripSeparator2,
									this.cutToolStripMenuItem,
									this.copyToolStripMenuItem,
									this.pasterToolStripMenuItem,
									this.deleteToolStripMenuItem1,
									this.toolStripSeparator3,
									this.selectAllToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(129, 170);
			// 
			// undoToolStripMenuItem
			// 
			this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
			this.undoToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.undoToolStripMenuItem.Text = "Undo";
			// 
			// reduToolStripMenuItem
			// 
			this.reduToolStripMenuItem.Name = "reduToolStripMenuItem";
			this.reduToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.reduToolStripMenuItem.Text = "Redu";
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(125, 6);
			// 
			// cutToolStripMenuItem
			// 
			this.cutToolStripMenuItem.Name = "cutToolStripMenuItem";
			this.cutToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.cutToolStripMenuItem.Text = "Cut";
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.copyToolStripMenuItem.Text = "Copy";
			// 
			// pasterToolStripMenuItem
			// 
			this.pasterToolStripMenuItem.Name = "pasterToolStripMenuItem";
			this.pasterToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.pasterToolStripMenuItem.Text = "Paste";
			// 
			// deleteToolStripMenuItem1
			// 
			this.deleteToolStripMenuItem1.Name = "deleteToolStripMenuItem1";
			this.deleteToolStripMenuItem1.Size = new System.Drawing.Size(128, 22);
			this.deleteToolStripMenuItem1.Text = "Delete";
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(125, 6);
			// 
			// selectAllToolStripMenuItem
			// 
			this.selectAllToolStripMenuItem.Name = "selectAllToolStripMenuItem";
			this.selectAllToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
			this.selectAllToolStripMenuItem.Text = "Select All";
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(752, 530);
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Mobi to Word Converter";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.MainForm_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.MainForm_DragEnter);
			this.contextMenuStrip1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel_main.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_start)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_open)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_browse)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_delete)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_addfolder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_addfile)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pb_clearall)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.menuStrip2.ResumeLayout(false);
			this.menuStrip2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.contextMenuStrip2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
