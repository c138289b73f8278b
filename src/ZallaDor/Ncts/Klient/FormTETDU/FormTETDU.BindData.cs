/*
 * Connects the form's editors to its data. BindData attaches each editor to a named member on
 * bsETD, hc or ci. It then gives the house consignment grid its rows and calls two event handlers
 * directly, so their work runs once for the loaded data. Text editors write back on validation,
 * while lookups, dates and the container check box write on every change. The decimal mass fields
 * go through Bind.Decimal with formDataContext instead of DataBindings. Dispose releases the
 * component container before the base form's own cleanup.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Common.TableTypes;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Context;
using ZallaDor.PostLine.DataEF.Repositories;
using ZallaDor.Ncts.DataTypes;
using ZallaDor.Ncts.Dokumenty.TED;
using ZallaDor.Ncts.Gui;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormTETDU {
	public partial class FormTETDU : XtraForm, IDocumentForm {

		#region Binding

		/// <summary>
		/// ControlBindingsCollection.Add throws an ArgumentException when the same control property
		/// is already bound, so this method can run only once per form instance. A data member
		/// string that matches no property on the source also makes WinForms raise an
		/// ArgumentException once the binding is bound. Renaming a model property therefore means
		/// changing the matching string here too.
		/// </summary>
		private void BindData() {
			BindHeaderGrids();
			
			// Metadata
			teMetadata_Nazev.DataBindings.Add("Text", bsETD, "Metadata_Nazev");
			// Plain three-argument bindings use the WinForms defaults: formatting off and
			// DataSourceUpdateMode.OnValidation. A typed value therefore reaches bsETD only when
			// the editor validates, not on each keystroke.
			beMetadata_IdSubjektu.DataBindings.Add("Text", bsETD, "Metadata_IdSubjektu");
			teMetadata_Poznamka.DataBindings.Add("Text", bsETD, "Metadata_Poznamka");
			//Transit Operation
			teTransitOperation_LRN.DataBindings.Add("Text", bsETD, "TransitOperation_LRN");

			// Lookup bindings pass formattingEnabled true, which lets the binding convert between
			// the control's value and the property type. They also pass OnPropertyChanged, so each
			// new selection is written to bsETD at once instead of on validation.
			gcTransitOperation_declarationType.DataBindings.Add("SelectedValue", bsETD, "TransitOperation_declarationType", true, DataSourceUpdateMode.OnPropertyChanged);

			gcTransitOperation_additionalDeclarationType.DataBindings.Add("SelectedValue", bsETD, "TransitOperation_additionalDeclarationType", true, DataSourceUpdateMode.OnPropertyChanged);

			// The date editor binds EditValue, not Text, so bsETD receives the editor's value
			// instead of its display string. OnPropertyChanged writes it as soon as it changes.
			deTransitOperation_releaseDate.DataBindings.Add("EditValue", bsETD, "TransitOperation_releaseDate", true, DataSourceUpdateMode.OnPropertyChanged);
			teAuthorisation_referenceNumber.DataBindings.Add("Text", bsETD, "Authorisation_referenceNumber");

			//CustomsOfficeOfDeparture
			gcCustomsOfficeOfDeparture_referenceNumber.DataBindings.Add("SelectedValue", bsETD, "CustomsOfficeOfDeparture_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
			// Member names flatten nested parts with underscores, for example
			// CustomsOfficeOfDeparture_ContactPerson_name. Each string must match one property on
			// the bound object exactly.
			teCustomsOfficeOfDeparture_ContactPerson_name.DataBindings.Add("Text", bsETD, "CustomsOfficeOfDeparture_ContactPerson_name");
			teCustomsOfficeOfDeparture_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "CustomsOfficeOfDeparture_ContactPerson_phoneNumber");
			teCustomsOfficeOfDeparture_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "CustomsOfficeOfDeparture_ContactPerson_eMailAddress");
			
			//CustomsOfficeOfDestinationDeclared
			gcCustomsOfficeOfDestinationDeclared_referenceNumber.DataBindings.Add("SelectedValue", bsETD, "CustomsOfficeOfDestinationDeclared_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
			deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.DataBindings.Add("EditValue", bsETD, "CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated", true, DataSourceUpdateMode.OnPropertyChanged);
			gcCustomsOfficeOfDestinationActual_referenceNumber.DataBindings.Add("SelectedValue", bsETD, "CustomsOfficeOfDestinationActual_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);

			//HolderOfTheTransitProcedure
			beHolderOfTheTransitProcedure_identificationNumber.DataBindings.Add("Text", bsETD, "HolderOfTheTransitProcedure_identificationNumber");
			teHolderOfTheTransitProcedure_ContactPerson_name.DataBindings.Add("Text", bsETD, "HolderOfTheTransitProcedure_ContactPerson_name");
			teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "HolderOfTheTransitProcedure_ContactPerson_phoneNumber");
			teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "HolderOfTheTransitProcedure_ContactPerson_eMailAddress");

			//TED consignment consignemnt sidepanel
			gcConsignment_DepartureTransportMeans_typeOfIdentification.DataBindings.Add("SelectedValue", bsETD, "Consignment_DepartureTransportMeans_typeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
			// The identification number is text and follows the OnValidation rule, while the type
			// and nationality lookups beside it write immediately. Reading bsETD mid-edit can
			// therefore see a new type next to the old number.
			teConsignment_DepartureTransportMeans_identificationNumber.DataBindings.Add("Text", bsETD, "Consignment_DepartureTransportMeans_identificationNumber");
            gcConsignment_DepartureTransportMeans_nationality.DataBindings.Add("SelectedValue", bsETD, "Consignment_DepartureTransportMeans_nationality", true, DataSourceUpdateMode.OnPropertyChanged);

			//Representative 
			beRepresentative_identificationNumber.DataBindings.Add("Text", bsETD, "Representative_identificationNumber");
			gcRepresentative_status.DataBindings.Add("SelectedValue", bsETD, "Representative_status", true, DataSourceUpdateMode.OnPropertyChanged);
			teRepresentative_ContactPerson_name.DataBindings.Add("Text", bsETD, "Representative_ContactPerson_name");
			teRepresentative_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "Representative_ContactPerson_phoneNumber");
			teRepresentative_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "Representative_ContactPerson_eMailAddress");
			
			//RepresentativeAtDestination 
			beRepresentativeAtDestination_identificationNumber.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_identificationNumber");
			gcRepresentativeAtDestination_status.DataBindings.Add("SelectedValue", bsETD, "RepresentativeAtDestination_status", true, DataSourceUpdateMode.OnPropertyChanged);
			teRepresentativeAtDestination_ContactPerson_name.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_ContactPerson_name");
			teRepresentativeAtDestination_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_ContactPerson_phoneNumber");
			teRepresentativeAtDestination_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_ContactPerson_eMailAddress");

			// TED Consignment
			gcConsignment_countryOfDestination.DataBindings.Add("SelectedValue", bsETD, "Consignment_countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged);
			// The check box binds CheckState with Indeterminate as the null value. A null
			// Consignment_containerIndicator therefore shows as the third, undecided state instead
			// of as unchecked.
			ceConsignment_containerIndicator.DataBindings.Add("CheckState", bsETD, "Consignment_containerIndicator", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
			// Gross mass is not added to DataBindings here. It goes through Bind.Decimal, which
			// receives bsETD.DataSource, the object behind the binding source, instead of bsETD
			// itself, together with formDataContext.
			Bind.Decimal(teConsignment_grossMass, bsETD.DataSource, "Consignment_grossMass", formDataContext);
			teConsignment_referenceNumberUCR.DataBindings.Add("Text", bsETD, "Consignment_referenceNumberUCR");
			beConsignment_Consignor_name.DataBindings.Add("Text", bsETD, "Consignment_Consignor_name");
			teConsignment_Consignor_identificationNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignor_identificationNumber");
			teConsignment_Consignor_Address_streetAndNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignor_Address_streetAndNumber");
			teConsignment_Consignor_Address_city.DataBindings.Add("Text", bsETD, "Consignment_Consignor_Address_city");
			teConsignment_Consignor_Address_postcode.DataBindings.Add("Text", bsETD, "Consignment_Consignor_Address_postcode");
			// Country fields are lookups with immediate update, while the address text fields
			// around them wait for validation.
			gcConsignment_Consignor_Address_country.DataBindings.Add("SelectedValue", bsETD, "Consignment_Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
			teConsignment_Consignor_ContactPerson_name.DataBindings.Add("Text", bsETD, "Consignment_Consignor_ContactPerson_name");
			teConsignment_Consignor_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignor_ContactPerson_phoneNumber");
			teConsignment_Consignor_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "Consignment_Consignor_ContactPerson_eMailAddress");
			beConsignment_Consignee_name.DataBindings.Add("Text", bsETD, "Consignment_Consignee_name");
			teConsignment_Consignee_identificationNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignee_identificationNumber");
			teConsignment_Consignee_Address_streetAndNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignee_Address_streetAndNumber");
			teConsignment_Consignee_Address_city.DataBindings.Add("Text", bsETD, "Consignment_Consignee_Address_city");
			teConsignment_Consignee_Address_postcode.DataBindings.Add("Text", bsETD, "Consignment_Consignee_Address_postcode");
			gcConsignment_Consignee_Address_country.DataBindings.Add("SelectedValue", bsETD, "Consignment_Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);

			//TED TraderAtDestination
			beTraderAtDestination_name.DataBindings.Add("Text", bsETD, "TraderAtDestination_name");
			teTraderAtDestination_identificationNumber.DataBindings.Add("Text", bsETD, "TraderAtDestination_identificationNumber");
			teTraderAtDestination_Address_streetAndNumber.DataBindings.Add("Text", bsETD, "TraderAtDestination_Address_streetAndNumber");
			teTraderAtDestination_Address_city.DataBindings.Add("Text", bsETD, "TraderAtDestination_Address_city");
			teTraderAtDestination_Address_postcode.DataBindings.Add("Text", bsETD, "TraderAtDestination_Address_postcode");
			gcTraderAtDestination_Address_country.DataBindings.Add("SelectedValue", bsETD, "TraderAtDestination_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
			gcTraderAtDestination_communicationLanguageAtDestination.DataBindings.Add("SelectedValue", bsETD, "TraderAtDestination_communicationLanguageAtDestination", true, DataSourceUpdateMode.OnPropertyChanged);
			//TED PlaceOfLoading
			gcConsignment_PlaceOfLoading_UNLocode.DataBindings.Add("Text", bsETD, "Consignment_PlaceOfLoading_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged);
            gcConsignment_PlaceOfLoading_country.DataBindings.Add("SelectedValue", bsETD, "Consignment_PlaceOfLoading_country", true, DataSourceUpdateMode.OnPropertyChanged);
            teConsignment_PlaceOfLoading_location.DataBindings.Add("Text", bsETD, "Consignment_PlaceOfLoading_location");

			// TED Incident
			gcConsignment_Incident_code.DataBindings.Add("SelectedValue", bsETD, "Consignment_Incident_code", true, DataSourceUpdateMode.OnPropertyChanged);
			// The memo text uses the default OnValidation mode, so it is written to bsETD only
			// when the memo editor validates.
			meConsignment_Incident_text.DataBindings.Add("Text", bsETD, "Consignment_Incident_text");

			//TemporaryStorage Guarantee
			gcTemporaryStorage_Guarantee_guaranteeType.DataBindings.Add("SelectedValue", bsETD, "TemporaryStorage_Guarantee_guaranteeType", true, DataSourceUpdateMode.OnPropertyChanged);
			teTemporaryStorage_Guarantee_otherGuaranteeReference.DataBindings.Add("Text", bsETD, "TemporaryStorage_Guarantee_otherGuaranteeReference");
			//TemporaryStorage LocationOfGoods
			gcTemporaryStorage_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", bsETD, "TemporaryStorage_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged);
			gcTemporaryStorage_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", bsETD, "TemporaryStorage_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
			beTemporaryStorage_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_authorisationNumber");
			teTemporaryStorage_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_additionalIdentifier");
			gcTemporaryStorage_LocationOfGoods_UNLocode.DataBindings.Add("SelectedValue", bsETD, "TemporaryStorage_LocationOfGoods_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged);
			gcTemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsETD, "TemporaryStorage_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
			teTemporaryStorage_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_GNSS_latitude");
			teTemporaryStorage_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_GNSS_longitude");

			//TemporaryStorage LocationOfGoods EconomicOperator
			beTemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_EconomicOperator_identificationNumber");

			//TemporaryStorage LocationOfGoods Address
			teTemporaryStorage_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_Address_streetAndNumber");
			teTemporaryStorage_LocationOfGoods_Address_city.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_Address_city");
			teTemporaryStorage_LocationOfGoods_Address_postcode.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_Address_postcode");
			gcTemporaryStorage_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", bsETD, "TemporaryStorage_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);

			//TemporaryStorage LocationOfGoods PostcodeAddress
			teTemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_PostcodeAddress_houseNumber");
			// The postcode address block has its own postcode and country members, separate from
			// the Address block above. Both sets are bound on bsETD at the same time.
			teTemporaryStorage_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_PostcodeAddress_postcode");
			gcTemporaryStorage_LocationOfGoods_PostcodeAddress_country.DataBindings.Add("SelectedValue", bsETD, "TemporaryStorage_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged);
			
			//TemporaryStorage LocationOfGoods ContactPerson
			teTemporaryStorage_LocationOfGoods_ContactPerson_name.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_ContactPerson_name");
			teTemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_ContactPerson_phoneNumber");
			teTemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "TemporaryStorage_LocationOfGoods_ContactPerson_eMailAddress");
			
			// HouseConsigment
			teReferenceNumberUCR.DataBindings.Add("Text", hc ,"referenceNumberUCR");
			// From here the source changes from bsETD to hc, and member names drop the section
			// prefix. Consignor_name here is a member of hc, distinct from
			// Consignment_Consignor_name on bsETD above.
			beHC_Consignor_name.DataBindings.Add("Text", hc, "Consignor_name");
			teHC_Consignor_identificationNumber.DataBindings.Add("Text", hc, "Consignor_identificationNumber");
			teHC_Consignor_Address_streetAndNumber.DataBindings.Add("Text", hc, "Consignor_Address_streetAndNumber");
			teHC_Consignor_Address_city.DataBindings.Add("Text", hc, "Consignor_Address_city");
			teHC_Consignor_Address_postcode.DataBindings.Add("Text", hc, "Consignor_Address_postcode");
			gcHC_Consignor_Address_country.DataBindings.Add("SelectedValue", hc, "Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
			teHC_Consignor_ContactPerson_name.DataBindings.Add("Text", hc, "Consignor_ContactPerson_name");
			teHC_Consignor_ContactPerson_phoneNumber.DataBindings.Add("Text", hc, "Consignor_ContactPerson_phoneNumber");
			teHC_Consignor_ContactPerson_eMailAddress.DataBindings.Add("Text", hc, "Consignor_ContactPerson_eMailAddress");
			beHC_Consignee_name.DataBindings.Add("Text", hc, "Consignee_name");
			teHC_Consignee_identificationNumber.DataBindings.Add("Text", hc, "Consignee_identificationNumber");
			teHC_Consignee_Address_streetAndNumber.DataBindings.Add("Text", hc, "Consignee_Address_streetAndNumber");
			teHC_Consignee_Address_city.DataBindings.Add("Text", hc, "Consignee_Address_city");
			teHC_Consignee_Address_postcode.DataBindings.Add("Text", hc, "Consignee_Address_postcode");
			gcHC_Consignee_Address_country.DataBindings.Add("SelectedValue", hc, "Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
			//HC DepartureTransportMeans
			gcHC_DepartureTransportMeans_typeOfIdentification.DataBindings.Add("SelectedValue", hc, "DepartureTransportMeans_typeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
			// These mirror the Consignment_DepartureTransportMeans bindings above, but read and
			// write the members on hc.
			teHC_DepartureTransportMeans_identificationNumber.DataBindings.Add("Text", hc, "DepartureTransportMeans_identificationNumber");
			gcHC_DepartureTransportMeans_nationality.DataBindings.Add("SelectedValue", hc, "DepartureTransportMeans_nationality", true, DataSourceUpdateMode.OnPropertyChanged);

			//Consignment ConsignemntItem Comodity
			teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.DataBindings.Add("Text", ci, "Commodity_CommodityCode_harmonizedSystemSubHeadingCode");
			// These bind to ci, with member names relative to it, for example
			// Commodity_CommodityCode_combinedNomenclatureCode.
			teCommodity_CommodityCode_combinedNomenclatureCode.DataBindings.Add("Text", ci, "Commodity_CommodityCode_combinedNomenclatureCode");
			gcCommodity_cusCode.DataBindings.Add("SelectedValue", ci, "Commodity_cusCode", true, DataSourceUpdateMode.OnPropertyChanged);
			
			meCommodity_descriptionOfGoods.DataBindings.Add("Text", ci, "Commodity_descriptionOfGoods");
            //Consignment ConsignemntItem SideeDetails
            gcCI_DeclarationType.DataBindings.Add("SelectedValue", ci, "declarationType", true, DataSourceUpdateMode.OnPropertyChanged);
			// countryOfDestination and referenceNumberUCR here are members of ci. They are
			// separate from Consignment_countryOfDestination and Consignment_referenceNumberUCR on
			// bsETD, so editing one does not change the other.
			gcCI_CountryOfDestination.DataBindings.Add("SelectedValue", ci, "countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged);
			teCI_ReferenceNumberUCR.DataBindings.Add("Text", ci, "referenceNumberUCR");
			gcCI_customsClearanceMethod.DataBindings.Add("SelectedValue", ci, "customsClearanceMethod", true, DataSourceUpdateMode.OnPropertyChanged);
			teCI_paragraph.DataBindings.Add("Text", ci, "paragraph");

            // The grid is given the collection itself, not a binding source. This happens after
            // every field binding, so the handler call below finds the rows already loaded.
            gridHouseConsignment.DataSource = tetdu.Consignment_HouseConsignment;
			// Calls the focused-row handler directly with a null sender and null arguments, so its
			// per-row work runs once for the row focused after loading. The handler must not
			// dereference either parameter.
			gvHouseConsignment_FocusedRowChanged(null, null);

            // Calls the container indicator handler once, after the check box binding above has
            // loaded its state. Whatever it does reflects the loaded value rather than the
            // designer default. It too must accept null arguments.
            ceConsignment_containerIndicator_CheckStateChanged(null, null);
		}

		/// <summary>
		/// The handle is read from hc.DataSource at the moment of the call, so the gross mass
		/// editor is tied to whatever object hc holds then, not when BindData ran.
		/// </summary>
		private void HouseConsigment_BindDecimalData() {
			Bind.Decimal(teGrossMass, hc.DataSource, "grossMass", formDataContext);
		}
		/// <summary>
		/// The same pattern for ci: the commodity gross mass is bound through ci.DataSource as it
		/// stands when this method runs.
		/// </summary>
		private void ConsignmentItem_BindDecimalData() {
			Bind.Decimal(teCommodity_GoodsMeasure_grossMass, ci.DataSource, "Commodity_GoodsMeasure_grossMass", formDataContext);
		}
		#endregion

		/// <summary>
		/// Follows the standard dispose pattern. Managed components are released only when
		/// disposing is true, that is on an explicit Dispose call, not from finalization.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components stays null when no designer component needed a container, so the check
			// prevents a NullReferenceException.
			if (disposing && components != null) {
				components.Dispose();
			}
			// Runs on both paths, so the form releases its own resources even when components is
			// null or disposing is false.
			base.Dispose(disposing);
		}
	}
}
