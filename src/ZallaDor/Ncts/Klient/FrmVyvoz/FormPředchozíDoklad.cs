/*
 * Shows a fixed-size modal dialog for one previous-document record: three drop-down lists bound to
 * code tables from Ciselniky, text fields for the document mark, date, quantity, item number and
 * further codes, and one checkbox. The second constructor preloads the controls from a GPA,
 * skipping values that are null or not set. Date, quantity and item number are checked when the
 * user leaves the field. A failing check cancels the move, selects the text and shows an error
 * icon, which the shared Validated handler clears once the value passes. Nothing here writes back
 * to a GPA; the values stay in the public and internal editor fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZallaDor.Common;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Vyvoz;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
	/// <summary>
	/// Form, který se objeví při zadání nového předchozího dokladu.
	/// </summary>
	public class FormPředchozíDoklad : XtraForm
	{
		private DevExpress.XtraEditors.LabelControl lblDruhDokladu;
		private DevExpress.XtraEditors.LabelControl lblOznačeníDokladu;
		private DevExpress.XtraEditors.LabelControl lblDoplňujícíZáznamy;
		private DevExpress.XtraEditors.LabelControl lblDatumPropuštění;
		private DevExpress.XtraEditors.LabelControl lblMnožstvíEMJ;
		private DevExpress.XtraEditors.LabelControl lblEMJ;
		private DevExpress.XtraEditors.LabelControl lblČísloPoložky;
		/// <summary>
		/// Public, like the editors below, so their text is reachable from outside the form after
		/// Uložit closes it with DialogResult.OK or Storno with Cancel.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txtOznaceniDokladu;
		public DevExpress.XtraEditors.TextEdit txtDatumPropuštění;
		public DevExpress.XtraEditors.TextEdit txtMnožstvíEMJ;
		public DevExpress.XtraEditors.TextEdit txtČísloPoložky;
		/// <summary>
		/// InitializeComponent leaves DataSource null on these combos; each constructor binds their
		/// code tables.
		/// </summary>
		internal NewCombo cmbDruhDokladu;
		internal NewCombo cmbEMJ;
		internal NewCombo cmbKategorieDokladu;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.LabelControl lblGPAMP01;
		public DevExpress.XtraEditors.TextEdit txtGPAMP01;
		public DevExpress.XtraEditors.CheckEdit chkQGPA10;
		private DevExpress.XtraEditors.LabelControl lblQGPA09;
		public DevExpress.XtraEditors.TextEdit txtQGPA09;
		private DevExpress.XtraEditors.LabelControl lblQGPA07;
		public DevExpress.XtraEditors.TextEdit txtQGPA07;
		/// <summary>
		/// Created here rather than in InitializeComponent, so it is not added to components and is
		/// not disposed with them.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

		public FormPředchozíDoklad(Ciselniky cis)
		{
			// Must run first, because it creates the combos that the lines below bind; touching
			// them earlier would throw a NullReferenceException.
			InitializeComponent();

			// Naplnění comboboxů
			this.Text = "Předchozí doklad";

			// The list is both shown and stored by its code column, so SelectedValue takes and
			// returns the code itself.
			cmbDruhDokladu.DataSource = cis.Tables["dokpre_v"];
			cmbDruhDokladu.ValueMember = "DOKPRE";
			cmbDruhDokladu.DisplayMember = "DOKPRE";
			cmbDruhDokladu.PřidejSloupec("DOKPRE", 50, "Kód");
			cmbDruhDokladu.PřidejSloupec("POPIS", 200, "Popis");
		
			// Categories follow the same code-as-value pattern with a narrower code column.
			cmbKategorieDokladu.DataSource = cis.Tables["gpa03"];
			cmbKategorieDokladu.ValueMember = "GPA03";
			cmbKategorieDokladu.DisplayMember = "GPA03";
			cmbKategorieDokladu.PřidejSloupec("GPA03", 20, "Kód");
			cmbKategorieDokladu.PřidejSloupec("POPIS", 150, "Popis");

			cmbEMJ.DataSource = cis.Tables["jm"];
			cmbEMJ.ValueMember = "JM";
			cmbEMJ.DisplayMember = "JM";
			cmbEMJ.PřidejSloupec("JM", 50, "Kód");
			cmbEMJ.PřidejSloupec("POPIS", 200, "Popis");
		}

		/// <summary>
		/// Edit mode: fills the same lists as the other constructor, then preloads the fields from
		/// gpa, which must not be null.
		/// </summary>
		public FormPředchozíDoklad(Ciselniky cis, GPA gpa)
		{
			// Same setup as the other constructor, so a change to any list binding has to be made
			// in both.
			InitializeComponent();

			// Naplnění comboboxů
			this.Text = "Předchozí doklad";

			cmbDruhDokladu.DataSource = cis.Tables["dokpre_v"];
			cmbDruhDokladu.ValueMember = "DOKPRE";
			cmbDruhDokladu.DisplayMember = "DOKPRE";
			cmbDruhDokladu.PřidejSloupec("DOKPRE", 50, "Kód");
			cmbDruhDokladu.PřidejSloupec("POPIS", 200, "Popis");
		
			cmbKategorieDokladu.DataSource = cis.Tables["gpa03"];
			cmbKategorieDokladu.ValueMember = "GPA03";
			cmbKategorieDokladu.DisplayMember = "GPA03";
			cmbKategorieDokladu.PřidejSloupec("GPA03", 20, "Kód");
			cmbKategorieDokladu.PřidejSloupec("POPIS", 150, "Popis");

			cmbEMJ.DataSource = cis.Tables["jm"];
			cmbEMJ.ValueMember = "JM";
			cmbEMJ.DisplayMember = "JM";
			cmbEMJ.PřidejSloupec("JM", 50, "Kód");
			cmbEMJ.PřidejSloupec("POPIS", 200, "Popis");

			// Nastavení hodnot
			if (gpa.GPA01 != null)
				cmbDruhDokladu.SelectedValue = gpa.GPA01;

			if (gpa.GPA02 != null)
				txtOznaceniDokladu.Text = gpa.GPA02;

			if (gpa.GPA03 != null)
				cmbKategorieDokladu.SelectedValue = gpa.GPA03;

			// QGPA01, QGPA02, QGPA04 and QGPA10 are tested with IsSet rather than null; an unset
			// value leaves its field empty, as in the new-record dialog.
			if (gpa.QGPA01.IsSet)
				txtMnožstvíEMJ.Text = gpa.QGPA01.ToString();

			// Writes day and month without leading zeros, the same shape as the example the date
			// field's error message gives.
			if (gpa.QGPA02.IsSet)
				txtDatumPropuštění.Text = gpa.QGPA02.ToString("d. M. yyyy");

			// Setting SelectedValue to a code works here because ValueMember is the JM code
			// column.
			if (gpa.QGPA03 != null)
				cmbEMJ.SelectedValue = gpa.QGPA03;

			if (gpa.QGPA04.IsSet)
				txtČísloPoložky.Text = gpa.QGPA04.ToString();

			// Novinky pro MOQP
			if (gpa.QGPA07 != null)
				txtQGPA07.Text = gpa.QGPA07;

			if (gpa.QGPA09 != null)
				txtQGPA09.Text = gpa.QGPA09;

			// Checked only when the value is 1; any other set value, like an unset one, leaves the
			// box unchecked.
			if (gpa.QGPA10.IsSet)
				chkQGPA10.Checked = (gpa.QGPA10 == (CeleCislo)1L);

			if (gpa.GPAMP01 != null)
				txtGPAMP01.Text = gpa.GPAMP01;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and this branch
			// disposes nothing beyond what base.Dispose handles.
			if( disposing )
			{
				if(components != null)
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
			this.lblDruhDokladu = new DevExpress.XtraEditors.LabelControl();
			this.lblOznačeníDokladu = new DevExpress.XtraEditors.LabelControl();
			this.lblDoplňujícíZáznamy = new DevExpress.XtraEditors.LabelControl();
			this.lblDatumPropuštění = new DevExpress.XtraEditors.LabelControl();
			this.lblMnožstvíEMJ = new DevExpress.XtraEditors.LabelControl();
			this.lblEMJ = new DevExpress.XtraEditors.LabelControl();
			this.lblČísloPoložky = new DevExpress.XtraEditors.LabelControl();
			this.txtOznaceniDokladu = new DevExpress.XtraEditors.TextEdit();
			this.txtDatumPropuštění = new DevExpress.XtraEditors.TextEdit();
			this.txtMnožstvíEMJ = new DevExpress.XtraEditors.TextEdit();
			this.txtČísloPoložky = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.lblGPAMP01 = new DevExpress.XtraEditors.LabelControl();
			this.txtGPAMP01 = new DevExpress.XtraEditors.TextEdit();
			this.chkQGPA10 = new DevExpress.XtraEditors.CheckEdit();
			this.lblQGPA09 = new DevExpress.XtraEditors.LabelControl();
			this.txtQGPA09 = new DevExpress.XtraEditors.TextEdit();
			this.lblQGPA07 = new DevExpress.XtraEditors.LabelControl();
			this.txtQGPA07 = new DevExpress.XtraEditors.TextEdit();
			this.cmbDruhDokladu = new NewCombo();
			this.cmbKategorieDokladu = new NewCombo();
			this.cmbEMJ = new NewCombo();
			(this.txtOznaceniDokladu.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.txtDatumPropuštění.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.txtMnožstvíEMJ.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.txtČísloPoložky.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.txtGPAMP01.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.chkQGPA10.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.txtQGPA09.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.txtQGPA07.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.cmbDruhDokladu.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.cmbKategorieDokladu.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			(this.cmbEMJ.Properties as System.ComponentModel.ISupportInitialize).BeginInit();
			this.SuspendLayout();
			// 
			// lblDruhDokladu
			// 
			this.lblDruhDokladu.Location = new System.Drawing.Point(8, 12);
			this.lblDruhDokladu.Name = "lblDruhDokladu";
			this.lblDruhDokladu.Size = new System.Drawing.Size(63, 13);
			this.lblDruhDokladu.TabIndex = 22;
			this.lblDruhDokladu.Text = "Druh dokladu";
			// 
			// lblOznačeníDokladu
			// 
			this.lblOznačeníDokladu.Location = new System.Drawing.Point(8, 37);
			this.lblOznačeníDokladu.Name = "lblOznačeníDokladu";
			this.lblOznačeníDokladu.Size = new System.Drawing.Size(84, 13);
			this.lblOznačeníDokladu.TabIndex = 21;
			this.lblOznačeníDokladu.Text = "Označení dokladu";
			// 
			// lblDoplňujícíZáznamy
			// 
			this.lblDoplňujícíZáznamy.Location = new System.Drawing.Point(8, 63);
			this.lblDoplňujícíZáznamy.Name = "lblDoplňujícíZáznamy";
			this.lblDoplňujícíZáznamy.Size = new System.Drawing.Size(86, 13);
			this.lblDoplňujícíZáznamy.TabIndex = 20;
			this.lblDoplňujícíZáznamy.Text = "Kategorie dokladu";
			// 
			// lblDatumPropuštění
			// 
			this.lblDatumPropuštění.Location = new System.Drawing.Point(8, 89);
			this.lblDatumPropuštění.Name = "lblDatumPropuštění";
			this.lblDatumPropuštění.Size = new System.Drawing.Size(81, 13);
			this.lblDatumPropuštění.TabIndex = 6;
			this.lblDatumPropuštění.Text = "Datum vystavení";
			// 
			// lblMnožstvíEMJ
			// 
			this.lblMnožstvíEMJ.Location = new System.Drawing.Point(8, 115);
			this.lblMnožstvíEMJ.Name = "lblMnožstvíEMJ";
			this.lblMnožstvíEMJ.Size = new System.Drawing.Size(64, 13);
			this.lblMnožstvíEMJ.TabIndex = 23;
			this.lblMnožstvíEMJ.Text = "Množství EMJ";
			// 
			// lblEMJ
			// 
			this.lblEMJ.Location = new System.Drawing.Point(8, 141);
			this.lblEMJ.Name = "lblEMJ";
			this.lblEMJ.Size = new System.Drawing.Size(19, 13);
			this.lblEMJ.TabIndex = 24;
			this.lblEMJ.Text = "EMJ";
			// 
			// lblČísloPoložky
			// 
			this.lblČísloPoložky.Location = new System.Drawing.Point(8, 167);
			this.lblČísloPoložky.Name = "lblČísloPoložky";
			this.lblČísloPoložky.Size = new System.Drawing.Size(61, 13);
			this.lblČísloPoložky.TabIndex = 25;
			this.lblČísloPoložky.Text = "Číslo položky";
			// 
			// txtOznaceniDokladu
			// 
			this.txtOznaceniDokladu.EditValue = "";
			this.txtOznaceniDokladu.Location = new System.Drawing.Point(128, 34);
			this.txtOznaceniDokladu.Name = "txtOznaceniDokladu";
			this.txtOznaceniDokladu.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtOznaceniDokladu.Properties.MaxLength = 35;
			this.txtOznaceniDokladu.Size = new System.Drawing.Size(152, 20);
			this.txtOznaceniDokladu.TabIndex = 3;
			// 
			// txtDatumPropuštění
			// 
			this.txtDatumPropuštění.EditValue = "";
			this.txtDatumPropuštění.Location = new System.Drawing.Point(128, 86);
			this.txtDatumPropuštění.Name = "txtDatumPropuštění";
			this.txtDatumPropuštění.Size = new System.Drawing.Size(152, 20);
			this.txtDatumPropuštění.TabIndex = 8;
			this.txtDatumPropuštění.Validating += new System.ComponentModel.CancelEventHandler(this.txtDatumPropuštění_Validating);
			this.txtDatumPropuštění.Validated += new EventHandler(this.txtX_Validated);
			// 
			// txtMnožstvíEMJ
			// 
			this.txtMnožstvíEMJ.EditValue = "";
			this.txtMnožstvíEMJ.Location = new System.Drawing.Point(128, 112);
			this.txtMnožstvíEMJ.Name = "txtMnožstvíEMJ";
			this.txtMnožstvíEMJ.Size = new System.Drawing.Size(152, 20);
			this.txtMnožstvíEMJ.TabIndex = 9;
			this.txtMnožstvíEMJ.Validating += new System.ComponentModel.CancelEventHandler(this.txtMnožstvíEMJ_Validating);
			this.txtMnožstvíEMJ.Validated += new EventHandler(this.txtX_Validated);
			// 
			// txtČísloPoložky
			// 
			this.txtČísloPoložky.EditValue = "";
			this.txtČísloPoložky.Location = new System.Drawing.Point(128, 164);
			this.txtČísloPoložky.Name = "txtČísloPoložky";
			this.txtČísloPoložky.Size = new System.Drawing.Size(152, 20);
			this.txtČísloPoložky.TabIndex = 11;
			this.txtČísloPoložky.Validating += new System.ComponentModel.CancelEventHandler(this.txtČísloPoložky_Validating);
			this.txtČísloPoložky.Validated += new EventHandler(this.txtX_Validated);
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(519, 193);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 18;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(596, 193);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 19;
			this.btnStorno.Text = "Storno";
			// 
			// lblGPAMP01
			// 
			this.lblGPAMP01.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
			this.lblGPAMP01.Location = new System.Drawing.Point(297, 93);
			this.lblGPAMP01.Name = "lblGPAMP01";
			this.lblGPAMP01.Size = new System.Drawing.Size(218, 26);
			this.lblGPAMP01.TabIndex = 50;
			this.lblGPAMP01.Text = "Doplnění popisu zboží - Part number předchozího dokladu";
			// 
			// txtGPAMP01
			// 
			this.txtGPAMP01.Location = new System.Drawing.Point(521, 94);
			this.txtGPAMP01.Name = "txtGPAMP01";
			this.txtGPAMP01.Properties.MaxLength = 35;
			this.txtGPAMP01.Size = new System.Drawing.Size(152, 20);
			this.txtGPAMP01.TabIndex = 49;
			// 
			// chkQGPA10
			// 
			this.chkQGPA10.Location = new System.Drawing.Point(295, 66);
			this.chkQGPA10.Name = "chkQGPA10";
			this.chkQGPA10.Properties.Caption = "Předčasný vývoz rovnocenného zboží";
			this.chkQGPA10.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.chkQGPA10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.chkQGPA10.Size = new System.Drawing.Size(243, 19);
			this.chkQGPA10.TabIndex = 48;
			// 
			// lblQGPA09
			// 
			this.lblQGPA09.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
			this.lblQGPA09.Location = new System.Drawing.Point(297, 38);
			this.lblQGPA09.Name = "lblQGPA09";
			this.lblQGPA09.Size = new System.Drawing.Size(218, 26);
			this.lblQGPA09.TabIndex = 47;
			this.lblQGPA09.Text = "Zbožový kód předčasně vyvážené rovnocenné suroviny";
			// 
			// txtQGPA09
			// 
			this.txtQGPA09.Location = new System.Drawing.Point(521, 41);
			this.txtQGPA09.Name = "txtQGPA09";
			this.txtQGPA09.Properties.MaxLength = 10;
			this.txtQGPA09.Size = new System.Drawing.Size(152, 20);
			this.txtQGPA09.TabIndex = 46;
			// 
			// lblQGPA07
			// 
			this.lblQGPA07.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
			this.lblQGPA07.Location = new System.Drawing.Point(297, 7);
			this.lblQGPA07.Name = "lblQGPA07";
			this.lblQGPA07.Size = new System.Drawing.Size(218, 26);
			this.lblQGPA07.TabIndex = 45;
			this.lblQGPA07.Text = "Číslo povolení RHU, ze kterého je vyskladňováno";
			// 
			// txtQGPA07
			// 
			this.txtQGPA07.Location = new System.Drawing.Point(521, 11);
			this.txtQGPA07.Name = "txtQGPA07";
			this.txtQGPA07.Properties.MaxLength = 35;
			this.txtQGPA07.Size = new System.Drawing.Size(152, 20);
			this.txtQGPA07.TabIndex = 44;
			// 
			// cmbDruhDokladu
			// 
			this.cmbDruhDokladu.DataSource = null;
			this.cmbDruhDokladu.DisplayMember = "";
			this.cmbDruhDokladu.DropDownWidth = 500;
			this.cmbDruhDokladu.Location = new System.Drawing.Point(128, 9);
			this.cmbDruhDokladu.Name = "cmbDruhDokladu";
			this.cmbDruhDokladu.Properties.DropDownRows = 10;
			this.cmbDruhDokladu.Properties.NullText = "";
			this.cmbDruhDokladu.Properties.PopupWidth = 500;
			this.cmbDruhDokladu.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbDruhDokladu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbDruhDokladu.SelectedValue = null;
			this.cmbDruhDokladu.Size = new System.Drawing.Size(152, 20);
			this.cmbDruhDokladu.TabIndex = 1;
			this.cmbDruhDokladu.ValueMember = "";
			// 
			// cmbKategorieDokladu
			// 
			this.cmbKategorieDokladu.DataSource = null;
			this.cmbKategorieDokladu.DisplayMember = "";
			this.cmbKategorieDokladu.DropDownWidth = 500;
			this.cmbKategorieDokladu.Location = new System.Drawing.Point(128, 60);
			this.cmbKategorieDokladu.Name = "cmbKategorieDokladu";
			this.cmbKategorieDokladu.Properties.DropDownRows = 10;
			this.cmbKategorieDokladu.Properties.NullText = "";
			this.cmbKategorieDokladu.Properties.PopupWidth = 500;
			this.cmbKategorieDokladu.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbKategorieDokladu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbKategorieDokladu.SelectedValue = null;
			this.cmbKategorieDokladu.Size = new System.Drawing.Size(152, 20);
			this.cmbKategorieDokladu.TabIndex = 3;
			this.cmbKategorieDokladu.ValueMember = "";
			// 
			// cmbEMJ
			// 
			this.cmbEMJ.DataSource = null;
			this.cmbEMJ.DisplayMember = "";
			this.cmbEMJ.DropDownWidth = 500;
			this.cmbEMJ.Location = new System.Drawing.Point(128, 138);
			this.cmbEMJ.Name = "cmbEMJ";
			this.cmbEMJ.Properties.DropDownRows = 10;
			this.cmbEMJ.Properties.NullText = "";
			this.cmbEMJ.Properties.PopupWidth = 500;
			this.cmbEMJ.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbEMJ.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbEMJ.SelectedValue = null;
			this.cmbEMJ.Size = new System.Drawing.Size(152, 20);
			this.cmbEMJ.TabIndex = 10;
			this.cmbEMJ.ValueMember = "";
			// 
			// FormPředchozíDoklad
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(679, 229);
			this.Controls.Add(this.lblGPAMP01);
			this.Controls.Add(this.txtGPAMP01);
			this.Controls.Add(this.chkQGPA10);
			this.Controls.Add(this.lblQGPA09);
			this.Controls.Add(this.txtQGPA09);
			this.Controls.Add(this.lblQGPA07);
			this.Controls.Add(this.txtQGPA07);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.cmbDruhDokladu);
			this.Controls.Add(this.cmbKategorieDokladu);
			this.Controls.Add(this.cmbEMJ);
			this.Controls.Add(this.txtOznaceniDokladu);
			this.Controls.Add(this.txtDatumPropuštění);
			this.Controls.Add(this.txtMnožstvíEMJ);
			this.Controls.Add(this.txtČísloPoložky);
			this.Controls.Add(this.lblDoplňujícíZáznamy);
			this.Controls.Add(this.lblOznačeníDokladu);
			this.Controls.Add(this.lblDruhDokladu);
			this.Controls.Add(this.lblDatumPropuštění);
			this.Controls.Add(this.lblMnožstvíEMJ);
			this.Controls.Add(this.lblEMJ);
			this.Controls.Add(this.lblČísloPoložky);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormPředchozíDoklad";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			(this.txtOznaceniDokladu.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.txtDatumPropuštění.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.txtMnožstvíEMJ.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.txtČísloPoložky.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.txtGPAMP01.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.chkQGPA10.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.txtQGPA09.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.txtQGPA07.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.cmbDruhDokladu.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.cmbKategorieDokladu.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			(this.cmbEMJ.Properties as System.ComponentModel.ISupportInitialize).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#region Validace
		#region Množství v EMJ
		/// <summary>
		/// Validace textového pole
		/// </summary>
		private void txtMnožstvíEMJ_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// Every rejection path, a thrown conversion or the explicit throw below, ends in the
			// same catch, so one message covers both.
			try 
			{
				// An empty field is accepted; only non-empty text is parsed and range-checked.
				if (((TextEdit)sender).Text.Length > 0)
				{
					// Both a failed conversion and a size overflow land in the catch block, e.g.
					// twelve digits before the decimal point or four after it is rejected.
					if (!((DesetinneCislo)((TextEdit)sender).Text).ZkontrolujVelikost(11, 3))
						throw new Exception();
				}			
			}
			catch
			{
				// Cancelling keeps focus in the field until the value is valid, and the selected
				// text lets the user overwrite it at once.
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
			}
		}
		#endregion
		#region Datum propuštění
		/// <summary>
		/// Validace textového pole
		/// </summary>
		private void txtDatumPropuštění_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// An empty date is accepted, like the empty quantity.
			try 
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					// The conversion itself is the check: an unparsable date throws, and the
					// result is not used.
					Datum dt = (Datum)((TextEdit)sender).Text;
				}			
			}
			catch
			{
				// Reacts the same way as the quantity field: focus stays, the text is selected,
				// and the icon shows the date message.
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
			}
		}
		#endregion
		#region Pořadové číslo
		/// <summary>
		/// Validace textového pole
		/// </summary>
		private void txtČísloPoložky_Validating(object sender, System.ComponentModel.CancelEventArgs ea)
		{
			// Follows the same accept-empty, throw-on-bad pattern as the other two validators.
			try 
			{
				if (((TextEdit)sender).Text.Length > 0)
				{
					// At most three digits, so item numbers run up to 999; text that is not an
					// integer throws and is caught like an overflow.
					if (!((CeleCislo)((TextEdit)sender).Text).ZkontrolujVelikost(3))
						throw new Exception();
				}			
			}
			catch
			{
				ea.Cancel = true;
				((TextEdit)sender).Select(0, ((TextEdit)sender).Text.Length);
				// This message stays on the icon until txtX_Validated clears it after an accepted
				// value.
				this.errProvider.SetError((TextEdit)sender, "Toto pole může obsahovat pouze celá čísla (max 3 cifry).");
			}
		}
		#endregion
		#region Validated
		/// <summary>
		/// Vymaže chybovou hlášku (zruší červený vykřičník) po vyřešení chyby.
		/// </summary>
		private void txtX_Validated(object sender, EventArgs ea)
		{
			// Runs only after Validating did not cancel, so the error icon clears once the value
			// is accepted.
			this.errProvider.SetError((Control)sender, "");
		}

		#endregion
		#endregion
	}
}
