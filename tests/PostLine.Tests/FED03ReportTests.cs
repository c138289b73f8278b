using Xunit;

namespace PostLine.Tests
{
    /// <summary>
    /// FED03: the transport-cost page the transit modules' TDD print appends when a transport amount is set
    /// (ModulTranzitVydanyController.TiskTDD behind its licence check) holds the stored transit's MRN and transport values.
    /// </summary>
    public class FED03ReportTests
    {
        [Fact]
        public void FED03Report_PrintsTransportOfTheStoredTransit()
        {
            using (var s = new InProcessServer())
            {
                var t = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(s.Server.Číselníky) { Nazev = "FED03" };
                t.H01 = "26CZ5100000000FD1";
                t.DopravaCastka = 1234.5m;
                t.DopravaMena = "EUR";
                t.H43 = 0;
                int id = s.Connection.VložTcpVydané(t.ToString()).Id;

                var tVydane = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(s.Server.Číselníky, s.Connection.NačtiTcpVydané(id));
                string text = ReportPdf.Text("FED03", pdf => new ZallaDor.Reports.FED03Report(tVydane).PrintPDF(pdf));
                Assert.Contains("26CZ5100000000FD1", text);
                Assert.Contains("1234", text);
                Assert.Contains("EUR", text);
                s.Connection.SmažTcpVydané(id);
            }
        }

        /// <summary>The v2 transit module's TDD print appends FED03_v2 for a TcpV with a transport amount (read by TcpVGet).</summary>
        [Fact]
        public void FED03Report_v2_PrintsTransportOfTheStoredTransitV2()
        {
            using (var s = new InProcessServer())
            {
                ZallaDor.Ncts.Klient.DatabaseRef.db = new ZallaDor.Ncts.Klient.MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
                var t = new ZallaDor.PostLine.DataEF.Models.TcpV.TcpV
                {
                    Metadata_Nazev = "FED03 v2", Metadata_Aktivni = true, Metadata_Stav = 1, Metadata_VlastnikId = s.Connection.Uživatel.Id,
                    Metadata_Vytvoreno = System.DateTime.Now, Metadata_NaposledyUpraveno = System.DateTime.Now,
                    TransitOperation_MRN = "26CZ5100000000FD2", Metadata_DopravaCastka = 980m, Metadata_DopravaDestinace = "NO",
                };
                ZallaDor.PostLine.DataEF.Queries.DocAdd(t, ZallaDor.Ncts.Klient.TypDokladu.TCPVydane);

                var tcpV = ZallaDor.PostLine.DataEF.Queries.TcpVGet(uuid: t.UUID);
                string text = ReportPdf.Text("FED03_v2", pdf => new ZallaDor.Reports.FED03Report_v2(tcpV).PrintPDF(pdf));
                Assert.Contains("26CZ5100000000FD2", text);
                Assert.Contains("980", text);
            }
        }
    }
}
