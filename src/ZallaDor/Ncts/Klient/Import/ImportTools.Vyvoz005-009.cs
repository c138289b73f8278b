/*
 * Turns rows of imported spreadsheet tables into goods items on a VyvozData declaration, with one
 * row handler for each import layout and helpers that run around them. A row handler that keeps
 * its row clones the first goods item v.G[0] with DeepCopy, fills the clone from the row's
 * columns, adds the row's value to v.TRAN02 and appends the clone to v.G. Any exception inside a
 * handler's try is rethrown with the 1-based row number in front. GetPZSVyvoz005 reads the codes
 * of items already in v.G to build a PZS_PP XML table. PostprocessVyvoz003 groups a sheet by HS,
 * CO and DES and writes the combined descriptions back into the items. PreprocessVyvoz008 loads
 * gpaTable, which ProcessRowVyvoz008 reads.
 */
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Vyvoz;
using System;
using System.Linq;
using GoodsItem2 = ZallaDor.Ncts.Klient.Vyvoz.G;
using GoodsDocument = ZallaDor.Ncts.Klient.Vyvoz.GPD;
using GoodsPackage = ZallaDor.Ncts.Klient.Vyvoz.GP;
using GoodsAdditionalCode = ZallaDor.Ncts.Klient.Vyvoz.GPA;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        /// <summary>
        /// Column map: 0 goods code, 2 fallback description, 3 G21, 4 unit, 5 G26, 6 price in EUR.
        /// Unit cells are trimmed and uppercased before the check, so " ks " is kept, while an
        /// empty unit cell skips the row.
        /// </summary>
        private void ProcessRowVyvoz005(ZallaDor.Ncts.Klient.Vyvoz.VyvozData v, System.Data.DataRow dr, int i)
        {

            // preskocim radky s jinou jednotkou nez KS nebo M
            if (dr[4] == DBNull.Value || (dr[4].ToString().Trim().ToUpper() != "KS" && dr[4].ToString().Trim().ToUpper() != "M")) return;

            // kopie 
            global::ZallaDor.Ncts.Klient.Vyvoz.G ng = (global::ZallaDor.Ncts.Klient.Vyvoz.G)v.G[0].DeepCopy(); // kopie zaznamu

            try
            {
                if (dr[5] != DBNull.Value) ng.G26 = dr[5].ToString();
                ng.GZB01 = (dr[0] != DBNull.Value ? dr[0].ToString().Trim() : "");
                if (ng.GZB01.Length >= ColActiveTransportType) ng.GZB01MJ = this.GetMeasurementUnit(ng.GZB01);

                // Codes longer than 8 characters keep only their first 8, e.g. "8471300000"
                // becomes "84713000". The description lookup on the next lines uses this shortened
                // code.
                if (ng.GZB01.Length > 8) ng.GZB01 = ng.GZB01.Substring(0, 8);
                ng.GZB01MJ = (dr[4] != DBNull.Value ? dr[4].ToString().Trim() : "");

                ng.G21 = (dr[3] != DBNull.Value ? dr[3].ToString().Trim() : "");
                ng.G04 = this.GetDescription(ng.GZB01);
                // Column 2 is used only when GetDescription returns an empty string for the code.
                if (ng.G04 == "" && dr[2] != DBNull.Value) ng.G04 = dr[2].ToString().Trim();

                // The price text gets " EUR" appended, so "120.50" is passed on as "120.50 EUR".
                // ECCenaCizi takes the parsed amount and ECCena the result of PriceConverToCZK.
                if (dr[6] != DBNull.Value) ng.ECCenaCizi = GetPriceValue(dr[6].ToString() + " EUR");
                if (dr[6] != DBNull.Value) ng.ECCena = this.PriceConverToCZK(dr[6].ToString() + " EUR", false, 0);
 

                // Each item gets one package entry with "-", "PX" and a count of 0.
                ng.GP.Add(new GoodsPackage("-", "PX", (CeleCislo)0L));

                // The currency defaults to EUR, and the rate is fetched only while TRAN03 is
                // unset, so the first row sets it and later rows keep it. TRAN02 starts at 0 and
                // each row adds its column 6 value, so after the last row it holds the sum of all
                // rows.
                if (v.TRAN01 == null || v.TRAN01.Length == 0) v.TRAN01 = "EUR";
                if (!v.TRAN03.IsSet) v.TRAN03 = GetExchangeRate(v.TRAN01);
                if (!v.TRAN02.IsSet) v.TRAN02 = 0;
                v.TRAN02 = (decimal)v.TRAN02 + GetPriceValue(dr[6].ToString() + " EUR"); // CIZ.HODN.
            }
            catch (System.Exception ex)
            {
                // The index is 0-based, so i = 0 is reported as "Row: 1". The new Exception
                // carries only the message text, not the inner exception.
                throw (new System.Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message));
            };

            // pridam vstup do seznamu
            v.G.Add(ng);
        }


        /// <summary>
        /// Returns "" unless the definition has root/ImportSpecification/PZS with the text "true"
        /// in any letter case. As side effects it adds a GZB01 column to dt, so dt must not already
        /// have one, and it sets GMJZ01 and GMJZ02 on every item in v.G, the template at index 0
        /// included.
        /// </summary>
        private string GetPZSVyvoz005(ZallaDor.Ncts.Klient.Vyvoz.VyvozData v, System.Data.DataTable dt, System.Xml.XmlDocument def, string partNumberPrefix)
        {
            string retVal = "";

            System.Xml.XmlNode nod = def.SelectSingleNode("root/ImportSpecification/PZS");
            if (nod == null || nod.InnerText.ToLower() != "true") return retVal;

            // pomocna tabulka
            System.Data.DataTable dtPom = new System.Data.DataTable();
            dtPom.Columns.Add(new System.Data.DataColumn("pc", System.Type.GetType("System.Int32")));
            dtPom.Columns.Add(new System.Data.DataColumn("partNumber", System.Type.GetType("System.String")));
            dtPom.Columns.Add(new System.Data.DataColumn("partNumber2", System.Type.GetType("System.String")));
            dtPom.Columns.Add(new System.Data.DataColumn("mn", System.Type.GetType("System.Decimal")));
            dtPom.Columns.Add(new System.Data.DataColumn("zmn", System.Type.GetType("System.Decimal")));
            dtPom.Columns.Add(new System.Data.DataColumn("IdVyvoz", System.Type.GetType("System.Int32")));

            dt.Columns.Add(new System.Data.DataColumn("GZB01", System.Type.GetType("System.String")));
            // Stores each row's code cut to 8 characters, the same way the row handler cut GZB01,
            // so the Select below can compare the two exactly.
            foreach (System.Data.DataRow dr in dt.Rows) { string s = (dr["Column0"] != DBNull.Value ? dr["Column0"].ToString().Trim() : ""); dr["GZB01"] = s.Length > 8 ? s.Substring(0, 8) : s; }

            int i = 0;
            foreach (GoodsItem2 ng in v.G)
            {
                // pc is the item's 1-based position in v.G. The template at index 0 counts as 1,
                // so the first imported item gets pc 2.
                i += 1;
                // Unit "M" maps to "MTR", and every other unit, "KS" included, maps to "NAR".
                string mj = ng.GZB01MJ == "M" ? "MTR" : "NAR";
                decimal soucet = 0;
                // A row matches when its shortened code, its column 4 unit and its trimmed column
                // 3 all equal the item's GZB01, GZB01MJ and G21.
                foreach (System.Data.DataRow dr in dt.Select("GZB01 = '" + ng.GZB01 + "' and Column4 = '" + ng.GZB01MJ + "' and Column3 = '" + Nz(ng.G21).Trim() + "'"))
                {
                    System.Data.DataRow drp = dtPom.NewRow();
                    drp["pc"] = i;
                    drp["partNumber"] = partNumberPrefix + (dr[1] != DBNull.Value ? dr[1].ToString().Trim() : "");
                    drp["partNumber2"] = mj;
                    // Empty cells count as 0. mn and zmn get the same amount, and soucet adds them
                    // up, so two matching rows with 3 and 4.5 give GMJZ02 = 7.5.
                    decimal dkoef = dr[5] != DBNull.Value ? (decimal)(DesetinneCislo)dr[5].ToString() : 0;
                    drp["mn"] = dkoef;
                    drp["zmn"] = dkoef;
                    soucet += dkoef;
                    dtPom.Rows.Add(drp);
                }
                ng.GMJZ01 = mj;
                ng.GMJZ02 = soucet;
            }

            dtPom.TableName = "PZS_PP";
            retVal = this.ConvertDataTableToXML(dtPom);
            return retVal;
        }


        /// <summary>
        /// Column map: 0 extra description text, 1 code, 2 G26 and GMJZ02, 3 GMJZ01, 4 ECCena and
        /// the TRAN02 total, 5 G08, 6 G21, 7 the GPA02 and GPD02 reference. Column 7 casts and
        /// indexes the template's first GPA and GPD entries. If either is missing, the failure is
        /// reported with the row number.
        /// </summary>
        private void ProcessRowVyvoz006(ZallaDor.Ncts.Klient.Vyvoz.VyvozData v, System.Data.DataRow dr, int i)
        {
            // kopie 
            global::ZallaDor.Ncts.Klient.Vyvoz.G ng = (global::ZallaDor.Ncts.Klient.Vyvoz.G)v.G[0].DeepCopy(); // kopie zaznamu
            try
            {
                ng.GZB01 = (dr[1] != DBNull.Value ? dr[1].ToString().Trim() : "");
                if (ng.GZB01.Length >= ColActiveTransportType) ng.GZB01MJ = this.GetMeasurementUnit(ng.GZB01);

                if (ng.GZB01.Length > 8) ng.GZB01 = ng.GZB01.Substring(0, 8);
                ng.G04 = this.GetDescription(ng.GZB01);
                // The text is appended after " ;", so the lookup result "Screws" and the cell "M6"
                // give "Screws ;M6".
                if (dr[0] != DBNull.Value) ng.G04 = ng.G04 + " ;" + dr[0].ToString().Trim();
 
                if (dr[2] != DBNull.Value) ng.G26 = (ZallaDor.Common.DesetinneCislo)dr[2].ToString();
                if (dr[7] != DBNull.Value)
                {
                    ((GoodsAdditionalCode)ng.GPA[0]).GPA02 = dr[7].ToString().Trim();
                    ((GoodsDocument)ng.GPD[0]).GPD02 = dr[7].ToString().Trim();
                    // Only the first row that has a column 7 value sets H06, because later rows
                    // find it already filled.
                    if (String.IsNullOrEmpty(v.H06)) v.H06 = dr[7].ToString().Trim();
                }
                if (dr[5] != DBNull.Value) ng.G08 = dr[5].ToString();
                if (dr[6] != DBNull.Value) ng.G21 = dr[6].ToString();
                if (dr[4] != DBNull.Value) ng.ECCena = dr[4].ToString();
                if (dr[2] != DBNull.Value) ng.GMJZ02 = dr[2].ToString();
                if (dr[3] != DBNull.Value) ng.GMJZ01 = dr[3].ToString();
                if (!v.TRAN02.IsSet) v.TRAN02 = 0;
                if (dr[4] != DBNull.Value) v.TRAN02 = (decimal)v.TRAN02 + (decimal)(ZallaDor.Common.DesetinneCislo)dr[4].ToString(); // CIZ.HODN.

            }
            catch (System.Exception ex)
            {
                throw (new System.Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message));
            };

            // pridam vstup do seznamu
            v.G.Add(ng);
        }

        /// <summary>
        /// Column map: 0 text appended to the description, 1 G21, 2 code, 3 G26, 4 G06, 5 G08, 7
        /// price in the currency held in v.TRAN01.
        /// </summary>
        private void ProcessRowVyvoz007(ZallaDor.Ncts.Klient.Vyvoz.VyvozData v, System.Data.DataRow dr, int i)
        {
            // pokud je kod vyrobku nulovy, preskocime tento radek
            if (dr[0] == DBNull.Value || dr[0].ToString().Trim() == "") return;

            // kopie 
            GoodsItem2 ng = (GoodsItem2)v.G[0].DeepCopy(); // kopie zaznamu
            try
            {
                ng.GZB01 = (dr[2] != DBNull.Value ? dr[2].ToString().Trim() : "");
                if (ng.GZB01.Length >= 8) ng.GZB01MJ = this.GetMeasurementUnit(ng.GZB01);

                if (ng.GZB01.Length > 8) ng.GZB01 = ng.GZB01.Substring(0, 8);
                ng.G04 = this.GetDescription(ng.GZB01);
                if (dr[0] != DBNull.Value) ng.G04 = ng.G04 + ";" + dr[0].ToString();

                if (dr[1] != DBNull.Value) ng.G21 = dr[1].ToString();
                if (dr[3] != DBNull.Value) ng.G26 = dr[3].ToString();
                // decimal.Round with no mode rounds a midpoint to the even neighbour, so 2.5
                // becomes 2 and 3.5 becomes 4.
                ng.G26 = (ZallaDor.Common.DesetinneCislo)decimal.Round((decimal)ng.G26, 0);

                if (dr[5] != DBNull.Value)
                {
                    ng.G08 = dr[5].ToString();
                    // Ceiling(x * 1000) / 1000 rounds up at the third decimal, e.g. 1.2341 gives
                    // 1235 / 1000 = 1.235. Negative values move toward zero, e.g. -1.2341 gives
                    // -1.234.
                    ng.G08 = (ZallaDor.Common.DesetinneCislo)(decimal.Ceiling((decimal)ng.G08 * 1000M) / 1000M); // zaokrouhleni nahoru na 3 desetinna mista
                }
                if (dr[4] != DBNull.Value)
                {
                    ng.G06 = dr[4].ToString();
                    ng.G06 = (ZallaDor.Common.DesetinneCislo)(decimal.Ceiling((decimal)ng.G06 * 1000M) / 1000M); // zaokrouhleni nahoru na 3 desetinna mista
                }
                if (!v.TRAN02.IsSet) v.TRAN02 = 0;
                if (dr[7] != DBNull.Value)
                {
                    ng.ECCenaCizi = dr[7].ToString();
                    v.TRAN02 = (decimal)v.TRAN02 + (decimal)ng.ECCenaCizi; // CIZ.HODN.
                    // The conversion appends v.TRAN01 as the currency, so the header currency must
                    // already be set before rows of this layout are processed.
                    ng.ECCena = this.PriceConverToCZK(dr[7].ToString() + " " + v.TRAN01, false, 0);
                }

                // Every item gets an N380 document that carries the header's H06 value and "CZ".
                ng.GPD.Add(new GoodsDocument("N380", v.H06, "CZ"));
            }
            catch (System.Exception ex)
            {
                throw (new System.Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message));
            };

            // pridam vstup do seznamu
            v.G.Add(ng);
        }

        /// <summary>
        /// Only items whose unit is "KGM" are changed: G26 takes G08, or an unset default when G08
        /// is unset.
        /// </summary>
        private void CorrectAmount(GoodsItem2 ng)
        {
            // pokud je jednotka KGM, mnozstvi se nastavi na netto hmotnost
            if (ng.GZB01MJ != null && ng.GZB01MJ == "KGM") ng.G26 = ng.G08.IsSet ? ng.G08 : default(DesetinneCislo);
        }

        /// <summary>
        /// Appends each trimmed ;-separated part of addText that is not already a whole segment of
        /// baseText. Base "A;B" with "B; C" gives "A;B;C". A null base gives ";X" for addText "X".
        /// ww is built once before the loop, so "C;C" added to "A" gives "A;C;C".
        /// </summary>
        private string AddDescriptionText(string baseText, string addText)
        {
            string retVal = baseText != null ? baseText : "";
            string ww = ";" + retVal + ";";
            foreach (string str in addText.Split(';'))
            {
                if (ww.IndexOf(";" + str.Trim() + ";") < 0) retVal += ";" + str.Trim();
            }
            return retVal;
        }

        /// <summary>
        /// Renames columns 0, 1 and 5 to HS, CO and DES, and reads net weight from column 4 and
        /// amount from column 2. It numbers the rows, drops rows whose HS is empty or not numeric,
        /// and merges the rest in two passes. It then writes the merged descriptions into the goods
        /// items. dt is replaced by ref with the merged table.
        /// </summary>
        private void PostprocessVyvoz003(ref ZallaDor.Ncts.Klient.Vyvoz.VyvozData v, ref System.Data.DataTable dt)
        {
            // pridam nove sloupce do data tabulky
            dt.Columns.Add(new System.Data.DataColumn("NetWeight", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("GrossWeight", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("Amount", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("Quantity", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("Price", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new System.Data.DataColumn("RN", System.Type.GetType("System.Int64")));
            dt.Columns.Add(new System.Data.DataColumn("ListRN", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("MU", System.Type.GetType("System.String")));
            dt.Columns.Add(new System.Data.DataColumn("DES2", System.Type.GetType("System.String")));

            dt.Columns[0].ColumnName = "HS";
            dt.Columns[5].ColumnName = "DES";
            dt.Columns[1].ColumnName = "CO";

            // nejdrive ocislujeme radky
            int rp = 0;
            // RN keeps each row's 1-based position from before deletion and sorting, so ListRN and
            // error messages point at the rows of the sheet.
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                rp = rp + 1;
                dr["RN"] = rp;
            }

            // vyhodime nezadane radky
            rp = 0;
            foreach (System.Data.DataRow dr in dt.Rows)
            {
                rp = rp + 1;
                decimal dtemp;
                // decimal.TryParse uses the current culture. AcceptChanges below removes the rows
                // marked as deleted.
                if (dr["HS"] == DBNull.Value || dr["HS"].ToString().Trim() == "") dr.Delete();
                else if (!decimal.TryParse(dr["HS"].ToString(), out dtemp)) dr.Delete();
            }
            dt.AcceptChanges();

            // vsechno setridime
            System.Data.DataRow[] drs = dt.Select("", "HS, CO, DES");

            // nova tabulka
            System.Data.DataTable dtDesc = dt.Clone();
            // This row is only a placeholder. The first sorted row always starts a group, because
            // its HS is non-empty and hsd starts as "".
            System.Data.DataRow drland = dt.NewRow();

            //ulozime si prvni zaznam
            Int64 rn = 0;
            string hs = "";
            string hsd = "";
            string co = "";
            string cod = "";
            string des = "";
            string desd = "";

            // projdeme postupne 
            foreach (System.Data.DataRow dr in drs)
            {
                try
                {
                    rn = (Int64)dr["RN"];
                    if (dr["HS"] != DBNull.Value) hs = dr["HS"].ToString().Trim(); else hs = "";
                    if (dr["CO"] != DBNull.Value) co = dr["CO"].ToString().Trim(); else co = "";
                    if (dr["DES"] != DBNull.Value) des = dr["DES"].ToString().Trim(); else des = "";
                    if (dt.Rows.Count == 0 || hsd != hs || cod != co || des != desd)
                    {
                        drland = dtDesc.NewRow();
                        hsd = hs;
                        cod = co;
                        desd = des;
                        drland["HS"] = hs;
                        drland["CO"] = co;
                        drland["DES"] = des;
                        drland["ListRN"] = "";
                        drland["NetWeight"] = 0;
                        drland["GrossWeight"] = 0;
                        drland["Amount"] = 0;
                        drland["Quantity"] = 0;
                        drland["Price"] = 0;
                        dtDesc.Rows.Add(drland);
                    }
                    // ListRN gathers numbers with a leading comma, e.g. ",3,7". An empty weight or
                    // amount cell makes Convert.ToDecimal throw, and the message then names that
                    // RN. GrossWeight, Quantity and Price stay 0 in this pass.
                    drland["ListRN"] = drland["ListRN"].ToString() + "," + rn.ToString();
                    drland["NetWeight"] = (decimal)drland["NetWeight"] + Convert.ToDecimal(dr[4].ToString());
                    drland["Amount"] = (decimal)drland["Amount"] + Convert.ToDecimal(dr[2].ToString());
                }
                catch (System.Exception ex)
                {
                    throw (new System.Exception("Row: " + rn.ToString() + " >>> " + ex.Message));
                };
            }

            // The second pass groups only by HS and CO, which merges the different DES texts of
            // one code and country.
            dt = dtDesc;
            // vsechno setridime
            drs = dt.Select("", "HS, CO, DES");

            // nova tabulka
            dtDesc = dt.Clone();
            drland = dt.NewRow();

            //ulozime si prvni zaznam
            rn = 0;
            hs = "";
            hsd = "";
            co = "";
            cod = "";
            foreach (System.Data.DataRow dr in drs)
            {
                try
                {
                    if (dr["HS"] != DBNull.Value) hs = dr["HS"].ToString().Trim(); else hs = "";
                    if (dr["CO"] != DBNull.Value) co = dr["CO"].ToString().Trim(); else co = "";
                    if (dr["DES"] != DBNull.Value) des = dr["DES"].ToString().Trim(); else des = "";
                    if (dt.Rows.Count == 0 || hsd != hs || cod != co)
                    {
                        drland = dtDesc.NewRow();
                        hsd = hs;
                        cod = co;
                        drland["HS"] = hs;
                        drland["CO"] = co;
                        // DES and DES2 both start from the description looked up for the HS code,
                        // and MU from GetMeasurementUnit2.
                        drland["DES"] = GetDescription(hs);
                        drland["DES2"] = drland["DES"];
                        drland["NetWeight"] = 0;
                        drland["GrossWeight"] = 0;
                        drland["Amount"] = 0;
                        drland["Quantity"] = 0;
                        drland["Price"] = 0;
                        drland["MU"] = GetMeasurementUnit2(hs);
                        drland["ListRN"] = "";
                        dtDesc.Rows.Add(drland);
                    }
                    // Joining the ListRN values of the first pass gives lists like ",3,7,9".
                    drland["ListRN"] = drland["ListRN"].ToString() + dr["ListRN"].ToString();
                    drland["NetWeight"] = (decimal)drland["NetWeight"] + (decimal)dr["NetWeight"];
                    drland["GrossWeight"] = (decimal)drland["GrossWeight"] + (decimal)dr["GrossWeight"];
                    drland["Amount"] = (decimal)drland["Amount"] + (decimal)dr["Amount"];
                    drland["Quantity"] = (decimal)drland["Quantity"] + (decimal)dr["Quantity"];
                    drland["Price"] = (decimal)drland["Price"] + (decimal)dr["Price"];
                    // Base "Screws" with merged rows "Bolt" amount 12 and "Nut" amount 5 gives
                    // "Screws; Bolt 12  ks; Nut 5  ks". DES2 gets only "Screws;Bolt;Nut".
                    drland["DES"] = drland["DES"].ToString() + "; " + dr["DES"].ToString() + " " + dr["Amount"].ToString() + " ";
                    drland["DES"] = drland["DES"].ToString() + " ks";
                    drland["DES2"] = drland["DES2"].ToString() + ";" + dr["DES"].ToString();
                }
                catch (System.Exception ex)
                {
                    throw (new System.Exception("Row: " + dr["ListRN"].ToString() + " >>> " + ex.Message));
                };
            }
            dt = dtDesc;

            // namapujeme do struktury XML
            foreach (GoodsItem2 ng in v.G)
            {
                hs = (ng.GZB01 != null ? ng.GZB01 : "");
                co = (ng.G21 != null ? ng.G21 : "");
                // Each item, the template included, must match exactly one merged row by GZB01 and
                // G21. Zero or several matches throw.
                drs = dt.Select("HS='" + hs + "' and CO='" + co + "'");
                if (drs.Count() != 1) throw new System.Exception("Chyba nastavení popisu !");
                ng.G04 = drs[0]["DES"].ToString();
                // A DES over 600 characters is replaced by DES2 cut to 570 characters plus "...",
                // followed by the group's total amount and " ks".
                if (ng.G04.Length > 600)
                {
                    ng.G04 = drs[0]["DES2"].ToString();
                    if (ng.G04.Length > 570) ng.G04 = ng.G04.Substring(0, 570) + "...";
                    ng.G04 = ng.G04 + " " + drs[0]["Amount"].ToString() + " ks";
                }
                // A G26 that is set but zero is cleared.
                if (ng.G26.IsSet && ng.G26 == 0) ng.G26.UnSet();
            }
        }

        /// <summary>
        /// When the file name ends with "_EX3", the companion file "Order_Box40.xlsx" is loaded for
        /// "Order_EX3.xlsx" from the same directory. Its first table is renamed by
        /// SetExcelColumnName and becomes gpaTable. Otherwise gpaTable is an empty table, and
        /// ProcessRowVyvoz008 skips the lookup because it has no rows.
        /// </summary>
        private void PreprocessVyvoz008(string filePath)
        {
            string newFileName = System.IO.Path.GetFileNameWithoutExtension(filePath);
            if (!newFileName.EndsWith("_EX3"))
            {
                gpaTable = new System.Data.DataTable();
            }
            else
            {
                // Length - 4 removes exactly the "_EX3" suffix, and the original extension is
                // added back.
                newFileName = newFileName.Substring(0, newFileName.Length -4) + "_Box40" + System.IO.Path.GetExtension(filePath);
                System.Data.DataSet ds = this.XlsToDs(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(filePath), newFileName), false);
                gpaTable = ds.Tables[0];
                this.SetExcelColumnName(ref gpaTable);
            }
        }

        /// <summary>
        /// Column map by letter: B code, C country name, E G08, G G06, I G26, K foreign price. Rows
        /// are never skipped in this layout.
        /// </summary>
        private void ProcessRowVyvoz008(ZallaDor.Ncts.Klient.Vyvoz.VyvozData v, System.Data.DataRow dr, int i)
        {
            // ukladani vystupu
            GoodsItem2 ng = (GoodsItem2)v.G[0].DeepCopy(); // kopie zaznamu
            try
            {
                string s1 = dr["B"].ToString();
                ng.GZB01 = s1;
                if(ng.GZB01.Length > 8) ng.GZB01 = ng.GZB01.Substring(0, 8);
                ng.GZB01MJ = GetMeasurementUnit2(s1);
                ng.G04 = GetDescription(s1);
                // Single quotes are doubled so that names containing them stay valid literals in
                // the filter. A country name with no match in zeme_v leaves the template's G21.
                System.Data.DataRow[] drs = this.codeLists.Tables["zeme_v"].Select("POPISAN='" + dr["C"].ToString().Replace("'", "''") + "'");
                if (drs.Count() > 0) ng.G21 = drs[0]["zeme"].ToString();
                ng.G08 = dr["E"].ToString();
                ng.G08 = (ZallaDor.Common.DesetinneCislo)(decimal.Ceiling((decimal)ng.G08 * 1000M) / 1000M);
                ng.G06 = dr["G"].ToString();
                ng.G06 = (ZallaDor.Common.DesetinneCislo)(decimal.Ceiling((decimal)ng.G06 * 1000M) / 1000M);
                ng.G26 = dr["I"].ToString();
                ng.ECCenaCizi = dr["K"].ToString();
                if(!v.TRAN02.IsSet) v.TRAN02 = 0;
                v.TRAN02 = (decimal)v.TRAN02 + (decimal)ng.ECCenaCizi;

                if (gpaTable.Rows.Count > 0)
                {
                    // Companion rows match on column k equal to the shortened code and column L
                    // equal to the raw country text from column C.
                    drs = gpaTable.Select("k='" + ng.GZB01.Replace("'", "''") + "' and L='" + dr["C"].ToString().Replace("'", "''") + "'");
                    for (int ii = 0; ii < drs.Count(); ii++)
                    {
                        GoodsAdditionalCode fga = new GoodsAdditionalCode();
                        // GPA00 continues the numbering of the item's existing entries. A template
                        // with one entry gives the new ones 2, 3 and so on.
                        fga.GPA00 = (CeleCislo)(long)(ng.GPA.Count + 1);
                        fga.GPA01 = drs[ii]["A"].ToString();
                        fga.GPA02 = drs[ii]["B"].ToString();
                        fga.QGPA04 = (CeleCislo)drs[ii]["C"].ToString();
                        fga.QGPA07 = drs[ii]["D"].ToString();
                        fga.QGPA08 = drs[ii]["E"].ToString();
                        fga.QGPA02 = (Datum)drs[ii]["F"].ToString();
                        if (drs[ii]["G"].ToString().Length > 1) fga.GPA03 = drs[ii]["G"].ToString().Substring(0, 1);
                        fga.QGPA03 = drs[ii]["H"].ToString();
                        fga.QGPA01 = drs[ii]["I"].ToString();
                        ng.GPA.Add(fga);
                    }
                }

            }
            catch (System.Exception ex)
            {
                throw (new System.Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message));
            };


            // pridam vstup do seznamu
            v.G.Add(ng);
        }

        /// <summary>
        /// Rows whose column A is empty are skipped. Each kept row also overwrites the header
        /// fields, so the values of the last kept row stay on the header.
        /// </summary>
        private void ProcessRowVyvoz009(ZallaDor.Ncts.Klient.Vyvoz.VyvozData v, System.Data.DataRow dr, int i)
        {
            if (dr[0] == DBNull.Value || dr[0].ToString().Trim() == "") return;
            // ukladani vystupu
            GoodsItem2 ng = (GoodsItem2)v.G[0].DeepCopy(); // kopie zaznamu

            try
            {
                v.Poznamka = v.H06 = v.Nazev = dr["A"].ToString();
                // CRES03 is set to 20 days after the local current date.
                v.CRES03 = (Datum)System.DateTime.Today.AddDays(20);
                v.H04 = dr["G"].ToString();
                // H03A is "EU" when the country in column G is in the IsEU list, and "EX"
                // otherwise.
                v.H03A = IsEU(v.H04) ? "EU" : "EX";
                v.DODP02 = dr["E"].ToString();
                v.TRAN01 = dr["L"].ToString();
                // TRAN02 is overwritten here rather than added to, and ECCenaCizi below takes this
                // same value.
                v.TRAN02 = PriceConverToCZK(dr["K"].ToString(), true, 0);
                v.TRAN03 = GetExchangeRate(v.TRAN01);
                v.REP01 = dr["M"].ToString();
                v.TCE01 = dr["C"].ToString();
                v.TCE02 = dr["D"].ToString();
                v.TCE04 = dr["E"].ToString();
                v.TCE03 = dr["F"].ToString();
                v.TCE05 = dr["G"].ToString();

                ng.GZB01 = dr["N"].ToString();
                if (ng.GZB01.Length >= 8) ng.GZB01MJ = GetMeasurementUnit(ng.GZB01);

                if (ng.GZB01.Length > 8) ng.GZB01 = ng.GZB01.Substring(0, 8);
                ng.G04 = GetDescription(ng.GZB01) + " " + dr["J"].ToString();
                ng.G06 = dr["I"].ToString();
                ng.G06 = (ZallaDor.Common.DesetinneCislo)(decimal.Ceiling((decimal)ng.G06 * 1000M) / 1000M);
                ng.G08 = dr["O"].ToString();
                ng.G08 = (ZallaDor.Common.DesetinneCislo)(decimal.Ceiling((decimal)ng.G08 * 1000M) / 1000M);
                v.G.Add(ng);
                // G26 takes the rounded G08 value.
                ng.G26 = ng.G08;
                ng.ECCenaCizi = v.TRAN02;
                ng.ECCena = PriceConverToCZK(dr["K"].ToString() + v.TRAN01, true, 0);
                ng.ECDopravne = DopravaCenik(-98, v);
                // G27 is the sum of the converted price and the transport charge returned by
                // DopravaCenik.
                ng.G27 = (decimal)ng.ECCena + (decimal)ng.ECDopravne;
                // The package count comes from column H, and the document entries from column B,
                // the header Nazev and three fixed "---" references.
                ng.GP.Add(new GoodsPackage("Krabice", "CT", (CeleCislo)dr["H"].ToString()));
                ng.GPD.Add(new GoodsDocument("N380", dr["B"].ToString()));
                ng.GPD.Add(new GoodsDocument("N740", v.Nazev));
                ng.GPD.Add(new GoodsDocument("Y935", "---"));
                ng.GPD.Add(new GoodsDocument("Y901", "---"));
                ng.GPD.Add(new GoodsDocument("Y903", "---"));
            }
            catch (System.Exception ex)
            {
                throw (new System.Exception("Row: " + (i + 1).ToString() + " >>> " + ex.Message));
            };
        }

        /// <summary>
        /// Returns false for null and for anything that is not exactly two characters. Every entry
        /// in the list is two letters followed by a comma, so for a two-letter code Contains
        /// matches only a whole entry. The check is case-sensitive, so "cz" returns false.
        /// </summary>
        private bool IsEU(string zeme)
        {
            if (zeme == null || zeme.Length != 2) return false;
            string eu = "AT,AX,BE,BG,CY,CZ,DE,DK,EE,ES,FI,FR,GF,GG,GP,GR,HR,HU,IE,IM,IT,JE,LT,LU,LV,MC,MF,MQ,MT,NL,PL,PT,RE,RO,SE,SI,SK,XI,YT,";
            return eu.Contains(zeme);
        }

    }
}
