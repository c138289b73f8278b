/*
 * Builds the tabular lists printed over a set of selected customs declarations. DovozSeznamReport
 * holds the selected ids, the server connection and the declaration type. Each derived constructor
 * declares its columns with Tabulka, calls Doklady to load every selected declaration from the
 * server as XML, and adds one row per declaration or per goods item G before finishing with
 * Nastav. Poplatky and Hmotnost turn item fields into the sums the rows show. The consignor report
 * instead reads one declaration object that is already in memory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using ZallaDor.Ncts.Klient;
using DovozCP = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP;

namespace ZallaDor.Reports.ReportDokladySeznam
{
    /// <summary>
    /// The lists the import modules print over the selected declarations (ids of the grid rows): each declaration is
    /// read from the application server as its XML and its own values fill the rows, like ReportDovozSeznam6 beside it.
    /// </summary>
    public class DovozSeznamReport : SeznamReport
    {
        /// <summary>
        /// Holds the boxed int ids of the declarations to load, in grid order. Doklady casts each
        /// element to int, so an element of any other type throws InvalidCastException.
        /// </summary>
        public ArrayList filteredId;
        public Ciselniky cis;
        public IAppServerConnection Páťa;
        /// <summary>
        /// Decides which server call Doklady uses to load each id; it is set once by the derived
        /// constructor.
        /// </summary>
        private readonly TypDokladu typDokladu;

        protected DovozSeznamReport(string nadpis, bool landscape, ArrayList filteredId, Ciselniky cis, IAppServerConnection app, TypDokladu typDokladu)
            : base(nadpis, landscape)
        {
            this.filteredId = filteredId;
            this.cis = cis;
            this.Páťa = app;
            this.typDokladu = typDokladu;
        }

        /// <summary>The selected declarations in the order of the grid.</summary>
        protected IEnumerable<XElement> Doklady()
        {
            // The wait cursor covers the whole run of server calls, and the finally block restores
            // the default cursor even when a load throws.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The declarations are collected into a list and returned whole rather than
                // yielded, so every load finishes and the cursor is reset before any row is built.
                // An empty id list gives an empty list and a report with no rows.
                var doklady = new List<XElement>();
                foreach (int id in filteredId)
                {
                    switch (typDokladu)
                    {
                        case TypDokladu.DovozCP: doklady.Add(Xml(Páťa.NactiDovozCP(id))); break;
                        case TypDokladu.Vyvoz: doklady.Add(Xml(Páťa.NačtiVyvoz(id))); break;
                        case TypDokladu.Vystup: doklady.Add(Xml(Páťa.NačtiVystup(id))); break;
                        case TypDokladu.VystupEXS: doklady.Add(Xml(Páťa.NactiVystupEXS(id))); break;
                        // Every type without its own loader, such as DovozZNH used by the ZNH
                        // lists, goes through the general NactiDoklad call with the type passed
                        // along.
                        default: doklady.Add(Xml(Páťa.NactiDoklad(id, typDokladu))); break;
                    }
                }
                // DataLoaded is set only after every id has loaded. If a call throws, the
                // exception leaves the method and DataLoaded keeps its earlier value.
                DataLoaded = true;
                return doklady;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>The sum of the item charges of one kind (A00 duty, B00 VAT) of a declaration or an item.</summary>
        protected static decimal Poplatky(XElement dokladNeboPolozka, string druh)
        {
            // An element named G is taken as a single item, and anything else as a declaration
            // whose G children are all summed. For example, a declaration whose items carry A00
            // lines of 100 and 50 gives 150 for A00.
            var polozky = dokladNeboPolozka.Name.LocalName == "G" ? new[] { dokladNeboPolozka } : dokladNeboPolozka.Elements("G");
            // Charge lines of other kinds are skipped, and when no line matches the sum is 0.
            return polozky.SelectMany(g => g.Elements("GIMPOPL").Elements("GIMPOPLV"))
                .Where(v => Pole(v, "GIMPOPLV01") == druh)
                .Sum(v => Cislo(Pole(v, "GIMPOPLV05")));
        }

        /// <summary>The declaration's gross mass: the sum of its items' G06.</summary>
        protected static decimal Hmotnost(XElement doklad)
        {
            // A declaration without items has a mass of 0.
            return doklad.Elements("G").Sum(g => Cislo(Pole(g, "G06")));
        }
    }

    /// <summary>Seznam výměrů: one row per declaration with its duty and VAT.</summary>
    public class ReportDovozSeznam : DovozSeznamReport
    {
        public ReportDovozSeznam(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Seznam výměrů", true, filteredId, cis, app, TypDokladu.DovozCP)
        {
            // The name before each bar keys a column, and the values passed to Rows.Add must come
            // in this same order.
            var t = Tabulka("Mrn|MRN", "Ref|Evidenční číslo", "Odesilatel|Odesílatel", "Prijemce|Příjemce", "Propusteno|Propuštěno", "Clo|Clo", "Dph|DPH", "Celkem|Celkem");
            foreach (var d in Doklady())
            {
                // Both sums run over all items of the declaration, and Celkem is their total; for
                // example, duty 1200 and VAT 5000 give 6200.
                decimal clo = Poplatky(d, "A00"), dph = Poplatky(d, "B00");
                // The consignor comes from TCR and the consignee from TCE, the same mapping the
                // other import lists use.
                t.Rows.Add(Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(d, "TCR/TCR01"), Pole(d, "TCE/TCE01"), Datum(Pole(d, "QPRO/QPRO01")), clo, dph, clo + dph);
            }
            Nastav(t);
        }
    }

    /// <summary>Seznam výměrů 2: declarations with their value, currency, items and charges.</summary>
    public class ReportDovozSeznam2 : DovozSeznamReport
    {
        public ReportDovozSeznam2(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Seznam výměrů", true, filteredId, cis, app, TypDokladu.DovozCP)
        {
            var t = Tabulka("Nazev|Název", "Mrn|MRN", "Prijemce|Příjemce", "Odesilatel|Odesílatel", "Polozek|Položek", "Hodnota|Fakturovaná částka", "Mena|Měna", "Clo|Clo", "Dph|DPH");
            foreach (var d in Doklady())
            {
                // The item count is the number of G children, while the invoiced amount and its
                // currency are copied as text.
                t.Rows.Add(Pole(d, "Nazev"), Pole(d, "H/H01"), Pole(d, "TCE/TCE01"), Pole(d, "TCR/TCR01"), d.Elements("G").Count(), Pole(d, "TRAN/TRAN02"), Pole(d, "TRAN/TRAN01"), Poplatky(d, "A00"), Poplatky(d, "B00"));
            }
            Nastav(t);
        }
    }

    /// <summary>Rozšířený seznam výměrů: one row per goods item with its duty and VAT.</summary>
    public class ReportDovozSeznam3 : DovozSeznamReport
    {
        public ReportDovozSeznam3(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Rozšířený seznam výměrů", true, filteredId, cis, app, TypDokladu.DovozCP)
        {
            var t = Tabulka("Mrn|MRN", "Ref|Evidenční číslo", "G01|Pol.", "Kod|Zbožový kód", "Popis|Popis zboží", "Puvod|Původ", "CelniHodnota|Celní hodnota", "Clo|Clo", "Dph|DPH");
            foreach (var d in Doklady())
            {
                foreach (var g in d.Elements("G"))
                {
                    // The declaration's MRN and reference repeat on each item row, and the charges
                    // come from that item alone. A declaration with no items adds no row.
                    t.Rows.Add(Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(g, "G01"), Pole(g, "GZB/GZB01") + Pole(g, "GZB/GZB02"), Pole(g, "G04"), Pole(g, "G21"), Pole(g, "G13"), Poplatky(g, "A00"), Poplatky(g, "B00"));
                }
            }
            Nastav(t);
        }
    }

    /// <summary>Seznam výměrů 2: acceptance and release dates, the assessment and the charges of each declaration.</summary>
    public class ReportDovozSeznam4 : DovozSeznamReport
    {
        public ReportDovozSeznam4(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Seznam výměrů", true, filteredId, cis, app, TypDokladu.DovozCP)
        {
            var t = Tabulka("Mrn|MRN", "Prijato|Přijato", "Propusteno|Propuštěno", "Vymer|Výměr", "Prijemce|Příjemce", "Clo|Clo", "Dph|DPH", "Celkem|Celkem");
            foreach (var d in Doklady())
            {
                decimal clo = Poplatky(d, "A00"), dph = Poplatky(d, "B00");
                // Přijato comes from QPOD01 and Propuštěno from QPRO01. Výměr prints "ano" when
                // the Vymer field has any text and stays blank otherwise.
                t.Rows.Add(Pole(d, "H/H01"), Datum(Pole(d, "QPOD/QPOD01")), Datum(Pole(d, "QPRO/QPRO01")), Pole(d, "Vymer").Length > 0 ? "ano" : "", Pole(d, "TCE/TCE01"), clo, dph, clo + dph);
            }
            Nastav(t);
        }
    }

    /// <summary>Seznam dokladů: name, state and parties of each declaration.</summary>
    public class ReportDovozSeznam5 : DovozSeznamReport
    {
        public ReportDovozSeznam5(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Seznam dokladů", true, filteredId, cis, app, TypDokladu.DovozCP)
        {
            var t = Tabulka("Nazev|Název", "Stav|Stav", "Mrn|MRN", "Ref|Evidenční číslo", "Odesilatel|Odesílatel", "Prijemce|Příjemce", "Vytvoreno|Vytvořeno", "Propusteno|Propuštěno");
            foreach (var d in Doklady())
            {
                t.Rows.Add(Pole(d, "Nazev"), Pole(d, "Stav"), Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(d, "TCR/TCR01"), Pole(d, "TCE/TCE01"), Datum(Pole(d, "Vytvoreno")), Datum(Pole(d, "QPRO/QPRO01")));
            }
            Nastav(t);
        }
    }

    /// <summary>Soupiska JSD: the declarations with their items, mass and charges (its CSV export is ReportDovozSeznamJSD2).</summary>
    public class ReportDovozSeznamJSD : DovozSeznamReport
    {
        public ReportDovozSeznamJSD(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : this("Soupiska JSD", filteredId, cis, app)
        {
        }

        /// <summary>
        /// This protected constructor takes the title so that ReportDovozSeznamJSD2 builds the same
        /// table; the public constructor passes the usual title.
        /// </summary>
        protected ReportDovozSeznamJSD(string nadpis, ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base(nadpis, true, filteredId, cis, app, TypDokladu.DovozCP)
        {
            var t = Tabulka("Poradi|Poř.", "Mrn|MRN", "Ref|Evidenční číslo", "Odesilatel|Odesílatel", "Prijemce|Příjemce", "Polozek|Položek", "Hmotnost|Hrubá hmotnost", "Clo|Clo", "Dph|DPH");
            // Row numbers start at 1 and follow the grid order of the ids, because the counter is
            // incremented before each row is added.
            int poradi = 0;
            foreach (var d in Doklady())
            {
                t.Rows.Add(++poradi, Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(d, "TCR/TCR01"), Pole(d, "TCE/TCE01"), d.Elements("G").Count(), Hmotnost(d), Poplatky(d, "A00"), Poplatky(d, "B00"));
            }
            Nastav(t);
        }
    }

    /// <summary>The soupiska JSD as the CSV export writes it.</summary>
    public class ReportDovozSeznamJSD2 : ReportDovozSeznamJSD
    {
        /// <summary>
        /// Passes the same title to the shared constructor, so the result is the same table as the
        /// printed soupiska.
        /// </summary>
        public ReportDovozSeznamJSD2(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Soupiska JSD", filteredId, cis, app)
        {
        }
    }

    /// <summary>CBAM: the goods items of the declarations with commodity code, origin and mass.</summary>
    public class ReportDovozCBAM : DovozSeznamReport
    {
        public ReportDovozCBAM(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Přehled zboží CBAM", true, filteredId, cis, app, TypDokladu.DovozCP)
        {
            var t = Tabulka("Mrn|MRN", "Propusteno|Propuštěno", "G01|Pol.", "Kod|Zbožový kód", "Popis|Popis zboží", "Puvod|Původ", "Rezim|Režim", "Hruba|Hrubá hmotnost", "Cista|Čistá hmotnost");
            foreach (var d in Doklady())
            {
                foreach (var g in d.Elements("G"))
                {
                    // Gross mass comes from G06 and net mass from G08, each copied as text per
                    // item; G23 fills the procedure column.
                    t.Rows.Add(Pole(d, "H/H01"), Datum(Pole(d, "QPRO/QPRO01")), Pole(g, "G01"), Pole(g, "GZB/GZB01") + Pole(g, "GZB/GZB02"), Pole(g, "G04"), Pole(g, "G21"), Pole(g, "G23"), Pole(g, "G06"), Pole(g, "G08"));
                }
            }
            Nastav(t);
        }
    }

    /// <summary>Seznam odesílatelů of one declaration: its consignor and the consignor of each item document.</summary>
    public class ReportDovozSeznamOdesilatelu : SeznamReport
    {
        public ReportDovozSeznamOdesilatelu(DovozCP d)
            : base("Seznam odesílatelů", false)
        {
            // Reads the declaration object it is given rather than the server: Xml parses its
            // ToString text. This constructor therefore makes no server call and has to set
            // DataLoaded itself.
            var doklad = Xml(d.ToString());
            Hlavicka("MRN", Pole(doklad, "H/H01"), "Evidenční číslo", Pole(doklad, "H/H06"), "Příjemce", Pole(doklad, "TCE/TCE01"), "Název", Pole(doklad, "Nazev"));
            var t = Tabulka("G01|Pol.", "Odesilatel|Odesílatel", "Popis|Popis zboží", "Puvod|Původ");
            foreach (var g in doklad.Elements("G"))
            {
                var odesilatel = Pole(g, "GTCR/GTCR01");
                // An item without its own consignor GTCR01 shows the declaration's consignor TCR01
                // instead.
                t.Rows.Add(Pole(g, "G01"), odesilatel.Length > 0 ? odesilatel : Pole(doklad, "TCR/TCR01"), Pole(g, "G04"), Pole(g, "G21"));
            }
            Nastav(t);
            DataLoaded = true;
        }
    }

    /// <summary>Soupiska ZNH: the selected ZNH declarations (its CSV export is ReportDovozSeznamZNH2).</summary>
    public class ReportDovozSeznamZNH : DovozSeznamReport
    {
        public ReportDovozSeznamZNH(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : this("Soupiska ZNH", filteredId, cis, app)
        {
        }

        protected ReportDovozSeznamZNH(string nadpis, ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base(nadpis, true, filteredId, cis, app, TypDokladu.DovozZNH)
        {
            var t = Tabulka("Poradi|Poř.", "Mrn|MRN", "Ref|Evidenční číslo", "Odesilatel|Odesílatel", "Prijemce|Příjemce", "Polozek|Položek", "Hmotnost|Hrubá hmotnost", "Propusteno|Propuštěno");
            // Rows are numbered from 1 in grid order, like the JSD list.
            int poradi = 0;
            foreach (var d in Doklady())
            {
                t.Rows.Add(++poradi, Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(d, "TCR/TCR01"), Pole(d, "TCE/TCE01"), d.Elements("G").Count(), Hmotnost(d), Datum(Pole(d, "QPRO/QPRO01")));
            }
            Nastav(t);
        }
    }

    /// <summary>The soupiska ZNH as the CSV export writes it.</summary>
    public class ReportDovozSeznamZNH2 : ReportDovozSeznamZNH
    {
        public ReportDovozSeznamZNH2(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Soupiska ZNH", filteredId, cis, app)
        {
        }
    }

    /// <summary>Seznam ZNH 2: one row per goods item of the selected ZNH declarations.</summary>
    public class ReportDovozSeznam2ZNH : DovozSeznamReport
    {
        public ReportDovozSeznam2ZNH(ArrayList filteredId, Ciselniky cis, IAppServerConnection app)
            : base("Seznam ZNH", true, filteredId, cis, app, TypDokladu.DovozZNH)
        {
            var t = Tabulka("Mrn|MRN", "Ref|Evidenční číslo", "G01|Pol.", "Kod|Zbožový kód", "Popis|Popis zboží", "Puvod|Původ", "Hmotnost|Hrubá hmotnost", "Hodnota|Statistická hodnota");
            foreach (var d in Doklady())
            {
                foreach (var g in d.Elements("G"))
                {
                    // G13 fills the value column here, and the mass shown is the item's gross mass
                    // G06.
                    t.Rows.Add(Pole(d, "H/H01"), Pole(d, "H/H06"), Pole(g, "G01"), Pole(g, "GZB/GZB01") + Pole(g, "GZB/GZB02"), Pole(g, "G04"), Pole(g, "G21"), Pole(g, "G06"), Pole(g, "G13"));
                }
            }
            Nastav(t);
        }
    }
}
