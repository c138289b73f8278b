/*
 * Holds plain settable properties, one per header box or box line, that report cells bind to by
 * name through paths such as Pages.Header.Par22B. Numeric boxes are nullable, so a value the
 * source lacks can stay null instead of printing as zero.
 */
namespace ZallaDor.Reports.VyvozJSDReport
{
    /// <summary>
    /// The boxes of the export declaration (JSD) that every page repeats: parties, transport,
    /// amounts and the declarant, filled by VyvozJSDReportModel from the declaration XML.
    /// </summary>
    public class VyvozJSDReportHeaderModel
    {
        public string Par0 { get; set; }
        public string Par1A { get; set; }
        public string Par1B { get; set; }
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }
        /// <summary>
        /// Bound on the first sheet under the caption "3 Listy".
        /// </summary>
        public int? Par3B { get; set; }
        public int? Par5 { get; set; }
        public int? Par6 { get; set; }
        public string Par7 { get; set; }
        public string Par8Name { get; set; }
        public string Par8Street { get; set; }
        public string Par8PostCodeCity { get; set; }
        public string Par8State { get; set; }
        public string Par8EORI { get; set; }
        public string Par14Row1 { get; set; }
        public string Par14Row2 { get; set; }
        public string Par14Row3 { get; set; }
        public string Par14EORI { get; set; }
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        public string Par18A { get; set; }
        public string Par19 { get; set; }
        public string Par20A { get; set; }
        public string Par20B { get; set; }
        /// <summary>
        /// Unlike Par20A and Par20B, this line of box 20 is an int?, although the first sheet binds
        /// it the same way without a format.
        /// </summary>
        public int? Par20C { get; set; }
        public string Par21A { get; set; }
        public string Par21B { get; set; }
        public string Par22A { get; set; }
        /// <summary>
        /// The first sheet prints this amount with {0:N2} in the row below the currency Par22A, so
        /// 1500 shows as 1,500.00 with the culture's separators.
        /// </summary>
        public decimal? Par22B { get; set; }
        /// <summary>
        /// Box 23 is bound without a format string, so it prints in the decimal's default text
        /// form.
        /// </summary>
        public decimal? Par23 { get; set; }
        public int? Par24 { get; set; }
        public int? Par25A { get; set; }
        public int? Par26A { get; set; }
        public string Par28A { get; set; }
        public string Par28ALabel { get; set; }
        public string Par28B { get; set; }
        public string Par28BLabel { get; set; }
        public string Par28C { get; set; }
        public string Par28CLabel { get; set; }
        public string Par29 { get; set; }
        public string Par30 { get; set; }
        public string Par44B { get; set; }
        public string Par44C { get; set; }
        public string Par47E { get; set; }
        public string Par49 { get; set; }
        /// <summary>
        /// The first sheet binds Par54, Par54Name and Par54Function as three consecutive rows of
        /// box 54.
        /// </summary>
        public string Par54 { get; set; }
        public string Par54Name { get; set; }
        public string Par54Function { get; set; }
        public string ParDJA { get; set; }
        public int? ParDJB { get; set; }
        public string ParDJC { get; set; }
        public string ParDJD { get; set; }
    }
}
