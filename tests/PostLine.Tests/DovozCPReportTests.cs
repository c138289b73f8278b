using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace PostLine.Tests
{
    /// <summary>
    /// 078 DovozCP reports: the customs assessment the server prints to PDF (Zpr_vaE_REL_FIM_CZ429C.TiskCelniVymer)
    /// and the VAT calculation the JSD model and the item export run (DDovozCPReportVypocty.CalculateDPH).
    /// </summary>
    public class DovozCPReportTests
    {
        [Fact]
        public void DDovozCPCelniVymerReport_PrintsTheAssessment()
        {
            var dovoz = new DDovozCP
            {
                ImportOperation_MRN = "26CZ51000000CP771",
                CustomsOfficeOfImport_referenceNumber = "CZ510201",
                Importer_name = "Kávovary Zlín s.r.o.",
                Importer_Address_postcode = "76001",
                Importer_Address_city = "Zlín",
                Declarant_name = "Celní služby Morava",
            };
            string text = ReportPdf.Text("CPCelniVymer", new DovozCPReport.DDovozCPCelniVymerReport(dovoz).PrintPDF);
            foreach (var value in new[] { "26CZ51000000CP771", "CZ510201", "Kávovary Zlín s.r.o.", "76001 Zlín", "Celní služby Morava" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void CalculateDPH_AddsVatOnValueTransportAndDuty_OnceOnly()
        {
            var clo = new DutiesAndTaxes { taxType = "A00", payableTaxAmount = 50m };
            var item = new GoodsShipmentItem
            {
                Prices_CustomsValue = 1000m,
                Prices_TransportCostsWithinCR = 100m,
                Commodity_CalculationOfTaxes_DutiesAndTaxes = new List<DutiesAndTaxes> { clo },
            };
            var dovoz = new DDovozCP { GoodsShipment = new List<GoodsShipment> { new GoodsShipment { GoodsShipmentItem = new List<GoodsShipmentItem> { item } } } };

            DovozCPReport.DDovozCPReportVypocty.CalculateDPH(dovoz);
            DovozCPReport.DDovozCPReportVypocty.CalculateDPH(dovoz);

            var b00 = Assert.Single(item.Commodity_CalculationOfTaxes_DutiesAndTaxes, d => d.taxType == "B00");
            Assert.Equal(1150m, b00.TaxBase.Single().amount);
            Assert.Equal(241.5m, b00.payableTaxAmount);
        }
    }
}

namespace PostLine.Tests
{
    /// <summary>Guarded until 078 DDovozCPJSDReport.cs and Models/DDovozCPJSDReportModel.cs leave the left-out list.</summary>
    public class DovozCPJSDReportTests
    {
        [Fact]
        public void DDovozCPJSDReport_PrintsTheDeclaration()
        {
            var dovoz = new DDovozCP
            {
                ImportOperation_MRN = "26CZ51000000CP772",
                Importer_name = "Kávovary Zlín s.r.o.",
                GoodsShipment = new List<GoodsShipment> { new GoodsShipment { GoodsShipmentItem = new List<GoodsShipmentItem>
                {
                    new GoodsShipmentItem { goodsItemNumber = 1, Commodity_descriptionOfGoods = "Kávovar espresso" },
                    new GoodsShipmentItem { goodsItemNumber = 2, Commodity_descriptionOfGoods = "Mlýnek na kávu" },
                } } },
            };
            var report = new DovozCPReport.DDovozCPJSDReport(dovoz);
            string text = ReportPdf.Text("CPJSD", report.PrintPDF);
            Assert.Contains("26CZ51000000CP772", text);
            Assert.Contains("Kávovary Zlín s.r.o.", text);
            Assert.Contains("Kávovar espresso", text);
            string detail = ReportPdf.Text("CPJSDDetail", new DovozCPReport.DDovozCPJSDDetailReport(report.Model).PrintPDF);
            Assert.Contains("Mlýnek na kávu", detail);
        }
    }
}
