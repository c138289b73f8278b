/*
 * Dialog holding one multi-line text box, limited to 350 characters and prefilled from the
 * constructor argument. The caller reads the text back through the public txtQOPR04 field. OK
 * closes the dialog with DialogResult.OK. Escape closes the form, which for a modal dialog gives
 * Cancel.
 */
namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;

	/// <summary>
	/// Summary description for FormOprava.
	/// </summary>
	public class FormOprava : XtraForm
	{
		public MemoEdit txtQOPR04;
		public SimpleButton btnOK;
		public readonly int Id;
		private System.ComponentModel.Container components = null;

		string Report;

		public FormOprava(string QOPR04)
		{
			InitializeComponent();
			txtQOPR04.Text = QOPR04;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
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
		private void InitializeComponent()
		{
			this.txtQOPR04 = new DevExpress.XtraEditors.MemoEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtQOPR04.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// txtQOPR04
			// 
			this.txtQOPR04.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtQOPR04.EditValue = "";
			this.txtQOPR04.Location = new System.Drawing.Point(10, 11);
			this.txtQOPR04.Name = "txtQOPR04";
			this.txtQOPR04.Properties.MaxLength = 350;
			this.txtQOPR04.Size = new System.Drawing.Size(480, 86);
			this.txtQOPR04.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(213, 133);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// FormOprava
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(500, 170);
			this.Controls.Add(this.txtQOPR04);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(500, 135);
			this.Name = "FormOprava";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Uveďte důvod žádosti o opravu";
			((System.ComponentModel.ISupportInitialize)(this.txtQOPR04.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		protected override void OnLoad(EventArgs ea)
		{
			base.OnLoad (ea);
		}

		/// <summary>
		/// KeyPreview is on, so this runs before the memo sees the key; marking Escape handled
		/// keeps the memo from acting on it too.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs ea)
		{
			if(ea.KeyCode == Keys.Escape) 
			{
				ea.Handled = true;
				this.Close();
			}
		}
	}
}
