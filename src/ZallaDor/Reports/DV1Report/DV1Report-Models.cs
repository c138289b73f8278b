/*
 * Turns one XML string into the data for a paged report: a header model shared by every page, plus
 * detail pages that hold up to three item rows each. The XML-taking constructor parses the string,
 * builds the header from fixed child elements of the root, then walks the root's G elements in
 * document order and fills pages three rows at a time. Each property is copied only when its
 * element exists, so a missing element leaves the property null or at its constructor default. The
 * header's page count and the page list both come from the same G count, so they agree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace ZallaDor.Reports.DV1Report
{
    /// <summary>
    /// One detail row, built from one G element by AddColumn. The numeric properties are nullable
    /// so that a missing source element stays null and can be told apart from a value of zero.
    /// </summary>
    public class DV1ReportDetailItemModel
    {
        public int? ItemNumber { get; set; }
        public string Nomenclature { get; set; }
        public decimal? A11a { get; set; }
        public decimal? A11b { get; set; }
        public decimal? A12 { get; set; }
        public decimal? B13a { get; set; }
        public decimal? B13b { get; set; }
        public decimal? B13c { get; set; }
        public decimal? B14a { get; set; }
        public decimal? B14b { get; set; }
        public decimal? B14c { get; set; }
        public decimal? B14d { get; set; }
        public decimal? B15 { get; set; }
        public decimal? B16 { get; set; }
        public decimal? B17a { get; set; }
        public decimal? B17b { get; set; }
        public decimal? B17c { get; set; }
        public decimal? B18 { get; set; }
        public decimal? C19 { get; set; }
        public decimal? C20 { get; set; }
        public decimal? C21 { get; set; }
        public decimal? C22 { get; set; }
        public decimal? C23 { get; set; }
        public decimal? C24 { get; set; }
    }
    
    /// <summary>
    /// One detail page with up to three rows. On the last page, rows past the remaining item count
    /// stay null. For example, with 4 items, page 2 has only Row1.
    /// </summary>
    public class DV1ReportDetailPageModel
    {
        /// <summary>
        /// 1-based page number, derived from the index of the page's first item.
        /// </summary>
        public int DetailPageNumber { get; set; }
        /// <summary>
        /// Every page gets the same header instance from PrepareDetailData, so changing it through
        /// one page changes it for all pages.
        /// </summary>
        public DV1ReportHeaderModel Header { get; set; }

        public DV1ReportDetailItemModel Row1 { get; set; }
        public DV1ReportDetailItemModel Row2 { get; set; }
        public DV1ReportDetailItemModel Row3 { get; set; }
    }
    
    /// <summary>
    /// Header fields shared by all detail pages. The Ano and Ne string pairs are filled with "X" or
    /// "" from single flag elements, so that at most one of each pair is marked.
    /// </summary>
    public class DV1ReportHeaderModel
    {
        public string Par1Name { get; set; }
        public string Par1Street { get; set; }
        public string Par1PostCode { get; set; }
        public string Par1City { get; set; }
        public string Par1State { get; set; }

        public string Par2aName { get; set; }
        public string Par2aStreet { get; set; }
        public string Par2aPostcode { get; set; }
        public string Par2aCity { get; set; }
        public string Par2aState { get; set; }

        public string Par2bName { get; set; }
        public string Par2bStreet { get; set; }
        public string Par2bPostcode { get; set; }
        public string Par2bCity { get; set; }

        public string Par3 { get; set; }
        public string Par4 { get; set; }
        public string Par5 { get; set; }
        public string Par6 { get; set; }

        public string Par7aAno { get; set; }
        public string Par7bAno { get; set; }
        public string Par7cAno { get; set; }
        public string Par8aAno { get; set; }
        public string Par8bAno { get; set; }
        public string Par9aAno { get; set; }
        public string Par9bAno { get; set; }

        public string Par7aNe { get; set; }
        public string Par7bNe { get; set; }
        public string Par7cNe { get; set; }
        public string Par8aNe { get; set; }
        public string Par8bNe { get; set; }
        public string Par9aNe { get; set; }
        public string Par9bNe { get; set; }

        /// <summary>
        /// Number of detail pages, computed by CountDetailPages from the count of G elements.
        /// </summary>
        public int Par10a { get; set; }
        public string Par10bPlace { get; set; }
        public string Par10bUser { get; set; }
        public string Par10bFunction { get; set; }
        public string Par10bDate { get; set; }

        public string ParA11bCurrency { get; set; }
        /// <summary>
        /// Nullable, so it stays null when its element is missing.
        /// </summary>
        public decimal? ParA11bRateOfExchange { get; set; }
        
        /// <summary>
        /// Sets defaults for the Ne flags. These remain when the matching XML element is absent.
        /// Par7bNe and Par7cNe start empty, unlike the others. Their source elements are read only
        /// when DV17A is "1", so otherwise they stay empty.
        /// </summary>
        public DV1ReportHeaderModel()
        {
            Par7aNe = "X";
            Par7bNe = "";
            Par7cNe = "";
            Par8aNe = "X";
            Par8bNe = "X";
            Par9aNe = "X";
            Par9bNe = "X";
        }
    }

    /// <summary>
    /// Builds the whole report model. The parameterless constructor leaves Pages null. The string
    /// constructor fills Pages and parses the XML at once.
    /// </summary>
    public class DV1ReportModel
    {
        public List<DV1ReportDetailPageModel> Pages { get; set; }

        public DV1ReportModel()
        {

        }

        /// <summary>
        /// Parsing happens inside the constructor, so malformed XML makes the constructor itself
        /// throw.
        /// </summary>
        public DV1ReportModel(string xmlData)
        {
            PrepareData(xmlData);
        }

        /// <summary>
        /// The header is built first because PrepareDetailData attaches that single instance to
        /// each page it creates. Pages is replaced with a new list, so any earlier content is
        /// discarded.
        /// </summary>
        private void PrepareData(string xmlData)
        {
            // XElement.Parse throws an XmlException on malformed input. No part of the model is
            // assigned before that.
            XElement rootNode = XElement.Parse(xmlData);
            DV1ReportHeaderModel header = PrepareHeaderData(rootNode);
            this.Pages = new List<DV1ReportDetailPageModel>();
            this.Pages.AddRange(PrepareDetailData(rootNode, header));
        }
        /// <summary>
        /// Reads header values from named child elements of the root. Each lookup is guarded, so an
        /// absent section or field is skipped rather than throwing. Later assignments overwrite
        /// earlier ones only where the code targets the same property, as the two Par2b sources do.
        /// </summary>
        private DV1ReportHeaderModel PrepareHeaderData(XElement rootElement)
        {
            DV1ReportHeaderModel header = new DV1ReportHeaderModel();
            XElement columnContent;
            // Holds the H16N value. Only the exact string "3" changes behavior below; any other
            // value, including a missing element, leaves it as "".
            string align = "";

            XElement headerMark = rootElement.Element("H");
            if (headerMark != null)
            {
                columnContent = headerMark.Element("H16N");
                if (columnContent != null)
                {
                    align = columnContent.Value;
                }
            }


            // DV1TCR takes precedence over TCR. TCR is read only when DV1TCR is absent entirely. A
            // DV1TCR element with no matching children still blocks TCR.
            headerMark = rootElement.Element("DV1TCR");
            if (headerMark != null)
            { //DV1Report
                columnContent = headerMark.Element("DV1TCR01");
                if (columnContent != null)
                {
                    header.Par1Name = columnContent.Value;
                }

                columnContent = headerMark.Element("DV1TCR02");
                if (columnContent != null)
                {
                    header.Par1Street = columnContent.Value;
                }

                columnContent = headerMark.Element("DV1TCR03");
                if (columnContent != null)
                {
                    header.Par1PostCode = columnContent.Value;
                }

                columnContent = headerMark.Element("DV1TCR04");
                if (columnContent != null)
                {
                    header.Par1City = columnContent.Value;
                }

                columnContent = headerMark.Element("DV1TCR05");
                if (columnContent != null)
                {
                    header.Par1State = columnContent.Value;
                }
            }
            else
            {
                headerMark = rootElement.Element("TCR");
                if (headerMark != null)
                {
                    columnContent = headerMark.Element("TCR01");
                    if (columnContent != null)
                    {
                        header.Par1Name = columnContent.Value;
                    }

                    columnContent = headerMark.Element("TCR02");
                    if (columnContent != null)
                    {
                        header.Par1Street = columnContent.Value;
                    }

                    columnContent = headerMark.Element("TCR03");
                    if (columnContent != null)
                    {
                        header.Par1PostCode = columnContent.Value;
                    }

                    columnContent = headerMark.Element("TCR04");
                    if (columnContent != null)
                    {
                        header.Par1City = columnContent.Value;
                    }

                    columnContent = headerMark.Element("TCR05");
                    if (columnContent != null)
                    {
                        header.Par1State = columnContent.Value;
                    }
                }
            }


            headerMark = rootElement.Element("TCE");
            if (headerMark != null)
            {
                columnContent = headerMark.Element("TCE01");
                if (columnContent != null)
                {
                    header.Par2aName = columnContent.Value;
                }

                columnContent = headerMark.Element("TCE02");
                if (columnContent != null)
                {
                    header.Par2aStreet = columnContent.Value;
                }

                columnContent = headerMark.Element("TCE03");
                if (columnContent != null)
                {
                    header.Par2aPostcode = columnContent.Value;
                }

                columnContent = headerMark.Element("TCE04");
                if (columnContent != null)
                {
                    header.Par2aCity = columnContent.Value;
                }

                columnContent = headerMark.Element("TCE05");
                if (columnContent != null)
                {
                    header.Par2aState = columnContent.Value;
                }
            }


            // Decides whether TDKL may fill the Par2b fields. It turns false only when align is
            // "3" and a REP element exists. So align "3" without REP still falls back to TDKL.
            bool isTDKL = true;
            if (align == "3")
            {
                headerMark = rootElement.Element("REP");
                if (headerMark != null)
                {
                    isTDKL = false;
                    columnContent = headerMark.Element("REP01N");
                    if (columnContent != null)
                    {
                        header.Par2bName = columnContent.Value;
                    }

                    columnContent = headerMark.Element("REP02N");
                    if (columnContent != null)
                    {
                        header.Par2bStreet = columnContent.Value;
                    }

                    columnContent = headerMark.Element("REP03N");
                    if (columnContent != null)
                    {
                        header.Par2bPostcode = columnContent.Value;
                    }

                    columnContent = headerMark.Element("REP04N");
                    if (columnContent != null)
                    {
                        header.Par2bCity = columnContent.Value;
                    }
                }
            }


            headerMark = rootElement.Element("TDKL");
            // The single & evaluates both sides, but both are plain booleans, so the result is the
            // same as with &&.
            if (headerMark != null & isTDKL)
            {
                columnContent = headerMark.Element("TDKL01");
                if (columnContent != null)
                {
                    header.Par2bName = columnContent.Value;
                }

                columnContent = headerMark.Element("TDKL02");
                if (columnContent != null)
                {
                    header.Par2bStreet = columnContent.Value;
                }

                columnContent = headerMark.Element("TDKL03");
                if (columnContent != null)
                {
                    header.Par2bPostcode = columnContent.Value;
                }

                columnContent = headerMark.Element("TDKL04");
                if (columnContent != null)
                {
                    header.Par2bCity = columnContent.Value;
                }
            }


            // Par3 joins DODP01 and DODP02 with a space.
            headerMark = rootElement.Element("DODP");
            if (headerMark != null)
            {
                columnContent = headerMark.Element("DODP01");
                if (columnContent != null)
                {
                    header.Par3 = columnContent.Value;
                }

                columnContent = headerMark.Element("DODP02"); 
                if (columnContent != null)
                {
                    // If DODP01 is absent, Par3 is still null here. Concatenating null yields an
                    // empty string, so the result starts with a space; for example, "B" alone
                    // gives " B".
                    header.Par3 = header.Par3 + ' ' + columnContent.Value;
                }
            }


            headerMark = rootElement.Element("DV1");
            if (headerMark != null)
            {
                columnContent = headerMark.Element("DV104");
                if (columnContent != null)
                {
                    header.Par4 = columnContent.Value;
                }

                columnContent = headerMark.Element("DV105");
                if (columnContent != null)
                {
                    header.Par5 = columnContent.Value;
                }

                columnContent = headerMark.Element("DV17A");
                if (columnContent != null)
                {
                    // DV17A maps to a pair of marks. "1" gives Ano "X" and Ne "". "0" gives Ano ""
                    // and Ne "X". Any other value blanks both. If the element is missing, Ano
                    // stays null and Ne keeps its constructor default.
                    header.Par7aAno = columnContent.Value == "1" ? "X" : "";
                }

                columnContent = headerMark.Element("DV17A");
                if (columnContent != null)
                {
                    header.Par7aNe = columnContent.Value == "0" ? "X" : "";
                }

                // DV17B and DV17C are read only when DV17A is present and equals "1". Otherwise
                // Par7b and Par7c keep their defaults: Ano null and Ne "".
                columnContent = headerMark.Element("DV17A");
                if (columnContent != null && columnContent.Value == "1")
                {
                    columnContent = headerMark.Element("DV17B");
                    if (columnContent != null)
                    {
                        header.Par7bAno = columnContent.Value == "1" ? "X" : "";
                    }

                    columnContent = headerMark.Element("DV17B");
                    if (columnContent != null)
                    {
                        header.Par7bNe = columnContent.Value == "0" ? "X" : "";
                    }

                    columnContent = headerMark.Element("DV17C");
                    if (columnContent != null)
                    {
                        header.Par7cAno = columnContent.Value == "1" ? "X" : "";
                    }

                    columnContent = headerMark.Element("DV17C");
                    if (columnContent != null)
                    {
                        header.Par7cNe = columnContent.Value == "0" ? "X" : "";
                    }
                }

                // The 8a, 8b, 9a and 9b pairs follow the same "1" and "0" mapping as 7a, with no
                // dependency between them.
                columnContent = headerMark.Element("DV18A");
                if (columnContent != null)
                {
                    header.Par8aAno = columnContent.Value == "1" ? "X" : "";
                }

                columnContent = headerMark.Element("DV18A");
                if (columnContent != null)
                {
                    header.Par8aNe = columnContent.Value == "0" ? "X" : "";
                }

                columnContent = headerMark.Element("DV18B");
                if (columnContent != null)
                {
                    header.Par8bAno = columnContent.Value == "1" ? "X" : "";
                }

                columnContent = headerMark.Element("DV18B");
                if (columnContent != null)
                {
                    header.Par8bNe = columnContent.Value == "0" ? "X" : "";
                }

                columnContent = headerMark.Element("DV19A");
                if (columnContent != null)
                {
                    header.Par9aAno = columnContent.Value == "1" ? "X" : "";
                }

                columnContent = headerMark.Element("DV19A");
                if (columnContent != null)
                {
                    header.Par9aNe = columnContent.Value == "0" ? "X" : "";
                }

                columnContent = headerMark.Element("DV19B");
                if (columnContent != null)
                {
                    header.Par9bAno = columnContent.Value == "1" ? "X" : "";
                }

                columnContent = headerMark.Element("DV19B");
                if (columnContent != null)
                {
                    header.Par9bNe = columnContent.Value == "0" ? "X" : "";
                }

                columnContent = headerMark.Element("DV110BUser");
                if (columnContent != null)
                {
                    header.Par10bUser = columnContent.Value;
                }

                columnContent = headerMark.Element("DV110BFunction");
                if (columnContent != null)
                {
                    header.Par10bFunction = columnContent.Value;
                }

                columnContent = headerMark.Element("DV111BExchangeRate");
                if (columnContent != null)
                {
                    // Parsing is left to ReportUtils.ParseDecimal. The result is stored as-is in
                    // the nullable rate.
                    header.ParA11bRateOfExchange = ReportUtils.ParseDecimal(columnContent.Value);
                }
            }

            // H is looked up again for H48, apart from the earlier H16N read, so the place is set
            // whenever H exists.
            headerMark = rootElement.Element("H");
            if (headerMark != null)
            {
                columnContent = headerMark.Element("H48");
                if (columnContent != null)
                {
                    header.Par10bPlace = columnContent.Value;
                }
            }

            headerMark = rootElement.Element("TRAN");
            if (headerMark != null)
            {
                columnContent = headerMark.Element("TRAN01");
                if (columnContent != null)
                {
                    header.ParA11bCurrency = columnContent.Value;
                }
            }

            // Uses the same ceiling-by-three rule as PrepareDetailData, so this count matches the
            // number of pages it produces.
            header.Par10a = CountDetailPages(rootElement.Elements("G").Count());
            // Uses the local clock at build time, not a value from the XML, so two builds of the
            // same XML can differ here.
            header.Par10bDate = System.DateTime.Now.ToString("dd. MM. yyyy");

            return header;
        }

        /// <summary>
        /// Groups G elements into pages of three in document order. Every created page is added to
        /// the list at once and gets the shared header.
        /// </summary>
        private List<DV1ReportDetailPageModel> PrepareDetailData(XElement rootElement, DV1ReportHeaderModel header)
        {
            var rtv = new List<DV1ReportDetailPageModel>();

            var items = rootElement.Elements("G");
            int pageCount = CountDetailPages(items.Count());
            int itemIndex = 0;

            DV1ReportDetailPageModel page = null;

            // With no G elements, pageCount is 0 and an empty list is returned. The loop would
            // also create nothing in that case.
            if (pageCount > 0)
                foreach (var item in items)
                {
                    // The position within a page comes from the running index. Remainder 0 opens a
                    // new page, and 1 and 2 fill the next rows. For example, index 4 gives 4 % 3 =
                    // 1, so Row2 of the page opened at index 3.
                    switch (itemIndex % 3)
                    {
                        case 0:
                            // page is always assigned here before cases 1 and 2 can run, because
                            // itemIndex starts at 0.
                            page = new DV1ReportDetailPageModel();
                            rtv.Add(page);
                            // Index 3 gives 3 / 3 + 1 = 2, so the second page. Integer division
                            // keeps the numbers 1-based and consecutive.
                            page.DetailPageNumber = itemIndex / 3 + 1;
                            page.Row1 = this.AddColumn(item);
                            break;
                        case 1:
                            page.Row2 = this.AddColumn(item);
                            break;
                        case 2:
                            page.Row3 = this.AddColumn(item);
                            break;
                    }
                    itemIndex++;
                    // This reassigns the same header on every item. The effect is the same as
                    // setting it once when the page is created.
                    page.Header = header;



                }


            return rtv;
        }

        /// <summary>
        /// Builds one row from a G element. G01 supplies the item number, GZB/GZB01 supplies the
        /// nomenclature, and the GDV1 children supply the decimal columns. Each value is set only
        /// when its element exists, so an absent GDV1 leaves every decimal null.
        /// </summary>
        private DV1ReportDetailItemModel AddColumn(XElement itemRootNode)
        {
            DV1ReportDetailItemModel model = new DV1ReportDetailItemModel();
            XElement columnContent;

            columnContent = itemRootNode.Element("G01"); 
            if (columnContent != null)
            {
                // Conversion is left to ReportUtils.ParseInt. The result is stored in the nullable
                // ItemNumber.
                model.ItemNumber = ReportUtils.ParseInt(columnContent.Value);
            }

            XElement columnMark = itemRootNode.Element("GZB");
            if (columnMark != null)
            {
                columnContent = columnMark.Element("GZB01");
                if (columnContent != null)
                {
                    model.Nomenclature = columnContent.Value;
                }
            }

            columnMark = itemRootNode.Element("GDV1");
            if (columnMark != null)
            {
                // Element names map to properties by suffix, as in GDV111A to A11a and GDV113B to
                // B13b, through GDV124 to C24. Each goes through ReportUtils.ParseDecimal.
                columnContent = columnMark.Element("GDV111A");
                if (columnContent != null)
                {
                    model.A11a = ReportUtils.ParseDecimal(columnContent.Value);
                }

                columnContent = columnMark.Element("GDV111B");
                if (columnContent != null)
                {
                    model.A11b = ReportUtils.ParseDecimal(columnContent.Value);
                }

                columnContent = columnMark.Element("GDV112");
                if (columnContent != null)
                {
                    model.A12 = ReportUtils.ParseDecimal(columnContent.Value);
                }

                columnContent = columnMark.Element("GDV113A");
                if (columnContent != null)
                {
                    model.B13a = ReportUtils.ParseDecimal(columnContent.Value);
                }

                columnContent = columnMark.Element("GDV113B");
                if (columnContent != null)
                {
                    model.B13b = ReportUtils.ParseDecimal(columnContent.Value);
                }

                columnContent = columnMark.Element("GDV113C");
                if (columnContent != null)
                {
                    model.B13c = ReportUtils.ParseDecimal(columnContent.Value);
                }

                columnContent = columnMark.Element("GDV114A");
                if (columnContent != null)
                {
                    model.B14a = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV114B");
                if (columnContent != null)
                {
                    model.B14b = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV114C");
                if (columnContent != null)
                {
                    model.B14c = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV114D");
                if (columnContent != null)
                {
                    model.B14d = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV115");
                if (columnContent != null)
                {
                    model.B15 = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV116");
                if (columnContent != null)
                {
                    model.B16 = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV117A");
                if (columnContent != null)
                {
                    model.B17a = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV117B");
                if (columnContent != null)
                {
                    model.B17b = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV117C");
                if (columnContent != null)
                {
                    model.B17c = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV118");
                if (columnContent != null)
                {
                    model.B18 = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV119");
                if (columnContent != null)
                {
                    model.C19 = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV120");
                if (columnContent != null)
                {
                    model.C20 = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV121");
                if (columnContent != null)
                {
                    model.C21 = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV122");
                if (columnContent != null)
                {
                    model.C22 = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV123");
                if (columnContent != null)
                {
                    model.C23 = ReportUtils.ParseDecimal(columnContent.Value);
                }
                columnContent = columnMark.Element("GDV124");
                if (columnContent != null)
                {
                    model.C24 = ReportUtils.ParseDecimal(columnContent.Value);
                }
            }

            return model;
        }

        /// <summary>
        /// Ceiling division by three, using integer arithmetic. For example, 7 items give 7 / 3 = 2
        /// plus 1 for the remainder, so 3 pages. 6 items give 2 pages, and 0 items give 0 pages.
        /// </summary>
        private static int CountDetailPages(int itemsCount)
        {
            return (itemsCount / 3) + ((itemsCount % 3) > 0 ? 1 : 0);
        }
    }
}
