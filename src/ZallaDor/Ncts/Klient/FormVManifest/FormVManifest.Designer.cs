using ZallaDor.Ncts.Klient.Frm;
using ZallaDor.PostLine.DataEF.Models.VManifest;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVManifest
{
    public partial class FormVManifest
    {
        private void BindCombos()
        {
            this.gcCustomsOfficeOfExitActual_referenceNumber.DropDownWidth = 300;
            this.gcCustomsOfficeOfExitActual_referenceNumber.AddColumn("CELU_EXP", 50, "Číslo CÚ");
            this.gcCustomsOfficeOfExitActual_referenceNumber.AddColumn("POPIS", 150, "Název CÚ");
            this.gcCustomsOfficeOfExitActual_referenceNumber.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_celu_exp"], new[] { "POPIS", "CELU_EXP" });
            this.gcCustomsOfficeOfExitActual_referenceNumber.DisplayMember = "CELU_EXP";
            this.gcCustomsOfficeOfExitActual_referenceNumber.ValueMember = "CELU_EXP";
            this.gcCustomsOfficeOfExitActual_referenceNumber.Properties.MaxLength = 8;

            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DropDownWidth = 238;
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.AddColumn("DRUDO_V", 50, "Kód");
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.AddColumn("POPIS", 150, "Popis");
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_drudo_v"], new[] { "POPIS", "DRUDO_V" });
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DisplayMember = "DRUDO_V";
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.ValueMember = "DRUDO_V";
            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.Properties.MaxLength = 1;

            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.DropDownWidth = 238;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.AddColumn("TYPIDEAD_V", 50, "Kód");
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.AddColumn("POPIS", 150, "Popis");
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_typidead_v"], new[] { "POPIS", "TYPIDEAD_V" });
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.DisplayMember = "TYPIDEAD_V";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.ValueMember = "TYPIDEAD_V";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.Properties.MaxLength = 2;

            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DropDownWidth = 238;
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.AddColumn("STATPRIS", 50, "Kód");
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.AddColumn("POPIS", 150, "Popis");
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_statpris"], new[] { "POPIS", "STATPRIS" });
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DisplayMember = "STATPRIS";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.ValueMember = "STATPRIS";
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.Properties.MaxLength = 2;

            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.DropDownWidth = 500;
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.AddColumn("HS6", 50, "Kód");
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.AddColumn("POPIS", 150, "Popis");
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_HS6"], new[] { "POPIS", "HS6" });
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.DisplayMember = "HS6";
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.ValueMember = "HS6";
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.Properties.MaxLength = 6;

            this.gcTransportDocumentData_typeOfPackages.DropDownWidth = 300;
            this.gcTransportDocumentData_typeOfPackages.AddColumn("BALENI", 50, "Kód");
            this.gcTransportDocumentData_typeOfPackages.AddColumn("POPIS", 150, "Popis");
            this.gcTransportDocumentData_typeOfPackages.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["baleni"], new[] { "POPIS", "BALENI" });
            this.gcTransportDocumentData_typeOfPackages.DisplayMember = "BALENI";
            this.gcTransportDocumentData_typeOfPackages.ValueMember = "BALENI";
            this.gcTransportDocumentData_typeOfPackages.Properties.MaxLength = 2;

            this.gcExportOperation_departureAirportCode.DropDownWidth = 300;
            this.gcExportOperation_departureAirportCode.AddColumn("LETISTE", 50, "Kód");
            this.gcExportOperation_departureAirportCode.AddColumn("POPIS", 150, "Popis");
            this.gcExportOperation_departureAirportCode.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_letiste"], new[] { "POPIS", "LETISTE" });
            this.gcExportOperation_departureAirportCode.DisplayMember = "LETISTE";
            this.gcExportOperation_departureAirportCode.ValueMember = "LETISTE";
            this.gcExportOperation_departureAirportCode.Properties.MaxLength = 3;

            this.gcExportOperation_destinationAirportCode.DropDownWidth = 300;
            this.gcExportOperation_destinationAirportCode.AddColumn("LETISTE", 50, "Kód");
            this.gcExportOperation_destinationAirportCode.AddColumn("POPIS", 150, "Popis");
            this.gcExportOperation_destinationAirportCode.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_letiste"], new[] { "POPIS", "LETISTE" });
            this.gcExportOperation_destinationAirportCode.DisplayMember = "LETISTE";
            this.gcExportOperation_destinationAirportCode.ValueMember = "LETISTE";
            this.gcExportOperation_destinationAirportCode.Properties.MaxLength = 3;

            this.gcTransportDocumentData_departureAirportCode.DropDownWidth = 300;
            this.gcTransportDocumentData_departureAirportCode.AddColumn("LETISTE", 50, "Kód");
            this.gcTransportDocumentData_departureAirportCode.AddColumn("POPIS", 150, "Popis");
            this.gcTransportDocumentData_departureAirportCode.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_letiste"], new[] { "POPIS", "LETISTE" });
            this.gcTransportDocumentData_departureAirportCode.DisplayMember = "LETISTE";
            this.gcTransportDocumentData_departureAirportCode.ValueMember = "LETISTE";
            this.gcTransportDocumentData_departureAirportCode.Properties.MaxLength = 3;

            this.gcTransportDocumentData_destinationAirportCode.DropDownWidth = 300;
            this.gcTransportDocumentData_destinationAirportCode.AddColumn("LETISTE", 50, "Kód");
            this.gcTransportDocumentData_destinationAirportCode.AddColumn("POPIS", 150, "Popis");
            this.gcTransportDocumentData_destinationAirportCode.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_letiste"], new[] { "POPIS", "LETISTE" });
            this.gcTransportDocumentData_destinationAirportCode.DisplayMember = "LETISTE";
            this.gcTransportDocumentData_destinationAirportCode.ValueMember = "LETISTE";
            this.gcTransportDocumentData_destinationAirportCode.Properties.MaxLength = 3;

            this.gccustomsStatus.DropDownWidth = 500;
            this.gccustomsStatus.AddColumn("STATPMAN", 50, "Kód");
            this.gccustomsStatus.AddColumn("POPIS", 450, "Popis");
            this.gccustomsStatus.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_statpman"], new[] { "POPIS", "STATPMAN" });
            this.gccustomsStatus.DisplayMember = "STATPMAN";
            this.gccustomsStatus.ValueMember = "STATPMAN";
            this.gccustomsStatus.Properties.MaxLength = 2;

            this.gcConsignor_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
            this.gcConsignor_Address_country.AddColumn("POPIS", 150, "Popis");
            this.gcConsignor_Address_country.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_ZEMADR2_V"], new[] { "POPIS", "ZEMADR2_V" });
            this.gcConsignor_Address_country.DisplayMember = "ZEMADR2_V";
            this.gcConsignor_Address_country.ValueMember = "ZEMADR2_V";
            this.gcConsignor_Address_country.Properties.MaxLength = 2;

            this.gcConsignee_Address_country.AddColumn("ZEMADR2_V", 50, "Kód");
            this.gcConsignee_Address_country.AddColumn("POPIS", 150, "Popis");
            this.gcConsignee_Address_country.DataSource = Ciselniky.CreateOptional(
                this.cis.Tables["cs_ZEMADR2_V"], new[] { "POPIS", "ZEMADR2_V" });
            this.gcConsignee_Address_country.DisplayMember = "ZEMADR2_V";
            this.gcConsignee_Address_country.ValueMember = "ZEMADR2_V";
            this.gcConsignee_Address_country.Properties.MaxLength = 2;
        }
        private void BindData()
        {
            this.teMetadata_Nazev.DataBindings.Add("Text", this.bsManifest, "Metadata_Nazev");
            this.beMetadata_IdSubjektu.DataBindings.Add("Text", this.bsManifest, "Metadata_IdSubjektu");
            this.teMetadata_Poznamka.DataBindings.Add("Text", this.bsManifest, "Metadata_Poznamka");
            this.teExportOperation_manifestReferenceNumber.DataBindings.Add("Text", this.bsManifest, "ExportOperation_manifestReferenceNumber");
            this.deExportOperation_presentationOfTheGoodsDateAndTime.DataBindings.Add("EditValue", this.bsManifest, "ExportOperation_presentationOfTheGoodsDateAndTime", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.teExportOperation_totalNumberOfPackages.DataBindings.Add("Text", this.bsManifest, "ExportOperation_totalNumberOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, null);

            this.gcExportOperation_departureAirportCode.DataBindings.Add("SelectedValue", this.bsManifest, "ExportOperation_departureAirportCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.gcExportOperation_destinationAirportCode.DataBindings.Add("SelectedValue", this.bsManifest, "ExportOperation_destinationAirportCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.gcCustomsOfficeOfExitActual_referenceNumber.DataBindings.Add("SelectedValue", this.bsManifest, "CustomsOfficeOfExitActual_referenceNumber", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.beExitCarrier_identificationNumber.DataBindings.Add("EditValue", this.bsManifest, "ExitCarrier_identificationNumber");
            this.teExitCarrier_ContactPerson_name.DataBindings.Add("Text", this.bsManifest, "ExitCarrier_ContactPerson_name");
            this.teExitCarrier_ContactPerson_phoneNumber.DataBindings.Add("Text", this.bsManifest, "ExitCarrier_ContactPerson_phoneNumber");
            this.teExitCarrier_ContactPerson_eMailAddress.DataBindings.Add("Text", this.bsManifest, "ExitCarrier_ContactPerson_eMailAddress");
            this.uclayoverAirports.Ciselniky = this.cis;
            if (this.vmanifest.LayoverAirports == null)
                this.vmanifest.LayoverAirports = new System.Collections.Generic.List<LayoverAirports>();
            this.uclayoverAirports.LayoverAirports = this.vmanifest.LayoverAirports;

            this.gcGoodsShipment_Consignment_modeOfTransportAtTheBorder.DataBindings.Add("SelectedValue", this.bsManifest, "GoodsShipment_Consignment_modeOfTransportAtTheBorder", true, DataSourceUpdateMode.OnPropertyChanged, null);
            Bind.Decimal(this.teGoodsShipment_Consignment_grossMass, this.bsManifest.DataSource, "GoodsShipment_Consignment_grossMass", this.dc);
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification.DataBindings.Add(
                "SelectedValue", this.bsManifest, "GoodsShipment_Consignment_ActiveBorderTransportMeans_typeOfIdentification", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.DataBindings.Add("Text", this.bsManifest, "GoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber");
            this.gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality.DataBindings.Add(
                "SelectedValue", this.bsManifest, "GoodsShipment_Consignment_ActiveBorderTransportMeans_nationality", true, DataSourceUpdateMode.OnPropertyChanged, null);

            this.gridManifestItem.DataSource = vmanifest.ManifestItem;
            this.gvManifestItem_FocusedRowChanged(null, null);

            this.teTransportDocumentData_transportDocumentReference.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_transportDocumentReference");
            this.meTransportDocumentData_shippingMarks.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_shippingMarks");
            this.gcTransportDocumentData_typeOfPackages.DataBindings.Add("SelectedValue", this.bsManifestItem, "TransportDocumentData_typeOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.teTransportDocumentData_numberOfPackages.DataBindings.Add("EditValue", this.bsManifestItem, "TransportDocumentData_numberOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, "");
            Bind.Decimal(this.teTransportDocumentData_grossMass, this.bsManifestItem, "TransportDocumentData_grossMass");
            this.gcTransportDocumentData_harmonizedSystemSubHeadingCode.DataBindings.Add("SelectedValue", this.bsManifestItem, "TransportDocumentData_harmonizedSystemSubHeadingCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.gcTransportDocumentData_departureAirportCode.DataBindings.Add("SelectedValue", this.bsManifestItem, "TransportDocumentData_departureAirportCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.gcTransportDocumentData_destinationAirportCode.DataBindings.Add("SelectedValue", this.bsManifestItem, "TransportDocumentData_destinationAirportCode", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.meTransportDocumentData_descriptionOfGoods.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_descriptionOfGoods");
            this.beConsignor_identificationNumber.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignor_identificationNumber");
            this.teConsignor_name.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignor_name");
            this.teConsignor_Address_streetAndNumber.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignor_Address_streetAndNumber");
            this.teConsignor_Address_city.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignor_Address_city");
            this.teConsignor_Address_postcode.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignor_Address_postcode");
            this.gcConsignor_Address_country.DataBindings.Add("SelectedValue", this.bsManifestItem, "TransportDocumentData_Consignor_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.beConsignee_identificationNumber.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignee_identificationNumber");
            this.teConsignee_name.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignee_name");
            this.teConsignee_Address_streetAndNumber.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignee_Address_streetAndNumber");
            this.teConsignee_Address_city.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignee_Address_city");
            this.teConsignee_Address_postcode.DataBindings.Add("Text", this.bsManifestItem, "TransportDocumentData_Consignee_Address_postcode");
            this.gcConsignee_Address_country.DataBindings.Add("SelectedValue", this.bsManifestItem, "TransportDocumentData_Consignee_Address_country", true, DataSourceUpdateMode.OnPropertyChanged, null);

            this.teMRN.DataBindings.Add("Text", this.bsCustomsData, "MRN");
            this.teLRN_ETD.DataBindings.Add("Text", this.bsCustomsData, "LRN_ETD");
            this.cefinalOrPartialShipmentFlag.DataBindings.Add("EditValue", this.bsCustomsData, "finalOrPartialShipmentFlag", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.tenumberOfPackages.DataBindings.Add("EditValue", this.bsCustomsData, "numberOfPackages", true, DataSourceUpdateMode.OnPropertyChanged, "");
            Bind.Decimal(this.tegrossMass, this.bsCustomsData.DataSource, "grossMass", this.dc);
            this.tedeclarationGoodsItemNumber.DataBindings.Add("EditValue", this.bsCustomsData, "declarationGoodsItemNumber", true, DataSourceUpdateMode.OnPropertyChanged, "");
            this.teauxiliaryEvidenceNumber.DataBindings.Add("Text", this.bsCustomsData, "auxiliaryEvidenceNumber");
            this.gccustomsStatus.DataBindings.Add("SelectedValue", this.bsCustomsData, "customsStatus", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.ceMRN_LRN_NoWriteOff.DataBindings.Add("EditValue", this.bsCustomsData, "MRN_LRN_NoWriteOff", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.cepar245.DataBindings.Add("EditValue", this.bsCustomsData, "par245", true, DataSourceUpdateMode.OnPropertyChanged, null);
            this.menoWriteOffReason.DataBindings.Add("Text", this.bsCustomsData, "noWriteOffReason");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
