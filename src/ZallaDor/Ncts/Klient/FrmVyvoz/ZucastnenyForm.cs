/*
 * A modal dialog for editing one party's name, TIN, street, postcode, city, country and language.
 * Both constructors build the same layout and bind the country and language combos to the "zeme"
 * and "jazyk" tables of the passed Ciselniky. The second constructor also fills the editors from
 * stored values, binding each combo before it assigns that combo's code.
 */
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient;
using TARICObjects;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	/// <summary>
	/// Dialog for one party. The caller reads the public editors after ShowDialog, and
	/// Uložit/Storno close it with OK/Cancel.
	/// </summary>
	public class ZucastnenyForm : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyJazyk;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyMesto;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyNazevJmeno;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyPSC;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyStat;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyTIN;
		private DevExpress.XtraEditors.LabelControl lblZucastnenyUlice;
		/// <summary>
		/// EditValue holds a ZEME code from the "zeme" table, not the POPIS text the user sees.
		/// </summary>
		public NctsCombo cmbStat;
		public DevExpress.XtraEditors.TextEdit txtMesto;
		public DevExpress.XtraEditors.TextEdit txtNazevJmeno;
		public DevExpress.XtraEditors.TextEdit txtPSC;
		/// <summary>
		/// InitializeComponent caps typing at 17 characters here and at 9 in txtPSC; the other text
		/// editors allow 35.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txtTIN;
		public DevExpress.XtraEditors.TextEdit txtUlice;
		/// <summary>
		/// EditValue holds a JAZYK code from the "jazyk" table.
		/// </summary>
		public NctsCombo cmbJazyk;
		/// <summary>
		/// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cmbJazyk = new NctsCombo();
			this.lblZucastnenyJazyk = new DevExpress.XtraEditors.LabelControl();
			this.cmbStat = new NctsCombo();
			this.lblZucastnenyStat = new DevExpress.XtraEditors.LabelControl();
			this.txtMesto = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyMesto = new DevExpress.XtraEditors.LabelControl();
			this.txtPSC = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyPSC = new DevExpress.XtraEditors.LabelControl();
			this.txtUlice = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyUlice = new DevExpress.XtraEditors.LabelControl();
			this.txtTIN = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyTIN = new DevExpress.XtraEditors.LabelControl();
			this.txtNazevJmeno = new DevExpress.XtraEditors.TextEdit();
			this.lblZucastnenyNazevJmeno = new DevExpress.XtraEditors.LabelControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtMesto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPSC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazevJmeno.Properties)).BeginInit();
			this.SuspendLayout();
			//
			// cmbJazyk
			//
			this.cmbJazyk.Location = new System.Drawing.Point(152, 160);
			this.cmbJazyk.Name = "cmbJazyk";
			this.cmbJazyk.Size = new System.Drawing.Size(144, 21);
			this.cmbJazyk.TabIndex = 13;
			//
			// lblZucastnenyJazyk
			//
			this.lblZucastnenyJazyk.Location = new System.Drawing.Point(8, 163);
			this.lblZucastnenyJazyk.Name = "lblZucastnenyJazyk";
			this.lblZucastnenyJazyk.Size = new System.Drawing.Size(27, 13);
			this.lblZucastnenyJazyk.TabIndex = 12;
			this.lblZucastnenyJazyk.Text = "Jazyk";
			//
			// cmbStat
			//
			this.cmbStat.Location = new System.Drawing.Point(152, 134);
			this.cmbStat.Name = "cmbStat";
			this.cmbStat.Size = new System.Drawing.Size(144, 21);
			this.cmbStat.TabIndex = 11;
			//
			// lblZucastnenyStat
			//
			this.lblZucastnenyStat.Location = new System.Drawing.Point(8, 137);
			this.lblZucastnenyStat.Name = "lblZucastnenyStat";
			this.lblZucastnenyStat.Size = new System.Drawing.Size(20, 13);
			this.lblZucastnenyStat.TabIndex = 10;
			this.lblZucastnenyStat.Text = "Stát";
			//
			// txtMesto
			//
			this.txtMesto.EditValue = "";
			this.txtMesto.Location = new System.Drawing.Point(152, 84);
			this.txtMesto.Name = "txtMesto";
			this.txtMesto.Properties.MaxLength = 35;
			this.txtMesto.Size = new System.Drawing.Size(144, 20);
			this.txtMesto.TabIndex = 7;
			//
			// lblZucastnenyMesto
			//
			this.lblZucastnenyMesto.Location = new System.Drawing.Point(8, 87);
			this.lblZucastnenyMesto.Name = "lblZucastnenyMesto";
			this.lblZucastnenyMesto.Size = new System.Drawing.Size(29, 13);
			this.lblZucastnenyMesto.TabIndex = 6;
			this.lblZucastnenyMesto.Text = "Město";
			//
			// txtPSC
			//
			this.txtPSC.EditValue = "";
			this.txtPSC.Location = new System.Drawing.Point(152, 109);
			this.txtPSC.Name = "txtPSC";
			this.txtPSC.Properties.MaxLength = 9;
			this.txtPSC.Size = new System.Drawing.Size(80, 20);
			this.txtPSC.TabIndex = 9;
			//
			// lblZucastnenyPSC
			//
			this.lblZucastnenyPSC.Location = new System.Drawing.Point(8, 112);
			this.lblZucastnenyPSC.Name = "lblZucastnenyPSC";
			this.lblZucastnenyPSC.Size = new System.Drawing.Size(19, 13);
			this.lblZucastnenyPSC.TabIndex = 8;
			this.lblZucastnenyPSC.Text = "PSČ";
			//
			// txtUlice
			//
			this.txtUlice.EditValue = "";
			this.txtUlice.Location = new System.Drawing.Point(152, 59);
			this.txtUlice.Name = "txtUlice";
			this.txtUlice.Properties.MaxLength = 35;
			this.txtUlice.Size = new System.Drawing.Size(144, 20);
			this.txtUlice.TabIndex = 5;
			//
			// lblZucastnenyUlice
			//
			this.lblZucastnenyUlice.Location = new System.Drawing.Point(8, 62);
			this.lblZucastnenyUlice.Name = "lblZucastnenyUlice";
			this.lblZucastnenyUlice.Size = new System.Drawing.Size(58, 13);
			this.lblZucastnenyUlice.TabIndex = 4;
			this.lblZucastnenyUlice.Text = "Ulice + č. p.";
			//
			// txtTIN
			//
			this.txtTIN.EditValue = "";
			this.txtTIN.Location = new System.Drawing.Point(152, 34);
			this.txtTIN.Name = "txtTIN";
			this.txtTIN.Properties.MaxLength = 17;
			this.txtTIN.Size = new System.Drawing.Size(144, 20);
			this.txtTIN.TabIndex = 3;
			//
			// lblZucastnenyTIN
			//
			this.lblZucastnenyTIN.Location = new System.Drawing.Point(8, 37);
			this.lblZucastnenyTIN.Name = "lblZucastnenyTIN";
			this.lblZucastnenyTIN.Size = new System.Drawing.Size(107, 13);
			this.lblZucastnenyTIN.TabIndex = 2;
			this.lblZucastnenyTIN.Text = "TIN (identifikační číslo)";
			//
			// txtNazevJmeno
			//
			this.txtNazevJmeno.EditValue = "";
			this.txtNazevJmeno.Location = new System.Drawing.Point(152, 9);
			this.txtNazevJmeno.Name = "txtNazevJmeno";
			this.txtNazevJmeno.Properties.MaxLength = 35;
			this.txtNazevJmeno.Size = new System.Drawing.Size(144, 20);
			this.txtNazevJmeno.TabIndex = 1;
			//
			// lblZucastnenyNazevJmeno
			//
			this.lblZucastnenyNazevJmeno.Location = new System.Drawing.Point(8, 12);
			this.lblZucastnenyNazevJmeno.Name = "lblZucastnenyNazevJmeno";
			this.lblZucastnenyNazevJmeno.Size = new System.Drawing.Size(71, 13);
			this.lblZucastnenyNazevJmeno.TabIndex = 0;
			this.lblZucastnenyNazevJmeno.Text = "Název / Jméno";
			//
			// btnStorno
			//
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(140, 198);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 15;
			this.btnStorno.Text = "Storno";
			//
			// btnUlozit
			//
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(221, 198);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 14;
			this.btnUlozit.Text = "Uložit";
			//
			// ZucastnenyForm
			//
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(304, 232);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.cmbJazyk);
			this.Controls.Add(this.lblZucastnenyJazyk);
			this.Controls.Add(this.cmbStat);
			this.Controls.Add(this.lblZucastnenyStat);
			this.Controls.Add(this.txtMesto);
			this.Controls.Add(this.lblZucastnenyMesto);
			this.Controls.Add(this.txtPSC);
			this.Controls.Add(this.lblZucastnenyPSC);
			this.Controls.Add(this.txtUlice);
			this.Controls.Add(this.lblZucastnenyUlice);
			this.Controls.Add(this.txtTIN);
			this.Controls.Add(this.lblZucastnenyTIN);
			this.Controls.Add(this.txtNazevJmeno);
			this.Controls.Add(this.lblZucastnenyNazevJmeno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ZucastnenyForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zúčastněný příjemce";
			((System.ComponentModel.ISupportInitialize)(this.txtMesto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPSC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUlice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTIN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazevJmeno.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Used for a new party: the text editors start with an empty EditValue and neither combo
		/// has a value set.
		/// </summary>
		public ZucastnenyForm(Ciselniky ciselniky)
		{
			InitializeComponent();
			// Both combos store the code column (JAZYK, ZEME) and show POPIS.
			this.cmbJazyk.Properties.DataSource = ciselniky.Tables["jazyk"];
			this.cmbJazyk.Properties.DisplayMember = "POPIS";
			this.cmbJazyk.Properties.ValueMember = "JAZYK";
			this.cmbStat.Properties.DataSource = ciselniky.Tables["zeme"];
			this.cmbStat.Properties.DisplayMember = "POPIS";
			this.cmbStat.Properties.ValueMember = "ZEME";
		}

		/// <summary>
		/// Opens an existing party: gtcx01 name, gtcx02 street, gtcx03 postcode, gtcx04 city,
		/// gtcx05 country code, gtcxlng language code, gtcx07 TIN.
		/// </summary>
		public ZucastnenyForm(Ciselniky ciselniky, string gtcx01, string gtcx02, string gtcx03, string gtcx04, string gtcx05, string gtcxlng, string gtcx07)
		{
			// This call must come first because it creates the editors; touching them earlier
			// would throw a NullReferenceException.
			InitializeComponent();
			this.txtNazevJmeno.Text	= gtcx01;
			this.txtUlice.Text		= gtcx02;
			this.txtPSC.Text		= gtcx03;
			this.txtMesto.Text		= gtcx04;
			this.cmbStat.Properties.DataSource = ciselniky.Tables["zeme"];
			this.cmbStat.Properties.DisplayMember = "POPIS";
			this.cmbStat.Properties.ValueMember = "ZEME";
			// A null country code is not assigned, so the combo stays empty. A non-null code is
			// looked up against the ZEME column.
			if (gtcx05 != null)
			{
				this.cmbStat.EditValue		= gtcx05;
			}
			this.cmbJazyk.Properties.DataSource = ciselniky.Tables["jazyk"];
			this.cmbJazyk.Properties.DisplayMember = "POPIS";
			this.cmbJazyk.Properties.ValueMember = "JAZYK";
			// Same rule for the language code, looked up against JAZYK.
			if (gtcxlng != null)
			{
				this.cmbJazyk.EditValue		= gtcxlng;
			}
			this.txtTIN.Text		= gtcx07;
		}
	}
}
