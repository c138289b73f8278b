/*
 * Reads a table's column names and SQL type names from FldNameView, then uses that column list to
 * build a matching DataTable and parameterized INSERT and DELETE commands, and to copy a filled
 * DataTable into the SQL table. Load must run first, since it sets the table name and fills the
 * column list that the other members read. UpdateSqlTable checks the server's engine edition and
 * either bulk-copies the whole table or runs one CreateInsert command per row, reporting progress
 * through the same callback either way. Extensions adds a string test for GUID text.
 */
using System;
using System.Collections;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace AktualizaceCiselniku
{
    /// <summary>
    /// The column list keeps load order, and that order fixes the column order of the generated
    /// DataTable and of the INSERT column and value lists.
    /// </summary>
    class DbTableInfo
    {
        private string tableName;
        /// <summary>
        /// Holds DbColumnInfo items only; every loop casts its elements to DbColumnInfo.
        /// </summary>
        private ArrayList fldlist;

        public DbTableInfo()
        {
            fldlist = new ArrayList();
        }

        /// <summary>
        /// Case-insensitive linear lookup by column name, e.g. "kod" finds a column loaded as
        /// "KOD"; returns null when nothing matches, including for ID, which Load never stores, and
        /// a null name throws on ToLower.
        /// </summary>
        public DbColumnInfo this[string colname]
        {
            get
            {
                colname = colname.ToLower();
                foreach (DbColumnInfo fld in fldlist)
                {
                    if (fld.ColName.ToLower() == colname)
                        return fld;
                }
                return null;
            }
        }


        /// <summary>
        /// Vytvoří command pro vložení řádky do DB
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public SqlCommand CreateInsert(DataRow row = null)
        {
            // Builds both lists in fldlist order with commas only between items, e.g. columns KOD
            // and NAZEV give "KOD,NAZEV" and "@KOD,@NAZEV".
            string fldNames = "";
            string fldPars = "";
            int counter = 0;
            foreach (DbColumnInfo fld in fldlist)
            {
                if (counter != 0)
                {
                    fldNames += ",";
                    fldPars += ",";
                }
                fldNames += fld.ColName;
                fldPars += "@" + fld.ColName;
                counter++;
            }
            // The command has no connection or transaction yet; DoLineByLineCopyToSQL attaches
            // both before executing it.
            var cmd = new SqlCommand(
                string.Format("INSERT INTO {0} ({1}) VALUES ({2})",
                    tableName, fldNames, fldPars)
                );
            foreach (DbColumnInfo fld in fldlist)
            {
                // Without a row every parameter is DBNull; with a row, the row must have a column
                // for each loaded name or the DataRow indexer throws.
                object value = row != null ? row[fld.ColName] ?? DBNull.Value : DBNull.Value;
                var parname = "@" + fld.ColName;
                // The SQL type name picks the parameter type; a name outside these eight cases
                // throws ApplicationException before any command is returned.
                switch (fld.ColType.ToLower())
                {
                    case "nvarchar":
                        cmd.Parameters.Add(parname, SqlDbType.NVarChar).Value = value;
                        break;
                    case "varchar":
                        cmd.Parameters.Add(parname, SqlDbType.VarChar).Value = value;
                        break;
                    case "datetime":
                        cmd.Parameters.Add(parname, SqlDbType.DateTime).Value = value;
                        break;
                    case "decimal":
                        cmd.Parameters.Add(parname, SqlDbType.Decimal).Value = value;
                        break;
                    case "float":
                        cmd.Parameters.Add(parname, SqlDbType.Float).Value = value;
                        break;
                    case "int":
                        cmd.Parameters.Add(parname, SqlDbType.Int).Value = value;
                        break;
                    case "bit":
                        // A missing bit value is sent as 0 rather than NULL.
                        cmd.Parameters.Add(parname, SqlDbType.Bit).Value = value == DBNull.Value ? 0 : value;
                        break;
                    case "money":
                        cmd.Parameters.Add(parname, SqlDbType.Money).Value = value;
                        break;
                    default:
                        throw new ApplicationException("Chybny typ");
                }
            }
            return cmd;
        }

        /// <summary>
        /// Vytvorí delete pro odstranění řádky z DB.
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public SqlCommand CreateDelete(DataRow row = null)
        {
            // Joins equality tests with AND, e.g. KOD and NAZEV give "KOD=@KOD AND NAZEV=@NAZEV",
            // so the statement targets rows matching every remaining column value.
            string fldConditions = "";
            int counter = 0;
            foreach (DbColumnInfo fld in fldlist)
            {
                if (fld.ColName != "POCET" && fld.ColName != "KURZ") //positions are not loaded into DataTable, so we need to remove it from condition in SQL DELETE
                {
                    if (counter != 0)
                    {
                        fldConditions += " AND ";
                    }
                    fldConditions += fld.ColName + "=@" + fld.ColName;
                    counter++;
                }
            }
            var cmd = new SqlCommand(
                string.Format("DELETE FROM {0} WHERE {1}",
                    tableName, fldConditions)
                );
            foreach (DbColumnInfo fld in fldlist)
            {
                // Uses the same exclusion as the WHERE clause, so each placeholder gets exactly
                // one parameter.
                if (fld.ColName != "POCET" && fld.ColName != "KURZ") //positions are not loaded into DataTable
                {
                    object value = row != null ? row[fld.ColName] ?? DBNull.Value : DBNull.Value;
                    var parname = "@" + fld.ColName;
                    switch (fld.ColType.ToLower())
                    {
                        case "nvarchar":
                            cmd.Parameters.Add(parname, SqlDbType.NVarChar).Value = value;
                            break;
                        case "varchar":
                            cmd.Parameters.Add(parname, SqlDbType.VarChar).Value = value;
                            break;
                        case "datetime":
                            cmd.Parameters.Add(parname, SqlDbType.DateTime).Value = value;
                            break;
                        case "decimal":
                            cmd.Parameters.Add(parname, SqlDbType.Decimal).Value = value;
                            break;
                        case "float":
                            cmd.Parameters.Add(parname, SqlDbType.Float).Value = value;
                            break;
                        case "int":
                            cmd.Parameters.Add(parname, SqlDbType.Int).Value = value;
                            break;
                        case "bit":
                            // As in CreateInsert, a missing bit value becomes 0.
                            cmd.Parameters.Add(parname, SqlDbType.Bit).Value = value == DBNull.Value ? 0 : value;
                            break;
                        case "money":
                            cmd.Parameters.Add(parname, SqlDbType.Money).Value = value;
                            break;
                        default:
                            throw new ApplicationException("Chybny typ");
                    }
                }
            }
            return cmd;
        }

        /// <summary>
        /// Sets the table name used by all generated SQL and by CreateDataTable, then appends one
        /// column per FldNameView row; the list is not cleared first.
        /// </summary>
        public void Load(string tablename, SqlConnection conn, SqlTransaction trans)
        {
            tableName = tablename;
            SqlCommand cmd = new SqlCommand(
                "SELECT * FROM FldNameView WHERE TableName=@TableName",
                conn, trans);
            // A null table name is sent as an empty string, not as a NULL parameter.
            cmd.Parameters.Add("@TableName", SqlDbType.NVarChar).Value = tablename ?? string.Empty;
            SqlDataReader rdr = null;
            try
            {
                rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    DbColumnInfo fld = new DbColumnInfo();
                    // The casts need ColName and TypeName to be non-null strings; a DBNull there
                    // throws InvalidCastException.
                    fld.ColName = (string)rdr["ColName"];
                    fld.ColType = (string)rdr["TypeName"];
                    // Only a column named exactly "ID" (case-sensitive) is left out, so it appears
                    // in none of the generated commands or DataTable columns.
                    if (fld.ColName != "ID")
                    {
                        fldlist.Add(fld);
                    }
                }
            }
            finally
            {
                // The reader is closed before the command is disposed, whether reading finished or
                // threw.
                if (rdr != null)
                {
                    rdr.Close();
                }

                if (cmd != null)
                {
                    cmd.Dispose();
                }
            }

        }
        /// <summary>
        /// Builds an empty DataTable named after the loaded table, with one typed column per loaded
        /// column in load order; that name later becomes the bulk copy destination.
        /// </summary>
        public DataTable CreateDataTable()
        {
            DataTable table = new DataTable(tableName);
            foreach (DbColumnInfo fld in fldlist)
            {
                table.Columns.Add(fld.ColName, GetSystemType(fld.ColType));
            }
            return table;
        }

        /// <summary>
        /// Maps SQL type names to CLR types by building a "System.X" name for Type.GetType, e.g.
        /// "money" gives System.Decimal and "bit" gives System.Int32, so bit columns hold integers
        /// in the DataTable; unknown names throw, as in CreateInsert.
        /// </summary>
        private Type GetSystemType(string sqlType)
        {
            string typeName = "";
            switch (sqlType.ToLower())
            {
                case "varchar":
                case "nvarchar":
                    typeName = "String";
                    break;
                case "datetime":
                    typeName = "DateTime";
                    break;
                case "decimal":
                case "float":
                case "money":
                    typeName = "Decimal";
                    break;
                case "int":
                case "bit":
                    typeName = "Int32";
                    break;


                default:
                    throw new ApplicationException("Chybny typ");
            }

            return Type.GetType("System." + typeName);
        }

        /// <summary>
        /// Only inserts rows; nothing here removes existing rows. Both paths run on the given
        /// connection and transaction, so a rollback by the caller also reverts the copied rows.
        /// </summary>
        public void UpdateSqlTable(DataTable table, SqlConnection conn, SqlTransaction trans, Action<int, int, int, bool> progressCallback)
        {
            if (IsBulkCopySupported(conn, trans))
            {
                DoBulkCopyToSQL(table, conn, trans, progressCallback);
            }
            else
            {
                DoLineByLineCopyToSQL(table, conn, trans, progressCallback);
            }

        }

        private void DoLineByLineCopyToSQL(DataTable table, SqlConnection conn, SqlTransaction trans, Action<int, int, int, bool> progressCallback)
        {
            int rowsProcessed = 0;
            int totalRows = table.Rows.Count;
            // In both copy paths the callback gets 0 and true as its first and last arguments;
            // only the total and processed counts change.
            progressCallback(0, totalRows, 0, true);
            // For 1000 rows the interval is 1000/40 = 25, about 40 updates; below 80 rows it is 1,
            // which keeps the modulo below from dividing by zero (39/40 would be 0).
            var notifyAfter = table.Rows.Count >= 80 ? table.Rows.Count / 40 : 1;
            foreach (DataRow row in table.Rows)
            {
                // A new command is built and disposed for each row, so no parameter values carry
                // over between rows.
                using (var insert = CreateInsert(row))
                {
                    insert.Connection = conn;
                    insert.Transaction = trans;
                    insert.ExecuteNonQuery();
                }
                rowsProcessed++;
                if (rowsProcessed % notifyAfter == 0)
                {
                    progressCallback(0, totalRows, rowsProcessed, true);
                }
            }
            // The final call reports completion even when the count is not a multiple of the
            // interval, and reports 0 of 0 for an empty table.
            progressCallback(0, totalRows, totalRows, true);
        }

        private static void DoBulkCopyToSQL(DataTable table, SqlConnection conn, SqlTransaction trans, Action<int, int, int, bool> progressCallback)
        {
            int rowsProcessed = 0;
            int totalRows = table.Rows.Count;
            progressCallback(0, totalRows, 0, true);
            using (SqlBulkCopy bulkCopy =
                        new SqlBulkCopy(conn, SqlBulkCopyOptions.Default, trans))
            {
                // The destination is the DataTable's own name, so the table should come from
                // CreateDataTable or carry the same name.
                bulkCopy.DestinationTableName = table.TableName;
                // Columns are mapped by name, so DataTable column order need not match the SQL
                // table.
                foreach (DataColumn col in table.Columns)
                {
                    bulkCopy.ColumnMappings.Add(col.ColumnName, col.ColumnName);
                }
                // Raised each time NotifyAfter more rows have been sent; RowsCopied is a long and
                // is cast to int for the callback.
                bulkCopy.SqlRowsCopied += (sender, args) => {
                    rowsProcessed = (int)args.RowsCopied;
                    progressCallback(0, totalRows, rowsProcessed, true);
                };
                bulkCopy.NotifyAfter = table.Rows.Count >= 80 ? table.Rows.Count / 40 : 1; // refresh progress bar 40x during progress
                bulkCopy.WriteToServer(table);
                progressCallback(0, totalRows, totalRows, true);
            }
        }

        /// <summary>
        /// Runs the edition query inside the caller's transaction; any edition other than 1 allows
        /// bulk copy, and any failure, including a result that cannot be cast to int, falls back to
        /// row-by-row inserts.
        /// </summary>
        private bool IsBulkCopySupported(SqlConnection conn, SqlTransaction trans)
        {
            using (var bulkCheck = new SqlCommand("SELECT SERVERPROPERTY('EngineEdition') as EngineEdition", conn, trans))
            {
                try
                {
                    // EngineEdition = 1 -> Personal SQL (not supported by BulkCopy)
                    return ((int)bulkCheck.ExecuteScalar()) != 1; 
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }


    public static class Extensions
    {
        /// <summary>
        /// Returns false for null, empty or whitespace input, otherwise whether Guid.TryParse
        /// accepts the text; the parsed value is discarded.
        /// </summary>
        public static bool IsGuid(this string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return false;
            }
            return System.Guid.TryParse(input, out _);
        }
    }
}
