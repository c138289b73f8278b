/*
 * Builds a printable report model from one XML string. The constructor stores the print options,
 * then PrepareData parses the string and fills a shared header and two per-item lists.
 * PrepareHeaderData reads the root's header, party, guarantee, office, route and control elements
 * into a TDDReportHeaderModel. As a side effect it also sets ExportFileName, JeZjedodusenyPostup
 * and IsBezpecnost on this model. Each root G element is then mapped twice: by
 * ProcessSecurityDetailItem into ItemsB and by ProcessDetailItem into Items, and every detail
 * object points at the same header instance. Codes become display text through the
 * DescriptionHelper, and missing text fields fall back to a "---" placeholder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.TDDReport
{
    /// <summary>
    /// Holds the parsed result. After the parsing constructor runs with non-empty XML, Header,
    /// Items and ItemsB are all non-null, and Items and ItemsB have one entry per root G element,
    /// in the same order.
    /// </summary>
    public class TDDReportModel
    {
        public TDDReportHeaderModel Header { get; set; }

        public TBDDReportDetailModel ItemsBPolozka { get; set; }

        public List<TDDReportDetailModel> Items { get; set; }

        public List<TBDDReportDetailModel> ItemsB { get; set; }

        /// <summary>
        /// Set during header parsing as "ID {Id} - {Nazev}", with Nazev passed through
        /// ReportUtils.RemoveFileNameForbiddenCharacters, or as "ID {Id}" when there is no Nazev
        /// element. Without an Id element the id part is empty, so a document with neither element
        /// gives "ID ".
        /// </summary>
        public string ExportFileName { get; set; }

        /// <summary>
        /// Written during header parsing and true only when H/H65 is exactly "1". It stays false
        /// when H or H65 is missing.
        /// </summary>
        public bool JeZjedodusenyPostup { get; set; }

        public bool TisknoutRazitko { get; set; }

        /// <summary>
        /// Read by header parsing, so it must be set before PrepareData runs. When true and H04
        /// equals "CZ", the first word of the root Poznamka element is copied into Header.AWB.
        /// </summary>
        public bool PoznamkaD18 { get; set; }

        /// <summary>
        /// Read by header parsing before any REP element is handled. When true and H04 equals "CZ",
        /// a non-empty REP01 becomes Header.JmenoDeklaranta.
        /// </summary>
        public bool DeklarantD50 { get; set; }

        /// <summary>
        /// Reset to false at the start of header parsing, then set from H/H08 == "1". Later in the
        /// same method it decides whether STCR, STCE, SPRE and ITI are read at all.
        /// </summary>
        bool IsBezpecnost { get; set; }

        /// <summary>
        /// Code-to-text lookup used throughout header and item parsing. The constructor assigns it
        /// before any parsing starts.
        /// </summary>
        DescriptionHelper Descriptions { get; set; }

        int _DemoItemsCount = 1;

        #region Constructors

        /// <summary>
        /// Leaves every property at its default, so Header, Items and ItemsB stay null unless the
        /// caller assigns them.
        /// </summary>
        public TDDReportModel()
        {
            
        }

        /// <summary>
        /// Stores the print options before parsing, because header parsing reads PoznamkaD18 and
        /// DeklarantD50. A null or empty xmlData leaves Header, Items and ItemsB null. isPriravik is
        /// accepted but not read here.
        /// </summary>
        public TDDReportModel(string xmlData, DescriptionHelper descriptions = null, bool poznamkaD18 = true, bool deklarantD50 = true, 
            bool tisknoutRazitko = false, bool isPriravik = false)
        {
            PoznamkaD18 = poznamkaD18;
            DeklarantD50 = deklarantD50;
            TisknoutRazitko = tisknoutRazitko;
            // Assigned before PrepareData because header and item parsing both call
            // Descriptions.GetDescription.
            Descriptions = descriptions;

            if (!string.IsNullOrEmpty(xmlData))
            {
                PrepareData(xmlData);
            }
        }

        private void PrepareData(string xmlData)
        {
            // XElement.Parse throws XmlException on malformed text, so a bad document fails the
            // constructor before Header or either list is assigned.
            XElement rootElement = XElement.Parse(xmlData);

            // The header is built first because each entry in both item lists stores this same
            // instance in its Header property.
            Header = PrepareHeaderData(rootElement);
            
            ItemsB = new List<TBDDReportDetailModel>();
            // ItemsB and Items are built from the same G elements in document order, so index i in
            // each list describes the same G element.
            ItemsB.AddRange(PrepareSecurityDetailData(rootElement, Header));

            Items = new List<TDDReportDetailModel>();
            Items.AddRange(PrepareDetailData(rootElement, Header));
        }

        /// <summary>
        /// Prepares data for 2B part only (security/bezpecnost)
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="header"></param>
        /// <returns></returns>
        private List<TBDDReportDetailModel> PrepareSecurityDetailData(XElement rootElement, TDDReportHeaderModel header)
        {
            List<TBDDReportDetailModel> trascendentalModelColection = new List<TBDDReportDetailModel>();
            TBDDReportDetailModel trascendentalDetailModel = null;

            // Only direct children of the root named G are visited. A document without G elements
            // yields an empty list, not null.
            foreach (XElement itemNode in rootElement.Elements("G"))
            {
                trascendentalDetailModel = new TBDDReportDetailModel();
                // Every entry shares the one header object, so a change made to it through any
                // item is visible from all items.
                trascendentalDetailModel.Header = header;
                trascendentalModelColection.Add(trascendentalDetailModel);

                ProcessSecurityDetailItem(itemNode, trascendentalDetailModel);
            }

            return trascendentalModelColection;
        }

        /// <summary>
        /// Performs mapping to TBDDReportDetailModel
        /// </summary>
        /// <param name="detailNode"></param>
        /// <param name="detailItem"></param>
        private void ProcessSecurityDetailItem(XElement detailNode, TBDDReportDetailModel detailItem)
        {
            XElement node;
            // Placeholder for text fields whose element is missing or empty. Here it is the bare
            // "---", unlike the space-padded placeholders in ProcessDetailItem.
            var nodeName = "---";

            // G01 goes through ReportUtils.ParseInt, and G06 and G08 through ParseDecimal. A
            // missing element leaves the property at its default.
            if ((node = detailNode.Element("G01")) != null) { detailItem.Par32 = ReportUtils.ParseInt(node.Value); }
            if ((node = detailNode.Element("G02")) != null) { detailItem.Par33 = node.Value; }

            // G03, G10 and G11 fall back to the placeholder both when the element is absent and
            // when its text is empty. Present values are stored as read, with no description
            // lookup, unlike ProcessDetailItem.
            if ((node = detailNode.Element("G03")) != null && !String.IsNullOrEmpty(node.Value))
                detailItem.Par1 = node.Value;
            else
                detailItem.Par1 = nodeName;

            if ((node = detailNode.Element("G04")) != null) { detailItem.Par31_2 = node.Value; }
            if ((node = detailNode.Element("G06")) != null) { detailItem.Par35 = ReportUtils.ParseDecimal(node.Value); }
            if ((node = detailNode.Element("G08")) != null) { detailItem.Par38 = ReportUtils.ParseDecimal(node.Value); }

            if ((node = detailNode.Element("G10")) != null && !String.IsNullOrEmpty(node.Value))
                detailItem.Par15 = node.Value;
            else
                detailItem.Par15 = nodeName;

            if ((node = detailNode.Element("G11")) != null && !String.IsNullOrEmpty(node.Value))
                detailItem.Par17 = node.Value;
            else
                detailItem.Par17 = nodeName;

            if ((node = detailNode.Element("G44")) != null) { detailItem.Par7 = node.Value; }

            // Each GP adds its GP01 plus CRLF to the first part, skipping an empty GP01. The
            // second part gets GP04 followed by the description of GP03. Only when GP04 gives no
            // value does it get GP05 with a fixed unit label instead; a GP with neither adds
            // nothing to the second part.
            IEnumerable<XElement> subNodes = detailNode.Elements("GP");

            if (subNodes.Count() > 0)
            {
                string detailValues_1 = "";
                string detailValues_2 = "";

                foreach (XElement subNode in subNodes)
                {
                    string getP01 = "";
                    string getP03 = "";
                    decimal? getP04 = null;
                    decimal? getP05 = null;

                    if ((node = subNode.Element("GP01")) != null) { getP01 = node.Value; }
                    if ((node = subNode.Element("GP03")) != null) { getP03 = node.Value; }
                    if ((node = subNode.Element("GP04")) != null) { getP04 = ReportUtils.ParseDecimal(node.Value); }
                    if ((node = subNode.Element("GP05")) != null) { getP05 = ReportUtils.ParseDecimal(node.Value); }

                    detailValues_1 += String.IsNullOrEmpty(getP01) ? "" : getP01 + "\r\n";

                    if (getP04.HasValue)
                        detailValues_2 += "" + getP04.ToString() + " / " + Descriptions.GetDescription(getP03) + "\r\n";
                    else if (getP05.HasValue)
                        detailValues_2 += "" + getP05.ToString() + " / kusů\r\n";
                }

                // Example: GP1 with GP01 "A", GP04 2 and GP03 code c, and GP2 with GP01 "B" and
                // GP05 3, give "A\r\nB\r\n - 2 / desc(c)\r\n3 / kusů\r\n". Without any GP element
                // Par31_1 is left unset.
                detailItem.Par31_1 = "" + detailValues_1 + " - " + detailValues_2;
            }

            // GC01 values are joined with single spaces. An empty GC01, or a GC without one, adds
            // neither text nor a separator.
            subNodes = detailNode.Elements("GC");

            if (subNodes.Count() > 0)
            {
                string detailValues = "";

                foreach (XElement subNode in subNodes)
                {
                    if ((node = subNode.Element("GC01")) != null && !String.IsNullOrEmpty(node.Value))
                    {
                        if (detailValues.Length > 0) { detailValues += " "; }
                        detailValues += node.Value;
                    }
                }

                detailItem.Par31_3 = detailValues;
            }

            // The GS elements are walked twice: this pass collects GS01 into Par31_4, the next
            // collects GS02 into Par31_5. Both passes use the same rule of single spaces with
            // empty values skipped.
            subNodes = detailNode.Elements("GS");

            if (subNodes.Count() > 0)
            {
                string detailValues = "";

                foreach (XElement subNode in subNodes)
                {
                    if ((node = subNode.Element("GS01")) != null && !String.IsNullOrEmpty(node.Value))
                    {
                        if (detailValues.Length > 0) { detailValues += " "; }
                        detailValues += node.Value;
                    }
                }

                detailItem.Par31_4 = detailValues;
            }

            subNodes = detailNode.Elements("GS");

            if (subNodes.Count() > 0)
            {
                string detailValues = "";

                foreach (XElement subNode in subNodes)
                {
                    if ((node = subNode.Element("GS02")) != null && !String.IsNullOrEmpty(node.Value))
                    {
                        if (detailValues.Length > 0) { detailValues += " "; }
                        detailValues += node.Value;
                    }
                }

                detailItem.Par31_5 = detailValues;
            }

            // Unlike GC and GS, every GPA contributes, even with missing children, as "GPA01 GPA02
            // GPA04" with empty slots kept; GPA03 is not read. Example: two GPA holding only GPA01
            // "X" and "Y" give "X   Y  ".
            subNodes = detailNode.Elements("GPA");

            if (subNodes.Count() > 0)
            {
                string detailValues = "";

                foreach (XElement subNode in subNodes)
                {
                    string subValues01 = "";
                    string subValues02 = "";
                    string subValues03 = "";

                    if ((node = subNode.Element("GPA01")) != null) { subValues01 = node.Value; }
                    if ((node = subNode.Element("GPA02")) != null) { subValues02 = node.Value; }
                    if ((node = subNode.Element("GPA04")) != null) { subValues03 = node.Value; }

                    if (detailValues.Length > 0) { detailValues += " "; }
                    detailValues += String.Format("{0} {1} {2}", subValues01, subValues02, subValues03);
                }

                detailItem.Par40 = detailValues;
            }

            subNodes = detailNode.Elements("GPD");

            if (subNodes.Count() > 0)
            {
                string detailValues_1 = "";
                string detailValues_2 = "";

                foreach (XElement subNode in subNodes)
                {
                    string subValues01 = "";
                    string subValues02 = "";

                    if ((node = subNode.Element("GPD01")) != null) { subValues01 = node.Value; }
                    if ((node = subNode.Element("GPD02")) != null) { subValues02 = node.Value; }

                    // Values whose GPD01 equals "380" are collected into the first group and all
                    // others into the second. Each group keeps document order.
                    if (subValues01 == "380")
                    {
                        if (detailValues_1.Length > 0) { detailValues_1 += " "; }
                        detailValues_1 += String.Format("{0}", subValues02);
                    }
                    else
                    {
                        if (detailValues_2.Length > 0) { detailValues_2 += " "; }
                        detailValues_2 += String.Format("{0}", subValues02);
                    }
                }

                // The groups are joined so that the first group comes first. Example: (380,"A"),
                // (271,"B"), (380,"C") give "A C B". An empty first group gives just the second
                // group, and an empty second group leaves a trailing space after the first.
                detailItem.Par44_1 = String.Format("{0}{2}{1}", detailValues_1, detailValues_2, (detailValues_1.Length > 0 ? " " : ""));
            }

            subNodes = detailNode.Elements("GSM");

            if (subNodes.Count() > 0)
            {
                // Elements on the GSM sequence searches each GSM in order, so only the first GSM01
                // found anywhere among them is used.
                if ((node = subNodes.Elements("GSM01").FirstOrDefault()) != null) { detailItem.Par44_2 = node.Value; }
            }

            nodeName = "---";
            // Par2 and Par8 start at the placeholder and are replaced only when the matching party
            // element yields non-blank text.
            detailItem.Par2 = nodeName;
            XElement subNode_GTCR = detailNode.Element("GTCR");
            if (subNode_GTCR != null)
            {
                string detailValues = "";

                // Fields 01 to 05 and 07 are appended with trailing spaces and then trimmed at the
                // ends only, so an empty inner field leaves a double space; field 06 is not read.
                // Example: 01 "A", 02 "", 03 "B" give "A  B".
                if ((node = subNode_GTCR.Element("GTCR01")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR02")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR03")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR04")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR05")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR07")) != null) { detailValues += node.Value; }

                detailValues = detailValues.Trim();

                if (detailValues.Length > 0)
                    detailItem.Par2 = detailValues;
            }

            // Par8 is built from GTCE with the same join, trim and fallback rules as Par2.
            detailItem.Par8 = nodeName;
            XElement subNode_GTCE = detailNode.Element("GTCE");
            if (subNode_GTCE != null)
            {
                string detailValues = "";

                if ((node = subNode_GTCE.Element("GTCE01")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE02")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE03")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE04")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE05")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE07")) != null) { detailValues += node.Value; }

                detailValues = detailValues.Trim();

                if (detailValues.Length > 0)
                    detailItem.Par8 = detailValues;
            }

            nodeName = "---";
            // ParS04 and ParS06 come from the item-level GSTCR and GSTCE with the same join, trim
            // and placeholder rules as Par2 and Par8.
            detailItem.ParS04 = nodeName;
            XElement subNode_GSTCR = detailNode.Element("GSTCR");
            if (subNode_GSTCR != null)
            {
                string detailValues = "";

                if ((node = subNode_GSTCR.Element("GSTCR01")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCR.Element("GSTCR02")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCR.Element("GSTCR03")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCR.Element("GSTCR04")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCR.Element("GSTCR05")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCR.Element("GSTCR07")) != null) { detailValues += node.Value; }

                detailValues = detailValues.Trim();

                if (detailValues.Length > 0)
                    detailItem.ParS04 = detailValues;
            }

            detailItem.ParS06 = nodeName;
            XElement subNode_GSTCE = detailNode.Element("GSTCE");
            if (subNode_GSTCE != null)
            {
                string detailValues = "";

                if ((node = subNode_GSTCE.Element("GSTCE01")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCE.Element("GSTCE02")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCE.Element("GSTCE03")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCE.Element("GSTCE04")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCE.Element("GSTCE05")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GSTCE.Element("GSTCE07")) != null) { detailValues += node.Value; }

                detailValues = detailValues.Trim();

                if (detailValues.Length > 0)
                    detailItem.ParS06 = detailValues;
            }
        }

        /// <summary>
        /// Prepares header data of the report
        /// </summary>
        /// <param name="rootElement">xml node</param>
        /// <returns></returns>
        private TDDReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            // Fills a fresh header and, as a side effect, sets ExportFileName, IsBezpecnost and
            // JeZjedodusenyPostup on this model. Properties whose source elements are missing keep
            // their defaults unless a fallback is assigned below.
            TDDReportHeaderModel headerModel = new TDDReportHeaderModel();

            XElement node;

            var nazev = "";

            // Id is read first because both ExportFileName formats embed it. The value is taken as
            // read, including an empty Id.
            node = rootElement.Element("Id");
            if (node != null)
            {
                nazev = node.Value;
            }

            node = rootElement.Element("Nazev");
            if (node != null)
            {
                ExportFileName = $"ID {nazev} - {ReportUtils.RemoveFileNameForbiddenCharacters(node.Value)}";
            }
            else
            {
                ExportFileName = $"ID {nazev}";
            }
            
            // Locals carried to later steps in this method. H04 drives the "CZ" checks for the
            // declarant and the note, and H51 with QPRO06 and QPRO07 drives the route texts.
            var xmlZemeOdeslani = "";
            var isPoslednySchvalenyPrijemcenado150Kg = false;
            var ctr112Code = "";
            var ctr112Description = "";
            IsBezpecnost = false;
            // Always "C", whatever the document contains.
            headerModel.ParS32 = "C";
            
            XElement nodeH = rootElement.Element("H");
            if (nodeH != null)
            {
                // Flags compare the text to exactly "1"; any other text counts as false.
                if ((node = nodeH.Element("H08")) != null) { IsBezpecnost = node.Value == "1"; }
                if ((node = nodeH.Element("H01")) != null) { headerModel.Par0 = node.Value; }
                if ((node = nodeH.Element("H03")) != null) { headerModel.Par1B = node.Value; }

                // Numeric header fields go through ReportUtils parsing, so what ends up stored
                // depends on how those helpers treat non-numeric text.
                if ((node = nodeH.Element("H43")) != null) { headerModel.Par5 = ReportUtils.ParseInt(node.Value); }
                if ((node = nodeH.Element("H44")) != null) { headerModel.Par6 = ReportUtils.ParseInt(node.Value); }
                if ((node = nodeH.Element("H45")) != null) { headerModel.Par35 = ReportUtils.ParseDecimal(node.Value); }
                if ((node = nodeH.Element("H17H")) != null) { headerModel.Par25A = ReportUtils.ParseInt(node.Value); }

                if ((node = nodeH.Element("H40")) != null) { headerModel.ZemeVyvozu = node.Value; }
                // H09 and H04 are stored as descriptions. The raw H04 code is kept in
                // xmlZemeOdeslani for the later country comparisons.
                if ((node = nodeH.Element("H09")) != null) { headerModel.Par15A = Descriptions.GetDescription(node.Value); }
                if ((node = nodeH.Element("H06")) != null) { headerModel.Par7 = node.Value; }
                if ((node = nodeH.Element("H04")) != null)
                {
                    xmlZemeOdeslani = node.Value;
                    headerModel.Par17A = Descriptions.GetDescription(xmlZemeOdeslani);
                }

                if ((node = nodeH.Element("H65")) != null) { JeZjedodusenyPostup = node.Value == "1"; }
                if ((node = nodeH.Element("H51")) != null) { isPoslednySchvalenyPrijemcenado150Kg = node.Value == "1"; }
                if ((node = nodeH.Element("QPRO06")) != null) { ctr112Code = node.Value; }
                if ((node = nodeH.Element("QPRO07")) != null) { ctr112Description = node.Value; }

                if ((node = nodeH.Element("QPOD01")) != null) { headerModel.RRow2B = node.Value; }
                // The first eight characters of H34 are read as yyyyMMdd and written as
                // dd.MM.yyyy. Text shorter than eight characters makes Substring throw
                // ArgumentOutOfRangeException, and a non-date makes ParseExact throw
                // FormatException.
                if ((node = nodeH.Element("H34")) != null) { headerModel.DatumPrijeti = DateTime.ParseExact(node.Value.Substring(0, 8), "yyyyMMdd", null).ToString("dd.MM.yyyy"); }

                // H05, H85 and H07 all write Par30, so the last present one wins: H07 over H85
                // over H05.
                if ((node = nodeH.Element("H05")) != null) { headerModel.Par30 = node.Value; }
                if ((node = nodeH.Element("H85")) != null) { headerModel.Par30 = node.Value; }
                if ((node = nodeH.Element("H07")) != null) { headerModel.Par30 = node.Value; }

                if ((node = nodeH.Element("H11")) != null) { headerModel.ParS10 = node.Value; }
                if ((node = nodeH.Element("H13")) != null) { headerModel.ParS29 = node.Value; }
                if ((node = nodeH.Element("H21")) != null) { headerModel.ParS17 = node.Value; }
                if ((node = nodeH.Element("H22")) != null) { headerModel.ParS18 = node.Value; }
            }
            //Consignor
            nodeH = rootElement.Element("TCR");
            if (nodeH != null)
            {
                if ((node = nodeH.Element("TCR01")) != null) { headerModel.Par2Name = node.Value; }
                if ((node = nodeH.Element("TCR02")) != null) { headerModel.Par2Street = node.Value; }
                var getValue = "";
                if ((node = nodeH.Element("TCR03")) != null) { getValue = node.Value; }
                // Postcode and city are joined with two spaces, or the city stands alone when
                // TCR03 is missing or empty. Example: "A" and "B" give "A  B". TCE, CMT, TP, STCR,
                // STCE and SPRE build their postcode-city text the same way.
                if ((node = nodeH.Element("TCR04")) != null) { getValue = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? "  " : ""), node.Value); }
                headerModel.Par2PostCodeCity = getValue;

                if ((node = nodeH.Element("TCR05")) != null) { headerModel.Par2State = node.Value; }
                if ((node = nodeH.Element("TCR07")) != null) { headerModel.Par2EORI = node.Value; }
            }
            //Consignee
            nodeH = rootElement.Element("TCE");
            if (nodeH != null)
            {
                if ((node = nodeH.Element("TCE01")) != null) { headerModel.Par8Name = node.Value; }
                if ((node = nodeH.Element("TCE02")) != null) { headerModel.Par8Street = node.Value; }
                var getValue = "";
                if ((node = nodeH.Element("TCE03")) != null) { getValue = node.Value; }
                if ((node = nodeH.Element("TCE04")) != null) { getValue = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? "  " : ""), node.Value); }
                headerModel.Par8PostCodeCity = getValue;

                if ((node = nodeH.Element("TCE05")) != null) { headerModel.Par8State = node.Value; }
                if ((node = nodeH.Element("TCE07")) != null) { headerModel.Par8EORI = node.Value; }
            }
            //Úředník celního úřadu
            nodeH = rootElement.Element("CMT");
            if (nodeH != null)
            {
                if ((node = nodeH.Element("CMT01")) != null) { headerModel.ParZLName = node.Value; }
                if ((node = nodeH.Element("CMT02")) != null) { headerModel.ParZLStreet = node.Value; }
                var getValue = "";
                if ((node = nodeH.Element("CMT03")) != null) { getValue = node.Value; }
                if ((node = nodeH.Element("CMT04")) != null) { getValue = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? "  " : ""), node.Value); }
                headerModel.ParZLPostCodeCity = getValue;
                // ParZLPostCodeCityState starts as the postcode-city text and is rebuilt only when
                // CMT05 exists. Example: "A  B" with state "C" gives "A  B, C", and an empty
                // postcode-city gives just "C".
                headerModel.ParZLPostCodeCityState = getValue;

                if ((node = nodeH.Element("CMT05")) != null)
                {
                    headerModel.ParZLState = node.Value;
                    headerModel.ParZLPostCodeCityState = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? ", " : ""), headerModel.ParZLState);
                }
                if ((node = nodeH.Element("CMT06")) != null) { headerModel.ParZLCisloCU = node.Value; }
            }

            //Subjekt stanovující trasu - TP
            nodeH = rootElement.Element("TP");
            if (nodeH != null)
            {
                // Par50Row1 is assigned only for a non-empty TP01; otherwise it keeps its previous
                // value.
                if ((node = nodeH.Element("TP01")) != null) { 
                    if (!String.IsNullOrEmpty(node.Value)) 
                    {
                        headerModel.Par50Row1 = node.Value; 
                    } 
                }
                if ((node = nodeH.Element("TP02")) != null) { headerModel.Par50Row2 = node.Value; }
                var getValue = "";
                if ((node = nodeH.Element("TP03")) != null) { getValue = node.Value; }
                if ((node = nodeH.Element("TP04")) != null) { getValue = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? "  " : ""), node.Value); }
                // TP05 is appended after ", ", so TP03 "A", TP04 "B" and TP05 "C" give "A  B, C".
                if ((node = nodeH.Element("TP05")) != null) { getValue = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? ", " : ""), node.Value); }
                headerModel.Par50Row3 = getValue;
                if ((node = nodeH.Element("TP07")) != null) { headerModel.Par50EORI = node.Value; }
            }

            //Declarant
            nodeH = rootElement.Element("REP");
            if (nodeH != null)
            {
                var getValue = nodeH.Element("REP01");
                // The declarant name is taken only when DeklarantD50 is set, H04 was exactly "CZ"
                // and REP01 is non-empty. In every other case JmenoDeklaranta stays unset.
                if (getValue != null && DeklarantD50 && xmlZemeOdeslani == "CZ")
                {
                    if (!String.IsNullOrEmpty(getValue.Value)) 
                    { 
                        headerModel.JmenoDeklaranta = getValue.Value; 
                    }
                }
            }

            // Par18A defaults to "---" and is overwritten by the first QSPV01. That same first
            // QSPV also supplies Par18B.
            headerModel.Par18A = "---";
            IEnumerable<XElement> params_QSPV = rootElement.Elements("QSPV");

            if (params_QSPV.Count() > 0)
            {
                nodeH = params_QSPV.First();
                if ((node = nodeH.Element("QSPV01")) != null) { headerModel.Par18A = node.Value; }
                if ((node = nodeH.Element("QSPV02")) != null) { headerModel.Par18B = node.Value; }

                int item_QSPV = 1;
                // The counter starts at 1 and the check runs before the increment, so the loop
                // stops at the fourth element: at most three QSPV01 values are shown. Example:
                // values A, B, C, D give "A / B / C". A later QSPV without QSPV01 still counts
                // toward the limit.
                foreach (XElement param_QSPV in params_QSPV.Skip(1))
                {
                    if (item_QSPV > 2) { break; }
                    item_QSPV++;

                    if ((node = param_QSPV.Element("QSPV01")) != null) { headerModel.Par18A = String.Format("{0} / {1}", headerModel.Par18A, node.Value); }
                }
            }

            // Same rules as QSPV: Par21A defaults to "---" and shows at most three HDOPRH01N
            // values joined with " / ", and only the first HDOPRH supplies Par21B.
            headerModel.Par21A = "---";
            IEnumerable<XElement> params_HDOPRH = rootElement.Elements("HDOPRH");

            if (params_HDOPRH.Count() > 0)
            {
                nodeH = params_HDOPRH.First();
                if ((node = nodeH.Element("HDOPRH01N")) != null) { headerModel.Par21A = node.Value; }
                if ((node = nodeH.Element("HDOPRH02N")) != null) { headerModel.Par21B = node.Value; }

                int item_HDOPRH = 1;
                foreach (XElement param_HDOPRH in params_HDOPRH.Skip(1))
                {
                    if (item_HDOPRH > 2) { break; }
                    item_HDOPRH++;

                    if ((node = param_HDOPRH.Element("HDOPRH01N")) != null) { headerModel.Par21A = String.Format("{0} / {1}", headerModel.Par21A, node.Value); }
                }
            }

            if ((node = rootElement.Element("Poznamka")) != null)
            {
                var getValue = node.Value;

                // AWB gets the text before the first space, e.g. "X Y" gives "X". This happens
                // only when PoznamkaD18 is set, H04 is "CZ" and the note is non-empty.
                if (PoznamkaD18 && xmlZemeOdeslani == "CZ" && !String.IsNullOrEmpty(getValue))
                {
                    string[] getNote = getValue.Split(' ');
                    headerModel.AWB = (getNote.Length > 0 ? getNote[0] : getValue);
                }
            }

            //Guarantee
            IEnumerable<XElement> nodesH = rootElement.Elements("GU");
            // Every GU is processed. Par52A and Par52B are overwritten by each GU that produces
            // non-empty text, so the last such GU wins.
            foreach (XElement nodeGU in nodesH)
            {
                if (nodeGU != null)
                {
                    var getValue = "";
                    var getValue2 = "";

                    IEnumerable<XElement> subnodes = nodeGU.Elements("GUF");
                    if (subnodes.Count() > 0)
                    {
                        foreach (XElement subnode in subnodes)
                        {
                            node = subnode.Element("GUF01");
                            // GUF01 values from all GUF children of one GU are joined with single
                            // spaces, skipping empty ones.
                            if (node != null) { if (!String.IsNullOrEmpty(node.Value)) { if (!String.IsNullOrEmpty(getValue)) { getValue += " "; } getValue += node.Value; } }

                            var nodeVE = subnode.Element("GUFVE");
                            if (nodeVE != null)
                            {
                                node = nodeVE.Element("GUFVE01");
                                // A GUFVE01 of exactly "1" adds the token "ES" to the Par52B text,
                                // followed by any non-empty GUFVN01 values, all space-separated.
                                if (node != null) { if (node.Value == "1") { if (!String.IsNullOrEmpty(getValue2)) { getValue2 += " "; } getValue2 += "ES"; } }
                            }

                            foreach (XElement subnode1 in subnode.Elements("GUFVN"))
                            {
                                node = subnode1.Element("GUFVN01");
                                if (node != null) { if (!String.IsNullOrEmpty(node.Value)) { if (!String.IsNullOrEmpty(getValue2)) { getValue2 += " "; } getValue2 += node.Value; } }
                            }
                        }

                        if (!String.IsNullOrEmpty(getValue)) { headerModel.Par52A = getValue; }
                        if (!String.IsNullOrEmpty(getValue2)) { headerModel.Par52B = getValue2; }

                        // Par52C is assigned only while it is still null or empty. So the first GU
                        // that has GUF children and a non-empty GU01 fixes it, and a GU without
                        // GUF children never sets it.
                        if (String.IsNullOrEmpty(headerModel.Par52C))
                            if ((node = nodeGU.Element("GU01")) != null) { headerModel.Par52C = node.Value; }
                    }
                }
            }

            //Office of destination
            nodeH = rootElement.Element("CODS");
            if (nodeH != null)
            {
                // An empty CODS01 leaves both Par53A and Par53B unset.
                if ((node = nodeH.Element("CODS01")) != null)
                {
                    if (!String.IsNullOrEmpty(node.Value))
                    {
                        headerModel.Par53A = node.Value;
                        headerModel.Par53B = Descriptions.GetDescription(headerModel.Par53A);
                    }
                }
            }

            //Office of departure
            nodeH = rootElement.Element("CODP");
            // CUOdeslani also feeds the chained RRow1B and RRow1A lookups near the end of this
            // method.
            if (nodeH != null)
            {
                if ((node = nodeH.Element("CODP01")) != null)
                {
                    if (!String.IsNullOrEmpty(node.Value))
                    {
                        headerModel.CUOdeslani = node.Value;
                    }
                }
            }

            //Offices of transit
            nodesH = rootElement.Elements("COT");
            // The position counter goes up for every COT, including those with a missing or empty
            // COT01. Columns therefore follow element position, and a seventh or later COT is
            // ignored.
            var item_guar = 0;
            foreach (XElement nodeCOT in nodesH)
            {
                item_guar++;
                if ((node = nodeCOT.Element("COT01")) != null)
                {
                    if (!String.IsNullOrEmpty(node.Value))
                    {
                        switch (item_guar)
                        {
                            case 1:
                                headerModel.Par51Col1A = Descriptions.GetDescription(node.Value);
                                // Column A is the description of the code, column B the
                                // description of the code prefixed with "Z", and column C the raw
                                // code. Example: code "X" looks up "X" and "ZX".
                                headerModel.Par51Col1B = Descriptions.GetDescription(String.Format("Z{0}", node.Value));
                                headerModel.Par51Col1C = node.Value;
                                break;
                            case 2:
                                headerModel.Par51Col2A = Descriptions.GetDescription(node.Value);
                                headerModel.Par51Col2B = Descriptions.GetDescription(String.Format("Z{0}", node.Value));
                                headerModel.Par51Col2C = node.Value;
                                break;
                            case 3:
                                headerModel.Par51Col3A = Descriptions.GetDescription(node.Value);
                                headerModel.Par51Col3B = Descriptions.GetDescription(String.Format("Z{0}", node.Value));
                                headerModel.Par51Col3C = node.Value;
                                break;
                            case 4:
                                headerModel.Par51Col4A = Descriptions.GetDescription(node.Value);
                                headerModel.Par51Col4B = Descriptions.GetDescription(String.Format("Z{0}", node.Value));
                                headerModel.Par51Col4C = node.Value;
                                break;
                            case 5:
                                headerModel.Par51Col5A = Descriptions.GetDescription(node.Value);
                                headerModel.Par51Col5B = Descriptions.GetDescription(String.Format("Z{0}", node.Value));
                                headerModel.Par51Col5C = node.Value;
                                break;
                            case 6:
                                headerModel.Par51Col6A = Descriptions.GetDescription(node.Value);
                                headerModel.Par51Col6B = Descriptions.GetDescription(String.Format("Z{0}", node.Value));
                                headerModel.Par51Col6C = node.Value;
                                break;
                            default:
                                break;
                        }
                    }
                }
            }

            //Route
            if (isPoslednySchvalenyPrijemcenado150Kg && ctr112Code != "DG3")
            {
                // Applies only when H51 was "1" and QPRO06 is anything other than "DG3". Par44
                // becomes the label plus QPRO07, or empty when QPRO07 is empty. When H51 is not
                // "1", neither branch runs and Par44 and ParDE stay unset.
                headerModel.Par44 = String.IsNullOrEmpty(ctr112Description) ? "" : "Stanovená trasa: " + ctr112Description;
                headerModel.ParDE = "Stanovená trasa";
            }
            else if (isPoslednySchvalenyPrijemcenado150Kg && ctr112Code == "DG3")
            {
                // With H51 "1" and QPRO06 exactly "DG3", only ParDE is set; Par44 stays unset.
                headerModel.ParDE = "Osvobození od stanovené trasy";
            }

            //Control result
            nodeH = rootElement.Element("CRES");
            if (nodeH != null)
            {
                if ((node = nodeH.Element("CRES02")) != null)
                {
                    // "A3" is mapped to fixed text; every other CRES02 code is passed to the
                    // description lookup.
                    if (node.Value == "A3")
                    {
                        headerModel.ParDA = "A3 - Schválený odesilatel";
                    }
                    else
                    {
                        headerModel.ParDA = Descriptions.GetDescription(node.Value);
                    }
                }

                if ((node = nodeH.Element("CRES03")) != null)
                {
                    // Same yyyyMMdd to dd.MM.yyyy conversion as H34, but skipped for empty text.
                    if (!String.IsNullOrEmpty(node.Value)) { headerModel.ParDD = DateTime.ParseExact(node.Value.Substring(0, 8), "yyyyMMdd", null).ToString("dd.MM.yyyy"); }
                }
            }

            //Docs
            headerModel.ParDB = "---";
            // Defaults that stay in place when there is no SI element. ParDC also keeps its
            // default when SI has no SIID.
            headerModel.ParDC = "Osvobození";

            nodeH = rootElement.Element("SI");
            if (nodeH != null)
            {
                if ((node = nodeH.Element("SI01")) != null) { headerModel.ParDB = node.Value; }

                var getValue = "";
                IEnumerable<XElement> subnodesH = nodeH.Elements("SIID");
                foreach (XElement subnodeH in subnodesH)
                {
                    node = subnodeH.Element("SIID01");
                    if (node != null)
                    {
                        if (!String.IsNullOrEmpty(node.Value))
                        {
                            if (!String.IsNullOrEmpty(getValue)) { getValue += ", "; }
                            getValue += node.Value;
                        }
                    }
                    // ParDC and ParS28 are rewritten after each SIID, so they end as the running
                    // ", "-joined list. Example: SIID01 values "A", "" and "B" give "A, B". ParS28
                    // stays unset when SI has no SIID.
                    headerModel.ParDC = String.IsNullOrEmpty(getValue) ? "Osvobození" : getValue;
                    
                    headerModel.ParS28 = headerModel.ParDC;
                }
            }

            // Copies Par0 only after H has been read, so it is null when H or H01 is missing.
            headerModel.RRow2A = headerModel.Par0;
            // RRow1B describes the departure office code, and RRow1A is a second lookup performed
            // on that description text. CUOdeslani is still null here when CODP or a non-empty
            // CODP01 is missing.
            headerModel.RRow1B = Descriptions.GetDescription(headerModel.CUOdeslani);
            headerModel.RRow1A = Descriptions.GetDescription(headerModel.RRow1B);
            
            node = rootElement.Element("KodoveCislo");
          
            if (node != null)
            {
                headerModel.RRow3A = node.Value;
            }
            
            node = rootElement.Element("CisloJednacihoPovoleni");
            if (node != null)
            {
                headerModel.RRow3B = node.Value;
            }

            // The security parties and the itinerary are read only when H08 was "1". Otherwise
            // ParS04*, ParS06*, ParS07* and ParS13 are left unset.
            if (IsBezpecnost)
            {
                nodeH = rootElement.Element("STCR");
                if (nodeH != null)
                {
                    if ((node = nodeH.Element("STCR01")) != null) { headerModel.ParS04Name = node.Value; }
                    if ((node = nodeH.Element("STCR02")) != null) { headerModel.ParS04Street = node.Value; }

                    var getValue = "";
                    if ((node = nodeH.Element("STCR03")) != null) { getValue = node.Value; }
                    if ((node = nodeH.Element("STCR04")) != null) { getValue = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? "  " : ""), node.Value); }
                    headerModel.ParS04PostCodeCity = getValue;

                    if ((node = nodeH.Element("STCR05")) != null) { headerModel.ParS04State = node.Value; }
                    if ((node = nodeH.Element("STCR07")) != null) { headerModel.ParS04EORI = node.Value; }
                }

                nodeH = rootElement.Element("STCE");
                if (nodeH != null)
                {
                    if ((node = nodeH.Element("STCE01")) != null) { headerModel.ParS06Name = node.Value; }
                    if ((node = nodeH.Element("STCE02")) != null) { headerModel.ParS06Street = node.Value; }

                    var getValue = "";
                    if ((node = nodeH.Element("STCE03")) != null) { getValue = node.Value; }
                    if ((node = nodeH.Element("STCE04")) != null) { getValue = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? "  " : ""), node.Value); }
                    headerModel.ParS06PostCodeCity = getValue;

                    if ((node = nodeH.Element("STCE05")) != null) { headerModel.ParS06State = node.Value; }
                    if ((node = nodeH.Element("STCE07")) != null) { headerModel.ParS06EORI = node.Value; }
                }

                nodeH = rootElement.Element("SPRE");
                if (nodeH != null)
                {
                    if ((node = nodeH.Element("SPRE01")) != null) { headerModel.ParS07Name = node.Value; }
                    if ((node = nodeH.Element("SPRE02")) != null) { headerModel.ParS07Street = node.Value; }

                    var getValue = "";
                    if ((node = nodeH.Element("SPRE03")) != null) { getValue = node.Value; }
                    if ((node = nodeH.Element("SPRE04")) != null) { getValue = String.Format("{0}{1}{2}", getValue, (getValue.Length > 0 ? "  " : ""), node.Value); }
                    headerModel.ParS07PostCodeCity = getValue;

                    if ((node = nodeH.Element("SPRE05")) != null) { headerModel.ParS07State = node.Value; }
                    if ((node = nodeH.Element("SPRE07")) != null) { headerModel.ParS07EORI = node.Value; }
                }

                nodesH = rootElement.Elements("ITI");
                // ParS13 is reset to "" and ITI01 values are joined with ", ". An empty ITI01
                // after a non-empty one still adds the separator, while a leading empty one adds
                // nothing.
                headerModel.ParS13 = "";
                foreach (XElement nodeITI in nodesH)
                {
                    if ((node = nodeITI.Element("ITI01")) != null)
                    {
                        headerModel.ParS13 += (headerModel.ParS13.Length > 0 ? ", " + node.Value : node.Value);
                    }
                }
            }

            return headerModel;
        }

        /// <summary>
        /// Prepares data for 2C part only
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="header"></param>
        /// <returns></returns>
        private List<TDDReportDetailModel> PrepareDetailData(XElement rootElement, TDDReportHeaderModel header)
        {
            // Builds the Items list from the same G elements that PrepareSecurityDetailData uses,
            // so both lists have equal length and order.
            List<TDDReportDetailModel> detailModelColection = new List<TDDReportDetailModel>();
            TDDReportDetailModel detailModel = null;

            foreach (XElement itemNode in rootElement.Elements("G"))
            {
                detailModel = new TDDReportDetailModel();
                // Each entry shares the header instance that PrepareData stored in Header.
                detailModel.Header = header;
                detailModelColection.Add(detailModel);

                ProcessDetailItem(itemNode, detailModel);
            }

            return detailModelColection;
        }

        /// <summary>
        /// Performs mapping to TDDReportDetailModel
        /// </summary>
        /// <param name="detailNode"></param>
        /// <param name="detailItem"></param>
        private void ProcessDetailItem(XElement detailNode, TDDReportDetailModel detailItem)
        {
            XElement node;
            // Space-padded placeholder used for G03, G10 and G11 when they are missing or empty.
            // The leading spaces are part of the stored value.
            var nodeName = "                      ---";

            // Uses the same G01, G02, G04, G06 and G08 mapping as ProcessSecurityDetailItem, but
            // writes to the Row properties.
            if ((node = detailNode.Element("G01")) != null) { detailItem.Row1A = ReportUtils.ParseInt(node.Value); }
            if ((node = detailNode.Element("G02")) != null) { detailItem.Row2B = node.Value; }

            if ((node = detailNode.Element("G03")) != null && !String.IsNullOrEmpty(node.Value))
                detailItem.Row2A = node.Value;
            else
                detailItem.Row2A = nodeName;

            if ((node = detailNode.Element("G04")) != null) { detailItem.Row1E = node.Value; }
            if ((node = detailNode.Element("G06")) != null) { detailItem.Row3C = ReportUtils.ParseDecimal(node.Value); }
            if ((node = detailNode.Element("G08")) != null) { detailItem.Row3D = ReportUtils.ParseDecimal(node.Value); }

            // Unlike the security mapping, G10 and G11 are passed through the description lookup
            // before being stored.
            if ((node = detailNode.Element("G10")) != null && !String.IsNullOrEmpty(node.Value))
                detailItem.Row3A = Descriptions.GetDescription(node.Value);
            else
                detailItem.Row3A = nodeName;

            if ((node = detailNode.Element("G11")) != null && !String.IsNullOrEmpty(node.Value))
                detailItem.Row3B = Descriptions.GetDescription(node.Value);
            else
                detailItem.Row3B = nodeName;

            // GP is built as in ProcessSecurityDetailItem, but the two parts are kept apart in
            // Row1B and Row1C instead of being joined with " - ". Both stay unset when there is no
            // GP.
            IEnumerable<XElement> subNodesGP = detailNode.Elements("GP");

            if (subNodesGP.Count() > 0)
            {
                string detailValues_1 = "";
                string detailValues_2 = "";

                foreach (XElement subNode in subNodesGP)
                {
                    string subValues01 = "";
                    string subValues03 = "";
                    decimal? subValues04 = null;
                    decimal? subValues05 = null;

                    if ((node = subNode.Element("GP01")) != null) { subValues01 = node.Value; }
                    if ((node = subNode.Element("GP03")) != null) { subValues03 = node.Value; }
                    if ((node = subNode.Element("GP04")) != null) { subValues04 = ReportUtils.ParseDecimal(node.Value); }
                    if ((node = subNode.Element("GP05")) != null) { subValues05 = ReportUtils.ParseDecimal(node.Value); }

                    detailValues_1 += String.IsNullOrEmpty(subValues01) ? "" : subValues01 + "\r\n";

                    if (subValues04.HasValue)
                        detailValues_2 += "" + subValues04.ToString() + " / " + Descriptions.GetDescription(subValues03) + "\r\n";
                    else if (subValues05.HasValue)
                        detailValues_2 += "" + subValues05.ToString() + " / kusů\r\n";
                }

                detailItem.Row1B = detailValues_1;
                detailItem.Row1C = detailValues_2;
            }

            IEnumerable<XElement> subNodesGC = detailNode.Elements("GC");

            if (subNodesGC.Count() > 0)
            {
                string detailValues = "";

                foreach (XElement subNode in subNodesGC)
                {
                    if ((node = subNode.Element("GC01")) != null && !String.IsNullOrEmpty(node.Value))
                    {
                        if (detailValues.Length > 0) { detailValues += " "; }
                        detailValues += node.Value;
                    }
                }

                detailItem.Row1D = detailValues;
            }

            // GS is walked twice, collecting GS01 into Row2C and GS02 into Row2D, each joined with
            // single spaces and with empty values skipped.
            IEnumerable<XElement> subNodesGS1 = detailNode.Elements("GS");

            if (subNodesGS1.Count() > 0)
            {
                string detailValues = "";

                foreach (XElement subNode in subNodesGS1)
                {
                    if ((node = subNode.Element("GS01")) != null && !String.IsNullOrEmpty(node.Value))
                    {
                        if (detailValues.Length > 0) { detailValues += " "; }
                        detailValues += node.Value;
                    }
                }

                detailItem.Row2C = detailValues;
            }

            IEnumerable<XElement> subNodesGS2 = detailNode.Elements("GS");

            if (subNodesGS2.Count() > 0)
            {
                string detailValues = "";

                foreach (XElement subNode in subNodesGS2)
                {
                    if ((node = subNode.Element("GS02")) != null && !String.IsNullOrEmpty(node.Value))
                    {
                        if (detailValues.Length > 0) { detailValues += " "; }
                        detailValues += node.Value;
                    }
                }

                detailItem.Row2D = detailValues;
            }

            // Same rule as the security mapping: every GPA adds "GPA01 GPA02 GPA04" with empty
            // slots kept, separated by one space.
            IEnumerable<XElement> subNodesGPA = detailNode.Elements("GPA");

            if (subNodesGPA.Count() > 0)
            {
                string detailValues = "";

                foreach (XElement subNode in subNodesGPA)
                {
                    string subValues01 = "";
                    string subValues02 = "";
                    string subValues03 = "";

                    if ((node = subNode.Element("GPA01")) != null) { subValues01 = node.Value; }
                    if ((node = subNode.Element("GPA02")) != null) { subValues02 = node.Value; }
                    if ((node = subNode.Element("GPA04")) != null) { subValues03 = node.Value; }

                    if (detailValues.Length > 0) { detailValues += " "; }
                    detailValues += String.Format("{0} {1} {2}", subValues01, subValues02, subValues03);
                }

                detailItem.Row2E = detailValues;
            }

            // GPD values with GPD01 "380" come first in Row3E, then all others, joined as in
            // Par44_1. Example: (380,"A"), (271,"B") give "A B".
            IEnumerable<XElement> subNodesGPD = detailNode.Elements("GPD");

            if (subNodesGPD.Count() > 0)
            {
                string detailValues_1 = "";
                string detailValues_2 = "";

                foreach (XElement subNode in subNodesGPD)
                {
                    string subValues01 = "";
                    string subValues02 = "";

                    if ((node = subNode.Element("GPD01")) != null) { subValues01 = node.Value; }
                    if ((node = subNode.Element("GPD02")) != null) { subValues02 = node.Value; }

                    if (subValues01 == "380")
                    {
                        if (detailValues_1.Length > 0) { detailValues_1 += " "; }
                        detailValues_1 += String.Format("{0}", subValues02);
                    }
                    else
                    {
                        if (detailValues_2.Length > 0) { detailValues_2 += " "; }
                        detailValues_2 += String.Format("{0}", subValues02);
                    }
                }

                detailItem.Row3E = String.Format("{0}{2}{1}", detailValues_1, detailValues_2, (detailValues_1.Length > 0 ? " " : ""));
            }

            // A longer space-padded placeholder is used for the two party rows. It stays in Row4A
            // or Row4B unless GTCR or GTCE yields non-blank text.
            nodeName = "                                                                                          ---";
            detailItem.Row4A = nodeName;
            XElement subNode_GTCR = detailNode.Element("GTCR");
            if (subNode_GTCR != null)
            {
                string detailValues = "";

                // Same join as for Par2: fields 01 to 05 and 07 with spaces, trimmed at the ends
                // only, and field 06 unread.
                if ((node = subNode_GTCR.Element("GTCR01")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR02")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR03")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR04")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR05")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCR.Element("GTCR07")) != null) { detailValues += node.Value; }

                detailValues = detailValues.Trim();

                if (detailValues.Length > 0)
                    detailItem.Row4A = detailValues;
            }

            // Row4B takes the same padded placeholder and is replaced by the trimmed GTCE text
            // only when that text is non-blank.
            detailItem.Row4B = nodeName;
            XElement subNode_GTCE = detailNode.Element("GTCE");
            if (subNode_GTCE != null)
            {
                string detailValues = "";

                if ((node = subNode_GTCE.Element("GTCE01")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE02")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE03")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE04")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE05")) != null) { detailValues += node.Value + " "; }
                if ((node = subNode_GTCE.Element("GTCE07")) != null) { detailValues += node.Value; }

                detailValues = detailValues.Trim();

                if (detailValues.Length > 0)
                    detailItem.Row4B = detailValues;
            }
        }
        #endregion
    }
}
