/*
 * Replaces the print preview's CSV export: it claims the command, builds a second report from the
 * shown report's filter data, asks for a target file and writes that report there as CSV.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.ReportDokladySeznam
{
    public class ExportToCsvCommandHandler : ICommandHandler
    {
        /// <summary>
        /// Must hold a ReportDovozSeznamJSD before export runs, or the casts below throw.
        /// </summary>
        public XtraReport report;

        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled)
        {
            if (!CanHandleCommand(command, printControl))
                return;

            // Marked handled before the dialog, so the default export is skipped even if the user
            // cancels.
            handled = true;

            var cmdReport = new ReportDovozSeznamJSD2(((ReportDovozSeznamJSD)(object)report).filteredId, 
                                                       ((ReportDovozSeznamJSD)(object)report).cis, 
                                                       ((ReportDovozSeznamJSD)(object)report).Páťa);

            SaveFileDialog saveFileDialog = new SaveFileDialog();

            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            saveFileDialog.Filter = @"Export do formátu CSV (*.csv)|*.csv";

            saveFileDialog.FileName = @"ReportDovozSeznamJSD";
            // The built-in prompt is off because the existence check below asks instead.
            saveFileDialog.OverwritePrompt = false;
            
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;
            
            if (System.IO.File.Exists(saveFileDialog.FileName) && (XtraMessageBox.Show(@"Soubor " + saveFileDialog.FileName + @" již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel))
                return;

            cmdReport.ExportToCsv(saveFileDialog.FileName);
        }

        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl)
        {
            // Other commands keep their default handling.
            return command == PrintingSystemCommand.ExportCsv;
        }
    }
}
