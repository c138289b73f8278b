/*
 * Wires the form's editors to its data. Header fields bind to bsETD, one group of editors binds to
 * hc, another to ci, and the house consignment grid gets tetdo.Consignment_HouseConsignment as its
 * rows. BindData adds all these bindings in one pass. It then calls the grid's focused-row handler
 * and the container check handler directly, so state that depends on them matches the loaded data
 * before the user touches anything. Decimal fields go through Bind.Decimal with dc instead of
 * plain DataBindings, and those on hc and ci sit in two separate methods.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DokladyCommon;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.PostLine.DataEF.Models.NCTS;
using ZallaDor.PostLine.DataEF.Models.TETDO;
using ZallaDor.Remoting;
using System;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormTETDO
{
	public partial class FormTETDO : DevExpress.XtraEditors.XtraForm, IDocumentForm
	{
		/// <summary>
		/// Meant to run once per set of controls. Each DataBindings.Add appends a new Binding, and
		/// WinForms throws ArgumentException when a second binding targets the same property of the
		/// same control. A repeat call without clearing the binding collections therefore fails at
		/// the first Add.
		/// </summary>
		void BindData()
		{
			// BindHeaderGrids runs ahead of every binding below, including the SelectedValue
			// bindings on the header lookup editors. Keep it first when reordering, because a new
			// binding can push the source value into its control as soon as it is added.
			BindHeaderGrids();
			// Plain text fields use the three-argument Add, whose update mode is OnValidation.
			// Typed text reaches bsETD only when the editor validates, usually on leaving it, not
			// on every keystroke.
			teMetadata_Nazev.DataBindings.Add("Text", bsETD, "Metadata_Nazev");
			beMetadata_IdSubjektu.DataBindings.Add("Text", bsETD, "Metadata_IdSubjektu");
			teMetadata_Poznamka.DataBindings.Add("Text", bsETD, "Metadata_Poznamka");
			// Lookup editors bind SelectedValue with formatting enabled and OnPropertyChanged, so
			// a pick is written to bsETD at once. The null-value argument of null means a null in
			// the source shows as no selection.
			gcTransitOperation_declarationType.DataBindings.Add("SelectedValue", bsETD, "TransitOperation_declarationType", true, DataSourceUpdateMode.OnPropertyChanged, null);
			gcTransitOperation_additionalDeclarationType.DataBindings.Add("SelectedValue", bsETD, "TransitOperation_additionalDeclarationType", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teAuthorisation_referenceNumber.DataBindings.Add("Text", bsETD, "Authorisation_referenceNumber");
			gcCustomsOfficeOfDeparture_referenceNumber.DataBindings.Add("SelectedValue", bsETD, "CustomsOfficeOfDeparture_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
			gcCustomsOfficeOfDestinationDeclared_referenceNumber.DataBindings.Add("SelectedValue", bsETD, "CustomsOfficeOfDestinationDeclared_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
			// The date editor binds EditValue with the same immediate update mode, so a null
			// estimated arrival shows as an empty editor rather than a default date.
			deCustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated.DataBindings.Add("EditValue", bsETD, "CustomsOfficeOfDestinationDeclared_arrivalDateAndTimeEstimated", true, DataSourceUpdateMode.OnPropertyChanged, null);
			beHolderOfTheTransitProcedure_identificationNumber.DataBindings.Add("Text", bsETD, "HolderOfTheTransitProcedure_identificationNumber");
			teHolderOfTheTransitProcedure_ContactPerson_name.DataBindings.Add("Text", bsETD, "HolderOfTheTransitProcedure_ContactPerson_name");
			teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "HolderOfTheTransitProcedure_ContactPerson_phoneNumber");
			teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "HolderOfTheTransitProcedure_ContactPerson_eMailAddress");
			gcConsignment_DepartureTransportMeans_typeOfIdentification.DataBindings.Add("SelectedValue", bsETD, "Consignment_DepartureTransportMeans_typeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teConsignment_DepartureTransportMeans_identificationNumber.DataBindings.Add("Text", bsETD, "Consignment_DepartureTransportMeans_identificationNumber");
			gcConsignment_DepartureTransportMeans_nationality.DataBindings.Add("SelectedValue", bsETD, "Consignment_DepartureTransportMeans_nationality", true, DataSourceUpdateMode.OnPropertyChanged, null);
			beRepresentative_identificationNumber.DataBindings.Add("Text", bsETD, "Representative_identificationNumber");
			gcRepresentative_status.DataBindings.Add("SelectedValue", bsETD, "Representative_status", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teRepresentative_ContactPerson_name.DataBindings.Add("Text", bsETD, "Representative_ContactPerson_name");
			teRepresentative_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "Representative_ContactPerson_phoneNumber");
			teRepresentative_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "Representative_ContactPerson_eMailAddress");
			beRepresentativeAtDestination_identificationNumber.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_identificationNumber");
			gcRepresentativeAtDestination_status.DataBindings.Add("SelectedValue", bsETD, "RepresentativeAtDestination_status", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teRepresentativeAtDestination_Address_streetAndNumber.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_Address_streetAndNumber");
			teRepresentativeAtDestination_Address_city.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_Address_city");
			teRepresentativeAtDestination_Address_postcode.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_Address_postcode");
			gcRepresentativeAtDestination_Address_country.DataBindings.Add("SelectedValue", bsETD, "RepresentativeAtDestination_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teRepresentativeAtDestination_ContactPerson_name.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_ContactPerson_name");
			teRepresentativeAtDestination_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_ContactPerson_phoneNumber");
			teRepresentativeAtDestination_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "RepresentativeAtDestination_ContactPerson_eMailAddress");
			gcConsignment_countryOfDestination.DataBindings.Add("SelectedValue", bsETD, "Consignment_countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged, null);
			// CheckState is bound with Indeterminate as the null value. A null container indicator
			// in bsETD shows as the third, undecided state, while true and false map to Checked
			// and Unchecked.
			ceConsignment_containerIndicator.DataBindings.Add("CheckState", bsETD, "Consignment_containerIndicator", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);
			// Gross mass is the only header field bound through Bind.Decimal. It receives
			// bsETD.DataSource, the underlying object, rather than the binding source itself,
			// together with dc.
			Bind.Decimal(teConsignment_grossMass, bsETD.DataSource, "Consignment_grossMass", dc);
			teConsignment_referenceNumberUCR.DataBindings.Add("Text", bsETD, "Consignment_referenceNumberUCR");
			beConsignment_Consignor_name.DataBindings.Add("Text", bsETD, "Consignment_Consignor_name");
			teConsignment_Consignor_identificationNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignor_identificationNumber");
			teConsignment_Consignor_Address_streetAndNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignor_Address_streetAndNumber");
			teConsignment_Consignor_Address_city.DataBindings.Add("Text", bsETD, "Consignment_Consignor_Address_city");
			teConsignment_Consignor_Address_postcode.DataBindings.Add("Text", bsETD, "Consignment_Consignor_Address_postcode");
			gcConsignment_Consignor_Address_country.DataBindings.Add("SelectedValue", bsETD, "Consignment_Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teConsignment_Consignor_ContactPerson_name.DataBindings.Add("Text", bsETD, "Consignment_Consignor_ContactPerson_name");
			teConsignment_Consignor_ContactPerson_phoneNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignor_ContactPerson_phoneNumber");
			teConsignment_Consignor_ContactPerson_eMailAddress.DataBindings.Add("Text", bsETD, "Consignment_Consignor_ContactPerson_eMailAddress");
			beConsignment_Consignee_name.DataBindings.Add("Text", bsETD, "Consignment_Consignee_name");
			teConsignment_Consignee_identificationNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignee_identificationNumber");
			teConsignment_Consignee_Address_streetAndNumber.DataBindings.Add("Text", bsETD, "Consignment_Consignee_Address_streetAndNumber");
			teConsignment_Consignee_Address_city.DataBindings.Add("Text", bsETD, "Consignment_Consignee_Address_city");
			teConsignment_Consignee_Address_postcode.DataBindings.Add("Text", bsETD, "Consignment_Consignee_Address_postcode");
			gcConsignment_Consignee_Address_country.DataBindings.Add("SelectedValue", bsETD, "Consignment_Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
			// This lookup editor binds Text, not SelectedValue, still with OnPropertyChanged. The
			// source receives the editor's displayed text on each change instead of a selected
			// key.
			gcConsignment_PlaceOfLoading_UNLocode.DataBindings.Add("Text", bsETD, "Consignment_PlaceOfLoading_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged, null);
			gcConsignment_PlaceOfLoading_country.DataBindings.Add("SelectedValue", bsETD, "Consignment_PlaceOfLoading_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teConsignment_PlaceOfLoading_location.DataBindings.Add("Text", bsETD, "Consignment_PlaceOfLoading_location");

			// From here on the editors bind to hc instead of bsETD, using the same conventions:
			// Text with the default update mode, and SelectedValue immediate with null for no
			// selection. The decimal gross mass of this group is bound in
			// HouseConsigment_BindDecimalData, not here.
			teReferenceNumberUCR.DataBindings.Add("Text", hc, "referenceNumberUCR");
			beHC_Consignor_name.DataBindings.Add("Text", hc, "Consignor_name");
			teHC_Consignor_identificationNumber.DataBindings.Add("Text", hc, "Consignor_identificationNumber");
			teHC_Consignor_Address_streetAndNumber.DataBindings.Add("Text", hc, "Consignor_Address_streetAndNumber");
			teHC_Consignor_Address_city.DataBindings.Add("Text", hc, "Consignor_Address_city");
			teHC_Consignor_Address_postcode.DataBindings.Add("Text", hc, "Consignor_Address_postcode");
			gcHC_Consignor_Address_country.DataBindings.Add("SelectedValue", hc, "Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teHC_Consignor_ContactPerson_name.DataBindings.Add("Text", hc, "Consignor_ContactPerson_name");
			teHC_Consignor_ContactPerson_phoneNumber.DataBindings.Add("Text", hc, "Consignor_ContactPerson_phoneNumber");
			teHC_Consignor_ContactPerson_eMailAddress.DataBindings.Add("Text", hc, "Consignor_ContactPerson_eMailAddress");
			beHC_Consignee_name.DataBindings.Add("Text", hc, "Consignee_name");
			teHC_Consignee_identificationNumber.DataBindings.Add("Text", hc, "Consignee_identificationNumber");
			teHC_Consignee_Address_streetAndNumber.DataBindings.Add("Text", hc, "Consignee_Address_streetAndNumber");
			teHC_Consignee_Address_city.DataBindings.Add("Text", hc, "Consignee_Address_city");
			teHC_Consignee_Address_postcode.DataBindings.Add("Text", hc, "Consignee_Address_postcode");
			gcHC_Consignee_Address_country.DataBindings.Add("SelectedValue", hc, "Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
			gcHC_DepartureTransportMeans_typeOfIdentification.DataBindings.Add("SelectedValue", hc, "DepartureTransportMeans_typeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teHC_DepartureTransportMeans_identificationNumber.DataBindings.Add("Text", hc, "DepartureTransportMeans_identificationNumber");
			gcHC_DepartureTransportMeans_nationality.DataBindings.Add("SelectedValue", hc, "DepartureTransportMeans_nationality", true, DataSourceUpdateMode.OnPropertyChanged, null);
			gcHC_countryOfDestination.DataBindings.Add("SelectedValue", hc, "countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged, null);

			// This group binds to ci with the same conventions. Its two decimal masses are bound
			// in ConsignmentItem_BindDecimalData.
			teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.DataBindings.Add("Text", ci, "Commodity_CommodityCode_harmonizedSystemSubHeadingCode");
			teCommodity_CommodityCode_combinedNomenclatureCode.DataBindings.Add("Text", ci, "Commodity_CommodityCode_combinedNomenclatureCode");
			gcCommodity_cusCode.DataBindings.Add("SelectedValue", ci, "Commodity_cusCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
			meCommodity_descriptionOfGoods.DataBindings.Add("Text", ci, "Commodity_descriptionOfGoods");
			// These ci fields reuse the property names bound on hc above (declarationType,
			// countryOfDestination, referenceNumberUCR), but they bind to ci, so editing one group
			// does not go through the other's bindings.
			gcCI_DeclarationType.DataBindings.Add("SelectedValue", ci, "declarationType", true, DataSourceUpdateMode.OnPropertyChanged, null);
			gcCI_CountryOfDestination.DataBindings.Add("SelectedValue", ci, "countryOfDestination", true, DataSourceUpdateMode.OnPropertyChanged, null);
			teCI_ReferenceNumberUCR.DataBindings.Add("Text", ci, "referenceNumberUCR");
			gcCI_PreviousRegime.DataBindings.Add("SelectedValue", ci, "previousRegime", true, DataSourceUpdateMode.OnPropertyChanged, null);
			// The grid gets its rows only after every editor binding exists, so the handler calls
			// that follow run against fully bound editors.
			gridHouseConsignment.DataSource = tetdo.Consignment_HouseConsignment;
			// Calls the focused-row handler by hand, with null sender and arguments, so its work
			// for the initially focused row happens without a user click. Any change to that
			// handler must keep working when both parameters are null.
			gvHouseConsignment_FocusedRowChanged(null, null);
			// Applies the loaded container indicator at once by calling its change handler with
			// null sender and arguments. The handler therefore must not dereference either
			// parameter.
			this.ceConsignment_containerIndicator_CheckStateChanged(null, null);
		}

		/// <summary>
		/// Passes hc.DataSource as it is at the moment of the call, so the gross mass editor binds
		/// to that object. It does not follow a later change of hc.DataSource unless this runs
		/// again.
		/// </summary>
		void HouseConsigment_BindDecimalData()
		{
			Bind.Decimal(teGrossMass, hc.DataSource, "grossMass", dc);
		}

		/// <summary>
		/// Binds gross and net mass to whatever ci.DataSource holds at call time. As with the
		/// header gross mass, these decimals go through Bind.Decimal with dc instead of
		/// DataBindings.
		/// </summary>
		void ConsignmentItem_BindDecimalData()
		{
			Bind.Decimal(teCommodity_GoodsMeasure_grossMass, ci.DataSource, "Commodity_GoodsMeasure_grossMass", dc);
			Bind.Decimal(teCommodity_GoodsMeasure_netMass, ci.DataSource, "Commodity_GoodsMeasure_netMass", dc);
		}

		/// <summary>
		/// Follows the designer pattern. Managed cleanup runs only when disposing is true, meaning
		/// the call came from Dispose() and not from a finalizer. The base form always disposes
		/// itself last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components can be null when the designer created no container, so the check avoids a
			// NullReferenceException during close.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
