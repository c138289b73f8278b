using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;

namespace ZallaDor.Intrastat.ImportExport.Database
{
    static class Server
    {
        /// <summary>
        /// GET information from server in SQL string mode - for further processing or data exporting.
        /// </summary>
        /// <param name="connectionString">Connection information string.</param>
        /// <param name="query">SQL string.</param>
        /// <returns>Data in the form as Datatable is returned.</returns>
        public static DataTable GetDataByQuery(string connectionString, string query)
        {
            // Fill opens and closes the connection itself when it finds it closed.
            DataTable resultingTable = new DataTable();

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                SqlDataAdapter adapter = new SqlDataAdapter(query, connection);

                adapter.Fill(resultingTable);
            }

            return resultingTable;
        }

        /// <summary>
        /// GET information from server with table name only - for further processing or data exporting.
        /// </summary>
        /// <param name="connectionString">Connection information string.</param>
        /// <param name="tableName">Table name in server database.</param>
        /// <returns>Data in the form as Datatable is returned.</returns>
        public static DataTable GetDataByTableName(string connectionString, string schemaName, string tableName, bool isEmptyTableReturned = true)
        {
            DataTable resultingTable = new DataTable();
            resultingTable.TableName = tableName;

            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                string fullTableName = schemaName + "." + tableName;

                string preparedQuery;
                if (isEmptyTableReturned)
                {
                    // TOP(0) returns the column schema with no rows, giving an empty table shaped
                    // like the target.
                    preparedQuery = "SELECT TOP(0) * FROM " + fullTableName;
                }
                else
                {
                    preparedQuery = "SELECT * FROM " + fullTableName;
                }


                SqlDataAdapter adapter = new SqlDataAdapter(preparedQuery, connection);

                resultingTable.TableName = tableName;
                adapter.Fill(resultingTable);

                return resultingTable;
            }
        }

        public static DataTable AppendData(string connectionString, string schemaName, DataTable data, bool isJustAddedDataReturned = true)
        {
            DataTable uploadedData = data;
            DataTable returnedData = new DataTable();
            returnedData.TableName = data.TableName;
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();

                string fullTableName = schemaName + "." + uploadedData.TableName;

                string preparedQuery;
                if (isJustAddedDataReturned)
                {
                    preparedQuery = "SELECT TOP(0) * FROM " + fullTableName;
                }
                else
                {
                    preparedQuery = "SELECT * FROM " + fullTableName;
                }

                // Data Adapter for writing and reading data
                SqlDataAdapter adapter = new SqlDataAdapter(preparedQuery, connection);
                // Object preparing Insert Command
                SqlCommandBuilder scb = new SqlCommandBuilder(adapter);

                // SqlCommandBuilder derives the INSERT text and parameters from the schema that
                // the SELECT above returns, so that query must name the same table being written.
                SqlCommand tmpIC = scb.GetInsertCommand().Clone();
                // As a source, insert Command is used
                SqlCommand insertCommand = new SqlCommand(tmpIC.CommandText.Replace("VALUES", "OUTPUT INSERTED.id_IS_H VALUES"), connection);
                insertCommand.CommandType = CommandType.Text;

                // change Insert Command to read inserted records
                foreach (SqlParameter parameter in tmpIC.Parameters)
                {
                    // Parameters are rebuilt with their SourceColumn so the adapter still maps
                    // each one to the matching DataRow column.
                    insertCommand.Parameters.Add(new SqlParameter(parameter.ParameterName, parameter.SqlDbType, parameter.Size, parameter.SourceColumn));
                }

                adapter.InsertCommand = insertCommand;

                returnedData.TableName = uploadedData.TableName;
                adapter.RowUpdated += data_RowUpdated;
                // With the TOP(0) query this only loads the schema, so the returned table ends up
                // holding just the rows added below.
                adapter.Fill(returnedData);

                // Records update using Data Adapter

                var transaction = connection.BeginTransaction();
                // A command used while the connection has an open transaction must be enlisted in
                // it, or ADO.NET throws on execute.
                insertCommand.Transaction = transaction;
                // Rows are copied into returnedData so they are in the Added state; Update inserts
                // only Added rows.
                AddToDataTable(uploadedData, returnedData);
                try
                {
                    // Each inserted row raises RowUpdated, which advances the wait form's
                    // progress.
                    adapter.Update(returnedData);
                    transaction.Commit();
                }
                catch
                {
                    // Failures are rolled back and the exception is passed on to the caller.
                    transaction.Rollback();
                    throw;
                }
                return returnedData;
            }
        }

        static void data_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            FormWait.IncrementValue();
        }

        /// <summary>
        /// INSERT data to a database using external tool - SqlBulkCopy.
        /// </summary>
        /// <param name="data">Data having to be stored in the database.</param>
        public static void BulkInsertData(string connectionString, string schemaName, DataTable data)
        {
            // Connection to the database
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                connection.Open();
                // All rows go in a single transaction, so a failed copy leaves the target table
                // unchanged.
                using (SqlTransaction trans = connection.BeginTransaction())
                {
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.Default, trans))
                    {
                        // Columns are mapped by ordinal because no ColumnMappings are set, so data
                        // must match the target column order.
                        string fullTableName = schemaName + "." + data.TableName;

                        // Name of a destination database target table (IS_H or IS_P).
                        bulkCopy.DestinationTableName = fullTableName;
                        try
                        {
                            // Inserting of all rows into a target table.
                            bulkCopy.WriteToServer(data);
                            // Commit of DataSet in a database.
                            trans.Commit();
                        }
                        catch
                        {
                            // Errors are rolled back and rethrown so the caller learns the insert
                            // failed.
                            trans.Rollback();
                            throw;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// TABLE existence checking in the database.
        /// </summary>
        /// <param name="tableName">Name of a table which is looked after.</param>
        /// <returns>The result of searching in the form of a Boolean.</returns>
        public static bool CheckTableExistence(string tableName, string connectionString)
        {
            // Preparing of a string being executed to determine whether a table named tableName exists
            string query =
            "SELECT object_id FROM sys.tables " +
            "WHERE name = '" + (tableName ?? "").Replace("'", "''") + "'";

            DataTable resultingTable = GetDataByQuery(connectionString, query);

            bool tableExists = resultingTable.Rows.Count > 0;

            return tableExists;
        }

        /// <summary>
        /// Adds all data to one DataTable
        /// </summary>
        /// <param name="dataToBeAdded">DataTable to be added</param>
        /// <param name="target">DataTable where data to be added</param>
        private static void AddToDataTable(DataTable dataToBeAdded, DataTable target)
        {
            foreach (DataRow row in dataToBeAdded.Rows)
            {
                // ItemArray copies values by position, so both tables need the same column order.
                target.Rows.Add(row.ItemArray);
            }
        }
    }
}
