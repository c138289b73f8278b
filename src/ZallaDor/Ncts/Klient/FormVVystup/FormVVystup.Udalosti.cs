/*
 * Wires up and handles the UI events of a DevExpress form that edits one VVystup document. The
 * document is held in the shared fields vvystup, bsV and gi, and its changes are tracked by the
 * Entity Framework context formDataContext. BindEvents must run before the form is used;
 * Form_Closed undoes it and then tears down the bindings, the context and the form itself. Between
 * those two points the handlers keep the authorisation and goods-item lists numbered 1..n in list
 * order and rebind their grids after each change. They also open picker and detail dialogs and
 * write what the user chose back into the model. A validation action renders vvystup as an HTML
 * report in a separate browser window.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Models.ReferenceTables;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Validations;
using System;
using System.Drawing;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.FormVVystupZ;

namespace ZallaDor.Ncts.Klient.FormVVystup
{
    public partial class FormVVystup : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>Registruje události prvků ve formuláři</summary>
        private void BindEvents()
        {
            // forma
            Shown += Form_Shown;
            // tabulkový prvek pro seznam položek – posun zobrazených dat na straně klienta
            gvGoodsItem.FocusedRowChanged += gvGoodsItem_FocusedRowChanged;
            //  check editační prvky - změna stavu
            ceExportOperation_singleTransportContract.CheckStateChanged += ceExportOperation_singleTransportContract_CheckStateChanged;
            ceExportOperation_discrepanciesExist.CheckStateChanged += ceExportOperation_discrepanciesExist_CheckStateChanged;
            // tlačítka
            btGoodsItemDown.Click += btGoodsItemDown_Click;
            btGoodsItemUp.Click += btGoodsItemUp_Click;
            btGoodsItemDel.Click += btGoodsItemDel_Click;
            btGoodsItemAdd.Click += btGoodsItemAdd_Click;

            // Only these four button edits get a ButtonClick handler here; each opens a picker
            // dialog and writes the choice into its field or the model.
            beMetadata_IdSubjektu.ButtonClick += beMetadata_IdSubjektu_ButtonClick;
            beGoodsShipment_Consignment_ExitCarrier_identificationNumber.ButtonClick += beGoodsShipment_Consignment_ExitCarrier_identificationNumber_ButtonClick;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick += beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick += beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;

            btZavrit.Click += btZavrit_Click;
            btUlozit.Click += btUlozit_Click;
            btKontrola.Click += btKontrola_Click;
            this.Closing += Form_Closing;
            this.Closed += Form_Closed;

            // Authorisation
            btAuthorisationAdd.Click += btAuthorisationAdd_Click;
            btAuthorisationEdit.Click += btAuthorisationEdit_Click;
            btAuthorisationDel.Click += btAuthorisationDel_Click;

            // GoodsShipment_Consignment_TransportEquipment
            btGoodsShipment_Consignment_TransportEquipmentAdd.Click += btGoodsShipment_Consignment_TransportEquipmentAdd_Click;
            btGoodsShipment_Consignment_TransportEquipmentEdit.Click += btGoodsShipment_Consignment_TransportEquipmentEdit_Click;
            btGoodsShipment_Consignment_TransportEquipmentDel.Click += btGoodsShipment_Consignment_TransportEquipmentDel_Click;

            // GoodsShipment_Consignment_TransportDocument
            btGoodsShipment_Consignment_TransportDocumentAdd.Click += btGoodsShipment_Consignment_TransportDocumentAdd_Click;
            btGoodsShipment_Consignment_TransportDocumentEdit.Click += btGoodsShipment_Consignment_TransportDocumentEdit_Click;
            btGoodsShipment_Consignment_TransportDocumentDel.Click += btGoodsShipment_Consignment_TransportDocumentDel_Click;

            // GoodsShipment_GoodsItem_Packaging
            btCI_PackagingAdd.Click += btCI_PackagingAdd_Click;
            btCI_PackagingDel.Click += btCI_PackagingDel_Click;
            btCI_PackagingEdit.Click += btCI_PackagingEdit_Click;

            // GoodsShipment_GoodsItem_TransportDocument
            btGI_TransportDocumentAdd.Click += btGI_TransportDocumentAdd_Click;
            btGI_TransportDocumentDel.Click += btGI_TransportDocumentDel_Click;
            btGI_TransportDocumentEdit.Click += btGI_TransportDocumentEdit_Click;

            // Závislosti mezi prvky formuláře nelze svázat pomocí DataBinding [data bound controls], protože se jedná o převážně o enum typ ve kterém nejsou hodnoty.
            //  GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification - reaguje na změnu vlastností
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged +=
                gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
            // Závislost mezi prvky GoodsShipment_Consignment_LocationOfGoods_authorisationNumber a GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber
            //  - pro zobrazení odpovídající data v seznamu identifikátorů hospodářského subjektu – buď z ÚZ nebo adresáře
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged += beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
            // Both editors share one handler, so a change in either field re-runs the same refresh
            // of the economic-operator identifier choices.
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.EditValueChanged += beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
        }

        /// <summary>Odregistruje události ve formuláři. Volá se při uzavírání formuláře</summary>
        private void UnbindEvents()
        {
            // forma
            Shown -= Form_Shown;

            // tabulkový prvek pro seznam položek – posun zobrazených dat na straně klienta
            gvGoodsItem.FocusedRowChanged -= gvGoodsItem_FocusedRowChanged;

            //  check editační prvky - změna stavu
            ceExportOperation_singleTransportContract.CheckStateChanged -= ceExportOperation_singleTransportContract_CheckStateChanged;
            // UnbindEvents must remove exactly what BindEvents added; any handler added there and
            // not removed here stays attached to its control.
            ceExportOperation_discrepanciesExist.CheckStateChanged -= ceExportOperation_discrepanciesExist_CheckStateChanged;
            // tlačítka
            btGoodsItemDown.Click -= btGoodsItemDown_Click;
            btGoodsItemUp.Click -= btGoodsItemUp_Click;
            btGoodsItemDel.Click -= btGoodsItemDel_Click;
            btGoodsItemAdd.Click -= btGoodsItemAdd_Click;

            beMetadata_IdSubjektu.ButtonClick -= beMetadata_IdSubjektu_ButtonClick;
            beGoodsShipment_Consignment_ExitCarrier_identificationNumber.ButtonClick -= beGoodsShipment_Consignment_ExitCarrier_identificationNumber_ButtonClick;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick -= beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;

            btZavrit.Click -= btZavrit_Click;
            btUlozit.Click -= btUlozit_Click;
            btKontrola.Click -= btKontrola_Click;
            // Removing Closed here is harmless even though UnbindEvents itself runs from
            // Form_Closed, because that event is already being raised.
            this.Closing -= Form_Closing;
            this.Closed -= Form_Closed;

            // Authorisation
            btAuthorisationAdd.Click -= btAuthorisationAdd_Click;
            btAuthorisationEdit.Click -= btAuthorisationEdit_Click;
            btAuthorisationDel.Click -= btAuthorisationDel_Click;

            // GoodsShipment_Consignment_TransportEquipment
            btGoodsShipment_Consignment_TransportEquipmentAdd.Click -= btGoodsShipment_Consignment_TransportEquipmentAdd_Click;
            btGoodsShipment_Consignment_TransportEquipmentEdit.Click -= btGoodsShipment_Consignment_TransportEquipmentEdit_Click;
            btGoodsShipment_Consignment_TransportEquipmentDel.Click -= btGoodsShipment_Consignment_TransportEquipmentDel_Click;

            // GoodsShipment_Consignment_TransportDocument
            btGoodsShipment_Consignment_TransportDocumentAdd.Click -= btGoodsShipment_Consignment_TransportDocumentAdd_Click;
            btGoodsShipment_Consignment_TransportDocumentEdit.Click -= btGoodsShipment_Consignment_TransportDocumentEdit_Click;
            btGoodsShipment_Consignment_TransportDocumentDel.Click -= btGoodsShipment_Consignment_TransportDocumentDel_Click;

            // GoodsShipment_GoodsItem_Packaging
            btCI_PackagingAdd.Click -= btCI_PackagingAdd_Click;
            btCI_PackagingDel.Click -= btCI_PackagingDel_Click;
            btCI_PackagingEdit.Click -= btCI_PackagingEdit_Click;

            // GoodsShipment_GoodsItem_TransportDocument
            btGI_TransportDocumentAdd.Click -= btGI_TransportDocumentAdd_Click;
            btGI_TransportDocumentDel.Click -= btGI_TransportDocumentDel_Click;
            btGI_TransportDocumentEdit.Click -= btGI_TransportDocumentEdit_Click;

            // Závislosti mezi prvky formuláře nelze svázat pomocí DataBinding [data bound controls], protože se jedná o převážně o enum typ ve kterém nejsou hodnoty.
            //  GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification - reaguje na změnu vlastností
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged -=
                gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
            // Závislost mezi prvky GoodsShipment_Consignment_LocationOfGoods_authorisationNumber a GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber
            //  - pro zobrazení odpovídající data v seznamu identifikátorů hospodářského subjektu – buď z ÚZ nebo adresáře
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged -= beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.EditValueChanged -= beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
        }

        /// <summary>Před uzavřením formuláře dialog pro uložení změn, pokud mají být uloženy</summary>
        private void Form_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The save prompt appears when the change tracker reports pending changes or
            // vvystup.UUID still equals Guid.Empty; otherwise the form closes without asking.
            if (formDataContext.ChangeTracker.HasChanges() || vvystup.UUID == Guid.Empty)
            {
                // Yes saves, No closes and drops the edits, and Cancel keeps the form open.
                var uz = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění",
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Warning);
                if (uz == System.Windows.Forms.DialogResult.Yes)
                {
                    // If Save reports failure, the close is cancelled so the user does not lose
                    // the unsaved data.
                    if (!Save()) e.Cancel = true;
                }
                else if (uz == System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>Po uzavření formuláře oderegistrovat události</summary>
        private void Form_Closed(object sender, EventArgs e)
        {
            // Teardown order matters: first the root lists of the bound objects are cleared and
            // the binding sources emptied. Only then are events and control bindings removed and
            // the context disposed. The `as` casts yield null if a source holds some other type.
            FormHelper.ClearRootLists(bsV.DataSource as VVystup);
            bsV.Clear();

            FormHelper.ClearRootLists(gi.DataSource as GoodsItem);
            gi.Clear();

            FormHelper.ClearRootLists(vvystup);
            // The field is cleared only after its lists have been passed to ClearRootLists.
            vvystup = null;
            UnbindEvents();
            FormHelper.UnbindControlEvents(this);
            FormHelper.UnbindDataFromDevExpressControls(this);
            // The data context is disposed only after the controls have been detached from their
            // data.
            Queries.DataContextDispose(formDataContext);
            bsV.Dispose();
            gi.Dispose();
            // The form disposes itself from within its own Closed event, as the last step.
            this.Dispose();
        }

        /// <summary>
        /// Maps the three CheckState values to display text: Checked gives "Ano", Unchecked gives
        /// "Ne", and Indeterminate, the only value left, gives "nevyplněno".
        /// </summary>
        private string CheckEditState(DevExpress.XtraEditors.CheckEdit ce)
        {
            if (ce.CheckState == CheckState.Checked) return "Ano";
            else if (ce.CheckState == CheckState.Unchecked) return "Ne";
            return "nevyplněno";
        }

        private void ceExportOperation_singleTransportContract_CheckStateChanged(object sender, EventArgs e)
        {
            // The label next to the tri-state checkbox repeats its state in words, so "not filled
            // in" can be told apart from "No".
            lcExportOperation_singleTransportContract_State.Text = CheckEditState(ceExportOperation_singleTransportContract);
        }

        private void ceExportOperation_discrepanciesExist_CheckStateChanged(object sender, EventArgs e)
        {
            lcExportOperation_discrepanciesExist_State.Text = CheckEditState(ceExportOperation_discrepanciesExist);
        }

        #region Tlačítkové události

        // ovládací prvky na návěští
        private void btUlozit_Click(object sender, EventArgs e)
        {
            // Save's result is ignored here, unlike in Form_Closing; a failed save just leaves the
            // form open as it was.
            Save();
        }

        /// <summary>Provede kontrolu formuláře</summary>
        private void btKontrola_Click(object sender, EventArgs e)
        {
            string result = string.Empty;
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Runs the CZ507C checks on the in-memory vvystup and turns the result into HTML;
                // the finally restores the cursor even if validation throws, in which case no
                // window is shown.
                result = CZ507C_Validation.CZ507C_Validate(vvystup).ToHtmlReport("VVystup");
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
            // A new window is built when none exists, when the old one is disposed, or when
            // FormHelper.CanShowForm allows it for this UUID and BrowserForm; otherwise the open
            // window just gets the new report via UpdateContent.
            if (_validationBrowserForm == null || _validationBrowserForm.IsDisposed || FormHelper.CanShowForm(vvystup.UUID, typeof(BrowserForm)))
            {
                _validationBrowserForm = new BrowserForm(result, false)
                {
                    Tag = vvystup.UUID,
                    Text = "Výsledek kontroly",
                    Icon = this.Icon,
                    ShowInTaskbar = true,
                    Width = 1000,
                    Height = 800,
                    StartPosition = FormStartPosition.CenterParent
                };
                // The window is modeless and owned by this form, so the user can keep editing
                // while it stays open.
                _validationBrowserForm.Show(this);
            }
            else _validationBrowserForm.UpdateContent(result);
        }

        /* ČÍSELNÍKY */

        private void beMetadata_IdSubjektu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker gets the server connection and both codebook sets; uCis is passed in and
            // read back afterwards.
            IdSubjektuSeznamForm f = new IdSubjektuSeznamForm(serverConnection, cis, uCis, true)
            { Icon = this.Icon };

            var dr = f.ShowDialog(this);
            // uCis is reassigned from the dialog whatever its result, so changes to the user
            // codebooks made there are kept even on Cancel.
            uCis = f.UživatelskéČíselníky;
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                // Only on OK is the selected subject identifier written into the editor text.
                beMetadata_IdSubjektu.Text = f.VybranéIdSubjektu;
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            f.Dispose();
        }

        private void btZavrit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /* GoodsShipment_Consignment_Authorisation */
        private void btAuthorisationAdd_Click(object sender, EventArgs e)
        {
            // The list is created on demand because a loaded document may have none.
            if (vvystup.Authorisation == null) vvystup.Authorisation = new System.Collections.Generic.List<Authorisation>();
            // The new entry is numbered Count + 1; with two entries present it gets 3. It is added
            // only on OK, so Cancel leaves the list untouched.
            var au_frm = new FormAuthorisation(new Authorisation() { sequenceNumber = vvystup.Authorisation.Count + 1 }, cis);
            au_frm.ShowDialog(this);
            if (au_frm.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                vvystup.Authorisation.Add(au_frm.au);
            }
            // The grid is set to null and then to the list again so it re-reads the plain List,
            // which raises no change notifications.
            gridAuthorisation.DataSource = null;
            gridAuthorisation.DataSource = vvystup.Authorisation;
            try
            {
                // Focus goes to the last row, the one just added; any exception from setting focus
                // is ignored.
                gridAuthorisation.MainView.FocusedRowHandle = vvystup.Authorisation.Count - 1;
            }
            catch
            { }
        }

        /// <summary>
        /// Renumbers sequenceNumber 1..n in list order; after removing the middle one of entries 1,
        /// 2, 3, the remaining two become 1 and 2.
        /// </summary>
        private void AuthorisationReNum()
        {
            int sn = 0;
            foreach (var item in vvystup.Authorisation)
            {
                sn++;
                item.sequenceNumber = sn;
            }
        }

        private void btAuthorisationDel_Click(object sender, EventArgs e)
        {
            ColumnView cv = gridAuthorisation.MainView as ColumnView;
            // A negative handle means no data row is focused, so there is nothing to delete.
            if (cv.FocusedRowHandle < 0) return;
            var row = (Authorisation)cv.GetFocusedRow();
            // The handle is stored before the rebind so that focus can go to the row before the
            // deleted one; any failure to set it is caught and ignored.
            var i = cv.FocusedRowHandle;
            // Removal is by object reference, taken from the focused grid row.
            vvystup.Authorisation.Remove(row);
            AuthorisationReNum();  // aktualizovat pořadí
            gridAuthorisation.DataSource = null;
            gridAuthorisation.DataSource = vvystup.Authorisation;
            try
            {
                gridAuthorisation.MainView.FocusedRowHandle = i - 1;
            }
            catch
            { }
        }

        private void btAuthorisationEdit_Click(object sender, EventArgs e)
        {
            ColumnView cv = gridAuthorisation.MainView as ColumnView;
            if (cv.FocusedRowHandle < 0) return;
            // The dialog gets the focused object itself, so edits land directly in
            // vvystup.Authorisation. Its btStorno is disabled, and the grid needs only
            // RefreshData, not a rebind.
            var au_frm = new FormAuthorisation((Authorisation)cv.GetFocusedRow(), cis);
            au_frm.btStorno.Enabled = false;
            au_frm.ShowDialog(this);
            gridAuthorisation.MainView.RefreshData();
        }

        /// <summary>
        /// These handlers pass only a role key string to VyberZAdresáře, which chooses which party
        /// fields get the address-book selection.
        /// </summary>
        private void beRepresentative_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Representative");
        }

        private void beGoodsShipment_Consignment_Carrier_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Carrier");
        }

        private void beGoodsShipment_Consignment_ExitCarrier_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("ExitCarrier");
        }

        private void beExporter_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Exporter");
        }

        private void beGoodsShipment_Consignment_Consignor_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignor");
        }

        private void beGoodsShipment_Consignment_Consignee_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_Consignee");
        }

        private void beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Applicant");
        }

        private void beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("ProcessingManager");
        }

        private void beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VyberZAdresáře("Consignment_LocationOfGoods_EconomicOperator");
        }

        private void beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            KódSchválenéhoUZSeznamForm f = new KódSchválenéhoUZSeznamForm(serverConnection, cis, uCis, true)
            { Icon = this.Icon };
            // On OK the chosen code is written straight into the model, and
            // bsV.ResetBindings(false) pushes the changed value to the bound controls.
            if (f.ShowDialog() == DialogResult.OK)
            {
                vvystup.GoodsShipment_Consignment_LocationOfGoods_authorisationNumber = f.VybranýKódSchválenéhoUZ;
                bsV.ResetBindings(false);
            }
            // Disposed explicitly because ShowDialog does not dispose the form.
            f.Dispose();
        }

        /* Zboží */
        /// <summary>Přidání nového zboží do seznamu</summary>
        private void btGoodsItemAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Creates the list on demand, then gives the new item a sequential GUID from
                // SqlServerSequentialGuid.Create and the number Count + 1.
                if (vvystup.GoodsShipment_GoodsItem == null) vvystup.GoodsShipment_GoodsItem = new System.Collections.Generic.List<GoodsItem>();
                GoodsItem it = new GoodsItem() { UUID = SqlServerSequentialGuid.Create(), declarationGoodsItemNumber = vvystup.GoodsShipment_GoodsItem.Count + 1 };
                vvystup.GoodsShipment_GoodsItem.Add(it);
                // The UUID is recorded so that deleting this item later can also detach it from
                // formDataContext.
                NewGoodsItems.Add(it.UUID);
                ColumnView cv = (gridGoodsItem.MainView as ColumnView);
                gridGoodsItem.DataSource = null;
                gridGoodsItem.DataSource = vvystup.GoodsShipment_GoodsItem;
                // Focusing the new last row raises FocusedRowChanged, which shows the empty item
                // in the detail panel.
                cv.FocusedRowHandle = vvystup.GoodsShipment_GoodsItem.Count - 1;
            }
            catch
            { }
        }

        /// <summary>
        /// Same renumbering as AuthorisationReNum, applied to declarationGoodsItemNumber.
        /// </summary>
        private void GoodsItemReNum()
        {
            int sn = 0;
            foreach (var item in vvystup.GoodsShipment_GoodsItem)
            {
                sn++;
                item.declarationGoodsItemNumber = sn;
            }
        }

        /// <summary>Odstranění jedné položky ze seznamu zboží</summary>
        private void btGoodsItemDel_Click(object sender, EventArgs e)
        {
            ColumnView cv = (ColumnView)gridGoodsItem.MainView;
            if (cv.FocusedRowHandle < 0) return;
            var row = (GoodsItem)cv.GetFocusedRow();
            // Items added in this session are removed from NewGoodsItems and detached from the
            // context; items that existed before are only taken out of the list.
            if (NewGoodsItems.Contains(row.UUID))
            {
                NewGoodsItems.Remove(row.UUID);
                Queries.DetacheEntity(row, formDataContext);
            }
            vvystup.GoodsShipment_GoodsItem.Remove(row);
            GoodsItemReNum();
            // The old handle is kept across the rebind. If it now points past the end, it steps
            // back one. Deleting the last of 3 rows gives i = 2, RowCount 2, so focus goes to 1.
            // Deleting row 0 keeps focus at 0, on the new first row.
            var i = cv.FocusedRowHandle;
            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvystup.GoodsShipment_GoodsItem;
            if (i > 0 && i >= cv.RowCount) i--;
            cv.FocusedRowHandle = i;
        }

        /// <summary>Přesun položky ve zboží do front</summary>
        private void btGoodsItemUp_Click(object sender, EventArgs e)
        {
            ColumnView cv = (ColumnView)gridGoodsItem.MainView;
            // Handle 0 cannot move up, and a negative handle means nothing is focused.
            if (cv.FocusedRowHandle < 1) return;
            var i = cv.FocusedRowHandle;
            // The two rows come from the view, and their positions in the list are looked up with
            // IndexOf rather than assumed equal to the row handles.
            var gi_i = (GoodsItem)cv.GetRow(i);
            var gi_p = (GoodsItem)cv.GetRow(i - 1);
            var idx_gi_i = vvystup.GoodsShipment_GoodsItem.IndexOf(gi_i);
            var idx_gi_p = vvystup.GoodsShipment_GoodsItem.IndexOf(gi_p);
            var no_i = gi_i.declarationGoodsItemNumber;
            var no_p = gi_p.declarationGoodsItemNumber;
            // The two items swap their numbers, so item numbering keeps matching list order;
            // numbers 3 and 2 become 2 and 3.
            gi_i.declarationGoodsItemNumber = no_p;
            gi_p.declarationGoodsItemNumber = no_i;
            // Removing the current item leaves the earlier index unchanged, so inserting there
            // puts it just before its neighbour. For A, B, C, moving C up: remove index 2, insert
            // at 1, giving A, C, B.
            vvystup.GoodsShipment_GoodsItem.RemoveAt(idx_gi_i);
            vvystup.GoodsShipment_GoodsItem.Insert(idx_gi_p, gi_i);
            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvystup.GoodsShipment_GoodsItem;
            cv.FocusedRowHandle = i - 1;
        }

        /// <summary>Přesun položky ve zboží do zady</summary>
        private void btGoodsItemDown_Click(object sender, EventArgs e)
        {
            ColumnView cv = (ColumnView)gridGoodsItem.MainView;
            // The last row cannot move down; with 4 items, handle 3 is greater than Count - 2 = 2
            // and returns.
            if (cv.FocusedRowHandle < 0 || cv.FocusedRowHandle > vvystup.GoodsShipment_GoodsItem.Count - 2) return;

            var i = cv.FocusedRowHandle;
            var gi_i = (GoodsItem)cv.GetRow(i);
            var gi_n = (GoodsItem)cv.GetRow(i + 1);
            var idx_gi_i = vvystup.GoodsShipment_GoodsItem.IndexOf(gi_i);
            var idx_gi_n = vvystup.GoodsShipment_GoodsItem.IndexOf(gi_n);
            var no_i = gi_i.declarationGoodsItemNumber;
            var no_n = gi_n.declarationGoodsItemNumber;
            gi_i.declarationGoodsItemNumber = no_n;
            gi_n.declarationGoodsItemNumber = no_i;
            // Removing the current item shifts the next one down by one, so inserting at its old
            // index places the current item just after it. For A, B, C, moving A down: remove
            // index 0, insert at 1, giving B, A, C.
            vvystup.GoodsShipment_GoodsItem.RemoveAt(idx_gi_i);
            vvystup.GoodsShipment_GoodsItem.Insert(idx_gi_n, gi_i);
            gridGoodsItem.DataSource = null;
            gridGoodsItem.DataSource = vvystup.GoodsShipment_GoodsItem;
            // Focus follows the moved item to its new row.
            cv.FocusedRowHandle = i + 1;
        }

        /// <summary>Aktualizuje data detailu položky zboží</summary>
        private void gvGoodsItem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ColumnView cv = gridGoodsItem.MainView as ColumnView;
            // With no focused row the detail source gets a fresh empty GoodsItem. The method
            // returns before the packaging and transport-document grids are touched.
            if (cv.FocusedRowHandle < 0)
            {
                gi.DataSource = new GoodsItem();
                return;
            }
            gi.DataSource = (GoodsItem)cv.GetFocusedRow();
            // The child grids bind to the focused item's own lists, so edits made in them go
            // directly into that GoodsItem.
            gridCI_Packaging.DataSource = ((GoodsItem)gi.DataSource).Packaging;
            gridGI_TransportDocument.DataSource = ((GoodsItem)gi.DataSource).TransportDocument;
        }
        #endregion

    }
}
