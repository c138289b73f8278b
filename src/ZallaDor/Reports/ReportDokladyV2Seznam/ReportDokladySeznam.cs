/*
 * Fills the report's in-memory table with one row per selected document, reading either export
 * declarations or issued transit documents through a shared database context. The constructor
 * picks the loader by document type, and each loader walks the id list, skips inactive documents
 * and flattens nested goods, consignment and guarantee data into sums and strings for the bound
 * table cells. A progress form is shown while loading. A static splash-screen cancel event sets a
 * flag and remembers the form that raised it. Between documents the loaders check that flag and
 * ask for confirmation on that form's thread before stopping.
 */
#region

using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using CommonForms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraSplashScreen;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.TcpV;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;
using ZallaDor.Ncts.Klient;

#endregion

namespace ZallaDor.Reports.ReportDokladyV2Seznam
{
    /// <summary>
    /// Výkaz dokladů
    /// </summary>
    public partial class ReportDokladySeznam : XtraReport
    {
        /// <summary>
        /// Set to true only when a loader's loop runs to the end. An early return on an unknown id,
        /// a confirmed cancel, or a document type with no matching case leaves it false, even if
        /// some rows were already added.
        /// </summary>
        public bool DataLoaded { get; set; }

        #region Private fields

        /// <summary>
        /// Written by OnCancelRequested and read by the loaders between documents. It is reset to
        /// false when the user declines the confirmation, so loading resumes.
        /// </summary>
        private bool cancelRequested = false;
        /// <summary>
        /// Form that raised the cancel request. The confirmation box is marshalled to its thread
        /// through Invoke, so it must be set whenever cancelRequested is true.
        /// </summary>
        private Form cancelRequestForm;

        #endregion

        /// <summary>
        /// Konstruktor reportu
        /// </summary>
        /// <param name="filteredId">Pole s id dokladů, co se budou tisknout</param>
        /// <param name="parentForm">Form, na kterém se zobrazí wait screen</param>
        /// <param name="typDok">Typ dokladu</param>
        public ReportDokladySeznam(ArrayList filteredId, Form parentForm, TypDokladu typDok)
        {
            // Must run first, because both loaders add rows to dtData and write its DataColumn
            // fields, which only exist after this call.
            InitializeComponent();

            // The handler is attached only while a loader runs. The finally block detaches it even
            // when loading throws, so the static event does not keep this report referenced
            // afterwards.
            SplashScreenEvents.CancelRequested += OnCancelRequested;
            try
            {
                // There is no default case. Any other TypDokladu value leaves the table empty and
                // DataLoaded false.
                switch (typDok)
                {
                    case TypDokladu.TcpVydane:
                        SetDataTcpVydane(filteredId, parentForm);
                        break;
                    case TypDokladu.Vyvozy:
                        SetDataVyvoz(filteredId, parentForm);
                        break;
                }
            }
            finally
            {
                SplashScreenEvents.CancelRequested -= OnCancelRequested;
            }
        }

        #region Private methods

