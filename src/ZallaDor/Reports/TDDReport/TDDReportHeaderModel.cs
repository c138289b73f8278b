/*
 * Carries the report's header values as plain string and nullable numeric properties, with no
 * constructor, logic or validation, so every property starts out null. Prefixes and blank lines
 * group the properties into blocks, and several blocks repeat one shape: a name, street, post code
 * and city, state and EORI set used by more than one party. A detail model points to an instance
 * of this class, so one header can be filled once and shared by many items.
 */
namespace ZallaDor.Reports.TDDReport
{
    public class TDDReportHeaderModel
    {
        public string Par0 { get; set; }
        public string Par1B { get; set; }
        /// <summary>
        /// A five-property party block; Par8 and the ParS04, ParS06 and ParS07 blocks repeat this
        /// same shape.
        /// </summary>
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCodeCity { get; set; }
        public string Par2State { get; set; }
        public string Par2EORI { get; set; }
        /// <summary>
        /// These are nullable ints, so a missing number stays null instead of reading as zero.
        /// </summary>
        public int? Par3B { get; set; }
        public int? Par4 { get; set; }
        public int? Par5 { get; set; }
        public int? Par6 { get; set; }
        public string Par7 { get; set; }
        /// <summary>
        /// This block has ParZLCisloCU where the others have EORI, and it adds
        /// ParZLPostCodeCityState. That combined value and the separate ParZLPostCodeCity and
        /// ParZLState are set independently, and nothing here keeps them consistent.
        /// </summary>
        public string ParZLName { get; set; }
        public string ParZLStreet { get; set; }
        public string ParZLPostCodeCity { get; set; }
        public string ParZLPostCodeCityState { get; set; }
        public string ParZLState { get; set; }
        public string ParZLCisloCU { get; set; }
        public string Par8Name { get; set; }
        public string Par8Street { get; set; }
        public string Par8PostCodeCity { get; set; }
        public string Par8State { get; set; }
        public string Par8EORI { get; set; }
        public string ZemeVyvozu { get; set; }
        public string Par15A { get; set; }
        public string Par17A { get; set; }
        public string Par18A { get; set; }
        public string Par18B { get; set; }
        public string AWB { get; set; }
        public string Par21A { get; set; }
        public string Par21B { get; set; }
        public int? Par25A { get; set; }
        public string Par30 { get; set; }
        public string Par33DB { get; set; }
        public decimal? Par35 { get; set; }
        public decimal? Par38 { get; set; }
        public string Par44 { get; set; }

        /// <summary>
        /// Three text lines plus an EORI value, each kept as a separate string.
        /// </summary>
        public string Par50Row1 { get; set; }
        public string Par50Row2 { get; set; }
        public string Par50Row3 { get; set; }
        public string Par50EORI { get; set; }
        public string JmenoDeklaranta { get; set; }

        /// <summary>
        /// Eighteen strings form a grid of six columns, each with A, B and C cells, so adding a
        /// column means adding all three.
        /// </summary>
        public string Par51Col1A { get; set; }
        public string Par51Col1B { get; set; }
        public string Par51Col1C { get; set; }
        public string Par51Col2A { get; set; }
        public string Par51Col2B { get; set; }
        public string Par51Col2C { get; set; }
        public string Par51Col3A { get; set; }
        public string Par51Col3B { get; set; }
        public string Par51Col3C { get; set; }
        public string Par51Col4A { get; set; }
        public string Par51Col4B { get; set; }
        public string Par51Col4C { get; set; }
        public string Par51Col5A { get; set; }
        public string Par51Col5B { get; set; }
        public string Par51Col5C { get; set; }
        public string Par51Col6A { get; set; }
        public string Par51Col6B { get; set; }
        public string Par51Col6C { get; set; }

        public string Par52A { get; set; }
        public string Par52B { get; set; }
        public string Par52C { get; set; }

        public string Par53A { get; set; }
        public string Par53B { get; set; }

        public string ParDA { get; set; }
        public string ParDB { get; set; }
        public string ParDC { get; set; }
        public string ParDD { get; set; }
        public string ParDE { get; set; }

        /// <summary>
        /// Three rows of two cells each, A and B.
        /// </summary>
        public string RRow1A { get; set; }
        public string RRow1B { get; set; }
        public string RRow2A { get; set; }
        public string RRow2B { get; set; }
        public string RRow3A { get; set; }
        public string RRow3B { get; set; }

        public string CUOdeslani { get; set; }
        /// <summary>
        /// This is kept as a string, so whatever text is assigned is held as is, with no date
        /// parsing or formatting here.
        /// </summary>
        public string DatumPrijeti { get; set; }

        //Štítek
        public string ParS00 { get; set; }
        public string ParS04Name { get; set; }
        public string ParS04Street { get; set; }
        public string ParS04PostCodeCity { get; set; }
        public string ParS04State { get; set; }
        public string ParS04EORI { get; set; }
        public string ParS06Name { get; set; }
        public string ParS06Street { get; set; }
        public string ParS06PostCodeCity { get; set; }
        public string ParS06State { get; set; }
        public string ParS06EORI { get; set; }
        public string ParS07Name { get; set; }
        public string ParS07Street { get; set; }
        public string ParS07PostCodeCity { get; set; }
        public string ParS07State { get; set; }
        public string ParS07EORI { get; set; }
        /// <summary>
        /// The single-value fields of the block marked above, all plain strings.
        /// </summary>
        public string ParS10 { get; set; }
        public string ParS12 { get; set; }
        public string ParS13 { get; set; }
        public string ParS17 { get; set; }
        public string ParS18 { get; set; }
        public string ParS28 { get; set; }
        public string ParS29 { get; set; }
        public string ParS32 { get; set; }
    }
}
