/*
 * Modal dialog for a party's name, TIN, street, postcode, city, country and language. All inputs
 * are public fields so callers can fill and read them. The country and language lookups are bound
 * to the "zeme" and "jazyk" tables of the passed Ciselniky. Uložit and Storno close the dialog
 * with OK or Cancel.
 */
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;


namespace ZallaDor.Ncts.Klient.FrmTcpVydane
{
	public class ZucastnenyForm : XtraForm {
        private SimpleButton btnStorno;
        private SimpleButton btnUlozit;
        private LabelControl lblZucastnenyJazyk;
        private LabelControl lblZucastnenyMesto;
        private LabelControl lblZucastnenyNazevJmeno;
        private LabelControl lblZucastnenyPSC;
        private LabelControl lblZucastnenyStat;
        private LabelControl lblZucastnenyTIN;
        private LabelControl lblZucastnenyUlice;
        public Frm.GridCombo cmbStat;
        public TextEdit txtMesto;
        public TextEdit txtNazevJmeno;
        public TextEdit txtPSC;
        public TextEdit txtTIN;
        public TextEdit txtUlice;
        public Frm.GridCombo cmbJazyk;
      
        private Container components;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tab order runs top to bottom: name (1), TIN (3), street (5), city (7), postcode (9),
        /// country (11), language (13). Uložit (14) comes before Storno (15), even though Storno is
        /// placed to its left.
        /// </summary>
        private void InitializeComponent() {
            this.cmbJazyk = new ZallaDor.Ncts.Klient.Frm.GridCombo();
            this.lblZucastnenyJazyk = new DevExpress.XtraEditors.LabelControl();
            this.cmbStat = new ZallaDor.Ncts.Klient.Frm.GridCombo();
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
            this.cmbJazyk.Location = new System.Drawing.Point(152, 164);
            this.cmbJazyk.Name = "cmbJazyk";
            this.cmbJazyk.Size = new System.Drawing.Size(144, 21);
            this.cmbJazyk.TabIndex = 13;
            // 
            // lblZucastnenyJazyk
            // 
            this.lblZucastnenyJazyk.Location = new System.Drawing.Point(8, 167);
            this.lblZucastnenyJazyk.Name = "lblZucastnenyJazyk";
            this.lblZucastnenyJazyk.Size = new System.Drawing.Size(27, 13);
            this.lblZucastnenyJazyk.TabIndex = 12;
            this.lblZucastnenyJazyk.Text = "Jazyk";
            // 
            // cmbStat
            // 
            this.cmbStat.Location = new System.Drawing.Point(152, 138);
            this.cmbStat.Name = "cmbStat";
            this.cmbStat.Size = new System.Drawing.Size(144, 21);
            this.cmbStat.TabIndex = 11;
            // 
            // lblZucastnenyStat
            // 
            this.lblZucastnenyStat.Location = new System.Drawing.Point(8, 141);
            this.lblZucastnenyStat.Name = "lblZucastnenyStat";
            this.lblZucastnenyStat.Size = new System.Drawing.Size(20, 13);
            this.lblZucastnenyStat.TabIndex = 10;
            this.lblZucastnenyStat.Text = "Stát";
            // 
            // txtMesto
            // 
            this.txtMesto.EditValue = "";
            this.txtMesto.Location = new System.Drawing.Point(152, 86);
            this.txtMesto.Name = "txtMesto";
            this.txtMesto.Properties.MaxLength = 35;
            this.txtMesto.Size = new System.Drawing.Size(144, 20);
            this.txtMesto.TabIndex = 7;
            // 
            // lblZucastnenyMesto
            // 
            this.lblZucastnenyMesto.Location = new System.Drawing.Point(8, 89);
            this.lblZucastnenyMesto.Name = "lblZucastnenyMesto";
            this.lblZucastnenyMesto.Size = new System.Drawing.Size(29, 13);
            this.lblZucastnenyMesto.TabIndex = 6;
            this.lblZucastnenyMesto.Text = "Město";
            // 
            // txtPSC
            // 
            this.txtPSC.EditValue = "";
            this.txtPSC.Location = new System.Drawing.Point(152, 112);
            this.txtPSC.Name = "txtPSC";
            this.txtPSC.Properties.MaxLength = 9;
            this.txtPSC.Size = new System.Drawing.Size(80, 20);
            this.txtPSC.TabIndex = 9;
            // 
            // lblZucastnenyPSC
            // 
            this.lblZucastnenyPSC.Location = new System.Drawing.Point(8, 115);
            this.lblZucastnenyPSC.Name = "lblZucastnenyPSC";
            this.lblZucastnenyPSC.Size = new System.Drawing.Size(19, 13);
            this.lblZucastnenyPSC.TabIndex = 8;
            this.lblZucastnenyPSC.Text = "PSČ";
            // 
            // txtUlice
            // 
            this.txtUlice.EditValue = "";
            this.txtUlice.Location = new System.Drawing.Point(152, 60);
            this.txtUlice.Name = "txtUlice";
            this.txtUlice.Properties.MaxLength = 35;
            this.txtUlice.Size = new System.Drawing.Size(144, 20);
            this.txtUlice.TabIndex = 5;
            // 
            // lblZucastnenyUlice
            // 
            this.lblZucastnenyUlice.Location = new System.Drawing.Point(8, 63);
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

        /// <summary>
        /// Both combos display and store the code column, and AddColumn adds Kód and Popis columns
        /// to the dropdown. All fields start empty.
        /// </summary>
        public ZucastnenyForm(Ciselniky ciselniky) {
            InitializeComponent();
            
            this.cmbJazyk.Properties.DataSource = ciselniky.Tables["jazyk"];
            this.cmbJazyk.Properties.DisplayMember = "JAZYK";
            this.cmbJazyk.Properties.ValueMember = "JAZYK";
            this.cmbJazyk.AddColumn("JAZYK", 50, "Kód");
            this.cmbJazyk.AddColumn("POPIS", 150, "Popis");
            
            this.cmbStat.Properties.DataSource = ciselniky.Tables["zeme"];
            this.cmbStat.Properties.DisplayMember = "ZEME";
            this.cmbStat.Properties.ValueMember = "ZEME";
            this.cmbStat.AddColumn("ZEME", 50, "Kód");
            this.cmbStat.AddColumn("POPIS", 150, "Popis");
        }

		/// <summary>
		/// Fills the form in this order: gtcx01 name, gtcx02 street, gtcx03 postcode, gtcx04 city,
		/// gtcx05 country code, gtcxlng language code, gtcx07 TIN.
		/// </summary>
		public ZucastnenyForm(Ciselniky ciselniky, string gtcx01, string gtcx02, string gtcx03, string gtcx04, string gtcx05, string gtcxlng, string gtcx07)
		{
			InitializeComponent();

			txtNazevJmeno.Text = gtcx01;
			txtUlice.Text = gtcx02;
			txtPSC.Text = gtcx03;
			txtMesto.Text = gtcx04;

			cmbStat.Properties.DataSource = ciselniky.Tables["zeme"];
			// Unlike the other constructor, this one shows the POPIS text while still storing the
			// ZEME code, and it adds no dropdown columns.
			cmbStat.Properties.DisplayMember = "POPIS";
			cmbStat.Properties.ValueMember = "ZEME";
			// When the code is null, no assignment is made and the combo keeps its initial value.
			if (gtcx05 != null) cmbStat.EditValue = gtcx05;

			cmbJazyk.Properties.DataSource = ciselniky.Tables["jazyk"];
			cmbJazyk.Properties.DisplayMember = "POPIS";
			cmbJazyk.Properties.ValueMember = "JAZYK";
			if (gtcxlng != null) cmbJazyk.EditValue = gtcxlng;


			// The TIN box accepts at most 17 characters, set by MaxLength in InitializeComponent.
			txtTIN.Text = gtcx07;
		}
	}
}
