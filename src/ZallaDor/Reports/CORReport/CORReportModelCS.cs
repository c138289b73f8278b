/*
 * Parses an XML string into a report model made of one shared header and a list of items. The
 * header is built from the root's direct TE, TCE and H children, and each direct G child becomes
 * one item. Every item then points at that same header instance. PrepareDetailData also fills the
 * header's Par3A from the first G element, after the header itself has been built. Any element
 * that is absent leaves its property null, so consumers must allow for nulls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.CORReport
{
    /// <summary>
    /// Holds the values from the TE, TCE and H sections, plus the first G element's G21, for one
    /// parse; the TE and TCE address blocks use the same layout.
    /// </summary>
    public class CORReportHeaderModel
    {
        public string Par1Name { get; set; }
        public string Par1Street { get; set; }
        /// <summary>
        /// Holds TE03 and TE04 joined by two spaces, for example "1234" and "Town" give "1234
        /// Town"; if only TE04 exists the result starts with the two spaces.
        /// </summary>
        public string Par1PostCodeCity { get; set; }
        public string Par1State { get; set; }

        public string Par1EORI { get; set; }

        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }

        /// <summary>
        /// Filled in PrepareDetailData from G21 of the first G element, not from the header
        /// sections.
        /// </summary>
        public string Par3A { get; set; }

        public string Par3B { get; set; }

        public string Par4A { get; set; }

        /// <summary>
        /// Read from H06.
        /// </summary>
        public string Par4B { get; set; }
        public string Par5 { get; set; }

        /// <summary>
        /// Back01 to Back05 come from HB0001 to HB0005 in the H section.
        /// </summary>
        public string Back01 { get; set; }
        public string Back02 { get; set; }
        public string Back03 { get; set; }
        public string Back04 { get; set; }
        public string Back05 { get; set; }

        /// <summary>
        /// BackA1 to BackA5 come from HB0101 to HB0105.
        /// </summary>
        public string BackA1 { get; set; }

        public string BackA2 { get; set; }

        public string BackA3 { get; set; }

        public string BackA4 { get; set; }
        public string BackA5 { get; set; }

        /// <summary>
        /// BackB1 to BackB5 come from HB0201 to HB0205.
        /// </summary>
        public string BackB1 { get; set; }

        public string BackB2 { get; set; }

        public string BackB3 { get; set; }

        public string BackB4 { get; set; }
        public string BackB5 { get; set; }
        public string BackC { get; set; }
    }

    public class CORReportItemModel
    {
        /// <summary>
        /// Every item from one parse references the same header object, so a change made through
        /// one item is seen by all of them.
        /// </summary>
        public CORReportHeaderModel Header { get; set; }
        /// <summary>
        /// Par6A, Par6B and Par7 come from the G element's G01, G04 and G26 children.
        /// </summary>
        public string Par6A { get; set; }
        public string Par6B { get; set; }
        public string Par7 { get; set; }
    }

    public class CORReportModel
    {
        #region Properties

        /// <summary>
        /// Follows the document order of the G elements, and is an empty list when there are none.
        /// </summary>
        public List<CORReportItemModel> Items { get; set; }
        #endregion

        /// <summary>
        /// Leaves Items null until a caller assigns it.
        /// </summary>
        public CORReportModel()
        {
        }

        public CORReportModel(string xmlData)
        {
            // XElement.Parse throws on malformed XML, so no partially filled model is returned
            // from this constructor.
            PrepareData(xmlData);
        }

        private void PrepareData(string xmlData)
        {
            XElement rootElement = XElement.Parse(xmlData);
            // The header is built before the items because PrepareDetailData both completes it
            // (Par3A) and attaches it to each item.
            var header = PrepareHeaderData(rootElement);
            Items = new List<CORReportItemModel>();
            Items.AddRange(PrepareDetailData(rootElement, header));
        }

        /// <summary>
        /// Element returns only the first direct child with a given name, so duplicate tags after
        /// the first are ignored and deeper nesting is not searched. Value concatenates all
        /// descendant text, so an element that is present but empty yields "" rather than null.
        /// </summary>
        private CORReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            CORReportHeaderModel model = new CORReportHeaderModel();
            XElement element;

            XElement TE = rootElement.Element("TE");
            if (TE != null)
            {
                if ((element = TE.Element("TE01")) != null)
                {
                    model.Par1Name = element.Value;
                }
                if ((element = TE.Element("TE02")) != null)
                {
                    model.Par1Street = element.Value;
                }
                if ((element = TE.Element("TE03")) != null)
                {
                    model.Par1PostCodeCity = element.Value;
                }
                if ((element = TE.Element("TE04")) != null)
                {
                    // The join always prepends the existing value, including when it is null,
                    // which string concatenation treats as empty.
                    model.Par1PostCodeCity = model.Par1PostCodeCity + "  " + element.Value;
                }
                if ((element = TE.Element("TE05")) != null)
                {
                    model.Par1State = element.Value;
                }
            }

            XElement TCE = rootElement.Element("TCE");
            if (TCE != null)
            {
                if ((element = TCE.Element("TCE01")) != null)
                {
                    model.Par2Name = element.Value;
                }
                if ((element = TCE.Element("TCE02")) != null)
                {
                    model.Par2Street = element.Value;
                }
                if ((element = TCE.Element("TCE03")) != null)
                {
                    model.Par2PostCodeCity = element.Value;
                }
                if ((element = TCE.Element("TCE04")) != null)
                {
                    // Builds Par2PostCodeCity the same way as Par1PostCodeCity, joining TCE03 and
                    // TCE04 with two spaces.
                    model.Par2PostCodeCity = model.Par2PostCodeCity + "  " + element.Value;
                }
                if ((element = TCE.Element("TCE05")) != null)
                {
                    model.Par2State = element.Value;
                }
            }

            XElement H = rootElement.Element("H");
            if (H != null)
            {

                if ((element = H.Element("H06")) != null)
                {
                    model.Par4B = element.Value;
                }
                if ((element = H.Element("HB0001")) != null)
                {
                    model.Back01 = element.Value;
                }
                if ((element = H.Element("HB0002")) != null)
                {
                    model.Back02 = element.Value;
                }
                if ((element = H.Element("HB0003")) != null)
                {
                    model.Back03 = element.Value;
                }
                if ((element = H.Element("HB0004")) != null)
                {
                    model.Back04 = element.Value;
                }
                if ((element = H.Element("HB0005")) != null)
                {
                    model.Back05 = element.Value;
                }
                if ((element = H.Element("HB0101")) != null)
                {
                    model.BackA1 = element.Value;
                }
                if ((element = H.Element("HB0102")) != null)
                {
                    model.BackA2 = element.Value;
                }
                if ((element = H.Element("HB0103")) != null)
                {
                    model.BackA3 = element.Value;
                }
                if ((element = H.Element("HB0104")) != null)
                {
                    model.BackA4 = element.Value;
                }
                if ((element = H.Element("HB0105")) != null)
                {
                    model.BackA5 = element.Value;
                }
                if ((element = H.Element("HB0201")) != null)
                {
                    model.BackB1 = element.Value;
                }
                if ((element = H.Element("HB0202")) != null)
                {
                    model.BackB2 = element.Value;
                }
                if ((element = H.Element("HB0203")) != null)
                {
                    model.BackB3 = element.Value;
                }
                if ((element = H.Element("HB0204")) != null)
                {
                    model.BackB4 = element.Value;
                }
                if ((element = H.Element("HB0205")) != null)
                {
                    model.BackB5 = element.Value;
                }
            }
            return model;
        }

        private List<CORReportItemModel> PrepareDetailData(XElement rootElement, CORReportHeaderModel header)
        {
            List<CORReportItemModel> items = new List<CORReportItemModel>();

            // This is a lazy query over direct children, so it is walked once by FirstOrDefault
            // and again by the loop.
            var allItems = rootElement.Elements("G");

            XElement element;
            var firstItem = allItems.FirstOrDefault();
            // G21 is taken only from the first G element; G21 values in later G elements are
            // ignored.
            if (firstItem != null && (element = firstItem.Element("G21")) != null)
            {
                header.Par3A = element.Value;
            }
            foreach (var itemRootNode in allItems)
            {
                var item = GetItem(itemRootNode);
                // Assigns the shared instance rather than a copy, so every item carries the same
                // header values.
                item.Header = header;
                items.Add(item);
            }
            return items;
        }

        /// <summary>
        /// Builds one item from a single G element; a missing child leaves its property null, and
        /// the caller sets Header.
        /// </summary>
        private CORReportItemModel GetItem(XElement itemRootNode)
        {
            CORReportItemModel item = new CORReportItemModel();
            XElement Node = itemRootNode;
            XElement element;
            if ((element = itemRootNode.Element("G01")) != null)
            {
                item.Par6A = element.Value;
            }

            if ((element = Node.Element("G04")) != null)
            {
                item.Par6B = element.Value;
            }

            if ((element = Node.Element("G26")) != null)
            {
                item.Par7 = element.Value;
            }
            return item;
        }
    }
}
