/*
 * Supplies helper routines for the FormDDovozCP editor, all working on the shared ddovozCP
 * document object and the form's binding sources. One helper tests whether any ad hoc simplified
 * authorisation data is filled in. Others rewrite the stored masses through GoodsMeasureFormatter,
 * stamp metadata and write log entries through serverConnection, and force upper-case typing on
 * many code and country editors. VyberZAdresáře takes an address picked in the address book and
 * writes it into the document, the current goods shipment or the current item, mostly through
 * _editorService. Because these helpers change the data objects directly, each one that alters
 * values then calls ResetBindings on the affected binding source so the bound controls re-read
 * them.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using CommonForms;
using ZallaDor.Ncts.Klient;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient;
using ZallaDor.Common;
using ZallaDor.JazykovyPopis;
using ZallaDor.Ncts.Klient.Dial;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm.IOSFChecks;
using ZallaDor.PostLine.DataEF.Models.Common;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;
using ZallaDor.ReferenceTables;
using ObjectTypes;
using StavDokladu = ZallaDor.PostLine.DataEF.StavDokladu;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP : BaseResizableForm, IDocumentForm, IDisposable
    {
        /// <summary>
        /// Reports whether the ad hoc simplified authorisation section holds any data: it returns
        /// false only when every scalar field is null and every listed collection is null or empty,
        /// and true otherwise.
        /// </summary>
        private bool IsAdHocSimplifiedAuthorisationUsed() {
            // Only null counts as absent for the scalar fields, so an empty string counts as data.
            // For collections, `?.Any() != true` treats a null list like an empty one: null?.Any()
            // gives null, and null != true is true. Example: all scalars are null and
            // OwnerOfTheGoods has one entry, so Any() is true, that term is false, the whole
            // condition fails, and the method returns true.
            if (ddovozCP.AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime == null 
                    && ddovozCP.AdHocSimplifiedAuthorisation_detailsOfPlannedActivities == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration == null 
                    && ddovozCP.AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170 == null 
                    && ddovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier == null 
                    && ddovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode == null 
                    && ddovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country == null 
                    && ddovozCP.AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_AdditionalInformation_text == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text == null 
                    && ddovozCP.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription == null
                    && ddovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods?.Any() != true
                    && ddovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse?.Any() != true
                    && ddovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods?.Any() != true
                    && ddovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods?.Any() != true
                    && ddovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring?.Any() != true
                    && ddovozCP.AdHocSimplifiedAuthorisation_EconomicConditions?.Any() != true) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the consignment gross mass on each goods shipment, and the gross and net mass
        /// on each of its items, with whatever GoodsMeasureFormatter.FormatMass returns for the
        /// current value.
        /// </summary>
        private void NormalizeGoodsMeasureMasses() {
            // Assumes GoodsShipment and each GoodsShipmentItem collection are non-null, because
            // foreach over a null collection throws NullReferenceException.
            foreach (GoodsShipment shipment in ddovozCP.GoodsShipment) {
                shipment.Consignment_grossMass = GoodsMeasureFormatter.FormatMass(shipment.Consignment_grossMass);
                foreach (GoodsShipmentItem item in shipment.GoodsShipmentItem) {
                    item.Commodity_GoodsMeasure_grossMass = GoodsMeasureFormatter.FormatMass(item.Commodity_GoodsMeasure_grossMass);
                    item.Commodity_GoodsMeasure_netMass = GoodsMeasureFormatter.FormatMass(item.Commodity_GoodsMeasure_netMass);
                }
            }
            // The values were changed on the objects, not through the controls, so both binding
            // sources must be reset for the grids to show the new text. The argument false means
            // only the values changed, not the property schema.
            bsGoodsShipment.ResetBindings(false);
            bsGoodsShipmentItem.ResetBindings(false);
        }
        private void SetMetadata() {
            // Uses the time from serverConnection.AppServerNow, not the local clock, together with
            // the user's Id and workplace. Whatever the editor service returns is stored in
            // NaposledyUpraveno.
            NaposledyUpraveno = _editorService.SetMetadata(serverConnection.AppServerNow(), this.uzivatel.Id, this.uzivatel.Pracoviště);
        }

        /// <summary>
        /// Chooses one of three log action types. A new document logs NAVRH_DDovozCP. An existing
        /// document whose Metadata_Stav equals StavDokladu.Regenerován logs UPRAVA_DDovozCP, and
        /// any other state logs UPRAVA_NEODESLANE_DDovozCP. Both edit cases write the same message
        /// text, so only the action type tells them apart.
        /// </summary>
        private void WriteLogInfo(bool isNewDoc) {
            if (isNewDoc) {
                // ddovozCP.ID is read when this runs, so the log records whatever ID the document
                // holds at that moment.
                serverConnection.ZapišDoLogu(this.uzivatel.Id, string.Format("Uživatel vytvořil DDovozCP s id {0}", ddovozCP.ID), LogTypAkce.NAVRH_DDovozCP);
            }
            else {
                if (ddovozCP.Metadata_Stav == (int)StavDokladu.Regenerován) {
                    serverConnection.ZapišDoLogu(this.uzivatel.Id, string.Format("Uživatel upravil DDovozCP s id {0}", ddovozCP.ID), LogTypAkce.UPRAVA_DDovozCP);
                }
                else {
                    serverConnection.ZapišDoLogu(this.uzivatel.Id, string.Format("Uživatel upravil DDovozCP s id {0}", ddovozCP.ID), LogTypAkce.UPRAVA_NEODESLANE_DDovozCP);
                }
            }
        }

        /// <summary>
        /// Shows the address book as a modal dialog and returns the chosen Adresa, or null when the
        /// user cancels or nothing is selected. When an address is chosen, it is first applied to
        /// the party named by elementName. An elementName that matches no case applies nothing, but
        /// the address is still returned.
        /// </summary>
        public Adresa VyberZAdresáře(string elementName) {
            AdresarForm dlg = new AdresarForm(serverConnection, cis, uCis, true);
            dlg.Icon = this.Icon;
            // Only DialogResult.Cancel ends the method here. Any other result goes on to read
            // VybranáAdresa, and the null check below covers the case where no address was picked.
            if (FormUtils.ShowDialogCenteredOnScreen(dlg, this) == DialogResult.Cancel) {
                // The dialog is disposed on each of the three return paths: cancel, no selection,
                // and success.
                dlg.Dispose();
                return null;
            }

            Adresa adresa = dlg.VybranáAdresa;
            if (adresa == null) {
                dlg.Dispose();
                return null;
            }

            GoodsShipment goodsShipment = null;
            GoodsShipmentItem goodsShipmentItem = null;
            switch (elementName) {
                case "Importer":
                    // Only the importer setter reports whether it changed anything. The goods
                    // shipment focused-row handler is re-run with null sender and args only when
                    // changedImporter is true, so an unchanged importer skips that refresh.
                    _editorService.SetAddressImporter(adresa, out bool changedImporter);
                    bsDDovozCP.ResetBindings(false);
                    if (changedImporter) {
                        ucGoodsShipment_FocusedRowChanged(null, null);
                    }
                    break;
                case "Declarant":
                    _editorService.SetAddressDeclarant(adresa);
                    bsDDovozCP.ResetBindings(false);
                    break;
                case "Representative":
                    _editorService.SetAddressRepresentative(adresa);
                    bsDDovozCP.ResetBindings(false);
                    break;
                case "PersonProvidingAGuarantee":
                    // For the guarantee provider and the customs duty payer, only the TIN is
                    // copied from the address, straight into the document. No name or address
                    // fields are taken for these two parties.
                    ddovozCP.PersonProvidingAGuarantee_identificationNumber = adresa.TIN;
                    bsDDovozCP.ResetBindings(false);
                    break;
                case "PersonPayingCustomsDuty":
                    ddovozCP.PersonPayingCustomsDuty_identificationNumber = adresa.TIN;
                    bsDDovozCP.ResetBindings(false);
                    break;
                case "DV1_Importer":
                    _editorService.SetAddressDV1Importer(adresa);
                    bsDDovozCP.ResetBindings(false);
                    break;
                case "Buyer":
                    // Buyer, Seller and Exporter apply to the goods shipment that bsGoodsShipment
                    // currently binds. The cast requires that DataSource to be a single
                    // GoodsShipment object, so any other value there throws InvalidCastException.
                    // elementName is passed to the service unchanged as the party name.
                    goodsShipment = (GoodsShipment)bsGoodsShipment.DataSource;
                    _editorService.SetAddressPartyOnGoodsShipment(goodsShipment, elementName, adresa);
                    bsGoodsShipment.ResetBindings(false);
                    break;
                case "Seller":
                    goodsShipment = (GoodsShipment)bsGoodsShipment.DataSource;
                    _editorService.SetAddressPartyOnGoodsShipment(goodsShipment, elementName, adresa);
                    bsGoodsShipment.ResetBindings(false);
                    break;
                case "Exporter":
                    goodsShipment = (GoodsShipment)bsGoodsShipment.DataSource;
                    _editorService.SetAddressPartyOnGoodsShipment(goodsShipment, elementName, adresa);
                    bsGoodsShipment.ResetBindings(false);
                    break;
                case "GSIBuyer":
                    // The GSI prefix only picks the item-level target inside this switch. The
                    // service receives the plain party name ("Buyer", "Seller" or "Exporter") and
                    // the GoodsShipmentItem currently bound to bsGoodsShipmentItem, whose
                    // DataSource must be that item for the cast to succeed.
                    goodsShipmentItem = (GoodsShipmentItem)bsGoodsShipmentItem.DataSource;
                    _editorService.SetAddressPartyOnGoodsShipmentItem(goodsShipmentItem, "Buyer", adresa);
                    bsGoodsShipmentItem.ResetBindings(false);
                    break;
                case "GSISeller":
                    goodsShipmentItem = (GoodsShipmentItem)bsGoodsShipmentItem.DataSource;
                    _editorService.SetAddressPartyOnGoodsShipmentItem(goodsShipmentItem, "Seller", adresa);
                    bsGoodsShipmentItem.ResetBindings(false);
                    break;
                case "GSIExporter":
                    goodsShipmentItem = (GoodsShipmentItem)bsGoodsShipmentItem.DataSource;
                    _editorService.SetAddressPartyOnGoodsShipmentItem(goodsShipmentItem, "Exporter", adresa);
                    bsGoodsShipmentItem.ResetBindings(false);
                    break;
            }
            // Disposed only after VybranáAdresa has been read and applied, because the address
            // comes from the dialog instance.
            dlg.Dispose();
            return adresa;
        }

        /// <summary>
        /// Sets CharacterCasing.Upper on the editors for customs office reference numbers, country
        /// and country-of codes, location types and qualifiers, UNLOCODEs, incoterms, warehouse
        /// types, currencies, measurement units, identification numbers and declaration types.
        /// Letters typed into these editors are converted to upper case as they are entered. An
        /// editor left out of this list keeps its default casing, so a new code field needs its own
        /// line here.
        /// </summary>
        private void SetUpperCharacterCasing() {
            gcCustomsOfficeOfImport_referenceNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcCustomsOfficeOfPresentation_referenceNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcSupervisingCustomsOffice_referenceNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcImporter_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcDeclarant_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcBuyer_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Buyer_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcSeller_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Seller_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcExporter_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Exporter_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_DeliveryTerms_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcDeliveryTerms_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcCountryOfDispatch_countryOfDispatch.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcDestination_countryOfDestination.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcDV1_Importer_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcConsignment_LocationOfGoods_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcConsignment_LocationOfGoods_PostcodeAddress_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_CountryOfDispatch_countryOfDispatch.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_Origin_countryOfOrigin.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_Destination_countryOfDestination.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_Buyer_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_Seller_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_Exporter_Address_country.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcDestination_ccQualifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_Destination_ccQualifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcConsignment_ActiveBorderTransportMeans_nationality.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // The same setting also covers the method of payment and the identification number
            // button editors. It works the same way on the gc, be and te editors, since each
            // exposes Properties.CharacterCasing.
            gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            bePersonPayingCustomsDuty_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            bePersonProvidingAGuarantee_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcImportOperation_declarationType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcImportOperation_additionalDeclarationType.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcConsignment_LocationOfGoods_typeOfLocation.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            beConsignment_LocationOfGoods_authorisationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcConsignment_LocationOfGoods_UNLOCODE.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcDeliveryTerms_UNLOCODE.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_DeliveryTerms_UNLOCODE.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcConsignment_LocationOfGoods_qualifierOfIdentification.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcDeliveryTerms_incotermCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_DeliveryTerms_incotermCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcWarehouse_type.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGoodsShipment_Warehouse_type.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            beRepresentative_identificationNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_CustomsValuation_postalChargesCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_postalValueCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcinvoiceCurrency.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // The warehouse measurement unit editor and the additional quota unit and qualifier
            // editors close the list. These are the only item-level measure fields in this method
            // that get upper casing.
            teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
        }
    }

}
