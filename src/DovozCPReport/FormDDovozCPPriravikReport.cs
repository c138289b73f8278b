/*
 * Builds a dialog that gathers filter values for three reports, loads DDovozCP documents through
 * DDovozCPFedReportHelper, wraps them in a report model and shows a modal preview. The DT Payment
 * List either loads unprinted documents relative to the current time or documents for one chosen
 * day, and only this report writes print metadata back, with the user name. The VAT and receipt
 * reports load by a from–to range and only preview. Each button handler shows a wait cursor while
 * loading and resets it on every path, including errors.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DovozCPReport.Helpers;
using DovozCPReport.Models;
using ZallaDor.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport
{
    //===============================================================
    // Formulář pro tiskové sestavy modulu DDovozCP – Priravik.
    //
    // Sekce 1: DT Payment List — dva režimy tisku:
    //   a) „Pouze nevytištěné" (checkbox, default zaškrtnuto)
    //   b) „Datum" (datum + Ref#)
    //
    // Sekce 2: VAT Selfassessment (výběr dat OD-DO, preview)
    // Sekce 3: Příjmové doklady (výběr dat OD-DO, preview)
    //===============================================================
    public partial class FormDDovozCPPriravikReport : XtraForm
    {
        /// <summary>
        /// User name handed to the print-metadata save and to the VAT model; the constructor
        /// guarantees it is never null.
        /// </summary>
        private readonly string uzivatel;

        public FormDDovozCPPriravikReport(string uzivatel)
        {
            InitializeComponent();
            // A null caller value becomes an empty string, so later calls never get null for the
            // user.
            this.uzivatel = uzivatel ?? string.Empty;

            // Defaultní hodnoty
            dateEditDatum.DateTime = DateTime.Today.AddDays(-1); // Včerejší den
            // The year field follows yesterday rather than today, so on 1 January it is set to the
            // previous year.
            teRef2.Text = dateEditDatum.DateTime.Year.ToString();
            chbNevytistene.Checked = true;
            // Setting Checked above may already disable the editor via CheckedChanged; this line
            // keeps it disabled even if no change event fires.
            dateEditDatum.Enabled = false;

            // VAT defaultně: první den aktuálního měsíce — poslední den aktuálního měsíce
            dateEditVATOd.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            // Starting from the first of the month, adding one month and subtracting a day gives
            // that month's last day, e.g. the 1st of a 30-day month gives the 30th, and February
            // ends on the 28th or 29th.
            dateEditVATDo.DateTime = dateEditVATOd.DateTime.AddMonths(1).AddDays(-1);

            // Receipt report defaults to a single-day range of today.
            dateEditPrijmoveOd.DateTime = DateTime.Today;
            dateEditPrijmoveDo.DateTime = DateTime.Today;
        }

        //-------------------------------------------------------------------
        // DT Payment List
        //-------------------------------------------------------------------

        private void btnDTPaymentList_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                List<DDovozCP> dokumenty;
                // Unprinted mode passes the current time to the helper; date mode passes the same
                // date as start and end, selecting a single day.
                if (chbNevytistene.Checked)
                    dokumenty = DDovozCPFedReportHelper.NactiNevytisteneDoklady(DateTime.Now);
                else
                    dokumenty = DDovozCPFedReportHelper.NactiDokladyZaObdobi(dateEditDatum.DateTime, dateEditDatum.DateTime);

                // Restored before the message box so the information dialog does not show a wait
                // cursor.
                Cursor.Current = Cursors.Default;

                // A null or empty result shows an information message and skips the report
                // entirely.
                if (dokumenty == null || dokumenty.Count == 0)
                {
                    XtraMessageBox.Show("Žádné položky nebyly nalezeny.", "DT Payment List",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // The model's date is the current time in unprinted mode, otherwise the chosen
                // day; both reference fields are passed as raw text.
                var model = new DDovozCPDTPaymentListModel(
                    doklady: dokumenty,
                    datum: chbNevytistene.Checked ? DateTime.Now : dateEditDatum.DateTime,
                    ref1: teRef1.Text,
                    ref2: teRef2.Text);
                using (DDovozCPDTPaymentListReport report = new DDovozCPDTPaymentListReport(model))
                {
                    report.ShowPreviewDialog();
                    // Metadata is saved only when the preview reports an actual print and at least
                    // one UUID; closing the preview without printing records nothing.
                    if (report.WasPrinted && report.ReportedUUIDs.Count > 0)
                    {
                        DDovozCPFedReportHelper.UlozMetadataTisku(report.ReportedUUIDs, uzivatel);
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the user sees only its message.
                Cursor.Current = Cursors.Default;
                Log.Write("FormDDovozCPPriravikReport.btnDTPaymentList_Click: " + ex);
                XtraMessageBox.Show(
                    string.Format("Došlo k chybě při tisku DT Payment List.{0}{1}", Environment.NewLine, ex.Message),
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on every path, including the early return for an empty result.
                Cursor.Current = Cursors.Default;
            }
        }

        //-------------------------------------------------------------------
        // Pouze-nevytištěné checkbox logika
        //-------------------------------------------------------------------

        private void chbNevytistene_CheckedChanged(object sender, EventArgs e)
        {
            // The date picker is usable only when the unprinted-only mode is off.
            dateEditDatum.Enabled = !chbNevytistene.Checked;
        }

        //-------------------------------------------------------------------
        // VAT Selfassessment Report
        //-------------------------------------------------------------------

        private void btnVATSelfass_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Unlike the DT Payment List, there is no empty-result check here; the list goes
                // to the model as returned.
                List<DDovozCP> dokumenty = DDovozCPFedReportHelper.NactiDokladyZaObdobi(dateEditVATOd.DateTime, dateEditVATDo.DateTime);
                Cursor.Current = Cursors.Default;

                // Only the start date of the range and the user name are given to the model
                // alongside the documents.
                var model = new DDovozCPVATSelfassModel(dokumenty, dateEditVATOd.DateTime, uzivatel);
                using (DDovozCPVATSelfassReport report = new DDovozCPVATSelfassReport(model))
                {
                    // The preview dialog blocks until closed; unlike the DT Payment List nothing
                    // is recorded as printed.
                    report.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Log.Write("FormDDovozCPPriravikReport.btnVATSelfass_Click: " + ex);
                XtraMessageBox.Show(
                    string.Format("Došlo k chybě při tisku VAT Selfassessment.{0}{1}", Environment.NewLine, ex.Message),
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //-------------------------------------------------------------------
        // Příjmové doklady
        //-------------------------------------------------------------------

        private void btnPrijmoveDoklady_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The from and to dates are passed exactly as chosen in the two editors.
                List<DDovozCP> dokumenty = DDovozCPFedReportHelper.NactiDokladyZaObdobi(dateEditPrijmoveOd.DateTime, dateEditPrijmoveDo.DateTime);
                Cursor.Current = Cursors.Default;

                var model = new DDovozCPPrijmoveDokladyModel(dokumenty);
                using (DDovozCPPrijmoveDokladyReport report = new DDovozCPPrijmoveDokladyReport(model))
                {
                    report.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                Log.Write("FormDDovozCPPriravikReport.btnPrijmoveDoklady_Click: " + ex);
                XtraMessageBox.Show(
                    string.Format("Došlo k chybě při tisku Příjmových dokladů.{0}{1}", Environment.NewLine, ex.Message),
                    "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        //-------------------------------------------------------------------
        // Zavřít
        //-------------------------------------------------------------------

        private void btnZavrit_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel, so a modal caller sees
            // Cancel on close.
            Close();
        }
    }
}
