/*
 * Turns spreadsheet rows into import declaration data. The two loaders read every .xlsx in a
 * folder through XlsToDs: one builds a table of MRN, HS code, unit, summed amount and origin, and
 * the other builds part-number totals, serializes them to XML and stores the prefix through
 * Database. The DovozCP003 methods run in a chain. ProcessHeaderDovozCP003 sets the currency in
 * TRAN01, which PreprocessDovozCP003 uses to convert freight. PreprocessDovozCP003 merges sheet
 * rows and adds the freight columns that ProcessRowDovozCP003 reads. ProcessRowDovozCP003 fills
 * G06 and GMP01, which PostprocessDovozCP003 then distributes and turns into documents.
 */
using DevExpress.Spreadsheet;
using ExcelDataReader;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.IO;
using ZallaDor.Ncts.Klient.Vyvoz_CP;
using ZallaDor.Ncts.Klient.Dokument;
using ZallaDor.Ncts.Klient.DokladyCommon;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.Ncts.Klient.Dovoz_CP.NS;
using ZallaDor.Ncts.Klient.Dokument.NS;
using ZallaDor.Common;
using System.Text.RegularExpressions;
using ImportDeclaration = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;
using GoodsItem2 = ZallaDor.Ncts.Klient.Dovoz_CP.G;
using GoodsDocument = ZallaDor.Ncts.Klient.Dovoz_CP.GPD;
using GoodsAdditionalInfo = ZallaDor.Ncts.Klient.Dovoz_CP.GPA;
using GoodsPackaging = ZallaDor.Ncts.Klient.Dovoz_CP.GP;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Each file's first table must carry the MRN in row 0, column 4. Rows whose column 4 holds
        /// one to three characters become records; adjacent rows with the same HS and unit are
        /// summed from column 5. A final grouping sums records that share MRN, HS, unit and origin
        /// across all files and non-adjacent rows.
        /// </summary>
        private System.Data.DataTable LoadXlsDovozCP002(string filePath)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(new System.Data.DataColumn("MRN", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("HS", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Mj", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Mn", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("Puvod", System.Type.GetType("System.String")));

            // filePath only selects a folder, and every .xlsx file in that folder is read,
            // including the given file itself.
            string fPath = Path.GetDirectoryName(filePath);
            foreach (string rf in Directory.GetFiles(fPath, "*.xlsx"))
            {
                DataTable r = XlsToDs(rf, false).Tables[0];
                string mrn = "";
                try
                {
                    // The bare catch leaves mrn empty when the sheet has no rows or too few
                    // columns, so the check below throws with the file name.
                    mrn = r.Rows[0][4].ToString();
                }
                catch { }

                if (mrn.Length == 0) throw new Exception("MRN nenalezeno  >>> " + rf);

                string hs = "";
                string kg = "";
                decimal cena = 0;
                string zeme = "";
                for (int i = 0; i < r.Rows.Count; i++)
                {
                    try
                    {
                        DataRow dr = r.Rows[i];
                        // Column 4 filters the rows: only values of one to three characters count.
                        // Row 0 is skipped this way whenever its MRN is longer than three
                        // characters.
                        if (dr[4] == DBNull.Value  ||  dr[4].ToString().Length == 0 ||  
                            dr[4].ToString().Length > 3 ) continue;

                        // A new record starts when column 0 holds a different non-blank HS, or
                        // when the unit in column 4 changes; a blank column 0 carries the current
                        // HS forward. Example: rows (8471, KG, 10), (blank, KG, 5), (blank, PCE,
                        // 2) give 8471/KG/15 and 8471/PCE/2.
                        if ((dr[0] != DBNull.Value && dr[0].ToString().Trim() != "" && hs != dr[0].ToString().Trim()) || kg != dr[4].ToString().Trim())
                        {
                            // The running sum in cena goes into the Mn column. Records gathered
                            // before any HS was seen are never written, because hs is still empty.
                            if (hs != "") dt.Rows.Add(new object[] { mrn, hs, kg, cena, zeme });
                            if (dr[0].ToString().Trim() != "") hs = dr[0].ToString().Trim();
                            kg = dr[4].ToString().Trim();
                            // A value that fails to convert is caught below and rethrown with the
                            // file path and the 1-based row number.
                            cena = Convert.ToDecimal(dr[5].ToString());
                            zeme = dr[3] != DBNull.Value ? dr[3].ToString().Trim() : "";
                        }
                        else
                        { 
                            cena += Convert.ToDecimal(dr[5].ToString());
                        }

                    }
                    catch (Exception ex)
                    {
                        throw new Exception("File: " + rf + "   Row: " + (i + 1).ToString() + " >>> " + ex.Message);
                    }
                }
                // Flushes the record still open at the end of each file.
                if (hs != "") dt.Rows.Add(new object[] { mrn, hs, kg, cena, zeme });
            }

            // Merges equal records from different files or separated rows. CopyToDataTable throws
            // if no record was produced at all.
            var result = dt.AsEnumerable()
                         .GroupBy(r => new { MRN = r["MRN"], HS = r["HS"], Mj = r["Mj"], Puvod = r["Puvod"] })
                         .Select(g =>
                         {
                             DataRow row = dt.NewRow();
                             row["MRN"] = g.Key.MRN;
                             row["HS"] = g.Key.HS;
                             row["Mj"] = g.Key.Mj;
                             row["Mn"] = g.Sum(r => r.Field<decimal>("Mn"));
                             row["Puvod"] = g.Key.Puvod;
                             return row;
                         });

            dt = result.CopyToDataTable();
            return dt;
        }

        /// <summary>
        /// Every kept row becomes one record: prefix plus column 1 as part number, unit code MTR
        /// when column 4 is "M" and NAR otherwise, and the column 5 value. Records are summed per
        /// part number and unit, returned as a one-element XML array, and the prefix is saved
        /// against the declaration id.
        /// </summary>
        private string[] LoadXlsDovozCP002PZS(string filePath, ImportDeclaration d, string partNumberPrefix)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            dt.Columns.Add(new System.Data.DataColumn("partNumber", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("partNumber2", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("Mn", System.Type.GetType("System.Decimal")));

            string fPath = Path.GetDirectoryName(filePath);
            foreach (string rf in Directory.GetFiles(fPath, "*.xlsx"))
            {
                DataTable r = XlsToDs(rf, false).Tables[0];
                string s = "";
                string kg = "";
                decimal cena = 0;
                for (int i = 0; i < r.Rows.Count; i++)
                {
                    try
                    {
                        DataRow dr = r.Rows[i];
                        if (dr[4] == DBNull.Value || dr[4].ToString().Length == 0 ||
                            dr[4].ToString().Length > 3) continue;
                        // A blank column 1 reuses the previous part number; before any part number
                        // appears, s stays empty.
                        if (dr[1] != DBNull.Value && dr[1].ToString().Trim() != "") s = partNumberPrefix + dr[1].ToString().Trim();

                        // The unit code lands in the partNumber2 column, because rows are added
                        // positionally as part number, unit and value.
                        kg = dr[4].ToString().Trim() =="M" ? "MTR" : "NAR";
                        cena = Convert.ToDecimal(dr[5].ToString());
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("File: " + rf + "   Row: " + (i + 1).ToString() + " >>> " + ex.Message);
                    }
                    // Outside the try, so it runs only after every cell of the row has converted
                    // without error.
                    dt.Rows.Add(new object[] { s, kg, cena });
                }
            }

            var result = dt.AsEnumerable()
                         .GroupBy(r => new { partNumber = r["partNumber"], partNumber2 = r["partNumber2"] })
                         .Select(g =>
                         {
                             DataRow row = dt.NewRow();
                             row["partNumber"] = g.Key.partNumber;
                             row["partNumber2"] = g.Key.partNumber2;
                             row["Mn"] = g.Sum(r => r.Field<decimal>("Mn"));
                             return row;
                         });

            dt = result.CopyToDataTable();
            dt.TableName = "PZS_PV_IM";
            List<string> xmls = new List<string>();
            xmls.Add(ConvertDataTableToXML(dt));

            // Runs only after loading, grouping and serialization succeeded, so a failed import
            // records no prefix.
            Database.SetPZS_Prefix((int)d.Id, partNumberPrefix, TypDokladu.DovozCP);

            return xmls.ToArray();
        }

        /// <summary>
        /// Copies fixed cells of the sheet into header d, then builds d2 by parsing d's text form
        /// with codeLists. H65 and ZJP02 are then cleared on d2 only; both arguments are ref, so d2
        /// is replaced.
        /// </summary>
        private void ProcessHeaderDovozCP003(ref ImportDeclaration d, ref ImportDeclaration d2, DataTable dt, string jmeno)
        {
            if (dt.Rows[6][2] != DBNull.Value) d.Nazev = "CTE " + dt.Rows[6][2].ToString();
            if (dt.Rows[7][2] != DBNull.Value) d.H06 = dt.Rows[7][2].ToString();
            if (dt.Rows[ColActiveTransportNation][1] != DBNull.Value && dt.Rows[ColActiveTransportNation][1].ToString().Length > 0)
            {
                // The cell must begin with the "Delivery terms:" label. Of the trimmed remainder,
                // the first three characters go to DODP01 and the text from index 4 on goes to
                // DODP02. Example: "Delivery terms: DAP Praha" gives "DAP" and "Praha".
                string dels = dt.Rows[ColActiveTransportNation][1].ToString().Substring("Delivery terms:".Length).Trim();
                d.DODP01 = dels.Substring(0, 3);
                d.DODP02 = dels.Substring(4);
            }

            if (dt.Rows[ColCuVystup][ColConsigneePostcode] != DBNull.Value)
            {
                string kurs = dt.Rows[ColCuVystup][ColConsigneePostcode].ToString();
                // Takes the three characters after the first "(". Example: "Total (EUR)" gives
                // "EUR". Without "(", IndexOf returns -1 and the first three characters are taken.
                d.TRAN01 = kurs.Substring(kurs.IndexOf("(") + 1, 3);
                d.TRAN03 = (DesetinneCislo)GetExchangeRate(d.TRAN01);
            }


            // Reset to "" first so the appended text works even when H06 is null, giving H06 and
            // the row 8 cell joined by a space.
            d.DV104 = "";
            if (d.H06 != null) d.DV104 = d.H06;
            if (dt.Rows[8][2] != DBNull.Value) d.DV104 += " " + dt.Rows[8][2].ToString();


            d.DV111BExchangeRate = d.TRAN03;
            d.REP01 = jmeno;
            // REP02 is not set here, so DV110BFunction takes whatever value d already held.
            if (d.REP01 != null) d.DV110BUser = d.REP01;
            if (d.REP02 != null) d.DV110BFunction = d.REP02;

            decimal gwTotal = 0;
            try
            {
                // A missing or unreadable cell leaves gwTotal at 0, which is not 100, so H17H
                // becomes 4.
                gwTotal = Convert.ToDecimal(dt.Rows[ColCurrency][ColGrossMass].ToString());
            }
            catch { }
            if (gwTotal != 100) d.H17H = 4; 

            // Reset before the copy, so d2 also starts at 0; ProcessRowDovozCP003 adds each item's
            // price to this total.
            d.TRAN02 = 0;
            // Parsed after all header fields are set, so d2 carries them.
            d2 = ImportDeclaration.Parse(codeLists, d.ToString());
           

            d2.H65 = 0;
            d2.ZJP02 = null;
        }

        /// <summary>
        /// Returns 2 when the chapter (first two digits) or heading (first four digits) is in the
        /// listed set, unless the code starts with 30065000 or its heading is 3005 or 7117;
        /// otherwise it returns 1. Example: "0101..." gives 2, while "3005..." is in chapter 30 but
        /// excluded, giving 1. A code shorter than four digits or non-numeric makes Convert throw.
        /// </summary>
        private int GetDocNumberByHS(string HS)
        {
            int hsc = Convert.ToInt32(HS.Substring(0, 2));
            int hsd = Convert.ToInt32(HS.Substring(0, 4));
            if ((hsc >= 1 && hsc <= 24) || 
                (hsc >= 26 && hsc <= 30) ||
                hsc == 36 || hsc == 61 || hsc == 62 || hsc == 64 || hsc == 71 || hsc == 93 || hsc == 97 || hsc == 98 ||
                hsd == 3501 || hsd == 3502 || hsd == 3503 || hsd == 3825 || hsd == 4012 ||  hsd == 4013 ||  
                    hsd == 5101 || hsd == 5102 || hsd == 5103 || hsd == 8401 || hsd == 9601 ) 
            {
                if (!HS.StartsWith("30065000") && hsd != 3005 && hsd != 7117) return 2;
            }
            return 1;
        }

        /// <summary>
        /// Numbers the sheet rows, keeps an untouched copy for fixed-cell reads, drops the leading
        /// rows and rows without HS, then merges twice: by HS and description, then by HS alone.
        /// Last, it spreads four freight amounts over the merged rows by gross weight.
        /// </summary>
        private void PreprocessDovozCP003(ref ImportDeclaration d, ref DataTable dt, ref DataTable dtOriginal)
        {
            dt.Columns.Add(new System.Data.DataColumn("NetWeight", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("GrossWeight", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("Amount", System.Type.GetType("System.Decimal")));//Množství
            dt.Columns.Add(new System.Data.DataColumn("Quantity", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("Price", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("RN", System.Type.GetType("System.Int64")));//cislo radku
            dt.Columns.Add(new System.Data.DataColumn("ListRN", System.Type.GetType("System.String")));//Seznam cisel radku
            dt.Columns.Add(new System.Data.DataColumn("MU", System.Type.GetType("System.String")));

            dt.Columns.Add(new System.Data.DataColumn("DES2", System.Type.GetType("System.String")));//Popis
            dt.Columns[ColConsigneeCountry].ColumnName = "HS";
            dt.Columns[22].ColumnName = "DES";

            int i = 0;
            //radkovani
            foreach (DataRow dr in dt.Rows)
            {
                i++;                
                // RN is the 1-based sheet row, carried into ListRN and error messages.
                dr["RN"] = i;
            }

            // The copy keeps every row, so cells such as Rows[ColCurrency][ColGrossMass] stay at
            // their positions after the deletions below.
            dtOriginal = dt.Copy();

             i = 0;
            //1) mazani
            foreach (DataRow dr in dt.Rows)
            {
                i++;
                // Deletes rows whose 1-based number is below ColCurrency, plus rows with a blank
                // HS. Delete only marks the rows, so the enumeration is not disturbed.
                if (i < ColCurrency || dr["HS"] == DBNull.Value || dr["HS"].ToString().Trim() == "") dr.Delete();
            }
            // Removes the marked rows for good.
            dt.AcceptChanges();

            //1) spojovani
            DataRow[] drs = dt.Select("", "HS, DES");
            DataTable dtNew = dt.Clone();
            // Never added to a table. Blank-HS rows were deleted above, so the first sorted row
            // differs from the empty HS_Next and opens a real row before anything is summed.
            DataRow drNew = dt.NewRow();
            long RN = 0;
            string HS = "";
            string HS_Next = "";
            string DES = "";
            string DES_Next = "";
            foreach (DataRow dr in drs)
            {
                try
                {
                    RN = (long)dr["RN"];
                    if (dr["HS"] != DBNull.Value) HS = dr["HS"].ToString().Trim();else HS = "";
                    if (dr["DES"] != DBNull.Value) DES = dr["DES"].ToString().Trim();else DES = "";

                    if (dt.Rows.Count == 0 || HS != HS_Next || DES != DES_Next)
                    {
                        drNew = dtNew.NewRow();
                        HS_Next = HS;
                        DES_Next = DES;
                        drNew["HS"] = HS;
                        drNew["DES"] = DES;
                        drNew["ListRN"] = "";
                        drNew["NetWeight"] = 0;
                        drNew["GrossWeight"] = 0;
                        drNew["Amount"] = 0;
                        drNew["Quantity"] = 0;
                        drNew["Price"] = 0;
                        dtNew.Rows.Add(drNew);
                    }
                    // ListRN collects ",RN" per source row. Example: rows 12 and 15 give ",12,15".
                    drNew["ListRN"] = drNew["ListRN"].ToString() + "," + RN.ToString();
                    drNew["NetWeight"] = (decimal)drNew["NetWeight"] + Convert.ToDecimal(dr[ColConsigneeName].ToString());
                    drNew["GrossWeight"] = (decimal)drNew["GrossWeight"] + Convert.ToDecimal(dr[ColConsigneeStreet].ToString());
                    drNew["Amount"] = (decimal)drNew["Amount"] + Convert.ToDecimal(dr[ColExitCopy].ToString());
                    // A blank quantity cell is skipped rather than converted, so it adds nothing.
                    if (dr[2] != DBNull.Value && dr[2].ToString().Trim().Length>0) drNew["Quantity"] = (decimal)drNew["Quantity"] + Convert.ToDecimal(dr[2].ToString());
                    drNew["Price"] = (decimal)drNew["Price"] + Convert.ToDecimal(dr[ColConsigneePostcode].ToString());

                }
                catch (Exception ex)
                {
                    // Reports the original sheet row through RN.
                    throw new Exception("Row: " + RN.ToString() + " >>> " + ex.Message); 
                }
            }
            dt = dtNew;


            // The second pass groups by HS only. DES becomes GetDescription(HS) followed by ";
            // <description> <amount>  ks" for each merged row, and DES2 gets the same without
            // amounts. Example: "X" plus "cable" with amount 3 gives "X; cable 3  ks".
            drs = dt.Select("", "HS, DES");
            dtNew = dt.Clone();
            drNew = dt.NewRow();
            RN = 0;
            HS = "";
            HS_Next = "";
            DES = "";
            DES_Next = "";
            foreach (DataRow dr in drs)
            {
                try
                {
                    if (dr["HS"] != DBNull.Value) HS = dr["HS"].ToString().Trim(); else HS = "";
                    if (dr["DES"] != DBNull.Value) DES = dr["DES"].ToString().Trim(); else DES = "";

                    if (dt.Rows.Count == 0 || HS != HS_Next)
                    {
                        drNew = dtNew.NewRow();
                        HS_Next = HS;
                        drNew["HS"] = HS;
                        drNew["DES"] = GetDescription(HS);
                        drNew["DES2"] = drNew["DES"];
                        drNew["NetWeight"] = 0;
                        drNew["GrossWeight"] = 0;
                        drNew["Amount"] = 0;
                        drNew["Quantity"] = 0;
                        drNew["Price"] = 0;
                        drNew["MU"] = GetMeasurementUnit(HS);
                        drNew["ListRN"] = "";
                        dtNew.Rows.Add(drNew);
                    }
                    // Plain concatenation is enough because every ListRN piece already starts with
                    // a comma.
                    drNew["ListRN"] = drNew["ListRN"].ToString() +  dr["ListRN"].ToString();
                    drNew["NetWeight"] = (decimal)drNew["NetWeight"] + (decimal)dr["NetWeight"];
                    drNew["GrossWeight"] = (decimal)drNew["GrossWeight"] + (decimal)dr["GrossWeight"];
                    drNew["Amount"] = (decimal)drNew["Amount"] + (decimal)dr["Amount"];
                    drNew["Quantity"] = (decimal)drNew["Quantity"] + (decimal)dr["Quantity"];
                    drNew["Price"] = (decimal)drNew["Price"] + (decimal)dr["Price"];
                    drNew["DES"] = drNew["DES"].ToString() + "; " + dr["DES"].ToString() + " " + dr["Amount"].ToString() + " ";
                    drNew["DES"] = drNew["DES"].ToString() + " ks";
                    drNew["DES2"] = drNew["DES2"].ToString() + "; " + dr["DES"].ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception("Row: " + dr["ListRN"].ToString()  + " >>> " + ex.Message); 
                }
            }
            dt = dtNew;

            // Each total comes from a fixed cell of the original sheet; any read or conversion
            // failure leaves it at 0.
            decimal valTotal = 0;
            try
            {
                valTotal = Convert.ToDecimal(dtOriginal.Rows[ColCurrency][ColGrossMass].ToString());
            }
            catch { }

            long h46CZ = 0;
            try
            {
                // Rounded up to a whole amount.
                h46CZ = (long)Math.Ceiling(Convert.ToDecimal(dtOriginal.Rows[ColConsigneeName][ColGrossMass].ToString()));
            }
            catch { }

            decimal fEU = 0;
            try
            {
                fEU = Convert.ToDecimal(dtOriginal.Rows[ColInvoicedAmount][ColNetMass].ToString());
            }
            catch { }
            // The amount is in the header currency, so ProcessHeaderDovozCP003 must have set
            // TRAN01 first. Example: "120.5 EUR" is converted to CZK and rounded up.
            long h46EU = (long)Math.Ceiling((decimal)(DesetinneCislo)PriceConverToCZK(fEU.ToString().Trim() + " " + d.TRAN01, false));

            decimal freightOutEU = 0;
            try
            {
                freightOutEU = Convert.ToDecimal(dtOriginal.Rows[ColInvoicedAmount][ColGrossMass].ToString());
            }
            catch { }
            long OutEU = (long)Math.Ceiling((decimal)(DesetinneCislo)PriceConverToCZK(freightOutEU.ToString().Trim() + " " + d.TRAN01, false));
            // valTotal is read as a percentage of the converted freight. Example: 1000 CZK with
            // valTotal 40 gives 400.
            long fOutEU2 = (long)Math.Ceiling((decimal)(DesetinneCislo)PriceConverToCZK(freightOutEU.ToString().Trim() + " " + d.TRAN01, false) * valTotal / 100);

            // Each call adds an Int64 column that ProcessRowDovozCP003 reads when it computes G13,
            // G27 and G38.
            CountFreight(dt, "fCZ", h46CZ);
            CountFreight(dt, "fEU", h46EU);
            CountFreight(dt, "fOutEU", OutEU);
            CountFreight(dt, "fOutEU2", fOutEU2);           
        }

        /// <summary>
        /// First gives one unit to each row while any remain. Then it shares the rest in proportion
        /// to gross weight, rounded down, and finally hands leftover units one per row from the
        /// top. Example: 10 over weights 50, 30, 20 gives 1+3+1, 1+2 and 1+1, which is 5, 3 and 2.
        /// When total weight is zero, only the first pass applies.
        /// </summary>
        private void CountFreight(DataTable dt, string colName, long freight, string gwColName = "GrossWeight")
        {
            dt.Columns.Add(new System.Data.DataColumn(colName, System.Type.GetType("System.Int64")));
            decimal gwTotal = 0;
            foreach (DataRow dr in dt.Rows)
            {
                if (freight > 0)
                {
                    dr[colName] = 1;
                    freight--;
                }
                else
                { 
                    dr[colName] = 0;
                }
                gwTotal += (decimal)(DesetinneCislo)dr[gwColName].ToString();
            }
            if (gwTotal == 0) return;      
            long freightSet = 0;
            foreach (DataRow dr in dt.Rows)
            {
                long freightRow = 0;
                if (freight > 0) 
                    freightRow += (long)(CeleCislo)(long)Math.Floor((decimal)(DesetinneCislo)dr[gwColName].ToString() / gwTotal * (decimal)freight);
                freightSet += freightRow;
                dr[colName] = (long)dr[colName] + freightRow;
            }
            freight-= freightSet;
            foreach (DataRow dr in dt.Rows)
                if (freight > 0)
                {
                    freight--;
                    dr[colName] = (long)dr[colName] +1;
                }
        }

        /// <summary>
        /// Fills a deep copy of the template item d.G[0] from one merged row and appends it to d.G,
        /// adding to the header totals H45, TRAN02 and H44 along the way.
        /// </summary>
        private void ProcessRowDovozCP003(ImportDeclaration d, DataRow dr, int i)
        {
            GoodsItem2 g = (GoodsItem2)d.G[0].DeepCopy();
            try
            {
                g.GZB01 = dr["HS"].ToString();
                // Codes longer than 8 characters are split. Example: "847130001234" gives
                // "84713000" and "1234".
                if (g.GZB01.Length > 8)
                {
                    g.GZB02 = g.GZB01.Substring(8);
                    g.GZB01 = g.GZB01.Substring(0, 8);
                }
                g.G04 = dr["DES"].ToString();
                // When DES exceeds 600 characters, the amount-free DES2 is used, cut to 570
                // characters plus "...", and the total amount is appended with " ks".
                if (g.G04.Length > 600)
                {
                    g.G04 = dr["DES2"].ToString();
                    if (g.G04.Length > 570) g.G04 = g.G04.Substring(0, 570) + "...";
                    g.G04 = g.G04 + " " + dr["Amount"].ToString() + " ks";
                }
                g.G08 = (DesetinneCislo)(decimal)dr["NetWeight"];
                g.G06 = (DesetinneCislo)(decimal)dr["GrossWeight"];
                if (!d.H45.IsSet) d.H45 = (DesetinneCislo)0;
                // H45 sums gross weights over items; PostprocessDovozCP003 uses it for its charge
                // share.
                d.H45 = d.H45 + (decimal)g.G06;

                // GDV111A keeps the price in the invoice currency, while G13Dec holds it in CZK.
                g.GDV111A = (DesetinneCislo)(decimal)dr["Price"];
                g.G13Dec = (DesetinneCislo)PriceConverToCZK(dr["Price"].ToString().Trim() + " " + d.TRAN01, false);

                // Example: 1000.2 CZK rounds up to 1001; with fEU 50, fOutEU 30 and fCZ 20, G13 is
                // 1081, G27 is 1061, and G38 is 1001 plus fOutEU2.
                g.G13 = (long)(CeleCislo)(long)Math.Ceiling((decimal)g.G13Dec) + (long)dr["fEU"] + (long)dr["fOutEU"];
                g.G27 = (long)(CeleCislo)(long)Math.Ceiling((decimal)g.G13Dec) + (long)dr["fEU"] + (long)dr["fOutEU"] - (long)dr["fCZ"];
                g.G38 = (long)(CeleCislo)(long)Math.Ceiling((decimal)g.G13Dec) + (long)dr["fOutEU2"];

                if (!d.TRAN02.IsSet) d.TRAN02 = (DesetinneCislo)0;
                d.TRAN02 = (DesetinneCislo)(d.TRAN02 + (decimal)dr["Price"]);

                g.GMJ01 = dr["MU"].ToString();
                // For KGM the unit amount is the net weight; otherwise it is the summed Amount.
                if (g.GMJ01 == "KGM") g.GMJ02 = g.G08;
                else g.GMJ02 = (DesetinneCislo)(decimal)dr["Amount"];
                if (!d.H44.IsSet) d.H44 = (CeleCislo)0;
                // Convert.ToInt64 rounds a fractional quantity to the nearest whole number, with
                // halves going to the even neighbour.
                d.H44 = d.H44 + (int)(CeleCislo)Convert.ToInt64((decimal)dr["Quantity"]);
                // Holds the row list only until PostprocessDovozCP003 turns it into documents and
                // clears it.
                g.GMP01 = dr["ListRN"].ToString();

            }
            catch (Exception ex)
            {
                throw new Exception("Row: " + dr["ListRN"].ToString() + " >>> " + ex.Message); 
            }
            // Reached only when every assignment succeeded, because any failure is rethrown above.
            d.G.Add(g);
        }

        /// <summary>
        /// Returns the leading match of three digits, a hyphen and eight digits, which is 12
        /// characters. Shorter input, or input that does not start that way, gives "". Example:
        /// "123-45678901 X" gives "123-45678901".
        /// </summary>
        private string MatchAWB(string s)
        {
            if (s.Length < 12) return "";
            System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(@"^[0-9]{3}-[0-9]{8}");
            return r.Match(s).ToString();
        }

        /// <summary>
        /// Sorts the caller's array in place, then collapses runs of consecutive numbers into
        /// "a-b". Example: [5,1,2,3,7] gives "1-3", "5", "7". A duplicate breaks a run: [2,2,3]
        /// gives "2", "2-3".
        /// </summary>
        private string[] NumberGrouper(int[] ints)
        {
            Array.Sort(ints);
            var list = new List<string>();
            for (int i = 0; i < ints.Length; i++)
            {
                int startNum = ints[i];
                int endNum = startNum;
                while (i < ints.Length - 1 && ints[i] - ints[i + 1] == -1)
                {
                    endNum = ints[i + 1];
                    i++;
                }
                list.Add(string.Format(startNum == endNum ? "{0}" : "{0}-{1}", startNum, endNum));
            }
            return list.ToArray();
        }

        /// <summary>
        /// Parses a comma list, groups it into ranges, and packs them into comma-joined strings of
        /// at most maxLength characters, unless a single range is longer. Example: ",1,2,3,5" gives
        /// "1-3,5". An empty list fails in Convert.ToInt32.
        /// </summary>
        private string[] FormatListRN(string listRN, int maxLength)
        {
            string s = listRN.Trim().Trim(',');
            string[] ss = s.Split(',');
            List<int> rns = new List<int>();
            foreach (string x in ss)
            {
                rns.Add(Convert.ToInt32(x));
            }
            ss = NumberGrouper(rns.ToArray());
 
            List<string> formatedRNs = new List<string>(0);
            string cs = "";
            foreach (string x in ss)
            {
                if (cs == "") cs = x;
                else
                {
                    // The check leaves out the comma, so cs plus comma plus x can reach exactly
                    // maxLength.
                    if (cs.Length + x.Length < maxLength) cs += "," + x;
                    else
                    {
                        formatedRNs.Add(cs);
                        cs = x;
                    }
                }
            }
            if (cs != "") formatedRNs.Add(cs);
            return formatedRNs.ToArray();
        }

        /// <summary>
        /// The first item gets the package count H44, an additional-info entry with its gross
        /// weight, and documents, including the AWB when the original sheet marks one. The charge
        /// cells are then added to TRAN02 and to each item's GDV111A by gross-weight share, and
        /// fixed documents plus the source-row lists are attached to every item.
        /// </summary>
        private void PostprocessDovozCP003(ImportDeclaration d, DataTable dtOriginal, decimal gw)
        {
            string awb = "";
            if (d.G.Count > 0)
            {
                GoodsItem2 g = (GoodsItem2)d.G[0];
                ((GoodsPackaging)g.GP[0]).GP04 = d.H44;

                g.GPA.Add(new GoodsAdditionalInfo { GPA00 = 1, GPA01 = "337", GPA03 = "X", QGPA05 = g.G06 });

                // Each document number is the current count plus one, so numbers follow insertion
                // order.
                g.GPD.Add(new GoodsDocument { GPD00 = g.GPD.Count + 1, GPD01 = "N821" });
                if (dtOriginal.Rows[6][1].ToString().StartsWith("AWB"))
                {
                    if (dtOriginal.Rows[6][2] != DBNull.Value) awb = dtOriginal.Rows[6][2].ToString();
                    g.GPD.Add(new GoodsDocument { GPD00 = g.GPD.Count + 1, GPD01 = "N740", GPD02 = awb });
                }
            }

            decimal znaflaT = 0;
            decimal znaflaK = 0;
            try
            {
               znaflaT = Convert.ToDecimal(dtOriginal.Rows[ColInvoicedAmount][ColNetMass].ToString());
                
            }
            catch { }
            try
            {
                znaflaK = Convert.ToDecimal(dtOriginal.Rows[ColInvoicedAmount][ColGrossMass].ToString());
            }
            catch { }
            // Example: charges 100 and 20, H45 500 and gw 1000 add 60. The result is rounded up to
            // cents, so 123.456 becomes 123.46.
            d.TRAN02 = d.TRAN02 + (znaflaT + znaflaK) * ((decimal)d.H45/ gw);
            d.TRAN02 = (DesetinneCislo)(Math.Ceiling((decimal)d.TRAN02 * 100) / 100);
            foreach (GoodsItem2 g in d.G)
            {
                if (g.G06.IsSet && gw > 0)
                {
                    decimal gg = (decimal)g.G06 / gw;
                    // Example: G06 250 of gw 1000 with charges 120 adds 30, rounded up to five
                    // decimals.
                    g.GDV111A = (DesetinneCislo)(Math.Ceiling(((decimal)g.GDV111A + (decimal)gg * (znaflaT+znaflaK)) * 100000) / 100000);
                }
                g.GPD.Add(new GoodsDocument { GPD00 = g.GPD.Count + 1, GPD01 = "N380", GPD02 = d.H06, GPD03 = dtOriginal.Rows[ColCurrency][ColNetMass].ToString() });
                g.GPD.Add(new GoodsDocument { GPD00 = g.GPD.Count + 1, GPD01 = "N934", GPD02 = "D.V.1", GPD03 = "CZ" });
                g.GPD.Add(new GoodsDocument { GPD00 = g.GPD.Count + 1, GPD01 = "Y025", GPD04 = "CZAEOC0900E5" });

                // Source rows go into "9900" documents of up to 35 characters each; GMP01 is
                // cleared afterwards.
                string[] gpds = FormatListRN(g.GMP01, 35);
				g.GMP01 = null;
                foreach (string gpd in gpds)
                {
                    g.GPD.Add(new GoodsDocument { GPD00 = g.GPD.Count + 1, GPD01 = "9900", GPD02 = gpd  });
                }
            }
        }

        /// <summary>
        /// Renumbers GPA00 from 1 in list order.
        /// </summary>
        private void RenumGPA(GoodsItem2 g)
        {
            int i = 1;
            foreach (GoodsAdditionalInfo gpa in g.GPA)
            {
                gpa.GPA00 = i;
                i++;
            }
        }

        /// <summary>
        /// Each item from the second onward is merged into the first kept item that
        /// MergeCheckItemDovozCP accepts; otherwise it is kept as a new item. Returns a map from
        /// 1-based old position to 1-based new position. Example: A, B, C with C matching A gives
        /// {1:1, 2:2, 3:1}.
        /// </summary>
        private Dictionary<int, int> MergeItemsDovozCP(ImportDeclaration d)
        {
            Dictionary<int, int> d1 = new Dictionary<int, int>();
            if (d.G.Count == 0) return d1;
            // A shallow copy, so clearing d.G keeps the items reachable. Later unmerged items are
            // added as those same instances, while the first item is deep-copied.
            System.Collections.ArrayList g = (System.Collections.ArrayList)d.G.Clone();
            d.G.Clear();
            d.G.Add(g[0].DeepCopy());
            d1.Add(1, 1);
            for (int i = 1; i <= g.Count - 1; i++)
            {
                int resultMerge = -1;
                for (int j = 0; j < d.G.Count; j++)
                {
                    if (MergeCheckItemDovozCP((GoodsItem2)g[i], (GoodsItem2)d.G[j]))
                    {
                        resultMerge = j;
                        break;
                    }
                }
                if (resultMerge >= 0)
                {
                    MergeItemDovozCP((GoodsItem2)g[i], (GoodsItem2)d.G[resultMerge]);
                    d1.Add(i + 1, resultMerge + 1);                    
                }
                else
                { 
                    d.G.Add((GoodsItem2)g[i]);
                    d1.Add(i+1, d.G.Count);
                }
            }
			return d1;
        }




    } 

}
