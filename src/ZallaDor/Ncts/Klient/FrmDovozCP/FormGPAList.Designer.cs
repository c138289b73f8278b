namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
  partial class FormGPAList
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
      this.dsGridData = new System.Data.DataSet();
      this.dtGPA = new System.Data.DataTable();
      this.dcGPA00 = new System.Data.DataColumn();
      this.dcGPA01 = new System.Data.DataColumn();
      this.dcGPA02 = new System.Data.DataColumn();
      this.dcGPA03 = new System.Data.DataColumn();
      this.dcQGPA01 = new System.Data.DataColumn();
      this.dcQGPA03 = new System.Data.DataColumn();
      this.dcQGPA07 = new System.Data.DataColumn();
      this.dcQGPA04 = new System.Data.DataColumn();
      this.dcG01 = new System.Data.DataColumn();
      this.dcQGPA05 = new System.Data.DataColumn();
      this.gridGPA = new DevExpress.XtraGrid.GridControl();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.coldcG01 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcGPA00 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcGPA01 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcGPA02 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcGPA03 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcQGPA01 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcQGPA03 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcQGPA05 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcQGPA07 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldcQGPA04 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btExport = new DevExpress.XtraEditors.SimpleButton();
      this.btPrint = new DevExpress.XtraEditors.SimpleButton();
      this.btClose = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      this.SuspendLayout();
      // 
      // dsGridData
      // 
      this.dsGridData.DataSetName = "NewDataSet";
      this.dsGridData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtGPA});
      // 
      // dtGPA
      // 
      this.dtGPA.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcGPA00,
            this.dcGPA01,
            this.dcGPA02,
            this.dcGPA03,
            this.dcQGPA01,
            this.dcQGPA03,
            this.dcQGPA07,
            this.dcQGPA04,
            this.dcG01,
            this.dcQGPA05});
      this.dtGPA.TableName = "dtGPA";
      // 
      // dcGPA00
      // 
      this.dcGPA00.Caption = "dcGPA00";
      this.dcGPA00.ColumnName = "dcGPA00";
      this.dcGPA00.DataType = typeof(int);
      // 
      // dcGPA01
      // 
      this.dcGPA01.Caption = "dcGPA01";
      this.dcGPA01.ColumnName = "dcGPA01";
      // 
      // dcGPA02
      // 
      this.dcGPA02.Caption = "dcGPA02";
      this.dcGPA02.ColumnName = "dcGPA02";
      // 
      // dcGPA03
      // 
      this.dcGPA03.Caption = "dcGPA03";
      this.dcGPA03.ColumnName = "dcGPA03";
      // 
      // dcQGPA01
      // 
      this.dcQGPA01.Caption = "dcQGPA01";
      this.dcQGPA01.ColumnName = "dcQGPA01";
      this.dcQGPA01.DataType = typeof(decimal);
      // 
      // dcQGPA03
      // 
      this.dcQGPA03.Caption = "dcQGPA03";
      this.dcQGPA03.ColumnName = "dcQGPA03";
      // 
      // dcQGPA07
      // 
      this.dcQGPA07.Caption = "dcQGPA07";
      this.dcQGPA07.ColumnName = "dcQGPA07";
      // 
      // dcQGPA04
      // 
      this.dcQGPA04.ColumnName = "dcQGPA04";
      this.dcQGPA04.DataType = typeof(int);
      // 
      // dcG01
      // 
      this.dcG01.Caption = "dcG01";
      this.dcG01.ColumnName = "dcG01";
      this.dcG01.DataType = typeof(int);
      // 
      // dcQGPA05
      // 
      this.dcQGPA05.Caption = "dcQGPA05";
      this.dcQGPA05.ColumnName = "dcQGPA05";
      this.dcQGPA05.DataType = typeof(decimal);
      // 
      // gridGPA
      // 
      this.gridGPA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gridGPA.DataMember = "dtGPA";
      this.gridGPA.DataSource = this.dsGridData;
      this.gridGPA.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
      this.gridGPA.Location = new System.Drawing.Point(1, -2);
      this.gridGPA.MainView = this.gridView1;
      this.gridGPA.Margin = new System.Windows.Forms.Padding(2);
      this.gridGPA.Name = "gridGPA";
      this.gridGPA.Size = new System.Drawing.Size(1019, 429);
      this.gridGPA.TabIndex = 0;
      this.gridGPA.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcG01,
            this.coldcGPA00,
            this.coldcGPA01,
            this.coldcGPA02,
            this.coldcGPA03,
            this.coldcQGPA01,
            this.coldcQGPA03,
            this.coldcQGPA05,
            this.coldcQGPA07,
            this.coldcQGPA04});
      this.gridView1.DetailHeight = 239;
      this.gridView1.FixedLineWidth = 1;
      this.gridView1.GridControl = this.gridGPA;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsBehavior.Editable = false;
      this.gridView1.OptionsView.ShowAutoFilterRow = true;
      this.gridView1.OptionsView.ShowFooter = true;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridView1.PrintInitialize += new DevExpress.XtraGrid.Views.Base.PrintInitializeEventHandler(this.gridView1_PrintInitialize);
      // 
      // coldcG01
      // 
      this.coldcG01.Caption = "Položka";
      this.coldcG01.FieldName = "dcG01";
      this.coldcG01.Name = "coldcG01";
      this.coldcG01.Visible = true;
      this.coldcG01.VisibleIndex = 0;
      this.coldcG01.Width = 63;
      // 
      // coldcGPA00
      // 
      this.coldcGPA00.Caption = "pc";
      this.coldcGPA00.FieldName = "dcGPA00";
      this.coldcGPA00.Name = "coldcGPA00";
      this.coldcGPA00.Visible = true;
      this.coldcGPA00.VisibleIndex = 1;
      this.coldcGPA00.Width = 55;
      // 
      // coldcGPA01
      // 
      this.coldcGPA01.Caption = "Druh";
      this.coldcGPA01.FieldName = "dcGPA01";
      this.coldcGPA01.Name = "coldcGPA01";
      this.coldcGPA01.Visible = true;
      this.coldcGPA01.VisibleIndex = 2;
      this.coldcGPA01.Width = 48;
      // 
      // coldcGPA02
      // 
      this.coldcGPA02.Caption = "Označení";
      this.coldcGPA02.FieldName = "dcGPA02";
      this.coldcGPA02.Name = "coldcGPA02";
      this.coldcGPA02.Visible = true;
      this.coldcGPA02.VisibleIndex = 3;
      this.coldcGPA02.Width = 247;
      // 
      // coldcGPA03
      // 
      this.coldcGPA03.Caption = "Kategorie";
      this.coldcGPA03.FieldName = "dcGPA03";
      this.coldcGPA03.Name = "coldcGPA03";
      this.coldcGPA03.Visible = true;
      this.coldcGPA03.VisibleIndex = 4;
      this.coldcGPA03.Width = 47;
      // 
      // coldcQGPA01
      // 
      this.coldcQGPA01.Caption = "Množství";
      this.coldcQGPA01.FieldName = "dcQGPA01";
      this.coldcQGPA01.Name = "coldcQGPA01";
      this.coldcQGPA01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
      this.coldcQGPA01.Visible = true;
      this.coldcQGPA01.VisibleIndex = 5;
      this.coldcQGPA01.Width = 117;
      // 
      // coldcQGPA03
      // 
      this.coldcQGPA03.Caption = "Mj";
      this.coldcQGPA03.FieldName = "dcQGPA03";
      this.coldcQGPA03.Name = "coldcQGPA03";
      this.coldcQGPA03.Visible = true;
      this.coldcQGPA03.VisibleIndex = 6;
      this.coldcQGPA03.Width = 54;
      // 
      // coldcQGPA05
      // 
      this.coldcQGPA05.Caption = "Hmotnost";
      this.coldcQGPA05.FieldName = "dcQGPA05";
      this.coldcQGPA05.Name = "coldcQGPA05";
      this.coldcQGPA05.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
      this.coldcQGPA05.Visible = true;
      this.coldcQGPA05.VisibleIndex = 7;
      this.coldcQGPA05.Width = 97;
      // 
      // coldcQGPA07
      // 
      this.coldcQGPA07.Caption = "Povolení";
      this.coldcQGPA07.FieldName = "dcQGPA07";
      this.coldcQGPA07.Name = "coldcQGPA07";
      this.coldcQGPA07.Visible = true;
      this.coldcQGPA07.VisibleIndex = 8;
      this.coldcQGPA07.Width = 205;
      // 
      // coldcQGPA04
      // 
      this.coldcQGPA04.Caption = "Před.Pol.";
      this.coldcQGPA04.FieldName = "dcQGPA04";
      this.coldcQGPA04.Name = "coldcQGPA04";
      this.coldcQGPA04.Visible = true;
      this.coldcQGPA04.VisibleIndex = 9;
      this.coldcQGPA04.Width = 61;
      // 
      // btExport
      // 
      this.btExport.Location = new System.Drawing.Point(12, 432);
      this.btExport.Name = "btExport";
      this.btExport.Size = new System.Drawing.Size(72, 23);
      this.btExport.TabIndex = 1;
      this.btExport.Text = "Export";
      this.btExport.Click += new System.EventHandler(this.btExport_Click);
      // 
      // btPrint
      // 
      this.btPrint.Location = new System.Drawing.Point(102, 432);
      this.btPrint.Name = "btPrint";
      this.btPrint.Size = new System.Drawing.Size(72, 23);
      this.btPrint.TabIndex = 2;
      this.btPrint.Text = "Tisk";
      this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
      // 
      // btClose
      // 
      this.btClose.Location = new System.Drawing.Point(936, 432);
      this.btClose.Name = "btClose";
      this.btClose.Size = new System.Drawing.Size(72, 23);
      this.btClose.TabIndex = 3;
      this.btClose.Text = "Zavřít";
      this.btClose.Click += new System.EventHandler(this.btClose_Click);
      // 
      // FormGPAList
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1020, 462);
      this.Controls.Add(this.btClose);
      this.Controls.Add(this.btPrint);
      this.Controls.Add(this.btExport);
      this.Controls.Add(this.gridGPA);
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "FormGPAList";
      this.Text = "Předchozí doklady";
      ((System.ComponentModel.ISupportInitialize)(this.dsGridData)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtGPA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridGPA)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Data.DataSet dsGridData;
    private System.Data.DataTable dtGPA;
    private System.Data.DataColumn dcGPA00;
    private System.Data.DataColumn dcGPA01;
    private System.Data.DataColumn dcGPA02;
    private System.Data.DataColumn dcGPA03;
    private System.Data.DataColumn dcQGPA01;
    private System.Data.DataColumn dcQGPA03;
    private System.Data.DataColumn dcQGPA07;
    private DevExpress.XtraGrid.GridControl gridGPA;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn coldcGPA00;
    private DevExpress.XtraGrid.Columns.GridColumn coldcGPA01;
    private DevExpress.XtraGrid.Columns.GridColumn coldcGPA02;
    private DevExpress.XtraGrid.Columns.GridColumn coldcGPA03;
    private DevExpress.XtraGrid.Columns.GridColumn coldcQGPA01;
    private DevExpress.XtraGrid.Columns.GridColumn coldcQGPA03;
    private DevExpress.XtraGrid.Columns.GridColumn coldcQGPA07;
    private DevExpress.XtraEditors.SimpleButton btExport;
    private System.Data.DataColumn dcQGPA04;
    private DevExpress.XtraGrid.Columns.GridColumn coldcQGPA04;
    private System.Data.DataColumn dcG01;
    private DevExpress.XtraGrid.Columns.GridColumn coldcG01;
    private System.Data.DataColumn dcQGPA05;
    private DevExpress.XtraGrid.Columns.GridColumn coldcQGPA05;
    private DevExpress.XtraEditors.SimpleButton btPrint;
    private DevExpress.XtraEditors.SimpleButton btClose;
  }
}
