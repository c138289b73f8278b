namespace ZallaDor.Ncts.Klient.FormDovozZNH
{
	partial class FormSelRKod
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Data.DataSet dsData;
		private System.Data.DataTable dtData;
		private System.Data.DataColumn POLSA;
		private System.Data.DataColumn PKOD;
		private System.Data.DataColumn SAZBA;
		private DevExpress.XtraGrid.GridControl gridData;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colPOLSA;
		private DevExpress.XtraGrid.Columns.GridColumn colPKOD;
		private DevExpress.XtraGrid.Columns.GridColumn colSAZBA;
		private DevExpress.XtraEditors.SimpleButton btCancel;
		private DevExpress.XtraEditors.SimpleButton btOK;
		private System.Data.DataColumn CERT_1;
		private System.Data.DataColumn CERT_2;
		private DevExpress.XtraGrid.Columns.GridColumn colCERT_1;
		private DevExpress.XtraGrid.Columns.GridColumn colCERT_2;
		private System.Data.DataColumn TYP_CP;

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
			this.dtData = new System.Data.DataTable();
			this.POLSA = new System.Data.DataColumn();
			this.PKOD = new System.Data.DataColumn();
			this.SAZBA = new System.Data.DataColumn();
			this.CERT_1 = new System.Data.DataColumn();
			this.CERT_2 = new System.Data.DataColumn();
			this.TYP_CP = new System.Data.DataColumn();
			this.gridData = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPOLSA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPKOD = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSAZBA = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCERT_1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCERT_2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btOK = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.SuspendLayout();
			// 
			// dsData
			// 
			this.dsData.DataSetName = "NewDataSet";
			this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtData});
			// 
			// dtData
			// 
			this.dtData.Columns.AddRange(new System.Data.DataColumn[] {
            this.POLSA,
            this.PKOD,
            this.SAZBA,
            this.CERT_1,
            this.CERT_2,
            this.TYP_CP});
			this.dtData.TableName = "dtData";
			// 
			// POLSA
			// 
			this.POLSA.Caption = "POLSA";
			this.POLSA.ColumnName = "POLSA";
			// 
			// PKOD
			// 
			this.PKOD.Caption = "PKOD";
			this.PKOD.ColumnName = "PKOD";
			// 
			// SAZBA
			// 
			this.SAZBA.Caption = "SAZBA";
			this.SAZBA.ColumnName = "SAZBA";
			this.SAZBA.DataType = typeof(decimal);
			// 
			// CERT_1
			// 
			this.CERT_1.Caption = "CERT_1";
			this.CERT_1.ColumnName = "CERT_1";
			// 
			// CERT_2
			// 
			this.CERT_2.Caption = "CERT_2";
			this.CERT_2.ColumnName = "CERT_2";
			// 
			// TYP_CP
			// 
			this.TYP_CP.Caption = "TYP_CP";
			this.TYP_CP.ColumnName = "TYP_CP";
			// 
			// gridData
			// 
			this.gridData.DataMember = "dtData";
			this.gridData.DataSource = this.dsData;
			this.gridData.Location = new System.Drawing.Point(12, 2);
			this.gridData.MainView = this.gridView1;
			this.gridData.Name = "gridData";
			this.gridData.Size = new System.Drawing.Size(514, 138);
			this.gridData.TabIndex = 0;
			this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPOLSA,
            this.colPKOD,
            this.colSAZBA,
            this.colCERT_1,
            this.colCERT_2});
			this.gridView1.GridControl = this.gridData;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colPOLSA
			// 
			this.colPOLSA.Caption = "Položka sazebníku";
			this.colPOLSA.FieldName = "POLSA";
			this.colPOLSA.Name = "colPOLSA";
			this.colPOLSA.Visible = true;
			this.colPOLSA.VisibleIndex = 0;
			// 
			// colPKOD
			// 
			this.colPKOD.Caption = "Přídavný kód";
			this.colPKOD.FieldName = "PKOD";
			this.colPKOD.Name = "colPKOD";
			this.colPKOD.Visible = true;
			this.colPKOD.VisibleIndex = 1;
			// 
			// colSAZBA
			// 
			this.colSAZBA.Caption = "Sazba DPH";
			this.colSAZBA.FieldName = "SAZBA";
			this.colSAZBA.Name = "colSAZBA";
			this.colSAZBA.Visible = true;
			this.colSAZBA.VisibleIndex = 2;
			// 
			// colCERT_1
			// 
			this.colCERT_1.Caption = "Certifikát 1";
			this.colCERT_1.FieldName = "CERT_1";
			this.colCERT_1.Name = "colCERT_1";
			this.colCERT_1.Visible = true;
			this.colCERT_1.VisibleIndex = 3;
			// 
			// colCERT_2
			// 
			this.colCERT_2.Caption = "Certifikát 2";
			this.colCERT_2.FieldName = "CERT_2";
			this.colCERT_2.Name = "colCERT_2";
			this.colCERT_2.Visible = true;
			this.colCERT_2.VisibleIndex = 4;
			// 
			// btCancel
			// 
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(333, 146);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 1;
			this.btCancel.Text = "Storno";
			// 
			// btOK
			// 
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(451, 146);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 2;
			this.btOK.Text = "Použít";
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// FormSelRKod
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(538, 176);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.gridData);
			this.Name = "FormSelRKod";
			this.Text = "Výběr R - kódu";
			this.Shown += new System.EventHandler(this.FormSelRKod_Shown);
			((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
