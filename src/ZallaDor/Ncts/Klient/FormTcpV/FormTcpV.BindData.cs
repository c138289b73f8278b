/*
 * Connects the transit declaration form's controls to its data. Header collections of tcpv go to
 * grids. Single declaration fields go to editors through Windows Forms bindings on bsTcp. House
 * consignment and consignment item fields bind to hc and ci. BindData is the entry point: it fills
 * the header grids, adds every control binding, assigns the house consignment grid and then calls
 * two event handlers by hand, so the parts of the form that depend on them match the loaded data.
 * Decimal editors are bound through Bind.Decimal instead of DataBindings.Add, and the hc and ci
 * decimal editors are bound in two separate methods that BindData does not call. Dispose releases
 * the designer's component container.
 */
namespace ZallaDor.Ncts.Klient.FormTcpV
{
    using DevExpress.XtraEditors;

    using ZallaDor.Ncts.Klient.Frm;

    using System;

    public partial class FormTcpV : XtraForm, IDocumentForm
    {
        /// <summary>
        /// Gives each header grid one collection of tcpv as its data source, so tcpv must already
        /// hold the loaded declaration. Assigning DataSource replaces any earlier source, so unlike
        /// the DataBindings.Add calls in BindData this method can run again without failing.
        /// </summary>
        void BindHeaderGrids()
        {
            // Each grid keeps the collection reference read at this moment. If tcpv is later
            // replaced by another object, the grids go on showing the old collections until this
            // method runs again.
            gridAuthorisation.DataSource = tcpv.Authorisation;
            gridCustomsOfficeOfTransitDeclared.DataSource = tcpv.CustomsOfficeOfTransitDeclared;
            gridCustomsOfficeOfExitForTransitDeclared.DataSource = tcpv.CustomsOfficeOfExitForTransitDeclared;
            gridGuarantee.DataSource = tcpv.Guarantee;
            // The remaining grids read lists whose property names carry the Consignment_ prefix,
            // the same flattened naming the scalar bindings in BindData use for consignment
            // fields.
            gridAdditionalSupplyChainActor.DataSource = tcpv.Consignment_AdditionalSupplyChainActor;
            gridTransportEquipment.DataSource = tcpv.Consignment_TransportEquipment;
            gridDepartureTransportMeans.DataSource = tcpv.Consignment_DepartureTransportMeans;
            gridCountryOfRoutingOfConsignment.DataSource = tcpv.Consignment_CountryOfRoutingOfConsignment;
            gridActiveBorderTransportMeans.DataSource = tcpv.Consignment_ActiveBorderTransportMeans;
            gridPreviousDocument.DataSource = tcpv.Consignment_PreviousDocument;
            gridSupportingDocument.DataSource = tcpv.Consignment_SupportingDocument;
            gridTransportDocument.DataSource = tcpv.Consignment_TransportDocument;
            gridAdditionalReference.DataSource = tcpv.Consignment_AdditionalReference;
            gridAdditionalInformation.DataSource = tcpv.Consignment_AdditionalInformation;
        }

