/*
 * Loads and saves the profile items of dbo.s_IE_P through one SqlDataAdapter whose select, insert,
 * update and delete commands all share the single Connection, so that connection is the one place
 * to set before calling Fill or Update. Inserts read the new row back, so the negative ids the
 * data set gives new items are replaced by the database's ids; updates and deletes find rows by
 * the id they were loaded with.
 */
using System.Data;
using System.Data.SqlClient;

namespace ZallaDor.Intrastat.ImportExport.ProfileEditing.INTRASTATDataSetTableAdapters
{
    /// <summary>
    /// Reads and writes the profile items (dbo.s_IE_P), each tied to its header by id_IE_H.
    /// </summary>
    public class s_IE_PTableAdapter
    {
        private readonly SqlDataAdapter adapter;

        public s_IE_PTableAdapter()
        {
            this.Connection = new SqlConnection();
            // With the default true, Fill empties the table first, so reloading does not leave
            // stale items beside fresh ones.
            this.ClearBeforeFill = true;

            this.adapter = new SqlDataAdapter();
            this.adapter.SelectCommand = new SqlCommand(
                "SELECT id_IE_P, id_IE_H, field, pos, length, CONST, F_MUL FROM dbo.s_IE_P", this.Connection);

            this.adapter.InsertCommand = new SqlCommand(
                "INSERT INTO dbo.s_IE_P (id_IE_H, field, pos, length, CONST, F_MUL) VALUES (@id_IE_H, @field, @pos, @length, @CONST, @F_MUL); " +
                "SELECT id_IE_P, id_IE_H, field, pos, length, CONST, F_MUL FROM dbo.s_IE_P WHERE (id_IE_P = SCOPE_IDENTITY())", this.Connection);
            AddValues(this.adapter.InsertCommand);
            // The row returned by the trailing SELECT overwrites the inserted DataRow, so a
            // temporary id such as -1 becomes the identity value just assigned.
            this.adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

            this.adapter.UpdateCommand = new SqlCommand(
                "UPDATE dbo.s_IE_P SET id_IE_H = @id_IE_H, field = @field, pos = @pos, length = @length, CONST = @CONST, F_MUL = @F_MUL " +
                "WHERE (id_IE_P = @Original_id_IE_P)", this.Connection);
            AddValues(this.adapter.UpdateCommand);
            // Original version: the WHERE uses the id the row was loaded with, not any edited
            // value.
            this.adapter.UpdateCommand.Parameters.Add("@Original_id_IE_P", SqlDbType.Int, 0, "id_IE_P").SourceVersion = DataRowVersion.Original;

            this.adapter.DeleteCommand = new SqlCommand(
                "DELETE FROM dbo.s_IE_P WHERE (id_IE_P = @Original_id_IE_P)", this.Connection);
            this.adapter.DeleteCommand.Parameters.Add("@Original_id_IE_P", SqlDbType.Int, 0, "id_IE_P").SourceVersion = DataRowVersion.Original;
        }

        public SqlConnection Connection { get; }

        public bool ClearBeforeFill { get; set; }

        public int Fill(INTRASTATDataSet.s_IE_PDataTable dataTable)
        {
            if (this.ClearBeforeFill)
            {
                dataTable.Clear();
            }
            // Returns the number of rows the adapter added to the table.
            return this.adapter.Fill(dataTable);
        }

        public int Update(INTRASTATDataSet.s_IE_PDataTable dataTable)
        {
            return this.adapter.Update(dataTable);
        }

        public int Update(DataRow[] dataRows)
        {
            return this.adapter.Update(dataRows);
        }

        /// <summary>
        /// Each parameter takes its value at update time from the row's column of the same name.
        /// </summary>
        private static void AddValues(SqlCommand command)
        {
            command.Parameters.Add("@id_IE_H", SqlDbType.Int, 0, "id_IE_H");
            command.Parameters.Add("@field", SqlDbType.NVarChar, 0, "field");
            command.Parameters.Add("@pos", SqlDbType.Int, 0, "pos");
            command.Parameters.Add("@length", SqlDbType.Int, 0, "length");
            command.Parameters.Add("@CONST", SqlDbType.NVarChar, 0, "CONST");
            command.Parameters.Add("@F_MUL", SqlDbType.Bit, 0, "F_MUL");
        }
    }
}
