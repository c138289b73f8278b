/*
 * Modal dialog for one means of transport: an upper-case identity of up to 27 characters labelled
 * SPZ, and a country picked from a lookup showing code and name. Both constructors build the
 * controls before InitData fills them, because InitData writes into those controls. Uložit closes
 * the dialog with OK and Storno with Cancel, also through Enter and Escape. The entered values
 * stay in txtTotoznost and cmbStatniPrislusnost, which can be reached from outside the form.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.FrmDovozESD
{
	public class DopravniProstredekForm : XtraForm
	{
		ErrorProvider errProvider = new ErrorProvider();
		private LabelControl lblTotoznost;
		private LabelControl lblStatniPrislusnost;
		public TextEdit txtTotoznost;
		private SimpleButton btnStorno;
		private SimpleButton btnUlozit;
		internal NewCombo cmbStatniPrislusnost;

		public DopravniProstredekForm(Ciselniky cis)
		{
			InitializeComponent();
			InitData(cis, null, null);
		}

		/// <summary>
		/// Takes the country before the identity, the reverse of InitData's parameter order, so the
		/// call below swaps them back.
		/// </summary>
		public DopravniProstredekForm(Ciselniky cis, string státníPříslušnost, string totožnost)
		{
			InitializeComponent();
			InitData(cis, totožnost, státníPříslušnost);
		}

		private System.ComponentModel.Container components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblTotoznost = new DevExpress.XtraEditors.LabelControl();
			this.lblStatniPrislusnost = new DevExpress.XtraEditors.LabelControl();
			this.txtTotoznost = new DevExpress.XtraEditors.TextEdit();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.cmbStatniPrislusnost = new NewCombo();
			((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblTotoznost
			// 
			this.lblTotoznost.Location = new System.Drawing.Point(12, 12);
			this.lblTotoznost.Name = "lblTotoznost";
			this.lblTotoznost.Size = new System.Drawing.Size(18, 13);
			this.lblTotoznost.TabIndex = 3;
			this.lblTotoznost.Text = "SPZ";
			// 
			// lblStatniPrislusnost
			// 
			this.lblStatniPrislusnost.Location = new System.Drawing.Point(12, 46);
			this.lblStatniPrislusnost.Name = "lblStatniPrislusnost";
			this.lblStatniPrislusnost.Size = new System.Drawing.Size(82, 13);
			this.lblStatniPrislusnost.TabIndex = 2;
			this.lblStatniPrislusnost.Text = "Státní příslušnost";
			// 
			// txtTotoznost
			// 
			this.txtTotoznost.EditValue = "";
			this.txtTotoznost.Location = new System.Drawing.Point(104, 9);
			this.txtTotoznost.Name = "txtTotoznost";
			this.txtTotoznost.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTotoznost.Properties.MaxLength = 27;
			this.txtTotoznost.Size = new System.Drawing.Size(160, 20);
			this.txtTotoznost.TabIndex = 0;
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(189, 78);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(104, 78);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 2;
			this.btnUlozit.Text = "&Uložit";
			// 
			// cmbStatniPrislusnost
			// 
			this.cmbStatniPrislusnost.DataSource = null;
			this.cmbStatniPrislusnost.DisplayMember = "";
			this.cmbStatniPrislusnost.DropDownWidth = 0;
			this.cmbStatniPrislusnost.Location = new System.Drawing.Point(104, 43);
			this.cmbStatniPrislusnost.Name = "cmbStatniPrislusnost";
			this.cmbStatniPrislusnost.Properties.DropDownRows = 10;
			this.cmbStatniPrislusnost.Properties.NullText = "";
			this.cmbStatniPrislusnost.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbStatniPrislusnost.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbStatniPrislusnost.SelectedValue = null;
			this.cmbStatniPrislusnost.Size = new System.Drawing.Size(160, 20);
			this.cmbStatniPrislusnost.TabIndex = 1;
			this.cmbStatniPrislusnost.ValueMember = "";
			// 
			// DopravniProstredekForm
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(280, 109);
			this.Controls.Add(this.cmbStatniPrislusnost);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.txtTotoznost);
			this.Controls.Add(this.lblStatniPrislusnost);
			this.Controls.Add(this.lblTotoznost);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DopravniProstredekForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dopravní prostředky";
			((System.ComponentModel.ISupportInitialize)(this.txtTotoznost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbStatniPrislusnost.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// A null identity or country becomes an empty string. DisplayMember and ValueMember are
		/// both ZEME, so the combo shows and returns the country code while POPIS only sets the
		/// sort order.
		/// </summary>
		private void InitData(Ciselniky cis, string totožnost, string státníPříslušnost)
		{
			this.cmbStatniPrislusnost.Properties.PopupWidth = 250;
			// zeme
			this.cmbStatniPrislusnost.PřidejSloupec("ZEME", 50, "Kód země");
			this.cmbStatniPrislusnost.PřidejSloupec("POPIS", 150, "Název země");
			this.txtTotoznost.Text = totožnost == null ? "" : totožnost;

			this.cmbStatniPrislusnost.DataSource = new DataView(Ciselniky.CreateOptional(cis.Tables["zeme_v"], new [] { "ZEME", "POPIS" }, null, false), "", "POPIS ASC", DataViewRowState.CurrentRows);

			this.cmbStatniPrislusnost.DisplayMember = "ZEME";
			this.cmbStatniPrislusnost.ValueMember = "ZEME";
			this.cmbStatniPrislusnost.SelectedValue = státníPříslušnost == null ? "" : státníPříslušnost;
		}
	}
}
