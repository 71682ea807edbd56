namespace mobi2wordConverter
{
	partial class CheckUpdate
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_result;
		private System.Windows.Forms.Button btn_ok;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.label_result = new System.Windows.Forms.Label();
			this.btn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_result
			// 
			this.label_result.Location = new System.Drawing.Point(20, 20);
			this.label_result.Name = "label_result";
			this.label_result.Size = new System.Drawing.Size(340, 50);
			// 
			// btn_ok
			// 
			this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_ok.Location = new System.Drawing.Point(280, 80);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(80, 26);
			this.btn_ok.TabIndex = 0;
			this.btn_ok.Text = "OK";
			// 
			// CheckUpdate
			// 
			this.AcceptButton = this.btn_ok;
			this.ClientSize = new System.Drawing.Size(380, 120);
			this.Controls.Add(this.label_result);
			this.Controls.Add(this.btn_ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CheckUpdate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.CheckUpdate_Load);
			this.ResumeLayout(false);
		}
	}
}
