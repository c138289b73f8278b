using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Common;
using Ciselniky = ZallaDor.Ncts.Klient.Ciselniky;
using CommonValidation = ZallaDor.Ncts.Klient.CommonValidation;
using Uživatel = ZallaDor.Common.Uzivatel;
using VyvozData = ZallaDor.Ncts.Klient.Vyvoz.VyvozData;
using DevExpress.Utils.Drawing;

namespace ZallaDor.Ncts.Klient.FrmVyvoz
{
    /// <summary>
    /// Holds the declaration, code lists and user passed to the constructor, and keeps no other
    /// state between reports. Every read of HtmlReport rebuilds the whole report from the current
    /// contents of the declaration.
    /// </summary>
    class KontrolaVyvoz
    {
        #region Members

        /// <summary>
        /// Declaration under check; its header fields, item collection G and sub-tables are read on
        /// every report.
        /// </summary>
        ZallaDor.Ncts.Klient.Vyvoz.VyvozData vyvoz;
        /// <summary>
        /// Code lists: the "udv" table and the measurement-unit lookup by commodity code.
        /// </summary>
        Ciselniky cis;
        /// <summary>
        /// Its Nastavení.ProvadeniBradatiaValidaci flag switches the history-based recommendations
        /// on or off.
        /// </summary>
        Uživatel uživatel;

        /// <summary>
        /// Html report.
        /// </summary>
        public string HtmlReport { get { return VytvořHtmlReport(); } }
        #endregion

        #region Constants
        /// <summary>
        /// Allowed characters from the third position of an EORI-style TIN onward: uppercase A–Z
        /// and digits.
        /// </summary>
        private string PR84Ean = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        /// <summary>
        /// Allowed characters in the first two positions of an EORI-style TIN: uppercase A–Z only.
        /// </summary>
        private string PR84Ea = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the three references without checking them; nothing is validated until HtmlReport
        /// is read.
        /// </summary>
        public KontrolaVyvoz(VyvozData vyvoz, Ciselniky cis, Uživatel uživatel) 
        {
            this.vyvoz = vyvoz; 
            this.cis = cis; 
            this.uživatel = uživatel; 
        }
        #endregion
        #region Privates



        /// <summary>
        /// Checks that a TIN has EORI structure and returns a PR84E list item naming nazevpolozky,
        /// or "" when it passes. A null or empty value passes, because presence is checked
        /// elsewhere.
        /// </summary>
        private string TestPR84E(string data,string nazevpolozky)
        {
            int i;
            bool fault=false;


            if (data == null) return "";
            if (data.Length ==0) return "";

            // Fewer than three characters is a fault, e.g. "CZ". "CZ12345678" passes; "C1234"
            // fails on its second character.
            fault = data.Length < 3;
            if (!fault)
            {

                if (PR84Ea.IndexOf(data[0]) == -1 || PR84Ea.IndexOf(data[1]) == -1) fault = true;

                if (!fault)
                {
                    // From the third character on, letters and digits are allowed, so "CZ1A"
                    // passes but "CZ-1" fails.
                    string str = data.Substring(2);
                    for (i = 0; i < str.Length; i++)
                    {
                        char znak = str[i];
                        if (PR84Ean.IndexOf(znak) == -1)
                        {
                            fault = true;
                            break;
                        }
                    }
                }

            }
            if (fault)
            {
                return "<li>"+nazevpolozky+": PR84E</li>\n<br><div class=\"vysvetleni\">Tento element musí vyhovovat struktuře EORI čísla: první dva znaky můžou být pouze velká písmena bez diakritiky (A..Z) a za znaky od 3. pozice a dále lze použít pouze velká písmena bez diakritiky (A..Z) a číslice (0..9).</div>";
            }

            return "";
        }


        /// <summary>
        /// Rule QP74 requires the TIN only when the country is exactly "CZ". Any other country, or
        /// a null country, returns "" without looking at the TIN.
        /// </summary>
        private string TestQP74(string stat, string tin,string nazevpolozky)
        {
            if (stat == null) return "";
            if (stat != "CZ") return "";
   
            if ((tin == null) || (tin.Length == 0))
            {

                return "<li>" + nazevpolozky + ": QP74</li>\n<br><div class=\"vysvetleni\">Jestliže je element 'Země' roven 'CZ', TIN zúčastněného musí byt uveden</div>";
            }
            

            return "";
        }

        /// <summary>
        /// Compares the invoiced total with the sum of item prices, allowing a difference of one
        /// unit per item. Example: invoice 500 at rate 2 gives 1000; with 3 items, price sums from
        /// 997 to 1003 pass.
        /// </summary>
        private bool IsPriceOk()
        {
            try
            {
                decimal a;

                // An unset invoice amount counts as 0, and an unset exchange rate counts as 1.
                // With no amount, the expected total is 0.
                a = ((vyvoz.TRAN02.IsSet) ? (decimal)vyvoz.TRAN02 : (decimal)0) * ((vyvoz.TRAN03.IsSet) ? ((decimal)vyvoz.TRAN03) : (decimal)1);

                decimal s;

                s = 0;

                foreach (ZallaDor.Ncts.Klient.Vyvoz.G po in vyvoz.G)
                {
                    // Items without a price add nothing to the sum. A single unpriced item makes
                    // the whole check pass immediately.
                    if (po.ECCena.IsSet) s += (decimal)po.ECCena;
                    else if (vyvoz.G.Count == 1) return (true); // Cena je u one polozky nastavena na 0
                }
                return (a - (decimal)vyvoz.G.Count <= s && a + (decimal)vyvoz.G.Count >= s);
            }
            catch { };
            return (true);
        }

        /// <summary>
        /// Rule QP148 requires the export regime, the previous regime and optionally the
        /// transaction type, concatenated, to exist as a UDV value. Example: "10", "00" and 1 give
        /// "10001". A null regime is reported directly.
        /// </summary>
        private string TestQP148(string G23, string G24, CeleCislo TRAN04)
        {
            if ((G23 == null) || (G24 == null)) return "<li>QP148</li>\n<br><div class=\"vysvetleni\">Kombinace kolonek 37.1.1, 37.1.2, 24.1 a 24.2 musí tvořit platnou hodnotu z číselníku UDV</div>";

            string ss;
            if (!TRAN04.IsSet) ss = G23 + G24;
            else ss = G23 + G24 + TRAN04.ToString();


            // Single quotes are doubled so the value stays a literal inside the DataTable.Select
            // filter expression.
            if (cis.Tables["udv"].Select("UDV = '" + ss.Replace("'", "''") + "'").Length == 0) return "<li>QP148</li>\n<br><div class=\"vysvetleni\">Kombinace kolonek 37.1.1, 37.1.2, 24.1 a 24.2 musí tvořit platnou hodnotu z číselníku UDV</div>";
            return ("");
        }


