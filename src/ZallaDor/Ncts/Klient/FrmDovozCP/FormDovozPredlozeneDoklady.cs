/*
 * A small fixed dialog sets the print options for presented documents. Tisk returns OK and Storno
 * returns Cancel, also on Enter and Escape, and the caller then reads the two public check boxes.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Options of the print of the presented documents (ModulDovozCPController.OnTiskPredlozeneDoklady): the whole list
	/// (chkSeznam) or the focused declaration, and invoices only (chkJenFaktury).
	/// </summary>
	public class FormDovozPredlozeneDoklady : XtraForm
	{
		public CheckEdit chkSeznam;
		public CheckEdit chkJenFaktury;
		private SimpleButton btnOK;
		private SimpleButton btnStorno;

		public FormDovozPredlozeneDoklady()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.chkSeznam = new CheckEdit();
			this.chkJenFaktury = new CheckEdit();
			this.btnOK = new SimpleButton();
			this.btnStorno = new SimpleButton();
			this.SuspendLayout();
			this.chkSeznam.Location = new System.Drawing.Point(12, 12);
			this.chkSeznam.Name = "chkSeznam";
			this.chkSeznam.Properties.Caption = "Všechny doklady seznamu";
			this.chkSeznam.Size = new System.Drawing.Size(250, 19);
			this.chkSeznam.TabIndex = 0;
			this.chkJenFaktury.Location = new System.Drawing.Point(12, 37);
			this.chkJenFaktury.Name = "chkJenFaktury";
			this.chkJenFaktury.Properties.Caption = "Jen faktury";
			this.chkJenFaktury.Size = new System.Drawing.Size(250, 19);
			this.chkJenFaktury.TabIndex = 1;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(106, 68);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "Tisk";
			this.btnStorno.DialogResult = DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(187, 68);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(274, 105);
			this.Controls.Add(this.chkSeznam);
			this.Controls.Add(this.chkJenFaktury);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDovozPredlozeneDoklady";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Tisk předložených dokladů";
			this.ResumeLayout(false);
		}
	}
}
