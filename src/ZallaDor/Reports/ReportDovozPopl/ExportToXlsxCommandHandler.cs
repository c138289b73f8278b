/*
 * Handles the print preview's XLSX export by writing the report's own DataTable to a workbook
 * instead of exporting the rendered document. HandleCommand checks CanHandleCommand, marks the
 * command handled, asks for a path, confirms any overwrite, then saves one worksheet. The report
 * field must hold a ReportDovozPopl before the command fires, or reading dtPopl throws.
 */
using System;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using ClosedXML.Excel;
using System.IO;

// Example for the Print Preview Toolbar's Export button.
// It shows a save file dialog and exports the document to the chosen file.

namespace ZallaDor.Reports.ReportDovozPopl {
    public class ExportToXlsxCommandHandler : ICommandHandler {
        public DevExpress.XtraReports.UI.XtraReport report;
        public virtual void HandleCommand(PrintingSystemCommand command,
            object[] args, IPrintControl printControl,
            ref bool handled) {
            if (!CanHandleCommand(command, printControl))
                return;
            // Set before the dialog, so a cancelled save still stops the default export from
            // running.
            handled = true;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            dlg.Filter = "Export do formátu Xls (*.xlsx)|*.xlsx";
            dlg.FileName = "export";
            // The built-in prompt is off because overwriting is confirmed below with an
            // XtraMessageBox.
            dlg.OverwritePrompt = false;

            if (dlg.ShowDialog() != DialogResult.OK)
                return;

            if (File.Exists(dlg.FileName))
            {
                if (XtraMessageBox.Show("Soubor " + dlg.FileName + " již existuje. Chcete ho přepsat?", "Potvrzení", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    return;
            }

            XLWorkbook wb = new XLWorkbook();
            DataTable dt = ((ReportDovozPopl)report).dtPopl;
            // The worksheet named "Export" gets the table's columns and rows.
            wb.Worksheets.Add(dt, "Export");

            wb.SaveAs(dlg.FileName);
        }
        public virtual bool CanHandleCommand(PrintingSystemCommand command,
            IPrintControl printControl) {
            return command == PrintingSystemCommand.ExportFileXlsx;
        }

    }
}
