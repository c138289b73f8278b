/*
 * Holds the data for the goods items of continuation pages. A VyvozJSDReportDetailPageModel groups
 * the shared header, Par3A and up to three VyvozJSDReportDetailItem objects, and each item carries
 * boxes 31 to 49 plus up to seven VyvozJSDReportDetailItem47 duty lines. Report cells reach these
 * values through dotted data-member paths, so renaming a property breaks every binding string that
 * names it.
 */
namespace ZallaDor.Reports.VyvozJSDReport
{
    /// <summary>
    /// One goods item of the export declaration (boxes 31 to 49), with up to seven duty lines of box 47.
    /// </summary>
    public class VyvozJSDReportDetailItem
    {
        public string Par31A { get; set; }
        public string Par31B { get; set; }
        public string Par31C { get; set; }
        public string Par31D { get; set; }
        public string Par31E { get; set; }
        public string Par31F { get; set; }
        public int? Par32 { get; set; }
        public string Par33A { get; set; }
        public string Par33B { get; set; }
        public string Par33C { get; set; }
        public string Par33D { get; set; }
        public string Par33E { get; set; }
        public string Par34A { get; set; }
        /// <summary>
        /// Weights are nullable decimals; the first sheet prints Par35 and Par38 with {0:N3}, so
        /// 12.5 shows as 12.500.
        /// </summary>
        public decimal? Par35 { get; set; }
        public string Par36 { get; set; }
        public string Par37A { get; set; }
        public string Par37B { get; set; }
        public decimal? Par38 { get; set; }
        public string Par39 { get; set; }
        public string Par40A { get; set; }
        public string Par40B { get; set; }
        public decimal? Par41 { get; set; }
        public int? Par42 { get; set; }
        public int? Par43 { get; set; }
        public string Par44A { get; set; }
        public string Par44A2 { get; set; }
        public string Par44B { get; set; }
        public string Par44C { get; set; }
        public string Par44D { get; set; }
        public int? Par46 { get; set; }
        public string Par47E { get; set; }
        public string Par49 { get; set; }
        /// <summary>
        /// Duty lines are addressed by fixed property names rather than a collection. The first
        /// sheet binds only Par47A and Par47D of Item1 and Item2.
        /// </summary>
        public VyvozJSDReportDetailItem47 Item1 { get; set; }
        public VyvozJSDReportDetailItem47 Item2 { get; set; }
        public VyvozJSDReportDetailItem47 Item3 { get; set; }
        public VyvozJSDReportDetailItem47 Item4 { get; set; }
        public VyvozJSDReportDetailItem47 Item5 { get; set; }
        public VyvozJSDReportDetailItem47 Item6 { get; set; }
        public VyvozJSDReportDetailItem47 Item7 { get; set; }
    }

    /// <summary>
    /// One duty line of box 47: type, base, rate and amount.
    /// </summary>
    public class VyvozJSDReportDetailItem47
    {
        public string Par47A { get; set; }
        public decimal? Par47B { get; set; }
        public decimal? Par47C { get; set; }
        /// <summary>
        /// The first sheet prints this amount with {0:N2}.
        /// </summary>
        public decimal? Par47D { get; set; }
    }

    /// <summary>
    /// A continuation page: the shared header and up to three goods items.
    /// </summary>
    public class VyvozJSDReportDetailPageModel
    {
        public VyvozJSDReportHeaderModel Header { get; set; }
        public int Par3A { get; set; }
        public VyvozJSDReportDetailItem Item1 { get; set; }
        public VyvozJSDReportDetailItem Item2 { get; set; }
        public VyvozJSDReportDetailItem Item3 { get; set; }
    }
}