        /// <summary>
        /// Rule QP189 checks that the item's quantity in its unit G26 agrees with the net weight
        /// G08 for weight units. It returns "QP189" on a mismatch and "" otherwise, including when
        /// G26 is unset or the unit is not listed.
        /// </summary>
        private string QP189(ZallaDor.Ncts.Klient.Vyvoz.G g)
        {
            if (!g.G26.IsSet) return "";
            decimal vlast = (decimal)g.G08;
            decimal mnoz = (decimal)g.G26;

            switch (g.GZB01MJ)
            {
                case "GRM":
                    // For GRM, the check applies only when G29 is empty. Quantities from 0.001 to
                    // 1.490 require a net weight of exactly 0.001. Otherwise the net weight must
                    // equal quantity/1000 rounded to 3 places, e.g. 2500 gives 2.5.
                    if ((g.G29 == null) || (g.G29.Length == 0))
                    {
                        if (mnoz <= 1.490M && mnoz >= 0.001M)
                        {
                            if (vlast != 0.001M) return ("QP189");
                        }
                        else
                        {
                            if (vlast != Math.Round(mnoz / 1000M, 3)) return ("QP189");
                        }
                    }
                    break;
                // An empty unit is treated like KGM: the net weight must equal the quantity
                // exactly, again only when G29 is empty.
                case "":
                case "KGM":
                    if ((g.G29 == null) || (g.G29.Length == 0))
                        if (vlast != mnoz) return ("QP189");
                    break;
                case "TNE":
                    // For TNE, the net weight divided by 1000 may differ from the quantity by at
                    // most 0.001, e.g. net 2000 against quantity 2.000.
                    if ((g.G29 == null) || (g.G29.Length == 0))
                        if (Math.Abs(vlast / 1000.0M - mnoz) > 0.001M) return ("QP189");
                    break;
                // CTM is checked even when G29 is filled. Quantities from 0.001 to 7.499 require a
                // net weight of 0.001. Otherwise the net weight must be round(quantity × 0.0002,
                // 3), e.g. 10 gives 0.002.
                case "CTM":
                    if (mnoz <= 7.499M && mnoz >= 0.001M)
                    {
                        if (vlast != 0.001M) return ("QP189");
                    }
                    else
                    {
                        if (vlast != Math.Round(mnoz * 2 * 0.0001M, 3)) return ("QP189");
                    }
                    break;

            }
            return ("");
        }

        /// <summary>
        /// Rule QP191 applies only when the declaration kind H03A is "CO". A null or non-two-letter
        /// country returns "", and so does one of the listed codes. Any other country returns
        /// "QP191".
        /// </summary>
        private string QP191(string zeme)
        {
            if (vyvoz.H03A == null) return ("");
            if (vyvoz.H03A != "CO") return ("");

            if (zeme == null) return ("");
            if (zeme.Length != 2) return ("");
            // This is a substring test on the comma-joined list. With a two-letter input it
            // effectively matches the listed codes, so "FR" passes and "US" is reported.
            if ("QQ,QR,QV,ES,GR,FR,FI,IT,DE".Contains(zeme)) return ("");

            return ("QP191");
        }


