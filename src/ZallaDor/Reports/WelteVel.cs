/*
 * Collects a billing-data export filter from the user, loads the matching documents and writes
 * them to an .xlsx file. WelteVel.Run loads the user and workplace lists and shows
 * FormFendaViaFiltr. That dialog validates four date ranges, a user and a workplace, and exposes
 * them as Filter only once every check passes. Run then asks for a target path, loads rows with
 * that filter and has SaveToExcel write a header row plus one row per document into the first
 * worksheet. Any exception inside Run ends in an error message and a log entry, and Run returns
 * true only after a file has been saved.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraSpreadsheet;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF;

namespace ZallaDor.Reports
{
    /// <summary>
    /// Modal filter dialog with one date-range block per module. Index i of _od, _do, Moduly and
    /// Datumy all refer to the same module, and Ok_Click maps indexes 0 to 3 onto the Vyvoz, Dovoz,
    /// TcpV and TcpP filter fields in that order.
    /// </summary>
    public class FormFendaViaFiltr : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The fixed length of 4 matches Moduly and Datumy. Changing the module count means
        /// changing these arrays, both loops and the mapping in Ok_Click together.
        /// </summary>
        private readonly DateEdit[] _od = new DateEdit[4];
        private readonly DateEdit[] _do = new DateEdit[4];
        private readonly ComboBoxEdit _uzivatel = new ComboBoxEdit();
        private readonly ComboBoxEdit _pracoviste = new ComboBoxEdit();
        /// <summary>
        /// Kept so a combo index can be turned back into its Key. The combo items are added in the
        /// same order as this list, so item i of _uzivatel is element i here.
        /// </summary>
        private readonly List<KeyValuePair<int, string>> _uzivatele;

        private static readonly string[] Moduly = { "Vývoz", "Dovoz", "Tranzit vydaný", "Tranzit přijatý" };
        /// <summary>
        /// Paired by index with Moduly to label which date each range filters on; only the last
        /// module uses the filing date.
        /// </summary>
        private static readonly string[] Datumy = { "Datum propuštění", "Datum propuštění", "Datum propuštění", "Datum podání" };

        /// <summary>
        /// Stays null until Ok_Click passes every check, and Run reads it only after the dialog
        /// returns OK.
        /// </summary>
        public FendaViaFilter Filter { get; private set; }

        public FormFendaViaFiltr(List<KeyValuePair<int, string>> uzivatele, List<string> pracoviste)
        {
            _uzivatele = uzivatele;
            Text = "Podklady pro fakturaci - Filtr";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new System.Drawing.Size(420, 340);

            // Running vertical offset for the layout. Each module block adds 20 for its title and
            // 35 for its editors, so after four blocks y is 10 + 4 * 55 = 230.
            var y = 10;

            for (var i = 0; i < 4; i++)
            {
                Controls.Add(new LabelControl
                {
                    Text = Moduly[i] + ": " + Datumy[i],
                    Location = new System.Drawing.Point(12, y),
                    Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold)
                });
                y += 20;

                Controls.Add(new LabelControl { Text = "Od", Location = new System.Drawing.Point(12, y + 3) });
                _od[i] = CreateDateEdit(new System.Drawing.Point(40, y));
                Controls.Add(_od[i]);

                Controls.Add(new LabelControl { Text = "Do", Location = new System.Drawing.Point(220, y + 3) });
                _do[i] = CreateDateEdit(new System.Drawing.Point(245, y));
                Controls.Add(_do[i]);

                y += 35;
            }

            Controls.Add(new LabelControl { Text = "Uživatel", Location = new System.Drawing.Point(12, y + 3) });
            _uzivatel.Location = new System.Drawing.Point(90, y);
            _uzivatel.Width = 310;
            // Hiding the text editor lets the user pick only listed items, so SelectedIndex stays
            // aligned with _uzivatele.
            _uzivatel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            foreach (var u in uzivatele)
            {
                _uzivatel.Properties.Items.Add(u.Value);
            }
            Controls.Add(_uzivatel);
            y += 30;

            Controls.Add(new LabelControl { Text = "Pracoviště", Location = new System.Drawing.Point(12, y + 3) });
            _pracoviste.Location = new System.Drawing.Point(90, y);
            _pracoviste.Width = 310;
            _pracoviste.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            foreach (var p in pracoviste)
            {
                _pracoviste.Properties.Items.Add(p);
            }
            Controls.Add(_pracoviste);
            y += 40;

            var okButton = new SimpleButton
            {
                Text = "Exportovat",
                Location = new System.Drawing.Point(230, y),
                Width = 85
            };
            // The OK button has no DialogResult of its own; Ok_Click sets it only after
            // validation, so invalid input keeps the dialog open.
            okButton.Click += Ok_Click;
            var cancelButton = new SimpleButton
            {
                Text = "Zrušit",
                Location = new System.Drawing.Point(325, y),
                Width = 75,
                DialogResult = DialogResult.Cancel
            };
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            // Makes Escape close the dialog with Cancel.
            CancelButton = cancelButton;

            // Height is computed from the final offset. With y at 230 after the loop, the user and
            // workplace rows add 30 and 40, so the buttons sit at 300 and the client area is 340
            // high.
            ClientSize = new System.Drawing.Size(420, y + 40);
        }

        /// <summary>
        /// The mask is also used as the display format. EditValue starts null so each date must be
        /// entered explicitly before validation passes.
        /// </summary>
        private static DateEdit CreateDateEdit(System.Drawing.Point location)
        {
            var dateEdit = new DateEdit { Location = location, Width = 130 };
            dateEdit.Properties.Mask.EditMask = "dd.MM.yyyy";
            dateEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            dateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            dateEdit.EditValue = null;
            return dateEdit;
        }

        /// <summary>
        /// Checks run module by module, then user, then workplace. The first failure shows a
        /// warning and returns, leaving Filter unset and the dialog open.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            for (var i = 0; i < 4; i++)
            {
                // Both tests are needed: an empty editor has a null EditValue and reports
                // DateTime.MinValue through DateTime.
                if (_od[i].EditValue == null || _od[i].DateTime == DateTime.MinValue ||
                    _do[i].EditValue == null || _do[i].DateTime == DateTime.MinValue)
                {
                    XtraMessageBox.Show(this, string.Format("{0}: vyplňte obě data (Od, Do).", Moduly[i]), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Compares only the date parts, so a range that starts and ends on the same day is
                // accepted.
                if (_od[i].DateTime.Date > _do[i].DateTime.Date)
                {
                    XtraMessageBox.Show(this, string.Format("{0}: datum Od nesmí být vyšší než datum Do.", Moduly[i]), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            if (_uzivatel.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, "Vyberte uživatele.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (_pracoviste.SelectedIndex < 0)
            {
                XtraMessageBox.Show(this, "Vyberte pracoviště.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Time parts are stripped from all eight bounds. The workplace is taken as the
            // selected string itself, while the user is mapped through _uzivatele to its numeric
            // key.
            Filter = new FendaViaFilter
            {
                VyvozOd = _od[0].DateTime.Date,
                VyvozDo = _do[0].DateTime.Date,
                DovozOd = _od[1].DateTime.Date,
                DovozDo = _do[1].DateTime.Date,
                TcpVOd = _od[2].DateTime.Date,
                TcpVDo = _do[2].DateTime.Date,
                TcpPOd = _od[3].DateTime.Date,
                TcpPDo = _do[3].DateTime.Date,
                UzivatelId = _uzivatele[_uzivatel.SelectedIndex].Key,
                Pracoviste = (string)_pracoviste.SelectedItem
            };
            // Assigning DialogResult closes the modal dialog and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }

    public static class WelteVel
    {
        /// <summary>
        /// Header order defines the column indexes used in SaveToExcel: there are 28 headers,
        /// columns 0 to 27, and lastColumn is derived from this length.
        /// </summary>
        private static readonly string[] Hlavicky =
        {
            "Typ dokladu",
            "Info 1",
            "Info 2",
            "Info 3",
            "Info 4",
            "Info 5",
            "Info 6",
            "Info 7",
            "Info 8",
            "Info 9",
            "Poznámka",
            "Referenční číslo",
            "Název dokladu",
            "MRN",
            "Položky",
            "Uživatel",
            "Pracoviště",
            "Stav",
            "Odesílatel jméno",
            "Odesílatel země",
            "Příjemce jméno",
            "Příjemce země",
            "Datum propuštění",
            "Datum výstupu",
            "Hrubá hmotnost",
            "Výměr",
            "Variabilní symbol",
            "Datum podání"
        };

        public static bool Run(IWin32Window parent)
        {
            try
            {
                // Shows the wait cursor only around the lookups; the finally block restores it
                // even if a query throws.
                Cursor.Current = Cursors.WaitCursor;
                List<KeyValuePair<int, string>> uzivatele;
                List<string> pracoviste;
                try
                {
                    uzivatele = Queries.FendaViaUzivatele();
                    pracoviste = Queries.FendaViaPracoviste();
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                FendaViaFilter filter;
                using (var dialog = new FormFendaViaFiltr(uzivatele, pracoviste))
                {
                    // Cancelling the filter ends the export before any file dialog or data query
                    // runs.
                    if (dialog.ShowDialog(parent) != DialogResult.OK)
                    {
                        return false;
                    }
                    filter = dialog.Filter;
                }

                string filePath;
                using (var saveDialog = new SaveFileDialog())
                {
                    saveDialog.Filter = "Excel soubor (*.xlsx)|*.xlsx";
                    saveDialog.Title = "Uložit Podklady pro fakturaci";
                    // The suggested file name carries the current local time formatted as
                    // yyyyMMdd_HHmmss, so repeated exports get distinct default names.
                    saveDialog.FileName = string.Format("Podklady_pro_fakturaci_{0:yyyyMMdd_HHmmss}.xlsx", DateTime.Now);
                    saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    if (saveDialog.ShowDialog() != DialogResult.OK)
                    {
                        return false;
                    }
                    filePath = saveDialog.FileName;
                }

                List<FendaViaRow> rows;
                try
                {
                    Cursor.Current = Cursors.WaitCursor;
                    // Data is loaded only after a path is chosen. An empty result shows an
                    // information message and returns false without writing a file.
                    rows = Queries.FendaViaLoad(filter);
                    if (rows.Count == 0)
                    {
                        // Restored before the message box so the cursor is normal while the user
                        // reads it; the finally block resets it again.
                        Cursor.Current = Cursors.Default;
                        XtraMessageBox.Show("Nebyly nalezeny žádné doklady odpovídající filtru.", "Podklady pro fakturaci", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }

                    SaveToExcel(rows, filePath);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }

                var answer = XtraMessageBox.Show(
                    string.Format("Export byl úspěšně vytvořen:\n{0}\n\nChcete otevřít umístění souboru?", filePath),
                    "Export dokončen",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Information);

                if (answer == DialogResult.Yes)
                {
                    // Passing /select to explorer opens the containing folder with the file
                    // highlighted. The path is quoted so spaces in it do not split the argument.
                    Process.Start("explorer.exe", string.Format("/select,\"{0}\"", filePath));
                }
                return true;
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                XtraMessageBox.Show(string.Format("Chyba při exportu Podkladů pro fakturaci:\n{0}", ex.Message), "Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Write("WelteVel - Chyba při exportu: " + ex);
                return false;
            }
        }

        private static void SaveToExcel(List<FendaViaRow> rows, string filePath)
        {
            // The control supplies the workbook document and is disposed once the file has been
            // saved.
            using (var control = new SpreadsheetControl())
            {
                var document = control.Document;
                var sheet = (Worksheet)document.Worksheets[0];
                sheet.Name = "Podklady pro fakturaci";

                var lastColumn = Hlavicky.Length - 1;
                for (var i = 0; i <= lastColumn; i++)
                {
                    sheet.Cells[0, i].Value = Hlavicky[i];
                }

                // The Begin/End formatting pair applies bold text, a gray fill and centering to
                // header row 0, columns 0 to lastColumn.
                var headerFormatting = sheet.Range.FromLTRB(0, 0, lastColumn, 0).BeginUpdateFormatting();
                headerFormatting.Font.Bold = true;
                headerFormatting.Fill.BackgroundColor = System.Drawing.Color.LightGray;
                headerFormatting.Alignment.Horizontal = DevExpress.Spreadsheet.SpreadsheetHorizontalAlignment.Center;
                sheet.Range.FromLTRB(0, 0, lastColumn, 0).EndUpdateFormatting(headerFormatting);

                // Data starts at row 1 because row 0 holds the headers, so list element k lands in
                // sheet row k + 1.
                var rowIndex = 1;
                foreach (var row in rows)
                {
                    sheet.Cells[rowIndex, 0].Value = row.TypDokladu;
                    // Only Info and Info2 go through numeric detection; the other string fields
                    // are always written as given.
                    SetNumberOrText(sheet.Cells[rowIndex, 1], row.Info);
                    SetNumberOrText(sheet.Cells[rowIndex, 2], row.Info2);
                    sheet.Cells[rowIndex, 3].Value = row.Info3;
                    sheet.Cells[rowIndex, 4].Value = row.Info4;
                    sheet.Cells[rowIndex, 5].Value = row.Info5;
                    sheet.Cells[rowIndex, 6].Value = row.Info6;
                    sheet.Cells[rowIndex, 7].Value = row.Info7;
                    sheet.Cells[rowIndex, 8].Value = row.Info8;
                    sheet.Cells[rowIndex, 9].Value = row.Info9;
                    sheet.Cells[rowIndex, 10].Value = row.Poznamka;
                    sheet.Cells[rowIndex, 11].Value = row.ReferencniCislo;
                    sheet.Cells[rowIndex, 12].Value = row.Nazev;
                    sheet.Cells[rowIndex, 13].Value = row.MRN;
                    // A null count leaves the cell empty instead of writing zero.
                    if (row.PocetPolozek.HasValue)
                    {
                        sheet.Cells[rowIndex, 14].Value = row.PocetPolozek.Value;
                    }
                    sheet.Cells[rowIndex, 15].Value = row.Uzivatel;
                    sheet.Cells[rowIndex, 16].Value = row.Pracoviste;
                    sheet.Cells[rowIndex, 17].Value = row.StavText;
                    sheet.Cells[rowIndex, 18].Value = row.OdesilatelJmeno;
                    sheet.Cells[rowIndex, 19].Value = row.OdesilatelZeme;
                    sheet.Cells[rowIndex, 20].Value = row.PrijemceJmeno;
                    sheet.Cells[rowIndex, 21].Value = row.PrijemceZeme;
                    SetDate(sheet.Cells[rowIndex, 22], row.DatumPropusteni);
                    SetDate(sheet.Cells[rowIndex, 23], row.DatumVystupu);
                    // Weight gets three decimals and the measure two; formats are set only on
                    // cells that received a value.
                    if (row.HrubaHmotnost.HasValue)
                    {
                        sheet.Cells[rowIndex, 24].Value = row.HrubaHmotnost.Value;
                        sheet.Cells[rowIndex, 24].NumberFormat = "#,##0.000";
                    }
                    if (row.Vymer.HasValue)
                    {
                        sheet.Cells[rowIndex, 25].Value = row.Vymer.Value;
                        sheet.Cells[rowIndex, 25].NumberFormat = "#,##0.00";
                    }
                    sheet.Cells[rowIndex, 26].Value = row.VariabilniSymbol;
                    SetDate(sheet.Cells[rowIndex, 27], row.DatumPodani);
                    rowIndex++;
                }

                // Rows 0 to rows.Count cover the header plus every data row. With 3 rows, the
                // bordered range is rows 0 to 3.
                var dataFormatting = sheet.Range.FromLTRB(0, 0, lastColumn, rows.Count).BeginUpdateFormatting();
                dataFormatting.Borders.SetAllBorders(System.Drawing.Color.Black, BorderLineStyle.Thin);
                sheet.Range.FromLTRB(0, 0, lastColumn, rows.Count).EndUpdateFormatting(dataFormatting);
                // Autofit runs after all values and formats are set, so column widths reflect the
                // formatted content.
                for (var i = 0; i <= lastColumn; i++)
                {
                    sheet.Columns[i].AutoFit();
                }

                document.SaveDocument(filePath);
            }
        }

        /// <summary>
        /// A null date leaves the cell blank; otherwise the value is stored as a real date shown as
        /// dd.MM.yyyy.
        /// </summary>
        private static void SetDate(Cell cell, DateTime? value)
        {
            if (!value.HasValue)
            {
                return;
            }
            cell.Value = value.Value;
            cell.NumberFormat = "dd.MM.yyyy";
        }

        /// <summary>
        /// Null or whitespace leaves the cell empty. Otherwise the text is trimmed, spaces are
        /// removed and a comma becomes a dot before an invariant parse. For example, " 1 234,5 "
        /// becomes "1234.5" and is stored as the number 1234.5, while "1.234,5" becomes "1.234.5",
        /// fails to parse and is stored as the original text.
        /// </summary>
        private static void SetNumberOrText(Cell cell, string value)
        {
            if (string.IsNullOrWhiteSpace(value))
            {
                return;
            }
            decimal number;
            if (decimal.TryParse(value.Trim().Replace(" ", "").Replace(',', '.'), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out number))
            {
                cell.Value = number;
            }
            else
            {
                cell.Value = value;
            }
        }
    }
}
