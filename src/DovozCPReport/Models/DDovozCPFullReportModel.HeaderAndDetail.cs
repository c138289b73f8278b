/*
 * Holds report data in two plain property classes: a header with text, nullable whole-number and
 * nullable decimal fields, and a detail item with its own fields. The header's FirstItem property
 * links the two. Neither class validates, converts or computes anything. Every property is an
 * auto-property, so values stay exactly as assigned, and unset ones keep the default of null.
 */
namespace DovozCPReport.Models
{
    public class DDovozCPFullReportHeaderModel
    {
        /// <summary>
        /// Refers to one detail item. Nothing here sets it, so it is null until assigned, and code
        /// reading the header must check it before using the item's fields.
        /// </summary>
        public DDovozCPFullReportDetailItem FirstItem { get; set; }

        public string Par0 { get; set; }

        public string Par1A { get; set; }

        public string Par1B { get; set; }

        public string Par2Name { get; set; }

        public string Par2Street { get; set; }

        public string Par2PostCodeCity { get; set; }

        public string Par2State { get; set; }

        public string Par2EORI { get; set; }

        /// <summary>
        /// Nullable, so an absent number stays distinct from zero; the same holds for every other
        /// int? and decimal? property in both classes.
        /// </summary>
        public int? Par5 { get; set; }

        public int? Par6 { get; set; }

        public string Par7 { get; set; }

        public string Par8Name { get; set; }

        public string Par8Street { get; set; }

        public string Par8PostCodeCity { get; set; }

        public string Par8State { get; set; }

        public string Par8EORI { get; set; }

        public string Par14AName { get; set; }

        public string Par14AStreet { get; set; }

        public string Par14APostCodeCity { get; set; }

        public string Par14AState { get; set; }

        public string Par14AEORI { get; set; }

        public string Par14BName { get; set; }

        public string Par14BStreet { get; set; }

        public string Par14BPostCodeCity { get; set; }

        public string Par14BState { get; set; }

        public string Par14BEORI { get; set; }

        public string Par15A { get; set; }

        public string Par17A { get; set; }

        public string Par18 { get; set; }

        public string Par19 { get; set; }

        public string Par20A { get; set; }

        public string Par20B { get; set; }

        public string Par20C { get; set; }

        public string Par22A { get; set; }

        public decimal? Par22B { get; set; }

        public decimal? Par23 { get; set; }

        public int? Par24 { get; set; }

        public int? Par25A { get; set; }

        public int? Par26A { get; set; }

        /// <summary>
        /// Text here, while the detail item's Par35 is a decimal?, so copying a value between the
        /// two needs a conversion rather than plain assignment.
        /// </summary>
        public string Par35 { get; set; }

        public string Par44A { get; set; }

        public string Par44B { get; set; }

        public string Par47 { get; set; }

        /// <summary>
        /// The detail item also has a string Par47E; the two are separate values and nothing keeps
        /// them in step.
        /// </summary>
        public string Par47E { get; set; }

        public string ParEA { get; set; }

        public string ParEB { get; set; }

        public string ParEC { get; set; }


    }

    /// <summary>
    /// Its properties are independent of the header's, even where names such as Par35 and Par47E
    /// repeat.
    /// </summary>
    public class DDovozCPFullReportDetailItem
    {
        public int? Par32 { get; set; }

        public string Par2Ex { get; set; }

        public string Par8Ex { get; set; }

        public string Par31A { get; set; }

        public string Par31B { get; set; }

        public string Par33 { get; set; }

        public string Par34A { get; set; }

        public decimal? Par35 { get; set; }

        public string Par36 { get; set; }

        public string Par37A { get; set; }

        public string Par37B { get; set; }

        public decimal? Par38 { get; set; }

        public string Par39 { get; set; }

        public string Par40 { get; set; }

        public decimal? Par42 { get; set; }

        public string Par44 { get; set; }

        public decimal? Par46 { get; set; }

        public string Par47A { get; set; }

        public string Par47E { get; set; }
        public string Par49 { get; set; }
    }
}