        /// <summary>
        /// Builds the complete HTML page. It lists missing elements first, then rule violations,
        /// and shows a no-errors paragraph only when both lists are empty. Any exception in the
        /// checks appends its text and still closes the page.
        /// </summary>
        private string VytvořHtmlReport()
        {

            string s = "<html>\n<head>\n<title>Výsledek kontrol</title>\n<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n";
            // The background image is loaded from the application's startup folder. List items and
            // the "vysvetleni" explanation blocks are styled here.
            s += "<style type=\"text/css\">body {margin: 20px 20px 20px;background-image: url(" + System.IO.Path.Combine(Application.StartupPath, "kontrola.jpg") + ");background-attachment: fixed;font-family: Verdana, Arial, serif;color: white;font-size: 15px;background-color: #396EA4}.Nadpis {font-family: Verdana, Arial, serif;color: white;font-weight: bold;font-size: 20px}ul {margin-left: 18px;}li {font-family: Verdana, Arial, serif; color: white; font-size:15px; margin-top: 8px;}div.vysvetleni {list-style-type: none; font-family: Verdana, Arial, serif; color: white; font-style: italic; font-size: 12px; margin-top: 4px;}</style>";
            s += "</head>\n<body>";
            try
            {
                System.Collections.Specialized.NameValueCollection forma = new NameValueCollection();
                ZallaDor.Ncts.Klient.Vyvoz.G po;
                ZallaDor.Ncts.Klient.Vyvoz.GP nk;

                int i;
                bool existujiPredchoziRezimy7;
                System.Collections.Specialized.StringCollection chybejici = new StringCollection();

                existujiPredchoziRezimy7 = false;
                // Finds whether any item's previous regime starts with '7'. This decides whether
                // the warehouse fields SKL01–SKL03 are required (missing list) or forbidden
                // (QP146).
                for (i = 0; i < vyvoz.G.Count; i++)
                {
                    po = (ZallaDor.Ncts.Klient.Vyvoz.G)vyvoz.G[i];
                    if (po.G24 != null && po.G24.Length >= 1 && po.G24[0] == '7')
                    {
                        existujiPredchoziRezimy7 = true;
                        break;
                    }
                }

                if (vyvoz.IdSubjektu == null) chybejici.Add("IdSubjektu");

                // Under the simplified procedure (H65 == 1), the authorisation number and the
                // approved consignor code become mandatory.
                if (vyvoz.H65.IsSet && vyvoz.H65 == 1 && (vyvoz.CisloJednacihoPovoleni == null)) chybejici.Add("Číslo povolení ZJP");
                if (vyvoz.H65.IsSet && vyvoz.H65 == 1 && (vyvoz.KodoveCislo == null)) chybejici.Add("Kódové číslo schváleného odesilatele");
                if (!vyvoz.H43.IsSet) chybejici.Add("Celkový počet položek");
                // Countries of dispatch and destination are required on the header only when they
                // apply to the whole consignment. Otherwise each item needs its own (G10/G11).
                if (vyvoz.ZemeOdeslaniProZasilku && (vyvoz.H09 == null)) chybejici.Add("Země odeslání");
                if (vyvoz.ZemeUrceniProZasilku && (vyvoz.H04 == null)) chybejici.Add("Země určení");
                if (vyvoz.H03A == null) chybejici.Add("Druh prohlášení [D01a]");
                if (vyvoz.H03B == null) chybejici.Add("Druh prohlášení [D01b]");
                if (!vyvoz.H25.IsSet) chybejici.Add("Kontejner");
                if (!vyvoz.H17.IsSet) chybejici.Add("Druh dopravy ve vnitrozemí");
                if (!vyvoz.H17H.IsSet) chybejici.Add("Druh dopravy na hranici");
                if (vyvoz.H16N == null) chybejici.Add("Kód zastupování");
                if (!vyvoz.H65.IsSet) chybejici.Add("Zjednodušený postup na CÚ odeslání");
                if (vyvoz.TDKL01 == null) chybejici.Add("Název/jméno deklaranta");
                if (vyvoz.TDKL02 == null) chybejici.Add("Ulice a číslo domu deklaranta");
                if (vyvoz.TDKL03 == null) chybejici.Add("PSČ deklaranta");
                if (vyvoz.TDKL04 == null) chybejici.Add("Město deklaranta");
                if (vyvoz.TDKL05 == null) chybejici.Add("Stát deklaranta");
                // The declarant's TIN is mandatory only for country "CZ"; the same pattern is used
                // for consignor, consignee and item-level parties.
                if (vyvoz.TDKL05 == "CZ" && vyvoz.TDKL07 == null) chybejici.Add("TIN (číslo) deklaranta");

                // Consignor and consignee addresses are required here when they are given for the
                // whole consignment. Otherwise the item loop requires GTE/GTCE fields on every
                // item.
                if (vyvoz.ZucastnenyOdesilatelProZasilku)
                {
                    if (vyvoz.TE01 == null) chybejici.Add("Název/jméno odesilatele");
                    if (vyvoz.TE02 == null) chybejici.Add("Ulice a číslo domu odesilatele");
                    if (vyvoz.TE03 == null) chybejici.Add("PSČ odesilatele");
                    if (vyvoz.TE04 == null) chybejici.Add("Město odesilatele");
                    if (vyvoz.TE05 == null) chybejici.Add("Stát odesilatele");
                    if (vyvoz.TE05 == "CZ" && vyvoz.TE07 == null) chybejici.Add("TIN (číslo) odesilatele");
                }

                if (vyvoz.ZucastnenyPrijemceProZasilku)
                {
                    if (vyvoz.TCE01 == null) chybejici.Add("Název/jméno příjemce");
                    if (vyvoz.TCE02 == null) chybejici.Add("Ulice a číslo domu příjemce");
                    if (vyvoz.TCE03 == null) chybejici.Add("PSČ příjemce");
                    if (vyvoz.TCE04 == null) chybejici.Add("Město příjemce");
                    if (vyvoz.TCE05 == null) chybejici.Add("Stát příjemce");
                    if (vyvoz.TCE05 == "CZ" && vyvoz.TCE07 == null) chybejici.Add("TIN (číslo) příjemce");
                }


                if (vyvoz.COEXP01 == null) chybejici.Add("Evidenční číslo celního úřadu vývozu");

                if (vyvoz.COEXIT01 == null) chybejici.Add("Evidenční číslo celního úřadu výstupu");

                if (vyvoz.DODP01 == null) chybejici.Add("Dodací podmínky - Kód dle podmínek Incoterm");
                if (vyvoz.DODP02 == null) chybejici.Add("Dodací podmínky - Bližší určení místa");
                if (!vyvoz.DODP03.IsSet) chybejici.Add("Dodací podmínky - Doplňkový kód");

                if (vyvoz.TRAN01 == null) chybejici.Add("Ůdaje o transakci - Kód měny");

                if (existujiPredchoziRezimy7)
                {
                    if (vyvoz.SKL01 == null) chybejici.Add("Označení skladu - Typ skladu");
                    if (vyvoz.SKL02 == null) chybejici.Add("Označení skladu - Identifikační číslo skladu");
                    if (vyvoz.SKL03 == null) chybejici.Add("Označení skladu - Země schválení skladu");
                }

                // A seal count is required as soon as at least one seal row exists.
                if ((vyvoz.SIID.Rows.Count > 0) && (!vyvoz.SI01.IsSet)) chybejici.Add("Počet závěr");


                // Each seal row needs a non-blank label, reported with a 1-based position such as
                // "Označení závěry (2)".
                for (i = 0; i < vyvoz.SIID.Rows.Count; i++)
                {
                    if (vyvoz.SIID[i].SIID01 == null || vyvoz.SIID[i].SIID01.Trim() == string.Empty)
                    {
                        chybejici.Add("Označení závěry (" + (i + 1).ToString() + ")");
                    }
                }

                // Per-item mandatory fields. Messages use 1-based item and sub-row numbers, so the
                // first item's first package is "Položka 1, ... 1".
                for (i = 0; i < vyvoz.G.Count; i++)
                {
                    po = (ZallaDor.Ncts.Klient.Vyvoz.G)vyvoz.G[i];
                    if (!po.G01.IsSet) chybejici.Add("Položka " + (i + 1).ToString() + ": Číslo položky");
                    if (po.G04 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Textové označení zboží");
                    if (!po.G06.IsSet) chybejici.Add("Položka " + (i + 1).ToString() + ": Hrubá hmotnost");
                    if (!po.G08.IsSet) chybejici.Add("Položka " + (i + 1).ToString() + ": Vlastní hmotnost");
                    if (po.G21 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Země původu");
                    if (po.G23 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Režim při vývozu");
                    if (po.G24 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Předchozí režim při vývozu");
                    if (!po.G26.IsSet) chybejici.Add("Položka " + (i + 1).ToString() + ": Množství v MJ");
                    if (!po.G27.IsSet) chybejici.Add("Položka " + (i + 1).ToString() + ": Statistická hodnota");

                    if ((!vyvoz.ZemeOdeslaniProZasilku) && po.G10 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Země odeslání");
                    if ((!vyvoz.ZemeUrceniProZasilku) && po.G11 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Země určení");

                    if (po.GZB01 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Zbožový kód");
                    // An item without any package rows is reported once as missing packages.
                    // Otherwise each package row is checked for its kind.
                    if (po.GP.Count == 0)
                        chybejici.Add(string.Format("Položka {0}: Nákladové kusy", i + 1));
                    else
                    {
                        for (int z = 0; z < po.GP.Count; z++)
                        {
                            nk = (ZallaDor.Ncts.Klient.Vyvoz.GP)po.GP[z];
                            if (nk.GP03 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", nákladové kusy " + (z + 1).ToString() + ": Druh");
                        }
                    }
                    for (int z = 0; z < po.GC.Count; z++)
                    {
                        if (((ZallaDor.Ncts.Klient.Vyvoz.GC)(po.GC[z])).GC01 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", kontejnery " + (z + 1).ToString() + ": Číslo");
                    }
                    for (int z = 0; z < po.GPA.Count; z++)
                    {
                        ZallaDor.Ncts.Klient.Vyvoz.GPA pdp = (ZallaDor.Ncts.Klient.Vyvoz.GPA)po.GPA[z];
                        if (pdp.GPA01 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", předchozí doklad " + (z + 1).ToString() + ": Druh");
                        if (pdp.GPA02 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", předchozí doklad " + (z + 1).ToString() + ": Označení");
                        if (pdp.GPA03 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", předchozí doklad " + (z + 1).ToString() + ": Kategorie");

                    }
                    for (int z = 0; z < po.GPD.Count; z++)
                    {
                        if (((ZallaDor.Ncts.Klient.Vyvoz.GPD)(po.GPD[z])).GPD01 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", předložený doklad " + (z + 1).ToString() + ": Druh");
                    }
                    for (int z = 0; z < po.GSM.Count; z++)
                    {
                        if (((ZallaDor.Ncts.Klient.Vyvoz.GSM)(po.GSM[z])).GSM03 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", zvláštní záznam " + (z + 1).ToString() + ": Kód");
                    }
                    if (!vyvoz.ZucastnenyOdesilatelProZasilku)
                    {
                        if (po.GTE01 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Název/jméno vývozce");
                        if (po.GTE02 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Ulice a číslo domu vývozce");
                        if (po.GTE03 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": PSČ vývozce");
                        if (po.GTE04 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Město vývozce");
                        if (po.GTE05 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Stát vývozce");
                        if ((po.GTE05 == "CZ") && (po.GTE07 == null)) chybejici.Add("Položka " + (i + 1).ToString() + ": TIN (číslo) vývozce");
                    }

                    if (!vyvoz.ZucastnenyPrijemceProZasilku)
                    {
                        if (po.GTCE01 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Název/jméno příjemce");
                        if (po.GTCE02 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Ulice a číslo domu příjemce");
                        if (po.GTCE03 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": PSČ příjemce");
                        if (po.GTCE04 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Město příjemce");
                        if (po.GTCE05 == null) chybejici.Add("Položka " + (i + 1).ToString() + ": Stát příjemce");
                        if ((po.GTCE05 == "CZ") && (po.GTCE07 == null)) chybejici.Add("Položka " + (i + 1).ToString() + ": TIN (číslo) příjemce");
                    }
                    for (int z = 0; z < po.GC.Count; z++)
                    {
                        if (((ZallaDor.Ncts.Klient.Vyvoz.GC)(po.GC[z])).GC01 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", kontejner " + (z + 1).ToString() + ": Číslo");
                    }
                    for (int z = 0; z < po.GP.Count; z++)
                    {
                        nk = (ZallaDor.Ncts.Klient.Vyvoz.GP)po.GP[z];
                        if (nk.GP03 == null) chybejici.Add("Položka " + (i + 1).ToString() + ", nákladový kus " + (z + 1).ToString() + ": Druh");
                    }

                }

                // The missing-elements section is written only when something is missing, with one
                // list item per collected name in collection order.
                if (chybejici.Count > 0)
                {
                    s += "<div class=\"Nadpis\">Chybějící povinné elementy</div>\n<ul>\n";

                    foreach (var chyb in chybejici)
                    {
                        s += "<li>" + chyb + "</li>\n";
                    }
                    s += "</ul>\n";
                }
                //----------------------------------- KONTROLY ---------------------
                string spatnosti = "";


                // Pravidla

                int pocetZatrzeni = 0;

                // Counts how many of the four departure-location elements are filled. Rule QP92
                // allows at most one, so two or more filled is reported.
                if(vyvoz.H05!=null) pocetZatrzeni++;
                if(vyvoz.H85 != null) pocetZatrzeni++;
                if(vyvoz.H07!=null) pocetZatrzeni++;
                if (vyvoz.H15 != null) pocetZatrzeni++;

                if (pocetZatrzeni>1) spatnosti += "<li>Kód sjednaného umístění zboží při odjezdu + Sjednané umístění zboží při odjezdu + Kód schváleného umístění zboží při odjezdu + Pracoviště celního úřadu při odjezdu: QP92</li>\n<br><div class=\"vysvetleni\">Najednou smí být vyplněn pouze jeden z těchto elementů.</div>";
                // Item total H43 must lie from 1 to 999.
                if(vyvoz.H43 <1 || vyvoz.H43 >999) spatnosti += "<li>Položky celkem: PR22</li>\n<br><div class=\"vysvetleni\">Počet položek musí být minimálně 1 a maximálně 999.</div>";
                if (vyvoz.H45 <= 0) spatnosti += "<li>Hrubá hmotnost celkem: TR0021</li>\n<br><div class=\"vysvetleni\">Hodnota tohoto elementu musí být větší než nula.</div>";
                if (vyvoz.SI01.IsSet && vyvoz.SI01 <= 0) spatnosti += "<li>Počet závěr: TR0021</li>\n<br><div class=\"vysvetleni\">Hodnota tohoto elementu musí být větší než nula.</div>";
                // Under the simplified procedure (H65 == 1), the deadline CRES03 must be set.
                if (vyvoz.H65.IsSet && vyvoz.H65 == 1 && (!vyvoz.CRES03.IsSet))  spatnosti += "<li>Lhůta předložení zboží na CÚ výstupu:</li>\n<br><div class=\"vysvetleni\">Při použití zjednodušeného postupu musí být element vyplněn.</div>"; 

                if (vyvoz.SI01 != vyvoz.SIID.Rows.Count) spatnosti += "<li>Počet závěr: QP106</li>\n<br><div class=\"vysvetleni\">Hodnota elementu 'Počet závěr' musí být shodná s počtem datových skupin 'Označení závěr'.</div>";

                // Rule C005H keys on the first digit of the border transport mode. For modes
                // starting with 5 or 7, DOPRH rows are forbidden. For any other mode, or no mode,
                // at least one row is required.
                if ((vyvoz.H17H.IsSet) && (vyvoz.H17H.ToString()[0] == '5' || vyvoz.H17H.ToString()[0] == '7') && (vyvoz.DOPRH.Rows.Count > 0)) spatnosti += "<li>Dopravní prostředek při přestupu hranice: C005H</li>\n<br><div class=\"vysvetleni\">Jestliže první číslice z údaje 'Druh dopravy na hranici' = 5 nebo 7, pak hodnota elementu nemůže být použita.</div>";
                if ((!vyvoz.H17H.IsSet ||  (vyvoz.H17H.ToString()[0] != '5' && vyvoz.H17H.ToString()[0] != '7'))   && (vyvoz.DOPRH.Rows.Count == 0)) spatnosti += "<li>Dopravní prostředek při přestupu hranice: C005H</li>\n<br><div class=\"vysvetleni\">Jestliže první číslice z údaje 'Druh dopravy na hranici' <> 5 nebo 7, pak hodnota elementu musí být použita.</div>";

                if ((vyvoz.H17H.IsSet) && (vyvoz.H17H.ToString()[0] == '5' || vyvoz.H17H.ToString()[0] == '7') && (vyvoz.QSPV.Rows.Count > 0)) spatnosti += "<li>Dopravní prostředek při odjezdu: C005Q</li>\n<br><div class=\"vysvetleni\">Jestliže první číslice z údaje 'Druh dopravy na hranici' = 5 nebo 7, pak hodnota elementu nesmí být použita.</div>";
                // Rule C005Q forbids departure transport rows for modes 5 and 7. For other modes
                // it requires them only when the container flag H25 is set to 0.
                if ((!vyvoz.H17H.IsSet || (vyvoz.H17H.ToString()[0] != '5' && vyvoz.H17H.ToString()[0] != '7')) && (vyvoz.H25.IsSet && vyvoz.H25 == 0)  && (vyvoz.QSPV.Rows.Count == 0)) spatnosti += "<li>Dopravní prostředek při odjezdu: C005Q</li>\n<br><div class=\"vysvetleni\">Jestliže první číslice z údaje 'Druh dopravy na hranici' <> 5 nebo 7 a 'Kontejner' = 0, pak hodnota elementu musí být použita.</div>";

                // With no item in a previous regime starting with 7, any filled warehouse field
                // violates QP146.
                if ((!existujiPredchoziRezimy7))
                {

                    if (vyvoz.SKL01 != null) spatnosti += "<li>Označení skladu - Typ skladu: QP146</li>\n<br><div class=\"vysvetleni\">Jestliže alespoň u jedné položky zboží je první znak z elementu 'Předchozí režim při vývozu' roven 7 pak tato položka musí být uvedena jinak položka  nesmí být uvedena.</div>";
                    if (vyvoz.SKL02 != null) spatnosti += "<li>Označení skladu - Identifikační číslo skladu: QP146</li>\n<br><div class=\"vysvetleni\">Jestliže alespoň u jedné položky zboží je první znak z elementu 'Předchozí režim při vývozu' roven 7 pak tato položka musí být uvedena jinak položka  nesmí být uvedena.</div>";
                    if (vyvoz.SKL03 != null) spatnosti += "<li>Označení skladu - Země schválení skladu: QP146</li>\n<br><div class=\"vysvetleni\">Jestliže alespoň u jedné položky zboží je první znak z elementu 'Předchozí režim při vývozu' roven 7 pak tato položka musí být uvedena jinak položka  nesmí být uvedena.</div>";
                }


                // For representation code "1" the checks run only if at least one representative
                // field is filled. Then name and position (REP01, REP02) are both required (QP30),
                // and each address or TIN field REP0xN is forbidden (QP31).
                if (vyvoz.H16N != null)
                {
                    if (vyvoz.H16N == "1")
                    {
                        if ((vyvoz.REP01 != null) || (vyvoz.REP02 != null) || (vyvoz.REP01N != null) || (vyvoz.REP02N != null) || (vyvoz.REP03N != null) || (vyvoz.REP04N != null) || (vyvoz.REP05N != null) || (vyvoz.REP07N != null))
                        {
                            if ((vyvoz.REP01 == null) || (vyvoz.REP02 == null))
                            {
                                spatnosti += "<li>Zástupce hlavního povinného - jméno a postavení: QP30</li>\n<br><div class=\"vysvetleni\">Je-li kód zastupování 1 musí být vyplněno jeho jméno i postavení.</div>\n";
                            }
                            if ((vyvoz.REP01N != null))
                            {
                                spatnosti += "<li>Název zástupce hlavního povinného: QP31</li>\n<div class=\"vysvetleni\">Je-li kód zastupování 1 nesmí být element vyplněn.</div>\n";
                            }
                            if ((vyvoz.REP02N != null))
                            {
                                spatnosti += "<li>Ulice a číslo domu zástupce hlavního povinného: QP31</li>\n<div class=\"vysvetleni\">Je-li kód zastupování 1 nesmí být element vyplněn.</div>\n";
                            }
                            if ((vyvoz.REP03N != null))
                            {
                                spatnosti += "<li>PSČ zástupce hlavního povinného: QP31</li>\n<div class=\"vysvetleni\">Je-li kód zastupování 1 nesmí být element vyplněn.</div>\n";
                            }
                            if ((vyvoz.REP04N != null))
                            {
                                spatnosti += "<li>Město zástupce hlavního povinného: QP31</li>\n<div class=\"vysvetleni\">Je-li kód zastupování 1 nesmí být element vyplněn.</div>\n";
                            }
                            if ((vyvoz.REP05N != null))
                            {
                                spatnosti += "<li>Země zástupce hlavního povinného: QP31</li>\n<div class=\"vysvetleni\">Je-li kód zastupování 1 nesmí být element vyplněn.</div>\n";
                            }
                            if ((vyvoz.REP07N != null))
                            {
                                spatnosti += "<li>TIN zástupce hlavního povinného: QP31</li>\n<div class=\"vysvetleni\">Je-li kód zastupování 1 nesmí být element vyplněn.</div>\n";
                            }
                        }
                    }
                }

                spatnosti += TestQP74(vyvoz.TCE05, vyvoz.TCE07,"TIN zůčastněného deklaranta");
                // Each filled TIN of declarant, representative, consignor and consignee must pass
                // the EORI structure test; empty TINs are skipped.
                spatnosti += TestPR84E(vyvoz.TDKL07, "TIN zůčastněného deklaranta");
                spatnosti += TestPR84E(vyvoz.REP07N, "TIN zůčastněného zástupce");
                spatnosti += TestPR84E(vyvoz.TE07, "TIN zůčastněného vývozce");
                spatnosti += TestPR84E(vyvoz.TCE07, "TIN zůčastněného příjemce");

                // Rule R867: with transaction type 1, the invoiced amount must be given.
                if (vyvoz.TRAN04.IsSet && (vyvoz.TRAN04 == 1) && (!vyvoz.TRAN02.IsSet))
                {
                    spatnosti += "<li>Údaje o transakci - Celková fakturovaná částka: R867</li>\n<br><div class=\"vysvetleni\">Jestliže 'Druh obchodu' je roven 1, pak tento element musí být uveden.</div>\n";
                }

                if (vyvoz.TRAN04.IsSet)
                {
                    if ((vyvoz.TRAN04 == 4 || vyvoz.TRAN04 == 5) && (!vyvoz.TRAN05.IsSet)) 
                        {
                            spatnosti += "<li>Údaje o transakci - Seznam kódů: QP149</li>\n<br><div class=\"vysvetleni\">Jestliže 'Druh obchodu' je roven 4 nebo 5, pak tento element musí být uveden.</div>\n";
                        }

                }

                // Rule QP147: an exchange rate must not be given when the currency is CZK.
                if ((vyvoz.TRAN01 != null) && (vyvoz.TRAN01 == "CZK") && (vyvoz.TRAN03.IsSet))
                {
                    spatnosti += "<li>Údaje o transakci - Směnný kurz: QP147</li>\n<br><div class=\"vysvetleni\">Jestliže 'Kód měny' je roven 'CZK' pak tento element nesmí být použit.</div>\n";
                }

                if ((vyvoz.SKL03 != null) && (vyvoz.SKL03 != "CZ"))
                {
                    spatnosti += "<li>Označení skladu - Země schválení skladu: QP151</li>\n<br><div class=\"vysvetleni\">Tento element musí obsahovat hodnotu 'CZ'.</div>\n";
                }

                // Rule QP160: the warehouse ID must be at least 11 characters with 'S' at position
                // 11 (index 10). Shorter IDs are reported without the Substring call throwing.
                if (vyvoz.SKL02 != null)
                {
                    if (vyvoz.SKL02.Length < 11 || vyvoz.SKL02.Substring(10, 1) != "S")
                    {
                        spatnosti += "<li>Označení skladu - Identifikační číslo skladu: QP160</li>\n<br><div class=\"vysvetleni\">Povolení skladu vydaná v ČR musí obsahovat na 11. místě znak 'S'.</div>\n";
                    }
                }


                // Rule QP82 compares the text form of the deadline with the text form of today's
                // Datum. The order found is therefore the string order of those texts.
                if (vyvoz.CRES03.IsSet)
                {
                    Datum d = new Datum(DateTime.Now);
                    if (string.Compare(vyvoz.CRES03.ToString(), d.ToString()) < 0)
                    {
                        spatnosti += "<li>Lhůta předložení zboží: QP82</li>\n<br><div class=\"vysvetleni\">Lhůta předložení zboží nesmí být nižší než datum podání tranzitního prohlášení (dnešní datum).</div>\n";

                    }

                }

                // Rule QP172 compares every item with the first one. The export regime must match,
                // and the previous regime must match too, except that when item 1 is regime 10
                // with previous regime 00, 41 or 40, any of those three is accepted. Example:
                // 10/00 with 10/41 passes; 10/00 with 31/00 fails.
                if (vyvoz.G.Count > 0)
                {
                    bool jeJednoho = true;

                    for (int i1 = 1; i1 < vyvoz.G.Count; i1++)
                    {
                        if ((vyvoz.G[0] as ZallaDor.Ncts.Klient.Vyvoz.G).G23 != (vyvoz.G[i1] as ZallaDor.Ncts.Klient.Vyvoz.G).G23) { jeJednoho = false; }

                        if (((vyvoz.G[0] as ZallaDor.Ncts.Klient.Vyvoz.G).G23 == "10") && (((vyvoz.G[0] as ZallaDor.Ncts.Klient.Vyvoz.G).G24 == "00") || ((vyvoz.G[0] as ZallaDor.Ncts.Klient.Vyvoz.G).G24 == "41") || ((vyvoz.G[0] as ZallaDor.Ncts.Klient.Vyvoz.G).G24 == "40")))
                        {
                            if (((vyvoz.G[i1] as ZallaDor.Ncts.Klient.Vyvoz.G).G24 != "00") && ((vyvoz.G[i1] as ZallaDor.Ncts.Klient.Vyvoz.G).G24 != "41") && ((vyvoz.G[i1] as ZallaDor.Ncts.Klient.Vyvoz.G).G24 != "40"))
                                jeJednoho = false;
                        }
                        else
                        {
                            if (((vyvoz.G[0] as ZallaDor.Ncts.Klient.Vyvoz.G).G24 != (vyvoz.G[i1] as ZallaDor.Ncts.Klient.Vyvoz.G).G24))
                                jeJednoho = false;
                        }
                    }

                    if (!jeJednoho)
                    {
                        spatnosti += "<li>Více předchozích režimů : QP172</li>\n<br><div class=\"vysvetleni\">Elementy \"Režim při vývozu\" a \"Předchozí režim při vývozu\" musí být shodné ve všech položkách s výjimkou režimů 1000, 1041 a 1040, které se můžou kombinovat na jednom celním prohlášení.</div>\n";

                    }

                }

                // Rule QP191 is applied to the header destination, the header consignee country
                // and, inside the loop, each item's consignee country.
                if (QP191(vyvoz.H04) != "")
                {
                    spatnosti += "<li>Země určení: QP191</li>\n<br><div class=\"vysvetleni\">Jeli druh dokladu levá část \"CO\" pak musí být země QQ,QR,QV,ES,GR,FR,FI,IT,DE</div>\n";
                }
                if (QP191(vyvoz.TCE05) != "")
                {
                    spatnosti += "<li>Země příjemce: QP191</li>\n<br><div class=\"vysvetleni\">Jeli druh dokladu levá část \"CO\" pak musí být země QQ,QR,QV,ES,GR,FR,FI,IT,DE</div>\n";
                }

                // Starts true and is cleared when H25 is set and either is not 1, or some item has
                // containers. A true value after the loop reports C055, including when H25 is
                // unset or there are no items.
                bool existujiVoldneLozena = true;

                for (i = 0; i < vyvoz.G.Count; i++)
                {
                    po = (ZallaDor.Ncts.Klient.Vyvoz.G)vyvoz.G[i];

                    // A non-empty result lists the description words missing for the commodity
                    // code and is shown in the QP468 message.
                    string chybejiciOblpopi = CommonValidation.ValidateOblpopis(po.GZB01, po.G04, "V_V");
                    if (chybejiciOblpopi.Length > 0) spatnosti += $"<li>Položka {Convert.ToString(i + 1)} - popis: QP468</li>\n<br><div class=\"vysvetleni\">Popis zboží musí odpovídat sazebnímu zařazení zboží, a proto musí obsahovat alespoň jedno slovo, odvozené ze základu slova uvedeného v číselníku OBLPOPIS_V a z každé skupiny slov uvedené v číselníku OBLPOPIS_V od obecnější KN až k nejpřesněji určené KN. Chybí: {chybejiciOblpopi}</div>";

                    // Rule C567Q: unless H12 is "A" or a header reference H06 is present, each
                    // item needs its own reference G44 or at least one presented document.
                    if (vyvoz.H12 != "A")
                    {
                        if ((vyvoz.H06 == null)||(vyvoz.H06.Length==0))
                        {
                            if ((po.G44 == null || po.G44.Length <= 0) && (po.GPD.Count <= 0)) spatnosti += "<li>Ukazatel zvláštních okolností: C567Q</li>\n<br><div class=\"vysvetleni\">\tJESTLIŽE \"Ukazatel dalších zvláštních okolností\" ='A' PAK element \"Jedinečné referenční číslo zásilky\" (na úrovni \"HLAVIČKA\" i \"POLOŽKA ZBOŽÍ\") MŮŽE být uveden JINAK MUSÍ být uvedena alespoň jedna z nasledujících možností: element(y) \"Jedinečné referenční číslo zásilky\" (na úrovni \"HLAVIČKA\" nebo \"POLOŽKA ZBOŽÍ\") nebo alespoň jeden výskyt skupiny \"PŘEDLOŽENÉ PODKLADY / OSVĚDČENÍ\" s platným druhem dokladu z číselníku DOKTPORT_V. Pravidlo se bude vyhodnocovat od 1.7.2009 .</div>\n";
                        }

                    }


                    // Rule QP43V applies only when the gross weight is at least 1. Example: gross
                    // 1.5 with net 2 is reported; gross 0.5 with net 2 is not.
                    if ((po.G08.IsSet) && (po.G06.IsSet) && ((decimal)(po.G06) >= 1) && ((decimal)(po.G06) < (decimal)(po.G08)))
                        spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - hrubá hmotnost: QP43V</li>\n<br><div class=\"vysvetleni\">Jestliže hodnota položky je větší nebo rovna 1 kg, pak tato hodnota nemůže být nižší než vlastní hmotnost.</div>";
                    if ((po.G08.IsSet) && (po.G08 == 0)) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - vlastní hmotnost: TR0021</li>\n<br><div class=\"vysvetleni\">Hodnota musí být větší než nula.</div>";


                    // Rule QP33: waste code "WZE" requires the recovery method G17N, and any other
                    // value, null included, forbids it.
                    if (po.G16N == "WZE")
                    {
                        if (po.G17N == null) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - kód odpadu a způsob využití odpadu: QP33</li>\n<br><div class=\"vysvetleni\">Jestliže je kód odpadu roven WZE, musí být způsob využití odpadu u položky použit.</div>";
                    }
                    else
                    {
                        if (po.G17N != null) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - kód odpadu a způsob využití odpadu: QP33</li>\n<br><div class=\"vysvetleni\">Jestliže není kód odpadu roven WZE, nesmí být způsob využití odpadu u položky použit.</div>";
                    }

                    // Rule QP164: export regime "31" requires both the supplementary unit and its
                    // quantity; any other regime forbids both.
                    if ((po.G23 != null) && (po.G23 == "31"))
                    {
                        if (po.G29 == null) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - další měrná jednotka: QP164</li>\n<br><div class=\"vysvetleni\">Jestliže je režim při vývozu roven 31, musí být položka použita.</div>";
                        if (!po.G30.IsSet) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - množství v další měrné jednotce: QP164</li>\n<br><div class=\"vysvetleni\">Jestliže je režim při vývozu roven 31, musí být položka použita.</div>";
                    }
                    else
                    {
                        if (po.G29 != null) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - další měrná jednotka: QP164</li>\n<br><div class=\"vysvetleni\">Jestliže režim při vývozu není roven 31, nesmí být položka použita.</div>";
                        if (po.G30.IsSet) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - množství v další měrné jednotce: QP164</li>\n<br><div class=\"vysvetleni\">Jestliže režim při vývozu není roven 31, nesmí být položka použita.</div>";
                    }

                    if (QP191(po.GTCE05) != "")
                    {
                        spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - Země příjemce: QP191</li>\n<br><div class=\"vysvetleni\">Jeli druh dokladu levá část \"CO\" pak musí být země QQ,QR,QV,ES,GR,FR,FI,IT,DE</div>\n";
                    }



                    // Only when H25 is set: with H25 == 1, item containers clear the flag. Any
                    // other value clears it and reports each item that still has containers.
                    if (vyvoz.H25.IsSet)
                    {
                        if (vyvoz.H25 == 1)
                        {
                            if (po.GC.Count > 0) existujiVoldneLozena = false;
                        }
                        else
                        {
                            existujiVoldneLozena = false;
                            if (po.GC.Count > 0) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - kontejnery: C055</li>\n<br><div class=\"vysvetleni\">Pokud není v hlavičce zatržen Kontejner, nesmí být kontejnery uvedeny v položkách.</div>";
                        }
                    }
                    // Rule C060 by package kind. Bulk kinds VQ, VG, VL, VY, VR and VO forbid both
                    // counts. "NE" forbids the package count GP04 and requires the piece count
                    // GP05. Every other kind requires GP04 and forbids GP05.
                    for (int z = 0; z < po.GP.Count; z++)
                    {
                        nk = (ZallaDor.Ncts.Klient.Vyvoz.GP)po.GP[z];
                        if (nk.GP03 == "VQ" || nk.GP03 == "VG" || nk.GP03 == "VL" || nk.GP03 == "VY" || nk.GP03 == "VR" || nk.GP03 == "VO")
                        {
                            if (nk.GP04.IsSet) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - nákladové kusy " + Convert.ToString(z + 1) + ": C060</li>\n<br><div class=\"vysvetleni\">Pokud je druh nákladových kusů \"volně loženo\", počet nákladových kusů nesmí být použit.</div>";
                            if (nk.GP05.IsSet) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - nákladové kusy " + Convert.ToString(z + 1) + ": C060</li>\n<br><div class=\"vysvetleni\">Pokud je druh nákladových kusů \"volně loženo\", počet kusů nesmí být použit.</div>";
                        }
                        else
                        {
                            if (nk.GP03 == "NE")
                            {
                                if (nk.GP04.IsSet) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - nákladové kusy " + Convert.ToString(z + 1) + ": C060</li>\n<br><div class=\"vysvetleni\">Pokud je druh nákladových kusů \"nebaleno\", počet nákladových kusů nesmí být použit.</div>";
                                if (!nk.GP05.IsSet) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - nákladové kusy " + Convert.ToString(z + 1) + ": C060</li>\n<br><div class=\"vysvetleni\">Pokud je druh nákladových kusů \"nebaleno\", počet kusů je povinný.</div>";
                            }
                            else
                            {
                                if (!nk.GP04.IsSet) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - nákladové kusy " + Convert.ToString(z + 1) + ": C060</li>\n<br><div class=\"vysvetleni\">Není-li druh nákladových kusů \"nebaleno\" nebo \"volně loženo\", je počet nákladových kusů povinný.</div>";
                                if (nk.GP05.IsSet) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - nákladové kusy " + Convert.ToString(z + 1) + ": C060</li>\n<br><div class=\"vysvetleni\">Je-li druh nákladových kusů \"nebaleno\" nebo \"volně loženo\", je počet kusů je povinný.</div>";
                            }
                        }

                        // A piece count, when present, must be above zero, independently of the
                        // kind checks above.
                        if (nk.GP05.IsSet && nk.GP05 <= 0) spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - nákladové kusy " + Convert.ToString(z + 1) + ": C060</li>\n<br><div class=\"vysvetleni\">Počet kusů (je-li uveden) musí být větší než 0.</div>";

                    }

                    if (QP189(po) != "")
                    {
                        spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - množství QP189</li>\n<br><div class=\"vysvetleni\">Pokud je měrná jednotka GRM,KGM,TNE,CTM musí množství odpovídat přepočtené hmotnosti.</div>";
                    }

                    // Rule QP336: when the commodity's second measurement unit is NAR, NPR, NCL or
                    // STP, the quantity must be whole. For example, 2.5 is reported and 3.0 is
                    // not.
                    string testMeasurementUnit2 = cis.GetHSMeasurementUnit2(po.GZB01);
                    if (!String.IsNullOrEmpty(testMeasurementUnit2))
                    {
                      if (testMeasurementUnit2 == "NAR" || testMeasurementUnit2 == "NPR" || testMeasurementUnit2 == "NCL" || testMeasurementUnit2 == "STP")
                      {
                          if (po.G26.IsSet && po.G26 != Math.Truncate((decimal)po.G26))
                          {
                              spatnosti += "<li>Položka " + Convert.ToString(i + 1) + " - popis: QP336</li>\n<br><div class=\"vysvetleni\"> Jestliže měrná jednotka pro daný zbožový kód je rovna hodnotě NAR, NPR, NCL nebo STP PAK v elementu \"Množství v MJ\" nesmí být uvedeno desetinné místo.</div>";
                          }
                      }
                    }

                    // Item-level consignor and consignee TINs are tested only when those parties
                    // are given per item rather than for the consignment.
                    if (!vyvoz.ZucastnenyOdesilatelProZasilku)
                    {
                        spatnosti += TestPR84E(po.GTE07, "Položka " + Convert.ToString(i + 1) + "TIN zůčastněného vývozce");

                    }
                    if (!vyvoz.ZucastnenyPrijemceProZasilku)
                    {
                        spatnosti += TestPR84E(po.GTCE07, "Položka " + Convert.ToString(i + 1) + "TIN zůčastněného příjemce");

                    }
                   
                   

                    // Both history checks are recommendations, added to the violation list with an
                    // explanatory note. They run only when the user's setting enables them, and
                    // each needs a data-layer query per item.
                    if (uživatel.Nastavení.ProvadeniBradatiaValidaci)
                    {
                       

                        string helpZadostVypis = "\n<br><div class=\"vysvetleni\">Toto je doporučení. Historie zbožového kódu se zobrazí v položce zboží po stisknutí tlačítka Historie</div>";
                        string bradatia1 = "<li>Položka " + Convert.ToString(i + 1) + " - Přídavné zbožové kódy neodpovídají historii přídavných zbožových kódů: BRADATIA1</li>";
                        bool vse1ok = true;
                        if(po == null) return string.Empty;
                        // Looks up the commodity history by the concatenated codes GZB01+GZB02. A
                        // null result leaves vse1ok true, so no recommendation is added.
                        ucsZboziHistorie bradatiaData = ZallaDor.PostLine.DataEF.Queries.zboziHistorie(po.GZB01 + po.GZB02, "0", "1", "0");

                        if(bradatiaData != null)
                        {
                        // Compares the five additional codes with the history through
                        // AreSameStrings, so blank and null count as equal.
                        if (!AreSameStrings(po.GZB03, bradatiaData.PrvniEuPridavnyKod)) vse1ok = false;
                        if (!AreSameStrings(po.GZB04, bradatiaData.DruhyEuPridavnyKod)) vse1ok = false;
                        if (!AreSameStrings(po.GZB05, bradatiaData.PrvniNarodniPridavnyKod)) vse1ok = false;
                        if (!AreSameStrings(po.GZB06, bradatiaData.DruhyNarodniPridavnyKod)) vse1ok = false;
                        if (!AreSameStrings(po.GZB07, bradatiaData.TretiNarodniPridavnyKod)) vse1ok = false;
                        }
                        

                      

                        if (!vse1ok)
                        {
                            spatnosti += bradatia1;
                            spatnosti += helpZadostVypis;
                        }

                        helpZadostVypis = "\n<br><div class=\"vysvetleni\">Toto je doporučení. Historie předložených dokladů se zobrazí v položce zboží po stisknutí tlačítka Historie.</div>";
                        bradatia1 = "<li>Položka " + Convert.ToString(i + 1) + " - Předložené doklady neodpovídají historii předložených dokladů: BRADATIA2</li>";
                                vse1ok = true;
                        // Takes the newest history record per document kind (descending by date,
                        // then first of each kind group), ordered by kind. Each kind must occur as
                        // GPD01 in the item's presented documents. One absent kind is enough to
                        // add BRADATIA2.
                        foreach (var bradatiaData2 in ZallaDor.PostLine.DataEF.Queries.zboziHistoriePredlozeneDoklady(po.GZB01 + po.GZB02, "0", "1", "0").OrderByDescending(d => d.Datum).AsEnumerable().GroupBy(d => d.Druh).Select(grp => grp.FirstOrDefault()).OrderBy(d => d.Druh).ToList())
                        {
                            bool foundBradatiaData = false;
                            for (int z = 0; z < po.GPD.Count; z++)
                            {
                                if(((ZallaDor.Ncts.Klient.Vyvoz.GPD)(po.GPD[z])).GPD01 == bradatiaData2.Druh) foundBradatiaData = true;
                            }
                            if (!foundBradatiaData) vse1ok = false;

                        }

                        if(!vse1ok)
                        {
                            spatnosti += bradatia1;
                            spatnosti += helpZadostVypis;
                        }

                    }

                }
                // Reported once after the loop, based on the flag state left by all items.
                if (existujiVoldneLozena) spatnosti += "<li>Kontejnery: C055</li>\n<br><div class=\"vysvetleni\">Pokud je v hlavičce zatržen Kontejner, musí být uveden alespoň u jedné položky zboží.</div>";
                // The price comparison runs after all item checks, and its finding is appended
                // last.
                if (!IsPriceOk()) spatnosti += "<li>Součet celkových cen za položky je rozdílný od celkové fakturované částky.</li>\n<br><div class=\"vysvetleni\">Mohlo by se jednat o chybu při vyplňování.</div>\n";

                if (spatnosti != "")
                {
                    s += "<div class=\"nadpis\">Porušení pravidel a podmínek</div>\n<ul>\n" + spatnosti + "</ul>\n";
                }

                // The no-errors paragraph appears only when both the missing list and the
                // violation text are empty.
                if ((chybejici.Count == 0) && (spatnosti == ""))
                {
                    s += "<p>Nebyly nalezeny žádné formální chyby.</p>\n";
                }
            }
            catch (Exception ex)
            {
                // The exception text goes into the body as plain text, and the closing tags are
                // still added below.
                s += "Došlo k chybě při generování hlášení o výsledcích kontroly." + Environment.NewLine + "Podrobnosti:" + ex.ToString();
            }
            s += "</body>\n</html>";
            return s;
        }
          /// <summary>
          /// Returns emptyValueText for null, empty or whitespace-only input; otherwise it returns
          /// the text unchanged, without trimming.
          /// </summary>
          private string DescribeEmptyValues(string text, string emptyValueText)
        {
            if(text == null) { return emptyValueText; }
            else if (String.IsNullOrEmpty(text.Trim())) { return emptyValueText; }
            return text;
        }

         /// <summary>
         /// Treats null and whitespace-only values as empty, then compares the trimmed values
         /// ordinally. " A " equals "A", null equals "", and "a" differs from "A".
         /// </summary>
         private static bool AreSameStrings(string string1, string string2)
        {
            if(string.IsNullOrWhiteSpace(string1) || String.IsNullOrWhiteSpace(string1.Trim())) string1 = string.Empty;
             if(string.IsNullOrWhiteSpace(string2) || String.IsNullOrWhiteSpace(string2.Trim())) string2 = string.Empty;
             return string1.Trim() == string2.Trim();
        }
        #endregion
    }
}
