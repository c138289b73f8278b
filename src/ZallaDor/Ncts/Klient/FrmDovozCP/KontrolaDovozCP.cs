/*
 * Checks an import declaration held in a DovozCP object and renders the outcome as an HTML page.
 * Each read of HtmlReport rebuilds the page by calling
 * DovozCPValidate.ValidateWithBradatiaValidations and passing it two per-item callbacks. When the
 * user setting ProvadeniBradatiaValidaci is on, those callbacks compare a goods item with stored
 * goods history. The other private helpers test single rules on the header (dovoz) and its items
 * (dovoz.G): price totals, whether trader blocks are filled in the header or the items, character
 * sets, code formats, and requirements that depend on GU01, RHU03, H03A and the transport codes in
 * G23. All of them share the dovoz, cis and uživatel references passed to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using DovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;

namespace ZallaDor.Ncts.Klient.FrmDovozCP
{
    class KontrolaDovozCP
    {
        /// <summary>
        /// Declaration under check; its items sit in dovoz.G and are cast to G, each with its own
        /// GPD and GP lists.
        /// </summary>
        private DovozCP dovoz;
        /// <summary>
        /// Code-list tables; TestQP183 reads the "doktyp_v" table and its DOKTYP column.
        /// </summary>
        private Ciselniky cis;
        /// <summary>
        /// Current user; Nastavení.ProvadeniBradatiaValidaci turns both history comparisons on or
        /// off.
        /// </summary>
        private Uživatel uživatel;
        /// <summary>
        /// Allowed characters for TestPR84: uppercase Latin letters and digits, so lowercase
        /// letters, spaces and accented letters fail.
        /// </summary>
        private string ANFormat = @"ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        private string AFormat = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private string NFormat = "0123456789";

        /// <summary>
        /// Computed on every read, so each access reruns every validation and history query; keep
        /// the string if it is needed more than once.
        /// </summary>
        public string HtmlReport
        {
            get
            {
                return VytvořHtmlReport();
            }
        }

        public KontrolaDovozCP(DovozCP dovoz, Ciselniky cis, Uživatel uživatel)
        {
            this.dovoz = dovoz;
            this.cis = cis;
            this.uživatel = uživatel;
        }

        /// <summary>
        /// Multiplies TRAN02 by TRAN03, using 0 and 1 when they are unset, and accepts the sum of
        /// item G13 values if it lies within plus or minus the item count of that product. Example:
        /// 100.5 × 2 = 201, and with 3 items any sum from 198 to 204 passes. Any exception makes it
        /// return true.
        /// </summary>
        private bool IsPriceOk()
        {
            try
            {
                decimal TRAN02 = dovoz.TRAN02.IsSet ? dovoz.TRAN02 : (DesetinneCislo)0m;
                decimal TRAN03 = dovoz.TRAN03.IsSet ? dovoz.TRAN03 : (DesetinneCislo)1m;
                decimal tra02 = TRAN02 * TRAN03;
                decimal sum = 0;
                foreach (G g in dovoz.G)
                {
                    if (g.G13.IsSet)
                        sum += (long)g.G13;
                }
                return (tra02 - dovoz.G.Count <= sum && tra02 + dovoz.G.Count >= sum);
            }
            catch { }
            return true;
        }

        /// <summary>
        /// Vytvori HTML report
        /// </summary>
        private string VytvořHtmlReport()
        {
            // Head with title and a UTF-8 meta tag; the style block that follows points the body
            // background at kontrola.jpg in the application startup folder, written as a plain
            // file path.
            string report = "<html>\n<head>\n" + "<title>Výsledek kontrol</title>\n" + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n";
            report = report + "<style type=\"text/css\">" +
                        "body {" +
                        "margin: 20px 20px 20px;" +
                        "background-image: url(" + Path.Combine(Application.StartupPath, "kontrola.jpg") + ");" +
                        "background-attachment: fixed;" +
                        "font-family: Verdana, Arial, serif;" +
                        "color: white;" +
                        "font-size: 15px;" +
                        "background-color: #396EA4" +
                        "}" +
                        ".Nadpis {" +
                            "font-family: Verdana, Arial, serif;" +
                            "color: white;" +
                            "font-weight: bold;" +
                            "font-size: 20px" +
                        "}" +
                        "ul {" +
                            "margin-left: 18px;" +
                        "}" +
                        "li {" +
                            "font-family: Verdana, Arial, serif; " +
                            "color: white; " +
                            "font-size:15px" +
                        "}" +
                        "div.vysvetleni {" +
                            "list-style-type: none; " +
                            "font-family: Verdana, Arial, serif; " +
                            "color: white; " +
                            "font-style: italic; " +
                            "font-size: 12px" +
                        "}" +
                    "</style>";
            report += "</head>\n<body>";

            try
            {
                // The two methods are passed as callbacks. The returned text is inserted inside
                // <ul> without encoding, so it has to be list markup already, like the output of
                // GetInfoItem.
                string strConst = DovozCPValidate.ValidateWithBradatiaValidations(dovoz, ValidatePridavneZbozoveKody, ValidatePredlozeneDoklady);

                // Any non-empty result, even whitespace alone, is shown as rule violations; the
                // next test is its exact complement.
                if (strConst != "")
                {
                    report += string.Format("<div class=\"nadpis\">Porušení pravidel a podmínek</div>\n<ul>\n{0}</ul>\n", strConst);
                }

                if (strConst == "")
                {
                    report += "<p>Nebyly nalezeny žádné formální chyby.</p>\n";
                }
            }
            catch (Exception ex)
            {
                // The exception text, including its stack trace, is appended as raw text, and the
                // closing tags below are still added.
                report = report + "Došlo k chybě při generování hlášení o výsledcích kontroly." + Environment.NewLine + "Podrobnosti:" + ex.ToString();
            }
            report += "</body>\n</html>";
            return report;
        }

        /// <summary>
        /// Vrátí chybu, kdyby kód zboží a kódy z historie mraků zboží se neshodovali.
        /// </summary>
        private string ValidatePridavneZbozoveKody(G g)
        {
            // Looks up history by the key GZB01 + GZB02 and compares the six additional codes
            // GZB03–GZB08 with the stored ones; any mismatch returns "BRADATIA1". A null item, a
            // disabled setting or a missing history record all return empty, which counts as a
            // pass.
            bool ok = true;

            if (g == null)
                return String.Empty;

            if (uživatel.Nastavení.ProvadeniBradatiaValidaci)
            {
                // A null GZB01 or GZB02 is treated as empty by the concatenation, so the key then
                // consists of the other part alone.
                ucsZboziHistorie clearFromHistory = Queries.zboziHistorie(g.GZB01 + g.GZB02, "0", "0", "1");
                if (clearFromHistory == null)
                    return String.Empty;

                // Kontrola EU kódu
                if (!AreSameStrings(g.GZB03, clearFromHistory.PrvniEuPridavnyKod))
                { ok = false; }
                // Kontrola EU kódu
                if (!AreSameStrings(g.GZB04, clearFromHistory.DruhyEuPridavnyKod))
                { ok = false; }
                // Kontrola národního kódu
                if (!AreSameStrings(g.GZB05, clearFromHistory.PrvniNarodniPridavnyKod))
                { ok = false; }                    // Kontrola národního kódu
                // AreSameStrings treats null, empty and whitespace as equal, so an item with no
                // code passes against history that also has none.
                if (!AreSameStrings(g.GZB06, clearFromHistory.DruhyNarodniPridavnyKod))
                { ok = false; }
                // Kontrola národního kódu
                if (!AreSameStrings(g.GZB07, clearFromHistory.TretiNarodniPridavnyKod))
                { ok = false; }
                // Kontrola národního kódu
                if (!AreSameStrings(g.GZB08, clearFromHistory.DalsiNarodniPridavnyKod))
                { ok = false; }
            }

            if (!ok)
                return "BRADATIA1";
            else return String.Empty;
        }


        /// <summary>
        /// Vrací chybu, když doklady nesedí
        /// </summary>
        private string ValidatePredlozeneDoklady(G g)
        {
            // Unlike ValidatePridavneZbozoveKody, this method does not check g for null before
            // reading its fields.
            bool ok = true;

            if (uživatel.Nastavení.ProvadeniBradatiaValidaci)
            {
                var priPokladyVeZboziHistorii = Queries.zboziHistoriePredlozeneDoklady(g.GZB01 + g.GZB02, "0", "0", "1");
                if (priPokladyVeZboziHistorii == null)
                    return String.Empty;

                // Projedou se všechny doklady a kdyby se nenašel některý doklad z mraku vrací se chyba.
                foreach (var zbh in priPokladyVeZboziHistorii.OrderByDescending(s => s.Datum).AsEnumerable().GroupBy(s => s.Druh).Select(grp => grp.FirstOrDefault()).OrderBy(s => s.Druh).ToList())
                {
                    bool priloženo = false;
                    for (int i = 0; i < g.GPD.Count; i++)
                    {                        
                        // Exact, case-sensitive match between the item's document type and the
                        // history type.
                        if (((GPD)(g.GPD[i])).GPD01 == zbh.Druh)
                        {
                            priloženo = true;
                        }
                    }
                    if (!priloženo)
                        ok = false;
                }
            }

            if (!ok)
                return "BRADATIA2";
            else return String.Empty;
        }

        /// <summary>
        /// Maps null, empty and whitespace-only to empty, then compares the trimmed values
        /// ordinally: " 12A " equals "12A", but "12a" does not.
        /// </summary>
        private static bool AreSameStrings(string string1, string string2)
        {
            if (String.IsNullOrWhiteSpace(string1) || String.IsNullOrWhiteSpace(string1.Trim()))
                string1 = String.Empty;
            if (String.IsNullOrWhiteSpace(string2) || String.IsNullOrWhiteSpace(string2.Trim()))
                string2 = String.Empty;

            return string1.Trim() == string2.Trim();
        }

        /// <summary>
        /// True when any of TCR01–05 or TCR07 is filled in the header, or the GTCR counterpart is
        /// filled on any item; field 06 is not part of the test.
        /// </summary>
        private bool GetIsTCRSet()
        {
            if (GetIsTCRSetHeader())
                return true;
            return GetIsTCRSetDetail();
        }

        private bool GetIsTCRSetHeader()
        {
            return !(string.IsNullOrEmpty(dovoz.TCR01) && string.IsNullOrEmpty(dovoz.TCR02) && string.IsNullOrEmpty(dovoz.TCR03)
                    && string.IsNullOrEmpty(dovoz.TCR04) && string.IsNullOrEmpty(dovoz.TCR05) && string.IsNullOrEmpty(dovoz.TCR07));
        }

        private bool GetIsTCRSetDetail()
        {
            foreach (G item in dovoz.G)
            {
                if (!(string.IsNullOrEmpty(item.GTCR01) && string.IsNullOrEmpty(item.GTCR02) && string.IsNullOrEmpty(item.GTCR03)
                    && string.IsNullOrEmpty(item.GTCR04) && string.IsNullOrEmpty(item.GTCR05) && string.IsNullOrEmpty(item.GTCR07)))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True only when every item has at least one of those GTCR fields filled; an empty item
        /// list returns true.
        /// </summary>
        private bool GetIsTCRSetInAllDetails()
        {
            foreach (G item in dovoz.G)
            {
                if (string.IsNullOrEmpty(item.GTCR01) && string.IsNullOrEmpty(item.GTCR02) && string.IsNullOrEmpty(item.GTCR03)
                    && string.IsNullOrEmpty(item.GTCR04) && string.IsNullOrEmpty(item.GTCR05) && string.IsNullOrEmpty(item.GTCR07))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Ziskani info hlasky
        /// </summary>
        /// <param name="description"></param>
        /// <param name="explanation"></param>
        /// <returns></returns>
        private string GetInfoItem(string description, string explanation = null)
        {
            if (String.IsNullOrEmpty(explanation))
                return string.Format("<li>{0}</li>", description);

            return string.Format("<li>{0}</li>\n<br\\><div class=\"vysvetleni\">{1}</div>", description, explanation);
        }

        /// <summary>
        /// Counts distinct trader codes across the header and the items. If any item has GTCR07,
        /// the count uses TCR07/GTCR07; otherwise it uses TCR01/GTCR01. Example: header "A" with
        /// items "A", "B" and "" gives 2. Returns 0 when no TCR data is present.
        /// </summary>
        private int GetNumberOfTCR()
        {
            if (!GetIsTCRSet())
                return 0;

            List<string> codes = new List<string>();
            if (GetIsEORSISetInDetail())
            {
                if (!string.IsNullOrEmpty(dovoz.TCR07))
                    codes.Add(dovoz.TCR07);
                foreach (G item in dovoz.G)
                {
                    if (!string.IsNullOrEmpty(item.GTCR07))
                        if (codes.Where(tcr => tcr == item.GTCR07).Count() == 0)
                            codes.Add(item.GTCR07);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(dovoz.TCR01))
                    codes.Add(dovoz.TCR01);
                foreach (G item in dovoz.G)
                {
                    if (!string.IsNullOrEmpty(item.GTCR01))
                        if (codes.Where(tcr => tcr == item.GTCR01).Count() == 0)
                            codes.Add(item.GTCR01);
                }
            }
            return codes.Count();
        }

        private bool GetIsEORSISetInDetail()
        {
            foreach (var item in dovoz.G)
            {
                if (!string.IsNullOrEmpty(((G)item).GTCR07))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Same distinct count as GetNumberOfTCR, but the caller chooses between field 07 and field
        /// 01 instead of the method looking at the items.
        /// </summary>
        private int GetNumberOfTCE(bool searchByEORI)
        {
            List<string> codes = new List<string>();
            if (searchByEORI)
            {
                if (!string.IsNullOrEmpty(dovoz.TCE07))
                    codes.Add(dovoz.TCE07);
                foreach (G item in dovoz.G)
                {
                    if (!string.IsNullOrEmpty(item.GTCE07))
                        if (codes.Where(tce => tce == item.GTCE07).Count() == 0)
                            codes.Add(item.GTCE07);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(dovoz.TCE01))
                    codes.Add(dovoz.TCE01);
                foreach (G item in dovoz.G)
                {
                    if (!string.IsNullOrEmpty(item.GTCE01))
                        if (codes.Where(tce => tce == item.GTCE01).Count() == 0)
                            codes.Add(item.GTCE01);
                }
            }
            return codes.Count();
        }

        private bool GetIsTCESetHeader()
        {
            return !(string.IsNullOrEmpty(dovoz.TCE01) && string.IsNullOrEmpty(dovoz.TCE02) && string.IsNullOrEmpty(dovoz.TCE03)
                    && string.IsNullOrEmpty(dovoz.TCE04) && string.IsNullOrEmpty(dovoz.TCE05) && string.IsNullOrEmpty(dovoz.TCE07));
        }

        private bool GetIsTCESetDetail()
        {
            foreach (G item in dovoz.G)
            {
                if (GetIsTCESet(item))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when the item has any of GTCE01–05 or GTCE07 filled.
        /// </summary>
        private bool GetIsTCESet(G item)
        {
            return !(string.IsNullOrEmpty(item.GTCE01) && string.IsNullOrEmpty(item.GTCE02) && string.IsNullOrEmpty(item.GTCE03)
                   && string.IsNullOrEmpty(item.GTCE04) && string.IsNullOrEmpty(item.GTCE05) && string.IsNullOrEmpty(item.GTCE07));
        }

        /// <summary>
        /// Walks the items in order, and the first decisive item settles the result: G24 "78" gives
        /// false, and G23 "71" or "78" gives false unless rhu03 is "D". With no items, or no
        /// matching item, the result is true.
        /// </summary>
        private bool IsRequiredD03(string rhu03)
        {
            foreach (G item in dovoz.G)
            {
                if (item.G24 == "78")
                    return false;
                if (item.G23 == "71" || item.G23 == "78")
                {
                    if (rhu03 != "D")
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Vraci true kdyz kod Druhu dopravy se vyskytuje v polozkach
        /// </summary>
        /// <returns></returns>
        public bool IsRequiredD018()
        {
            string[] druhyDopravyNiceMoc = new string[] { "02", "41", "51", "53", "71", "76", "91" };
            string[] druhyDopravyNiceMocSkupina = new string[] { "115", "123", "140", "223", "240", "315", "323", "340" };
            foreach (G item in dovoz.G)
            {
                if (druhyDopravyNiceMoc.Where(g => g == item.G23).Select(g => item.G23).Count() > 0)
                    return true;
                if (item.G23 == "40" && druhyDopravyNiceMocSkupina.Where(g => g == item.G12).Select(g => item.G12).Count() > 0)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// True when any listed GPA value or goods-code field is set, or when GVMJD has at least
        /// one entry; false only when all of them are empty.
        /// </summary>
        private bool GetIsGVSet(GPA gpa)
        {
            bool part1 = (!gpa.GV08.IsSet) && (string.IsNullOrEmpty(gpa.GV12)) && (string.IsNullOrEmpty(gpa.GV21))
                && (!gpa.GV38.IsSet) && (!gpa.GV39.IsSet);
            bool part2 = (string.IsNullOrEmpty(gpa.GVZB01)) && (string.IsNullOrEmpty(gpa.GVZB02)) && (string.IsNullOrEmpty(gpa.GVZB03))
                && (string.IsNullOrEmpty(gpa.GVZB04)) && (string.IsNullOrEmpty(gpa.GVZB05)) && (string.IsNullOrEmpty(gpa.GVZB06))
                && (string.IsNullOrEmpty(gpa.GVZB07)) && (string.IsNullOrEmpty(gpa.GVZB08));
            bool part3 = (string.IsNullOrEmpty(gpa.GVMJ01)) && (!gpa.GVMJ02.IsSet) && (string.IsNullOrEmpty(gpa.GVMJ03));
            return !(part1 && part2 && part3) || gpa.GVMJD.Count != 0;
        }

        /// <summary>
        /// True when any of the item's documents has type "1199" or a type found in the DOKTYP
        /// column of doktyp_v; the whole table is scanned for each document.
        /// </summary>
        private bool TestQP183(G item)
        {
            return item.GPD.Cast<GPD>().Where(gpd => gpd.GPD01 == "1199" || cis.Tables["doktyp_v"].Rows.Cast<DataRow>().Where(row => row["DOKTYP"].ToString() == gpd.GPD01).Count() > 0).Count() > 0;
        }

        /// <summary>
        /// Unlike the other TCR tests, this one ignores GTCR07, so an item with only GTCR07 counts
        /// as empty.
        /// </summary>
        private bool GetIsGTCREmpty(G item)
        {
            return string.IsNullOrEmpty(item.GTCR01) && string.IsNullOrEmpty(item.GTCR02) && string.IsNullOrEmpty(item.GTCR03) && string.IsNullOrEmpty(item.GTCR04) && string.IsNullOrEmpty(item.GTCR05);
        }

        /// <summary>
        /// Accepts only characters 32–127 inclusive. Tabs and line breaks fail, character 127
        /// passes, and null or empty passes.
        /// </summary>
        private bool TestStringIsASCII(string value)
        {
            if (string.IsNullOrEmpty(value))
                return true;
            return value.Where(character => character < Convert.ToChar(32) || character > Convert.ToChar(127)).Count() == 0;
        }

        /// <summary>
        /// Every character must occur in ANFormat; null or empty passes.
        /// </summary>
        private bool TestPR84(string value)
        {
            if (string.IsNullOrEmpty(value))
                return true;
            return value.Where(character => ANFormat.Where(char84 => char84 == character).Count() == 0).Count() == 0;
        }

        /// <summary>
        /// Sums G06 over the items and compares the sum with H45 as DesetinneCislo. If any item
        /// lacks G06, the test returns true at once and is in effect skipped.
        /// </summary>
        private bool TestQP107()
        {
            decimal cena = 0;
            foreach (G g in dovoz.G)
            {
                if (!g.G06.IsSet)
                    return true;
                cena += g.G06;
            }
            return (DesetinneCislo)cena == dovoz.H45;
        }

        /// <summary>
        /// Null or empty passes. Otherwise it needs at least four characters, with two digits
        /// followed by two uppercase letters: "21CZ" passes and "2CZ1" fails. Char.IsDigit and
        /// Char.IsUpper also accept non-Latin Unicode digits and letters.
        /// </summary>
        private bool TestQP143_SD(string grn)
        {
            if (string.IsNullOrEmpty(grn))
                return true;

            if (grn.Length < 4)
                return false;

            return Char.IsDigit(grn, 0) && Char.IsDigit(grn, 1) && Char.IsUpper(grn, 2) && Char.IsUpper(grn, 3);
        }

        /// <summary>
        /// For the four listed GU01 values a value is required, for "95JZ" it must be empty, and
        /// any other GU01 passes.
        /// </summary>
        private bool TestPO140D_GUF01(string grn)
        {
            if (dovoz.GU01 == "9110" || dovoz.GU01 == "92ZL" || dovoz.GU01 == "94CJ" || dovoz.GU01 == "9ZD1")
                return !string.IsNullOrEmpty(grn);
            else if(dovoz.GU01=="95JZ")
                return string.IsNullOrEmpty(grn);
            return true;
        }


        /// <summary>
        /// Same rule as TestPO140D_GUF01, with "93CJ" added to the codes that require a value.
        /// </summary>
        private bool PO140D_GUF02(string value)
        {
            if (dovoz.GU01 == "9110" || dovoz.GU01 == "92ZL" || dovoz.GU01 == "94CJ" || dovoz.GU01 == "9ZD1"|| dovoz.GU01 == "93CJ")
                return !string.IsNullOrEmpty(value);
            else if (dovoz.GU01 == "95JZ")
                return string.IsNullOrEmpty(value);
            return true;
        }

        /// <summary>
        /// A value is allowed only for the four listed GU01 codes; for any other GU01 it must be
        /// empty.
        /// </summary>
        private bool TestPO252(string value)
        {
            if (dovoz.GU01 == "9110" || dovoz.GU01 == "92ZL" || dovoz.GU01 == "94CJ" || dovoz.GU01 == "9ZD1")
                return true;
            return string.IsNullOrEmpty(value);
        }

        /// <summary>
        /// Returns true only when H03A is not "CO", g23 starts with 0, 4 or 6 or equals 51, 53 or
        /// 91, and the value is non-empty. Every other case returns false, so false can also mean
        /// that the rule did not apply.
        /// </summary>
        private bool TestD010(string value, string g23)
        {
            if(dovoz.H03A!="CO") 
                if (!string.IsNullOrEmpty(g23) && g23.Length > 0)
                    if (g23[0] == '0' || g23[0] == '4' || g23[0] == '6' || g23 == "51" || g23 == "53" || g23 == "91")
                        return !string.IsNullOrEmpty(value);
            return false;
        }

        /// <summary>
        /// Applies when RHU03 is "D" or g23 matches the transport pattern used in TestD010, and
        /// then reports whether the value is set; otherwise it returns false.
        /// </summary>
        private bool TestD008_D009(CeleCislo value, string g23)
        {
            if (dovoz.RHU03 == "D" || (!string.IsNullOrEmpty(g23) && g23.Length > 0 && (g23[0] == '0' || g23[0] == '4' || g23[0] == '6' || g23 == "51" || g23 == "53" || g23 == "91")))
            {
                return value.IsSet;
            }
            return false;
        }

        /// <summary>
        /// Like TestD008_D009, except that RHU03 "D" triggers the check only when g23 is "71".
        /// </summary>
        private bool TestD007(CeleCislo value, string g23)
        {
            if ((dovoz.RHU03 == "D" && g23 == "71") || (!string.IsNullOrEmpty(g23) && g23.Length > 0 && (g23[0] == '0' || g23[0] == '4' || g23[0] == '6' || g23 == "51" || g23 == "53" || g23 == "91")))
            {
                return value.IsSet;
            }
            return false;
        }

        /// <summary>
        /// Passes if gp04 itself is positive. Otherwise it looks in the other items, skipping the
        /// one at index, for a GP with the same GP01 and GP03 and a positive GP04. Example: gp04 0
        /// on item 0 and a matching entry of 5 on item 2 gives true. Other GP entries on the same
        /// item are never consulted.
        /// </summary>
        private bool TestGP04(int index, string gp01, string gp03, CeleCislo gp04)
        {
            if (gp04.IsSet && (int)gp04 > 0)
                return true;
            for (int i = 0; i < dovoz.G.Count; i++)
            {
                if (i != index)
                {
                    foreach (GP item in (dovoz.G[i] as G).GP)
                    {
                        if (item.GP01 == gp01 && item.GP03 == gp03 && item.GP04.IsSet && (int)item.GP04 > 0)
                            return true;
                    }
                }
            }
            return false;
        }


    }
}
