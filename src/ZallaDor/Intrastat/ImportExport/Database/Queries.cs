using System;
using System.Collections.Generic;
using System.Linq;

namespace ZallaDor.Intrastat.ImportExport.Database
{
    class Queries
    {
        public static string GetObdobiAndDicQuery(int id_IS_H)
        {
            return "SELECT obdobi, zj_dic FROM IS_H WHERE (id_IS_H = '" + id_IS_H + "')";
        }

        public static string GetShortHReportQuery(int id_IS_H)
        {
            return "SELECT typ, profil, obdobi, zj_dic, DRUH FROM IS_H WHERE (id_IS_H = '" + id_IS_H + "')";
        }

        public static string GetPMappingQuery(int hId)
        {
            return "SELECT id_IE_H, id_IE_P, field, pos, length, CONST, F_MUL FROM s_IE_P WHERE (id_IE_H = '" + hId + "')";
        }

        public static IEnumerable<string> GetIdesDatabaseColumns()
        {

            // Only exported columns, in their IDES order, each prefixed with IS_H or
            // IS_P by its isH flag.
            return Constants.GetColumns().Where(p => p.Value.isExported).OrderBy(p => p.Value.positionInIdesHDatabase).Select(p => (p.Value.isH ? "IS_H" : "IS_P") + "." + p.Key);
        }


        /// <summary>
        /// Preparing of a SQL query for export
        /// </summary>
        /// <param name="id_IS_H">ID against which a P-dta query will be executed.</param>
        /// <returns>SQL lines are returned.</returns>
        public static string GetIdesExportingQuery(int id_IS_H)
        {
            return GetIdesExportingQuery(GetIdesDatabaseColumns(), id_IS_H);
        }

        public static string GetIdesExportingQuery(IEnumerable<string> idesDatabaseColumns, int id_IS_H)
        {

            string columnList = "";
            foreach (string columnName in idesDatabaseColumns)
            {
                columnList = columnList + columnName + ", ";
            }
            // Removes the trailing ", "; with no columns the list stays empty and the SELECT has
            // no column list.
            if (columnList.Length >= 2)
            {
                columnList = columnList.Remove(columnList.Length - 2);
            }

            // An IS_H row with no IS_P rows gives no result rows because of the inner join.
            return "SELECT " + columnList + " FROM IS_P" + " INNER JOIN IS_H ON IS_P.id_IS_H = IS_H.id_IS_H" + " WHERE (IS_H.id_IS_H = '" + id_IS_H + "')";
        }

        /// <summary>
        /// Query building with regard to a column position.
        /// </summary>
        /// <param name="columnNumber">Number of a column for which a SQL query will be created.</param>
        /// <returns>The result is a string containing a created part of a query.</returns>
        public static string GetPositionColumnMappingQuery(int columnNumber)
        {
            // Column numbers are zero-based while pos is one-based: column 0 matches pos = 1.
            return "pos = " + (columnNumber + 1);
        }

        /// <summary>
        /// Query building according to a field name.
        /// </summary>
        /// <param name="columnName">Column name for which a SQL query is created.</param>
        /// <returns>The result is a string containing a created part of a query.</returns>
        public static string GetFieldColumnMappingQuery(string columnName)
        {
            // Single quotes are doubled for the SQL literal; null becomes an empty name.
            return "field = '" + (columnName ?? "").Replace("'", "''") + "'";
        }

        public static string GetPCountQuery(int hId)
        {
            // This query names the Intrastat database and dbo schema directly, unlike the other
            // queries here.
            return "SELECT COUNT(*) FROM[Intrastat].[dbo].[IS_P] where id_IS_H = " + hId;
        }

    }
}
