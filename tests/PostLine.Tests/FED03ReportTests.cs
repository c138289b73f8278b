using Xunit;

namespace PostLine.Tests
{
    /// <summary>
    /// FED03: the transport-cost page appended after the TDD when a transport amount is set holds the
    /// transit's MRN and transport values.
    /// </summary>
    public class FED03ReportTests
    {
        [Fact]
        public void FED03Report_PrintsTransportOfIssuedTransit()
        {
            var t = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(null);
            t.H01 = "26CZ5100000000FD1";
            t.DopravaCastka = 1234.5m;
            t.DopravaMena = "EUR";
            string text = ReportPdf.Text("FED03", pdf => new ZallaDor.Reports.FED03Report(t).PrintPDF(pdf));
            Assert.Contains("26CZ5100000000FD1", text);
            Assert.Contains("1234", text);
            Assert.Contains("EUR", text);
        }

        [Fact]
        public void FED03Report_v2_PrintsTransportOfTransitV2()
        {
            var t = new ZallaDor.PostLine.DataEF.Models.TcpV.TcpV
            {
                TransitOperation_MRN = "26CZ5100000000FD2",
                Metadata_DopravaCastka = 980m,
                Metadata_DopravaDestinace = "NO",
            };
            string text = ReportPdf.Text("FED03_v2", pdf => new ZallaDor.Reports.FED03Report_v2(t).PrintPDF(pdf));
            Assert.Contains("26CZ5100000000FD2", text);
            Assert.Contains("980", text);
        }
    }
}
