/*
 * Checks a typed name and code and stores them only when the licence service accepts them. Both
 * are trimmed, and an empty code stops there. On success it thanks the user, calls the main form's
 * boolRegister when one was passed in, and closes. Buy Now opens the settings file's purchase
 * address through MenuClick.
 */
using System;
using System.Windows.Forms;

namespace mobi2wordConverter
{
	/// <summary>
	/// Registration: name and code are sent to the licence service; Buy Now opens the purchase page.
	/// </summary>
	public partial class Register : Form
	{
		/// <summary>
		/// Null when no main form was open, in which case a successful registration leaves the main
		/// form as it is.
		/// </summary>
		private MainForm mainForm;
		private mobi2wordConverter.Common.RegisterInfo registerCode=new mobi2wordConverter.Common.RegisterInfo();
		private mobi2wordConverter.Common.UrlConfig urlConfig=new mobi2wordConverter.Common.UrlConfig();
		private mobi2wordConverter.Common.MenuClick mc=new mobi2wordConverter.Common.MenuClick();
		private string productName="";
		
		#region 构造方法
		public Register(MainForm mainForm)
		{
			InitializeComponent();
			this.mainForm=mainForm;
			// The product name comes back with '+' for each space, so the spaces are restored here
			// for the title and message boxes.
			productName=registerCode.set_fnmobi2word_product().Replace("+"," ");
			this.Text="Register "+productName;
		}
		#endregion
		#region 注册
		private void btn_register_Click(object sender, EventArgs e)
		{
			string name=txt_name.Text.Trim();
			string code=txt_code.Text.Trim();
			// An empty code is caught before anything is sent.
			if(code=="")
			{
				MessageBox.Show("Please enter the registration code!",productName);
				return;
			}
			if(registerCode.Register(name,code))
			{
				MessageBox.Show("Thank you for registering!",productName);
				if(mainForm!=null)
				{
					mainForm.boolRegister();
				}
				this.Close();
			}else{
				MessageBox.Show("Registration failed! The registration code is not valid.",productName);
			}
		}
		#endregion
		#region 购买
		private void btn_buy_Click(object sender, EventArgs e)
		{
			mc.OpenNewWebBroswer(urlConfig.GetValue("purchase"));
		}
		#endregion
	}
}
