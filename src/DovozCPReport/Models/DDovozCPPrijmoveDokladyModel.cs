/*
 * Builds the list of import receipt documents, with one row for each declaration whose stored
 * receipt XML is non-empty. The model constructor walks the declarations in order, and
 * ParsePrijmovyDoklad loads each XML. It totals the amount of every ROW element into buckets by
 * code, then reads the importer name and receipt number. A parse failure is logged and gives no
 * row, so one bad document does not stop the rest. ParseDecimalNode turns missing, empty or
 * unparseable amounts into 0.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport.Models
{
    /// <summary>
    /// Jeden řádek výstupu Příjmové doklady importovaného zboží.
    /// </summary>
    public class DDovozCPPrijmoveDokladyRow
    {
        /// <summary>
        /// Název příjemce (z XML příjmového dokladu — /*/Importer/name)
        /// </summary>
        public string consignee { get; set; }

        /// <summary>
        /// Číslo příjmového dokladu (/*/CisloDokladu)
        /// </summary>
        public string receipt { get; set; }

        /// <summary>
        /// Datum podání celního prohlášení — Metadata_DeklaracePodana
        /// </summary>
        public DateTime? date { get; set; }

        /// <summary>
        /// Součet řádků s kódem 013 [Kč]
        /// </summary>
        public decimal duty { get; set; }

        /// <summary>
        /// Součet řádků s kódy 001, 002, 014, 021, 022, 023 [Kč]
        /// </summary>
        public decimal vat { get; set; }

        /// <summary>
        /// Součet řádků s kódem 006 [Kč]
        /// </summary>
        public decimal jsd { get; set; }

        /// <summary>
        /// Součet řádků s kódem 003 [Kč]
        /// </summary>
        public decimal dodatecne { get; set; }

        /// <summary>
        /// Celkem za všechny řádky dokladu [Kč]
        /// </summary>
        public decimal total { get; set; }
    }

    /// <summary>
    /// Model výstupu Příjmové doklady importovaného zboží.
    /// </summary>
    public class DDovozCPPrijmoveDokladyModel
    {
        /// <summary>
        /// Seznam řádků výstupu: 1 řádek = 1 CP.
        /// </summary>
        public List<DDovozCPPrijmoveDokladyRow> Rows { get; set; }

        public DDovozCPPrijmoveDokladyModel()
        {
            Rows = new List<DDovozCPPrijmoveDokladyRow>();
        }

        /// <summary>
        /// Output rows follow the input order; declarations without receipt XML, or whose XML fails
        /// to parse, are left out, so Rows can be shorter than doklady.
        /// </summary>
        public DDovozCPPrijmoveDokladyModel(List<DDovozCP> doklady)
            : this()
        {
            foreach (var d in doklady)
            {
                if (!string.IsNullOrEmpty(d.Metadata_PrijmovyDoklad))
                {
                    var row = ParsePrijmovyDoklad(d);
                    // Null means parsing failed and has already been logged.
                    if (row != null)
                        Rows.Add(row);
                }
            }
        }

        private DDovozCPPrijmoveDokladyRow ParsePrijmovyDoklad(DDovozCP d)
        {
            try
            {
                var xml = new XmlDocument();
                xml.LoadXml(d.Metadata_PrijmovyDoklad);

                decimal vatVal    = 0;
                decimal dutyVal   = 0;
                decimal dodVal    = 0;
                decimal jsdVal    = 0;
                decimal totalVal  = 0;

                // Only ROW elements that are direct children of the root element are read,
                // whatever the root is named.
                var rows = xml.SelectNodes("/*/ROW");
                foreach (XmlNode row in rows)
                {
                    string kod  = row.SelectSingleNode("Kod")?.InnerText?.Trim() ?? string.Empty;
                    decimal cena = ParseDecimalNode(row, "Cena");

                    // A Cena of 0, whether missing, unparseable or a real zero, falls back to unit
                    // price times quantity: JCena 12.5 and Ks 4 give 50, and a missing or zero Ks
                    // leaves JCena alone.
                    if (cena == 0)
                    {
                        var jcena = ParseDecimalNode(row, "JCena");
                        var ks    = ParseDecimalNode(row, "Ks");
                        cena      = ks != 0 ? jcena * ks : jcena;
                    }

                    // The code buckets do not overlap; a code outside all lists adds only to the
                    // total, so the total can exceed the sum of the buckets.
                    if (kod == "001" || kod == "002" || kod == "014"
                        || kod == "021" || kod == "022" || kod == "023")
                        vatVal += cena;

                    if (kod == "013")
                        dutyVal += cena;

                    if (kod == "003")
                        dodVal += cena;

                    if (kod == "006")
                        jsdVal += cena;

                    totalVal += cena;
                }

                // Missing nodes give empty strings rather than null in the row.
                var importer = xml.SelectSingleNode("/*/Importer/name")?.InnerText?.Trim() ?? string.Empty;
                var cisloDokladu = xml.SelectSingleNode("/*/CisloDokladu")?.InnerText?.Trim() ?? string.Empty;

                return new DDovozCPPrijmoveDokladyRow
                {
                    consignee = importer,
                    receipt   = cisloDokladu,
                    date      = d.Metadata_DeklaracePodana,
                    duty      = dutyVal,
                    vat       = vatVal,
                    jsd       = jsdVal,
                    dodatecne = dodVal,
                    total     = totalVal,
                };
            }
            catch (Exception ex)
            {
                // Any exception in loading, querying or parsing lands here; the UUID in the
                // message identifies the declaration, and returning null makes the constructor
                // skip it.
                ZallaDor.Common.Log.Write(
                    $"DDovozCPPrijmoveDokladyModel - chyba při parsování příjmového dokladu UUID={d.UUID}: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// The text is parsed with the invariant culture, so '.' is the decimal separator; a
        /// missing element, empty text or parse failure yields 0.
        /// </summary>
        private static decimal ParseDecimalNode(XmlNode parent, string elementName)
        {
            var text = parent.SelectSingleNode(elementName)?.InnerText?.Trim();
            if (string.IsNullOrEmpty(text)) return 0;
            return decimal.TryParse(text, System.Globalization.NumberStyles.Any,
                System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : 0;
        }
    }
}
