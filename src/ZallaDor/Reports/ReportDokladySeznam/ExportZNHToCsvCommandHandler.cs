/*
 * Replaces the print preview's file export with a CSV export. When the ExportFile command arrives,
 * it builds a ReportDovozSeznamZNH2 from three values of the attached report, asks for a target
 * path, confirms any overwrite and writes the CSV. The report field must be assigned before the
 * command runs.
 */
using DevExpress.Printing;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Control;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraReports.UI;
using System;
using System.IO;

namespace ZallaDor.Reports.ReportDokladySeznam
{
    using ZallaDor.Reports.ReportDokladySeznam;
    using System;
    using System.Windows.Forms;

    public class ExportZNHToCsvCommandHandler : ICommandHandler
    {
        /// <summary>
        /// Must hold a ReportDovozSeznamZNH before HandleCommand runs, because any other type makes
        /// the casts below throw.
        /// </summary>
        public XtraReport report;

        public virtual void HandleCommand(PrintingSystemCommand command, object[] args, IPrintControl printControl, ref bool handled)
        {
            if (!CanHandleCommand(command, printControl)) return;
            // This is set before the dialog, so cancelling still suppresses the preview's default
            // export.
            handled = true;

            ReportDovozSeznamZNH2 csv = new ReportDovozSeznamZNH2(
                ((ReportDovozSeznamZNH)(object)report).filteredId, ((ReportDovozSeznamZNH)(object)report).cis, ((ReportDovozSeznamZNH)(object)report).Páťa);

            SaveFileDialog fileDialog = new SaveFileDialog();
            fileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            fileDialog.Filter = "Export do formátu CSV (*.csv)|*.csv";
            fileDialog.FileName = "ReportDovozSeznamZNH";
            // Overwriting is confirmed by the XtraMessageBox below instead of the dialog's own
            // prompt.
            fileDialog.OverwritePrompt = false;

            if (fileDialog.ShowDialog() != DialogResult.OK) return;
            if (File.Exists(fileDialog.FileName))
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Soubor " + fileDialog.FileName
                    + " již existuje. Chcete ho přepsat?", "Potvrzení",
                    MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
            }

            csv.ExportToCsv(fileDialog.FileName);

        }

        public virtual bool CanHandleCommand(PrintingSystemCommand command, IPrintControl printControl)
        {
            // Only ExportFile is intercepted; every other command keeps its default handling.
            return command == PrintingSystemCommand.ExportFile;
        }
    }
}
