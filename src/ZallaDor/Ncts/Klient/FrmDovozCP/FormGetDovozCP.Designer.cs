namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    partial class FormGetDovozCP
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
            this.dataSet1 = new System.Data.DataSet();
            this.dtImportedData = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.gcImportedData = new DevExpress.XtraGrid.GridControl();
            this.gwImportedData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcCON_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcCON_BUL_ID_CON_ORIG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcSEN_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcREC_NM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.deDateFrom = new DevExpress.XtraEditors.DateEdit();
            this.btRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.btOK = new DevExpress.XtraEditors.SimpleButton();
            this.btCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwImportedData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dtImportedData});
            // 
            // dtImportedData
            // 
            this.dtImportedData.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4});
            this.dtImportedData.TableName = "dtImportedData";
            // 
            // dataColumn1
            // 
            this.dataColumn1.Caption = "Číslo přepravního listu";
            this.dataColumn1.ColumnName = "CON-ID";
            // 
            // dataColumn2
            // 
            this.dataColumn2.Caption = "Kód depa odeslání";
            this.dataColumn2.ColumnName = "CON-BUL-ID-CON-ORIG";
            // 
            // dataColumn3
            // 
            this.dataColumn3.Caption = "Odesílatel název";
            this.dataColumn3.ColumnName = "SEN-NM";
            // 
            // dataColumn4
            // 
            this.dataColumn4.Caption = "Příjemce název";
            this.dataColumn4.ColumnName = "REC-NM";
            // 
            // gcImportedData
            // 
            this.gcImportedData.DataMember = "dtImportedData";
            this.gcImportedData.DataSource = this.dataSet1;
            this.gcImportedData.Location = new System.Drawing.Point(2, 2);
            this.gcImportedData.MainView = this.gwImportedData;
            this.gcImportedData.Name = "gcImportedData";
            this.gcImportedData.Size = new System.Drawing.Size(1039, 393);
            this.gcImportedData.TabIndex = 0;
            this.gcImportedData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gwImportedData});
            // 
            // gwImportedData
            // 
            this.gwImportedData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcCON_ID,
            this.gcCON_BUL_ID_CON_ORIG,
            this.gcSEN_NM,
            this.gcREC_NM});
            this.gwImportedData.GridControl = this.gcImportedData;
            this.gwImportedData.Name = "gwImportedData";
            this.gwImportedData.OptionsBehavior.Editable = false;
            this.gwImportedData.OptionsMenu.EnableFooterMenu = false;
            this.gwImportedData.OptionsMenu.EnableGroupPanelMenu = false;
            this.gwImportedData.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gwImportedData.OptionsView.ShowAutoFilterRow = true;
            this.gwImportedData.OptionsView.ShowGroupPanel = false;
            // 
            // gcCON_ID
            // 
            this.gcCON_ID.Caption = "Číslo přepravního listu";
            this.gcCON_ID.FieldName = "CON-ID";
            this.gcCON_ID.Name = "gcCON_ID";
            this.gcCON_ID.Visible = true;
            this.gcCON_ID.VisibleIndex = 0;
            this.gcCON_ID.Width = 131;
            // 
            // gcCON_BUL_ID_CON_ORIG
            // 
            this.gcCON_BUL_ID_CON_ORIG.Caption = "Depo odeslání";
            this.gcCON_BUL_ID_CON_ORIG.FieldName = "CON-BUL-ID-CON-ORIG";
            this.gcCON_BUL_ID_CON_ORIG.Name = "gcCON_BUL_ID_CON_ORIG";
            this.gcCON_BUL_ID_CON_ORIG.Visible = true;
            this.gcCON_BUL_ID_CON_ORIG.VisibleIndex = 1;
            this.gcCON_BUL_ID_CON_ORIG.Width = 94;
            // 
            // gcSEN_NM
            // 
            this.gcSEN_NM.Caption = "Odesílatel název";
            this.gcSEN_NM.FieldName = "SEN-NM";
            this.gcSEN_NM.Name = "gcSEN_NM";
            this.gcSEN_NM.Visible = true;
            this.gcSEN_NM.VisibleIndex = 2;
            this.gcSEN_NM.Width = 393;
            // 
            // gcREC_NM
            // 
            this.gcREC_NM.Caption = "Příjemce název";
            this.gcREC_NM.FieldName = "REC-NM";
            this.gcREC_NM.Name = "gcREC_NM";
            this.gcREC_NM.Visible = true;
            this.gcREC_NM.VisibleIndex = 3;
            this.gcREC_NM.Width = 400;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(2, 410);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(99, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Datum vytvoření od:";
            // 
            // deDateFrom
            // 
            this.deDateFrom.EditValue = null;
            this.deDateFrom.Location = new System.Drawing.Point(107, 407);
            this.deDateFrom.Name = "deDateFrom";
            this.deDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDateFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deDateFrom.Size = new System.Drawing.Size(107, 20);
            this.deDateFrom.TabIndex = 2;
            // 
            // btRefresh
            // 
            this.btRefresh.Location = new System.Drawing.Point(220, 408);
            this.btRefresh.Name = "btRefresh";
            this.btRefresh.Size = new System.Drawing.Size(113, 19);
            this.btRefresh.TabIndex = 3;
            this.btRefresh.Text = "Aktualizovat seznam";
            this.btRefresh.Click += new System.EventHandler(this.btRefresh_Click);
            // 
            // btOK
            // 
            this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btOK.Location = new System.Drawing.Point(883, 408);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(65, 18);
            this.btOK.TabIndex = 4;
            this.btOK.Text = "OK";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Location = new System.Drawing.Point(965, 408);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(65, 18);
            this.btCancel.TabIndex = 5;
            this.btCancel.Text = "Cancel";
            // 
            // FormGetDovozCP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1042, 434);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btRefresh);
            this.Controls.Add(this.deDateFrom);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.gcImportedData);
            this.Name = "FormGetDovozCP";
            this.Text = "Import dat";
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtImportedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gwImportedData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDateFrom.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dtImportedData;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private DevExpress.XtraGrid.GridControl gcImportedData;
        private DevExpress.XtraGrid.Views.Grid.GridView gwImportedData;
        private DevExpress.XtraGrid.Columns.GridColumn gcCON_ID;
        private DevExpress.XtraGrid.Columns.GridColumn gcCON_BUL_ID_CON_ORIG;
        private DevExpress.XtraGrid.Columns.GridColumn gcSEN_NM;
        private DevExpress.XtraGrid.Columns.GridColumn gcREC_NM;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deDateFrom;
        private DevExpress.XtraEditors.SimpleButton btRefresh;
        private DevExpress.XtraEditors.SimpleButton btOK;
        private DevExpress.XtraEditors.SimpleButton btCancel;
    }
}
