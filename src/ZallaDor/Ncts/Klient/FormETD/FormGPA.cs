/*
 * A dialog edits one previous-document record: header boxes at the top, a panel of quantity
 * fields, a unit combo filled from the "jm" lookup table, and a grid of packages. Two of the
 * quantity boxes are checked when focus leaves them, through Validating handlers that share one
 * error provider. Package add, edit and delete open a FormQGPAP sub-dialog, change gpa.QGPAP, and
 * then call UpdateGridQGPAP, which redraws dtQGPAP from that list. The second constructor fills
 * the boxes from a passed record and then adopts it as gpa. From then on, package changes land on
 * that object as they are made, whichever button later closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.ETD;

namespace ZallaDor.Ncts.Klient.FormETD
{
	/// <summary>
	/// Dialog for one previous document. The caller reads the public text boxes after an OK result,
	/// while packages go straight into gpa.QGPAP.
	/// </summary>
	public class FormGPA : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds the package list; a form built without a document starts with this empty instance.
		/// </summary>
		public ZallaDor.Ncts.Klient.ETD.GPA gpa = new ZallaDor.Ncts.Klient.ETD.GPA();
		/// <summary>
		/// Lookup tables kept from the constructor so that each package dialog opened from here is
		/// built with the same tables.
		/// </summary>
		private Ciselniky cis;

		private DevExpress.XtraEditors.LabelControl lblDruhDokladu;
		private DevExpress.XtraEditors.LabelControl lblOznačeníDokladu;
		private DevExpress.XtraEditors.LabelControl lblDoplňujícíZáznamy;
		private DevExpress.XtraEditors.LabelControl lblMnožstvíEMJ;
		private DevExpress.XtraEditors.LabelControl lblEMJ;
		private DevExpress.XtraEditors.LabelControl lblČísloPoložky;
		public DevExpress.XtraEditors.TextEdit txtGPA02;
		public DevExpress.XtraEditors.TextEdit txtGPA04;
		public DevExpress.XtraEditors.TextEdit txtQGPA01;
		public DevExpress.XtraEditors.TextEdit txtQGPA04;
		/// <summary>
		/// The designer leaves the data source empty; both constructors bind it to the "jm" table.
		/// </summary>
		internal GridCombo cmbQGPA03;
		private DevExpress.XtraEditors.SimpleButton btnUlozit;
		private DevExpress.XtraEditors.SimpleButton btnStorno;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private DevExpress.XtraEditors.LabelControl label1;
		public DevExpress.XtraEditors.TextEdit txtQGPA05;
		private DevExpress.XtraEditors.LabelControl label2;
		public DevExpress.XtraEditors.TextEdit txtQGPA06;
		/// <summary>
		/// Shared by the Validating handlers, which set an error on a failing box, and by
		/// txtX_Validated, which clears it again.
		/// </summary>
		private System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();
		private DevExpress.XtraEditors.SimpleButton btGP_Del;
		private DevExpress.XtraEditors.SimpleButton btGP_Add;
		private DevExpress.XtraEditors.SimpleButton btGP_Edit;
		private System.Data.DataSet dsGridsData;
		private System.Data.DataColumn dataColumn1;
		/// <summary>
		/// Display copy of gpa.QGPAP only; its column names match the grid columns' FieldName
		/// values, which is how the grid finds its data.
		/// </summary>
		private System.Data.DataTable dtQGPAP;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		public DevExpress.XtraEditors.TextEdit txtQGPA07;
		private DevExpress.XtraEditors.LabelControl lblQGPA07;
		public DevExpress.XtraEditors.TextEdit txtQGPA11;
		private DevExpress.XtraEditors.LabelControl lblQGPA11;
		private DevExpress.XtraGrid.GridControl gridQGPAP;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
		private DevExpress.XtraGrid.Columns.GridColumn colQGPAP01;
		private DevExpress.XtraGrid.Columns.GridColumn colQGPAP02;
		private DevExpress.XtraGrid.Columns.GridColumn colQGPAP03;
		public DevExpress.XtraEditors.TextEdit txtGPA01;
		public DevExpress.XtraEditors.PanelControl panelETDO;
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
			this.lblDruhDokladu = new DevExpress.XtraEditors.LabelControl();
			this.lblOznačeníDokladu = new DevExpress.XtraEditors.LabelControl();
			this.lblDoplňujícíZáznamy = new DevExpress.XtraEditors.LabelControl();
			this.lblMnožstvíEMJ = new DevExpress.XtraEditors.LabelControl();
			this.lblEMJ = new DevExpress.XtraEditors.LabelControl();
			this.lblČísloPoložky = new DevExpress.XtraEditors.LabelControl();
			this.txtGPA02 = new DevExpress.XtraEditors.TextEdit();
			this.txtGPA04 = new DevExpress.XtraEditors.TextEdit();
			this.txtQGPA01 = new DevExpress.XtraEditors.TextEdit();
			this.txtQGPA04 = new DevExpress.XtraEditors.TextEdit();
			this.btnUlozit = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.txtQGPA05 = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.txtQGPA06 = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.dtQGPAP = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.btGP_Del = new DevExpress.XtraEditors.SimpleButton();
			this.btGP_Add = new DevExpress.XtraEditors.SimpleButton();
			this.btGP_Edit = new DevExpress.XtraEditors.SimpleButton();
			this.dsGridsData = new System.Data.DataSet();
			this.txtQGPA07 = new DevExpress.XtraEditors.TextEdit();
			this.lblQGPA07 = new DevExpress.XtraEditors.LabelControl();
			this.txtQGPA11 = new DevExpress.XtraEditors.TextEdit();
			this.lblQGPA11 = new DevExpress.XtraEditors.LabelControl();
			this.cmbQGPA03 = new ZallaDor.Ncts.Klient.Frm.GridCombo();
			this.gridQGPAP = new DevExpress.XtraGrid.GridControl();
			this.gridView7 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colQGPAP01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQGPAP02 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQGPAP03 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.txtGPA01 = new DevExpress.XtraEditors.TextEdit();
			this.panelETDO = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGPA04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA05.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA06.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA07.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA11.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQGPA03.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridQGPAP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGPA01.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelETDO)).BeginInit();
			this.panelETDO.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDruhDokladu
			// 
			this.lblDruhDokladu.Location = new System.Drawing.Point(8, 9);
			this.lblDruhDokladu.Name = "lblDruhDokladu";
			this.lblDruhDokladu.Size = new System.Drawing.Size(63, 13);
			this.lblDruhDokladu.TabIndex = 22;
			this.lblDruhDokladu.Text = "Druh dokladu";
			// 
			// lblOznačeníDokladu
			// 
			this.lblOznačeníDokladu.Location = new System.Drawing.Point(8, 34);
			this.lblOznačeníDokladu.Name = "lblOznačeníDokladu";
			this.lblOznačeníDokladu.Size = new System.Drawing.Size(84, 13);
			this.lblOznačeníDokladu.TabIndex = 21;
			this.lblOznačeníDokladu.Text = "Označení dokladu";
			// 
			// lblDoplňujícíZáznamy
			// 
			this.lblDoplňujícíZáznamy.Location = new System.Drawing.Point(8, 60);
			this.lblDoplňujícíZáznamy.Name = "lblDoplňujícíZáznamy";
			this.lblDoplňujícíZáznamy.Size = new System.Drawing.Size(90, 13);
			this.lblDoplňujícíZáznamy.TabIndex = 20;
			this.lblDoplňujícíZáznamy.Text = "Doplňující záznamy";
			// 
			// lblMnožstvíEMJ
			// 
			this.lblMnožstvíEMJ.Location = new System.Drawing.Point(2, 5);
			this.lblMnožstvíEMJ.Name = "lblMnožstvíEMJ";
			this.lblMnožstvíEMJ.Size = new System.Drawing.Size(64, 13);
			this.lblMnožstvíEMJ.TabIndex = 23;
			this.lblMnožstvíEMJ.Text = "Množství EMJ";
			// 
			// lblEMJ
			// 
			this.lblEMJ.Location = new System.Drawing.Point(2, 31);
			this.lblEMJ.Name = "lblEMJ";
			this.lblEMJ.Size = new System.Drawing.Size(19, 13);
			this.lblEMJ.TabIndex = 24;
			this.lblEMJ.Text = "EMJ";
			// 
			// lblČísloPoložky
			// 
			this.lblČísloPoložky.Location = new System.Drawing.Point(2, 57);
			this.lblČísloPoložky.Name = "lblČísloPoložky";
			this.lblČísloPoložky.Size = new System.Drawing.Size(61, 13);
			this.lblČísloPoložky.TabIndex = 25;
			this.lblČísloPoložky.Text = "Číslo položky";
			// 
			// txtGPA02
			// 
			this.txtGPA02.Location = new System.Drawing.Point(128, 34);
			this.txtGPA02.Name = "txtGPA02";
			this.txtGPA02.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtGPA02.Properties.MaxLength = 20;
			this.txtGPA02.Size = new System.Drawing.Size(152, 20);
			this.txtGPA02.TabIndex = 1;
			// 
			// txtGPA04
			// 
			this.txtGPA04.Location = new System.Drawing.Point(128, 60);
			this.txtGPA04.Name = "txtGPA04";
			this.txtGPA04.Properties.MaxLength = 26;
			this.txtGPA04.Size = new System.Drawing.Size(152, 20);
			this.txtGPA04.TabIndex = 2;
			// 
			// txtQGPA01
			// 
			this.txtQGPA01.Location = new System.Drawing.Point(177, 2);
			this.txtQGPA01.Name = "txtQGPA01";
			this.txtQGPA01.Size = new System.Drawing.Size(152, 20);
			this.txtQGPA01.TabIndex = 4;
			this.txtQGPA01.Validating += new System.ComponentModel.CancelEventHandler(this.txtMnožstvíEMJ_Validating);
			this.txtQGPA01.Validated += new System.EventHandler(this.txtX_Validated);
			// 
			// txtQGPA04
			// 
			this.txtQGPA04.Location = new System.Drawing.Point(177, 54);
			this.txtQGPA04.Name = "txtQGPA04";
			this.txtQGPA04.Size = new System.Drawing.Size(152, 20);
			this.txtQGPA04.TabIndex = 6;
			this.txtQGPA04.Validating += new System.ComponentModel.CancelEventHandler(this.txtČísloPoložky_Validating);
			this.txtQGPA04.Validated += new System.EventHandler(this.txtX_Validated);
			// 
			// btnUlozit
			// 
			this.btnUlozit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnUlozit.Location = new System.Drawing.Point(516, 361);
			this.btnUlozit.Name = "btnUlozit";
			this.btnUlozit.Size = new System.Drawing.Size(75, 25);
			this.btnUlozit.TabIndex = 20;
			this.btnUlozit.Text = "Uložit";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(596, 361);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 25);
			this.btnStorno.TabIndex = 21;
			this.btnStorno.Text = "Storno";
			// 
			// txtQGPA05
			// 
			this.txtQGPA05.Location = new System.Drawing.Point(177, 80);
			this.txtQGPA05.Name = "txtQGPA05";
			this.txtQGPA05.Size = new System.Drawing.Size(152, 20);
			this.txtQGPA05.TabIndex = 7;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(2, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 13);
			this.label1.TabIndex = 27;
			this.label1.Text = "Hrubá hmotnost";
			// 
			// txtQGPA06
			// 
			this.txtQGPA06.Location = new System.Drawing.Point(177, 105);
			this.txtQGPA06.Name = "txtQGPA06";
			this.txtQGPA06.Size = new System.Drawing.Size(152, 20);
			this.txtQGPA06.TabIndex = 8;
			// 
			// label2
			// 
			this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseMaximumSize;
			this.label2.Location = new System.Drawing.Point(2, 108);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(114, 26);
			this.label2.TabIndex = 29;
			this.label2.Text = "Odpisovaná výše zajištění";
			// 
			// dtQGPAP
			// 
			this.dtQGPAP.Columns.AddRange(new System.Data.DataColumn[] {
                                                                           this.dataColumn1,
                                                                           this.dataColumn2,
                                                                           this.dataColumn3});
			this.dtQGPAP.TableName = "dtQGPAP";
			// 
			// dataColumn1
			// 
			this.dataColumn1.Caption = "Druh";
			this.dataColumn1.ColumnName = "QGPAP01";
			// 
			// dataColumn2
			// 
			this.dataColumn2.Caption = "Počet nakl.ks";
			this.dataColumn2.ColumnName = "QGPAP02";
			// 
			// dataColumn3
			// 
			this.dataColumn3.Caption = "Počet ks";
			this.dataColumn3.ColumnName = "QGPAP03";
			// 
			// btGP_Del
			// 
			this.btGP_Del.Location = new System.Drawing.Point(609, 26);
			this.btGP_Del.Name = "btGP_Del";
			this.btGP_Del.Size = new System.Drawing.Size(48, 25);
			this.btGP_Del.TabIndex = 18;
			this.btGP_Del.Text = "-";
			this.btGP_Del.Click += new System.EventHandler(this.btGP_Del_Click);
			// 
			// btGP_Add
			// 
			this.btGP_Add.Location = new System.Drawing.Point(609, 1);
			this.btGP_Add.Name = "btGP_Add";
			this.btGP_Add.Size = new System.Drawing.Size(48, 24);
			this.btGP_Add.TabIndex = 17;
			this.btGP_Add.Text = "+";
			this.btGP_Add.Click += new System.EventHandler(this.btGP_Add_Click);
			// 
			// btGP_Edit
			// 
			this.btGP_Edit.Location = new System.Drawing.Point(609, 52);
			this.btGP_Edit.Name = "btGP_Edit";
			this.btGP_Edit.Size = new System.Drawing.Size(48, 25);
			this.btGP_Edit.TabIndex = 19;
			this.btGP_Edit.Text = "Upravit";
			this.btGP_Edit.Click += new System.EventHandler(this.btGP_Edit_Click);
			// 
			// dsGridsData
			// 
			this.dsGridsData.DataSetName = "NewDataSet";
			this.dsGridsData.Locale = new System.Globalization.CultureInfo("cs-CZ");
			this.dsGridsData.Tables.AddRange(new System.Data.DataTable[] {
                                                                             this.dtQGPAP});
			// 
			// txtQGPA07
			// 
			this.txtQGPA07.Location = new System.Drawing.Point(177, 137);
			this.txtQGPA07.Name = "txtQGPA07";
			this.txtQGPA07.Properties.MaxLength = 35;
			this.txtQGPA07.Size = new System.Drawing.Size(152, 20);
			this.txtQGPA07.TabIndex = 10;
			// 
			// lblQGPA07
			// 
			this.lblQGPA07.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.UseMaximumSize;
			this.lblQGPA07.Location = new System.Drawing.Point(2, 140);
			this.lblQGPA07.Name = "lblQGPA07";
			this.lblQGPA07.Size = new System.Drawing.Size(169, 26);
			this.lblQGPA07.TabIndex = 38;
			this.lblQGPA07.Text = "Číslo povolení RHU, ze kterého je vyskladňováno";
			// 
			// txtQGPA11
			// 
			this.txtQGPA11.Location = new System.Drawing.Point(177, 172);
			this.txtQGPA11.Name = "txtQGPA11";
			this.txtQGPA11.Size = new System.Drawing.Size(152, 20);
			this.txtQGPA11.TabIndex = 15;
			// 
			// lblQGPA11
			// 
			this.lblQGPA11.Location = new System.Drawing.Point(2, 175);
			this.lblQGPA11.Name = "lblQGPA11";
			this.lblQGPA11.Size = new System.Drawing.Size(79, 13);
			this.lblQGPA11.TabIndex = 47;
			this.lblQGPA11.Text = "Vlastní hmotnost";
			// 
			// cmbQGPA03
			// 
			this.cmbQGPA03.DataSource = null;
			this.cmbQGPA03.DisplayMember = "";
			this.cmbQGPA03.DropDownWidth = 500;
			this.cmbQGPA03.Location = new System.Drawing.Point(177, 28);
			this.cmbQGPA03.Name = "cmbQGPA03";
			this.cmbQGPA03.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                                                                                                              new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbQGPA03.Properties.NullText = "";
			this.cmbQGPA03.SelectedValue = null;
			this.cmbQGPA03.Size = new System.Drawing.Size(152, 20);
			this.cmbQGPA03.TabIndex = 5;
			this.cmbQGPA03.ValueMember = "";
			// 
			// gridQGPAP
			// 
			this.gridQGPAP.DataMember = "dtQGPAP";
			this.gridQGPAP.DataSource = this.dsGridsData;
			this.gridQGPAP.Location = new System.Drawing.Point(359, 0);
			this.gridQGPAP.MainView = this.gridView7;
			this.gridQGPAP.Name = "gridQGPAP";
			this.gridQGPAP.Size = new System.Drawing.Size(246, 227);
			this.gridQGPAP.TabIndex = 135;
			this.gridQGPAP.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                     this.gridView7});
			// 
			// gridView7
			// 
			this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                             this.colQGPAP01,
                                                                                             this.colQGPAP02,
                                                                                             this.colQGPAP03});
			this.gridView7.GridControl = this.gridQGPAP;
			this.gridView7.Name = "gridView7";
			this.gridView7.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView7.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			this.gridView7.OptionsBehavior.Editable = false;
			this.gridView7.OptionsCustomization.AllowGroup = false;
			this.gridView7.OptionsFind.AllowFindPanel = false;
			this.gridView7.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView7.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView7.OptionsView.ShowGroupPanel = false;
			this.gridView7.OptionsView.ShowViewCaption = true;
			this.gridView7.ViewCaption = "Nákladové kusy";
			// 
			// colQGPAP01
			// 
			this.colQGPAP01.FieldName = "QGPAP01";
			this.colQGPAP01.Name = "colQGPAP01";
			this.colQGPAP01.Visible = true;
			this.colQGPAP01.VisibleIndex = 0;
			this.colQGPAP01.Width = 37;
			// 
			// colQGPAP02
			// 
			this.colQGPAP02.AppearanceCell.Options.UseTextOptions = true;
			this.colQGPAP02.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colQGPAP02.FieldName = "QGPAP02";
			this.colQGPAP02.Name = "colQGPAP02";
			this.colQGPAP02.Visible = true;
			this.colQGPAP02.VisibleIndex = 1;
			this.colQGPAP02.Width = 95;
			// 
			// colQGPAP03
			// 
			this.colQGPAP03.AppearanceCell.Options.UseTextOptions = true;
			this.colQGPAP03.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colQGPAP03.FieldName = "QGPAP03";
			this.colQGPAP03.Name = "colQGPAP03";
			this.colQGPAP03.Visible = true;
			this.colQGPAP03.VisibleIndex = 2;
			this.colQGPAP03.Width = 96;
			// 
			// txtGPA01
			// 
			this.txtGPA01.Location = new System.Drawing.Point(128, 8);
			this.txtGPA01.Name = "txtGPA01";
			this.txtGPA01.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtGPA01.Properties.MaxLength = 20;
			this.txtGPA01.Size = new System.Drawing.Size(152, 20);
			this.txtGPA01.TabIndex = 0;
			// 
			// panelETDO
			// 
			this.panelETDO.Controls.Add(this.txtQGPA01);
			this.panelETDO.Controls.Add(this.cmbQGPA03);
			this.panelETDO.Controls.Add(this.gridQGPAP);
			this.panelETDO.Controls.Add(this.btGP_Del);
			this.panelETDO.Controls.Add(this.lblČísloPoložky);
			this.panelETDO.Controls.Add(this.btGP_Add);
			this.panelETDO.Controls.Add(this.txtQGPA11);
			this.panelETDO.Controls.Add(this.btGP_Edit);
			this.panelETDO.Controls.Add(this.lblEMJ);
			this.panelETDO.Controls.Add(this.lblQGPA11);
			this.panelETDO.Controls.Add(this.lblMnožstvíEMJ);
			this.panelETDO.Controls.Add(this.lblQGPA07);
			this.panelETDO.Controls.Add(this.label1);
			this.panelETDO.Controls.Add(this.txtQGPA07);
			this.panelETDO.Controls.Add(this.label2);
			this.panelETDO.Controls.Add(this.txtQGPA04);
			this.panelETDO.Controls.Add(this.txtQGPA05);
			this.panelETDO.Controls.Add(this.txtQGPA06);
			this.panelETDO.Location = new System.Drawing.Point(8, 86);
			this.panelETDO.Name = "panelETDO";
			this.panelETDO.Size = new System.Drawing.Size(663, 240);
			this.panelETDO.TabIndex = 136;
			// 
			// FormGPA
			// 
			this.AcceptButton = this.btnUlozit;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(678, 396);
			this.Controls.Add(this.panelETDO);
			this.Controls.Add(this.txtGPA01);
			this.Controls.Add(this.txtGPA04);
			this.Controls.Add(this.txtGPA02);
			this.Controls.Add(this.btnStorno);
			this.Controls.Add(this.btnUlozit);
			this.Controls.Add(this.lblDoplňujícíZáznamy);
			this.Controls.Add(this.lblOznačeníDokladu);
			this.Controls.Add(this.lblDruhDokladu);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormGPA";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.txtGPA02.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGPA04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA04.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA05.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA06.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtQGPAP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsGridsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA07.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQGPA11.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbQGPA03.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridQGPAP)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGPA01.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelETDO)).EndInit();
			this.panelETDO.ResumeLayout(false);
			this.panelETDO.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Wired to txtQGPA01. An empty box skips the check and passes, so the field is optional.
		/// </summary>
		private void txtMnožstvíEMJ_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				if ((sender as DevExpress.XtraEditors.TextEdit).Text.Length > 0)
				{
					// Any failure, whether the text does not convert or the size check fails, ends
					// in the catch below, so both give the same error message.
					if (!(((ZallaDor.Common.DesetinneCislo)((sender as DevExpress.XtraEditors.TextEdit).Text)).ZkontrolujVelikost(11,3)))
					throw new Exception();
				}
			}
			catch
			{
				// Cancelling keeps focus in the box, with the text selected, until the value is
				// valid or cleared.
				ea.Cancel = true;
				(sender as DevExpress.XtraEditors.TextEdit).Select(0,(sender as DevExpress.XtraEditors.TextEdit).Text.Length);
				errProvider.SetError(sender as DevExpress.XtraEditors.TextEdit,
					"Toto pole může obsahovat pouze desetinná číslo (11 míst před desetinnou čárkou, 3 za ní).");
			}
		}

		private void txtDatumPropuštění_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				if ((sender as DevExpress.XtraEditors.TextEdit).Text.Length > 0)
				{
					ZallaDor.Common.Datum d = ((ZallaDor.Common.Datum)((sender as DevExpress.XtraEditors.TextEdit).Text));
				}
			}
			catch
			{
				ea.Cancel = true;
				(sender as DevExpress.XtraEditors.TextEdit).Select(0,(sender as DevExpress.XtraEditors.TextEdit).Text.Length);
				errProvider.SetError(sender as DevExpress.XtraEditors.TextEdit,
					"Toto pole může obsahovat pouze platné datum (použijte běžný formát, tedy např. 28. 2. 2000).");
			}
		}

		/// <summary>
		/// Wired to txtQGPA04, with the same pattern as the quantity check: empty passes, while a
		/// value that fails conversion or the six-digit limit cancels with one message.
		/// </summary>
		private void txtČísloPoložky_Validating(object sender, CancelEventArgs ea)
		{
			try
			{
				if ((sender as DevExpress.XtraEditors.TextEdit).Text.Length > 0)
				{
					if (!((ZallaDor.Common.CeleCislo)((sender as DevExpress.XtraEditors.TextEdit).Text)).ZkontrolujVelikost(6))
						throw new Exception();
				}
			}
			catch
			{
				ea.Cancel = true;
				(sender as DevExpress.XtraEditors.TextEdit).Select(0,(sender as DevExpress.XtraEditors.TextEdit).Text.Length);
				errProvider.SetError(sender as DevExpress.XtraEditors.TextEdit, 
					"Toto pole může obsahovat pouze celá čísla (max 6 cifer).");
			}
		}

		private void txtX_Validated(object sender, System.EventArgs ea)
		{
			// Clears the error that a failed Validating handler set earlier, once the value
			// passes.
			errProvider.SetError(sender as Control, "");
		}

		/// <summary>
		/// Used for a new record: gpa keeps its empty default instance, so the grid starts with no
		/// rows and needs no rebuild here.
		/// </summary>
		public FormGPA(Ciselniky cis)
		{
			InitializeComponent();

			this.cis = cis;

			Text = "Předchozí doklad";

			// The unit combo lists the "jm" table from the lookup tables, storing and showing the
			// JM code.
			cmbQGPA03.DataSource = cis.Tables["jm"];
			cmbQGPA03.ValueMember = "JM";
			cmbQGPA03.DisplayMember = "JM";
			cmbQGPA03.AddColumn("JM", 50, "Kód");
			cmbQGPA03.AddColumn("POPIS", 200, "Popis");
		}

		private void btGP_Edit_Click(object sender, System.EventArgs e)
		{
			// With no packages there is no focused row to index, so there is nothing to edit.
			if (gpa.QGPAP.Count == 0)
				return;

			ColumnView view = gridQGPAP.MainView as ColumnView;
			// Row handles are mapped to data source rows, which stay in the same order as
			// gpa.QGPAP because the table is rebuilt from the list.
			int row = view.FocusedRowHandle;

			// qg is the object held in the list, so the assignments below change the package in
			// place without reinserting it.
			ZallaDor.Ncts.Klient.ETD.QGPAP qg = (ZallaDor.Ncts.Klient.ETD.QGPAP)gpa.QGPAP[view.GetDataSourceRowIndex(row)];

			FormQGPAP formQGPAP = new FormQGPAP(cis, qg);
			formQGPAP.ShowDialog(this);
			if (formQGPAP.DialogResult == DialogResult.OK)
			{
				// SelectedValue is read with no null check, so this relies on the package dialog
				// returning OK only after a type is chosen.
				qg.QGPAP01 = formQGPAP.cmbQGPAP01.SelectedValue.ToString().Trim();
				// An empty box gives an unset number instead of failing on the conversion.
				qg.QGPAP02 = (formQGPAP.txtQGPAP02.Text.Length == 0 ? new ZallaDor.Common.CeleCislo() : (ZallaDor.Common.CeleCislo)(formQGPAP.txtQGPAP02.Text.Trim()));
				qg.QGPAP03 = (formQGPAP.txtQGPAP03.Text.Length == 0 ? new ZallaDor.Common.CeleCislo() : (ZallaDor.Common.CeleCislo)(formQGPAP.txtQGPAP03.Text.Trim()));
			}
			formQGPAP.Dispose();
			// Runs on both OK and cancel; after a cancel the rebuild redraws the same values.
			UpdateGridQGPAP();
			// The rebuild resets focus, so the edited row is focused again by hand.
			view.FocusedRowHandle = row;
		}

		private void btGP_Del_Click(object sender, System.EventArgs e)
		{
			if (gpa.QGPAP.Count == 0)
				return;

			ColumnView view = gridQGPAP.MainView as ColumnView;
			// The handle is read before the rebuild because the clamp below and the new focus are
			// both based on it.
			int row = view.FocusedRowHandle;

			// The row is removed from the list first and the grid is then rebuilt from it, because
			// the grid has no editing of its own and only mirrors the list.
			gpa.QGPAP.RemoveAt(view.GetDataSourceRowIndex(row));

			UpdateGridQGPAP();

			// After the last row is deleted, focus moves to the new last row; when the list
			// becomes empty this gives -1, which leaves no row focused.
			if (row > gpa.QGPAP.Count - 1)
				row = gpa.QGPAP.Count - 1;

			// For example, with three packages and row 1 focused, the delete leaves two, row stays
			// 1, and focus lands on the package that followed the deleted one. With row 2 focused,
			// the row is clamped to 1.
			view.FocusedRowHandle = row;
		}

		/// <summary>
		/// Rebuilds the table from gpa.QGPAP on every change, so the list stays the only store and
		/// the grid holds no edits of its own.
		/// </summary>
		private void UpdateGridQGPAP()
		{
			// Clearing first keeps rows from piling up: with three packages, an add leaves four
			// rows in the table, not seven.
			dtQGPAP.Rows.Clear();
			foreach (ZallaDor.Ncts.Klient.ETD.QGPAP qg in gpa.QGPAP)
			{
				DataRow row = dtQGPAP.NewRow();
				// Indexes 0 to 2 follow the order of the designer's column AddRange, which is
				// QGPAP01, QGPAP02, QGPAP03.
				row[0] = qg.QGPAP01;
				row[1] = qg.QGPAP02;
				row[2] = qg.QGPAP03;

				dtQGPAP.Rows.Add(row);
			}
		}

		/// <summary>
		/// The package dialog is built without a package, so it starts blank; on cancel the list is
		/// left unchanged.
		/// </summary>
		private void btGP_Add_Click(object sender, System.EventArgs e)
		{
			FormQGPAP formQGPAP = new FormQGPAP(cis);
			formQGPAP.ShowDialog(this);
			if (formQGPAP.DialogResult == DialogResult.OK)
			{
				// The constructor takes type, then the two counts, in the same order that the edit
				// handler assigns QGPAP01 to QGPAP03.
				gpa.QGPAP.Add(new ZallaDor.Ncts.Klient.ETD.QGPAP(
					formQGPAP.cmbQGPAP01.SelectedValue.ToString().Trim(),
					formQGPAP.txtQGPAP02.Text.Length == 0 ? new ZallaDor.Common.CeleCislo() : (ZallaDor.Common.CeleCislo)(formQGPAP.txtQGPAP02.Text.Trim()),
					formQGPAP.txtQGPAP03.Text.Length == 0 ? new ZallaDor.Common.CeleCislo() : (ZallaDor.Common.CeleCislo)(formQGPAP.txtQGPAP03.Text.Trim())
					));
			}
			formQGPAP.Dispose();
			UpdateGridQGPAP();

			// After a cancel this still moves focus to the last row; with an empty list that is
			// -1, so no row is focused.
			ColumnView view = gridQGPAP.MainView as ColumnView;
			// Focuses the last row, which after a successful add is the new package.
			view.FocusedRowHandle = gpa.QGPAP.Count - 1;
		}
		/// <summary>
		/// Used for an existing record. It binds the unit combo in the same way as the other
		/// constructor and then copies the record's values into the boxes.
		/// </summary>
		public FormGPA(Ciselniky cis, ZallaDor.Ncts.Klient.ETD.GPA gpa)
		{
			InitializeComponent();
			this.cis = cis;

			Text = "Předchozí doklad";

			cmbQGPA03.DataSource = cis.Tables["jm"];
			cmbQGPA03.ValueMember = "JM";
			cmbQGPA03.DisplayMember = "JM";
			cmbQGPA03.AddColumn("JM", 50, "Kód");
			cmbQGPA03.AddColumn("POPIS", 200, "Popis");

			// Text fields are copied only when not null, so a missing value leaves the box with
			// its empty designer text.
			if (gpa.GPA01 != null) txtGPA01.Text = gpa.GPA01;
			if (gpa.GPA02 != null) txtGPA02.Text = gpa.GPA02;
			if (gpa.GPA04 != null) txtGPA04.Text = gpa.GPA04;
			// Number fields are filled only when set, so an unset value shows as an empty box
			// rather than as a default number.
			if (gpa.QGPA01.IsSet) txtQGPA01.Text = gpa.QGPA01.ToString();
			// The unit code is assigned after the combo's data source and value member are set
			// above, so it is set against the bound "jm" rows.
			if (gpa.QGPA03 != null) cmbQGPA03.SelectedValue = gpa.QGPA03;
			if (gpa.QGPA04.IsSet) txtQGPA04.Text = gpa.QGPA04.ToString();
			if (gpa.QGPA05.IsSet) txtQGPA05.Text = gpa.QGPA05.ToString();
			if (gpa.QGPA06.IsSet) txtQGPA06.Text = gpa.QGPA06.ToString();
			if (gpa.QGPA07 != null) txtQGPA07.Text = gpa.QGPA07;
			if (gpa.QGPA11.IsSet) txtQGPA11.Text = gpa.QGPA11.ToString();

			// The passed object replaces the default one only after the fields are filled, so the
			// package edits made later change the caller's object directly.
			this.gpa = gpa;
			// This has to follow the assignment above; called earlier, it would fill the table
			// from the empty default list.
			UpdateGridQGPAP();
		}
	}
}
