using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.Ncts.Klient.Frm.Editory;
using System;

namespace ZallaDor.Ncts.Klient.FormVExs {
    public partial class FormVExs {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void BindData() {
            gcExportOperation_specificCircumstanceIndicator.DataBindings.Add("SelectedValue", bsExs, "ExportOperation_specificCircumstanceIndicator", true, DataSourceUpdateMode.OnPropertyChanged);

            ceExportOperation_storingFlag.DataBindings.Add("CheckState", bsExs, "ExportOperation_storingFlag", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);

            lcExportOperation_storingFlag.Text = CheckEditState(ceExportOperation_storingFlag);

            gcCustomsOfficeOfExitDeclared_referenceNumber.DataBindings.Add("SelectedValue", bsExs, "CustomsOfficeOfExitDeclared_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);

            gcCustomsOfficeOfLodgement_referenceNumber.DataBindings.Add("SelectedValue", bsExs, "CustomsOfficeOfLodgement_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);

            ceConsignment_containerIndicator.DataBindings.Add("CheckState", bsExs, "Consignment_containerIndicator", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Indeterminate);

            lcConsignment_containerIndicator.Text = CheckEditState(ceConsignment_containerIndicator);

            Bind.Decimal(teConsignment_grossMass, bsExs.DataSource, "Consignment_grossMass", formDataContext, false, null);

            teConsignment_referenceNumberUCR.DataBindings.Add("Text", bsExs, "Consignment_referenceNumberUCR");

            gcConsignment_TransportCharges_methodOfPayment.DataBindings.Add("SelectedValue", bsExs, "Consignment_TransportCharges_methodOfPayment", true, DataSourceUpdateMode.OnPropertyChanged);

            gcConsignment_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", bsExs, "Consignment_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged);

            gcConsignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", bsExs, "Consignment_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);

            beConsignment_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_authorisationNumber");

            teConsignment_LocationOfGoods_additionalIdentifier.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_additionalIdentifier");

            gcConsignment_LocationOfGoods_UNLocode.DataBindings.Add("SelectedValue", bsExs, "Consignment_LocationOfGoods_UNLocode", true, DataSourceUpdateMode.OnPropertyChanged);

            gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsExs, "Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);

            teConsignment_LocationOfGoods_GNSS_latitude.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_GNSS_latitude");

            teConsignment_LocationOfGoods_GNSS_longitude.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_GNSS_longitude");

            beConsignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_EconomicOperator_identificationNumber");

            teConsignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_Address_streetAndNumber");

            teConsignment_LocationOfGoods_Address_city.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_Address_city");

            teConsignment_LocationOfGoods_Address_postcode.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_Address_postcode");

            gcConsignment_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", bsExs, "Consignment_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);

            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_PostcodeAddress_houseNumber");

            teConsignment_LocationOfGoods_PostcodeAddress_postcode.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_PostcodeAddress_postcode");

            gcConsignment_LocationOfGoods_PostcodeAddress_country.DataBindings.Add("SelectedValue", bsExs, "Consignment_LocationOfGoods_PostcodeAddress_country", true, DataSourceUpdateMode.OnPropertyChanged);

            teConsignment_LocationOfGoods_ContactPerson_name.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_ContactPerson_name");

            teConsignment_LocationOfGoods_ContactPerson_phoneNumber.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_ContactPerson_phoneNumber");

            teConsignment_LocationOfGoods_ContactPerson_eMailAddress.DataBindings.Add("Text", bsExs, "Consignment_LocationOfGoods_ContactPerson_eMailAddress");

            beDeclarant_identificationNumber.DataBindings.Add("Text", bsExs, "Declarant_identificationNumber");

            teDeclarant_ContactPerson_name.DataBindings.Add("Text", bsExs, "Declarant_ContactPerson_name");

            teDeclarant_ContactPerson_phoneNumber.DataBindings.Add("Text", bsExs, "Declarant_ContactPerson_phoneNumber");

            teDeclarant_ContactPerson_eMailAddress.DataBindings.Add("Text", bsExs, "Declarant_ContactPerson_eMailAddress");

            beRepresentative_identificationNumber.DataBindings.Add("Text", bsExs, "Representative_identificationNumber");

            gcRepresentative_status.DataBindings.Add("SelectedValue", bsExs, "Representative_status", true, DataSourceUpdateMode.OnPropertyChanged);

            teRepresentative_ContactPerson_name.DataBindings.Add("Text", bsExs, "Representative_ContactPerson_name");

            teRepresentative_ContactPerson_phoneNumber.DataBindings.Add("Text", bsExs, "Representative_ContactPerson_phoneNumber");

