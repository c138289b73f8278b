/*
 * Holds the text values for a report header, all as strings. PrepareHeaderData in CMRReportModel
 * fills them from named XML elements and copies each element's text unchanged. Any property whose
 * element is absent stays null. Nothing here parses or validates the values.
 */
namespace ZallaDor.Reports.CMRReport
{
    /// <summary>
    /// One instance is built for each parse and shared by reference across every page in
    /// CMRReportModel.Pages, so changing it on one page changes it on all of them.
    /// </summary>
    public class CMRReportHeaderModel
    {
        #region Properties...

        public string Par0 { get; set; }
        /// <summary>
        /// Par1* values come from the TE01 to TE05 children of the TE element, and Par2* values
        /// from TCE01 to TCE05 under TCE.
        /// </summary>
        public string Par1Name { get; set; }
        public string Par1Street { get; set; }
        public string Par1PostCode { get; set; }
        public string Par1City { get; set; }
        public string Par1State { get; set; }
        public string Par2Name { get; set; }
        public string Par2Street { get; set; }
        public string Par2PostCode { get; set; }
        public string Par2City { get; set; }
        public string Par2State { get; set; }
        public string Par3Place { get; set; }
        public string Par3State { get; set; }
        /// <summary>
        /// Kept as raw text from MN03. The date is not parsed, so its format is whatever the XML
        /// holds.
        /// </summary>
        public string Par4Date { get; set; }
        public string Par4Place { get; set; }
        public string Par4State { get; set; }
        public string Par5 { get; set; }
        public string Par13 { get; set; }
        public string Par15a { get; set; }
        public string Par15b { get; set; }
        public string Par15c { get; set; }
        public string Par15d { get; set; }
        public string Par21a { get; set; }
        public string Par21b { get; set; }
        /// <summary>
        /// Par16* values come from the first PRE element and Par17* values from the second. When
        /// only one PRE element exists, every Par17* value stays null.
        /// </summary>
        public string Par16Name { get; set; }
        public string Par16Street { get; set; }
        public string Par16PostCode { get; set; }
        public string Par16City { get; set; }
        public string Par16State { get; set; }
        public string Par17Name { get; set; }
        public string Par17Street { get; set; }
        public string Par17PostCode { get; set; }
        public string Par17City { get; set; }
        public string Par17State { get; set; }
        public string Par18 { get; set; }
        /// <summary>
        /// The "a" values come from the first QSPV element and the "b" values from the second,
        /// using its QSPV01 and QSPV10 children.
        /// </summary>
        public string Par25a { get; set; }
        public string Par25b { get; set; }
        public string Par26a { get; set; }
        public string Par26b { get; set; }
        public string Par27 { get; set; }
        public string Par28 { get; set; }
        public string Par29 { get; set; }
        public string Par30 { get; set; }
        public string Par31 { get; set; }

        #endregion
    }
}
