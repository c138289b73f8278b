/*
 * Turns spreadsheet rows into DovozZNH declaration documents for three import variants (001, 003
 * and 006). The Check methods test rows against optional text lists stored next to the executable;
 * they show a modal error list and return false when any row matches. The Preprocess methods pad
 * the table to 41 columns, rename one column to "Weight" and add a "VR" column, filled for 001 and
 * 006 from a VAT-rate workbook. Each ProcessRow method then builds one document from a group of
 * rows and returns its string form, or null. CountCharges spreads a whole number of charges over
 * rows in proportion to a weight column.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using GoodsItem2 = ZallaDor.Ncts.Klient.Dovoz_ZNH.G;
using AdditionalInfo = ZallaDor.Ncts.Klient.Dovoz_ZNH.GPD;
using Package = ZallaDor.Ncts.Klient.Dovoz_ZNH.GPA;

namespace ZallaDor.Ncts.Klient.Import
{
    public partial class ImportTools
    {
        private bool CheckHSCDovozZNH001(ref DataTable dt)
        {
            // The list is read from the executable's folder. If the file is missing, the check
            // passes without looking at any row.
            string fn = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ImportZNH001UnallowedHSC.txt");
            if (!File.Exists(fn)) return true;
            string[] sLines = File.ReadAllLines(fn);
            int i = 0;
            string result = "";
            // i counts table rows from 0, and the reported spreadsheet row is i + 3. A row is
            // added to the list once for every listed prefix it matches, so it can appear more
            // than once.
            foreach (DataRow dr in dt.Rows)
            {
                string hsc = dr[ColHsCode].ToString();
                foreach (string s in sLines)
                {
                    // Each non-blank line is a prefix. For example, the line "4901" flags HS codes
                    // "490110" and "4901". Lines are not trimmed before the StartsWith test.
                    if (string.IsNullOrEmpty(s.Trim())) continue;
                    if (hsc.StartsWith(s))
                        result += (i + 3) + ",";
                }
                i++;
            }
            if (result != "")
            {
                result = "Řádek excelu: " + result;
                FormErrLog frm = new FormErrLog(result);
                frm.Text = "Zakázané HS";
                frm.ShowDialog();
                return false;
            }
            return true;

        }

        private bool CheckCompanyIdentifierDovozZNH001(ref DataTable dt)
        {
            string fn = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "ImportZNH001CompanyIdentifier.txt");
            if (!File.Exists(fn)) return true;
            string[] sLines = File.ReadAllLines(fn);
            int i = 0;
            string result = "";
            foreach (DataRow dr in dt.Rows)
            {
                // Both cells and each list entry are wrapped in spaces, so only whole
                // space-separated tokens match. For example, the entry "X1" matches " A X1 B " but
                // not " AX1 ".
                string zu = " " + dr[6].ToString() + " ";
                bool bZU = false;
                string dokl = " " + dr[ColActiveTransportType].ToString() + " ";
                bool bDokl = false;
                foreach (string s in sLines)
                {
                    if (string.IsNullOrEmpty(s.Trim())) continue;
                    string sRow = " " + s + " ";
                    if (zu.Contains(sRow)) bZU = true;
                    if (dokl.Contains(sRow)) bDokl = true;
                }
                // A row is flagged only when some listed token occurs in column 6 and some listed
                // token occurs in the transport-type column. The two tokens may differ.
                if (bZU & bDokl)
                    result += (i + 3) + ",";
                i++;
            }
            if (result != "")
            {
                result = "Řádek excelu: " + result;
                FormErrLog frm = new FormErrLog(result);
                frm.Text = "Zásilky od firmy/pro firmy";
                frm.ShowDialog();
                return false;
            }
            return true;
        }

        private void PreprocessDovozZNH001(ref DataTable dt, string filePath)
        {
            // Later code reads fixed indexes up to 40, so short sheets are padded with unnamed
            // columns first.
            while (dt.Columns.Count < 41)
            {
                dt.Columns.Add();
            }
            dt.Columns[ColConsigneePostcode].ColumnName = "Weight";

            // The VAT workbook is looked up in the folder of the imported file, and its third
            // table is used.
            string fileEu = Path.Combine(Path.GetDirectoryName(filePath), "vat_rates_en.xlsx");
            DataTable dtDPH = XlsToDs(fileEu, false).Tables[2]; // DS tables
            dt.Columns.Add(new DataColumn("VR", Type.GetType("System.String")));
            foreach (DataRow dr in dt.Rows)
            {
                dr["VR"] = "";
                // Only rows whose first cell trims to a two-character code are looked up. Other
                // rows, and codes with no match in Column1, keep an empty VR.
                if (dr[0] == DBNull.Value) continue;
                if (dr[0].ToString().Trim().Length != 2) continue;
                DataRow[] rows = dtDPH.Select("Column1 ='" + dr[0].ToString().Trim() + "'");
                if (rows.Length == 0) continue;
                // When several rows share the code, the first match's fifth column is used.
                dr["VR"] = rows[0][4].ToString();

            }
        }


        private string DelBrackets(string s)
        {
            if (s == null) return null;
            // Brackets become spaces, and then one pass collapses triple and then double spaces.
            // For example, "A (B) C" becomes "A  B  C" and then "A B C". Longer runs can leave
            // double spaces.
            return s.Replace("(", " ").Replace(")", " ").Replace("   ", " ").Replace("  ", " ");
        }
        private string CyrConvert(string s)
        {
            // Without a database the text is returned unchanged.
            if (Database == null) return s;
            return Database.ConvertCyrillicToLatin(s);
        }


        //  <summary>
        /// Pokusi se najit v retezci mezeru dostatecne daleko od zacatku a ukousne jej od teto mezery 
        //  </summary>
        //  <param name="axLenght">Axial lenght - Vzdalenost od zacatku</param>
        private string ApproximatelyCut(string s, int axLenght, int maxLenght)
        {
            // Strings no longer than axLenght are returned unchanged, whatever maxLenght is.
            if (s == null || axLenght <= 0 || maxLenght <= 0 || s.Length <= axLenght) return s;
            // The search starts at axLenght, so i is either -1 or at least axLenght. For example,
            // "ABCDE FGH" with axLenght 3 is cut at index 5 to "ABCDE". With maxLenght 4, the next
            // step shortens it to "ABCD". When no space is found, only the maxLenght cap applies.
            int i = s.IndexOf(" ", axLenght);

            if (i > 0)
            {
                s = s.Substring(0, i);
            }
            if (s.Length > maxLenght)
            {
                s = s.Substring(0, maxLenght);
            }
            return s;
        }

        /// <summary>
        /// Builds one declaration from the rows in sdt. Header fields are overwritten by each row,
        /// so the last row's values win. H45 sums the weights, and each row adds one goods item.
        /// </summary>
        private string ProcessRowDovozZNH001(XmlDocument def, DataTable sdt, int i, DataTable dt, string code = "")
        {
            DovozZNH r = new DovozZNH(def);
            // The definition's first goods item serves as the template for every item. The list is
            // emptied so that only imported rows remain.
            GoodsItem2 gtemplate = (GoodsItem2)r.G[0];
            r.G.Clear();
            bool bHSTest = true;
            foreach (DataRow dr in sdt.Rows)
            {
                try
                {
                    // A blank first cell in any row discards the whole document, including items
                    // already built.
                    if (dr[0] == DBNull.Value || dr[0].ToString().Trim() == "") return null; // B
                    GoodsItem2 f = gtemplate.DeepCopy();
                    // Item numbers run 1, 2, 3 in row order.
                    f.G01 = r.G.Count + 1;
                    r.G.Add(f);
                    r.TCR01 = dr[6].ToString();
                    r.TCR02 = ApproximatelyCut(dr[7].ToString(), ColHsCode, 100);
                    r.TCR03 = dr[8].ToString();
                    r.TCR04 = ApproximatelyCut(DelBrackets(dr[9].ToString()), ColHsCode, 35);
                    r.TCR05 = dr[1].ToString();
                    r.TCE01 = r.TDKL01 = dr[ColActiveTransportType].ToString(); ;
                    r.TCE02 = r.TDKL02 = ApproximatelyCut(dr[ColActiveTransportId].ToString(), ColHsCode, 100);
                    r.TCE03 = r.TDKL03 = dr[ColActiveTransportNation].ToString();
                    r.TCE04 = r.TDKL04 = ApproximatelyCut(DelBrackets(dr[ColCuVystup].ToString()), ColHsCode, 35);
                    r.TCE05 = r.TDKL05 = dr[0].ToString(); 
                    r.TCE12 = r.TDKL14 = dr[ColConsigneeStreet].ToString();

                    if (!r.H45.IsSet) r.H45 = 0m;
                    // The gross weight is summed in decimal. For example, rows with 1.5 and 2.25
                    // give H45 = 3.75.
                    r.H45 = (decimal)r.H45 + (decimal)(DesetinneCislo)dr[ColConsigneePostcode].ToString();
                    f.G_GrossMass = dr[ColConsigneePostcode].ToString();
                    r.H88 = dr[35].ToString().Trim();

                    f.GZB01 = dr[ColHsCode].ToString();
                    // The HS code is cut to its first six characters before the description
                    // lookup, so "49011000" becomes "490110".
                    if (f.GZB01 != null && f.GZB01.Length > 6) f.GZB01 = f.GZB01.Substring(0, 6);
                    f.G04 = codeLists.GetHSDescription6(f.GZB01);

                    // The description is extended to "description;invoice;countks".
                    f.G04 += ";" + dr[ColInvoiceNum].ToString();
                    f.G04 += ";" + dr[ColCenaCizi].ToString() + "ks"; ;

                    if (r.H88 != "") f.G25D = "F48";
                    // The package country code is "750" unless the template item already had a
                    // package, in which case that package's code is kept. This read must happen
                    // before the package list is cleared.
                    string kodZemeOdeslani = "750";
                    if (f.GPA.Count > 0) kodZemeOdeslani = ((Package)f.GPA[0]).GPA01;
                    f.GPA.Clear();
                    int iPocetKusu = 1;
                    try
                    {
                        // A non-integer count in column 40 leaves the piece count at 1.
                        iPocetKusu = Convert.ToInt32(dr[40].ToString());
                    }
                    catch
                    { }
                    // A package is added only when column 37 holds text.
                    if (dr[37].ToString().Trim() != "")
                        f.GPA.Add(new Package(kodZemeOdeslani, dr[37].ToString(), iPocetKusu, null, new CeleCislo()));
                    f.GPD.Add(new AdditionalInfo("9900", (i + 1).ToString()));
                    f.GPD.Add(new AdditionalInfo("9900", dr[5].ToString()));
                    if (dr[ColExitCopy].ToString().Trim() != "")
                        f.GPD.Add(new AdditionalInfo("9900", dr[ColExitCopy].ToString()));

                    string sEr = "";
                    try
                    {
                        // sEr always comes from the group's first row, not the current row. A
                        // missing column leaves it empty.
                        sEr = sdt.Rows[0][39].ToString();
                    }
                    catch
                    {
                    }
                    // A 12-character value with "-" at index 3 is stored under code N741. Any
                    // other value, including an empty one, is stored under 9900.
                    if (sEr.Length == 12 && sEr.Substring(3, 1) == "-")
                        f.GPD.Add(new AdditionalInfo("N741", sEr));
                    else
                        f.GPD.Add(new AdditionalInfo("9900", sEr));

                    // Only the first item adds the sEr and column-5 parts to the name. Every row
                    // then appends "/INDEX", and the result is cut to 100 characters.
                    if (f.G01.IsSet && f.G01 == 1)
                    {
                        r.Nazev += "*" + sEr;
                        r.Nazev += "*" + dr[5].ToString();
                    }
                    r.Nazev += "/" + dr["INDEX"].ToString();
                    if (r.Nazev.Length > 100) r.Nazev = r.Nazev.Substring(0, 100);

                    f.GHZ01 = dr[ColSuppUnit].ToString();
                    f.GHZ02 = dr[ColDescription].ToString();
                    // The foreign-currency amount is rounded up to two decimals. For example,
                    // 12.341 becomes 1234.1, then 1235, then 12.35.
                    f.GHZ02 = (decimal)Math.Ceiling((decimal)f.GHZ02 * 100) / 100;
                    f.GHZ_Kurz = codeLists.GetExchangeRate(f.GHZ01);


                    // Values in the second currency are set only when column 38 is filled, and
                    // they reuse the first currency and its rate.
                    if (dr[38] != DBNull.Value && dr[38].ToString().Trim() != "")
                    {
                        f.GVV01 = f.GHZ01;
                        f.GVV02 = dr[38].ToString();
                        f.GVV_Kurz = f.GHZ_Kurz;
                    }

                    if (r.Poznamka == null) r.Poznamka = "";
                    // Poznamka ends up as "code#VR" from the last row, using the VAT rate that the
                    // preprocessing step added.
                    r.Poznamka = dr[0].ToString() + "#" + dr["VR"].ToString();

                    // HS codes in these chapter-49 prefixes set G25D to "0D0", which replaces
                    // "F48", except when code is "DovozZNH005". Any other code turns off the
                    // clearing step that runs after the loop.
                    if (
                        (f.GZB01.StartsWith("4901") || f.GZB01.StartsWith("4903") || f.GZB01.StartsWith("4904") ||
                        f.GZB01.StartsWith("4905")) || f.GZB01.StartsWith("4911"))
                    {
                        if (code != "DovozZNH005")
                            f.G25D = "0D0";
                    }
                    else
                    {
                        bHSTest = false; // nebude se negenerovat prazdny node. 
                    }


                }
                catch (Exception excp)
                {
                    // The thrown exception carries the row's INDEX and the original message.
                    throw new Exception("Row: " + dr["INDEX"].ToString() + " >>> " + excp.Message);
                }
            }
            // The clearing step runs only when every item had one of the listed prefixes, or when
            // there were no rows at all. It blanks H88, the header fields and every item's GZB05.
            if (bHSTest)
            {
                // nebude se negenerovat prazdny node
                r.H88 = null;
                r.POPL01 = null;
                r.GU01 = null;
                r.GUF01 = null;
                r.GUF03 = null;
                foreach (GoodsItem2 f in r.G)
                {
                    f.GZB05 = null;
                }
            }
            return r.ToString();
        }


        /// <summary>
        /// Makes the same column layout as the 001 variant. VR is set to an empty string for every
        /// row, because this variant has no VAT lookup.
        /// </summary>
        private void PreprocessDovozZNH003(ref DataTable dt, string filePath)
        {
            while (dt.Columns.Count < 41)
            {
                dt.Columns.Add();
            }
            dt.Columns[ColConsigneePostcode].ColumnName = "Weight";

            dt.Columns.Add(new DataColumn("VR", Type.GetType("System.String")));
            foreach (DataRow dr in dt.Rows)
            {
                dr["VR"] = "";
            }
        }

        /// <summary>
        /// Builds a 003 declaration with the same row-to-item scheme and the same null-on-blank-row
        /// rule as 001. Text fields are copied without shortening or bracket removal.
        /// </summary>
        private string ProcessRowDovozZNH003(XmlDocument def, DataTable sdt, int i, DataTable dt)
        {
            DovozZNH r = new DovozZNH(def);
            GoodsItem2 gtemplate = (GoodsItem2)r.G[0];
            r.G.Clear();
            foreach (DataRow dr in sdt.Rows)
            {
                try
                {
                    if (dr[0] == DBNull.Value || dr[0].ToString().Trim() == "") return null; // B
                    GoodsItem2 f = gtemplate.DeepCopy();
                    f.G01 = r.G.Count + 1;
                    r.G.Add(f);
                    // Poznamka keeps the last non-empty currency cell seen. Empty cells do not
                    // overwrite it.
                    if (dr[ColCurrency] != DBNull.Value && dr[ColCurrency].ToString().Length > 0)
                        r.Poznamka = dr[ColCurrency].ToString();
                    r.TCR01 = dr[6].ToString();
                    r.TCR02 = dr[7].ToString();
                    r.TCR03 = dr[8].ToString();
                    r.TCR04 = dr[9].ToString();
                    r.TCR05 = dr[1].ToString();
                    r.TCE01 = r.TDKL01 = dr[ColActiveTransportType].ToString();
                    r.TCE02 = r.TDKL02 = dr[ColActiveTransportId].ToString();
                    r.TCE03 = r.TDKL03 = dr[ColActiveTransportNation].ToString();
                    r.TCE04 = r.TDKL04 = dr[ColCuVystup].ToString();
                    r.TCE05 = r.TDKL05 = dr[0].ToString();
                    r.TCE12 = r.TDKL14 = dr[ColConsigneeStreet].ToString();
                    if (!r.H45.IsSet) r.H45 = 0m;
                    r.H45 = (decimal)r.H45 + (decimal)(DesetinneCislo)dr[ColConsigneePostcode].ToString();
                    // H44 is set, not summed, so the last row's value wins.
                    r.H44 = dr[ColCenaCizi].ToString();
                    r.H88 = dr[35].ToString().Trim();
                    // Dots are removed before the cut to six characters, so "4901.99.00" becomes
                    // "490199".
                    f.GZB01 = dr[ColHsCode].ToString().Replace(".", "");
                    if (f.GZB01 != null && f.GZB01.Length > 6) f.GZB01 = f.GZB01.Substring(0, 6);
                    // R203 is set only when H88 is empty and the code starts with 4901.
                    if (string.IsNullOrEmpty(r.H88) && f.GZB01 != null && f.GZB01.Length >= 4 && f.GZB01.StartsWith("4901")) f.GZB05 = "R203";
                    f.G04 = codeLists.GetHSDescription6(f.GZB01);
                    f.G04 += ";" + dr[ColInvoiceNum].ToString();
                    f.G04 += ";" + dr[ColCenaCizi].ToString() + "ks"; ;
                    f.G25 = "C07";
                    // A non-empty H88 clears the header fields GU01, GUF01, GUF03 and POPL01 and
                    // marks the item F48.
                    if (r.H88 != null && r.H88.Trim() != "")
                    {
                        r.GU01 = null;
                        r.GUF01 = null;
                        r.GUF03 = null;
                        r.POPL01 = null;
                        f.G25D = "F48";
                    }
                    int iPocetKusu = 1;
                    try
                    {
                        // A count that cannot be converted leaves the piece count at 1.
                        iPocetKusu = (int)(CeleCislo)dr[ColPackageCount].ToString();
                    }
                    catch
                    {
                    }
                    // Packages use kind "337" with the net-mass column as their second argument,
                    // and are added only when that cell is filled.
                    if (dr[ColNetMass].ToString().Trim() != "")
                        f.GPA.Add(new Package("337", dr[ColNetMass].ToString(), iPocetKusu, null, new CeleCislo()));
                    if (dr[5].ToString().Trim() != "")
                    {
                        f.GPD.Add(new AdditionalInfo("N741", dr[5].ToString()));
                        r.Nazev = dr[5].ToString();
                        r.H06 = dr[5].ToString();
                    }
                    f.GHZ01 = dr[ColSuppUnit].ToString();
                    f.GHZ02 = dr[ColDescription].ToString();
                    f.GHZ02 = (decimal)Math.Ceiling((decimal)f.GHZ02 * 100) / 100;
                    try
                    {
                        // If the rate lookup fails, the rate is left as it came from the template
                        // copy and the import continues.
                        f.GHZ_Kurz = codeLists.GetExchangeRate(f.GHZ01);
                    }
                    catch { }
                }
                catch (Exception excp)
                {
                    throw new Exception("Row: " + dr["INDEX"].ToString() + " >>> " + excp.Message);
                }

            }
            return r.ToString();
        }


        private void PreprocessDovozZNH006(ref DataTable dt, string filePath)
        {
            while (dt.Columns.Count < 41)
            {
                dt.Columns.Add();
            }
            dt.Columns[ColConsigneePostcode].ColumnName = "Weight";

            // Only the final value, the ".xls" workbook in the imported file's folder, is used.
            // The VR fill works as in the 001 variant.
            string fileEu = "vat_rates_en.xlsx";
            fileEu = "vat_rates_en.xls";
            fileEu = Path.Combine(Path.GetDirectoryName(filePath), fileEu);
            DataTable dtDPH = XlsToDs(fileEu, false).Tables[2];
            dt.Columns.Add(new DataColumn("VR", Type.GetType("System.String")));
            foreach (DataRow dr in dt.Rows)
            {
                dr["VR"] = "";
                if (dr[0] == DBNull.Value) continue;
                if (dr[0].ToString().Trim().Length != 2) continue;
                DataRow[] rows = dtDPH.Select("Column1 ='" + dr[0].ToString().Trim() + "'");
                if (rows.Length == 0) continue;
                dr["VR"] = rows[0][4].ToString();

            }
        }

        /// <summary>
        /// Builds a 006 declaration. First, it maps goods item numbers to the MRN of a matching
        /// DovozDU record, found through the reference in column 4 of the first row. Then it
        /// creates one item per row, as the other variants do.
        /// </summary>
        private string ProcessRowDovozZNH006(XmlDocument def, DataTable sdt, int i, DataTable dt, string code = "")
        {
            DovozZNH r = new DovozZNH(def);
            GoodsItem2 gtemplate = (GoodsItem2)r.G[0];
            r.G.Clear();
            bool bHSTest = true;

            string tdTMSN = sdt.Rows.Count > 0 ? sdt.Rows[0][4].ToString() : "";

            Dictionary<int, Tuple<string, int>> dovozDUPolozky = new Dictionary<int, Tuple<string, int>>();


            string temporaryStorageOperation_MRN = null;
            int ZNH006IDSmJPR = ColActiveTransportType;
            // The query therefore always filters on Metadata_Stav = 1.
            ZNH006IDSmJPR = 1;

            if (!string.IsNullOrEmpty(tdTMSN))
            {
                try
                {


                    // Single quotes in the reference are doubled so it can be embedded as a SQL
                    // string literal. Only active DovozDU records are matched.
                    string sqlDovozDU = $@"
                SELECT DISTINCT 
                    du.temporaryStorageOperation_MRN,
                    gi.declarationGoodsItemNumber
                FROM DovozDU du
                INNER JOIN DovozDU_consignmentHouseLevel chl ON chl.DovozDUUUID = du.UUID
                INNER JOIN DovozDU_goodsItem gi ON gi.consignmentHouseLevelUUID = chl.UUID
                WHERE du.Metadata_Aktivni = 1
                    AND du.Metadata_Stav = {ZNH006IDSmJPR}
                    AND chl.transportDocumentHouseLevel_referenceNumber = '{tdTMSN.Replace("'", "''")}'
					AND chl.DovozDUUUID IS NOT NULL
                ORDER BY gi.declarationGoodsItemNumber";

                    DataTable dtDovozDU = Database.NactiData(sqlDovozDU);


                    if (dtDovozDU.Rows.Count > 0)
                    {

                        // The MRN is taken from the first result row only and applied to every
                        // goods item number.
                        if (dtDovozDU.Rows[0]["temporaryStorageOperation_MRN"] != DBNull.Value)
                        {
                            temporaryStorageOperation_MRN = dtDovozDU.Rows[0]["temporaryStorageOperation_MRN"].ToString();
                        }


                        foreach (DataRow drDU in dtDovozDU.Rows)
                        {
                            int? declarationGoodsItemNumber = null;

                            if (drDU["declarationGoodsItemNumber"] != DBNull.Value)
                            {
                                declarationGoodsItemNumber = Convert.ToInt32(drDU["declarationGoodsItemNumber"]);
                            }


                            // Without an MRN the map stays empty. For a duplicate item number, the
                            // first entry is kept.
                            if (!string.IsNullOrEmpty(temporaryStorageOperation_MRN) && declarationGoodsItemNumber != null)
                            {
                                if (!dovozDUPolozky.ContainsKey(declarationGoodsItemNumber.Value))
                                {
                                    dovozDUPolozky.Add(declarationGoodsItemNumber.Value,
                                        new Tuple<string, int>(temporaryStorageOperation_MRN, declarationGoodsItemNumber.Value));
                                }
                            }
                        }

                    }
                }
                catch (Exception ex)
                {
                    // V případě chyby pokračujeme bez informací o DovozDU
                    System.Diagnostics.Debug.WriteLine("Chyba při načítání DovozDU pro referenceNumber " + tdTMSN + ": " + ex.Message);
                }
            }


            foreach (DataRow dr in sdt.Rows)
            {
                try
                {
                    if (dr[0] == DBNull.Value || dr[0].ToString().Trim() == "") return null; // B
                    GoodsItem2 f = gtemplate.DeepCopy();
                    f.G01 = r.G.Count + 1;
                    r.G.Add(f);
                    r.Nazev = dr[4].ToString();
                    r.H06 = dr[4].ToString();
                    if (!r.H44.IsSet) r.H44 = 0;
                    // H44 sums column 41 as whole numbers across all rows.
                    r.H44 = r.H44 + (int)(CeleCislo)dr[41].ToString();
                    r.TCR01 = Database.ConvertCyrillicToLatin(dr[6].ToString());
                    r.TCR02 = ApproximatelyCut(Database.ConvertCyrillicToLatin(dr[7].ToString()), ColHsCode, 100);
                    r.TCR03 = dr[8].ToString();
                    r.TCR04 = ApproximatelyCut(DelBrackets(Database.ConvertCyrillicToLatin(dr[9].ToString())), ColHsCode, 35);
                    r.TCR05 = dr[1].ToString();
                    r.TCE01 = r.TDKL01 = Database.ConvertCyrillicToLatin(dr[ColActiveTransportType].ToString());
                    r.TCE02 = r.TDKL02 = ApproximatelyCut(Database.ConvertCyrillicToLatin(dr[ColActiveTransportId].ToString()), ColHsCode, 100);
                    r.TCE03 = r.TDKL03 = dr[ColActiveTransportNation].ToString();
                    r.TCE04 = r.TDKL04 = ApproximatelyCut(DelBrackets(Database.ConvertCyrillicToLatin(dr[ColCuVystup].ToString())), ColHsCode, 35);
                    r.TCE05 = r.TDKL05 = dr[0].ToString();
                    r.TCE12 = r.TDKL14 = dr[ColConsigneeStreet].ToString();
                    r.TCE13 = r.TDKL15 = dr[ColConsigneeName].ToString(); ;
                    if (!r.H45.IsSet) r.H45 = 0m;
                    r.H45 = (decimal)r.H45 + (decimal)(DesetinneCislo)dr[ColConsigneePostcode].ToString();
                    r.H88 = dr[35].ToString().Trim();

                    // Column 42 equal to "C07", with an empty H88, fills the guarantee fields. The
                    // next condition groups as (column 42 equal to "08C") or (H88 not empty), and
                    // either case clears those fields.
                    if (string.IsNullOrWhiteSpace(r.H88) && !string.IsNullOrWhiteSpace(dr[42].ToString()) && dr[42].ToString() == "C07")
                    {
                        r.POPL01 = "H";
                        r.GU01 = "9110";
                        r.GUF01 = "25CZ520000H001680";
                        r.GUF03 = "1963";
                    }
                    else if (!string.IsNullOrWhiteSpace(dr[42].ToString()) && dr[42].ToString() == "08C" || r.H88 != "")
                    {
                        r.POPL01 = null;
                        r.GU01 = null;
                        r.GUF01 = null;
                        r.GUF03 = null;
                    }

                    f.GZB01 = dr[ColHsCode].ToString();
                    if (f.GZB01 != null && f.GZB01.Length > 6) f.GZB01 = f.GZB01.Substring(0, 6);
                    f.G04 = codeLists.GetHSDescription6(f.GZB01);

                    f.G04 += ";" + dr[ColInvoiceNum].ToString();
                    f.G04 += ";" + dr[ColCenaCizi].ToString() + "ks";

                    // G31 Typ balíku
                    // Přidání GPA s odkazem na DovozDU
                    {
                        int? itemNumber = null;
                        if (dr[44] != DBNull.Value && !string.IsNullOrWhiteSpace(dr[44].ToString()))
                        {
                            try
                            {
                                // A value that cannot be converted is logged, and the row then
                                // gets no package.
                                itemNumber = Convert.ToInt32(dr[44].ToString());
                            }
                            catch
                            {
                                // Pokud nelze převést, přeskočit
                                System.Diagnostics.Debug.WriteLine("Nelze převést číslo položky z DU: " + dr[44].ToString());
                            }
                        }

                        // Pokud máme mapping pro tuto položku, najdeme odpovídající velkodokument a jeho položku
                        if (itemNumber.HasValue && dovozDUPolozky.ContainsKey(itemNumber.Value))
                        {
                            var duItem = dovozDUPolozky[itemNumber.Value];

                            // An item number found in the map adds a kind "337" package that
                            // carries the MRN and the item number.
                            f.GPA.Add(new Package(
                                "337",
                                duItem.Item1, // temporaryStorageOperation_MRN
                                duItem.Item2, // declarationGoodsItemNumber
                                null,
                                new CeleCislo()));
                        }
                        else if (itemNumber.HasValue)
                        {
                            System.Diagnostics.Debug.WriteLine($"Nenalezena odpovídající položka DovozDU pro číslo položky {itemNumber.Value}, referenceNumber: {tdTMSN}");
                        }
                    }

                    f.GPD.Add(new AdditionalInfo("9900", dr[4].ToString()));
                    f.GPD.Add(new AdditionalInfo("N741", dr[4].ToString()));

                    // The N821 entry is added only when the DovozDU query produced an MRN.
                    if (!string.IsNullOrEmpty(temporaryStorageOperation_MRN)) 
                    {
                        f.GPD.Add(new AdditionalInfo("N821", temporaryStorageOperation_MRN));
                    }


                    f.GHZ01 = dr[ColSuppUnit].ToString();
                    f.GHZ02 = dr[ColDescription].ToString();
                    f.GHZ02 = (decimal)Math.Ceiling((decimal)f.GHZ02 * 100) / 100;
                    f.GHZ_Kurz = codeLists.GetExchangeRate(f.GHZ01);
                    if (dr[38] != DBNull.Value && dr[38].ToString().Trim() != "")
                    {
                        f.GVV01 = f.GHZ01;
                        f.GVV02 = dr[38].ToString();
                        f.GVV_Kurz = f.GHZ_Kurz;
                    }

                    if (r.Poznamka == null) r.Poznamka = "";
                    // Poznamka is overwritten by each row's currency cell, so the last row wins.
                    r.Poznamka = dr[ColCurrency].ToString();

                    // The same chapter-49 test as in 001 decides the clearing step, but here the
                    // test never sets G25D itself.
                    if (!(
                        f.GZB01.StartsWith("4901") || f.GZB01.StartsWith("4903") || f.GZB01.StartsWith("4904") ||
                        f.GZB01.StartsWith("4905") || f.GZB01.StartsWith("4911")))
                    {
                        bHSTest = false; // nebude se negenerovat prazdny node. 
                    }

                    // G25 and G25D come from columns 42 and 43 of each row.
                    f.G25 = dr[42].ToString(); // C07
                    f.G25D = dr[43].ToString(); // F48
                }
                catch (Exception excp)
                {
                    throw new Exception("Row: " + dr["INDEX"].ToString() + " >>> " + excp.Message);
                }
            }
            // The clearing step also wipes guarantee fields that a "C07" row set earlier.
            if (bHSTest)
            {
                // nebude se negenerovat prazdny node
                r.H88 = null;
                r.POPL01 = null;
                r.GU01 = null;
                r.GUF01 = null;
                r.GUF03 = null;
                foreach (GoodsItem2 f in r.G)
                {
                    f.GZB05 = null;
                }
            }
            return r.ToString();
        }


        /// <summary>
        /// Spreads charges across the rows whose base value parses as a decimal, in three passes.
        /// Pass one gives one charge to each row in order while any remain. Pass two shares the
        /// rest by weight, rounding down. Pass three hands out the remainder one at a time from the
        /// first row. For example, weights 2, 3 and 5 with 5 charges give 1, 1, 1, then 1, 1, 2,
        /// then 2, 1, 2.
        /// </summary>
        private void CountCharges(DataTable dt, string newColName, string baseColName, long charges)
        {
            dt.Columns.Add(new DataColumn(newColName, Type.GetType("System.Int64")));
            decimal allweight = 0;
            foreach (DataRow dr in dt.Rows)
            {
                decimal w = 0;
                try
                {
                    w = Convert.ToDecimal(dr[baseColName].ToString());
                }
                catch
                {
                    // Rows whose base value does not parse keep DBNull in the new column. Later
                    // passes skip them.
                    continue;
                }
                if (charges > 0)
                {
                    dr[newColName] = 1;
                    charges--;
                }
                else
                {
                    dr[newColName] = 0;
                }
                allweight += w;
            }
            // The method stops after pass one when there are more rows than charges or when the
            // total weight is zero.
            if (allweight == 0 || charges == 0) return;
            long check = 0;
            foreach (DataRow dr in dt.Rows)
            {
                long w = 0;
                decimal we = 0;
                try
                {
                    we = Convert.ToDecimal(dr[baseColName].ToString());
                }
                catch
                {
                    continue;
                }
                // Each share is rounded down, so check never exceeds the charges left. For
                // example, 5 / 10 × 2 gives 1.
                if (charges > 0) w += (long)Math.Floor(we / allweight * charges);
                check += w;
                dr[newColName] = (long)dr[newColName] + w;
            }
            // What remains after rounding goes one at a time to rows that already hold a value, in
            // table order.
            charges -= check;
            foreach (DataRow dr in dt.Rows)
                if (charges > 0 && dr[newColName] != DBNull.Value)
                {
                    charges--;
                    dr[newColName] = (long)dr[newColName] + 1;
                }
        }
    }
}
