using System;
using DevExpress.XtraEditors.Repository;
using ZallaDor.PostLine.DataEF.Models;
using ZallaDor.Ncts.Klient.Frm;

namespace ZallaDor.Ncts.Klient.FormDDovozCP
{
    public partial class FormDDovozCP
    {
        private void BindDecimalData()
        {
            Bind.Decimal(teDV1_P11bER, bsDDovozCP.DataSource, "DV1_P11b", formDataContext);
        }

        private void GoodsShipment_BindDecimalData()
        {
            Bind.Decimal(tetotalAmountInvoiced, bsGoodsShipment.DataSource, "totalAmountInvoiced", formDataContext, isPrice: true, cis: cis);
            Bind.Decimal(teexchangeRate, bsGoodsShipment.DataSource, "exchangeRate", formDataContext);
            Bind.Decimal(teConsignment_grossMass, bsGoodsShipment.DataSource, "Consignment_grossMass", formDataContext);
        }

        private void GoodsShipmentItem_BindDecimalData()
        {
            Bind.Decimal(teGSI_statisticalValue, bsGoodsShipmentItem.DataSource, "statisticalValue", formDataContext, isPrice: true, cis: cis);
            Bind.Decimal(teGSI_postalValueAmount, bsGoodsShipmentItem.DataSource, "postalValueAmount", formDataContext, isPrice: true, cis: cis);
            Bind.Decimal(teGSI_CustomsValuation_postalChargesAmount, bsGoodsShipmentItem.DataSource, "CustomsValuation_postalChargesAmount", formDataContext, isPrice: true, cis: cis);
            Bind.Decimal(teGSI_Commodity_AdditionalQuotaMU_quantity, bsGoodsShipmentItem.DataSource, "Commodity_AdditionalQuotaMU_quantity", formDataContext);            
            Bind.Decimal(teGSI_Commodity_InvoiceLine_itemAmountInvoiced, bsGoodsShipmentItem.DataSource, "Commodity_InvoiceLine_itemAmountInvoiced", formDataContext, isPrice: true, cis: cis);
            Bind.Decimal(teGSI_Commodity_GoodsMeasure_grossMass, bsGoodsShipmentItem.DataSource, "Commodity_GoodsMeasure_grossMass", formDataContext);
            Bind.Decimal(teGSI_Commodity_GoodsMeasure_netMass, bsGoodsShipmentItem.DataSource, "Commodity_GoodsMeasure_netMass", formDataContext);
            Bind.Decimal(teGSI_Commodity_GoodsMeasure_supplementaryUnits, bsGoodsShipmentItem.DataSource, "Commodity_GoodsMeasure_supplementaryUnits", formDataContext);
            Bind.Decimal(teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount, bsGoodsShipmentItem.DataSource, "Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount", formDataContext);

            Bind.Decimal(teGSI_Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount, bsGoodsShipmentItem.DataSource, "Commodity_GoodsMeasure_WarehouseMeasurementUnit_amount", formDataContext);

            // Odvedené clá, dane, poplatky a iné platby
            Bind.Decimal(teDV1_P11a, bsGoodsShipmentItem.DataSource, "DV1_P11a", formDataContext);
            Bind.Decimal(teDV1_P11b, bsGoodsShipmentItem.DataSource, "DV1_P11b", formDataContext);
            Bind.Decimal(teDV1_P12, bsGoodsShipmentItem.DataSource, "DV1_P12", formDataContext);
            Bind.Decimal(teDV1_P13a, bsGoodsShipmentItem.DataSource, "DV1_P13a", formDataContext);
            Bind.Decimal(teDV1_P13b, bsGoodsShipmentItem.DataSource, "DV1_P13b", formDataContext);
            Bind.Decimal(teDV1_P13c, bsGoodsShipmentItem.DataSource, "DV1_P13c", formDataContext);
            Bind.Decimal(teDV1_P14a, bsGoodsShipmentItem.DataSource, "DV1_P14a", formDataContext);
            Bind.Decimal(teDV1_P14b, bsGoodsShipmentItem.DataSource, "DV1_P14b", formDataContext);
            Bind.Decimal(teDV1_P14c, bsGoodsShipmentItem.DataSource, "DV1_P14c", formDataContext);
            Bind.Decimal(teDV1_P14d, bsGoodsShipmentItem.DataSource, "DV1_P14d", formDataContext);
            Bind.Decimal(teDV1_P15, bsGoodsShipmentItem.DataSource, "DV1_P15", formDataContext);
            Bind.Decimal(teDV1_P16, bsGoodsShipmentItem.DataSource, "DV1_P16", formDataContext);
            Bind.Decimal(teDV1_P17a, bsGoodsShipmentItem.DataSource, "DV1_P17a", formDataContext);
            Bind.Decimal(teDV1_P17b, bsGoodsShipmentItem.DataSource, "DV1_P17b", formDataContext);
            Bind.Decimal(teDV1_P17c, bsGoodsShipmentItem.DataSource, "DV1_P17c", formDataContext);
            Bind.Decimal(teDV1_P18, bsGoodsShipmentItem.DataSource, "DV1_P18", formDataContext);
            Bind.Decimal(teDV1_P19, bsGoodsShipmentItem.DataSource, "DV1_P19", formDataContext);
            Bind.Decimal(teDV1_P20, bsGoodsShipmentItem.DataSource, "DV1_P20", formDataContext);
            Bind.Decimal(teDV1_P21, bsGoodsShipmentItem.DataSource, "DV1_P21", formDataContext);
            Bind.Decimal(teDV1_P22, bsGoodsShipmentItem.DataSource, "DV1_P22", formDataContext);
            Bind.Decimal(teDV1_P23, bsGoodsShipmentItem.DataSource, "DV1_P23", formDataContext);
            Bind.Decimal(teDV1_P24, bsGoodsShipmentItem.DataSource, "DV1_P24", formDataContext);

        }
    }
}
