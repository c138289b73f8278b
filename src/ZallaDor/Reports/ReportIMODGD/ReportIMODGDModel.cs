/*
 * Turns an XML document into a paged report model: one header read from the root's EvidencniCislo,
 * TE, TCE and H children and its first PRE child, plus detail rows read from every G child, eight
 * to a page. Passing XML to the ReportModelIMODGD constructor runs PrepareData. That method parses
 * the text, builds the header once, then builds the pages, and every page points at that same
 * header object. Any element that is absent leaves its property null. The H checkbox fields become
 * "X" unless their text is exactly "0", and numeric detail values pass through
 * ReportUtils.ParseDecimal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.ReportIMODGD
{
    using ReportUtils = ZallaDor.Reports;
    /// <summary>
    /// One detail row filled from a single G element; the string properties keep the element text
    /// as is, the decimals hold whatever ParseDecimal returns, and any property whose source
    /// element is absent stays null.
    /// </summary>
    public class ReportIMODGDDetailItem
    {
        public string Par6 { get; set; }
        public string Par10 { get; set; }
        public decimal? Par11 { get; set; }
        public decimal? Par12 { get; set; }
    }

    /// <summary>
    /// A page holds up to eight rows in fixed slots; slots past the last row on the final page stay
    /// null, so with 10 G rows the second page has item1 and item2 set and item3 to item8 null.
    /// </summary>
    public class ReportIMODGDDetailPageModel
    {
        /// <summary>
        /// Every page gets the same header instance, so changing it through one page changes it on
        /// all pages.
        /// </summary>
        public ReportIMODGDHeaderModel Header { get; set; }
        public ReportIMODGDDetailItem item1 { get; set; }
        public ReportIMODGDDetailItem item2 { get; set; }
        public ReportIMODGDDetailItem item3 { get; set; }
        public ReportIMODGDDetailItem item4 { get; set; }
        public ReportIMODGDDetailItem item5 { get; set; }
        public ReportIMODGDDetailItem item6 { get; set; }
        public ReportIMODGDDetailItem item7 { get; set; }
        public ReportIMODGDDetailItem item8 { get; set; }

    }

    /// <summary>
    /// Par1 fields come from TE, Par2 fields from TCE and Par16 fields from the first PRE; the
    /// IMODGD fields come from H, and the 9A to 9E fields only ever hold "X" or null.
    /// </summary>
    public class ReportIMODGDHeaderModel
    {
        public string Par0 { get; set; }
        public string Par1Name { get; set; }
        public string Par1Street { get; set; }
        public string Par1PostCode { get; set; }
        public string Par1City { get; set; }
        public string Par1State { get; set; }
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCode { get; set; }
        public string Par2City { get; set; }
        public string Par2State { get; set; }
        public string Par16Name { get; set; }
        public string Par16Street { get; set; }
        public string Par16PostCode { get; set; }
        public string Par16City { get; set; }
        public string Par16State { get; set; }
        public string IMODGD5NAME { get; set; }
        public string IMODGD5PLACE { get; set; }
        public string IMODGD5SIGNATURE { get; set; }
        public string IMODGD6SHIP { get; set; }
        public string IMODGD6PORT { get; set; }
        public string IMODGD7 { get; set; }
        public string IMODGD8 { get; set; }
        /// <summary>
        /// Set to "X" only when the matching H element exists and its text is not "0"; otherwise
        /// the value stays null.
        /// </summary>
        public string IMODGD9A { get; set; }
        public string IMODGD9B { get; set; }
        public string IMODGD9C { get; set; }
        public string IMODGD9D { get; set; }
        public string IMODGD9E { get; set; }
        public string IMODGD11NAME { get; set; }
        public string IMODGD11PLACE { get; set; }
        public string IMODGD11SIGNATURE { get; set; }

    }

    public class ReportModelIMODGD
    {
        public List<ReportIMODGDDetailPageModel> Pages { get; set; }

        /// <summary>
        /// This constructor leaves Pages null, unlike the XML constructor, which always sets it to
        /// a list.
        /// </summary>
        public ReportModelIMODGD()
        {
        }

        /// <summary>
        /// A malformed XML string makes XElement.Parse throw, so construction fails and no partial
        /// model is returned.
        /// </summary>
        public ReportModelIMODGD(string xmlData)
        {
            PrepareData(xmlData);
        }

        private void PrepareData(string xmlData)
        {
            // Every lookup that follows matches direct children by name with no namespace, so
            // elements in an XML namespace are not found and their fields stay null.
            XElement rootElement = XElement.Parse(xmlData);
            // The header is built before the pages because PrepareDetailData attaches it to each
            // page it creates.
            ReportIMODGDHeaderModel reportHeader = PrepareHeaderData(rootElement);
            Pages = new List<ReportIMODGDDetailPageModel>();
            Pages.AddRange(PrepareDetailData(rootElement, reportHeader));


        }

        /// <summary>
        /// Each property is assigned only when its element is found, and the shared element
        /// variable is reassigned inside each condition, so it only ever holds the element from the
        /// current check.
        /// </summary>
        private ReportIMODGDHeaderModel PrepareHeaderData(XElement rootElement)
        {
            ReportIMODGDHeaderModel header = new ReportIMODGDHeaderModel();
            XElement element = null;

            if ((element = rootElement.Element("EvidencniCislo")) != null)
            {
                // Value returns the concatenated text of the element and all its descendants, not
                // just its direct text.
                header.Par0 = element.Value;
            }

            // If TE is absent, all Par1 fields stay null; TCE and H below behave the same way for
            // their own fields.
            XElement TE = rootElement.Element("TE");

            if (TE != null)
            {
                if ((element = TE.Element("TE01")) != null)
                {
                    header.Par1Name = element.Value;
                }
                if ((element = TE.Element("TE02")) != null)
                {
                    header.Par1Street = element.Value;
                }
                if ((element = TE.Element("TE03")) != null)
                {
                    header.Par1PostCode = element.Value;
                }
                if ((element = TE.Element("TE04")) != null)
                {
                    header.Par1City = element.Value;
                }
                if ((element = TE.Element("TE05")) != null)
                {
                    header.Par1State = element.Value;
                }
            }

            XElement TCE = rootElement.Element("TCE");

            if (TCE != null)
            {
                if ((element = TCE.Element("TCE01")) != null)
                {
                    header.Par2Name = element.Value;
                }
                if ((element = TCE.Element("TCE02")) != null)
                {
                    header.Par2Street = element.Value;
                }
                if ((element = TCE.Element("TCE03")) != null)
                {
                    header.Par2PostCode = element.Value;
                }
                if ((element = TCE.Element("TCE04")) != null)
                {
                    header.Par2City = element.Value;
                }
                if ((element = TCE.Element("TCE05")) != null)
                {
                    header.Par2State = element.Value;
                }
            }

            XElement H = rootElement.Element("H");

            if (H != null)
            {
                if ((element = H.Element("IMODGD5NAME")) != null)
                {
                    header.IMODGD5NAME = element.Value;
                }
                if ((element = H.Element("IMODGD5PLACE")) != null)
                {
                    header.IMODGD5PLACE = element.Value;
                }
                if ((element = H.Element("IMODGD5SIGNATURE")) != null)
                {
                    header.IMODGD5SIGNATURE = element.Value;
                }
                if ((element = H.Element("IMODGD6SHIP")) != null)
                {
                    header.IMODGD6SHIP = element.Value;
                }
                if ((element = H.Element("IMODGD6PORT")) != null)
                {
                    header.IMODGD6PORT = element.Value;
                }
                if ((element = H.Element("IMODGD7")) != null)
                {
                    header.IMODGD7 = element.Value;
                }
                if ((element = H.Element("IMODGD8")) != null)
                {
                    header.IMODGD8 = element.Value;
                }
                if ((element = H.Element("IMODGD11NAME")) != null)
                {
                    header.IMODGD11NAME = element.Value;
                }
                if ((element = H.Element("IMODGD11PLACE")) != null)
                {
                    header.IMODGD11PLACE = element.Value;
                }
                if ((element = H.Element("IMODGD11SIGNATURE")) != null)
                {
                    header.IMODGD11SIGNATURE = element.Value;
                }
                if ((element = H.Element("IMODGD9A")) != null)
                {
                    // This is an exact string comparison: "0" leaves the field null, while "1",
                    // "00", " 0" or an empty element such as <IMODGD9A/> (Value "") all produce
                    // "X".
                    if (element.Value != "0")
                        header.IMODGD9A = "X";
                }
                if ((element = H.Element("IMODGD9B")) != null)
                {
                    if (element.Value != "0")
                        header.IMODGD9B = "X";
                }
                if ((element = H.Element("IMODGD9C")) != null)
                {
                    if (element.Value != "0")
                        header.IMODGD9C = "X";
                }
                if ((element = H.Element("IMODGD9D")) != null)
                {
                    if (element.Value != "0")
                        header.IMODGD9D = "X";
                }
                if ((element = H.Element("IMODGD9E")) != null)
                {
                    if (element.Value != "0")
                        header.IMODGD9E = "X";
                }
            }

            // When several PRE elements exist, only the first one in document order feeds the
            // Par16 fields; the rest are ignored.
            if (rootElement.Elements("PRE").Count() > 0)
            {
                XElement PRE = rootElement.Elements("PRE").First();
             
                if (PRE != null)
                {
                    if ((element = PRE.Element("PRE01")) != null)
                    {
                        header.Par16Name = element.Value;
                    }
                    if ((element = PRE.Element("PRE02")) != null)
                    {
                        header.Par16Street = element.Value;
                    }
                    if ((element = PRE.Element("PRE03")) != null)
                    {
                        header.Par16PostCode = element.Value;
                    }
                    if ((element = PRE.Element("PRE04")) != null)
                    {
                        header.Par16City = element.Value;
                    }
                    if ((element = PRE.Element("PRE05")) != null)
                    {
                        header.Par16State = element.Value;
                    }
                }
            }



            return header;
        }


        /// <summary>
        /// Walks the G children in document order, starting a new page at every multiple of eight
        /// and placing each row in slot rowNumber % 8; with no G elements it returns an empty list,
        /// so Pages ends up empty rather than null.
        /// </summary>
        private List<ReportIMODGDDetailPageModel> PrepareDetailData(XElement rootElement, ReportIMODGDHeaderModel header)
        {
            List<ReportIMODGDDetailPageModel> pages = new List<ReportIMODGDDetailPageModel>();
            ReportIMODGDDetailPageModel page = null;
            var items = rootElement.Elements("G");
            int rowNumber = 0;
            foreach (XElement detailRow in items)
            {

                // Index 0 always creates a page, so page is never null when GetNewDetailRow is
                // called; for example, index 8 starts page two in item1, and index 11 lands in
                // item4 of page two.
                if (rowNumber % 8 == 0)
                {
                    page = new ReportIMODGDDetailPageModel();
                    page.Header = header;
                    pages.Add(page);
                }
                // The item returned here is the same object now stored in the page slot, so
                // ProcessDetailRow fills the page's row directly.
                ReportIMODGDDetailItem detail = GetNewDetailRow((rowNumber % 8), page);
                ProcessDetailRow(detailRow, detail);
                rowNumber++;
            }

            return pages;
        }

        /// <summary>
        /// Creates a fresh item, stores it in the slot that matches the zero-based index and
        /// returns it; the caller only passes values 0 to 7, and any other value returns null
        /// without touching the page.
        /// </summary>
        private ReportIMODGDDetailItem GetNewDetailRow(int rowNumber, ReportIMODGDDetailPageModel detail)
        {
            switch (rowNumber)
            {
                case 0:
                    return detail.item1 = new ReportIMODGDDetailItem();
                case 1:
                    return detail.item2 = new ReportIMODGDDetailItem();
                case 2:
                    return detail.item3 = new ReportIMODGDDetailItem();
                case 3:
                    return detail.item4 = new ReportIMODGDDetailItem();
                case 4:
                    return detail.item5 = new ReportIMODGDDetailItem();
                case 5:
                    return detail.item6 = new ReportIMODGDDetailItem();
                case 6:
                    return detail.item7 = new ReportIMODGDDetailItem();
                case 7:
                    return detail.item8 = new ReportIMODGDDetailItem();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps G04 to Par6, G06 to Par11, G10 to Par10 and G12 to Par12; the property numbers do
        /// not follow the element order, so check this mapping before renaming anything.
        /// </summary>
        private void ProcessDetailRow(XElement detailNode, ReportIMODGDDetailItem detailRow)
        {
            XElement element;
    
            if ((element = detailNode.Element("G04")) != null)
            {
                detailRow.Par6 = element.Value;
            }
            if ((element = detailNode.Element("G06")) != null)
            {
                // The decimal fields take the result of ParseDecimal on the raw element text; what
                // that helper returns for empty or non-numeric text depends on its own code.
                detailRow.Par11 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detailNode.Element("G10")) != null)
            {
                detailRow.Par10 = element.Value;
            }
            if ((element = detailNode.Element("G12")) != null)
            {
                detailRow.Par12 = ReportUtils.ReportUtils.ParseDecimal(element.Value);
            }

        }


    }

    /// <summary>
    /// The explicit values 0 to 4 keep each member's number fixed even if the members are reordered
    /// or new ones are inserted.
    /// </summary>
    public enum ReportTypes
    {
        Complete = 0,
        ForSender = 1,
        ForReceiver = 2,
        ForTransporter = 3,
        General = 4
    }
}
