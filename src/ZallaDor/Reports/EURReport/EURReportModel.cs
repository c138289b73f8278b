/*
 * Turns an XML string into report data: one header object and a list of item rows. The string
 * constructor parses the XML, builds the header from the root's TE, TCE, H and Poznamka children,
 * then creates one item per G child, and every item points at that same header instance. Missing
 * elements simply leave the matching property null. Malformed XML, or date text that is too short
 * or invalid, throws out of the constructor.
 */
using System.Collections.Generic;
using System.Xml.Linq;
using System;

namespace ZallaDor.Reports.EURReport
{
    /// <summary>
    /// Holds the header values as display-ready strings filled by PrepareHeaderData. The date
    /// properties are already reformatted to dd.MM.yyyy when set.
    /// </summary>
    public class EURReportHeaderModel
    {
        public string Par1Name { get; set; }
        public string Par1Street { get; set; }
        public string Par1PostCodeCity { get; set; }
        public string Par1State { get; set; }
        public string Par1EORI { get; set; }
        public string Par2A { get; set; }
        public string Par2B { get; set; }
        public string Par3Name { get; set; }
        public string Par3Street { get; set; }
        public string Par3PostCodeCity { get; set; }
        public string Par3State { get; set; }
        public string Par3EORI { get; set; }
        public string Par4 { get; set; }
        public string Par5 { get; set; }
        public string Par6 { get; set; }
        public string Par7 { get; set; }
        public string Par12Misto { get; set; }
        public string Par12Datum { get; set; }
        public string Back01 { get; set; }
        public string Back02 { get; set; }
        public string Back03 { get; set; }
        public string Back04 { get; set; }
        public string Back05 { get; set; }
        public string BackA1 { get; set; }
        public string BackA2 { get; set; }
        public string BackA3 { get; set; }
        public string BackA4 { get; set; }
        public string BackA5 { get; set; }
        public string BackB1 { get; set; }
        public string BackB2 { get; set; }
        public string BackB3 { get; set; }
        public string BackB4 { get; set; }
        public string BackB5 { get; set; }
        public string BackC { get; set; }
        public string Par2Cislo { get; set; }
        public string Par2Datum { get; set; }
    }

    /// <summary>
    /// Header is shared by reference across all items of one report, so changing a header property
    /// through one item changes it for every item.
    /// </summary>
    public class EURReportItemModel
    {
        public EURReportHeaderModel Header { get; set; }
        public string Par8A { get; set; }
        public string Par8 { get; set; }
        public string Par9 { get; set; }
        public string Par10 { get; set; }
    }

    public class EURReportModel
    {
        /// <summary>
        /// Leaves Items null, so a caller using this constructor must assign Items itself.
        /// </summary>
        public EURReportModel()
        {
        }

        /// <summary>
        /// All parsing happens here, so XmlException from the parse and FormatException or
        /// ArgumentOutOfRangeException from date handling surface from the constructor.
        /// </summary>
        public EURReportModel(string xmlData)
        {
            PrepareData(xmlData);
        }

        /// <summary>
        /// Holds one entry per G element, in document order, and is an empty list when the root has
        /// no G children.
        /// </summary>
        public List<EURReportItemModel> Items { get; set; }

        private void PrepareData(string xmlData)
        {
            // All later lookups use plain names on direct children of this root, so elements in an
            // XML namespace or nested deeper would not be found.
            var rootElement = System.Xml.Linq.XElement.Parse(xmlData);

            // The header is built first so the single instance can be handed to every item.
            var header = PrepareHeaderData(rootElement);
            Items = new List<EURReportItemModel>();
            Items.AddRange(PrepareDetailData(rootElement, header));
        }

        private EURReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            EURReportHeaderModel result = new EURReportHeaderModel();
            XElement element;

            // If the TE section is absent, all Par1 properties stay null.
            var mainNode = rootElement.Element("TE");
            if (mainNode != null)
            {
                if ((element = mainNode.Element("TE01")) != null) result.Par1Name = element.Value;
                if ((element = mainNode.Element("TE02")) != null) result.Par1Street = element.Value;
                if ((element = mainNode.Element("TE03")) != null) result.Par1PostCodeCity = element.Value;
                // Appends with two spaces, so TE03 "110 00" and TE04 "Praha" give "110 00  Praha".
                // If TE03 is missing, null plus the text gives "  Praha".
                if ((element = mainNode.Element("TE04")) != null) result.Par1PostCodeCity += "  " + element.Value;
                if ((element = mainNode.Element("TE05")) != null) result.Par1State = element.Value;
            }

            mainNode = rootElement.Element("TCE");
            if (mainNode != null)
            {
                if ((element = mainNode.Element("TCE01")) != null) result.Par3Name = element.Value;
                if ((element = mainNode.Element("TCE02")) != null) result.Par3Street = element.Value;
                if ((element = mainNode.Element("TCE03")) != null) result.Par3PostCodeCity = element.Value;
                if ((element = mainNode.Element("TCE04")) != null) result.Par3PostCodeCity += "  " + element.Value;
                if ((element = mainNode.Element("TCE05")) != null) result.Par3State = element.Value;
            }

