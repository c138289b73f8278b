/*
 * Writes one spreadsheet per DovozZNH into a target folder, with a bold header row and one data
 * row. Export filters the object through IsValid, then builds the header, fills row 1, fits the
 * columns and saves. PopulateData sets Ucr, which Save then uses in the file name, so the fill
 * must come before the save. Any failure is logged and swallowed; objects of another type or state
 * are ignored.
 */
using DevExpress.Spreadsheet;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using System;
using System.Collections.Generic;
using System.IO;

namespace ZallaDor.Ncts.Klient.RenvoVo
{
    internal class ServerExportRenvoVo
    {
        private readonly string dirTo;
        private string Ucr;
        /// <summary>
        /// Header texts in column order; PopulateData fills row 1 in the same order, so both must
        /// change together.
        /// </summary>
        private readonly List<string> columns = new List<string>
        {
            "Parcel ID", "MRN", "Status", "CC Submission date", "CC Completion date", "CC Inspection date",
            "Recipient name"
        };

        public ServerExportRenvoVo(string dirTo)
        {
            this.dirTo = dirTo;
        }

        public void Export(object item)
        {
            if (!IsValid(item, out var dovozZNH))
                return;
            try
            {
                // The workbook comes from a spreadsheet control, and both are disposed when the
                // export ends, also after an error.
                using (var control = new SpreadsheetControl())
                {
                    using (var document = control.Document)
                    {
                        var worksheet = document.Worksheets[0];
                        CreateHeaderRow(worksheet);
                        PopulateData(worksheet, dovozZNH);
                        FitAllColumns(worksheet);
                        Save(document);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Write($"ServerExportRenvoVo/Export Error: {ex.Message}");
            }
        }

        private void CreateHeaderRow(Worksheet worksheet)
        {
            for (int i = 0; i < columns.Count; i++)
            {
                worksheet.Cells[0, i].Value = columns[i];
                worksheet.Cells[0, i].Font.Bold = true;
            }
        }

        private void PopulateData(Worksheet worksheet, DovozZNH item)
        {
            var format = "dd.MM.yyyy HH:mm";
            // A null H06 gives an empty Ucr and a file name that starts with an underscore.
            Ucr = item.H06?.ToString() ?? string.Empty;
            var h01 = item.H01?.ToString() ?? string.Empty;
            var created = item.Vytvoreno.ToString(format);
            var modified = item.NaposledyUpraveno.ToString(format);
            var recipientName = item.TCE01 ?? string.Empty;


            var row = 1;
            worksheet.Cells[row, 0].Value = Ucr;
            worksheet.Cells[row, 1].Value = h01;
            // Propusteno gives READY and Kontrola gives BLOCKED; Rozpracovano, the third state
            // IsValid accepts, gives UNKNOWN and leaves both date columns after it empty.
            worksheet.Cells[row, 2].Value = IsPropusteno(item) ? "READY" : 
                IsKontrola(item) ? "BLOCKED" : "UNKNOWN";
            worksheet.Cells[row, 3].Value = created;
            worksheet.Cells[row, 4].Value = IsPropusteno(item)? modified : string.Empty;
            worksheet.Cells[row, 5].Value = IsKontrola(item)? modified : string.Empty; 
            worksheet.Cells[row, 6].Value = recipientName;
        }

        private void FitAllColumns(Worksheet worksheet)
        {
            worksheet.Cells.AutoFitColumns();
        }

        private void Save(IWorkbook workbook)
        {
            // The name is Ucr plus the current time to the minute, so two exports of one item
            // within a minute get the same name.
            string fileName = $"{Ucr}_{DateTime.Now:yyyyMMddHHmm}.xlsx";
            // Forward slashes become the platform separator, and an empty dirTo means the working
            // directory.
            var dir = dirTo.Replace('/', Path.DirectorySeparatorChar);
            var baseDir = Path.GetFullPath(string.IsNullOrEmpty(dir) ? "." : dir);
            var filePath = Path.GetFullPath(Path.Combine(baseDir, fileName));
            var basePrefix = baseDir.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                + Path.DirectorySeparatorChar;
            // The resolved path must stay inside the target folder; a Ucr such as "..\x" resolves
            // outside, throws here and is logged by Export.
            if (!filePath.StartsWith(basePrefix, StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException($"Název souboru {fileName} vede mimo cílový adresář.");
            workbook.SaveDocument(filePath, DocumentFormat.Xlsx);
        }

        /// <summary>
        /// The out value is set whenever the object is a DovozZNH, even when its state is rejected.
        /// </summary>
        private bool IsValid(object item, out DovozZNH dovozZNH)
        {
            dovozZNH = item as DovozZNH;
            return dovozZNH is not null &&
                (
                    dovozZNH.Stav == DovozZNHStav.Propusteno ||
                    dovozZNH.Stav == DovozZNHStav.Kontrola ||
                    dovozZNH.Stav == DovozZNHStav.Rozpracovano
                );
        }

        private bool IsPropusteno(DovozZNH item) => item.Stav == DovozZNHStav.Propusteno;
        private bool IsKontrola(DovozZNH item) => item.Stav == DovozZNHStav.Kontrola;
    }
}
