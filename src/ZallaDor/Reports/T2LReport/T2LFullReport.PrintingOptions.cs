/*
 * Sets up the full T2L report for silent printing: A4 paper, no bottom margin, and no print status
 * dialog or margins warning.
 */
namespace ZallaDor.Reports.T2LReport
{
    public partial class T2LFullReport
    {
        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            // Only the bottom margin is cleared here; the other margins keep their values.
            this.Margins.Bottom = 0;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }
    }
}
