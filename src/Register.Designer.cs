namespace mobi2wordConverter
{
	partial class Register
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txt_name;
		private System.Windows.Forms.TextBox txt_code;
		private System.Windows.Forms.Button btn_register;
		private System.Windows.Forms.Button btn_buy;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txt_name = new System.Windows.Forms.TextBox();
			this.txt_code = new System.Windows.Forms.TextBox();
			this.btn_register = new System.Windows.Forms.Button();
			this.btn_buy = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 23);
			this.label1.Name = "label1";
			this.label1.Text = "Name:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(20, 58);
			this.label2.Name = "label2";
			this.label2.Text = "Registration Code:";
			// 
			// txt_name
			// 
			this.txt_name.Location = new System.Drawing.Point(130, 20);
			this.txt_name.Name = "txt_name";
			this.txt_name.Size = new System.Drawing.Size(230, 20);
			this.txt_name.TabIndex = 0;
			// 
			// txt_code
			// 
			this.txt_code.Location = new System.Drawing.Point(130, 55);
			this.txt_code.Name = "txt_code";
			this.txt_code.Size = new System.Drawing.Size(230, 20);
			this.txt_code.TabIndex = 1;
			// 
			// btn_register
			// 
			this.btn_register.Location = new System.Drawing.Point(130, 95);
			this.btn_register.Name = "btn_register";
			this.btn_register.Size = new System.Drawing.Size(110, 26);
			this.btn_register.TabIndex = 2;
			this.btn_register.Text = "Register";
			this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
			// 
			// btn_buy
			// 
			this.btn_buy.Location = new System.Drawing.Point(250, 95);
			this.btn_buy.Name = "btn_buy";
			this.btn_buy.Size = new System.Drawing.Size(110, 26);
			this.btn_buy.TabIndex = 3;
			this.btn_buy.Text = "Buy Now";
			this.btn_buy.Click += new System.EventHandler(this.btn_buy_Click);
			// 
			// Register
			// 
			this.AcceptButton = this.btn_register;
			this.ClientSize = new System.Drawing.Size(385, 140);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txt_name);
			this.Controls.Add(this.txt_code);
			this.Controls.Add(this.btn_register);
			this.Controls.Add(this.btn_buy);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Register";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
