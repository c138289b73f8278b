/*
 * Turns an import declaration, given as an XML string, into the data models for two printed
 * layouts. The main layout is a main sheet plus continuation sheets; the older layout is
 * Header2010 plus Detail2010. The data constructor stores its flags and hands the text to
 * PrepareData, which parses it once and runs the header and item builders in a fixed order,
 * because the item builders read values the header builders leave behind. Header texts for boxes
 * 44B, 44C, 47E and 49 are copied into each main-layout item, and every sheet shares one header
 * object. IsPriravik, IsZNH and TisknoutVypocet change how the reference number, the totals and
 * the box 47 duty lines are built.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Database;

namespace ZallaDor.Reports.DovozReport
{
    using ReportUtils = ZallaDor.Reports;
    /// <summary>
    /// Holds the result of one build: the flags and texts given to the constructor, the H45 and H88
    /// values that the item step reuses, and the page lists of both layouts. Every list and header
    /// stays null unless the constructor received non-empty XML, so a consumer of the parameterless
    /// constructor gets only the IsPriravik flag.
    /// </summary>
    public class DovozReportModel
    {
        /// <summary>
        /// Main sheets. PrepareDetailData adds at most one page here, holding the first G item, and
        /// an XML without G elements leaves this list empty rather than null.
        /// </summary>
        public List<DovozReportPageModel> Pages { get; set; }
        /// <summary>
        /// Continuation sheets for goods items two onwards, three to a sheet in slots Item1 to
        /// Item3. For example, five G items give four continuation items and two sheets; the second
        /// sheet has only Item1 filled and its Item2 and Item3 stay null.
        /// </summary>
        public List<DovozReportDetailPageModel> DetailPages { get; set; }
        /// <summary>
        /// Set to true by the parameterless constructor but false by default in the data
        /// constructor. In this mode the reference number is built from H06 instead of CCR02.
        /// </summary>
        public bool IsPriravik { get; set; }
        /// <summary>
        /// When false, B00 rates and amounts and the per-item box 47 total are hidden.
        /// </summary>
        public bool TisknoutVypocet { get; set; }
        /// <summary>
        /// Turns on the extra rules in the header and item builders: the item count from the G
        /// elements, the GHZ and GVV totals, the computed value as the B00 line, and the H45 and
        /// H88 values pushed into items. The older layout does not look at this flag.
        /// </summary>
        public bool IsZNH { get; set; }
        /// <summary>
        /// Copied into the main header model only. The older-layout header does not receive it.
        /// </summary>
        public string Watermark { get; set; }
        /// <summary>
        /// Free text for box 28 of the main header. It is used only when not null or empty;
        /// otherwise box 28 keeps whatever the model sets by default.
        /// </summary>
        public string Par28Info { get; set; }
        public bool HidePar28ForGenius { get; set; }
        /// <summary>
        /// Filled from H45 only in the simplified mode. It replaces box 35 of item 1.
        /// </summary>
        public decimal? ZNHH45 { get; set; }        //celková statistická hodnota lze nacitat i upravit.
        /// <summary>
        /// Filled from H88 only in the simplified mode. It is appended to box 44C of every item
        /// with the prefix "IOSS".
        /// </summary>
        public string ZNHH88 { get; set; }          //výpis zadaného registračního čísla
        /// <summary>
        /// Header of the older layout. Besides its own boxes it carries FirstItem, the first goods
        /// item, which is set while Detail2010 is built rather than by PrepareHeader2010Data.
        /// </summary>
        public DovozReport2010HeaderModel Header2010 { get; set; }
        /// <summary>
        /// Goods items two onwards of the older layout, one entry per G element, in document order.
        /// </summary>
        public List<DovozReport2010DetailItem> Detail2010 { get; set; }
        /// <summary>
        /// Stays null when the constructor gets no XML. With no Id element the id part is empty, so
        /// Nazev "Name" alone gives "ID  - Name".
        /// </summary>
        public string ExportFileName { get; set; }
        private int _DemoItemsCount = 1;

        /// <summary>
        /// Builds an empty model. No data is read, so the page lists stay null.
        /// </summary>
        public DovozReportModel()
        {
            // Only this constructor turns IsPriravik on. TisknoutVypocet and IsZNH keep the bool
            // default of false here, so box 47 calculations would be hidden if pages were ever
            // built in this mode.
            IsPriravik = true;
        }

        /// <summary>
        /// All settings are stored before PrepareData runs, because the header and item builders
        /// read them while building. Changing a flag after construction does not rebuild pages that
        /// already exist.
        /// </summary>
        public DovozReportModel(string xmlData, bool isPriravik = false, bool tisknoutVypocet = true, string watermark = null, string par28Info = null, bool isZNH = false)
        {
            IsPriravik = isPriravik;
            IsZNH = isZNH;
            //print calculation items separately
            TisknoutVypocet = tisknoutVypocet;
            Watermark = watermark;
            Par28Info = par28Info;
            // An empty XML string leaves all page lists and headers null.
            if (!String.IsNullOrEmpty(xmlData))
            {
                // A malformed string makes XElement.Parse throw inside PrepareData, so the
                // exception leaves the constructor and no model is returned.
                PrepareData(xmlData);
            }
        }

        /// <summary>
        /// Builds both layouts from one parsed tree. Each builder reads rootElement directly, so
        /// the builders share no state except the two header objects and the ZNHH45 and ZNHH88
        /// fields.
        /// </summary>
        private void PrepareData(string xmlData)
        {
            XElement rootElement;
            rootElement = XElement.Parse(xmlData);

            // The order matters. PrepareHeaderData fills ZNHH45 and ZNHH88 and the header values
            // copied into each item. PrepareDetail2010Pages sets Header2010.FirstItem, so
            // Header2010 must exist first.
            DovozReportHeaderModel headerData = PrepareHeaderData(rootElement);
            Header2010 = PrepareHeader2010Data(rootElement);
            Detail2010 = PrepareDetail2010Pages(rootElement, Header2010);
            // The lists are created fresh and then filled with AddRange, so running PrepareData
            // again would replace earlier pages rather than add to them.
            Pages = new List<DovozReportPageModel>();
            Pages.AddRange(PrepareDetailData(rootElement, headerData));

            DetailPages = new List<DovozReportDetailPageModel>();
            // Continuation sheets use the same headerData object as the main page. A change made
            // to that header later shows on every sheet at once.
            DetailPages.AddRange(PrepareDetailPages(rootElement, headerData));
        }

        /// <summary>
        /// Reads the main-layout header box by box from the H, CCR, TCR, TCE, TDKL, REP, transport,
        /// TRAN, POPL, COE, COIMP, RHU, GU, QPOD and QPRO elements. A box is filled only when its
        /// element exists, so missing elements leave the model's default. Several boxes are written
        /// more than once, and the last write wins: for example Par22A, Par22B and Par23 in IsZNH
        /// mode, Par29, and Par54.
        /// </summary>
        private DovozReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            DovozReportHeaderModel headerData = new DovozReportHeaderModel();
            // The watermark is copied before any data is read, so it is set even when the XML has
            // no H element at all.
            headerData.Watermark = Watermark;
            XElement headerElement;
            XElement element;
            // Defaults to empty so that a missing Id still gives a usable file name.
            string id = "";
            element = rootElement.Element("Id");
            if (element != null)
            {
                id = element.Value;
            }
            element = rootElement.Element("Nazev");
            if (element != null)
            {
                // Both header methods set the same file name from Id and Nazev. Whichever runs
                // last decides it; both give e.g. "ID 15 - Name".
                ExportFileName = String.Format("ID {0} - {1}", id, ReportUtils.ReportUtils.RemoveFileNameForbiddenCharacters(element.Value));
            }
            else
            {
                ExportFileName = String.Format("ID {0}", id);
            }
            // Everything up to the sheet count depends on H. Without an H element the header keeps
            // its default for Par3B, ZNHH45 and ZNHH88 stay null, and IsPriravik produces no
            // reference number.
            headerElement = rootElement.Element("H");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("H01")) != null)
                {
                    headerData.Par0 = element.Value;
                }
                if ((element = headerElement.Element("H03A")) != null)
                {
                    headerData.Par1A = element.Value;
                }
                if ((element = headerElement.Element("H03B")) != null)
                {
                    headerData.Par1B = element.Value;
                }
                // H43 is the declared item count used for box 5 and for the sheet count below. In
                // IsZNH mode the number of G elements replaces it.
                if ((element = headerElement.Element("H43")) != null)
                {
                    headerData.Par5 = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                if ((element = headerElement.Element("H44")) != null)
                {
                    headerData.Par6 = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                if ((element = headerElement.Element("H17")) != null)
                {
                    headerData.Par26A = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                if ((element = headerElement.Element("H17H")) != null)
                {
                    headerData.Par25A = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                // H06 goes to box 7 in every mode. In IsPriravik mode it is read again below to
                // build the reference number.
                if ((element = headerElement.Element("H06")) != null)
                {
                    headerData.Par7 = element.Value;
                }
                if ((element = headerElement.Element("H09")) != null)
                {
                    headerData.Par15A = element.Value;
                }
                // Box 11 shows the same value as box 15A.
                headerData.Par11A = headerData.Par15A;
                if ((element = headerElement.Element("H04")) != null)
                {
                    headerData.Par17A = element.Value;
                }
                if ((element = headerElement.Element("H78")) != null)
                {
                    headerData.Par30 = element.Value;
                }
                if ((element = headerElement.Element("H25")) != null)
                {
                    headerData.Par19 = element.Value;
                }
                // H48 is the text of box 54. The QPOD or QPRO date step near the end puts a date
                // in front of it, so it must be read before that step.
                if ((element = headerElement.Element("H48")) != null)
                {
                    headerData.Par54 = element.Value;
                }
                if ((element = headerElement.Element("QH57")) != null)
                {
                    headerData.Par12 = element.Value;
                }
                if (IsPriravik)
                {
                    if ((element = headerElement.Element("H06")) != null)
                    {
                        // Both values use the trimmed text, so leading or trailing spaces in H06
                        // reach neither the printed number nor its wrapped code.
                        headerData.ReferencniCislo = element.Value.Trim();
                        // The code wraps the H06 reference number, e.g. "123" becomes "B1230402D".
                        headerData.ReferencniCisloCode = String.Format("B{0}0402D", element.Value.Trim());
                    }
                }
                // The IsZNH values are read inside the H block. Without an H element, ZNHH45 and
                // ZNHH88 stay null and no item receives the H45 total or the IOSS text.
                if (IsZNH)
                {
                    if ((element = headerElement.Element("H45")) != null)
                    {
                        // Read here before any item is processed. ProcessDetailItem uses ZNHH45
                        // and ZNHH88, so PrepareHeaderData must run before the item methods.
                        ZNHH45 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    if ((element = headerElement.Element("H88")) != null)
                    {
                        ZNHH88 = element.Value;
                    }
                    // Pocet zbozi v tomto prohlaseni pro non-eu
                    headerData.Par5 = rootElement.Elements("G").Count();
                }
                if (headerData.Par5 > 0)
                {
                    // Counts printed sheets. The first goods item sits on the main sheet and the
                    // rest go three to a continuation sheet. For example, Par5 = 1 gives 1, Par5 =
                    // 4 gives 3/3 + 0 + 1 = 2, Par5 = 5 gives 4/3 + 1 + 1 = 3, and Par5 = 7 gives
                    // 6/3 + 0 + 1 = 3.
                    headerData.Par3B = (headerData.Par5 - 1) / 3 + (((headerData.Par5 - 1) % 3) > 0 ? 1 : 0) + 1;
                }
                else
                {
                    // Zero or a negative item count still gives one printed sheet.
                    headerData.Par3B = 1;
                }
            }
            // Outside IsPriravik mode, the reference number is CCR02 exactly as given, without
            // trimming, and no wrapped code is built, so ReferencniCisloCode keeps its default.
            if (!IsPriravik)
            {
                headerElement = rootElement.Element("CCR");
                if (headerElement != null)
                {
                    if ((element = headerElement.Element("CCR02")) != null)
                    {
                        headerData.ReferencniCislo = element.Value;
                    }
                }
            }
            // Adresa odesílatele
            headerElement = rootElement.Element("TCR");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("TCR01")) != null)
                {
                    headerData.Par2Name = element.Value;
                }
                if ((element = headerElement.Element("TCR02")) != null)
                {
                    headerData.Par2Street = element.Value;
                }
                // TCR03 and TCR04 share one printed line joined by two spaces, so "11000" and
                // "Town" give "11000  Town". When only TCR04 exists, no separator is added and the
                // line does not start with spaces.
                string streetPostNo = "";
                if ((element = headerElement.Element("TCR03")) != null)
                {
                    streetPostNo = element.Value;
                }
                if ((element = headerElement.Element("TCR04")) != null)
                {
                    streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", element.Value);
                }
                headerData.Par2PostCodeCity = streetPostNo;
                if ((element = headerElement.Element("TCR05")) != null)
                {
                    headerData.Par2State = element.Value;
                }
                if ((element = headerElement.Element("TCR07")) != null)
                {
                    headerData.Par2EORI = element.Value;
                }
            }
            // Adresa prijemce
            headerElement = rootElement.Element("TCE");
            // Box 8 is built from the TCE elements exactly as box 2 is built from TCR, including
            // the two-space join of TCE03 and TCE04.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("TCE01")) != null)
                {
                    headerData.Par8Name = element.Value;
                }
                if ((element = headerElement.Element("TCE02")) != null)
                {
                    headerData.Par8Street = element.Value;
                }
                string streetPostNo = "";
                if ((element = headerElement.Element("TCE03")) != null)
                {
                    streetPostNo = element.Value;
                }
                if ((element = headerElement.Element("TCE04")) != null)
                {
                    streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", element.Value);
                }
                headerData.Par8PostCodeCity = streetPostNo;
                if ((element = headerElement.Element("TCE05")) != null)
                {
                    headerData.Par8State = element.Value;
                }
                if ((element = headerElement.Element("TCE07")) != null)
                {
                    headerData.Par8EORI = element.Value;
                }
            }

            // The declarant (TDKL) is printed as the first box 14 party only when there is no
            // representative with a non-empty REP01N.
            bool hasDovozCelniDeklarant = rootElement.Element("TDKL") != null;
            // Stays false when REP exists but REP01N is missing or empty, so such a representative
            // does not keep the declarant out of the first branch below.
            bool hasDovozRepresentant = false;
            headerElement = rootElement.Element("REP");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("REP01N")) != null)
                {
                    hasDovozRepresentant = !string.IsNullOrEmpty(element.Value);
                }
            }

            //Odesilatel
            //1. Pokud je prihlasen celni deklarant TDKL, tiskni ho ve slotu 14
            if (hasDovozCelniDeklarant && !hasDovozRepresentant)
            {
                // TDKL is known to exist here because hasDovozCelniDeklarant came from the same
                // lookup, so headerElement is not null in this branch.
                headerElement = rootElement.Element("TDKL");
                if ((element = headerElement.Element("TDKL01")) != null)
                {
                    if (!string.IsNullOrEmpty(element.Value))
                    {
                        // The name row is written only for a non-empty TDKL01. An empty name
                        // leaves Par14Row1 unset rather than printing a bare "[1]".
                        headerData.Par14Row1 = $"[1] {element.Value}";
                    }
                }
                if ((element = headerElement.Element("TDKL02")) != null)
                {
                    headerData.Par14Row2 = element.Value;
                }
                // Row 3 joins the three parts as "TDKL03  TDKL04, TDKL05": two spaces before
                // TDKL04 and a comma before TDKL05, each separator only when text precedes it.
                string streetPostNo = "";
                if ((element = headerElement.Element("TDKL03")) != null)
                {
                    streetPostNo = element.Value;
                }
                if ((element = headerElement.Element("TDKL04")) != null)
                {
                    streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", element.Value);
                }
                if ((element = headerElement.Element("TDKL05")) != null)
                {
                    streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                }
                headerData.Par14Row3 = streetPostNo;
                if ((element = headerElement.Element("TDKL07")) != null)
                {
                    headerData.Par14EORI = element.Value;
                }
            }
            else  // 2. Pokud nemame zadaneho celniho deklaranta, tiskneme odesilatele z reprezentanta
            {
                // This branch runs when TDKL is missing, or when a representative has a non-empty
                // name. In either case both parties can still appear, and H16N decides their
                // order.
                string streetPostNo = "";
                string countryCodeA = "";
                headerElement = rootElement.Element("H");
                if (headerElement != null)
                {
                    // The H16N value is used twice: as the code that chooses the order below, and
                    // in brackets as the prefix of the representative's name.
                    if ((element = headerElement.Element("H16N")) != null)
                    {
                        countryCodeA = element.Value;
                        // The H16N code is printed in brackets before the representative's name,
                        // e.g. "[3] Name".
                        streetPostNo = String.Format("[{0}] ", countryCodeA);
                    }
                }
                // Code "2" swaps the rows. The declarant fills rows 1 and 2 and the representative
                // goes to row 3 marked "[2]". Any other code, or none, puts the representative
                // first and the declarant on row 3.
                if (countryCodeA != "2")
                {
                    headerElement = rootElement.Element("REP");
                    if (headerElement != null)
                    {
                        if ((element = headerElement.Element("REP01N")) != null)
                        {
                            if (!string.IsNullOrEmpty(element.Value))
                            {
                                // With no H16N the prefix is empty, so the name is printed bare.
                                // An empty REP01N leaves row 1 unset.
                                headerData.Par14Row1 = $"{streetPostNo}{element.Value}";
                            }
                        }
                        // Row 2 joins REP02N to REP05N. With all four present it reads "REP02N,
                        // REP03N  REP04N, REP05N", and a separator is skipped while the text is
                        // still empty.
                        streetPostNo = "";
                        if ((element = headerElement.Element("REP02N")) != null)
                        {
                            streetPostNo = element.Value;
                        }
                        if ((element = headerElement.Element("REP03N")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        if ((element = headerElement.Element("REP04N")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", element.Value);
                        }
                        if ((element = headerElement.Element("REP05N")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        headerData.Par14Row2 = streetPostNo;
                        if ((element = headerElement.Element("REP07N")) != null)
                        {
                            headerData.Par14EORI = element.Value;
                        }
                    }
                    // The local text is reset before the declarant row is built, so none of the
                    // representative's address reaches row 3. When TDKL is missing, Par14Row3 is
                    // not assigned at all.
                    streetPostNo = "";
                    headerElement = rootElement.Element("TDKL");
                    if (headerElement != null)
                    {
                        // When TDKL01 is missing the "[1]" marker is never added, so row 3 shows
                        // only the EORI and the parts that follow it.
                        if ((element = headerElement.Element("TDKL07")) != null)
                        {
                            streetPostNo = element.Value;
                        }
                        if ((element = headerElement.Element("TDKL01")) != null)
                        {
                            // Row 3 starts with the EORI number (TDKL07) and then the name, so the
                            // "[1]" marker appears before the EORI.
                            streetPostNo = String.Format("[1] {0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        if ((element = headerElement.Element("TDKL04")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        if ((element = headerElement.Element("TDKL05")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        headerData.Par14Row3 = streetPostNo;
                    }
                }
                else
                {
                    // In this order the declarant's full address from TDKL02 to TDKL05 becomes row
                    // 2 and its EORI becomes Par14EORI. The representative gets only the short row
                    // 3.
                    headerElement = rootElement.Element("TDKL");
                    if (headerElement != null)
                    {
                        if ((element = headerElement.Element("TDKL01")) != null)
                        {
                            if (!string.IsNullOrEmpty(element.Value))
                            {
                                headerData.Par14Row1 = $"[1] {element.Value}";
                            }
                        }
                        streetPostNo = "";
                        if ((element = headerElement.Element("TDKL02")) != null)
                        {
                            streetPostNo = element.Value;
                        }
                        if ((element = headerElement.Element("TDKL03")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        if ((element = headerElement.Element("TDKL04")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", element.Value);
                        }
                        if ((element = headerElement.Element("TDKL05")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        headerData.Par14Row2 = streetPostNo;
                        if ((element = headerElement.Element("TDKL07")) != null)
                        {
                            headerData.Par14EORI = element.Value;
                        }
                    }
                    streetPostNo = "";
                    headerElement = rootElement.Element("REP");
                    if (headerElement != null)
                    {
                        // Without REP01N the "[2]" marker is never added, so row 3 starts with the
                        // bare REP07N value.
                        if ((element = headerElement.Element("REP07N")) != null)
                        {
                            streetPostNo = element.Value;
                        }
                        if ((element = headerElement.Element("REP01N")) != null)
                        {
                            // Same layout as the declarant row: "[2]", then EORI, then name, city
                            // and country.
                            streetPostNo = String.Format("[2] {0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        if ((element = headerElement.Element("REP04N")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        if ((element = headerElement.Element("REP05N")) != null)
                        {
                            streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? ", " : "", element.Value);
                        }
                        headerData.Par14Row3 = streetPostNo;
                    }
                }
            }
            // Doprava vystupu
            IEnumerable<XElement> transportElements = rootElement.Elements("DOPRPR");
            // Box 18 shows the first transport means. When a second exists, its identity is
            // appended as "first / second".
            if (transportElements.Count() > 0)
            {
                // First() cannot throw here, because the count was checked to be at least one.
                // Only this first element supplies DOPRPR02 for box 18B.
                headerElement = transportElements.First();
                if ((element = headerElement.Element("DOPRPR01")) != null)
                {
                    headerData.Par18A = element.Value;
                }
                if ((element = headerElement.Element("DOPRPR02")) != null)
                {
                    headerData.Par18B = element.Value;
                }
                // The second element contributes only its DOPRPR01. A third or later DOPRPR
                // element is ignored.
                if (transportElements.Count() > 1)
                {
                    headerElement = transportElements.Skip(1).First();
                    if ((element = headerElement.Element("DOPRPR01")) != null)
                    {
                        headerData.Par18A = String.Format("{0} / {1}", headerData.Par18A, element.Value);
                    }
                }
            }
            // Doprava hranice
            headerElement = rootElement.Element("DODP");
            // Box 20 takes three parts from DODP. DODP03 is parsed as an integer, and the two text
            // parts are copied as given.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("DODP01")) != null)
                {
                    headerData.Par20A = element.Value;
                }
                if ((element = headerElement.Element("DODP02")) != null)
                {
                    headerData.Par20B = element.Value;
                }
                if ((element = headerElement.Element("DODP03")) != null)
                {
                    headerData.Par20C = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
            }
            // Doprava ve třetí zemi
            transportElements = rootElement.Elements("PDOPRH");
            // Same rule for box 21: a second PDOPRH element appends its identity after " / ".
            if (transportElements.Count() > 0)
            {
                headerElement = transportElements.First();
                if (headerElement != null)
                {
                    if ((element = headerElement.Element("PDOPRH01")) != null)
                    {
                        headerData.Par21A = element.Value;
                    }
                    if ((element = headerElement.Element("PDOPRH02")) != null)
                    {
                        headerData.Par21B = element.Value;
                    }
                }
                // As with box 18, only the second element's identity is appended, and any further
                // PDOPRH elements are ignored.
                if (transportElements.Count() > 1)
                {
                    headerElement = transportElements.Skip(1).First();
                    if ((element = headerElement.Element("PDOPRH01")) != null)
                    {
                        headerData.Par21A = String.Format("{0} / {1}", headerData.Par21A, element.Value);
                    }
                }
            }
            // Položky znacek
            headerElement = rootElement.Element("TRAN");
            // TRAN fills boxes 22 to 24 first. In IsZNH mode the block below may overwrite boxes
            // 22A, 22B and 23, while box 24 keeps the TRAN04 value.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("TRAN01")) != null)
                {
                    headerData.Par22A = element.Value;
                }
                if ((element = headerElement.Element("TRAN02")) != null)
                {
                    headerData.Par22B = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = headerElement.Element("TRAN03")) != null)
                {
                    headerData.Par23 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = headerElement.Element("TRAN04")) != null)
                {
                    headerData.Par24 = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
            }
            // Pokud je to import do NOREG, zkopirujem z G pole GHZ17, GHZ16 do 22A,  a vyscitame GHZ15
            if (IsZNH)
            {
                // An exception anywhere in the loop leaves boxes 22 and 23 as TRAN set them,
                // because the new values are assigned only after the loop ends.
                try
                {
                    // The items are walked in document order to add up the GHZ02 amounts and check
                    // that every GHZ01 currency matches. For example, items with EUR 100 and EUR
                    // 50 and a first GHZ_Kurz of 25 give Par22A "EUR", Par22B 150 and Par23 25.
                    IEnumerable<XElement> gElements = rootElement.Elements("G");
                    string currency = String.Empty;
                    decimal? GHZ_Kurz = null;
                    bool inconsistency = false;
                    decimal GHZ = 0;
                    foreach (XElement gItemElement in gElements)
                    {
                        if (!GHZ_Kurz.HasValue)
                        {
                            if ((element = gItemElement.Element("GHZ_Kurz")) != null)
                            {
                                // Only the first item that carries GHZ_Kurz sets the rate.
                                GHZ_Kurz = ReportUtils.ReportUtils.ParseDecimal(element.Value).Value;
                            }
                        }
                        headerElement = gItemElement.Element("GHZ");
                        if (headerElement != null)
                        {
                            if ((element = headerElement.Element("GHZ01")) != null)
                            {
                                // On a currency mismatch the loop stops and the TRAN values stay
                                // in boxes 22 and 23.
                                if (currency != "" && currency != element.Value)
                                {
                                    inconsistency = true;
                                    break;
                                }
                                currency = element.Value;
                            }
                            if ((element = headerElement.Element("GHZ02")) != null)
                            {
                                // Amounts are added as they are, without applying the rate. The
                                // rate is only carried over to box 23.
                                GHZ += ReportUtils.ReportUtils.ParseDecimal(element.Value).Value;
                            }
                        }
                    }
                    // Without a mismatch the TRAN values are replaced even when no item has a GHZ
                    // group. Box 22A then becomes empty, box 22B zero, and box 23 the first
                    // GHZ_Kurz found or null.
                    if (!inconsistency)
                    {
                        headerData.Par22A = currency;
                        headerData.Par22B = GHZ;
                        headerData.Par23 = GHZ_Kurz;
                    }
                }
                catch (Exception)
                {
                }
            }

            // Dodatky
            if (!String.IsNullOrEmpty(Par28Info))
            {
                headerData.Par28 = Par28Info;
            }
            // Popl na Dovoz - Nastebe se to na desátý řádek, když se nastaví kód druhu
            headerElement = rootElement.Element("POPL");
            // POPL is read twice: here for the payment lines of box 28, and again further down for
            // POPL01 in box 47E.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("POPL04")) != null)
                {
                    headerData.Par28A = element.Value;
                }
                // Payment details are only labelled and printed when POPL04 has a value. POPL06 is
                // appended to it after a slash.
                if (!String.IsNullOrEmpty(headerData.Par28A))
                {
                    // tady se da dalsi info o jakem typu plateni se jedna
                    if ((element = headerElement.Element("POPL06")) != null)
                    {
                        // POPL04 and POPL06 are joined by a slash, so "123" and "0800" give
                        // "123/0800". A missing POPL06 leaves POPL04 alone, with no slash.
                        headerData.Par28A = string.Concat(headerData.Par28A, '/', element.Value);
                    }
                    if ((element = headerElement.Element("POPL05")) != null)
                    {
                        headerData.Par28B = element.Value;
                    }
                    decimal popl02dec;
                    element = headerElement.Element("POPL02");
                    // The amount is parsed and formatted with the current culture. Zero, negative
                    // or unparsable amounts leave the amount line empty.
                    if (element != null && decimal.TryParse(element.Value, out popl02dec) && popl02dec > 0)
                    {
                        // The "0,0.00" pattern adds group separators and keeps at least one digit
                        // before two decimals. Under cs-CZ, 1234.5 prints as "1 234,50 Kč".
                        headerData.Par28C = popl02dec.ToString("0,0.00 Kč");
                    }
                    // The three labels are set only inside this branch, so the labelled box 28
                    // lines appear only when POPL04 gave a value.
                    headerData.Par28ALabel = "Číslo účtu:";
                    headerData.Par28BLabel = "Var. symbol:";
                    headerData.Par28CLabel = "Částka k úhradě:";
                }
            }

            // Prohlášení o obchodní politice - COE
            headerElement = rootElement.Element("COE");
            // Box 29 takes COE01. In IsZNH mode a COIMP01 value read next replaces it, and COE01
            // stays when COIMP01 is missing.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("COE01")) != null)
                    headerData.Par29 = element.Value;
            }
            // pokud je to zjednoduseny procedury, tak se tam da text z COIMP
            if (IsZNH)
            {
                headerElement = rootElement.Element("COIMP");
                if (headerElement != null)
                {
                    if ((element = headerElement.Element("COIMP01")) != null)
                    {
                        headerData.Par29 = element.Value;
                    }
                }
            }

            // Identifikace garanta - ID se presune na zacatek radku
            headerElement = rootElement.Element("POPL");
            // POPL01 goes to Par47E, which PrepareDetailData and PrepareDetailPages copy into
            // every main-layout item.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("POPL01")) != null)
                    headerData.Par47E = element.Value;
            }

            // Vyhrazeno pro úřední záznamy - p. 49
            string rhuValue = "";
            // Box 49 joins RHU03 then RHU02, separated by two spaces.
            headerElement = rootElement.Element("RHU");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("RHU03")) != null)
                {
                    rhuValue = element.Value;
                }
                if ((element = headerElement.Element("RHU02")) != null)
                {
                    rhuValue = String.Format("{0}{1}{2}", rhuValue, rhuValue.Length > 0 ? "  " : "", element.Value);
                }
                // Box 49 is assigned only when RHU exists, so without RHU it keeps its default.
                // Box 44B below, by contrast, is always assigned.
                headerData.Par49 = rhuValue;
            }

            //  Prohlášení producenta pro ZŘ - box 44 B
            rhuValue = "";
            // The same RHU element is read again in a different order, RHU02 then RHU01, and the
            // two are joined by two spaces for box 44B.
            headerElement = rootElement.Element("RHU");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("RHU02")) != null)
                {
                    rhuValue = element.Value;
                }
                if ((element = headerElement.Element("RHU01")) != null)
                {
                    rhuValue = String.Format("{0}{1}{2}", rhuValue, rhuValue.Length > 0 ? "  " : "", element.Value);
                }
            }
            // Box 44B is always assigned, so without RHU it becomes an empty string rather than
            // null.
            headerData.Par44B = rhuValue;

            //  Doklad Souhlas s přidělením URČ - box 44 C
            headerElement = rootElement.Element("GU");
            // Without a GU element, box 44C keeps its default in the header. Items then copy that
            // value, and only the IOSS text added in IsZNH mode can fill it.
            if (headerElement != null)
            {
                // Cislo rozhodnuti
                rhuValue = "";
                if ((element = headerElement.Element("GU01")) != null)
                {
                    rhuValue = element.Value;
                }
                // Only the first GUF element is used.
                XElement guffElement = headerElement.Element("GUF");    // jen prvni polozka
                if (guffElement != null)
                {
                    if ((element = guffElement.Element("GUF01")) != null)
                    {
                        // GU01, GUF01 and GUF05 are joined by two spaces each, and a separator is
                        // skipped while the text is still empty.
                        rhuValue = String.Format("{0}{1}{2}", rhuValue, rhuValue.Length > 0 ? "  " : "", element.Value);
                    }
                    if ((element = guffElement.Element("GUF05")) != null)     // Datum rozhodnuti o licenci
                    {
                        rhuValue = String.Format("{0}{1}{2}", rhuValue, rhuValue.Length > 0 ? "  " : "", element.Value);
                    }
                }
                // Par44C is assigned whenever GU exists, so a GU that has neither GU01 nor GUF
                // gives an empty string rather than the default.
                headerData.Par44C = rhuValue;

            }

            // Rezim objednávky - informactivní pokud je RPOD
            headerElement = rootElement.Element("QPOD");
            // Box 54 is prefixed with a date taken from QPOD01, or else from QPRO01, or else from
            // today. The date is put before any H48 text already there.
            if (headerElement != null)
            {
                string rhuValue1;
                rhuValue1 = "";
                element = headerElement.Element("QPOD01");
                // The first eight characters are tried as yyyyMMdd. If that fails, the whole value
                // is tried as a cs-CZ date. If that fails too, the raw value is printed. Values of
                // seven characters or fewer give no date.
                if ((element = headerElement.Element("QPOD01")) != null && !string.IsNullOrEmpty(element.Value) && element.Value.Length > 7)
                {
                    try
                    {
                        // Only the first eight characters are read, so both "20240105" and
                        // "20240105 134500" give "05.01.2024".
                        rhuValue1 = DateTime
                            .ParseExact(element.Value.Substring(0, 8), "yyyyMMdd", null)
                            .ToString("dd.MM.yyyy");
                    }
                    catch
                    {
                        try
                        {   // Pro PRIRAVIK a zjednodušený DoZ
                            rhuValue1 = Convert.ToDateTime(element.Value, CultureInfo.CreateSpecificCulture("cs-CZ"))
                                .ToString("dd.MM.yyyy");
                        }
                        catch
                        {
                            rhuValue1 = element.Value;
                        }
                    }
                }
                // The date comes first and the H48 text follows after one space, for example
                // "05.01.2024 text". With no H48 only the date is printed. With no usable QPOD01,
                // the result is the H48 text preceded by one space.
                headerData.Par54 = String.Format("{0}{1}{2}", rhuValue1, String.IsNullOrEmpty(headerData.Par54) ? "" : " ", String.IsNullOrEmpty(headerData.Par54) ? "" : headerData.Par54);
            }
            else  //QPRO
            {
                // QPRO is used for box 54 only when QPOD is absent. An empty or short QPOD01 does
                // not fall through to QPRO; it leaves the date part empty.
                headerElement = rootElement.Element("QPRO");
                if (headerElement != null)
                {
                    string rhuValue1;
                    rhuValue1 = "";
                    element = headerElement.Element("QPRO01");
                    if ((element = headerElement.Element("QPRO01")) != null && !string.IsNullOrEmpty(element.Value) && element.Value.Length > 7)
                    {
                        try
                        {
                            rhuValue1 = DateTime
                                .ParseExact(element.Value.Substring(0, 8), "yyyyMMdd", null)
                                .ToString("dd.MM.yyyy");
                        }
                        catch
                        {
                            try
                            {   // Pro PRIRAVIK a zjednodušený DoZ
                                rhuValue1 = Convert.ToDateTime(element.Value, CultureInfo.CreateSpecificCulture("cs-CZ"))
                                    .ToString("dd.MM.yyyy");
                            }
                            catch
                            {
                                rhuValue1 = element.Value;
                            }
                        }
                    }
                    headerData.Par54 = String.Format("{0}{1}{2}", rhuValue1, String.IsNullOrEmpty(headerData.Par54) ? "" : " ", String.IsNullOrEmpty(headerData.Par54) ? "" : headerData.Par54);
                }
                else
                {   // jinak se tam vypisuje datum zadDoZ - kvuli stornum
                    // Without either element today's date is printed, so a reprint shows the print
                    // date.
                    headerData.Par54 = String.Format("{0}{1}{2}", DateTime.Now.ToString("dd.MM.yyyy"), String.IsNullOrEmpty(headerData.Par54) ? "" : " ", String.IsNullOrEmpty(headerData.Par54) ? "" : headerData.Par54);
                }
            }

            // Název a funkce reprezentanta
            headerElement = rootElement.Element("REP");
            // The plain REP01 and REP02 elements, not the N-suffixed ones used for box 14, give
            // the name and the function printed with box 54.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("REP01")) != null)
                {
                    headerData.Par54Name = element.Value;
                }
                if ((element = headerElement.Element("REP02")) != null)
                {
                    headerData.Par54Function = element.Value;
                }
            }
            // Datum a kod rozhodnutí DoZ nezjednodušeného
            headerElement = rootElement.Element("QPRO");
            // QPRO is read a second time here for the decision date, code and deadline. All three
            // are assigned whenever QPRO exists, so a missing part becomes an empty string rather
            // than null.
            if (headerElement != null)
            {
                string dozDatumRozhodnuti = "", dozKod = "", dozLhuta = "";
                element = headerElement.Element("QPRO01");
                // Needs at least 15 characters for "yyyyMMdd HHmmss", e.g. "20240105 134500"
                // becomes "05.01.2024 13:45:00". It then falls back as above.
                if (element != null && !string.IsNullOrEmpty(element.Value) && element.Value.Length > 14)
                {
                    try
                    {
                        dozDatumRozhodnuti = DateTime
                            .ParseExact(element.Value.Substring(0, 15), "yyyyMMdd HHmmss", null)
                            .ToString("dd.MM.yyyy HH:mm:ss");
                    }
                    catch
                    {
                        try
                        {   // Pro PRIRAVIK a zjednodušený DoZ
                            dozDatumRozhodnuti = Convert.ToDateTime(element.Value, CultureInfo.CreateSpecificCulture("cs-CZ"))
                                .ToString("dd.MM.yyyy HH:mm:ss");
                        }
                        catch
                        {
                            dozDatumRozhodnuti = element.Value;
                        }
                    }
                }
                if ((element = headerElement.Element("QPRO02")) != null)
                {
                    dozKod = element.Value;
                }
                // QPRO05 follows the same 15-character rule and the same fallbacks as QPRO01,
                // giving "dd.MM.yyyy HH:mm:ss" when the leading part parses.
                element = headerElement.Element("QPRO05");
                if (element != null && !string.IsNullOrEmpty(element.Value) && element.Value.Length > 14)
                {
                    try
                    {
                        dozLhuta = DateTime
                            .ParseExact(element.Value.Substring(0, 15), "yyyyMMdd HHmmss", null)
                            .ToString("dd.MM.yyyy HH:mm:ss");
                    }
                    catch
                    {
                        try
                        {   // Pro PRIRAVIK a zjednodušený DoZ
                            dozLhuta = Convert.ToDateTime(element.Value, CultureInfo.CreateSpecificCulture("cs-CZ"))
                                .ToString("dd.MM.yyyy HH:mm:ss");
                        }
                        catch
                        {
                            dozLhuta = element.Value;
                        }
                    }
                }
                headerData.DJZNHDatumRozhodnuti = dozDatumRozhodnuti;
                headerData.DJZNHKod = dozKod;
                headerData.DJZNHLhuta = dozLhuta;
            }
            // Prohlášení o vrácení možné pouze s jedním prohlášením v grupě 54 - název a funkce reprezentanta
            headerElement = rootElement.Element("REP");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("REP01")) != null)
                {
                    headerData.Par54Name = element.Value;
                }
                if ((element = headerElement.Element("REP02")) != null)
                {
                    headerData.Par54Function = element.Value;
                }
            }
            // The returned object becomes the Header of the main page and of every continuation
            // sheet.
            return headerData;

        }

        /// <summary>
        /// Header for the older layout. Missing H09, H04 and H45 are printed as "---" rather than
        /// left blank.
        /// </summary>
        private DovozReport2010HeaderModel PrepareHeader2010Data(XElement rootElement)
        {
            // Reads the H, TCR, TCE, TDKL, REP, DOPRPR, DODP, TRAN, POPL, GU, QPRO and COIMP
            // elements into the older layout's own fields. IsPriravik, IsZNH, Par28Info and
            // Watermark play no part here, so this header looks the same in every mode.
            var headerData = new DovozReport2010HeaderModel();

            XElement headerElement;
            XElement element = null;

            // This method runs after PrepareHeaderData, so the file name set here is the one that
            // remains on the model.
            string id = "";
            element = rootElement.Element("Id");
            if (element != null)
            {
                id = element.Value;
            }
            element = rootElement.Element("Nazev");
            if (element != null)
            {
                ExportFileName = String.Format("ID {0} - {1}", id, ReportUtils.ReportUtils.RemoveFileNameForbiddenCharacters(element.Value));
            }
            else
            {
                ExportFileName = String.Format("ID {0}", id);
            }
            headerElement = rootElement.Element("H");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("H01")) != null)
                {
                    headerData.Par0 = element.Value;
                }
                if ((element = headerElement.Element("H03A")) != null)
                {
                    headerData.Par1A = element.Value;
                }
                if ((element = headerElement.Element("H03B")) != null)
                {
                    headerData.Par1B = element.Value;
                }
                if ((element = headerElement.Element("H43")) != null)
                {
                    headerData.Par5 = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                if ((element = headerElement.Element("H44")) != null)
                {
                    headerData.Par6 = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                if ((element = headerElement.Element("H17")) != null)
                {
                    headerData.Par26A = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                if ((element = headerElement.Element("H17H")) != null)
                {
                    headerData.Par25A = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
                if ((element = headerElement.Element("H06")) != null)
                {
                    headerData.Par7 = element.Value;
                }
                if ((element = headerElement.Element("H09")) != null)
                {
                    headerData.Par15A = element.Value;
                }
                else
                    headerData.Par15A = "---";
                if ((element = headerElement.Element("H04")) != null)
                {
                    headerData.Par17A = element.Value;
                }
                else
                    headerData.Par17A = "---";
                // H45 is kept as raw text for box 35. The main header, by contrast, parses it as a
                // decimal and reads it only in IsZNH mode.
                if ((element = headerElement.Element("H45")) != null)
                {
                    headerData.Par35 = element.Value;
                }
                else
                    headerData.Par35 = "---";
                if ((element = headerElement.Element("H25")) != null)
                {
                    headerData.Par19 = element.Value;
                }
            }
            // Adresa odesílatele
            headerElement = rootElement.Element("TCR");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("TCR01")) != null)
                {
                    headerData.Par2Name = element.Value;
                }
                if ((element = headerElement.Element("TCR02")) != null)
                {
                    headerData.Par2Street = element.Value;
                }
                string streetPostNo = "";
                if ((element = headerElement.Element("TCR03")) != null)
                {
                    streetPostNo = element.Value;
                }
                if ((element = headerElement.Element("TCR04")) != null)
                {
                    streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", element.Value);
                }
                headerData.Par2PostCodeCity = streetPostNo;
                if ((element = headerElement.Element("TCR05")) != null)
                {
                    headerData.Par2State = element.Value;
                }
                if ((element = headerElement.Element("TCR07")) != null)
                {
                    headerData.Par2EORI = element.Value;
                }
            }
            // Adresa prijemce
            headerElement = rootElement.Element("TCE");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("TCE01")) != null)
                {
                    headerData.Par8Name = element.Value;
                }
                if ((element = headerElement.Element("TCE02")) != null)
                {
                    headerData.Par8Street = element.Value;
                }
                string streetPostNo = "";
                if ((element = headerElement.Element("TCE03")) != null)
                {
                    streetPostNo = element.Value;
                }
                if ((element = headerElement.Element("TCE04")) != null)
                {
                    streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", element.Value);
                }
                headerData.Par8PostCodeCity = streetPostNo;
                if ((element = headerElement.Element("TCE05")) != null)
                {
                    headerData.Par8State = element.Value;
                }
                if ((element = headerElement.Element("TCE07")) != null)
                {
                    headerData.Par8EORI = element.Value;
                }
            }
            //Odesilatel
            headerElement = rootElement.Element("TDKL");
            // The declarant and the representative get separate field groups here, 14A and 14B.
            // Each group is filled whenever its element exists, without the ordering rules of the
            // main header.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("TDKL01")) != null)
                {
                    // Unlike the main header, the "[1]" marker is added even when TDKL01 is empty,
                    // which gives "[1] " on its own.
                    headerData.Par14AName = $"[1] {element.Value}";
                }
                if ((element = headerElement.Element("TDKL02")) != null)
                {
                    headerData.Par14AStreet = element.Value;
                }
                string streetPostNo = "";
                if ((element = headerElement.Element("TDKL03")) != null)
                {
                    streetPostNo = element.Value;
                }
                if ((element = headerElement.Element("TDKL04")) != null)
                {
                    streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", element.Value);
                }
                headerData.Par14APostCodeCity = streetPostNo;
                if ((element = headerElement.Element("TDKL05")) != null)
                {
                    headerData.Par14AState = element.Value;
                }
                if ((element = headerElement.Element("TDKL07")) != null)
                {
                    headerData.Par14AEORI = element.Value;
                }
                // TDKL09, when present, overrides TDKL07 as the EORI.
                if ((element = headerElement.Element("TDKL09")) != null)
                {
                    headerData.Par14AEORI = element.Value;
                }
            }
            headerElement = rootElement.Element("REP");
            if (headerElement != null)
            {
                // The H16N code in brackets is put only before the representative's name. With no
                // H element, or no H16N, the name is printed bare.
                string streetPostNo = "";
                XElement identityElement;
                XElement hElement = rootElement.Element("H");
                if (hElement != null)
                {
                    identityElement = hElement.Element("H16N");
                    if (identityElement != null)
                    {
                        streetPostNo = String.Format("[{0}] ", identityElement.Value);
                    }
                }
                identityElement = headerElement.Element("REP01N");
                if (identityElement != null)
                {
                    headerData.Par14BName = $"{streetPostNo}{identityElement.Value}";
                }
                identityElement = headerElement.Element("REP02N");
                if (identityElement != null)
                {
                    headerData.Par14BStreet = identityElement.Value;
                }
                streetPostNo = "";

                identityElement = headerElement.Element("REP03N");
                if (identityElement != null)
                {
                    streetPostNo = identityElement.Value;
                }
                identityElement = headerElement.Element("REP04N");
                if (identityElement != null)
                {
                    streetPostNo = String.Format("{0}{1}{2}", streetPostNo, streetPostNo.Length > 0 ? "  " : "", identityElement.Value);
                }
                headerData.Par14BPostCodeCity = streetPostNo;
                identityElement = headerElement.Element("REP05N");
                if (identityElement != null)
                {
                    headerData.Par14BState = identityElement.Value;
                }
                identityElement = headerElement.Element("REP07N");
                if (identityElement != null)
                {
                    headerData.Par14BEORI = identityElement.Value;
                }
            }
            // Doprava vystupu
            headerElement = rootElement.Element("DOPRPR");
            // Only the first DOPRPR element, and only its DOPRPR01, is read, so the "first /
            // second" join of the main header does not happen here.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("DOPRPR01")) != null)
                {
                    headerData.Par18 = element.Value;
                }
            }

            // Doprava hranice
            headerElement = rootElement.Element("DODP");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("DODP01")) != null)
                {
                    headerData.Par20A = element.Value;
                }
                if ((element = headerElement.Element("DODP02")) != null)
                {
                    headerData.Par20B = element.Value;
                }
                if ((element = headerElement.Element("DODP03")) != null)
                {
                    headerData.Par20C = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
            }
            // Položky znacek
            headerElement = rootElement.Element("TRAN");
            // The TRAN values are used as given. No GHZ totals replace them in this layout.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("TRAN01")) != null)
                {
                    headerData.Par22A = element.Value;
                }
                if ((element = headerElement.Element("TRAN02")) != null)
                {
                    headerData.Par22B = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = headerElement.Element("TRAN03")) != null)
                {
                    headerData.Par23 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = headerElement.Element("TRAN04")) != null)
                {
                    headerData.Par24 = ReportUtils.ReportUtils.ParseInt(element.Value);
                }
            }
            // Identifikace placení na 2010 formátu
            // POPL01 P pro pm ve skladu
            // POPL01 T dočasné uskladnění
            // POPL02 bez clobezpečení
            headerElement = rootElement.Element("POPL"); // Platba
            // POPL02 is kept here as raw text in Par47, while the main header parses it as a money
            // amount for box 28.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("POPL01")) != null)
                    headerData.Par47E = element.Value;
                if ((element = headerElement.Element("POPL02")) != null)
                    headerData.Par47 = element.Value;
            }

            //  Doklad Souhlas s přidělením URČ - box 44 A, 44 B
            headerElement = rootElement.Element("GU");
            // Par44B becomes "---" only when GUF exists without GUF01. With no GUF at all it keeps
            // its default.
            if (headerElement != null)
            {
                if ((element = headerElement.Element("GU01")) != null)
                {
                    headerData.Par44A = element.Value;
                }
                XElement guffElement = headerElement.Element("GUF");
                if (guffElement != null)
                {

                    if ((element = guffElement.Element("GUF01")) != null)
                    {
                        headerData.Par44B = element.Value;
                    }
                    else
                        headerData.Par44B = "---";
                }
            }

            // Rezim objednávky
            headerElement = rootElement.Element("QPRO");
            // Unlike the main header, QPOD is not consulted and there is no fallback to today's
            // date, so ParEA keeps its default unless QPRO01 is longer than seven characters.
            if (headerElement != null)
            {
                element = headerElement.Element("QPRO01");
                // As in the main header, a value that does not start with yyyyMMdd is tried as a
                // cs-CZ date and otherwise printed as given.
                if (element != null && element.Value.Length > 7)
                {
                    try
                    {
                        // As in the main header, only the first eight characters are parsed here,
                        // so "20240105 134500" still gives "05.01.2024".
                        headerData.ParEA = DateTime
                            .ParseExact(element.Value.Substring(0, 8), "yyyyMMdd", null)
                            .ToString("dd.MM.yyyy");
                    }
                    catch
                    {
                        try
                        {
                            headerData.ParEA = Convert.ToDateTime(element.Value, CultureInfo.CreateSpecificCulture("cs-CZ"))
                                .ToString("dd.MM.yyyy");
                        }
                        catch
                        {
                            headerData.ParEA = element.Value;
                        }
                    }
                }
                if ((element = headerElement.Element("QPRO02")) != null)     //prohlaseni o vraceni
                {
                    headerData.ParEB = element.Value;
                }
                // Appends a text to the control result code. A3 reads differently when Par1A is
                // "DE". Unknown codes stay as given.
                switch (headerData.ParEB)
                {
                    case "A1":
                        headerData.ParEB += "  Souhlasí";
                        break;
                    case "A2":
                        headerData.ParEB += "  Považováno za souhlasí";
                        break;
                    case "A3":
                        if (headerData.Par1A == "DE")
                            headerData.ParEB += "  Schválený odesílatel";
                        else
                            headerData.ParEB += "  Zjednodušený postup";
                        break;
                    case "A4":
                        headerData.ParEB += "  Nepatrné závady bez následků";
                        break;
                    case "A5":
                        headerData.ParEB += "  Celní dluh uhrazen";
                        break;
                    case "B1":
                        headerData.ParEB += "  Nesouhlasí";
                        break;
                    default:
                        break;
                }
            }
            // COIMP01 goes to ParEC whatever mode the model is in, unlike the main header, which
            // uses COIMP only in IsZNH mode.
            headerElement = rootElement.Element("COIMP");
            if (headerElement != null)
            {
                if ((element = headerElement.Element("COIMP01")) != null)
                {
                    headerData.ParEC = element.Value;
                }
            }

            return headerData;
        }

        /// <summary>
        /// Returns one page holding the first G item, or an empty list when there are no items.
        /// </summary>
        private List<DovozReportPageModel> PrepareDetailData(XElement rootElement, DovozReportHeaderModel header)
        {
            // The list holds at most one page, so a caller can tell "no goods" from "goods
            // present" by its count.
            List<DovozReportPageModel> result = new List<DovozReportPageModel>();
            DovozReportPageModel prepData = null;
            IEnumerable<XElement> detailNodes = rootElement.Elements("G");

            // A document without G elements returns the empty list, so the main header then
            // appears on no page at all.
            if (detailNodes.Count() > 0)
            {
                prepData = new DovozReportPageModel();
                prepData.Header = header;
                prepData.Item1 = new DovozReportDetailItem();
                result.Add(prepData);
                // Box 44, 47E and 49 texts come from the header so that every item repeats them.
                // The same copy is made for continuation items.
                prepData.Item1.Par47E = header.Par47E;
                prepData.Item1.Par44B = header.Par44B;
                prepData.Item1.Par44C = header.Par44C;
                prepData.Item1.Par49 = header.Par49;
                // The header copies come before this call because ProcessDetailItem can append the
                // IOSS text to Par44C. Copying afterwards would erase that text.
                ProcessDetailItem(detailNodes.First(), prepData.Item1);

                // vezmu prvni zbozi tady a napisu dat info do Par31C nemam v hlavicce co bych mohl vzit
                string gvvString = GetGVVString(detailNodes, header);
                // The currency total is computed over all G items, not only this one, and it is
                // appended only to the first item's box 31C, after the text ProcessDetailItem
                // built there.
                if (!String.IsNullOrEmpty(gvvString))
                {
                    // With an empty 31C the total stands alone. Otherwise it follows after a
                    // comma, for example "4 - 12, EUR 150 (25)".
                    prepData.Item1.Par31C = $"{prepData.Item1.Par31C}{(String.IsNullOrEmpty(prepData.Item1.Par31C) ? "" : ", ")}{gvvString}";
                }
            }
            return result;
        }
        /// <summary>
        /// Builds the "currency total (rate)" text for box 31 in the simplified mode, for example
        /// "EUR 120.50 (25.1)". It is only built when the header already has an invoice amount in
        /// Par22B.
        /// </summary>
        private string GetGVVString(IEnumerable<XElement> detailNodes, DovozReportHeaderModel header)
        {
            string result = "";
            if (IsZNH)
            {
                if (header.Par22B != null)
                {
                    // Any exception raised while summing leaves the result empty, because the
                    // result is set only after the loop completes.
                    try
                    {
                        string currency = String.Empty;
                        decimal? GVV_Kurz = null;
                        bool inconsistency = false;
                        // GVV02 amounts are added without applying the rate. The rate appears only
                        // in brackets after the sum.
                        decimal GVV = 0;
                        XElement element;
                        foreach (XElement gItemElement in detailNodes)
                        {
                            // Only the first item that carries GVV_Kurz sets the rate. Later
                            // items' rates are ignored.
                            if (!GVV_Kurz.HasValue)
                            {
                                if ((element = gItemElement.Element("GVV_Kurz")) != null)
                                {
                                    GVV_Kurz = ReportUtils.ReportUtils.ParseDecimal(element.Value).Value;
                                }
                            }
                            XElement gvvElement = gItemElement.Element("GVV");
                            if (gvvElement != null)
                            {
                                if ((element = gvvElement.Element("GVV01")) != null)
                                {
                                    // Items in different currencies cannot be added up. On the
                                    // first mismatch the loop stops and the result stays empty.
                                    if (currency != "" && currency != element.Value)
                                    {
                                        inconsistency = true;
                                        break;
                                    }
                                    currency = element.Value;
                                }
                                // An item with a GVV group but no GVV02 adds nothing to the sum,
                                // although its currency still takes part in the consistency check.
                                if ((element = gvvElement.Element("GVV02")) != null)
                                {
                                    GVV += ReportUtils.ReportUtils.ParseDecimal(element.Value).Value;
                                }
                            }
                        }
                        if (!inconsistency)
                        {
                            // The numbers are formatted with the current culture. A missing rate
                            // leaves empty brackets, as in "EUR 150 ()".
                            result = $"{currency} {GVV} ({GVV_Kurz})";
                        }

                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Statistical value of one item in the simplified mode: GVV02 × GVV_Kurz plus GHZ02 ×
        /// GHZ_Kurz, rounded up to a whole number. For example, 10.5 × 25.2 = 264.6, plus 0 from
        /// GHZ, gives 265.
        /// </summary>
        private long? GetZNHItemStatHodn(XElement detailNode)
        {
            decimal result = 0;
            // One variable holds the rate for both parts: the GVV_Kurz value first, then GHZ_Kurz
            // when that element exists.
            decimal? GVH_Kurz = null;
            XElement detailElement, element;
            try
            {
                // A missing or unparsable value throws inside the try and is swallowed. The sum
                // then keeps whatever was added before the failure, so a bad GVV part yields only
                // the GHZ part.
                if ((detailElement = detailNode.Element("GVV_Kurz")) != null)
                {
                    GVH_Kurz = ReportUtils.ReportUtils.ParseDecimal(detailElement.Value).Value;
                }
                detailElement = detailNode.Element("GVV");
                if (detailElement != null)
                {
                    if ((element = detailElement.Element("GVV02")) != null)
                    {
                        // Without a GVV_Kurz element the rate is still null here, so reading its
                        // Value throws and the GVV part counts as zero.
                        result = ReportUtils.ReportUtils.ParseDecimal(element.Value).Value * GVH_Kurz.Value;
                    }

                }
            }
            catch (Exception)
            {
            }

            try
            {
                // GVH_Kurz is shared between both parts. Without GHZ_Kurz, the GHZ amount is
                // multiplied by the GVV rate.
                if ((detailElement = detailNode.Element("GHZ_Kurz")) != null)
                {
                    GVH_Kurz = ReportUtils.ReportUtils.ParseDecimal(detailElement.Value).Value;
                }
                // An item without a GHZ group returns null at once, dropping any GVV value already
                // computed. IsZNH item processing then leaves box 46 null and sets no B00 code.
                detailElement = detailNode.Element("GHZ");
                if (detailElement != null)
                {
                    if ((element = detailElement.Element("GHZ02")) != null)
                    {
                        result = result + ReportUtils.ReportUtils.ParseDecimal(element.Value).Value * GVH_Kurz.Value;
                    }

                }
                else
                    return null;
            }
            catch (Exception)
            {
            }
            // Math.Ceiling rounds every fraction up, so 264.01 becomes 265.
            return Convert.ToInt64(Math.Ceiling(result));
        }


        /// <summary>
        /// Each sheet refers to the shared header object, and its slots are filled in order from
        /// Item1 to Item3. A document with one G element or none returns an empty list.
        /// </summary>
        private List<DovozReportDetailPageModel> PrepareDetailPages(XElement rootElement, DovozReportHeaderModel header)
        {
            List<DovozReportDetailPageModel> result = new List<DovozReportDetailPageModel>();
            DovozReportDetailPageModel prepData = null;
            // The first G item is printed on the main sheet by PrepareDetailData, so continuation
            // sheets start from the second item.
            IEnumerable<XElement> detailNodes = rootElement.Elements("G").Skip(1);
            // Counts items across all sheets, so rowNumber % 3 gives the slot. Items 2, 3 and 4
            // land in slots 0, 1 and 2 of sheet 2, and item 5 opens sheet 3.
            int rowNumber = 0;
            // Starts at 1 and is incremented before use, so the first continuation sheet gets
            // Par3A = 2, matching the main sheet as sheet 1.
            int page = 1;
            foreach (XElement detailNode in detailNodes)
            {
                // A new sheet is opened on every third item (rowNumber 0, 3, 6, …), so prepData is
                // never null when GetNewDetailItem runs.
                if (rowNumber % 3 == 0)
                {
                    page++;
                    prepData = new DovozReportDetailPageModel();
                    prepData.Header = header;
                    prepData.Par3A = page;
                    result.Add(prepData);
                }

                // rowNumber % 3 is always 0, 1 or 2 here, so the null fallback of GetNewDetailItem
                // is not reached from this loop.
                DovozReportDetailItem detailItem = GetNewDetailItem(rowNumber % 3, prepData);
                detailItem.Par47E = header.Par47E;
                detailItem.Par44B = header.Par44B;
                detailItem.Par44C = header.Par44C;
                detailItem.Par49 = header.Par49;
                // As on the main page, the header copies must come first so that the IOSS text
                // this call appends to Par44C is kept.
                ProcessDetailItem(detailNode, detailItem);

                rowNumber++;
            }
            return result;
        }

        /// <summary>
        /// Creates the item for slot 0, 1 or 2 of a sheet, stores it on the sheet and returns it.
        /// Any other index leaves the sheet untouched and returns null.
        /// </summary>
        private DovozReportDetailItem GetNewDetailItem(int rowNumber, DovozReportDetailPageModel detail)
        {
            switch (rowNumber)
            {
                case 0: return detail.Item1 = new DovozReportDetailItem();
                case 1: return detail.Item2 = new DovozReportDetailItem();
                case 2: return detail.Item3 = new DovozReportDetailItem();
            }
            return null;
        }
        /// <summary>
        /// Fills one main-layout item from a G element in a fixed order: plain boxes, the first box
        /// 47 lines from G38 and GMJD, the IsZNH overrides, transport, packages, documents, notes,
        /// box 31C, and finally the duty lists that may replace the box 47 lines. Later steps
        /// overwrite earlier ones, so the order decides what is printed. It reads IsZNH,
        /// TisknoutVypocet, ZNHH45 and ZNHH88 from the model.
        /// </summary>
        private void ProcessDetailItem(XElement detailNode, DovozReportDetailItem detailItem)
        {
            XElement detailElement;
            XElement element;
            string tempString = "";
            // Box 47 amounts are summed across both duty lists (GIMPOPL and GPOPL) of this item,
            // starting from zero for each item.
            detailItem.Par47DSum = 0;


            // G01 goes to box 32. Its value of 1 later decides whether H45 replaces box 35.
            if ((element = detailNode.Element("G01")) != null)
            {
                detailItem.Par32 = ReportUtils.ReportUtils.ParseInt(element.Value);
            }
            if ((element = detailNode.Element("G04")) != null)
            {
                detailItem.Par31A = element.Value;
            }
            if ((element = detailNode.Element("G06")) != null)
            {
                detailItem.Par35 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detailNode.Element("G08")) != null)
            {
                detailItem.Par38 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detailNode.Element("G12")) != null)
            {
                detailItem.Par36 = element.Value;
            }
            if ((element = detailNode.Element("G13")) != null)
            {
                detailItem.Par42 = ReportUtils.ReportUtils.ParseLong(element.Value);
            }
            if ((element = detailNode.Element("G14")) != null)
            {
                detailItem.Par43 = ReportUtils.ReportUtils.ParseInt(element.Value);
            }
            if ((element = detailNode.Element("G21")) != null)
            {
                detailItem.Par34A = element.Value;
            }
            // G23 and G24 are joined with no separator for box 37A, so "40" and "00" give "4000".
            // Box 37A is assigned an empty string when both are missing.
            if ((element = detailNode.Element("G23")) != null)
            {
                tempString = element.Value;
            }
            if ((element = detailNode.Element("G24")) != null)
            {
                tempString = String.Format("{0}{1}", tempString, element.Value);
            }
            detailItem.Par37A = tempString;
            if ((element = detailNode.Element("G25")) != null)
            {
                detailItem.Par37B = element.Value;
            }
            // In IsZNH mode the computed value from GetZNHItemStatHodn replaces this box 46 value
            // further down.
            if ((element = detailNode.Element("G27")) != null)
            {
                detailItem.Par46 = ReportUtils.ReportUtils.ParseLong(element.Value);
            }
            // G38 gives the A00 base line. In simplified mode it is replaced below by a B00 line
            // holding the computed statistical value.
            if ((element = detailNode.Element("G38")) != null)
            {
                detailItem.Item1 = new DovozReportDetailItem47
                {
                    Par47B = ReportUtils.ReportUtils.ParseLong(element.Value)
                };
                // A null base leaves the line with no code, but the line object still occupies
                // slot 1 until the duty lists are processed.
                if (detailItem.Item1.Par47B != null)
                {
                    detailItem.Item1.Par47A = "A00";
                }
            }
            // The supplementary-unit quantity becomes the second box 47 line, coded 1SD, and only
            // when it parses to a number.
            element = detailNode.Element("GMJD");
            if (element != null)
            {
                if ((element = element.Element("GMJD02")) != null)
                {
                    detailItem.Item2 = new DovozReportDetailItem47
                    {
                        Par47B = ReportUtils.ReportUtils.ParseLong(element.Value)
                    };
                    if (detailItem.Item2.Par47B != null)
                    {
                        detailItem.Item2.Par47A = "1SD";
                    }
                }
            }
            if ((element = detailNode.Element("G39")) != null)
            {
                // Box 44D reads "DPH - " followed by the integer parsed from G39, so "21" gives
                // "DPH - 21".
                detailItem.Par44D = String.Format("DPH - {0}", ReportUtils.ReportUtils.ParseInt(element.Value));
            }
            // G15N and G16N are joined by two spaces for box 31D. Box 31D is an empty string when
            // both are missing.
            tempString = "";
            if ((element = detailNode.Element("G15N")) != null)
            {
                tempString = element.Value;
            }
            if ((element = detailNode.Element("G16N")) != null)
            {
                tempString = String.Format("{0}{1}{2}", tempString, tempString.Length > 0 ? "  " : "", element.Value);
            }
            detailItem.Par31D = tempString;
            if ((element = detailNode.Element("G17N")) != null)
            {
                detailItem.Par31E = element.Value;
            }
            // Pokud je to import NOREG, tak upravujeme box 47 - A00 prevedeme na B00
            // Hmotnost se presune z B00 do 37A, DPH se z A00 uvolni z narodni platby? a hmotnost se nacte z Q06
            if (IsZNH)
            {
                // Box 37 is rebuilt here. 37B is cleared, and 37A becomes G25 followed directly by
                // G25D. Without G25, 37A keeps the G23/G24 text and G25D is still appended to it.
                detailItem.Par37B = "";
                if ((element = detailNode.Element("G25")) != null)
                {
                    detailItem.Par37A = element.Value;
                }
                else
                    detailItem.Par37B = "";
                if ((element = detailNode.Element("G25D")) != null)
                {
                    detailItem.Par37A += element.Value;
                }
                // May be null when the item has no GHZ group. In that case no B00 code is set,
                // although slot 1 is still replaced.
                detailItem.Par46 = GetZNHItemStatHodn(detailNode);

                detailItem.Item1 = new DovozReportDetailItem47
                {
                    Par47B = detailItem.Par46
                };
                if (detailItem.Item1.Par47B != null)
                {
                    detailItem.Item1.Par47A = "B00";
                }

            }

            // Doprava
            detailElement = detailNode.Element("GP");
            if (detailElement != null)
            {
                string dozGP01, dozGP03;
                decimal? dozGP04, dozGP05;
                dozGP01 = "";
                dozGP03 = "";
                dozGP04 = null;
                dozGP05 = null;
                if ((element = detailElement.Element("GP01")) != null)
                {
                    // Dopravni prostredek typ
                    dozGP01 = element.Value;
                }
                if ((element = detailElement.Element("GP03")) != null)
                {
                    // kod statu
                    dozGP03 = element.Value;
                }
                if ((element = detailElement.Element("GP04")) != null)
                {
                    dozGP04 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = detailElement.Element("GP05")) != null)
                {
                    dozGP05 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }

                // GP04 and GP05 are joined without a separator, followed by the state code and the
                // transport type, each after a space.
                detailItem.Par31F = $"{(dozGP04.HasValue ? dozGP04.ToString() : "")}{(dozGP05.HasValue ? dozGP05.ToString() : "")}{(dozGP03 != null ? $" {dozGP03}" : "")}{(dozGP01 != null ? $" {dozGP01}" : "")}";
            }
            // Obaly
            detailElement = detailNode.Element("GZB");
            // GZB01 and GZB02 go straight to boxes 33A and 33B. With only GZB03 and GZB04 present,
            // the list below is [GZB04, GZB03], so 33E gets GZB04 and 33D gets GZB03.
            if (detailElement != null)
            {
                tempString = "";
                if ((element = detailElement.Element("GZB01")) != null)
                {
                    detailItem.Par33A = element.Value;
                }
                if ((element = detailElement.Element("GZB02")) != null)
                {
                    detailItem.Par33B = element.Value;
                }
                else
                    tempString = "00";
                // Codes are collected from GZB08 down to GZB03, so the last filled code goes to
                // 33E, the next to 33D and the third to 33C. Any further codes are not shown.
                List<string> packCodes = new List<string>();
                if ((element = detailElement.Element("GZB08")) != null)
                {
                    packCodes.Add(element.Value);
                }
                if ((element = detailElement.Element("GZB07")) != null)
                {
                    packCodes.Add(element.Value);
                }
                if ((element = detailElement.Element("GZB06")) != null)
                {
                    packCodes.Add(element.Value);
                }
                if ((element = detailElement.Element("GZB05")) != null)
                {
                    packCodes.Add(element.Value);
                }
                if ((element = detailElement.Element("GZB04")) != null)
                {
                    packCodes.Add(element.Value);
                }
                if ((element = detailElement.Element("GZB03")) != null)
                {
                    packCodes.Add(element.Value);
                }
                if (packCodes.Count() > 0)
                {
                    detailItem.Par33E = packCodes.First();
                }
                if (packCodes.Count() > 1)
                {
                    detailItem.Par33D = packCodes.Skip(1).First();
                }
                if (packCodes.Count() > 2)
                {
                    detailItem.Par33C = packCodes.Skip(2).First();
                }
            }
            // Danovy kod
            detailElement = detailNode.Element("GKV");
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GKV04")) != null)
                {
                    detailItem.Par39 = element.Value;
                }
            }
            // Doklady
            detailElement = detailNode.Element("GPA");
            // Box 40A joins GPA03, GPA01 and GPA02 with slashes in that order, and box 40B joins
            // QGPA02 and QGPA04 the same way. A slash appears only after text that is already
            // present.
            if (detailElement != null)
            {
                tempString = "";
                if ((element = detailElement.Element("GPA03")) != null)
                {
                    tempString = element.Value;
                }
                if ((element = detailElement.Element("GPA01")) != null)
                {
                    tempString = String.Format("{0}{1}{2}", tempString, tempString.Length > 0 ? "/" : "", element.Value);
                }
                if ((element = detailElement.Element("GPA02")) != null)
                {
                    tempString = String.Format("{0}{1}{2}", tempString, tempString.Length > 0 ? "/" : "", element.Value);
                }
                detailItem.Par40A = tempString;
                tempString = "";
                if ((element = detailElement.Element("QGPA02")) != null)
                {
                    tempString = element.Value;
                }
                if ((element = detailElement.Element("QGPA04")) != null)
                {
                    tempString = String.Format("{0}{1}{2}", tempString, tempString.Length > 0 ? "/" : "", element.Value);
                }
                detailItem.Par40B = tempString;
            }
            // vlastni hmotnost
            detailElement = detailNode.Element("GMJ");
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GMJ02")) != null)
                {
                    detailItem.Par41 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
            }
            // Poznamka
            var allowedValues = "1001,1002,1010,1011,1111,1112,1113,1114,1115,1116,1117,1199,11B1,1211,1411,1412,1413,1414,1415,1416,1417,1501,1502,1503,1504,1601,1602,1603,";
            XElement firstElement = null;
            XElement secondElement = null;
            // Each note's GPD01 is looked up with IndexOf in the comma-separated code list. A note
            // without GPD01 is tested as "X,", which the list does not contain, so that note is
            // not picked for 44A.
            IEnumerable<XElement> detailNote44AElements = detailNode.Elements("GPD")
                .Where(item => allowedValues.IndexOf(item.Element("GPD01") != null ? item.Element("GPD01").Value : "X,") > -1);
            if (detailNote44AElements.Count() > 0)
            {
                // Only the first matching note fills 44A. Further matching notes fall into the
                // collected list below.
                firstElement = detailNote44AElements.First();
                // Box 44A holds the code, then ", " and GPD02 when it exists, for example "1001,
                // text".
                detailItem.Par44A = firstElement.Element("GPD01").Value;
                if ((element = detailNote44AElements.First().Element("GPD02")) != null)
                {
                    detailItem.Par44A = $"{detailItem.Par44A}, {element.Value}";
                }
            }
            // The first N380 note gets its own entry. It is only shown when it has a GPD02 text.
            IEnumerable<XElement> detailNote44A2Elements = detailNode.Elements("GPD")
                .Where(item => item.Element("GPD01") != null && item.Element("GPD01").Value == "N380");
            if (detailNote44A2Elements.Count() > 0)
            {
                secondElement = detailNote44A2Elements.First();
                if ((element = secondElement.Element("GPD02")) != null)
                {
                    detailItem.Par44A2 = "N380 - " + element.Value;
                }
            }
            // Every note except the two already used is appended after the N380 text, as "code -
            // text" joined by commas.
            detailNote44AElements = detailNode.Elements("GPD")
                .Where(item => item != firstElement && item != secondElement);
            if (detailNote44AElements.Count() > 0)
            {
                // Starting from the N380 text, each remaining note adds ", CODE - TEXT", and a
                // note without GPD02 adds only its code. This gives, for example, "N380 - a, 2001
                // - b, 3003".
                var initialValue = string.IsNullOrEmpty(detailItem.Par44A2) ? "" : detailItem.Par44A2;
                var result = detailNote44AElements.Aggregate(initialValue, (seed, item) => $"{seed}{(string.IsNullOrEmpty(seed) ? "" : ", ")}{(item.Element("GPD01") != null ? item.Element("GPD01").Value : "")}{(item.Element("GPD02") != null ? " - " : "")}{(item.Element("GPD02") != null ? item.Element("GPD02").Value : "")}");
                detailItem.Par44A2 = result;
            }


            // Další informace_24
            detailElement = detailNode.Element("GVOZ");
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GVOZ03")) != null)
                {
                    detailItem.Par31B = element.Value;
                }
            }
            // Zboží_31
            tempString = "";
            // GP is read again for box 31C: GP01 and GP05 joined by " - ". Box 31F above used
            // GP04, GP05, GP03 and GP01 instead.
            detailElement = detailNode.Element("GP");
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GP01")) != null)
                {
                    tempString = element.Value;
                }
                if ((element = detailElement.Element("GP05")) != null)
                {
                    tempString = String.Format("{0}{1}{2}", tempString, tempString.Length > 0 ? " - " : "", element.Value);
                }
            }

            // All GC01 texts are collected, not only the first. GC elements without GC01 add
            // nothing.
            string zboziVlastniBalic = "";
            // Texts of all GC entries are joined by "; " and appended in brackets to the transport
            // text, e.g. "4 - 12 (boxes; pallets)".
            foreach (XElement vlastniObalElement in detailNode.Elements("GC"))
            {
                if (vlastniObalElement != null)
                {
                    if ((element = vlastniObalElement.Element("GC01")) != null)
                    {
                        zboziVlastniBalic += String.Format("{0}{1}", zboziVlastniBalic.Length > 0 ? "; " : "", String.Format("{0}", element.Value));
                    }
                }
            }

            if (!string.IsNullOrEmpty(zboziVlastniBalic))
            {
                // The package texts go in brackets after the transport text, or stand alone in
                // brackets when there is no GP text.
                tempString = $"{tempString}{(tempString.Length > 0 ? " " : "")}({zboziVlastniBalic})";
            }

            // This overwrites the G04 description copied to box 31. The simplified-mode currency
            // text is appended to it later, but only for the first item.
            detailItem.Par31C = tempString;

            XElement gMPOPLelement = detailNode.Element("GIMPOPL");
            if (gMPOPLelement != null)
            {
                IEnumerable<XElement> gMPOPLVItems = gMPOPLelement.Elements("GIMPOPLV");
                // Keeps the A00 (or B00 in simplified mode) line built from G38 so it can be put
                // back when the duty list brings an A00 entry without a base.
                var tmpItem = detailItem.Item1;
                // Clearing slot 1 lets the duty list start at the first slot. The earlier A00 or
                // B00 line then survives only through tmpItem below or through AddToPar47 reusing
                // a free slot.
                if (gMPOPLVItems.Count() > 0)
                {
                    detailItem.Item1 = null;
                }
                foreach (XElement gMPOPLVElement in gMPOPLVItems)
                {
                    // Each GIMPOPLV entry becomes one box 47 line, with code, base, rate and
                    // amount taken from its 01, 02, 04 and 05 children.
                    DovozReportDetailItem47 tempItem = new DovozReportDetailItem47();

                    if ((element = gMPOPLVElement.Element("GIMPOPLV01")) != null)
                    {
                        tempItem.Par47A = element.Value;
                    }
                    if ((element = gMPOPLVElement.Element("GIMPOPLV02")) != null)
                    {
                        tempItem.Par47B = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    if ((element = gMPOPLVElement.Element("GIMPOPLV04")) != null)
                    {
                        tempItem.Par47C = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    if ((element = gMPOPLVElement.Element("GIMPOPLV05")) != null)
                    {
                        tempItem.Par47D = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                        // A null amount counts as zero in the item total.
                        detailItem.Par47DSum = detailItem.Par47DSum + tempItem.Par47D.GetValueOrDefault();
                    }
                    // When calculation lines are not printed, a B00 line keeps its code and base
                    // but loses rate and amount. Its amount has already been added to Par47DSum
                    // above, and that sum is cleared later for the same setting.
                    if (tempItem.Par47A.Trim() == "B00" && TisknoutVypocet == false)
                    {
                        tempItem.Par47C = null;
                        tempItem.Par47D = null;
                    }
                    // pokud je A00 a je to jen pro info, tak ho nebudem tisknout
                    if (tempItem.Par47A == "A00")
                    {
                        // An A00 entry without a base is informative only, so the line taken from
                        // G38 is used in its place.
                        if (tempItem.Par47B == null)
                        {
                            // preskocim vubec
                            tempItem = tmpItem;
                            if (tempItem == null) continue;
                        }
                    }
                    // For example, when the list holds only an A00 entry without a base, the line
                    // kept in tmpItem goes back into slot 1, because slot 1 was just cleared.
                    AddToPar47(tempItem, detailItem);
                }
            }

            // GPOPL lines go after the GIMPOPL lines into the remaining slots. They follow the
            // same B00 rule but have no A00 substitution, and slot 1 is not cleared for them.
            gMPOPLelement = detailNode.Element("GPOPL");
            if (gMPOPLelement != null)
            {
                foreach (XElement gMPOPLElement in gMPOPLelement.Elements("GPOPLL"))
                {
                    DovozReportDetailItem47 tempItem = new DovozReportDetailItem47();

                    if ((element = gMPOPLElement.Element("GPOPLL01")) != null)
                    {
                        tempItem.Par47A = element.Value;
                    }
                    if ((element = gMPOPLElement.Element("GPOPLL02")) != null)
                    {
                        tempItem.Par47B = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    if ((element = gMPOPLElement.Element("GPOPLL04")) != null)
                    {
                        tempItem.Par47C = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    if ((element = gMPOPLElement.Element("GPOPLL05")) != null)
                    {
                        tempItem.Par47D = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                        // Both duty lists add to the same Par47DSum, which started at zero for
                        // this item.
                        detailItem.Par47DSum = detailItem.Par47DSum + tempItem.Par47D.GetValueOrDefault();
                    }
                    if (tempItem.Par47A.Trim() == "B00" && TisknoutVypocet == false)
                    {
                        tempItem.Par47C = null;
                        tempItem.Par47D = null;
                    }
                    AddToPar47(tempItem, detailItem);
                }
            }
            // With calculations hidden, the total is set to null rather than zero, so the report
            // can tell "not shown" apart from a zero sum.
            if (TisknoutVypocet == false)
            {
                detailItem.Par47DSum = null;
            }
            if (IsZNH)
            {
                // The total statistical value from H45 replaces box 35 only for the item numbered
                // 1.
                if (detailItem.Par32 == 1)            // udelame jen u prvni polozky
                {
                    if (ZNHH45 != null)
                    {
                        if (ZNHH45 != null)
                        {
                            detailItem.Par35 = ZNHH45;     //Pokud je zadana jako parametr, tak ten bude celkovou statistickou hodnotou
                        }
                    }
                }
                // The IOSS number is appended to box 44C of every item, after any number already
                // there, as "…; IOSS<number>".
                if (!string.IsNullOrEmpty(ZNHH88))
                {
                    if (string.IsNullOrEmpty(detailItem.Par44C))
                    {
                        detailItem.Par44C = $"IOSS{ZNHH88}";
                    }
                    else
                    {
                        detailItem.Par44C = $"{detailItem.Par44C}; IOSS{ZNHH88}";
                    }
                }
            }
        }
        /// <summary>
        /// Places a duty line into the first of the seven box 47 slots that is either empty or
        /// holds the same code with no rate (Par47C) and no amount (Par47D). Such a slot is treated
        /// as a placeholder and is overwritten. When all seven slots hold other lines, the new line
        /// is not stored.
        /// </summary>
        private void AddToPar47(DovozReportDetailItem47 par47Item, DovozReportDetailItem detail)
        {
            DovozReportDetailItem47 emptyItem = null;
            for (int columnCounter = 0; columnCounter < 7; columnCounter++)
            {
                switch (columnCounter)
                {
                    case 0:
                        // Codes are compared exactly. For example, with slots holding A00 with a
                        // rate and B00 with no rate or amount, a new B00 line skips slot 1 and
                        // replaces slot 2.
                        if (detail.Item1 == null || (detail.Item1.Par47A == par47Item.Par47A && detail.Item1.Par47C == null && detail.Item1.Par47D == null))
                        {
                            emptyItem = detail.Item1 = par47Item;
                        }
                        break;
                    case 1:
                        if (detail.Item2 == null || (detail.Item2.Par47A == par47Item.Par47A && detail.Item2.Par47C == null && detail.Item2.Par47D == null))
                        {
                            emptyItem = detail.Item2 = par47Item;
                        }
                        break;
                    case 2:
                        if (detail.Item3 == null || (detail.Item3.Par47A == par47Item.Par47A && detail.Item3.Par47C == null && detail.Item3.Par47D == null))
                        {
                            emptyItem = detail.Item3 = par47Item;
                        }
                        break;
                    case 3:
                        if (detail.Item4 == null || (detail.Item4.Par47A == par47Item.Par47A && detail.Item4.Par47C == null && detail.Item4.Par47D == null))
                        {
                            emptyItem = detail.Item4 = par47Item;
                        }
                        break;
                    case 4:
                        if (detail.Item5 == null || (detail.Item5.Par47A == par47Item.Par47A && detail.Item5.Par47C == null && detail.Item5.Par47D == null))
                        {
                            emptyItem = detail.Item5 = par47Item;
                        }
                        break;
                    case 5:
                        if (detail.Item6 == null || (detail.Item6.Par47A == par47Item.Par47A && detail.Item6.Par47C == null && detail.Item6.Par47D == null))
                        {
                            emptyItem = detail.Item6 = par47Item;
                        }
                        break;
                    case 6:
                        if (detail.Item7 == null || (detail.Item7.Par47A == par47Item.Par47A && detail.Item7.Par47C == null && detail.Item7.Par47D == null))
                        {
                            emptyItem = detail.Item7 = par47Item;
                        }
                        break;
                }
                // emptyItem is only set once a slot has been taken, so the scan stops at the first
                // placement and one line never fills two slots.
                if (emptyItem != null)
                {
                    break;
                }
            }
        }
        private DovozReportDetailItem47 GetNewGPOPLItem(int rowNumber, DovozReportDetailItem detail)
        {
            switch (rowNumber)
            {
                case 0: return detail.Item1 = new DovozReportDetailItem47();
                case 1: return detail.Item2 = new DovozReportDetailItem47();
                case 2: return detail.Item3 = new DovozReportDetailItem47();
                case 3: return detail.Item4 = new DovozReportDetailItem47();
                case 4: return detail.Item5 = new DovozReportDetailItem47();
                case 5: return detail.Item6 = new DovozReportDetailItem47();
                case 6: return detail.Item7 = new DovozReportDetailItem47();
            }
            return null;
        }
        /// <summary>
        /// The first G item of the older layout goes to Header2010.FirstItem and only the rest go
        /// to the returned list. This relies on FirstItem being null for a fresh header.
        /// </summary>
        private List<DovozReport2010DetailItem> PrepareDetail2010Pages(XElement rootElement, DovozReport2010HeaderModel header)
        {
            List<DovozReport2010DetailItem> result = new List<DovozReport2010DetailItem>();
            DovozReport2010DetailItem detail;
            IEnumerable<XElement> detailNodes = rootElement.Elements("G");

            foreach (XElement xElement in detailNodes)
            {
                detail = new DovozReport2010DetailItem();
                // Only Par47E is copied from the header here. The older layout receives no box
                // 44B, 44C or 49 copies.
                detail.Par47E = header.Par47E;
                ProcessDetail2010Item(xElement, detail);
                if (header.FirstItem == null)
                {
                    header.FirstItem = detail;
                }
                else
                {
                    result.Add(detail);
                }
            }
            return result;
        }

        /// <summary>
        /// Fills one older-layout item. It keeps one duty line instead of seven slots, writes every
        /// note into box 44 on its own line, reads only the first GC element, and builds box 33 as
        /// a single text with default codes. The IsZNH and TisknoutVypocet settings play no part
        /// here.
        /// </summary>
        private void ProcessDetail2010Item(XElement detail2010Node, DovozReport2010DetailItem detail2010Item)
        {
            XElement detailElement;
            XElement element;
            string tempString = "";

            if ((element = detail2010Node.Element("G01")) != null)
            {
                detail2010Item.Par32 = ReportUtils.ReportUtils.ParseInt(element.Value);
            }
            if ((element = detail2010Node.Element("G04")) != null)
            {
                // G04 goes to 31B here, not 31A. Box 31A is built from GP further down.
                detail2010Item.Par31B = element.Value;
            }
            if ((element = detail2010Node.Element("G06")) != null)
            {
                detail2010Item.Par35 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detail2010Node.Element("G08")) != null)
            {
                detail2010Item.Par38 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detail2010Node.Element("G12")) != null)
            {
                detail2010Item.Par36 = element.Value;
            }
            if ((element = detail2010Node.Element("G13")) != null)
            {
                detail2010Item.Par42 = ReportUtils.ReportUtils.ParseInt(element.Value);
            }
            if ((element = detail2010Node.Element("G14")) != null)
            {
                detail2010Item.Par43 = ReportUtils.ReportUtils.ParseInt(element.Value);
            }
            if ((element = detail2010Node.Element("G21")) != null)
            {
                detail2010Item.Par34A = element.Value;
            }
            if ((element = detail2010Node.Element("G23")) != null)
            {
                tempString = element.Value;
            }
            if ((element = detail2010Node.Element("G24")) != null)
            {
                tempString = String.Format("{0}{1}", tempString, element.Value);
            }
            detail2010Item.Par37A = tempString;
            if ((element = detail2010Node.Element("G25")) != null)
            {
                detail2010Item.Par37B = element.Value;
            }
            if ((element = detail2010Node.Element("G27")) != null)
            {
                detail2010Item.Par46 = ReportUtils.ReportUtils.ParseInt(element.Value);
            }
            // The per-item consignor and consignee names come from GTCR01 and GTCE01, which the
            // main layout does not read.
            detailElement = detail2010Node.Element("GTCR");
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GTCR01")) != null)
                {
                    detail2010Item.Par2Ex = element.Value;
                }
            }

            detailElement = detail2010Node.Element("GTCE");
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GTCE01")) != null)
                {
                    detail2010Item.Par8Ex = element.Value;
                }
            }
            tempString = "";
            detailElement = detail2010Node.Element("GP");
            if (detailElement != null)
            {
                string gp01c, gp03c;
                decimal? dozGP04, dozGP05;
                gp01c = "";
                gp03c = "";
                dozGP04 = null;
                dozGP05 = null;
                if ((element = detailElement.Element("GP01")) != null)
                {
                    gp01c = element.Value;
                }
                if ((element = detailElement.Element("GP03")) != null)
                {
                    gp03c = element.Value;
                }
                if ((element = detailElement.Element("GP04")) != null)
                {
                    dozGP04 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = detailElement.Element("GP05")) != null)
                {
                    dozGP05 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
                // Builds "GP01-GP03-GP04-GP05". Missing parts leave empty places between the
                // dashes, e.g. "4-CZ--".
                detail2010Item.Par31A = $"{gp01c}-{gp03c}-{(dozGP04.HasValue ? dozGP04.ToString() : "")}-{(dozGP05.HasValue ? dozGP05.ToString() : "")}";
                if ((element = detailElement.Element("GP05")) != null)
                {
                    tempString = String.Format("{0}{1}{2}", tempString, tempString.Length > 0 ? " - " : "", element.Value);
                }
            }

            // Only the first GC element is used, whereas the main layout joins all of them.
            detailElement = detail2010Node.Element("GC");
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GC01")) != null)
                {
                    // G04 is read into Par31B above, so this appends the GC01 text in brackets
                    // after it.
                    detail2010Item.Par31B = String.Format("{0}{1}{2}", detail2010Item.Par31B, !string.IsNullOrEmpty(detail2010Item.Par31B) ? " " : "", String.Format("({0})", element.Value));
                }
            }
            detailElement = detail2010Node.Element("GZB");
            if (detailElement != null)
            {
                tempString = "";
                if ((element = detailElement.Element("GZB01")) != null)
                {
                    detail2010Item.Par33 = element.Value;
                }

                if ((element = detailElement.Element("GZB02")) != null)
                {
                    tempString = element.Value;
                }
                else
                    tempString = "00";
                // Each step appends to Par33. With GZB01 "5" and nothing else, the steps give "5
                // 00", then "5 00 0000", then "5 00 0000 0000". GZB02 defaults to "00" and GZB03
                // and GZB04 default to "0000".
                detail2010Item.Par33 = String.Format("{1} {0}", tempString, detail2010Item.Par33);

                if ((element = detailElement.Element("GZB03")) != null)
                {
                    tempString = element.Value;
                }
                else
                    tempString = "0000";
                detail2010Item.Par33 = String.Format("{1} {0}", tempString, detail2010Item.Par33);

                if ((element = detailElement.Element("GZB04")) != null)
                {
                    tempString = element.Value;
                }
                else
                    tempString = "0000";
                detail2010Item.Par33 = String.Format("{1} {0}", tempString, detail2010Item.Par33);
                tempString = "";
                if ((element = detailElement.Element("GZB05")) != null)
                {
                    tempString = element.Value;
                }
                // The later codes GZB05 to GZB08 are appended only when present, each after one
                // space.
                detail2010Item.Par33 = String.Format("{2}{1}{0}", tempString, tempString.Length > 0 ? " " : "", detail2010Item.Par33);
                tempString = "";
                if ((element = detailElement.Element("GZB06")) != null)
                {
                    tempString = element.Value;
                }
                detail2010Item.Par33 = String.Format("{2}{1}{0}", tempString, tempString.Length > 0 ? " " : "", detail2010Item.Par33);
                tempString = "";
                if ((element = detailElement.Element("GZB07")) != null)
                {
                    tempString = element.Value;
                }
                detail2010Item.Par33 = String.Format("{2}{1}{0}", tempString, tempString.Length > 0 ? " " : "", detail2010Item.Par33);
                tempString = "";
                if ((element = detailElement.Element("GZB08")) != null)
                {
                    tempString = element.Value;
                }
                detail2010Item.Par33 = String.Format("{2}{1}{0}", tempString, tempString.Length > 0 ? " " : "", detail2010Item.Par33);
            }

            detailElement = detail2010Node.Element("GVOZ");
            // Box 39 joins GVOZ01, GVOZ02 and GVOZ03 with commas, skipping the separator while the
            // text is empty, for example "a, b, c". The main layout uses only GVOZ03, for box 31B.
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GVOZ01")) != null)
                {
                    detail2010Item.Par39 = element.Value;
                }
                if ((element = detailElement.Element("GVOZ02")) != null)
                {
                    detail2010Item.Par39 = String.Format("{0}{1}{2}", detail2010Item.Par39, string.IsNullOrEmpty(detail2010Item.Par39) ? "" : ", ", element.Value);
                }
                if ((element = detailElement.Element("GVOZ03")) != null)
                {
                    detail2010Item.Par39 = String.Format("{0}{1}{2}", detail2010Item.Par39, string.IsNullOrEmpty(detail2010Item.Par39) ? "" : ", ", element.Value);
                }
            }
            // Box 40 is the same slash-joined GPA03/GPA01/GPA02 text as box 40A of the main
            // layout. There is no second document line here.
            detailElement = detail2010Node.Element("GPA");
            if (detailElement != null)
            {
                tempString = "";
                if ((element = detailElement.Element("GPA03")) != null)
                {
                    tempString = element.Value;
                }
                if ((element = detailElement.Element("GPA01")) != null)
                {
                    tempString = String.Format("{0}{1}{2}", tempString, tempString.Length > 0 ? "/" : "", element.Value);
                }
                if ((element = detailElement.Element("GPA02")) != null)
                {
                    tempString = String.Format("{0}{1}{2}", tempString, tempString.Length > 0 ? "/" : "", element.Value);
                }
                detail2010Item.Par40 = tempString;
            }
            // Box 41 comes from GMJZ02 here, not from GMJ02 as in the main layout.
            detailElement = detail2010Node.Element("GMJZ");     //vlastni hmotnost
            if (detailElement != null)
            {
                if ((element = detailElement.Element("GMJZ02")) != null)
                {
                    detail2010Item.Par41 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                }
            }
            var detail2010NoteElements = detail2010Node.Elements("GPD");
            if (detail2010NoteElements.Count() > 0)
            {
                foreach (XElement gPDElement in detail2010NoteElements)
                {
                    // Each note goes on its own line, with the code and the text separated by two
                    // spaces.
                    if (!string.IsNullOrEmpty(detail2010Item.Par44))
                    {
                        detail2010Item.Par44 += Environment.NewLine;
                    }
                    // Notes with codes "1001" and "2002" and texts "a" and "b" give "1001  a" and
                    // "2002  b" on two lines.
                    if ((element = gPDElement.Element("GPD01")) != null)
                    {
                        detail2010Item.Par44 += element.Value;
                    }
                    if ((element = gPDElement.Element("GPD02")) != null)
                    {
                        detail2010Item.Par44 = detail2010Item.Par44 + $"{(string.IsNullOrEmpty(detail2010Item.Par44) ? "" : "  ")}{element.Value}";
                    }
                }
            }

            // Only the first duty line is used in this layout. GPOPL is read only when there is no
            // GIMPOPL.
            XElement gMPOPLelement = detail2010Node.Element("GIMPOPL");
            if (gMPOPLelement != null)
            {
                XElement element47 = gMPOPLelement.Element("GIMPOPLV");

                if (element47 != null)
                {
                    if ((element = element47.Element("GIMPOPLV01")) != null)
                    {
                        detail2010Item.Par47A = element.Value;
                    }
                    if ((element = element47.Element("GIMPOPLV02")) != null)
                    {
                        detail2010Item.Par47B = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    if ((element = element47.Element("GIMPOPLV04")) != null)
                    {
                        detail2010Item.Par47C = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    if ((element = element47.Element("GIMPOPLV05")) != null)
                    {
                        detail2010Item.Par47D = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                }
            }
            else
            {
                // GPOPL01 and GPOPL02 fill boxes 47F and 47G from the GPOPL element itself. The
                // first GPOPLV then gives the duty line, and any further GPOPLV elements are
                // ignored.
                gMPOPLelement = detail2010Node.Element("GPOPL");
                if (gMPOPLelement != null)
                {
                    if ((element = gMPOPLelement.Element("GPOPL01")) != null)
                    {
                        detail2010Item.Par47F = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    if ((element = gMPOPLelement.Element("GPOPL02")) != null)
                    {
                        detail2010Item.Par47G = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                    }
                    XElement element47 = gMPOPLelement.Element("GPOPLV");
                    if (element47 != null)
                    {
                        if ((element = element47.Element("GPOPLV01")) != null)
                        {
                            detail2010Item.Par47A = element.Value;
                        }
                        if ((element = element47.Element("GPOPLV02")) != null)
                        {
                            detail2010Item.Par47B = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                        }
                        if ((element = element47.Element("GPOPLV04")) != null)
                        {
                            detail2010Item.Par47C = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                        }
                        if ((element = element47.Element("GPOPLV05")) != null)
                        {
                            detail2010Item.Par47D = ReportUtils.ReportUtils.ParseDecimal(element.Value);
                        }
                    }
                }
            }
        }

    }
}
