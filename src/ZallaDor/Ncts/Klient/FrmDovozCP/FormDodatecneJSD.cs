/*
 * Shows a read-only list of documents from the passed DataTable and reports the user's choice
 * twice: in Action and in the dialog result, which is OK for merging, Retry for changing the
 * filter and Cancel on close.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
	/// <summary>
	/// Supplementary declaration, merging of documents (ModulDovozCPController.OnDodatecneJSD): lists the documents the
	/// filter found; Action tells the caller whether to merge them (Generujtoogle) or to change the filter (ZmenitTogle).
	/// </summary>
	public class FormDodatecneJSD : XtraForm
	{
		public enum Actions { Zavrit, Generujtoogle, ZmenitTogle }

		/// <summary>
		/// Stays Zavrit when the form is closed with btnZavrit or Escape, because only the other
		/// two handlers write it.
		/// </summary>
		public Actions Action = Actions.Zavrit;
		private DataGridView gridDoklady;
		private SimpleButton btnGenerovat;
		private SimpleButton btnZmenit;
		private SimpleButton btnZavrit;

		public FormDodatecneJSD(DataTable seznam)
		{
			InitializeComponent();
			gridDoklady.DataSource = seznam;
		}

		private void btnGenerovat_Click(object sender, EventArgs e)
		{
			Action = Actions.Generujtoogle;
			// Setting DialogResult closes a modal form, so no Close call is needed.
			DialogResult = DialogResult.OK;
		}

		private void btnZmenit_Click(object sender, EventArgs e)
		{
			Action = Actions.ZmenitTogle;
			DialogResult = DialogResult.Retry;
		}

		private void InitializeComponent()
		{
			this.gridDoklady = new DataGridView();
			this.btnGenerovat = new SimpleButton();
			this.btnZmenit = new SimpleButton();
			this.btnZavrit = new SimpleButton();
			this.SuspendLayout();
			this.gridDoklady.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.gridDoklady.Location = new System.Drawing.Point(12, 12);
			this.gridDoklady.Name = "gridDoklady";
			this.gridDoklady.ReadOnly = true;
			this.gridDoklady.AllowUserToAddRows = false;
			this.gridDoklady.Size = new System.Drawing.Size(560, 300);
			this.gridDoklady.TabIndex = 0;
			this.btnGenerovat.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnGenerovat.Location = new System.Drawing.Point(297, 324);
			this.btnGenerovat.Name = "btnGenerovat";
			this.btnGenerovat.Size = new System.Drawing.Size(87, 25);
			this.btnGenerovat.TabIndex = 1;
			this.btnGenerovat.Text = "Sloučit";
			this.btnGenerovat.Click += new EventHandler(this.btnGenerovat_Click);
			this.btnZmenit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnZmenit.Location = new System.Drawing.Point(390, 324);
			this.btnZmenit.Name = "btnZmenit";
			this.btnZmenit.Size = new System.Drawing.Size(87, 25);
			this.btnZmenit.TabIndex = 2;
			this.btnZmenit.Text = "Změnit filtr";
			this.btnZmenit.Click += new EventHandler(this.btnZmenit_Click);
			this.btnZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnZavrit.DialogResult = DialogResult.Cancel;
			this.btnZavrit.Location = new System.Drawing.Point(483, 324);
			this.btnZavrit.Name = "btnZavrit";
			this.btnZavrit.Size = new System.Drawing.Size(87, 25);
			this.btnZavrit.TabIndex = 3;
			this.btnZavrit.Text = "Zavřít";
			this.CancelButton = this.btnZavrit;
			this.ClientSize = new System.Drawing.Size(584, 361);
			this.Controls.Add(this.gridDoklady);
			this.Controls.Add(this.btnGenerovat);
			this.Controls.Add(this.btnZmenit);
			this.Controls.Add(this.btnZavrit);
			this.Name = "FormDodatecneJSD";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Dodatečné JSD - slučování dokladů";
			this.ResumeLayout(false);
		}
	}
}
