/*
 * Plain mutable data holders for a report export, with no behaviour of their own. A page model
 * bundles one header, a page-level number and three fixed item slots, and each item in turn
 * carries seven fixed slots of a smaller four-field record. Whatever fills these objects must
 * create and assign the nested instances itself, because every reference property starts as null
 * and nothing here creates them.
 */
namespace ZallaDor.Reports.TranzitJSDReport
{
    /// <summary>
    /// Fields are grouped by the number in their name, and suffixes such as Name, Street,
    /// PostCodeCity, State and EORI split one numbered group into address parts. Text values,
    /// including Par50Date, are kept as strings, so any formatting has to happen before assignment.
    /// </summary>
    public class TranzitJSDReportHeaderModel
    {
        public string ReferencniCislo { get; set; }
        public string ReferencniCisloCode { get; set; }
        public string Par0 { get; set; }
        public string Par1A { get; set; }
        public string Par1B { get; set; }
        public string Par1C { get; set; }
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }
        /// <summary>
        /// Nullable numbers let an empty value stay distinct from zero, so a null Par3B and a Par3B
        /// of 0 are two different states for whatever reads them.
        /// </summary>
        public int? Par3B { get; set; }
        public int? Par4 { get; set; }
        public int? Par5 { get; set; }
        public int? Par6 { get; set; }
        public string Par7 { get; set; }
        public string Par11A { get; set; }
        public string Par8Name { get; set; }
        public string Par8Street { get; set; }
        public string Par8PostCodeCity { get; set; }
        public string Par8State { get; set; }
        public string Par8EORI { get; set; }
        public string Par12 { get; set; }
        public string Par14Row1 { get; set; }
        public string Par14Row2 { get; set; }
        public string Par14Row3 { get; set; }
        public string Par14EORI { get; set; }
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        public string Par18A { get; set; }
        public string Par18B { get; set; }
        public string Par19 { get; set; }
        public string Par20A { get; set; }
        public string Par20B { get; set; }
        public int? Par20C { get; set; }
        public string Par21A { get; set; }
        public string Par21B { get; set; }
        public string Par22A { get; set; }
        public decimal? Par22B { get; set; }
        public decimal? Par23 { get; set; }
        public int? Par24 { get; set; }
        public int? Par25A { get; set; }
        public int? Par26A { get; set; }
        /// <summary>
        /// Each of the three label properties pairs with the value property of the same letter
        /// below, so Par28ALabel goes with Par28A.
        /// </summary>
        public string Par28ALabel { get; set; }
        public string Par28BLabel { get; set; }
        public string Par28CLabel { get; set; }
        public string Par28A { get; set; }
        public string Par28B { get; set; }
        public string Par28C { get; set; }
        public string Par29 { get; set; }
        public string Par30 { get; set; }
        /// <summary>
        /// Par44B, Par44C, Par44D, Par47E and Par49 also exist on the detail item; the two levels
        /// hold separate values and nothing here copies one into the other.
        /// </summary>
        public string Par44B { get; set; }
        public string Par44C { get; set; }
        public string Par44D { get; set; }
        public string Par47E { get; set; }
        public string Par49 { get; set; }
        public string Par50Name { get; set; }
        public string Par50Street { get; set; }
        public string Par50PostCodeCity { get; set; }
        public string Par50State { get; set; }
        public string Par50EORI { get; set; }
        public string Par50Kod { get; set; }
        public string Par50Rep { get; set; }
        public string Par50Date { get; set; }
        public string Par52A { get; set; }
        public string Par52B { get; set; }
        public string Par52C { get; set; }
        public string Par53 { get; set; }
        public string Par53B { get; set; }
        public string Par54 { get; set; }
        public string Par54Name { get; set; }
        public string Par54Function { get; set; }
        public string ParC { get; set; }
        public string ParDJA { get; set; }
        public int? ParDJB { get; set; }
        public string ParDJC { get; set; }
        public string ParDJD { get; set; }
    }

    /// <summary>
    /// Four-field record that this document references only as the seven fixed slots of a detail
    /// item; an unused slot may be null as a whole, or present with null amounts.
    /// </summary>
    public class TranzitJSDReportDetailItem47
    {
        public string Par47A { get; set; }
        public decimal? Par47B { get; set; }
        public decimal? Par47C { get; set; }
        public decimal? Par47D { get; set; }
    }

    /// <summary>
    /// One line of detail data, where letter suffixes split one numbered value into parts, as
    /// Par31A to Par31F do.
    /// </summary>
    public class TranzitJSDReportDetailItem
    {
        public string Par31A { get; set; }
        public string Par31B { get; set; }
        public string Par31C { get; set; }
        public string Par31D { get; set; }
        public string Par31E { get; set; }
        public string Par31F { get; set; }
        public int? Par32 { get; set; }
        public string Par33 { get; set; }
        public string Par33A { get; set; }
        public string Par33B { get; set; }
        public string Par33C { get; set; }
        public string Par33D { get; set; }
        public string Par33E { get; set; }
        public string Par34A { get; set; }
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

        /// <summary>
        /// Fixed slots rather than a list, so a detail item holds at most seven of these records;
        /// any left unassigned stay null, and readers must check each one before touching its
        /// fields.
        /// </summary>
        public TranzitJSDReportDetailItem47 Item1 { get; set; }
        public TranzitJSDReportDetailItem47 Item2 { get; set; }
        public TranzitJSDReportDetailItem47 Item3 { get; set; }
        public TranzitJSDReportDetailItem47 Item4 { get; set; }
        public TranzitJSDReportDetailItem47 Item5 { get; set; }
        public TranzitJSDReportDetailItem47 Item6 { get; set; }
        public TranzitJSDReportDetailItem47 Item7 { get; set; }

        public string Par49 { get; set; }
    }

    public class TranzitJSDReportDetailPageModel
    {
        public TranzitJSDReportHeaderModel Header { get; set; }
        /// <summary>
        /// Kept on the page rather than in the header, so it can differ from page to page even when
        /// the header content repeats.
        /// </summary>
        public int? Par3A { get; set; }

        /// <summary>
        /// Three fixed slots cap each page at three detail items; seven items, for example, need at
        /// least three pages, and with full earlier pages the last one has only Item1 set while
        /// Item2 and Item3 stay null.
        /// </summary>
        public TranzitJSDReportDetailItem Item1 { get; set; }
        public TranzitJSDReportDetailItem Item2 { get; set; }
        public TranzitJSDReportDetailItem Item3 { get; set; }
    }
}
