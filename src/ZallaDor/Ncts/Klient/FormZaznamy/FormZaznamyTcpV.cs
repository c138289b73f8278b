/*
 * Provides a grid that links one outgoing document to rows of ZaznamyTcpP and keeps the remaining
 * amount and weight totals in ZaznamyTcpP and TcpP in step with those links. Each constructor
 * takes one of three document types and sets the document id and the type string; DataInit then
 * loads that document's links, and each row's maximum is rebuilt by adding its own allocation back
 * to the stored remainder. New rows come only from the FormZaznamyTcpVPridat dialog, and the grid
 * rejects any row whose amount or weight exceeds its maximum. On OK every insert, update and
 * delete is written in one transaction by commands that also adjust both remaining totals. When
 * the form was opened for one item, that item's previous-document references in the in-memory
 * document are then rebuilt from the saved links.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.Reference;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using DovozGoodsItem = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using DovozGoodsAddition = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;
using TcpGoodsItem = ZallaDor.Ncts.Klient.Tcp.G;
using GoodsAddition = ZallaDor.Ncts.Klient.Tcp.GPA;


namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    /// <summary>
    /// Exactly one of tcp, tcpV and dovoz is set, depending on which constructor ran. btnOK_Click
    /// picks the document branch to rewrite by comparing typDokladu, not by checking which
    /// reference is null.
    /// </summary>
    public class FormZaznamyTcpV : DevExpress.XtraEditors.XtraForm
    {
        System.Data.DataSet dsData;
        System.Data.DataTable dtZaznamyTcpV;
        System.Data.DataColumn Id;
        System.Data.DataColumn IdTcpV;
        System.Data.DataColumn IdZTcpP;
        System.Data.DataColumn IdTcpP;
        System.Data.DataColumn faktura;
        System.Data.DataColumn partNumber;
        System.Data.DataColumn mn;
        private Tcp.TcpVydane tcp;
        private Dovoz_CP.DovozCP dovoz;
        private PostLine.DataEF.Models.TcpV.TcpV tcpV;
        /// <summary>
        /// Every database step opens its own SqlConnection from this string, and the string is also
        /// handed to the selection dialog.
        /// </summary>
        private string connectionString;
        /// <summary>
        /// Each constructor replaces the -1 before DataInit runs, because CreateSqlDataAdapter
        /// copies docID into parameter values at the moment it is called.
        /// </summary>
        private int docID = -1;
        private DevExpress.XtraGrid.GridControl gridData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colIdTcpV;
        private DevExpress.XtraGrid.Columns.GridColumn colIdZTcpP;
        private DevExpress.XtraGrid.Columns.GridColumn colMRNTcpP;
        private DevExpress.XtraGrid.Columns.GridColumn colfaktura;
        private DevExpress.XtraGrid.Columns.GridColumn colpartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colmn;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        /// <summary>
        /// These three flags start false and live for the form's lifetime. They carry the selection
        /// dialog's check boxes from one opening of the dialog to the next.
        /// </summary>
        private bool MRNTcpPFiltrChecked = false;
        private bool FakturaFiltrChecked = false;
        private bool PartNumberFiltrChecked = false;
        /// <summary>
        /// Holds one of "TcpPTcpV", "TcpPV_v2" or "TcpPDovozCP". It filters the loaded rows, is
        /// stored on inserted rows, is passed to the selection dialog and selects the rewrite
        /// branch in btnOK_Click.
        /// </summary>
        private string typDokladu;
        private System.Data.DataColumn zmn;
        private DevExpress.XtraGrid.Columns.GridColumn colzmn;
        /// <summary>
        /// Because AllowDBNull is false and the default is 0, rows added from the dialog carry 0
        /// here; the insert command does not read this column.
        /// </summary>
        private System.Data.DataColumn old_mn;
        private System.Data.DataColumn MRNTcpP;
        private System.Data.DataColumn hm;
        private System.Data.DataColumn zhm;
        private System.Data.DataColumn old_hm;
        /// <summary>
        /// Holds the item number the form was opened for; 0 or less means no item. It drives the
        /// grid filter, the default pc on new rows and whether btnOK_Click rewrites the document.
        /// </summary>
        private int pci;
        private System.Data.DataColumn pc;
        private System.Data.DataColumn pcTcpP;
        private DevExpress.XtraGrid.Columns.GridColumn colpcTcpP;
        private DevExpress.XtraGrid.Columns.GridColumn colpc;
        private DevExpress.XtraGrid.Columns.GridColumn colhm;
        private DevExpress.XtraGrid.Columns.GridColumn colzhm;
        /// <summary>
        /// This connection is used only to raise the two list notifications after a save attempt.
        /// </summary>
        IAppServerConnection Páťa;
        private System.ComponentModel.IContainer components;
        
        public FormZaznamyTcpV(string connectionString, Tcp.TcpVydane tcp, IAppServerConnection Páťa, int pc = 0)
        {

            // InitializeComponent must run first because it creates dtZaznamyTcpV and the grid
            // that DataInit fills. docID and typDokladu must be set before DataInit so that the
            // adapter binds the right values.
            InitializeComponent();
            this.Páťa = Páťa;
            this.tcp = tcp;
            this.connectionString = connectionString;
            // A null H01 gives the plain title "Záznamy ".
            this.Text = "Záznamy " + (tcp.H01 == null ? "" : tcp.H01);
            typDokladu = "TcpPTcpV";
            docID = (int)tcp.Id;
            
            DataInit();

            // A positive item number locks the item column and filters the grid to that item.
            pci = pc;
            if (pci > 0)
            {
                colpc.OptionsColumn.AllowEdit = false;
                // nastav filtr a zablokuj !!!!!!!!!
                colpc.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[pc]=" + pc.ToString().Trim());
            }
        }

        /// Overload konstruktoru pro třídu TcpV
        public FormZaznamyTcpV(string connectionString, PostLine.DataEF.Models.TcpV.TcpV tcp, IAppServerConnection Páťa, int pc = 0)
        {

            // Runs the same sequence as the first overload, but the title uses
            // TransitOperation_MRN and the rows are stored under "TcpPV_v2". Here the ID is read
            // without a cast.
            InitializeComponent();
            this.Páťa = Páťa;
            this.tcpV = tcp;
            this.connectionString = connectionString;
            this.Text = "Záznamy " + (tcpV.TransitOperation_MRN == null ? "" : tcpV.TransitOperation_MRN);
            typDokladu = "TcpPV_v2";
            docID = tcp.ID;

            DataInit();

            pci = pc;
            if (pci > 0)
            {
                colpc.OptionsColumn.AllowEdit = false;
                // nastav filtr a zablokuj !!!!!!!!!
                colpc.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[pc]=" + pc.ToString().Trim());
            }
        }

        /// Overload konstruktoru pro třídu DovozCP
        public FormZaznamyTcpV(string connectionString, Dovoz_CP.DovozCP dovoz, IAppServerConnection Páťa, int pc = 0)
        {

            // Runs the same sequence again for the third document type, storing its rows under
            // "TcpPDovozCP".
            InitializeComponent();
            this.Páťa = Páťa;
            this.dovoz = dovoz;
            this.connectionString = connectionString;
            this.Text = "Záznamy " + (dovoz.H01 == null ? "" : dovoz.H01);
            typDokladu = "TcpPDovozCP";
            docID = (int)dovoz.Id;
            DataInit();

            pci = pc;
            if (pci > 0)
            {
                colpc.OptionsColumn.AllowEdit = false;
                // nastav filtr a zablokuj !!!!!!!!!
                colpc.FilterInfo = new DevExpress.XtraGrid.Columns.ColumnFilterInfo("[pc]=" + pc.ToString().Trim());
            }
        }

        /// <summary>
        /// Builds a fresh adapter whose four commands are bound to the given connection. DataInit
        /// uses it only to load and btnOK_Click uses it only to save, so the constant parameters
        /// take the docID and typDokladu current at each call.
        /// </summary>
        private System.Data.SqlClient.SqlDataAdapter CreateSqlDataAdapter(System.Data.SqlClient.SqlConnection connection)
        {
            System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter();
            // AddWithKey brings in the primary key from the table so rows can be matched by Id on
            // save.
            da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
            // One command inserts the link and subtracts its amount and weight from the received
            // record and from its document, so all three stay consistent inside the same
            // transaction.
            da.InsertCommand = new System.Data.SqlClient.SqlCommand("INSERT INTO ZaznamyTcpV (IdTcpV, TypDokladu, IdZTcpP, IdTcpP, mn, pc, hm) " +
                                                                    "VALUES (@IdTcpV, @Typdokladu, @IdZTcpP, @IdTcpP, @mn, @pc, @hm)" + Environment.NewLine +
                                                                    "Update ZaznamyTcpP Set zmn=zmn-@mn, zhm=zhm-@hm WHERE Id = @IdZTcpP" + Environment.NewLine +
                                                                    "Update TcpP Set Metadata_zmn=Metadata_zmn-@mn, Metadata_zhm=Metadata_zhm-@hm WHERE Id = @IdTcpP;",
                                                                    connection);
            // old_mn and old_hm are loaded as copies of mn and hm; the update and delete commands
            // depend on them to know how much was taken before editing.
            da.SelectCommand = new System.Data.SqlClient.SqlCommand("Select ZaznamyTcpV.*, ZaznamyTcpP.zmn, ZaznamyTcpP.zhm, ZaznamyTcpP.faktura, ZaznamyTcpP.partNumber, ZaznamyTcpP.pc as pcTcpP," +
                                                                    "TcpP.TransitOperation_MRN as MRNTcpP, ZaznamyTcpV.mn as old_mn, ZaznamyTcpV.hm as old_hm From ZaznamyTcpV " +
                                                                    "Left Join ZaznamyTcpP On ZaznamyTcpV.IdZTcpP = ZaznamyTcpP.Id " +
                                                                    "Left Join TcpP ON ZaznamyTcpV.IdTcpP = dbo.TcpP.ID" + Environment.NewLine +
                                                                    "Where ZaznamyTcpV.IdTcpV = @IdTcpV and ZaznamyTcpV.TypDokladu=@TypDokladu  order by Id", connection);
            // The same document id and document type filter the loaded rows and are stamped on
            // every inserted row, so each form instance sees and writes only its own document's
            // links.
            da.SelectCommand.Parameters.Add("@IdTcpV", System.Data.SqlDbType.Int, 0).Value = docID;
            da.InsertCommand.Parameters.Add("@IdTcpV", System.Data.SqlDbType.Int, 0).Value = docID;

            da.SelectCommand.Parameters.Add("@TypDokladu", System.Data.SqlDbType.VarChar).Value = typDokladu;
            da.InsertCommand.Parameters.Add("@TypDokladu", System.Data.SqlDbType.VarChar).Value = typDokladu;

            // Parameters that name a source column take their value from each row as the row is
            // sent. IdZTcpP and IdTcpP tell the two extra statements which remaining totals to
            // reduce.
            da.InsertCommand.Parameters.Add("@IdZTcpP", System.Data.SqlDbType.Int, 0, "IdZTcpP");
            da.InsertCommand.Parameters.Add("@IdTcpP", System.Data.SqlDbType.Int, 0, "IdTcpP");
            da.InsertCommand.Parameters.Add("@faktura", System.Data.SqlDbType.NVarChar, 50, "faktura");
            da.InsertCommand.Parameters.Add("@partNumber", System.Data.SqlDbType.NVarChar, 50, "partNumber");
            da.InsertCommand.Parameters.Add("@mn", System.Data.SqlDbType.Decimal, 0, "mn");
            da.InsertCommand.Parameters.Add("@hm", System.Data.SqlDbType.Decimal, 0, "hm");
            da.InsertCommand.Parameters.Add("@pc", System.Data.SqlDbType.Int, 0, "pc");

            // Each saved change moves the difference between the loaded and the new amount back
            // into the remaining totals. Example: old_mn 30, new mn 20 raises zmn and Metadata_zmn
            // by 10. old_mn and old_hm must still hold the values loaded from the database, or the
            // totals drift.
            da.UpdateCommand = new System.Data.SqlClient.SqlCommand("UPDATE ZaznamyTcpV SET mn = @mn, hm=@hm, pc=@pc WHERE Id = @Id" + Environment.NewLine +
                                                                    "Update ZaznamyTcpP Set zmn = zmn + @old_mn - @mn, zhm = zhm + @old_hm - @hm WHERE Id = @IdZTcpP" + Environment.NewLine +
                                                                    "Update TcpP Set Metadata_zmn = Metadata_zmn + @old_mn - @mn, Metadata_zhm = Metadata_zhm + @old_hm - @hm WHERE Id = @IdTcpP; ",
                                                                    connection);
            // old_mn and old_hm are not among the grid columns, so the user cannot change them.
            // They keep the values loaded by the select, while @mn and @hm carry the edited
            // values.
            da.UpdateCommand.Parameters.Add("@Id", System.Data.SqlDbType.Int, 0, "Id");
            da.UpdateCommand.Parameters.Add("@IdZTcpP", System.Data.SqlDbType.Int, 0, "IdZTcpP");
            da.UpdateCommand.Parameters.Add("@IdTcpP", System.Data.SqlDbType.Int, 0, "IdTcpP");
            da.UpdateCommand.Parameters.Add("@mn", System.Data.SqlDbType.Decimal, 0, "mn");
            da.UpdateCommand.Parameters.Add("@old_mn", System.Data.SqlDbType.Decimal, 0, "old_mn");
            da.UpdateCommand.Parameters.Add("@hm", System.Data.SqlDbType.Decimal, 0, "hm");
            da.UpdateCommand.Parameters.Add("@old_hm", System.Data.SqlDbType.Decimal, 0, "old_hm");
            da.UpdateCommand.Parameters.Add("@pc", System.Data.SqlDbType.Int, 0, "pc");

            // Deleting a link returns the loaded amount and weight to both remaining totals, so
            // old_mn and old_hm must still match what was subtracted when the row was inserted.
            da.DeleteCommand = new System.Data.SqlClient.SqlCommand("DELETE FROM ZaznamyTcpV WHERE Id = @Id" + Environment.NewLine +
                                                                    "Update ZaznamyTcpP Set zmn = zmn + @old_mn, zhm = zhm + @old_hm WHERE Id = @IdZTcpP" + Environment.NewLine +
                                                                    "Update TcpP Set Metadata_zmn = Metadata_zmn + @old_mn, Metadata_zhm = Metadata_zhm + @old_hm WHERE Id = @IdTcpP; ",
                                                                    connection);
            // The delete statements read IdZTcpP and IdTcpP from the row being deleted to find the
            // totals that receive the returned amount and weight.
            da.DeleteCommand.Parameters.Add("@IdZTcpP", System.Data.SqlDbType.Int, 0, "IdZTcpP");
            da.DeleteCommand.Parameters.Add("@IdTcpP", System.Data.SqlDbType.Int, 0, "IdTcpP");
            da.DeleteCommand.Parameters.Add("@Id", System.Data.SqlDbType.Int, 0, "Id");
            da.DeleteCommand.Parameters.Add("@old_mn", System.Data.SqlDbType.Decimal, 0, "old_mn");
            da.DeleteCommand.Parameters.Add("@old_hm", System.Data.SqlDbType.Decimal, 0, "old_hm");
            return da;
        }

        /// <summary>
        /// The connection is never opened here: SqlDataAdapter.Fill opens a closed connection for
        /// the load and closes it again afterwards.
        /// </summary>
        private void DataInit()
        {
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(connectionString);

            // With AddWithKey, Fill also adds any selected column that the designer table lacks.
            // An example is TypDokladu from ZaznamyTcpV.*, which the grid does not show.
            CreateSqlDataAdapter(con).Fill(dtZaznamyTcpV);
            foreach (System.Data.DataRow row in dtZaznamyTcpV.Rows)
            {
                // The query returns the remaining amount after this row's own allocation was
                // subtracted, so adding mn back gives the maximum this row may take. Example:
                // received 100, this row holds 30, stored zmn 70, shown max 100.
                row[zmn] = (decimal)row[mn] + (decimal)row[zmn];
                // The weight gets the same treatment. Example: received weight 500, this row's hm
                // 120, stored zhm 380, so the shown maximum is 500.
                row[zhm] = (decimal)row[hm] + (decimal)row[zhm];
            }
                   
            // The grid is refreshed so that it shows the rebuilt maximums instead of the stored
            // remainders.
            gridData.RefreshDataSource();
        }

        /// <summary>
        /// The grid raises this handler when the user starts a new row. The handler opens the
        /// selection dialog modally and turns every selected record into a new link row.
        /// </summary>
        private void gridViewData_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            // The blank grid row is discarded; new rows come only from the items picked in the
            // selection dialog.
            gridViewData.CancelUpdateCurrentRow();

            // The dialog gets the same connection string and document type string as this form.
            FormZaznamyTcpVPridat formPridat = new FormZaznamyTcpVPridat(connectionString, typDokladu);
            formPridat.chkMRNTcpPFiltr.Checked = MRNTcpPFiltrChecked;
            formPridat.chkFakturaFiltr.Checked = FakturaFiltrChecked;
            formPridat.chkPartNumberFiltr.Checked = PartNumberFiltrChecked;

            // The filters of the selection dialog are prefilled from the last row in the grid so
            // consecutive picks stay on the same document, invoice and part.
            int lastValidHandle = gridViewData.DataRowCount - 1; 
            // With an empty grid DataRowCount is 0, so the handle is -1. IsValidRowHandle then
            // returns false and the three text boxes are left unset.
            if (gridViewData.IsValidRowHandle(lastValidHandle))
            {
                // A database null in these cells becomes an empty filter text through
                // DBNull.ToString.
                formPridat.txtMRNTcpP.Text = (gridViewData.GetRowCellValue(lastValidHandle, "MRNTcpP")).ToString();
                formPridat.txtFaktura.Text = (gridViewData.GetRowCellValue(lastValidHandle, "faktura")).ToString();
                formPridat.txtPartNumber.Text = (gridViewData.GetRowCellValue(lastValidHandle, "partNumber")).ToString();
            }

            // The filter controls are filled before formPridat.DataInit runs, and ShowDialog
            // blocks until the dialog closes.
            formPridat.DataInit();
            formPridat.ShowDialog();

            // With any result other than OK, no row is added and the check box choices are not
            // remembered.
            if (formPridat.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // GetSelectedRows returns grid row handles, and each handle is mapped back to the
                // dialog's DataRow.
                foreach (int j in formPridat.gridViewData.GetSelectedRows())
                {
                    System.Data.DataRow row = formPridat.gridViewData.GetDataRow(j);
                    // A received record already linked in this table is skipped, so each one
                    // appears at most once per document.
                    if (dtZaznamyTcpV.Select("IdZTcpP=" + row["Id"].ToString()).Count() <= 0)
                    {
                        // DataTable.Select searches current rows only. A link deleted earlier in
                        // this session therefore does not block adding the same record again.
                        System.Data.DataRow newrow = dtZaznamyTcpV.NewRow();
                        // The dialog's Id, MRN and pc columns map to IdZTcpP, MRNTcpP and pcTcpP
                        // here.
                        newrow[IdZTcpP] = row["Id"];
                        newrow[MRNTcpP] = row["MRN"];
                        newrow[IdTcpP] = row["IdTcpP"];
                        newrow[faktura] = row["faktura"];
                        newrow[partNumber] = row["partNumber"];
                        // A new link takes the whole remaining amount and weight by default; the
                        // user can lower them in the grid.
                        newrow[mn] = row["zmn"];
                        // The new row has taken nothing yet, so its maximum is the dialog's
                        // remainder. Example: remainder 40 gives mn 40 and zmn 40, which passes
                        // the mn ≤ zmn check in validation.
                        newrow[zmn] = row["zmn"];                        
                        newrow[pcTcpP] = row["pc"];
                        newrow[hm] = row["zhm"];
                        newrow[zhm] = row["zhm"];
                        // When the form was opened for one item, new links are assigned to that
                        // item; otherwise pc stays empty until set by hand.
                        if (pci > 0)
                        {
                            newrow[pc] = pci;
                        }
                        // The row enters the Added state, so the next save sends it through
                        // InsertCommand. Its Id stays empty until then, and old_mn keeps its
                        // default of 0.
                        dtZaznamyTcpV.Rows.Add(newrow);

                    }
                }
                // The filter check boxes are remembered so the next opening of the dialog starts
                // with the same choices.
                MRNTcpPFiltrChecked = formPridat.chkMRNTcpPFiltr.Checked;
                FakturaFiltrChecked = formPridat.chkFakturaFiltr.Checked;
                PartNumberFiltrChecked = formPridat.chkPartNumberFiltr.Checked;
            }
        }

        /// <summary>
        /// Setting e.Valid to false keeps focus on the row and shows ErrorText. Example: zmn 100
        /// with mn 120 is rejected, and mn 100 is accepted.
        /// </summary>
        private void gridViewData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // Negative handles belong to the new-item or filter row, which is not validated here.
            if (e.RowHandle < 0)
            { return; }
            // The row is rejected when the amount or the weight exceeds its maximum.
            if (((decimal)gridViewData.GetRowCellValue(e.RowHandle, "zmn") < (decimal)gridViewData.GetRowCellValue(e.RowHandle, "mn"))
                || ((decimal)gridViewData.GetRowCellValue(e.RowHandle, "zhm") < (decimal)gridViewData.GetRowCellValue(e.RowHandle, "hm")))
            {
                e.ErrorText = "Zbývající množství musí být větší nebo rovno množství a zbývající hmotnost musí být větší nebo rovna hmotnosti !!!"
                    + System.Environment.NewLine + System.Environment.NewLine;
                e.Valid = false;
            }
        }

        /// <summary>
        /// Saving the links and rewriting the declaration item are separate steps; a failure in the
        /// second does not undo the committed links.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The connection is opened by hand here because a transaction needs an open
            // connection. The same connection serves the date queries further down.
            System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(connectionString);
            con.Open();
            System.Data.SqlClient.SqlDataAdapter da = CreateSqlDataAdapter(con);
            // Row states stay as they were until the transaction is committed. After a rollback,
            // the Added, Modified and Deleted rows are still pending, so pressing OK again resends
            // all of them.
            da.AcceptChangesDuringUpdate = false;
            // Inserts, updates and deletes run in one transaction, so a failure on any row rolls
            // back all link rows and all remaining-total changes together.
            System.Data.SqlClient.SqlTransaction myTransaction = con.BeginTransaction();
            // Assign transaction object for a pending local transaction
            da.InsertCommand.Transaction = myTransaction;
            da.UpdateCommand.Transaction = myTransaction;
            da.DeleteCommand.Transaction = myTransaction;

            try
            {
                
                // Update sends each row according to its state, and each command runs its
                // statements under the shared transaction.
                da.Update(dtZaznamyTcpV);
                myTransaction.Commit();
                // AcceptChanges marks all rows Unchanged and drops the deleted ones. The rewrite
                // below therefore sees only the links that were saved.
                dtZaznamyTcpV.AcceptChanges();
               
            }
            catch (Exception ex)
            {
                // Rolling back undoes both the link rows and the total changes, so the database
                // stays as it was before OK.
                myTransaction.Rollback();
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Uložení se nezdařilo !",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Setting None cancels the OK result that the button carries, so a form shown with
                // ShowDialog stays open with its unsaved rows for another try.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            finally
            {
                // The lists are refreshed in the finally block, so they are reloaded whether the
                // save succeeded or not.
                Páťa.RaiseTcpPřijatéSeznamInvalid(-1);
                // These notifications are raised before the in-memory document is rewritten below.
                Páťa.RaiseListInvalid(-1, TypOperace.Změna, TypDokladu.TcpP, -1);

            }
            

            // Previous-document references are written into the declaration item only when the
            // form was opened for a specific item; pc is 1-based, so item pc is at index pc - 1.
            try
            {
                // The changes go into the document object passed to the constructor; nothing in
                // this method persists them.
                if ((typDokladu == "TcpPTcpV") && (pci > 0))
                {
                    // An item number larger than the list fails here and ends in the catch below.
                    TcpGoodsItem g = (TcpGoodsItem)tcp.G[pci - 1];
                    // Existing references of these two types are removed from the end backwards,
                    // so indexes stay valid while removing, and then rebuilt from the current
                    // rows.
                    for (int i = g.GPA.Count - 1; i >= 0; i--)
                    {
                        // Only entries with these two codes are replaced; all other entries on the
                        // item are kept.
                        if (((GoodsAddition)g.GPA[i]).GPA01 == "337" || ((GoodsAddition)g.GPA[i]).GPA01 == "ZZZ")
                        {
                            g.GPA.RemoveAt(i);
                        }
                    }

                    // The loop writes only rows whose pc equals pci, so links assigned to other
                    // items do not change this item.
                    foreach (System.Data.DataRow row in dtZaznamyTcpV.Rows)
                    {
                        // Only rows assigned to the chosen item are written; rows with an empty
                        // item number are skipped.
                        if (row[pc] != System.DBNull.Value && (int)row[pc] == pci)
                        {
                            GoodsAddition b = new GoodsAddition();
                            b.QGPA04 = row[pcTcpP] == System.DBNull.Value ? default(CeleCislo) : (int)row[pcTcpP];
                            b.GPA02 = row[MRNTcpP] != System.DBNull.Value ? row[MRNTcpP].ToString() : "";
                            // A link with a received item number becomes an item-level reference
                            // with the weight; without one it becomes a document-level reference
                            // dated by the received document's last change.
                            if (b.QGPA04.IsSet && (int)b.QGPA04 > 0)
                            {
                                // Example: pcTcpP 3 gives code 337, GPA03 "X", QGPA04 3, and
                                // QGPA05 taken from hm.
                                b.GPA01 = "337";
                                b.GPA03 = "X";
                                b.QGPA04 = row[pcTcpP] == System.DBNull.Value ? default(CeleCislo) : (int)row[pcTcpP];
                                b.QGPA05 = row[hm] == System.DBNull.Value ? default(DesetinneCislo) : (decimal)row[hm];
                            }
                            else
                            {
                                // This branch also covers a pcTcpP of 0, which is set but not
                                // positive. UnSet then clears it, so the reference carries no item
                                // number.
                                b.QGPA04.UnSet();
                                b.GPA01 = "ZZZ";
                                b.GPA03 = "Z";
                                int IdTcpP = (int)row[this.IdTcpP];
                                // The transaction has already been committed, so this query runs
                                // on the open connection without one.
                                System.Data.SqlClient.SqlCommand cmdGetDate = new System.Data.SqlClient.SqlCommand("Select NaposledyUpraveno From TcpPrijate Where TcpPrijate.Id=@Id", con);
                                cmdGetDate.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = IdTcpP;
                                object xTimeStamp = cmdGetDate.ExecuteScalar();
                                // The date is set only when the query returns a DateTime; a
                                // database null leaves it unset.
                                if (xTimeStamp.GetType() == typeof(DateTime)) { b.QGPA02 = (DateTime)xTimeStamp; }
                            }
                            // New references are appended after the kept entries, in the table's
                            // row order.
                            g.GPA.Add(b);
                        }
                    }
                }

                // This branch uses the codes "N337" and "ZZZ", and its references carry type,
                // number and quantity fields instead of the coded GPA fields.
                if (typDokladu == "TcpPV_v2" && pci > 0)
                {
                    // The consignment item is found by its declaration item number across all
                    // house consignments.
                    ConsignmentItem consItem = tcpV.Consignment_HouseConsignment.SelectMany(x => x.ConsignmentItem).FirstOrDefault(y => y.declarationGoodsItemNumber == pci);

                    // Entries are removed backwards, so the remaining indexes stay valid, and only
                    // the two reference types are removed.
                    for (int i = consItem.PreviousDocument.Count - 1; i >= 0; i--)
                    {
                        if (consItem.PreviousDocument[i].type == "N337" || consItem.PreviousDocument[i].type == "ZZZ")
                        {
                            consItem.PreviousDocument.RemoveAt(i);
                        }
                    }
                    foreach (System.Data.DataRow row in dtZaznamyTcpV.Rows)
                    {
                        if (row[pc] != System.DBNull.Value && (int)row[pc] == pci)
                        {
                            PreviousDocument doc = new PreviousDocument();

                            if (row[pcTcpP] != System.DBNull.Value)
                            {
                                doc.goodsItemNumber = (int)row[pcTcpP];
                            }
                            // A null MRN gives an empty reference number instead of null.
                            doc.referenceNumber = row[MRNTcpP] != System.DBNull.Value ? row[MRNTcpP].ToString() : "";

                            // An empty or zero received item number produces a ZZZ reference
                            // without quantity, and goodsItemNumber is cleared to null.
                            if (doc.goodsItemNumber != null && doc.goodsItemNumber > 0)
                            {
                                // Example: pcTcpP 2 with hm 15.5 gives an N337 reference with
                                // goods item 2, unit "KGMG" and quantity 15.5. A null hm falls
                                // back to the DesetinneCislo default.
                                doc.type = "N337";
                                doc.measurementUnitAndQualifier = "KGMG";
                                doc.quantity = (decimal)(row[hm] == System.DBNull.Value ? default(DesetinneCislo) : (decimal)row[hm]);
                            }
                            else
                            {
                                doc.goodsItemNumber = null;
                                doc.type = "ZZZ";
                                
                            }

                            consItem.PreviousDocument.Add(doc);
                        }
                    }
                }
                // Item pci is taken at index pci - 1, as in the first branch, and the codes "N337"
                // and "ZZZ" are replaced.
                if ((typDokladu == "TcpPDovozCP") && (pci > 0))
                {
                    DovozGoodsItem g = (DovozGoodsItem)dovoz.G[pci - 1];
                    for (int i = g.GPA.Count - 1; i >= 0; i--)
                    {
                        if (((DovozGoodsAddition)g.GPA[i]).GPA01 == "N337" || ((DovozGoodsAddition)g.GPA[i]).GPA01 == "ZZZ")
                        {
                            g.GPA.RemoveAt(i);
                        }
                    }

                    foreach (System.Data.DataRow row in dtZaznamyTcpV.Rows)
                    {
                        if (row[pc] != System.DBNull.Value && (int)row[pc] == pci)
                        {
                            // The received document is loaded to take the item number, the
                            // consignment sequence number and the first transport document for
                            // this item.
                            int pcPrijate = row[pcTcpP] == System.DBNull.Value ? 0 : (int)row[pcTcpP];
                            // The received document is loaded again for every matching row, by
                            // looking up its UUID from IdTcpP. The first house consignment that
                            // has an item numbered pcPrijate is kept.
                            var typ337 = PostLine.DataEF.Queries.TcpPGet(PostLine.DataEF.Queries.DocUUIDById((int)row[IdTcpP], TypDokladu.TcpP), null, true, false).Consignment_HouseConsignment.FirstOrDefault(x => x.ConsignmentItem.Any(y => y.declarationGoodsItemNumber == pcPrijate));
                            // The ?. gives tID null whenever no consignment matched.
                            var tID = typ337?.ConsignmentItem.FirstOrDefault(y => y.declarationGoodsItemNumber == pcPrijate);

                            DovozGoodsAddition b = new DovozGoodsAddition();
                            b.QGPA04 = row[pcTcpP] == System.DBNull.Value ? default(CeleCislo) : (int)row[pcTcpP];
                            b.GPA02 = row[MRNTcpP] != System.DBNull.Value ? row[MRNTcpP].ToString() : "";
                            if (b.QGPA04.IsSet && (int)b.QGPA04 > 0)
                            {
                                b.GPA01 = "N337";
                                b.GPA03 = "X";
                                b.QGPA05 = row[hm] == System.DBNull.Value ? default(DesetinneCislo) : (decimal)row[hm];
                                // The received item number, sequence number and transport
                                // reference are overwritten only when the received document has a
                                // consignment with an item of the same number.
                                if(typ337 != null) 
                                { 
                                    // The item is matched on declarationGoodsItemNumber, but the
                                    // value written here is its goodsItemNumber, so QGPA04 can end
                                    // up different from pcTcpP.
                                    b.QGPA04 = (long)tID.goodsItemNumber.Value;
                                    b.QGPA17 = (long)typ337.sequenceNumber.Value;
                                    if(typ337.TransportDocument != null && typ337.TransportDocument.Count() > 0) 
                                    {
                                        // Only the first transport document is used; a consignment
                                        // with none leaves QGPA16 unset.
                                        b.QGPA16 = typ337.TransportDocument[0].referenceNumber;
                                    } 
                                }
                            }
                            else
                            {
                                // The ZZZ path matches the first branch: no item number, code "Z",
                                // and the date taken from TcpPrijate when the query returns one.
                                b.QGPA04.UnSet();
                                b.GPA01 = "ZZZ";
                                b.GPA03 = "Z";
                                int IdTcpP = (int)row[this.IdTcpP];
                                System.Data.SqlClient.SqlCommand cmdGetDate = new System.Data.SqlClient.SqlCommand("Select NaposledyUpraveno From TcpPrijate Where TcpPrijate.Id=@Id", con);
                                cmdGetDate.Parameters.Add("@Id", System.Data.SqlDbType.Int).Value = IdTcpP;
                                object xTimeStamp = cmdGetDate.ExecuteScalar();
                                if (xTimeStamp.GetType() == typeof(DateTime)) { b.QGPA02 = (DateTime)xTimeStamp; }
                            }
                            g.GPA.Add(b);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // DialogResult is not reset here, so the OK result stands and the saved links
                // remain. The item may be left with some references already removed and others not
                // yet added.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.ToString(), "Nepodařilo se aktualizovat doklad !",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dsData = new System.Data.DataSet();
            this.dtZaznamyTcpV = new System.Data.DataTable();
            this.Id = new System.Data.DataColumn();
            this.IdTcpV = new System.Data.DataColumn();
            this.IdZTcpP = new System.Data.DataColumn();
            this.IdTcpP = new System.Data.DataColumn();
            this.faktura = new System.Data.DataColumn();
            this.partNumber = new System.Data.DataColumn();
            this.mn = new System.Data.DataColumn();
            this.zmn = new System.Data.DataColumn();
            this.old_mn = new System.Data.DataColumn();
            this.MRNTcpP = new System.Data.DataColumn();
            this.hm = new System.Data.DataColumn();
            this.zhm = new System.Data.DataColumn();
            this.old_hm = new System.Data.DataColumn();
            this.pc = new System.Data.DataColumn();
            this.pcTcpP = new System.Data.DataColumn();
            this.gridData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTcpV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdZTcpP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMRNTcpP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpcTcpP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfaktura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzmn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colzhm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZaznamyTcpV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // dsData
            // 
            this.dsData.DataSetName = "NewDataSet";
            this.dsData.Tables.AddRange(new System.Data.DataTable[] {
            this.dtZaznamyTcpV});
            // 
            // dtZaznamyTcpV
            // 
            this.dtZaznamyTcpV.Columns.AddRange(new System.Data.DataColumn[] {
            this.Id,
            this.IdTcpV,
            this.IdZTcpP,
            this.IdTcpP,
            this.faktura,
            this.partNumber,
            this.mn,
            this.zmn,
            this.old_mn,
            this.MRNTcpP,
            this.hm,
            this.zhm,
            this.old_hm,
            this.pc,
            this.pcTcpP});
            this.dtZaznamyTcpV.TableName = "dtZaznamyTcpV";
            // 
            // Id
            // 
            this.Id.Caption = "Id";
            this.Id.ColumnName = "Id";
            this.Id.DataType = typeof(int);
            // 
            // IdTcpV
            // 
            this.IdTcpV.Caption = "IdTcpV";
            this.IdTcpV.ColumnName = "IdTcpV";
            this.IdTcpV.DataType = typeof(int);
            // 
            // IdZTcpP
            // 
            this.IdZTcpP.Caption = "IdZTcpP";
            this.IdZTcpP.ColumnName = "IdZTcpP";
            this.IdZTcpP.DataType = typeof(int);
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
            this.mn.Caption = "mn";
            this.mn.ColumnName = "mn";
            this.mn.DataType = typeof(decimal);
            // 
            // zmn
            // 
            this.zmn.Caption = "zmn";
            this.zmn.ColumnName = "zmn";
            this.zmn.DataType = typeof(decimal);
            // 
            // old_mn
            // 
            this.old_mn.AllowDBNull = false;
            this.old_mn.Caption = "old_mn";
            this.old_mn.ColumnName = "old_mn";
            this.old_mn.DataType = typeof(decimal);
            this.old_mn.DefaultValue = ((object)(new decimal(new int[] { 0, 0, 0, 0 })));
            // 
            // MRNTcpP
            // 
            this.MRNTcpP.Caption = "MRNTcpP";
            this.MRNTcpP.ColumnName = "MRNTcpP";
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
            // old_hm
            // 
            this.old_hm.Caption = "old_hm";
            this.old_hm.ColumnName = "old_hm";
            this.old_hm.DataType = typeof(decimal);
            // 
            // pc
            // 
            this.pc.Caption = "pc";
            this.pc.ColumnName = "pc";
            this.pc.DataType = typeof(int);
            // 
            // pcTcpP
            // 
            this.pcTcpP.Caption = "pcTcpP";
            this.pcTcpP.ColumnName = "pcTcpP";
            this.pcTcpP.DataType = typeof(int);
            // 
            // gridData
            // 
            this.gridData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridData.DataMember = "dtZaznamyTcpV";
            this.gridData.DataSource = this.dsData;
            this.gridData.Location = new System.Drawing.Point(0, -1);
            this.gridData.MainView = this.gridViewData;
            this.gridData.Name = "gridData";
            this.gridData.Size = new System.Drawing.Size(1136, 477);
            this.gridData.TabIndex = 0;
            this.gridData.UseEmbeddedNavigator = true;
            this.gridData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colIdTcpV,
            this.colIdZTcpP,
            this.colMRNTcpP,
            this.colpcTcpP,
            this.colpc,
            this.colfaktura,
            this.colpartNumber,
            this.colmn,
            this.colzmn,
            this.colhm,
            this.colzhm});
            this.gridViewData.GridControl = this.gridData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewData.OptionsView.ShowAutoFilterRow = true;
            this.gridViewData.OptionsView.ShowFooter = true;
            this.gridViewData.OptionsView.ShowGroupPanel = false;
            this.gridViewData.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewData_InitNewRow);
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
            this.colId.Width = 49;
            // 
            // colIdTcpV
            // 
            this.colIdTcpV.FieldName = "IdTcpV";
            this.colIdTcpV.Name = "colIdTcpV";
            this.colIdTcpV.OptionsColumn.AllowEdit = false;
            this.colIdTcpV.OptionsColumn.AllowFocus = false;
            this.colIdTcpV.Visible = true;
            this.colIdTcpV.VisibleIndex = 1;
            this.colIdTcpV.Width = 46;
            // 
            // colIdZTcpP
            // 
            this.colIdZTcpP.FieldName = "IdZTcpP";
            this.colIdZTcpP.Name = "colIdZTcpP";
            this.colIdZTcpP.OptionsColumn.AllowEdit = false;
            this.colIdZTcpP.OptionsColumn.AllowFocus = false;
            this.colIdZTcpP.Visible = true;
            this.colIdZTcpP.VisibleIndex = 2;
            this.colIdZTcpP.Width = 47;
            // 
            // colMRNTcpP
            // 
            this.colMRNTcpP.Caption = "MRN TcpP";
            this.colMRNTcpP.FieldName = "MRNTcpP";
            this.colMRNTcpP.Name = "colMRNTcpP";
            this.colMRNTcpP.OptionsColumn.AllowEdit = false;
            this.colMRNTcpP.OptionsColumn.ShowInExpressionEditor = false;
            this.colMRNTcpP.Visible = true;
            this.colMRNTcpP.VisibleIndex = 3;
            this.colMRNTcpP.Width = 174;
            // 
            // colpcTcpP
            // 
            this.colpcTcpP.Caption = "TcpP Položka";
            this.colpcTcpP.FieldName = "pcTcpP";
            this.colpcTcpP.Name = "colpcTcpP";
            this.colpcTcpP.OptionsColumn.AllowEdit = false;
            this.colpcTcpP.Visible = true;
            this.colpcTcpP.VisibleIndex = 4;
            this.colpcTcpP.Width = 47;
            // 
            // colpc
            // 
            this.colpc.Caption = "Položka";
            this.colpc.FieldName = "pc";
            this.colpc.Name = "colpc";
            this.colpc.Visible = true;
            this.colpc.VisibleIndex = 5;
            this.colpc.Width = 36;
            // 
            // colfaktura
            // 
            this.colfaktura.Caption = "Číslo faktury";
            this.colfaktura.FieldName = "faktura";
            this.colfaktura.Name = "colfaktura";
            this.colfaktura.OptionsColumn.AllowEdit = false;
            this.colfaktura.OptionsColumn.ShowInExpressionEditor = false;
            this.colfaktura.Visible = true;
            this.colfaktura.VisibleIndex = 6;
            this.colfaktura.Width = 186;
            // 
            // colpartNumber
            // 
            this.colpartNumber.Caption = "Číslo dílu";
            this.colpartNumber.FieldName = "partNumber";
            this.colpartNumber.Name = "colpartNumber";
            this.colpartNumber.OptionsColumn.AllowEdit = false;
            this.colpartNumber.OptionsColumn.ShowInExpressionEditor = false;
            this.colpartNumber.Visible = true;
            this.colpartNumber.VisibleIndex = 7;
            this.colpartNumber.Width = 186;
            // 
            // colmn
            // 
            this.colmn.Caption = "Množství";
            this.colmn.FieldName = "mn";
            this.colmn.Name = "colmn";
            this.colmn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colmn.Visible = true;
            this.colmn.VisibleIndex = 8;
            this.colmn.Width = 67;
            // 
            // colzmn
            // 
            this.colzmn.Caption = "Max. množství";
            this.colzmn.FieldName = "zmn";
            this.colzmn.Name = "colzmn";
            this.colzmn.OptionsColumn.AllowEdit = false;
            this.colzmn.OptionsColumn.AllowFocus = false;
            this.colzmn.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colzmn.Visible = true;
            this.colzmn.VisibleIndex = 9;
            this.colzmn.Width = 280;
            // 
            // colhm
            // 
            this.colhm.Caption = "Hmotnost";
            this.colhm.FieldName = "hm";
            this.colhm.Name = "colhm";
            this.colhm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colhm.Visible = true;
            this.colhm.VisibleIndex = 10;
            // 
            // colzhm
            // 
            this.colzhm.Caption = "Max. hmotnost";
            this.colzhm.FieldName = "zhm";
            this.colzhm.Name = "colzhm";
            this.colzhm.OptionsColumn.AllowEdit = false;
            this.colzhm.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colzhm.Visible = true;
            this.colzhm.VisibleIndex = 11;
            // 
            // simpleButton2
            // 
            this.simpleButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButton2.Location = new System.Drawing.Point(15, 481);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(116, 26);
            this.simpleButton2.TabIndex = 4;
            this.simpleButton2.Text = "Storno";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(1008, 481);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(116, 26);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FormZaznamyTcpV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1136, 513);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gridData);
            this.Name = "FormZaznamyTcpV";
            this.Text = "FormZaznamyTcpV";
            ((System.ComponentModel.ISupportInitialize)(this.dsData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtZaznamyTcpV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        

    }
}
