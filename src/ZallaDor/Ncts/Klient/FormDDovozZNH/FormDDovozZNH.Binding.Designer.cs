namespace ZallaDor.Ncts.Klient.FormDDovozZNH
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Data;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors;
    using CommonForms;
    using Frm;
    using Tcp;

    partial class FormDDovozZNH
    {
        private void BindCombos()
        {
            gcImportOperation_additionalDeclarationType.DropDownWidth = 600;
            gcImportOperation_additionalDeclarationType.AddColumn("DODPTYP_A", 60, "Kód");
            gcImportOperation_additionalDeclarationType.AddColumn("POPIS", 540, "Popis");
            gcImportOperation_additionalDeclarationType.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_dodptyp_a"], new string[] { "POPIS", "DODPTYP_A" });
            gcImportOperation_additionalDeclarationType.DisplayMember = "DODPTYP_A";
            gcImportOperation_additionalDeclarationType.ValueMember = "DODPTYP_A";
            gcImportOperation_additionalDeclarationType.Properties.MaxLength = 1;

            gcCustomsOfficeOfImport_referenceNumber.DropDownWidth = 340;
            gcCustomsOfficeOfImport_referenceNumber.AddColumn("CELU_D", 90, "Kód");
            gcCustomsOfficeOfImport_referenceNumber.AddColumn("POPIS", 250, "Popis");
            gcCustomsOfficeOfImport_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_celu_d"], new string[] { "POPIS", "CELU_D" });
            gcCustomsOfficeOfImport_referenceNumber.DisplayMember = "CELU_D";
            gcCustomsOfficeOfImport_referenceNumber.ValueMember = "CELU_D";
            gcCustomsOfficeOfImport_referenceNumber.Properties.MaxLength = 8;

            gcGoodsShipment_methodOfPayment.DropDownWidth = 300;
            gcGoodsShipment_methodOfPayment.AddColumn("ZPP_A", 60, "Kód");
            gcGoodsShipment_methodOfPayment.AddColumn("POPIS", 240, "Popis");
            gcGoodsShipment_methodOfPayment.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zpp_a"], new string[] { "POPIS", "ZPP_A" });
            gcGoodsShipment_methodOfPayment.DisplayMember = "ZPP_A";
            gcGoodsShipment_methodOfPayment.ValueMember = "ZPP_A";
            gcGoodsShipment_methodOfPayment.Properties.MaxLength = 1;

            gcImporter_Address_country.DropDownWidth = 260;
            gcImporter_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcImporter_Address_country.AddColumn("POPIS", 200, "Popis");
            gcImporter_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemadr_a"], new string[] { "POPIS", "ZEMADR_A" });
            gcImporter_Address_country.DisplayMember = "ZEMADR_A";
            gcImporter_Address_country.ValueMember = "ZEMADR_A";
            gcImporter_Address_country.Properties.MaxLength = 2;

            gcDeclarant_Address_country.DropDownWidth = 260;
            gcDeclarant_Address_country.AddColumn("ZEMADR_A", 60, "Kód");
            gcDeclarant_Address_country.AddColumn("POPIS", 200, "Popis");
            gcDeclarant_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemadr_a"], new string[] { "POPIS", "ZEMADR_A" });
            gcDeclarant_Address_country.DisplayMember = "ZEMADR_A";
            gcDeclarant_Address_country.ValueMember = "ZEMADR_A";
            gcDeclarant_Address_country.Properties.MaxLength = 2;

            gcRepresentative_status.DropDownWidth = 250;
            gcRepresentative_status.AddColumn("TYPZAST_A", 60, "Kód");
            gcRepresentative_status.AddColumn("POPIS", 190, "Popis");
            gcRepresentative_status.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typzast_a"], new string[] { "POPIS", "TYPZAST_A" });
            gcRepresentative_status.DisplayMember = "TYPZAST_A";
            gcRepresentative_status.ValueMember = "TYPZAST_A";
            gcRepresentative_status.Properties.MaxLength = 1;

            gcGoodsShipment_Exporter_Address_country.DropDownWidth = 230;
            gcGoodsShipment_Exporter_Address_country.AddColumn("ZEMADR_A", 50, "Kód");
            gcGoodsShipment_Exporter_Address_country.AddColumn("POPIS", 170, "Popis");
            gcGoodsShipment_Exporter_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemadr_a"], new string[] { "POPIS", "ZEMADR_A" });
            gcGoodsShipment_Exporter_Address_country.DisplayMember = "ZEMADR_A";
            gcGoodsShipment_Exporter_Address_country.ValueMember = "ZEMADR_A";
            gcGoodsShipment_Exporter_Address_country.Properties.MaxLength = 2;

            gcExporter_Address_country.DropDownWidth = 230;
            gcExporter_Address_country.AddColumn("ZEMADR_A", 50, "Kód");
            gcExporter_Address_country.AddColumn("POPIS", 170, "Popis");
            gcExporter_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemadr_a"], new string[] { "POPIS", "ZEMADR_A" });
            gcExporter_Address_country.DisplayMember = "ZEMADR_A";
            gcExporter_Address_country.ValueMember = "ZEMADR_A";
            gcExporter_Address_country.Properties.MaxLength = 2;

            gcGoodsShipment_AdditionalFiscalReference_role.DropDownWidth = 210;
            gcGoodsShipment_AdditionalFiscalReference_role.AddColumn("ROLEDIC", 50, "Kód");
            gcGoodsShipment_AdditionalFiscalReference_role.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_AdditionalFiscalReference_role.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_roledic"], new string[] { "POPIS", "ROLEDIC" });
            gcGoodsShipment_AdditionalFiscalReference_role.DisplayMember = "ROLEDIC";
            gcGoodsShipment_AdditionalFiscalReference_role.ValueMember = "ROLEDIC";
            gcGoodsShipment_AdditionalFiscalReference_role.Properties.MaxLength = 3;

            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DropDownWidth = 210;
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("TYPUMIST", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_typumist"], new string[] { "POPIS", "TYPUMIST" });
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DisplayMember = "TYPUMIST";
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.ValueMember = "TYPUMIST";
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DropDownWidth = 210;
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("KVIDEN", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_kviden"], new string[] { "POPIS", "KVIDEN" });
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DisplayMember = "KVIDEN";
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.ValueMember = "KVIDEN";
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.Properties.MaxLength = 1;

            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DropDownWidth = 210;
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("CELU", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_celutvar"], new string[] { "POPIS", "CELU" });
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DisplayMember = "CELU";
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.ValueMember = "CELU";
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.Properties.MaxLength = 8;

            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DropDownWidth = 210;
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("ZEMADR_A", 50, "Kód");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.AddColumn("POPIS", 150, "Popis");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_zemadr_a"], new string[] { "POPIS", "ZEMADR_A" });
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DisplayMember = "ZEMADR_A";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.ValueMember = "ZEMADR_A";
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.Properties.MaxLength = 2;

            // Commodity
            gcIntrinsicValue_currency.DropDownWidth = 210;
            gcIntrinsicValue_currency.AddColumn("MENA_A", 50, "Kód");
            gcIntrinsicValue_currency.AddColumn("POPIS", 150, "Popis");
            gcIntrinsicValue_currency.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_mena_a"], new string[] { "POPIS", "MENA_A" });
            gcIntrinsicValue_currency.DisplayMember = "MENA_A";
            gcIntrinsicValue_currency.ValueMember = "MENA_A";
            gcIntrinsicValue_currency.Properties.MaxLength = 3;

            gcTransportAndInsuranceCostToTheDestination_currency.DropDownWidth = 210;
            gcTransportAndInsuranceCostToTheDestination_currency.AddColumn("MENA_A", 50, "Kód");
            gcTransportAndInsuranceCostToTheDestination_currency.AddColumn("POPIS", 150, "Popis");
            gcTransportAndInsuranceCostToTheDestination_currency.DataSource = Ciselniky.CreateOptional(cis.Tables["cs_mena_a"], new string[] { "POPIS", "MENA_A" });
            gcTransportAndInsuranceCostToTheDestination_currency.DisplayMember = "MENA_A";
            gcTransportAndInsuranceCostToTheDestination_currency.ValueMember = "MENA_A";
            gcTransportAndInsuranceCostToTheDestination_currency.Properties.MaxLength = 3;
        }

        private void UnbindCombos()
        {
            ((DataTable)gcImportOperation_additionalDeclarationType.DataSource).Clear();
        }

        private void BindData()
        {
            teMetadata_Nazev.DataBindings.Add("Text", bsDDovozZNH, "Metadata_Nazev");
            beMetadata_IdSubjektu.DataBindings.Add("Text", bsDDovozZNH, "Metadata_IdSubjektu");
            teMetadata_Poznamka.DataBindings.Add("Text", bsDDovozZNH, "Metadata_Poznamka");
            gcImportOperation_additionalDeclarationType.DataBindings.Add("SelectedValue", bsDDovozZNH, "ImportOperation_additionalDeclarationType", true, DataSourceUpdateMode.OnPropertyChanged);
            gcCustomsOfficeOfImport_referenceNumber.DataBindings.Add("SelectedValue", bsDDovozZNH, "CustomsOfficeOfImport_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            gcGoodsShipment_methodOfPayment.DataBindings.Add("SelectedValue", bsDDovozZNH, "GoodsShipment_methodOfPayment", true, DataSourceUpdateMode.OnPropertyChanged);
            teDeferredPayment_deferredPayment.DataBindings.Add("Text", bsDDovozZNH, "DeferredPayment_deferredPayment");
            teGoodsShipment_Consignment_referenceNumberUCR.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Consignment_referenceNumberUCR");
            teImporter_identificationNumber.DataBindings.Add("Text", bsDDovozZNH, "Importer_identificationNumber");
            beImporter_name.DataBindings.Add("Text", bsDDovozZNH, "Importer_name");
            teImporter_Address_streetAndNumber.DataBindings.Add("Text", bsDDovozZNH, "Importer_Address_streetAndNumber");
            teImporter_Address_postcode.DataBindings.Add("Text", bsDDovozZNH, "Importer_Address_postcode");
            teImporter_Address_city.DataBindings.Add("Text", bsDDovozZNH, "Importer_Address_city");
            gcImporter_Address_country.DataBindings.Add("SelectedValue", bsDDovozZNH, "Importer_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
            teDeclarant_identificationNumber.DataBindings.Add("Text", bsDDovozZNH, "Declarant_identificationNumber");
            teDeclarant_CRSKey.DataBindings.Add("Text", bsDDovozZNH, "Declarant_CRSKey");
            beDeclarant_name.DataBindings.Add("Text", bsDDovozZNH, "Declarant_name");
            teDeclarant_Address_streetAndNumber.DataBindings.Add("Text", bsDDovozZNH, "Declarant_Address_streetAndNumber");
            teDeclarant_Address_postcode.DataBindings.Add("Text", bsDDovozZNH, "Declarant_Address_postcode");
            teDeclarant_Address_city.DataBindings.Add("Text", bsDDovozZNH, "Declarant_Address_city");
            gcDeclarant_Address_country.DataBindings.Add("SelectedValue", bsDDovozZNH, "Declarant_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
            teDeclarant_ContactPerson_name.DataBindings.Add("Text", bsDDovozZNH, "Declarant_ContactPerson_name");
            teDeclarant_ContactPerson_phoneNumber.DataBindings.Add("Text", bsDDovozZNH, "Declarant_ContactPerson_phoneNumber");
            teDeclarant_ContactPerson_eMailAddress.DataBindings.Add("Text", bsDDovozZNH, "Declarant_ContactPerson_eMailAddress");
            beRepresentative_identificationNumber.DataBindings.Add("Text", bsDDovozZNH, "Representative_identificationNumber");
            gcRepresentative_status.DataBindings.Add("SelectedValue", bsDDovozZNH, "Representative_status", true, DataSourceUpdateMode.OnPropertyChanged);
            teRepresentative_ContactPerson_name.DataBindings.Add("Text", bsDDovozZNH, "Representative_ContactPerson_name");
            teRepresentative_ContactPerson_phoneNumber.DataBindings.Add("Text", bsDDovozZNH, "Representative_ContactPerson_phoneNumber");
            teRepresentative_ContactPerson_eMailAddress.DataBindings.Add("Text", bsDDovozZNH, "Representative_ContactPerson_eMailAddress");

            ddovozZNH.Guarantee = ddovozZNH.Guarantee ?? new List<PostLine.DataEF.Models.DDovozZNH.Guarantee>();
            ucGuarantee.Ciselniky = cis;
            ucGuarantee.DataContext = formDataContext;
            ucGuarantee.Items = ddovozZNH.Guarantee;

            beGoodsShipment_Exporter_name.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Exporter_name");
            teGoodsShipment_Exporter_identificationNumber.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Exporter_identificationNumber");
            teGoodsShipment_Exporter_Address_streetAndNumber.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Exporter_Address_streetAndNumber");
            teGoodsShipment_Exporter_Address_postcode.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Exporter_Address_postcode");
            teGoodsShipment_Exporter_Address_city.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Exporter_Address_city");
            gcGoodsShipment_Exporter_Address_country.DataBindings.Add("SelectedValue", bsDDovozZNH, "GoodsShipment_Exporter_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
            ceIsSingleExporterForDocument.DataBindings.Add("CheckState", bsDDovozZNH, "Metadata_IsSingleExporterForDocument", true, DataSourceUpdateMode.OnPropertyChanged, CheckState.Unchecked); // IsSingle... pro default brat nesmíme

            ddovozZNH.GoodsShipment_SupportingDocument = ddovozZNH.GoodsShipment_SupportingDocument ?? new List<PostLine.DataEF.Models.DDovozZNH.SupportingDocument>();
            ucGoodsShipment_SupportingDocument.Ciselniky = cis;
            ucGoodsShipment_SupportingDocument.Items = ddovozZNH.GoodsShipment_SupportingDocument;

            ddovozZNH.GoodsShipment_AdditionalReference = ddovozZNH.GoodsShipment_AdditionalReference ?? new List<PostLine.DataEF.Models.DDovozZNH.AdditionalReference>();
            ucGoodsShipment_AdditionalReference.Ciselniky = cis;
            ucGoodsShipment_AdditionalReference.Items = ddovozZNH.GoodsShipment_AdditionalReference;

            ddovozZNH.GoodsShipment_AdditionalInformation = ddovozZNH.GoodsShipment_AdditionalInformation ?? new List<PostLine.DataEF.Models.DDovozZNH.AdditionalInformation>();
            ucGoodsShipment_AdditionalInformation.Ciselniky = cis;
            ucGoodsShipment_AdditionalInformation.Items = ddovozZNH.GoodsShipment_AdditionalInformation;

            gcGoodsShipment_AdditionalFiscalReference_role.DataBindings.Add("SelectedValue", bsDDovozZNH, "GoodsShipment_AdditionalFiscalReference_role", true, DataSourceUpdateMode.OnPropertyChanged);
            teGoodsShipment_AdditionalFiscalReference_VATIdentificationNumber.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_AdditionalFiscalReference_VATIdentificationNumber");
            Bind.Decimal(teGoodsShipment_Consignment_grossMass, bsDDovozZNH.DataSource, "GoodsShipment_Consignment_grossMass", formDataContext, false, null);
            gcGoodsShipment_Consignment_LocationOfGoods_typeOfLocation.DataBindings.Add("SelectedValue", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_typeOfLocation", true, DataSourceUpdateMode.OnPropertyChanged);
            gcGoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification.DataBindings.Add("SelectedValue", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_qualifierOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged);
            beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_authorisationNumber");
            gcGoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber.DataBindings.Add("SelectedValue", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_CustomsOffice_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged);
            beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber");
            teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber");
            teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_Address_postcode");
            teGoodsShipment_Consignment_LocationOfGoods_Address_city.DataBindings.Add("Text", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_Address_city");
            gcGoodsShipment_Consignment_LocationOfGoods_Address_country.DataBindings.Add("SelectedValue", bsDDovozZNH, "GoodsShipment_Consignment_LocationOfGoods_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);

            ddovozZNH.GoodsShipment_Consignment_TransportDocument = ddovozZNH.GoodsShipment_Consignment_TransportDocument ?? new List<PostLine.DataEF.Models.DDovozZNH.TransportDocument>();
            ucGoodsShipment_Consignment_TransportDocument.Ciselniky = cis;
            ucGoodsShipment_Consignment_TransportDocument.Items = ddovozZNH.GoodsShipment_Consignment_TransportDocument;

            ucGoodsShipmentItem.Ciselniky = cis;
            ucGoodsShipmentItem.Items = ddovozZNH.GoodsShipment_GoodsShipmentItem;
            ucGoodsShipmentItem.ItemNumberColumnName = "goodsItemNumber";
            ucGoodsShipmentItem_FocusedRowChanged(null, null);

            beExporter_name.DataBindings.Add("Text", bsGoodsShipmentItem, "Exporter_name");
            teExporter_identificationNumber.DataBindings.Add("Text", bsGoodsShipmentItem, "Exporter_identificationNumber");
            teExporter_Address_streetAndNumber.DataBindings.Add("Text", bsGoodsShipmentItem, "Exporter_Address_streetAndNumber");
            teExporter_Address_postcode.DataBindings.Add("Text", bsGoodsShipmentItem, "Exporter_Address_postcode");
            teExporter_Address_city.DataBindings.Add("Text", bsGoodsShipmentItem, "Exporter_Address_city");
            gcExporter_Address_country.DataBindings.Add("SelectedValue", bsGoodsShipmentItem, "Exporter_Address_country", true, DataSourceUpdateMode.OnPropertyChanged);
            meCommodity_descriptionOfGoods.DataBindings.Add("Text", bsGoodsShipmentItem, "Commodity_descriptionOfGoods");
            beCommodity_CommodityCode_harmonizedSystemSubheadingCode.DataBindings.Add("Text", bsGoodsShipmentItem, "Commodity_CommodityCode_harmonizedSystemSubheadingCode");
            teCommodity_CommodityCode_VATRateAdditionalCode.DataBindings.Add("Text", bsGoodsShipmentItem, "Commodity_CommodityCode_VATRateAdditionalCode");
            gcIntrinsicValue_currency.DataBindings.Add("SelectedValue", bsGoodsShipmentItem, "IntrinsicValue_currency", true, DataSourceUpdateMode.OnPropertyChanged);
            gcTransportAndInsuranceCostToTheDestination_currency.DataBindings.Add("SelectedValue", bsGoodsShipmentItem, "TransportAndInsuranceCostToTheDestination_currency", true, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
