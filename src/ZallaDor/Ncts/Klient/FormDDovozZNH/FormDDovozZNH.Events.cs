/*
 * Event handlers for a Windows Forms editor of one DDovozZNH document, which is held in the field
 * ddovozZNH and bound through bsDDovozZNH. A focus change in the goods-item grid rebinds the item
 * tab and its child-list editors to the focused GoodsShipmentItem. Buttons open code pick lists,
 * run CZ485C validation into a reused browser window, open attachments, and import data from Dovoz
 * DU documents found by UCR and date range. The import edits the document's item lists in place,
 * then refreshes the bindings and re-runs the focus handler so the editors show the new entries.
 * Closing offers to save; Closed tears down bindings and event wiring.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CommonForms;
using DevExpress.XtraGrid;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.FrmDovozCP;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using ZallaDor.PostLine.DataEF.Models.DovozDU;
using ZallaDor.PostLine.DataEF.Validations;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    public partial class FormDDovozZNH : BaseResizableForm, IDocumentForm
    {
        /// <summary>
        /// Opens the approved-location code list. On OK the chosen code is written straight to the
        /// document object, so ResetBindings(false) is needed for the bound editors to show it.
        /// </summary>
        private void beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var form = new ZallaDor.Ncts.Klient.Frm.KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true)
            {
                Width = 800,
                Icon = Icon,
            })
            {
                if (form.ShowDialog() == DialogResult.OK)
                {
                    ddovozZNH.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = form.VybranýKódSchválenéhoUZ;
                    bsDDovozZNH.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Also called directly with null arguments after an import. When FocusedRowHandle is
        /// negative (no data row focused), the tab is disabled and bound to a fresh blank
        /// GoodsShipmentItem that this method does not add to the document. Each child list is
        /// replaced by an empty list on the item when it is null, before being handed to its
        /// editor. This way every editor edits a list that the item itself owns.
        /// </summary>
        private void ucGoodsShipmentItem_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            var gridView = ucGoodsShipmentItem.GridView;
            if (gridView == null) return;

            tcGoodsShipmentItem.Enabled = gridView.FocusedRowHandle >= 0;
            var pozice = gridView.FocusedRowHandle >= 0 ? gridView.GetFocusedRow() as GoodsShipmentItem : new GoodsShipmentItem();
            bsGoodsShipmentItem.DataSource = pozice;
            GoodsShipmentItem_BindDecimalData();

            pozice.Procedure_AdditionalProcedure = pozice.Procedure_AdditionalProcedure ?? new List<AdditionalProcedure>();
            ucProcedure_AdditionalProcedure.Ciselniky = cis;
            ucProcedure_AdditionalProcedure.Items = pozice.Procedure_AdditionalProcedure;

            pozice.Packaging = pozice.Packaging ?? new List<Packaging>();
            ucPackaging.Ciselniky = cis;
            ucPackaging.Items = pozice.Packaging;

            pozice.PreviousDocument = pozice.PreviousDocument ?? new List<PreviousDocument>();
            ucPreviousDocument.Ciselniky = cis;
            ucPreviousDocument.Items = pozice.PreviousDocument;

            pozice.SupportingDocument = pozice.SupportingDocument ?? new List<SupportingDocument>();
            ucSupportingDocument.Ciselniky = cis;
            ucSupportingDocument.Items = pozice.SupportingDocument;

            pozice.TransportDocument = pozice.TransportDocument ?? new List<TransportDocument>();
            ucTransportDocument.Ciselniky = cis;
            ucTransportDocument.Items = pozice.TransportDocument;

            pozice.AdditionalReference = pozice.AdditionalReference ?? new List<AdditionalReference>();
            ucAdditionalReference.Ciselniky = cis;
            ucAdditionalReference.Items = pozice.AdditionalReference;

            pozice.AdditionalInformation = pozice.AdditionalInformation ?? new List<AdditionalInformation>();
            ucAdditionalInformation.Ciselniky = cis;
            ucAdditionalInformation.Items = pozice.AdditionalInformation;
            // Runs on every focus change, although it depends only on document-level fields.
            SetAdditonalCostVisibility();
        }

        private void SetAdditonalCostVisibility()
        {
            // The additional-cost editor and its button appear only when IsPriravik is set and never
            // for fiscal reference role FR5.
            var fr5 = ddovozZNH.GoodsShipment_AdditionalFiscalReference_role == "FR5";
            teMetadata_AdditionalCosts.Visible = IsPriravik && !fr5;
            btnADD_AdditionalCosts.Visible = IsPriravik && !fr5;
        }

        private void btZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btUlozit_Click(object sender, EventArgs e)
        {
            Save();
        }

        /// <summary>
        /// The cursor is reset in finally, so a throwing validation does not leave the wait cursor
        /// set. In that case the exception propagates and no window is shown.
        /// </summary>
        private void btKontrola_Click(object sender, EventArgs e)
        {
            string html = string.Empty;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                html = CZ485C_Validation.CZ485C_Validate(ddovozZNH).ToHtmlReport("DDovozZNH");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // A new window is created when none exists, the old one was disposed, or
            // FormHelper.CanShowForm returns true for this document's UUID. Otherwise the open
            // window only gets the new HTML. Tag carries the UUID so the window can be matched to
            // this document.
            if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || FormHelper.CanShowForm(ddovozZNH.UUID, typeof(BrowserForm)))
            {
                _validationBrowserForm = new BrowserForm(html, false)
                {
                    Tag = ddovozZNH.UUID,
                    Text = "Výsledek kontroly",
                    Icon = Icon,
                    ShowInTaskbar = true,
                    Width = 800,
                    Height = 600,
                    StartPosition = FormStartPosition.CenterParent
                };
                _validationBrowserForm.Show(this);
            }
            else
            {
                _validationBrowserForm.UpdateContent(html);
            }
        }

        /// <summary>
        /// The prompt also appears for a document never saved (empty UUID), even with no changes.
        /// Yes closes only if Save succeeds, Cancel keeps the form open, and No closes without
        /// saving.
        /// </summary>
        private void FormDDovozZNH_Closing(object sender, CancelEventArgs e)
        {
            if (formDataContext.HasChanges() || ddovozZNH.UUID == Guid.Empty)
            {
                DialogResult dialogResult = XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                switch (dialogResult)
                {
                    case DialogResult.Yes:
                        if (!Save())
                        {
                            e.Cancel = true;
                            return;
                        }

                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        return;
                }
            }
        }

        /// <summary>
        /// Teardown order: clear the lists of the bound object, empty the binding source, clear the
        /// field's own lists and drop it, then unbind events, combos and control data. The forced
        /// collection runs twice around WaitForPendingFinalizers, so objects released by finalizers
        /// are collected as well.
        /// </summary>
        private void FormDDovozZNH_Closed(object sender, EventArgs e)
        {
            FormHelper.ClearRootLists(bsDDovozZNH.DataSource as DDovozZNH);
            bsDDovozZNH.Clear();
            ddovozZNH.ClearRootLists();
            ddovozZNH = null;
            UnbindEvents();
            UnbindCombos();
            this.UnbindControlEvents();
            this.UnbindDataFromDevExpressControls();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }

        /// <summary>
        /// uCis is taken from the dialog whatever the result, so changes to user code lists made
        /// inside it are kept even on cancel. The chosen id goes to the editor's Text rather than
        /// directly to the document.
        /// </summary>
        private void beMetadata_IdSubjektu_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            using (var form = new ZallaDor.Ncts.Klient.Frm.IdSubjektuSeznamForm(serverConnection, cis, uCis, true) { Icon = Icon })
            {
                var dialogResult = form.ShowDialog(this);
                uCis = form.UživatelskéČíselníky;
                if (dialogResult == DialogResult.OK)
                {
                    beMetadata_IdSubjektu.Text = form.VybranéIdSubjektu;
                }
            }
        }

        /// <summary>
        /// Needs an attachment directory configured for this document type and a saved document,
        /// because the attachments are keyed by the database ID. The ID is passed both directly and
        /// as the single row of a one-column DataTable. The form is shown modeless and not disposed
        /// here.
        /// </summary>
        private void btPrilohy_Click(object sender, EventArgs e)
        {
            if (!serverConnection.CheckDirectory(TypDokladu.DDovozZNH))
            {
                XtraMessageBox.Show("Pro Dovoz ZNH nemáte nastaven adresář pro ukládání příloh v Administrační konzoli!", "Chyba - neexistující adresář příloh", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (ddovozZNH.UUID == Guid.Empty)
            {
                XtraMessageBox.Show("Doklad je nutno nejdříve uložit!", "Prilohy", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            DataTable table = new DataTable();
            table.Columns.Add(new DataColumn("Id", typeof(Int32)));
            DataRow row = table.NewRow();
            row["Id"] = this.ddovozZNH.ID;
            table.Rows.Add(row);
            var form = new FormPrilohy(serverConnection, ddovozZNH.ID, table, TypDokladu.DDovozZNH);
            form.Show(this);
        }

        /// <summary>
        /// The trimmed UCR is used both to find Dovoz DU documents in the dialog's date range and
        /// later to match their house consignments. Any exception is logged with full details and
        /// shown to the user. This includes the one raised for differing approved-location codes.
        /// Item lists already changed by the import before the exception are not rolled back here.
        /// </summary>
        private void SbImportFormDU_Click(object sender, EventArgs e)
        {
            string jcz = teGoodsShipment_Consignment_referenceNumberUCR.Text?.Trim();
            if (string.IsNullOrEmpty(jcz))
            {
                XtraMessageBox.Show("Nejprve vyplněte referenční číslo zásilky (UCR).", "Import z Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                var form = new FormCopyFromSD(jcz);
                if (form.ShowDialog() != DialogResult.OK) return;

                DateTime datumOd = form.DatumOd;
                DateTime datumDo = form.DatumDo;

                var dovozDuUUIDs = Queries.DovozDUGetUUIDsByAWB(jcz, datumOd, datumDo);
                if (dovozDuUUIDs.Count == 0)
                {
                    XtraMessageBox.Show("Pro dané parametry nebyla nalezena žádná shoda.", "Import dat z dokladu Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                KopirujDataZDU(dovozDuUUIDs, jcz, form.VsechnaData);
            }
            catch (Exception ex)
            {
                serverConnection.ZapišDoLogu(uzivatel.Id, $"Import z DovozDU (ZNH) s JCZ \"{jcz}\" se nezdařil. Podrobnosti: {ex.ToString()}", LogTypAkce.ImportDovozDU);
                XtraMessageBox.Show($"Import z Dovoz DU s referenčním číslem zásilky \"{jcz}\" se nezdařil.{Environment.NewLine}{Environment.NewLine}{ex.Message}", "Import dat z dokladu Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads NewValue because the edit value has not changed yet. A whitespace-only value
        /// enables the button, but the click handler rejects it after trimming.
        /// </summary>
        private void TeUCR_EditValueChanging(object sender, ChangingEventArgs e)
        {
            sbImportFormDU.Enabled = !string.IsNullOrEmpty(e.NewValue?.ToString());
        }

        /// <summary>
        /// Merges the found Dovoz DU documents into this document. The first goods item receives
        /// the security reference and the package total, and every item receives one
        /// previous-document entry per imported DU goods item. Needs at least one goods item,
        /// because the first item is the target of these additions.
        /// </summary>
        private void KopirujDataZDU(List<Guid> dovozDuUUIDs, string jcz, bool vsechnaData)
        {
            if (ddovozZNH.GoodsShipment_GoodsShipmentItem == null || ddovozZNH.GoodsShipment_GoodsShipmentItem.Count == 0)
            {
                XtraMessageBox.Show("Zásilka zboží musí obsahovat alespoň jednu položku zboží.", "Import dat z dokladu Dovoz DU", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            GoodsShipmentItem prvniGoodsShipmentItem = ddovozZNH.GoodsShipment_GoodsShipmentItem[0];

            decimal grossMass = default;
            int numberOfPackages = 0;
            long packageCounterNumber = 0;
            string authorisationNumber = null;
            string supervisingCuNo = null;
            // Marks the first imported goods item. Its approved-location code becomes the
            // reference, and any later non-empty code that differs throws, aborting the rest of
            // the import.
            bool first = true;
            foreach (Guid dovozDuUUID in dovozDuUUIDs)
            {
                var dovozDU = Queries.DovozDUGet(dovozDuUUID, null, true, true, "GetDovozDUDocument");
                // Documents that cannot be loaded are skipped silently.
                if (dovozDU is null)
                {
                    continue;
                }
                foreach (var chl in dovozDU.consignment_consignmentHouseLevel)
                {
                    foreach (var gi in chl.goodsItem)
                    {
                        // Goods items are skipped when their house consignment's transport
                        // document reference differs from the UCR, when follow-up evidence
                        // metadata is set, or when the decision type is B.
                        if (chl.transportDocumentHouseLevel_referenceNumber != jcz)
                            continue; // jiný rodič
                        if (!(string.IsNullOrEmpty(gi.Metadata_NaslednaEvidence))) continue; //druhá evidence  -nemusí být uvolněno
                        if (gi.typeOfDecision == "B") continue; //Rozhodnutí o přerušení // procedure is interrupted

                        // načtení supervisingCuNo
                        if (supervisingCuNo == null && !string.IsNullOrEmpty(dovozDU.supervisingCustomsOffice_referenceNumber))
                        {
                            // The first non-empty supervising office among the imported items
                            // wins, and later ones are ignored.
                            supervisingCuNo = dovozDU.supervisingCustomsOffice_referenceNumber;
                        }

                        // A note starting with "kontrola" in any letter case excludes the item
                        // from the import; the user is told once per excluded item. Notes shorter
                        // than 8 characters never match.
                        if (gi.Metadata_Poznamka != null && gi.Metadata_Poznamka.Length>=8 && gi.Metadata_Poznamka.ToLower().Substring(0, 8) == "kontrola")
                        {
                            XtraMessageBox.Show($"Položka {gi.goodsItemNumber} nebude importována.", "KONTROLA v poznámce:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            // součet nákladových kusů
                            int np = 0;
                            // Packaging rows without a count are ignored; the rest add to the
                            // running total over all imported items.
                            foreach (var package in gi.packaging)
                            {
                                if (package.numberOfPackages.HasValue)
                                {
                                    numberOfPackages += package.numberOfPackages.Value;
                                    np += package.numberOfPackages.Value;
                                }
                            }

                            decimal zajisteni = gi.Metadata_Zajisteni.HasValue ? gi.Metadata_Zajisteni.Value : decimal.Zero;

                            if (zajisteni > decimal.Zero)
                            {
                                if (prvniGoodsShipmentItem.AdditionalReference == null)
                                {
                                    prvniGoodsShipmentItem.AdditionalReference = new List<AdditionalReference>();
                                }
                                // A single type 5003 reference on the first item keeps the
                                // smallest positive security amount seen. For example, amounts
                                // 1200 then 800 first create "1200" and then lower it to "800"; a
                                // later 1500 leaves it unchanged. If the stored text does not
                                // parse, zajisteno stays 0 and the value is never replaced.
                                var arZajisteno = prvniGoodsShipmentItem.AdditionalReference.FirstOrDefault(ar => ar.type == "5003");
                                if (arZajisteno is null)
                                {
                                    arZajisteno = new AdditionalReference
                                    {
                                        sequenceNumber = prvniGoodsShipmentItem.AdditionalReference.Count + 1,
                                        type = "5003",
                                        referenceNumber = zajisteni.ToString(),
                                    };
                                    prvniGoodsShipmentItem.AdditionalReference.Add(arZajisteno);
                                }
                                else
                                {
                                    decimal zajisteno = default;
                                    decimal.TryParse(arZajisteno.referenceNumber, out zajisteno);
                                    if(zajisteno > zajisteni)
                                        arZajisteno.referenceNumber = zajisteni.ToString();
                                }
                            }

                            // Every goods item of this document gets one N337 entry per imported
                            // DU goods item. For example, 3 imported items on a 2-item document
                            // add 3 entries to each item. The sequence number is taken before
                            // adding, so an item with 2 entries gets 3 next.
                            foreach (var goodsShipmentItem in ddovozZNH.GoodsShipment_GoodsShipmentItem)
                            {
                                //vypočtení nové položky
                                {
                                    // A null list is replaced on the item itself before use.
                                    goodsShipmentItem.PreviousDocument = goodsShipmentItem.PreviousDocument ?? new List<PreviousDocument>();
                                    var parsedPreviousDocumentsList = goodsShipmentItem.PreviousDocument;
                                    var newCreatedPreviousDocument = new PreviousDocument
                                    {
                                        sequenceNumber = (goodsShipmentItem.PreviousDocument?.Count() ?? 0) + 1,
                                        type = "N337",
                                        referenceNumber = dovozDU.temporaryStorageOperation_MRN,
                                        goodsItemIdentifier = gi.declarationGoodsItemNumber,
                                        houseConsignmentSequenceNumber = null
                                    };
                                    parsedPreviousDocumentsList.Add(newCreatedPreviousDocument);
                                }
                            }

                            //schválené místo 
                            string autho = dovozDU.consignment_locationOfGoods_authorisationNumber;
                            if (first)
                            {
                                authorisationNumber = autho;
                                first = false;
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(autho) && autho != authorisationNumber)
                                {
                                    throw new Exception("Nalezené položky DU mají rozdílný kód schváleného místa !!!");
                                }
                            }

                            // Overwritten by each item that has a value, so the last such item's
                            // count is what is later compared with the package total.
                            if (gi.Metadata_PocetNK.HasValue)
                            {
                                packageCounterNumber = gi.Metadata_PocetNK.Value;
                            }
                        }
                    }
                }
            }

            // Existing values in the document are kept when no imported item supplied one.
            if (!string.IsNullOrEmpty(authorisationNumber))
            {
                ddovozZNH.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = authorisationNumber;
            }

            if (!string.IsNullOrEmpty(supervisingCuNo))
            {
                ddovozZNH.CustomsOfficeOfImport_referenceNumber = supervisingCuNo;
            }


            // Package rows are added only when all data was requested and some packages were
            // counted. For example, DU items with 4 and 6 packages give the first item a CT row of
            // 10 marked with the UCR, and every other item a CT row of 0.
            if (vsechnaData)
            {
                if (!IsPriravik && grossMass > decimal.Zero)
                {
                    ddovozZNH.GoodsShipment_Consignment_grossMass = GoodsMeasureFormatter.FormatMass(ddovozZNH.GoodsShipment_Consignment_grossMass.GetValueOrDefault() + grossMass);

                }
                if (numberOfPackages > 0)
                {
                    prvniGoodsShipmentItem.Packaging = prvniGoodsShipmentItem.Packaging ?? new List<Packaging>();
                    prvniGoodsShipmentItem.Packaging.Add(new Packaging
                    {
                        sequenceNumber = (prvniGoodsShipmentItem.Packaging?.Count() ?? 0) + 1,
                        typeOfPackages = "CT",
                        numberOfPackages = numberOfPackages,
                        shippingMarks = jcz
                    });

                    for (int i = 1; i < ddovozZNH.GoodsShipment_GoodsShipmentItem.Count; i++)
                    {
                        var goodsShipmentItem = ddovozZNH.GoodsShipment_GoodsShipmentItem[i];
                        goodsShipmentItem.Packaging = goodsShipmentItem.Packaging ?? new List<Packaging>();
                        goodsShipmentItem.Packaging.Add(new Packaging
                        {
                            sequenceNumber = (goodsShipmentItem.Packaging?.Count() ?? 0) + 1,
                            typeOfPackages = "CT",
                            numberOfPackages = 0
                        });
                    }
                }
            }


            // A mismatch is only reported and does not stop the import. For example, a last NK
            // value of 12 against a package total of 10 shows the message.
            if (packageCounterNumber > 0)
            {
                if (packageCounterNumber != numberOfPackages)
                {
                    XtraMessageBox.Show($"NKs na položce DU: {packageCounterNumber}  součet nákladových kusů: {numberOfPackages}", "Nesoulad nákladových kusů:", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            //zobrazení a kontroly
            bsDDovozZNH.ResetBindings(false);
            // Refreshes the grid and re-runs the focus handler so the tab editors are rebound to
            // the lists changed above.
            ucGoodsShipmentItem.GridView.RefreshData();
            ucGoodsShipmentItem_FocusedRowChanged(null, null);
        }

        /// <summary>
        /// Shows the control of the first tab page once the form is displayed.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            tabControlMain.Controls[0].Show();
        }
    }
}
