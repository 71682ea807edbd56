namespace mobi2wordConverter
{
	partial class About
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label_product;
		private System.Windows.Forms.Label label_version;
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
			this.label_product = new System.Windows.Forms.Label();
			this.label_version = new System.Windows.Forms.Label();
			this.btn_ok = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_product
			// 
			this.label_product.AutoSize = true;
			this.label_product.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.label_product.Location = new System.Drawing.Point(20, 20);
			this.label_product.Name = "label_product";
			// 
			// label_version
			// 
			this.label_version.AutoSize = true;
			this.label_version.Location = new System.Drawing.Point(20, 50);
			this.label_version.Name = "label_version";
			// 
			// btn_ok
			// 
			this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btn_ok.Location = new System.Drawing.Point(200, 80);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new System.Drawing.Size(80, 26);
			this.btn_ok.TabIndex = 0;
			this.btn_ok.Text = "OK";
			// 
			// About
			// 
			this.AcceptButton = this.btn_ok;
			this.ClientSize = new System.Drawing.Size(300, 120);
			this.Controls.Add(this.label_product);
			this.Controls.Add(this.label_version);
			this.Controls.Add(this.btn_ok);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "About";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
