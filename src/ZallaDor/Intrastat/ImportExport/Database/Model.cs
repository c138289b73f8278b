/*
 * Wraps database access for import and export. It reads whole tables or query results through
 * Server, appends and bulk-inserts DataTables, and answers questions about mapping profiles.
 * Table-level calls use Constants.SchemaName, while query-based calls take SQL text built by
 * Queries. GetMappingColumnName, IsMappingMultiplyWithMn and GetMappingConstantColumns each reload
 * a profile's whole item mapping through GetPMapping and filter it in memory with
 * DataTable.Select, so repeated calls repeat the read. IDES imports bypass the profile tables and
 * resolve columns from Constants instead.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace ZallaDor.Intrastat.ImportExport.Database
{
    internal static class Model
    {
        #region getting tables from database

        public static DataTable GetData(string tableName, string connectionString)
        {
            return Server.GetDataByTableName(connectionString, Constants.SchemaName, tableName, false);
        }

        /// <summary>
        /// Makes the same call as GetData, but passes true as the last Server argument.
        /// </summary>
        public static DataTable GetEmptyTable(string tableName, string connectionString)
        {
            return Server.GetDataByTableName(connectionString, Constants.SchemaName, tableName, true);
        }

        public static DataTable GetHlavickyEmptyTable(string connectionString)
        {
            return GetEmptyTable("IS_H", connectionString);
        }

        public static DataTable GetPolozkyEmptyTable(string connectionString)
        {
            return GetEmptyTable("IS_P", connectionString);
        }

        /// <summary>
        /// The GetIdesExporting function
        /// </summary>
        public static DataTable GetIdesExporting(int id_IS_H, string connectionString)
        {
            return Server.GetDataByQuery(connectionString, Queries.GetIdesExportingQuery(id_IS_H));
        }

        /// <summary>
        /// Builds the single-row export for a report that has no items. The export query runs only
        /// to supply the column layout, and its rows are discarded.
        /// </summary>
        public static DataTable GetNegativniIdesExporting(int id_IS_H, string connectionString)
        {
            var data = Server.GetDataByQuery(connectionString, Queries.GetIdesExportingQuery(id_IS_H));

            data.Rows.Clear();
            // After Clear the count is zero, so this branch always runs.
            if (data.Rows.Count == 0)
            {
                var hTable = GetShortHReport(id_IS_H, connectionString);
                // Takes the first header row. An id with no header row makes Rows[0] throw
                // IndexOutOfRangeException.
                var hData = hTable.Rows[0];

                // The new row copies obdobi, zj_dic and typ from the header and sets Zvl_Poh to
                // "NN". Every other column keeps its default. The query's columns must include
                // these four names, or the row indexer throws.
                DataRow row = data.NewRow();
                row["obdobi"] = hData["obdobi"];
                row["zj_dic"] = hData["zj_dic"];
                row["typ"] = hData["typ"];
                row["Zvl_Poh"] = "NN";
                data.Rows.Add(row);
            }

            return data;
        }

        public static DataTable GetHMapping(string connectionString)
        {
            return Server.GetDataByTableName(connectionString, Constants.SchemaName, "s_IE_H", false);
        }

        public static DataTable GetPMapping(int hID, string connectionString)
        {
            return Server.GetDataByQuery(connectionString, Queries.GetPMappingQuery(hID));
        }
        #endregion getting tables from database

        #region manipulation with the data

        public static DataTable AddData(DataTable data, string connectionString)
        {
            return Server.AppendData(connectionString, Constants.SchemaName, data, true);
        }

        /// <summary>
        ///The BulkInsertData function inserts data to database,
        /// which is saved in the data variable.
        /// </summary>
        public static void BulkInsertData(DataTable data, string connectionString)
        {
            Server.BulkInsertData(connectionString, Constants.SchemaName, data);
        }

        #endregion manipulation with the data

        #region mapping functions

        /// <summary>
        /// The GetNonIdesColumns returns list of importable columns
        /// with their descriptions.
        /// </summary>
        public static IEnumerable<CodeListDoubleStringItem> GetNonIdesColumns()
        {
            // Offers only catalogue entries with isImported true. Each is labelled "Hlavička" when
            // isH is set and "Položky" otherwise, with smallFileHeaderInfo as its description. The
            // filtering and projection are deferred until the result is enumerated.
            return Constants.GetColumns()
                       .Where(o => o.Value.isImported)
                       .Select(p => new CodeListDoubleStringItem(p.Key,
                                                                 p.Value.isH ? "Hlavička" : "Položky",
                                                                 p.Value.smallFileHeaderInfo));
        }

        public static string GetMappingColumnName(int mappingHId,
                                                  int columnNumber,
                                                  string connectionString)
        {
            string columnName = null;
            // Reloads the whole mapping on every call. CopyImportingDataToReportingTables and
            // CheckImportingData call this method for every cell, so they reread the mapping per
            // cell.
            var pMappingTable = GetPMapping(mappingHId, connectionString);
            var filter = Queries.GetPositionColumnMappingQuery(columnNumber);
            var mappedRows = pMappingTable.Select(filter);
            // Returns null when no mapping row has this position, which ToolsForIo treats as an
            // unmapped file column. When several rows match, the first one wins.
            if (mappedRows.Length != 0)
            {
                columnName = (string)mappedRows[0]["field"];
            }

            return columnName;
        }

        public static bool IsMnColumnPresent(DataTable table)
        {
            return table.Columns.Contains("mn");
        }

        public static bool IsMappingMultiplyWithMn(int mappingHId, string columnName, string connectionString)
        {
            bool isMnMulti = false;
            var pMappingTable = GetPMapping(mappingHId, connectionString);
            var filter = Queries.GetFieldColumnMappingQuery(columnName);
            var mappedRows = pMappingTable.Select(filter);

            // When the profile has no row for this column the result is false rather than an
            // error. A matching row must hold a non-null F_MUL for the bool cast to succeed.
            if (mappedRows.Length != 0)
            {
                isMnMulti = (bool)mappedRows[0]["F_MUL"];
            }

            return isMnMulti;
        }

        public static DataRow[] GetMappingConstantColumns(int mappingHId, string connectionString)
        {
            var pMappingTable = GetPMapping(mappingHId, connectionString);
            // Keeps only the mapping rows whose CONST differs from the empty string.
            return pMappingTable.Select("CONST <> ''");
        }
        #endregion mapping functions

        #region Idex importing

        public static string GetMappingIdesColumnName(int columnNumber)
        {
            string columnName = null;
            var mappingDictionary = Constants.GetIdesImportingMapping();
            // Returns null for an index with no key in the IDES map, such as 14 or any index from
            // 19 up.
            if (mappingDictionary.ContainsKey(columnNumber))
            {
                columnName = mappingDictionary[columnNumber];
            }

            return columnName;
        }
        #endregion Idex importing

        #region IE report check

        public static DataTable GetShortHReport(int hId, string connectionString)
        {
            return Server.GetDataByQuery(connectionString, Queries.GetShortHReportQuery(hId));
        }

        public static DataTable GetPCount(int hId, string connectionString)
        {
            return Server.GetDataByQuery(connectionString, Queries.GetPCountQuery(hId));
        }
        #endregion IE report check
    }
}
