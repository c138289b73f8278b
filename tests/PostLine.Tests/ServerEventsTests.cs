using System;
using System.Diagnostics;
using System.Windows.Forms;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using TcpVModel = ZallaDor.PostLine.DataEF.Models.TcpV.TcpV;

namespace PostLine.Tests
{
    /// <summary>
    /// The lists follow the server's events: a change the server raises reaches the client's connection
    /// (AppServer.UpdateDoc → AppServerConnection.AppServer_RiceUpdate), the MainController's handlers that BindEvents
    /// subscribed buffer it, and the open list reloads within the processing interval.
    /// </summary>
    [Collection("Okna")]
    public class ServerEventsTests : InProcessServer
    {
        // CZ028C (the MRN of a transit) raises its change under TypDokladu.Tranzit_V2: the open Tranzit - odeslané v2
        // list shows the changed transit, and a subscriber whose call fails (a client ended without logging out) keeps
        // neither the raising call from succeeding nor the subscribers after it from getting the event.
        [Fact]
        public void DocListEvent_RaisedOnTheServer_ReloadsTheSubscribedClientsOpenList()
        {
            // the client that ended, logged in first: its connection's callback fails
            connection.TcpVListInvalid += (o, e) => throw new System.Net.WebException("Error: ConnectFailure (Connection refused)");
            var mc = MainController.Instance;
            mc.Páťa = server.Login("admin", "admin");
            mc.Uživatel = mc.Páťa.Uživatel;
            mc.Číselníky = server.Číselníky;
            mc.Databáze = DatabaseRef.db;
            mc.Uživatel.Nastavení.Filtr = new Filtr();
            mc.BindEvents();

            var modul = ModulyController.GetModul(TypModuluEnum.TranzitVydany_v2, true, false);
            using (var form = new Form())
            try
            {
                form.Controls.Add(modul);
                form.Show();
                ModulyController.aktualniTypModulu = TypModuluEnum.TranzitVydany_v2;
                Application.DoEvents();
                modul.NactiSeznam(null);
                Application.DoEvents();
                mc.StartEventProcessing();

                var tcpv = new TcpVModel { Metadata_Nazev = "Událost " + Guid.NewGuid().ToString("N").Substring(0, 8), Metadata_Aktivni = true,
                    Metadata_Stav = 1, Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now };
                int id = Queries.DocAdd(tcpv, TypDokladu.TCPVydane);
                Assert.True(modul.GridM.gridView.LocateByValue("ID", id) < 0);

                server.RaiseDocListInvalid(id, TypOperace.Editace, TypDokladu.Tranzit_V2, -1, "", "", false);

                var hodiny = Stopwatch.StartNew();
                while (modul.GridM.gridView.LocateByValue("ID", id) < 0 && hodiny.ElapsedMilliseconds < 15000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                Assert.True(modul.GridM.gridView.LocateByValue("ID", id) >= 0);
            }
            finally
            {
                mc.StopEventProcessing();
                form.Controls.Clear();
            }
        }
    }
}