        /// <summary>
        /// Naplní dataSet daty o Vývozních deklaraci
        /// </summary>
        /// <param name="filteredId">Pole s id dokladů, co se budou tisknout</param>
        /// <param name="parentForm">Form, na kterém se zobrazí wait screen</param>
        private void SetDataVyvoz(ArrayList filteredId, Form parentForm)
        {
            // One context is shared by every document lookup in the loop. It is released in the
            // finally block together with the progress form.
            var context = Queries.GetNewDbContext();
            try
            {
                var docUui = Guid.Empty;
                VVyvoz vVyzov;

                var i = 0;

                SplashScreenManager.ShowForm(parentForm, typeof(FormProgress), true, true, false);
                foreach (int docId in filteredId)
                {
                    i++;

                    Cursor.Current = Cursors.WaitCursor;

                    // An id that resolves to Guid.Empty ends the whole load, not just that
                    // document. Rows already added stay in the table, and DataLoaded is not set.
                    docUui = Queries.DocUUIDById(docId, TypDokladu.Vyvozy);
                    if (docUui == Guid.Empty)
                    {
                        return;
                    }

                    // Cancellation is checked before the progress text is updated and before the
                    // document is read. Stopping therefore never leaves a half-built row.
                    if (cancelRequested)
                    {
                        cancelRequestForm.Invoke(new MethodInvoker(() =>
                        {
                            if (XtraMessageBox.Show(cancelRequestForm, "Opravdu přerušit načítání dat?", "Tisk přehledu dokladů",
                                MessageBoxButtons.OKCancel) != DialogResult.OK)
                            {
                                cancelRequested = false;
                            }
                        }));
                        // Still true only if the user confirmed with OK. In that case the method
                        // returns, and the finally block closes the progress form.
                        if (cancelRequested)
                        {
                            return;
                        }
                    }
                    SplashScreenManager.Default.SendCommand(FormProgress.WaitFormCommand.SetProgressDescription,
                        $"{i} z {filteredId.Count}...");

                    vVyzov = Queries.VVyvozGet(docUui, context);

                    // Comparing the nullable flag with true skips documents whose flag is false or
                    // null.
                    if (vVyzov.Metadata_Aktivni == true)
                    {
                        var dataRow = dtData.NewRow();

                        decimal netMass = 0;
                        decimal statistickaHodnota = 0;
                        var rezim = "";
                        // Net mass and statistical value are summed over all goods items, with
                        // null treated as zero. For example, masses 1.5, null and 2.25 give 3.75.
                        // rezim is reassigned on each item, so only the last item's requested
                        // procedure followed by its additional procedure remains, for example "10"
                        // and "B" give "10B".
                        foreach (var goodsItem in vVyzov.GoodsShipment_GoodsItem)
                        {
                            netMass += goodsItem.Commodity_GoodsMeasure_netMass.HasValue
                                ? goodsItem.Commodity_GoodsMeasure_netMass.Value
                                : decimal.Zero;

                            statistickaHodnota += goodsItem.statisticalValue.HasValue
                                ? goodsItem.statisticalValue.Value
                                : decimal.Zero;

                            rezim = goodsItem.Procedure_requestedProcedure != null ? goodsItem.Procedure_requestedProcedure : "";
                            rezim += goodsItem.Procedure_AdditionalProcedure != null ? goodsItem.Procedure_AdditionalProcedure.ToString() : "";
                        }

                        // A missing release date is stored as DBNull rather than an empty string,
                        // because the column is typed DateTime and its cell formats with
                        // dd.MM.yyyy.
                        dataRow[dcQPRO01] = vVyzov.ExportOperation_releaseDate != null ? vVyzov.ExportOperation_releaseDate.Value : (object)DBNull.Value;
                        dataRow[dcH01] = vVyzov.ExportOperation_MRN != null ? vVyzov.ExportOperation_MRN : "";
                        dataRow[dcH09] = vVyzov.GoodsShipment_countryOfExport != null ? vVyzov.GoodsShipment_countryOfExport : "";
                        dataRow[dcG23G24] = rezim;
                        dataRow[dcTCR01] = vVyzov.GoodsShipment_Consignment_Consignor_name != null ? vVyzov.GoodsShipment_Consignment_Consignor_name : "";
                        dataRow[dcTCE01] = vVyzov.GoodsShipment_Consignment_Consignee_name != null ? vVyzov.GoodsShipment_Consignment_Consignee_name : "";
                        dataRow[dcH06] = vVyzov.GoodsShipment_Consignment_referenceNumberUCR != null ? vVyzov.GoodsShipment_Consignment_referenceNumberUCR : "";
                        dataRow[dcPoznamka] = vVyzov.Metadata_Poznamka != null ? vVyzov.Metadata_Poznamka : "";
                        // A missing item count is written as 0 here, while the transit loader
                        // writes DBNull for the same column.
                        dataRow[dcH43] = vVyzov.Metadata_PocetPolozek != null ? vVyzov.Metadata_PocetPolozek.Value : 0;
                        dataRow[dcH45] = vVyzov.GoodsShipment_Consignment_grossMass != null ? vVyzov.GoodsShipment_Consignment_grossMass.Value : (object)DBNull.Value;
                        // Both sums are always written, so a document without goods items shows 0
                        // rather than an empty cell.
                        dataRow[dcG08] = netMass;
                        dataRow[dcG27] = statistickaHodnota;
                        dataRow[dcInfo] = vVyzov.Metadata_Info != null ? vVyzov.Metadata_Info : "";
                        dataRow[dcInfo2] = vVyzov.Metadata_Info2 != null ? vVyzov.Metadata_Info2 : "";
                        dataRow[dcDODP01] = vVyzov.GoodsShipment_DeliveryTerms_incotermCode != null ? vVyzov.GoodsShipment_DeliveryTerms_incotermCode : "";

                        dtData.Rows.Add(dataRow);
                    }
                }

                DataLoaded = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseForm();
                Queries.DataContextDispose(context);
            }
        }

