/*
 * Sets the import report to A4 paper and suppresses the printing system's status dialog and
 * margins warning.
 */
namespace ZallaDor.Reports.DovozReport
{
    public partial class DovozReport
    {
        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            // Margins outside the printable area then print without prompting.
            this.PrintingSystem.ShowMarginsWarning = false;
        }
    }
}
