/*
 * Wires the declaration form's editors and sub-list controls to the ddovozCP document in a single
 * call of BindData. Each editor binds to one of three binding sources by level: bsDDovozCP for
 * header fields, bsGoodsShipment for the current shipment and bsGoodsShipmentItem for the current
 * goods item. The document-wide "single for document" flags bind to ddovozCP itself. Each sub-list
 * control receives the document's own list, created first when null, together with the shared cis,
 * uCis, formDataContext and serverConnection fields as that control needs them. Order matters:
 * header fields and lists come first, then BindDecimalData, then the shipment list and a manual
 * call of the shipment focus handler, and only then the shipment and goods-item bindings.
 */
namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraBars;
	using CommonMethods;
	using CommonTypes;
	using DataProvider;
	using ZallaDor.Gui.CommonMezd;
	using ZallaDor.Gui.CommonMezd.Zavinovani;
	using ZallaDor.PostLine.DataEF.Models.DMA;
	using ZallaDor.PostLine.DataEF.Models.Common;
	using ZallaDor.PostLine.DataEF.Models;
	using System.Xml.Serialization;
	using ZallaDor.PostLine.DataEF.Models.MA;
	using ZallaDor.PostLine.DataEF.Models.DDovozCP;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.XtraEditors.LookUpColumnInfo;
	using DevExpress.Utils;
	using DevExpress.XtraGrid.Views.Base;
	using CommonObjects;
	using ZallaDor.Ncts.Klient.Frm;
	using ZallaDor.Common;
	using Microsoft.EntityFrameworkCore;
	using DevExpress.Data;
	using ZallaDor.ZSJ.Core.Types;
	using ZallaDor.Client.Node;
	using CommonServices.Ciselniky;

    public partial class FormDDovozCP : global::CommonForms.BaseResizableForm, IDocumentForm
    {
		/// <summary>
		/// Connects every editor on the form to the declaration. Header fields bind through
		/// bsDDovozCP, shipment fields through bsGoodsShipment and goods-item fields through
		/// bsGoodsShipmentItem. Each sub-list control receives the document's own list instance. A
		/// control property can hold only one binding, so a second call on the same form throws
		/// ArgumentException; run this once per form instance. Property names are plain strings, so
		/// renaming a model property still compiles and fails only at run time when the binding
		/// activates.
		/// </summary>
		private void BindData()
		{
			// Databindings
			teMetadata_Nazev.DataBindings.Add("Text", this.bsDDovozCP, "Metadata_Nazev");

			// This call uses the three-argument overload, as does every plain "Text" binding in
			// this method. That overload leaves formatting off and writes back on validation, when
			// the editor loses focus, not on each keystroke. A value that is typed but not yet
			// validated is therefore not on the document.
			beMetadata_IdSubjektu.DataBindings.Add("Text", this.bsDDovozCP, "Metadata_IdSubjektu");

			// Same header source and the same validate-then-write rule as the two editors above.
			teMetadata_Poznamka.DataBindings.Add("Text", this.bsDDovozCP, "Metadata_Poznamka");

			// Formatting is on and the selection is written as soon as it changes. A null property
			// shows as no selection.
			gcImportOperation_declarationType.DataBindings.Add("SelectedValue", this.bsDDovozCP, "ImportOperation_declarationType", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Follows the pattern of the declaration type just above: bound on the header, written
			// on each selection change, with null shown as no selection. The two selections are
			// independent properties, and nothing in these bindings links one to the other.
			gcImportOperation_additionalDeclarationType.DataBindings.Add("SelectedValue", this.bsDDovozCP, "ImportOperation_additionalDeclarationType", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Indeterminate stands for null here, so the flag has three states: null, true and
			// false stay distinct on screen. Most other checkboxes below use Unchecked instead,
			// where null and false look the same.
			ceImportOperation_ceflatRate.DataBindings.Add("CheckState", this.bsDDovozCP, "ImportOperation_flatRate", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);

			// The amendment type is written on every selection change, while the reason text below
			// is written only on validation. For a moment, the document can therefore hold a new
			// type alongside the old reason.
			gcImportOperation_amendmentType.DataBindings.Add("SelectedValue", this.bsDDovozCP, "ImportOperation_amendmentType", true, DataSourceUpdateMode.OnPropertyChanged, null);

			meImportOperation_amendmentReason.DataBindings.Add("Text", this.bsDDovozCP, "ImportOperation_amendmentReason");

			// A null list is replaced with an empty one and stored back on the document before the
			// control receives it. That way rows added in ucAuthorisation go into the document's
			// own list. As a result, the document holds an empty list instead of null as soon as
			// the form binds, even if the user never opens this section. The same pattern repeats
			// for every sub-list below. Keep the assignment back to ddovozCP; without it, added
			// rows would land in a list the document never sees.
			ddovozCP.Authorisation = ddovozCP.Authorisation ?? new List<Authorisation>();
			// ucAuthorisation receives only the shared cis lookups. Unlike ucGuarantee and the
			// owner, place and enhanced-goods controls below, it gets no user lookups, no data
			// context and no server connection. Anything more it needs would have to be assigned
			// here, before Items.
			ucAuthorisation.Ciselniky = cis;
			// In each sub-list block, Items is assigned last, after Ciselniky and any other
			// settings the control may need once it receives rows.
			ucAuthorisation.Items = ddovozCP.Authorisation;

			// Two separate office lookups sit on the header: the import office here and the
			// presentation office below. Each writes only its own property, as soon as its
			// selection changes.
			gcCustomsOfficeOfImport_referenceNumber.DataBindings.Add("SelectedValue", this.bsDDovozCP, "CustomsOfficeOfImport_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcCustomsOfficeOfPresentation_referenceNumber.DataBindings.Add("SelectedValue", this.bsDDovozCP, "CustomsOfficeOfPresentation_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// The importer block binds identification, name and address to flat header properties,
			// not to a nested object. Identification, name and address lines use Text bindings,
			// while the country uses a lookup that writes at once.
			teImporter_identificationNumber.DataBindings.Add("Text", this.bsDDovozCP, "Importer_identificationNumber");

			beImporter_name.DataBindings.Add("Text", this.bsDDovozCP, "Importer_name");

			teImporter_Address_streetAndNumber.DataBindings.Add("Text", this.bsDDovozCP, "Importer_Address_streetAndNumber");

			teImporter_Address_postcode.DataBindings.Add("Text", this.bsDDovozCP, "Importer_Address_postcode");

			teImporter_Address_city.DataBindings.Add("Text", this.bsDDovozCP, "Importer_Address_city");

			gcImporter_Address_country.DataBindings.Add("SelectedValue", this.bsDDovozCP, "Importer_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// The declarant block repeats the importer layout on its own Declarant_ properties and
			// adds contact-person fields. The two blocks share no property, so filling one never
			// fills the other.
			teDeclarant_identificationNumber.DataBindings.Add("Text", this.bsDDovozCP, "Declarant_identificationNumber");

			beDeclarant_name.DataBindings.Add("Text", this.bsDDovozCP, "Declarant_name");

			teDeclarant_Address_streetAndNumber.DataBindings.Add("Text", this.bsDDovozCP, "Declarant_Address_streetAndNumber");

			teDeclarant_Address_postcode.DataBindings.Add("Text", this.bsDDovozCP, "Declarant_Address_postcode");

			teDeclarant_Address_city.DataBindings.Add("Text", this.bsDDovozCP, "Declarant_Address_city");

			gcDeclarant_Address_country.DataBindings.Add("SelectedValue", this.bsDDovozCP, "Declarant_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teDeclarant_ContactPerson_name.DataBindings.Add("Text", this.bsDDovozCP, "Declarant_ContactPerson_name");

			teDeclarant_ContactPerson_phoneNumber.DataBindings.Add("Text", this.bsDDovozCP, "Declarant_ContactPerson_phoneNumber");

			teDeclarant_ContactPerson_eMailAddress.DataBindings.Add("Text", this.bsDDovozCP, "Declarant_ContactPerson_eMailAddress");

			// The representative block binds an identification number, a status and contact-person
			// fields, but no name or address. Its status lookup writes on selection change, and
			// its text fields write on validation.
			beRepresentative_identificationNumber.DataBindings.Add("Text", this.bsDDovozCP, "Representative_identificationNumber");

			gcRepresentative_status.DataBindings.Add("SelectedValue", this.bsDDovozCP, "Representative_status", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teRepresentative_ContactPerson_name.DataBindings.Add("Text", this.bsDDovozCP, "Representative_ContactPerson_name");

			teRepresentative_ContactPerson_phoneNumber.DataBindings.Add("Text", this.bsDDovozCP, "Representative_ContactPerson_phoneNumber");

			teRepresentative_ContactPerson_eMailAddress.DataBindings.Add("Text", this.bsDDovozCP, "Representative_ContactPerson_eMailAddress");

			// The guarantor and the duty payer are bound by identification number only, each to
			// its own header property.
			bePersonProvidingAGuarantee_identificationNumber.DataBindings.Add("Text", this.bsDDovozCP, "PersonProvidingAGuarantee_identificationNumber");

			bePersonPayingCustomsDuty_identificationNumber.DataBindings.Add("Text", this.bsDDovozCP, "PersonPayingCustomsDuty_identificationNumber");

			ddovozCP.Guarantee = ddovozCP.Guarantee ?? new List<Guarantee>();
			// ucGuarantee gets more context than ucAuthorisation: user lookups, the form's data
			// context, the server connection and an amount callback. All of these are set around
			// Items.
			ucGuarantee.Ciselniky = cis;
			// User lookups go to ucGuarantee and to the owner, place and enhanced-goods controls
			// below. No other sub-list control in this method receives uCis.
			ucGuarantee.UzivatelskeCiselniky = uCis;
			// formDataContext is handed to ucGuarantee, ucDeferredPayment and the owner, place and
			// enhanced-goods controls. The remaining sub-list controls are not given it here.
			ucGuarantee.DataContext = this.formDataContext;
			ucGuarantee.Items = ddovozCP.Guarantee;
            // ServerConnection and the amount callback are assigned after Items. The owner, place
            // and enhanced-goods controls below get their connection before Items, so the order is
            // reversed here. If ucGuarantee ever uses either value while it takes its rows, these
            // two assignments must move above Items.
            ucGuarantee.ServerConnection = serverConnection;
            // The lambda reads the ddovozCP and nastaveni members when ucGuarantee calls it, not
            // when this line runs. The amount therefore reflects the document as edited at that
            // moment, and reassigning either member later also changes what the callback sees.
            ucGuarantee.GetAmountToBeCovered = () => _editorService.GetAmountToBeCovered(ddovozCP, nastaveni);

			// Deferred payments get lookups and the data context, but no user lookups or server
			// connection. The list is created when null and stored back, as for the other
			// sub-lists.
			ddovozCP.DeferredPayment = ddovozCP.DeferredPayment ?? new List<DeferredPayment>();
			ucDeferredPayment.Ciselniky = cis;
			ucDeferredPayment.DataContext = this.formDataContext;
			ucDeferredPayment.Items = ddovozCP.DeferredPayment;

			// EditValue is bound rather than Text, so the editor exchanges the date value itself
			// instead of its formatted string. A null date shows as an empty editor.
			deAdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime.DataBindings.Add("EditValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_limitForDischargeOfEconomicImpactRegime", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// This is the second AdHoc date, bound like the one above: the value itself is
			// exchanged and written on change, and null shows as an empty editor.
			deAdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration.DataBindings.Add("EditValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_limitForSubmissionOfSuppDeclaration", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Free text on the header, written on validation like the other Text bindings.
			meAdHocSimplifiedAuthorisation_detailsOfPlannedActivities.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_detailsOfPlannedActivities");

			// The owner, place and enhanced-goods controls each receive the full context before
			// Items, in this order: lookups, user lookups, server connection, data context.
			ddovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods = ddovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods ?? new List<OwnerOfTheGoods>();
			ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Ciselniky = cis;
			ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.UzivatelskeCiselniky = uCis;
            ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.ServerConnection = serverConnection;
            ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.DataContext = this.formDataContext;
			ucAdHocSimplifiedAuthorisation_OwnerOfTheGoods.Items = ddovozCP.AdHocSimplifiedAuthorisation_OwnerOfTheGoods;

			// The first place of processing or use is a flat group of header properties: two
			// lookups, two text identifiers and an address. It is separate from the
			// PlaceOfProcessingOrUse list that is handed to a control further down.
			gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation.DataBindings.Add("SelectedValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification.DataBindings.Add("SelectedValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber");

			teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier");

			teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber");

			teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city");

			teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode");

			gcAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country.DataBindings.Add("SelectedValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Further places go into this list, kept apart from the single first place bound
			// above. The control edits the document's list directly.
			ddovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse = ddovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse ?? new List<PlaceOfProcessingOrUse>();
			ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Ciselniky = cis;
			ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.UzivatelskeCiselniky = uCis;
            ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.ServerConnection = serverConnection;
            ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.DataContext = this.formDataContext;
			ucAdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse.Items = ddovozCP.AdHocSimplifiedAuthorisation_PlaceOfProcessingOrUse;

			// Same wiring as the owner and place controls: full context first, the document's list
			// last.
			ddovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods = ddovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods ?? new List<EnhancedOrProcessedGoods>();
			ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Ciselniky = cis;
            ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.UzivatelskeCiselniky = uCis;
            ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.ServerConnection = serverConnection;
            ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.DataContext = this.formDataContext;
			ucAdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods.Items = ddovozCP.AdHocSimplifiedAuthorisation_EnhancedOrProcessedGoods;

			// The last three AdHoc lists receive only lookups before their items, in the same way
			// as ucAuthorisation.
			ddovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods = ddovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods ?? new List<IdentificationOfGoods>();
			ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Ciselniky = cis;
			ucAdHocSimplifiedAuthorisation_IdentificationOfGoods.Items = ddovozCP.AdHocSimplifiedAuthorisation_IdentificationOfGoods;

			ddovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring = ddovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring ?? new List<CodesForSecuring>();
			ucAdHocSimplifiedAuthorisation_CodesForSecuring.Ciselniky = cis;
			ucAdHocSimplifiedAuthorisation_CodesForSecuring.Items = ddovozCP.AdHocSimplifiedAuthorisation_CodesForSecuring;

			ddovozCP.AdHocSimplifiedAuthorisation_EconomicConditions = ddovozCP.AdHocSimplifiedAuthorisation_EconomicConditions ?? new List<EconomicConditions>();
			ucAdHocSimplifiedAuthorisation_EconomicConditions.Ciselniky = cis;
			ucAdHocSimplifiedAuthorisation_EconomicConditions.Items = ddovozCP.AdHocSimplifiedAuthorisation_EconomicConditions;

			// This supervising-office property has no AdHoc prefix, unlike its neighbour below.
			// Both are header properties, and each lookup writes only its own.
			gcSupervisingCustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", this.bsDDovozCP, "SupervisingCustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcAdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber.DataBindings.Add("SelectedValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_SupervisingCustomsOfficeSP_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// The place where records are kept is a name and an address bound as header
			// properties, with the country chosen through a lookup.
			teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name");

			teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber");

			teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city");

			teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode");

			gcAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country.DataBindings.Add("SelectedValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Additional information text for the AdHoc part, written to the header on validation.
			meAdHocSimplifiedAuthorisation_AdditionalInformation_text.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_AdditionalInformation_text");

			// The calculation method pairs a code lookup with a free text. They are separate
			// properties, and the code binding does not fill the text.
			gcAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code.DataBindings.Add("SelectedValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_code", true, DataSourceUpdateMode.OnPropertyChanged, null);

			meAdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_CalculationMethodForTheAmountOfTheImportDuty_text");

			// The rejection reason lookup and its description text below are likewise two separate
			// header properties, written at different moments: the reason on change, the
			// description on validation.
			gcAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason.DataBindings.Add("SelectedValue", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionReason", true, DataSourceUpdateMode.OnPropertyChanged, null);

			meAdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription.DataBindings.Add("Text", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_ApplicationRejection_applicationRejectionDescription");

			// BindDecimalData runs at this point, after every header sub-list has been created or
			// kept, stored back and handed to its control. It also runs before the shipment list
			// is touched. It therefore sees the document exactly as this method has left it so
			// far; moving the call changes that state.
			BindDecimalData();

			// The shipment list gets the same null-to-empty treatment and goes to ucGoodsShipment
			// with lookups only. The manual call of the focus handler follows.
			ddovozCP.GoodsShipment = ddovozCP.GoodsShipment ?? new List<GoodsShipment>();
			ucGoodsShipment.Ciselniky = cis;
			ucGoodsShipment.Items = ddovozCP.GoodsShipment;
			// The focus handler runs once here by hand, with null sender and null arguments. It
			// runs after ucGoodsShipment has its items and before any editor is bound to
			// bsGoodsShipment. The handler must therefore not dereference either argument.
			ucGoodsShipment_FocusedRowChanged(null, null);

			// From here to the DV1 block, the editors follow bsGoodsShipment. They show and change
			// whichever shipment is current there, not the document header.
			gcnatureOfTransaction.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "natureOfTransaction", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Invoice currency and acceptance date belong to the current shipment, so switching
			// shipments in bsGoodsShipment changes what both editors show.
			gcinvoiceCurrency.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "invoiceCurrency", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Bound by value, like the AdHoc dates, so a null date shows as an empty editor.
			dedateOfAcceptance.DataBindings.Add("EditValue", this.bsGoodsShipment, "dateOfAcceptance", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Buyer of the current shipment. The goods item has its own buyer fields with the same
			// property names. Those bind to bsGoodsShipmentItem and therefore hold separate
			// values.
			teBuyer_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_identificationNumber");

			beBuyer_name.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_name");

			teBuyer_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_Address_streetAndNumber");

			teBuyer_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_Address_postcode");

			teBuyer_Address_city.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_Address_city");

			gcBuyer_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Buyer_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// These editors bind the same buyer properties of the current shipment as the set
			// above, so both sets show the same data. A text edit in one set appears in the other
			// only after that editor validates, while lookup changes carry over at once. Any
			// further twin must use the identical property name to stay in step.
			teGoodsShipment_Buyer_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_identificationNumber");

			beGoodsShipment_Buyer_name.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_name");

			teGoodsShipment_Buyer_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_Address_streetAndNumber");

			teGoodsShipment_Buyer_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_Address_postcode");

			teGoodsShipment_Buyer_Address_city.DataBindings.Add("Text", this.bsGoodsShipment, "Buyer_Address_city");

			gcGoodsShipment_Buyer_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Buyer_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// This checkbox is bound to the ddovozCP object itself rather than through bsDDovozCP.
			// It therefore uses its own binding manager: it stays on the document while
			// bsGoodsShipment moves between shipments, and it is not refreshed by a reset of
			// bsDDovozCP. It is the document-wide flag; the per-shipment counterpart is bound
			// further down.
			ceIsSingleBuyerForDocument.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleBuyerForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// Seller of the current shipment, laid out like the buyer block: Text bindings for
			// identification, name and address lines, and a lookup for the country.
			teSeller_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_identificationNumber");

			beSeller_name.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_name");

			teSeller_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_Address_streetAndNumber");

			teSeller_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_Address_postcode");

			teSeller_Address_city.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_Address_city");

			gcSeller_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Seller_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Second set for the seller properties, with the same sharing rules as the buyer
			// twins.
			teGoodsShipment_Seller_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_identificationNumber");

			beGoodsShipment_Seller_name.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_name");

			teGoodsShipment_Seller_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_Address_streetAndNumber");

			teGoodsShipment_Seller_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_Address_postcode");

			teGoodsShipment_Seller_Address_city.DataBindings.Add("Text", this.bsGoodsShipment, "Seller_Address_city");

			gcGoodsShipment_Seller_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Seller_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Document-wide like the buyer flag: bound to ddovozCP directly, not through a binding
			// source.
			ceIsSingleSellerForDocument.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleSellerForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// Exporter of the current shipment, in the same layout as the buyer and seller blocks.
			teExporter_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_identificationNumber");

			beExporter_name.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_name");

			teExporter_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_Address_streetAndNumber");

			teExporter_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_Address_postcode");

			teExporter_Address_city.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_Address_city");

			gcExporter_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Exporter_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Second set for the exporter properties, with the same sharing rules as the buyer
			// twins.
			teGoodsShipment_Exporter_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_identificationNumber");

			beGoodsShipment_Exporter_name.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_name");

			teGoodsShipment_Exporter_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_Address_streetAndNumber");

			teGoodsShipment_Exporter_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_Address_postcode");

			teGoodsShipment_Exporter_Address_city.DataBindings.Add("Text", this.bsGoodsShipment, "Exporter_Address_city");

			gcGoodsShipment_Exporter_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Exporter_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Document-wide like the buyer and seller flags: bound to ddovozCP directly.
			ceIsSingleExporterForDocument.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleExporterForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// ceIs_Everywhere is a child editor inside the sub-list control. Here its flag is
			// document-wide and lives on ddovozCP. The same kind of child in
			// ucAdditionalSupplyChainActor is bound to the current shipment instead.
			ucGoodsShipment_AdditionalSupplyChainActor.ceIs_Everywhere.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleAdditionalSupplyChainActorForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// The arrival transport means uses the same kind of embedded checkbox and is also
			// bound to the document, not to the current shipment.
			ucGoodsShipment_ArrivalTransportMeans.ceIs_Everywhere.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleArrivalTransportMeansForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// The remaining document-wide flags follow the same rule: bound to ddovozCP directly,
			// and shown as Unchecked when null.
			ceIsSingleLocationOfGoodsForDocument.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleLocationOfGoodsForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// Although its name lacks the IsSingle wording, this checkbox binds the document-wide
			// active-border-transport flag on ddovozCP.
			ceActiveBorderTransportMeans.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleActiveBorderTransportMeansForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceIsSingleDeliveryTermsForDocument.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleDeliveryTermsForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceIsSingleWarehouseForDocument.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleWarehouseForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceIsSingleProcedureForDocument.DataBindings.Add("CheckState", this.ddovozCP, "Metadata_IsSingleProcedureForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// Delivery terms of the current shipment: incoterm, location, UN/LOCODE, country and
			// text, each its own shipment property.
			gcGoodsShipment_DeliveryTerms_incotermCode.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "DeliveryTerms_incotermCode", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teGoodsShipment_DeliveryTerms_location.DataBindings.Add("Text", this.bsGoodsShipment, "DeliveryTerms_location");

			gcGoodsShipment_DeliveryTerms_UNLOCODE.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "DeliveryTerms_UNLOCODE", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGoodsShipment_DeliveryTerms_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "DeliveryTerms_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			meGoodsShipment_DeliveryTerms_text.DataBindings.Add("Text", this.bsGoodsShipment, "DeliveryTerms_text");

			// Twins of the delivery-terms editors above, bound to the same shipment properties.
			gcDeliveryTerms_incotermCode.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "DeliveryTerms_incotermCode", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// This text twin shares DeliveryTerms_location with the text editor above, but each
			// editor writes only when it validates itself.
			teDeliveryTerms_location.DataBindings.Add("Text", this.bsGoodsShipment, "DeliveryTerms_location");

			gcDeliveryTerms_UNLOCODE.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "DeliveryTerms_UNLOCODE", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcDeliveryTerms_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "DeliveryTerms_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			meDeliveryTerms_text.DataBindings.Add("Text", this.bsGoodsShipment, "DeliveryTerms_text");

			// The dispatch country is bound here per shipment and again per goods item further
			// down. These bindings alone never copy one value into the other.
			gcCountryOfDispatch_countryOfDispatch.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "CountryOfDispatch_countryOfDispatch", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Destination country, region and qualifier are bound on the shipment. The goods item
			// has its own three destination bindings below.
			gcDestination_countryOfDestination.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Destination_countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teDestination_regionOfDestination.DataBindings.Add("Text", this.bsGoodsShipment, "Destination_regionOfDestination");

			gcDestination_ccQualifier.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Destination_ccQualifier", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Warehouse type and identifier of the current shipment; their twins follow straight
			// after.
			gcWarehouse_type.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Warehouse_type", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teWarehouse_identifier.DataBindings.Add("Text", this.bsGoodsShipment, "Warehouse_identifier");

			// Twins of the warehouse editors just above, bound to the same shipment properties.
			gcGoodsShipment_Warehouse_type.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Warehouse_type", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teGoodsShipment_Warehouse_identifier.DataBindings.Add("Text", this.bsGoodsShipment, "Warehouse_identifier");

			// The DV1 fields bind to the header source bsDDovozCP again. They stay with the
			// document whichever shipment is selected.
			teDV1_P04.DataBindings.Add("Text", this.bsDDovozCP, "DV1_P04");

			// Like P04, this DV1 text field lives on the header and stays fixed while the selected
			// shipment changes.
			teDV1_P05.DataBindings.Add("Text", this.bsDDovozCP, "DV1_P05");

			// Unchecked stands for null, so a missing answer displays the same as a false one.
			ceDV1_P07a.DataBindings.Add("CheckState", this.bsDDovozCP, "DV1_P07a", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceDV1_P07b.DataBindings.Add("CheckState", this.bsDDovozCP, "DV1_P07b", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceDV1_P07c.DataBindings.Add("CheckState", this.bsDDovozCP, "DV1_P07c", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceDV1_P08a.DataBindings.Add("CheckState", this.bsDDovozCP, "DV1_P08a", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceDV1_P08b.DataBindings.Add("CheckState", this.bsDDovozCP, "DV1_P08b", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceDV1_P09a.DataBindings.Add("CheckState", this.bsDDovozCP, "DV1_P09a", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceDV1_P09b.DataBindings.Add("CheckState", this.bsDDovozCP, "DV1_P09b", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// P10a and P10b are Text bindings, unlike the P07 to P09 checkboxes just above.
			teDV1_P10a.DataBindings.Add("Text", this.bsDDovozCP, "DV1_P10a");

			teDV1_P10b.DataBindings.Add("Text", this.bsDDovozCP, "DV1_P10b");

			// DV1 has its own importer block on separate DV1_ header properties. No binding links
			// it to the Importer_ fields bound near the top.
			teDV1_Importer_identifiactionNumber.DataBindings.Add("Text", this.bsDDovozCP, "DV1_Importer_identificationNumber");

			beDV1_Importer_Name.DataBindings.Add("Text", this.bsDDovozCP, "DV1_Importer_name");

			teDV1_Importer_Address_streetAndNumber.DataBindings.Add("Text", this.bsDDovozCP, "DV1_Importer_Address_streetAndNumber");

			teDV1_Importer_Address_postcode.DataBindings.Add("Text", this.bsDDovozCP, "DV1_Importer_Address_postcode");

			teDV1_Importer_Address_city.DataBindings.Add("Text", this.bsDDovozCP, "DV1_Importer_Address_city");

			gcDV1_Importer_Address_country.DataBindings.Add("SelectedValue", this.bsDDovozCP, "DV1_Importer_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Back on bsGoodsShipment: the container indicator belongs to the current shipment,
			// and null shows as Unchecked.
			ceConsignment_containerIndicator.DataBindings.Add("CheckState", this.bsGoodsShipment, "Consignment_containerIndicator", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// Transport modes of the current shipment's consignment are lookups written on change.
			gcConsignment_inlandModeOfTransport.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_inlandModeOfTransport", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcConsignment_modeOfTransportAtTheBorder.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_modeOfTransportAtTheBorder", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// This is the shipment-level UCR. The goods item's referenceNumberUCR below is a
			// different property on a different object.
			teConsignment_referenceNumberUCR.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_referenceNumberUCR");

			// These are the per-shipment counterparts of the document-wide flags bound to ddovozCP
			// above. Each shipment carries its own value, and these checkboxes switch together
			// with bsGoodsShipment.
			ceIsSingleBuyerForGoodsShipment.DataBindings.Add("CheckState", this.bsGoodsShipment, "Metadata_IsSingleBuyerForGoodsShipment", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceIsSingleSellerForGoodsShipment.DataBindings.Add("CheckState", this.bsGoodsShipment, "Metadata_IsSingleSellerForGoodsShipment", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			ceIsSingleExporterForGoodsShipment.DataBindings.Add("CheckState", this.bsGoodsShipment, "Metadata_IsSingleExporterForGoodsShipment", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// Unlike the ucGoodsShipment_AdditionalSupplyChainActor checkbox, which is bound to
			// the document, this one follows the current shipment through bsGoodsShipment.
			ucAdditionalSupplyChainActor.ceIs_Everywhere.DataBindings.Add("CheckState", this.bsGoodsShipment, "Metadata_IsSingleAdditionalSupplyChainActorForGoodsShipment", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// Same three-state mapping as the flat-rate flag: a null property shows as
			// Indeterminate, not Unchecked.
			csAdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170.DataBindings.Add("CheckState", this.bsDDovozCP, "AdHocSimplifiedAuthorisation_dischargeRegimeUnderArticle170", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);

			// The location of goods belongs to the current shipment. Type, qualifier, UN/LOCODE,
			// office and both countries are lookups; the rest are Text bindings.
			gcConsignment_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcConsignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);

			beConsignment_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_authorisationNumber");

			teConsignment_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_additionalIdentifier");

			gcConsignment_LocationOfGoods_UNLOCODE.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_UNLOCODE", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Latitude and longitude go through the same Text binding as names and addresses, with
			// no format string or null value given.
			teConsignment_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_GNSS_latitude");

			teConsignment_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_GNSS_longitude");

			teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_EconomicOperator_identificationNumber");

			teConsignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_Address_streetAndNumber");

			teConsignment_LocationOfGoods_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_Address_postcode");

			teConsignment_LocationOfGoods_Address_city.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_Address_city");

			gcConsignment_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// A postcode address of house number, postcode and country sits beside the street
			// address above as separate shipment properties.
			teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_PostcodeAddress_houseNumber");

			teConsignment_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_PostcodeAddress_postcode");

			gcConsignment_LocationOfGoods_PostcodeAddress_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Twins of the location-of-goods editors above. Both sets write to the same properties
			// of the current shipment.
			gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);

			beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_authorisationNumber");

			teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_additionalIdentifier");

			gcGoodsShipment_Consignment_LocationOfGoods_UNLOCODE.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_UNLOCODE", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teGoodsShipment_Consignment_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_GNSS_latitude");

			teGoodsShipment_Consignment_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_GNSS_longitude");

			teGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_EconomicOperator_identificationNumber");

			teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_Address_streetAndNumber");

			teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_Address_postcode");

			teGoodsShipment_Consignment_LocationOfGoods_Address_city.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_Address_city");

			gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_PostcodeAddress_houseNumber");

			teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", this.bsGoodsShipment, "Consignment_LocationOfGoods_PostcodeAddress_postcode");

			gcGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_country.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Nationality of the active border transport means, stored per shipment and written on
			// selection change.
			gcConsignment_ActiveBorderTransportMeans_nationality.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_ActiveBorderTransportMeans_nationality", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Shares Consignment_ActiveBorderTransportMeans_nationality with the editor just
			// above.
			gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DataBindings.Add("SelectedValue", this.bsGoodsShipment, "Consignment_ActiveBorderTransportMeans_nationality", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// This is the per-shipment counterpart of ceIsSingleProcedureForDocument. Each
			// shipment keeps its own value, which null shows as Unchecked.
			ceIsSingleProcedureForGoodsShipment.DataBindings.Add("CheckState", this.bsGoodsShipment, "Metadata_IsSingleProcedureForGoodsShipment", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked);

			// From here on, the editors follow bsGoodsShipmentItem, the current goods item, not
			// the shipment. The item has its own buyer, seller, exporter, dispatch and destination
			// fields alongside those of the shipment.
			gcGSI_natureOfTransaction.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "natureOfTransaction", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Item-level UCR, separate from the shipment's Consignment_referenceNumberUCR.
			teGSI_referenceNumberUCR.DataBindings.Add("Text", this.bsGoodsShipmentItem, "referenceNumberUCR");

			// Postal value currency of the current item. The postal charges currency further down
			// is a separate property.
			gcGSI_postalValueCurrency.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "postalValueCurrency", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// The GSI editors for requested and previous procedure are the first of three editors
			// on each property, and all three follow the current item.
			gcGSI_Procedure_requestedProcedure.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Procedure_requestedProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGSI_Procedure_previousProcedure.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Procedure_previousProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Despite the GoodsShipment prefix in their names, these two bind the current goods
			// item through bsGoodsShipmentItem. Counting the GSI pair and the unprefixed pair,
			// three editors share each procedure property.
			gcGoodsShipment_Procedure_requestedProcedure.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Procedure_requestedProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGoodsShipment_Procedure_previousProcedure.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Procedure_previousProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcProcedure_requestedProcedure.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Procedure_requestedProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcProcedure_previousProcedure.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Procedure_previousProcedure", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Dispatch and origin countries of the current item are lookups. The preferential
			// origin below is a Text binding, not a lookup selection.
			gcGSI_CountryOfDispatch_countryOfDispatch.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "CountryOfDispatch_countryOfDispatch", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGSI_Origin_countryOfOrigin.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Origin_countryOfOrigin", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teGSI_Origin_countryOfPreferentialOrigin.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Origin_countryOfPreferentialOrigin");

			gcGSI_Destination_countryOfDestination.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Destination_countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teGSI_Destination_regionOfDestination.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Destination_regionOfDestination");

			gcGSI_Destination_ccQualifier.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Destination_ccQualifier", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Valuation method and postal charges currency are lookups written on change. The
			// valuation indicators below are plain text, written on validation.
			gcGSI_CustomsValuation_valuationMethod.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "CustomsValuation_valuationMethod", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGSI_CustomsValuation_postalChargesCurrency.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "CustomsValuation_postalChargesCurrency", true, DataSourceUpdateMode.OnPropertyChanged, null);

			teGSI_ValuationAdjustment_valuationIndicators.DataBindings.Add("Text", this.bsGoodsShipmentItem, "ValuationAdjustment_valuationIndicators");

			// Goods description of the current item; the CUS code below is a lookup on the same
			// item.
			meGSI_Commodity_descriptionOfGoods.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Commodity_descriptionOfGoods");

			gcGSI_Commodity_CUSCode.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Commodity_CUSCode", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Bound to the current item even though its name lacks the GSI prefix.
			teCommodity_quotaOrderNumber.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Commodity_quotaOrderNumber");

			// The measurement unit and its qualifier are two lookups that write separate item
			// properties.
			gcGSI_Commodity_AdditionalQuotaMU_measurementUnit.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Commodity_AdditionalQuotaMU_measurementUnit", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGSI_Commodity_AdditionalQuotaMU_measurementUnitQualifier.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Commodity_AdditionalQuotaMU_measurementUnitQualifier", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Display only. With DataSourceUpdateMode.Never, the label reads Metadata_TaricMJ from
			// the current item but never writes back.
			lblGSI_CommodityCode.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Metadata_TaricMJ", true, DataSourceUpdateMode.Never);

			// The warehouse measurement unit is a Text binding, not a lookup like the quota unit
			// above.
			teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Commodity_GoodsMeasure_WarehouseMeasurementUnit_warehouseMeasurementUnit");

			// Tax preference and duty-and-tax method of payment for the current item, both lookups
			// written on change.
			gcGSI_Commodity_CalculationOfTaxes_preference.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Commodity_CalculationOfTaxes_preference", true, DataSourceUpdateMode.OnPropertyChanged, null);

			gcGSI_Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Commodity_CalculationOfTaxes_DutyAndTax_methodOfPayment", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Buyer, seller and exporter of the current goods item. The property names match those
			// of the shipment, but the source is bsGoodsShipmentItem, so these editors never share
			// values with the shipment editors bound above.
			teGSI_Buyer_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Buyer_identificationNumber");

			beGSI_Buyer_name.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Buyer_name");

			teGSI_Buyer_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Buyer_Address_streetAndNumber");

			teGSI_Buyer_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Buyer_Address_postcode");

			teGSI_Buyer_Address_city.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Buyer_Address_city");

			gcGSI_Buyer_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Buyer_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Seller of the current item, in the same layout as the item buyer just above.
			teGSI_Seller_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Seller_identificationNumber");

			beGSI_Seller_name.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Seller_name");

			teGSI_Seller_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Seller_Address_streetAndNumber");

			teGSI_Seller_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Seller_Address_postcode");

			teGSI_Seller_Address_city.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Seller_Address_city");

			gcGSI_Seller_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Seller_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// Exporter of the current item; this block ends the item bindings and the method.
			teGSI_Exporter_identificationNumber.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Exporter_identificationNumber");

			beGSI_Exporter_name.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Exporter_name");

			teGSI_Exporter_Address_streetAndNumber.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Exporter_Address_streetAndNumber");

			teGSI_Exporter_Address_postcode.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Exporter_Address_postcode");

			teGSI_Exporter_Address_city.DataBindings.Add("Text", this.bsGoodsShipmentItem, "Exporter_Address_city");

			gcGSI_Exporter_Address_country.DataBindings.Add("SelectedValue", this.bsGoodsShipmentItem, "Exporter_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
		}
	}
}
