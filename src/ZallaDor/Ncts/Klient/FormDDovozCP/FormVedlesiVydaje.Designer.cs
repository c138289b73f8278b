namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    partial class FormVedlesiVydaje
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVedlesiVydaje));
            this.dsGrid = new System.Data.DataSet();
            this.dtCharges = new System.Data.DataTable();
            this.Description = new System.Data.DataColumn();
            this.UnitPrice = new System.Data.DataColumn();
            this.Count = new System.Data.DataColumn();
            this.Charge = new System.Data.DataColumn();
            this.gridCharges = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnApply = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dsGrid
            // 
            this.dsGrid.DataSetName = "NewDataSet";
            this.dsGrid.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCharges});
            // 
            // dtCharges
            // 
            this.dtCharges.Columns.AddRange(new System.Data.DataColumn[] {
            this.Description,
            this.UnitPrice,
            this.Count,
            this.Charge});
            this.dtCharges.TableName = "dtCharges";
            // 
            // Description
            // 
            this.Description.Caption = "Description";
            this.Description.ColumnName = "Description";
            // 
            // UnitPrice
            // 
            this.UnitPrice.Caption = "UnitPrice";
            this.UnitPrice.ColumnName = "UnitPrice";
            this.UnitPrice.DataType = typeof(decimal);
            // 
            // Count
            // 
            this.Count.Caption = "Count";
            this.Count.ColumnName = "Count";
            this.Count.DataType = typeof(int);
            // 
            // Charge
            // 
            this.Charge.Caption = "Charge";
            this.Charge.ColumnName = "Charge";
            this.Charge.DataType = typeof(decimal);
            // 
            // gridCharges
            // 
            this.gridCharges.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCharges.DataMember = "dtCharges";
            this.gridCharges.DataSource = this.dsGrid;
            this.gridCharges.Location = new System.Drawing.Point(0, 1);
            this.gridCharges.MainView = this.gridView1;
            this.gridCharges.Name = "gridCharges";
            this.gridCharges.Size = new System.Drawing.Size(650, 240);
            this.gridCharges.TabIndex = 0;
            this.gridCharges.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colUnitPrice,
            this.colCount,
            this.colCharge});
            this.gridView1.GridControl = this.gridCharges;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView1.OptionsBehavior.SummariesIgnoreNullValues = true;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Popis";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 0;
            this.colDescription.Width = 256;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.Caption = "Jednotková cena";
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowEdit = false;
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 1;
            this.colUnitPrice.Width = 143;
            // 
            // colCount
            // 
            this.colCount.Caption = "Počet";
            this.colCount.FieldName = "Count";
            this.colCount.Name = "colCount";
            this.colCount.Visible = true;
            this.colCount.VisibleIndex = 2;
            // 
            // colCharge
            // 
            this.colCharge.Caption = "Poplatek";
            this.colCharge.FieldName = "colCharge";
            this.colCharge.Name = "colCharge";
            this.colCharge.OptionsColumn.AllowEdit = false;
            this.colCharge.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colCharge.UnboundExpression = "[UnitPrice] * [Count]";
            this.colCharge.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.colCharge.Visible = true;
            this.colCharge.VisibleIndex = 3;
            this.colCharge.Width = 158;
            // 
            // btStorno
            // 
            this.btStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btStorno.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btStorno.ImageOptions.Image")));
            this.btStorno.Location = new System.Drawing.Point(555, 250);
            this.btStorno.Margin = new System.Windows.Forms.Padding(2, 6, 12, 6);
            this.btStorno.Name = "btStorno";
            this.btStorno.Padding = new System.Windows.Forms.Padding(10, 4, 4, 4);
            this.btStorno.Size = new System.Drawing.Size(86, 29);
            this.btStorno.TabIndex = 102;
            this.btStorno.Text = "Storno";
            // 
            // btnApply
            // 
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApply.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnApply.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.ImageOptions.Image")));
            this.btnApply.Location = new System.Drawing.Point(465, 250);
            this.btnApply.Margin = new System.Windows.Forms.Padding(2, 6, 6, 6);
            this.btnApply.Name = "btnApply";
            this.btnApply.Padding = new System.Windows.Forms.Padding(10, 4, 4, 4);
            this.btnApply.Size = new System.Drawing.Size(82, 29);
            this.btnApply.TabIndex = 100;
            this.btnApply.Text = "Použít";
            this.btnApply.Click += new System.EventHandler(this.btnPouzit_Click);
            // 
            // FormVedlesiVydaje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 289);
            this.Controls.Add(this.btStorno);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.gridCharges);
            this.IconOptions.Image = ((System.Drawing.Image)(resources.GetObject("FormVedlesiVydaje.IconOptions.Image")));
            this.MinimumSize = new System.Drawing.Size(652, 0);
            this.Name = "FormVedlesiVydaje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Vedlejší výdaje";
            ((System.ComponentModel.ISupportInitialize)(this.dsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Data.DataSet dsGrid;
        private System.Data.DataTable dtCharges;
        private System.Data.DataColumn Description;
        private System.Data.DataColumn UnitPrice;
        private DevExpress.XtraGrid.GridControl gridCharges;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Data.DataColumn Count;
        private System.Data.DataColumn Charge;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCount;
        private DevExpress.XtraGrid.Columns.GridColumn colCharge;
        public DevExpress.XtraEditors.SimpleButton btStorno;
        public DevExpress.XtraEditors.SimpleButton btnApply;
    }
}
