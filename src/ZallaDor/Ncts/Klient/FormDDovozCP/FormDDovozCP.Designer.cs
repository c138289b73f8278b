namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using CommonForms;

    partial class FormDDovozCP
    {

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

        private void InitializeComponent()
        {
            InitializeComponentPart1();
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
            InitializeComponentPart8();
            InitializeComponentPart9();
            InitializeComponentPart10();
            InitializeComponentPart11();
            InitializeComponentPart12();
            InitializeComponentPart13();
            InitializeComponentPart14();
            InitializeComponentPart15();
            InitializeComponentPart16();
            InitializeComponentPart17();
            InitializeComponentPart18();
            InitializeComponentPart19();
            InitializeComponentPart20();
            InitializeComponentPart21();
            InitializeComponentPart22();
            InitializeComponentPart23();
            InitializeComponentPart24();
        }

        #region Properties
        private void SetProperties()
        {
            teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_authorisationNumber.Properties.MaxLength = 35;
            teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_additionalIdentifier.Properties.MaxLength = 8;
            teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_streetAndNumber.Properties.MaxLength = 70;
            teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_postcode.Properties.MaxLength = 17;
            teAdHocSimplifiedAuthorisation_FirstPlaceOfProcessingOrUse_Address_city.Properties.MaxLength = 35;
            teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_name.Properties.MaxLength = 70;
            teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_streetAndNumber.Properties.MaxLength = 70;
            teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_postcode.Properties.MaxLength = 17;
            teAdHocSimplifiedAuthorisation_PlaceWhereRecordsAreKept_Address_city.Properties.MaxLength = 35;


            teImporter_identificationNumber.Properties.MaxLength = 17;
            beImporter_name.Properties.MaxLength = 70;
            teImporter_Address_streetAndNumber.Properties.MaxLength = 70;
            teImporter_Address_postcode.Properties.MaxLength = 17;
            teImporter_Address_city.Properties.MaxLength = 35;

            teDeclarant_identificationNumber.Properties.MaxLength = 17;
            beDeclarant_name.Properties.MaxLength = 70;
            teDeclarant_Address_streetAndNumber.Properties.MaxLength = 70;
            teDeclarant_Address_postcode.Properties.MaxLength = 17;
            teDeclarant_Address_city.Properties.MaxLength = 35;
            teDeclarant_ContactPerson_name.Properties.MaxLength = 70;
            teDeclarant_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teDeclarant_ContactPerson_eMailAddress.Properties.MaxLength = 256;

            beRepresentative_identificationNumber.Properties.MaxLength = 17;
            teRepresentative_ContactPerson_name.Properties.MaxLength = 70;
            teRepresentative_ContactPerson_phoneNumber.Properties.MaxLength = 35;
            teRepresentative_ContactPerson_eMailAddress.Properties.MaxLength = 256;



            teGoodsShipment_Buyer_identificationNumber.Properties.MaxLength = 17;
            beGoodsShipment_Buyer_name.Properties.MaxLength = 70;
            teGoodsShipment_Buyer_Address_streetAndNumber.Properties.MaxLength = 70;
            teGoodsShipment_Buyer_Address_postcode.Properties.MaxLength = 17;
            teGoodsShipment_Buyer_Address_city.Properties.MaxLength = 35;

            teGoodsShipment_Seller_identificationNumber.Properties.MaxLength = 17;
            beGoodsShipment_Seller_name.Properties.MaxLength = 70;
            teGoodsShipment_Seller_Address_streetAndNumber.Properties.MaxLength = 70;
            teGoodsShipment_Seller_Address_postcode.Properties.MaxLength = 17;
            teGoodsShipment_Seller_Address_city.Properties.MaxLength = 35;

            teGoodsShipment_Exporter_identificationNumber.Properties.MaxLength = 17;
            beGoodsShipment_Exporter_name.Properties.MaxLength = 70;
            teGoodsShipment_Exporter_Address_streetAndNumber.Properties.MaxLength = 70;
            teGoodsShipment_Exporter_Address_postcode.Properties.MaxLength = 17;
            teGoodsShipment_Exporter_Address_city.Properties.MaxLength = 35;

            // P11a
            teDV1_P11bER.Properties.Mask.EditMask = "###########0.00###";
            teDV1_P11bER.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P11bER.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            tetotalAmountInvoiced.Properties.Mask.EditMask = "###############0.00";
            tetotalAmountInvoiced.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            tetotalAmountInvoiced.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teexchangeRate.Properties.Mask.EditMask = "###########0.00###";
            teexchangeRate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teexchangeRate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teBuyer_identificationNumber.Properties.MaxLength = 17;
            beBuyer_name.Properties.MaxLength = 70;
            teBuyer_Address_streetAndNumber.Properties.MaxLength = 70;
            teBuyer_Address_postcode.Properties.MaxLength = 17;
            teBuyer_Address_city.Properties.MaxLength = 35;

            teSeller_identificationNumber.Properties.MaxLength = 17;
            beSeller_name.Properties.MaxLength = 70;
            teSeller_Address_streetAndNumber.Properties.MaxLength = 70;
            teSeller_Address_postcode.Properties.MaxLength = 17;
            teSeller_Address_city.Properties.MaxLength = 35;

            teExporter_identificationNumber.Properties.MaxLength = 17;
            beExporter_name.Properties.MaxLength = 70;
            teExporter_Address_streetAndNumber.Properties.MaxLength = 70;
            teExporter_Address_postcode.Properties.MaxLength = 17;
            teExporter_Address_city.Properties.MaxLength = 35;

            // P12
            teDeliveryTerms_location.Properties.MaxLength = 35;
            meDeliveryTerms_text.Properties.MaxLength = 512;

            // P14
            teDestination_regionOfDestination.Properties.MaxLength = 35;

            // P17a
            teWarehouse_identifier.Properties.MaxLength = 35;

            // P18
            teConsignment_grossMass.Properties.Mask.EditMask = "###############0.00####";
            teConsignment_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teConsignment_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teConsignment_referenceNumberUCR.Properties.MaxLength = 35;
            beConsignment_LocationOfGoods_authorisationNumber.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_additionalIdentifier.Properties.MaxLength = 8;
            teConsignment_LocationOfGoods_GNSS_latitude.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_GNSS_longitude.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_EconomicOperator_identificationNumber.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_Address_streetAndNumber.Properties.MaxLength = 70;
            teConsignment_LocationOfGoods_Address_postcode.Properties.MaxLength = 17;
            teConsignment_LocationOfGoods_Address_city.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_PostcodeAddress_houseNumber.Properties.MaxLength = 35;
            teConsignment_LocationOfGoods_PostcodeAddress_postcode.Properties.MaxLength = 17;

            // P19 Buyer

            teGSI_Buyer_identificationNumber.Properties.MaxLength = 17;
            beGSI_Buyer_name.Properties.MaxLength = 70;
            teGSI_Buyer_Address_streetAndNumber.Properties.MaxLength = 70;
            teGSI_Buyer_Address_postcode.Properties.MaxLength = 17;
            teGSI_Buyer_Address_city.Properties.MaxLength = 35;

            // P19 Seller

            teGSI_Seller_identificationNumber.Properties.MaxLength = 17;
            beGSI_Seller_name.Properties.MaxLength = 70;
            teGSI_Seller_Address_streetAndNumber.Properties.MaxLength = 70;
            teGSI_Seller_Address_postcode.Properties.MaxLength = 17;
            teGSI_Seller_Address_city.Properties.MaxLength = 35;

            // P19 GSI_Exporter

            teGSI_Exporter_identificationNumber.Properties.MaxLength = 17;
            beGSI_Exporter_name.Properties.MaxLength = 70;
            teGSI_Exporter_Address_streetAndNumber.Properties.MaxLength = 70;
            teGSI_Exporter_Address_postcode.Properties.MaxLength = 17;
            teGSI_Exporter_Address_city.Properties.MaxLength = 35;

            //P19 GSI_Origin
            teGSI_Origin_countryOfPreferentialOrigin.Properties.MaxLength = 4;

            // P19 GSI_Destination

            teGSI_Destination_regionOfDestination.Properties.MaxLength = 35;

            // P19 GSI_Commodity

            meGSI_Commodity_descriptionOfGoods.Properties.MaxLength = 1024;
            teCommodity_quotaOrderNumber.Properties.MaxLength = 6;


            teGSI_Commodity_AdditionalQuotaMU_quantity.Properties.Mask.EditMask = "############0.00#";
            teGSI_Commodity_AdditionalQuotaMU_quantity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGSI_Commodity_AdditionalQuotaMU_quantity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teGSI_Commodity_GoodsMeasure_grossMass.Properties.Mask.EditMask = "###############0.00####";
            teGSI_Commodity_GoodsMeasure_grossMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGSI_Commodity_GoodsMeasure_grossMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teGSI_Commodity_GoodsMeasure_netMass.Properties.Mask.EditMask = "###############0.00####";
            teGSI_Commodity_GoodsMeasure_netMass.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGSI_Commodity_GoodsMeasure_netMass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teGSI_Commodity_GoodsMeasure_supplementaryUnits.Properties.Mask.EditMask = "#####################0.00####";
            teGSI_Commodity_GoodsMeasure_supplementaryUnits.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGSI_Commodity_GoodsMeasure_supplementaryUnits.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount.Properties.Mask.EditMask = "###############0.00";
            teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Properties.Mask.EditMask = "###############0.00";
            teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGSI_Commodity_InvoiceLine_itemAmountInvoiced.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;

            teGSI_CustomsValuation_postalChargesAmount.Properties.Mask.EditMask = "###############0.00";
            teGSI_CustomsValuation_postalChargesAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teGSI_CustomsValuation_postalChargesAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;


            teGSI_ValuationAdjustment_valuationIndicators.Properties.MaxLength = 4;

            teDV1_P11a.Properties.Mask.EditMask = "#####################0.00####";
            teDV1_P11a.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P11a.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P11a.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P11b.Properties.Mask.EditMask = "###############0.00";
            teDV1_P11b.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P11b.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P11b.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P12.Properties.Mask.EditMask = "###############0.00";
            teDV1_P12.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P12.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P12.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;



            teDV1_P13a.Properties.Mask.EditMask = "###############0.00";
            teDV1_P13a.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P13a.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P13a.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P13b.Properties.Mask.EditMask = "###############0.00";
            teDV1_P13b.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P13b.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P13b.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P13c.Properties.Mask.EditMask = "###############0.00";
            teDV1_P13c.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P13c.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P13c.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P14a.Properties.Mask.EditMask = "###############0.00";
            teDV1_P14a.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P14a.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P14a.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P14b.Properties.Mask.EditMask = "###############0.00";
            teDV1_P14b.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P14b.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P14b.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P14c.Properties.Mask.EditMask = "###############0.00";
            teDV1_P14c.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P14c.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P14c.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P14d.Properties.Mask.EditMask = "###############0.00";
            teDV1_P14d.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P14d.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P14d.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P15.Properties.Mask.EditMask = "###############0.00";
            teDV1_P15.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P15.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P15.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P16.Properties.Mask.EditMask = "###############0.00";
            teDV1_P16.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P16.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P16.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P17a.Properties.Mask.EditMask = "###############0.00";
            teDV1_P17a.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P17a.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P17a.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P17b.Properties.Mask.EditMask = "###############0.00";
            teDV1_P17b.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P17b.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P17b.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P17c.Properties.Mask.EditMask = "###############0.00";
            teDV1_P17c.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P17c.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P17c.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P18.Properties.Mask.EditMask = "###############0.00";
            teDV1_P18.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P18.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P18.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P19.Properties.Mask.EditMask = "###############0.00";
            teDV1_P19.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P19.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P19.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P20.Properties.Mask.EditMask = "###############0.00";
            teDV1_P20.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P20.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P20.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P21.Properties.Mask.EditMask = "###############0.00";
            teDV1_P21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P21.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P21.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P22.Properties.Mask.EditMask = "###############0.00";
            teDV1_P22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P22.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P22.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P23.Properties.Mask.EditMask = "###############0.00";
            teDV1_P23.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P23.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P23.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;

            teDV1_P24.Properties.Mask.EditMask = "###############0.00";
            teDV1_P24.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            teDV1_P24.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            teDV1_P24.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;


        }
        #endregion
    }
}
