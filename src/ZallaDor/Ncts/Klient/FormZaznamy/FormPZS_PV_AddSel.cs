/*
 * Shows a dialog in which the user enters a quantity (vmn) for each row of a table passed in by
 * the caller, with each row's maximum (zmn) shown beside it. The constructor builds the designer
 * layout and then binds the grid straight to that table. Every other column is read-only. The
 * ValidateRow handler blocks any row whose quantity is above its maximum. The OK and Storno
 * buttons close the form through their DialogResult values, so the form needs no click handlers.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.ComponentModel;

using DevExpress.XtraEditors;

using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    public class FormPZS_PV_AddSel : DevExpress.XtraEditors.XtraForm
    {
        #region Definice
        private System.ComponentModel.IContainer components;
        
        /// <summary>
        /// These designer columns describe the placeholder table. Once the constructor rebinds the
        /// grid, they only show the field names and types that the passed table should match.
        /// </summary>
        private System.Data.DataColumn IdPP;
        private System.Data.DataColumn vmn;
        private System.Data.DataColumn zmn;
        private System.Data.DataColumn pcPP;
        private System.Data.DataColumn partNumber;
        private System.Data.DataColumn partNumber2;
        private System.Data.DataColumn VyvozMRN;
        private System.Data.DataColumn Vystoupeno;

        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPP;
        private DevExpress.XtraGrid.Columns.GridColumn colVyvozMRN;
        private DevExpress.XtraGrid.Columns.GridColumn colpcPP;
        private DevExpress.XtraGrid.Columns.GridColumn colpartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colpartNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colvmn;
        private DevExpress.XtraGrid.Columns.GridColumn colzmn;
        private DevExpress.XtraGrid.Columns.GridColumn colVystoupeno;
        /// <summary>
        /// Closes the dialog with DialogResult.Cancel. Because the grid edits the caller's table
        /// directly, any rows already accepted stay changed.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton simpleButton2;

        private DevExpress.XtraEditors.SimpleButton btnOK;
        /// <summary>
        /// This label is public so code outside the form can set its text. It starts out showing
        /// its own name.
        /// </summary>
        public DevExpress.XtraEditors.LabelControl lcInfo;
        private System.Data.DataSet dsData;
        private System.Data.DataTable dtPZS_PV_AddSel;

        #endregion

        #region X-FormPZS_PV_AddSel
        public FormPZS_PV_AddSel(DataTable dt)
        {
            // This call must come first, because it creates gridData and attaches the ValidateRow
            // handler before the data source is replaced.
            InitializeComponent();
            // Replaces the designer-bound dsData with the caller's table, so dt must supply the
            // same field names, with zmn and vmn as decimal, because ValidateRow casts them
            // directly.
            gridData.DataSource = dt;
        }
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent
        /// <summary>
        /// The footer sums on vmn and zmn let the user compare the total entered with the total
        /// allowed. SummariesIgnoreNullValues keeps empty vmn cells out of the sum.
        /// </summary>
        private void InitializeComponent()
        {
            dsData = new DataSet();
            dtPZS_PV_AddSel = new DataTable();
            IdPP = new DataColumn();
            vmn = new DataColumn();
            zmn = new DataColumn();
            pcPP = new DataColumn();
            partNumber = new DataColumn();
            partNumber2 = new DataColumn();
            VyvozMRN = new DataColumn();
            Vystoupeno = new DataColumn();
            gridData = new DevExpress.XtraGrid.GridControl();
            gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            colIdPP = new DevExpress.XtraGrid.Columns.GridColumn();
            colVyvozMRN = new DevExpress.XtraGrid.Columns.GridColumn();
            colpcPP = new DevExpress.XtraGrid.Columns.GridColumn();
            colVystoupeno = new DevExpress.XtraGrid.Columns.GridColumn();
            colpartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colpartNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colvmn = new DevExpress.XtraGrid.Columns.GridColumn();
            colzmn = new DevExpress.XtraGrid.Columns.GridColumn();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            btnOK = new DevExpress.XtraEditors.SimpleButton();
            lcInfo = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)dsData).BeginInit();
            ((ISupportInitialize)dtPZS_PV_AddSel).BeginInit();
            ((ISupportInitialize)gridData).BeginInit();
            ((ISupportInitialize)gridViewData).BeginInit();
            SuspendLayout();
            // 
            // dsData
            // 
            dsData.DataSetName = "NewDataSet";
            dsData.Tables.AddRange(new DataTable[] { dtPZS_PV_AddSel });
            // 
            // dtPZS_PV_AddSel
            // 
            dtPZS_PV_AddSel.Columns.AddRange(new DataColumn[] { IdPP, vmn, zmn, pcPP, partNumber, partNumber2, VyvozMRN, Vystoupeno });
            dtPZS_PV_AddSel.TableName = "dtPZS_PV_AddSel";
            // 
            // IdPP
            // 
            IdPP.Caption = "IdPP";
            IdPP.ColumnName = "IdPP";
            IdPP.DataType = typeof(int);
            // 
            // vmn
            // 
            vmn.Caption = "vmn";
            vmn.ColumnName = "vmn";
            vmn.DataType = typeof(decimal);
            // 
            // zmn
            // 
            zmn.Caption = "zmn";
            zmn.ColumnName = "zmn";
            zmn.DataType = typeof(decimal);
            // 
            // pcPP
            // 
            pcPP.Caption = "pcPP";
            pcPP.ColumnName = "pcPP";
            pcPP.DataType = typeof(int);
            // 
            // partNumber
            // 
            partNumber.Caption = "partNumber";
            partNumber.ColumnName = "partNumber";
            // 
            // partNumber2
            // 
            partNumber2.Caption = "partNumber2";
            partNumber2.ColumnName = "partNumber2";
            // 
            // VyvozMRN
            // 
            VyvozMRN.Caption = "VyvozMRN";
            VyvozMRN.ColumnName = "VyvozMRN";
            // 
            // Vystoupeno
            // 
            Vystoupeno.Caption = "Vystoupeno";
            Vystoupeno.ColumnName = "Vystoupeno";
            Vystoupeno.DataType = typeof(DateTime);
            // 
            // gridData
            // 
            gridData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridData.DataMember = "dtPZS_PV_AddSel";
            gridData.DataSource = dsData;
            gridData.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridData.Location = new System.Drawing.Point(2, 32);
            gridData.MainView = gridViewData;
            gridData.Margin = new System.Windows.Forms.Padding(4);
            gridData.Name = "gridData";
            gridData.Size = new System.Drawing.Size(1568, 718);
            gridData.TabIndex = 1;
            gridData.UseEmbeddedNavigator = true;
            gridData.ViewCollection.AddRange(new BaseView[] { gridViewData });
            // 
            // gridViewData
            // 
            gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colIdPP, colVyvozMRN, colpcPP, colVystoupeno, colpartNumber, colpartNumber2, colvmn, colzmn });
            gridViewData.DetailHeight = 512;
            gridViewData.FixedLineWidth = 3;
            gridViewData.GridControl = gridData;
            gridViewData.Name = "gridViewData";
            gridViewData.OptionsBehavior.SummariesIgnoreNullValues = true;
            gridViewData.OptionsNavigation.EnterMoveNextColumn = true;
            gridViewData.OptionsView.ShowFooter = true;
            gridViewData.OptionsView.ShowGroupPanel = false;
            gridViewData.ValidateRow += gridViewData_ValidateRow;
            // 
            // colIdPP
            // 
            colIdPP.Caption = "Id PP";
            colIdPP.FieldName = "IdPP";
            colIdPP.MinWidth = 30;
            colIdPP.Name = "colIdPP";
            colIdPP.OptionsColumn.AllowEdit = false;
            colIdPP.OptionsColumn.AllowFocus = false;
            colIdPP.Visible = true;
            colIdPP.VisibleIndex = 0;
            colIdPP.Width = 90;
            // 
            // colVyvozMRN
            // 
            colVyvozMRN.Caption = "Vyvoz MRN";
            colVyvozMRN.FieldName = "VyvozMRN";
            colVyvozMRN.MinWidth = 30;
            colVyvozMRN.Name = "colVyvozMRN";
            colVyvozMRN.OptionsColumn.AllowEdit = false;
            colVyvozMRN.OptionsColumn.AllowFocus = false;
            colVyvozMRN.Visible = true;
            colVyvozMRN.VisibleIndex = 1;
            colVyvozMRN.Width = 199;
            // 
            // colpcPP
            // 
            colpcPP.Caption = "Vyvoz pol.";
            colpcPP.FieldName = "pcPP";
            colpcPP.MinWidth = 30;
            colpcPP.Name = "colpcPP";
            colpcPP.OptionsColumn.AllowEdit = false;
            colpcPP.OptionsColumn.AllowFocus = false;
            colpcPP.Visible = true;
            colpcPP.VisibleIndex = 2;
            colpcPP.Width = 96;
            // 
            // colVystoupeno
            // 
            colVystoupeno.Caption = "Vystoupeno";
            colVystoupeno.FieldName = "Vystoupeno";
            colVystoupeno.MinWidth = 30;
            colVystoupeno.Name = "colVystoupeno";
            colVystoupeno.OptionsColumn.AllowEdit = false;
            colVystoupeno.OptionsColumn.AllowFocus = false;
            colVystoupeno.Visible = true;
            colVystoupeno.VisibleIndex = 3;
            colVystoupeno.Width = 107;
            // 
            // colpartNumber
            // 
            colpartNumber.Caption = "part Number";
            colpartNumber.FieldName = "partNumber";
            colpartNumber.MinWidth = 30;
            colpartNumber.Name = "colpartNumber";
            colpartNumber.OptionsColumn.AllowEdit = false;
            colpartNumber.OptionsColumn.AllowFocus = false;
            colpartNumber.Visible = true;
            colpartNumber.VisibleIndex = 4;
            colpartNumber.Width = 380;
            // 
            // colpartNumber2
            // 
            colpartNumber2.Caption = "Mj";
            colpartNumber2.FieldName = "partNumber2";
            colpartNumber2.MinWidth = 30;
            colpartNumber2.Name = "colpartNumber2";
            colpartNumber2.OptionsColumn.AllowEdit = false;
            colpartNumber2.OptionsColumn.AllowFocus = false;
            colpartNumber2.Visible = true;
            colpartNumber2.VisibleIndex = 5;
            colpartNumber2.Width = 199;
            // 
            // colvmn
            // 
            colvmn.Caption = "Množství";
            colvmn.FieldName = "vmn";
            colvmn.MinWidth = 30;
            colvmn.Name = "colvmn";
            colvmn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            colvmn.Visible = true;
            colvmn.VisibleIndex = 6;
            colvmn.Width = 220;
            // 
            // colzmn
            // 
            colzmn.Caption = "Max. množství";
            colzmn.FieldName = "zmn";
            colzmn.MinWidth = 30;
            colzmn.Name = "colzmn";
            colzmn.OptionsColumn.AllowEdit = false;
            colzmn.OptionsColumn.AllowFocus = false;
            colzmn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            colzmn.Visible = true;
            colzmn.VisibleIndex = 7;
            colzmn.Width = 241;
            // 
            // simpleButton2
            // 
            simpleButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButton2.Location = new System.Drawing.Point(1204, 765);
            simpleButton2.Margin = new System.Windows.Forms.Padding(4);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(174, 38);
            simpleButton2.TabIndex = 6;
            simpleButton2.Text = "Storno";
            // 
            // btnOK
            // 
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOK.Location = new System.Drawing.Point(1396, 765);
            btnOK.Margin = new System.Windows.Forms.Padding(4);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(174, 38);
            btnOK.TabIndex = 5;
            btnOK.Text = "OK";
            // 
            // lcInfo
            // 
            lcInfo.Location = new System.Drawing.Point(12, 6);
            lcInfo.Name = "lcInfo";
            lcInfo.Size = new System.Drawing.Size(40, 19);
            lcInfo.TabIndex = 7;
            lcInfo.Text = "lcInfo";
            // 
            // FormPZS_PV_AddSel
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1574, 816);
            Controls.Add(lcInfo);
            Controls.Add(simpleButton2);
            Controls.Add(btnOK);
            Controls.Add(gridData);
            Name = "FormPZS_PV_AddSel";
            Text = "Vybrat";
            ((ISupportInitialize)dsData).EndInit();
            ((ISupportInitialize)dtPZS_PV_AddSel).EndInit();
            ((ISupportInitialize)gridData).EndInit();
            ((ISupportInitialize)gridViewData).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        #region gridViewData_ValidateRow

        /// <summary>
        /// The grid raises this when it tries to commit the focused row, for example when the user
        /// moves to another row.
        /// </summary>
        private void gridViewData_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            
            int hnd = e.RowHandle;
            // Negative handles are not data rows, such as the new-item or group rows, so they are
            // not checked.
            if (hnd >= 0)
            {
                // An empty quantity takes nothing from the row, like the rows the split did not
                // reach, so it passes; an empty maximum allows nothing. A non-decimal value makes
                // these casts throw.
                object oPriv = gridViewData.GetRowCellValue(e.RowHandle, "zmn");
                object oVydano = gridViewData.GetRowCellValue(e.RowHandle, "vmn");
                if (oVydano == null || oVydano == DBNull.Value)
                {
                    return;
                }
                decimal Priv = (oPriv == null || oPriv == DBNull.Value) ? 0 : (decimal)oPriv;
                decimal Vydano = (decimal)oVydano;
                // Equal quantities pass. With a maximum of 10, entering 10 is accepted and 10.5 is
                // rejected.
                if (Priv < Vydano)
                {
                    e.ErrorText = "Vydávané množství nesmí překročit maximální !!!" + Environment.NewLine + Environment.NewLine;
                    // An invalid row keeps focus in the grid until vmn is corrected or the edit is
                    // cancelled. vmn is the only editable column.
                    e.Valid = false;
                }
            }
        }
        #endregion

    }
}
