/*
 * Connects the controls of this document form to their handler methods, so that clicks, focus
 * moves and value changes reach the code in the form's other partial parts. BindEvents only
 * subscribes: it keeps no state and does no work of its own, so all behaviour lives in the
 * handlers it names. Every subscription uses +=, so the method must run once per form instance,
 * because a second call would attach every handler again and make each one run twice per event.
 * Handlers tied to EditValueChanged or CheckStateChanged also react to values set from code, so
 * code that loads data into these editors after this method has run will trigger them.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, IDocumentForm
    {
        #region Events

        /// <summary>
        /// Each line adds one delegate to one event, so the order of lines matters only where a
        /// single event gets several handlers; those then run in the order they were subscribed.
        /// </summary>
        private void BindEvents()
        {
            // Form.Shown is raised only the first time the form is displayed, so Form_Shown runs
            // once per form instance and not on every later activation.
            Shown += Form_Shown;
            // FocusedRowChanged fires whenever the goods-item grid changes its focused row,
            // whether by mouse, keyboard or code, so this handler also runs on focus changes made
            // programmatically.
            gvGoodsItem.FocusedRowChanged += gvGoodsItem_FocusedRowChanged;
            // CheckStateChanged fires on any change of the check state, including one set from
            // code, so both of these handlers also run when a value is assigned to the check boxes
            // rather than clicked.
            ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.CheckStateChanged += ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure_CheckStateChanged;
            ceGoodsShipment_Consignment_containerIndicator.CheckStateChanged += ceGoodsShipment_Consignment_containerIndicator_CheckStateChanged;

            // Plain Click subscriptions run their handler only when the button is pressed (or
            // PerformClick is called), independently of what the editors hold.
            btActiveBorderTransportMeans_fill.Click += btActiveBorderTransportMeans_fill_Click;
            // Validated on the invoice currency runs only after the control's validation has
            // completed without being cancelled, when focus leaves it, so the handler sees a
            // committed value and not each keystroke.
            gcExportOperation_invoiceCurrency.Validated += gcExportOperation_invoiceCurrency_Validated;
            btDeclarant_fill.Click += btDeclarant_fill_Click;
            btDeclarant_Person_fill.Click += btDeclarant_Person_fill_Click;
            btRepresentative_fill.Click += btRepresentative_fill_Click;
            btCeny.Click += btCeny_Click;
            btWebTaric.Click += btWebTaric_Click;
            btnTaricKodPopis.Click += btnTaricKodPopis_Click;
            btPrilohy.Click += btPrilohy_Click;
            btBRN.Click += btBRN_Click;
            btPHA.Click += btPHA_Click;

            // Each of the four goods-item buttons has its own separate handler; none of these
            // handlers is shared with another control.
            btGoodsItemDown.Click += btGoodsItemDown_Click;
            btGoodsItemUp.Click += btGoodsItemUp_Click;
            btGoodsItemDel.Click += btGoodsItemDel_Click;
            btGoodsItemAdd.Click += btGoodsItemAdd_Click;

            // ButtonClick on these button editors fires only when one of the editor's embedded
            // buttons is pressed, not when text is typed, and its event arguments identify which
            // button was pressed, so one handler can tell several buttons on the same editor
            // apart.
            beMetadata_IdSubjektu.ButtonClick += beMetadata_IdSubjektu_ButtonClick;
            beCurrencyExchange_exchangeRate.ButtonClick += beCurrencyExchange_exchangeRate_ButtonClick;
            beRepresentative_identificationNumber.ButtonClick += beRepresentative_identificationNumber_ButtonClick;
            beGoodsShipment_Consignment_Carrier_identificationNumber.ButtonClick += beGoodsShipment_Consignment_Carrier_identificationNumber_ButtonClick;
            beDeclarant_name.ButtonClick += beDeclarant_name_ButtonClick;
            beExporter_name.ButtonClick += beExporter_name_ButtonClick;
            beGoodsShipment_Consignment_Consignor_name.ButtonClick += beGoodsShipment_Consignment_Consignor_name_ButtonClick;
            beGoodsShipment_Consignment_Consignee_name.ButtonClick += beGoodsShipment_Consignment_Consignee_name_ButtonClick;
            beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.ButtonClick += beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber_ButtonClick;
            beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.ButtonClick += beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber_ButtonClick;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick += beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.ButtonClick += beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_ButtonClick;
            beGI_Consignee_name.ButtonClick += beGI_Consignee_name_ButtonClick;
            beGI_Consignor_name.ButtonClick += beGI_Consignor_name_ButtonClick;

            btHSCode.Click += btHSCode_Click;
            btZavrit.Click += btZavrit_Click;
            btUlozit.Click += btUlozit_Click;
            btKontrola.Click += btKontrola_Click;
            // Closing passes a CancelEventArgs, so Form_Closing can stop the close by setting
            // Cancel; Closed is raised only after the form has actually closed and cannot veto it.
            this.Closing += Form_Closing;
            this.Closed += Form_Closed;

            // From here on, each collection gets an Add, Edit and Del button, each wired to its
            // own handler; a new collection follows the same triple so that all three actions are
            // reachable.
            btAuthorisationAdd.Click += btAuthorisationAdd_Click;
            btAuthorisationEdit.Click += btAuthorisationEdit_Click;
            btAuthorisationDel.Click += btAuthorisationDel_Click;

            btGoodsShipment_Consignment_TransportEquipmentAdd.Click += btGoodsShipment_Consignment_TransportEquipmentAdd_Click;
            btGoodsShipment_Consignment_TransportEquipmentEdit.Click += btGoodsShipment_Consignment_TransportEquipmentEdit_Click;
            btGoodsShipment_Consignment_TransportEquipmentDel.Click += btGoodsShipment_Consignment_TransportEquipmentDel_Click;

            btGoodsShipment_DepartureTransportMeansAdd.Click += btGoodsShipment_DepartureTransportMeansAdd_Click;
            btGoodsShipment_DepartureTransportMeansEdit.Click += btGoodsShipment_DepartureTransportMeansEdit_Click;
            btGoodsShipment_DepartureTransportMeansDel.Click += btGoodsShipment_DepartureTransportMeansDel_Click;

            btGoodsShipment_CountryOfRoutingOfConsignmentAdd.Click += btGoodsShipment_CountryOfRoutingOfConsignmentAdd_Click;
            btGoodsShipment_CountryOfRoutingOfConsignmentEdit.Click += btGoodsShipment_CountryOfRoutingOfConsignmentEdit_Click;
            // The Del button of the routing-country triple is wired to a handler named without the
            // GoodsShipment_ prefix, unlike its Add and Edit siblings, so a rename must follow
            // this exact handler name.
            btGoodsShipment_CountryOfRoutingOfConsignmentDel.Click += btCountryOfRoutingOfConsignmentDel_Click;

            btCustomsOfficeOfSupervisionAdd.Click += btCustomsOfficeOfSupervisionAdd_Click;
            btCustomsOfficeOfSupervisionEdit.Click += btCustomsOfficeOfSupervisionEdit_Click;
            btCustomsOfficeOfSupervisionDel.Click += btCustomsOfficeOfSupervisionDel_Click;

            btPreviousDocumentAdd.Click += btPreviousDocumentAdd_Click;
            btPreviousDocumentEdit.Click += btPreviousDocumentEdit_Click;
            btPreviousDocumentDel.Click += btPreviousDocumentDel_Click;

            btSupportingDocumentAdd.Click += btSupportingDocumentAdd_Click;
            btSupportingDocumentEdit.Click += btSupportingDocumentEdit_Click;
            btSupportingDocumentDel.Click += btSupportingDocumentDel_Click;
            
            btGoodsShipment_Consignment_TransportDocumentAdd.Click += btGoodsShipment_Consignment_TransportDocumentAdd_Click;
            btGoodsShipment_Consignment_TransportDocumentEdit.Click += btGoodsShipment_Consignment_TransportDocumentEdit_Click;
            btGoodsShipment_Consignment_TransportDocumentDel.Click += btGoodsShipment_Consignment_TransportDocumentDel_Click;

            btAdditionalReferenceAdd.Click += btAdditionalReferenceAdd_Click;
            btAdditionalReferenceEdit.Click += btAdditionalReferenceEdit_Click;
            btAdditionalReferenceDel.Click += btAdditionalReferenceDel_Click;

            btAdditionalInformationAdd.Click += btAdditionalInformationAdd_Click;
            btAdditionalInformationEdit.Click += btAdditionalInformationEdit_Click;
            btAdditionalInformationDel.Click += btAdditionalInformationDel_Click;

            btEnhancedOrProcessedGoodsAdd.Click += btEnhancedOrProcessedGoodsAdd_Click;
            btEnhancedOrProcessedGoodsEdit.Click += btEnhancedOrProcessedGoodsEdit_Click;
            btEnhancedOrProcessedGoodsDel.Click += btEnhancedOrProcessedGoodsDel_Click;

            // In the GI_ groups the lines run Add, Del, Edit; the order has no effect, because
            // each line subscribes a different button.
            btGI_PreviousDocumentAdd.Click += btGI_PreviousDocumentAdd_Click;
            btGI_PreviousDocumentDel.Click += btGI_PreviousDocumentDel_Click;
            btGI_PreviousDocumentEdit.Click += btGI_PreviousDocumentEdit_Click;

            btGI_AdditionalInformationAdd.Click += btGI_AdditionalInformationAdd_Click;
            btGI_AdditionalInformationDel.Click += btGI_AdditionalInformationDel_Click;
            btGI_AdditionalInformationEdit.Click += btGI_AdditionalInformationEdit_Click;

            btGI_SupportingDocumentAdd.Click += btGI_SupportingDocumentAdd_Click;
            btGI_SupportingDocumentDel.Click += btGI_SupportingDocumentDel_Click;
            btGI_SupportingDocumentEdit.Click += btGI_SupportingDocumentEdit_Click;

            btGI_TransportDocumentAdd.Click += btGI_TransportDocumentAdd_Click;
            btGI_TransportDocumentDel.Click += btGI_TransportDocumentDel_Click;
            btGI_TransportDocumentEdit.Click += btGI_TransportDocumentEdit_Click;

            btGI_AdditionalReferenceAdd.Click += btGI_AdditionalReferenceAdd_Click;
            btGI_AdditionalReferenceDel.Click += btGI_AdditionalReferenceDel_Click;
            btGI_AdditionalReferenceEdit.Click += btGI_AdditionalReferenceEdit_Click;

            btGI_PackagingAdd.Click += btGI_PackagingAdd_Click;
            btGI_PackagingDel.Click += btGI_PackagingDel_Click;
            btGI_PackagingEdit.Click += btGI_PackagingEdit_Click;

            btGI_AdditionalProcedureAdd.Click += btGI_AdditionalProcedureAdd_Click;
            btGI_AdditionalProcedureDel.Click += btGI_AdditionalProcedureDel_Click;
            btGI_AdditionalProcedureEdit.Click += btGI_AdditionalProcedureEdit_Click;

            btGI_TARICAdditionalCodeAdd.Click += btGI_TARICAdditionalCodeAdd_Click;
            btGI_TARICAdditionalCodeDel.Click += btGI_TARICAdditionalCodeDel_Click;
            btGI_TARICAdditionalCodeEdit.Click += btGI_TARICAdditionalCodeEdit_Click;

            btGI_NationalAdditionalCodeAdd.Click += btGI_NationalAdditionalCodeAdd_Click;
            btGI_NationalAdditionalCodeDel.Click += btGI_NationalAdditionalCodeDel_Click;
            btGI_NationalAdditionalCodeEdit.Click += btGI_NationalAdditionalCodeEdit_Click;

            btGI_DangerousGoodsAdd.Click += btGI_DangerousGoodsAdd_Click;
            btGI_DangerousGoodsDel.Click += btGI_DangerousGoodsDel_Click;
            btGI_DangerousGoodsEdit.Click += btGI_DangerousGoodsEdit_Click;

            btAdditionalSupplyChainActorAdd.Click += btAdditionalSupplyChainActorAdd_Click;
            btAdditionalSupplyChainActorDel.Click += btAdditionalSupplyChainActorDel_Click;
            btAdditionalSupplyChainActorEdit.Click += btAdditionalSupplyChainActorEdit_Click;

            // The btCI_ buttons are wired to handlers carrying the GI_ prefix, so when tracing
            // these three buttons, search by handler name rather than by button name.
            btCI_AdditionalSupplyChainActorAdd.Click += btGI_AdditionalSupplyChainActorAdd_Click;
            btCI_AdditionalSupplyChainActorDel.Click += btGI_AdditionalSupplyChainActorDel_Click;
            btCI_AdditionalSupplyChainActorEdit.Click += btGI_AdditionalSupplyChainActorEdit_Click;

            // commodity
            teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validating += TeGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Validating;
            // When focus moves away from the HS code field, WinForms raises Leave first, then
            // Validating, then Validated; Validating can set Cancel to keep focus, in which case
            // Validated is not raised, so the Validated handler only ever sees a value that passed
            // Validating.
            teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Validated += teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Validated;
            // Because Leave is raised before Validating, this Leave handler also runs for a value
            // that Validating then rejects.
            teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Leave += TeGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode_Leave;

            // The description of goods also gets Enter and Leave handlers further down, so in one
            // focus cycle its handlers run Enter, then Leave, then this Validated one.
            meGI_Commodity_descriptionOfGoods.Validated += meGI_Commodity_descriptionOfGoods_Validated;

            // Další položka
            btCopyItem.Click += btCopyItem_Click;

            // location of goods
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.EditValueChanged += gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification_EditValueChanged;
            // The economic operator number here and the authorisation number on the next line feed
            // one handler, so it receives the same call for a change in either field.
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.EditValueChanged += beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.EditValueChanged += beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber_EditValueChanged;

            //consignor
            teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.EditValueChanged += GoodsShipment_Consignment_Consignor_EditValueChanged;
            // Every editor of the consignment consignor block, whether text editor, button editor
            // or country lookup, is wired to the same handler, so a change in any of them leads to
            // the same call.
            beGoodsShipment_Consignment_Consignor_name.EditValueChanged += GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignor_identificationNumber.EditValueChanged += GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.EditValueChanged += GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignor_Address_city.EditValueChanged += GoodsShipment_Consignment_Consignor_EditValueChanged;
            teGoodsShipment_Consignment_Consignor_Address_postcode.EditValueChanged += GoodsShipment_Consignment_Consignor_EditValueChanged;
            gcGoodsShipment_Consignment_Consignor_Address_country.EditValueChanged += GoodsShipment_Consignment_Consignor_EditValueChanged;

            //consignee
            teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.EditValueChanged += GoodsShipment_Consignment_Consignee_EditValueChanged;
            // The consignment consignee block follows the same pattern with its own shared
            // handler.
            beGoodsShipment_Consignment_Consignee_name.EditValueChanged += GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_identificationNumber.EditValueChanged += GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.EditValueChanged += GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_Address_city.EditValueChanged += GoodsShipment_Consignment_Consignee_EditValueChanged;
            teGoodsShipment_Consignment_Consignee_Address_postcode.EditValueChanged += GoodsShipment_Consignment_Consignee_EditValueChanged;
            gcGoodsShipment_Consignment_Consignee_Address_country.EditValueChanged += GoodsShipment_Consignment_Consignee_EditValueChanged;

            // Obchodní doklad - odesílatel
            teGI_Consignor_Address_streetAndNumber.EditValueChanged += GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            // The goods-item consignor and consignee blocks mirror the consignment-level ones but
            // use the separate GoodsShipment_GoodsItems_ handlers, so item-level and
            // consignment-level changes never reach the same method.
            beGI_Consignor_name.EditValueChanged += GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignor_identificationNumber.EditValueChanged += GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignor_Address_streetAndNumber.EditValueChanged += GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignor_Address_city.EditValueChanged += GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            teGI_Consignor_Address_postcode.EditValueChanged += GoodsShipment_GoodsItems_Consignor_EditValueChanged;
            gcGI_Consignor_Address_country.EditValueChanged += GoodsShipment_GoodsItems_Consignor_EditValueChanged;

            // Obchodní doklad - příjemce
            teGI_Consignee_Address_streetAndNumber.EditValueChanged += GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            beGI_Consignee_name.EditValueChanged += GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            teGI_Consignee_identificationNumber.EditValueChanged += GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            teGI_Consignee_Address_streetAndNumber.EditValueChanged += GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            teGI_Consignee_Address_city.EditValueChanged += GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            teGI_Consignee_Address_postcode.EditValueChanged += GoodsShipment_GoodsItems_Consignee_EditValueChanged;
            gcGI_Consignee_Address_country.EditValueChanged += GoodsShipment_GoodsItems_Consignee_EditValueChanged;

            //commodity
            teGI_Commodity_GoodsMeasure_grossMass.Leave += teCommodity_GoodsMeasure_grossMass_Leave;

            //Metadata
            teMetadata_CenaCizi.Leave += teMetadata_CenaCizi_Leave;
            // Validated on price and freight is raised only after the control's validation
            // completes without cancelling, so these handlers do not run for a value whose
            // validation was cancelled.
            teMetadata_Cena.Validated += teMetadata_Cena_Validated;
            teMetadata_Dopravne.Validated += teMetadata_Dopravne_Validated;
            // Together with its Validated handler, the description field now has three handlers:
            // Enter when focus arrives, then Leave and Validated when focus departs.
            meGI_Commodity_descriptionOfGoods.Leave += meGI_Commodity_descriptionOfGoods_Leave;
            // Enter fires each time focus moves into the description editor, before any typing, so
            // its handler runs while the field still holds the value it had on arrival.
            meGI_Commodity_descriptionOfGoods.Enter += meGI_Commodity_descriptionOfGoods_Enter;
        }

        #endregion
    }
}
