/*
 * Prints customs reports for stored import declarations and checks their text. Uložená stores a
 * declaration through Queries.DocAdd and reads it back as the module does, and the report models
 * are built from that copy. ReportPdf.Text then extracts the printed PDF's text for the asserts. A
 * separate test checks the VAT line that CalculateDPH adds to an item.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace PostLine.Tests
{
    /// <summary>
    /// 078 DovozCP reports: the v2 import module's customs assessment (ModulDovozCP_v2Controller.OnCelniVymer) and JSD
    /// (TiskJSD), behind their licence checks, over the stored declaration read as the module reads it; the VAT
    /// calculation the JSD model and the item export run (DDovozCPReportVypocty.CalculateDPH).
    /// </summary>
    public class DovozCPReportTests
    {
        /// <summary>A declaration stored as the v2 editor stores it, read back as the module's print actions read it.</summary>
        internal static DDovozCP Uložená(InProcessServer s, DDovozCP dovoz)
        {
            // Set before the store, so any code that reads the shared DatabaseRef finds the test
            // database.
            ZallaDor.Ncts.Klient.DatabaseRef.db = new ZallaDor.Ncts.Klient.MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            // The name is unique per call, and the owner below is the given server's logged-in
            // user, so the stored document belongs to that connection.
            dovoz.Metadata_Nazev = "Tisk " + System.Guid.NewGuid().ToString("N").Substring(0, 8);
            dovoz.Metadata_Aktivni = true;
            dovoz.Metadata_VlastnikId = s.Connection.Uživatel.Id;
            dovoz.Metadata_Vytvoreno = dovoz.Metadata_NaposledyUpraveno = System.DateTime.Now;
            ZallaDor.PostLine.DataEF.Queries.DocAdd(dovoz, ZallaDor.Ncts.Klient.TypDokladu.DDovozCP);
            // Returns the copy read from the database rather than the object passed in, so the
            // reports see only what was stored.
            return ZallaDor.PostLine.DataEF.Queries.DDovozCPGet(dovoz.UUID, null, true, false, "GetDDovozCPDocument");
        }

        [Fact]
        public void DDovozCPCelniVymerReport_PrintsTheAssessmentOfTheStoredDeclaration()
        {
            using (var s = new InProcessServer())
            {
                var model = new DovozCPReport.Models.DDovozCPCelniVymerReportModel(Uložená(s, new DDovozCP
                {
                    ImportOperation_MRN = "26CZ51000000CP771",
                    CustomsOfficeOfImport_referenceNumber = "CZ510201",
                    Importer_name = "Kávovary Zlín s.r.o.",
                    Importer_Address_postcode = "76001",
                    Importer_Address_city = "Zlín",
                    Declarant_name = "Celní služby Morava",
                }));
                // The postcode and city are expected on one printed line, joined by a space.
                string text = ReportPdf.Text("CPCelniVymer", new DovozCPReport.DDovozCPCelniVymerReport(model).PrintPDF);
                foreach (var value in new[] { "26CZ51000000CP771", "CZ510201", "Kávovary Zlín s.r.o.", "76001 Zlín", "Celní služby Morava" })
                    Assert.Contains(value, text);
            }
        }

        [Fact]
        public void CalculateDPH_AddsVatOnValueTransportAndDuty_OnceOnly()
        {
            // A single A00 duty line of 50, which must count toward the VAT base.
            var clo = new DutiesAndTaxes { taxType = "A00", payableTaxAmount = 50m };
            var item = new GoodsShipmentItem
            {
                Prices_CustomsValue = 1000m,
                Prices_TransportCostsWithinCR = 100m,
                Commodity_CalculationOfTaxes_DutiesAndTaxes = new List<DutiesAndTaxes> { clo },
            };
            var dovoz = new DDovozCP { GoodsShipment = new List<GoodsShipment> { new GoodsShipment { GoodsShipmentItem = new List<GoodsShipmentItem> { item } } } };

            // Called twice: the second pass must neither add another B00 line nor include the
            // first pass's VAT in its base.
            DovozCPReport.DDovozCPReportVypocty.CalculateDPH(dovoz);
            DovozCPReport.DDovozCPReportVypocty.CalculateDPH(dovoz);

            var b00 = Assert.Single(item.Commodity_CalculationOfTaxes_DutiesAndTaxes, d => d.taxType == "B00");
            // The base is customs value 1000 + transport 100 + duty 50 = 1150, and the tax of
            // 241.5 is 21 % of it.
            Assert.Equal(1150m, b00.TaxBase.Single().amount);
            Assert.Equal(241.5m, b00.payableTaxAmount);
        }
    }
}

namespace PostLine.Tests
{
    /// <summary>
    /// Calls DovozCPReportTests.Uložená, which is internal static so that this class can store its
    /// declaration the same way.
    /// </summary>
    public class DovozCPJSDReportTests
    {
        [Fact]
        public void DDovozCPJSDReport_PrintsTheStoredDeclaration()
        {
            using (var s = new InProcessServer())
            {
                var model = DovozCPReportTests.Uložená(s, new DDovozCP
                {
                    ImportOperation_MRN = "26CZ51000000CP772",
                    Importer_name = "Kávovary Zlín s.r.o.",
                    GoodsShipment = new List<GoodsShipment> { new GoodsShipment { GoodsShipmentItem = new List<GoodsShipmentItem>
                    {
                        new GoodsShipmentItem { goodsItemNumber = 1, Commodity_descriptionOfGoods = "Kávovar espresso" },
                    } } },
                });
                // The model is built from the stored declaration with one shipment of one item, so
                // the item's description must appear in the printed JSD.
                string text = ReportPdf.Text("CPJSD", new DovozCPReport.DDovozCPJSDReport(new DovozCPReport.Models.DDovozCPJSDReportModel(model)).PrintPDF);
                Assert.Contains("26CZ51000000CP772", text);
                Assert.Contains("Kávovary Zlín s.r.o.", text);
                Assert.Contains("Kávovar espresso", text);
            }
        }
    }
}
