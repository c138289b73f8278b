/*
 * Turns an XML string into report data: one header object and a list of pages, each page holding
 * up to eight detail rows. The string constructor runs PrepareData, which parses the XML, then
 * builds the header from fixed groups of child elements of the root. It then splits the root's G
 * elements into consecutive pages of eight. Every page refers to the same header instance. A value
 * is copied only when its element exists, so missing elements leave nulls rather than raising
 * errors.
 */
using DevExpress.XtraReports.UI;
using ZallaDor.Shared;
using ZallaDor.Reports;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.CMRReport
{
    public enum ReportTypes
    {
        Complete,
        ForSender,
        ForReceiver,
        ForTransporter,
        General
    }
    /// <summary>
    /// One detail row, filled by ProcessDetailRow from a single G element. Par6 and Par10 hold raw
    /// text, while Par11 and Par12 hold converted numbers. Each stays null when its source element
    /// is missing.
    /// </summary>
    public class CMRReportDetailItem
    {
        public string Par6 { get; set; }
        public string Par10 { get; set; }
        public decimal? Par11 { get; set; }
        public decimal? Par12 { get; set; }
    }
    /// <summary>
    /// A page has a fixed set of eight row slots filled in order. On the last page, slots past the
    /// final G element stay null. For example, with 10 G elements the second page has item1 and
    /// item2 set and item3 to item8 null.
    /// </summary>
    public class CMRReportDetailPageModel
    {
        /// <summary>
        /// Points at the single header object built in PrepareData, not a copy for this page.
        /// </summary>
        public CMRReportHeaderModel Header { get; set; }
        public CMRReportDetailItem item1 { get; set; }
        public CMRReportDetailItem item2 { get; set; }
        public CMRReportDetailItem item3 { get; set; }
        public CMRReportDetailItem item4 { get; set; }
        public CMRReportDetailItem item5 { get; set; }
        public CMRReportDetailItem item6 { get; set; }
        public CMRReportDetailItem item7 { get; set; }
        public CMRReportDetailItem item8 { get; set; }
    }
    public class CMRReportModel
    {
        #region Constructors and Destructors...

        /// <summary>
        /// Leaves Pages null, so callers using this constructor must assign Pages before reading
        /// it.
        /// </summary>
        public CMRReportModel()
        {
        }


        /// <summary>
        /// XElement.Parse throws XmlException for malformed text, and that exception leaves this
        /// constructor unhandled.
        /// </summary>
        public CMRReportModel(string xmlData)
        {
            PrepareData(xmlData);
        }

        #endregion

        #region Methods...

        /// <summary>
        /// The header must be built before the pages, because PrepareDetailData stores the header
        /// reference on each new page.
        /// </summary>
        private void PrepareData(string xmlData)
        {
            XElement root = XElement.Parse(xmlData);

            var Header = PrepareHeaderData(root);

            
            // Replaces any earlier Pages list. With no G elements this stays an empty list rather
            // than null.
            Pages = new List<CMRReportDetailPageModel>();

            Pages.AddRange(PrepareDetailData(root, Header));            
        }               

        /// <summary>
        /// Each group is looked up with Element, which returns only the first direct child with
        /// that exact, case-sensitive name, so repeated groups are ignored. PRE and QSPV are the
        /// exceptions and read up to two occurrences. A group missing from the root skips all of
        /// its fields.
        /// </summary>
        private CMRReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            var hModel = new CMRReportHeaderModel();

            XElement element;

            // Assigns and null-checks in one expression. The same pattern repeats for every field
            // below.
            if ((element = rootElement.Element("EvidencniCislo")) != null)
            {
                hModel.Par0 = element.Value;
            }

            var teElement = rootElement.Element("TE");
            if (teElement != null)
            {
                if ((element = teElement.Element("TE01")) != null)
                {
                    hModel.Par1Name = element.Value;
                }

                if ((element = teElement.Element("TE02")) != null)
                {
                    hModel.Par1Street = element.Value;
                }

                if ((element = teElement.Element("TE03")) != null)
                {
                    hModel.Par1PostCode = element.Value;
                }

                if ((element = teElement.Element("TE04")) != null)
                {
                    hModel.Par1City = element.Value;
                }

                if ((element = teElement.Element("TE05")) != null)
                {
                    hModel.Par1State = element.Value;
                }
            }


            var tceElement = rootElement.Element("TCE");
            if (tceElement != null)
            {
                if ((element = tceElement.Element("TCE01")) != null)
                {
                    hModel.Par2Name = element.Value;
                }

                if ((element = tceElement.Element("TCE02")) != null)
                {
                    hModel.Par2Street = element.Value;
                }

                if ((element = tceElement.Element("TCE03")) != null)
                {
                    hModel.Par2PostCode = element.Value;
                }

                if ((element = tceElement.Element("TCE04")) != null)
                {
                    hModel.Par2City = element.Value;
                }

                if ((element = tceElement.Element("TCE05")) != null)
                {
                    hModel.Par2State = element.Value;
                }
            }

            var mvElement = rootElement.Element("MV");
            if (mvElement != null)
            {
                if ((element = mvElement.Element("MV01")) != null)
                {
                    hModel.Par3Place = element.Value;
                }

                if ((element = mvElement.Element("MV02")) != null)
                {
                    hModel.Par3State = element.Value;
                }
            }

            var mnElement = rootElement.Element("MN");
            if (mnElement != null)
            {
                if ((element = mnElement.Element("MN01")) != null)
                {
                    hModel.Par4Place = element.Value;
                }

                if ((element = mnElement.Element("MN02")) != null)
                {
                    hModel.Par4State = element.Value;
                }

                if ((element = mnElement.Element("MN03")) != null)
                {
                    hModel.Par4Date = element.Value;
                }
            }

            // The H group feeds several unrelated header fields, each matched by its child name:
            // H05 to Par5, H13 to Par13, and so on.
            var hElement = rootElement.Element("H");
            if (hElement != null)
            {
                if ((element = hElement.Element("H05")) != null)
                {
                    hModel.Par5 = element.Value;
                }

                if ((element = hElement.Element("H13")) != null)
                {
                    hModel.Par13 = element.Value;
                }

                if ((element = hElement.Element("H18")) != null)
                {
                    hModel.Par18 = element.Value;
                }

                if ((element = hElement.Element("H27")) != null)
                {
                    hModel.Par27 = element.Value;
                }

                if ((element = hElement.Element("H28")) != null)
                {
                    hModel.Par28 = element.Value;
                }

                if ((element = hElement.Element("H29")) != null)
                {
                    hModel.Par29 = element.Value;
                }

                if ((element = hElement.Element("H30")) != null)
                {
                    hModel.Par30 = element.Value;
                }

                if ((element = hElement.Element("H31")) != null)
                {
                    hModel.Par31 = element.Value;
                }
            }

            // Only DODP01, DODP02, DODP10 and DODP11 are read. Other DODP children are ignored.
            var dodpElement = rootElement.Element("DODP");
            if (dodpElement != null)
            {
                if ((element = dodpElement.Element("DODP01")) != null)
                {
                    hModel.Par15a = element.Value;
                }

                if ((element = dodpElement.Element("DODP02")) != null)
                {
                    hModel.Par15b = element.Value;
                }

                if ((element = dodpElement.Element("DODP10")) != null)
                {
                    hModel.Par15c = element.Value;
                }

                if ((element = dodpElement.Element("DODP11")) != null)
                {
                    hModel.Par15d = element.Value;
                }
            }

            // Elements returns a lazy query, so each Count() and First() call below walks the
            // root's children again. Only the first two PRE elements are used, and a third or
            // later one is ignored.
            var preElements = rootElement.Elements("PRE");
            if (preElements.Count() > 0)
            {
                var preElement = rootElement.Elements("PRE").First();
                if (preElement != null)
                {
                    if ((element = preElement.Element("PRE01")) != null)
                    {
                        hModel.Par16Name = element.Value;
                    }

                    if ((element = preElement.Element("PRE02")) != null)
                    {
                        hModel.Par16Street = element.Value;
                    }

                    if ((element = preElement.Element("PRE03")) != null)
                    {
                        hModel.Par16PostCode = element.Value;
                    }

                    if ((element = preElement.Element("PRE04")) != null)
                    {
                        hModel.Par16City = element.Value;
                    }

                    if ((element = preElement.Element("PRE05")) != null)
                    {
                        hModel.Par16State = element.Value;
                    }
                }

                // The second PRE element is reached by skipping the first. This runs only when at
                // least two exist, so First() has an element to return.
                if (preElements.Count() > 1)
                {
                    preElement = rootElement.Elements("PRE").Skip(1).First();
                    if (preElement != null)
                    {
                        if ((element = preElement.Element("PRE01")) != null)
                        {
                            hModel.Par17Name = element.Value;
                        }

                        if ((element = preElement.Element("PRE02")) != null)
                        {
                            hModel.Par17Street = element.Value;
                        }

                        if ((element = preElement.Element("PRE03")) != null)
                        {
                            hModel.Par17PostCode = element.Value;
                        }

                        if ((element = preElement.Element("PRE04")) != null)
                        {
                            hModel.Par17City = element.Value;
                        }

                        if ((element = preElement.Element("PRE05")) != null)
                        {
                            hModel.Par17State = element.Value;
                        }
                    }
                }
            }

            var vystElement = rootElement.Element("VYST");
            if (vystElement != null)
            {
                if ((element = vystElement.Element("VYST01")) != null)
                {
                    hModel.Par21a = element.Value;
                }

                if ((element = vystElement.Element("VYST02")) != null)
                {
                    hModel.Par21b = element.Value;
                }
            }

            // Handled like PRE: the first QSPV fills the "a" fields, the second fills the "b"
            // fields, and any later ones are ignored.
            var qspvElements = rootElement.Elements("QSPV");
            if (qspvElements.Count() > 0)
            {
                var qspvElement = rootElement.Elements("QSPV").First();
                if (qspvElement != null)
                {
                    if ((element = qspvElement.Element("QSPV01")) != null)
                    {
                        hModel.Par25a = element.Value;
                    }

                    if ((element = qspvElement.Element("QSPV10")) != null)
                    {
                        hModel.Par26a = element.Value;
                    }
                }

                if (qspvElements.Count() > 1)
                {
                    qspvElement = rootElement.Elements("QSPV").Skip(1).First();
                    if (qspvElement != null)
                    {
                        if ((element = qspvElement.Element("QSPV01")) != null)
                        {
                            hModel.Par25b = element.Value;
                        }

                        if ((element = qspvElement.Element("QSPV10")) != null)
                        {
                            hModel.Par26b = element.Value;
                        }
                    }
                }
            }
            return hModel;
        }

        /// <summary>
        /// Pages are cut every eight G elements in document order. For example, 17 G elements give
        /// i values 0 to 16, and new pages start at i = 0, 8 and 16. That makes three pages, with
        /// the last page holding only item1. Zero G elements return an empty list.
        /// </summary>
        private List<CMRReportDetailPageModel> PrepareDetailData(XElement rootElement, CMRReportHeaderModel header)
        {
            var resultPages = new List<CMRReportDetailPageModel>();

            CMRReportDetailPageModel currentPage = null;

            var gElements = rootElement.Elements("G");

            int i = 0;

            foreach (var gElement in gElements)
            {
                // This is true on the first iteration (i = 0), so currentPage is never null when
                // GetNewDetailRow uses it.
                if (i % 8 == 0)
                {
                    currentPage = new CMRReportDetailPageModel();
                    currentPage.Header = header;
                    resultPages.Add(currentPage);
                }

                // i % 8 always lies between 0 and 7 here, so the row lands in slot item1 to item8
                // of the current page.
                var row = GetNewDetailRow(i % 8, currentPage);
                ProcessDetailRow(gElement, row);
                i++;
            }

            return resultPages;
        }

        /// <summary>
        /// Creates a fresh row, stores it in the slot matching rowNumber, and returns that same
        /// object. The caller fills it in place, and the page sees the values through the stored
        /// reference. For example, rowNumber 2 sets item3.
        /// </summary>
        private CMRReportDetailItem GetNewDetailRow(int rowNumber, CMRReportDetailPageModel detail)
        {
            switch (rowNumber)
            {                
                case 0:
                    // The assignment expression evaluates to the new object, which is both stored
                    // in the slot and returned.
                    return detail.item1 = new CMRReportDetailItem();
                case 1:
                    return detail.item2 = new CMRReportDetailItem();
                case 2:
                    return detail.item3 = new CMRReportDetailItem();
                case 3:
                    return detail.item4 = new CMRReportDetailItem();
                case 4:
                    return detail.item5 = new CMRReportDetailItem();
                case 5:
                    return detail.item6 = new CMRReportDetailItem();
                case 6:
                    return detail.item7 = new CMRReportDetailItem();
                case 7:
                    return detail.item8 = new CMRReportDetailItem();                
                default:
                    return null;
            }
        }

        /// <summary>
        /// Copies four child values of one G element into the row. The source and target numbers
        /// differ: G04 feeds Par6, G06 feeds Par11, G10 feeds Par10 and G12 feeds Par12.
        /// </summary>
        private void ProcessDetailRow(XElement detailNode, CMRReportDetailItem detailRow)
        {
            XElement element;

            if ((element = detailNode.Element("G04")) != null)
            {
                detailRow.Par6 = element.Value;
            }

            if ((element = detailNode.Element("G06")) != null)
            {
                // The text is converted with the ParseDecimal extension. When G06 is absent, Par11
                // stays null.
                detailRow.Par11 = element.Value.ParseDecimal();
            }

            if ((element = detailNode.Element("G10")) != null)
            {
                detailRow.Par10 = element.Value;
            }

            if ((element = detailNode.Element("G12")) != null)
            {
                detailRow.Par12 = element.Value.ParseDecimal();
            }
        }

        #endregion

        #region Properties...

        /// <summary>
        /// Set by PrepareData when the XML constructor runs. Each page carries both its rows and
        /// the shared header.
        /// </summary>
        public List<CMRReportDetailPageModel> Pages { get; set; }

        #endregion
    }
}
