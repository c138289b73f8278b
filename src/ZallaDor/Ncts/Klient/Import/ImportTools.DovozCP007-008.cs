/*
 * Builds Dovoz_CP.DovozCP import declaration data from spreadsheet rows held in System.Data
 * tables, for two row layouts. For CP 007, ProcessRowDovozCP007 turns one row into one goods item:
 * it writes header values onto the shared declaration, then appends a deep copy of the
 * declaration's first item filled from the row. For CP 008, PreprocessDovozCP008 renames and
 * numbers the columns and drops the first row and rows without a tariff code. It then merges rows
 * in two grouping passes and replaces the caller's table. ProcessRowDovozCP008 reads the columns
 * that step creates and turns each merged row into one item. Both row methods add each item's
 * gross weight into H45 across calls and rethrow failures with a row reference in the message.
 */
using System;
using DevExpress.XtraEditors;
using ZallaDor.Common;
using ZallaDor.Common.Tcp;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using ZallaDor.Common.Extension;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {        
        /// <summary>
        /// Zpracování položky pro dovoz CP 007
        /// </summary>
        private void ProcessRowDovozCP007(Dovoz_CP.DovozCP d, System.Data.DataRow dr, int i, string jmeno)
        {

            // Each item starts as a deep copy of the declaration's first item, so d.G must already
            // hold at least one item. The copy is made before the try block, so a failure here is
            // not tagged with the row label.
            Dovoz_CP.G g = (Dovoz_CP.G)d.G[0].DeepCopy();

            try
            {
                #region Hlava

                // Q is read once and reused in the name and in H06; a null cell becomes an empty
                // string rather than failing.
                string ps = (dr["Q"] != System.DBNull.Value ? dr["Q"].ToString() : "");
                // The row label i + 3 appears in the name, in GMP01 and in error messages, while
                // G01 uses i + 1. For i = 0, the name carries 3 and the item number is 1.
                d.Nazev = "Skyline Courier - " + ps + " / " + ((i + 3).ToString()) + " / " + (dr["F"] != System.DBNull.Value ? dr["F"].ToString() : "");
                if (dr["B"] != System.DBNull.Value) d.H09 = dr["B"].ToString(); // IČO dovozce
                if (dr["A"] != System.DBNull.Value) d.H04 = dr["A"].ToString(); // VAT dovozce
                // H44 is written as the fixed value 1 on each call.
                d.H44 = 1; // Počet položek
                d.H06 = ps + " / " + (dr["F"] != System.DBNull.Value ? dr["F"].ToString() : ""); // ASN
                // A new DOPRPR entry is added on each call, so repeated calls on the same
                // declaration append one entry per row.
                d.DOPRPR.Add(new Dovoz_CP.DOPRPR()
                {
                    DOPRPR01 = (dr["AQ"] != System.DBNull.Value ? dr["AQ"].ToString() : ""),
                    DOPRPR02 = (dr["AR"] != System.DBNull.Value ? dr["AR"].ToString() : "")
                }); // Provozovatel

                // An empty AA leaves DODP01 untouched, so a value from an earlier call on the same
                // declaration stays and still drives the DODP03 choice below.
                if (dr["AA"] != System.DBNull.Value && dr["AA"].ToString().Length > 0)
                    d.DODP01 = dr["AA"].ToString(); // Typ dokladu

                if (dr["AB"] != System.DBNull.Value && dr["AB"].ToString().Length > 0)
                    d.DODP02 = dr["AB"].ToString(); // Číslo dokladu

                // DODP03 is chosen from the first letter of DODP01: E or F gives 3, C or D gives
                // 1, and any other letter leaves DODP03 as it was. For example, "E12" gives 3.
                if (d.DODP01 != null && d.DODP01.Length > 0 && (d.DODP01.Substring(0, 1) == "E" || d.DODP01.Substring(0, 1) == "F"))
                    d.DODP03 = 3; // Poštovní služba

                if (d.DODP01 != null && d.DODP01.Length > 0 && (d.DODP01.Substring(0, 1) == "C" || d.DODP01.Substring(0, 1) == "D"))
                    d.DODP03 = 1; // CP - Letecká přeprava

                if (dr["AF"] != System.DBNull.Value && dr["AF"].ToString().Length > 0)
                    d.TRAN01 = dr["AF"].ToString(); // Měna

                // The rate is looked up only for a three-character currency code. With another
                // code, TRAN03 keeps its previous value, and DV111BExchangeRate below is copied
                // only when a rate is set.
                if (d.TRAN01 != null && d.TRAN01.Length == 3)
                    d.TRAN03 = GetExchangeRate(d.TRAN01); // Kurz

                if (dr["AG"] != System.DBNull.Value)
                    d.TRAN02 = dr["AG"].ToString(); // Fakturovaná částka

                if (dr["G"] != System.DBNull.Value)
                    d.TCR01 = dr["G"].ToString(); // ICO Příjemce zboží

                if (dr["H"] != System.DBNull.Value)
                    d.TCR02 = dr["H"].ToString(); // VAT Příjemce zboží

                if (dr["J"] != System.DBNull.Value)
                    d.TCR04 = dr["J"].ToString(); // Příjemce zboží

                if (dr["I"] != System.DBNull.Value)
                    d.TCR03 = dr["I"].ToString(); // Ulice a číslo příjemce zboží

                if (dr["B"] != System.DBNull.Value)
                    d.TCR05 = dr["B"].ToString(); // Město příjemce zboží

                if (dr["K"] != System.DBNull.Value)
                    d.TCE01 = dr["K"].ToString(); // ICO Odesílatel zboží

                if (dr["L"] != System.DBNull.Value)
                    d.TCE02 = dr["L"].ToString(); // VAT Odesílatel zboží

                if (dr["N"] != System.DBNull.Value)
                    d.TCE04 = dr["N"].ToString(); // Odesílatel zboží

                if (dr["M"] != System.DBNull.Value)
                    d.TCE03 = dr["M"].ToString(); // Ulice a číslo odesílatel zboží

                if (dr["A"] != System.DBNull.Value)
                    d.TCE05 = dr["A"].ToString(); // Město odesílatel zboží

                // The caller's user name jmeno fills both REP01 and DV110BUser.
                d.REP01 = jmeno; // PŘIJAL

                // The TDKL block repeats the K, L, N, M and A cells already used for the TCE block
                // above.
                if (dr["K"] != System.DBNull.Value)
                    d.TDKL01 = dr["K"].ToString(); // ICO

                if (dr["L"] != System.DBNull.Value)
                    d.TDKL02 = dr["L"].ToString(); // VAT

                if (dr["N"] != System.DBNull.Value)
                    d.TDKL04 = dr["N"].ToString(); // Název

                if (dr["M"] != System.DBNull.Value)
                    d.TDKL03 = dr["M"].ToString(); // Ulice a číslo

                if (dr["A"] != System.DBNull.Value)
                    d.TDKL05 = dr["A"].ToString(); // Město

                if (dr["Y"] != System.DBNull.Value)
                    d.DV104 = dr["Y"].ToString();

                if (d.TRAN03.IsSet)
                    d.DV111BExchangeRate = d.TRAN03;

                d.DV110BUser = jmeno; // ZPRACOVAL (Login zpracovatele)

                #endregion Hlava

                #region Zboží                
                g.G01 = (i + 1);

                // Only AE is trimmed here, and the trimmed code decides both the unit lookup and
                // the split below.
                g.GZB01 = (dr["AE"] != System.DBNull.Value ? dr["AE"].ToString().Trim() : "");

                // The unit is looked up on the full code before it is cut to eight characters.
                // Codes shorter than eight characters get no unit from this step.
                if (g.GZB01.Length >= 8)
                    g.GMJ01 = GetMeasurementUnit(g.GZB01);

                // Codes longer than eight characters are split: "1234567890" becomes GZB01
                // "12345678" and GZB02 "90". The description below is then looked up by the
                // eight-character part.
                if (g.GZB01.Length > 8)
                {
                    g.GZB02 = g.GZB01.Substring(8);
                    g.GZB01 = g.GZB01.Substring(0, 8);
                }

                g.G04 = GetDescription(g.GZB01);

                // Each present text from AD and then AC is appended after a semicolon, so with
                // both present G04 reads description;AD;AC.
                if (dr["AD"] != System.DBNull.Value)
                    g.G04 = g.G04 + ";" + dr["AD"].ToString(); // Popis definovaný uživatelem                

                if (dr["AC"] != System.DBNull.Value)
                    g.G04 = g.G04 + ";" + dr["AC"].ToString(); // Popis definovaný uživatelem

                if (dr["U"] != System.DBNull.Value && dr["U"].ToString().Trim().Length > 0)
                    g.G06 = dr["U"].ToString();

                if (dr["AH"] != System.DBNull.Value && dr["AH"].ToString().Trim().Length > 0)
                    g.G08 = dr["AH"].ToString();

                if (dr["X"] != System.DBNull.Value)
                    g.G09 = dr["X"].ToString();

                if (dr["AI"] != System.DBNull.Value)
                    g.G21 = dr["AI"].ToString();

                // H45 is initialised once and then grows by each row's gross weight, so it holds
                // the total over all rows processed on this declaration.
                if (!d.H45.IsSet)
                    d.H45 = 0;

                if (g.G06.IsSet)
                    d.H45 = d.H45 + g.G06; // Suma hrubých hmotností

                // The quantity GMJ02 comes from the net weight in AH for unit KGM and from the
                // text in AC for unit NAR. For other units it keeps the template value.
                if (g.GMJ01 == "KGM" && g.G08.IsSet) g.GMJ02 = g.G08;

                if (g.GMJ01 == "NAR" && dr["AC"] != System.DBNull.Value && dr["AC"].ToString().Trim().Length > 0) g.GMJ02 = dr["AC"].ToString();

                // g13dec stays 0 when AG is blank, so the invoiced value then rests on AM alone.
                decimal g13dec = 0;

                // The amount and currency code are joined with no separator before conversion to
                // CZK; for example, "125.50" and "EUR" give "125.50EUR".
                if (dr["AG"] != System.DBNull.Value && dr["AG"].ToString().Trim().Length > 0)
                    g13dec = (decimal)(ZallaDor.Common.DesetinneCislo)PriceConverToCZK(dr["AG"].ToString() + d.TRAN01);

                // AM is added to the converted amount, and G13 rounds the sum up to a whole
                // number: 100.20 plus 5 gives G13Dec 105.20 and G13 106.
                g.G13Dec = g13dec + (long)(CeleCislo)dr["AM"].ToString();
                g.G13 = Convert.ToInt64(Math.Ceiling(g.G13Dec)); // Fakturovaná hodnota

                // Both G27 and G38 start from the rounded G13 and add the whole numbers from AS
                // and AT respectively. With G13 106 and AS 10, G27 is 116.
                g.G27 = (int)g.G13 + (int)(CeleCislo)dr["AS"].ToString(); // Vnitřní hodnota cla
                g.G38 = (int)g.G13 + (int)(CeleCislo)dr["AT"].ToString(); // Vnitřní hodnota daně

                g.GP.Add(new Dovoz_CP.GP("*", "PK", 1, 0));
                Dovoz_CP.GPA GPA01 = new Dovoz_CP.GPA();
                GPA01.GPA00 = 1;
                GPA01.GPA01 = "337";
                GPA01.GPA02 = (dr["AL"] != System.DBNull.Value ? dr["AL"].ToString() : "");
                GPA01.GPA03 = "X";

                // QGPA04 is set only from a non-blank AO, and QGPA05 mirrors the gross weight only
                // when G06 is set.
                if (dr["AO"] != System.DBNull.Value && dr["AO"].ToString().Trim().Length > 0)
                    GPA01.QGPA04 = dr["AO"].ToString();

                if (g.G06.IsSet) GPA01.QGPA05 = g.G06;

                g.GPA.Add(GPA01);

                Dovoz_CP.GPD GPD01 = new Dovoz_CP.GPD();
                // GPD00 is Count + 1, read before each Add, so documents are numbered in order
                // after any already on the template copy. With an empty template, the four fixed
                // documents get 1 to 4 and the optional one gets 5.
                GPD01.GPD00 = g.GPD.Count + 1;
                GPD01.GPD01 = "N821";
                GPD01.GPD02 = (dr["AL"] != System.DBNull.Value ? dr["AL"].ToString() : "");
                g.GPD.Add(GPD01);

                Dovoz_CP.GPD GPD02 = new Dovoz_CP.GPD();
                GPD02.GPD00 = g.GPD.Count + 1;
                GPD02.GPD01 = "N380";
                GPD02.GPD02 = (dr["Y"] != System.DBNull.Value ? dr["Y"].ToString() : "");
                g.GPD.Add(GPD02);

                Dovoz_CP.GPD GPD03 = new Dovoz_CP.GPD();
                GPD03.GPD00 = g.GPD.Count + 1;
                GPD03.GPD01 = "9900";
                GPD03.GPD02 = (dr["Q"] != System.DBNull.Value ? dr["Q"].ToString() : "");
                g.GPD.Add(GPD03);

                Dovoz_CP.GPD GPD04 = new Dovoz_CP.GPD();
                GPD04.GPD00 = g.GPD.Count + 1;
                GPD04.GPD01 = "9900";
                GPD04.GPD02 = (dr["F"] != System.DBNull.Value ? dr["F"].ToString() : "");
                g.GPD.Add(GPD04);

                // Pro hodnotu 400 ve sloupci X přidej i doklad N018
                if (dr["X"] != System.DBNull.Value && dr["X"].ToString() == "400")
                {
                    Dovoz_CP.GPD GPD05 = new Dovoz_CP.GPD();
                    GPD05.GPD00 = g.GPD.Count + 1;
                    GPD05.GPD01 = "N018";
                    GPD05.GPD02 = (dr["W"] != System.DBNull.Value ? dr["W"].ToString() : "");
                    g.GPD.Add(GPD05);
                }

                // GMP01 stores the row label as text, the same i + 3 used in the name.
                g.GMP01 = (i + 3).ToString();

                #endregion Zboží
            }
            catch (Exception ex)
            {
                // Any failure in the block is rethrown as a new exception carrying the row label
                // and the original message, for example "Row: 5 >>> ..." for i = 2.
                throw new Exception("Row: " + ((i + 3).ToString() + " >>> " + ex.Message));
            }

            // The item is added only when the whole block succeeded, but header fields written
            // before a failure stay on d.
            d.G.Add(g);
        }

        /// <summary>
        /// Převod textové hodnoty na decimal
        /// </summary>
        /// <param name="value">textová hodnota z řádku</param>
        private decimal DBValueToDecimal(string value)
        {
            // TryParse uses the current culture. Text that does not parse, including an empty
            // string, yields 0 instead of an error, so the grouping sums treat such cells as zero.
            decimal ret = default(decimal);
            decimal.TryParse(value, out ret);
            return ret;
        }

        /// <summary>
        /// Zpracování datablocků pro dovoz CP 008
        /// </summary>
        private void PreprocessDovozCP008(ref Dovoz_CP.DovozCP d, ref System.Data.DataTable dt, ref System.Data.DataTable dtOriginal)
        {
            dt.Columns.Add(new DataColumn("NetWeight", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("GrossWeight", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("Amount", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("Quantity", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("Price", System.Type.GetType("System.Decimal")));
            dt.Columns.Add(new DataColumn("RN", System.Type.GetType("System.Int64")));
            dt.Columns.Add(new DataColumn("ListRN", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("MU", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("DES2", System.Type.GetType("System.String")));
            dt.Columns.Add(new DataColumn("ListInvoiceNo", System.Type.GetType("System.String")));

            // The renames let later steps and ProcessRowDovozCP008 refer to HS, DES, GO, DES_MU
            // and PREF. The source table needs columns A, I, B, D and K, or the rename throws.
            dt.Columns["A"].ColumnName = "HS";
            dt.Columns["I"].ColumnName = "DES";
            dt.Columns["B"].ColumnName = "GO";
            dt.Columns["D"].ColumnName = "DES_MU";
            dt.Columns["K"].ColumnName = "PREF";

            int i = 0;

            // Číslování všech datových řádků
            foreach (DataRow dr in dt.Rows)
            {
                // RN numbers every row from 1 in table order, including the first row, so RN
                // values match row positions in dtOriginal.
                i++;
                dr["RN"] = i;
            }

            // Uloží kopii originálních hodnot
            dtOriginal = dt.Copy();

            // Odstranění prvního řádku a řádků bez hodnoty HS
            i = 0;
            // The first row and every row with a blank HS are marked for deletion; the empty
            // branch keeps the rest.
            foreach (DataRow dr in dt.Rows)
            {
                i++;
                if (i > 1 && dr["HS"] != System.DBNull.Value && dr["HS"].ToString().Trim() != "")
                {
                    // Není prázdný
                }
                else
                {
                    dr.Delete();
                }
            }

            // AcceptChanges removes the rows marked deleted, so the Select below works only on the
            // kept rows.
            dt.AcceptChanges();

            // Filterování datového bloku pro sumarizaci hodnot
            DataRow[] rows;
            // Sorting by HS, GO, PREF and DES puts equal keys next to each other. The loop needs
            // this because it compares each row only with the previous key.
            rows = dt.Select("", "HS, GO, PREF, DES");
            DataTable dtNew;
            dtNew = dt.Clone();

            //Pomocné promenné pro mezisoučty
            DataRow dr2 = dtNew.NewRow();
            // rn lives outside the try block so the error message can report the RN of the row
            // that failed.
            Int64 rn = 0;
            string HS0 = "";
            string GO0 = "";
            string PF0 = "";
            string DSM0 = "";
            string HS0_OLD = "";
            string GO0_OLD = "";
            string PF0_OLD = "";
            string DSM0_OLD = "";

            foreach (DataRow dr in rows)
            {
                try
                {
                    rn = Convert.ToInt64(dr["RN"]);
                    if (dr["HS"] != System.DBNull.Value)
                        HS0 = dr["HS"].ToString().Trim();
                    else
                        HS0 = "";

                    if (dr["DES"] != System.DBNull.Value)
                        DSM0 = dr["DES"].ToString().Trim();
                    else
                        DSM0 = "";

                    if (dr["GO"] != System.DBNull.Value)
                        GO0 = dr["GO"].ToString().Trim();
                    else
                        GO0 = "";

                    if (dr["PREF"] != System.DBNull.Value)
                        PF0 = dr["PREF"].ToString().Trim();
                    else
                        PF0 = "";

                    // A new group row starts whenever the trimmed HS, GO, PREF or DES differs from
                    // the previous row. Rows with the same four values add into the current group.
                    if (dt.Rows.Count == 0 || HS0 != HS0_OLD || GO0 != GO0_OLD || PF0 != PF0_OLD || DSM0 != DSM0_OLD)  // Nahrání nového řádku
                    {
                        dr2 = dtNew.NewRow();
                        HS0_OLD = HS0;
                        DSM0_OLD = DSM0;
                        GO0_OLD = GO0;
                        PF0_OLD = PF0;
                        dr2["HS"] = HS0;
                        dr2["GO"] = GO0;
                        dr2["PREF"] = PF0;
                        dr2["DES"] = DSM0;
                        dr2["ListRN"] = "";
                        dr2["NetWeight"] = 0;
                        dr2["GrossWeight"] = 0;
                        dr2["Amount"] = 0;
                        dr2["Quantity"] = 0;
                        dr2["Price"] = 0;
                        dr2["ListInvoiceNo"] = "";
                        // H and J are taken from the first row of each group only.
                        dr2["H"] = dr["H"];
                        dr2["J"] = dr["J"];
                        dtNew.Rows.Add(dr2);
                    }

                    // ListRN grows by a leading comma per source row, so a group built from rows
                    // 2, 5 and 7 reads ",2,5,7".
                    dr2["ListRN"] = dr2["ListRN"].ToString() + "," + rn;
                    // Weights, amount and price are summed from E, F, C and G through
                    // DBValueToDecimal, so unparsable cells add 0.
                    dr2["NetWeight"] = (Decimal)dr2["NetWeight"] + DBValueToDecimal(dr["E"].ToString());
                    dr2["GrossWeight"] = (Decimal)dr2["GrossWeight"] + DBValueToDecimal(dr["F"].ToString());
                    dr2["Amount"] = (Decimal)dr2["Amount"] + DBValueToDecimal(dr["C"].ToString());
                    dr2["Price"] = (Decimal)dr2["Price"] + DBValueToDecimal(dr["G"].ToString());
                    string strtmp = "";
                    // An empty J gives an empty invoice number, which adds a lone "#" once; empty
                    // pieces are skipped when the list is split later.
                    if (dr["J"] != System.DBNull.Value && dr["J"].ToString().Trim() != "")
                        strtmp = dr["J"].ToString().Trim();

                    // The "#" prefix marks each invoice number, so the same invoice is stored only
                    // once per group. The check matches whole numbers between "#" marks, so "#12"
                    // is not found inside "#123".
                    if ((dr2["ListInvoiceNo"].ToString() + "#").IndexOf("#" + strtmp + "#") < 0)
                        dr2["ListInvoiceNo"] = dr2["ListInvoiceNo"].ToString() + "#" + strtmp;

                    // DES_MU ends up holding the last non-blank value in the group.
                    if (dr["DES_MU"] != System.DBNull.Value && dr["DES_MU"].ToString().Trim() != "")
                        dr2["DES_MU"] = dr["DES_MU"].ToString().Trim();
                }
                catch (Exception ex)
                {
                    throw new Exception("Row: " + rn.ToString() + " >>> " + ex.Message);
                }
            }

            // dt is passed by ref, so the caller's table is replaced by the grouped table.
            dt = dtNew;

            // Filterování datového bloku pro sumarizaci hodnot na celní sazebník
            rows = dt.Select("", "HS, GO, PREF, DES");
            // The second pass groups by HS, GO and PREF only, so first-pass groups that differ
            // only in description are merged here.
            dtNew = dt.Clone();

            //Pomocné promenné pro mezisoučty
            dr2 = dt.NewRow();
            rn = 0;
            HS0 = "";
            GO0 = "";
            PF0 = "";
            HS0_OLD = "";
            GO0_OLD = "";
            PF0_OLD = "";

            foreach (DataRow dr in rows)
            {
                try
                {
                    if (dr["HS"] != System.DBNull.Value)
                        HS0 = dr["HS"].ToString().Trim();
                    else
                        HS0 = "";

                    if (dr["DES"] != System.DBNull.Value)
                        DSM0 = dr["DES"].ToString().Trim();
                    else
                        DSM0 = "";

                    if (dr["GO"] != System.DBNull.Value)
                        GO0 = dr["GO"].ToString().Trim();
                    else
                        GO0 = "";

                    if (dr["PREF"] != System.DBNull.Value)
                        PF0 = dr["PREF"].ToString().Trim();
                    else
                        PF0 = "";

                    if (dt.Rows.Count == 0 || HS0 != HS0_OLD || GO0 != GO0_OLD || PF0 != PF0_OLD)  // Nahrání nového řádku
                    {
                        dr2 = dtNew.NewRow();
                        HS0_OLD = HS0;
                        GO0_OLD = GO0;
                        PF0_OLD = PF0;
                        dr2["HS"] = HS0;
                        dr2["GO"] = GO0;
                        dr2["PREF"] = PF0;
                        // The merged row's DES and DES2 start from the tariff description looked
                        // up for HS, and MU comes from the unit lookup.
                        dr2["DES"] = GetDescription(HS0);
                        dr2["DES2"] = dr2["DES"];
                        dr2["NetWeight"] = 0;
                        dr2["GrossWeight"] = 0;
                        dr2["Amount"] = 0;
                        dr2["Quantity"] = 0;
                        dr2["Price"] = 0;
                        dr2["MU"] = GetMeasurementUnit(HS0);
                        dr2["ListRN"] = "";
                        dr2["H"] = dr["H"];
                        dr2["J"] = dr["J"];
                        dtNew.Rows.Add(dr2);
                    }

                    // ListRN strings already begin with commas, so plain concatenation turns
                    // ",2,5" plus ",7" into ",2,5,7".
                    dr2["ListRN"] = dr2["ListRN"].ToString() + dr["ListRN"].ToString();
                    // These casts rely on the first pass having filled every sum column with a
                    // decimal.
                    dr2["NetWeight"] = (Decimal)dr2["NetWeight"] + (Decimal)dr["NetWeight"];
                    dr2["GrossWeight"] = (Decimal)dr2["GrossWeight"] + (Decimal)dr["GrossWeight"];
                    dr2["Amount"] = (Decimal)dr2["Amount"] + (Decimal)dr["Amount"];
                    dr2["Price"] = (Decimal)dr2["Price"] + (Decimal)dr["Price"];

                    if (dr["DES_MU"] != System.DBNull.Value && dr["DES_MU"].ToString().Trim() != "")
                        dr2["DES_MU"] = dr["DES_MU"].ToString().Trim();

                    // Each source row appends its description and amount, and the unit suffix
                    // follows the merged row's current DES_MU. A row with DES "shoes", Amount 3
                    // and DES_MU NPR adds "; shoes 3 " and then " párů".
                    dr2["DES"] = dr2["DES"].ToString() + "; " + dr["DES"].ToString() + " " + dr["Amount"].ToString() + " ";
                    if (dr2["DES_MU"].ToString() == "NAR") dr2["DES"] = dr2["DES"].ToString() + " ks";
                    if (dr2["DES_MU"].ToString() == "NPR") dr2["DES"] = dr2["DES"].ToString() + " párů";
                    if (dr2["DES_MU"].ToString() == "MTR") dr2["DES"] = dr2["DES"].ToString() + " m";
                    if (dr2["DES_MU"].ToString() == "MTK") dr2["DES"] = dr2["DES"].ToString() + " m2";

                    // DES2 collects the same descriptions without amounts or units.
                    dr2["DES2"] = dr2["DES2"].ToString() + "; " + dr["DES"].ToString();

                    string[] strListInvoiceNo;
                    // Invoice numbers from the first pass are split on "#" and merged with the
                    // same whole-number check, so each number appears once per tariff group.
                    strListInvoiceNo = dr["ListInvoiceNo"].ToString().Split('#');

                    foreach (string strtmp in strListInvoiceNo)
                    {
                        if (!string.IsNullOrEmpty(strtmp))
                        {
                            if ((dr2["ListInvoiceNo"].ToString() + "#").IndexOf("#" + strtmp + "#") < 0)
                                dr2["ListInvoiceNo"] = dr2["ListInvoiceNo"].ToString() + "#" + strtmp;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // This message reports the group's ListRN, which lists every source row merged
                    // into it.
                    throw new Exception("Row: " + dr["ListRN"].ToString() + " >>> " + ex.Message);
                }
            }

            // Each row of dt is now one tariff group, ready for ProcessRowDovozCP008.
            dt = dtNew;
        }

        /// <summary>
        /// Zpracování datablocků pro dovoz CP 008
        /// </summary>        
        private void ProcessRowDovozCP008(Dovoz_CP.DovozCP d, System.Data.DataRow dr, int i)
        {
            // As in CP 007, each item starts as a deep copy of d.G[0], so the declaration must
            // already hold one item.
            Dovoz_CP.G g = (Dovoz_CP.G)d.G[0].DeepCopy();

            try
            {
                // Only the row with index 0 sets the currency, its exchange rate and H06. It uses
                // H and J, which grouping copied from the first source row of that group.
                if (i == 0)
                {
                    // Hlavička
                    if (dr["H"] != System.DBNull.Value)
                    {
                        d.TRAN01 = dr["H"].ToString();
                        d.TRAN03 = GetExchangeRate(d.TRAN01);
                    }

                    if (dr["J"] != System.DBNull.Value)
                        d.H06 = dr["J"].ToString();
                }

                // TRAN02 becomes the total of all group prices over the calls, while each item
                // keeps its own price in GDV111A.
                if (!d.TRAN02.IsSet)
                    d.TRAN02 = 0;

                d.TRAN02 = d.TRAN02 + (Decimal)dr["Price"];
                g.GDV111A = (Decimal)dr["Price"];

                g.GZB01 = dr["HS"].ToString();
                // Unlike CP 007, the unit is looked up without a length check; the code is then
                // split at eight characters the same way.
                g.GMJ01 = GetMeasurementUnit(g.GZB01);

                if (g.GZB01.Length > 8)
                {
                    g.GZB02 = g.GZB01.Substring(8);
                    g.GZB01 = g.GZB01.Substring(0, 8);
                }

                g.G04 = dr["DES"].ToString();
                // Descriptions longer than 590 characters are cut and marked with "...", giving at
                // most 593 characters.
                if (g.G04.Length > 590)
                    g.G04 = g.G04.Substring(0, 590) + "...";

                g.G08 = (Decimal)dr["NetWeight"];
                g.G06 = (Decimal)dr["GrossWeight"];

                if (!d.H45.IsSet)
                    d.H45 = 0;

                d.H45 = d.H45 + g.G06; // Suma hrubých hmotností

                // For unit KGM the quantity is the net weight; for any other unit it is the summed
                // Amount.
                g.GMJ02 = (g.GMJ01 == "KGM" ? g.G08 : (Decimal)dr["Amount"]);

                string strtmp = "";
                // A missing PREF column is tolerated and leaves strtmp empty. Only the value "300"
                // is written to G12.
                try
                {
                    strtmp = dr["PREF"].ToString();
                }
                catch { }

                if (strtmp == "300")
                    g.G12 = strtmp;

                g.G21 = dr["GO"].ToString();
                // Here the price and currency are joined with a space and false is passed as a
                // second argument, unlike the CP 007 call. The result is then rounded up into G13.
                g.G13Dec = PriceConverToCZK(dr["Price"].ToString().Trim() + " " + d.TRAN01, false);
                g.G13 = Convert.ToInt64(Math.Ceiling(g.G13Dec)); // Fakturovaná hodnota

                // Načtení všech faktur
                string[] strListInvoiceNo;
                // Each non-empty invoice number from the grouped list becomes one N380 document,
                // numbered on from the documents already on the item.
                strListInvoiceNo = dr["ListInvoiceNo"].ToString().Split('#');

                foreach (string strListInvoiceNoTmp in strListInvoiceNo)
                {
                    if (!string.IsNullOrEmpty(strListInvoiceNoTmp))
                        g.GPD.Add(new Dovoz_CP.GPD()
                        {
                            GPD00 = g.GPD.Count + 1,
                            GPD01 = "N380",
                            GPD02 = strListInvoiceNoTmp
                        });
                }

                // The source row list is passed to FormatListRN with 35, and each string it
                // returns becomes one 9900 document.
                strListInvoiceNo = FormatListRN(dr["ListRN"].ToString(), 35);

                foreach (string strListInvoiceNoTmp in strListInvoiceNo)
                {
                    g.GPD.Add(new Dovoz_CP.GPD()
                    {
                        GPD00 = g.GPD.Count + 1,
                        GPD01 = "9900",
                        GPD02 = strListInvoiceNoTmp
                    });
                }
            }
            catch (Exception ex)
            {
                // Failures are reported with the group's ListRN, which names the original rows.
                throw new Exception("Row: " + dr["ListRN"].ToString() + " >>> " + ex.Message);
            }

            // The item is appended only if every step succeeded, but TRAN02 and H45 already
            // include this row's values if a later step failed.
            d.G.Add(g);
        }
    }
}
