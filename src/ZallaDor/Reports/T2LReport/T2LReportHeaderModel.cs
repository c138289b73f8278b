/*
 * Holds the header values of a T2L report as strings and nullable numbers. T2LReportModel fills it
 * field by field from the parsed XML, and every detail row shares this same object by reference.
 * Most properties stay null when their source element is absent.
 */
namespace ZallaDor.Reports.T2LReport
{
    public class T2LReportHeaderModel
    {
        /// <summary>
        /// Only H03A fills this.
        /// </summary>
        public string Par1B { get; set; }
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }
        /// <summary>
        /// Par3B and Par4 are never set by T2LReportModel. Par5, Par6 and Par25A come from the
        /// ReportUtils.ParseInt helper.
        /// </summary>
        public int? Par3B { get; set; }
        public int? Par4 { get; set; }
        public int? Par5 { get; set; }
        public int? Par6 { get; set; }
        public string Par8Name { get; set; }
        public string Par8Street { get; set; }
        public string Par8PostCodeCity { get; set; }
        public string Par8State { get; set; }
        public string Par8EORI { get; set; }
        /// <summary>
        /// Rows 1 to 3 come from REP when REP01N has text, and from TDKL otherwise. Row3 joins the
        /// address parts with separators.
        /// </summary>
        public string Par14Row1 { get; set; }
        public string Par14Row2 { get; set; }
        public string Par14Row3 { get; set; }
        public string Par14EORI { get; set; }
        /// <summary>
        /// Filled from H40 and copied into Row3 of each detail row.
        /// </summary>
        public string ZemeVyvozu { get; set; }
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        public string Par18A { get; set; }
        public string Par18B { get; set; }
        public string Par19 { get; set; }
        public string Par21A { get; set; }
        public string Par21B { get; set; }
        public int? Par25A { get; set; }
        public string Par31 { get; set; }
        /// <summary>
        /// Set only when the document has more than one G item. Par31, Par32 and Par33 are filled
        /// only when it has exactly one.
        /// </summary>
        public string Par31VLL { get; set; }
        public string Par32 { get; set; }
        public string Par33 { get; set; }
        public string Par33DB { get; set; }
        public decimal? Par35 { get; set; }
        public decimal? Par38 { get; set; }
        public string Par40 { get; set; }
        public string Par44 { get; set; }
        public string Par50Row1 { get; set; }
        public string Par50Row2 { get; set; }
        public string Par50Row3 { get; set; }
        public string Par50EORI { get; set; }
        public string Par53 { get; set; }
        public string Par54 { get; set; }
        public string Par54Name { get; set; }
        public string Par54Function { get; set; }
    }
}
