using ZallaDor.Ncts.Klient.Frm;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using ZallaDor.Ncts.Klient.DataTypes;
using System.Windows.Forms;

namespace ZallaDor.Ncts.Klient.FormVVyvoz
{
    partial class FormVVyvoz
    {

        private void SetProperties()
        {
            this.teExportOperation_MRN.Properties.MaxLength = 18;
            this.teMetadata_CenaCizi.Properties.Mask.EditMask = "###############0.##";
            this.teMetadata_CenaCizi.Properties.Mask.MaskType = MaskType.Numeric;
            this.teMetadata_CenaCizi.Properties.AllowNullInput = DefaultBoolean.False;
            this.teMetadata_CenaCizi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teMetadata_Cena.Properties.Mask.EditMask = "###############0.##";
            this.teMetadata_Cena.Properties.Mask.MaskType = MaskType.Numeric;
            this.teMetadata_Cena.Properties.AllowNullInput = DefaultBoolean.False;
            this.teMetadata_Cena.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teMetadata_Dopravne.Properties.Mask.EditMask = "###############0.##";
            this.teMetadata_Dopravne.Properties.Mask.MaskType = MaskType.Numeric;
            this.teMetadata_Dopravne.Properties.AllowNullInput = DefaultBoolean.False;
            this.teMetadata_Dopravne.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teExportOperation_totalAmountInvoiced.Properties.Mask.EditMask = "###############0.##";
            this.teExportOperation_totalAmountInvoiced.Properties.Mask.MaskType = MaskType.Numeric;
            this.teExportOperation_totalAmountInvoiced.Properties.AllowNullInput = DefaultBoolean.False;
            this.teExportOperation_totalAmountInvoiced.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teExporter_identificationNumber.Properties.MaxLength = 17;
            this.beExporter_name.Properties.MaxLength = 70;
            this.teExporter_Address_streetAndNumber.Properties.MaxLength = 70;
            this.teExporter_Address_postcode.Properties.MaxLength = 17;
            this.teExporter_Address_city.Properties.MaxLength = 35;
            this.teDeclarant_identificationNumber.Properties.MaxLength = 17;
            this.beDeclarant_name.Properties.MaxLength = 70;
            this.teDeclarant_Address_streetAndNumber.Properties.MaxLength = 70;
            this.teDeclarant_Address_postcode.Properties.MaxLength = 17;
            this.teDeclarant_Address_city.Properties.MaxLength = 35;
            this.teDeclarant_ContactPerson_name.Properties.MaxLength = 70;
            this.teDeclarant_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            this.teDeclarant_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.beRepresentative_identificationNumber.Properties.MaxLength = 17;
            this.teRepresentative_ContactPerson_name.Properties.MaxLength = 70;
            this.teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            this.teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.beCurrencyExchange_exchangeRate.Properties.Mask.EditMask = "###########0.#####";
            this.beCurrencyExchange_exchangeRate.Properties.Mask.MaskType = MaskType.Numeric;
            this.beCurrencyExchange_exchangeRate.Properties.AllowNullInput = DefaultBoolean.False;
            this.beCurrencyExchange_exchangeRate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teGoodsShipment_DeliveryTerms_location.Properties.MaxLength = 35;
            this.teGoodsShipment_DeliveryTerms_text.Properties.MaxLength = 512;
            this.teGoodsShipment_Warehouse_identifier.Properties.MaxLength = 35;
            this.teGoodsShipment_AdHocSimplifiedAuthorisation_limitForDispatchOfEconomicImpactRegime.Properties.MaxLength = 2;
            this.teGoodsShipment_AdHocSimplifiedAuthorisation_placeOfProcessingOrUsage.Properties.MaxLength = 100;
            this.beGoodsShipment_AdHocSimplifiedAuthorisation_Applicant_identificationNumber.Properties.MaxLength = 17;
            this.beGoodsShipment_AdHocSimplifiedAuthorisation_ProcessingManager_identificationNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_grossMass.Properties.Mask.EditMask = "##################0.######";
            this.teGoodsShipment_Consignment_grossMass.Properties.Mask.MaskType = MaskType.Numeric;
            this.teGoodsShipment_Consignment_grossMass.Properties.AllowNullInput = DefaultBoolean.False;
            this.teGoodsShipment_Consignment_grossMass.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teGoodsShipment_Consignment_referenceNumberUCR.Properties.MaxLength = 35;
            this.beGoodsShipment_Consignment_Carrier_identificationNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_Consignor_identificationNumber.Properties.MaxLength = 17;
            this.beGoodsShipment_Consignment_Consignor_name.Properties.MaxLength = 70;
            this.teGoodsShipment_Consignment_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            this.teGoodsShipment_Consignment_Consignor_Address_postcode.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_Consignor_Address_city.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_Consignee_identificationNumber.Properties.MaxLength = 17;
            this.beGoodsShipment_Consignment_Consignee_name.Properties.MaxLength = 70;
            this.teGoodsShipment_Consignment_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            this.teGoodsShipment_Consignment_Consignee_Address_postcode.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_Consignee_Address_city.Properties.MaxLength = 35;
            this.beGoodsShipment_Consignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 4;
            this.beGoodsShipment_Consignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_name.Properties.MaxLength = 70;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_LocationOfGoods_ContactPerson_eMailAddress.Properties.MaxLength = 256;
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties.MaxLength = 35;
            this.teGoodsShipment_Consignment_ActiveBorderTransportMeans_identificationNumber.Properties.CharacterCasing = CharacterCasing.Upper;
            this.teGI_statisticalValue.Properties.Mask.EditMask = "###############0.##";
            this.teGI_statisticalValue.Properties.Mask.MaskType = MaskType.Numeric;
            this.teGI_statisticalValue.Properties.AllowNullInput = DefaultBoolean.False;
            this.teGI_statisticalValue.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teGI_referenceNumberUCR.Properties.MaxLength = 35;
            this.teGI_Consignor_identificationNumber.Properties.MaxLength = 17;
            this.beGI_Consignor_name.Properties.MaxLength = 70;
            this.teGI_Consignor_Address_streetAndNumber.Properties.MaxLength = 70;
            this.teGI_Consignor_Address_postcode.Properties.MaxLength = 17;
            this.teGI_Consignor_Address_city.Properties.MaxLength = 35;
            this.teGI_Consignee_identificationNumber.Properties.MaxLength = 17;
            this.beGI_Consignee_name.Properties.MaxLength = 70;
            this.teGI_Consignee_Address_streetAndNumber.Properties.MaxLength = 70;
            this.teGI_Consignee_Address_postcode.Properties.MaxLength = 17;
            this.teGI_Consignee_Address_city.Properties.MaxLength = 35;
            this.meGI_Commodity_descriptionOfGoods.Properties.MaxLength = 512;
            this.teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode.Properties.MaxLength = 10;
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.Mask.EditMask = "##################0.######";
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.Mask.MaskType = MaskType.Numeric;
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.AllowNullInput = DefaultBoolean.False;
            this.teGI_Commodity_GoodsMeasure_grossMass.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.Mask.EditMask = "#####################0.######";
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.Mask.MaskType = MaskType.Numeric;
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.AllowNullInput = DefaultBoolean.False;
            this.teGI_Commodity_GoodsMeasure_netMass.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Properties.Mask.EditMask = "###############0.######";
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Properties.Mask.MaskType = MaskType.Numeric;
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Properties.AllowNullInput = DefaultBoolean.False;
            this.teGI_Commodity_GoodsMeasure_supplementaryUnits.Properties.Mask.UseMaskAsDisplayFormat = true;

            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.Properties.Mask.EditMask = "##########0.######";
            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.Properties.Mask.MaskType = MaskType.Numeric;
            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.Properties.AllowNullInput = DefaultBoolean.False;
            this.teGI_Commodity_GoodsMeasure_SpecialWriteOffMeasurementUnit_Quantity.Properties.Mask.UseMaskAsDisplayFormat = true;

            var view = (DevExpress.XtraGrid.Views.Base.ColumnView)this.gridGoodsItem.MainView;

            this.pcGoodItem.Enabled = view.FocusedRowHandle >= 0;
            this.btGoodsItemDel.Enabled = this.pcGoodItem.Enabled;
            this.btGoodsItemUp.Enabled = this.pcGoodItem.Enabled;
            this.btGoodsItemDown.Enabled = this.pcGoodItem.Enabled;
        }

    }
}
