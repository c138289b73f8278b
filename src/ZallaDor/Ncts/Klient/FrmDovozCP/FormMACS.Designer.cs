namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    partial class FormMACS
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
            this.components = new System.ComponentModel.Container();
            this.lblNazev = new DevExpress.XtraEditors.LabelControl();
            this.teNazev = new DevExpress.XtraEditors.TextEdit();
            this.teQMA06 = new DevExpress.XtraEditors.TextEdit();
            this.lblQMA06 = new DevExpress.XtraEditors.LabelControl();
            this.dsData = new System.Data.DataSet();
            this.dtMACS = new System.Data.DataTable();
            this.dcG01 = new System.Data.DataColumn();
            this.dcGMJ02 = new System.Data.DataColumn();
            this.dcGMJZ02 = new System.Data.DataColumn();
            this.dcGMJ01 = new System.Data.DataColumn();
            this.dcGMJZ01 = new System.Data.DataColumn();
            this.dcDCP_GMJ02 = new System.Data.DataColumn();
            this.dcDCP_GMJZ02 = new System.Data.DataColumn();
            this.dcGZBMA = new System.Data.DataColumn();
            this.dcGZB = new System.Data.DataColumn();
            this.dcG51 = new System.Data.DataColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gvMACS = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coldcG01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGMJ02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rtxtDC11_3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coldcGMJZ02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGMJ01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGMJZ01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcDCP_GMJ02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcDCP_GMJZ02 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGZBMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcDCP_GZBMA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcG51 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnPouzit = new DevExpress.XtraEditors.SimpleButton();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.btNastavitMn = new DevExpress.XtraEditors.SimpleButton();
            this.teQMA07 = new DevExpress.XtraEditors.TextEdit();
            this.lblQMA07 = new DevExpress.XtraEditors.LabelControl();
            this.teQMA08 = new DevExpress.XtraEditors.TextEdit();
            this.lblQMA08 = new DevExpress.XtraEditors.LabelControl();
            this.dcGMJ02P = new System.Data.DataColumn();
            this.dcGMJZ02P = new System.Data.DataColumn();
            this.coldcGMJ02P = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldcGMJZ02P = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.teNazev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQMA06.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMACS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMACS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDC11_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQMA07.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQMA08.Properties)).BeginInit();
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
            this.teNazev.TabIndex = 0;
            // 
            // teQMA06
            // 
            this.teQMA06.Location = new System.Drawing.Point(142, 37);
            this.teQMA06.Name = "teQMA06";
            this.teQMA06.Properties.MaxLength = 2000;
            this.teQMA06.Size = new System.Drawing.Size(549, 20);
            this.teQMA06.TabIndex = 1;
            // 
            // lblQMA06
            // 
            this.lblQMA06.Location = new System.Drawing.Point(12, 40);
            this.lblQMA06.Name = "lblQMA06";
            this.lblQMA06.Size = new System.Drawing.Size(125, 13);
            this.lblQMA06.TabIndex = 2;
            this.lblQMA06.Text = "Umístění zb. při manipulaci";
            // 
            // dsData
            // 
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtMACS});
            // 
            // dtMACS
            // 
            this.dtMACS.Columns.AddRange(new System.Data.DataColumn[] {
            this.dcG01,
            this.dcGMJ02,
            this.dcGMJZ02,
            this.dcGMJ01,
            this.dcGMJZ01,
            this.dcDCP_GMJ02,
            this.dcDCP_GMJZ02,
            this.dcGZBMA,
            this.dcGZB,
            this.dcG51,
            this.dcGMJ02P,
            this.dcGMJZ02P});
            this.dtMACS.TableName = "dtMACS";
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
            // dcGZBMA
            // 
            this.dcGZBMA.Caption = "Zbožový kód";
            this.dcGZBMA.ColumnName = "dcGZBMA";
            // 
            // dcGZB
            // 
            this.dcGZB.Caption = "Dovoz zb.kod";
            this.dcGZB.ColumnName = "dcDCP_GZBMA";
            // 
            // dcG51
            // 
            this.dcG51.Caption = "Změna kódu";
            this.dcG51.ColumnName = "dcG51";
            this.dcG51.DataType = typeof(bool);
            // 
            // gridControl1
            // 
            this.gridControl1.DataMember = "dtMACS";
            this.gridControl1.DataSource = this.dsData;
            this.gridControl1.Location = new System.Drawing.Point(0, 141);
            this.gridControl1.MainView = this.gvMACS;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rtxtDC11_3});
            this.gridControl1.Size = new System.Drawing.Size(928, 289);
            this.gridControl1.TabIndex = 4;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMACS});
            // 
            // gvMACS
            // 
            this.gvMACS.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coldcG01,
            this.coldcGMJ02,
            this.coldcGMJZ02,
            this.coldcGMJ01,
            this.coldcGMJZ01,
            this.coldcDCP_GMJ02,
            this.coldcDCP_GMJZ02,
            this.coldcGZBMA,
            this.coldcDCP_GZBMA,
            this.coldcG51,
            this.coldcGMJ02P,
            this.coldcGMJZ02P});
            this.gvMACS.GridControl = this.gridControl1;
            this.gvMACS.Name = "gvMACS";
            this.gvMACS.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMACS.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvMACS.OptionsView.ColumnAutoWidth = false;
            this.gvMACS.OptionsView.ShowGroupPanel = false;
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
            this.coldcG01.Width = 57;
            // 
            // coldcGMJ02
            // 
            this.coldcGMJ02.ColumnEdit = this.rtxtDC11_3;
            this.coldcGMJ02.FieldName = "dcGMJ02";
            this.coldcGMJ02.Name = "coldcGMJ02";
            this.coldcGMJ02.Visible = true;
            this.coldcGMJ02.VisibleIndex = 4;
            this.coldcGMJ02.Width = 92;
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
            this.coldcGMJZ02.Width = 94;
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
            this.coldcGMJ01.Width = 45;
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
            this.coldcGMJZ01.Width = 68;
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
            this.coldcDCP_GMJ02.Width = 83;
            // 
            // coldcDCP_GMJZ02
            // 
            this.coldcDCP_GMJZ02.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcDCP_GMJZ02.AppearanceCell.Options.UseBackColor = true;
            this.coldcDCP_GMJZ02.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcDCP_GMJZ02.AppearanceHeader.Options.UseBackColor = true;
            this.coldcDCP_GMJZ02.FieldName = "dcDCP_GMJZ02";
            this.coldcDCP_GMJZ02.Name = "coldcDCP_GMJZ02";
            this.coldcDCP_GMJZ02.OptionsColumn.AllowEdit = false;
            this.coldcDCP_GMJZ02.OptionsColumn.AllowFocus = false;
            this.coldcDCP_GMJZ02.Visible = true;
            this.coldcDCP_GMJZ02.VisibleIndex = 5;
            this.coldcDCP_GMJZ02.Width = 132;
            // 
            // coldcGZBMA
            // 
            this.coldcGZBMA.FieldName = "dcGZBMA";
            this.coldcGZBMA.Name = "coldcGZBMA";
            this.coldcGZBMA.Visible = true;
            this.coldcGZBMA.VisibleIndex = 10;
            this.coldcGZBMA.Width = 86;
            // 
            // coldcDCP_GZBMA
            // 
            this.coldcDCP_GZBMA.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.coldcDCP_GZBMA.AppearanceCell.Options.UseBackColor = true;
            this.coldcDCP_GZBMA.FieldName = "dcDCP_GZBMA";
            this.coldcDCP_GZBMA.Name = "coldcDCP_GZBMA";
            this.coldcDCP_GZBMA.OptionsColumn.AllowEdit = false;
            this.coldcDCP_GZBMA.OptionsColumn.AllowFocus = false;
            this.coldcDCP_GZBMA.Visible = true;
            this.coldcDCP_GZBMA.VisibleIndex = 9;
            this.coldcDCP_GZBMA.Width = 89;
            // 
            // coldcG51
            // 
            this.coldcG51.FieldName = "dcG51";
            this.coldcG51.Name = "coldcG51";
            this.coldcG51.Visible = true;
            this.coldcG51.VisibleIndex = 11;
            this.coldcG51.Width = 79;
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(843, 444);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(73, 27);
            this.btnStorno.TabIndex = 6;
            this.btnStorno.Text = "Storno";
            // 
            // btnPouzit
            // 
            this.btnPouzit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPouzit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnPouzit.Location = new System.Drawing.Point(754, 444);
            this.btnPouzit.Name = "btnPouzit";
            this.btnPouzit.Size = new System.Drawing.Size(73, 27);
            this.btnPouzit.TabIndex = 5;
            this.btnPouzit.Text = "Použít";
            this.btnPouzit.Click += new System.EventHandler(this.btnPouzit_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // btNastavitMn
            // 
            this.btNastavitMn.Location = new System.Drawing.Point(12, 114);
            this.btNastavitMn.Name = "btNastavitMn";
            this.btNastavitMn.Size = new System.Drawing.Size(115, 21);
            this.btNastavitMn.TabIndex = 32;
            this.btNastavitMn.Text = "Nastavit množství";
            this.btNastavitMn.Click += new System.EventHandler(this.btNastavitMnozstvi_Click);
            // 
            // teQMA07
            // 
            this.teQMA07.Location = new System.Drawing.Point(142, 63);
            this.teQMA07.Name = "teQMA07";
            this.teQMA07.Properties.MaxLength = 2000;
            this.teQMA07.Size = new System.Drawing.Size(36, 20);
            this.teQMA07.TabIndex = 2;
            // 
            // lblQMA07
            // 
            this.lblQMA07.Location = new System.Drawing.Point(12, 66);
            this.lblQMA07.Name = "lblQMA07";
            this.lblQMA07.Size = new System.Drawing.Size(74, 13);
            this.lblQMA07.TabIndex = 33;
            this.lblQMA07.Text = "Typ manipulace";
            // 
            // teQMA08
            // 
            this.teQMA08.Location = new System.Drawing.Point(142, 89);
            this.teQMA08.Name = "teQMA08";
            this.teQMA08.Properties.MaxLength = 2000;
            this.teQMA08.Size = new System.Drawing.Size(549, 20);
            this.teQMA08.TabIndex = 3;
            // 
            // lblQMA08
            // 
            this.lblQMA08.Location = new System.Drawing.Point(12, 92);
            this.lblQMA08.Name = "lblQMA08";
            this.lblQMA08.Size = new System.Drawing.Size(81, 13);
            this.lblQMA08.TabIndex = 35;
            this.lblQMA08.Text = "Popis manipulace";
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
            this.coldcGMJ02P.Width = 86;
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
            this.coldcGMJZ02P.Width = 98;
            // 
            // FormMACS
            // 
            this.AcceptButton = this.btnPouzit;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(928, 482);
            this.Controls.Add(this.teQMA08);
            this.Controls.Add(this.lblQMA08);
            this.Controls.Add(this.teQMA07);
            this.Controls.Add(this.lblQMA07);
            this.Controls.Add(this.btNastavitMn);
            this.Controls.Add(this.btnStorno);
            this.Controls.Add(this.btnPouzit);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.teQMA06);
            this.Controls.Add(this.lblQMA06);
            this.Controls.Add(this.teNazev);
            this.Controls.Add(this.lblNazev);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormMACS";
            this.Text = "Manipulace";
            ((System.ComponentModel.ISupportInitialize)(this.teNazev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQMA06.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtMACS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMACS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtDC11_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQMA07.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teQMA08.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblNazev;
        private DevExpress.XtraEditors.TextEdit teNazev;
        private DevExpress.XtraEditors.TextEdit teQMA06;
        private DevExpress.XtraEditors.LabelControl lblQMA06;
        private System.Data.DataSet dsData;
        private System.Data.DataTable dtMACS;
        private System.Data.DataColumn dcG01;
        private System.Data.DataColumn dcGMJ02;
        private System.Data.DataColumn dcGMJZ02;
        private System.Data.DataColumn dcGMJ01;
        private System.Data.DataColumn dcGMJZ01;
        private System.Data.DataColumn dcDCP_GMJ02;
        private System.Data.DataColumn dcDCP_GMJZ02;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMACS;
        private DevExpress.XtraEditors.SimpleButton btnStorno;
        private DevExpress.XtraEditors.SimpleButton btnPouzit;
        private System.Windows.Forms.ErrorProvider errProvider;
        private DevExpress.XtraEditors.SimpleButton btNastavitMn;
        private System.Data.DataColumn dcGZBMA;
        private System.Data.DataColumn dcGZB;
        private System.Data.DataColumn dcG51;
        private DevExpress.XtraGrid.Columns.GridColumn coldcG01;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJ02;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJZ02;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJ01;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJZ01;
        private DevExpress.XtraGrid.Columns.GridColumn coldcDCP_GMJ02;
        private DevExpress.XtraGrid.Columns.GridColumn coldcDCP_GMJZ02;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGZBMA;
        private DevExpress.XtraGrid.Columns.GridColumn coldcDCP_GZBMA;
        private DevExpress.XtraGrid.Columns.GridColumn coldcG51;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtDC11_3;
        private DevExpress.XtraEditors.TextEdit teQMA07;
        private DevExpress.XtraEditors.LabelControl lblQMA07;
        private DevExpress.XtraEditors.TextEdit teQMA08;
        private DevExpress.XtraEditors.LabelControl lblQMA08;
        private System.Data.DataColumn dcGMJ02P;
        private System.Data.DataColumn dcGMJZ02P;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJ02P;
        private DevExpress.XtraGrid.Columns.GridColumn coldcGMJZ02P;
    }
}
