/*
 * Loads and saves the profile headers through one SqlDataAdapter, which holds the select, insert,
 * update and delete commands on a shared SqlConnection. The connection is created without a
 * connection string, so the caller must set Connection.ConnectionString before calling Fill or
 * Update. Fill reads every header. Update sends the table's added, changed and deleted rows back,
 * one command per row.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZallaDor.Intrastat.ImportExport.ProfileEditing.INTRASTATDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes the profile headers (dbo.s_IE_H). A new header gets its id from the
    /// database; the row is refreshed with it, so its items can follow.
    /// </summary>
    public class s_IE_HTableAdapter
    {
        private readonly SqlDataAdapter adapter;

        public s_IE_HTableAdapter()
        {
            this.Connection = new SqlConnection();
            // Defaults to true so that Fill replaces the table's contents instead of adding to
            // them.
            this.ClearBeforeFill = true;

            this.adapter = new SqlDataAdapter();
            this.adapter.SelectCommand = new SqlCommand("SELECT id_IE_H, IM_name FROM dbo.s_IE_H", this.Connection);

            // The batch inserts the row and then selects it back by SCOPE_IDENTITY.
            // FirstReturnedRecord copies that result into the DataRow, so a new row's id_IE_H
            // becomes the database value during Update.
            this.adapter.InsertCommand = new SqlCommand(
                "INSERT INTO dbo.s_IE_H (IM_name) VALUES (@IM_name); " +
                "SELECT id_IE_H, IM_name FROM dbo.s_IE_H WHERE (id_IE_H = SCOPE_IDENTITY())", this.Connection);
            this.adapter.InsertCommand.Parameters.Add("@IM_name", SqlDbType.NVarChar, 0, "IM_name");
            this.adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

            this.adapter.UpdateCommand = new SqlCommand(
                "UPDATE dbo.s_IE_H SET IM_name = @IM_name WHERE (id_IE_H = @Original_id_IE_H)", this.Connection);
            this.adapter.UpdateCommand.Parameters.Add("@IM_name", SqlDbType.NVarChar, 0, "IM_name");
            // The key uses the Original row version, so the row is found by the id it was loaded
            // with even if the current id_IE_H was edited.
            this.adapter.UpdateCommand.Parameters.Add("@Original_id_IE_H", SqlDbType.Int, 0, "id_IE_H").SourceVersion = DataRowVersion.Original;

            this.adapter.DeleteCommand = new SqlCommand(
                "DELETE FROM dbo.s_IE_H WHERE (id_IE_H = @Original_id_IE_H)", this.Connection);
            this.adapter.DeleteCommand.Parameters.Add("@Original_id_IE_H", SqlDbType.Int, 0, "id_IE_H").SourceVersion = DataRowVersion.Original;
        }

        public SqlConnection Connection { get; }

        public bool ClearBeforeFill { get; set; }

        /// <summary>
        /// Returns the number of rows that the adapter added to the table.
        /// </summary>
        public int Fill(INTRASTATDataSet.s_IE_HDataTable dataTable)
        {
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            return this.adapter.Fill(dataTable);
        }

        /// <summary>
        /// Returns the number of rows saved. A new header gets its real id_IE_H only during this
        /// call.
        /// </summary>
        public int Update(INTRASTATDataSet.s_IE_HDataTable dataTable)
        {
            return this.adapter.Update(dataTable);
        }
    }
}
