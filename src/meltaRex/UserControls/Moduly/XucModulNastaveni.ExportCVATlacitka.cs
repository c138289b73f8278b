/*
 * Exports released import declarations from a date range to a semicolon-separated CSV file in code
 * page 1250, and handles the settings module's reset buttons, checkboxes and info-caption editor.
 * ExportCV writes three header lines, then reads four tables in a fixed order: DovozZNH, DovozCP,
 * DDovozZNH, DDovozCP. Each source row becomes a 77-field array that starts from
 * GetOutputRowWithDefaults. The first two tables are filled from an XML document fetched over the
 * same open connection, and the last two straight from columns. Rows without a payment reference
 * are dropped, the kept amounts are summed through GetNumber, and a CONTROL row closes the file.
 * The remaining handlers reset grid layouts, switch print-settings persistence in the application
 * config, and save or reload a pipe-joined caption string per workplace.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using meltaRex.Base;
using meltaRex.Base.Collections;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.OldCustomControls;

// ReSharper disable LocalizableElement

namespace meltaRex.UserControls.Moduly
{
    public partial class XucModulNastaveni : XucBaseModul
    {
        /// <summary>
        /// Output lines appear in table order, each table sorted by release time and MRN. Every
        /// data row and the control row has exactly 77 fields, so any new field must keep that
        /// length.
        /// </summary>
        private void ExportCV(DateTime dateFrom, DateTime dateTo)
        {
            // Moves the end bound to 23:59:59 of the chosen day so that declarations released at
            // any time on the last day pass the `<= @DatumDo` filter. dateFrom is left as passed,
            // so any time part it carries still limits the first day.
            dateTo = new DateTime(dateTo.Year, dateTo.Month, dateTo.Day, 23, 59, 59);

            // One connection serves the two adapter queries and every per-row XML lookup in
            // ProcessDovozZNH and ProcessDovozCP. The using block closes it whether the export
            // succeeds, returns early from a dialog, or fails.
            using (SqlConnection connection = new SqlConnection(mc.Databáze.GetConnectionString()))
            {
                // The table is predeclared with exactly the three columns the first two queries
                // return. The adapter's MissingSchemaAction.Error relies on that schema.
                DataTable xmlTable = new DataTable();

                xmlTable.Columns.Add(new DataColumn("Id", Type.GetType("System.Int32")));
                xmlTable.Columns.Add(new DataColumn("MRN", Type.GetType("System.String")));
                xmlTable.Columns.Add(new DataColumn("Propusteno", Type.GetType("System.DateTime")));

                try
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.InitialDirectory =
                        Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                    saveFileDialog.Filter = @"Export do formátu csv (*.csv)|*.csv";
                    saveFileDialog.FileName = "ExportCV";
                    // Overwrite prompting is turned off here because the code below asks its own
                    // confirmation through XtraMessageBox.
                    saveFileDialog.OverwritePrompt = false;


                    if (saveFileDialog.ShowDialog(mc.mainForm) != DialogResult.OK)
                        return;

                    // Cancel on the confirmation aborts before the file is opened. FileMode.Create
                    // then truncates an existing file that the user agreed to replace.
                    if (File.Exists(saveFileDialog.FileName) && XtraMessageBox.Show(
                            $@"Soubor {saveFileDialog.FileName} již existuje. Chcete ho přepsat?", @"Potvrzení",
                            MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                        return;

                    // Code page 1250 is used for the whole file, so the Czech text built into the
                    // description column is encoded in that code page rather than UTF-8.
                    StreamWriter outPut = new StreamWriter(
                        File.Open(saveFileDialog.FileName, FileMode.Create, FileAccess.Write), Encoding.GetEncoding(1250));

                    // Header
                    OutputCSVHeader(outPut);
                    // The connection is opened only after the file is created and the header
                    // written, so a cancelled dialog never touches the database.
                    connection.Open();

                    SqlDataAdapter sqlDataAdapter = new SqlDataAdapter();
                    int documentsCount = 0;
                    decimal totalAmount = 0;

                    // Clear on the still-empty table has no effect on this first pass. The second
                    // Clear before the DovozCP query is the one that matters.
                    xmlTable.Clear();

                    // Filters released, active declarations in the range. Only this ZNH query adds
                    // StavId < 100, and the DovozCP query below does not.
                    string queryDovozZNH = @"Select Id, MRN, Propusteno From DovozZNH Where (Propusteno IS NOT NULL) and (Propusteno >= @DatumOd) and (Propusteno <= @DatumDo) and (Aktivni=1) and (StavId < 100) ORDER BY Propusteno, MRN";
                    sqlDataAdapter.SelectCommand = new SqlCommand(queryDovozZNH, connection);
                    // With Error, Fill throws if a result column is not already in xmlTable. Any
                    // column added to the SELECT must also be added to the table above.
                    sqlDataAdapter.MissingSchemaAction = MissingSchemaAction.Error;

                    // The same two parameters stay on SelectCommand when its CommandText is
                    // swapped for the DovozCP query, so that query reuses them without re-adding.
                    sqlDataAdapter.SelectCommand.Parameters.Add("@DatumOd", SqlDbType.DateTime).Value = dateFrom;
                    sqlDataAdapter.SelectCommand.Parameters.Add("@DatumDo", SqlDbType.DateTime).Value = dateTo;

                    // Fill adds one row per released declaration. Each row then costs an extra
                    // ExecuteScalar in GetDocumentXml inside the loop.
                    sqlDataAdapter.Fill(xmlTable);

                    foreach (DataRow dr in xmlTable.Rows)
                    {
                        var output = ProcessDovozZNH(dr, connection);

                        // Index 8 holds the payment reference, which sits under the INVOICE_NUM
                        // header column. A declaration without it is neither written nor counted
                        // in the control totals.
                        if (!string.IsNullOrEmpty(output[8]))
                        {
                            documentsCount++;
                            // Index 44 holds the amount under LINE_AMOUNT. GetNumber turns a
                            // missing or unparsable amount into zero rather than stopping the
                            // export.
                            totalAmount += GetNumber(output[44]);
                            outPut.WriteLine(string.Join(";", output));
                        }
                    }

                    xmlTable.Clear();

                    // Only the text changes. The adapter keeps its parameters and the Error schema
                    // rule, and xmlTable was cleared so DovozCP rows do not mix with the already
                    // written ZNH rows.
                    sqlDataAdapter.SelectCommand.CommandText = @"Select Id, MRN, Propusteno From DovozCP Where (Propusteno IS NOT NULL) and (Propusteno >= @DatumOd) and (Propusteno <= @DatumDo) and (Aktivni=1) ORDER BY Propusteno, MRN";
                    sqlDataAdapter.Fill(xmlTable);

                    foreach (DataRow dr in xmlTable.Rows)
                    {
                        var output = ProcessDovozCP(dr, connection);

                        if (!string.IsNullOrEmpty(output[8]))
                        {
                            documentsCount++;
                            totalAmount += GetNumber(output[44]);
                            outPut.WriteLine(string.Join(";", output));
                        }
                    }

                    // Nová tabulka: jen záznamy s datem propuštění, načítání vše z DB
                    // metadata jsou u DDovozZNH, zkratky z XML jsou u DDovozCP (ImportOperation_*)
                    DataTable dznhTable = new DataTable();

                    // Reads the values straight from columns instead of parsing XML. It aliases
                    // them to MRN, Propusteno, UCR, POPL02 and POPL05, the exact names
                    // ProcessDDovozRow indexes by.
                    string queryDDovozZNH = @"SELECT ImportOperation_MRN AS MRN,
                                   ImportOperation_releaseDate AS Propusteno,
                                   GoodsShipment_Consignment_referenceNumberUCR AS UCR,
                                   Payment_totalAmount AS POPL02,
                                   Payment_paymentReference AS POPL05
                            FROM DDovozZNH
                            WHERE ImportOperation_releaseDate IS NOT NULL
                              AND ImportOperation_releaseDate >= @DatumOd
                              AND ImportOperation_releaseDate <= @DatumDo
                              AND Metadata_Aktivni = 1
                            ORDER BY ImportOperation_releaseDate, ImportOperation_MRN";
                    // A separate adapter with its own parameters and a fresh DataTable. There is
                    // no predeclared schema here, so the aliased result columns define the table.
                    SqlDataAdapter dznhAdapter = new SqlDataAdapter(queryDDovozZNH, connection);
                    dznhAdapter.SelectCommand.Parameters.Add("@DatumOd", SqlDbType.DateTime).Value = dateFrom;
                    dznhAdapter.SelectCommand.Parameters.Add("@DatumDo", SqlDbType.DateTime).Value = dateTo;
                    dznhAdapter.Fill(dznhTable);

                    foreach (DataRow dr in dznhTable.Rows)
                    {
                        var output = ProcessDDovozRow(dr);
                        // The same rule as for the XML sources applies: a DDovozZNH row with a
                        // null POPL05 has a null index 8 and is skipped.
                        if (!string.IsNullOrEmpty(output[8]))
                        {
                            documentsCount++;
                            totalAmount += GetNumber(output[44]);
                            outPut.WriteLine(string.Join(";", output));
                        }
                    }

                    // Nová tabulka: zkratky z XML DDovozCP ImportOperation_* + jen jeden GoodsShipment_Consignment_referenceNumberUCR (sequenceNumber=1)
                    DataTable dcpTable = new DataTable();

                    // OUTER APPLY with TOP 1 ORDER BY sequenceNumber picks the UCR of the
                    // lowest-numbered goods shipment, so each declaration yields one row. A
                    // declaration with no shipment rows is still returned, with a null UCR.
                    string queryDDovozCP = @"SELECT d.ImportOperation_MRN AS MRN,
                                   d.ImportOperation_releaseDate AS Propusteno,
                                   gs.Consignment_referenceNumberUCR AS UCR,
                                   d.Payment_totalAmount AS POPL02,
                                   d.Payment_paymentReference AS POPL05
                            FROM DDovozCP d
                            OUTER APPLY (
                                SELECT TOP 1 Consignment_referenceNumberUCR
                                FROM DDovozCP_GoodsShipment
                                WHERE DDovozCPUUID = d.UUID
                                ORDER BY sequenceNumber
                            ) gs
                            WHERE d.ImportOperation_releaseDate IS NOT NULL
                              AND d.ImportOperation_releaseDate >= @DatumOd
                              AND d.ImportOperation_releaseDate <= @DatumDo
                              AND d.Metadata_Aktivni = 1
                            ORDER BY d.ImportOperation_releaseDate, d.ImportOperation_MRN";
                    SqlDataAdapter dcpAdapter = new SqlDataAdapter(queryDDovozCP, connection);
                    dcpAdapter.SelectCommand.Parameters.Add("@DatumOd", SqlDbType.DateTime).Value = dateFrom;
                    dcpAdapter.SelectCommand.Parameters.Add("@DatumDo", SqlDbType.DateTime).Value = dateTo;
                    dcpAdapter.Fill(dcpTable);

                    foreach (DataRow dr in dcpTable.Rows)
                    {
                        var output = ProcessDDovozRow(dr);
                        if (!string.IsNullOrEmpty(output[8]))
                        {
                            documentsCount++;
                            totalAmount += GetNumber(output[44]);
                            outPut.WriteLine(string.Join(";", output));
                        }
                    }

                    // Control row
                    var outputControlString = new string[77];
                    // Unset entries stay null, and string.Join writes null as an empty field.
                    // Three documents totalling 1500.5 therefore give "CONTROL;;3;;;;;;3;…" with
                    // 1500.5 in field 45 and "|" last.
                    outputControlString[0] = "CONTROL";
                    outputControlString[2] = documentsCount.ToString();
                    outputControlString[8] = documentsCount.ToString();
                    // The total is formatted with the current culture, whereas the row amounts
                    // were written as read from the XML or formatted invariantly.
                    outputControlString[44] = totalAmount.ToString();
                    // The END_OF_ROW column must carry the constant "|", as the third header line
                    // states, just like the data rows built by GetOutputRowWithDefaults.
                    outputControlString[76] = "|";

                    outPut.WriteLine(string.Join(";", outputControlString));
                    // Closing flushes the buffered writer and releases the file before the
                    // completion message appears.
                    outPut.Close();

                    XtraMessageBox.Show("Export CV dokončen.", "Export - Celní výměr", MessageBoxButtons.OK);
                }
                catch (Exception exception)
                {
                    // Any failure from the dialog, file, SQL or XML steps lands here and shows its
                    // message with the stack trace. Lines already written remain in the file.
                    XtraMessageBox.Show("Chyba při exportu CV:\n" + exception.Message + "\n\n" + exception.StackTrace, "Chyba exportu", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        // Zpracuje řádek z DDovozZNH nebo DDovozCP – všechna metadata jsou jako sloupce v tabulce
        private string[] ProcessDDovozRow(DataRow dr)
        {
            // Starts from the 77 fixed defaults and overwrites only positions 8–11, 44, 46 and 49,
            // the same positions UpdateOutputRowFromXMLData fills.
            var outputRow = GetOutputRowWithDefaults();
            // A null payment reference is kept as null rather than empty, so the caller's
            // IsNullOrEmpty check drops the row.
            outputRow[8] = dr["POPL05"] == DBNull.Value ? null : dr["POPL05"].ToString();
            // The query filters on a non-null release date, so this check only guards the cast.
            // Index 9 receives yyyyMMdd, for example 20250131-style eight digits.
            if (dr["Propusteno"] != DBNull.Value)
                outputRow[9] = ((DateTime)dr["Propusteno"]).ToString("yyyyMMdd");

            // Formats the amount with the invariant culture, so a decimal such as 1234.5 becomes
            // "1234.5" with a dot. GetNumber later parses that form on its first attempt.
            string amount = dr["POPL02"] == DBNull.Value ? null : Convert.ToString(dr["POPL02"], System.Globalization.CultureInfo.InvariantCulture);
            string mrn = dr["MRN"] == DBNull.Value ? string.Empty : dr["MRN"].ToString();
            string ucr = dr["UCR"] == DBNull.Value ? string.Empty : dr["UCR"].ToString();
            // The description date uses dd.MM.yyyy here, while the XML path puts the raw DateTime
            // into its description with the current culture's default format including the time.
            string propusteno = dr["Propusteno"] != DBNull.Value ? ((DateTime)dr["Propusteno"]).ToString("dd.MM.yyyy") : string.Empty;

            outputRow[10] = amount;
            // With MRN M, date D, UCR U and amount A the text reads "Dle celniho prohlaseni - M ze
            // dne D ref. no. U platba cel.dluhu ve vysi A CZK". Null pieces appear as empty text.
            outputRow[11] = $"Dle celniho prohlaseni - {mrn} ze dne {propusteno} ref. no. {ucr} platba cel.dluhu ve vysi {amount} CZK";
            outputRow[44] = amount;
            outputRow[46] = mrn;
            outputRow[49] = ucr;

            return outputRow;
        }

        /// <summary>
        /// Converts an amount string to decimal without throwing, and returns zero for null, empty
        /// or unparsable input.
        /// </summary>
        private decimal GetNumber(string number)
        {
            if (string.IsNullOrEmpty(number))
                return decimal.Zero;

            try
            {
                // First attempt: invariant culture with thousands separators disallowed. "1234.50"
                // parses to 1234.50, while "1,234.50" and "1234,5" fail and fall through.
                return decimal.Parse(number,
                    System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,
                    System.Globalization.CultureInfo.InvariantCulture);
            }
            catch { }

            try
            {
                // Second attempt uses the current culture. Under a culture whose decimal separator
                // is a comma, "1234,5" yields 1234.5.
                return Convert.ToDecimal(number, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch { }

            // Reached only when both parses throw, so a bad amount adds nothing to the control
            // total.
            return decimal.Zero;
        }

        /// <summary>
        /// Writes three header lines before any data: the column numbers 1–77, the column names,
        /// and each column's required or optional flag. All three have 77 semicolon-separated
        /// entries, matching the data rows.
        /// </summary>
        private static void OutputCSVHeader(StreamWriter outPut)
        {
            var outputRow = new string[77];

            // Produces "1;2;…;77" so that a zero-based array index i in the row builders
            // corresponds to printed column i+1.
            for (int i = 0; i < 77; i++)
                outputRow[i] = (i + 1).ToString();
            outPut.WriteLine(string.Join(";", outputRow));

            // Column names in field order. Index 8 of a data row falls under INVOICE_NUM, 44 under
            // LINE_AMOUNT, 46 under the DOSSIER # description and 49 under the DETAIL REFERENCE
            // description.
            outPut.WriteLine(
                "SOURCE;COUNTRY CODE;SUPPLIER_NUM;SUPPLIER_SITE_CODE;PAY_GROUP OVERRIDE;PAY ALONE FLAG;PRIORITY FLAG;PAYTERMS OVERRIDE;INVOICE_NUM;INVOICE_DATE;INVOICE_AMOUNT;DESC-;VAT INVOICE #;COUNTRY OF ORIGIN;CUSTOM DECLARATION#;DESC - CHECK #;VAT INVOICE DATE;DESC - CHECK AMOUNT;DESC - ETA DATE;DESC - REFERENCE;DESC - RUC #;Extended Header Description - 11;Extended Header Description - 12;Extended Header Description - 13;Extended Header Description - 14;Extended Header Description - 15;Extended Header Description - 16;Extended Header Description - 17;Extended Header Description - 18;Extended Header Description - 19;Extended Header Description - 20;INVOICE_CURRENCY_CODE;IMAGE/BATCH NUMBER;Invoice Type Code;Context Value;Requesting Location;Print Location;Payment Reference;LINE_TYPE_LOOKUP_CODE;PO Number;PO Line Number;Quantity Invoiced;PO Unit Price;Unit of Measure;LINE_AMOUNT;TAX_CODE;LINE_DESCRIPTION - DOSSIER #;VAT Code;VALUE OF GOODS AND SERVICES;LINE_DESCRIPTION - DETAIL REFERENCE;Extended Line Description - 5;Extended Line Description - 6;Extended Line Description - 7;Extended Line Description - 8;Extended Line Description - 9;Extended Line Description - 10;Extended Line Description - 11;Extended Line Description - 12;Extended Line Description - 13;Extended Line Description - 14;Extended Line Description - 15;Extended Line Description - 16;Extended Line Description - 17;Extended Line Description - 18;Extended Line Description - 19;Extended Line Description - 20;Accounting Segment;ITEM_NUM;SHIP_TO_LOCATION_CODE;CHARGE_TO_LOCATION_CODE;ATTRIBUTE_CATEGORY;ATTRIBUTE1;ATTRIBUTE2;Project Name/#;Project Task;Project Expenditure Type;END_OF_ROW");
            // The last entry escapes the quotes so the line ends with Required - Should be a
            // constant "|", which is the value every row puts in its final field.
            outPut.WriteLine(
                "Required;Required;Required;Required;Optional;Optional;Optional;Optional;Required;Required(YYMMDD);Required;Option;Optional;Optional;Optional;Optional;Optional(YYYYMMDD);Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Required;Optional;Optional;Optional;Optional;Optional;Optional;Required;Required on PO;Required on PO;Optional (PO Req'd);Optional (PO Req'd);Optional (PO Req'd);Required;Required;Optional;Required;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Optional;Required if Item And Ship-to are not provided on Non-PO;Required if Accounting Segment is not provided on Non-PO;Required if Accounting Segment is not provided on Non-PO;Optional;Required;Required;Required;Optional;Optional;Optional;Required - Should be a constant \"|\"");
        }

        /// <summary>
        /// Builds one row for a DovozCP record by loading its stored XML by Id and mapping it
        /// through UpdateOutputRowFromXMLData. It needs the caller's connection to be open.
        /// </summary>
        private string[] ProcessDovozCP(DataRow dr, SqlConnection pripojeni)
        {
            var outputRow = GetOutputRowWithDefaults();

            // The table name is passed as text and becomes part of the SELECT in GetDocumentXml.
            // Id comes from the Int32 column of xmlTable, so the cast matches that schema.
            var xml = GetDocumentXml("DovozCP", (int)dr["Id"], pripojeni);
            UpdateOutputRowFromXMLData(dr, outputRow, xml);

            return outputRow;
        }

        /// <summary>
        /// Same steps as ProcessDovozCP, but the XML is read from the DovozZNH table.
        /// </summary>
        private string[] ProcessDovozZNH(DataRow dr, SqlConnection pripojeni)
        {
            var outputRow = GetOutputRowWithDefaults();

            var xml = GetDocumentXml("DovozZNH", (int)dr["Id"], pripojeni);

            UpdateOutputRowFromXMLData(dr, outputRow, xml);

            return outputRow;
        }


        /// <summary>
        /// Maps a stored declaration XML onto the row in place. When xml is null the row keeps its
        /// defaults with a null index 8, so the caller skips it.
        /// </summary>
        private static void UpdateOutputRowFromXMLData(DataRow dr, string[] outputRow, string xml)
        {
            // XDocument.Parse throws on malformed XML, and that exception ends the whole export in
            // ExportCV's catch.
            if (xml != null)
            {
                var doc = XDocument.Parse(xml);

                // The null-conditional chain leaves amount, payment reference and reference number
                // null when the POPL or H element or its child is absent, instead of throwing.
                var amount = doc.Root.Element("POPL")?.Element("POPL02")?.Value;
                var paymentReference = doc.Root.Element("POPL")?.Element("POPL05")?.Value;
                var referenceNumber = doc.Root.Element("H")?.Element("H06")?.Value;

                outputRow[8] = paymentReference;
                // The cast relies on the source query's IS NOT NULL filter on Propusteno.
                var propusteno = ((DateTime)dr["Propusteno"]).ToString("yyyyMMdd HH:mm:ss");
                // Keeps the first eight characters of "yyyyMMdd HH:mm:ss", the date part, so index
                // 9 matches the yyyyMMdd value written by ProcessDDovozRow.
                outputRow[9] = string.IsNullOrEmpty(propusteno) ? null : propusteno.Substring(0, 8);
                outputRow[10] = amount;
                // Inserts dr["Propusteno"] as a DateTime, so the date text follows the current
                // culture and includes the time.
                outputRow[11] =
                    $"Dle celniho prohlaseni - {dr["MRN"]} ze dne {dr["Propusteno"]} ref. no. {referenceNumber} platba cel.dluhu ve vysi {amount} CZK";
                outputRow[44] = amount;
                outputRow[46] = dr["MRN"].ToString();
                outputRow[49] = referenceNumber;
            }
        }

        /// <summary>
        /// Reads the xml column of one record from the table named by modul.
        /// </summary>
        private string GetDocumentXml(string modul, int id, SqlConnection pripojeni)
        {
            var command = new SqlCommand($"Select xml from {modul} where Id=@Id", pripojeni);
            command.Parameters.Add("@Id", SqlDbType.Int).Value = id;

            // ExecuteScalar returns null when no row has the Id, and UpdateOutputRowFromXMLData
            // then leaves the row at its defaults.
            return (string)command.ExecuteScalar();
        }

        /// <summary>
        /// Returns a new 77-element array on every call, so each row can be changed without
        /// affecting others. The fixed values sit at their header positions, for example "CZK" at
        /// index 31 under INVOICE_CURRENCY_CODE, "ITEM" at index 38 under LINE_TYPE_LOOKUP_CODE,
        /// and "|" at index 76.
        /// </summary>
        private string[] GetOutputRowWithDefaults()
        {
            // Default 77 položek
            return new[]
            {
                "USEDUTYUPL", // 1
                "CZ",
                "2908950",
                "UCZPRAHAWASHING",
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null, // 22
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                "CZK",
                null,
                null,
                null,
                null,
                null,
                null,
                "ITEM",
                null,
                null,
                null,
                null,
                null,
                null,
                "UCZX",
                null,
                null,
                null,
                null, // 50
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                "203432",
                "1650BALANCE",
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                "|" // 77
            };
        }

        /// <summary>
        /// Clearing the stored layout string resets the DovozCP form layout.
        /// </summary>
        private void btResetFormDovozCP_Click(object sender, EventArgs e)
        {
            Uživatel.Nastavení.FormDovozCPLayout = "";
        }

        /// <summary>
        /// Each single-grid reset swallows any exception, such as when the grid has not been
        /// created yet, so the button silently does nothing in that case.
        /// </summary>
        private void btResetTcpVGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridTcpV_v2.ResetLayout();
            }
            catch { }
        }

        private void btResetTcpPGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridTcpP_v2.ResetLayout();
            }
            catch { }
        }

        private void btResetVyvozGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridVyvoz_v2.ResetLayout();
            }
            catch { }
        }

        private void btResetVystupGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridVystup_v2.ResetLayout();
            }
            catch { }
        }

        private void btResetDovozPNGrid_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridDovozPN.ResetLayout();
            }
            catch { }
        }

        private void btResetDovozDUGrid_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridDovozDU.ResetLayout();
            }
            catch { }
        }

        private void btResetVystupEXSGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridVystupEXS_v2.ResetLayout();
            }
            catch { }
        }

        private void btResetManifestGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridManifest_v2.ResetLayout();
            }
            catch { }
        }

        private void checkEdit_VDDFirstItemOnFirstPage_CheckedChanged(object sender, EventArgs e)
        {
            mc.Databáze.WriteSettings("VDDItemOnFirstPage",
                checkEdit_VDDFirstItemOnFirstPage.Checked.ToString());
        }

        private void btResetETDOGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridETDO_v2.ResetLayout();
            }
            catch { }
        }

        private void btResetETDUGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridETDU_v2.ResetLayout();
            }
            catch { }
        }

        private void btResetDovozZNHGrid_v2_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridDovozZNH_v2.ResetLayout();
            }
            catch { }
        }

        /// <summary>
        /// Resets every known grid layout in one pass and collects the captions of grids that could
        /// not be reset, so the user gets a single summary message.
        /// </summary>
        private void btResetAll_Click(object sender, EventArgs e)
        {
            var gridNames = new List<string>();

            // ResetLayout returns false only for a null grid, which the message below describes as
            // a module not yet activated in this session. Exceptions from an existing grid's reset
            // are not caught here.
            if (!ResetLayout(mc.GridTcpV_v2))
                gridNames.Add("Tranzit vydaný");
            if (!ResetLayout(mc.GridTcpP_v2))
                gridNames.Add("Tranzit přijatý");
            if (!ResetLayout(mc.GridVyvoz_v2))
                gridNames.Add("Vývoz");
            if (!ResetLayout(mc.GridVystup_v2))
                gridNames.Add("Výstup");
            if (!ResetLayout(mc.GridDovozPN))
                gridNames.Add("Dovoz PN");
            if (!ResetLayout(mc.GridDovozDU))
                gridNames.Add("Dovoz DU");
            if (!ResetLayout(mc.GridDovozZNH_v2))
                gridNames.Add("Dovoz ZNH");
            if (!ResetLayout(mc.GridVystupEXS_v2))
                gridNames.Add("Výstup EXS");
            if (!ResetLayout(mc.GridManifest_v2))
                gridNames.Add("Manifest");
            if (!ResetLayout(mc.GridETDO_v2))
                gridNames.Add("ETDO");
            if (!ResetLayout(mc.GridETDU_v2))
                gridNames.Add("ETDU");
            if (!ResetLayout(mc.GridSeznamZprav))
                gridNames.Add("Seznam zpráv");

            // Smažeme nastavení gridu dovozu ZNH v2
            mc.Uživatel.Nastavení.GridDovozZNH_v2Layout = "";

            // Any null grid gives the warning listing those modules. The ZNH v2 layout setting
            // above is cleared in either case.
            if (gridNames.Count > 0)
            {
                XtraMessageBox.Show(
                    "Nepodařilo se nastavit seznamy pro následující moduly:\n\r" + string.Join(", ", gridNames) +
                    ".\n\n\r Vyjmenované moduly nebyly ještě aktivovány.\n\n\rPokud chcete seznam modulu uvést do výchozího stavu, musíte tento modul nejdřív v aplikaci aktivovat (tj. zobrazit seznam daného modulu).\nPoté je modul aktivován až do opuštění aplikace. Pro uvedení do výchozího nastavení již není nutné mít daný seznam zobrazený.",
                    "Uvedení seznamů do výchozího nastavení", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                XtraMessageBox.Show(
                    "Všechny seznamy se podařilo uvést do výchozího nastavení.",
                    "Uvedení seznamů do výchozího nastavení", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns false for a null grid without touching it, and true after resetting any other
        /// grid.
        /// </summary>
        public bool ResetLayout(ModulGrid grid)
        {
            if (grid == null)
                return false;

            grid.ResetLayout();
            return true;
        }

        /// <summary>
        /// Switches persistence of print-report settings on or off by writing
        /// NeukladatNastaveniTisku to the application config. Switching on also deletes the stored
        /// report files once the user confirms.
        /// </summary>
        private void checkEdit_NNT_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Disabling the checkbox blocks further clicks while the handler runs. DoEvents
                // lets the disabled state repaint before the work starts.
                this.checkEdit_NNT.Enabled = false;
                Application.DoEvents();
                
                // Strips ".vshost" so the path names the application's own config file when it
                // runs under the Visual Studio hosting process.
                string configFileName = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile.Replace(".vshost", "");

                if (this.checkEdit_NNT.Checked)
                {
                    try
                    {
                        var dr = XtraMessageBox.Show("Opravdu si přejete vymazat všechna uživatelská nastavení u všech tiskových sestav\na přestat je ukládat?", @"Neukládat nastavení tisku", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            string reportDirectory = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "JalveNix");

                            // The flag is written before any files are deleted, so it is saved
                            // even if deletion later fails and the error box is shown.
                            ZapišHodnotuDoKonfiguračníhoSouboru(configFileName, "NeukladatNastaveniTisku", "true");
                            // RefreshSection makes ConfigurationManager reread appSettings, so the
                            // value just written takes effect without a restart.
                            ConfigurationManager.RefreshSection("appSettings");

                            if (Directory.Exists(reportDirectory))
                            {
                                // Only files directly in the directory are deleted, not
                                // subdirectories. The confirmation appears only when there was at
                                // least one file.
                                string[] files = Directory.GetFiles(reportDirectory);
                                if (files.Length > 0)
                                {
                                    Array.ForEach(files, File.Delete);
                                    XtraMessageBox.Show(@"Nasavení tisků bylo uvedeno do výchozího stavu.", @"Neukládat nastavení tisku", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                            }
                        }
                        else
                        {
                            // Unchecking the box on No raises this handler again and runs the else
                            // branch, which writes "false". That nested call's finally re-enables
                            // the checkbox before the outer one does.
                            this.checkEdit_NNT.Checked = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        XtraMessageBox.Show($@"Nepodařilo se vymazat všechna uživatelská nastavení u všech tiskových sestav a uvést tiskový modul do výchozího stavu.{Environment.NewLine}Chyba: {ex.Message} ", @"Neukládat nastavení tisku", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Unchecking persists "false" and refreshes the section the same way, with no
                    // prompt.
                    ZapišHodnotuDoKonfiguračníhoSouboru(configFileName, "NeukladatNastaveniTisku", "false");
                    ConfigurationManager.RefreshSection("appSettings");
                }
            }
            finally
            {
                // Re-enables the checkbox whether the user confirmed, declined or hit an error.
                this.checkEdit_NNT.Enabled = true;
            }
        }

        private void btResetSeznamZpravGrid_Click(object sender, EventArgs e)
        {
            try
            {
                mc.GridSeznamZprav.ResetLayout();
            }
            catch { }
        }

        /// <summary>
        /// Saves the info captions for the current workplace under "INFORename_" plus the
        /// workplace, then makes every loaded module rename its grid columns.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // znemožníme aby se předčasně stiskly tlačítka a nezahájila se operace
            this.btnSave.Enabled = false;
            this.btnCancel.Enabled = false;

            // Fields are joined with '|' in teInfo, teInfo2 … teInfo9 order and teInfo9 is
            // appended twice, giving ten fields. ReadInfoData splits on the same character and
            // uses the first nine.
            mc.Databáze.WriteSettings("INFORename_" + mc.Uživatel.Pracoviště,
                this.teInfo.Text + "|" +
                this.teInfo2.Text + "|" +
                this.teInfo3.Text + "|" +
                this.teInfo4.Text + "|" +
                this.teInfo5.Text + "|" +
                this.teInfo6.Text + "|" +
                this.teInfo7.Text + "|" +
                this.teInfo8.Text + "|" +
                this.teInfo9.Text + "|" +
                this.teInfo9.Text);

            TypModuluEnum typ;
            XucBaseModul modul = null;

            // postupně aktualizujeme popisky sloupců
            foreach (var kvp in ModulyController.moduly)
            {
                // ModulyController.moduly holds only the modules created so far, so modules not
                // yet opened are not renamed here.
                typ = kvp.Key;
                modul = kvp.Value;

                // The v2 modules and DovozPN/DovozDU expose their grid as GridM, while DovozCP and
                // DovozZNH use Grid. Module types in neither group are left unchanged.
                switch (typ)
                {
                    case TypModuluEnum.TranzitVydany_v2:
                    case TypModuluEnum.TranzitPrijaty_v2:
                    case TypModuluEnum.Vyvoz_v2:
                    case TypModuluEnum.Vystup_v2:
                    case TypModuluEnum.VystupEXS_v2:
                    case TypModuluEnum.Manifest_v2:
                    case TypModuluEnum.DovozPN:
                    case TypModuluEnum.DovozDU:
                    case TypModuluEnum.ETDO_v2:
                    case TypModuluEnum.ETDU_v2:
                    case TypModuluEnum.DovozZNH_v2:
                        modul.GridM.RenameColumns(null);
                        break;
                    case TypModuluEnum.DovozCP:
                    case TypModuluEnum.DovozZNH:
                        modul.Grid.RenameColumns(null);
                        break;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // vrátíme nastavení z databáze
            ReadInfoData();
        }

        /// <summary>
        /// Any edit to an info field makes Save and Cancel available again.
        /// </summary>
        private void InfoEditTextChanged(object sender, EventArgs e)
        {
            this.btnSave.Enabled = true;
            this.btnCancel.Enabled = true;
        }

        /// <summary>
        /// Loads the saved caption string for the user's workplace into the nine edit fields and
        /// shows the workplace name in the label.
        /// </summary>
        private void ReadInfoData()
        {
            // pro případ že by nebylo uvedeno žádné pracoviště
            string workplace = string.IsNullOrEmpty(mc.Uživatel.Pracoviště) ? "Neuvedeno" : mc.Uživatel.Pracoviště;

            this.lcWorkplace.Text = "Pracoviště: " + workplace;

            // The key uses the raw workplace value even when it is empty. "Neuvedeno" is only for
            // display in the label.
            string info = mc.Databáze.ReadSettings("INFORename_" + mc.Uživatel.Pracoviště);

            if (string.IsNullOrEmpty(info))
                info = "||||||||";

            // The empty-setting default of eight pipes splits into nine empty strings, exactly
            // enough for arr[0] through arr[8].
            string[] arr = info.Split(new char[] { '|' });

            this.teInfo.Text = arr[0];
            this.teInfo2.Text = arr[1];
            this.teInfo3.Text = arr[2];
            this.teInfo4.Text = arr[3];
            this.teInfo5.Text = arr[4];
            this.teInfo6.Text = arr[5];
            this.teInfo7.Text = arr[6];
            this.teInfo8.Text = arr[7];
            this.teInfo9.Text = arr[8];

            // na začátku je ukládání nastavení zneaktivněno
            this.btnSave.Enabled = false;
            // Disabling after filling the fields leaves Save and Cancel off until the user
            // actually changes a value.
            this.btnCancel.Enabled = false;
        }

        /// <summary>
        /// Stores the TARIC-history option in the user settings and saves at once. The wait cursor
        /// is restored in finally even if saving throws.
        /// </summary>
        private void ceAddToTaricHistory_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Uživatel.Nastavení.AddToTaricHistory = ceAddToTaricHistory.Checked;
                mc.UložNastavení();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Same pattern as the TARIC option: update one user setting, persist it, and always
        /// restore the cursor.
        /// </summary>
        private void ceManualAdditionsAndDeductions_CheckedChanged(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                Uživatel.Nastavení.ManualAdditionsAndDeductions = ceManualAdditionsAndDeductions.Checked;
                mc.UložNastavení();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary> 
        /// Vyčistit všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's components container only on an explicit dispose, then lets
            // the base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
