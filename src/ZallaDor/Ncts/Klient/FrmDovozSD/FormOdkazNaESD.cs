/*
 * Dialog for entering a reference to an ESD: an MRN that is upper-cased and at most 27 characters
 * long, a country code picked from the zeme_v code list, and a list of Int32 item numbers. Both
 * constructors run InitializeComponent before InitControls, and the second one then pre-fills the
 * fields. The caller reads the public txtMRN and dtPolozky and the internal cmbZeme after the
 * dialog closes. Uložit and Storno only set DialogResult; nothing is validated or stored here.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Gui;
using DevExpress.XtraEditors;
using NewCombo = ZallaDor.Ncts.Klient.Frm.NewCombo;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
	/// <summary>
	/// Summary description for FormOdkazNaESD.
	/// </summary>
	public class FormOdkazNaESD : XtraForm
	{
		internal NewCombo cmbZeme;
		private SimpleButton btnUlozit;
		private SimpleButton btnStorno;
		public TextEdit txtMRN;
		private LabelControl lblStatniPrislusnost;
		private LabelControl lblTotoznost;
		private System.Data.DataSet dsGridData;
		public System.Data.DataTable dtPolozky;
		private System.Data.DataColumn dataColumn1;

		private System.Windows.Forms.DataGrid gridPolozky;
		private System.Windows.Forms.DataGridTableStyle dataGridTableStyle1;
		private System.Windows.Forms.DataGridTextBoxColumn dataGridTextBoxColumn1;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Needs cmbZeme to exist, so it must run after InitializeComponent. It widens the popup
		/// from the designer's 150 to 250 and adds a code column and a name column.
		/// </summary>
		private void InitControls(Ciselniky cis)
		{
			// Stát
			this.cmbZeme.Properties.PopupWidth = 250;
			this.cmbZeme.PřidejSloupec("ZEME", 50, "Kód země");
			this.cmbZeme.PřidejSloupec("POPIS", 150, "Název země");

			// The list is sorted by country name, but the combo shows and returns the ZEME code.
			this.cmbZeme.DataSource = new System.Data.DataView(Ciselniky.CreateOptional(cis.Tables["zeme_v"], new string[] { "ZEME", "POPIS" }, null, false), "", "POPIS ASC", System.Data.DataViewRowState.CurrentRows);
			this.cmbZeme.DisplayMember = "ZEME";
			this.cmbZeme.ValueMember = "ZEME";
		}

		public FormOdkazNaESD(Ciselniky cis)
		{
			InitializeComponent();
			InitControls(cis);
		}

		/// <summary>
		/// Pre-fills the dialog. A null MRN or country becomes an empty string. Only the first
		/// column of each row in polozky is copied into the Int32 column Cislo, so it must convert
		/// to an integer.
		/// </summary>
		public FormOdkazNaESD(Ciselniky cis, string MRN, string zeme, System.Data.DataTable polozky)
		{
			InitializeComponent();
			InitControls(cis);

			// This runs after InitControls, so the combo already has its country list to match the
			// code against.
			this.cmbZeme.SelectedValue = zeme == null ? "" : zeme;
			this.txtMRN.Text = MRN == null ? "" : MRN;

			// A null polozky throws here, after the MRN and country have already been set.
			foreach(System.Data.DataRow row in polozky.Rows)
			{
				System.Data.DataRow newRow = this.dtPolozky.NewRow();
				newRow[0]=row[0];
				this.dtPolozky.Rows.Add(newRow);
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.cmbZeme = new NewCombo();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.txtMRN = new DevExpress.XtraEditors.TextEdit();
			this.lblStatniPrislusnost = new DevExpress.XtraEditors.LabelControl();
			this.lblTotoznost = new DevExpress.XtraEditors.LabelControl();
			this.dsGridData = new System.Data.DataSet();
			this.dtPolozky = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.gridPolozky = new System.Windows.Forms.DataGrid();
			this.dataGridTableStyle1 = new System.Windows.Forms.DataGridTableStyle();
			this.dataGridTextBoxColumn1 = new System.Windows.Forms.DataGridTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.cmbZeme.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMRN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPolozky)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPolozky)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbZeme
			// 
			this.cmbZeme.DataSource = null;
			this.cmbZeme.DisplayMember = "";
			this.cmbZeme.DropDownWidth = 150;
			this.cmbZeme.Location = new System.Drawing.Point(120, 52);
			this.cmbZeme.Name = "cmbZeme";
			this.cmbZeme.Properties.DropDownRows = 10;
			this.cmbZeme.Properties.NullText = "";
			this.cmbZeme.Properties.PopupWidth = 150;
			this.cmbZeme.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
			this.cmbZeme.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.cmbZeme.SelectedValue = null;
			this.cmbZeme.Size = new System.Drawing.Size(160, 20);
			this.cmbZeme.TabIndex = 0;
			this.cmbZeme.ValueMember = "";
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(16, 190);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 24);
			this.btnUlozit.TabIndex = 7;
			this.btnUlozit.Text = "&Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(96, 190);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 24);
			this.btnStorno.TabIndex = 9;
			this.btnStorno.Text = "Storno";
			// 
			// txtMRN
			// 
			this.txtMRN.Location = new System.Drawing.Point(120, 17);
			this.txtMRN.Name = "txtMRN";
			this.txtMRN.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMRN.Properties.MaxLength = 27;
			this.txtMRN.Size = new System.Drawing.Size(160, 20);
			this.txtMRN.TabIndex = 4;
			// 
			// lblStatniPrislusnost
			// 
			this.lblStatniPrislusnost.Location = new System.Drawing.Point(16, 55);
			this.lblStatniPrislusnost.Name = "lblStatniPrislusnost";
			this.lblStatniPrislusnost.Size = new System.Drawing.Size(26, 13);
			this.lblStatniPrislusnost.TabIndex = 6;
			this.lblStatniPrislusnost.Text = "Země";
			// 
			// lblTotoznost
			// 
			this.lblTotoznost.Location = new System.Drawing.Point(16, 20);
			this.lblTotoznost.Name = "lblTotoznost";
			this.lblTotoznost.Size = new System.Drawing.Size(22, 13);
			this.lblTotoznost.TabIndex = 8;
			this.lblTotoznost.Text = "MRN";
			// 
			// dsGridData
			// 
			this.dsGridData.DataSetName = "NewDataSet";
			this.dsGridData.Locale = new System.Globalization.CultureInfo("cs-CZ");
			this.dsGridData.Tables.AddRange(new System.Data.DataTable[] {
																			this.dtPolozky});
			// 
			// dtPolozky
			// 
			this.dtPolozky.Columns.AddRange(new System.Data.DataColumn[] {
																			 this.dataColumn1});
			this.dtPolozky.TableName = "dtPolozky";
			// 
			// dataColumn1
			// 
			this.dataColumn1.Caption = "Číslo";
			this.dataColumn1.ColumnName = "Cislo";
			this.dataColumn1.DataType = typeof(System.Int32);
			// 
			// gridPolozky
			// 
			this.gridPolozky.BackgroundColor = System.Drawing.SystemColors.Window;
			this.gridPolozky.CaptionText = "Položky";
			this.gridPolozky.DataMember = "";
			this.gridPolozky.DataSource = this.dtPolozky;
			this.gridPolozky.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.gridPolozky.Location = new System.Drawing.Point(312, 17);
			this.gridPolozky.Name = "gridPolozky";
			this.gridPolozky.Size = new System.Drawing.Size(120, 190);
			this.gridPolozky.TabIndex = 10;
			this.gridPolozky.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									 this.dataGridTableStyle1});
			// 
			// dataGridTableStyle1
			// 
			this.dataGridTableStyle1.DataGrid = this.gridPolozky;
			this.dataGridTableStyle1.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																												   this.dataGridTextBoxColumn1});
			this.dataGridTableStyle1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridTableStyle1.MappingName = "dtPolozky";
			// 
			// dataGridTextBoxColumn1
			// 
			this.dataGridTextBoxColumn1.Format = "";
			this.dataGridTextBoxColumn1.FormatInfo = null;
			this.dataGridTextBoxColumn1.HeaderText = "Položka ESD";
			this.dataGridTextBoxColumn1.MappingName = "Cislo";
			this.dataGridTextBoxColumn1.Width = 75;
			// 
			// FormOdkazNaESD
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(456, 221);
			this.Controls.Add(this.gridPolozky);
			this.Controls.Add(this.cmbZeme);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.txtMRN);
			this.Controls.Add(this.lblStatniPrislusnost);
			this.Controls.Add(this.lblTotoznost);
			this.Name = "FormOdkazNaESD";
			this.Text = "Odkaz na ESD";
			((System.ComponentModel.ISupportInitialize)(this.cmbZeme.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMRN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtPolozky)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridPolozky)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