            teRepresentative_ContactPerson_eMailAddress.DataBindings.Add("Text", bsExs, "Representative_ContactPerson_eMailAddress");

            beRepresentativeAtLodgement_identificationNumber.DataBindings.Add("Text", bsExs, "RepresentativeAtLodgement_identificationNumber");

            gcRepresentativeAtLodgement_status.DataBindings.Add("SelectedValue", bsExs, "RepresentativeAtLodgement_status", true, DataSourceUpdateMode.OnPropertyChanged);

            teRepresentativeAtLodgement_ContactPerson_name.DataBindings.Add("Text", bsExs, "RepresentativeAtLodgement_ContactPerson_name");

            teRepresentativeAtLodgement_ContactPerson_phoneNumber.DataBindings.Add("Text", bsExs, "RepresentativeAtLodgement_ContactPerson_phoneNumber");

            teRepresentativeAtLodgement_ContactPerson_eMailAddress.DataBindings.Add("Text", bsExs, "RepresentativeAtLodgement_ContactPerson_eMailAddress");

            beConsignment_Carrier_identificationNumber.DataBindings.Add("Text", bsExs, "Consignment_Carrier_identificationNumber");

            teConsignment_Carrier_ContactPerson_name.DataBindings.Add("Text", bsExs, "Consignment_Carrier_ContactPerson_name");

            teConsignment_Carrier_ContactPerson_phoneNumber.DataBindings.Add("Text", bsExs, "Consignment_Carrier_ContactPerson_phoneNumber");

            teConsignment_Carrier_ContactPerson_eMailAddress.DataBindings.Add("Text", bsExs, "Consignment_Carrier_ContactPerson_eMailAddress");

            beConsignment_Consignor_identificationNumber.DataBindings.Add("Text", bsExs, "Consignment_Consignor_identificationNumber");

            teConsignment_Consignor_name.DataBindings.Add("Text", bsExs, "Consignment_Consignor_name");

            teConsignment_Consignor_Address_streetAndNumber.DataBindings.Add("Text", bsExs, "Consignment_Consignor_Address_streetAndNumber");

            teConsignment_Consignor_Address_city.DataBindings.Add("Text", bsExs, "Consignment_Consignor_Address_city");

            teConsignment_Consignor_Address_postcode.DataBindings.Add("Text", bsExs, "Consignment_Consignor_Address_postcode");

