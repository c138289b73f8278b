/*
 * Dialog that shows the exception's message, with the inner exception's message on a second line
 * when there is one, and collects a login and a masked password that the caller reads afterwards
 * through Login and Password. OK and Cancel close it with the matching DialogResult, and Enter and
 * Escape press them through AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.DatabaseUpdate
{
	/// <summary>
	/// Shown when the connection from AppServer.exe.config fails: tells why and asks for a database login and
	/// password; OK retries the connection with them, Cancel ends the update.
	/// </summary>
	public class DbLoginForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label_Error;
		private System.Windows.Forms.Label label_Login;
		private System.Windows.Forms.Label label_Password;
		private System.Windows.Forms.TextBox textBox_Login;
		private System.Windows.Forms.TextBox textBox_Password;
		private System.Windows.Forms.Button button_OK;
		private System.Windows.Forms.Button button_Cancel;

		public DbLoginForm(Exception exc)
		{
			InitializeComponent();
			label_Error.Text = exc.InnerException != null ? exc.Message + Environment.NewLine + exc.InnerException.Message : exc.Message;
		}

		public string Login
		{
			get { return textBox_Login.Text; }
		}

		public string Password
		{
			get { return textBox_Password.Text; }
		}

		private void InitializeComponent()
		{
			this.label_Error = new System.Windows.Forms.Label();
			this.label_Login = new System.Windows.Forms.Label();
			this.label_Password = new System.Windows.Forms.Label();
			this.textBox_Login = new System.Windows.Forms.TextBox();
			this.textBox_Password = new System.Windows.Forms.TextBox();
			this.button_OK = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label_Error
			// 
			this.label_Error.Location = new System.Drawing.Point(12, 9);
			this.label_Error.Name = "label_Error";
			this.label_Error.Size = new System.Drawing.Size(360, 60);
			// 
			// label_Login
			// 
			this.label_Login.Location = new System.Drawing.Point(12, 78);
			this.label_Login.Name = "label_Login";
			this.label_Login.Size = new System.Drawing.Size(120, 18);
			this.label_Login.Text = "Přihlašovací jméno:";
			// 
			// textBox_Login
			// 
			this.textBox_Login.Location = new System.Drawing.Point(140, 75);
			this.textBox_Login.Name = "textBox_Login";
			this.textBox_Login.Size = new System.Drawing.Size(232, 20);
			this.textBox_Login.TabIndex = 0;
			// 
			// label_Password
			// 
			this.label_Password.Location = new System.Drawing.Point(12, 104);
			this.label_Password.Name = "label_Password";
			this.label_Password.Size = new System.Drawing.Size(120, 18);
			this.label_Password.Text = "Heslo:";
			// 
			// textBox_Password
			// 
			this.textBox_Password.Location = new System.Drawing.Point(140, 101);
			this.textBox_Password.Name = "textBox_Password";
			this.textBox_Password.PasswordChar = '*';
			this.textBox_Password.Size = new System.Drawing.Size(232, 20);
			this.textBox_Password.TabIndex = 1;
			// 
			// button_OK
			// 
			this.button_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.button_OK.Location = new System.Drawing.Point(216, 132);
			this.button_OK.Name = "button_OK";
			this.button_OK.Size = new System.Drawing.Size(75, 23);
			this.button_OK.TabIndex = 2;
			this.button_OK.Text = "OK";
			// 
			// button_Cancel
			// 
			this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.button_Cancel.Location = new System.Drawing.Point(297, 132);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(75, 23);
			this.button_Cancel.TabIndex = 3;
			this.button_Cancel.Text = "Storno";
			// 
			// DbLoginForm
			// 
			this.AcceptButton = this.button_OK;
			this.CancelButton = this.button_Cancel;
			this.ClientSize = new System.Drawing.Size(384, 166);
			this.Controls.Add(this.label_Error);
			this.Controls.Add(this.label_Login);
			this.Controls.Add(this.textBox_Login);
			this.Controls.Add(this.label_Password);
			this.Controls.Add(this.textBox_Password);
			this.Controls.Add(this.button_OK);
			this.Controls.Add(this.button_Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DbLoginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Přihlášení k databázi";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
