namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    partial class FormZaznamyTcpP
    {
        /// <summary>
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">hodnota true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře Windows Form

        /// <summary>
        /// Metoda vyžadovaná pro Návrháře - neupravovat
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.dsData = new System.Data.DataSet();
            this.dtZaznamyTcpP = new System.Data.DataTable();
            this.Id = new System.Data.DataColumn();
            this.IdTcpP = new System.Data.DataColumn();
            this.faktura = new System.Data.DataColumn();
            this.partNumber = new System.Data.DataColumn();
            this.mn = new System.Data.DataColumn();
            this.zmn = new System.Data.DataColumn();
            this.vmn = new System.Data.DataColumn();
            this.pc = new System.Data.DataColumn();
            this.hm = new System.Data.DataColumn();
            this.zhm = new System.Data.DataColumn();
            this.vhm = new System.Data.DataColumn();
            this.gridData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTcpP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaktura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzhm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvhm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btAdd = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZaznamyTcpP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // dsData
            // 
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtZaznamyTcpP});
            // 
            // dtZaznamyTcpP
            // 
            this.dtZaznamyTcpP.Columns.AddRange(new System.Data.DataColumn[] {
            this.Id,
            this.IdTcpP,
            this.faktura,
            this.partNumber,
            this.mn,
            this.zmn,
            this.vmn,
            this.pc,
            this.hm,
            this.zhm,
            this.vhm});
            this.dtZaznamyTcpP.TableName = "dtZaznamyTcpP";
            // 
            // Id
            // 
            this.Id.AllowDBNull = false;
            this.Id.Caption = "Id";
            this.Id.ColumnName = "Id";
            this.Id.DataType = typeof(int);
            // 
            // IdTcpP
            // 
            this.IdTcpP.Caption = "IdTcpP";
            this.IdTcpP.ColumnName = "IdTcpP";
            this.IdTcpP.DataType = typeof(int);
            // 
            // faktura
            // 
            this.faktura.Caption = "faktura";
            this.faktura.ColumnName = "faktura";
            // 
            // partNumber
            // 
            this.partNumber.Caption = "partNumber";
            this.partNumber.ColumnName = "partNumber";
            // 
            // mn
            // 
            this.mn.AllowDBNull = false;
            this.mn.Caption = "mn";
            this.mn.ColumnName = "mn";
            this.mn.DataType = typeof(decimal);
            this.mn.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // zmn
            // 
            this.zmn.AllowDBNull = false;
            this.zmn.Caption = "zmn";
            this.zmn.ColumnName = "zmn";
            this.zmn.DataType = typeof(decimal);
            this.zmn.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // vmn
            // 
            this.vmn.AllowDBNull = false;
            this.vmn.Caption = "vmn";
            this.vmn.ColumnName = "vmn";
            this.vmn.DataType = typeof(decimal);
            this.vmn.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // pc
            // 
            this.pc.Caption = "pc";
            this.pc.ColumnName = "pc";
            this.pc.DataType = typeof(int);
            this.pc.DefaultValue = 0;
            // 
            // hm
            // 
            this.hm.Caption = "hm";
            this.hm.ColumnName = "hm";
            this.hm.DataType = typeof(decimal);
            this.hm.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // zhm
            // 
            this.zhm.Caption = "zhm";
            this.zhm.ColumnName = "zhm";
            this.zhm.DataType = typeof(decimal);
            this.zhm.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // vhm
            // 
            this.vhm.Caption = "vhm";
            this.vhm.ColumnName = "vhm";
            this.vhm.DataType = typeof(decimal);
            this.vhm.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // gridData
            // 
            this.gridData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gridData.DataMember = "dtZaznamyTcpP";
            this.gridData.DataSource = this.dsData;
            this.gridData.Location = new System.Drawing.Point(0, 0);
            this.gridData.MainView = this.gridViewData;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(1276, 562);
            this.gridData.TabIndex = 0;
            this.gridData.UseEmbeddedNavigator = true;
            this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdTcpP,
            this.colpc,
            this.colfaktura,
            this.colpartNumber,
            this.colmn,
            this.colzmn,
            this.colvmn,
            this.colhm,
            this.colzhm,
            this.colvhm});
            this.gridViewData.GridControl = this.gridData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewData.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewData.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridViewData.OptionsCustomization.AllowGroup = false;
            this.gridViewData.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewData.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewData.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewData_InitNewRow);
            this.gridViewData.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewData_CellValueChanged);
            this.gridViewData.RowDeleting += new DevExpress.Data.RowDeletingEventHandler(this.gridView1_RowDeleting);
            this.gridViewData.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewData_ValidateRow);
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.OptionsColumn.AllowFocus = false;
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 52;
            // 
            // colIdTcpP
            // 
            this.colIdTcpP.FieldName = "IdTcpP";
            this.colIdTcpP.Name = "colIdTcpP";
            this.colIdTcpP.OptionsColumn.AllowEdit = false;
            this.colIdTcpP.OptionsColumn.AllowFocus = false;
            this.colIdTcpP.Visible = true;
            this.colIdTcpP.VisibleIndex = 1;
            this.colIdTcpP.Width = 60;
            // 
            // colpc
            // 
            this.colpc.Caption = "Položka";
            this.colpc.FieldName = "pc";
            this.colpc.Name = "colpc";
            this.colpc.Visible = true;
            this.colpc.VisibleIndex = 2;
            this.colpc.Width = 37;
            // 
            // colfaktura
            // 
            this.colfaktura.Caption = "Číslo faktury";
            this.colfaktura.FieldName = "faktura";
            this.colfaktura.Name = "colfaktura";
            this.colfaktura.Visible = true;
            this.colfaktura.VisibleIndex = 3;
            this.colfaktura.Width = 176;
            // 
            // colpartNumber
            // 
            this.colpartNumber.Caption = "Číslo dílu";
            this.colpartNumber.FieldName = "partNumber";
            this.colpartNumber.Name = "colpartNumber";
            this.colpartNumber.Visible = true;
            this.colpartNumber.VisibleIndex = 4;
            this.colpartNumber.Width = 183;
            // 
            // colmn
            // 
            this.colmn.Caption = "Množství";
            this.colmn.FieldName = "mn";
            this.colmn.Name = "colmn";
            this.colmn.Visible = true;
            this.colmn.VisibleIndex = 5;
            this.colmn.Width = 96;
            // 
            // colzmn
            // 
            this.colzmn.Caption = "Zbývá množství";
            this.colzmn.FieldName = "zmn";
            this.colzmn.Name = "colzmn";
            this.colzmn.OptionsColumn.AllowEdit = false;
            this.colzmn.OptionsColumn.AllowFocus = false;
            this.colzmn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colzmn.Visible = true;
            this.colzmn.VisibleIndex = 6;
            this.colzmn.Width = 97;
            // 
            // colvmn
            // 
            this.colvmn.Caption = "Vydané množství";
            this.colvmn.FieldName = "vmn";
            this.colvmn.Name = "colvmn";
            this.colvmn.OptionsColumn.AllowEdit = false;
            this.colvmn.OptionsColumn.AllowFocus = false;
            this.colvmn.Visible = true;
            this.colvmn.VisibleIndex = 7;
            this.colvmn.Width = 105;
            // 
            // colhm
            // 
            this.colhm.Caption = "Hmotnost";
            this.colhm.FieldName = "hm";
            this.colhm.Name = "colhm";
            this.colhm.Visible = true;
            this.colhm.VisibleIndex = 8;
            this.colhm.Width = 88;
            // 
            // colzhm
            // 
            this.colzhm.Caption = "Zbývá hmotnost";
            this.colzhm.FieldName = "zhm";
            this.colzhm.Name = "colzhm";
            this.colzhm.OptionsColumn.AllowEdit = false;
            this.colzhm.OptionsColumn.AllowFocus = false;
            this.colzhm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colzhm.Visible = true;
            this.colzhm.VisibleIndex = 9;
            this.colzhm.Width = 88;
            // 
            // colvhm
            // 
            this.colvhm.Caption = "Vydaná hmotnost";
            this.colvhm.FieldName = "vhm";
            this.colvhm.Name = "colvhm";
            this.colvhm.OptionsColumn.AllowEdit = false;
            this.colvhm.OptionsColumn.AllowFocus = false;
            this.colvhm.Visible = true;
            this.colvhm.VisibleIndex = 10;
            this.colvhm.Width = 129;
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(1148, 570);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(116, 26);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(12, 570);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(116, 26);
            this.simpleButton2.TabIndex = 2;
            this.simpleButton2.Text = "Storno";
            // 
            // btAdd
            // 
            this.btAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAdd.Location = new System.Drawing.Point(1006, 570);
            this.btAdd.Name = "btAdd";
            this.btAdd.Size = new System.Drawing.Size(116, 26);
            this.btAdd.TabIndex = 3;
            this.btAdd.Text = "Přidat z dokladu";
            this.btAdd.Click += new System.EventHandler(this.btAdd_Click);
            // 
            // FormZaznamyTcpP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 606);
            this.Controls.Add(this.btAdd);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gridData);
            this.Name = "FormZaznamyTcpP";
            this.Text = "FormZaznamyTcpP";
            this.Shown += new System.EventHandler(this.FormZaznamyTcpP_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZaznamyTcpP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Data.DataSet dsData;
        private System.Data.DataTable dtZaznamyTcpP;
        private System.Data.DataColumn Id;
        private System.Data.DataColumn IdTcpP;
        private System.Data.DataColumn faktura;
        private System.Data.DataColumn partNumber;
        private System.Data.DataColumn mn;
        private System.Data.DataColumn zmn;
        private System.Data.DataColumn vmn;
        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTcpP;
        private DevExpress.XtraGrid.Columns.GridColumn colfaktura;
        private DevExpress.XtraGrid.Columns.GridColumn colpartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colmn;
        private DevExpress.XtraGrid.Columns.GridColumn colzmn;
        private DevExpress.XtraGrid.Columns.GridColumn colvmn;
        private DevExpress.XtraEditors.SimpleButton btOK;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btAdd;
        private System.Data.DataColumn pc;
        private System.Data.DataColumn hm;
        private System.Data.DataColumn zhm;
        private System.Data.DataColumn vhm;
        private DevExpress.XtraGrid.Columns.GridColumn colpc;
        private DevExpress.XtraGrid.Columns.GridColumn colhm;
        private DevExpress.XtraGrid.Columns.GridColumn colzhm;
        private DevExpress.XtraGrid.Columns.GridColumn colvhm;
    }
}
