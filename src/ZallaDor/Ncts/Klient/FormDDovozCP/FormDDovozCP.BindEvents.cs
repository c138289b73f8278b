/*
 * Connects the import declaration form's editors, buttons, grids and check boxes to their
 * handlers, and implements a few of those handlers. BindEvents subscribes everything in one pass.
 * The party and document-scope editors report edits through shared config objects such as
 * _buyerConfig, so one change can update the header and every consignment. Several handlers follow
 * the same steps: commit pending edits with bsDDovozCP.EndEdit, let _editorService move values
 * between the DV1 fields and the goods shipment items, then reset bsGoodsShipmentItem and redraw
 * the item grid. The rest check the document title for duplicates and import previous documents
 * from a CSV file.
 */
namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DokladyCommon;
    using Import;
    using ZallaDor.Ncts.Datatypes;
    using ZallaDor.Ncts.Klient.Frm;
    using ZallaDor.PostLine.DataEF;
    using DDovozCP = ZallaDor.PostLine.DataEF.Models.DDovozCP;
    using Environment = System.Environment;

    public partial class FormDDovozCP : global::CommonForms.BaseResizableForm, IDocumentForm
    {
        #region Eventy

        /// <summary>
        /// Each call adds a new delegate to every event with +=, so calling it a second time on the
        /// same form would make every handler run twice per event.
        /// </summary>
        private void BindEvents()
        {
            // These helpers bind the configuration controls for parties and for document-scope
            // sections before the individual button and editor subscriptions below.
            BindPartyConfigUIControls();
            BindDocumentScopeConfigUIControls();

            this.btZavrit.Click += this.btZavrit_Click;
            this.btUlozit.Click += this.btUlozit_Click;
            this.btKontrola.Click += this.btKontrola_Click;
            // Both the cancellable Closing event and the Closed event get handlers, so the form
            // can act both before and after the window actually closes.
            this.Closing += this.FormDDovozCP_Closing;
            Closed += FormDDovozCP_Closed;
            // Shown fires once, after the form is first displayed, so work in Form_Shown runs when
            // the controls are already visible.
            this.Shown += this.Form_Shown;

            // Metadata
            this.beMetadata_IdSubjektu.ButtonClick += this.BeMetadata_IdSubjektu_ButtonClick;
            // Importer
            this.beImporter_name.ButtonClick += (sender, e) => this.VyberZAdresáře("Importer");
            // Declarant
            this.beDeclarant_name.ButtonClick += (sender, e) => this.VyberZAdresáře("Declarant");
            // Buyer
            this.beBuyer_name.ButtonClick += (sender, e) => this.VyberZAdresáře("Buyer");
            // The header Buyer editor and the goods shipment Buyer editor pass the same "Buyer"
            // key, so both open the same address book selection. Seller and Exporter below work
            // the same way.
            this.beGoodsShipment_Buyer_name.ButtonClick += (sender, e) => this.VyberZAdresáře("Buyer");
            // Seller
            this.beSeller_name.ButtonClick += (sender, e) => this.VyberZAdresáře("Seller");
            this.beGoodsShipment_Seller_name.ButtonClick += (sender, e) => this.VyberZAdresáře("Seller");
            // Exporter
            this.beExporter_name.ButtonClick += (sender, e) => this.VyberZAdresáře("Exporter");
            this.beGoodsShipment_Exporter_name.ButtonClick += (sender, e) => this.VyberZAdresáře("Exporter");
            // GSIBuyer
            this.beGSI_Buyer_name.ButtonClick += (sender, e) => this.VyberZAdresáře("GSIBuyer");
            // GSISeller
            this.beGSI_Seller_name.ButtonClick += (sender, e) => this.VyberZAdresáře("GSISeller");
            // GSIExporter
            this.beGSI_Exporter_name.ButtonClick += (sender, e) => this.VyberZAdresáře("GSIExporter");
            // Representative
            this.btRepresentative_Fill.Click += this.btRepresentative_Fill_Click;
            // Representative and Declarant each have a fill button. The Representative picker is
            // on the identificationNumber editor, not on a name editor.
            this.btDeclarant_Fill.Click += this.btDeclarant_Fill_Click;
            this.beRepresentative_identificationNumber.ButtonClick += (sender, e) =>
                this.VyberZAdresáře("Representative");
            // PersonProvidingAGuarantee
            this.bePersonProvidingAGuarantee_identificationNumber.ButtonClick += (sender, e) =>
                this.VyberZAdresáře("PersonProvidingAGuarantee");
            // PersonPayingCustomsDuty
            this.bePersonPayingCustomsDuty_identificationNumber.ButtonClick += (sender, e) =>
                this.VyberZAdresáře("PersonPayingCustomsDuty");
            // Přílohy
            this.btPrilohy.Click += this.btPrilohy_Click;
            this.btWebTaric.Click += this.btWebTaric_Click;
            this.btPrices.Click += this.btPrices_Click;

            // UCR changes
            this.teConsignment_referenceNumberUCR.EditValueChanging += this.TeConsignment_referenceNumberUCR_EditValueChanging;
            // The UCR editor has two subscriptions: EditValueChanging sees each edit before it is
            // accepted, and the helper adds a Leave handler that reacts only when the value has
            // changed.
            this.SubscribeConsignment_referenceNumberUCR_LeaveIfChanged(this.teConsignment_referenceNumberUCR);

            // Import FD a DU
            this.sbImportFormDU.Click += this.SbImportFormDU_Click;

            // Externí data
            this.sbExternalData.Click += this.SbImportExternal_Click;

            // Buyer, Seller, Exporter, Procedure: toggle single-instance grid editability
            this.ceIsSingleBuyerForDocument.CheckedChanged += this.CeIsSingleBuyerForDocument_CheckedChanged;
            // Each party and the procedure has two single-instance check boxes, one for the whole
            // document and one for the goods shipment, and each box has its own handler.
            this.ceIsSingleBuyerForGoodsShipment.CheckedChanged += this.CeIsSingleBuyerForGoodsShipment_CheckedChanged;
            this.ceIsSingleSellerForDocument.CheckedChanged += this.CeIsSingleSellerForDocument_CheckedChanged;
            this.ceIsSingleSellerForGoodsShipment.CheckedChanged += this.CeIsSingleSellerForGoodsShipment_CheckedChanged;
            this.ceIsSingleExporterForDocument.CheckedChanged += this.CeIsSingleExporterForDocument_CheckedChanged;
            this.ceIsSingleExporterForGoodsShipment.CheckedChanged += this.CeIsSingleExporterForGoodsShipment_CheckedChanged;
            this.ceIsSingleProcedureForDocument.CheckedChanged += this.CeIsSingleProcedureForDocument_CheckedChanged;
            this.ceIsSingleProcedureForGoodsShipment.CheckedChanged += this.CeIsSingleProcedureForGoodsShipment_CheckedChanged;

            // Copy Declarant to Importer
            this.sbCopyDeclarantToImporter.Click += this.SbCopyDeclarantToImporter_Click;

            // IsEverywhere
            this.ucGoodsShipment_AdditionalSupplyChainActor.IsEverywhereCheckedChanged +=
                this.ucGoodsShipment_AdditionalSupplyChainActor_IsEverywhereCheckedChanged;
            // The goods shipment and header supply chain actor controls raise
            // IsEverywhereCheckedChanged separately, and each has its own handler.
            this.ucAdditionalSupplyChainActor.IsEverywhereCheckedChanged +=
                this.ucAdditionalSupplyChainActor_IsEverywhereCheckedChanged;

            // ucGoodsShipment_AdditionalSupplyChainActor after row edit
            this.SubscribeAdditionalSupplyChainActorIfChanged(this.ucGoodsShipment_AdditionalSupplyChainActor);

            // IsEverywhere
            this.ucGoodsShipment_ArrivalTransportMeans.IsEverywhereCheckedChanged +=
                this.ucGoodsShipment_ArrivalTransportMeans_IsEverywhereCheckedChanged;

            // ucGoodsShipment_ArrivalTransportMeans after row edit
            this.SubscribeArrivalTransportMeansIfChanged(this.ucGoodsShipment_ArrivalTransportMeans);

            // The header and consignment authorisation number editors share this ButtonClick
            // handler, so both open the same lookup.
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.ButtonClick +=
                this.BeGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
            // Type of location and qualifier of identification together decide which
            // location-of-goods editors are shown. Every text change in either combo, on both the
            // goods shipment and consignment copies, reruns the visibility logic.
            this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.TextChanged +=
                this.SetLocationOfGoodsControllsVisiblity;
            this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.TextChanged +=
                this.SetLocationOfGoodsControllsVisiblity;

            // Same handler as the goods shipment authorisation editor above, for the
            // consignment-level copy of the field.
            this.beConsignment_LocationOfGoods_authorisationNumber.ButtonClick +=
                this.BeGoodsShipment_Consignment_LocationOfGoods_authorisationNumber_ButtonClick;
            this.gcConsignment_LocationOfGoods_typeOfLocation.TextChanged += this.SetLocationOfGoodsControllsVisiblity;
            this.gcConsignment_LocationOfGoods_qualifierOfIdentification.TextChanged +=
                this.SetLocationOfGoodsControllsVisiblity;

            // P11b Importer
            this.teDV1_P11bER.Validated += (s, e) => DV1_Leave(s, e);
            // DV1 box 11b importer has its own address book key, "DV1_Importer", separate from the
            // declaration's Importer.
            this.beDV1_Importer_Name.ButtonClick += (sender, e) => this.VyberZAdresáře("DV1_Importer");

            // Valuation Indicators
            this.btnSetValuationIndicators.Click += this.BtnSetValuationIndicators_Click;
            // Set and delete are not symmetric. Set runs the full DV1 transfer, while delete only
            // clears the valuation indicators editor.
            this.btnDeleteValuationIndicators.Click += this.BtnDeleteValuationIndicators_Click;

            // DV1 Indicators - Live preview refresh
            this.ceDV1_P07a.CheckedChanged += DV1_CheckedChanged;
            // All four DV1 indicator check boxes share DV1_CheckedChanged, so ticking any of them
            // recalculates the valuation indicators straight away.
            this.ceDV1_P08a.CheckedChanged += DV1_CheckedChanged;
            this.ceDV1_P08b.CheckedChanged += DV1_CheckedChanged;
            this.ceDV1_P09b.CheckedChanged += DV1_CheckedChanged;

            // Řádky ucGS -> datasource pro Zboží        
            this.ucGoodsShipment.FocusedRowChanged += this.ucGoodsShipment_FocusedRowChanged;

            // ucGS - Datasource pro ucGSI
            this.gcnatureOfTransaction.Leave += this.GcnatureOfTransaction_Leave;
            // Combos and the acceptance date refresh the goods shipment grid on every text change.
            // The typed amount and exchange rate fields refresh only on Leave, once the user has
            // finished typing.
            this.gcnatureOfTransaction.TextChanged += this.UCGoodsShipment_Refresh;
            this.gcinvoiceCurrency.TextChanged += this.UCGoodsShipment_Refresh;
            this.dedateOfAcceptance.TextChanged += this.UCGoodsShipment_Refresh;
            this.tetotalAmountInvoiced.Leave += this.UCGoodsShipment_Refresh;
            this.teexchangeRate.Leave += this.UCGoodsShipment_Refresh;

            // Gross mass and the ad hoc simplified authorisation flag have dedicated handlers,
            // separate from the generic grid refresh.
            this.teConsignment_grossMass.Leave += this.TeConsignment_grossMass_Leave;
            this.ceAdHocSimplifiedAuthorisation.CheckedChanged += this.CeAdHocSimplifiedAuthorisation_CheckedChanged;

            // Řádky ucGSI -> datasource pro Zboží 
            this.ucGoodsShipmentItem.FocusedRowChanged += this.ucGoodsShipmentItem_FocusedRowChanged;

            // Test duplicity prvních 8 znaků názvu
            this.sbTestDup8.Click += this.SbTestDup8_Click;

            // ucGSI - Datasource GoodsShipmentItem
            this.gcGSI_natureOfTransaction.Leave += this.GcGSI_natureOfTransaction_Leave;
            // Item-level fields follow the same split as the header: the nature-of-transaction
            // combo refreshes on text change, and typed values refresh on Leave.
            this.teGSI_statisticalValue.Leave += this.UCGoodsShipmentItem_Refresh;
            this.gcGSI_natureOfTransaction.TextChanged += this.UCGoodsShipmentItem_Refresh;
            this.teGSI_referenceNumberUCR.Leave += this.UCGoodsShipmentItem_Refresh;

            // Gross and net mass of an item have separate Leave handlers, so each value is handled
            // on its own when focus moves away.
            this.teGSI_Commodity_GoodsMeasure_grossMass.Leave += this.TeGSI_Commodity_GoodsMeasure_grossMass_Leave;
            this.teGSI_Commodity_GoodsMeasure_netMass.Leave += this.TeGSI_Commodity_GoodsMeasure_netMass_Leave;

            // Both grids report added rows and focus entry separately, so new items and entering
            // the grid can be handled per level.
            this.ucGoodsShipmentItem.ItemAdded += UcGoodsShipmentItem_ItemAdded;
            this.ucGoodsShipment.ItemAdded += UcGoodsShipment_ItemAdded;
            this.ucGoodsShipmentItem.Enter += UcGoodsShipmentItem_Enter;
            this.ucGoodsShipment.Enter += UcGoodsShipment_Enter;
            // AdditionsAndDeductions in ucGoodsShipmentItem
            this.ucGSI_CustomsValuation_AdditionsAndDeductions.ItemHasChanged += this.UcGSI_CustomsValuation_AdditionsAndDeductions_ItemHasChanged;

            // Nomenklatura
            this.beGSI_CommodityCode.ButtonClick +=
                (object sender, ButtonPressedEventArgs e) => this.beGSI_Commodity_CommodityCode_ButtonClick();
            // For a normal focus change WinForms raises Leave, then Validating, then Validated.
            // Validated fires only if Validating did not cancel, so RefreshDataSource runs only
            // for an accepted commodity code.
            this.beGSI_CommodityCode.Leave += this.beGSI_CommodityCode_Leave;
            this.beGSI_CommodityCode.Validating += this.BeGSI_CommodityCode_Validating;
            this.beGSI_CommodityCode.Validated += this.RefreshDataSource;
            // Description of goods
            this.meGSI_Commodity_descriptionOfGoods.Leave += this.MeGSI_Commodity_descriptionOfGoods_Leave;
            // Description of goods reacts both on Enter and on Leave. The button below builds a
            // description from the TARIC code.
            this.meGSI_Commodity_descriptionOfGoods.Enter += this.MeGSI_Commodity_descriptionOfGoods_Enter;
            this.btTaricKodPopis.Click += this.btTaricKodPopis_Click;

            // Import PD
            this.ucGoodsShipmentItem.ImportPDClick += UcGoodsShipmentItem_ImportPDClick;

            // Guard toggle for single location of goods across header & all consignments
            this.ceIsSingleLocationOfGoodsForDocument.CheckedChanged += this.CeIsSingleLocationOfGoodsForDocument_CheckedChanged;

            // Guard toggle for single border transport means across header & all consignments
            this.ceActiveBorderTransportMeans.CheckedChanged += this.CeActiveBorderTransportMeans_CheckedChanged;

            // Guard toggle for single delivery terms across header & all consignments
            this.ceIsSingleDeliveryTermsForDocument.CheckedChanged += this.CeIsSingleDeliveryTermsForDocument_CheckedChanged;

            // Guard toggle for single warehouse across header & all consignments
            this.ceIsSingleWarehouseForDocument.CheckedChanged += this.CeIsSingleWarehouseForDocument_CheckedChanged;

            // DV1 fields
            this.teDV1_P11a.Leave += this.DV1_Leave;
            // Every DV1 text box shares DV1_Leave, the same handler that the Validated event of
            // box 11b ER forwards to above.
            this.teDV1_P11b.Leave += this.DV1_Leave;
            this.teDV1_P13a.Leave += this.DV1_Leave;
            this.teDV1_P13b.Leave += this.DV1_Leave;
            this.teDV1_P13c.Leave += this.DV1_Leave;
            this.teDV1_P14a.Leave += this.DV1_Leave;
            this.teDV1_P14b.Leave += this.DV1_Leave;
            this.teDV1_P14c.Leave += this.DV1_Leave;
            this.teDV1_P14d.Leave += this.DV1_Leave;
            this.teDV1_P15.Leave += this.DV1_Leave;
            this.teDV1_P16.Leave += this.DV1_Leave;
            this.teDV1_P17a.Leave += this.DV1_Leave;
            this.teDV1_P17b.Leave += this.DV1_Leave;
            this.teDV1_P17c.Leave += this.DV1_Leave;
            this.teDV1_P19.Leave += this.DV1_Leave;
            this.teDV1_P20.Leave += this.DV1_Leave;
            this.teDV1_P21.Leave += this.DV1_Leave;
            this.teDV1_P22.Leave += this.DV1_Leave;

            // Validate current tab before leaving it
            this.tabControlMain.SelectedPageChanging += this.TabControlMain_SelectedPageChanging;

            // Party editors: tracking on editor Leave
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Buyer_identificationNumber, this._buyerConfig);
            // Text editors of the goods shipment parties report changes on Leave, through the
            // helper and the party's config object.
            this.SubscribePartyFieldLeaveIfChanged(this.beGoodsShipment_Buyer_name, this._buyerConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Buyer_Address_streetAndNumber, this._buyerConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Buyer_Address_postcode, this._buyerConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Buyer_Address_city, this._buyerConfig);
            // The country combo is subscribed directly to EditValueChanged instead of through the
            // Leave helper. A country change therefore goes to OnDocumentScopePartyFieldChanged at
            // once, without waiting for focus to leave.
            this.gcGoodsShipment_Buyer_Address_country.EditValueChanged += (s, e) =>
                this.OnDocumentScopePartyFieldChanged(this._buyerConfig);
            // Seller fields are wired the same way as Buyer fields, using _sellerConfig.
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Seller_identificationNumber, this._sellerConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.beGoodsShipment_Seller_name, this._sellerConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Seller_Address_streetAndNumber, this._sellerConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Seller_Address_postcode, this._sellerConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Seller_Address_city, this._sellerConfig);
            this.gcGoodsShipment_Seller_Address_country.EditValueChanged += (s, e) =>
                this.OnDocumentScopePartyFieldChanged(this._sellerConfig);
            // Exporter fields are wired the same way, using _exporterConfig.
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Exporter_identificationNumber, this._exporterConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.beGoodsShipment_Exporter_name, this._exporterConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Exporter_Address_streetAndNumber, this._exporterConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Exporter_Address_postcode, this._exporterConfig);
            this.SubscribePartyFieldLeaveIfChanged(this.teGoodsShipment_Exporter_Address_city, this._exporterConfig);
            this.gcGoodsShipment_Exporter_Address_country.EditValueChanged += (s, e) =>
                this.OnDocumentScopePartyFieldChanged(this._exporterConfig);

            // Document scope editors: tracking on editor Leave
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier, this._locationOfGoodsConfig);
            // Every location-of-goods editor, including address, postcode address, GNSS and
            // economic operator fields, passes the same _locationOfGoodsConfig. An edit to any of
            // them is treated as a change to that one section.
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_Address_city, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_Consignment_LocationOfGoods_Address_country, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode, this._locationOfGoodsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country, this._locationOfGoodsConfig);
            // Border transport nationality, delivery terms and warehouse editors each pass the
            // config of their own section.
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality, this._activeBorderTransportMeansConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_DeliveryTerms_incotermCode, this._deliveryTermsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_DeliveryTerms_UNLOCODE, this._deliveryTermsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_DeliveryTerms_location, this._deliveryTermsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_DeliveryTerms_country, this._deliveryTermsConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.gcGoodsShipment_Warehouse_type, this._warehouseConfig);
            this.SubscribeDocumentScopeFieldLeaveIfChanged(this.teGoodsShipment_Warehouse_identifier, this._warehouseConfig);

            // Header Procedure: requestedProcedure and previousProcedure on Leave
            this.SubscribeProcedureFieldForDocumentLeaveIfChanged(this.gcGoodsShipment_Procedure_requestedProcedure);
            // The header procedure combos use the document-level helper.
            this.SubscribeProcedureFieldForDocumentLeaveIfChanged(this.gcGoodsShipment_Procedure_previousProcedure);

            // GoodsShipment Procedure: requestedProcedure and previousProcedure on Leave
            this.SubscribeProcedureFieldForGoodsShipmentLeaveIfChanged(this.gcProcedure_requestedProcedure);
            // The goods shipment procedure combos use a separate helper from the header ones,
            // matching the two single-procedure check boxes.
            this.SubscribeProcedureFieldForGoodsShipmentLeaveIfChanged(this.gcProcedure_previousProcedure);

        }

        /// <summary>
        /// The handler is async void, so the try block has to wrap the await. Otherwise an
        /// exception from the query would escape the event handler instead of being shown in the
        /// error box.
        /// </summary>
        private async void SbTestDup8_Click(object sender, EventArgs e)
        {
            try
            {
                // Null-conditional access turns a missing editor or null text into null, which the
                // next check treats the same as an empty title.
                var nazev = this.teMetadata_Nazev?.Text?.Trim();

                if (string.IsNullOrEmpty(nazev))
                {
                    return;
                }

                // Titles shorter than 8 characters are skipped without any message, just like
                // empty ones.
                if (nazev.Length < 8)
                {
                    return;
                }

                // Length is at least 8 here, so the Substring call cannot go out of range. For
                // example, the title "  ABCDEFGHIJ " becomes "ABCDEFGHIJ" after trimming, and the
                // prefix is "ABCDEFGH".
                var prvni8 = nazev.Substring(0, 8);
                // The document's own ID is passed to the query along with the prefix.
                var selfId = this.ddovozCP.ID;

                // The same boolean result selects the message text, the caption, and a warning or
                // information icon.
                var duplicity = await Queries.ExistsNazevDuplicityAsync(prvni8, selfId);

                XtraMessageBox.Show(
                    duplicity
                        ? "Prvních 8 znaků názvu se shoduje s jiným dokladem."
                        : "Prvních 8 znaků názvu se neshoduje s žádným jiným dokladem.",
                    duplicity ? "Test duplicity - duplicita nalezena" : "Test duplicity - OK",
                    MessageBoxButtons.OK,
                    duplicity ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any failure, including one from the query, is shown in an error box with the
                // exception message appended on a new line.
                XtraMessageBox.Show(
                    "Při kontrole duplicity názvu došlo k chybě." + Environment.NewLine + ex.Message,
                    "Chyba",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Importing previous documents needs two files: first the user picks a CSV file, then
        /// FormImportSelect supplies an XML file for DV1. Cancelling either dialog ends the import
        /// without changing anything.
        /// </summary>
        private void UcGoodsShipmentItem_ImportPDClick(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            // The file dialog opens on the user's desktop and shows only *.csv files.
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            StringBuilder StringBuilder = new StringBuilder();
            StringBuilder.Append("Soubor csv (*.csv)|*.csv");
            openFileDialog.Filter = StringBuilder.ToString();
            if (openFileDialog.ShowDialog(this) != DialogResult.OK) { return; }
            // An OK result with an empty file name is also treated as a cancel.
            if (openFileDialog.FileName.Length == 0) { return; }
            var formImportSelect = new Import.FormImportSelect(TypDokladu.DV1, null);
            // The selection form is shown without an owner, and its result is read afterwards from
            // its DialogResult property.
            formImportSelect.ShowDialog();
            if (formImportSelect.DialogResult == DialogResult.OK)
            {
                var xmlDoc = new XmlDocument();
                // Loads the XML from the path the selection form exposes in selectedFilename.
                xmlDoc.Load(formImportSelect.selectedFilename);

                var importTools = new ImportTools(this.cis);
                // Parses the CSV together with the XML into previous-document items, using the
                // form's cis object.
                var pd = importTools.importDDovozCP_GPA(openFileDialog.FileName, xmlDoc);
                // Creates an empty list when the selected item has none yet, so the loop below can
                // always add to it. The code assumes a goods shipment item is selected.
                this.GoodsShipmentItemSelectedItem.PreviousDocument = this.GoodsShipmentItemSelectedItem.PreviousDocument ?? [];
                foreach (var item in pd)
                {
                    // Each new row is numbered as the current count plus one, read just before the
                    // row is added. Numbering therefore continues after the existing rows: with 2
                    // rows already present, two imported rows get 3 and 4.
                    item.sequenceNumber = (this.GoodsShipmentItemSelectedItem.PreviousDocument?.Count ?? 0) + 1;
                    this.GoodsShipmentItemSelectedItem.PreviousDocument.Add(item);
                }

                // Assigns the list back to the control and refreshes the grid so the appended rows
                // appear.
                this.ucGSI_PreviousDocument.Items = GoodsShipmentItemSelectedItem.PreviousDocument;
                this.ucGSI_PreviousDocument.GridView.RefreshData();
            }
        }

        #endregion

        #region UcKolonkaSearchEdit

        /// <summary>
        /// Adapts the parameterless visibility method to the EventHandler signature, so it can
        /// serve as the TextChanged handler for all four location combos.
        /// </summary>
        private void SetLocationOfGoodsControllsVisiblity(object sender, System.EventArgs e)
        {
            this.SetLocationOfGoodsControllsVisiblity();
        }

        #endregion

        #region DV1 indicators events

        /// <summary>
        /// EndEdit commits pending edits in bsDDovozCP before the transfer, so _editorService reads
        /// the DV1 values currently on screen.
        /// </summary>
        private void BtnSetValuationIndicators_Click(object sender, System.EventArgs e)
        {
            // End edit on sub-items first
            this.bsDDovozCP.EndEdit();

            // Transfer DV1 to valuation indicators
            _editorService.TransferDV1ToValuationIndicators(ddovozCP);

            // ResetBindings(false) tells bound controls that the item values changed but their
            // structure did not, so they reread the values. The grid is then redrawn to show the
            // new indicators.
            this.bsGoodsShipmentItem.ResetBindings(false);
            this.ucGoodsShipmentItem.GridView.RefreshData();
        }

        private void BtnDeleteValuationIndicators_Click(object sender, System.EventArgs e)
        {
            // Only the bound editor is cleared. No transfer or grid refresh runs here.
            this.teGSI_ValuationAdjustment_valuationIndicators.EditValue = null;
        }

        /// <summary>
        /// Trigger refresh when DV1 fields change
        /// </summary>
        private void DV1_CheckedChanged(object sender, System.EventArgs e)
        {
            // BeginInvoke queues the work on the UI message loop, so it runs after the current
            // CheckedChanged dispatch has returned instead of inside it. It then follows the same
            // commit, transfer, rebind and redraw sequence as the set button.
            this.BeginInvoke(new System.Action(() =>
            {
                this.bsDDovozCP.EndEdit();
                _editorService.TransferDV1ToValuationIndicators(ddovozCP);
                this.bsGoodsShipmentItem.ResetBindings(false);
                this.ucGoodsShipmentItem.GridView.RefreshData();
            }));
        }

        /// <summary>
        /// Trigger refresh when a Price Adjustment row changes
        /// </summary>
        private void UcGSI_CustomsValuation_AdditionsAndDeductions_ItemHasChanged(object sender, ItemChangedEventArgs<DDovozCP.AdditionsAndDeductions> e)
        {
            // Map the changed Price Adjustment code to DV1
            _editorService.TransferAdditionsAndDeductionsToDV1(GoodsShipmentItemSelectedItem, new[] { e.Item.code });

            // Refresh UI
            this.ucGoodsShipmentItem.Grid.Refresh();
            // After the transfer the item bindings are reset and the decimal editors are bound
            // again, so changed amounts appear in the item panel.
            this.bsGoodsShipmentItem.ResetBindings(false);
            this.GoodsShipmentItem_BindDecimalData();
        }

        /// <summary>
        /// Same steps as the item-level handler above, except that the code is mapped against the
        /// selected goods shipment instead of the selected item.
        /// </summary>
        private void UcAdditionsAndDeductions_ItemHasChanged(object sender, ItemChangedEventArgs<DDovozCP.AdditionsAndDeductions> e)
        {
            // Map the changed Price Adjustment code to DV1
            _editorService.TransferAdditionsAndDeductionsToDV1(GoodsShipmentSelectedItem, new[] { e.Item.code });

            // Refresh UI
            this.ucGoodsShipmentItem.Grid.Refresh();
            // The refresh still targets the goods shipment item grid and bindings, as in the
            // item-level handler.
            this.bsGoodsShipmentItem.ResetBindings(false);
            this.GoodsShipmentItem_BindDecimalData();
        }
        #endregion
    }
}
