/*
 * Shows the stored customs-debt note for record Id. On OK it sends the edited text through the app
 * server connection.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient
{
	/// <summary>
	/// Payment of the customs debt of an import declaration (column "Uhrazení CD" of the DovozCP list): shows the
	/// stored note and on OK stores the edited one through the app server (UpravUhrazeniCD).
	/// </summary>
	public class FormUhrazeniCD : XtraForm
	{
		public readonly int Id;
		private IAppServerConnection Páťa;
		private LabelControl lblUhrazeniCD;
		public TextEdit txtUhrazeniCD;
		private SimpleButton btnOK;
		private SimpleButton btnStorno;

		public FormUhrazeniCD(IAppServerConnection Páťa, int Id, string uhrazeniCD)
		{
			this.Páťa = Páťa;
			this.Id = Id;
			InitializeComponent();
			txtUhrazeniCD.Text = uhrazeniCD;
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Blank text is sent as null: "  AB " goes as "AB", and "   " goes as null. The dialog
			// closes only after this call returns.
			Páťa.UpravUhrazeniCD(Id, txtUhrazeniCD.Text.Trim().Length > 0 ? txtUhrazeniCD.Text.Trim() : null);
			DialogResult = DialogResult.OK;
		}

		private void InitializeComponent()
		{
			this.lblUhrazeniCD = new LabelControl();
			this.txtUhrazeniCD = new TextEdit();
			this.btnOK = new SimpleButton();
			this.btnStorno = new SimpleButton();
			this.SuspendLayout();
			this.lblUhrazeniCD.Location = new System.Drawing.Point(12, 15);
			this.lblUhrazeniCD.Name = "lblUhrazeniCD";
			this.lblUhrazeniCD.Text = "Uhrazení CD";
			this.txtUhrazeniCD.Location = new System.Drawing.Point(100, 12);
			this.txtUhrazeniCD.Name = "txtUhrazeniCD";
			this.txtUhrazeniCD.Size = new System.Drawing.Size(260, 20);
			this.txtUhrazeniCD.TabIndex = 0;
			this.btnOK.Location = new System.Drawing.Point(204, 44);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 25);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnStorno.DialogResult = DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(285, 44);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 2;
			this.btnStorno.Text = "Storno";
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(374, 81);
			this.Controls.Add(this.lblUhrazeniCD);
			this.Controls.Add(this.txtUhrazeniCD);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormUhrazeniCD";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Uhrazení celního dluhu";
			this.ResumeLayout(false);
		}
	}
}
