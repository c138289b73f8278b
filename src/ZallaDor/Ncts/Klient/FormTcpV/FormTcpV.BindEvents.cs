/*
 * Wires the form's controls to their handlers and keeps the commodity-code and goods-description
 * handlers that save a description into a Taric history. BindEvents attaches every handler in one
 * pass. The description editor's Enter handler stores the text in the shared field
 * lastDescription, and its Leave handler compares against it. Leaving either commodity-code box,
 * or leaving the description after it changed, calls UpdateTaricDescriptionHistory. That method
 * builds its key from HS plus KN and saves only when the HS code has exactly 6 characters. The
 * Validating handlers reject non-blank codes of the wrong length and keep focus in the box.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using ZallaDor.Ncts;
using ZallaDor.PostLine.DataEF;
using ZallaDor.Xsd;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Validace;
using ZallaDor.PostLine.DataTypes;
using ZallaDor.Ncts.Klient.FormTcpV.VCode;
using ZallaDor.Ncts.Klient.FormSeznam;
using DevExpress.XtraGrid.Blending;
using Microsoft.EntityFrameworkCore;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.IAppServer;
using ZallaDor.Ncts.Klient.FormZaznamy;

namespace ZallaDor.Ncts.Klient.FormTcpV
{
    public partial class FormTcpV : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        /// <summary>
        /// Subscribes each handler with +=, so it must run only once per form instance; a second
        /// call would attach every handler again and each event would then run its handler twice.
        /// </summary>
        private void BindEvents()
        {
            // The import button and the limit-date editors come first: a key handler on the limit
            // date and a Validated handler on the companion box that adds to it.
            btnImportDovozSD.Click += btnImportDovozSD_Click;
            deTransitOperation_limitDate.KeyDown += deTransitOperation_limitDate_KeyDown;
            telimitDateAdd.Validated += telimitDateAdd_Validated;
            // Shown fires once, the first time the form is displayed, after construction and
            // loading are done.
            this.Shown += Form_Shown;
            // Focus changes in the two grids raise these handlers, and so does a double click on a
            // house-consignment row.
            gvHouseConsignment.FocusedRowChanged += gvHouseConsignment_FocusedRowChanged;
            gvHouseConsignment.DoubleClick += gvHouseConsignment_DoubleClick;
            gvConsignmentItem.FocusedRowChanged += gvConsignmentItem_FocusedRowChanged;
            gvConsignmentItem.GotFocus += gvConsignmentItem_GotFocus;
            // CheckStateChanged fires on each change of the check state, including changes made
            // from code, not only on user clicks.
            ceConsignment_containerIndicator.CheckStateChanged += ceConsignment_containerIndicator_CheckStateChanged;
            // The Up, Down, Del and Add buttons act on the house-consignment grid; the next four
            // do the same for the item grid.
            btHouseConsignmentDown.Click += btHouseConsignmentDown_Click;
            btHouseConsignmentUp.Click += btHouseConsignmentUp_Click;
            btHouseConsignmentDel.Click += btHouseConsignmentDel_Click;
            btHouseConsignmentAdd.Click += btHouseConsignmentAdd_Click;
            btConsignmentItemDown.Click += btConsignmentItemDown_Click;
            btConsignmentItemUp.Click += btConsignmentItemUp_Click;
            btConsignmentItemDel.Click += btConsignmentItemDel_Click;
            btConsignmentItemAdd.Click += btConsignmentItemAdd_Click;
            // ButtonClick on these button edits fires for the editor's embedded buttons, not for
            // typing in its text part.
            beMetadata_IdSubjektu.ButtonClick += beMetadata_IdSubjektu_ButtonClick;
            btActiveBorderTransportMeans_fill.Click += btActiveBorderTransportMeans_fill_Click;
            beVyseZajisteni.Validated += beVyseZajisteni_Validated;
            beVyseZajisteni.ButtonClick += beVyseZajisteni_ButtonClick;
            beHolderOfTheTransitProcedure_name.ButtonClick += beHolderOfTheTransitProcedure_name_ButtonClick;
            beRepresentative_identificationNumber.ButtonClick += beRepresentative_identificationNumber_ButtonClick;
            beConsignment_Carrier_identificationNumber.ButtonClick += beConsignment_Carrier_identificationNumber_ButtonClick;
            beConsignment_Consignor_name.ButtonClick += beConsignment_Consignor_name_ButtonClick;
            beConsignment_Consignee_name.ButtonClick += beConsignment_Consignee_name_ButtonClick;
            beConsignment_LocationOfGoods_authorisationNumber.ButtonClick += beConsignment_LocationOfGoods_authorisationNumber_ButtonClick;
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick += beConsignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
            beHC_Consignee_name.ButtonClick += beHC_Consignee_name_ButtonClick;
            beHC_Consignor_name.ButtonClick += beHC_Consignor_name_ButtonClick;
            btHSCode.Click += btHSCode_Click;
            btTaricKodPopis.Click += btTaricKodPopis_Click;

            // Close, save and check buttons, followed by the form lifecycle: Closing receives a
            // CancelEventArgs and can stop the close, and Closed runs after the form has closed.
            btZavrit.Click += btZavrit_Click;
            btUlozit.Click += btUlozit_Click;
            btKontrola.Click += btKontrola_Click;
            this.Closing += FormTcpV_Closing;
            this.Closed += FormTcpV_Closed;
            // From here on each collection shown in a grid has an Add, Edit and Del button, each
            // with its own handler.
            btAuthorisationAdd.Click += btAuthorisationAdd_Click;
            btAuthorisationEdit.Click += btAuthorisationEdit_Click;
            btAuthorisationDel.Click += btAuthorisationDel_Click;


            btGuaranteeAdd.Click += btGuaranteeAdd_Click;
            btGuaranteeEdit.Click += btGuaranteeEdit_Click;
            btGuaranteeDel.Click += btGuaranteeDel_Click;


            btTransportEquipmentAdd.Click += btTransportEquipmentAdd_Click;
            btTransportEquipmentEdit.Click += btTransportEquipmentEdit_Click;
            btTransportEquipmentDel.Click += btTransportEquipmentDel_Click;

            btDepartureTransportMeansAdd.Click += btDepartureTransportMeansAdd_Click;
            btDepartureTransportMeansEdit.Click += btDepartureTransportMeansEdit_Click;
            btDepartureTransportMeansDel.Click += btDepartureTransportMeansDel_Click;


            btCountryOfRoutingOfConsignmentAdd.Click += btCountryOfRoutingOfConsignmentAdd_Click;
            btCountryOfRoutingOfConsignmentEdit.Click += btCountryOfRoutingOfConsignmentEdit_Click;
            btCountryOfRoutingOfConsignmentDel.Click += btCountryOfRoutingOfConsignmentDel_Click;


            btCustomsOfficeOfTransitDeclaredAdd.Click += btCustomsOfficeOfTransitDeclaredAdd_Click;
            btCustomsOfficeOfTransitDeclaredEdit.Click += btCustomsOfficeOfTransitDeclaredEdit_Click;
            btCustomsOfficeOfTransitDeclaredDel.Click += btCustomsOfficeOfTransitDeclaredDel_Click;


            btCustomsOfficeOfExitForTransitDeclaredAdd.Click += btCustomsOfficeOfExitForTransitDeclaredAdd_Click;
            btCustomsOfficeOfExitForTransitDeclaredEdit.Click += btCustomsOfficeOfExitForTransitDeclaredEdit_Click;
            btCustomsOfficeOfExitForTransitDeclaredDel.Click += btCustomsOfficeOfExitForTransitDeclaredDel_Click;

            btActiveBorderTransportMeansAdd.Click += btActiveBorderTransportMeansAdd_Click;
            btActiveBorderTransportMeansEdit.Click += btActiveBorderTransportMeansEdit_Click;
            btActiveBorderTransportMeansDel.Click += btActiveBorderTransportMeansDel_Click;


            btPreviousDocumentAdd.Click += btPreviousDocumentAdd_Click;
            btPreviousDocumentEdit.Click += btPreviousDocumentEdit_Click;
            btPreviousDocumentDel.Click += btPreviousDocumentDel_Click;


            btSupportingDocumentAdd.Click += btSupportingDocumentAdd_Click;
            btSupportingDocumentEdit.Click += btSupportingDocumentEdit_Click;
            btSupportingDocumentDel.Click += btSupportingDocumentDel_Click;


            btTransportDocumentAdd.Click += btTransportDocumentAdd_Click;
            btTransportDocumentEdit.Click += btTransportDocumentEdit_Click;
            btTransportDocumentDel.Click += btTransportDocumentDel_Click;


            btAdditionalReferenceAdd.Click += btAdditionalReferenceAdd_Click;
            btAdditionalReferenceEdit.Click += btAdditionalReferenceEdit_Click;
            btAdditionalReferenceDel.Click += btAdditionalReferenceDel_Click;


            btAdditionalInformationAdd.Click += btAdditionalInformationAdd_Click;
            btAdditionalInformationEdit.Click += btAdditionalInformationEdit_Click;
            btAdditionalInformationDel.Click += btAdditionalInformationDel_Click;



            // The btCI_ buttons follow the same Add, Del and Edit pattern, each wired to the
            // handler with the matching name.
            btCI_PreviousDocumentAdd.Click += btCI_PreviousDocumentAdd_Click;
            btCI_PreviousDocumentDel.Click += btCI_PreviousDocumentDel_Click;
            btCI_PreviousDocumentEdit.Click += btCI_PreviousDocumentEdit_Click;

            btCI_AdditionalInformationAdd.Click += btCI_AdditionalInformationAdd_Click;
            btCI_AdditionalInformationDel.Click += btCI_AdditionalInformationDel_Click;
            btCI_AdditionalInformationEdit.Click += btCI_AdditionalInformationEdit_Click;

            btCI_SupportingDocumentAdd.Click += btCI_SupportingDocumentAdd_Click;
            btCI_SupportingDocumentDel.Click += btCI_SupportingDocumentDel_Click;
            btCI_SupportingDocumentEdit.Click += btCI_SupportingDocumentEdit_Click;

            btCI_AdditionalReferenceAdd.Click += btCI_AdditionalReferenceAdd_Click;
            btCI_AdditionalReferenceDel.Click += btCI_AdditionalReferenceDel_Click;
            btCI_AdditionalReferenceEdit.Click += btCI_AdditionalReferenceEdit_Click;

            btCI_PackagingAdd.Click += btCI_PackagingAdd_Click;
            btCI_PackagingDel.Click += btCI_PackagingDel_Click;
            btCI_PackagingEdit.Click += btCI_PackagingEdit_Click;
            // DataSourceChanged fires when a new list is assigned to the packaging grid, not when
            // rows inside the current list change.
            gridCI_Packaging.DataSourceChanged += gridCI_Packaging_DataSourceChanged;

            btCI_DangerousGoodsAdd.Click += btCI_DangerousGoodsAdd_Click;
            btCI_DangerousGoodsDel.Click += btCI_DangerousGoodsDel_Click;
            btCI_DangerousGoodsEdit.Click += btCI_DangerousGoodsEdit_Click;



            // Supply-chain-actor buttons exist at three levels: unprefixed, btCI_ and btHC_, each
            // with its own handler set.
            btAdditionalSupplyChainActorAdd.Click += btAdditionalSupplyChainActorAdd_Click;
            btAdditionalSupplyChainActorDel.Click += btAdditionalSupplyChainActorDel_Click;
            btAdditionalSupplyChainActorEdit.Click += btAdditionalSupplyChainActorEdit_Click;

            btCI_AdditionalSupplyChainActorAdd.Click += btCI_AdditionalSupplyChainActorAdd_Click;
            btCI_AdditionalSupplyChainActorDel.Click += btCI_AdditionalSupplyChainActorDel_Click;
            btCI_AdditionalSupplyChainActorEdit.Click += btCI_AdditionalSupplyChainActorEdit_Click;

            btHC_AdditionalSupplyChainActorAdd.Click += btHC_AdditionalSupplyChainActorAdd_Click;
            btHC_AdditionalSupplyChainActorDel.Click += btHC_AdditionalSupplyChainActorDel_Click;
            btHC_AdditionalSupplyChainActorEdit.Click += btHC_AdditionalSupplyChainActorEdit_Click;

            btHC_DepartureTransportMeansAdd.Click += btHC_DepartureTransportMeansAdd_Click;
            btHC_DepartureTransportMeansDel.Click += btHC_DepartureTransportMeansDel_Click;
            btHC_DepartureTransportMeansEdit.Click += btHC_DepartureTransportMeansEdit_Click;

            btHC_PreviousDocumentAdd.Click += btHC_PreviousDocumentAdd_Click;
            btHC_PreviousDocumentDel.Click += btHC_PreviousDocumentDel_Click;
            btHC_PreviousDocumentEdit.Click += btHC_PreviousDocumentEdit_Click;

            btHC_SupportingDocumentAdd.Click += btHC_SupportingDocumentAdd_Click;
            btHC_SupportingDocumentDel.Click += btHC_SupportingDocumentDel_Click;
            btHC_SupportingDocumentEdit.Click += btHC_SupportingDocumentEdit_Click;

            btHC_TransportDocumentAdd.Click += btHC_TransportDocumentAdd_Click;
            btHC_TransportDocumentDel.Click += btHC_TransportDocumentDel_Click;
            btHC_TransportDocumentEdit.Click += btHC_TransportDocumentEdit_Click;

            btHC_AdditionalReferenceAdd.Click += btHC_AdditionalReferenceAdd_Click;
            btHC_AdditionalReferenceDel.Click += btHC_AdditionalReferenceDel_Click;
            btHC_AdditionalReferenceEdit.Click += btHC_AdditionalReferenceEdit_Click;

            btHC_AdditionalInformationAdd.Click += btHC_AdditionalInformationAdd_Click;
            btHC_AdditionalInformationDel.Click += btHC_AdditionalInformationDel_Click;
            btHC_AdditionalInformationEdit.Click += btHC_AdditionalInformationEdit_Click;

            // Validated runs only after validation succeeds and focus leaves the editor, so these
            // handlers see the accepted value.
            beHC_Consignee_name.Validated += beHC_Consignee_name_Validated;
            beHC_Consignor_name.Validated += beHC_Consignor_name_Validated;

            gcHC_CountryOfDispatch.Validated += gcHC_CountryOfDispatch_Validated;
            gcHC_CountryOfDestination.Validated += gcHC_CountryOfDestination_Validated;

            // Handlers are listed as Validating, Leave, Validated, but WinForms raises them in the
            // order Leave, Validating, Validated. The Leave handler therefore runs before the
            // length check can reject the text.
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Validating += teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validating;
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Leave += teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Leave;
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated += teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated;
            // Same trio for the KN box; its Leave handler's name starts with a capital T but it is
            // a different method from the HS one.
            teCommodity_CommodityCode_combinedNomenclatureCode.Validating += teCommodity_CommodityCode_combinedNomenclatureCode_Validating;
            teCommodity_CommodityCode_combinedNomenclatureCode.Leave += TeCommodity_CommodityCode_combinedNomenclatureCode_Leave;
            teCommodity_CommodityCode_combinedNomenclatureCode.Validated += teCommodity_CommodityCode_combinedNomenclatureCode_Validated;
            // Enter and Leave share lastDescription, so Leave can tell whether the text changed
            // while the editor had focus.
            meCommodity_descriptionOfGoods.Validated += meCommodity_descriptionOfGoods_Validated;
            meCommodity_descriptionOfGoods.Enter += MeCommodity_descriptionOfGoods_Enter;
            meCommodity_descriptionOfGoods.Leave += MeCommodity_descriptionOfGoods_Leave;
            // Leaving the gross-mass editor has its own handler, separate from the commodity-code
            // and description handlers.
            teCommodity_GoodsMeasure_grossMass.Leave += teCommodity_GoodsMeasure_grossMass_Leave;

            btCopyItem.Click += btCopyItem_Click;
            btZaznamy.Click += btZaznamy_Click;
            // The qualifier combo has its own handler. The authorisation-number and
            // economic-operator boxes share the next handler, so an edit in either box runs the
            // same logic.
            gcConsignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged += Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged += Consignment_LocationOfGoods_authorisationNumber_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
            beConsignment_LocationOfGoods_authorisationNumber.EditValueChanged += Consignment_LocationOfGoods_authorisationNumber_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
            // SetDopravaProcenta serves as an EditValueChanged handler here, so it must keep the
            // standard (object, EventArgs) signature.
            rgMetadata_DopravaHradi.SelectedIndexChanged += rgMetadata_DopravaHradi_SelectedIndexChanged;
            gcMetadata_DopravaDestinace.EditValueChanged += SetDopravaProcenta;
            // The last group is the representative buttons and the attachments button.
            btRepresentative_fill.Click += btRepresentative_fill_Click;
            btRepresentative_name.Click += btRepresentative_name_Click;
            btPrilohy.Click += btPrilohy_Click;
        }


        /// <summary>
        /// Stores the text as it was on entry; the Leave handler compares against this snapshot.
        /// </summary>
        private void MeCommodity_descriptionOfGoods_Enter(object sender, System.EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit te = sender as DevExpress.XtraEditors.TextEdit;
            lastDescription = te.Text;
        }

        /// <summary>
        /// Writes history only when the text differs from the snapshot. Tabbing through the box
        /// without edits makes no database call, and neither does editing it back to the original
        /// text.
        /// </summary>
        private void MeCommodity_descriptionOfGoods_Leave(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.TextEdit te = sender as DevExpress.XtraEditors.TextEdit;
            if (lastDescription != te.Text)
            {
                UpdateTaricDescriptionHistory();
            }
        }

        /// <summary>
        /// Uložení nového popisu zboží do Taric History
        /// </summary>
        private void UpdateTaricDescriptionHistory()
        {
            // Reads all three editors and trims them, so text with only spaces becomes an empty
            // string. A null Text gives null through the ?. operator.
            var HS = teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.Text?.Trim();
            var KN = teCommodity_CommodityCode_combinedNomenclatureCode.Text?.Trim();
            var Description = meCommodity_descriptionOfGoods.Text?.Trim();
            // Saves nothing unless the trimmed HS code is exactly 6 characters and the description
            // is not empty. This guard also covers calls from Leave, which run before Validating
            // has rejected a bad HS code.
            if (string.IsNullOrEmpty(HS) || HS.Length != 6 || string.IsNullOrEmpty(Description)) { return; }
            // Caps the description at 512 characters; a 600-character text keeps only its first
            // 512 characters.
            if (Description.Length > 512) { Description = Description.Substring(0, 512); }
            
            try
            {
                // The key is HS and KN joined: "847130" and "00" give "84713000". An empty KN
                // leaves the 6-character HS alone, and a null KN also concatenates as empty. The
                // user id, document type TCPV and the user's AddToTaricHistory setting are passed
                // on as they are.
                ZallaDor.PostLine.DataEF.Queries.UpdateTaricDescriptionHistory(HS + KN, Description, uzivatel.Id, TypDokladu.TCPV, uzivatel.Nastavení.AddToTaricHistory);
            }
            catch (Exception ex)
            {
                // Any failure is logged as a WARNING with the exception message and is not
                // rethrown, so editing continues whether or not the history was saved.
                serverConnection.ZapišDoLogu(uzivatel.Id, $"FormTcpV - Nepodařilo se zapsat do Taric History: {ex.Message}", LogTypAkce.WARNING);
            }
        }

        /// <summary>
        /// Changing the KN part changes the history key, so leaving the box retries the save with
        /// the current codes and description.
        /// </summary>
        private void TeCommodity_CommodityCode_combinedNomenclatureCode_Leave(object sender, EventArgs e)
        {
            UpdateTaricDescriptionHistory();
        }

        /// <summary>
        /// Kontrola kodu celního sazebníku
        /// </summary>
        private void teCommodity_CommodityCode_combinedNomenclatureCode_Validating(object sender, CancelEventArgs e)
        {
            // A blank or whitespace-only KN is accepted. Any other text must be exactly 2
            // characters long, so "0" fails and "00" passes. The length is taken from the
            // untrimmed text.
            DevExpress.XtraEditors.TextEdit te = sender as DevExpress.XtraEditors.TextEdit;
            if (!string.IsNullOrWhiteSpace(te.Text) && te.Text.Length != 2)
            {
                // Cancel keeps focus in the editor and skips Validated; ErrorText shows the
                // message on the editor.
                e.Cancel = true;
                te.ErrorText = "Kód KN musí být na  musí být na 2 místa.";
            }
        }

        private void teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Leave(object sender, EventArgs e)
        {
            UpdateTaricDescriptionHistory();
        }

        /// <summary>
        /// Kontrola kodu celního sazebníku
        /// </summary>
        private void teCommodity_CommodityCode_harmonizedSystemSubHeadingCode_Validating(object sender, CancelEventArgs e)
        {
            // Same rule for the HS code with a length of 6: blank passes, "84713" fails and
            // "847130" passes. On failure, Cancel keeps focus in the box and ErrorText shows the
            // message.
            DevExpress.XtraEditors.TextEdit te = sender as DevExpress.XtraEditors.TextEdit;
            if (!string.IsNullOrWhiteSpace(te.Text) && te.Text.Length != 6)
            {
                e.Cancel = true;
                te.ErrorText = "Kód HS musí být na 6 míst.";
            }
        }
    }
}
