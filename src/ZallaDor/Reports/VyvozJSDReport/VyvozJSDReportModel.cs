/*
 * Turns one XML document into the data behind a multi-page report. PrepareData parses the root
 * element once. PrepareHeaderData reads the header-level child elements into one header object,
 * and as a side effect sets ExportFileName. The first G element fills the single main page. Each
 * later G element fills one of three item slots on a continuation page, and every page refers to
 * the same header instance. ProcessDetailItem maps one G element onto an item. It calls AddToPar47
 * to merge coded lines into that item's seven Item slots, matching lines by their code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Globalization;

namespace ZallaDor.Reports.VyvozJSDReport
{
    /// <summary>
    /// Holds the parsed report. After the XML constructor runs on non-empty input, Pages and
    /// DetailPages are filled. The header data lives only inside the page objects.
    /// </summary>
    public class VyvozJSDReportModel
    {
        /// <summary>
        /// Holds at most one page, built from the first G element. It is empty when the XML has no
        /// G element and null when no XML was parsed.
        /// </summary>
        public List<VyvozJSDReportPageModel> Pages { get; set; }
        /// <summary>
        /// Continuation pages, each carrying up to three items taken from the second and later G
        /// elements.
        /// </summary>
        public List<VyvozJSDReportDetailPageModel> DetailPages { get; set; }
        public bool IsPriravik { get; set; }
        public string ExportFileName { get; set; }

        private int _DemoItemsCount = 1;

        /// <summary>
        /// Parses nothing. IsPriravik becomes true while Pages, DetailPages and ExportFileName stay
        /// null.
        /// </summary>
        public VyvozJSDReportModel()
        {
            IsPriravik = true;
        }

        /// <summary>
        /// Stores the flag first, then parses. A null or empty xmlData string leaves both page
        /// lists null rather than empty.
        /// </summary>
        public VyvozJSDReportModel(string xmlData, bool isPriravik = false)
        {
            IsPriravik = isPriravik;
            if (!string.IsNullOrEmpty(xmlData))
                PrepareData(xmlData);
        }

        /// <summary>
        /// Builds the header before either page list, because both list builders attach that header
        /// to every page they create.
        /// </summary>
        private void PrepareData(string xmlData)
        {
            // XElement.Parse throws on malformed XML, and nothing here catches it, so the
            // exception leaves the constructor.
            XElement rootElement = XElement.Parse(xmlData);

            // One header object is shared by reference across all pages. A later change to it
            // shows on every page.
            VyvozJSDReportHeaderModel headerModel = PrepareHeaderData(rootElement);

            Pages = new List<VyvozJSDReportPageModel>();
            Pages.AddRange(PrepareDetailData(rootElement, headerModel));

            DetailPages = new List<VyvozJSDReportDetailPageModel>();
            DetailPages.AddRange(PrepareDetailPages(rootElement, headerModel));
        }

        /// <summary>
        /// Reads fixed child elements of the root into a new header, using only the first element
        /// of each name. A missing element leaves its header field at its default. Nearly all of
        /// the work sits inside the check for the H element, so without H the header comes back
        /// almost empty; only ExportFileName gets set.
        /// </summary>
        private VyvozJSDReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            VyvozJSDReportHeaderModel header = new VyvozJSDReportHeaderModel();
            // Both start at 0 and only change when SI01 or H65 is present. With no SI element,
            // formVersion stays 0, which sends ParDJC to the fixed text further down.
            int? formVersion = 0;
            int? exporterStatus = 0;
            string popolPlatnostKurzuDoStr = "";
            string docNumber = "";

            XElement nodeEl;

            // When Id is missing, docNumber stays empty, so the file name becomes "ID " followed
            // by the rest.
            nodeEl = rootElement.Element("Id");
            if (nodeEl != null)
                docNumber = nodeEl.Value;

            // With Id 42, the result is "ID 42 - " followed by Nazev after ReportUtils removes
            // forbidden characters, or just "ID 42" when Nazev is absent.
            nodeEl = rootElement.Element("Nazev");
            if (nodeEl != null)
                ExportFileName = string.Format("ID {0} - {1}", docNumber, ReportUtils.RemoveFileNameForbiddenCharacters(nodeEl.Value));
            else
                ExportFileName = string.Format("ID {0}", docNumber);

            XElement detailNode = rootElement.Element("H");
            if (detailNode != null)
            {
                if ((nodeEl = detailNode.Element("H01")) != null)
                    header.Par0 = nodeEl.Value;

                if ((nodeEl = detailNode.Element("H03A")) != null)
                    header.Par1A = nodeEl.Value;
                if ((nodeEl = detailNode.Element("H03B")) != null)
                    header.Par1B = nodeEl.Value;

                if ((nodeEl = detailNode.Element("H43")) != null)
                    header.Par5 = ReportUtils.ParseInt(nodeEl.Value);
                if ((nodeEl = detailNode.Element("H44")) != null)
                    header.Par6 = ReportUtils.ParseInt(nodeEl.Value);

                if ((nodeEl = detailNode.Element("H17")) != null)
                    header.Par26A = ReportUtils.ParseInt(nodeEl.Value);
                if ((nodeEl = detailNode.Element("H17H")) != null)
                    header.Par25A = ReportUtils.ParseInt(nodeEl.Value);

                if ((nodeEl = detailNode.Element("H06")) != null)
                    header.Par7 = nodeEl.Value;

                if ((nodeEl = detailNode.Element("H09")) != null)
                    header.Par15A = nodeEl.Value;

                if ((nodeEl = detailNode.Element("H04")) != null)
                    header.Par17A = nodeEl.Value;

                // The four elements are read in turn, and each one present overwrites the last, so
                // H07 wins over H05, H05 over H85, and H85 over H15.
                string firstPageCount = "";
                if ((nodeEl = detailNode.Element("H15")) != null)
                    firstPageCount = nodeEl.Value;
                if ((nodeEl = detailNode.Element("H85")) != null)
                    firstPageCount = nodeEl.Value;
                if ((nodeEl = detailNode.Element("H05")) != null)
                    firstPageCount = nodeEl.Value;
                if ((nodeEl = detailNode.Element("H07")) != null)
                    firstPageCount = nodeEl.Value;

                // An empty winner is not stored. If H07 is present but empty, Par30 stays unset
                // even when H15 holds a value.
                if (firstPageCount.Length > 0)
                    header.Par30 = firstPageCount;

                if ((nodeEl = detailNode.Element("H25")) != null)
                    header.Par19 = nodeEl.Value;

                if ((nodeEl = detailNode.Element("H48")) != null)
                    header.Par54 = nodeEl.Value;

                if ((nodeEl = detailNode.Element("H65")) != null)
                    exporterStatus = ReportUtils.ParseInt(nodeEl.Value);

                // This counts one item on the first page plus three per continuation page,
                // matching how PrepareDetailPages lays items out. Par5 = 7 gives 6, then 6/3 = 2
                // with no remainder, then 2 + 1 = 3 pages. Par5 = 5 gives 4, then 1 plus 1 for the
                // remainder, then 3 pages. A value of zero, a negative value or no value gives 1.
                if (header.Par5 > 0)
                {
                    header.Par3B = header.Par5 - 1;
                    int? pageWitoutLastRow = (header.Par3B / 3) + ((header.Par3B % 3) > 0 ? 1 : 0);
                    header.Par3B = pageWitoutLastRow + 1;
                }
                else
                {
                    header.Par3B = 1;
                }

                detailNode = rootElement.Element("TE");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("TE01")) != null)
                        header.Par2Name = nodeEl.Value;

                    nodeEl = detailNode.Element("TE02");
                    if (nodeEl != null)
                        header.Par2Street = nodeEl.Value;

                    // TE03 and TE04 are joined with two spaces, and the spaces are added only when
                    // TE03 gave text. "A" and "B" give "A  B", while TE04 alone gives "B".
                    string par2PostCodeCity = "";
                    nodeEl = detailNode.Element("TE03");
                    if (nodeEl != null)
                        par2PostCodeCity = nodeEl.Value;
                    nodeEl = detailNode.Element("TE04");
                    if (nodeEl != null)
                        par2PostCodeCity = string.Format("{0}{1}{2}", par2PostCodeCity, (par2PostCodeCity.Length > 0 ? "  " : ""), nodeEl.Value);
                    header.Par2PostCodeCity = par2PostCodeCity;

                    nodeEl = detailNode.Element("TE05");
                    if (nodeEl != null)
                        header.Par2State = nodeEl.Value;

                    nodeEl = detailNode.Element("TE07");
                    if (nodeEl != null)
                        header.Par2EORI = nodeEl.Value;
                }

                detailNode = rootElement.Element("TCE");
                if (detailNode != null)
                {
                    nodeEl = detailNode.Element("TCE01");
                    if (nodeEl != null)
                        header.Par8Name = nodeEl.Value;

                    nodeEl = detailNode.Element("TCE02");
                    if (nodeEl != null)
                        header.Par8Street = nodeEl.Value;

                    string par8PostCodeCity = "";
                    nodeEl = detailNode.Element("TCE03");
                    if (nodeEl != null)
                        par8PostCodeCity = nodeEl.Value;
                    nodeEl = detailNode.Element("TCE04");
                    if (nodeEl != null)
                        par8PostCodeCity = string.Format("{0}{1}{2}", par8PostCodeCity, (par8PostCodeCity.Length > 0 ? "  " : ""), nodeEl.Value);
                    header.Par8PostCodeCity = par8PostCodeCity;

                    nodeEl = detailNode.Element("TCE05");
                    if (nodeEl != null)
                        header.Par8State = nodeEl.Value;

                    nodeEl = detailNode.Element("TCE07");
                    if (nodeEl != null)
                        header.Par8EORI = nodeEl.Value;
                }


                // Par14 rows come only from TDKL when TDKL exists and REP has no non-empty REP01N.
                // Otherwise H16N decides which of TDKL and REP fills which rows.
                bool tdklExist = rootElement.Element("TDKL") != null;
                bool isRepNextExist = false;
                detailNode = rootElement.Element("REP");
                if (detailNode != null)
                {
                    isRepNextExist = detailNode.Element("REP01N") != null && !string.IsNullOrEmpty(detailNode.Element("REP01N").Value);
                }

                // Row1 gets the "[1] " prefix and is set only for a non-empty TDKL01. Row3 joins
                // TDKL03 and TDKL04 with two spaces, then adds TDKL05 after a comma.
                if (tdklExist && !isRepNextExist)
                {
                    detailNode = rootElement.Element("TDKL");
                    nodeEl = detailNode.Element("TDKL01");
                    if (nodeEl != null && !string.IsNullOrEmpty(nodeEl.Value))
                        header.Par14Row1 = string.Format("[1] {0}", nodeEl.Value);

                    nodeEl = detailNode.Element("TDKL02");
                    if (nodeEl != null)
                        header.Par14Row2 = nodeEl.Value;

                    string par14Row3 = "";
                    nodeEl = detailNode.Element("TDKL03");
                    if (nodeEl != null)
                        par14Row3 = nodeEl.Value;
                    nodeEl = detailNode.Element("TDKL04");
                    if (nodeEl != null)
                        par14Row3 = string.Format("{0}{1}{2}", par14Row3, (par14Row3.Length > 0 ? "  " : ""), nodeEl.Value);
                    nodeEl = detailNode.Element("TDKL05");
                    if (nodeEl != null)
                        par14Row3 = string.Format("{0}{1}{2}", par14Row3, (par14Row3.Length > 0 ? ", " : ""), nodeEl.Value);
                    header.Par14Row3 = par14Row3;

                    nodeEl = detailNode.Element("TDKL07");
                    if (nodeEl != null)
                        header.Par14EORI = nodeEl.Value;
                }
                else
                {
                    // This branch is reached when TDKL is absent, or when REP carries a non-empty
                    // REP01N.
                    string prefix = "";
                    string exporterStatusStr = "";

                    detailNode = rootElement.Element("H");
                    if (detailNode != null)
                    {
                        // When H16N exists, its value becomes a bracketed prefix, such as "[3] "
                        // for the value 3. When H16N is missing, the status string stays empty and
                        // the non-"2" branch runs.
                        nodeEl = detailNode.Element("H16N");
                        if (nodeEl != null)
                        {
                            exporterStatusStr = nodeEl.Value;
                            prefix = string.Format("[{0}] ", exporterStatusStr);
                        }
                    }
                    // For any status other than "2", REP supplies Row1, Row2 and the EORI value,
                    // and TDKL is condensed into Row3.
                    if (exporterStatusStr != "2")
                    {
                        detailNode = rootElement.Element("REP");
                        if (detailNode != null)
                        {
                            nodeEl = detailNode.Element("REP01N");
                            if (nodeEl != null && !string.IsNullOrEmpty(nodeEl.Value))
                                header.Par14Row1 = string.Format("{0}{1}", prefix, nodeEl.Value);

                            // prefix is reused here as the Row2 accumulator. The parts are joined
                            // as REP02N ", " REP03N "  " REP04N ", " REP05N, and each separator
                            // appears only when earlier text exists.
                            prefix = "";
                            nodeEl = detailNode.Element("REP02N");
                            if (nodeEl != null)
                                prefix = nodeEl.Value;
                            nodeEl = detailNode.Element("REP03N");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);
                            nodeEl = detailNode.Element("REP04N");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? "  " : ""), nodeEl.Value);
                            nodeEl = detailNode.Element("REP05N");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);

                            header.Par14Row2 = prefix;

                            nodeEl = detailNode.Element("REP07N");
                            if (nodeEl != null)
                                header.Par14EORI = nodeEl.Value;
                        }

                        // Row3 starts with TDKL07, then TDKL01, TDKL04 and TDKL05 follow
                        // comma-separated. With TDKL07 "E1", TDKL01 "N" and TDKL05 "C", the result
                        // is "[1] E1, N, C". The "[1] " prefix is added only when TDKL01 is
                        // present.
                        prefix = "";
                        detailNode = rootElement.Element("TDKL");
                        if (detailNode != null)
                        {
                            nodeEl = detailNode.Element("TDKL07");
                            if (nodeEl != null)
                                prefix += nodeEl.Value;

                            nodeEl = detailNode.Element("TDKL01");
                            if (nodeEl != null)
                                prefix = string.Format("[1] {0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);
                            nodeEl = detailNode.Element("TDKL04");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);
                            nodeEl = detailNode.Element("TDKL05");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);

                            header.Par14Row3 = prefix;
                        }
                    }
                    else
                    {
                        // Status "2" swaps the roles. TDKL fills Row1, Row2 and the EORI value,
                        // and REP is condensed into Row3.
                        detailNode = rootElement.Element("TDKL");
                        if (detailNode != null)
                        {
                            nodeEl = detailNode.Element("TDKL01");
                            if (nodeEl != null && !string.IsNullOrEmpty(nodeEl.Value))
                                header.Par14Row1 = string.Format("[1] {0}", nodeEl.Value);

                            prefix = "";
                            nodeEl = detailNode.Element("TDKL02");
                            if (nodeEl != null)
                                prefix = nodeEl.Value;
                            nodeEl = detailNode.Element("TDKL03");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);
                            nodeEl = detailNode.Element("TDKL04");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? "  " : ""), nodeEl.Value);
                            nodeEl = detailNode.Element("TDKL05");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);

                            header.Par14Row2 = prefix;

                            nodeEl = detailNode.Element("TDKL07");
                            if (nodeEl != null)
                                header.Par14EORI = nodeEl.Value;
                        }

                        // This is the mirror of the TDKL condensing above, but with a fixed "[2] "
                        // prefix. With REP07N "E2" and REP01N "N", the result is "[2] E2, N".
                        prefix = "";
                        detailNode = rootElement.Element("REP");
                        if (detailNode != null)
                        {
                            nodeEl = detailNode.Element("REP07N");
                            if (nodeEl != null)
                                prefix += nodeEl.Value;

                            nodeEl = detailNode.Element("REP01N");
                            if (nodeEl != null)
                                prefix = string.Format("[{2}] {0}{1}{3}", prefix, (prefix.Length > 0 ? ", " : ""), "2", nodeEl.Value);
                            nodeEl = detailNode.Element("REP04N");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);
                            nodeEl = detailNode.Element("REP05N");
                            if (nodeEl != null)
                                prefix = string.Format("{0}{1}{2}", prefix, (prefix.Length > 0 ? ", " : ""), nodeEl.Value);

                            header.Par14Row3 = prefix;
                        }
                    }
                }

                detailNode = rootElement.Element("QSPV");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("QSPV01")) != null)
                        header.Par18A = nodeEl.Value;
                }

                detailNode = rootElement.Element("DODP");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("DODP01")) != null)
                        header.Par20A = nodeEl.Value;
                    if ((nodeEl = detailNode.Element("DODP02")) != null)
                        header.Par20B = nodeEl.Value;
                    if ((nodeEl = detailNode.Element("DODP03")) != null)
                        header.Par20C = ReportUtils.ParseInt(nodeEl.Value);
                }

                IEnumerable<XElement> nodesList;
                // Only the first two PDOPRH elements are used. The first supplies Par21A and
                // Par21B.
                nodesList = rootElement.Elements("PDOPRH");
                if (nodesList.Count() > 0)
                {
                    detailNode = nodesList.First();
                    if (detailNode != null)
                    {
                        if ((nodeEl = detailNode.Element("PDOPRH01")) != null)
                            header.Par21A = nodeEl.Value;
                        if ((nodeEl = detailNode.Element("PDOPRH02")) != null)
                            header.Par21B = nodeEl.Value;
                    }
                    // The second element's PDOPRH01 is appended after " / ". Any further PDOPRH
                    // elements are ignored.
                    if (nodesList.Count() > 1)
                    {
                        detailNode = nodesList.Skip(1).First();
                        if ((nodeEl = detailNode.Element("PDOPRH01")) != null)
                            header.Par21A = string.Format("{0} / {1}", header.Par21A, nodeEl.Value);
                    }
                }

                detailNode = rootElement.Element("TRAN");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("TRAN01")) != null)
                        header.Par22A = nodeEl.Value;
                    if ((nodeEl = detailNode.Element("TRAN02")) != null)
                        header.Par22B = ReportUtils.ParseDecimal(nodeEl.Value);
                    if ((nodeEl = detailNode.Element("TRAN03")) != null)
                        header.Par23 = ReportUtils.ParseDecimal(nodeEl.Value);
                    if ((nodeEl = detailNode.Element("TRAN04")) != null)
                        header.Par24 = ReportUtils.ParseInt(nodeEl.Value);
                }

                detailNode = rootElement.Element("POPL");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("POPL04")) != null)
                        header.Par28A = nodeEl.Value;

                    // Everything else in the payment block, including the three labels, is filled
                    // only when POPL04 gave a non-empty value. Without it, the block stays blank.
                    if (!string.IsNullOrEmpty(header.Par28A))
                    {
                        if ((nodeEl = detailNode.Element("POPL06")) != null)
                            header.Par28A = header.Par28A + "/" + nodeEl.Value;

                        if ((nodeEl = detailNode.Element("POPL05")) != null)
                            header.Par28B = nodeEl.Value;

                        decimal sumAmount;
                        nodeEl = detailNode.Element("POPL02");
                        // The amount is parsed with the current culture, and only values above
                        // zero are shown. The "0,0.00" pattern puts group separators in the number
                        // and two decimals after it, so 1234.5 becomes 1234.50 with the culture's
                        // separators, followed by the literal suffix.
                        if (nodeEl != null && decimal.TryParse(nodeEl.Value, out sumAmount))
                        {
                            if (sumAmount > 0)
                                header.Par28C = sumAmount.ToString("0,0.00 Kč");
                        }

                        header.Par28ALabel = "Číslo účtu:";
                        header.Par28BLabel = "Var. symbol:";
                        header.Par28CLabel = "Částka k úhradě:";
                    }
                }

                // Only SIID01 can set this string. It is read later and only when formVersion is
                // positive.
                popolPlatnostKurzuDoStr = "";

                // SIID is looked up inside SI, not under the root.
                detailNode = rootElement.Element("SI");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("SI01")) != null)
                        formVersion = ReportUtils.ParseInt(nodeEl.Value);
                    detailNode = detailNode.Element("SIID");
                    if (detailNode != null)
                    {
                        if ((nodeEl = detailNode.Element("SIID01")) != null)
                            popolPlatnostKurzuDoStr = nodeEl.Value;
                    }
                }

                detailNode = rootElement.Element("COEXIT");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("COEXIT01")) != null)
                        header.Par29 = nodeEl.Value;
                }

                detailNode = rootElement.Element("POPL");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("POPL01")) != null)
                        header.Par47E = nodeEl.Value;

                }

                // Par49 is set only when SKL exists. SKL03 comes first, then SKL02 after two
                // spaces.
                string secondaryPrefix = "";
                detailNode = rootElement.Element("SKL");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("SKL03")) != null)
                        secondaryPrefix = nodeEl.Value;

                    if ((nodeEl = detailNode.Element("SKL02")) != null)
                        secondaryPrefix = string.Format("{0}{1}{2}", secondaryPrefix, (secondaryPrefix.Length > 0 ? "  " : ""), nodeEl.Value);

                    header.Par49 = secondaryPrefix;
                }

                // Unlike Par49, Par44B is always assigned. It becomes an empty string when RHU is
                // missing.
                secondaryPrefix = "";
                detailNode = rootElement.Element("RHU");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("RHU02")) != null)
                        secondaryPrefix = nodeEl.Value;

                    if ((nodeEl = detailNode.Element("RHU01")) != null)
                        secondaryPrefix = string.Format("{0}{1}{2}", secondaryPrefix, (secondaryPrefix.Length > 0 ? "  " : ""), nodeEl.Value);
                }
                header.Par44B = secondaryPrefix;


                // Up to three parts are joined with two spaces: GU01, then GUF01 and GUF05 from
                // the nested GUF element.
                detailNode = rootElement.Element("GU");
                if (detailNode != null)
                {
                    secondaryPrefix = "";

                    if ((nodeEl = detailNode.Element("GU01")) != null)
                        secondaryPrefix = nodeEl.Value;

                    XElement guFNode = detailNode.Element("GUF");
                    if (guFNode != null)
                    {
                        if ((nodeEl = guFNode.Element("GUF01")) != null)
                            secondaryPrefix = string.Format("{0}{1}{2}", secondaryPrefix, (secondaryPrefix.Length > 0 ? "  " : ""), nodeEl.Value);
                        if ((nodeEl = guFNode.Element("GUF05")) != null)
                            secondaryPrefix = string.Format("{0}{1}{2}", secondaryPrefix, (secondaryPrefix.Length > 0 ? "  " : ""), nodeEl.Value);
                    }

                    header.Par44C = secondaryPrefix;
                }

                // The date from QPOD01 is placed in front of the existing Par54 text from H48,
                // with one space between them. When QPOD is absent, today's local date is used
                // instead.
                detailNode = rootElement.Element("QPOD");
                if (detailNode != null)
                {
                    string popdDate = "";
                    nodeEl = detailNode.Element("QPOD01");
                    // Values of eight or more characters are parsed. Shorter or missing values
                    // leave the date part empty, and Par54 keeps only the H48 text after the
                    // space.
                    if (nodeEl != null && !string.IsNullOrEmpty(nodeEl.Value) && nodeEl.Value.Length > 7)
                    {
                        try
                        {
                            // First try: the leading eight characters are read as year, month and
                            // day digits. Any characters after them are ignored.
                            popdDate = DateTime.ParseExact(nodeEl.Value.Substring(0, 8), "yyyyMMdd", null).ToString("dd.MM.yyyy");
                        }
                        catch
                        {
                            try
                            {
                                // Second try: the whole value is parsed with Czech culture rules.
                                popdDate = Convert.ToDateTime(nodeEl.Value, CultureInfo.CreateSpecificCulture("cs-CZ")).ToString("dd.MM.yyyy");
                            }
                            catch
                            {
                                // When both parses fail, the raw value is shown unchanged.
                                popdDate = nodeEl.Value;
                            }
                        }
                    }
                    header.Par54 = string.Format("{0}{1}{2}", popdDate, (string.IsNullOrEmpty(header.Par54) ? "" : " "), (string.IsNullOrEmpty(header.Par54) ? "" : header.Par54));
                }
                else
                    header.Par54 = string.Format("{0}{1}{2}", DateTime.Now.ToString("dd.MM.yyyy"), (string.IsNullOrEmpty(header.Par54) ? "" : " "), (string.IsNullOrEmpty(header.Par54) ? "" : header.Par54));

                // REP01 and REP02 are separate elements from the REP01N to REP07N family used for
                // the Par14 rows above.
                detailNode = rootElement.Element("REP");
                if (detailNode != null)
                {
                    if ((nodeEl = detailNode.Element("REP01")) != null)
                        header.Par54Name = nodeEl.Value;

                    if ((nodeEl = detailNode.Element("REP02")) != null)
                        header.Par54Function = nodeEl.Value;
                }

                // ParDJA is set only when H65 parses to exactly 1.
                if (exporterStatus.HasValue && exporterStatus == 1)
                    header.ParDJA = "A3 - Schválený vývozce";

                // A null or zero formVersion both count as not positive here, so either one yields
                // the fixed text in ParDJC.
                if (formVersion > 0)
                {
                    header.ParDJB = formVersion;
                    header.ParDJC = popolPlatnostKurzuDoStr;
                }
                else
                    header.ParDJC = "Osvobození";

                // Exactly eight characters are rearranged by position, with no date check. A value
                // in yyyyMMdd form becomes dd.MM.yyyy. Any other length leaves ParDJD unset.
                detailNode = rootElement.Element("CRES");
                if (detailNode != null)
                {
                    nodeEl = detailNode.Element("CRES03");
                    if (nodeEl != null && nodeEl.Value.Length == 8)
                    {
                        header.ParDJD = string.Format("{0}.{1}.{2}", nodeEl.Value.Substring(6, 2), nodeEl.Value.Substring(4, 2), nodeEl.Value.Substring(0, 4));
                    }
                }
            }

            return header;
        }

        /// <summary>
        /// Builds a list with at most one page, holding only the first G element in Item1. Unlike
        /// the continuation items, this item does not receive the copied header values Par47E,
        /// Par44B, Par44C and Par49.
        /// </summary>
        private List<VyvozJSDReportPageModel> PrepareDetailData(XElement rootElement, VyvozJSDReportHeaderModel header)
        {
            List<VyvozJSDReportPageModel> pagesCollection = new List<VyvozJSDReportPageModel>();

            VyvozJSDReportPageModel pageModel = null;

            IEnumerable<XElement> nodesList = rootElement.Elements("G");
            if (nodesList.Count() > 0)
            {
                pageModel = new VyvozJSDReportPageModel();
                pageModel.Header = header;
                pageModel.Item1 = new VyvozJSDReportDetailItem();
                pagesCollection.Add(pageModel);
                ProcessDetailItem(nodesList.First(), pageModel.Item1);
            }

            return pagesCollection;
        }

        /// <summary>
        /// Puts every G element after the first onto pages of three slots, in document order.
        /// </summary>
        private List<VyvozJSDReportDetailPageModel> PrepareDetailPages(XElement rootElement, VyvozJSDReportHeaderModel header)
        {
            List<VyvozJSDReportDetailPageModel> pagesCollection = new List<VyvozJSDReportDetailPageModel>();

            VyvozJSDReportDetailPageModel pageModel = null;

            // The first G element is skipped because PrepareDetailData already placed it on the
            // main page.
            IEnumerable<XElement> nodesList = rootElement.Elements("G").Skip(1);
            int rowCount = 0;
            int pageCount = 1;
            foreach (XElement detailNode in nodesList)
            {
                // A new page starts at rows 0, 3, 6 and so on. With four remaining G elements,
                // rows 0 to 2 fill the first continuation page and row 3 opens a second page with
                // only Item1 set.
                if (rowCount % 3 == 0)
                {
                    pageCount++;
                    pageModel = new VyvozJSDReportDetailPageModel();
                    pageModel.Header = header;
                    // pageCount starts at 1 and is incremented before use, so continuation pages
                    // are numbered from 2, which leaves 1 for the main page.
                    pageModel.Par3A = pageCount;
                    pagesCollection.Add(pageModel);
                }

                // rowCount % 3 is always 0, 1 or 2 here, so GetNewDetailItem always returns a
                // fresh item placed in the matching slot.
                VyvozJSDReportDetailItem detailItem = GetNewDetailItem(rowCount % 3, pageModel);
                // These header values are copied onto each continuation item before parsing.
                // ProcessDetailItem never writes these four fields, so the copies stay as they
                // are.
                detailItem.Par47E = header.Par47E;
                detailItem.Par44B = header.Par44B;
                detailItem.Par44C = header.Par44C;
                detailItem.Par49 = header.Par49;

                ProcessDetailItem(detailNode, detailItem);

                rowCount++;
            }

            return pagesCollection;
        }

        /// <summary>
        /// Creates a new item and stores it in Item1, Item2 or Item3 for row 0, 1 or 2, replacing
        /// whatever was in that slot. Any other number returns null and changes nothing.
        /// </summary>
        private VyvozJSDReportDetailItem GetNewDetailItem(int rowNumber, VyvozJSDReportDetailPageModel detail)
        {
            switch (rowNumber)
            {
                case 0:
                    return detail.Item1 = new VyvozJSDReportDetailItem();
                case 1:
                    return detail.Item2 = new VyvozJSDReportDetailItem();
                case 2:
                    return detail.Item3 = new VyvozJSDReportDetailItem();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Fills one item from a single G element. Scalar fields come first, then the joined text
        /// fields, and last the coded lines merged through AddToPar47. Item1 and Item2 may already
        /// be taken by the G38 and GMJD02 entries before that merge begins.
        /// </summary>
        private void ProcessDetailItem(XElement detailNode, VyvozJSDReportDetailItem detailItem)
        {
            XElement nodeEl;

            string partStr = "";
            if ((nodeEl = detailNode.Element("G01")) != null)
                detailItem.Par32 = ReportUtils.ParseInt(nodeEl.Value);

            if ((nodeEl = detailNode.Element("G04")) != null)
                detailItem.Par31A = nodeEl.Value;

            if ((nodeEl = detailNode.Element("G06")) != null)
                detailItem.Par35 = ReportUtils.ParseDecimal(nodeEl.Value);

            if ((nodeEl = detailNode.Element("G08")) != null)
                detailItem.Par38 = ReportUtils.ParseDecimal(nodeEl.Value);

            if ((nodeEl = detailNode.Element("G12")) != null)
                detailItem.Par36 = nodeEl.Value;

            if ((nodeEl = detailNode.Element("G13")) != null)
                detailItem.Par42 = ReportUtils.ParseInt(nodeEl.Value);

            if ((nodeEl = detailNode.Element("G14")) != null)
                detailItem.Par43 = ReportUtils.ParseInt(nodeEl.Value);

            if ((nodeEl = detailNode.Element("G21")) != null)
                detailItem.Par34A = nodeEl.Value;

            // G23 and G24 are joined with no separator, and Par37A is assigned even when both are
            // absent, as an empty string.
            if ((nodeEl = detailNode.Element("G23")) != null)
                partStr = nodeEl.Value;
            if ((nodeEl = detailNode.Element("G24")) != null)
                partStr = string.Format("{0}{1}", partStr, nodeEl.Value);
            detailItem.Par37A = partStr;
            
            if ((nodeEl = detailNode.Element("G25")) != null)
                detailItem.Par37B = nodeEl.Value;

            if ((nodeEl = detailNode.Element("G27")) != null)
                detailItem.Par46 = ReportUtils.ParseInt(nodeEl.Value);

            // G38 always claims Item1. The code "A00" is attached only when the value parses, so a
            // later line with code "A00" can merge into this slot.
            if ((nodeEl = detailNode.Element("G38")) != null)
            {
                detailItem.Item1 = new VyvozJSDReportDetailItem47()
                {
                    Par47B = ReportUtils.ParseInt(nodeEl.Value)
                };
                if (detailItem.Item1.Par47B != null)
                    detailItem.Item1.Par47A = "A00";
            }

            // nodeEl is reused for the nested lookup, so the second test reads GMJD02 inside GMJD.
            // A parsed value claims Item2 with the code "1SD".
            if ((nodeEl = detailNode.Element("GMJD")) != null)
            {
                if ((nodeEl = nodeEl.Element("GMJD02")) != null)
                {
                    detailItem.Item2 = new VyvozJSDReportDetailItem47()
                    {
                        Par47B = ReportUtils.ParseInt(nodeEl.Value)
                    };
                    if (detailItem.Item2.Par47B != null)
                        detailItem.Item2.Par47A = "1SD";
                }
            }

            // The parsed integer follows the fixed "DPH - " text. When parsing yields null, only
            // the prefix and an empty number remain.
            if ((nodeEl = detailNode.Element("G39")) != null)
                detailItem.Par44D = string.Format("DPH - {0}", ReportUtils.ParseInt(nodeEl.Value));

            partStr = "";

            // G15N and G16N are joined with two spaces into Par31D.
            if ((nodeEl = detailNode.Element("G15N")) != null)
                partStr = nodeEl.Value;
            if ((nodeEl = detailNode.Element("G16N")) != null)
                partStr = string.Format("{0}{1}{2}", partStr, (partStr.Length > 0 ? "  " : ""), nodeEl.Value);
            detailItem.Par31D = partStr;

            if ((nodeEl = detailNode.Element("G17N")) != null)
                detailItem.Par31E = nodeEl.Value;

            partStr = "";
            // Each GP element adds one comma-separated entry to Par31F. An entry is GP04 and GP05
            // written back to back as decimals in current-culture form, then a space and GP03,
            // then a space and GP01.
            foreach (XElement node in detailNode.Elements("GP").Where(item => item != null))
            {
                string gp01S = "";
                string gp03S = "";
                decimal? gp04D = null;
                decimal? gp05D = null;
                if ((nodeEl = node.Element("GP01")) != null)
                    gp01S = nodeEl.Value;
                if ((nodeEl = node.Element("GP03")) != null)
                    gp03S = nodeEl.Value;
                if ((nodeEl = node.Element("GP04")) != null)
                    gp04D = ReportUtils.ParseDecimal(nodeEl.Value);
                if ((nodeEl = node.Element("GP05")) != null)
                    gp05D = ReportUtils.ParseDecimal(nodeEl.Value);
                // gp03S and gp01S start as empty strings and never become null, so each always
                // gets its leading space. GP04 = 10 with GP03 "K" and GP01 "P" gives "10 K P", and
                // a second entry is appended after ", ".
                detailItem.Par31F += string.Format("{4}{0}{1}{2}{3}",
                                        (gp04D.HasValue ? gp04D.ToString() : ""), 
                                        (gp05D.HasValue ? gp05D.ToString() : ""),
                                        (gp03S != null ? gp03S = string.Format(" {0}", gp03S) : ""),
                                        (gp01S != null ? gp01S = string.Format(" {0}", gp01S) : ""),
                                        (string.IsNullOrEmpty(detailItem.Par31F) ? "" : ", "));
            }

            XElement subNode;
            // GZB01 and GZB02 map straight through. The list below picks up to three more values
            // from GZB08 down to GZB03.
            subNode = detailNode.Element("GZB");
            if (subNode != null)
            {
                partStr = "";
                if ((nodeEl = subNode.Element("GZB01")) != null)
                    detailItem.Par33A = nodeEl.Value;

                if ((nodeEl = subNode.Element("GZB02")) != null)
                    detailItem.Par33B = nodeEl.Value;
                else
                    partStr = "00";

                // The values are collected from GZB08 downward, and only the first three present
                // are used. With only GZB05 and GZB03 present, Par33E gets the GZB05 value, Par33D
                // gets the GZB03 value, and Par33C stays unset.
                List<string> zbIitems = new List<string>();
                if ((nodeEl = subNode.Element("GZB08")) != null)
                    zbIitems.Add(nodeEl.Value);
                if ((nodeEl = subNode.Element("GZB07")) != null)
                    zbIitems.Add(nodeEl.Value);
                if ((nodeEl = subNode.Element("GZB06")) != null)
                    zbIitems.Add(nodeEl.Value);
                if ((nodeEl = subNode.Element("GZB05")) != null)
                    zbIitems.Add(nodeEl.Value);
                if ((nodeEl = subNode.Element("GZB04")) != null)
                    zbIitems.Add(nodeEl.Value);
                if ((nodeEl = subNode.Element("GZB03")) != null)
                    zbIitems.Add(nodeEl.Value);

                if (zbIitems.Count() > 0)
                    detailItem.Par33E = zbIitems.First();
                if (zbIitems.Count() > 1)
                    detailItem.Par33D = zbIitems.Skip(1).First();
                if (zbIitems.Count() > 2)
                    detailItem.Par33C = zbIitems.Skip(2).First();
            }

            subNode = detailNode.Element("GKV");
            if (subNode != null)
            {
                if ((nodeEl = subNode.Element("GKV04")) != null)
                    detailItem.Par39 = nodeEl.Value;
            }

            // GPA03, GPA01 and GPA02 are joined with "/" into Par40A, and QGPA02 and QGPA04 are
            // joined the same way into Par40B. With GPA03 "a" and GPA02 "c", the result is "a/c".
            subNode = detailNode.Element("GPA");
            if (subNode != null)
            {
                partStr = "";
                if ((nodeEl = subNode.Element("GPA03")) != null)
                    partStr = nodeEl.Value;

                if ((nodeEl = subNode.Element("GPA01")) != null)
                    partStr = string.Format("{0}{1}{2}", partStr, (partStr.Length > 0 ? "/" : ""), nodeEl.Value);
                if ((nodeEl = subNode.Element("GPA02")) != null)
                    partStr = string.Format("{0}{1}{2}", partStr, (partStr.Length > 0 ? "/" : ""), nodeEl.Value);
                detailItem.Par40A = partStr;

                partStr = "";
                if ((nodeEl = subNode.Element("QGPA02")) != null)
                    partStr = nodeEl.Value;
                if ((nodeEl = subNode.Element("QGPA04")) != null)
                    partStr = string.Format("{0}{1}{2}", partStr, (partStr.Length > 0 ? "/" : ""), nodeEl.Value);
                detailItem.Par40B = partStr;
            }

            subNode = detailNode.Element("GMJ");
            if (subNode != null)
            {
                if ((nodeEl = subNode.Element("GMJ02")) != null)
                    detailItem.Par41 = ReportUtils.ParseDecimal(nodeEl.Value);
            }

            // The list is searched as one string. A GPD01 value passes when it appears anywhere in
            // it, so the test is a substring search, not a comparison against whole entries.
            string allowedValues = "1001,1002,1010,1011,1111,1112,1113,1114,1115,1116,1117,1199,11B1,1211,1411,1412,1413,1414,1415,1416,1417,1501,1502,1503,1504,1601,1602,1603,";

            XElement firstElement = null;
            XElement secondElement = null;

            // A GPD with no GPD01 is searched as "X,", which the list does not contain, so it is
            // filtered out.
            var firstItems = detailNode.Elements("GPD").Where(item => allowedValues.IndexOf(item.Element("GPD01") != null ? item.Element("GPD01").Value : "X,") > -1);
            if (firstItems.Count() > 0)
            {
                firstElement = firstItems.First();
                // The first accepted GPD fills Par44A as its code, followed by ", " and GPD02 when
                // that element exists.
                detailItem.Par44A = firstElement.Element("GPD01").Value;
                if ((nodeEl = firstItems.First().Element("GPD02")) != null)
                    detailItem.Par44A = string.Format("{0}, {1}", detailItem.Par44A, nodeEl.Value);
            }

            // The first GPD coded N380 fills Par44A2, but only when it has a GPD02 value.
            var secondItems = detailNode.Elements("GPD").Where(item => item.Element("GPD01") != null && item.Element("GPD01").Value == "N380");
            if (secondItems.Count() > 0)
            {
                secondElement = secondItems.First();
                if ((nodeEl = secondElement.Element("GPD02")) != null)
                    detailItem.Par44A2 = "N380 - " + nodeEl.Value;
            }

            // Every GPD except the two chosen above is appended to Par44A2 as "code - text".
            // Exclusion is by element reference. With GPD entries 1001/A, N380/B and Y9/C, Par44A
            // is "1001, A" and Par44A2 is "N380 - B, Y9 - C".
            var otherItems = detailNode.Elements("GPD").Where(item => item != firstElement && item != secondElement);
            if (otherItems.Count() > 0)
            {
                string seedIn = string.IsNullOrEmpty(detailItem.Par44A2) ? "" : detailItem.Par44A2;
                string otherItemsLine = otherItems.Aggregate(seedIn, (seed, item) => string.Format("{0}{1}{2}{3}{4}", seed, (string.IsNullOrEmpty(seed) ? "" : ", "), (item.Element("GPD01") != null ? item.Element("GPD01").Value : ""), (item.Element("GPD02") != null ? " - " : ""), (item.Element("GPD02") != null ? item.Element("GPD02").Value : "")));
                detailItem.Par44A2 = otherItemsLine;
            }

            subNode = detailNode.Element("GVOZ");
            if (subNode != null)
            {
                if ((nodeEl = subNode.Element("GVOZ03")) != null)
                    detailItem.Par31B = nodeEl.Value;
            }

            partStr = "";
            // Only the first GP element is used here, and its GP05 is taken as raw text, not
            // parsed as in Par31F. GP01 "P" with GP05 "5" and GC01 "Z" gives "P - 5 (Z)".
            subNode = detailNode.Element("GP");
            if (subNode != null)
            {
                if ((nodeEl = subNode.Element("GP01")) != null)
                    partStr = nodeEl.Value;
                if ((nodeEl = subNode.Element("GP05")) != null)
                    partStr = string.Format("{0}{1}{2}", partStr, (partStr.Length > 0 ? " - " : ""), nodeEl.Value);
            }
            subNode = detailNode.Element("GC");
            if (subNode != null)
            {
                if ((nodeEl = subNode.Element("GC01")) != null)
                    partStr = string.Format("{0}{1}{2}", partStr, (partStr.Length > 0 ? " " : ""), string.Format("({0})", nodeEl.Value));
            }

            detailItem.Par31C = partStr;


            // GIMPOPL lines are merged before GPOPL lines, so their codes claim empty slots first.
            subNode = detailNode.Element("GIMPOPL");
            if (subNode != null)
            {
                foreach (XElement node in subNode.Elements("GIMPOPLV"))
                {
                    VyvozJSDReportDetailItem47 par47Item = new VyvozJSDReportDetailItem47();
                    if ((nodeEl = node.Element("GIMPOPLV01")) != null)
                        par47Item.Par47A = nodeEl.Value;
                    if ((nodeEl = node.Element("GIMPOPLV02")) != null)
                        par47Item.Par47B = ReportUtils.ParseDecimal(nodeEl.Value);
                    if ((nodeEl = node.Element("GIMPOPLV04")) != null)
                        par47Item.Par47C = ReportUtils.ParseDecimal(nodeEl.Value);
                    if ((nodeEl = node.Element("GIMPOPLV05")) != null)
                        par47Item.Par47D = ReportUtils.ParseDecimal(nodeEl.Value);
                    AddToPar47(par47Item, detailItem);
                }
            }

            // GPOPL lines go through the same merge as GIMPOPL lines. A matching code updates the
            // existing slot instead of taking a new one.
            subNode = detailNode.Element("GPOPL");
            if (subNode != null)
            {
                foreach (XElement node in subNode.Elements("GPOPLL"))
                {
                    VyvozJSDReportDetailItem47 par47Item = new VyvozJSDReportDetailItem47();
                    if ((nodeEl = node.Element("GPOPLL01")) != null)
                        par47Item.Par47A = nodeEl.Value;
                    if ((nodeEl = node.Element("GPOPLL02")) != null)
                        par47Item.Par47B = ReportUtils.ParseDecimal(nodeEl.Value);
                    if ((nodeEl = node.Element("GPOPLL04")) != null)
                        par47Item.Par47C = ReportUtils.ParseDecimal(nodeEl.Value);
                    if ((nodeEl = node.Element("GPOPLL05")) != null)
                        par47Item.Par47D = ReportUtils.ParseDecimal(nodeEl.Value);
                    AddToPar47(par47Item, detailItem);
                }
            }

        }

        /// <summary>
        /// Scans Item1 to Item7 in order. An empty slot takes par47Item itself and stops the scan.
        /// A filled slot whose code equals par47Item's code, compared as case-sensitive strings, is
        /// marked found and also stops the scan. If all seven slots hold other codes, the item is
        /// not stored.
        /// </summary>
        private void AddToPar47(VyvozJSDReportDetailItem47 par47Item, VyvozJSDReportDetailItem detail)
        {
            VyvozJSDReportDetailItem47 targetItem = null;
            bool itemFind = false;

            // An empty slot reached before a matching one takes the new item, even if a later slot
            // holds the same code.
            for (int i = 0; i < 7; i++)
            {
                switch (i)
                {
                    case 0:
                        if (detail.Item1 != null)
                        {
                            if (detail.Item1.Par47A == par47Item.Par47A)
                            {
                                itemFind = true;
                                targetItem = detail.Item1;
                            }

                        }
                        else
                            targetItem = detail.Item1 = par47Item;
                        break;

                    case 1:
                        if (detail.Item2 != null)
                        {
                            if (detail.Item2.Par47A == par47Item.Par47A)
                            {
                                itemFind = true;
                                targetItem = detail.Item2;
                            }

                        }
                        else
                            targetItem = detail.Item2 = par47Item;
                        break;

                    case 2:
                        if (detail.Item3 != null)
                        {
                            if (detail.Item3.Par47A == par47Item.Par47A)
                            {
                                itemFind = true;
                                targetItem = detail.Item3;
                            }

                        }
                        else
                            targetItem = detail.Item3 = par47Item;
                        break;

                    case 3:
                        if (detail.Item4 != null)
                        {
                            if (detail.Item4.Par47A == par47Item.Par47A)
                            {
                                itemFind = true;
                                targetItem = detail.Item4;
                            }

                        }
                        else
                            targetItem = detail.Item4 = par47Item;
                        break;

                    case 4:
                        if (detail.Item5 != null)
                        {
                            if (detail.Item5.Par47A == par47Item.Par47A)
                            {
                                itemFind = true;
                                targetItem = detail.Item5;
                            }

                        }
                        else
                            targetItem = detail.Item5 = par47Item;
                        break;

                    case 5:
                        if (detail.Item6 != null)
                        {
                            if (detail.Item6.Par47A == par47Item.Par47A)
                            {
                                itemFind = true;
                                targetItem = detail.Item6;
                            }

                        }
                        else
                            targetItem = detail.Item6 = par47Item;
                        break;

                    case 6:
                        if (detail.Item7 != null)
                        {
                            if (detail.Item7.Par47A == par47Item.Par47A)
                            {
                                itemFind = true;
                                targetItem = detail.Item7;
                            }

                        }
                        else
                            targetItem = detail.Item7 = par47Item;
                        break;
                }

                // targetItem is set either by filling an empty slot or by finding a match, so the
                // first such slot ends the loop.
                if (targetItem != null)
                    break;
            }

            // On a match, only the amounts actually present in the new line overwrite the stored
            // ones. A null Par47B, Par47C or Par47D keeps the existing value.
            if (itemFind)
            {
                if (par47Item.Par47B != null)
                    targetItem.Par47B = par47Item.Par47B;
                if (par47Item.Par47C != null)
                    targetItem.Par47C = par47Item.Par47C;
                if (par47Item.Par47D != null)
                    targetItem.Par47D = par47Item.Par47D;
            }
        }

        /// <summary>
        /// Creates an empty line and stores it in the slot numbered 0 to 6, from Item1 to Item7,
        /// replacing any earlier line there. Any other number returns null without touching the
        /// item.
        /// </summary>
        private VyvozJSDReportDetailItem47 GetNewGPOPLItem(int rowNumber, VyvozJSDReportDetailItem detail)
        {
            switch (rowNumber)
            {
                case 0:
                    return detail.Item1 = new VyvozJSDReportDetailItem47();
                case 1:
                    return detail.Item2 = new VyvozJSDReportDetailItem47();
                case 2:
                    return detail.Item3 = new VyvozJSDReportDetailItem47();
                case 3:
                    return detail.Item4 = new VyvozJSDReportDetailItem47();
                case 4:
                    return detail.Item5 = new VyvozJSDReportDetailItem47();
                case 5:
                    return detail.Item6 = new VyvozJSDReportDetailItem47();
                case 6:
                    return detail.Item7 = new VyvozJSDReportDetailItem47();
                default:
                    return null;
            }
        }
    }
}
