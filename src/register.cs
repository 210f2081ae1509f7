/*
 * Sends the escaped name, e-mail and version to the registration server and splits its ASCII reply
 * on colons; a first field of "1" stores the second field in regKey and sets OK.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.IO;

namespace WoWstat
{
	public partial class register : Form
	{
		private Label label1;
		private Label label2;
		private TextBox txtName;
		private TextBox txtEmail;
		private Button btnRegister;
		private Button btnCancel;
		private functions func = functions.getInstance();
		
		public register()
		{
			InitializeComponent();
		}
		
		void btnRegister_Click(object sender, EventArgs e)
		{
			// Abort is set first, so a refusal or any exception swallowed below leaves the dialog
			// with Abort.
			this.DialogResult = DialogResult.Abort;
			
			try
			{
				WebRequest request = WebRequest.Create(new Uri("http://www.realmwatch.example/register.php?n=" + Uri.EscapeDataString(txtName.Text) + "&e=" + Uri.EscapeDataString(txtEmail.Text) + "&v=" + Uri.EscapeDataString(func.version)));
				
				WebResponse response = request.GetResponse();
				
				string[] info = new StreamReader(response.GetResponseStream(), System.Text.Encoding.ASCII).ReadToEnd().Split(":".ToCharArray());
				
				response.Close();
				
				if(info[0] == "1")
				{
					func.regKey = info[1];
					
					this.DialogResult = DialogResult.OK;
				}
			} catch {}
		}
	}
}
