/*
 * Plain data holders for a report, in two families: the 2010 header and 2010 detail item, and a
 * second family of DovozReportHeaderModel, DovozReportDetailItem and DovozReportDetailItem47 that
 * the two page models put together. A page model joins one header with either one detail item or
 * three detail items plus a Par3A value. Every property is a public auto-property with no logic,
 * so nothing here checks, computes or links values, and whoever fills the models must keep related
 * fields consistent. Unset strings and nullable numbers stay null.
 */
namespace ZallaDor.Reports.DovozReport
{
    /// <summary>
    /// One sub-entry of the Par47 group. DovozReportDetailItem holds up to seven of these in fixed
    /// slots.
    /// </summary>
    public class DovozReportDetailItem47
    {
        public string Par47A { get; set; }
        /// <summary>
        /// Nullable decimals let a missing amount (null) be told apart from an explicit 0.
        /// </summary>
        public decimal? Par47B { get; set; }
        public decimal? Par47C { get; set; }
        public decimal? Par47D { get; set; }
    }

    /// <summary>
    /// Header for the 2010 family. Party blocks are split into separate name, street, post code and
    /// city, state and EORI fields.
    /// </summary>
    public class DovozReport2010HeaderModel
    {
        /// <summary>
        /// A single reference, so this header carries at most one 2010 detail item, and it stays
        /// null until assigned.
        /// </summary>
        public DovozReport2010DetailItem FirstItem { get; set; }
        /// <summary>
        /// The other header family names its matching field Watermark, so code that maps between
        /// the two must pair them by hand.
        /// </summary>
        public string WatermarkText { get; set; }

        public string Par0 { get; set; }
        public string Par1A { get; set; }
        public string Par1B { get; set; }

        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }

        /// <summary>
        /// Nullable ints keep "not set" distinct from 0.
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
        public int? Par20C { get; set; }

        public string Par22A { get; set; }
        public decimal? Par22B { get; set; }
        public decimal? Par23 { get; set; }

        public int? Par24 { get; set; }
        public int? Par25A { get; set; }
        public int? Par26A { get; set; }

        public string Par35 { get; set; }

        public string Par44A { get; set; }
        public string Par44B { get; set; }

        public string Par47 { get; set; }
        public string Par47E { get; set; }