            // Only direct children of H are read here. Poznamka is read from the root itself, not
            // from H.
            mainNode = rootElement.Element("H");
            if (mainNode != null)
            {
                if ((element = mainNode.Element("H02A")) != null) result.Par2A = element.Value;
                if ((element = mainNode.Element("H02B")) != null) result.Par2B = element.Value;
                if ((element = mainNode.Element("H04")) != null) result.Par4 = element.Value;
                if ((element = mainNode.Element("H05")) != null) result.Par5 = element.Value;
                if ((element = mainNode.Element("H06")) != null) result.Par6 = element.Value;
                if ((element = mainNode.Element("H12M")) != null) result.Par12Misto = element.Value;
                // Only the first 8 characters are parsed as yyyyMMdd, so trailing text such as a
                // time is ignored. Fewer than 8 characters throws ArgumentOutOfRangeException, and
                // non-date digits throw FormatException.
                if ((element = mainNode.Element("H12D")) != null) result.Par12Datum = DateTime.ParseExact(element.Value.Substring(0, 8), "yyyyMMdd", null).ToString("dd.MM.yyyy");
                if ((element = mainNode.Element("HB0001")) != null) result.Back01 = element.Value;
                if ((element = mainNode.Element("HB0002")) != null) result.Back02 = element.Value;
                if ((element = mainNode.Element("HB0003")) != null) result.Back03 = element.Value;
                if ((element = mainNode.Element("HB0004")) != null) result.Back04 = element.Value;
                if ((element = mainNode.Element("HB0005")) != null) result.Back05 = element.Value;
                if ((element = mainNode.Element("HB0101")) != null) result.BackA1 = element.Value;
                if ((element = mainNode.Element("HB0102")) != null) result.BackA2 = element.Value;
                if ((element = mainNode.Element("HB0103")) != null) result.BackA3 = element.Value;
                if ((element = mainNode.Element("HB0104")) != null) result.BackA4 = element.Value;
                if ((element = mainNode.Element("HB0105")) != null) result.BackA5 = element.Value;
                if ((element = mainNode.Element("HB0201")) != null) result.BackB1 = element.Value;
                if ((element = mainNode.Element("HB0202")) != null) result.BackB2 = element.Value;
                if ((element = mainNode.Element("HB0203")) != null) result.BackB3 = element.Value;
                if ((element = mainNode.Element("HB0204")) != null) result.BackB4 = element.Value;
                if ((element = mainNode.Element("HB0205")) != null) result.BackB5 = element.Value;
                if ((element = mainNode.Element("HATR02N")) != null) result.Par2Cislo = element.Value;
                // Uses the same 8-character yyyyMMdd rule and the same exceptions as the other
                // date field.
                if ((element = mainNode.Element("HATR02D")) != null) result.Par2Datum = DateTime.ParseExact(element.Value.Substring(0, 8), "yyyyMMdd", null).ToString("dd.MM.yyyy");
            }

            if ((element = rootElement.Element("Poznamka")) != null) result.Par7 = element.Value;

            // Never null. With both parts missing it is two spaces, and with only Par12Misto "X"
            // it is "X  ".
            result.BackC = string.Format("{0}  {1}", result.Par12Misto ?? "", result.Par12Datum ?? "");

            return result;
        }

        /// <summary>
        /// Only direct G children of the root become items, and each item gets the same header
        /// reference.
        /// </summary>
        private List<EURReportItemModel> PrepareDetailData(System.Xml.Linq.XElement rootElement, EURReportHeaderModel header)
        {
            List<EURReportItemModel> result = new List<EURReportItemModel>();

            var itemNodes = rootElement.Elements("G");
            foreach (var itemNode in itemNodes)
            {
                var item = GetItem(itemNode);
                item.Header = header;
                result.Add(item);
            }
            return result;
        }

        private EURReportItemModel GetItem(XElement itemRootNode)
        {
            EURReportItemModel result = new EURReportItemModel();

            // node is the same element as itemRootNode, so lookups through either name behave
            // identically.
            var node = itemRootNode;
            XElement element;

            if ((element = itemRootNode.Element("G01")) != null) result.Par8A = element.Value;
            if ((element = node.Element("G04")) != null) result.Par8 = element.Value;
            // Adds a unit suffix, so "12.5" becomes "12.5 kg" and an empty G09 gives " kg". A
            // missing G09 leaves Par9 null with no unit.
            if ((element = node.Element("G09")) != null) result.Par9 = element.Value + " kg";
            if ((element = node.Element("G10")) != null) result.Par10 = element.Value;

            return result;
        }
    }
}
