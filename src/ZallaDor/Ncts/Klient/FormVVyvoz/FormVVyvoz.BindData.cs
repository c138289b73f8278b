/*
 * Connects every editor of the export form to its data in one pass. Eleven detail grids receive
 * collections from vvyvoz directly, the header, holder and consignment fields go through bsV,
 * three decimals go through Frm.Bind.Decimal with formDataContext, and the goods-item editors bind
 * to gi. Text boxes use the plain Add overload, while lookups, check boxes and date or price
 * editors enable formatting, write on every change and use a chosen null value. The order matters
 * at the end: all gi bindings must exist before gridGoodsItem gets its source and
 * gvGoodsItem_FocusedRowChanged is invoked. Metadata_AutoVystup is the one check box whose null
 * shows as Unchecked, so for it unset and false look alike.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Data.Tabulky.Eproc;
using ZallaDor.Ncts.Klient.Aau;
using ZallaDor.Ncts.Klient.CodeLists;
using ZallaDor.Ncts.Klient.Dialogs;
using ZallaDor.Ncts.Klient.Err;
using ZallaDor.Ncts.Klient.Frm;
using System;
using System.Windows.Forms;
using ZallaDor.Ncts.Klient.Grids.Ext;
using ZallaDor.Ncts.Klient.Grids.Columns.Buttons;
using ZallaDor.Ncts.Klient.Grids.Utils;
using DevExpress.XtraTab;
using ZallaDor.Ncts.Klient.Nastaveni;
using ZallaDor.Ncts.Data.Tabulky.Eproc.NctsProcesy;

namespace ZallaDor.Ncts.Klient.FormVVyvoz {
    public partial class FormVVyvoz : DevExpress.XtraEditors.XtraForm, IDocumentForm {
        /// <summary>
        /// Binds the grids straight to the collections on vvyvoz, the header fields through bsV,
        /// and the focused goods item's fields through gi. Run this only once per form instance.
        /// ControlBindingsCollection.Add throws if a control property already has a binding, so a
        /// second call fails on the first field.
        /// </summary>
        private void BindData() {
            // Each grid gets the collection reference that vvyvoz holds right now. If vvyvoz or
            // one of these collections is later replaced, the grid keeps showing the old one until
            // DataSource is set again.
            gridAuthorisation.DataSource = vvyvoz.Authorisation;
            // vvyvoz is dereferenced for every grid, so it must already be assigned when BindData
            // runs; a null vvyvoz throws at the very first grid assignment, before any field
            // binding is made.
            gridCustomsOfficeOfSupervision.DataSource = vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_CustomsOfficeOfSupervision;
            gridAdditionalSupplyChainActor.DataSource = vvyvoz.GoodsShipment_AdditionalSupplyChainActor;
            // Transport equipment, departure transport means, routing countries and transport
            // documents all come from the GoodsShipment_Consignment_ collections, the same branch
            // the consignment header fields below read through bsV.
            gridTransportEquipment.DataSource = vvyvoz.GoodsShipment_Consignment_TransportEquipment;
            gridDepartureTransportMeans.DataSource = vvyvoz.GoodsShipment_Consignment_DepartureTransportMeans;
            gridCountryOfRoutingOfConsignment.DataSource = vvyvoz.GoodsShipment_Consignment_CountryOfRoutingOfConsignment;
            gridPreviousDocument.DataSource = vvyvoz.GoodsShipment_PreviousDocument;
            gridSupportingDocument.DataSource = vvyvoz.GoodsShipment_SupportingDocument;
            gridTransportDocument.DataSource = vvyvoz.GoodsShipment_Consignment_TransportDocument;
            gridAdditionalReference.DataSource = vvyvoz.GoodsShipment_AdditionalReference;
            gridAdditionalInformation.DataSource = vvyvoz.GoodsShipment_AdditionalInformation;
            // gridGoodsItem is not in this group; its source is set only at the end of the method,
            // once the gi bindings are in place.
            gridEnhancedOrProcessedGoods.DataSource = vvyvoz.GoodsShipment_AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods;

            //GoodsShipment info
            teMetadata_Nazev.DataBindings.Add("Text", bsV, "Metadata_Nazev");
            // The plain three-argument Add used for text fields turns formatting off and takes the
            // collection's default update mode, OnValidation unless changed. Typed text therefore
            // reaches the source only when the editor validates, typically on leaving it, unlike
            // the lookups and check boxes that write on every change.
            beMetadata_IdSubjektu.DataBindings.Add("Text", bsV, "Metadata_IdSubjektu");
            // Metadata_Nazev and Metadata_Poznamka are read from bsV, while the Metadata_Cena
            // fields further down come from gi; the source object, not the Metadata_ prefix,
            // decides which record a field belongs to.
            teMetadata_Poznamka.DataBindings.Add("Text", bsV, "Metadata_Poznamka");
            // With Indeterminate as the null value, a null field shows as the third state, so
            // unset stays distinct from false. OnPropertyChanged writes each click to the source
            // at once, not when focus leaves.
            ceExportOperation_fallbackProcedure.DataBindings.Add("CheckState", bsV, "ExportOperation_fallbackProcedure", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
            // Same tri-state rule as the line above: a null additionalExportDeclaration shows as
            // Indeterminate, true as Checked and false as Unchecked.
            ceExportOperation_additionalExportDeclaration.DataBindings.Add("CheckState", bsV, "ExportOperation_additionalExportDeclaration", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
            // A null source value shows as no selection. The explicit Binding object is equivalent
            // to the Add overload used for check boxes and date edits.
            gcExportOperation_amendmentTypeFlag.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "ExportOperation_amendmentTypeFlag", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The MRN is a plain text binding, so unlike the release date below it is pushed to
            // bsV on validation rather than on each change.
            teExportOperation_MRN.DataBindings.Add("Text", bsV, "ExportOperation_MRN");
            // EditValue with null as the null value keeps an empty date editor equivalent to a
            // null date in the source.
            deExportOperation_releaseDate.DataBindings.Add("EditValue", bsV, "ExportOperation_releaseDate", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // Declaration type and additional declaration type are two separate lookups; each
            // writes its own field on every SelectedValue change, so picking one does not touch
            // the other.
            gcExportOperation_declarationType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "ExportOperation_declarationType", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcExportOperation_additionalDeclarationType.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "ExportOperation_additionalDeclarationType", true, DataSourceUpdateMode.OnPropertyChanged, null));
            deExportOperation_presentationOfTheGoodsDateAndTime.DataBindings.Add("EditValue", bsV, "ExportOperation_presentationOfTheGoodsDateAndTime", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // Security and the specific circumstance indicator are header lookups bound on
            // SelectedValue; a change is written to bsV's current item at once rather than on
            // focus loss.
            gcExportOperation_security.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "ExportOperation_security", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcExportOperation_specificCircumstanceIndicator.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "ExportOperation_specificCircumstanceIndicator", true, DataSourceUpdateMode.OnPropertyChanged, null));
            
            // The decimal fields are bound through Frm.Bind.Decimal against the object in
            // bsV.DataSource at this moment, not against bsV itself, and formDataContext is passed
            // along.
            Frm.Bind.Decimal(teExportOperation_totalAmountInvoiced, bsV.DataSource, "ExportOperation_totalAmountInvoiced", formDataContext);
            // The invoice currency sits between two Frm.Bind.Decimal calls but is an ordinary
            // lookup binding on bsV, whereas the decimals beside it were handed the object itself.
            gcExportOperation_invoiceCurrency.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "ExportOperation_invoiceCurrency", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcCurrencyExchange_internalCurrencyUnit.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "CurrencyExchange_internalCurrencyUnit", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // Like the invoiced total, the exchange rate receives bsV.DataSource as it is at this
            // point. If the form later assigns a different object to bsV.DataSource, nothing in
            // this method repeats this call.
            Frm.Bind.Decimal(beCurrencyExchange_exchangeRate, bsV.DataSource, "CurrencyExchange_exchangeRate", formDataContext);
            gcGoodsShipment_natureOfTransaction.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_natureOfTransaction", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // Country of export and country of destination at shipment level are bound to bsV; the
            // goods-item fields of the same names further down bind separately to gi, so the two
            // levels never share a binding.
            gcGoodsShipment_countryOfExport.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_countryOfExport", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcGoodsShipment_countryOfDestination.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The delivery terms block mixes lookups (incoterm, UN/LOCODE, country) that write on
            // change with plain text fields (location, text) that write on validation.
            gcGoodsShipment_DeliveryTerms_incotermCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_DeliveryTerms_incotermCode", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcGoodsShipment_DeliveryTerms_UNLocode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_DeliveryTerms_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged, null));
            teGoodsShipment_DeliveryTerms_location.DataBindings.Add("Text", bsV, "GoodsShipment_DeliveryTerms_location");
            gcGoodsShipment_DeliveryTerms_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_DeliveryTerms_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The data member is given as GoodsShipment_DeliveryTerms_Text while the control name
            // ends in _text; only the string passed here has to match a property of the bound
            // object, and the control name plays no part.
            teGoodsShipment_DeliveryTerms_text.DataBindings.Add("Text", bsV, "GoodsShipment_DeliveryTerms_Text");
            // Warehouse type is a lookup and the identifier a text field; each is bound on its
            // own, so one can be filled without the other.
            gcGoodsShipment_Warehouse_type.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Warehouse_type", true, DataSourceUpdateMode.OnPropertyChanged, null));
            teGoodsShipment_Warehouse_identifier.DataBindings.Add("Text", bsV, "GoodsShipment_Warehouse_identifier");
            ceGoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure.DataBindings.Add("CheckState", bsV, "GoodsShipment_AdHocSimplifiedAuthorisation_simplifiedDischargeProcedure", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
            // With "" as the null value, a null limit is displayed as empty text rather than as
            // null.
            teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.DataBindings.Add("EditValue", bsV, "GoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime", true, DataSourceUpdateMode.OnPropertyChanged,"");
            // Place of processing or usage is plain text, so unlike the limit field above it takes
            // the default update mode and writes on validation.
            teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.DataBindings.Add("Text", bsV, "GoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage");
            beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber");
            beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber");

            //Holder
            gcCustomsOfficeOfPresentation_referenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "CustomsOfficeOfPresentation_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The four customs office lookups each write a separate reference number field; an
            // office chosen for presentation is not copied to export, exit or supervision by these
            // bindings.
            gcCustomsOfficeOfExport_referenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "CustomsOfficeOfExport_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcCustomsOfficeOfExitDeclared_referenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "CustomsOfficeOfExitDeclared_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcSupervisingCustomsOffice_referenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "SupervisingCustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null));
            beRepresentative_identificationNumber.DataBindings.Add("Text", bsV, "Representative_identificationNumber");
            // Representative status is a lookup that writes on change, while the identification
            // number above and the contact person fields below write on validation.
            gcRepresentative_status.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "Representative_status", true, DataSourceUpdateMode.OnPropertyChanged, null));
            teRepresentative_ContactPerson_name.DataBindings.Add("Text", bsV, "Representative_ContactPerson_name");
            teRepresentative_ContactPerson_phoneNumber.DataBindings.Add("Text", bsV, "Representative_ContactPerson_phoneNumber");
            teRepresentative_ContactPerson_eMailAddress.DataBindings.Add("Text", bsV, "Representative_ContactPerson_eMailAddress");

            //Consignment
            ceGoodsShipment_Consignment_containerIndicator.DataBindings.Add("CheckState", bsV, "GoodsShipment_Consignment_containerIndicator", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
            // These two lookups use an empty string, not null, as the null value. A null field is
            // shown as an empty string instead of as no selection.
            gcGoodsShipment_Consignment_inlandModeOfTransport.DataBindings.Add("SelectedValue", bsV, "GoodsShipment_Consignment_inlandModeOfTransport", true, DataSourceUpdateMode.OnPropertyChanged, "");
            gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataBindings.Add("SelectedValue", bsV, "GoodsShipment_Consignment_modeOfTransportAtTheBorder", true, DataSourceUpdateMode.OnPropertyChanged, "");

            // All three decimal bindings read bsV.DataSource while BindData runs, so bsV must
            // already hold the form's object before this method is called; if it were still null,
            // Frm.Bind.Decimal would be handed null.
            Frm.Bind.Decimal(teGoodsShipment_Consignment_grossMass, bsV.DataSource, "GoodsShipment_Consignment_grossMass", formDataContext);
            teGoodsShipment_Consignment_referenceNumberUCR.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_referenceNumberUCR");
            beGoodsShipment_Consignment_Carrier_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Carrier_identificationNumber");
            // Declarant, exporter, consignor and consignee follow one pattern: name,
            // identification number, street and number, city and postcode as Text bindings, plus
            // the address country as a SelectedValue lookup with null for no selection.
            beDeclarant_name.DataBindings.Add("Text", bsV, "Declarant_name");
            teDeclarant_identificationNumber.DataBindings.Add("Text", bsV, "Declarant_identificationNumber");
            teDeclarant_Address_streetAndNumber.DataBindings.Add("Text", bsV, "Declarant_Address_streetAndNumber");
            teDeclarant_Address_city.DataBindings.Add("Text", bsV, "Declarant_Address_city");
            teDeclarant_Address_postcode.DataBindings.Add("Text", bsV, "Declarant_Address_postcode");
            // The declarant's country is the only write-on-change field in the declarant address;
            // street, city and postcode above it write on validation.
            gcDeclarant_Address_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "Declarant_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            teDeclarant_ContactPerson_name.DataBindings.Add("Text", bsV, "Declarant_ContactPerson_name");
            teDeclarant_ContactPerson_phoneNumber.DataBindings.Add("Text", bsV, "Declarant_ContactPerson_phoneNumber");
            teDeclarant_ContactPerson_eMailAddress.DataBindings.Add("Text", bsV, "Declarant_ContactPerson_eMailAddress");
            // The exporter block binds the same identity and address fields under the Exporter_
            // prefix; contact person fields are bound for the declarant but not for the exporter.
            beExporter_name.DataBindings.Add("Text", bsV, "Exporter_name");
            teExporter_identificationNumber.DataBindings.Add("Text", bsV, "Exporter_identificationNumber");
            teExporter_Address_streetAndNumber.DataBindings.Add("Text", bsV, "Exporter_Address_streetAndNumber");
            teExporter_Address_city.DataBindings.Add("Text", bsV, "Exporter_Address_city");
            teExporter_Address_postcode.DataBindings.Add("Text", bsV, "Exporter_Address_postcode");
            gcExporter_Address_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "Exporter_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // Consignor and consignee at consignment level use the GoodsShipment_Consignment_
            // prefix; their goods-item counterparts below bind to gi under the plain Consignor_
            // and Consignee_ names.
            beGoodsShipment_Consignment_Consignor_name.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignor_name");
            teGoodsShipment_Consignment_Consignor_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignor_identificationNumber");
            teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignor_Address_streetAndNumber");
            teGoodsShipment_Consignment_Consignor_Address_city.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignor_Address_city");
            teGoodsShipment_Consignment_Consignor_Address_postcode.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignor_Address_postcode");
            gcGoodsShipment_Consignment_Consignor_Address_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            beGoodsShipment_Consignment_Consignee_name.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignee_name");
            teGoodsShipment_Consignment_Consignee_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignee_identificationNumber");
            teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignee_Address_streetAndNumber");
            teGoodsShipment_Consignment_Consignee_Address_city.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignee_Address_city");
            teGoodsShipment_Consignment_Consignee_Address_postcode.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_Consignee_Address_postcode");
            gcGoodsShipment_Consignment_Consignee_Address_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The goods-location lookups follow the same rule as the other lookups: no selection
            // writes null to the source.
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The authorisation number and additional identifier are text fields between lookups;
            // they write on validation while the lookups around them write on change.
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_authorisationNumber");
            teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_additionalIdentifier");
            gcGoodsShipment_Consignment_LocationOfGoods_UNLocode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // Latitude and longitude are plain Text bindings, unlike the decimal fields bound
            // earlier through Frm.Bind.Decimal.
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_GNSS_latitude");
            teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_GNSS_longitude");
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber");
            // The goods location carries two address forms, a full address (street, city,
            // postcode, country) and a postcode address (house number, postcode, country); both
            // are bound, each to its own fields.
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber");
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_city");
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_postcode");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber");
            teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode");
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_name");
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber");
            teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress");
            // The active border transport means lookups for type of identification and nationality
            // write on change; the identification number between them is text.
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_ActiveBorderTransportMeans_TypeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // Member names here are plain strings, so renaming a property on the bound type is not
            // caught by the compiler; a mismatch surfaces only at run time.
            teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.DataBindings.Add("Text", bsV, "GoodsShipment_Consignment_ActiveBorderTransportMeans_IdentificationNumber");
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_ActiveBorderTransportMeans_Nationality", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // Method of payment for transport charges is bound here for the consignment and again
            // below for the goods item, to separate fields on bsV and gi.
            gcGoodsShipment_Consignment_TransportCharges_methodOfPayment.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", bsV, "GoodsShipment_Consignment_TransportCharges_methodOfPayment", true, DataSourceUpdateMode.OnPropertyChanged, null));
            
            //GI
            beGI_Consignor_name.DataBindings.Add("Text", gi, "Consignor_name");
            // From here on every binding takes gi as its source instead of bsV, so these editors
            // show and write gi's fields, never the header's.
            teGI_Consignor_identificationNumber.DataBindings.Add("Text", gi, "Consignor_identificationNumber");
            teGI_Consignor_Address_streetAndNumber.DataBindings.Add("Text", gi, "Consignor_Address_streetAndNumber");
            teGI_Consignor_Address_city.DataBindings.Add("Text", gi, "Consignor_Address_city");
            teGI_Consignor_Address_postcode.DataBindings.Add("Text", gi, "Consignor_Address_postcode");
            gcGI_Consignor_Address_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            beGI_Consignee_name.DataBindings.Add("Text", gi, "Consignee_name");
            teGI_Consignee_identificationNumber.DataBindings.Add("Text", gi, "Consignee_identificationNumber");
            teGI_Consignee_Address_streetAndNumber.DataBindings.Add("Text", gi, "Consignee_Address_streetAndNumber");
            teGI_Consignee_Address_city.DataBindings.Add("Text", gi, "Consignee_Address_city");
            teGI_Consignee_Address_postcode.DataBindings.Add("Text", gi, "Consignee_Address_postcode");
            gcGI_Consignee_Address_country.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The commodity code lookup and the description memo beneath it are independent
            // bindings; choosing a code does not fill the description through these bindings.
            gcGI_Commodity_cusCode.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "Commodity_cusCode", true, DataSourceUpdateMode.OnPropertyChanged, null));
            meGI_Commodity_descriptionOfGoods.DataBindings.Add("Text", gi, "Commodity_descriptionOfGoods");
            gcGI_TransportCharges_methodOfPayment.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "TransportCharges_methodOfPayment", true, DataSourceUpdateMode.OnPropertyChanged, null));
            teGI_referenceNumberUCR.DataBindings.Add("Text", gi, "referenceNumberUCR");
            // Requested and previous procedure are two separate lookups, each writing its own
            // field on gi as soon as its value changes.
            gcGI_Procedure_requestedProcedure.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "Procedure_requestedProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcGI_Procedure_previousProcedure.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "Procedure_previousProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // Nature of transaction and the export and destination countries exist both here on gi
            // and in the header on bsV; editing one level does not change the other through these
            // bindings.
            gcGI_natureOfTransaction.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "natureOfTransaction", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcGI_countryOfExport.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "countryOfExport", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcGI_countryOfDestination.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged, null));
            gcGI_Origin_countryOfOrigin.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "Origin_countryOfOrigin", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The special write-off measurement unit is the last lookup on gi; the price fields
            // that follow switch from SelectedValue to EditValue.
            gcGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", gi, "Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_measurementUnitAndQualifier", true, DataSourceUpdateMode.OnPropertyChanged, null));
            // The price and charge fields are bound to EditValue with null as the null value, so
            // an empty editor and a null property map to each other. OnPropertyChanged pushes
            // every edit to gi at once.
            teMetadata_CenaCizi.DataBindings.Add("EditValue", gi, "Metadata_CenaCizi", true, DataSourceUpdateMode.OnPropertyChanged, null);
            teMetadata_Cena.DataBindings.Add("EditValue", gi, "Metadata_Cena", true, DataSourceUpdateMode.OnPropertyChanged, null);
            // These three are the only gi fields bound on EditValue; every other goods-item field
            // uses Text or SelectedValue.
            teMetadata_Dopravne.DataBindings.Add("EditValue", gi, "Metadata_Dopravne", true, DataSourceUpdateMode.OnPropertyChanged, null);

            // Metadata_AutoVystup
            cbMetadata_AutoVystup.DataBindings.Add("CheckState", bsV, "Metadata_AutoVystup", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);


            // The goods-item grid is bound only after every gi binding exists. Any focus change
            // raised by this assignment or by the call below therefore reaches controls that are
            // already bound.
            gridGoodsItem.DataSource = vvyvoz.GoodsShipment_GoodsItem;

            // The handler is called directly so the goods-item controls are synced to the row
            // focused once the grid has data, without waiting for the user to move focus. Because
            // it gets null for both sender and event args, the handler must never dereference
            // either.
            gvGoodsItem_FocusedRowChanged(null, null);
        }

    }
}
