/*
 * Turns an XML string into report data: a header with addressee fields, total price, reference and
 * barcode strings, plus a numbered list of priced rows. The constructor sets UserName, then, only
 * for non-empty XML, parses the root and fills Header before Items, so every item can point to
 * that one shared header object. When the XML gives no usable words text for the total,
 * ConvertNumberToText spells the amount in Czech. It peels off millions, thousands, hundreds, tens
 * and units, then haléře, and each helper takes the remaining number by ref and lowers it for the
 * next step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.PPDReport
{
    /// <summary>
    /// One row of the report; Hlavicka points back to the header shared by all rows built from the
    /// same XML.
    /// </summary>
    public class PPDReportItemModel
    {
        public PPDReportHeaderModel Hlavicka { get; set; }

        public int? CisloPolozky { get; set; }

        public string Popis { get; set; }

        public int? PocetKusu { get; set; }

        public decimal? Cena { get; set; }
    }

    /// <summary>
    /// Header data for the report, filled from the XML root and its TCE child, plus the issuer name
    /// and issue time.
    /// </summary>
    public class PPDReportHeaderModel
    {
        public string CisloDokladu { get; set; }

        public string Jmeno { get; set; }
        public string Ulice { get; set; }
        public string PSC { get; set; }
        public string Mesto { get; set; }

        public string EORI { get; set; }

        public string DIC { get; set; }

        public string Telefon { get; set; }

        public decimal? CenaCelkem { get; set; }

        public string SlovyCZK { get; set; }

        public string ReferencniCislo { get; set; }

        public string BarCodeCislo { get; set; }

        public string VystavilJmeno { get; set; }

        public DateTime? DatumVystaveni { get; set; }
    }

    /// <summary>
    /// Holds the parsed header and rows and the number-to-words logic; the parameterless
    /// constructor leaves Header and Items null.
    /// </summary>
    public class PPDReportModel
    {
        public PPDReportHeaderModel Header { get; set; }
        public List<PPDReportItemModel> Items { get; set; }
        public string UserName { get; set; }

        /// <summary>
        /// Tables for 1–4 in the word arrays are indexed by value minus one, because Czech forms
        /// differ for those counts; 5–19 come from jednotky2 at value minus five, followed by a
        /// plural suffix; desitky is indexed by tens digit minus two.
        /// </summary>
        private string[] miliony = new[] { "JedenMilion", "DvaMiliony", "TřiMiliony", "ČtyřiMiliony" };
        private string[] tisice = new[] { "JedenTisíc", "DvaTisíce", "TřiTisíce", "ČtyřiTisíce" };
        private string[] stovky = new[] { "JednoSto", "DvěSta", "TřiSta", "ČtyřiSta" };
        private string[] desitky = new[] { "Dvacet", "Třicet", "Čtyřicet", "Padesát", "Šedesát", "Sedmdesát", "Osmdesát", "Devadesát" };
        private string[] halere = new[] { "Haléř", "DvaHaléře", "TřiHaléře", "ČtyřiHaléře" };
        private string[] jednotkyKorun = new[] { "JednaKoruna", "DvěKoruny", "TřiKoruny", "ČtyřiKoruny" };

        private string[] jednotky2 = new[] { "Pět", "Šest", "Sedm", "Osm", "Devět", "Deset", "Jedenáct", "Dvanáct", "Třináct", "Čtrnáct", "Patnáct", "Šestnáct", "Sedmnáct", "Osmnáct", "Devatenáct" };

        public PPDReportModel()
        {
        }

        /// <summary>
        /// With null or empty XML, Header and Items stay null; malformed XML lets XElement.Parse
        /// throw out of the constructor.
        /// </summary>
        public PPDReportModel(string xmlData, string userName)
        {
            // Must be set before PrepareReportData, because PrepareHeaderData copies UserName into
            // VystavilJmeno.
            this.UserName = userName;

            if (!string.IsNullOrEmpty(xmlData))
            {
                PrepareReportData(xmlData);
            }
        }

        private void PrepareReportData(string xmlData)
        {
            XElement exd = XElement.Parse(xmlData);
            Header = PrepareHeaderData(exd);
            // Header is built first so each item can reference it.
            Items = PrepareItemsData(exd, Header);
        }

        private PPDReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            var header = new PPDReportHeaderModel();
            header.VystavilJmeno = UserName;

            XElement node;
            node = rootElement.Element("CCena");
            if (node != null)
            {
                // If CCena is absent, CenaCelkem stays null and the fallback words text below
                // becomes an empty string.
                header.CenaCelkem = ReportUtils.ParseDecimal(node.Value);
            }
            var xeSlovyCZK = rootElement.Element("SlovyCZK");
            
            // XML text is used only when it has non-whitespace content, and it is then stored
            // untrimmed.
            if(xeSlovyCZK != null && xeSlovyCZK.Value.Trim().Length > 0)
            {
                header.SlovyCZK = xeSlovyCZK.Value;
            }
            else
            {
                header.SlovyCZK = ConvertNumberToText(header.CenaCelkem);
            }

            node = rootElement.Element("H06");
            if (node != null)
            {
                header.ReferencniCislo = node.Value.Trim();
                // The barcode wraps the trimmed reference, e.g. H06 " 123 " gives "B1230402D".
                header.BarCodeCislo = String.Format("B{0}0402D", header.ReferencniCislo);
            }

            node = rootElement.Element("CisloDokladu");
            if (node != null)
            {
                header.CisloDokladu = node.Value.Trim();
            }

            XElement xeTCE = rootElement.Element("TCE");
            if(xeTCE != null)
            {
                node = xeTCE.Element("TCE01");
                if (node != null)
                {
                    header.Jmeno = node.Value;
                }

                node = xeTCE.Element("TCE02");
                if (node != null)
                {
                    header.Ulice = node.Value;
                }

                node = xeTCE.Element("TCE03");
                if (node != null)
                {
                    header.PSC = node.Value;
                }

                node = xeTCE.Element("TCE04");
                if (node != null)
                {
                    header.Mesto = node.Value;
                }

                node = xeTCE.Element("TCE07");
                if (node != null)
                {
                    header.EORI = node.Value;
                }

                node = xeTCE.Element("TCE08");
                if (node != null)
                {
                    header.DIC = node.Value;
                }

                node = xeTCE.Element("TCETelefon");
                if (node != null)
                {
                    header.Telefon = node.Value;
                }
            }


            // The issue date is the local time of parsing, not a value from the XML.
            header.DatumVystaveni = DateTime.Now;

            return header;
        }

        private List<PPDReportItemModel> PrepareItemsData(XElement rootElement, PPDReportHeaderModel header)
        {
            // Only ROW elements whose Cena parses to a value greater than zero are kept; the query
            // is deferred and runs in the foreach below.
            var source = from item in rootElement.Elements("ROW")
                         where item.Element("Cena") != null
                         && ReportUtils.ParseDecimal(item.Element("Cena").Value) is decimal number
                         && number > 0
                         select item;


            int rowId = 0;
            XElement node;

            var result = new List<PPDReportItemModel>();

            foreach (var item in source)
            {
                var model = new PPDReportItemModel();
                // Numbering starts at 1 and counts only kept rows, so skipped rows leave no gaps.
                rowId += 1;
                model.CisloPolozky = rowId;
                model.Hlavicka = header;

                node = item.Element("Popis");
                if (node != null)
                {
                    model.Popis = node.Value;
                }

                node = item.Element("Ks");
                if (node != null)
                {
                    model.PocetKusu = ReportUtils.ParseInt(node.Value);
                }

                node = item.Element("Cena");
                if (node != null)
                {
                    model.Cena = ReportUtils.ParseDecimal(node.Value);
                }

                result.Add(model);
            }

            return result;
        }

        /// <summary>
        /// Returns "" for null or on any exception, "Nula" for zero, else concatenated words.
        /// Example 1234.5: KonvertTisice gives "JedenTisíc" leaving 234, KonvertStovky "DvěSta"
        /// leaving 34, KonvertDesitky "TřicetČtyřiKoruny", then 50 haléře "PadesátHaléřů".
        /// </summary>
        public string ConvertNumberToText(decimal? number)
        {
            string text;

            try
            {
                text = "";

                if (number == null)
                {
                    return text;
                }

                if (number == 0)
                {
                    return "Nula";
                }
                // The explicit decimal-to-int cast throws for amounts beyond int range, which the
                // catch turns into an empty string.
                int cislo = (int)Math.Truncate(number.Value);

                if (cislo > 999999)
                {
                    // Millions count; for int input it is at most 2147, so the thousands and
                    // hundreds helpers can spell it. Example 2500000: count 2 gives "DvaMiliony",
                    // leaving 500000 for the thousands step.
                    var cislo1 = (int)Math.Truncate((decimal)(cislo / 1000000));

                    cislo -= cislo1 * 1000000;
                    if (cislo1 > 999)
                    {
                        text += KonvertTisice(ref cislo1);
                    }
                    if (cislo1 > 99)
                    {
                        text += KonvertStovky(ref cislo1);
                    }

                    // Index is computed up front but used only when the count is 20 or more.
                    int a = cislo1 / 10 - 2;
                    if (cislo1 > 19)
                    {
                        text += desitky[a];
                        cislo1 -= (int)Math.Truncate((decimal)(cislo1 / 10)) * 10;
                    }

                    if (cislo1 == 0)
                    {
                        text += "Milionů";
                    }
                    else if (cislo1 < 5)
                    {
                        text += miliony[cislo1 - 1];
                    }
                    else if (cislo1 < 20)
                    {
                        text += jednotky2[cislo1 - 5] + "Milionů";
                    }
                }

                if (cislo > 999)
                {
                    text += KonvertTisice(ref cislo);
                }

                if (cislo > 99)
                {
                    text += KonvertStovky(ref cislo);
                }

                // Always runs, so an amount with zero units still ends with "Korun".
                text += KonvertDesitky(ref cislo);
                // Only two decimal places count and the rest is truncated, e.g. 0.999 gives 99
                // haléře.
                cislo = (int)((number.Value - Math.Truncate(number.Value)) * 100);
                if (cislo > 0)
                {
                    text += KonvertHalere(ref cislo);
                }

              
            }
                catch
            {
                text = "";
            }

            return text;
        }

        /// <summary>
        /// Spells the thousands part of cislo and leaves cislo holding the value below 1000.
        /// Example 500000: the count 500 goes through KonvertStovky as "PětSet", the count becomes
        /// 0, then "Tisíc" is appended.
        /// </summary>
        private string KonvertTisice(ref int cislo)
        {
            string odpoved = "";
            var cislo1 = (int)Math.Truncate((decimal)(cislo / 1000));

            // Reduces the caller's number to the value below 1000 for the next step.
            cislo = cislo - (cislo1 * 1000);
            if (cislo1 > 99)
            {
                odpoved += KonvertStovky(ref cislo1);
            }

            var v = cislo1 / 10 - 2;
            if (cislo1 > 19)
            {
                odpoved += desitky[v];
                cislo1 -= (int)Math.Truncate((decimal)(cislo1 / 10)) * 10;
            }

            if (cislo1 == 0)
            {
                odpoved += "Tisíc";
            }
            else if (cislo1 < 5)
            {
                odpoved += tisice[cislo1 - 1];
            }
            else if (cislo1 < 20)
            {
                odpoved += jednotky2[cislo1 - 5] + "Tisíc";
            }

            return odpoved;
        }

        /// <summary>
        /// Spells the hundreds part and leaves cislo below 100; e.g. 234 gives "DvěSta" and leaves
        /// 34.
        /// </summary>
        private string KonvertStovky(ref int cislo)
        {
            string odpoved = "";
            var cislo1 = (int)Math.Truncate((decimal)(cislo / 100));

            cislo -= cislo1 * 100;
            var v = cislo1 / 10 - 2;
            if (cislo1 > 19)
            {
                odpoved += desitky[v];
                cislo1 -= (int)Math.Truncate((decimal)(cislo1 / 10)) * 10;
            }

            if (cislo1 == 0)
            {
                odpoved += "Set";
            }
            else if (cislo1 < 5)
            {
                odpoved += stovky[cislo1 - 1];
            }
            else if (cislo1 < 20)
            {
                odpoved += jednotky2[cislo1 - 5] + "Set";
            }

            return odpoved;
        }

        /// <summary>
        /// Spells 0–99 with the crown unit attached; e.g. 34 gives "Třicet" then "ČtyřiKoruny", and
        /// 7 gives "SedmKorun".
        /// </summary>
        private string KonvertDesitky(ref int cislo)
        {
            string odpoved = "";
            var v = cislo / 10 - 2;

            if (cislo > 19)
            {
                odpoved = odpoved + desitky[v];
                // Keeps only the units digit for the singular or plural choice below.
                cislo = cislo - (int)Math.Truncate((decimal)(cislo / 10)) * 10;
            }

            if (cislo == 0)
            {
                odpoved = odpoved + "Korun";
            }
            else if (cislo < 5)
            {
                odpoved = odpoved + jednotkyKorun[cislo - 1];
            }
            else if (cislo < 20)
            {
                odpoved = odpoved + jednotky2[cislo - 5] + "Korun";
            }
            return odpoved;
        }

        /// <summary>
        /// Spells 1–99 haléře the same way as crowns; e.g. 50 gives "Padesát" then "Haléřů", since
        /// the units digit is 0.
        /// </summary>
        private string KonvertHalere(ref int cislo)
        {
            var text = "";
            var i = cislo / 10 - 2;

            if (cislo > 19)
            {
                text += this.desitky[i];
                cislo = cislo - (int)Math.Truncate((decimal)(cislo / 10)) * 10;
            }

            if (cislo == 0)
            {
                text += "Haléřů";
            }
            else if (cislo < 5)
            {
                text += this.halere[cislo - 1];
            }
            else if (cislo < 20)
            {
                text += this.jednotky2[cislo - 5] + "Haléřů";
            }
            return text;
        }
    }
}
