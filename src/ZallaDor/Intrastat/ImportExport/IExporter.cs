/*
 * Declares the contract for exporting a report by its id to a CSV file or a string, and for
 * importing one, with connection, delimiter and folder settings as properties.
 */
using System.Windows.Forms;

namespace ZallaDor.Intrastat.ImportExport
{
    public interface IExporter
    {
        string ConnectionString { get; set; }
        /// <summary>
        /// The delimiter is a single char, so a separator longer than one character can't be set.
        /// </summary>
        char ExportingDelimiter { get; set; }
        string ExportingFolder { get; set; }
        string ImportingFolder { get; set; }

        void ExportToCsv(int hReportId, Form parentForm);
        string ExportToString(int hReportId, Form parentForm);
        int Import(Form parentForm, int reportId = -1);
    }
}