        /// <summary>
        /// Naplní dataSet daty o TCP vydané
        /// </summary>
        /// <param name="filteredId">Pole s id dokladů, co se budou tisknout</param>
        /// <param name="parentForm">Form, na kterém se zobrazí wait screen</param>
        private void SetDataTcpVydane(ArrayList filteredId, Form parentForm)
        {
            var context = Queries.GetNewDbContext();
            try
            {
                var docUui = Guid.Empty;
                TcpV tcp;

                var i = 0;
                SplashScreenManager.ShowForm(parentForm, typeof(FormProgress), true, true, false);
                foreach (int docId in filteredId)
                {
                    i++;
                    docUui = Queries.DocUUIDById(docId, TypDokladu.TcpVydane);
                    if (docUui == Guid.Empty)
                    {
                        return;
                    }

                    if (cancelRequested)
                    {
                        cancelRequestForm.Invoke(new MethodInvoker(() =>
                        {
                            if (XtraMessageBox.Show(cancelRequestForm, "Opravdu přerušit načítání dat?", "Tisk seznamu 2",
                                MessageBoxButtons.OKCancel) != DialogResult.OK)
                            {
                                cancelRequested = false;
                            }
                        }));
                        if (cancelRequested)
                        {
                            return;
                        }
                    }
                    SplashScreenManager.Default.SendCommand(FormProgress.WaitFormCommand.SetProgressDescription,
                        $"{i} z {filteredId.Count}...");

                    // This loader never sets dcDODP01. The export loader never sets dcH16N or
                    // dcG38, so those cells stay empty for the other document type.
                    tcp = Queries.TcpVGet(docUui, context);

                    if (tcp.Metadata_Aktivni == true)
                    {
                        var dataRow = dtData.NewRow();

                        decimal netMass = 0;
                        decimal celniHodnota = 0;
                        var rezim = "";
                        // Net mass and customs value are summed over every consignment item of
                        // every house consignment, with null values counted as zero.
                        foreach (var houseConsignment in tcp.Consignment_HouseConsignment)
                        {
                            foreach (var consignmentItem in houseConsignment.ConsignmentItem)
                            {
                                netMass += consignmentItem.Commodity_GoodsMeasure_netMass.HasValue
                                    ? consignmentItem.Commodity_GoodsMeasure_netMass.Value
                                    : decimal.Zero;

                                celniHodnota += consignmentItem.Metadata_CelniHodnota.HasValue
                                    ? consignmentItem.Metadata_CelniHodnota.Value
                                    : decimal.Zero;

                                // This is always true inside the inner loop. It sets rezim
                                // from the first item of each house consignment, so the last house
                                // consignment's first item wins.
                                if (houseConsignment.ConsignmentItem.Count > 0)
                                {
                                    var consignment = houseConsignment.ConsignmentItem[0];
                                    rezim = consignment.previousRegime != null ? consignment.previousRegime : "";
                                }
                            }
                        }

                        // The guarantee total adds amountToBeCovered across all references of all
                        // guarantees, with null counted as zero. Two guarantees with references
                        // 100 and 50, and 25, give 175.
                        decimal zajisteni = 0;
                        foreach (var guarantee in tcp.Guarantee)
                        {
                            foreach (var guaranteeReference in guarantee.GuaranteeReference)
                            {
                                zajisteni += guaranteeReference.amountToBeCovered != null
                                    ? guaranteeReference.amountToBeCovered.Value
                                    : decimal.Zero;
                            }
                        }

                        dataRow[dcQPRO01] = tcp.TransitOperation_releaseDate != null ? tcp.TransitOperation_releaseDate.Value : (object)DBNull.Value;
                        dataRow[dcH01] = tcp.TransitOperation_MRN != null ? tcp.TransitOperation_MRN : "";
                        dataRow[dcH09] = tcp.Consignment_countryOfDispatch != null ? tcp.Consignment_countryOfDispatch : "";
                        dataRow[dcTCR01] = tcp.Consignment_Consignor_name != null ? tcp.Consignment_Consignor_name : "";
                        dataRow[dcTCE01] = tcp.Consignment_Consignee_name != null ? tcp.Consignment_Consignee_name : "";
                        dataRow[dcH06] = tcp.Consignment_referenceNumberUCR != null ? tcp.Consignment_referenceNumberUCR : "";
                        dataRow[dcPoznamka] = tcp.Metadata_Poznamka != null ? tcp.Metadata_Poznamka : "";
                        // Unlike the export loader, a missing item count here becomes DBNull, so
                        // its cell prints empty instead of 0.
                        dataRow[dcH43] = tcp.Metadata_PocetPolozek != null ? tcp.Metadata_PocetPolozek.Value : (object)DBNull.Value;
                        dataRow[dcH45] = tcp.Consignment_grossMass != null ? tcp.Consignment_grossMass.Value : (object)DBNull.Value;
                        dataRow[dcG08] = netMass;
                        dataRow[dcG27] = zajisteni;
                        dataRow[dcG38] = celniHodnota;
                        dataRow[dcInfo] = tcp.Metadata_Info != null ? tcp.Metadata_Info : "";
                        dataRow[dcInfo2] = tcp.Metadata_Info2 != null ? tcp.Metadata_Info2 : "";
                        // The nullable status is converted to its string form because the column
                        // has no declared type and the report prints it as text.
                        dataRow[dcH16N] = tcp.Representative_status != null ? tcp.Representative_status.Value.ToString() : "";
                        dataRow[dcG23G24] = rezim;

                        dtData.Rows.Add(dataRow);
                    }
                }

                DataLoaded = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                SplashScreenManager.CloseForm();
                Queries.DataContextDispose(context);
            }
        }
        #endregion

        /// <summary>
        /// Only records the request. The running loader notices it at its next document and asks
        /// the user, on e.Form's thread, whether to stop.
        /// </summary>
        private void OnCancelRequested(object sender, FormCancelEventArgs e)
        {
            cancelRequestForm = e.Form;
            cancelRequested = true;
        }
    }
}
