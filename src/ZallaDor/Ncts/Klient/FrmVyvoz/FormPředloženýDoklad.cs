/*
 * Shows a modal dialog for one presented document: a document type and an issuing country picked
 * from lookup tables, plus free-text fields and a quantity in a unit of measure. Both constructors
 * bind the two combos to tables from the code lists, and the GPD constructor then copies that
 * object's values into the controls. The quantity box must hold a decimal that passes an 11,3 size
 * check, and a bad value keeps focus in the box until it is fixed or cleared.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Common.Uzivatel;
using System.Data;
using ZallaDor.Common;
using ZallaDor.Grafika;
using ZallaDor.Adoklad;
using ZallaDor.Ncts.Klient.Vyvoz;
using DevExpress.XtraEditors;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	public class FormPředloženýDoklad : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.LabelControl label1;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label4;
		public DevExpress.XtraEditors.TextEdit txtOznaceniDokladu;
		internal NewCombo cmbDruhDokladu;
		internal NewCombo cmbZemeVydani;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		public DevExpress.XtraEditors.TextEdit txtGPD04;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.TextEdit txtGPD11;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		public DevExpress.XtraEditors.TextEdit txtGPDMJO02;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		public DevExpress.XtraEditors.TextEdit txtGPDMJO01;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		public DevExpress.XtraEditors.TextEdit txtGPD12;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private System.ComponentModel.Container components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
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
            label1 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            label4 = new DevExpress.XtraEditors.LabelControl();
            txtOznaceniDokladu = new DevExpress.XtraEditors.TextEdit();
            btnUlozit = new DevExpress.XtraEditors.SimpleButton();
            btnStorno = new DevExpress.XtraEditors.SimpleButton();
            txtGPD04 = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtGPD11 = new DevExpress.XtraEditors.TextEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            txtGPDMJO02 = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            txtGPDMJO01 = new DevExpress.XtraEditors.TextEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            cmbDruhDokladu = new NewCombo();
            cmbZemeVydani = new NewCombo();
            txtGPD12 = new DevExpress.XtraEditors.TextEdit();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceniDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPD04.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPD11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPDMJO02.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPDMJO01.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruhDokladu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZemeVydani.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPD12.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Druh dokladu";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Označení dokladu";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 63);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Země vydání";
            // 
            // txtOznaceniDokladu
            // 
            this.txtOznaceniDokladu.EditValue = "";
            this.txtOznaceniDokladu.Location = new System.Drawing.Point(202, 34);
            this.txtOznaceniDokladu.Name = "txtOznaceniDokladu";
            this.txtOznaceniDokladu.Properties.MaxLength = 35;
            this.txtOznaceniDokladu.Size = new System.Drawing.Size(152, 20);
            this.txtOznaceniDokladu.TabIndex = 3;
            // 
            // btnUlozit
            // 
            this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUlozit.Location = new System.Drawing.Point(202, 284);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(75, 25);
            this.btnUlozit.TabIndex = 18;
            this.btnUlozit.Text = "Uložit";
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(279, 284);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 25);
            this.btnStorno.TabIndex = 19;
            this.btnStorno.Text = "Storno";
            // 
            // txtGPD04
            // 
            this.txtGPD04.EditValue = "";
            this.txtGPD04.Location = new System.Drawing.Point(202, 86);
            this.txtGPD04.Name = "txtGPD04";
            this.txtGPD04.Properties.MaxLength = 35;
            this.txtGPD04.Size = new System.Drawing.Size(152, 20);
            this.txtGPD04.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 89);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(138, 13);
            this.labelControl1.TabIndex = 20;
            this.labelControl1.Text = "Doplňující záznamy k dokladu";
            // 
            // txtGPD11
            // 
            this.txtGPD11.EditValue = "";
            this.txtGPD11.Location = new System.Drawing.Point(202, 112);
            this.txtGPD11.Name = "txtGPD11";
            this.txtGPD11.Properties.MaxLength = 4;
            this.txtGPD11.Size = new System.Drawing.Size(152, 20);
            this.txtGPD11.TabIndex = 23;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 115);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(118, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Označení položky licence";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(26, 209);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 24;
            this.labelControl3.Text = "Měrná jednotka";
            // 
            // txtGPDMJO02
            // 
            this.txtGPDMJO02.EditValue = "";
            this.txtGPDMJO02.Location = new System.Drawing.Point(202, 232);
            this.txtGPDMJO02.Name = "txtGPDMJO02";
            this.txtGPDMJO02.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Strong;
            this.txtGPDMJO02.Properties.MaxLength = 20;
            this.txtGPDMJO02.Size = new System.Drawing.Size(152, 20);
            this.txtGPDMJO02.TabIndex = 28;
            this.txtGPDMJO02.Validating += new System.ComponentModel.CancelEventHandler(this.Cislo11_3_Validating);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(26, 235);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(156, 13);
            this.labelControl4.TabIndex = 27;
            this.labelControl4.Text = "Množství zboží v měrné jednotce";
            // 
            // txtGPDMJO01
            // 
            this.txtGPDMJO01.EditValue = "";
            this.txtGPDMJO01.Location = new System.Drawing.Point(202, 206);
            this.txtGPDMJO01.Name = "txtGPDMJO01";
            this.txtGPDMJO01.Properties.MaxLength = 10;
            this.txtGPDMJO01.Size = new System.Drawing.Size(152, 20);
            this.txtGPDMJO01.TabIndex = 26;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(8, 181);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(145, 13);
            this.labelControl5.TabIndex = 25;
            this.labelControl5.Text = "ODPISOVÁ MĚRNÁ JEDNOTKA";
            // 
            // cmbDruhDokladu
            // 
            this.cmbDruhDokladu.DataSource = null;
            this.cmbDruhDokladu.DisplayMember = "";
            this.cmbDruhDokladu.DropDownWidth = 500;
            this.cmbDruhDokladu.Location = new System.Drawing.Point(202, 9);
            this.cmbDruhDokladu.Name = "cmbDruhDokladu";
            this.cmbDruhDokladu.Properties.DropDownRows = 10;
            this.cmbDruhDokladu.Properties.NullText = "";
            this.cmbDruhDokladu.Properties.PopupWidth = 500;
            this.cmbDruhDokladu.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbDruhDokladu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbDruhDokladu.SelectedValue = null;
            this.cmbDruhDokladu.Size = new System.Drawing.Size(152, 20);
            this.cmbDruhDokladu.TabIndex = 1;
            this.cmbDruhDokladu.ValueMember = "";
            // 
            // cmbZemeVydani
            // 
            this.cmbZemeVydani.DataSource = null;
            this.cmbZemeVydani.DisplayMember = "";
            this.cmbZemeVydani.DropDownWidth = 500;
            this.cmbZemeVydani.Location = new System.Drawing.Point(202, 60);
            this.cmbZemeVydani.Name = "cmbZemeVydani";
            this.cmbZemeVydani.Properties.DropDownRows = 10;
            this.cmbZemeVydani.Properties.NullText = "";
            this.cmbZemeVydani.Properties.PopupWidth = 500;
            this.cmbZemeVydani.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cmbZemeVydani.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbZemeVydani.SelectedValue = null;
            this.cmbZemeVydani.Size = new System.Drawing.Size(152, 20);
            this.cmbZemeVydani.TabIndex = 7;
            this.cmbZemeVydani.ValueMember = "";
            // 
            // txtGPD12
            // 
            this.txtGPD12.EditValue = "";
            this.txtGPD12.Location = new System.Drawing.Point(202, 138);
            this.txtGPD12.Name = "txtGPD12";
            this.txtGPD12.Properties.MaxLength = 10;
            this.txtGPD12.Size = new System.Drawing.Size(152, 20);
            this.txtGPD12.TabIndex = 30;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(8, 141);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(110, 13);
            this.labelControl6.TabIndex = 29;
            this.labelControl6.Text = "Číslo zboží dvojího užití";
            // 
            // FormPředloženýDoklad
            // 
            this.AcceptButton = this.btnUlozit;
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(371, 322);
            this.Controls.Add(this.txtGPD12);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.txtGPDMJO02);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtGPDMJO01);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtGPD11);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtGPD04);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.cmbDruhDokladu);
            this.Controls.Add(this.cmbZemeVydani);
            this.Controls.Add(this.txtOznaceniDokladu);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormPředloženýDoklad";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.txtOznaceniDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPD04.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPD11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPDMJO02.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPDMJO01.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruhDokladu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZemeVydani.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGPD12.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Holds the error that the quantity check shows next to the offending control.
		/// </summary>
		System.Windows.Forms.ErrorProvider errProvider= new System.Windows.Forms.ErrorProvider();
		public FormPředloženýDoklad(Ciselniky cis):base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text="Předložený doklad";
			// Both the code and the displayed text come from the DOKTYP column, so SelectedValue
			// holds the document type code.
			this.cmbDruhDokladu.DataSource = cis.Tables["doktyp_v"];
			this.cmbDruhDokladu.DisplayMember="DOKTYP";
			this.cmbDruhDokladu.ValueMember="DOKTYP";
			this.cmbDruhDokladu.PřidejSloupec("DOKTYP",50,"Kód");
			this.cmbDruhDokladu.PřidejSloupec("POPIS",200,"Popis");
			this.cmbZemeVydani.DataSource = cis.Tables["zeme_v"];
			this.cmbZemeVydani.DisplayMember="ZEME";
			this.cmbZemeVydani.ValueMember="ZEME";
			this.cmbZemeVydani.PřidejSloupec("ZEME",50,"Kód");
			this.cmbZemeVydani.PřidejSloupec("POPIS",200,"Popis");
		}

		/// <summary>
		/// The setup matches the other constructor and must come before the values below, because
		/// selecting a value needs the combo's data source already bound.
		/// </summary>
		public FormPředloženýDoklad(Ciselniky cis, GPD gpd):base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text="Předložený doklad";
			this.cmbDruhDokladu.DataSource = cis.Tables["doktyp_v"];
			this.cmbDruhDokladu.DisplayMember="DOKTYP";
			this.cmbDruhDokladu.ValueMember="DOKTYP";
			this.cmbDruhDokladu.PřidejSloupec("DOKTYP",50,"Kód");
			this.cmbDruhDokladu.PřidejSloupec("POPIS",200,"Popis");
			this.cmbZemeVydani.DataSource = cis.Tables["zeme_v"];
			this.cmbZemeVydani.DisplayMember="ZEME";
			this.cmbZemeVydani.ValueMember="ZEME";
			this.cmbZemeVydani.PřidejSloupec("ZEME",50,"Kód");
			this.cmbZemeVydani.PřidejSloupec("POPIS",200,"Popis");

			// A null value leaves the combo with no selection, which shows as empty text because
			// of its NullText setting.
			if (gpd.GPD01 != null)
			{
				this.cmbDruhDokladu.SelectedValue=gpd.GPD01;
			}
			this.txtOznaceniDokladu.Text=gpd.GPD02;
			if (gpd.GPD03 != null)
			{
				this.cmbZemeVydani.SelectedValue=gpd.GPD03;
			}
			this.txtGPD04.Text=gpd.GPD04;
			this.txtGPD11.Text=gpd.GPD11;
			this.txtGPD12.Text=gpd.GPD12;
			this.txtGPDMJO01.Text=gpd.GPDMJO01;
			// An unset quantity leaves the box empty instead of writing a default number.
			if (gpd.GPDMJO02.IsSet==true)
			{
				this.txtGPDMJO02.Text=gpd.GPDMJO02.ToString();
			}
		}

		#region Eventhandlery ovladacích prvků
		private void Cislo11_3_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			try 
			{
				// An empty box passes, so the quantity stays optional.
				if (((TextEdit) sender).Text.Length>0)
				{
					// A failing size check throws here on purpose, so it lands in the same catch
					// as a failing conversion to DesetinneCislo.
					if (((DesetinneCislo) ((TextEdit) sender).Text).ZkontrolujVelikost(11,3)==false) 
					{
						throw new Exception();
					}
				}
			} 
			catch 
				{
					// Cancelling keeps focus in the box, and the whole text is selected so the
					// user can retype it.
					ea.Cancel = true;
					((TextEdit) sender).Select(0, ((TextEdit) sender).Text.Length);
					errProvider.SetError((System.Windows.Forms.Control) sender, "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
				}
		}
		#endregion

	}
}
