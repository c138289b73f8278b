namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    partial class FormZaznamyTcpVPridat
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
            this.gridData = new DevExpress.XtraGrid.GridControl();
            this.dsData = new System.Data.DataSet();
            this.dtTcpP = new System.Data.DataTable();
            this.Id = new System.Data.DataColumn();
            this.MRN = new System.Data.DataColumn();
            this.faktura = new System.Data.DataColumn();
            this.partNumber = new System.Data.DataColumn();
            this.zmn = new System.Data.DataColumn();
            this.mn = new System.Data.DataColumn();
            this.IdTcpP = new System.Data.DataColumn();
            this.pc = new System.Data.DataColumn();
            this.hm = new System.Data.DataColumn();
            this.zhm = new System.Data.DataColumn();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMRN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaktura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzhm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.lblMRNTcpP = new DevExpress.XtraEditors.LabelControl();
            this.txtMRNTcpP = new DevExpress.XtraEditors.TextEdit();
            this.lblFaktura = new DevExpress.XtraEditors.LabelControl();
            this.txtFaktura = new DevExpress.XtraEditors.TextEdit();
            this.lblPartNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtPartNumber = new DevExpress.XtraEditors.TextEdit();
            this.chkMRNTcpPFiltr = new DevExpress.XtraEditors.CheckEdit();
            this.chkFakturaFiltr = new DevExpress.XtraEditors.CheckEdit();
            this.chkPartNumberFiltr = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTcpP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRNTcpP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaktura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMRNTcpPFiltr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFakturaFiltr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPartNumberFiltr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridData
            // 
            this.gridData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridData.DataMember = "dtTcpP";
            this.gridData.DataSource = this.dsData;
            this.gridData.Location = new System.Drawing.Point(1, 0);
            this.gridData.MainView = this.gridViewData;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(1127, 397);
            this.gridData.TabIndex = 0;
            this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // dsData
            // 
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtTcpP});
            // 
            // dtTcpP
            // 
            this.dtTcpP.Columns.AddRange(new System.Data.DataColumn[] {
            this.Id,
            this.MRN,
            this.faktura,
            this.partNumber,
            this.zmn,
            this.mn,
            this.IdTcpP,
            this.pc,
            this.hm,
            this.zhm});
            this.dtTcpP.TableName = "dtTcpP";
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.ColumnName = "Id";
            this.Id.DataType = typeof(int);
            // 
            // MRN
            // 
            this.MRN.Caption = "MRN";
            this.MRN.ColumnName = "MRN";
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
            // zmn
            // 
            this.zmn.Caption = "zmn";
            this.zmn.ColumnName = "zmn";
            this.zmn.DataType = typeof(decimal);
            // 
            // mn
            // 
            this.mn.Caption = "mn";
            this.mn.ColumnName = "mn";
            this.mn.DataType = typeof(decimal);
            // 
            // IdTcpP
            // 
            this.IdTcpP.Caption = "IdTcpP";
            this.IdTcpP.ColumnName = "IdTcpP";
            this.IdTcpP.DataType = typeof(int);
            // 
            // pc
            // 
            this.pc.Caption = "pc";
            this.pc.ColumnName = "pc";
            this.pc.DataType = typeof(int);
            // 
            // hm
            // 
            this.hm.Caption = "hm";
            this.hm.ColumnName = "hm";
            this.hm.DataType = typeof(decimal);
            // 
            // zhm
            // 
            this.zhm.Caption = "zhm";
            this.zhm.ColumnName = "zhm";
            this.zhm.DataType = typeof(decimal);
            // 
            // gridViewData
            // 
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colMRN,
            this.colpc,
            this.colfaktura,
            this.colpartNumber,
            this.colzmn,
            this.colmn,
            this.colzhm,
            this.colhm});
            this.gridViewData.GridControl = this.gridData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsBehavior.Editable = false;
            this.gridViewData.OptionsSelection.MultiSelect = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.OptionsView.ShowViewCaption = true;
            this.gridViewData.ViewCaption = "Zobrazeno prvních 1000 záznamů";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.Visible = true;
            this.colId.VisibleIndex = 0;
            this.colId.Width = 62;
            // 
            // colMRN
            // 
            this.colMRN.Caption = "MRN TcpP";
            this.colMRN.FieldName = "MRN";
            this.colMRN.Name = "colMRN";
            this.colMRN.Visible = true;
            this.colMRN.VisibleIndex = 1;
            this.colMRN.Width = 130;
            // 
            // colpc
            // 
            this.colpc.Caption = "Položka";
            this.colpc.FieldName = "pc";
            this.colpc.Name = "colpc";
            this.colpc.Visible = true;
            this.colpc.VisibleIndex = 2;
            this.colpc.Width = 46;
            // 
            // colfaktura
            // 
            this.colfaktura.Caption = "Číslo faktury";
            this.colfaktura.FieldName = "faktura";
            this.colfaktura.Name = "colfaktura";
            this.colfaktura.Visible = true;
            this.colfaktura.VisibleIndex = 3;
            this.colfaktura.Width = 221;
            // 
            // colpartNumber
            // 
            this.colpartNumber.Caption = "Číslo dílu";
            this.colpartNumber.FieldName = "partNumber";
            this.colpartNumber.Name = "colpartNumber";
            this.colpartNumber.Visible = true;
            this.colpartNumber.VisibleIndex = 4;
            this.colpartNumber.Width = 223;
            // 
            // colzmn
            // 
            this.colzmn.Caption = "Zbývá množství";
            this.colzmn.FieldName = "zmn";
            this.colzmn.Name = "colzmn";
            this.colzmn.Visible = true;
            this.colzmn.VisibleIndex = 5;
            this.colzmn.Width = 103;
            // 
            // colmn
            // 
            this.colmn.Caption = "Přijaté množství";
            this.colmn.FieldName = "mn";
            this.colmn.Name = "colmn";
            this.colmn.Visible = true;
            this.colmn.VisibleIndex = 6;
            this.colmn.Width = 103;
            // 
            // colzhm
            // 
            this.colzhm.Caption = "Zbývá hmotnost";
            this.colzhm.FieldName = "zhm";
            this.colzhm.Name = "colzhm";
            this.colzhm.Visible = true;
            this.colzhm.VisibleIndex = 7;
            this.colzhm.Width = 103;
            // 
            // colhm
            // 
            this.colhm.Caption = "Přijatá hmotnost";
            this.colhm.FieldName = "hm";
            this.colhm.Name = "colhm";
            this.colhm.Visible = true;
            this.colhm.VisibleIndex = 8;
            this.colhm.Width = 118;
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(13, 455);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(116, 26);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Storno";
            // 
            // simpleButton1
            // 
            this.simpleButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton1.Location = new System.Drawing.Point(1006, 455);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(116, 26);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "OK";
            // 
            // lblMRNTcpP
            // 
            this.lblMRNTcpP.Location = new System.Drawing.Point(9, 406);
            this.lblMRNTcpP.Name = "lblMRNTcpP";
            this.lblMRNTcpP.Size = new System.Drawing.Size(48, 13);
            this.lblMRNTcpP.TabIndex = 6;
            this.lblMRNTcpP.Text = "MRN TcpP";
            // 
            // txtMRNTcpP
            // 
            this.txtMRNTcpP.EditValue = "";
            this.txtMRNTcpP.Location = new System.Drawing.Point(74, 403);
            this.txtMRNTcpP.Name = "txtMRNTcpP";
            this.txtMRNTcpP.Properties.MaxLength = 100;
            this.txtMRNTcpP.Size = new System.Drawing.Size(196, 20);
            this.txtMRNTcpP.TabIndex = 5;
            // 
            // lblFaktura
            // 
            this.lblFaktura.Location = new System.Drawing.Point(316, 407);
            this.lblFaktura.Name = "lblFaktura";
            this.lblFaktura.Size = new System.Drawing.Size(60, 13);
            this.lblFaktura.TabIndex = 8;
            this.lblFaktura.Text = "Číslo faktury";
            // 
            // txtFaktura
            // 
            this.txtFaktura.EditValue = "";
            this.txtFaktura.Location = new System.Drawing.Point(381, 404);
            this.txtFaktura.Name = "txtFaktura";
            this.txtFaktura.Properties.MaxLength = 100;
            this.txtFaktura.Size = new System.Drawing.Size(188, 20);
            this.txtFaktura.TabIndex = 7;
            this.txtFaktura.Validated += new System.EventHandler(this.txtFaktura_Validated);
            // 
            // lblPartNumber
            // 
            this.lblPartNumber.Location = new System.Drawing.Point(624, 406);
            this.lblPartNumber.Name = "lblPartNumber";
            this.lblPartNumber.Size = new System.Drawing.Size(41, 13);
            this.lblPartNumber.TabIndex = 10;
            this.lblPartNumber.Text = "Číslo dílu";
            // 
            // txtPartNumber
            // 
            this.txtPartNumber.EditValue = "";
            this.txtPartNumber.Location = new System.Drawing.Point(671, 403);
            this.txtPartNumber.Name = "txtPartNumber";
            this.txtPartNumber.Properties.MaxLength = 100;
            this.txtPartNumber.Size = new System.Drawing.Size(188, 20);
            this.txtPartNumber.TabIndex = 9;
            this.txtPartNumber.Validated += new System.EventHandler(this.txtPartNumber_Validated);
            // 
            // chkMRNTcpPFiltr
            // 
            this.chkMRNTcpPFiltr.Location = new System.Drawing.Point(276, 404);
            this.chkMRNTcpPFiltr.Name = "chkMRNTcpPFiltr";
            this.chkMRNTcpPFiltr.Properties.Caption = "chk";
            this.chkMRNTcpPFiltr.Size = new System.Drawing.Size(19, 19);
            this.chkMRNTcpPFiltr.TabIndex = 13;
            this.chkMRNTcpPFiltr.CheckedChanged += new System.EventHandler(this.chkMRNTcpPFiltr_CheckedChanged);
            // 
            // chkFakturaFiltr
            // 
            this.chkFakturaFiltr.Location = new System.Drawing.Point(575, 405);
            this.chkFakturaFiltr.Name = "chkFakturaFiltr";
            this.chkFakturaFiltr.Properties.Caption = "checkEdit2";
            this.chkFakturaFiltr.Size = new System.Drawing.Size(19, 19);
            this.chkFakturaFiltr.TabIndex = 14;
            this.chkFakturaFiltr.CheckedChanged += new System.EventHandler(this.chkFakturaFiltr_CheckedChanged);
            // 
            // chkPartNumberFiltr
            // 
            this.chkPartNumberFiltr.Location = new System.Drawing.Point(865, 403);
            this.chkPartNumberFiltr.Name = "chkPartNumberFiltr";
            this.chkPartNumberFiltr.Properties.Caption = "checkEdit3";
            this.chkPartNumberFiltr.Size = new System.Drawing.Size(19, 19);
            this.chkPartNumberFiltr.TabIndex = 15;
            this.chkPartNumberFiltr.CheckedChanged += new System.EventHandler(this.chkPartNumberFiltr_CheckedChanged);
            // 
            // FormZaznamyTcpVPridat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1131, 489);
            this.Controls.Add(this.chkPartNumberFiltr);
            this.Controls.Add(this.chkFakturaFiltr);
            this.Controls.Add(this.chkMRNTcpPFiltr);
            this.Controls.Add(this.lblPartNumber);
            this.Controls.Add(this.txtPartNumber);
            this.Controls.Add(this.lblFaktura);
            this.Controls.Add(this.txtFaktura);
            this.Controls.Add(this.lblMRNTcpP);
            this.Controls.Add(this.txtMRNTcpP);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.gridData);
            this.Name = "FormZaznamyTcpVPridat";
            this.Text = "Přidat záznam";
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTcpP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMRNTcpP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaktura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMRNTcpPFiltr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFakturaFiltr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPartNumberFiltr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Data.DataSet dsData;
        private System.Data.DataTable dtTcpP;
        private System.Data.DataColumn Id;
        private System.Data.DataColumn MRN;
        private System.Data.DataColumn faktura;
        private System.Data.DataColumn partNumber;
        private System.Data.DataColumn zmn;
        private System.Data.DataColumn mn;
        private DevExpress.XtraEditors.LabelControl lblMRNTcpP;
        private DevExpress.XtraEditors.LabelControl lblFaktura;
        public DevExpress.XtraEditors.TextEdit txtFaktura;
        private DevExpress.XtraEditors.LabelControl lblPartNumber;
        public DevExpress.XtraEditors.TextEdit txtPartNumber;
        public DevExpress.XtraEditors.TextEdit txtMRNTcpP;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colMRN;
        private DevExpress.XtraGrid.Columns.GridColumn colfaktura;
        private DevExpress.XtraGrid.Columns.GridColumn colpartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colzmn;
        private DevExpress.XtraGrid.Columns.GridColumn colmn;
        public DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        public DevExpress.XtraEditors.CheckEdit chkMRNTcpPFiltr;
        public DevExpress.XtraEditors.CheckEdit chkFakturaFiltr;
        public DevExpress.XtraEditors.CheckEdit chkPartNumberFiltr;
        private System.Data.DataColumn IdTcpP;
        private System.Data.DataColumn pc;
        private System.Data.DataColumn hm;
        private System.Data.DataColumn zhm;
        private DevExpress.XtraGrid.Columns.GridColumn colpc;
        private DevExpress.XtraGrid.Columns.GridColumn colzhm;
        private DevExpress.XtraGrid.Columns.GridColumn colhm;
    }
}
