/*
 * Handles a transit declaration editor form: button, validation and key handlers write values
 * straight into the `tcpv` model and then call `bsTcp.ResetBindings(false)` so the bound editors
 * show them. Gross mass is summed item by item into each house consignment and then into the
 * consignment total. Transport percentages come from a lookup table, and the guarantee amount from
 * the item customs values and a rate. On closing, the form asks whether to save. After closing, it
 * clears its data sources, detaches every handler and disposes the data context, the binding
 * sources and finally itself, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Web.Services;

using System.Xml.XPath;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

using DevExpress.XtraGrid.Repository;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Frm;
using Bind = ZallaDor.Ncts.Klient.Frm.Bind;
using ZallaDor.Gui.Win;
using ZallaDor.Gui.Win.Bindings;
using ZallaDor.Zalralio;
namespace ZallaDor.Ncts.Klient.FormTcpV
{
    using Helper = ZallaDor.Ncts.Klient.Frm.FormHelper;

    public partial class FormTcpV :
        DevExpress.XtraEditors.XtraForm, IDocumentForm
    {

        /// <summary>
        /// Detaches every handler this form wires to its controls and to its own Shown, Closing and
        /// Closed events, so the controls keep no reference back into the form once it closes.
        /// Removing a handler that is not attached does nothing in C#, so a control left unwired
        /// stays harmless. Any handler added to the form's wiring needs a matching removal here.
        /// </summary>
        void UnbindEvents()
        {
        btnImportDovozSD.Click -= btnImportDovozSD_Click;
        deTransitOperation_limitDate.KeyDown -= deTransitOperation_limitDate_KeyDown;
        telimitDateAdd.Validated -= telimitDateAdd_Validated;
        this.Shown -= Form_Shown;
        gvHouseConsignment.FocusedRowChanged -= gvHouseConsignment_FocusedRowChanged;
        gvHouseConsignment.DoubleClick -= gvHouseConsignment_DoubleClick;
        gvConsignmentItem.FocusedRowChanged -= gvConsignmentItem_FocusedRowChanged;
        gvConsignmentItem.GotFocus -= gvConsignmentItem_GotFocus;
        ceConsignment_containerIndicator.CheckStateChanged -= ceConsignment_containerIndicator_CheckStateChanged;
        btHouseConsignmentDown.Click -= btHouseConsignmentDown_Click;
        btHouseConsignmentUp.Click -= btHouseConsignmentUp_Click;
        btHouseConsignmentDel.Click -= btHouseConsignmentDel_Click;
        btHouseConsignmentAdd.Click -= btHouseConsignmentAdd_Click;
        btConsignmentItemDown.Click -= btConsignmentItemDown_Click;
        btConsignmentItemUp.Click -= btConsignmentItemUp_Click;
        btConsignmentItemDel.Click -= btConsignmentItemDel_Click;
        btConsignmentItemAdd.Click -= btConsignmentItemAdd_Click;
        beMetadata_IdSubjektu.ButtonClick -= beMetadata_IdSubjektu_ButtonClick;
        btActiveBorderTransportMeans_fill.Click -= btActiveBorderTransportMeans_fill_Click;
        beVyseZajisteni.Validated -= beVyseZajisteni_Validated;
        beVyseZajisteni.ButtonClick -= beVyseZajisteni_ButtonClick;
        beHolderOfTheTransitProcedure_name.ButtonClick -= beHolderOfTheTransitProcedure_name_ButtonClick;
        beRepresentative_identificationNumber.ButtonClick -= beRepresentative_identificationNumber_ButtonClick;
        beConsignment_Carrier_identificationNumber.ButtonClick -= beConsignment_Carrier_identificationNumber_ButtonClick;
        beConsignment_Consignor_name.ButtonClick -= beConsignment_Consignor_name_ButtonClick;
        beConsignment_Consignee_name.ButtonClick -= beConsignment_Consignee_name_ButtonClick;
        beConsignment_LocationOfGoods_authorisationNumber.ButtonClick -= beConsignment_LocationOfGoods_authorisationNumber_ButtonClick;
        beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick -= beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
        beHC_Consignee_name.ButtonClick -= beHC_Consignee_name_ButtonClick;
        beHC_Consignor_name.ButtonClick -= beHC_Consignor_name_ButtonClick;
        btHSCode.Click -= btHSCode_Click;
        btZavrit.Click -= btZavrit_Click;
        btUlozit.Click -= btUlozit_Click;
        btKontrola.Click -= btKontrola_Click;

        // Removing Closing and Closed while FormTcpV_Closed is running does not stop the current
        // call, because a multicast delegate is invoked from the snapshot taken when the event was
        // raised.
        this.Closing -= FormTcpV_Closing;
        this.Closed -= FormTcpV_Closed;
        btAuthorisationAdd.Click -= btAuthorisationAdd_Click;
        btAuthorisationEdit.Click -= btAuthorisationEdit_Click;
        btAuthorisationDel.Click -= btAuthorisationDel_Click;
        btGuaranteeAdd.Click -= btGuaranteeAdd_Click;
        btGuaranteeEdit.Click -= btGuaranteeEdit_Click;
        btGuaranteeDel.Click -= btGuaranteeDel_Click;
        btTransportEquipmentAdd.Click -= btTransportEquipmentAdd_Click;
        btTransportEquipmentEdit.Click -= btTransportEquipmentEdit_Click;
        btTransportEquipmentDel.Click -= btTransportEquipmentDel_Click;
        btDepartureTransportMeansAdd.Click -= btDepartureTransportMeansAdd_Click;
        btDepartureTransportMeansEdit.Click -= btDepartureTransportMeansEdit_Click;
        btDepartureTransportMeansDel.Click -= btDepartureTransportMeansDel_Click;
        btCountryOfRoutingOfConsignmentAdd.Click -= btCountryOfRoutingOfConsignmentAdd_Click;
        btCountryOfRoutingOfConsignmentEdit.Click -= btCountryOfRoutingOfConsignmentEdit_Click;
        btCountryOfRoutingOfConsignmentDel.Click -= btCountryOfRoutingOfConsignmentDel_Click;
        btCustomsOfficeOfTransitDeclaredAdd.Click -= btCustomsOfficeOfTransitDeclaredAdd_Click;
        btCustomsOfficeOfTransitDeclaredEdit.Click -= btCustomsOfficeOfTransitDeclaredEdit_Click;
        btCustomsOfficeOfTransitDeclaredDel.Click -= btCustomsOfficeOfTransitDeclaredDel_Click;
        btCustomsOfficeOfExitForTransitDeclaredAdd.Click -= btCustomsOfficeOfExitForTransitDeclaredAdd_Click;
        btCustomsOfficeOfExitForTransitDeclaredEdit.Click -= btCustomsOfficeOfExitForTransitDeclaredEdit_Click;
        btCustomsOfficeOfExitForTransitDeclaredDel.Click -= btCustomsOfficeOfExitForTransitDeclaredDel_Click;
        btActiveBorderTransportMeansAdd.Click -= btActiveBorderTransportMeansAdd_Click;
        btActiveBorderTransportMeansEdit.Click -= btActiveBorderTransportMeansEdit_Click;
        btActiveBorderTransportMeansDel.Click -= btActiveBorderTransportMeansDel_Click;
        btPreviousDocumentAdd.Click -= btPreviousDocumentAdd_Click;
        btPreviousDocumentEdit.Click -= btPreviousDocumentEdit_Click;
        btPreviousDocumentDel.Click -= btPreviousDocumentDel_Click;
        btSupportingDocumentAdd.Click -= btSupportingDocumentAdd_Click;
        btSupportingDocumentEdit.Click -= btSupportingDocumentEdit_Click;
        btSupportingDocumentDel.Click -= btSupportingDocumentDel_Click;
        btTransportDocumentAdd.Click -= btTransportDocumentAdd_Click;
        btTransportDocumentEdit.Click -= btTransportDocumentEdit_Click;
        btTransportDocumentDel.Click -= btTransportDocumentDel_Click;
        btAdditionalReferenceAdd.Click -= btAdditionalReferenceAdd_Click;
        btAdditionalReferenceEdit.Click -= btAdditionalReferenceEdit_Click;
        btAdditionalReferenceDel.Click -= btAdditionalReferenceDel_Click;
        btAdditionalInformationAdd.Click -= btAdditionalInformationAdd_Click;
        btAdditionalInformationEdit.Click -= btAdditionalInformationEdit_Click;
        btAdditionalInformationDel.Click -= btAdditionalInformationDel_Click;
        btCI_PreviousDocumentAdd.Click -= btCI_PreviousDocumentAdd_Click;
        btCI_PreviousDocumentDel.Click -= btCI_PreviousDocumentDel_Click;
        btCI_PreviousDocumentEdit.Click -= btCI_PreviousDocumentEdit_Click;
        btCI_AdditionalInformationAdd.Click -= btCI_AdditionalInformationAdd_Click;
        btCI_AdditionalInformationDel.Click -= btCI_AdditionalInformationDel_Click;
        btCI_AdditionalInformationEdit.Click -= btCI_AdditionalInformationEdit_Click;
        btCI_SupportingDocumentAdd.Click -= btCI_SupportingDocumentAdd_Click;
        btCI_SupportingDocumentDel.Click -= btCI_SupportingDocumentDel_Click;
        btCI_SupportingDocumentEdit.Click -= btCI_SupportingDocumentEdit_Click;
        btCI_AdditionalReferenceAdd.Click -= btCI_AdditionalReferenceAdd_Click;
        btCI_AdditionalReferenceDel.Click -= btCI_AdditionalReferenceDel_Click;
        btCI_AdditionalReferenceEdit.Click -= btCI_AdditionalReferenceEdit_Click;
        btCI_PackagingAdd.Click -= btCI_PackagingAdd_Click;
        btCI_PackagingDel.Click -= btCI_PackagingDel_Click;
        btCI_PackagingEdit.Click -= btCI_PackagingEdit_Click;
        btCI_DangerousGoodsAdd.Click -= btCI_DangerousGoodsAdd_Click;
        btCI_DangerousGoodsDel.Click -= btCI_DangerousGoodsDel_Click;
        btCI_DangerousGoodsEdit.Click -= btCI_DangerousGoodsEdit_Click;
        btAdditionalSupplyChainActorAdd.Click -= btAdditionalSupplyChainActorAdd_Click;
        btAdditionalSupplyChainActorDel.Click -= btAdditionalSupplyChainActorDel_Click;
        btAdditionalSupplyChainActorEdit.Click -= btAdditionalSupplyChainActorEdit_Click;
        btCI_AdditionalSupplyChainActorAdd.Click -= btCI_AdditionalSupplyChainActorAdd_Click;
        btCI_AdditionalSupplyChainActorDel.Click -= btCI_AdditionalSupplyChainActorDel_Click;
        btCI_AdditionalSupplyChainActorEdit.Click -= btCI_AdditionalSupplyChainActorEdit_Click;
        btHC_AdditionalSupplyChainActorAdd.Click -= btHC_AdditionalSupplyChainActorAdd_Click;
        btHC_AdditionalSupplyChainActorDel.Click -= btHC_AdditionalSupplyChainActorDel_Click;
        btHC_AdditionalSupplyChainActorEdit.Click -= btHC_AdditionalSupplyChainActorEdit_Click;
        btHC_DepartureTransportMeansAdd.Click -= btHC_DepartureTransportMeansAdd_Click;
        btHC_DepartureTransportMeansDel.Click -= btHC_DepartureTransportMeansDel_Click;
        btHC_DepartureTransportMeansEdit.Click -= btHC_DepartureTransportMeansEdit_Click;
        btHC_PreviousDocumentAdd.Click -= btHC_PreviousDocumentAdd_Click;
        btHC_PreviousDocumentDel.Click -= btHC_PreviousDocumentDel_Click;
        btHC_PreviousDocumentEdit.Click -= btHC_PreviousDocumentEdit_Click;
        btHC_SupportingDocumentAdd.Click -= btHC_SupportingDocumentAdd_Click;
        btHC_SupportingDocumentDel.Click -= btHC_SupportingDocumentDel_Click;
        btHC_SupportingDocumentEdit.Click -= btHC_SupportingDocumentEdit_Click;
        btHC_TransportDocumentAdd.Click -= btHC_TransportDocumentAdd_Click;
        btHC_TransportDocumentDel.Click -= btHC_TransportDocumentDel_Click;
        btHC_TransportDocumentEdit.Click -= btHC_TransportDocumentEdit_Click;
        btHC_AdditionalReferenceAdd.Click -= btHC_AdditionalReferenceAdd_Click;
        btHC_AdditionalReferenceDel.Click -= btHC_AdditionalReferenceDel_Click;
        btHC_AdditionalReferenceEdit.Click -= btHC_AdditionalReferenceEdit_Click;
        btHC_AdditionalInformationAdd.Click -= btHC_AdditionalInformationAdd_Click;
        btHC_AdditionalInformationDel.Click -= btHC_AdditionalInformationDel_Click;
        btHC_AdditionalInformationEdit.Click -= btHC_AdditionalInformationEdit_Click;
        beHC_Consignee_name.Validated -= beHC_Consignee_name_Validated;
        beHC_Consignor_name.Validated -= beHC_Consignor_name_Validated;
        gcHC_CountryOfDispatch.Validated -= gcHC_CountryOfDispatch_Validated;
        gcHC_CountryOfDestination.Validated -= gcHC_CountryOfDestination_Validated;
        teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated -= teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated;
        teCommodity_CommodityCode_combinedNomenclatureCode.Validated -= teCommodity_CommodityCode_combinedNomenclatureCode_Validated;
        meCommodity_descriptionOfGoods.Validated -= meCommodity_descriptionOfGoods_Validated;
        teCommodity_GoodsMeasure_grossMass.Leave -= teCommodity_GoodsMeasure_grossMass_Leave;
        btCopyItem.Click -= btCopyItem_Click;
        this.gcConsignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged -= Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;

        // One handler serves both location-of-goods editors, so it has to be removed from each of
        // them separately.
        beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged -= Consignment_LocationOfGoods_authorisationNumber_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
        beConsignment_LocationOfGoods_authorisationNumber.EditValueChanged -= Consignment_LocationOfGoods_authorisationNumber_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
        rgMetadata_DopravaHradi.SelectedIndexChanged -= rgMetadata_DopravaHradi_SelectedIndexChanged;
        // This is the only handler here whose name does not end in the event name, so a search for
        // "_EditValueChanged" will not find it.
        gcMetadata_DopravaDestinace.EditValueChanged -= SetDopravaProcenta;
        btRepresentative_fill.Click -= btRepresentative_fill_Click;
        btRepresentative_name.Click -= btRepresentative_name_Click;
        btPrilohy.Click -= btPrilohy_Click;
        
        }

        /// <summary>
        /// Fills the representative block of the declaration from the current user's saved
        /// settings: TIN, contact name, e-mail and phone.
        /// </summary>
        void btRepresentative_fill_Click(object sender, EventArgs e)
        {
            

            tcpv.Representative_identificationNumber = uzivatel.Nastavení.ZástupceTIN;

            tcpv.Representative_ContactPerson_name = uzivatel.Nastavení.ZástupceJméno;
            tcpv.Representative_ContactPerson_eMailAddress = uzivatel.Nastavení.ZástupceEmail;
            tcpv.Representative_ContactPerson_phoneNumber = uzivatel.Nastavení.ZástupceTelefon;
            // When `isPriravik` is set, the creation time is also stamped, using the application
            // server's clock rather than the local one.
            if (isPriravik)
            {
                
                tcpv.Metadata_Vytvoreno = serverConnection.AppServerNow();
            }

            // The values were written to the model directly, so the binding source is told to
            // re-read them; passing false signals that only values changed, not the bound schema.
            bsTcp.ResetBindings(false);
        }

        /// <summary>
        /// Copies only the contact name and phone from the same representative settings into the
        /// holder's contact person, not the e-mail. After that it refreshes the bound editors.
        /// </summary>
        void btRepresentative_name_Click(object sender, EventArgs e)
        {
            tcpv.HolderOfTheTransitProcedure_ContactPerson_name = uzivatel.Nastavení.ZástupceJméno;
            tcpv.HolderOfTheTransitProcedure_ContactPerson_phoneNumber = uzivatel.Nastavení.ZástupceTelefon;
			bsTcp.ResetBindings(false);
        }
        /// <summary>
        /// Completes the keyboard shortcut started in deTransitOperation_limitDate_KeyDown: the
        /// hidden box takes a number of days, and the limit date becomes today plus that many days.
        /// For example, typing 8 gives today + 8 days.
        /// </summary>
        void telimitDateAdd_Validated(object sender, EventArgs e)
        {
            telimitDateAdd.Visible = false;
            // Setting today first means `.Value` below is never null. If the text is empty or not
            // an integer, Convert.ToInt32 throws, the exception is swallowed and the limit date
            // stays today.
            tcpv.TransitOperation_limitDate = DateTime.Today;
            try
            {
                tcpv.TransitOperation_limitDate = tcpv.TransitOperation_limitDate.Value.AddDays(Convert.ToInt32(telimitDateAdd.Text));
            }
            catch { }
            // The box is emptied and focus goes back to the date editor, so the next use of the
            // shortcut starts clean.
            telimitDateAdd.Text = null;
            bsTcp.ResetBindings(false);
            deTransitOperation_limitDate.Focus();
        }

        void deTransitOperation_limitDate_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys.Add is the numeric keypad plus key; comparing KeyData means it only fires with
            // no modifier held.
            if (e.KeyData == Keys.Add)
            {
                telimitDateAdd.Visible = true;
                telimitDateAdd.Focus();
            }
        }

        /// <summary>
        /// When the item gross mass editor loses focus, its text is parsed into the current
        /// consignment item. Text that is empty or does not parse under the current culture is
        /// stored as null rather than left at the old value.
        /// </summary>
        void teCommodity_GoodsMeasure_grossMass_Leave(object sender, EventArgs e)
        {
            ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem citem = (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem)ci.DataSource;
            try
            {

                citem.Commodity_GoodsMeasure_grossMass = Decimal.Parse(teCommodity_GoodsMeasure_grossMass.Text);
            }
            catch (Exception)
            {
                citem.Commodity_GoodsMeasure_grossMass = null;
            }
            // The totals are recomputed after the item changes. The house-consignment focus
            // handler is then re-run with null arguments, so that handler must accept a null
            // sender and null args.
            CountGrossMass();
            gvHouseConsignment_FocusedRowChanged(null, null);
            // The consignment gross mass editor is bound again so it shows the newly computed
            // total.
            Bind.Decimal(teConsignment_grossMass, bsTcp.DataSource, nameof(tcpv.Consignment_grossMass), formDataContext);
        }
        /// <summary>
        /// Writes each house consignment's grossMass as the sum of its items' non-null masses, and
        /// the consignment total as the sum of those. Example: items 10.5, null and 4 give 14.5; a
        /// house with no items gives 0; the total is then 14.5.
        /// </summary>
        void CountGrossMass()
        {
            tcpv.Consignment_grossMass = tcpv.Consignment_HouseConsignment.Sum(houseConsignment => {
                // The lambda inside Sum has a side effect: besides returning the house mass, it
                // stores it on the house consignment.
                houseConsignment.grossMass = houseConsignment.ConsignmentItem.Where(item => item.Commodity_GoodsMeasure_grossMass.HasValue).Sum(item => item.Commodity_GoodsMeasure_grossMass.GetValueOrDefault());
                return houseConsignment.grossMass;
            });
            
        }
        
        
        /// <summary>
        /// When a destination is chosen, looks up its row in the transport ratio table and copies
        /// the outside-EU and CZ percentages to both the editors and the model. A blank destination
        /// or one with no matching row leaves the previous percentages in place.
        /// </summary>
        void SetDopravaProcenta(object sender, EventArgs e)
        {
            if (gcMetadata_DopravaDestinace.EditValue != null && gcMetadata_DopravaDestinace.EditValue.ToString().Trim().Length > 0)
            {
                // Apostrophes are doubled so that a value containing one stays inside the quoted
                // filter string instead of ending it.
                var g = GetDopravaPomer().Select("Destinace='" + gcMetadata_DopravaDestinace.EditValue.ToString().Replace("'", "''") + "'");
                // Only the first matching row is used if several share the same destination.
                if (g.Length > 0)
                {
                    teMetadata_DopravaProcentaMimoEU.EditValue = g[0]["MimoEU"];
                    tcpv.Metadata_DopravaProcentaMimoEU = (decimal?)g[0]["MimoEU"];
                    teMetadata_DopravaProcentaCZ.EditValue = g[0]["CZ"];
                    tcpv.Metadata_DopravaProcentaCZ = (decimal?)g[0]["CZ"];
                }
            }
        }

        void rgMetadata_DopravaHradi_SelectedIndexChanged(object sender, EventArgs e)
        {

            // SelectedIndex starts at 0, but the stored value starts at 1: the first option is
            // saved as 1. With nothing selected, the index -1 would be stored as 0.
            tcpv.Metadata_DopravaHradi = rgMetadata_DopravaHradi.SelectedIndex + 1;

        }

        /// <summary>
        /// Proposes the guarantee amount: it adds up the customs values of every item in every
        /// house consignment, skipping nulls, and applies the debt rate. It writes only the editor
        /// text; the model gets the value later through beVyseZajisteni_Validated.
        /// </summary>
        void beVyseZajisteni_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Decimal celkemCelni = 0;
            foreach (ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment hc in tcpv.Consignment_HouseConsignment)
                foreach (ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem item in hc.ConsignmentItem)
                    if (item.Metadata_CelniHodnota != null)
                        celkemCelni += item.Metadata_CelniHodnota.Value;
            // The product is rounded up to a whole number before dividing by 100, so the result
            // rounds up to two decimals. Example: 12345.67 × 3 = 37037.01 → 37038 → 370.38. With
            // no rate set, the text is left unchanged.
            if (tcpv.Metadata_SazbaCelnihoDluhu != null)
                beVyseZajisteni.Text = (Math.Ceiling(celkemCelni * tcpv.Metadata_SazbaCelnihoDluhu.Value) / 100).ToString();
        }
        void beVyseZajisteni_Validated(object sender, EventArgs e)
        {
            AmountToBeCoveredSet();
        }


        /// <summary>
        /// Asks before closing when the data context has tracked changes or the record's UUID is
        /// still Guid.Empty. Yes saves and closes, No closes without saving, and Cancel sets
        /// e.Cancel so the form stays open.
        /// </summary>
        void FormTcpV_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (formDataContext.ChangeTracker.HasChanges()
                || tcpv.UUID == Guid.Empty)
            {
                DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Přejete si uložit provedené změny?", "Upozornění", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                    Save();
                else if (result == DialogResult.Cancel)
                    e.Cancel = true;

            }

        }

        /// <summary>
        /// Teardown order matters. First the lists under each binding source's current object are
        /// cleared and the sources emptied. Then the model reference is dropped and every handler
        /// and control binding is detached. Only after that are the data context, the binding
        /// sources and the form disposed.
        /// </summary>
        void FormTcpV_Closed(object sender, EventArgs e)
        {
            Helper.ClearRootLists(bsTcp.DataSource as ZallaDor.PostLine.DataEF.Models.TcpV.TcpV);
            bsTcp.Clear();
            // `hc` and `ci` hold the current house consignment and consignment item. The `as`
            // casts give null if a source holds no object of that type.
            Helper.ClearRootLists(hc.DataSource as ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment);
            hc.Clear();
            Helper.ClearRootLists(ci.DataSource as ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem);
            ci.Clear();
            Helper.ClearRootLists(tcpv);
            // From here on, any handler that reads `tcpv` would fail, which is why the detaching
            // steps come right after.
            tcpv = null; 
            UnbindEvents();
            // After this form's own handlers are removed, the helper calls also clear remaining
            // control events and DevExpress data bindings across the whole form.
            Helper.UnbindControlEvents(this);
            Helper.UnbindDataFromDevExpressControls(this);

            // The data context is released only after no control is bound to its entities any
            // more.
            ZallaDor.PostLine.DataEF.Queries.DataContextDispose(formDataContext);
            bsTcp.Dispose();
            hc.Dispose();
            ci.Dispose();
            // The form disposes itself last, after the objects it owns have been released.
            Dispose();


        }


    }
}
