/*
 * Panel pro tisk DT Payment list - DDovozZNH
 */

using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ZallaDor.Common;
using DovozZNHReport.Models;

namespace DovozZNHReport
{
    public partial class FormDDovozZNHPriravikReport : XtraForm
    {
        /// <summary>
        /// Name of the printing user, passed to UlozMetadataTisku. A null argument is stored as an
        /// empty string.
        /// </summary>
        private readonly string uzivatel;

        public FormDDovozZNHPriravikReport(string uzivatel)
        {
            InitializeComponent();

            this.uzivatel = uzivatel ?? string.Empty;

            // Defaultní datum = dnes - 1 den
            deDTPaymentList.DateTime = DateTime.Today.AddDays(-1);

            // Ref# TextEdit2 = rok
            teRef2.Text = deDTPaymentList.DateTime.Year.ToString();

            // Netisknuté jako defaultní
            chbNotPrinted.Checked = true;
            // The "not printed" mode starts checked, so the date editor starts disabled. This
            // matches what chbNotPrinted_CheckedChanged sets.
            deDTPaymentList.Enabled = false;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            TiskniDTPaymentList();
        }

        private void TiskniDTPaymentList()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // In "not printed" mode the current time is passed and the helper looks back two
                // months from it. In date mode the chosen date is both the start and the end of
                // the period.
                var docs = chbNotPrinted.Checked
                    ? DDovozZNHFedReportHelper.NactiNevytisteneDoklady(DateTime.Now)
                    : DDovozZNHFedReportHelper.NactiDokladyZaObdobi(deDTPaymentList.DateTime, deDTPaymentList.DateTime);

                Cursor.Current = Cursors.Default;

                if (docs == null || docs.Count == 0)
                {
                    // The same two-month text is shown in both modes.
                    XtraMessageBox.Show(
                        "Žádné položky nebyly za poslední dva měsíce nalezeny.",
                        "DT Payment list",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    return;
                }

                // The print date is the current time in "not printed" mode and the chosen date
                // otherwise. Both Ref# parts are passed as raw text.
                var model = new DDovozZNHDTPaymentListModel(
                    docs,
                    chbNotPrinted.Checked ? DateTime.Now : deDTPaymentList.DateTime,
                    teRef1.Text,
                    teRef2.Text);

                using (var report = new DDovozZNHDTPaymentListReport(model))
                {
                    // The preview is modal. Documents are marked as printed only if the report
                    // reports a print and returned UUIDs, so closing without printing leaves them
                    // to appear again next time.
                    report.ShowPreviewDialog();

                    // Po uzavření náhledu, pokud byl report vytištěn → uložit metadata
                    if (report.WasPrinted && report.ReportedUUIDs.Count > 0)
                    {
                        DDovozZNHFedReportHelper.UlozMetadataTisku(report.ReportedUUIDs, uzivatel);
                    }
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Log.Write($"FormDDovozZNHPriravikReport.TiskniDTPaymentList: {ex.ToString()}");
                XtraMessageBox.Show(
                    $"Došlo k chybě při tisku DT Payment List.{Environment.NewLine}{ex.Message}",
                    "Chyba",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void chbNotPrinted_CheckedChanged(object sender, EventArgs e)
        {
            deDTPaymentList.Enabled = !chbNotPrinted.Checked;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // While the date popup is open, Escape goes to the base handling instead of closing
            // the form.
            if (keyData == Keys.Escape && !deDTPaymentList.IsPopupOpen)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
