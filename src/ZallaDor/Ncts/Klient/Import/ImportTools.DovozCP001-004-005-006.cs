/*
 * Turns rows of imported spreadsheet tables into goods items of an import declaration, with one
 * row handler each for layouts 001, 004, 005 and 006. Each handler deep-copies the declaration's
 * first goods item as a template, fills it from fixed columns and adds the row's invoiced amount
 * to the declaration total TRAN02. It rethrows any failure with the row number and appends the
 * item only if the row was processed without an exception. PreprocessDovozCP006 replaces the AM,
 * AS and AT columns of a 006 table, and ProcessRowDovozCP006 reads those columns again for each
 * row. MergeCheckItemDovozCP compares the keys of two items, and MergeItemDovozCP folds one item's
 * quantities, texts and documents into another.
 */
using ZallaDor.PostLine.DataEF;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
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
        /// Adds g1 into g2 and leaves g1 as a source. Masses, quantities and amounts are summed, so
        /// merging an item with G06 2.5 into one with G06 1.5 gives 4.0.
        /// </summary>
        private void MergeItemDovozCP(ZallaDor.Ncts.Klient.Dovoz_CP.G g1, ZallaDor.Ncts.Klient.Dovoz_CP.G g2)
        {
            g2.GMJ02 = (decimal)Nz(g2.GMJ02) + (decimal)Nz(g1.GMJ02);
            g2.G06 = (decimal)Nz(g2.G06) + (decimal)Nz(g1.G06);
            g2.G08 = (decimal)Nz(g2.G08) + (decimal)Nz(g1.G08);
            g2.G27 = (int)Nz(g2.G27) + (int)Nz(g1.G27);
            g2.G27Dec = (decimal)Nz(g2.G27Dec) + (decimal)Nz(g1.G27Dec);
            g2.GDV111A = (decimal)Nz(g2.GDV111A) + (decimal)Nz(g1.GDV111A);
            g2.G13 = (int)Nz(g2.G13) + (int)Nz(g1.G13);
            g2.G13Dec = (decimal)Nz(g2.G13Dec) + (decimal)Nz(g1.G13Dec);
            g2.G14 = (int)Nz(g2.G14) + (int)Nz(g1.G14);
            // Blank descriptions are replaced with "" so that AddDescriptionText never receives a
            // missing value, even when sumG04 is off.
            if (g1.G04 == null) g1.G04 = "";
            if (g2.G04 == null) g2.G04 = "";
            if (sumG04)
                g2.G04 = AddDescriptionText(g2.G04, g1.G04);

            // The g1 reference is appended after a ";" separator, or it becomes the whole value
            // when g2 has none. For example, "12" merged into "7" gives "7;12".
            if (!String.IsNullOrWhiteSpace(g1.GMP01))
            {
                if (String.IsNullOrWhiteSpace(g2.GMP01)) g2.GMP01 = "";
                else g2.GMP01 += ";";
                g2.GMP01 += g1.GMP01;
            }

            // A g1 document is skipped when g2 already holds one whose trimmed GPD01, GPD02 and
            // GPD03 are equal. Copies are added to g2 during the loop, so duplicates within g1
            // also collapse into one entry.
            foreach (GoodsDocument gpd1 in g1.GPD)
            {
                bool isAdd = true;
                foreach (GoodsDocument gpd2 in g2.GPD)
                {
                    if (Nz(gpd1.GPD01).Trim() == Nz(gpd2.GPD01).Trim()
                        && Nz(gpd1.GPD02).Trim() == Nz(gpd2.GPD02).Trim()
                        && Nz(gpd1.GPD03).Trim() == Nz(gpd2.GPD03).Trim())
                    {
                        isAdd = false;
                        break;
                    }
                }
                // A deep copy is added so that g2 does not share the document object with g1.
                if (isAdd) g2.GPD.Add(gpd1.DeepCopy());
            }
            // Additional info entries are deduplicated on GPA01, GPA02 and GPA03 by the same rule
            // as the documents above.
            foreach (GoodsAdditionalInfo gpa1 in g1.GPA)
            {
                bool isAdd = true;
                foreach (GoodsAdditionalInfo gpa2 in g2.GPA)
                {
                    if (Nz(gpa1.GPA01).Trim() == Nz(gpa2.GPA01).Trim()
                        && Nz(gpa1.GPA02).Trim() == Nz(gpa2.GPA02).Trim()
                        && Nz(gpa1.GPA03).Trim() == Nz(gpa2.GPA03).Trim())
                    {
                        isAdd = false;
                        break;
                    }
                }
                if (isAdd) g2.GPA.Add(gpa1.DeepCopy());
            }
        }

        /// <summary>
        /// Returns true only when the two items agree on all eleven trimmed keys: commodity code
        /// parts, unit, G21, G12, the five GTCR fields and G15N. MergeItemDovozCP does not check
        /// these keys itself.
        /// </summary>
        private bool MergeCheckItemDovozCP(ZallaDor.Ncts.Klient.Dovoz_CP.G g1, ZallaDor.Ncts.Klient.Dovoz_CP.G g2)
        {
            if (Nz(g1.GZB01).Trim() != Nz(g2.GZB01).Trim())
                return false;
            if (Nz(g1.GZB02).Trim() != Nz(g2.GZB02).Trim())
                return false;
            if (Nz(g1.GMJ01).Trim() != Nz(g2.GMJ01).Trim())
                return false;
            if (Nz(g1.G21).Trim() != Nz(g2.G21).Trim())
                return false;
            if (Nz(g1.G12).Trim() != Nz(g2.G12).Trim())
                return false;
            if (Nz(g1.GTCR01).Trim() != Nz(g2.GTCR01).Trim())
                return false;
            if (Nz(g1.GTCR02).Trim() != Nz(g2.GTCR02).Trim())
                return false;
            if (Nz(g1.GTCR03).Trim() != Nz(g2.GTCR03).Trim())
                return false;
            if (Nz(g1.GTCR04).Trim() != Nz(g2.GTCR04).Trim())
                return false;
            if (Nz(g1.GTCR05).Trim() != Nz(g2.GTCR05).Trim())
                return false;
            if (Nz(g1.G15N).Trim() != Nz(g2.G15N).Trim())
                return false;

            return true;
        }

        /// <summary>
        /// Handles a 001 row. A row whose ColExitCopy cell is blank is skipped without creating an
        /// item. The template copy requires d.G to contain at least one item.
        /// </summary>
        private void ProcessRowDovozCP001(ImportDeclaration d, DataRow dr, int i)
        {
            if (dr[ColExitCopy] == DBNull.Value || dr[ColExitCopy].ToString().Trim() == "")
                return;

            ZallaDor.Ncts.Klient.Dovoz_CP.G g = (GoodsItem2)d.G[0].DeepCopy();
            try
            {
                g.GZB01 = dr[ColExitCopy] != DBNull.Value ? dr[ColExitCopy].ToString().Trim() : "";
                if (g.GZB01.Length >= ColActiveTransportType)
                    g.GMJ01 = GetMeasurementUnit(g.GZB01);
                // A code longer than 8 characters is split. For example, "8471300012" gives GZB01
                // "84713000" and GZB02 "12". The measurement unit above is looked up on the full
                // code, before the split.
                if (g.GZB01.Length > 8)
                {
                    g.GZB02 = g.GZB01.Substring(8);
                    g.GZB01 = g.GZB01.Substring(0, 8);
                }
                g.G04 = GetDescription(g.GZB01);
                if (dr[6] != DBNull.Value && dr[6].ToString().Trim().Length > 0) g.G08 = dr[6].ToString();
                if (dr[7] != DBNull.Value && dr[7].ToString().Trim().Length > 0) g.G06 = dr[7].ToString();  //Gross mass
                if (dr[1] != DBNull.Value) g.G21 = dr[1].ToString();
                if (dr[8] != DBNull.Value && dr[8].ToString().Trim().Length > 0)   //Invoiced amount
                    g.GDV111A = GetPriceValue(dr[8].ToString().Trim() + " XXX");

                // TRAN02 starts at 0 on the first row and then collects the unconverted item
                // amounts of every row.
                if (!d.TRAN02.IsSet) d.TRAN02 = 0;
                d.TRAN02 = (decimal)d.TRAN02 + (g.GDV111A.IsSet ? (decimal)g.GDV111A : 0);

                if (g.GDV111A.IsSet)
                {
                    // The exchange rate for TRAN01 is fetched only once, on the first row that has
                    // an amount, and every later row reuses it.
                    if (!d.TRAN03.IsSet)   //kurz pro danou menu
                    {
                        d.TRAN03 = GetExchangeRate(d.TRAN01);
                    }

                    g.G13Dec = PriceConverToCZK(dr[8].ToString().Trim() + " " + d.TRAN01, false, (decimal)d.TRAN03);  //Item total invoice amount - Calculation value (for statistical purposes only)
                }
                // The whole-number value is rounded up, so 1234.20 becomes 1235.
                if (g.G13Dec.IsSet) g.G13 = (long)Math.Ceiling((decimal)g.G13Dec);

                if (dr[5] != DBNull.Value && dr[5].ToString().Trim().Length > 0) g.GMJ02 = dr[5].ToString();  //Quantity in supplementary units

                g.GP.Add(new GoodsPackaging("-", "PX", 0, 0));

                // The country cell becomes an N325 document with GPD03 "DE" and also becomes the
                // declaration's H06 below.
                if (dr[ColConsigneeCountry] != DBNull.Value && dr[ColConsigneeCountry].ToString().Trim().Length > 0)
                    g.GPD.Add(new GoodsDocument() { GPD01 = "N325", GPD02 = dr[ColConsigneeCountry].ToString(), GPD03 = "DE" });

                if (dr[22] != DBNull.Value && dr[22].ToString().Trim().Length > 0)
                    g.GPA.Add(new GoodsAdditionalInfo() { GPA00 = 1, GPA01 = "821", GPA03 = "X", GPA02 = dr[22].ToString() });

                if (dr[ColActiveTransportType] != DBNull.Value && dr[ColActiveTransportType].ToString().Trim().Length > 0)
                    g.GPD.Add(new GoodsDocument() { GPD01 = "N830", GPD02 = dr[ColActiveTransportType].ToString() });

                // H06 keeps the value from the first row that has a country, and later rows do not
                // overwrite it.
                if ((d.H06 == null || d.H06.Length == 0) && dr[ColConsigneeCountry] != DBNull.Value && dr[ColConsigneeCountry].ToString().Trim().Length > 0)
                    d.H06 = dr[ColConsigneeCountry].ToString();

                if (dr[ColConsigneeCity] != DBNull.Value && dr[ColConsigneeCity].ToString().Trim().Length > 0)
                    g.G27Dec = dr[ColConsigneeCity].ToString();
            }
            catch (System.Exception e)
            {
                // Only the message of the original exception is kept, prefixed with the 1-based
                // row number, for example "Row: 5 >>> ...".
                throw new System.Exception("Row: " + (i + 1) + " >>> " + e.Message);
            }

            d.G.Add(g);
        }

        /// <summary>
        /// Handles a 004 row. No row is skipped here, so a blank row still adds an item copied from
        /// the template.
        /// </summary>
        private void ProcessRowDovozCP004(ImportDeclaration d, DataRow dr, int i)
        {
            ZallaDor.Ncts.Klient.Dovoz_CP.G g = (GoodsItem2)d.G[0].DeepCopy();
            try
            {
                if (dr[6] != DBNull.Value && dr[6].ToString().Trim().Length > 0) g.GMJ02 = dr[6].ToString();
                // The currency defaults to "CZK" when column 9 is empty. Both the currency and the
                // rate are fixed by the first row that sets them.
                string curr = "CZK";
                if (dr[9] != DBNull.Value && dr[9].ToString().Trim().Length > 0) curr = dr[9].ToString();
                if (d.TRAN01 == null || d.TRAN02.ToString().Trim().Length == 0) d.TRAN01 = curr;
                if (!d.TRAN03.IsSet) d.TRAN03 = codeLists.GetExchangeRate(curr);
                if (!d.TRAN02.IsSet) d.TRAN02 = 0;

                if (dr[8] != DBNull.Value && dr[8].ToString().Trim().Length > 0)
                {
                    // The price text and the currency code are joined without a space here, unlike
                    // in the 001 and 005 handlers. G13 and G13Dec differ only in the boolean
                    // passed.
                    g.G13 = codeLists.PriceConverToCZK(dr[8].ToString().Trim() + d.TRAN01, true);  //Item total invoice amount
                    g.G13Dec = codeLists.PriceConverToCZK(dr[8].ToString().Trim() + d.TRAN01, false);
                    // TRAN02 adds the raw column 8 amount in the invoice currency, not the
                    // converted value.
                    d.TRAN02 = (decimal)d.TRAN02 + (decimal)(DesetinneCislo)dr[8].ToString().Trim();
                }
                if (dr[ColActiveTransportId] != DBNull.Value && dr[ColActiveTransportId].ToString().Trim().Length > 0) g.G21 = dr[ColActiveTransportId].ToString();
                g.GZB01 = dr[ColActiveTransportNation] != DBNull.Value ? dr[ColActiveTransportNation].ToString().Trim() : "";
                // The HS unit lookup runs on the full code before it is split at 8 characters.
                g.GMJ01 = codeLists.GetHSMeasurementUnit2(g.GZB01);
                if (g.GZB01.Length > 8)
                {
                    g.GZB02 = g.GZB01.Substring(8);
                    g.GZB01 = g.GZB01.Substring(0, 8);
                }

                if (dr[ColCuVystup] != DBNull.Value && dr[ColCuVystup].ToString().Trim().Length > 0) g.G04 = dr[ColCuVystup].ToString();
                // The first non-empty value in this column fills both H06 and Poznamka when they
                // are still empty.
                if (dr[ColCurrency] != DBNull.Value && dr[ColCurrency].ToString().Trim().Length > 0)
                {
                    if (d.H06 == null || d.H06.Trim().Length == 0) d.H06 = dr[ColCurrency].ToString();
                    if (d.Poznamka == null || d.Poznamka.Trim().Length == 0) d.Poznamka = dr[ColCurrency].ToString();
                }

                if (dr[1] != DBNull.Value && dr[1].ToString().Trim().Length > 0)
                    g.GPD.Add(new GoodsDocument() { GPD01 = "N380", GPD02 = dr[1].ToString() });
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Row: " + (i + 1) + " >>> " + e.Message);
            }

            d.G.Add(g);
        }

        /// <summary>
        /// Handles a 005 row. A row is skipped when column 0, which also supplies the extra
        /// description text, is blank.
        /// </summary>
        private void ProcessRowDovozCP005(ImportDeclaration d, DataRow dr, int i)
        {
            if (dr[0] == DBNull.Value || dr[0].ToString().Trim() == "")
                return;

            GoodsItem2 g = (GoodsItem2)d.G[0].DeepCopy();
            try
            {
                g.GZB01 = dr[2] != DBNull.Value ? dr[2].ToString().Trim() : "";
                if (g.GZB01.Length >= 8)
                    g.GMJ01 = GetMeasurementUnit(g.GZB01);
                if (g.GZB01.Length > 8)
                {
                    g.GZB02 = g.GZB01.Substring(8);
                    g.GZB01 = g.GZB01.Substring(0, 8);
                }
                g.G04 = GetDescription(g.GZB01);
                if (dr[0] != DBNull.Value) g.G04 = g.G04 + ";" + dr[0].ToString();
                if (dr[1] != DBNull.Value) g.G21 = dr[1].ToString();
                // "JP-EPA" is turned into country "JP" with G12 "300". A non-blank preference from
                // the second-to-last column then overrides G12.
                if (g.G21 != null && g.G21 == "JP-EPA") { g.G21 = "JP"; g.G12 = "300"; }
                string pref = GetDovozCP005Preference(dr);
                if (!string.IsNullOrWhiteSpace(pref)) g.G12 = pref;

                if (dr[3] != DBNull.Value) g.GMJ02 = dr[3].ToString();  //quantity in supplementary units
                // The supplementary quantity is rounded to a whole number with decimal.Round's
                // default banker's rounding, so 2.5 gives 2 and 3.5 gives 4.
                g.GMJ02 = decimal.Round((decimal)g.GMJ02, 0);

                if (dr[5] != DBNull.Value && dr[5].ToString().Trim().Length > 0)
                {
                    g.G08 = dr[5].ToString();
                    // The mass is rounded up to three decimals, so 1.2341 becomes 1.235. Gross
                    // mass below is treated the same way.
                    g.G08 = decimal.Ceiling((decimal)g.G08 * 1000) / 1000;
                }
                if (dr[4] != DBNull.Value && dr[4].ToString().Trim().Length > 0)
                {
                    g.G06 = dr[4].ToString();  //Gross mass
                    g.G06 = decimal.Ceiling((decimal)g.G06 * 1000) / 1000;
                }

                if (!d.TRAN02.IsSet) d.TRAN02 = 0;

                if (dr[7] != DBNull.Value)   //Invoiced amount
                {
                    g.GDV111A = dr[7].ToString();
                    d.TRAN02 = (decimal)d.TRAN02 + (decimal)g.GDV111A;
                    // A rate of 0 is passed to the conversion, and the converted value also
                    // becomes the duty base G27Dec.
                    g.G13Dec = PriceConverToCZK(dr[7].ToString() + " " + d.TRAN01, false, 0);  //Item total invoice amount - Calculation value (for statistical purposes only)
                    g.G27Dec = g.G13Dec;  //Value for calculation of duty
                }
                // G38 is cleared so that no value from the template item carries over.
                g.G38.UnSet();

                // Column 9 is turned into text without a DBNull check, so an empty cell gives an
                // N380 document with an empty number.
                g.GPD.Add(new GoodsDocument() { GPD01 = "N380", GPD02 = !String.IsNullOrWhiteSpace(dr[9].ToString()) ? dr[9].ToString() : "" });
            }
            catch (System.Exception e)
            {
                throw new System.Exception("Row: " + (i + 1) + " >>> " + e.Message);
            }

            d.G.Add(g);
        }

        /// <summary>
        /// Reads the trimmed second-to-last column of the row. It returns "" for a missing row or
        /// table, for fewer than two columns, or for a DBNull value.
        /// </summary>
        private string GetDovozCP005Preference(DataRow dr)
        {
            if (dr == null || dr.Table == null)
                return "";
            int columnCount = dr.Table.Columns.Count;
            if (columnCount < 2)
                return "";
            object value = dr[columnCount - 2];
            return value == DBNull.Value ? "" : value.ToString().Trim();
        }

        /// <summary>
        /// Reads the trimmed last column of the row. It returns "" for a missing row or table, for
        /// a DBNull value, or when the column count is below ColActiveTransportNation.
        /// </summary>
        private string GetDovozCP005Awb(DataRow dr)
        {
            if (dr == null || dr.Table == null)
                return "";
            int columnCount = dr.Table.Columns.Count;
            if (columnCount < ColActiveTransportNation)
                return "";
            object value = dr[columnCount - 1];
            return value == DBNull.Value ? "" : value.ToString().Trim();
        }

        /// <summary>
        /// Only the first row's values in AM, AS and AT are used, as totals. The other rows' values
        /// are discarded when each column is removed, and CountFreight then gets the total together
        /// with the column name and "U". The table needs at least one row and all three columns.
        /// </summary>
        private void PreprocessDovozCP006(DataTable dt)
        {
            int neg;
            long freight = 0;

            // An empty AM cell gives a total of 0. AM gets no sign handling, unlike AS and AT.
            if (dt.Rows[0]["AM"] != DBNull.Value && dt.Rows[0]["AM"].ToString().Length > 0)
                freight = (long)(CeleCislo)dt.Rows[0]["AM"].ToString();
            dt.Columns.Remove(dt.Columns["AM"]);
            CountFreight(dt, "AM", freight, "U");

            freight = 0;
            neg = 1;
            if (dt.Rows[0]["AS"] != DBNull.Value && dt.Rows[0]["AS"].ToString().Length > 0)
                freight = (long)(CeleCislo)dt.Rows[0]["AS"].ToString();
            // A negative total is passed to CountFreight as positive, and each row's recreated
            // value is negated afterwards. For example, a total of -300 is passed as 300, and a
            // row share of 120 is stored as -120.
            if (freight < 0)
            {
                neg = -1;
                freight *= -1;
            }
            dt.Columns.Remove(dt.Columns["AS"]);
            CountFreight(dt, "AS", freight, "U");
            if (neg < 0)
            {
                foreach (DataRow row in dt.Rows)
                    row["AS"] = (int)(CeleCislo)row["AS"] * -1;
            }

            freight = 0;
            neg = 1;
            if (dt.Rows[0]["AT"] != DBNull.Value && dt.Rows[0]["AT"].ToString().Length > 0)
                freight = (long)(CeleCislo)dt.Rows[0]["AT"].ToString();
            if (freight < 0)
            {
                neg = -1;
                freight *= -1;
            }
            dt.Columns.Remove(dt.Columns["AT"]);
            CountFreight(dt, "AT", freight, "U");
            if (neg < 0)
            {
                foreach (DataRow row in dt.Rows)
                    row["AT"] = (int)(CeleCislo)row["AT"] * -1;
            }
        }

        /// <summary>
        /// Handles a 006 row. Row 0 also fills the declaration header. isSameColumnGHJ chooses
        /// whether columns G, H, I, J and B go to the header TCR fields once or to each item's GTCR
        /// fields.
        /// </summary>
        private void ProcessRowDovozCP006(ImportDeclaration d, DataRow dr, int i, string jmeno, bool isSameColumnGHJ, DataTable dt)
        {
            ZallaDor.Ncts.Klient.Dovoz_CP.G g = (GoodsItem2)d.G[0].DeepCopy();
            try
            {
                string ck = dr["Q"] != DBNull.Value ? dr["Q"].ToString() : "";
                if (i == 0)
                {
                    d.Nazev = "Aramex - " + ck;
                    if (dr["B"] != DBNull.Value) d.H09 = dr["B"].ToString();
                    if (dr["A"] != DBNull.Value) d.H04 = dr["A"].ToString();
                    // H44 is set to the number of rows in the table.
                    d.H44 = dt.Rows.Count;
                    d.DOPRPR.Add(new DOPRPR()
                    {
                        DOPRPR01 = dr["AQ"] != DBNull.Value ? dr["AQ"].ToString() : "",
                        DOPRPR02 = dr["AR"] != DBNull.Value ? dr["AR"].ToString() : "",
                    });
                    if (dr["AA"] != DBNull.Value && dr["AA"].ToString().Length > 0) d.DODP01 = dr["AA"].ToString();
                    if (dr["AB"] != DBNull.Value && dr["AB"].ToString().Length > 0) d.DODP02 = dr["AB"].ToString();
                    // The delivery term's first letter sets DODP03: E or F gives 3, and C or D
                    // gives 1. For example, "FCA" gives 3 and "DAP" gives 1. Any other letter
                    // leaves DODP03 unchanged.
                    if (d.DODP01 != null && d.DODP01.Length > 0 && (d.DODP01.Substring(0, 1) == "E" || d.DODP01.Substring(0, 1) == "F")) d.DODP03 = 3;
                    if (d.DODP01 != null && d.DODP01.Length > 0 && (d.DODP01.Substring(0, 1) == "C" || d.DODP01.Substring(0, 1) == "D")) d.DODP03 = 1;
                    if (dr["AF"] != DBNull.Value && dr["AF"].ToString().Length > 0) d.TRAN01 = dr["AF"].ToString();
                    // A rate is fetched only when the currency code has exactly three characters,
                    // and that rate is then copied to DV111BExchangeRate.
                    if (d.TRAN01 != null && d.TRAN01.Length == 3) d.TRAN03 = GetExchangeRate(d.TRAN01);
                    if (isSameColumnGHJ)
                    {
                        if (dr["G"] != DBNull.Value) d.TCR01 = dr["G"].ToString();
                        if (dr["H"] != DBNull.Value) d.TCR02 = dr["H"].ToString();
                        if (dr["J"] != DBNull.Value) d.TCR04 = dr["J"].ToString();
                        if (dr["I"] != DBNull.Value) d.TCR03 = dr["I"].ToString();
                        if (dr["B"] != DBNull.Value) d.TCR05 = dr["B"].ToString();
                    }
                    d.REP01 = jmeno;
                    if (dr["Y"] != DBNull.Value) d.DV104 = dr["Y"].ToString();
                    if (d.TRAN03.IsSet) d.DV111BExchangeRate = d.TRAN03;
                    d.DV110BUser = jmeno;

                    // The first item carries the package count of the whole table, and every other
                    // item gets 0.
                    g.GP.Add(new GoodsPackaging("*", "PK", dt.Rows.Count, 0));
                }
                else
                {
                    g.GP.Add(new GoodsPackaging("*", "PK", 0, 0));
                }
                g.G01 = i + 1;
                if (d.H06 == null) d.H06 = "";
                // Distinct Q values are joined into H06 with ";" only while the result stays
                // within 70 characters. A value is skipped when it already occurs anywhere in H06
                // as a substring.
                if (ck.Length > 0 && (ck.Length + d.H06.Length + 1) <= 70 && d.H06.IndexOf(ck) < 0)
                {
                    if (d.H06.Length > 0) d.H06 += ";";
                    d.H06 += ck;
                }
                if (!d.TRAN02.IsSet) d.TRAN02 = 0;
                // TRAN02 sums the raw AG amounts of every row.
                if (dr["AG"] != DBNull.Value) d.TRAN02 = (decimal)d.TRAN02 + (decimal)(DesetinneCislo)dr["AG"].ToString();
                if (!isSameColumnGHJ)
                {
                    if (dr["G"] != DBNull.Value) g.GTCR01 = dr["G"].ToString();
                    if (dr["H"] != DBNull.Value) g.GTCR02 = dr["H"].ToString();
                    if (dr["J"] != DBNull.Value) g.GTCR04 = dr["J"].ToString();
                    if (dr["I"] != DBNull.Value) g.GTCR03 = dr["I"].ToString();
                    if (dr["B"] != DBNull.Value) g.GTCR05 = dr["B"].ToString();
                }
                g.GZB01 = dr["AE"] != DBNull.Value ? dr["AE"].ToString().Trim() : "";
                if (g.GZB01.Length >= 8)
                    g.GMJ01 = GetMeasurementUnit(g.GZB01);
                if (g.GZB01.Length > 8)
                {
                    g.GZB02 = g.GZB01.Substring(8);
                    g.GZB01 = g.GZB01.Substring(0, 8);
                }
                g.G04 = GetDescription(g.GZB01);
                if (dr["AD"] != DBNull.Value) g.G04 = g.G04 + ";" + dr["AD"].ToString();
                if (dr["AC"] != DBNull.Value) g.G04 = g.G04 + ";" + dr["AC"].ToString();
                if (dr["U"] != DBNull.Value && dr["U"].ToString().Trim().Length > 0) g.G06 = dr["U"].ToString();  //POIDS TOTAL
                if (dr["AH"] != DBNull.Value && dr["AH"].ToString().Trim().Length > 0) g.G08 = dr["AH"].ToString();  //QUANTITE TOTALE
                if (dr["X"] != DBNull.Value) g.G09 = dr["X"].ToString();
                if (dr["AI"] != DBNull.Value) g.G21 = dr["AI"].ToString();
                // H45 collects the total gross mass of all items that have G06.
                if (!d.H45.IsSet) d.H45 = 0;
                if (g.G06.IsSet) d.H45 = (decimal)d.H45 + (decimal)g.G06;

                // The supplementary quantity depends on the unit: KGM takes the AH quantity and
                // NAR takes column AC.
                if (g.GMJ01 == "KGM" && g.G08.IsSet) g.GMJ02 = g.G08;  //QUANTITE TOTALE
                if (g.GMJ01 == "NAR" && dr["AC"] != DBNull.Value && dr["AC"].ToString().Trim().Length > 0) g.GMJ02 = dr["AC"].ToString();  //QUANTITE

                decimal G13prirez = 0;
                if (dr["AG"] != DBNull.Value && dr["AG"].ToString().Trim().Length > 0) G13prirez = (decimal)(ZallaDor.Common.DesetinneCislo)PriceConverToCZK(dr["AG"].ToString() + d.TRAN01, true, 0);   //PRIX TOTAL DE LARTICLE
                // The statistical value is the converted AG price plus this row's AM share,
                // rounded up for G13. G27 adds the AS share and G38 adds the AT share. For
                // example, 1000.4 + 50 gives G13 1051, and with an AS share of 20, G27 becomes
                // 1071.
                g.G13Dec = G13prirez + (long)(CeleCislo)dr["AM"].ToString();   //PRIX TOTAL DE LARTICLE
                g.G13 = (long)Math.Ceiling((decimal)g.G13Dec);
                g.G27 = (int)g.G13 + (int)(CeleCislo)dr["AS"].ToString();
                g.G38 = (int)g.G13 + (int)(CeleCislo)dr["AT"].ToString();

                GoodsAdditionalInfo gpa = new GoodsAdditionalInfo();
                gpa.GPA00 = 1;
                gpa.GPA01 = "337";
                gpa.GPA02 = dr["AL"] != DBNull.Value ? dr["AL"].ToString() : "";
                gpa.GPA03 = "X";
                if (dr["AO"] != DBNull.Value && dr["AO"].ToString().Trim().Length > 0) gpa.QGPA04 = dr["AO"].ToString();
                if (g.G06.IsSet) gpa.QGPA05 = g.G06;
                g.GPA.Add(gpa);

                GoodsDocument gpd1 = new GoodsDocument();
                // GPD00 numbering continues after any documents inherited from the template item.
                gpd1.GPD00 = g.GPD.Count + 1;
                gpd1.GPD01 = "N821";
                gpd1.GPD02 = dr["AL"] != DBNull.Value ? dr["AL"].ToString() : "";
                g.GPD.Add(gpd1);

                GoodsDocument gpd2 = new GoodsDocument();
                gpd2.GPD00 = g.GPD.Count + 1;
                gpd2.GPD01 = "N380";
                gpd2.GPD02 = dr["Y"] != DBNull.Value ? dr["Y"].ToString() : "";
                g.GPD.Add(gpd2);

                GoodsDocument gpd3 = new GoodsDocument();
                gpd3.GPD00 = g.GPD.Count + 1;
                gpd3.GPD01 = "9900";
                gpd3.GPD02 = dr["Q"] != DBNull.Value ? dr["Q"].ToString() : "";
                g.GPD.Add(gpd3);

                GoodsDocument gpd4 = new GoodsDocument();
                gpd4.GPD00 = g.GPD.Count + 1;
                gpd4.GPD01 = "9900";
                gpd4.GPD02 = dr["F"] != DBNull.Value ? dr["F"].ToString() : "";  //AWB
                g.GPD.Add(gpd4);

                // An N018 document is added only when column X is exactly "400".
                if (dr["X"] != DBNull.Value && dr["X"].ToString() == "400")
                {
                    GoodsDocument gpd = new GoodsDocument();
                    gpd.GPD00 = g.GPD.Count + 1;
                    gpd.GPD01 = "N018";  //only for Nr 400
                    gpd.GPD02 = dr["W"] != DBNull.Value ? dr["W"].ToString() : "";
                    g.GPD.Add(gpd);
                }

                // GMP01 stores the same i + 3 row number that error messages report.
                g.GMP01 = (i + 3).ToString();
            }
            catch (System.Exception ex)
            {
                throw new System.Exception("Row: " + (i + 3) + " >>> " + ex.Message);
            }

            d.G.Add(g);
        }
    }
}
