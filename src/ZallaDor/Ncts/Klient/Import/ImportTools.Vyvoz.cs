/*
 * Turns a spreadsheet or CSV export, chosen by a format code, into one or more serialized
 * VyvozData documents. importVyvoz picks a base document, which is either new from def or parsed
 * from inDoc for Vyvoz007 and Vyvoz008. It loads the file into a DataTable and hands each row to a
 * per-format ProcessRow method, which deep-copies v.G[0] as a template and appends a filled copy.
 * After the row loop the template is removed and items with equal key fields are merged, unless
 * the format skips merging. A final pass then numbers the items and finishes per-format fields.
 * The sumG04 field is set in the first switch and read later by MergeItemVyvoz, so it must be
 * assigned before any merge.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraSpreadsheet;
using Microsoft.VisualBasic.FileIO;
using Microsoft.VisualBasic.CompilerServices;
using ExcelDataReader;
using ZallaDor.Ncts.Klient.Vyvoz;
using DevExpress.Spreadsheet.Charts;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using ZallaDor.Common;
using GoodsItem2 = ZallaDor.Ncts.Klient.Vyvoz.G;
using GoodsDocument = ZallaDor.Ncts.Klient.Vyvoz.GPD;
using GoodsPackage = ZallaDor.Ncts.Klient.Vyvoz.GP;
using GoodsAdditionalCode = ZallaDor.Ncts.Klient.Vyvoz.GPA;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Returns one string per finished document. That is a single entry for most codes, one per
        /// data row for Vyvoz009, and an empty array when a Vyvoz007 or Vyvoz008 base document is
        /// not in the Nový state. inDoc is read only for those two codes, and partNumberPrefix only
        /// for Vyvoz005.
        /// </summary>
        public String[] importVyvoz(String filePath, XmlDocument def, String code,
            String inDoc = null, String partNumberPrefix = "")
        {
            VyvozData v;
            List<String> imVyvoz = new List<string>();

            // Vyvoz007 and Vyvoz008 update an existing document taken from inDoc; any other code
            // starts from a fresh document built from the def template.
            if (code != "Vyvoz007" && code != "Vyvoz008")
            {
                v = new VyvozData(codeLists, def);
            }
            else
            {
                v = VyvozData.Parse(codeLists, inDoc, false);
            }

            DataTable dt = new DataTable();
            DataTable tableDesc = new DataTable();
            DataTable tableDescGpd = null;

            // lastG and lastGPD carry the most recent non-blank values of columns 0 and 1 for the
            // Vyvoz005 fill-down; s holds the extra text that Vyvoz005 appends to its output.
            String lastG, lastGPD, s;
            switch (code)
            {
                case "Vyvoz001":
                    // The H06 value is read from the seventh row (index 6) before any row is
                    // processed, so that ProcessRowVyvoz001 can attach it to every item.
                    dt = XlsToDs(filePath, false).Tables[0];
                    sumG04 = false;
                    v.H06 = dt.Rows[6][ColGrossMass].ToString();
                    break;

                case "Vyvoz002":
                    dt = XlsToDs(filePath, false).Tables[0];
                    // Vyvoz002 reads a companion workbook named NomPD.xls from the same folder as
                    // the input file; its first sheet later feeds AddGPDFromTable.
                    DataSet ds2 = XlsToDs(System.IO.Path.Combine(Path.GetDirectoryName(filePath), "NomPD.xls"), true);
                    tableDesc = ds2.Tables[0];
                    // A second sheet that exists and has columns is copied into a one-column Desc
                    // table, with DBNull cells turned into empty strings. Without it, tableDescGpd
                    // stays null and is passed as null to ProcessRowVyvoz002.
                    if (ds2.Tables.Count > 1 && ds2.Tables[1].Columns.Count > 0)
                    {
                        tableDescGpd = new DataTable();
                        tableDescGpd.Columns.Add(new DataColumn("Desc", Type.GetType("System.String")));
                        foreach (DataRow dr2 in ds2.Tables[1].Rows)
                        {
                            DataRow row = tableDescGpd.NewRow();
                            row["Desc"] = dr2[0] != DBNull.Value ? dr2[0].ToString() : "";
                            tableDescGpd.Rows.Add(row);
                        }
                    }
                    // When sumG04 is true, merged items combine their G04 text through
                    // AddDescriptionText; otherwise the first item's text is kept.
                    sumG04 = true;
                    break;

                case "Vyvoz003":
                    dt = XlsToDs(filePath, false).Tables[0];
                    sumG04 = false;
                    break;

                case "Vyvoz004":
                    dt = XlsToDs(filePath, true).Tables[0];
                    sumG04 = false;
                    break;

                case "Vyvoz005":
                    dt = XlsToDs(filePath, false).Tables[0];
                    sumG04 = false;
                    break;

                case "Vyvoz006":
                    dt = CsvToDs(filePath, null, false).Tables[0];
                    dt.Rows[0].Delete();
                    sumG04 = false;
                    break;

                case "Vyvoz007":
                    // An existing document that is no longer in the Nový state is left untouched,
                    // and an empty array is returned.
                    if (v.Stav != VyvozStav.Nový) return imVyvoz.ToArray();

                    // Removes every entry of v.G except index 0, which must survive as the row
                    // template until the RemoveAt(0) after the row loop; for example, five parsed
                    // entries leave one.
                    for (Int32 i = v.G.Count - 1; i > 0; i--)
                        v.G.RemoveAt(i);

                    dt = XlsToDs(filePath, true).Tables[0];
                    sumG04 = true;
                    // The currency and the H06 value come from the first row, columns 8 and 9. If
                    // GetExchangeRate throws, TRAN03 keeps the value it had in the parsed
                    // document.
                    v.TRAN01 = dt.Rows[0][8].ToString();
                    try
                    {
                        v.TRAN03 = codeLists.GetExchangeRate(v.TRAN01);
                    }
                    catch { }
                    v.H06 = dt.Rows[0][9].ToString();
                    break;

                case "Vyvoz008":
                    if (v.Stav != VyvozStav.Nový) return imVyvoz.ToArray();

                    dt = XlsToDs(filePath, false).Tables[0];
                    PreprocessVyvoz008(filePath);
                    // dt is passed by reference, so SetExcelColumnName can replace the table
                    // instance itself, not only its columns.
                    SetExcelColumnName(ref dt);
                    sumG04 = false;
                    break;

                case "Vyvoz009":
                    dt = XlsToDs(filePath, false).Tables[0];
                    // AcceptChanges after Delete takes the first row out of dt.Rows, so the row
                    // loop starts at the following row.
                    dt.Rows[0].Delete();
                    dt.AcceptChanges();
                    SetExcelColumnName(ref dt);
                    sumG04 = false;
                    break;
            }

            // Both carry values are reset before the loop, so a blank cell ahead of the first
            // non-blank one is filled with an empty string.
            lastG = "";
            lastGPD = "";

            for (Int32 i = 0; i < dt.Rows.Count; i++)
            {
                switch (code)
                {
                    case "Vyvoz001":
                        ProcessRowVyvoz001(v, dt.Rows[i], i);
                        break;

                    case "Vyvoz002":
                        ProcessRowVyvoz002(v, dt.Rows[i], i, tableDescGpd);
                        break;

                    case "Vyvoz003":
                        ProcessRowVyvoz003(v, dt.Rows[i], i);
                        break;

                    case "Vyvoz004":
                        ProcessRowVyvoz004(v, dt.Rows[i], i);
                        break;

                    case "Vyvoz005":
                        // multi item G
                        if (dt.Rows[i][0] != DBNull.Value && dt.Rows[i][0].ToString().Trim().Length > 0)
                            lastG = dt.Rows[i][0].ToString();
                        else
                            dt.Rows[i][0] = lastG;

                        // This is the same fill-down for column 1. A blank cell is overwritten
                        // with the last non-blank value, so cells A, blank, B in a column become
                        // A, A, B before ProcessRowVyvoz005 reads the row.
                        if (dt.Rows[i][1] != DBNull.Value && dt.Rows[i][1].ToString().Trim().Length > 0)
                            lastGPD = dt.Rows[i][1].ToString();
                        else
                            dt.Rows[i][1] = lastGPD;

                        ProcessRowVyvoz005(v, dt.Rows[i], i);
                        break;

                    case "Vyvoz006":
                        ProcessRowVyvoz006(v, dt.Rows[i], i);
                        break;

                    case "Vyvoz007":
                        ProcessRowVyvoz007(v, dt.Rows[i], i);
                        break;

                    case "Vyvoz008":
                        ProcessRowVyvoz008(v, dt.Rows[i], i);
                        break;

                    case "Vyvoz009":
                        v = new VyvozData(codeLists, def);// use base data
                        ProcessRowVyvoz009(v, dt.Rows[i], i);
                        // Each Vyvoz009 row becomes its own document: the template at index 0 is
                        // dropped, fixed header values are set, and the serialized text is added
                        // at once. The returned array therefore holds one string per data row.
                        v.G.RemoveAt(0);
                        v.SetH44();
                        v.H25 = 0L;
                        v.H40 = "CS";
                        v.CRES02 = "A3";

                        imVyvoz.Add(v.ToString());
                        break;
                }
            }

            // Drops the template that every ProcessRow method copied from index 0; from here on,
            // v.G holds only items built from rows.
            v.G.RemoveAt(0);

            // Items with the same GZB01, GZB01MJ, G21 and G25 are combined for every code except
            // Vyvoz006, Vyvoz008 and Vyvoz009.
            if (code != "Vyvoz006" && code != "Vyvoz008" && code != "Vyvoz009") MergeItemsVyvoz(v);
            s = "";
            if (code == "Vyvoz005")
            {
                // Vyvoz005 builds its extra text from the already merged items and the filled-down
                // table; the text is appended to the output after the final pass.
                s = GetPZSVyvoz005(v, dt, def, partNumberPrefix);
            }

            if (code == "Vyvoz003")
            {
                PostprocessVyvoz003(ref v, ref dt);
            }

            // Final pass over the merged list. G01 is renumbered from 1 in list order, and the
            // per-format text is added only now, so it shows the summed quantities rather than
            // per-row ones.
            for (Int32 i = 0; i < v.G.Count; i++)
            {
                GoodsItem2 g = (GoodsItem2)v.G[i];
                g.G01 = i + 1;

                switch (code)
                {
                    case "Vyvoz001":
                        if (g.G04 == null) g.G04 = "";
                        // Appends the merged G26 and the suffix ks: text X with G26 printed as 12
                        // becomes "X 12ks". CorrectAmount runs only after the text is built.
                        g.G04 = g.G04 + " " + g.G26.ToString() + "ks";
                        CorrectAmount(g);
                        break;

                    case "Vyvoz002":
                        if (g.G04 == null) g.G04 = "";
                        g.G04 = g.G04 + " " + g.G26.ToString() + "ks";
                        // do not fill zero
                        if (g.G27.IsSet && g.G27 == 0) g.G27.UnSet();

                        CorrectAmount(g);
                        // The documents from the first NomPD.xls sheet are added after merging, so
                        // each item gets the rows matching its GZB01 once, not once per source
                        // row.
                        AddGPDFromTable(g, tableDesc);
                        break;

                    case "Vyvoz003":
                        if (g.G04 == null) g.G04 = "";
                        CorrectAmount(g);
                        break;

                    case "Vyvoz004":
                        if (g.G04 == null) g.G04 = "";
                        g.G04 = g.G04 + " " + g.G26.ToString() + "ks";
                        CorrectAmount(g);
                        break;

                    case "Vyvoz005":
                        if (g.G04 == null) g.G04 = "";
                        // The text uses the unit held in GZB01MJ before the next line replaces it,
                        // and G26 is unset afterwards. Swapping these lines would put the new unit
                        // into the text.
                        g.G04 = g.G04 + " " + g.G26.ToString() + " " + g.GZB01MJ;
                        g.GZB01MJ = GetMeasurementUnit2(g.GZB01);
                        g.G26.UnSet();
                        break;

                    case "Vyvoz006":
                        if (g.G04 == null) g.G04 = "";
                        g.G04 = g.G04 + " " + g.GMJZ02.ToString() + " " + g.GMJZ01;
                        CorrectAmount(g);
                        break;

                    case "Vyvoz007":
                        if (g.G04 == null) g.G04 = "";
                        // The text is cut to 570 characters before the quantity suffix is added,
                        // so the final text can be longer than 570 by the length of that suffix.
                        if (g.G04.Length > 570) g.G04 = g.G04.Substring(0, 570);
                        g.G04 = g.G04 + " " + g.G26.ToString() + "ks";

                        // For KGM items, G26 takes the G08 value only after the text already shows
                        // the old G26.
                        if (g.GZB01MJ != null && g.GZB01MJ == "KGM")
                        {
                            g.G26 = g.G08;
                        }

                        CorrectAmount(g);
                        if (g.ECCena.IsSet)
                        {
                            // Rounds ECCena up to two decimals, so 12.341 becomes 12.35, and then
                            // copies it to G27.
                            g.ECCena = Math.Ceiling((Decimal)g.ECCena * 100) / 100;
                            g.G27 = g.ECCena;
                        }
                        break;
                }
            }

            // Vyvoz009 already added its strings inside the row loop, so only the other codes add
            // their single serialized document here.
            if (code != "Vyvoz009")
            {
                String s2 = v.ToString();
                if (code == "Vyvoz005" && v.TRAN02.IsSet) v.TRAN02 = Math.Ceiling((Decimal)v.TRAN02 * 100) / 100;
                // For Vyvoz005, non-empty extra text goes on a new line after the serialized
                // document.
                if (code == "Vyvoz005" && s != "")
                {
                    s2 += Environment.NewLine + s;
                }

                imVyvoz.Add(s2);
            }

            return imVyvoz.ToArray();
        }

        #region // itemProcess

        /// <summary>
        /// For each row of the first NomPD.xls sheet whose column 0 equals GZB01 exactly, with no
        /// trimming, adds a document built from columns 1 to 3. Non-blank columns 4 and 5 override
        /// GZB03 and GZB04. Several matching rows add several documents, and the last non-blank
        /// value wins for GZB03 and GZB04.
        /// </summary>
        private void AddGPDFromTable(GoodsItem2 g, DataTable dtGPD)
        {
            foreach (DataRow dr in dtGPD.Rows)
            {
                if (dr[0].ToString() == g.GZB01)
                {
                    g.GPD.Add(new GoodsDocument(dr[1].ToString(), dr[2].ToString(), dr[3].ToString(), null, null, null, null, default(DesetinneCislo)));
                    if (dr[4] != DBNull.Value && dr[4].ToString().Trim() != "")
                    {
                        g.GZB03 = dr[4].ToString();
                    }

                    if (dr[5] != DBNull.Value && dr[5].ToString().Trim() != "")
                    {
                        g.GZB04 = dr[5].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Folds v.G in place. The first item is deep-copied into the emptied list, and each later
        /// item is merged into the first earlier result that MergeCheckItemVyvoz accepts, or
        /// appended if none matches. ArrayList.Clone is shallow, so appended items are the same
        /// objects and later merges change them directly. With keys X, Y, X, the result holds two
        /// items, and the first carries both X sums.
        /// </summary>
        public void MergeItemsVyvoz(VyvozData v)
        {
            if (v.G.Count == 0) return;
            ArrayList ar = (ArrayList)v.G.Clone();
            v.G.Clear();
            v.G.Add(((GoodsItem2)ar[0]).DeepCopy());

            for (Int32 k = 1; k < ar.Count; k++)
            {
                Int32 i = -1;
                for (Int32 m = 0; m < v.G.Count; m++)
                {
                    if (MergeCheckItemVyvoz((GoodsItem2)ar[k], (GoodsItem2)v.G[m]))
                    {
                        i = m;
                        break;
                    }
                }

                if (i >= 0)
                {
                    MergeItemVyvoz((GoodsItem2)ar[k], (GoodsItem2)v.G[i]);
                }
                else
                {
                    v.G.Add((GoodsItem2)ar[k]);
                }
            }
        }

        /// <summary>
        /// Adds g1's G26, G06, G08, G27, ECCenaCizi, ECCena and ECDopravne into g2, leaving g1's
        /// amounts as they were. Text is combined only when sumG04 is true, and a non-empty unit in
        /// g1 overwrites g2's unit.
        /// </summary>
        private void MergeItemVyvoz(GoodsItem2 g1, GoodsItem2 g2)
        {
            g2.G26 = (Decimal)Nz(g2.G26) + (Decimal)Nz(g1.G26);
            g2.G06 = (Decimal)Nz(g2.G06) + (Decimal)Nz(g1.G06);
            g2.G08 = (Decimal)Nz(g2.G08) + (Decimal)Nz(g1.G08);
            g2.G27 = (Decimal)Nz(g2.G27) + (Decimal)Nz(g1.G27);
            g2.ECCenaCizi = (Decimal)Nz(g2.ECCenaCizi) + (Decimal)Nz(g1.ECCenaCizi);
            g2.ECCena = (Decimal)Nz(g2.ECCena) + (Decimal)Nz(g1.ECCena);
            g2.ECDopravne = (Decimal)Nz(g2.ECDopravne) + (Decimal)Nz(g1.ECDopravne);

            if (g1.G04 == null) g1.G04 = "";
            if (g2.G04 == null) g2.G04 = "";
            if (sumG04) g2.G04 = AddDescriptionText(g2.G04, g1.G04);

            if (!String.IsNullOrEmpty(g1.GZB01MJ)) g2.GZB01MJ = g1.GZB01MJ;

            // Copies each of g1's documents into g2 unless g2 already has one with the same
            // trimmed GPD01, GPD02 and GPD03. The copies are deep, so the two items never share
            // document objects.
            foreach (GoodsDocument gpd1 in g1.GPD)
            {
                Boolean f = true;
                foreach (GoodsDocument gpd2 in g2.GPD)
                {
                    if (Nz(gpd1.GPD01).Trim() == Nz(gpd2.GPD01).Trim() &&
                        Nz(gpd1.GPD02).Trim() == Nz(gpd2.GPD02).Trim() &&
                        Nz(gpd1.GPD03).Trim() == Nz(gpd2.GPD03).Trim())
                    {
                        f = false;
                        break;
                    }
                }

                if (f) g2.GPD.Add(gpd1.DeepCopy());
            }
        }

        /// <summary>
        /// Two items merge only when GZB01, GZB01MJ, G21 and G25 all match after trimming.
        /// Quantities, prices and descriptions are never compared.
        /// </summary>
        private Boolean MergeCheckItemVyvoz(GoodsItem2 g1, GoodsItem2 g2)
        {
            if (Nz(g1.GZB01).Trim() != Nz(g2.GZB01).Trim()) return false;
            if (Nz(g1.GZB01MJ).Trim() != Nz(g2.GZB01MJ).Trim()) return false;
            if (Nz(g1.G21).Trim() != Nz(g2.G21).Trim()) return false;
            if (Nz(g1.G25).Trim() != Nz(g2.G25).Trim()) return false;
            return true;
        }

        /// <summary>
        /// Builds one item per data row from a copy of v.G[0], skipping rows whose column 7 is
        /// blank or holds ARTIKEL in any letter case. It also sets TRAN01 and TRAN03 on the first
        /// row that needs them and adds each row's price value into TRAN02.
        /// </summary>
        private void ProcessRowVyvoz001(VyvozData v, DataRow dr, Int32 i)
        {
            if (dr[7] != DBNull.Value && dr[7].ToString().Trim() != "" && dr[7].ToString().Trim().ToUpper() != "ARTIKEL")
            {
                GoodsItem2 g = (GoodsItem2)v.G[0].DeepCopy();
                try
                {
                    if (dr[1] != DBNull.Value) g.G26 = dr[1].ToString();
                    g.GZB01 = dr[ColConsigneeCountry] != DBNull.Value ? dr[ColConsigneeCountry].ToString().Trim() : "";
                    // The unit is looked up on the full code before it is cut to eight characters;
                    // for example, 8471300000 is looked up as is and then stored as 84713000.
                    if (g.GZB01.Length >= ColActiveTransportType) g.GZB01MJ = GetMeasurementUnit(g.GZB01);

                    if (g.GZB01.Length > 8)
                        g.GZB01 = g.GZB01.Substring(0, 8);

                    // When GetDescription returns an empty string, the text comes from a sheet
                    // column instead.
                    g.G04 = GetDescription(g.GZB01);
                    if (g.G04 == "" && dr[ColActiveTransportNation] != DBNull.Value)
                        g.G04 = dr[ColActiveTransportNation].ToString().Trim();
                    if (dr[ColNetMass] != DBNull.Value) g.G08 = dr[ColNetMass].ToString();
                    // Price cells lose their dots and have the euro sign replaced by EUR before
                    // parsing. The same cleaned text feeds the foreign value, the converted value
                    // and the TRAN02 total.
                    if (dr[ColHsCode] != DBNull.Value) g.ECCenaCizi = GetPriceValue(dr[ColHsCode].ToString().Replace(".", "").Replace("€", "EUR"));
                    if (dr[ColHsCode] != DBNull.Value) g.ECCena = PriceConverToCZK(dr[ColHsCode].ToString().Replace(".", "").Replace("€", "EUR"), false);
                    if (dr[38] != DBNull.Value) g.G21 = dr[38].ToString();

                    g.GP.Add(new GoodsPackage("-", "PX", 0, default(CeleCislo)));
                    if (v.H06 != null && v.H06.ToString().Trim().Length > 0)
                    {
                        // The H06 value read from the sheet before the row loop is attached to
                        // every item as an N325 document, but only when it is non-blank.
                        g.GPD.Add(new GoodsDocument("N325", v.H06, "CZ", null, null, null, null, default(DesetinneCislo)));
                    }

                    if (v.TRAN01 == null || v.TRAN01.Length == 0) v.TRAN01 = GetPriceCurrency(dr[ColHsCode].ToString().Replace("€", "EUR"));
                    if (!v.TRAN03.IsSet) v.TRAN03 = GetExchangeRate(v.TRAN01);

                    if (!v.TRAN02.IsSet) v.TRAN02 = 0;
                    v.TRAN02 = (Decimal)v.TRAN02 + (Decimal)(DesetinneCislo)GetPriceValue(dr[ColHsCode].ToString().Replace(".", "").Replace("€", "EUR"));
                }
                catch (Exception ex)
                {
                    // Failures are rethrown with a message naming the 1-based row, so index 0 is
                    // reported as Row: 1.
                    throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
                }

                v.G.Add(g);
            }
        }

        /// <summary>
        /// Only rows whose column 0 parses as a decimal produce an item. That value also becomes an
        /// N380 document and, on the first such row, H06. TRAN01 is forced to EUR on every accepted
        /// row, and the price in column 8 is read as "value EUR". dtDescription, which may be null,
        /// is consulted before GetDescription.
        /// </summary>
        private void ProcessRowVyvoz002(VyvozData v, DataRow dr, Int32 i, DataTable dtDescription)
        {
            Decimal d;
            if (dr[0] != DBNull.Value && dr[0].ToString().Trim() != "")
            {
                if (Decimal.TryParse(dr[0].ToString(), out d))
                {
                    GoodsItem2 g = (GoodsItem2)v.G[0].DeepCopy();
                    try
                    {
                        if (dr[6] != DBNull.Value) g.G26 = dr[6].ToString();
                        g.GZB01 = dr[2] != DBNull.Value ? dr[2].ToString().Trim() : "";
                        if (g.GZB01.Length >= ColActiveTransportType) g.GZB01MJ = GetMeasurementUnit(g.GZB01);

                        if (g.GZB01.Length > 8)
                            g.GZB01 = g.GZB01.Substring(0, 8);

                        if (g.GZB01MJ == null || g.GZB01MJ == "")
                            g.GZB01MJ = "KGM";

                        g.G04 = GetDescription2(g.GZB01, dtDescription);
                        if (g.G04 == null || g.G04.Length == 0)
                        {
                            g.G04 = GetDescription(g.GZB01);
                        }

                        // Column 4 is appended after a semicolon whenever it is not DBNull, even
                        // if it holds only blanks.
                        if (dr[4] != DBNull.Value) g.G04 = g.G04 + "; " + dr[4].ToString().Trim();
                        if (dr[ColActiveTransportType] != DBNull.Value) g.G08 = dr[ColActiveTransportType].ToString();
                        if (dr[ColActiveTransportId] != DBNull.Value) g.G06 = dr[ColActiveTransportId].ToString();

                        v.TRAN01 = "EUR";
                        if (dr[8] != DBNull.Value) g.ECCena = PriceConverToCZK(dr[8].ToString().Trim() + " " + v.TRAN01);
                        // G27 copies the converted price; a zero result is unset again in the
                        // final pass of importVyvoz.
                        if (g.ECCena.IsSet) g.G27 = g.ECCena;
                        if (dr[5] != DBNull.Value) g.G21 = dr[5].ToString();
                        if (dr[0] != DBNull.Value && dr[0].ToString().Trim().Length > 0)
                        {
                            g.GPD.Add(new GoodsDocument("N380", dr[0].ToString().Trim(), "CZ", null, null, null, null, default(DesetinneCislo)));
                        }

                        if (!v.TRAN03.IsSet)
                        {
                            v.TRAN03 = GetExchangeRate(v.TRAN01);
                        }
                        if (!v.TRAN02.IsSet) v.TRAN02 = 0;
                        v.TRAN02 = (Decimal)v.TRAN02 + (Decimal)(DesetinneCislo)GetPriceValue(dr[8].ToString().Trim() + " " + v.TRAN01);

                        if (v.H06 == null || v.H06.Length == 0)
                            v.H06 = dr[0].ToString();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
                    }

                    v.G.Add(g);
                }
            }
        }

        /// <summary>
        /// The numeric column 0 is itself the GZB01 code. A code exactly eight characters long
        /// takes its unit from GetMeasurementUnit2, which overrides GetMeasurementUnit. Prices are
        /// always treated as EUR.
        /// </summary>
        private void ProcessRowVyvoz003(VyvozData v, DataRow dr, Int32 i)
        {
            if (dr[0] != DBNull.Value && dr[0].ToString().Trim() != "")
            {
                Decimal d;
                if (Decimal.TryParse(dr[0].ToString(), out d))
                {
                    GoodsItem2 g = (GoodsItem2)v.G[0].DeepCopy();
                    try
                    {
                        g.GZB01 = dr[0] != DBNull.Value ? dr[0].ToString().Trim() : "";
                        if (g.GZB01.Length >= ColActiveTransportType) g.GZB01MJ = GetMeasurementUnit(g.GZB01);
                        if (g.GZB01.Length == 8) g.GZB01MJ = GetMeasurementUnit2(g.GZB01);

                        if (g.GZB01.Length > 8)
                            g.GZB01 = g.GZB01.Substring(0, 8);

                        g.G04 = GetDescription(g.GZB01);
                        if (g.GZB01MJ == null || g.GZB01MJ == "")
                            g.GZB01MJ = "KGM";

                        if (dr[1] != DBNull.Value) g.G21 = dr[1].ToString();
                        if (dr[2] != DBNull.Value) g.G26 = dr[2].ToString();

                        // This check runs after the KGM default, so an item that had no unit keeps
                        // its column 2 quantity.
                        if (g.GZB01MJ != "NAR" && g.GZB01MJ != "KGM") g.G26 = 0;
                        if (dr[3] != DBNull.Value) g.ECCenaCizi = GetPriceValue(dr[3].ToString().Trim() + " EUR");
                        if (dr[3] != DBNull.Value) g.ECCena = PriceConverToCZK(dr[3].ToString().Trim() + " EUR", false);
                        if (dr[4] != DBNull.Value) g.G08 = dr[4].ToString();
                        // A non-blank column 6 adds the same number both as an N380 document and
                        // as a GPA entry built from 380 and that number.
                        if (dr[6] != DBNull.Value && dr[6].ToString().Trim().Length > 0)
                        {
                            g.GPD.Add(new GoodsDocument("N380", dr[6].ToString().Trim(), "CZ", null, null, null, null, default(DesetinneCislo)));
                            g.GPA.Add(new GoodsAdditionalCode(1L, "380", dr[6].ToString().Trim(), "Z", default(DesetinneCislo), default(Datum), "", default(CeleCislo), "", "", "", default(CeleCislo), ""));
                        }

                        g.GP.Add(new GoodsPackage("-", "PK", 0, default(CeleCislo)));
                        if (v.TRAN01 == null || v.TRAN01.Length == 0)
                            v.TRAN01 = "EUR";
                        if (!v.TRAN03.IsSet) v.TRAN03 = GetExchangeRate(v.TRAN01);
                        if (!v.TRAN02.IsSet) v.TRAN02 = 0;
                        v.TRAN02 = (Decimal)v.TRAN02 + (Decimal)(DesetinneCislo)GetPriceValue(dr[3].ToString().Trim() + " EUR");

                        // If that cell is DBNull, ToString gives an empty string, and the next
                        // accepted row gets another chance to set H06.
                        if (v.H06 == null || v.H06.Length == 0)
                            v.H06 = dr[6].ToString();
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
                    }

                    v.G.Add(g);
                }
            }
        }

        /// <summary>
        /// Any row with a non-blank column 0 produces an item, and the first such value goes to
        /// DODP01. The currency is read from a sheet column rather than fixed, and TRAN01 comes
        /// from the first row that has it.
        /// </summary>
        private void ProcessRowVyvoz004(VyvozData v, DataRow dr, Int32 i)
        {
            if (dr[0] != DBNull.Value && dr[0].ToString().Trim() != "")
            {
                GoodsItem2 g = (GoodsItem2)v.G[0].DeepCopy();
                try
                {
                    if (v.DODP01 == null || v.DODP01.Length == 0)
                        v.DODP01 = dr[0].ToString();
                    g.GZB01 = dr[1] != DBNull.Value ? dr[1].ToString().Trim() : "";
                    if (g.GZB01.Length >= ColActiveTransportType) g.GZB01MJ = GetMeasurementUnit(g.GZB01);

                    if (g.GZB01.Length > 8)
                        g.GZB01 = g.GZB01.Substring(0, 8);

                    g.G04 = GetDescription(g.GZB01);
                    if (dr[2] != DBNull.Value) g.G21 = dr[2].ToString();
                    if (dr[3] != DBNull.Value)
                    {
                        g.GPD.Add(new GoodsDocument("N380", dr[3].ToString().Trim(), "CZ", null, null, null, null, default(DesetinneCislo)));
                    }

                    if (dr[5] != DBNull.Value) g.G04 = g.G04 + " " + dr[5].ToString();
                    if (dr[6] != DBNull.Value) g.G04 = g.G04 + " " + dr[6].ToString();
                    if (dr[7] != DBNull.Value) g.G08 = dr[7].ToString();
                    if (dr[8] != DBNull.Value) g.G06 = dr[8].ToString();

                    // When column 9 is G, both masses are rounded up to whole units and divided by
                    // 1000; for example, 1234.2 becomes 1235 and then 1.235.
                    if (dr[9] != DBNull.Value && dr[9].ToString() == "G")
                    {
                        #region conversion
                        g.G08 = (Decimal)(Math.Ceiling((Decimal)g.G08)) / 1000;
                        g.G06 = (Decimal)(Math.Ceiling((Decimal)g.G06)) / 1000;
                        #endregion
                    }

                    if (dr[ColActiveTransportType] != DBNull.Value) g.G26 = dr[ColActiveTransportType].ToString();
                    if (dr[ColActiveTransportId] != DBNull.Value) g.ECCenaCizi = dr[ColActiveTransportId].ToString();
                    if (dr[ColActiveTransportId] != DBNull.Value && dr[ColActiveTransportNation] != DBNull.Value)
                    {
                        g.ECCena = PriceConverToCZK(dr[ColActiveTransportId].ToString() + " " + dr[ColActiveTransportNation].ToString());
                    }

                    // TRAN03 is looked up only at the moment TRAN01 is first taken from the sheet.
                    // A template that already carries a TRAN01 keeps its TRAN03 as it is.
                    if ((v.TRAN01 == null || v.TRAN01.Length == 0) && dr[ColActiveTransportNation] != DBNull.Value)
                    {
                        v.TRAN01 = dr[ColActiveTransportNation].ToString();
                        if (!v.TRAN03.IsSet) v.TRAN03 = GetExchangeRate(v.TRAN01);
                    }

                    if (!v.TRAN02.IsSet) v.TRAN02 = 0;
                    // The total adds the raw cell text cast to DesetinneCislo, not a value passed
                    // through GetPriceValue as the other formats do.
                    v.TRAN02 = (Decimal)v.TRAN02 + (Decimal)(DesetinneCislo)dr[ColActiveTransportId].ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message);
                }

                v.G.Add(g);
            }
        }

        #endregion
    }
}
