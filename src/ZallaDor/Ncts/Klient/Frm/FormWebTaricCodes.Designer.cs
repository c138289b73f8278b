namespace ZallaDor.Ncts.Klient.Frm
{
    partial class FormWebTaricCodes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Data.DataSet dataSet1;
        private System.Data.DataColumn dcG01;
        private System.Data.DataColumn dcType;
        private System.Data.DataColumn dcTypeDesc;
        private System.Data.DataColumn dcCode;
        private DevExpress.XtraGrid.GridControl gridCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCodesList;
        private DevExpress.XtraGrid.Columns.GridColumn colG01;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtDelete;
        private DevExpress.XtraEditors.SimpleButton btOK;
        public DevExpress.XtraEditors.SimpleButton btCancel;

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
            this.dataSet1 = new System.Data.DataSet();
            this.dtCodes = new System.Data.DataTable();
            this.dcG01 = new System.Data.DataColumn();
            this.dcType = new System.Data.DataColumn();
            this.dcTypeDesc = new System.Data.DataColumn();
            this.dcCode = new System.Data.DataColumn();
            this.gridCodes = new DevExpress.XtraGrid.GridControl();
            this.gridViewCodesList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colG01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repBtDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtDelete)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dtCodes});
            // 
            // dtCodes
            // 
            this.dtCodes.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcG01,
            this.dcType,
            this.dcTypeDesc,
            this.dcCode});
            this.dtCodes.TableName = "dtCodes";
            // 
            // dcG01
            // 
            this.dcG01.Caption = "Položka";
            this.dcG01.ColumnName = "dcG01";
            this.dcG01.DataType = typeof(short);
            // 
            // dcType
            // 
            this.dcType.Caption = "Typ";
            this.dcType.ColumnName = "dcType";
            // 
            // dcTypeDesc
            // 
            this.dcTypeDesc.Caption = "Popis";
            this.dcTypeDesc.ColumnName = "dcTypeDesc";
            // 
            // dcCode
            // 
            this.dcCode.Caption = "Kód";
            this.dcCode.ColumnName = "dcCode";
            // 
            // gridCodes
            // 
            this.gridCodes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCodes.DataMember = "dtCodes";
            this.gridCodes.DataSource = this.dataSet1;
            this.gridCodes.Location = new System.Drawing.Point(1, 0);
            this.gridCodes.MainView = this.gridViewCodesList;
            this.gridCodes.Name = "gridCodes";
            this.gridCodes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtDelete});
            this.gridCodes.Size = new System.Drawing.Size(358, 185);
            this.gridCodes.TabIndex = 0;
            this.gridCodes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCodesList});
            // 
            // gridViewCodesList
            // 
            this.gridViewCodesList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colG01,
            this.colType,
            this.colTypeDesc,
            this.colCode,
            this.colDelete});
            this.gridViewCodesList.GridControl = this.gridCodes;
            this.gridViewCodesList.Name = "gridViewCodesList";
            this.gridViewCodesList.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewCodesList.OptionsView.ShowGroupPanel = false;
            // 
            // colG01
            // 
            this.colG01.Caption = "Položka";
            this.colG01.FieldName = "dcG01";
            this.colG01.Name = "colG01";
            this.colG01.OptionsColumn.AllowEdit = false;
            this.colG01.Visible = true;
            this.colG01.VisibleIndex = 0;
            this.colG01.Width = 45;
            // 
            // colType
            // 
            this.colType.Caption = "Údaj";
            this.colType.FieldName = "dcType";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.Width = 52;
            // 
            // colTypeDesc
            // 
            this.colTypeDesc.Caption = "Popis";
            this.colTypeDesc.FieldName = "dcTypeDesc";
            this.colTypeDesc.Name = "colTypeDesc";
            this.colTypeDesc.OptionsColumn.AllowEdit = false;
            this.colTypeDesc.Visible = true;
            this.colTypeDesc.VisibleIndex = 1;
            this.colTypeDesc.Width = 195;
            // 
            // colCode
            // 
            this.colCode.Caption = "Kód";
            this.colCode.FieldName = "dcCode";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 2;
            this.colCode.Width = 74;
            // 
            // colDelete
            // 
            this.colDelete.ColumnEdit = this.repBtDelete;
            this.colDelete.Name = "colDelete";
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 3;
            this.colDelete.Width = 26;
            // 
            // repBtDelete
            // 
            this.repBtDelete.AutoHeight = false;
            this.repBtDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repBtDelete.Name = "repBtDelete";
            this.repBtDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repBtDelete.Click += new System.EventHandler(this.repBtDelete_Click);
            // 
            // btCancel
            // 
            this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancel.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Critical;
            this.btCancel.Appearance.Options.UseForeColor = true;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(271, 198);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 24);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Storno";
            // 
            // btOK
            // 
            this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btOK.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Question;
            this.btOK.Appearance.Options.UseForeColor = true;
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(190, 198);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 24);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "Použít";
            // 
            // FormWebTaricCodes
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(358, 234);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.gridCodes);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormWebTaricCodes";
            this.Text = "WebTaric kódy";
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCodesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtDelete)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
