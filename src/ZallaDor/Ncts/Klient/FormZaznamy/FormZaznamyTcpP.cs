/*
 * Lets the user edit the per-item records of one received transit document, given either as a
 * Tcp.TcpPrijate or as a TcpP model, in a grid bound to dtZaznamyTcpP, and saves them to table
 * ZaznamyTcpP. A constructor stores the document's id and calls DataInit, which loads the rows and
 * derives the issued columns vmn and vhm as total minus remaining. Grid events keep remaining
 * values in step with edits and block bad rows and deletions, and btAdd copies items from the
 * document in memory. btOK writes all row changes and the summed remaining totals onto the parent
 * row in one transaction, then notifies Páťa.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors;


namespace ZallaDor.Ncts.Klient.FormZaznamy
{
    public partial class FormZaznamyTcpP : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Exactly one of tcp and tcpP is set, depending on which constructor ran; btOK_Click and
        /// btAdd_Click branch on which one is non-null.
        /// </summary>
        Tcp.TcpPrijate tcp;
        PostLine.DataEF.Models.TcpP.TcpP tcpP;
        int tcpId;
        string connectionString;
        IAppServerConnection Páťa;

        public FormZaznamyTcpP(string connectionString, Tcp.TcpPrijate tcp, IAppServerConnection Páťa)
        {
            // InitializeComponent must run before DataInit, because it creates dtZaznamyTcpP and
            // the columns that DataInit fills and reads.
            InitializeComponent();
            this.Páťa = Páťa;
            this.tcp = tcp;
            tcpId = (int)tcp.Id;
            Text = "Záznamy " + tcp.H01;
            this.connectionString = connectionString;
            DataInit();
        }

        public FormZaznamyTcpP(string connectionString, PostLine.DataEF.Models.TcpP.TcpP tcp, IAppServerConnection Páťa)
        {
            InitializeComponent();
            this.Páťa = Páťa;
            tcpP = tcp;
            tcpId = tcp.ID;
            Text = "Záznamy " + tcp.TransitOperation_MRN;
            this.connectionString = connectionString;
            DataInit();
        }



        /// <summary>
        /// Builds an adapter with select, insert, update and delete commands over the given
        /// connection. It is built once for loading and once for saving, so both use the same SQL.
        /// </summary>
        SqlDataAdapter CreateSqlDataAdapter(SqlConnection connection)
        {
            SqlDataAdapter adapter = new SqlDataAdapter();
            // AddWithKey reads key information during Fill, and it also adds the joined MRN
            // column, which the designer's table lacks.
            adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            adapter.SelectCommand = new SqlCommand(@"Select ZaznamyTcpP.*, TcpPrijate.MRN From ZaznamyTcpP
                                                     Left Join TcpPrijate On ZaznamyTcpP.IdTcpP=TcpPrijate.Id                                                     
                                                     Where IdTcpP=@IdTcpP order by Id", connection);
            adapter.SelectCommand.Parameters.Add("@IdTcpP", SqlDbType.Int).Value = tcpId;

            // The trailing SELECT returns the new identity, and FirstReturnedRecord writes it into
            // the row's Id in place of the temporary key; vmn and vhm are not sent because they
            // are derived on load.
            adapter.InsertCommand = new SqlCommand("INSERT INTO ZaznamyTcpP (IdTcpP, faktura, partNumber, mn, zmn, hm, zhm, pc) " +
                "VALUES (@IdTcpP, @faktura, @partNumber, @mn, @zmn, @hm, @zhm, @pc); " +
                "SELECT Id FROM ZaznamyTcpP WHERE Id = SCOPE_IDENTITY()", connection);
            adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            // @IdTcpP is a fixed value, not mapped to a column, so every inserted row is tied to
            // this document whatever its IdTcpP cell holds.
            adapter.InsertCommand.Parameters.Add("@IdTcpP", SqlDbType.Int).Value = tcpId;
            adapter.InsertCommand.Parameters.Add("@faktura", SqlDbType.NVarChar, 50, "faktura");
            adapter.InsertCommand.Parameters.Add("@partNumber", SqlDbType.NVarChar, 50, "partNumber");
            adapter.InsertCommand.Parameters.Add("@mn", SqlDbType.Decimal, 0, "mn");
            adapter.InsertCommand.Parameters.Add("@zmn", SqlDbType.Decimal, 0, "zmn");
            adapter.InsertCommand.Parameters.Add("@hm", SqlDbType.Decimal, 0, "hm");
            adapter.InsertCommand.Parameters.Add("@zhm", SqlDbType.Decimal, 0, "zhm");
            adapter.InsertCommand.Parameters.Add("@pc", SqlDbType.Int, 0, "pc");

            // Rows are matched by Id; IdTcpP, vmn and vhm are never written.
            adapter.UpdateCommand = new SqlCommand("UPDATE ZaznamyTcpP SET faktura = @faktura, partNumber = @partNumber, " +
                "mn=@mn, zmn=@zmn, hm=@hm, zhm=@zhm, pc=@pc WHERE Id = @Id", connection);
            adapter.UpdateCommand.Parameters.Add("@Id", SqlDbType.Int, 0, "Id");
            adapter.UpdateCommand.Parameters.Add("@faktura", SqlDbType.NVarChar, 50, "faktura");
            adapter.UpdateCommand.Parameters.Add("@partNumber", SqlDbType.NVarChar, 50, "partNumber");
            adapter.UpdateCommand.Parameters.Add("@mn", SqlDbType.Decimal, 0, "mn");
            adapter.UpdateCommand.Parameters.Add("@zmn", SqlDbType.Decimal, 0, "zmn");
            adapter.UpdateCommand.Parameters.Add("@hm", SqlDbType.Decimal, 0, "hm");
            adapter.UpdateCommand.Parameters.Add("@zhm", SqlDbType.Decimal, 0, "zhm");
            adapter.UpdateCommand.Parameters.Add("@pc", SqlDbType.Int, 0, "pc");

            adapter.DeleteCommand = new SqlCommand("DELETE FROM ZaznamyTcpP WHERE Id = @Id", connection);
            adapter.DeleteCommand.Parameters.Add("@Id", SqlDbType.Int, 0, "Id");

            return adapter;
        }


        private void DataInit()
        {
            // The connection is left closed here; Fill opens and closes it itself.
            SqlConnection connection = new SqlConnection(connectionString);
            SqlDataAdapter adapter = CreateSqlDataAdapter(connection);
            adapter.Fill(dtZaznamyTcpP);
            // New rows take negative keys, so the Ids read back after their inserts never meet them.
            Id.AutoIncrementStep = -1;
            Id.AutoIncrementSeed = -1;

            // These writes happen after Fill has accepted its rows, so the loaded rows they change
            // are left Modified, and the next save issues an UPDATE for each of them.
            foreach (DataRow row in dtZaznamyTcpP.Rows)
            {
                // A missing weight becomes 0, and a missing remaining weight defaults to the full
                // weight. Example: hm 12.5 with zhm null gives zhm 12.5 and vhm 0.
                if (row[hm] == DBNull.Value)
                    row[hm] = 0M;
                if (row[zhm] == DBNull.Value)
                    row[zhm] = (decimal)row[hm];
                // Issued equals total minus remaining. Example: mn 10 and zmn 4 give vmn 6. If a
                // cast throws, the cell is left as it was.
                try { row[vmn] = (decimal)row[mn] - (decimal)row[zmn]; } catch { }
                try { row[vhm] = (decimal)row[hm] - (decimal)row[zhm]; } catch { }
            }
            gridData.RefreshDataSource();
        }
        /// <summary>
        /// Sums the remaining quantity and weight over all rows that are not deleted, then saves.
        /// Deleted rows are skipped because reading their current values throws.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            decimal zbyvaMn = 0;
            decimal zbyvaHm = 0;

            foreach (DataRow row in dtZaznamyTcpP.Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (row[zmn] != DBNull.Value)
                        zbyvaMn += (decimal)row[zmn];

                    if (row[zhm] != DBNull.Value)
                        zbyvaHm += (decimal)row[zhm];
                }
            }
            // The connection is opened explicitly, because a transaction can only begin on an open
            // connection.
            SqlConnection connection = new SqlConnection(connectionString);
            connection.Open();

            SqlDataAdapter adapter = CreateSqlDataAdapter(connection);
            // With this off, a rollback leaves every pending change in the table, and
            // AcceptChanges runs only after Commit succeeds.
            adapter.AcceptChangesDuringUpdate = false;
            SqlTransaction transaction = connection.BeginTransaction();
            adapter.InsertCommand.Transaction = transaction;
            adapter.UpdateCommand.Transaction = transaction;
            adapter.DeleteCommand.Transaction = transaction;

            SqlCommand cmd = null;

            // The parent table and its column names follow whichever document the form was built
            // with.
            if (tcp != null)
            {
                cmd = new SqlCommand("Update TcpPrijate Set zmn=@zmn, zhm=@zhm Where Id=@IdTcpP", connection);
            }

            if (tcpP != null)
            { 
                cmd = new SqlCommand("Update TcpP Set Metadata_zmn=@zmn, Metadata_zhm=@zhm Where ID=@IdTcpP", connection);
            }                
            cmd.Transaction = transaction;
            cmd.Parameters.Add("@IdTcpP", SqlDbType.Int).Value = tcpId;
            cmd.Parameters.Add("@zmn", SqlDbType.Decimal).Value = zbyvaMn;
            cmd.Parameters.Add("@zhm", SqlDbType.Decimal).Value = zbyvaHm;

            // Row changes and the parent totals share one transaction, so either both are stored
            // or neither.
            try
            {
                adapter.Update(dtZaznamyTcpP);
                cmd.ExecuteNonQuery();
                transaction.Commit();
                dtZaznamyTcpP.AcceptChanges();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                XtraMessageBox.Show(ex.ToString(), "Uložení se nezdařilo !",
                     MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs whether the save succeeded or failed, so listeners are told to refresh in
                // both cases.
                if(tcp != null)
                    Páťa.RaiseTcpPřijatéSeznamInvalid(tcpId);
                if (tcpP != null)
                    Páťa.RaiseListInvalid(tcpId, TypOperace.TcpP, TypDokladu.TcpP, -1);
            }

        }


        /// <summary>
        /// Prefills faktura in the new row with the value from the last data row. When the grid has
        /// no data rows, the handle check stops the copy.
        /// </summary>
        private void gridViewData_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            int prevRowHandle = gridViewData.DataRowCount - 1;
            if (!gridViewData.IsValidRowHandle(prevRowHandle))
                return;

            DevExpress.XtraGrid.Columns.GridColumn colFaktura = gridViewData.Columns["faktura"];
            object oldValue = gridViewData.GetRowCellValue(prevRowHandle, colFaktura);
            gridViewData.SetRowCellValue(e.RowHandle, colFaktura, oldValue);
        }

        /// <summary>
        /// Editing mn or hm recomputes the remaining value as the new total minus the unchanged
        /// issued value. Example: vmn 3 and mn set to 10 give zmn 7.
        /// </summary>
        private void gridViewData_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

            if (e.Column.FieldName == "mn")
            {
                decimal novaZbyva = Convert.ToDecimal(e.Value.ToString()) - 
                    Convert.ToDecimal(gridViewData.GetRowCellValue(e.RowHandle, "vmn").ToString());
                gridViewData.SetRowCellValue(e.RowHandle, "zmn", novaZbyva);
            }
            if (e.Column.FieldName == "hm")
            {
                decimal novaZbyva = Convert.ToDecimal(e.Value.ToString()) - 
                    Convert.ToDecimal(gridViewData.GetRowCellValue(e.RowHandle, "vhm").ToString());
                gridViewData.SetRowCellValue(e.RowHandle, "zhm", novaZbyva);
            }
        }

        /// <summary>
        /// Rejects a row whose remaining quantity or weight is below zero, which happens when a
        /// total is lowered below what was issued. If both are negative, the weight message
        /// replaces the quantity message.
        /// </summary>
        private void gridViewData_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            if ((decimal)gridViewData.GetRowCellValue(e.RowHandle, "zmn") < 0)
            {
                e.ErrorText = "Zbývající množství musí být větší než 0 !!!" + Environment.NewLine + Environment.NewLine;
                e.Valid = false;
            }
            if ((decimal)gridViewData.GetRowCellValue(e.RowHandle, "zhm") < 0)
            {
                e.ErrorText = "Zbývající hmotnost musí být větší než 0 !!!" + Environment.NewLine + Environment.NewLine;
                e.Valid = false;
            }
        }

        /// <summary>
        /// Only rows with vmn and vhm both 0 can be deleted; any other row cancels the deletion
        /// with an error box.
        /// </summary>
        private void gridView1_RowDeleting(object sender, DevExpress.Data.RowDeletingEventArgs e)
        {
            if ((decimal)gridViewData.GetRowCellValue(e.RowHandle, "vmn") != 0 || (decimal)gridViewData.GetRowCellValue(e.RowHandle, "vhm") != 0)
            {
                XtraMessageBox.Show("Záznam s nenulovým vydaným množstvím nebo hmotností nelze smazat !!!", "Chyba",
                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        private void FormZaznamyTcpP_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Appends one row per document item and keeps the existing rows, so pressing it twice adds
        /// the items twice. The new rows reach the database only through btOK.
        /// </summary>
        private void btAdd_Click(object sender, EventArgs e)
        {
            if (tcp != null)
            {
                // Quantity and weight start as both total and remaining, so issued stays 0; unset
                // values become 0. faktura takes the first GPD entry with GPD01 "380" and a
                // non-null GPD02.
                foreach (Tcp.G polozka in tcp.G)
                {
                    DataRow drZaznamTcpP = dtZaznamyTcpP.NewRow();
                    drZaznamTcpP[mn] = polozka.G08N.IsSet ? (decimal)polozka.G08N : 0M;
                    drZaznamTcpP[zmn] = polozka.G08N.IsSet ? (decimal)polozka.G08N : 0M;
                    drZaznamTcpP[hm] = polozka.G08.IsSet ? (decimal)polozka.G08 : 0M;
                    drZaznamTcpP[zhm] = polozka.G08.IsSet ? (decimal)polozka.G08 : 0M;
                    drZaznamTcpP[pc] = polozka.G01.IsSet ? (int)polozka.G01 : 0;
                    foreach (Tcp.GPD gpd in polozka.GPD)
                    {
                        if (gpd.GPD01 == "380" && gpd.GPD02 != null)
                        {
                            drZaznamTcpP[faktura] = gpd.GPD02;
                            break;
                        }
                    }
                    dtZaznamyTcpP.Rows.Add(drZaznamTcpP);
                }
            }
            if (tcpP != null)
            {
                // The faktura value carries forward. A match on the consignment, the house
                // consignment or the item replaces it, and each item gets the latest match so far,
                // including matches from earlier house consignments.
                string cislofaktury = "";
                foreach (var gpd in tcpP.Consignment_SupportingDocument)
                {
                    if (gpd.type == "N380" && !string.IsNullOrEmpty(gpd.referenceNumber))
                    {
                        cislofaktury = gpd.referenceNumber;                        
                    }
                }
                foreach (var hc in tcpP.Consignment_HouseConsignment)
                {
                    foreach (var gpd in hc.SupportingDocument)
                    {
                        if (gpd.type == "N380" && !string.IsNullOrEmpty(gpd.referenceNumber))
                        {
                            cislofaktury = gpd.referenceNumber;
                        }
                    }

                    foreach (var polozka in hc.ConsignmentItem)
                    {
                        foreach (var gpd in polozka.SupportingDocument)
                        {
                            if (gpd.type == "N380" && !string.IsNullOrEmpty(gpd.referenceNumber))
                            {
                                cislofaktury = gpd.referenceNumber;
                            }
                        }

                        // mn and zmn are not set here, so they keep the column default 0; only the
                        // weight starts as both total and remaining.
                        DataRow drZaznamTcpP = dtZaznamyTcpP.NewRow();                        
                        drZaznamTcpP[hm] = polozka.Commodity_GoodsMeasure_grossMass.HasValue ? polozka.Commodity_GoodsMeasure_grossMass.Value : 0;
                        drZaznamTcpP[zhm] = polozka.Commodity_GoodsMeasure_grossMass.HasValue ? polozka.Commodity_GoodsMeasure_grossMass.Value : 0;
                        drZaznamTcpP[pc] = polozka.declarationGoodsItemNumber.Value;
                        drZaznamTcpP[faktura] = cislofaktury;
                        dtZaznamyTcpP.Rows.Add(drZaznamTcpP);
                    }
                }
            }
            gridData.RefreshDataSource();
        }
    }
}
