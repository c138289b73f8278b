/*
 * A fixed-size login dialog that collects a user name and a masked password in two text editors.
 * The form keeps no credentials itself: the editors are public fields, so the values are read from
 * them directly. Enter triggers the OK button and Escape triggers Storno, which closes the dialog
 * with DialogResult.Cancel. Entering either editor selects its whole text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient
{public class FormLogin : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lblLogin;
		private DevExpress.XtraEditors.LabelControl lblHeslo;
		/// <summary>
		/// Public, so code outside the form can read the entered name and password.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txtLogin;
		public DevExpress.XtraEditors.TextEdit txtHeslo;
		public DevExpress.XtraEditors.SimpleButton btnOK;
		public DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The components container owns defaultLookAndFeel1, so disposing the container also
			// releases the look-and-feel component.
			if (disposing) {
				if ((components != null)) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblLogin = new DevExpress.XtraEditors.LabelControl();
			this.lblHeslo = new DevExpress.XtraEditors.LabelControl();
			this.txtLogin = new DevExpress.XtraEditors.TextEdit();
			this.txtHeslo = new DevExpress.XtraEditors.TextEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
			((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeslo.Properties)).BeginInit();
			this.SuspendLayout();
			//
			//lblLogin
			//
			this.lblLogin.Location = new System.Drawing.Point(20, 23);
			this.lblLogin.Name = "lblLogin";
			this.lblLogin.Size = new System.Drawing.Size(86, 13);
			this.lblLogin.TabIndex = 0;
			this.lblLogin.Text = "Uživatelské jméno";
			//
			//lblHeslo
			//
			this.lblHeslo.Location = new System.Drawing.Point(20, 53);
			this.lblHeslo.Name = "lblHeslo";
			this.lblHeslo.Size = new System.Drawing.Size(26, 13);
			this.lblHeslo.TabIndex = 1;
			this.lblHeslo.Text = "Heslo";
			//
			//txtLogin
			//
			this.txtLogin.Location = new System.Drawing.Point(130, 20);
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.Size = new System.Drawing.Size(100, 20);
			this.txtLogin.TabIndex = 2;
			this.txtLogin.Enter += new System.EventHandler(TextBox_Enter);
			//
			//txtHeslo
			//
			this.txtHeslo.Location = new System.Drawing.Point(130, 50);
			this.txtHeslo.Name = "txtHeslo";
			this.txtHeslo.Properties.PasswordChar = '*';
			this.txtHeslo.Size = new System.Drawing.Size(100, 20);
			this.txtHeslo.TabIndex = 3;
			this.txtHeslo.Enter += new System.EventHandler(TextBox_Enter);
			//
			//btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(70, 80);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			//
			//btnStorno
			//
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(155, 80);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 23);
			this.btnStorno.TabIndex = 5;
			this.btnStorno.Text = "Storno";
			//
			//defaultLookAndFeel1
			//
			this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
			//
			//FormLogin
			//
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(250, 120);
			this.Controls.Add(this.lblLogin);
			this.Controls.Add(this.lblHeslo);
			this.Controls.Add(this.txtLogin);
			this.Controls.Add(this.txtHeslo);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Přihlášení do aplikace";
			this.Load += new System.EventHandler(FormLogin_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtLogin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeslo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		/// <summary>
		/// Shared Enter handler for both editors. The cast holds because the handler is attached
		/// only to TextEdit controls. With the whole text selected, typing replaces the old value.
		/// For empty text the selection length is 0.
		/// </summary>
		private void TextBox_Enter(object sender, System.EventArgs ea)
		{
			//Označí celý text v TextBoxu
			DevExpress.XtraEditors.TextEdit obj = (DevExpress.XtraEditors.TextEdit)sender;

            obj.SelectionStart = 0;
			obj.SelectionLength = obj.Text.Length;
		}

		public FormLogin()
		{
			this.InitializeComponent();
			meltaRex.ApplicationIcon.ApplyTo(this);
		}

		private void FormLogin_Load(object sender, System.EventArgs e)
		{
		}
	}
}
