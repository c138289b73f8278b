/*
 * Writes a DataTable to a delimited text file in code page 1250. The constructor creates or
 * overwrites the file and writes the column names as a header. AddToFile then appends row values.
 * The StreamWriter stays open across calls and is flushed after each step rather than closed, so
 * text written so far reaches the file even though the writer is never disposed here.
 */
using System;
using System.Data;
using System.IO;
using System.Text;

namespace ObreTia
{
    class CsvWriter
    {
        private StreamWriter streamWriter;
        private string delimiter;

        public CsvWriter(string filePath, string delimiter, DataTable dataTable)
        {
            // The false argument truncates any existing file at this path instead of appending to
            // it.
            streamWriter = new StreamWriter(filePath, false, Encoding.GetEncoding(1250));
            streamWriter.NewLine = Environment.NewLine;
            this.delimiter = delimiter;

            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                streamWriter.Write(dataTable.Columns[i]);
                // The delimiter goes only between fields and never after the last one, so three
                // columns A, B and C give "A~B~C".
                if (i < dataTable.Columns.Count - 1)
                {
                    streamWriter.Write(delimiter);
                }
            }

            streamWriter.Flush();
        }

        public void AddToFile(DataTable dataTable)
        {
            // The constructor ends the header without a line break, so this ends the previous line
            // before any values are written.
            streamWriter.Write(streamWriter.NewLine);

            foreach (DataRow row in dataTable.Rows)
            {
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    // A DBNull value becomes an empty field, but its delimiter is still written so
                    // later values keep their column positions.
                    if (!Convert.IsDBNull(row[i]))
                    {
                        streamWriter.Write(row[i].ToString());
                    }
                    else
                    {
                        streamWriter.Write(string.Empty);
                    }

                    if (i < dataTable.Columns.Count - 1)
                    {
                        streamWriter.Write(delimiter);
                    }
                }
            }

            streamWriter.Flush();
        }
    }
}
