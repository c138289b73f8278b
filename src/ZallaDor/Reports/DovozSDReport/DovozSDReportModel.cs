/*
 * Builds a report model from a customs declaration XML string by parsing it once and filling one
 * header object and a list of item objects. The constructor's flag picks one of two reader pairs.
 * One pair reads the AOSD/TSD/COE/GU/SKL header groups and AISD items. The other reads the
 * H/TLODG/TCR/TCE/COLODG/COFE header groups and G items. In both paths the header is built first
 * and then handed to the item reader, which sets it on every item, so all items share one header
 * instance. In the non-ESD path the item reader can also write party data back into that header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using ZallaDor.Reports;

namespace ZallaDor.Reports.DovozSDReport
{
    /// <summary>
    /// Holds the parsed result. Only the XML-taking constructor fills it; the parameterless one
    /// leaves both properties unset for callers that assign them directly.
    /// </summary>
    public class DovozSDReportModel
    {
        /// <summary>
        /// Built by the header readers. The same instance is referenced from every item's Header
        /// property, so a change made through one item is seen through all of them.
        /// </summary>
        public DovozSDReportHeaderModel Header { get; set; }
        /// <summary>
        /// One entry per AISD element (non-ESD) or G element (ESD), in document order.
        /// </summary>
        public List<DovozSDReportDetailItemModel> Items { get; set; }

        /// <summary>
        /// Leaves Header and Items null; nothing is parsed.
        /// </summary>
        public DovozSDReportModel() { }

        /// <summary>
        /// Parses at construction time, so any XML error surfaces here. With isESD left at false,
        /// the AOSD/AISD layout is expected.
        /// </summary>
        public DovozSDReportModel(string xmlData, bool isESD = false)
        {
            PrepareData(xmlData, isESD);
        }

        /// <summary>
        /// Header must be built before items because each item reader takes the header as input.
        /// The non-ESD item reader may copy sender and recipient data into it.
        /// </summary>
        private void PrepareData(string xmlData, bool isESD = false)
        {
            // XElement.Parse throws on malformed XML, and the exception is not caught here.
            XElement reportData = XElement.Parse(xmlData);

            if (isESD)
            {
                Header = PrepareESDHeaderData(reportData);
                Items = PrepareESDItemsData(reportData, Header);
            }
            else
            {
                Header = PrepareHeaderData(reportData);
                Items = PrepareItemsData(reportData, Header);
            }
        }

        /// <summary>
        /// Reads the non-ESD header. Each value is taken only when its element exists, so an absent
        /// element leaves the property at its default, usually null. Several text fields are built
        /// by concatenating child values.
        /// </summary>
        private DovozSDReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            DovozSDReportHeaderModel rh = new DovozSDReportHeaderModel();

            // Set to an empty string here, while the ESD reader sets it to "IM".
            rh.DruhProhlaseni = "";

            XElement element;

            if ((element = rootElement.Element("Nazev")) != null)
                rh.Name = element.Value;

            // Only the first non-empty line of Poznamka is kept. For example, "R1\r\n\r\nmore"
            // splits into ["R1", "more"], and ReferencniCislo becomes "R1".
            if ((element = rootElement.Element("Poznamka")) != null)
            {
                if (!String.IsNullOrEmpty(element.Value))
                {
                    // RemoveEmptyEntries discards the empty pieces that a "\r\n" pair produces
                    // between its two characters.
                    String[] poznamka = element.Value.Split(new Char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    if (poznamka.Length > 0)
                        rh.ReferencniCislo = poznamka[0];
                }
            }

            // All AOSD fields are optional children of one AOSD element. If AOSD is missing, every
            // field below stays unset.
            XElement element1 = rootElement.Element("AOSD");
                if (element1 != null)
                {
                    if ((element = element1.Element("AOSD01")) != null)
                        rh.MRN = element.Value;

                    // DatumPodani is read here, before AOSD27, because MistoADatum below appends
                    // it.
                    if ((element = element1.Element("AOSD04")) != null)
                        rh.DatumPodani = element.Value;

                    // Numeric fields go through the string extension methods ParseInt and
                    // ParseDecimal, so their behaviour on bad text is defined there.
                    if ((element = element1.Element("AOSD05")) != null)
                        rh.PocetPolozek = element.Value.ParseInt();

                    if ((element = element1.Element("AOSD06")) != null)
                        rh.PocetNK = element.Value.ParseInt();
                
                    if ((element = element1.Element("AOSD07")) != null)
                        rh.HmotnostHruba = element.Value.ParseDecimal();

                    if ((element = element1.Element("AOSD08")) != null)
                        rh.DatumVydani = element.Value;

                    if ((element = element1.Element("AOSD12")) != null)
                        rh.ZajistovanaCastka = element.Value.ParseDecimal();

                    if ((element = element1.Element("AOSD26")) != null)
                        rh.DruhDopravy = element.Value.ParseInt();

                    // Joins the AOSD27 text with the filing date read above. For example, "P" and
                    // "D" give "P D". If AOSD04 was absent, String.Format renders the null date as
                    // empty, giving "P ".
                    if ((element = element1.Element("AOSD27")) != null)
                        rh.MistoADatum = String.Format("{0} {1}", element.Value, rh.DatumPodani);

                    if ((element = element1.Element("AOSD28")) != null)
                        rh.DatumPrichodu = element.Value;
                }

            // Declarant block. The city line and the multi-line address are assembled from
            // separate children.
            element1 = rootElement.Element("TSD");
            if (element1 != null)
            {
                if ((element = element1.Element("TSD01")) != null)
                    rh.DeklarantNazev = element.Value;

                // Starts from an empty string so the += below never begins from null.
                rh.DeklarantMesto = "";

                // TSD03 is followed by two spaces before TSD04. For example, "A" and "B" give "A
                // B". If only TSD04 exists, the result is just "B".
                if ((element = element1.Element("TSD03")) != null)
                    rh.DeklarantMesto = element.Value + "  ";
                if ((element = element1.Element("TSD04")) != null)
                    rh.DeklarantMesto += element.Value;

                if ((element = element1.Element("TSD07")) != null)
                    rh.DeklarantTin = element.Value;

                // The address lines run in the order name, TSD02, city line, TSD05, each of the
                // first three ending in "\n\r". An empty name or city line is skipped entirely
                // rather than leaving a blank line.
                rh.DeklarantAdresa = "";

                if (!String.IsNullOrEmpty(rh.DeklarantNazev))
                    rh.DeklarantAdresa = rh.DeklarantNazev + "\n\r";

                if ((element = element1.Element("TSD02")) != null)
                    rh.DeklarantAdresa += element.Value + "\n\r";

                if (!String.IsNullOrEmpty(rh.DeklarantMesto))
                    rh.DeklarantAdresa += rh.DeklarantMesto + "\n\r";

                if ((element = element1.Element("TSD05")) != null)
                    rh.DeklarantAdresa += element.Value;
            }

            // Runs only when COE exists.
            element1 = rootElement.Element("COE");
            if (element1 != null)
            {
                if ((element = element1.Element("COE01")) != null)
                {
                    rh.CelniUrad = element.Value;
                }

                // KodMistaPrechodu is always the same value as CelniUrad in this path. It is
                // copied even when COE01 is missing, in which case both stay null.
                rh.KodMistaPrechodu = rh.CelniUrad;
            }

            // Zajisteni is GU01 plus "\n\r", followed by the GUF01 values. The GUF values are
            // gathered only when a GU element is present.
            element1 = rootElement.Element("GU");
            if (element1 != null)
            {
                if ((element = element1.Element("GU01")) != null)
                    rh.Zajisteni = element.Value + "\n\r";

                // GUF elements are read from the root, as siblings of GU, not from inside it.
                IEnumerable<XElement> zajistovaneDokladElements = rootElement.Elements("GUF");
                List<string> zajisteniDoklady = new List<string>();
                foreach (XElement zajistovaneDokladElement in zajistovaneDokladElements)
                {
                    if ((element = zajistovaneDokladElement.Element("GUF01")) != null)
                    {
                        zajisteniDoklady.Add(element.Value);
                    }
                }

                // For example, GU01 "G" and two GUF01 values "x" and "y" give "G\n\rx, y". Without
                // GU01, += on a null string yields just "x, y".
                if (zajisteniDoklady.Count > 0)
                    rh.Zajisteni += String.Join(", ", zajisteniDoklady);
            }

            // Temporary storage block. Its address is built like the declarant address but uses a
            // local city string.
            element1 = rootElement.Element("SKL");
            if (element1 != null)
            {
                if ((element = element1.Element("SKL01")) != null)
                    rh.DocasnySkladCJPovoleni = element.Value;
                if ((element = element1.Element("SKL02")) != null)
                    rh.DocasnySklad = element.Value;

                XElement element2 = element1.Element("SKLA");
                if (element2 != null)
                {
                    // Reset to an empty string only when SKLA exists. Without SKLA,
                    // DocasnySkladAdresa stays null.
                    rh.DocasnySkladAdresa = "";
                    if ((element = element2.Element("SKLA01")) != null)
                        rh.DocasnySkladAdresa = element.Value + "\n\r";
                    if ((element = element2.Element("SKLA02")) != null)
                        rh.DocasnySkladAdresa += element.Value + "\n\r";

                    // Kept local because, unlike the declarant city, the storage city has no
                    // property of its own.
                    string mestoStr = "";
                    if ((element = element2.Element("SKLA03")) != null)
                        mestoStr = element.Value + "  ";
                    if ((element = element2.Element("SKLA04")) != null)
                        mestoStr += element.Value;

                    // Skipped when both SKLA03 and SKLA04 are absent, so no empty "\n\r" line is
                    // added.
                    if (!String.IsNullOrEmpty(mestoStr))
                        rh.DocasnySkladAdresa += mestoStr + "\n\r";

                    if ((element = element2.Element("SKLA05")) != null)
                        rh.DocasnySkladAdresa += element.Value;
                }
            }

            return rh;
        }

        /// <summary>
        /// Creates one item per AISD element. The first item gets extra fields and a multi-line
        /// party address. Later items get a one-line, comma-separated party summary. Every item is
        /// linked to the given header.
        /// </summary>
        private List<DovozSDReportDetailItemModel> PrepareItemsData(XElement rootElement, DovozSDReportHeaderModel header)
        {
            List<DovozSDReportDetailItemModel> items = new List<DovozSDReportDetailItemModel>();

            IEnumerable<XElement> aisdElements = rootElement.Elements("AISD");
            foreach (XElement aisdElement in aisdElements)
            {
                // items.Count is 0 only before the first Add at the end of the loop body, so this
                // flag is true for exactly one iteration.
                bool firstAisdElement = items.Count == 0;

                DovozSDReportDetailItemModel item = new DovozSDReportDetailItemModel();
                // Stores a reference to the shared header, not a copy.
                item.Header = header;

                // element1 starts as the AISD element itself and is later reassigned to each child
                // group in turn.
                XElement element, element1 = aisdElement;
                if ((element = element1.Element("AISD01")) != null)
                    item.CisloPolozky = element.Value.ParseInt();

                if ((element = element1.Element("AISD04")) != null)
                    item.ZpusobProcleni = element.Value;

                if ((element = element1.Element("AISD07")) != null)
                    item.CelniHodnota = element.Value.ParseDecimal();

                if ((element = element1.Element("G04")) != null)
                    item.PopisZbozi = element.Value;

                if ((element = element1.Element("G06")) != null)
                    item.HmotnostHruba = element.Value.ParseDecimal();

                if ((element = element1.Element("G44")) != null)
                    item.ReferenciCislo = element.Value;

                if ((element = element1.Element("G_NEV")) != null)
                    item.NaslednaEvidenceMRN = element.Value;
                
                // Loading place, unloading place, transport reference and circumstances are read
                // only for the first item. Later items leave them unset even when the elements
                // exist.
                if (firstAisdElement)
                {
                    if ((element = element1.Element("G42")) != null)
                        item.MistoNakladky = element.Value;

                    if ((element = element1.Element("G43")) != null)
                        item.MistoVyklady = element.Value;

                    if ((element = element1.Element("H11")) != null)
                        item.ReferencniCisloDopravy = element.Value;

                    if ((element = element1.Element("H12")) != null)
                        item.ZvlastniOkolnosti = element.Value;
                }

                // The tariff number comes from the nested GZB group.
                element1 = aisdElement.Element("GZB");
                if (element1 != null)
                {
                    if ((element = element1.Element("GZB01")) != null)
                        item.SazebniCislo = element.Value;
                }

                // Sender group. Name, city and TIN are read for every item, but the address format
                // depends on whether this is the first item.
                element1 = aisdElement.Element("GTCR");
                if (element1 != null)
                {
                    if ((element = element1.Element("GTCR01")) != null)
                        item.OdesilatelNazev = element.Value;

                    // Cleared so the city concatenation starts from an empty string.
                    item.OdesilatelMesto = "";

                    if ((element = element1.Element("GTCR03")) != null)
                        item.OdesilatelMesto = element.Value + "  ";
                    if ((element = element1.Element("GTCR04")) != null)
                        item.OdesilatelMesto += element.Value;

                    if ((element = element1.Element("GTCR07")) != null)
                        item.OdesilatelTin = element.Value;

                    item.OdesilatelAdresa = "";

                    // The first item gets a full multi-line address: name, GTCR02, city line and
                    // GTCR05, the first three each ending in "\n\r".
                    if(firstAisdElement)
                    {
                        if (!String.IsNullOrEmpty(item.OdesilatelNazev))
                            item.OdesilatelAdresa = item.OdesilatelNazev + "\n\r";

                        if ((element = element1.Element("GTCR02")) != null)
                            item.OdesilatelAdresa += element.Value + "\n\r";

                        if (!String.IsNullOrEmpty(item.OdesilatelMesto))
                            item.OdesilatelAdresa += item.OdesilatelMesto + "\n\r";

                        if ((element = element1.Element("GTCR05")) != null)
                            item.OdesilatelAdresa += element.Value;
                    }
                    else
                    {
                        // Later items get a compact line of TIN, name and city, each separated by
                        // ", " and added only when not empty. For example, TIN "T", name "N" and
                        // city "A  B" give "T, N, A  B". With no TIN, the result starts at the
                        // name with no leading comma.
                        if (!String.IsNullOrEmpty(item.OdesilatelTin))
                            item.OdesilatelAdresa = item.OdesilatelTin;

                        if (!String.IsNullOrEmpty(item.OdesilatelNazev))
                            item.OdesilatelAdresa += (item.OdesilatelAdresa.Length > 0 ? ", " : "") + item.OdesilatelNazev;

                        if (!String.IsNullOrEmpty(item.OdesilatelMesto))
                            item.OdesilatelAdresa += (item.OdesilatelAdresa.Length > 0 ? ", " : "") + item.OdesilatelMesto;
                    }
                }

                // Recipient group, built exactly like the sender group above but from GTCE
                // children.
                element1 = aisdElement.Element("GTCE");
                if (element1 != null)
                {
                    if ((element = element1.Element("GTCE01")) != null)
                        item.PrijemceNazev = element.Value;

                    item.PrijemceMesto = "";

                    if ((element = element1.Element("GTCE03")) != null)
                        item.PrijemceMesto = element.Value + "  ";
                    if ((element = element1.Element("GTCE04")) != null)
                        item.PrijemceMesto += element.Value;

                    if ((element = element1.Element("GTCE07")) != null)
                        item.PrijemceTin = element.Value;

                    // Cleared for the same reason as OdesilatelAdresa: the branches below append
                    // to it.
                    item.PrijemceAdresa = "";

                    if (firstAisdElement)
                    {
                        if (!String.IsNullOrEmpty(item.PrijemceNazev))
                            item.PrijemceAdresa = item.PrijemceNazev + "\n\r";

                        if ((element = element1.Element("GTCE02")) != null)
                            item.PrijemceAdresa += element.Value + "\n\r";

                        if (!String.IsNullOrEmpty(item.PrijemceMesto))
                            item.PrijemceAdresa += item.PrijemceMesto + "\n\r";

                        if ((element = element1.Element("GTCE05")) != null)
                            item.PrijemceAdresa += element.Value;
                    }
                    else
                    {
                        // Compact form for items after the first. For example, TIN empty, name "N"
                        // and city "C" give "N, C".
                        if (!String.IsNullOrEmpty(item.PrijemceTin))
                            item.PrijemceAdresa = item.PrijemceTin;

                        if (!String.IsNullOrEmpty(item.PrijemceNazev))
                            item.PrijemceAdresa += (item.PrijemceAdresa.Length > 0 ? ", " : "") + item.PrijemceNazev;

                        if (!String.IsNullOrEmpty(item.PrijemceMesto))
                            item.PrijemceAdresa += (item.PrijemceAdresa.Length > 0 ? ", " : "") + item.PrijemceMesto;
                    }                    
                }

                // When the header's item count is 1, the sender and recipient data move from the
                // item to the shared header. This runs for each AISD element, so the last
                // element's values end up in the header.
                if(header.PocetPolozek == 1)
                {
                    header.OdesilatelTin = item.OdesilatelTin;
                    header.OdesilatelAdresa = item.OdesilatelAdresa;
                    header.PrijemceTin = item.PrijemceTin;
                    header.PrijemceAdresa = item.PrijemceAdresa;

                    // The item fields are blanked after the move, so the party data appears only
                    // in the header.
                    item.OdesilatelTin = "";
                    item.OdesilatelAdresa = "";
                    item.PrijemceTin = "";
                    item.PrijemceAdresa = "";
                }

                // The repeated groups GSM, GC, GP and GPD are collected only for the first item.
                if (firstAisdElement)
                {
                    IEnumerable<XElement> gsmElements = aisdElement.Elements("GSM");
                    // Count() walks the element sequence, and the foreach walks it again. Both
                    // enumerations see the same children of aisdElement.
                    if (gsmElements.Count() > 0)
                    {
                        List<string> zvlastniZnamky = new List<string>();
                        foreach (XElement gsmElement in gsmElements)
                        {
                            if ((element = gsmElement.Element("GSM03")) != null)
                            {
                                zvlastniZnamky.Add(element.Value);
                            }
                        }

                        if (zvlastniZnamky.Count > 0)
                            item.ZvlastniZaznamy += String.Join(", ", zvlastniZnamky);
                    }

                    IEnumerable<XElement> gcElements = aisdElement.Elements("GC");
                    if (gcElements.Count() > 0)
                    {
                        List<string> cislaKontejneru = new List<string>();
                        foreach (XElement gcElement in gcElements)
                        {
                            // Container numbers come from GC03 in this path. The ESD reader takes
                            // GC01 instead.
                            if ((element = gcElement.Element("GC03")) != null)
                            {
                                cislaKontejneru.Add(element.Value);
                            }
                        }

                        if (cislaKontejneru.Count > 0)
                            item.CislaKontejneru += String.Join(", ", cislaKontejneru);
                    }

                    IEnumerable<XElement> gpElements = aisdElement.Elements("GP");
                    if (gpElements.Count() > 0)
                    {
                        List<string> znackyPocetKusu = new List<string>();
                        foreach (XElement gpElement in gpElements)
                        {
                            // Each missing GP child is shown as "-" so that the four
                            // comma-separated slots keep their positions.
                            string druh = "-";
                            string cisla = "-";
                            string znackyNakladky = "-";
                            string pocetBaleni = "-";

                            if ((element = gpElement.Element("GP01")) != null)
                                druh = element.Value;
                            if ((element = gpElement.Element("GP03")) != null)
                                cisla = element.Value;
                            if ((element = gpElement.Element("GP04")) != null)
                                znackyNakladky = element.Value;
                            if ((element = gpElement.Element("GP05")) != null)
                                pocetBaleni = element.Value;
                            // The output order is GP04, GP03, GP05, GP01, not the read order. For
                            // example, GP01 "k", GP03 "c", GP04 "m" and a missing GP05 give
                            // "m,c,-,k". Entries are joined with "; ".
                            znackyPocetKusu.Add(String.Format("{0},{1},{2},{3}", znackyNakladky, cisla, pocetBaleni, druh));
                        }

                        if (znackyPocetKusu.Count > 0)
                            item.PocetDruhNKZnackyCisla += String.Join("; ", znackyPocetKusu);
                    }

                    IEnumerable<XElement> gpdElements = aisdElement.Elements("GPD");
                    if (gpdElements.Count() > 0)
                    {
                        List<string> predlozeneDoklady = new List<string>();
                        foreach (XElement gpdElement in gpdElements)
                        {
                            string kod = "-";
                            string popisDokladu = "-";

                            if ((element = gpdElement.Element("GPD01")) != null)
                                kod = element.Value;
                            if ((element = gpdElement.Element("GPD02")) != null)
                                popisDokladu = element.Value;
                            // Each GPD entry becomes code-dash-description. For example, "N1" and
                            // "Doc" give "N1-Doc", and a missing description gives "N1--".
                            predlozeneDoklady.Add(String.Format("{0}-{1}", kod, popisDokladu));
                        }

                        if (predlozeneDoklady.Count > 0)
                            item.PredlozeneDoklady += String.Join(", ", predlozeneDoklady);
                    }                               
                }

                // Adding at the end of the body is what makes items.Count nonzero for every later
                // iteration.
                items.Add(item);
            }

            return items;
        }

        /// <summary>
        /// Reads the ESD header. Titles and DruhProhlaseni are fixed strings, and the other values
        /// come from the H, party, office and crossing groups.
        /// </summary>
        private DovozSDReportHeaderModel PrepareESDHeaderData(XElement rootElement)
        {
            DovozSDReportHeaderModel rh = new DovozSDReportHeaderModel();

            // Fixed text the ESD layout always carries, set before any XML is read.
            rh.DruhProhlaseni = "IM";
            rh.TitleTop = "EVROPSKÉ SPOLEČENSTVÍ ESD";
            rh.TitleSide = "VÝSTUPNÍ SOUHRNNÁ DEKLARACE";
            rh.TitleOsobaPodavajici = "Osoba podávající ESD (S07)";

            XElement element;

            if ((element = rootElement.Element("Nazev")) != null)
                rh.Name = element.Value;

            // Most scalar header values come from the single H group. If H is missing, they all
            // stay unset.
            XElement element1 = rootElement.Element("H");
            if (element1 != null)
            {
                if ((element = element1.Element("H01")) != null)
                    rh.MRN = element.Value;
                if ((element = element1.Element("H06")) != null)
                    rh.ReferencniCislo = element.Value;
                // Read before H48 so that MistoADatum can append it, as in the non-ESD header.
                if ((element = element1.Element("QPOD01")) != null)
                    rh.DatumPodani = element.Value;
                if ((element = element1.Element("H43")) != null)
                    rh.PocetPolozek = element.Value.ParseInt();
                if ((element = element1.Element("H44")) != null)
                    rh.PocetNK = element.Value.ParseInt();
                if ((element = element1.Element("H45")) != null)
                    rh.HmotnostHruba = element.Value.ParseDecimal();
                if ((element = element1.Element("H17N")) != null)
                    rh.DruhDopravy = element.Value.ParseInt();
                // Same "place date" joining as AOSD27. For example, "P" and "D" give "P D".
                if ((element = element1.Element("H48")) != null)
                    rh.MistoADatum = String.Format("{0} {1}", element.Value, rh.DatumPodani);
                if ((element = element1.Element("H34")) != null)
                    rh.DatumVydani = element.Value;
            }

            // TLODG, TCR and TCE all write the same declarant fields. They run in that order, so a
            // later present group replaces an earlier one, and TCE wins when all three exist.
            element1 = rootElement.Element("TLODG");
            if(element1 != null)
            {
                if ((element = element1.Element("TLODG01")) != null)
                    rh.DeklarantNazev = element.Value;

                // Reset to empty so the city concatenation below does not build on a value from an
                // earlier source.
                rh.DeklarantMesto = "";

                if ((element = element1.Element("TLODG03")) != null)
                    rh.DeklarantMesto = element.Value + "  ";
                if ((element = element1.Element("TLODG04")) != null)
                    rh.DeklarantMesto += element.Value;

                if ((element = element1.Element("TLODG07")) != null)
                    rh.DeklarantTin = element.Value;

                // Address lines are built as in the non-ESD declarant: name, street, city line and
                // last line.
                rh.DeklarantAdresa = "";

                if (!String.IsNullOrEmpty(rh.DeklarantNazev))
                    rh.DeklarantAdresa = rh.DeklarantNazev + "\n\r";

                if ((element = element1.Element("TLODG02")) != null)
                    rh.DeklarantAdresa += element.Value + "\n\r";

                if (!String.IsNullOrEmpty(rh.DeklarantMesto))
                    rh.DeklarantAdresa += rh.DeklarantMesto + "\n\r";

                if ((element = element1.Element("TLODG05")) != null)
                    rh.DeklarantAdresa += element.Value;                
            }

                // Overwrites the declarant fields set from TLODG whenever TCR is present.
                element1 = rootElement.Element("TCR");
            if (element1 != null)
            {
                if ((element = element1.Element("TCR01")) != null)
                    rh.DeklarantNazev = element.Value;

                rh.DeklarantMesto = "";

                if ((element = element1.Element("TCR03")) != null)
                    rh.DeklarantMesto = element.Value + "  ";
                if ((element = element1.Element("TCR04")) != null)
                    rh.DeklarantMesto += element.Value;

                if ((element = element1.Element("TCR07")) != null)
                    rh.DeklarantTin = element.Value;

                // Rebuilt from scratch, so nothing from the TLODG address carries over.
                rh.DeklarantAdresa = "";

                if (!String.IsNullOrEmpty(rh.DeklarantNazev))
                    rh.DeklarantAdresa = rh.DeklarantNazev + "\n\r";

                if ((element = element1.Element("TCR02")) != null)
                    rh.DeklarantAdresa += element.Value + "\n\r";

                if (!String.IsNullOrEmpty(rh.DeklarantMesto))
                    rh.DeklarantAdresa += rh.DeklarantMesto + "\n\r";

                if ((element = element1.Element("TCR05")) != null)
                    rh.DeklarantAdresa += element.Value;
            }

            // Last of the three party sources. When present, its values are final.
            element1 = rootElement.Element("TCE");
            if (element1 != null)
            {
                if ((element = element1.Element("TCE01")) != null)
                    rh.DeklarantNazev = element.Value;

                rh.DeklarantMesto = "";

                if ((element = element1.Element("TCE03")) != null)
                    rh.DeklarantMesto = element.Value + "  ";
                if ((element = element1.Element("TCE04")) != null)
                    rh.DeklarantMesto += element.Value;

                if ((element = element1.Element("TCE07")) != null)
                    rh.DeklarantTin = element.Value;

                rh.DeklarantAdresa = "";

                if (!String.IsNullOrEmpty(rh.DeklarantNazev))
                    rh.DeklarantAdresa = rh.DeklarantNazev + "\n\r";

                if ((element = element1.Element("TCE02")) != null)
                    rh.DeklarantAdresa += element.Value + "\n\r";

                if (!String.IsNullOrEmpty(rh.DeklarantMesto))
                    rh.DeklarantAdresa += rh.DeklarantMesto + "\n\r";

                if ((element = element1.Element("TCE05")) != null)
                    rh.DeklarantAdresa += element.Value;
            }

            // CelniUrad is read from a child that is also named COLODG, inside the COLODG element.
            element1 = rootElement.Element("COLODG");
            if (element1 != null)
            {
                if ((element = element1.Element("COLODG")) != null)
                    rh.CelniUrad = element.Value;
            }

            // Unlike the non-ESD path, KodMistaPrechodu and DatumPrichodu both come from COFE
            // rather than being copied from CelniUrad.
            element1 = rootElement.Element("COFE");
            if (element1 != null)
            {
                if ((element = element1.Element("COFE01")) != null)
                    rh.KodMistaPrechodu = element.Value;
                if ((element = element1.Element("COFE02")) != null)
                    rh.DatumPrichodu = element.Value;
            }

            return rh;
        }

        /// <summary>
        /// Creates one item per G element, following the same pattern as the AISD reader with fewer
        /// fields. It has no customs value and no clearance or later-record MRN fields. It does not
        /// move party data into the header based on PocetPolozek.
        /// </summary>
        private List<DovozSDReportDetailItemModel> PrepareESDItemsData(XElement rootElement, DovozSDReportHeaderModel header)
        {
            List<DovozSDReportDetailItemModel> items = new List<DovozSDReportDetailItemModel>();

            IEnumerable<XElement> gElements = rootElement.Elements("G");
            foreach (XElement gElement in gElements)
            {
                // True only on the first pass, because each item is added at the end of the loop
                // body.
                bool firstGElement = items.Count == 0;

                DovozSDReportDetailItemModel item = new DovozSDReportDetailItemModel();
                item.Header = header;

                // element1 is first the G element and is then reassigned to each nested group.
                XElement element, element1 = gElement;
                if ((element = element1.Element("G01")) != null)
                    item.CisloPolozky = element.Value.ParseInt();

                if ((element = element1.Element("G04")) != null)
                    item.PopisZbozi = element.Value;

                if ((element = element1.Element("G06")) != null)
                    item.HmotnostHruba = element.Value.ParseDecimal();

                if ((element = element1.Element("G44")) != null)
                    item.ReferenciCislo = element.Value;

                // Only the first item receives the loading and unloading places.
                if (firstGElement)
                {
                    if ((element = element1.Element("G42")) != null)
                        item.MistoNakladky = element.Value;

                    if ((element = element1.Element("G43")) != null)
                        item.MistoVyklady = element.Value;
                }

                element1 = gElement.Element("GZB");
                if (element1 != null)
                {
                    if ((element = element1.Element("GZB01")) != null)
                        item.SazebniCislo = element.Value;
                }

                // The sender is handled as in the AISD reader: a multi-line address on the first
                // item and a compact line on the rest.
                element1 = gElement.Element("GTCR");
                if (element1 != null)
                {
                    if ((element = element1.Element("GTCR01")) != null)
                        item.OdesilatelNazev = element.Value;

                    item.OdesilatelMesto = "";

                    if ((element = element1.Element("GTCR03")) != null)
                        item.OdesilatelMesto = element.Value + "  ";
                    if ((element = element1.Element("GTCR04")) != null)
                        item.OdesilatelMesto += element.Value;

                    if ((element = element1.Element("GTCR07")) != null)
                        item.OdesilatelTin = element.Value;

                    item.OdesilatelAdresa = "";

                    // The multi-line form is built from name, GTCR02, city line and GTCR05.
                    if (firstGElement)
                    {
                        if (!String.IsNullOrEmpty(item.OdesilatelNazev))
                            item.OdesilatelAdresa = item.OdesilatelNazev + "\n\r";

                        if ((element = element1.Element("GTCR02")) != null)
                            item.OdesilatelAdresa += element.Value + "\n\r";

                        if (!String.IsNullOrEmpty(item.OdesilatelMesto))
                            item.OdesilatelAdresa += item.OdesilatelMesto + "\n\r";

                        if ((element = element1.Element("GTCR05")) != null)
                            item.OdesilatelAdresa += element.Value;
                    }
                    else
                    {
                        // Compact form. For example, TIN "T" and name "N" with no city give "T,
                        // N".
                        if (!String.IsNullOrEmpty(item.OdesilatelTin))
                            item.OdesilatelAdresa = item.OdesilatelTin;

                        if (!String.IsNullOrEmpty(item.OdesilatelNazev))
                            item.OdesilatelAdresa += (item.OdesilatelAdresa.Length > 0 ? ", " : "") + item.OdesilatelNazev;

                        if (!String.IsNullOrEmpty(item.OdesilatelMesto))
                            item.OdesilatelAdresa += (item.OdesilatelAdresa.Length > 0 ? ", " : "") + item.OdesilatelMesto;
                    }
                }

                // The recipient mirrors the sender handling, using GTCE children.
                element1 = gElement.Element("GTCE");
                if (element1 != null)
                {
                    if ((element = element1.Element("GTCE01")) != null)
                        item.PrijemceNazev = element.Value;

                    item.PrijemceMesto = "";

                    if ((element = element1.Element("GTCE03")) != null)
                        item.PrijemceMesto = element.Value + "  ";
                    if ((element = element1.Element("GTCE04")) != null)
                        item.PrijemceMesto += element.Value;

                    if ((element = element1.Element("GTCE07")) != null)
                        item.PrijemceTin = element.Value;

                    item.PrijemceAdresa = "";

                    // Multi-line recipient address for the first item only.
                    if (firstGElement)
                    {
                        if (!String.IsNullOrEmpty(item.PrijemceNazev))
                            item.PrijemceAdresa = item.PrijemceNazev + "\n\r";

                        if ((element = element1.Element("GTCE02")) != null)
                            item.PrijemceAdresa += element.Value + "\n\r";

                        if (!String.IsNullOrEmpty(item.PrijemceMesto))
                            item.PrijemceAdresa += item.PrijemceMesto + "\n\r";

                        if ((element = element1.Element("GTCE05")) != null)
                            item.PrijemceAdresa += element.Value;
                    }
                    else
                    {
                        // The separator ", " is added only after some text already exists.
                        if (!String.IsNullOrEmpty(item.PrijemceTin))
                            item.PrijemceAdresa = item.PrijemceTin;

                        if (!String.IsNullOrEmpty(item.PrijemceNazev))
                            item.PrijemceAdresa += (item.PrijemceAdresa.Length > 0 ? ", " : "") + item.PrijemceNazev;

                        if (!String.IsNullOrEmpty(item.PrijemceMesto))
                            item.PrijemceAdresa += (item.PrijemceAdresa.Length > 0 ? ", " : "") + item.PrijemceMesto;
                    }
                }

                // GSM, GC, GP and GPD lists are collected for the first item only. Later items
                // leave those properties unset.
                if (firstGElement)
                {
                    IEnumerable<XElement> gsmElements = gElement.Elements("GSM");
                    if (gsmElements.Count() > 0)
                    {
                        List<string> zvlastniZnamky = new List<string>();
                        foreach (XElement gsmElement in gsmElements)
                        {
                            if ((element = gsmElement.Element("GSM03")) != null)
                            {
                                zvlastniZnamky.Add(element.Value);
                            }
                        }

                        if (zvlastniZnamky.Count > 0)
                            item.ZvlastniZaznamy += String.Join(", ", zvlastniZnamky);
                    }

                    IEnumerable<XElement> gcElements = gElement.Elements("GC");
                    if (gcElements.Count() > 0)
                    {
                        List<string> cislaKontejneru = new List<string>();
                        foreach (XElement gcElement in gcElements)
                        {
                            // This path reads container numbers from GC01.
                            if ((element = gcElement.Element("GC01")) != null)
                            {
                                cislaKontejneru.Add(element.Value);
                            }
                        }

                        if (cislaKontejneru.Count > 0)
                            item.CislaKontejneru += String.Join(", ", cislaKontejneru);
                    }

                    IEnumerable<XElement> gpElements = gElement.Elements("GP");
                    if (gpElements.Count() > 0)
                    {
                        List<string> znackyPocetKusu = new List<string>();
                        foreach (XElement gpElement in gpElements)
                        {
                            // The dash defaults keep four slots even when GP children are absent.
                            string bales = "-";
                            string toroCode = "-";
                            string marks = "-";
                            string quantity = "-";

                            if ((element = gpElement.Element("GP01")) != null)
                                bales = element.Value;
                            if ((element = gpElement.Element("GP03")) != null)
                                toroCode = element.Value;
                            if ((element = gpElement.Element("GP04")) != null)
                                marks = element.Value;
                            if ((element = gpElement.Element("GP05")) != null)
                                quantity = element.Value;

                            // The format order is GP04, GP03, GP05, GP01. For example, GP04 "m",
                            // GP03 "c", GP05 "2" and GP01 "k" give "m,c,2,k".
                            znackyPocetKusu.Add(String.Format("{0},{1},{2},{3}", marks, toroCode, quantity, bales));
                        }

                        if (znackyPocetKusu.Count > 0)
                            item.PocetDruhNKZnackyCisla += String.Join("; ", znackyPocetKusu);
                    }

                    IEnumerable<XElement> gpdElements = gElement.Elements("GPD");
                    if (gpdElements.Count() > 0)
                    {
                        List<string> predlozeneDoklady = new List<string>();
                        foreach (XElement gpdElement in gpdElements)
                        {
                            string kod = "-";
                            string popisDokladu = "-";

                            if ((element = gpdElement.Element("GPD01")) != null)
                                kod = element.Value;
                            if ((element = gpdElement.Element("GPD02")) != null)
                                popisDokladu = element.Value;
                            // The format matches the AISD reader. For example, "N1" and a missing
                            // GPD02 give "N1--".
                            predlozeneDoklady.Add(String.Format("{0}-{1}", kod, popisDokladu));
                        }

                        if (predlozeneDoklady.Count > 0)
                            item.PredlozeneDoklady += String.Join(", ", predlozeneDoklady);
                    }
                }

                // Adding after all field reads keeps firstGElement false for every later G
                // element.
                items.Add(item);
            }

            return items;
        }
    }
}
