/*
 * Plain data holders for a report, with auto-properties only and no logic. One class holds the
 * values of a single detail item. The other holds header values and keeps one detail item in
 * FirstItem. Whatever fills these objects sets every value, and whatever reads them has to allow
 * for nulls, since nothing is initialised here.
 */
namespace ZallaDor.Reports.VDDReport
{
    /// <summary>
    /// Values for a single detail item. The int and decimal fields are nullable, so a value that
    /// was never set reads as null rather than zero.
    /// </summary>
    public class VDDReportDetailItem
    {
        public int? Par32 { get; set; }
        public string Par2 { get; set; }
        public string Par8 { get; set; }
        public string Par31A { get; set; }
        public string Par31B { get; set; }
        public string Par18 { get; set; }
        public string Par33 { get; set; }
        public string Par7 { get; set; }
        public string Par40 { get; set; }
        public string Par44A { get; set; }
        public string Par44B { get; set; }
        public string Par44D { get; set; }
        public string Par31C { get; set; }
        public string Par37 { get; set; }
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        public string Par1 { get; set; }
        /// <summary>
        /// Par35 is a decimal here but a string on the header model. A value copied between the two
        /// has to be converted or formatted.
        /// </summary>
        public decimal? Par46 { get; set; }
        public decimal? Par35 { get; set; }
        public decimal? Par38 { get; set; }
        public string ParS28 { get; set; }
        public string ParS29 { get; set; }
    }

    /// <summary>
    /// Header values, grouped by the paragraph comments below. FirstItem defaults to null, so
    /// readers must check it before use.
    /// </summary>
    public class VDDReportHeaderModel
    {
        /// <summary>
        /// Several header properties share names with detail properties (Par7, Par15A, Par17A,
        /// Par18, ParS28, ParS29). The same value can therefore sit both here and on FirstItem, and
        /// nothing keeps the two in step.
        /// </summary>
        public VDDReportDetailItem FirstItem { get; set; }
        // Watermark
        public string WatermarkText { get; set; }
        
        // Paragraph 0
        public string Par0 { get; set; }
        public string Par0Date { get; set; }
        public string Par0CU { get; set; }

        // Paragraph 1
        public string Par1A { get; set; }
        public string Par1B { get; set; }
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }

        // Paragraph 5 & 6
        public int? Par5 { get; set; }
        public int? Par6 { get; set; }
        public string Par7 { get; set; }

        // Paragraph 8
        public string Par8Name { get; set; }
        public string Par8Street { get; set; }
        public string Par8PostCodeCity { get; set; }
        public string Par8State { get; set; }
        public string Par8EORI { get; set; }

        // Paragraph 14A
        public string Par14AName { get; set; }
        public string Par14AStreet { get; set; }
        public string Par14APostCodeCity { get; set; }
        public string Par14AState { get; set; }
        public string Par14AEORI { get; set; }
        public string Par15A { get; set; }

        // Paragraph 14B
        public string Par14BName { get; set; }
        public string Par14BStreet { get; set; }
        public string Par14BPostCodeCity { get; set; }
        public string Par14BState { get; set; }
        public string Par14BEORI { get; set; }
        public string Par17A { get; set; }

        public string Par18 { get; set; }
        public string Par22A { get; set; }
        /// <summary>
        /// Par22B is the only decimal on the header and is nullable like the detail amounts.
        /// </summary>
        public decimal? Par22B { get; set; }
        public int? Par25A { get; set; }
        public string Par29 { get; set; }
        
        public string Par30 { get; set; }
        public string Par35 { get; set; }

        // Paragraph S
        public string ParS28 { get; set; }
        public string ParS29 { get; set; }
        public string ParEA { get; set; }
        public int? ParEB { get; set; }
        public string ParEC { get; set; }
        public string ParED { get; set; }

        /// <summary>
        /// Three rows, each split into an A and a B string.
        /// </summary>
        public string RRow1A { get; set; }
        public string RRow1B { get; set; }
        public string RRow2A { get; set; }
        public string RRow2B { get; set; }
        public string RRow3A { get; set; }
        public string RRow3B { get; set; }
    }
}