        public string ParEA { get; set; }
        public string ParEB { get; set; }
        public string ParEC { get; set; }
    }

    /// <summary>
    /// Keeps Par47A to Par47G flat on the item, whereas DovozReportDetailItem splits its Par47
    /// values into DovozReportDetailItem47 objects.
    /// </summary>
    public class DovozReport2010DetailItem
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
        public decimal? Par41 { get; set; }

        /// <summary>
        /// int? here, while the same-named Par42 in DovozReportDetailItem is long?. Moving a value
        /// from that type into this one needs an explicit narrowing cast, which fails for values
        /// above int.MaxValue (2,147,483,647).
        /// </summary>
        public int? Par42 { get; set; }
        public int? Par43 { get; set; }
        public string Par44 { get; set; }
        public int? Par46 { get; set; }

        public string Par47A { get; set; }
        public decimal? Par47B { get; set; }
        public decimal? Par47C { get; set; }
        public decimal? Par47D { get; set; }
        public string Par47E { get; set; }
        public decimal? Par47F { get; set; }
        public decimal? Par47G { get; set; }

        public string Par49 { get; set; }
    }

    /// <summary>
    /// Detail item used by both page models. Par31, Par33 and Par44 are spread across several
    /// lettered string fields.
    /// </summary>
    public class DovozReportDetailItem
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

        /// <summary>
        /// long? here, unlike the int? Par42 and Par46 of the 2010 item.
        /// </summary>
        public long? Par42 { get; set; }
        public int? Par43 { get; set; }
        public string Par44A { get; set; }
        public string Par44A2 { get; set; }
        public string Par44B { get; set; }
        public string Par44C { get; set; }
        public string Par44D { get; set; }
        public long? Par46 { get; set; }

        public string Par47E { get; set; }
        /// <summary>
        /// Seven fixed slots rather than a collection, so there is no place for an eighth entry.
        /// Unused slots stay null, so readers must null-check each slot before reading its fields.
        /// </summary>
        public DovozReportDetailItem47 Item1 { get; set; }
        public DovozReportDetailItem47 Item2 { get; set; }
        public DovozReportDetailItem47 Item3 { get; set; }
        public DovozReportDetailItem47 Item4 { get; set; }
        public DovozReportDetailItem47 Item5 { get; set; }
        public DovozReportDetailItem47 Item6 { get; set; }
        public DovozReportDetailItem47 Item7 { get; set; }

        /// <summary>
        /// A stored value, not computed from Item1 to Item7. If Item1.Par47D is 10.5 and
        /// Item2.Par47D is 4.5, the filler must set 15.0 here itself, and changing an item later
        /// does not update it.
        /// </summary>
        public decimal? Par47DSum { get; set; }

        public string Par49 { get; set; }
    }

    /// <summary>
    /// Pairs one header with exactly one detail item.
    /// </summary>
    public class DovozReportPageModel
    {
        public DovozReportHeaderModel Header { get; set; }
        public DovozReportDetailItem Item1 { get; set; }

    }

    /// <summary>
    /// Holds three detail slots. Filling these from a longer list takes one instance per three
    /// items, so seven items need three instances, the last with Item2 and Item3 left null.
    /// </summary>
    public class DovozReportDetailPageModel
    {
        public DovozReportHeaderModel Header { get; set; }

        /// <summary>
        /// Kept on the page, not the header, so each page instance can carry its own value while
        /// sharing a header. The header holds a separate Par3B.
        /// </summary>
        public int? Par3A { get; set; }
        public DovozReportDetailItem Item1 { get; set; }
        public DovozReportDetailItem Item2 { get; set; }
        public DovozReportDetailItem Item3 { get; set; }      
    }

     public class DovozReportHeaderModel
    {
        public string ReferencniCislo { get; set; }
        public string ReferencniCisloCode { get; set; }
        public string Par0 { get; set; }
        public string Par1A { get; set; }
        public string Par1B { get; set; }

        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }

        public int? Par3B { get; set; }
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

        /// <summary>
        /// Par14 is held as three free-form rows plus EORI, unlike the split name, street and city
        /// fields of the 2010 header. Copying between the two families means joining or splitting
        /// these strings.
        /// </summary>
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

        public string Par28 { get; set; }
        /// <summary>
        /// Labels are stored apart from their values and pair up by letter, Par28ALabel with Par28A
        /// and so on. The model does not keep each pair filled together.
        /// </summary>
        public string Par28ALabel { get; set; }
        public string Par28BLabel { get; set; }
        public string Par28CLabel { get; set; }
        public string Par28A { get; set; }
        public string Par28B { get; set; }
        public string Par28C { get; set; }

        public string Par29 { get; set; }
        public string Par30 { get; set; }

        public string Par44B { get; set; }
        public string Par44C { get; set; }
        public string Par44D { get; set; }

        public string Par47E { get; set; }

        public string Par49 { get; set; }

        public string Par54 { get; set; }
        public string Par54Name { get; set; }
        public string Par54Function { get; set; }

        /// <summary>
        /// Five fixed rows of free text; longer content has no sixth field.
        /// </summary>
        public string DJRow1 { get; set; }
        public string DJRow2 { get; set; }
        public string DJRow3 { get; set; }
        public string DJRow4 { get; set; }
        public string DJRow5 { get; set; }

        public string DJZNHDatumRozhodnuti { get; set; }
        public string DJZNHKod { get; set; }
        public string DJZNHLhuta { get; set; }
    
        /// <summary>
        /// Single string, the same role as WatermarkText in the 2010 header.
        /// </summary>
        public string Watermark { get; set; }


    }
}
