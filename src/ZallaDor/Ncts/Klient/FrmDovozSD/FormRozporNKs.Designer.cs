namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
	partial class FormRozporNKs
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Data.DataSet dsData;
		private DevExpress.XtraEditors.DateEdit deDateFrom;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.DateEdit deDateTo;
		private DevExpress.XtraEditors.SimpleButton btFind;
		private DevExpress.XtraEditors.LabelControl lcINFO;
		private System.Data.DataTable dtSD;
		private System.Data.DataColumn colId;
		private System.Data.DataColumn colAOSD01;
		private System.Data.DataColumn colAISD01;
		private System.Data.DataColumn colG44;
		private System.Data.DataColumn colNazev;
		private System.Data.DataColumn colGP04;
		private System.Data.DataColumn colG_AOSD06;
		private System.Data.DataColumn colAOSD27;
		private System.Data.DataColumn colCOE01;
		private System.Data.DataColumn colSKL01;
		private System.Data.DataColumn colG_Pozn;
		private DevExpress.XtraGrid.GridControl gcSD;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSD;
		private DevExpress.XtraGrid.Columns.GridColumn colcolId;
		private DevExpress.XtraGrid.Columns.GridColumn colcolAOSD01;
		private DevExpress.XtraGrid.Columns.GridColumn colcolAISD01;
		private DevExpress.XtraGrid.Columns.GridColumn colcolG44;
		private DevExpress.XtraGrid.Columns.GridColumn colcolNazev;
		private DevExpress.XtraGrid.Columns.GridColumn colcolGP04;
		private DevExpress.XtraGrid.Columns.GridColumn colcolG_NKs;
		private DevExpress.XtraGrid.Columns.GridColumn colcolAOSD27;
		private DevExpress.XtraGrid.Columns.GridColumn colcolCOE01;
		private DevExpress.XtraGrid.Columns.GridColumn colcolSKL01;
		private DevExpress.XtraGrid.Columns.GridColumn colcolG_Pozn;
		private System.Data.DataColumn colDeklaracePodana;
		private System.Data.DataColumn colSKL01_T;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private System.Data.DataTable dtSD_T = new System.Data.DataTable();
		private DevExpress.XtraEditors.LabelControl lcINFO2;
		private DevExpress.XtraGrid.GridControl gcSD_T;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewSD_T;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraGrid.Columns.GridColumn gcSKL01_T;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit riSKL;
		private DevExpress.XtraGrid.Views.Grid.GridView riViewSKL;
		private DevExpress.XtraEditors.SimpleButton btMakePRISD;
		private DevExpress.XtraEditors.LabelControl lcINFO3;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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
			this.dsData = new System.Data.DataSet();
			this.dtSD = new System.Data.DataTable();
			this.colId = new System.Data.DataColumn();
			this.colAOSD01 = new System.Data.DataColumn();
			this.colAISD01 = new System.Data.DataColumn();
			this.colG44 = new System.Data.DataColumn();
			this.colNazev = new System.Data.DataColumn();
			this.colGP04 = new System.Data.DataColumn();
			this.colG_AOSD06 = new System.Data.DataColumn();
			this.colAOSD27 = new System.Data.DataColumn();
			this.colCOE01 = new System.Data.DataColumn();
			this.colSKL01 = new System.Data.DataColumn();
			this.colG_Pozn = new System.Data.DataColumn();
			this.colDeklaracePodana = new System.Data.DataColumn();
			this.colSKL01_T = new System.Data.DataColumn();
			this.deDateFrom = new DevExpress.XtraEditors.DateEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.deDateTo = new DevExpress.XtraEditors.DateEdit();
			this.btFind = new DevExpress.XtraEditors.SimpleButton();
			this.lcINFO = new DevExpress.XtraEditors.LabelControl();
			this.gcSD = new DevExpress.XtraGrid.GridControl();
			this.gridViewSD = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colcolId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolAOSD01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolAISD01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolG44 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolNazev = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolGP04 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolG_NKs = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolAOSD27 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolCOE01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolSKL01 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colcolG_Pozn = new DevExpress.XtraGrid.Columns.GridColumn();
			this.lcINFO2 = new DevExpress.XtraEditors.LabelControl();
			this.gcSD_T = new DevExpress.XtraGrid.GridControl();
			this.gridViewSD_T = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcSKL01_T = new DevExpress.XtraGrid.Columns.GridColumn();
			this.riSKL = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.riViewSKL = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btMakePRISD = new DevExpress.XtraEditors.SimpleButton();
			this.lcINFO3 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSD)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSD_T)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSD_T)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riSKL)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.riViewSKL)).BeginInit();
			this.SuspendLayout();
			// 
			// dsData
			// 
			this.dsData.DataSetName = "NewDataSet";
			this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtSD});
			// 
			// dtSD
			// 
			this.dtSD.Columns.AddRange(new System.Data.DataColumn[] {
            this.colId,
            this.colAOSD01,
            this.colAISD01,
            this.colG44,
            this.colNazev,
            this.colGP04,
            this.colG_AOSD06,
            this.colAOSD27,
            this.colCOE01,
            this.colSKL01,
            this.colG_Pozn,
            this.colDeklaracePodana,
            this.colSKL01_T});
			this.dtSD.TableName = "dtSD";
			// 
			// colId
			// 
			this.colId.Caption = "colId";
			this.colId.ColumnName = "colId";
			this.colId.DataType = typeof(int);
			// 
			// colAOSD01
			// 
			this.colAOSD01.Caption = "colAOSD01";
			this.colAOSD01.ColumnName = "colAOSD01";
			// 
			// colAISD01
			// 
			this.colAISD01.Caption = "colAISD01";
			this.colAISD01.ColumnName = "colAISD01";
			this.colAISD01.DataType = typeof(int);
			// 
			// colG44
			// 
			this.colG44.Caption = "colG44";
			this.colG44.ColumnName = "colG44";
			// 
			// colNazev
			// 
			this.colNazev.Caption = "colNazev";
			this.colNazev.ColumnName = "colNazev";
			// 
			// colGP04
			// 
			this.colGP04.Caption = "colGP04";
			this.colGP04.ColumnName = "colGP04";
			this.colGP04.DataType = typeof(int);
			// 
			// colG_AOSD06
			// 
			this.colG_AOSD06.Caption = "colG_AOSD06";
			this.colG_AOSD06.ColumnName = "colG_AOSD06";
			this.colG_AOSD06.DataType = typeof(int);
			// 
			// colAOSD27
			// 
			this.colAOSD27.Caption = "colAOSD27";
			this.colAOSD27.ColumnName = "colAOSD27";
			// 
			// colCOE01
			// 
			this.colCOE01.Caption = "colCOE01";
			this.colCOE01.ColumnName = "colCOE01";
			// 
			// colSKL01
			// 
			this.colSKL01.Caption = "colSKL01";
			this.colSKL01.ColumnName = "colSKL01";
			// 
			// colG_Pozn
			// 
			this.colG_Pozn.Caption = "colG_Pozn";
			this.colG_Pozn.ColumnName = "colG_Pozn";
			// 
			// colDeklaracePodana
			// 
			this.colDeklaracePodana.Caption = "colDeklaracePodana";
			this.colDeklaracePodana.ColumnName = "colDeklaracePodana";
			this.colDeklaracePodana.DataType = typeof(System.DateTime);
			// 
			// colSKL01_T
			// 
			this.colSKL01_T.Caption = "colSKL01_T";
			this.colSKL01_T.ColumnName = "colSKL01_T";
			// 
			// deDateFrom
			// 
			this.deDateFrom.EditValue = null;
			this.deDateFrom.Location = new System.Drawing.Point(68, 0);
			this.deDateFrom.Margin = new System.Windows.Forms.Padding(2);
			this.deDateFrom.Name = "deDateFrom";
			this.deDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDateFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDateFrom.Size = new System.Drawing.Size(113, 20);
			this.deDateFrom.TabIndex = 0;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Location = new System.Drawing.Point(17, 3);
			this.labelControl2.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(45, 13);
			this.labelControl2.TabIndex = 2;
			this.labelControl2.Text = "Podáno:";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(185, 3);
			this.labelControl1.Margin = new System.Windows.Forms.Padding(2);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(5, 13);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "-";
			// 
			// deDateTo
			// 
			this.deDateTo.EditValue = null;
			this.deDateTo.Location = new System.Drawing.Point(193, 0);
			this.deDateTo.Margin = new System.Windows.Forms.Padding(2);
			this.deDateTo.Name = "deDateTo";
			this.deDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDateTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.deDateTo.Size = new System.Drawing.Size(113, 20);
			this.deDateTo.TabIndex = 3;
			// 
			// btFind
			// 
			this.btFind.Location = new System.Drawing.Point(325, 1);
			this.btFind.Margin = new System.Windows.Forms.Padding(2);
			this.btFind.Name = "btFind";
			this.btFind.Size = new System.Drawing.Size(95, 18);
			this.btFind.TabIndex = 5;
			this.btFind.Text = "Vyhledat";
			this.btFind.Click += new System.EventHandler(this.btFind_Click);
			// 
			// lcINFO
			// 
			this.lcINFO.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lcINFO.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lcINFO.Appearance.Options.UseFont = true;
			this.lcINFO.Appearance.Options.UseForeColor = true;
			this.lcINFO.Location = new System.Drawing.Point(440, 3);
			this.lcINFO.Margin = new System.Windows.Forms.Padding(2);
			this.lcINFO.Name = "lcINFO";
			this.lcINFO.Size = new System.Drawing.Size(24, 13);
			this.lcINFO.TabIndex = 6;
			this.lcINFO.Text = "SD:/";
			// 
			// gcSD
			// 
			this.gcSD.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gcSD.DataMember = "dtSD";
			this.gcSD.DataSource = this.dsData;
			this.gcSD.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.gcSD.Location = new System.Drawing.Point(8, 27);
			this.gcSD.MainView = this.gridViewSD;
			this.gcSD.Margin = new System.Windows.Forms.Padding(2);
			this.gcSD.Name = "gcSD";
			this.gcSD.Size = new System.Drawing.Size(1213, 235);
			this.gcSD.TabIndex = 7;
			this.gcSD.UseEmbeddedNavigator = true;
			this.gcSD.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSD});
			// 
			// gridViewSD
			// 
			this.gridViewSD.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcolId,
            this.gridColumn1,
            this.colcolAOSD01,
            this.colcolAISD01,
            this.colcolG44,
            this.colcolNazev,
            this.colcolGP04,
            this.colcolG_NKs,
            this.colcolAOSD27,
            this.colcolCOE01,
            this.colcolSKL01,
            this.colcolG_Pozn});
			this.gridViewSD.DetailHeight = 239;
			this.gridViewSD.FixedLineWidth = 1;
			this.gridViewSD.GridControl = this.gcSD;
			this.gridViewSD.Name = "gridViewSD";
			this.gridViewSD.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewSD.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewSD.OptionsBehavior.Editable = false;
			this.gridViewSD.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewSD.OptionsView.ColumnAutoWidth = false;
			this.gridViewSD.OptionsView.ShowAutoFilterRow = true;
			this.gridViewSD.OptionsView.ShowGroupPanel = false;
			this.gridViewSD.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn1, DevExpress.Data.ColumnSortOrder.Descending)});
			this.gridViewSD.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewSD_FocusedRowChanged);
			// 
			// colcolId
			// 
			this.colcolId.FieldName = "colId";
			this.colcolId.Name = "colcolId";
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Podano";
			this.gridColumn1.FieldName = "colDeklaracePodana";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 1;
			this.gridColumn1.Width = 99;
			// 
			// colcolAOSD01
			// 
			this.colcolAOSD01.Caption = "MRN";
			this.colcolAOSD01.FieldName = "colAOSD01";
			this.colcolAOSD01.Name = "colcolAOSD01";
			this.colcolAOSD01.Visible = true;
			this.colcolAOSD01.VisibleIndex = 0;
			this.colcolAOSD01.Width = 134;
			// 
			// colcolAISD01
			// 
			this.colcolAISD01.Caption = "Položka";
			this.colcolAISD01.FieldName = "colAISD01";
			this.colcolAISD01.Name = "colcolAISD01";
			this.colcolAISD01.Visible = true;
			this.colcolAISD01.VisibleIndex = 2;
			this.colcolAISD01.Width = 44;
			// 
			// colcolG44
			// 
			this.colcolG44.Caption = "Refc";
			this.colcolG44.FieldName = "colG44";
			this.colcolG44.Name = "colcolG44";
			this.colcolG44.Visible = true;
			this.colcolG44.VisibleIndex = 3;
			this.colcolG44.Width = 121;
			// 
			// colcolNazev
			// 
			this.colcolNazev.Caption = "Nazev";
			this.colcolNazev.FieldName = "colNazev";
			this.colcolNazev.Name = "colcolNazev";
			this.colcolNazev.Visible = true;
			this.colcolNazev.VisibleIndex = 4;
			this.colcolNazev.Width = 193;
			// 
			// colcolGP04
			// 
			this.colcolGP04.Caption = "GP-Nks";
			this.colcolGP04.FieldName = "colGP04";
			this.colcolGP04.Name = "colcolGP04";
			this.colcolGP04.Visible = true;
			this.colcolGP04.VisibleIndex = 5;
			this.colcolGP04.Width = 47;
			// 
			// colcolG_NKs
			// 
			this.colcolG_NKs.Caption = "NKs";
			this.colcolG_NKs.FieldName = "colG_AOSD06";
			this.colcolG_NKs.Name = "colcolG_NKs";
			this.colcolG_NKs.Visible = true;
			this.colcolG_NKs.VisibleIndex = 6;
			this.colcolG_NKs.Width = 42;
			// 
			// colcolAOSD27
			// 
			this.colcolAOSD27.Caption = "Místo";
			this.colcolAOSD27.FieldName = "colAOSD27";
			this.colcolAOSD27.Name = "colcolAOSD27";
			this.colcolAOSD27.Visible = true;
			this.colcolAOSD27.VisibleIndex = 7;
			this.colcolAOSD27.Width = 101;
			// 
			// colcolCOE01
			// 
			this.colcolCOE01.Caption = "CÚ vstupu";
			this.colcolCOE01.FieldName = "colCOE01";
			this.colcolCOE01.Name = "colcolCOE01";
			this.colcolCOE01.Visible = true;
			this.colcolCOE01.VisibleIndex = 8;
			this.colcolCOE01.Width = 85;
			// 
			// colcolSKL01
			// 
			this.colcolSKL01.Caption = "Sklad";
			this.colcolSKL01.FieldName = "colSKL01";
			this.colcolSKL01.Name = "colcolSKL01";
			this.colcolSKL01.Visible = true;
			this.colcolSKL01.VisibleIndex = 9;
			this.colcolSKL01.Width = 141;
			// 
			// colcolG_Pozn
			// 
			this.colcolG_Pozn.Caption = "Pozn";
			this.colcolG_Pozn.FieldName = "colG_Pozn";
			this.colcolG_Pozn.Name = "colcolG_Pozn";
			this.colcolG_Pozn.Visible = true;
			this.colcolG_Pozn.VisibleIndex = 10;
			// 
			// lcINFO2
			// 
			this.lcINFO2.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lcINFO2.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lcINFO2.Appearance.Options.UseFont = true;
			this.lcINFO2.Appearance.Options.UseForeColor = true;
			this.lcINFO2.Location = new System.Drawing.Point(545, 3);
			this.lcINFO2.Margin = new System.Windows.Forms.Padding(2);
			this.lcINFO2.Name = "lcINFO2";
			this.lcINFO2.Size = new System.Drawing.Size(34, 13);
			this.lcINFO2.TabIndex = 8;
			this.lcINFO2.Text = "Refc:/";
			// 
			// gcSD_T
			// 
			this.gcSD_T.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gcSD_T.DataMember = "dtSD";
			this.gcSD_T.DataSource = this.dsData;
			this.gcSD_T.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
			this.gcSD_T.Location = new System.Drawing.Point(8, 274);
			this.gcSD_T.MainView = this.gridViewSD_T;
			this.gcSD_T.Margin = new System.Windows.Forms.Padding(2);
			this.gcSD_T.Name = "gcSD_T";
			this.gcSD_T.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riSKL});
			this.gcSD_T.Size = new System.Drawing.Size(1213, 142);
			this.gcSD_T.TabIndex = 9;
			this.gcSD_T.UseEmbeddedNavigator = true;
			this.gcSD_T.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSD_T});
			// 
			// gridViewSD_T
			// 
			this.gridViewSD_T.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSKL01_T,
            this.gridColumn2,
            this.gridColumn13,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn12,
            this.gridColumn10,
            this.gridColumn11});
			this.gridViewSD_T.DetailHeight = 239;
			this.gridViewSD_T.FixedLineWidth = 1;
			this.gridViewSD_T.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewSD_T.GridControl = this.gcSD_T;
			this.gridViewSD_T.Name = "gridViewSD_T";
			this.gridViewSD_T.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewSD_T.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewSD_T.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewSD_T.OptionsView.ColumnAutoWidth = false;
			this.gridViewSD_T.OptionsView.ShowGroupPanel = false;
			this.gridViewSD_T.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn3, DevExpress.Data.ColumnSortOrder.Descending)});
			// 
			// gcSKL01_T
			// 
			this.gcSKL01_T.Caption = "Přesun do:";
			this.gcSKL01_T.ColumnEdit = this.riSKL;
			this.gcSKL01_T.FieldName = "colSKL01_T";
			this.gcSKL01_T.Name = "gcSKL01_T";
			this.gcSKL01_T.Visible = true;
			this.gcSKL01_T.VisibleIndex = 0;
			this.gcSKL01_T.Width = 166;
			// 
			// riSKL
			// 
			this.riSKL.AutoHeight = false;
			this.riSKL.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.riSKL.Name = "riSKL";
			this.riSKL.PopupView = this.riViewSKL;
			// 
			// riViewSKL
			// 
			this.riViewSKL.DetailHeight = 239;
			this.riViewSKL.FixedLineWidth = 1;
			this.riViewSKL.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.riViewSKL.Name = "riViewSKL";
			this.riViewSKL.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.riViewSKL.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn2
			// 
			this.gridColumn2.FieldName = "colId";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = "Pozn";
			this.gridColumn13.FieldName = "colG_Pozn";
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.OptionsColumn.AllowEdit = false;
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 1;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Podano";
			this.gridColumn3.FieldName = "colDeklaracePodana";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			this.gridColumn3.Width = 99;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "MRN";
			this.gridColumn4.FieldName = "colAOSD01";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 2;
			this.gridColumn4.Width = 134;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Položka";
			this.gridColumn5.FieldName = "colAISD01";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 4;
			this.gridColumn5.Width = 44;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Refc";
			this.gridColumn6.FieldName = "colG44";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.OptionsColumn.AllowEdit = false;
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 5;
			this.gridColumn6.Width = 121;
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Nazev";
			this.gridColumn7.FieldName = "colNazev";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 6;
			this.gridColumn7.Width = 193;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "GP-Nks";
			this.gridColumn8.FieldName = "colGP04";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.AllowEdit = false;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 7;
			this.gridColumn8.Width = 47;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "NKs";
			this.gridColumn9.FieldName = "colG_AOSD06";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowEdit = false;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 8;
			this.gridColumn9.Width = 42;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "Sklad";
			this.gridColumn12.FieldName = "colSKL01";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.OptionsColumn.AllowEdit = false;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 9;
			this.gridColumn12.Width = 143;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Místo";
			this.gridColumn10.FieldName = "colAOSD27";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.AllowEdit = false;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 10;
			this.gridColumn10.Width = 101;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "CÚ vstupu";
			this.gridColumn11.FieldName = "colCOE01";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.AllowEdit = false;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 11;
			this.gridColumn11.Width = 85;
			// 
			// btMakePRISD
			// 
			this.btMakePRISD.Location = new System.Drawing.Point(677, 1);
			this.btMakePRISD.Margin = new System.Windows.Forms.Padding(2);
			this.btMakePRISD.Name = "btMakePRISD";
			this.btMakePRISD.Size = new System.Drawing.Size(95, 18);
			this.btMakePRISD.TabIndex = 10;
			this.btMakePRISD.Text = "Vystavit PRISD";
			this.btMakePRISD.Click += new System.EventHandler(this.btMakePRISD_Click);
			// 
			// lcINFO3
			// 
			this.lcINFO3.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.lcINFO3.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lcINFO3.Appearance.Options.UseFont = true;
			this.lcINFO3.Appearance.Options.UseForeColor = true;
			this.lcINFO3.Location = new System.Drawing.Point(793, 3);
			this.lcINFO3.Margin = new System.Windows.Forms.Padding(2);
			this.lcINFO3.Name = "lcINFO3";
			this.lcINFO3.Size = new System.Drawing.Size(44, 13);
			this.lcINFO3.TabIndex = 11;
			this.lcINFO3.Text = "PRISD:/";
			// 
			// FormRozporNKs
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1229, 462);
			this.Controls.Add(this.lcINFO3);
			this.Controls.Add(this.btMakePRISD);
			this.Controls.Add(this.gcSD_T);
			this.Controls.Add(this.lcINFO2);
			this.Controls.Add(this.gcSD);
			this.Controls.Add(this.lcINFO);
			this.Controls.Add(this.btFind);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.deDateTo);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.deDateFrom);
			this.Margin = new System.Windows.Forms.Padding(2);
			this.Name = "FormRozporNKs";
			this.Text = "Rozpor NKs";
			((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtSD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.deDateTo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSD)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcSD_T)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSD_T)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riSKL)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.riViewSKL)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
