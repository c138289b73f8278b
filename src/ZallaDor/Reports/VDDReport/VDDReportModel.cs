/*
 * Builds a printable report model from an XML document. The main constructor stores the caller's
 * stamp and date settings, parses the XML once, and reads the header sections into a
 * VDDReportHeaderModel. It then turns each G element into a VDDReportDetailItem, in document
 * order. Header parsing has to finish first, because several header values are copied into every
 * detail item. A detail item is put in Header.FirstItem while that is still null, and every later
 * one goes into Detail. Par29 and Par0CU are written onto the header last, whether or not any XML
 * was given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.VDDReport
{
    /// <summary>
    /// Holds the parsed header, the detail rows and the flags that control stamp printing and the
    /// export file name. All of them are filled by the constructor that takes XML.
    /// </summary>
    public class VDDReportModel
    {
        /// <summary>
        /// The parameterless constructor sets this to true, while the XML constructor takes it from
        /// isPriravik, which defaults to false.
        /// </summary>
        public bool IsPriravik { set; get; }
        public bool IsZJP { get; set; }
        /// <summary>
        /// True whenever datumVystupu is non-empty. In that case the header's Par0Date comes from
        /// DatumVystupu instead of from H36.
        /// </summary>
        public bool IsEXS { get; set; }
        /// <summary>
        /// Computed in PrepareHeaderData from StampType, IsZJP and the H65 value. Only when it is
        /// true are the RRow stamp fields filled.
        /// </summary>
        public bool PrintStamp { get; set; }
        /// <summary>
        /// The value -1, which is also the constructor default, turns stamp printing off. The value
        /// 4 keeps COEXP01 whole in RRow1B, and any other value keeps only its first four
        /// characters.
        /// </summary>
        public int StampType { get; set; }
        public string StampCUDescription { get; set; }
        /// <summary>
        /// Read as yyyyMMdd by character position, so it needs at least eight characters whenever
        /// IsEXS is true and the XML has an H element.
        /// </summary>
        public string DatumVystupu { get; set; }
        public VDDReportHeaderModel Header { get; set; }
        /// <summary>
        /// Leaves out the first G item, because that one is stored in Header.FirstItem instead.
        /// </summary>
        public List<VDDReportDetailItem> Detail { get; set; }
        /// <summary>
        /// Set only while parsing XML, so it stays null when xmlData is null or empty.
        /// </summary>
        public string ExportFileName { get; set; }

        private int _DemoItemsCount = 1;

        /// <summary>
        /// Leaves Header and Detail null, so a caller must assign them before anything reads them.
        /// </summary>
        public VDDReportModel()
        {
            IsPriravik = true;
        }

        /// <summary>
        /// An empty or null xmlData gives an empty Header, but for Par29 and Par0CU, and no Detail
        /// rows.
        /// </summary>
        public VDDReportModel(string xmlData, int stampSetting = -1, string cuDescription = "", string par29 = "", string headerCUDescription = "", bool isPriravik = false, string datumVystupu = null)
        {
            // These settings are stored before PrepareData runs, because PrepareHeaderData reads
            // IsEXS, DatumVystupu, StampType and StampCUDescription.
            IsPriravik = isPriravik;
            IsEXS = !string.IsNullOrEmpty(datumVystupu);
            DatumVystupu = datumVystupu;
            StampType = stampSetting;
            StampCUDescription = cuDescription;
            // Both branches leave Header non-null, which the two assignments after the if depend
            // on.
            if (!string.IsNullOrEmpty(xmlData))
            {
                PrepareData(xmlData);
            }
            else
            {
                Header = new VDDReportHeaderModel();
                Detail = new List<VDDReportDetailItem>();
            }
            // Runs after parsing, so these two values replace anything the XML could have set on
            // the header.
            Header.Par29 = par29;
            Header.Par0CU = headerCUDescription;
        }

        private void PrepareData(string xmlData)
        {
            // XElement.Parse throws on malformed XML, so a bad xmlData makes the constructor throw
            // before Header is set.
            var rootElement = XElement.Parse(xmlData);
            Header = PrepareHeaderData(rootElement);

            Detail = PrepareDetailPages(rootElement, Header);
        }

        /// <summary>
        /// Reads the root's Id and Nazev, then the H, TE, TCE, TDKL, REP, QSPV, TRAN, SI, COEXP,
        /// ZJP and CRES parts into one new header. A missing element leaves its field unset, apart
        /// from the "---" defaults inside H. As a side effect it also sets ExportFileName, IsZJP
        /// and PrintStamp on the model.
        /// </summary>
        private VDDReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            var header = new VDDReportHeaderModel();
            // Starts at 0 rather than null, so it stays non-null when H65 is absent. It can only
            // become null through the value ParseInt returns.
            int? vystupZJP = 0;
            int? zjpClassType = 0;

            XElement element;

            // Stays empty when there is no Id element, which gives names such as "ID  - name" or
            // "ID ".
            var headerID = "";
            element = rootElement.Element("Id");
            if (element != null)
            {
                headerID = element.Value;                
            }
            element = rootElement.Element("Nazev");
            if (element != null)
            {
                // With Id "15", this gives "ID 15 - " followed by the Nazev text after ReportUtils
                // has removed the characters it treats as forbidden in file names.
                ExportFileName = string.Format("ID {0} - {1}", headerID, ReportUtils.RemoveFileNameForbiddenCharacters(element.Value));
            }
            else
            {
                ExportFileName = string.Format("ID {0}", headerID);
            }

            // Without an H element, none of the fields in this block are set. That includes the
            // "---" defaults, the Par0Date and IsZJP, which then keeps its default.
            var e = rootElement.Element("H");
            if (e != null)
            {
                if ((element = e.Element("H01")) != null)
                {
                    header.Par0 = element.Value;
                }
                if ((element = e.Element("H03A")) != null)
                {
                    header.Par1A = element.Value;
                }
                if ((element = e.Element("H03B")) != null)
                {
                    header.Par1B = element.Value;
                }
                if ((element = e.Element("H43")) != null)
                {
                    header.Par5 = ReportUtils.ParseInt(element.Value);
                }
                if ((element = e.Element("H44")) != null)
                {
                    header.Par6 = ReportUtils.ParseInt(element.Value);
                }
                if ((element = e.Element("H17H")) != null)
                {
                    header.Par25A = ReportUtils.ParseInt(element.Value);
                }
                if ((element = e.Element("H06")) != null)
                {
                    header.Par7 = element.Value;
                }
                if ((element = e.Element("H09")) != null)
                {
                    header.Par15A = element.Value;
                }
                else
                {
                    // H09, H04 and H45 each fall back to "---", so these three fields always hold
                    // text once H is present.
                    header.Par15A = "---";
                }

                if ((element = e.Element("H04")) != null)
                {
                    header.Par17A = element.Value;
                }
                else
                {
                    header.Par17A = "---";
                }

                if ((element = e.Element("H45")) != null)
                {
                    // The "#.000" format gives 12.5 as "12.500" and 0.5 as ".500", because the #
                    // drops a zero integer part.
                    header.Par35 = ReportUtils.ParseDecimal(element.Value).Value.ToString("#.000");
                }
                else
                {
                    header.Par35 = "---";
                }

                if ((element = e.Element("H13")) != null)
                {
                    header.ParS29 = element.Value;
                }
                if ((element = e.Element("H17H")) != null)
                {
                    header.Par25A = ReportUtils.ParseInt(element.Value);
                }
                // Each present element overwrites the one before it, so the priority runs H07,
                // then H05, then H85, then H15. If all of them are missing or empty, Par30 keeps
                // its previous value.
                var tempParam30 = "";
                if ((element = e.Element("H15")) != null)
                {
                    tempParam30 = element.Value;
                }
                if ((element = e.Element("H85")) != null)
                {
                    tempParam30 = element.Value;
                }
                if ((element = e.Element("H05")) != null)
                {
                    tempParam30 = element.Value;
                }
                if ((element = e.Element("H07")) != null)
                {
                    tempParam30 = element.Value;
                }
                if (tempParam30.Length > 0)
                {
                    header.Par30 = tempParam30;
                }
                if ((element = e.Element("H65")) != null)
                {
                    vystupZJP = ReportUtils.ParseInt(element.Value);
                }
                // True only when H65 parses to exactly 1. A missing H65 leaves vystupZJP at 0, so
                // this is false.
                this.IsZJP = vystupZJP.GetValueOrDefault() == 1;
                if ((element = e.Element("QPOD01")) != null)
                {
                    header.RRow2B = element.Value;
                }
                if ((element = e.Element("H36")) != null && element.Value.Length >= 8)
                {
                    // H36 is read as yyyyMMdd, so "20240131" renders as "31. 01. 2024". A value
                    // shorter than eight characters is skipped, and CRES03 below also checks its
                    // length first.
                    header.Par0Date = string.Format("{0}. {1}. {2}", element.Value.Substring(6, 2), element.Value.Substring(4, 2), element.Value.Substring(0, 4));
                }
                // Replaces any date taken from H36. For example, a DatumVystupu of the form
                // yyyyMMdd is rendered as "dd. MM. yyyy", with a space after each dot.
                if (IsEXS)
                {
                    header.Par0Date = string.Format("{0}. {1}. {2}", DatumVystupu.Substring(6, 2), DatumVystupu.Substring(4, 2), DatumVystupu.Substring(0, 4));
                }
            }

            // The TE, TCE, TDKL and REP blocks below follow one pattern. Element 01 gives the
            // name, 02 the street, 03 and 04 are joined into the post code and city line, 05 gives
            // the state and 07 the EORI.
            e = rootElement.Element("TE");
            if (e != null)
            {
                if ((element = e.Element("TE01")) != null)
                {
                    header.Par2Name = element.Value;
                }
                element = e.Element("TE02");
                if (element != null)
                {
                    header.Par2Street = element.Value;
                }
                var pomValue = "";
                element = e.Element("TE03");
                if (element != null)
                {
                    pomValue = element.Value;
                }
                element = e.Element("TE04");
                if (element != null)
                {
                    // The two-space separator is added only when TE03 had text, so TE03 "A" and
                    // TE04 "B" give "A  B", while TE04 alone gives "B". When TE is present this
                    // field is always set, even to "".
                    pomValue = string.Format("{0}{1}{2}", pomValue, pomValue.Length > 0 ? "  " : "", element.Value);
                }
                header.Par2PostCodeCity = pomValue;
                element = e.Element("TE05");
                if (element != null)
                {
                    header.Par2State = element.Value;
                }
                element = e.Element("TE07");
                if (element != null)
                {
                    header.Par2EORI = element.Value;
                }
            }

            e = rootElement.Element("TCE");
            if (e != null)
            {
                element = e.Element("TCE01");
                if (element != null)
                {
                    header.Par8Name = element.Value;
                }
                element = e.Element("TCE02");
                if (element != null)
                {
                    header.Par8Street = element.Value;
                }
                var pomValue = "";
                element = e.Element("TCE03");
                if (element != null)
                {
                    pomValue = element.Value;
                }
                element = e.Element("TCE04");
                if (element != null)
                {
                    // Uses the same joining rule as TE, so TCE03 "A" with TCE04 "B" becomes "A
                    // B".
                    pomValue = string.Format("{0}{1}{2}", pomValue, pomValue.Length > 0 ? "  " : "", element.Value);
                }
                header.Par8PostCodeCity = pomValue;
                element = e.Element("TCE05");
                if (element != null)
                {
                    header.Par8State = element.Value;
                }
                element = e.Element("TCE07");
                if (element != null)
                {
                    header.Par8EORI = element.Value;
                }
            }

            e = rootElement.Element("TDKL");
            if (e != null)
            {
                element = e.Element("TDKL01");
                if (element != null)
                {
                    // The name is always prefixed with "[1] ", so "Name" becomes "[1] Name".
                    header.Par14AName = string.Format("[1] {0}", element.Value);
                }
                element = e.Element("TDKL02");
                if (element != null)
                {
                    header.Par14AStreet = element.Value;
                }
                var pomValue = "";
                element = e.Element("TDKL03");
                if (element != null)
                {
                    pomValue = element.Value;
                }
                element = e.Element("TDKL04");
                if (element != null)
                {
                    pomValue = string.Format("{0}{1}{2}", pomValue, pomValue.Length > 0 ? "  " : "", element.Value);
                }
                header.Par14APostCodeCity = pomValue;
                element = e.Element("TDKL05");
                if (element != null)
                {
                    header.Par14AState = element.Value;
                }
                element = e.Element("TDKL07");
                if (element != null)
                {
                    header.Par14AEORI = element.Value;
                }
                // Read after TDKL07, so when both elements exist TDKL09 is the value that ends up
                // in Par14AEORI.
                element = e.Element("TDKL09");
                if (element != null)
                {
                    header.Par14AEORI = element.Value;
                }
            }

            e = rootElement.Element("REP");
            if (e != null)
            {
                // The prefix comes from the H section's H16N, so H16N "7" with REP01N "Name" gives
                // "[7] Name". When there is no H element or no H16N, the name is used as it is.
                var contactNumber = "";
                var eH = rootElement.Element("H");
                if (eH != null)
                {
                    element = eH.Element("H16N");
                    if (element != null)
                    {
                        contactNumber = string.Format("[{0}] ", element.Value);
                    }
                }

                element = e.Element("REP01N");
                if (element != null)
                {
                    header.Par14BName = string.Format("{0}{1}", contactNumber, element.Value);
                }
                element = e.Element("REP02N");
                if (element != null)
                {
                    header.Par14BStreet = element.Value;
                }
                var pomValue = "";
                element = e.Element("REP03N");
                if (element != null)
                {
                    pomValue = element.Value;
                }
                element = e.Element("REP04N");
                if (element != null)
                {
                    // Uses the same two-space join as the other address blocks, so REP03N "A" and
                    // REP04N "B" give "A  B".
                    pomValue = string.Format("{0}{1}{2}", pomValue, pomValue.Length > 0 ? "  " : "", element.Value);
                }
                header.Par14BPostCodeCity = pomValue;
                element = e.Element("REP05N");
                if (element != null)
                {
                    header.Par14BState = element.Value;
                }
                element = e.Element("REP07N");
                if (element != null)
                {
                    header.Par14BEORI = element.Value;
                }
            }

            // Collects QSPV01 from every QSPV element under the root, in order, as "a, b, c". With
            // none, Par18 is "", and that value is later copied into each detail item.
            var ibanNumber = "";
            foreach (var eQSPV in rootElement.Elements("QSPV"))
            {
                if ((element = eQSPV.Element("QSPV01")) != null)
                {
                    ibanNumber += ibanNumber.Length > 0 ? ", " + element.Value : element.Value;
                }
            }
            header.Par18 = ibanNumber;

            e = rootElement.Element("TRAN");
            if (e != null)
            {
                if ((element = e.Element("TRAN01")) != null)
                {
                    header.Par22A = element.Value;
                }
                if ((element = e.Element("TRAN02")) != null)
                {
                    // Stored as the nullable decimal that ParseDecimal returns, not as text.
                    header.Par22B = ReportUtils.ParseDecimal(element.Value);
                }                
            }

            e = rootElement.Element("SI");
            if (e != null)
            {
                if ((element = e.Element("SI01")) != null)
                {
                    // zjpClassType keeps its initial 0 when SI or SI01 is missing, which sends the
                    // ParEB/ParEC choice below to its else branch.
                    zjpClassType = ReportUtils.ParseInt(element.Value);
                }
                var pom = "";
                // The SIID01 values of all SIID children are joined with ", ". This ParS28 value
                // is also copied into every detail item and may become ParEC.
                foreach (var eSIID in e.Elements("SIID"))
                {
                    if ((element = eSIID.Element("SIID01")) != null)
                    {
                        pom += pom.Length > 0 ? ", " + element.Value : element.Value;
                    }
                }
                header.ParS28 = pom;
            }

            // With the default StampType of -1, or when H65 is not 1, no stamp fields are filled
            // in.
            PrintStamp = StampType > -1 && IsZJP && vystupZJP.HasValue;
            if (PrintStamp)
            {
                header.RRow1A = StampCUDescription;
                e = rootElement.Element("COEXP");
                if (e != null)
                {
                    if ((element = e.Element("COEXP01")) != null)
                    {
                        // When StampType is not 4, COEXP01 "12345678" becomes "12340000", which
                        // needs at least four characters.
                        header.RRow1B = StampType == 4 ? element.Value : element.Value.Substring(0, 4) + "0000";
                    }
                }
                if ((element = rootElement.Element("KodoveCislo")) != null)
                {
                    header.RRow3A = element.Value;
                }
                // Copies H01 (Par0), so it is empty when the H element or H01 is missing.
                header.RRow2A = header.Par0;
                // A present ZJP element takes priority even when it has no ZJP02.
                // CisloJednacihoPovoleni is read only when ZJP is absent altogether.
                e = rootElement.Element("ZJP");
                if (e != null)
                {
                    if ((element = e.Element("ZJP02")) != null)
                    {
                        header.RRow3B = element.Value;
                    }
                }
                else if ((element = rootElement.Element("CisloJednacihoPovoleni")) != null)
                {
                    header.RRow3B = element.Value;
                }                
            }
            // Depends only on H65 being 1, not on PrintStamp, so ParEA is set even when stamp
            // printing is off.
            if (vystupZJP.HasValue && vystupZJP.GetValueOrDefault() == 1)
            {
                header.ParEA = "A3 - Schválený vývozce";
            }

            // A null zjpClassType compares as not greater than 0, so a missing or unparsable SI01
            // falls into the else branch, just like 0 or a negative value.
            if (zjpClassType > 0)
            {
                header.ParEB = zjpClassType;
                header.ParEC = header.ParS28;
            }
            else
            {
                header.ParEC = "Osvobození";
            }

            // Unlike H36, CRES03 must be exactly eight characters long, and it is rendered as
            // "dd.MM.yyyy" without spaces.
            e = rootElement.Element("CRES");
            if (e != null)
            {
                var elCreDate = e.Element("CRES03");
                if (elCreDate != null && elCreDate.Value.Length == 8)
                {
                    header.ParED = string.Format("{0}.{1}.{2}", elCreDate.Value.Substring(6, 2), elCreDate.Value.Substring(4, 2), elCreDate.Value.Substring(0, 4));
                }
            }

            return header;
        }

        /// <summary>
        /// Before any G-specific values are parsed, each G element gets the header's Par18, Par15A,
        /// Par17A, Par1A (stored as Par1) and ParS28. The result list follows document order,
        /// without the item that went into FirstItem. With no G elements, the list is empty and
        /// FirstItem stays as it was.
        /// </summary>
        private List<VDDReportDetailItem> PrepareDetailPages(XElement rootElement, VDDReportHeaderModel header)
        {
            var result = new List<VDDReportDetailItem>();

            VDDReportDetailItem item = null;

            foreach (var element in rootElement.Elements("G"))
            {
                item = new VDDReportDetailItem();
                item.Par18 = header.Par18;
                item.Par15A = header.Par15A;
                item.Par17A = header.Par17A;
                item.Par1 = header.Par1A;
                item.ParS28 = header.ParS28;
                ProcessDetailItem(element, item);

                // Only the first G item goes here, as long as FirstItem starts out null. With
                // three G elements, FirstItem holds the first and Detail holds the other two.
                if (header.FirstItem == null)
                {
                    header.FirstItem = item;
                }
                else
                {
                    result.Add(item);
                }
            }
            
            return result;
        }

        /// <summary>
        /// Fills one detail item from a G element. Simple values come first, then the composite
        /// texts built from the GP, GC, GZB, GPA, GPD and GSM children. Par37 and Par31C are always
        /// assigned. Par44A and Par44B are assigned only when at least one GPD or GSM child exists.
        /// </summary>
        private void ProcessDetailItem(XElement detailNode, VDDReportDetailItem detailItem)
        {
            XElement element;
            var text = "";
            if ((element = detailNode.Element("G01")) != null)
            {
                detailItem.Par32 = ReportUtils.ParseInt(element.Value);
            }
            if ((element = detailNode.Element("G04")) != null)
            {
                detailItem.Par31B = element.Value;
            }
            if ((element = detailNode.Element("G06")) != null)
            {
                detailItem.Par35 = ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detailNode.Element("G08")) != null)
            {
                detailItem.Par38 = ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detailNode.Element("G44")) != null)
            {
                detailItem.Par7 = element.Value;
            }
            if ((element = detailNode.Element("G23")) != null)
            {
                text = element.Value;
            }
            if ((element = detailNode.Element("G24")) != null)
            {
                // Joined with a single space, so G23 "A" and G24 "B" give "A B", while G24 alone
                // gives " B" with a leading space.
                text = string.Format("{0} {1}", text, element.Value);
            }
            detailItem.Par37 = text;
            if ((element = detailNode.Element("G27")) != null)
            {
                detailItem.Par46 = ReportUtils.ParseDecimal(element.Value);
            }
            if ((element = detailNode.Element("G41")) != null)
            {
                detailItem.ParS29 = element.Value;
            }
            var element2 = detailNode.Element("GTE");
            if (element2 != null)
            {
                if ((element = element2.Element("GTE01")) != null)
                {
                    detailItem.Par2 = element.Value;
                }
            }
            element2 = detailNode.Element("GTCE");
            if (element2 != null)
            {
                if ((element = element2.Element("GTCE01")) != null)
                {
                    detailItem.Par8 = element.Value;
                }
            }
            text = "";
            element2 = detailNode.Element("GP");
            if (element2 != null)
            {
                string par31A = "";
                string par85 = "";
                decimal? par86 = null;
                decimal? par8 = null;
                if ((element = element2.Element("GP01")) != null)
                {
                    par31A = element.Value;
                }
                if ((element = element2.Element("GP03")) != null)
                {
                    par85 = element.Value;
                }
                if ((element = element2.Element("GP04")) != null)
                {
                    par86 = ReportUtils.ParseDecimal(element.Value);
                }
                if ((element = element2.Element("GP05")) != null)
                {
                    par8 = ReportUtils.ParseDecimal(element.Value);
                }
                // Empty parts keep their dashes, so GP01 "X" with only GP04 2.5 gives "X--2.5-".
                // The decimals are formatted with the current culture.
                detailItem.Par31A = string.Format("{0}-{1}-{2}-{3}", par31A, par85,
                    par86.HasValue ? par86.ToString() : "", par8.HasValue ? par8.ToString() : "");
                if ((element = element2.Element("GP05")) != null)
                {
                    text = string.Format("{0}{1}{2}", text, text.Length > 0 ? " - " : "", element.Value);
                }
            }
            // Element reads only the first GC child, so only that one is appended to Par31B. The
            // loop further down collects GC01 from every GC into Par31C.
            element2 = detailNode.Element("GC");
            if (element2 != null)
            {
                if ((element = element2.Element("GC01")) != null)
                {
                    // GC01 is appended in brackets after the G04 text, if any, for example
                    // "ABC (X1)".
                    detailItem.Par31B = string.Format("{0}{1}{2}", detailItem.Par31B, !string.IsNullOrEmpty(detailItem.Par31B) ? " " : "",
                        string.Format("({0})", element.Value));
                }
            }
            element2 = detailNode.Element("GZB");
            if (element2 != null)
            {
                string pom = "";
                if ((element = element2.Element("GZB01")) != null)
                {
                    detailItem.Par33 = element.Value;
                }
                if ((element = element2.Element("GZB02")) != null)
                {
                    pom = element.Value;
                }
                else
                {
                    pom = "00";
                }
                // Each step appends with a space. Missing GZB02 uses "00", and missing GZB03 or
                // GZB04 use "0000", so GZB01 "A" alone gives "A 00 0000 0000".
                detailItem.Par33 = string.Format("{1} {0}", pom, detailItem.Par33);
                if ((element = element2.Element("GZB03")) != null)
                {
                    pom = element.Value;
                }
                else
                {
                    pom = "0000";
                }
                detailItem.Par33 = string.Format("{1} {0}", pom, detailItem.Par33);
                if ((element = element2.Element("GZB04")) != null)
                {
                    pom = element.Value;
                }
                else
                {
                    pom = "0000";
                }
                detailItem.Par33 = string.Format("{1} {0}", pom, detailItem.Par33);
                pom = "";
                if ((element = element2.Element("GZB05")) != null)
                {
                    pom = element.Value;
                }
                // GZB05 to GZB08 are appended only when present and non-empty, each after one
                // space, so GZB05 "E" extends "A 00 0000 0000" to "A 00 0000 0000 E".
                detailItem.Par33 = string.Format("{2}{1}{0}", pom, pom.Length > 0 ? " " : "", detailItem.Par33);
                pom = "";
                if ((element = element2.Element("GZB06")) != null)
                {
                    pom = element.Value;
                }
                detailItem.Par33 = string.Format("{2}{1}{0}", pom, pom.Length > 0 ? " " : "", detailItem.Par33);
                pom = "";
                if ((element = element2.Element("GZB07")) != null)
                {
                    pom = element.Value;
                }
                detailItem.Par33 = string.Format("{2}{1}{0}", pom, pom.Length > 0 ? " " : "", detailItem.Par33);
                pom = "";
                if ((element = element2.Element("GZB08")) != null)
                {
                    pom = element.Value;
                }
                detailItem.Par33 = string.Format("{2}{1}{0}", pom, pom.Length > 0 ? " " : "", detailItem.Par33);
            }
            element2 = detailNode.Element("GPA");
            if (element2 != null)
            {
                // Builds GPA03/GPA01/GPA02 in that order, adding a slash only after earlier text,
                // so all three give "C/A/B" and GPA01 alone gives "A".
                string pom = "";
                if ((element = element2.Element("GPA03")) != null)
                {
                    pom = element.Value;
                }
                if ((element = element2.Element("GPA01")) != null)
                {
                    pom = string.Format("{0}{1}{2}", pom, pom.Length > 0 ? "/" : "", element.Value);
                }
                if ((element = element2.Element("GPA02")) != null)
                {
                    pom = string.Format("{0}{1}{2}", pom, pom.Length > 0 ? "/" : "", element.Value);
                }
                detailItem.Par40 = pom;
            }
            var iban2 = "";
            foreach (var GC in detailNode.Elements("GC"))
            {
                if ((element = GC.Element("GC01")) != null)
                {
                    iban2 += iban2.Length > 0 ? ", " + element.Value : element.Value;
                }
            }
            detailItem.Par31C = iban2;
            // Any GPD child resets Par44A to "". N380 entries come first as "N380 v1, v2", then
            // each other GPD is appended after ", " in GetGPDItem's form. A GPD without GPD01
            // matches neither filter and is left out.
            var gpdNodes = detailNode.Elements("GPD");
            if (gpdNodes.Count() > 0)
            {
                detailItem.Par44A = "";
                var n380Nodes = gpdNodes.Where(m => m.Element("GPD01") != null && m.Element("GPD01").Value == "N380");
                if (n380Nodes.Count() > 0)
                {
                    string parN380 = "";
                    foreach (var node in n380Nodes)
                    {
                        if ((element = node.Element("GPD02")) != null)
                        {
                            parN380 = element.Value;
                        }
                        if (parN380.Length > 0)
                        {
                            if (detailItem.Par44A.Length == 0)
                            {
                                detailItem.Par44A = string.Format("N380 {0}", parN380);
                            }
                            else
                            {
                                detailItem.Par44A += string.Format(", {0}", parN380);
                            }
                        }
                    }
                }
                // This reassignment only narrows the query, and since LINQ is lazy, the filter
                // runs while the foreach enumerates it.
                gpdNodes = gpdNodes.Where(m => m.Element("GPD01") != null && m.Element("GPD01").Value != "N380");
                foreach (var node in gpdNodes)
                {
                    if (detailItem.Par44A.Length > 0)
                    {
                        detailItem.Par44A += ", ";
                    }
                    detailItem.Par44A += GetGPDItem(node);
                }
            }
            // GSM items are joined with ", " in document order. Par44B is touched only when at
            // least one GSM child exists.
            var gsmNodes = detailNode.Elements("GSM");

            if (gsmNodes.Count() > 0)
            {
                detailItem.Par44B = "";
                foreach (var node in gsmNodes)
                {
                    if (detailItem.Par44B.Length > 0)
                    {
                        detailItem.Par44B += ", ";
                    }
                    detailItem.Par44B += GetGSMItem(node);
                }
            }
        }

        /// <summary>
        /// Joins GPD01, GPD02 and GPD03 with single spaces and keeps the spaces when parts are
        /// missing, so GPD01 "A" and GPD02 "B" give "A B " with a trailing space.
        /// </summary>
        private string GetGPDItem(XElement gpdNode)
        {
            XElement element;
            var n380 = "";
            var n100 = "";
            var n830 = "";
            if ((element = gpdNode.Element("GPD01")) != null)
            {
                n380 = element.Value;
            }
            if ((element = gpdNode.Element("GPD02")) != null)
            {
                n100 = element.Value;
            }
            if ((element = gpdNode.Element("GPD03")) != null)
            {
                n830 = element.Value;
            }

            return string.Format("{0} {1} {2}", n380, n100, n830);
        }

        /// <summary>
        /// Returns GSM03 on its own, unless GSM03 is exactly "30200" and GSM01 is present. Then
        /// GSM01 follows between dashes: GSM01 "A" gives "30200 - A - ", because the stored GSM01
        /// text already ends in " - ".
        /// </summary>
        private string GetGSMItem(XElement gsmNode)
        {
            XElement element;
            var n3020 = "";
            var n3055 = "";
            if ((element = gsmNode.Element("GSM01")) != null)
            {
                n3020 = element.Value + " - ";
            }
            if ((element = gsmNode.Element("GSM03")) != null)
            {
                n3055 = element.Value;
            }

            return string.Format("{0}{1}", n3055, !string.IsNullOrEmpty(n3020) && n3055 == "30200" ? " - " + n3020 : "");
        }

    }
}
