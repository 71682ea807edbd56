namespace mobi2wordConverter
{
	partial class SetProxy
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox checkBox_on;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txt_host;
		private System.Windows.Forms.TextBox txt_port;
		private System.Windows.Forms.Button btn_ok;
		private System.Windows.Forms.Button btn_cancel;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.checkBox_on = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_host = new System.Windows.Forms.TextBox();
			this.txt_port = new System.Windows.Forms.TextBox();
			this.btn_ok = new System.Windows.Forms.Button();
			this.btn_cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// checkBox_on
			// 
			this.checkBox_on.AutoSize = true;
			this.checkBox_on.Location = new System.Drawing.Point(20, 15);
			this.checkBox_on.Name = "checkBox_on";
			this.checkBox_on.TabIndex = 0;
			this.checkBox_on.Text = "Use a proxy server";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 50);
			this.label1.Name = "label1";
			this.label1.Text = "Host:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 82);
			this.label2.Name = "label2";
			this.label2.Text = "Port:";
			// 
			// txt_host
			// 
			this.txt_host.Location = new System.Drawing.Point(70, 47);
			this.txt_host.Name = "txt_host";
			this.txt_host.Size = new System.Drawing.Size(200, 20);
			this.txt_host.TabIndex = 1;
			// 
			// txt_port
			// 
			this.txt_port.Location = new System.Drawing.Point(70, 79);
			this.txt_port.Name = "txt_port";
			this.txt_port.Size = new System.Drawing.Size(80, 20);
			this.txt_port.TabIndex = 2;
			// 
			// btn_ok
			// 
			this.btn_ok.Location = new System.Drawing.Point(110, 115);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(75, 26);
			this.btn_ok.TabIndex = 3;
			this.btn_ok.Text = "OK";
			this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
			// 
			// btn_cancel
			// 
			this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_cancel.Location = new System.Drawing.Point(195, 115);
			this.btn_cancel.Name = "btn_cancel";
			this.btn_cancel.Size = new System.Drawing.Size(75, 26);
			this.btn_cancel.TabIndex = 4;
			this.btn_cancel.Text = "Cancel";
			// 
			// SetProxy
			// 
			this.AcceptButton = this.btn_ok;
			this.CancelButton = this.btn_cancel;
			this.ClientSize = new System.Drawing.Size(290, 155);
			this.Controls.Add(this.checkBox_on);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_host);
			this.Controls.Add(this.txt_port);
			this.Controls.Add(this.btn_ok);
			this.Controls.Add(this.btn_cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SetProxy";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
