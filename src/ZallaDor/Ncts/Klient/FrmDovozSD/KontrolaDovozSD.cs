/*
 * Checks an import declaration (DovozSD) for missing mandatory elements and broken rules, and
 * renders the results as an HTML page. Reading HtmlReport runs every check again through
 * VytvořHtmlReport. The page lists missing elements first, then rule violations, or else a
 * no-errors paragraph. TestR670 looks country codes up in the "zeme" table of the Ciselniky passed
 * to the constructor. An exception during the checks is caught and its text is appended inside the
 * body, so the caller still receives a closed html document.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Collections.Specialized;

using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using static ZallaDor.Ncts.Klient.Ciselniky;

namespace ZallaDor.Ncts.Klient.FrmDovozSD
{
    internal class KontrolaDovozSD
	{
        #region Private atributy
        /// <summary>
        /// The declaration under check; the shown code only reads it.
        /// </summary>
        private DovozSD dovozSD;
        Ciselniky cis;
        #endregion

        #region Veřejné vlastnosti
        /// <summary>
        /// Nothing is cached, so each read repeats all the checks against the declaration's current
        /// state.
        /// </summary>
        public string HtmlReport
        {
            get
            {
                return this.VytvořHtmlReport();
            }
        }
        #endregion

        #region Konstruktor

        public KontrolaDovozSD(DovozSD dovozSD, Ciselniky cis)
		{
			this.dovozSD = dovozSD;
            this.cis = cis;
        }
		#endregion


        /// <summary>
        /// Characters allowed from the third position of an EORI-style value; PR84Ea below holds
        /// those allowed in the first two positions.
        /// </summary>
        private string PR84Ean = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        private string PR84Ea = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";

        /// <summary>
        /// Returns "" for null or empty input. Otherwise it needs at least three characters: two
        /// letters from PR84Ea, then only PR84Ean characters. For example "CZ123" passes, "C1X"
        /// fails at its second character, and "CZ" fails on length. A failure returns a closed list
        /// item with the explanation.
        /// </summary>
        private string TestPR84E(string data, string nazevpolozky)
        {
            if (data == null)
                return "";
            if (data.Length == 0)
                return "";
            bool chyba = false;
            chyba = data.Length < 3;
            if (!chyba)
            {
                if (PR84Ea.IndexOf(data[0]) == -1 || PR84Ea.IndexOf(data[1]) == -1)
                    chyba = true;
                else
                {
                    string zbytek = data.Substring(2);
                    foreach (char znak in zbytek)
                        if (PR84Ean.IndexOf(znak) == -1)
                        {
                            chyba = true;
                            break;
                        }
                }
            }
            if (chyba)
                return "<li>" + nazevpolozky + ": PR84E</li>\n<br><div class=\"vysvetleni\">Tento element musí vyhovovat struktuře EORI čísla: první dva znaky můžou být pouze velká písmena bez diakritiky (A..Z) a za znaky od 3. pozice a dále lze použít pouze velká písmena bez diakritiky (A..Z) a číslice (0..9).</div>";
            return "";
        }

        /// <summary>
        /// &amp;&amp; binds tighter than ||, so null passes at once. Otherwise the value needs two
        /// or more characters whose first two match a "zeme" row, so a one-character value fails.
        /// Quotes are doubled to keep the Select filter literal intact. The fragment returned
        /// starts after the caller's "&lt;li&gt;" label.
        /// </summary>
        private string TestR670(string G42)
        {
            //Data Integrity Rules: The first 2 digits of NCTS02 must be a valid country code.
            return G42 == null || G42.Length > 1 && cis.Tables["zeme"].Select("zeme = '" + G42.Substring(0,2).Replace("'", "''") + "'").Length > 0 ? "" : "\n<br><div class=\"vysvetleni\">údaj musí začínat kódem státu</div>";
        }
        private string VytvořHtmlReport()
        {
            string text = "<html>\n" +
                "<head>\n" +
                "<title>Výsledek kontrol</title>\n" +
                "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\">\n";
            // The background image is taken from the application's startup folder.
            text += "<style type=\"text/css\">body {margin: 20px 20px 20px;background-image: url(" + Path.Combine(Application.StartupPath, "kontrola.jpg") + ");background-attachment: fixed;font-family: Verdana, Arial, serif;color: white;font-size: 15px;background-color: #396EA4}.Nadpis {font-family: Verdana, Arial, serif;color: white;font-weight: bold;font-size: 20px}li {font-family: Verdana, Arial, serif; color: white; font-size:15px}div.vysvetleni {list-style-type: none; font-family: Verdana, Arial, serif; color: white; font-style: italic; font-size: 12px}</style>";
            text += "</head>\n<body>";

			try
			{
                AISD ai;
                // Labels of missing mandatory elements, printed as one list if any exist.
                StringCollection chybejiciPolozky = new StringCollection();

                if (this.dovozSD.IdSubjektu == null)
                    chybejiciPolozky.Add("IdSubjektu");
                if (!this.dovozSD.AOSD26.IsSet)
                    chybejiciPolozky.Add("Druh dopravy na hranici");
                if (!this.dovozSD.AOSD28.IsSet)
                    chybejiciPolozky.Add("Datum a čas příjezdu");
                if (this.dovozSD.TSD07 == null)
                    chybejiciPolozky.Add("EORI (číslo) podávajícího SD");
                if (this.dovozSD.COE01 == null)
                    chybejiciPolozky.Add("Celní úřad vstupu");
                // Item numbers in the messages are 1-based, so AISD[0] is reported as "Položka 1".
                for (int i = 0; i < this.dovozSD.AISD.Count; i++)
                {
                    ai = (AISD)this.dovozSD.AISD[i];
                    if (ai.AISD04 == null) chybejiciPolozky.Add("Položka " + (i + 1).ToString() + ": Způsob proclení");
                }
                if (chybejiciPolozky.Count > 0)
                {
                    text += "<div class=\"Nadpis\">Chybějící povinné elementy</div>\n<ul>\n";
                    foreach (string p in chybejiciPolozky)
                        text += "<li>" + p + "</li>\n";
                    text += "</ul>\n";
                }
                string porusenePodminky = "";
                // Reported only when SKL02, SKLA01 and SKL01 are all null; any one of them set
                // satisfies the rule.
                if (this.dovozSD.SKL02 == null && this.dovozSD.SKLA01 == null && dovozSD.SKL01 == null)
                    porusenePodminky += "<li>Číslo povolení dočasného skladu PO223</li>\n<br><div class=\"vysvetleni\">musí být vyplněn pokud není žádost o umístění pod dohled nebo adresa dočasného skladu.</div>";

                for (int i = 0; i < this.dovozSD.AISD.Count; i++)
                {
                    ai = (AISD)dovozSD.AISD[i];
                    // Processing mode code "1" makes both the goods price (AISD07) and the
                    // paragraph (AISD05) required for this item.
                    if (ai.AISD04 == "1")
                        {
                            if (!ai.AISD07.IsSet)
                                porusenePodminky += "<li>Položka " + Convert.ToString(i + 1) + " - Cena zboží: PO229</li>\n<br><div class=\"vysvetleni\">JESTLIŽE je způsob proclení roven kódu 1 (zásilka nepatrné hodnoty) pak tento element musí být použit.</div>";
                            if (ai.AISD05 == null)
                                porusenePodminky += "<li>Položka " + Convert.ToString(i + 1) + " - Paragraf: PO204</li>\n<br><div class=\"vysvetleni\">JESTLIŽE způsob proclení bude roven 1 pak paragraf musí být použit .</div>";
                        }
                    // This check does not depend on AISD04: whenever a price is set, a currency
                    // code is required.
                    if (ai.AISD07.IsSet && ai.AISD08 == null) //AISD07
                        porusenePodminky += "<li>Položka " + Convert.ToString(i + 1) + " - Kód měny PO223</li>\n<br><div class=\"vysvetleni\">JESTLIŽE je  použit element cena zboží pak tento element musí být použit.</div>";
                    // Loading place (G42) and unloading place (G43) each go through the same
                    // country-prefix check.
                    string chyba = TestR670(ai.G42);
                    if (chyba.Length > 0)
                        porusenePodminky += "<li>Položka " + Convert.ToString(i + 1) + " - Místo nakládky R670" + chyba;
                    chyba = TestR670(ai.G43);
                    if (chyba.Length > 0)
                        porusenePodminky += "<li>Položka " + Convert.ToString(i + 1) + " - Místo vykládky R670" + chyba;
                    // Only the length is checked. A null code is skipped, while "123" is reported.
                    if (ai.GZB01 != null && ai.GZB01.Length < 4)
                        porusenePodminky += "<li>Položka " + Convert.ToString(i + 1) + " - Zbožový kód R881</li>\n<br><div class=\"vysvetleni\">JESTLIŽE je  použit element zbožový kód pak jeho minimální délka je 4 číslice.</div>";
                }

                if (porusenePodminky != "")
                    text += "<div class=\"nadpis\">Porušení pravidel a podmínek</div>\n<ul>\n" + porusenePodminky + "</ul>\n";

				// The no-errors paragraph appears only when both lists are empty.
				if (chybejiciPolozky.Count == 0 && porusenePodminky == "")
                    text += "<p>Nebyly nalezeny žádné formální chyby.</p>\n";			 
			}
			catch (Exception e)
			{
                // Appended as plain text after whatever report parts were built before the
                // failure.
                text += "Došlo k chybě při generování hlášení o výsledcích kontroly." + Environment.NewLine + "Podrobnosti:" + e.ToString();
			}

            text += "</body>\n</html>";
            return text;
        }
    }
}