        /// <summary>
        /// Control.DataBindings.Add throws ArgumentException when a second binding targets the same
        /// control property. This method must therefore run only once per form instance, after
        /// tcpv, bsTcp, hc, ci and formDataContext are ready. Data members are given as strings, so
        /// a renamed or misspelled field shows up only at run time, when the binding is made or
        /// first used.
        /// </summary>
        void BindData()
        {
            // Grids are filled before the field bindings, so every list is in place before the
            // handlers at the end of this method run.
            BindHeaderGrids();

            // Plain Text bindings like this one take the default update mode, OnValidation: typed
            // text reaches bsTcp only when the editor validates, usually on leaving it. The
            // bindings that pass OnPropertyChanged write every change at once.
            teMetadata_Nazev.DataBindings.Add("Text", bsTcp, "Metadata_Nazev");
            beMetadata_IdSubjektu.DataBindings.Add("Text", bsTcp, "Metadata_IdSubjektu");
            teMetadata_Poznamka.DataBindings.Add("Text", bsTcp, "Metadata_Poznamka");

            // Check boxes are bound with formatting on and Indeterminate as the null value. A null
            // or DBNull field shows the third, indeterminate state rather than unchecked, so a
            // field that was never set looks different from false.
            ceTransitOperation_fallbackProcedure.DataBindings.Add("CheckState", bsTcp, "TransitOperation_fallbackProcedure", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.CheckState.Indeterminate);
            teTransitOperation_MRN.DataBindings.Add("Text", bsTcp, "TransitOperation_MRN");
            // Date editors bind EditValue with null as the null value, so a field with no date
            // hands the editor null rather than DBNull or a default date.
            deTransitOperation_releaseDate.DataBindings.Add("EditValue", bsTcp, "TransitOperation_releaseDate", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            // Lookup controls bind their SelectedValue property, and null or DBNull data reaches
            // the control as null. The same pattern repeats for every gc control bound on
            // SelectedValue in this method.
            gcTransitOperation_declarationType.DataBindings.Add("SelectedValue", bsTcp, "TransitOperation_declarationType", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcTransitOperation_additionalDeclarationType.DataBindings.Add("SelectedValue", bsTcp, "TransitOperation_additionalDeclarationType", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teTransitOperation_TIRCarnetNumber.DataBindings.Add("Text", bsTcp, "TransitOperation_TIRCarnetNumber");

            gcTransitOperation_security.DataBindings.Add("SelectedValue", bsTcp, "TransitOperation_security", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            ceTransitOperation_reducedDatasetIndicator.DataBindings.Add("CheckState", bsTcp, "TransitOperation_reducedDatasetIndicator", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.CheckState.Indeterminate);
            gcTransitOperation_specificCircumstanceIndicator.DataBindings.Add("SelectedValue", bsTcp, "TransitOperation_specificCircumstanceIndicator", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcTransitOperation_communicationLanguageAtDeparture.DataBindings.Add("SelectedValue", bsTcp, "TransitOperation_communicationLanguageAtDeparture", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcTransitOperation_amendmentTypeFlag.DataBindings.Add("SelectedValue", bsTcp, "TransitOperation_amendmentTypeFlag", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            ceTransitOperation_bindingItinerary.DataBindings.Add("CheckState", bsTcp, "TransitOperation_bindingItinerary", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.CheckState.Indeterminate);
            meTransitOperation_geographicalSpecification.DataBindings.Add("Text", bsTcp, "TransitOperation_geographicalSpecification");
            deTransitOperation_limitDate.DataBindings.Add("EditValue", bsTcp, "TransitOperation_limitDate", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);

            // The departure and destination offices are single lookup values on bsTcp. The transit
            // offices are lists, bound to grids in BindHeaderGrids.
            gcCustomsOfficeOfDeparture_referenceNumber.DataBindings.Add("SelectedValue", bsTcp, "CustomsOfficeOfDeparture_referenceNumber", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);

            gcCustomsOfficeOfDestinationDeclared_referenceNumber.DataBindings.Add("SelectedValue", bsTcp, "CustomsOfficeOfDestinationDeclared_referenceNumber", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);

            teMetadata_KodoveCislo.DataBindings.Add("Text", bsTcp, "Metadata_KodoveCislo");
            // Decimal fields are bound by Bind.Decimal against bsTcp.DataSource, the object behind
            // the binding source, together with formDataContext. Every declaration-level decimal
            // call in BindData passes false and null as the last two arguments.
            Bind.Decimal(teMetadata_SazbaCelnihoDluhu, bsTcp.DataSource, "Metadata_SazbaCelnihoDluhu", formDataContext, false, null);

            //HolderOfTheTransitProcedure
            beHolderOfTheTransitProcedure_name.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_name");
            // The holder fields follow the naming path holder, address, contact person. Each one
            // is a separate flat property on bsTcp, not a nested object.
            teHolderOfTheTransitProcedure_identificationNumber.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_identificationNumber");
            teHolderOfTheTransitProcedure_TIRHolderIdentificationNumber.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_TIRHolderIdentificationNumber");
            teHolderOfTheTransitProcedure_Address_streetAndNumber.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_Address_streetAndNumber");
            teHolderOfTheTransitProcedure_Address_city.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_Address_city");
            teHolderOfTheTransitProcedure_Address_postcode.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_Address_postcode");
            gcHolderOfTheTransitProcedure_Address_country.DataBindings.Add("SelectedValue", bsTcp, "HolderOfTheTransitProcedure_Address_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teHolderOfTheTransitProcedure_ContactPerson_name.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_ContactPerson_name");
            teHolderOfTheTransitProcedure_ContactPerson_phoneNumber.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_ContactPerson_phoneNumber");
            teHolderOfTheTransitProcedure_ContactPerson_eMailAddress.DataBindings.Add("Text", bsTcp, "HolderOfTheTransitProcedure_ContactPerson_eMailAddress");

            //Representative
            beRepresentative_identificationNumber.DataBindings.Add("Text", bsTcp, "Representative_identificationNumber");
            // Representative status is the only lookup in the representative block. Its other
            // fields are plain Text bindings that update on validation.
            gcRepresentative_status.DataBindings.Add("SelectedValue", bsTcp, "Representative_status", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teRepresentative_ContactPerson_name.DataBindings.Add("Text", bsTcp, "Representative_ContactPerson_name");
            teRepresentative_ContactPerson_phoneNumber.DataBindings.Add("Text", bsTcp, "Representative_ContactPerson_phoneNumber");
            teRepresentative_ContactPerson_eMailAddress.DataBindings.Add("Text", bsTcp, "Representative_ContactPerson_eMailAddress");

            //Consignment
            gcConsignment_countryOfDispatch.DataBindings.Add("SelectedValue", bsTcp, "Consignment_countryOfDispatch", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcConsignment_countryOfDestination.DataBindings.Add("SelectedValue", bsTcp, "Consignment_countryOfDestination", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            ceConsignment_containerIndicator.DataBindings.Add("CheckState", bsTcp, "Consignment_containerIndicator", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, System.Windows.Forms.CheckState.Indeterminate);
            // Unlike the other lookups, the two transport mode fields pass an empty string as the
            // null value. For a declaration with no inland mode set, the field is null, so the
            // control's SelectedValue becomes "" rather than null.
            gcConsignment_inlandModeOfTransport.DataBindings.Add("SelectedValue", bsTcp, "Consignment_inlandModeOfTransport", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            gcConsignment_modeOfTransportAtTheBorder.DataBindings.Add("SelectedValue", bsTcp, "Consignment_modeOfTransportAtTheBorder", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, "");
            // Gross mass of the whole consignment binds to bsTcp. The house consignment's own
            // gross mass is bound separately, against hc.DataSource, in
            // HouseConsigment_BindDecimalData.
            Bind.Decimal(teConsignment_grossMass, bsTcp.DataSource, "Consignment_grossMass", formDataContext, false, null);
            teConsignment_referenceNumberUCR.DataBindings.Add("Text", bsTcp, "Consignment_referenceNumberUCR");

            //Consignment_Carrier
            beConsignment_Carrier_identificationNumber.DataBindings.Add("Text", bsTcp, "Consignment_Carrier_identificationNumber");
            teConsignment_Carrier_ContactPerson_name.DataBindings.Add("Text", bsTcp, "Consignment_Carrier_ContactPerson_name");
            teConsignment_Carrier_ContactPerson_phoneNumber.DataBindings.Add("Text", bsTcp, "Consignment_Carrier_ContactPerson_phoneNumber");
            teConsignment_Carrier_ContactPerson_eMailAddress.DataBindings.Add("Text", bsTcp, "Consignment_Carrier_ContactPerson_eMailAddress");

            //Consignment_Consignor
            beConsignment_Consignor_name.DataBindings.Add("Text", bsTcp, "Consignment_Consignor_name");
            teConsignment_Consignor_identificationNumber.DataBindings.Add("Text", bsTcp, "Consignment_Consignor_identificationNumber");
            teConsignment_Consignor_Address_streetAndNumber.DataBindings.Add("Text", bsTcp, "Consignment_Consignor_Address_streetAndNumber");
            teConsignment_Consignor_Address_city.DataBindings.Add("Text", bsTcp, "Consignment_Consignor_Address_city");
            teConsignment_Consignor_Address_postcode.DataBindings.Add("Text", bsTcp, "Consignment_Consignor_Address_postcode");
            gcConsignment_Consignor_Address_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_Consignor_Address_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teConsignment_Consignor_ContactPerson_name.DataBindings.Add("Text", bsTcp, "Consignment_Consignor_ContactPerson_name");
            teConsignment_Consignor_ContactPerson_phoneNumber.DataBindings.Add("Text", bsTcp, "Consignment_Consignor_ContactPerson_phoneNumber");
            teConsignment_Consignor_ContactPerson_eMailAddress.DataBindings.Add("Text", bsTcp, "Consignment_Consignor_ContactPerson_eMailAddress");

            //Consignment_Consignee
            beConsignment_Consignee_name.DataBindings.Add("Text", bsTcp, "Consignment_Consignee_name");
            teConsignment_Consignee_identificationNumber.DataBindings.Add("Text", bsTcp, "Consignment_Consignee_identificationNumber");
            teConsignment_Consignee_Address_streetAndNumber.DataBindings.Add("Text", bsTcp, "Consignment_Consignee_Address_streetAndNumber");
            teConsignment_Consignee_Address_city.DataBindings.Add("Text", bsTcp, "Consignment_Consignee_Address_city");
            teConsignment_Consignee_Address_postcode.DataBindings.Add("Text", bsTcp, "Consignment_Consignee_Address_postcode");
            gcConsignment_Consignee_Address_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_Consignee_Address_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);

            //Consignment_LocationOfGoods
            gcConsignment_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_typeOfLocation", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            // Location of goods mixes lookups and free text: type, qualifier, UN/LOCODE, customs
            // office and countries are SelectedValue bindings, while identifiers, GNSS coordinates
            // and address parts are Text bindings.
            gcConsignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_qualifierOfIdentification", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            beConsignment_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_authorisationNumber");
            teConsignment_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_additionalIdentifier");
            gcConsignment_LocationOfGoods_UNLocode.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_UNLocode", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            // GNSS latitude and longitude are plain Text bindings, not Bind.Decimal, so the
            // control text goes to the field as written.
            teConsignment_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_GNSS_latitude");
            teConsignment_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_GNSS_longitude");
            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_EconomicOperator_identificationNumber");
            teConsignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_Address_streetAndNumber");
            teConsignment_LocationOfGoods_Address_city.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_Address_city");
            teConsignment_LocationOfGoods_Address_postcode.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_Address_postcode");
            gcConsignment_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_Address_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_PostcodeAddress_houseNumber");
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_PostcodeAddress_postcode");
            gcConsignment_LocationOfGoods_PostcodeAddress_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_LocationOfGoods_PostcodeAddress_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teConsignment_LocationOfGoods_ContactPerson_name.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_ContactPerson_name");
            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_ContactPerson_phoneNumber");
            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.DataBindings.Add("Text", bsTcp, "Consignment_LocationOfGoods_ContactPerson_eMailAddress");

            // The loading and unloading UN/LOCODE controls bind Text instead of SelectedValue,
            // with immediate updates. The field receives the control's text on every change, and a
            // null field reaches the control as null text.
            gcConsignment_PlaceOfLoading_UNLocode.DataBindings.Add("Text", bsTcp, "Consignment_PlaceOfLoading_UNLocode", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcConsignment_PlaceOfLoading_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_PlaceOfLoading_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teConsignment_PlaceOfLoading_location.DataBindings.Add("Text", bsTcp, "Consignment_PlaceOfLoading_location");
            gcConsignment_PlaceOfUnloading_UNLocode.DataBindings.Add("Text", bsTcp, "Consignment_PlaceOfUnloading_UNLocode", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcConsignment_PlaceOfUnloading_country.DataBindings.Add("SelectedValue", bsTcp, "Consignment_PlaceOfUnloading_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teConsignment_PlaceOfUnloading_location.DataBindings.Add("Text", bsTcp, "Consignment_PlaceOfUnloading_location");


            // The consignment-level method of payment binds to bsTcp. The house consignment has
            // its own one, bound to hc further down.
            gcConsignment_TransportCharges_methodOfPayment.DataBindings.Add("SelectedValue", bsTcp, "Consignment_TransportCharges_methodOfPayment", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);

            //HouseConsignment
            gcHC_CountryOfDispatch.DataBindings.Add("SelectedValue", hc, "countryOfDispatch", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            // This line and the one before it begin the house consignment block. These bindings
            // use hc as their source and member names relative to one house consignment, with no
            // Consignment_ prefix, so they follow hc instead of the declaration.
            gcHC_CountryOfDestination.DataBindings.Add("SelectedValue", hc, "countryOfDestination", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teReferenceNumberUCR.DataBindings.Add("Text", hc, "referenceNumberUCR");
            gcHC_TransportCharges_methodOfPayment.DataBindings.Add("SelectedValue", hc, "TransportCharges_methodOfPayment", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);

            // House consignment consignor and consignee use the same field layout as the
            // consignment-level actors above, but resolve against hc.
            beHC_Consignor_name.DataBindings.Add("Text", hc, "Consignor_name");
            teHC_Consignor_identificationNumber.DataBindings.Add("Text", hc, "Consignor_identificationNumber");
            teHC_Consignor_Address_streetAndNumber.DataBindings.Add("Text", hc, "Consignor_Address_streetAndNumber");
            teHC_Consignor_Address_city.DataBindings.Add("Text", hc, "Consignor_Address_city");
            teHC_Consignor_Address_postcode.DataBindings.Add("Text", hc, "Consignor_Address_postcode");
            gcHC_Consignor_Address_country.DataBindings.Add("SelectedValue", hc, "Consignor_Address_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teHC_Consignor_ContactPerson_name.DataBindings.Add("Text", hc, "Consignor_ContactPerson_name");
            teHC_Consignor_ContactPerson_phoneNumber.DataBindings.Add("Text", hc, "Consignor_ContactPerson_phoneNumber");
            teHC_Consignor_ContactPerson_eMailAddress.DataBindings.Add("Text", hc, "Consignor_ContactPerson_eMailAddress");

            beHC_Consignee_name.DataBindings.Add("Text", hc, "Consignee_name");
            teHC_Consignee_identificationNumber.DataBindings.Add("Text", hc, "Consignee_identificationNumber");
            teHC_Consignee_Address_streetAndNumber.DataBindings.Add("Text", hc, "Consignee_Address_streetAndNumber");
            teHC_Consignee_Address_city.DataBindings.Add("Text", hc, "Consignee_Address_city");
            teHC_Consignee_Address_postcode.DataBindings.Add("Text", hc, "Consignee_Address_postcode");
            gcHC_Consignee_Address_country.DataBindings.Add("SelectedValue", hc, "Consignee_Address_country", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);

            //ConsignmentItem
            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.DataBindings.Add("Text", ci, "Commodity_CommodityCode_harmonizedSystemSubHeadingCode");

            // From the harmonized system code on the line before through previousRegime, item
            // fields bind to ci. The commodity code parts are separate Text bindings that update
            // on validation.
            teCommodity_CommodityCode_combinedNomenclatureCode.DataBindings.Add("Text", ci, "Commodity_CommodityCode_combinedNomenclatureCode");
            gcCommodity_cusCode.DataBindings.Add("SelectedValue", ci, "Commodity_cusCode", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            meCommodity_descriptionOfGoods.DataBindings.Add("Text", ci, "Commodity_descriptionOfGoods");
            // declarationType, countryOfDispatch and countryOfDestination exist at item level as
            // well, bound to ci. They are separate from the declaration and house consignment
            // fields of the same names.
            gcCI_DeclarationType.DataBindings.Add("SelectedValue", ci, "declarationType", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcCI_CountryOfDispatch.DataBindings.Add("SelectedValue", ci, "countryOfDispatch", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcCI_CountryOfDestination.DataBindings.Add("SelectedValue", ci, "countryOfDestination", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            teCI_ReferenceNumberUCR.DataBindings.Add("Text", ci, "referenceNumberUCR");
            teCI_WasteReferenceNumber.DataBindings.Add("Text", ci, "wasteReferenceNumber");
            gcCI_WasteType.DataBindings.Add("SelectedValue", ci, "wasteType", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcCI_WasteRecoveryMethod.DataBindings.Add("SelectedValue", ci, "wasteRecoveryMethod", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            gcCI_PreviousRegime.DataBindings.Add("SelectedValue", ci, "previousRegime", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            // Although placed after the item bindings, these four transport cost fields bind to
            // bsTcp and its DataSource, not to ci, so they stay the same whichever item is shown.
            Bind.Decimal(teMetadata_DopravaCastka, bsTcp.DataSource, "Metadata_DopravaCastka", formDataContext, false, null);
            teMetadata_DopravaMena.DataBindings.Add("Text", bsTcp, "Metadata_DopravaMena");
            gcMetadata_DopravaDestinace.DataBindings.Add("SelectedValue", bsTcp, "Metadata_DopravaDestinace", true,
                System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, null);
            // Both percentage fields use the same Bind.Decimal call with false and null as all
            // other declaration-level decimals.
            Bind.Decimal(teMetadata_DopravaProcentaMimoEU, bsTcp.DataSource, "Metadata_DopravaProcentaMimoEU", formDataContext, false, null);
            Bind.Decimal(teMetadata_DopravaProcentaCZ, bsTcp.DataSource, "Metadata_DopravaProcentaCZ", formDataContext, false, null);

            // The house consignment grid gets its collection only after the hc and ci bindings
            // exist, so the handler called next works with both the grid rows and those bindings.
            gridHouseConsignment.DataSource = tcpv.Consignment_HouseConsignment;
            // The focused-row handler is called directly with null sender and null event args, so
            // it must not rely on either. Whatever it does when the focus moves is also done for
            // the row focused when the grid is first filled.
            gvHouseConsignment_FocusedRowChanged(null, null);
            // Same for the container indicator: its CheckStateChanged handler runs once by hand
            // with null arguments, so the form reflects the loaded check state before the user
            // touches the box.
            ceConsignment_containerIndicator_CheckStateChanged(null, null);
        }

        /// <summary>
        /// Binds the house consignment gross mass through Bind.Decimal against the value of
        /// hc.DataSource when this runs. BindData does not call it.
        /// </summary>
        void HouseConsigment_BindDecimalData()
        {           
            Bind.Decimal(teGrossMass, hc.DataSource, "grossMass", formDataContext, false, null);
        }

        /// <summary>
        /// Binds the consignment item's mass, supplementary units and customs value fields against
        /// ci.DataSource as it is at the time of the call. BindData does not call this method.
        /// </summary>
        void ConsignmentItem_BindDecimalData()
        {            
            // Gross and net mass of the commodity are separate fields, each with its own
            // Bind.Decimal call, and the same pattern follows for supplementary units.
            Bind.Decimal(teCommodity_GoodsMeasure_grossMass, ci.DataSource, "Commodity_GoodsMeasure_grossMass", formDataContext, false, null);
            Bind.Decimal(teCommodity_GoodsMeasure_netMass, ci.DataSource, "Commodity_GoodsMeasure_netMass", formDataContext, false, null);   
            Bind.Decimal(teCommodity_GoodsMeasure_supplementaryUnits, ci.DataSource, "Commodity_GoodsMeasure_supplementaryUnits", formDataContext, false, null);
            // The customs value is the only Bind.Decimal call in this file that passes true and a
            // non-null last argument, cis, instead of false and null.
            Bind.Decimal(teCI_Metadata_CelniHodnota, ci.DataSource, "Metadata_CelniHodnota", formDataContext, true, cis);
        }

        /// <summary>
        /// Follows the standard disposal pattern for forms: components owned by the designer
        /// container are released only on an explicit Dispose, then the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // With disposing false the call comes from finalization, where other managed objects
            // must not be touched. The null check covers a form whose designer created no
            // container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
