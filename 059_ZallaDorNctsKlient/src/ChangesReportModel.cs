using System.Collections.Generic;

namespace ZallaDor.Ncts.Klient
{
    /// <summary>
    /// One entry per changed element, holding its old and new value as text.
    /// </summary>
    public class ChangesReportModelItem
    {
        public string ElementName { get; set; }
        public string OriginalValue { get; set; }
        public string NewValue { get; set; }
    }
    public class ChangesReportModel
    {        
        public List<ChangesReportModelItem> Items { get; set; }

        /// <summary>
        /// Items starts as an empty list, so a new report is never null.
        /// </summary>
        public ChangesReportModel()
        {
            Items = new List<ChangesReportModelItem>();
        }
    }
}
