namespace ZallaDor.Ncts.Klient.FrmDovozCP 
{
    partial class FormVYCS
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.LabelControl lblNazev;
        private DevExpress.XtraEditors.TextEdit teNazev;
        private DevExpress.XtraEditors.TextEdit teQVYCS06;
        private DevExpress.XtraEditors.LabelControl lblQVYCS06;
        private System.Data.DataSet dsData;
        private System.Data.DataTable dtVYCS;
        private System.Data.DataColumn dcG01;
        private System.Data.DataColumn dcGMJ02;
        private System.Data.DataColumn dcGMJZ02;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVYCS;
        private DevExpress.XtraGrid.Columns.GridColumn coldcG01;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJ02;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJZ02;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnPouzit;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJ01;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJZ01;
        private System.Data.DataColumn dcGMJ01;
        private System.Data.DataColumn dcGMJZ01;
        private System.Data.DataColumn dcDCP_GMJ02;
        private System.Data.DataColumn dcDCP_GMJZ02;
        private DevExpress.XtraGrid.Columns.GridColumn coldcDCP_GMJ02;
        private DevExpress.XtraGrid.Columns.GridColumn coldcDCP_GMJZ02;
        private System.Windows.Forms.ErrorProvider errProvider;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtDC11_3;
        private DevExpress.XtraEditors.SimpleButton btNastavitVse;
        private System.Data.DataColumn dcGMJ02P;
        private System.Data.DataColumn dcGMJZ02P;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJ02P;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJZ02P;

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
            this.components = new System.ComponentModel.Container();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.teNazev = new DevExpress.XtraEditors.TextEdit();
            this.teQVYCS06 = new DevExpress.XtraEditors.TextEdit();
            this.lblQVYCS06 = new DevExpress.XtraEditors.LabelControl();
            this.dsData = new System.Data.DataSet();
            this.dtVYCS = new System.Data.DataTable();
            this.dcG01 = new System.Data.DataColumn();
            this.dcGMJ02 = new System.Data.DataColumn();
            this.dcGMJZ02 = new System.Data.DataColumn();
            this.dcGMJ01 = new System.Data.DataColumn();
            this.dcGMJZ01 = new System.Data.DataColumn();
            this.dcDCP_GMJ02 = new System.Data.DataColumn();
            this.dcDCP_GMJZ02 = new System.Data.DataColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvVYCS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldcG01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGMJ02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtDC11_3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldcGMJZ02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGMJ01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGMJZ01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcDCP_GMJ02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcDCP_GMJZ02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnPouzit = new DevExpress.XtraEditors.SimpleButton();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btNastavitVse = new DevExpress.XtraEditors.SimpleButton();
            this.dcGMJ02P = new System.Data.DataColumn();
            this.dcGMJZ02P = new System.Data.DataColumn();
            this.coldcGMJ02P = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGMJZ02P = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.teNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQVYCS06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVYCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVYCS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDC11_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNazev
            // 
            this.lblNazev.Location = new System.Drawing.Point(12, 12);
            this.lblNazev.Name = "lblNazev";
            this.lblNazev.Size = new System.Drawing.Size(30, 13);
            this.lblNazev.TabIndex = 0;
            this.lblNazev.Text = "Nazev";
            // 
            // teNazev
            // 
            this.teNazev.Location = new System.Drawing.Point(142, 9);
            this.teNazev.Name = "teNazev";
            this.teNazev.Size = new System.Drawing.Size(549, 20);
            this.teNazev.TabIndex = 1;
            // 
            // teQVYCS06
            // 
            this.teQVYCS06.Location = new System.Drawing.Point(142, 37);
            this.teQVYCS06.Name = "teQVYCS06";
            this.teQVYCS06.Properties.MaxLength = 2000;
            this.teQVYCS06.Size = new System.Drawing.Size(549, 20);
            this.teQVYCS06.TabIndex = 3;
            // 
            // lblQVYCS06
            // 
            this.lblQVYCS06.Location = new System.Drawing.Point(12, 40);
            this.lblQVYCS06.Name = "lblQVYCS06";
            this.lblQVYCS06.Size = new System.Drawing.Size(115, 13);
            this.lblQVYCS06.TabIndex = 2;
            this.lblQVYCS06.Text = "Umístění zboží při vynětí";
            // 
            // dsData
            // 
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtVYCS});
            // 
            // dtVYCS
            // 
            this.dtVYCS.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcG01,
            this.dcGMJ02,
            this.dcGMJZ02,
            this.dcGMJ01,
            this.dcGMJZ01,
            this.dcDCP_GMJ02,
            this.dcDCP_GMJZ02,
            this.dcGMJ02P,
            this.dcGMJZ02P});
            this.dtVYCS.TableName = "dtVYCS";
            // 
            // dcG01
            // 
            this.dcG01.Caption = "Položka";
            this.dcG01.ColumnName = "dcG01";
            this.dcG01.DataType = typeof(long);
            // 
            // dcGMJ02
            // 
            this.dcGMJ02.Caption = "Množství v MJ";
            this.dcGMJ02.ColumnName = "dcGMJ02";
            this.dcGMJ02.DataType = typeof(decimal);
            // 
            // dcGMJZ02
            // 
            this.dcGMJZ02.Caption = "Mn. v odpis.MJ";
            this.dcGMJZ02.ColumnName = "dcGMJZ02";
            this.dcGMJZ02.DataType = typeof(decimal);
            // 
            // dcGMJ01
            // 
            this.dcGMJ01.Caption = "MJ";
            this.dcGMJ01.ColumnName = "dcGMJ01";
            // 
            // dcGMJZ01
            // 
            this.dcGMJZ01.Caption = "Odpis. MJ";
            this.dcGMJZ01.ColumnName = "dcGMJZ01";
            // 
            // dcDCP_GMJ02
            // 
            this.dcDCP_GMJ02.Caption = "Dovoz Mn.";
            this.dcDCP_GMJ02.ColumnName = "dcDCP_GMJ02";
            this.dcDCP_GMJ02.DataType = typeof(decimal);
            // 
            // dcDCP_GMJZ02
            // 
            this.dcDCP_GMJZ02.Caption = "Dovoz Mn. v odpis.MJ";
            this.dcDCP_GMJZ02.ColumnName = "dcDCP_GMJZ02";
            this.dcDCP_GMJZ02.DataType = typeof(decimal);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "dtVYCS";
            this.gridControl1.DataSource = this.dsData;
            this.gridControl1.Location = new System.Drawing.Point(0, 91);
            this.gridControl1.MainView = this.gvVYCS;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtxtDC11_3});
            this.gridControl1.Size = new System.Drawing.Size(935, 339);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvVYCS});
            // 
            // gvVYCS
            // 
            this.gvVYCS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcG01,
            this.coldcGMJ02,
            this.coldcGMJZ02,
            this.coldcGMJ01,
            this.coldcGMJZ01,
            this.coldcDCP_GMJ02,
            this.coldcDCP_GMJZ02,
            this.coldcGMJ02P,
            this.coldcGMJZ02P});
            this.gvVYCS.GridControl = this.gridControl1;
            this.gvVYCS.Name = "gvVYCS";
            this.gvVYCS.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvVYCS.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvVYCS.OptionsView.ColumnAutoWidth = false;
            this.gvVYCS.OptionsView.ShowGroupPanel = false;
            // 
            // coldcG01
            // 
            this.coldcG01.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcG01.AppearanceCell.Options.UseBackColor = true;
            this.coldcG01.FieldName = "dcG01";
            this.coldcG01.Name = "coldcG01";
            this.coldcG01.OptionsColumn.AllowEdit = false;
            this.coldcG01.OptionsColumn.AllowFocus = false;
            this.coldcG01.Visible = true;
            this.coldcG01.VisibleIndex = 0;
            this.coldcG01.Width = 49;
            // 
            // coldcGMJ02
            // 
            this.coldcGMJ02.ColumnEdit = this.rtxtDC11_3;
            this.coldcGMJ02.FieldName = "dcGMJ02";
            this.coldcGMJ02.Name = "coldcGMJ02";
            this.coldcGMJ02.Visible = true;
            this.coldcGMJ02.VisibleIndex = 4;
            this.coldcGMJ02.Width = 111;
            // 
            // rtxtDC11_3
            // 
            this.rtxtDC11_3.AutoHeight = false;
            this.rtxtDC11_3.Name = "rtxtDC11_3";
            this.rtxtDC11_3.Validating += new System.ComponentModel.CancelEventHandler(this.txtDesetinneCislo11_3_Validating);
            // 
            // coldcGMJZ02
            // 
            this.coldcGMJZ02.ColumnEdit = this.rtxtDC11_3;
            this.coldcGMJZ02.FieldName = "dcGMJZ02";
            this.coldcGMJZ02.Name = "coldcGMJZ02";
            this.coldcGMJZ02.Visible = true;
            this.coldcGMJZ02.VisibleIndex = 8;
            this.coldcGMJZ02.Width = 170;
            // 
            // coldcGMJ01
            // 
            this.coldcGMJ01.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcGMJ01.AppearanceCell.Options.UseBackColor = true;
            this.coldcGMJ01.FieldName = "dcGMJ01";
            this.coldcGMJ01.Name = "coldcGMJ01";
            this.coldcGMJ01.OptionsColumn.AllowEdit = false;
            this.coldcGMJ01.OptionsColumn.AllowFocus = false;
            this.coldcGMJ01.Visible = true;
            this.coldcGMJ01.VisibleIndex = 3;
            this.coldcGMJ01.Width = 39;
            // 
            // coldcGMJZ01
            // 
            this.coldcGMJZ01.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcGMJZ01.AppearanceCell.Options.UseBackColor = true;
            this.coldcGMJZ01.FieldName = "dcGMJZ01";
            this.coldcGMJZ01.Name = "coldcGMJZ01";
            this.coldcGMJZ01.OptionsColumn.AllowEdit = false;
            this.coldcGMJZ01.OptionsColumn.AllowFocus = false;
            this.coldcGMJZ01.Visible = true;
            this.coldcGMJZ01.VisibleIndex = 7;
            this.coldcGMJZ01.Width = 76;
            // 
            // coldcDCP_GMJ02
            // 
            this.coldcDCP_GMJ02.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcDCP_GMJ02.AppearanceCell.Options.UseBackColor = true;
            this.coldcDCP_GMJ02.FieldName = "dcDCP_GMJ02";
            this.coldcDCP_GMJ02.Name = "coldcDCP_GMJ02";
            this.coldcDCP_GMJ02.OptionsColumn.AllowEdit = false;
            this.coldcDCP_GMJ02.OptionsColumn.AllowFocus = false;
            this.coldcDCP_GMJ02.Visible = true;
            this.coldcDCP_GMJ02.VisibleIndex = 1;
            this.coldcDCP_GMJ02.Width = 92;
            // 
            // coldcDCP_GMJZ02
            // 
            this.coldcDCP_GMJZ02.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcDCP_GMJZ02.AppearanceCell.Options.UseBackColor = true;
            this.coldcDCP_GMJZ02.FieldName = "dcDCP_GMJZ02";
            this.coldcDCP_GMJZ02.Name = "coldcDCP_GMJZ02";
            this.coldcDCP_GMJZ02.OptionsColumn.AllowEdit = false;
            this.coldcDCP_GMJZ02.OptionsColumn.AllowFocus = false;
            this.coldcDCP_GMJZ02.Visible = true;
            this.coldcDCP_GMJZ02.VisibleIndex = 5;
            this.coldcDCP_GMJZ02.Width = 127;
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(850, 439);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(73, 27);
            this.btnStorno.TabIndex = 31;
            this.btnStorno.Text = "Storno";
            // 
            // btnPouzit
            // 
            this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPouzit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPouzit.Location = new System.Drawing.Point(761, 439);
            this.btnPouzit.Name = "btnPouzit";
            this.btnPouzit.Size = new System.Drawing.Size(73, 27);
            this.btnPouzit.TabIndex = 30;
            this.btnPouzit.Text = "Použít";
            this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // btNastavitVse
            // 
            this.btNastavitVse.Location = new System.Drawing.Point(12, 64);
            this.btNastavitVse.Name = "btNastavitVse";
            this.btNastavitVse.Size = new System.Drawing.Size(86, 21);
            this.btNastavitVse.TabIndex = 32;
            this.btNastavitVse.Text = "Nastavit vše";
            this.btNastavitVse.Click += new System.EventHandler(this.btNastavitVse_Click);
            // 
            // dcGMJ02P
            // 
            this.dcGMJ02P.Caption = "Mn. použito";
            this.dcGMJ02P.ColumnName = "dcGMJ02P";
            this.dcGMJ02P.DataType = typeof(decimal);
            // 
            // dcGMJZ02P
            // 
            this.dcGMJZ02P.Caption = "Mn. v o. použito";
            this.dcGMJZ02P.ColumnName = "dcGMJZ02P";
            this.dcGMJZ02P.DataType = typeof(decimal);
            // 
            // coldcGMJ02P
            // 
            this.coldcGMJ02P.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcGMJ02P.AppearanceCell.Options.UseBackColor = true;
            this.coldcGMJ02P.FieldName = "dcGMJ02P";
            this.coldcGMJ02P.Name = "coldcGMJ02P";
            this.coldcGMJ02P.OptionsColumn.AllowEdit = false;
            this.coldcGMJ02P.OptionsColumn.AllowFocus = false;
            this.coldcGMJ02P.Visible = true;
            this.coldcGMJ02P.VisibleIndex = 2;
            this.coldcGMJ02P.Width = 85;
            // 
            // coldcGMJZ02P
            // 
            this.coldcGMJZ02P.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcGMJZ02P.AppearanceCell.Options.UseBackColor = true;
            this.coldcGMJZ02P.FieldName = "dcGMJZ02P";
            this.coldcGMJZ02P.Name = "coldcGMJZ02P";
            this.coldcGMJZ02P.OptionsColumn.AllowEdit = false;
            this.coldcGMJZ02P.OptionsColumn.AllowFocus = false;
            this.coldcGMJZ02P.Visible = true;
            this.coldcGMJZ02P.VisibleIndex = 6;
            this.coldcGMJZ02P.Width = 108;
            // 
            // FormVYCS
            // 
            this.AcceptButton = this.btnPouzit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(935, 477);
            this.Controls.Add(this.btNastavitVse);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnPouzit);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.teQVYCS06);
            this.Controls.Add(this.lblQVYCS06);
            this.Controls.Add(this.teNazev);
            this.Controls.Add(this.lblNazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormVYCS";
            this.Text = "Dočasné vynětí";
            ((System.ComponentModel.ISupportInitialize)(this.teNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQVYCS06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtVYCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvVYCS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDC11_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
