// Stands in for ExcelDataReader.DataSet (AsDataSet and its configuration classes): builds a DataSet
// with one table per sheet from the rows the reader gives.
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataSetConfiguration
    {
        /// <summary>True: a column takes the type of its values when they all share one, else object.</summary>
        public bool UseColumnDataType { get; set; } = true;
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    /// <summary>
    /// This stub's table configuration has only the column-name prefix and the header-row switch.
    /// ExcelDataReader's own class also offers FilterRow, FilterColumn and ReadHeaderRow, and none
    /// of those exist here.
    /// </summary>
    public class ExcelDataTableConfiguration
    {
        public string EmptyColumnNamePrefix { get; set; } = "Column";
        public bool UseHeaderRow { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static System.Data.DataSet AsDataSet(this IExcelDataReader reader, ExcelDataSetConfiguration configuration = null)
        {
            configuration = configuration ?? new ExcelDataSetConfiguration();
            reader.Reset();
            var result = new System.Data.DataSet();
            do
            {
                ExcelDataTableConfiguration tableConfiguration = configuration.ConfigureDataTable?.Invoke(reader) ?? new ExcelDataTableConfiguration();
                result.Tables.Add(ReadTable(reader, configuration, tableConfiguration));
            }
            while (reader.NextResult());
            return result;
        }

        private static DataTable ReadTable(IExcelDataReader reader, ExcelDataSetConfiguration configuration, ExcelDataTableConfiguration tableConfiguration)
        {
            var table = new DataTable(reader.Name);
            var rows = new System.Collections.Generic.List<object[]>();
            object[] header = null;
            int width = 0;
            while (reader.Read())
            {
                var values = new object[reader.FieldCount];
                for (int c = 0; c < values.Length; c++)
                    values[c] = reader.GetValue(c);
                if (tableConfiguration.UseHeaderRow && header == null)
                    header = values;
                else
                    rows.Add(values);
                width = Math.Max(width, values.Length);
            }

            for (int c = 0; c < width; c++)
            {
                object name = header != null && c < header.Length ? header[c] : null;
                string columnName = name == null || Convert.ToString(name) == ""
                    ? tableConfiguration.EmptyColumnNamePrefix + c
                    : Convert.ToString(name);
                string unique = columnName;
                for (int n = 1; table.Columns.Contains(unique); n++)
                    unique = columnName + "_" + n;
                table.Columns.Add(unique, configuration.UseColumnDataType ? ColumnType(rows, c) : typeof(object));
            }

            foreach (object[] values in rows)
            {
                DataRow row = table.NewRow();
                for (int c = 0; c < values.Length; c++)
                    row[c] = values[c] ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return table;
        }

        private static Type ColumnType(System.Collections.Generic.List<object[]> rows, int column)
        {
            Type type = null;
            foreach (object[] values in rows)
            {
                object value = column < values.Length ? values[column] : null;
                if (value == null) continue;
                if (type == null) type = value.GetType();
                else if (type != value.GetType()) return typeof(object);
            }
            return type ?? typeof(object);
        }
    }
}