            gcConsignment_Consignor_Address_country.DataBindings.Add("SelectedValue", bsExs, "Consignment_Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);

            beConsignment_Consignee_identificationNumber.DataBindings.Add("Text", bsExs, "Consignment_Consignee_identificationNumber");

            teConsignment_Consignee_name.DataBindings.Add("Text", bsExs, "Consignment_Consignee_name");

            teConsignment_Consignee_Address_streetAndNumber.DataBindings.Add("Text", bsExs, "Consignment_Consignee_Address_streetAndNumber");

            teConsignment_Consignee_Address_city.DataBindings.Add("Text", bsExs, "Consignment_Consignee_Address_city");

            teConsignment_Consignee_Address_postcode.DataBindings.Add("Text", bsExs, "Consignment_Consignee_Address_postcode");

            gcConsignment_Consignee_Address_country.DataBindings.Add("SelectedValue", bsExs, "Consignment_Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);



            ucAdditionalSupplyChainActor.Ciselniky = cis;
            if (vexs.Consignment_AdditionalSupplyChainActor == null) {
                vexs.Consignment_AdditionalSupplyChainActor = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.AdditionalSupplyChainActor>();
            }
            ucAdditionalSupplyChainActor.AdditionalSupplyChainActor = vexs.Consignment_AdditionalSupplyChainActor;


            ucTransportEquipment.Ciselniky = cis;
            ucTransportEquipment.DataContext = formDataContext;
            if (vexs.Consignment_TransportEquipment == null) {
                vexs.Consignment_TransportEquipment = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.TransportEquipment>();
            }
            ucTransportEquipment.TransportEquipment = vexs.Consignment_TransportEquipment;


            ucCountryOfRoutingOfConsignment.Ciselniky = cis;
            if (vexs.Consignment_CountryOfRoutingOfConsignment == null) {
                vexs.Consignment_CountryOfRoutingOfConsignment = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.CountryOfRoutingOfConsignment>();
            }
            ucCountryOfRoutingOfConsignment.CountryOfRoutingOfConsignment = vexs.Consignment_CountryOfRoutingOfConsignment;


            ucPreviousDocument.Ciselniky = cis;
            if (vexs.Consignment_PreviousDocument == null) {
                vexs.Consignment_PreviousDocument = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.PreviousDocument>();
            }
            ucPreviousDocument.PreviousDocument = vexs.Consignment_PreviousDocument;


            ucSupportingDocument.Ciselniky = cis;
            if (vexs.Consignment_SupportingDocument == null) {
                vexs.Consignment_SupportingDocument = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.SupportingDocument>();
            }
            ucSupportingDocument.SupportingDocument = vexs.Consignment_SupportingDocument;


            ucTransportDocument.Ciselniky = cis;
            if (vexs.Consignment_TransportDocument == null) {
                vexs.Consignment_TransportDocument = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.TransportDocument>();
            }
            ucTransportDocument.TransportDocument = vexs.Consignment_TransportDocument;


            ucAdditionalReference.Ciselniky = cis;
            if (vexs.Consignment_AdditionalReference == null) {
                vexs.Consignment_AdditionalReference = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.AdditionalReference>();
            }
            ucAdditionalReference.AdditionalReference = vexs.Consignment_AdditionalReference;


            ucAdditionalInformation.Ciselniky = cis;
            if (vexs.Consignment_AdditionalInformation == null) {
                vexs.Consignment_AdditionalInformation = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.AdditionalInformation>();
            }
            ucAdditionalInformation.AdditionalInformation = vexs.Consignment_AdditionalInformation;


            teMetadata_Nazev.DataBindings.Add("Text", vexs, "Metadata_Nazev");

            beMetadata_IdSubjektu.DataBindings.Add("Text", vexs, "Metadata_IdSubjektu");

            teMetadata_Poznamka.DataBindings.Add("Text", vexs, "Metadata_Poznamka");

            if (vexs.Consignment_ConsignmentItem == null) {
                vexs.Consignment_ConsignmentItem = new System.Collections.Generic.List<PostLine.DataEF.Models.VExs.ConsignmentItem>();
            }
            gridConsignmentItem.DataSource = vexs.Consignment_ConsignmentItem;
            gvConsignmentItem_FocusedRowChanged(null, null);

            tereferenceNumberUCR.DataBindings.Add("Text", bsGridItem, "referenceNumberUCR");

            teCommodity_CommodityCode_harmonizedSystemSubHeadingCode.DataBindings.Add("Text", bsGridItem, "Commodity_CommodityCode_harmonizedSystemSubHeadingCode");

            teCommodity_CommodityCode_combinedNomenclatureCode.DataBindings.Add("Text", bsGridItem, "Commodity_CommodityCode_combinedNomenclatureCode");

            gcCommodity_cusCode.DataBindings.Add("SelectedValue", bsGridItem, "Commodity_cusCode", true, DataSourceUpdateMode.OnPropertyChanged);

            meCommodity_descriptionOfGoods.DataBindings.Add("Text", bsGridItem, "Commodity_descriptionOfGoods");

            Bind.Decimal(teCommodity_GoodsMeasure_grossMass, bsGridItem, "Commodity_GoodsMeasure_grossMass", false, null);

            gcTransportCharges_methodOfPayment.DataBindings.Add("SelectedValue", bsGridItem, "TransportCharges_methodOfPayment", true, DataSourceUpdateMode.OnPropertyChanged);

            beConsignor_identificationNumber.DataBindings.Add("Text", bsGridItem, "Consignor_identificationNumber");

            teConsignor_name.DataBindings.Add("Text", bsGridItem, "Consignor_name");

            teConsignor_Address_streetAndNumber.DataBindings.Add("Text", bsGridItem, "Consignor_Address_streetAndNumber");

            teConsignor_Address_city.DataBindings.Add("Text", bsGridItem, "Consignor_Address_city");

            teConsignor_Address_postcode.DataBindings.Add("Text", bsGridItem, "Consignor_Address_postcode");

            gcConsignor_Address_country.DataBindings.Add("SelectedValue", bsGridItem, "Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);

            beConsignee_identificationNumber.DataBindings.Add("Text", bsGridItem, "Consignee_identificationNumber");

            teConsignee_name.DataBindings.Add("Text", bsGridItem, "Consignee_name");

            teConsignee_Address_streetAndNumber.DataBindings.Add("Text", bsGridItem, "Consignee_Address_streetAndNumber");

            teConsignee_Address_city.DataBindings.Add("Text", bsGridItem, "Consignee_Address_city");

            teConsignee_Address_postcode.DataBindings.Add("Text", bsGridItem, "Consignee_Address_postcode");

            gcConsignee_Address_country.DataBindings.Add("SelectedValue", bsGridItem, "Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
