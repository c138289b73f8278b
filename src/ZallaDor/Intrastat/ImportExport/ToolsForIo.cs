/*
 * Moves Intrastat data between CSV files, DataTables and the report tables, and opens the import
 * and export dialogs. On import, CsvToDataTable loads a file into generic Column0, Column1…
 * columns and RemoveEmptyRows drops blank rows. CheckImportingData then reports values that are
 * too long, and CopyImportingDataToReportingTables spreads cells into one header row and many item
 * rows. Both the check and the copy resolve each file column by index, through either the IDES map
 * or the chosen profile, then use the Constants catalogue for routing and limits. ToCsv handles
 * export in the same windows-1250 encoding that CsvToDataTable reads.
 */
using ZallaDor.Intrastat.ImportExport.Database;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ZallaDor.Intrastat.ImportExport
{
    /// <summary>
    /// Tools for IO operations with spearated values file
    /// </summary>
    internal static class ToolsForIo
    {
        #region data operations

        /// <summary>
        /// Copies each imported row into a new item row of pReport and gathers header-column values
        /// into one row of hReport. Item rows are numbered in pc from initialRowNumber + 1: a start
        /// of 5 with three rows gives 6, 7, 8. The single header row is overwritten for every input
        /// row, so each mapped header column ends up with the last row's value, even when that
        /// value is empty.
        /// </summary>
        public static void CopyImportingDataToReportingTables(DataTable importingData,
                                                              DataTable hReport,
                                                              DataTable pReport,
                                                              bool isIdes,
                                                              int mappingHId,
                                                              string connectionString,
                                                              int initialRowNumber = 0)
        {
            // Created once, outside the loop, and added after it. An import with no rows therefore
            // still adds one header row with nothing copied into it.
            var hRow = hReport.NewRow();
            var rowNumber = initialRowNumber;

            foreach (DataRow impRow in importingData.Rows)
            {
                var pRow = pReport.NewRow();
                pRow["pc"] = ++rowNumber;
                // The column index i is what the profile or IDES map resolves, so the file's
                // column order must match the mapping.
                for (int i = 0; i < importingData.Columns.Count; i++)
                {
                    string columnName;
                    if (!isIdes)
                    {
                        columnName = Model.GetMappingColumnName(mappingHId, i, connectionString);
                    }
                    else
                    {
                        columnName = Model.GetMappingIdesColumnName(i);
                    }
                    // A null or empty name marks an unmapped file column, which is skipped.
                    if (!string.IsNullOrEmpty(columnName))
                    {
                        // The name must be a GetColumns key. A profile field outside the catalogue
                        // throws KeyNotFoundException here.
                        if (Constants.GetColumns()[columnName].isH)
                        {
                            switch (columnName)
                            {
                                // mesic and rok are merged into obdobi rather than stored under
                                // their own names. The merge starts from DBNull, whose ToString is
                                // empty. continue advances the enclosing for loop to the next
                                // column, skipping the direct assignment below.
                                case "mesic":
                                    hRow["obdobi"] = ToolsForAnything.AddMesicToObdobi(
                                        hRow["obdobi"].ToString(), impRow[i].ToString());
                                    continue;
                                case "rok":
                                    hRow["obdobi"] = ToolsForAnything.AddRokToObdobi(
                                        hRow["obdobi"].ToString(), impRow[i].ToString());
                                    continue;
                            }

                            hRow[columnName] = impRow[i];
                        }
                        else
                        {
                            // Item values are copied as raw cell objects. The pReport column
                            // either accepts them or throws when the type does not fit.
                            pRow[columnName] = impRow[i];
                        }
                    }
                }

                pReport.Rows.Add(pRow);
            }

            hReport.Rows.Add(hRow);
        }

        /// <summary>
        /// The RemoveEmptyRows function
        /// </summary>
        public static void RemoveEmptyRows(DataTable importingData)
        {
            bool isEmpty;
            // Walks backwards because Delete removes a row in the Added state from the collection
            // at once, which would shift the indices of later rows in a forward loop. A row counts
            // as empty when every cell's ToString is empty. DBNull and "" therefore both count as
            // empty, while whitespace does not.
            for (var i = (importingData.Rows.Count - 1); i >= 0; i--)
            {
                isEmpty = true;
                for (var j = 0; j < importingData.Columns.Count; j++)
                {
                    if (!String.IsNullOrEmpty(importingData.Rows[i][j].ToString()))
                    {
                        isEmpty = false;
                    }
                }

                if (isEmpty)
                {
                    importingData.Rows[i].Delete();
                }
            }
            // Drops rows still marked Deleted and marks every remaining row Unchanged.
            importingData.AcceptChanges();
        }

        /// <summary>
        /// The CheckImportingData function - check wrong values formats
        /// </summary>
        /// <param name="importingData"></param>
        /// <param name="isIdes"></param>
        /// <param name="mappingHId"></param>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static List<(int row, int column, string value, string columnName, int maxLength)> CheckImportingData(
            DataTable importingData, bool isIdes, int mappingHId, string connectionString)
        {
            // Collects every mapped cell whose text is longer than the catalogue length l. Each
            // entry gives a zero-based row and column, the value, the column name and the limit.
            // For example, an 11-character zj_dic (limit 10) gives one entry. Unmapped columns are
            // never checked, and an empty list means every mapped value fits.
            var wrongValues = new List<(int row, int column, string value, string columnName, int maxLength)>();

            for (var i = 0; i < importingData.Rows.Count; i++)
            {
                for (var j = 0; j < importingData.Columns.Count; j++)
                {
                    string columnName;
                    if (isIdes)
                    {
                        columnName = Model.GetMappingIdesColumnName(j);
                    }
                    else
                    {
                        columnName = Model.GetMappingColumnName(mappingHId, j, connectionString);
                    }

                    if (!string.IsNullOrEmpty(columnName))
                    {
                        // Mapped entries with l 0, such as nazev_zbozi, flag any non-empty value.
                        var maxLength = Constants.GetColumns()[columnName].l;
                        var checkedValue = importingData.Rows[i][j].ToString();
                        if (checkedValue.Length > maxLength)
                        {
                            wrongValues.Add((i, j, checkedValue, columnName, maxLength));
                        }
                    }
                }

                // Advances the wait form once per row, whatever the number of columns.
                FormWait.IncrementValue();
            }

            return wrongValues;
        }

        /// <summary>
        /// The ToCsv function
        /// </summary>
        public static string ToCsv(this DataTable data,
                                   char exportingDelimiter,
                                   bool exportWithHeaders,
                                   bool saveToFile,
                                   string fullFileName = "")
        {
            // Builds the whole text in memory and returns it whether or not it is saved.
            StringBuilder sb = new StringBuilder();

            if (exportWithHeaders)
            {
                // The header line has one entry per column, joined by the delimiter and never
                // quoted.
                for (int i = 0; i < data.Columns.Count; i++)
                {
                    sb.Append(data.Columns[i]);
                    if (i < data.Columns.Count - 1)
                        sb.Append(exportingDelimiter.ToString());
                }

                sb.Append(Environment.NewLine);
            }

            foreach (DataRow dr in data.Rows)
            {
                for (int i = 0; i < data.Columns.Count; i++)
                {
                    // DBNull becomes an empty field, but the delimiter is still written, so column
                    // positions stay aligned.
                    if (!Convert.IsDBNull(dr[i]))
                    {
                        string value = dr[i].ToString();
                        // Only a value that contains the delimiter is wrapped in double quotes:
                        // with ';', a;b is written as "a;b". Every line, the last included, ends
                        // with Environment.NewLine.
                        if (value.Contains(exportingDelimiter))
                        {
                            value = $"\"{value}\"";
                        }

                        sb.Append(value);
                    }

                    if (i < data.Columns.Count - 1)
                    {
                        sb.Append(exportingDelimiter.ToString());
                    }
                }

                sb.Append(Environment.NewLine);
            }

            // The file is written only when saveToFile is true and a name is given. Otherwise the
            // text is just returned.
            if (saveToFile && !string.IsNullOrEmpty(fullFileName))
            {
                // Overwrites the file, using windows-1250, the same encoding that import reads.
                StreamWriter sw = new StreamWriter(fullFileName, false, Encoding.GetEncoding("windows-1250"));
                sw.Write(sb);
                sw.Close();
            }

            return sb.ToString();
        }

        // Function that transforms Csv file to datatable
        public static DataTable CsvToDataTable(DataTable dataTable,
                                               string fileName,
                                               string delimiter = ";")
        {
            // Appends the file's rows to the given table, which may already hold columns and rows.
            // Fields are read as delimited text, may be enclosed in quotes and are trimmed of
            // surrounding white space. A line that cannot be parsed makes ReadFields throw
            // MalformedLineException.
            using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(fileName, Encoding.GetEncoding("windows-1250")))
            {
                parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                // A null delimiter falls back to ";", the same as the parameter default.
                if (delimiter == null)
                {
                    parser.SetDelimiters(new[] { ";" });
                }
                else
                {
                    parser.SetDelimiters(new[] { delimiter });
                }
                parser.HasFieldsEnclosedInQuotes = true;
                parser.TrimWhiteSpace = true;

                //read rows from CSV file
                while (!parser.EndOfData)
                {
                    string[] rowData = parser.ReadFields();

                    //create new columns
                    if (dataTable.Columns.Count < rowData.Count())
                    {
                        for (int i = dataTable.Columns.Count; i < rowData.Count(); i++)
                        {
                            dataTable.Columns.Add("Column" + (i).ToString().Trim(), System.Type.GetType("System.String"));
                        }
                    }

                    var newRow = dataTable.NewRow();
                    for (int i = 0; i < rowData.Count(); i++)
                    {
                        // When a column rejects a value, such as text going into a non-string
                        // column of a table passed in with columns, the value is dropped and the
                        // cell keeps its default.
                        try
                        {
                            newRow[i] = rowData[i];
                        }
                        catch
                        {
                        }
                    }

                    dataTable.Rows.Add(newRow);
                }

                return dataTable;
            }
        }

        #endregion data operations

        #region dialogs

        /// <summary>
        /// Returns (cancelled, IsNewReport, IsIdes, ProfileId). The first item is true for any
        /// result other than OK, and the other three are read from the form in both cases.
        /// </summary>
        public static (bool, bool, bool, int) ShowImportingDialog(Form owner,
                                                                  string connectionString,
                                                                  bool enableNewReport)
        {
            using (var frmForm = new ZallaDor.Intrastat.ImportExport.ImportingDialog(
                                  ToolsForAnything.GetHMappingNameList(connectionString),
                                  enableNewReport,
                                  connectionString))
            {
                // Lets the importing dialog open profile editing, which refreshes the dialog's
                // profile list on OK.
                frmForm.ProfilesEditingAsked += ShowProfilesEditingDialog;
                frmForm.StartPosition = FormStartPosition.CenterParent;
                if (frmForm.ShowDialog(owner) == DialogResult.OK)
                {
                    return (false, frmForm.IsNewReport, frmForm.IsIdes, frmForm.ProfileId);
                }

                return (true, frmForm.IsNewReport, frmForm.IsIdes, frmForm.ProfileId);
            }
        }

        public static void ShowProfilesEditingDialog(ZallaDor.Intrastat.ImportExport.ImportingDialog owner, string connectionString)
        {
            // Offers only importable catalogue columns for profile mapping. On OK the profile
            // names are reloaded and pushed into the importing dialog. On any other result the
            // list is left unchanged.
            using (var frmForm = new ZallaDor.Intrastat.ImportExport.ProfileEditing.ProfileDialog(
                                                                          Model.GetNonIdesColumns(),
                                                                          connectionString))
            {
                frmForm.StartPosition = FormStartPosition.CenterParent;
                if (frmForm.ShowDialog(owner) == DialogResult.OK)
                {
                    var nameList = ToolsForAnything.GetHMappingNameList(connectionString);
                    owner.RefreshProfileList(nameList);
                    return;
                }
            }
        }

        /// <summary>
        /// Gives a three-state result: MergeRows on OK, and null when the dialog closes any other
        /// way.
        /// </summary>
        public static bool? ShowExportingDialog(Form owner)
        {
            using (var frmForm = new ExportingDialog())
            {
                frmForm.StartPosition = FormStartPosition.CenterParent;
                if (frmForm.ShowDialog(owner) == DialogResult.OK)
                {
                    return frmForm.MergeRows;
                }
            }

            return null;
        }

        /// <summary>
        /// The ShowLoadingFileDialog function
        /// </summary>
        public static string ShowLoadingFileDialog(Form parentForm, string loadingDirectory)
        {
            // Stays empty when the user cancels, so callers receive an empty string.
            string filePath = string.Empty;
            using (var openFileDialog = new OpenFileDialog())
            {
                openFileDialog.InitialDirectory = loadingDirectory;
                openFileDialog.Filter = ("CSV soubory|*.csv");
                openFileDialog.FilterIndex = 2;
                openFileDialog.RestoreDirectory = true;
                openFileDialog.Title = "Import ze souboru";
                if (openFileDialog.ShowDialog(parentForm) == DialogResult.OK)
                {
                    filePath = openFileDialog.FileName;
                }
            }

            return filePath;
        }

        public static string ShowSavingFileDialog(string directory, string filename)
        {
            string filePath = string.Empty;
            using (var saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.InitialDirectory = directory;
                saveFileDialog.FileName = filename;
                saveFileDialog.Filter = ("CSV soubory|*.csv");
                saveFileDialog.FilterIndex = 2;
                saveFileDialog.RestoreDirectory = true;
                saveFileDialog.Title = "Export do souboru";
                // Shown without an owner form, unlike the loading dialog.
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    filePath = saveFileDialog.FileName;
                }
            }

            return filePath;
        }

        public static void ShowMessage(string message, string caption, bool isWarning = false)
        {
            // The message is followed by two line breaks. The caption gets two leading spaces, one
            // from cpt and one added in the Show call. The icon is Warning or none.
            var msg = message + Environment.NewLine + Environment.NewLine;
            var cpt = " " + caption;
            var icon = isWarning ? MessageBoxIcon.Warning : MessageBoxIcon.None;
            DevExpress.XtraEditors.XtraMessageBox.Show(msg, " " + cpt, MessageBoxButtons.OK, icon);
        }

        #endregion dialogs
    }
}
