using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls.Moduly;
using Xunit;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Tcp;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.TcpV;

namespace PostLine.Tests
{
    /// <summary>
    /// Sending a transit declaration to customs, from the step after the client's certificate and licence checks
    /// (ModulTranzitVydany_v2Controller.OdesliTcpV): the stored TcpV turned into E_DEC_DAT_CZ015C by its template of
    /// Templates.dll, put in its ECR envelope and signed with the user's certificate, handed on by the client's
    /// MainController to the server's OdešliTcpV, answered by the customs stand-in, and the reply taken in by the server's
    /// own watcher and handler.
    /// </summary>
    [Collection("Okna")]
    public class SendingTests : IClassFixture<SendingTests.Server>
    {
        /// <summary>The certificates, the folders and the in-process server both tests share.</summary>
        public class Server : IDisposable
        {
            public readonly string Folder = Path.Combine(Path.GetTempPath(), "sending-" + Guid.NewGuid().ToString("N"));
            public readonly X509Certificate2 Podpis;
            public readonly X509Certificate2 Celnice;
            public readonly IAppServerConnection Connection;
            readonly AppServer server;
            public AppServer App => server;

            public string Dir(string name) => Path.Combine(Folder, name);

            public Server()
            {
                foreach (string d in new[] { "from_van", "to_van", "archiv_od_cu", "archiv_vadne", "archiv_pro_cu", "customs" })
                    Directory.CreateDirectory(Dir(d));
                // The user's signing certificate in the My store with its key, as the README makes it (again while Mono
                // cannot read its key back).
                do Run("makecert", "-r -n \"CN=Deklarant\" -p12 \"" + Dir("podpis.p12") + "\" heslo \"" + Dir("podpis") + "\"");
                while (!new X509Certificate2(Dir("podpis.p12"), "heslo").HasPrivateKey);
                Run("certmgr", "-add -c -p heslo My \"" + Dir("podpis.p12") + "\"");
                Podpis = new X509Certificate2(Dir("podpis.p12"), "heslo");
                // The customs' key pair: its public part is the server's encryption certificate (AddressBook), the
                // stand-in holds the private key.
                do Run("makecert", "-r -n \"CN=Celni sprava\" -p12 \"" + Dir("customs.p12") + "\" celnice \"" + Dir("customs") + "\"");
                while (!new X509Certificate2(Dir("customs.p12"), "celnice").HasPrivateKey);
                Celnice = new X509Certificate2(Dir("customs.p12"), "celnice", X509KeyStorageFlags.Exportable);
                Store(StoreName.AddressBook, s => s.Add(new X509Certificate2(Celnice.RawData)));

                string cfg = Dir("AppServer.exe.config");
                File.WriteAllText(cfg,
                    "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                    "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                    "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                    "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                    "<add key=\"DoNotEncrypt\" value=\"true\" /><add key=\"LOEnabled\" value=\"false\" />" +
                    "<add key=\"CryptCertificate\" value=\"" + Celnice.Issuer + "|" + Celnice.SerialNumber + "\" />" +
                    "<add key=\"DirFromVAN\" value=\"" + Dir("from_van") + "\" /><add key=\"DirToVAN\" value=\"" + Dir("to_van") + "\" />" +
                    "<add key=\"ArchivOdCU\" value=\"" + Dir("archiv_od_cu") + "\" /><add key=\"ArchivVadne\" value=\"" + Dir("archiv_vadne") + "\" />" +
                    "<add key=\"ArchivProCU\" value=\"" + Dir("archiv_pro_cu") + "\" />" +
                    "</appSettings></configuration>");
                server = new AppServer(true, cfg);
                Connection = server.Login("admin", "admin");
                DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            }

            static void Store(StoreName name, Action<X509Store> change)
            {
                var store = new X509Store(name, StoreLocation.CurrentUser);
                store.Open(OpenFlags.ReadWrite);
                change(store);
                store.Close();
            }

            public void Dispose()
            {
                Store(StoreName.My, s => s.Remove(Podpis));
                Store(StoreName.AddressBook, s => s.Remove(Celnice));
                try { Directory.Delete(Folder, true); } catch { }
            }
        }

        readonly Server s;
        readonly MainController mc = MainController.Instance;

        public SendingTests(Server server)
        {
            s = server;
        }

        // A declaration as the client stores it, in state Pořizováno; declarationType empty when asked.
        static TcpV Store(string declarationType)
        {
            var tcpV = new TcpV
            {
                TransitOperation_LRN = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant(),
                TransitOperation_declarationType = declarationType,
                CustomsOfficeOfDeparture_referenceNumber = "CZ590201",
                CustomsOfficeOfDestinationDeclared_referenceNumber = "DE004058",
                HolderOfTheTransitProcedure_identificationNumber = "CZ12345678",
                Metadata_IdSubjektu = "CZ12345678",
                Metadata_VlastnikId = 1,
                Metadata_Stav = (int)TcpVydaneStav.Porizovano,
                Metadata_Status = "L",
                Metadata_Aktivni = true
            };
            using (var dc = Queries.GetNewDbContext())
                Queries.DocAdd(tcpV, TypDokladu.Tcp, dc, identityInsert: false);
            return tcpV;
        }

        // Odeslat behind the certificate and licence checks (which stay in force), as the selection sending hands each
        // document on (OdesliTcpV(uuid), silent): the admin sends, signing with the given certificate.
        void Send(TcpV stored, string podpisovýCertifikát)
        {
            Assert.True(ZaKontrolami(stored, podpisovýCertifikát, stored.UUID, null, true));
        }

        // The rest of ModulTranzitVydany_v2Controller.OdesliTcpV behind its checks, on the transit list with the stored
        // document focused, as the main window shows it.
        bool ZaKontrolami(TcpV stored, string podpisovýCertifikát, Guid uuid, string duvodStorna, bool isSilent)
        {
            mc.Páťa = s.Connection;
            mc.Uživatel = s.Connection.Uživatel;
            mc.Uživatel.PodpisovýCertifikát = podpisovýCertifikát;
            mc.Číselníky = s.App.Číselníky;
            mc.Databáze = DatabaseRef.db;
            var modul = ModulyController.GetModul(TypModuluEnum.TranzitVydany_v2, true, false);
            var controller = (ModulTranzitVydany_v2Controller)modul.GetModulController;
            var hlášení = new System.Collections.Generic.List<string>();
            bool odesláno;
            using (var okno = new Form())
            using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // A message box the send shows (its failure) is read and closed, so the test fails instead of waiting.
                časovač.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        hlášení.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f));
                        f.Close();
                    }
                };
                časovač.Start();
                okno.Controls.Add(modul);
                okno.Show();
                modul.NactiSeznam(null);
                modul.GridM.SetFocusedRowById(stored.ID);
                odesláno = (bool)controller.GetType().GetMethod("OdesliTcpVZaKontrolami", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(controller, new object[] { uuid, duvodStorna, isSilent, null });
                okno.Controls.Clear();
            }
            Assert.Empty(hlášení);
            return odesláno;
        }

        // The stand-in answers what waits in DirToVAN; the server's watcher takes the reply in, archives it to ArchivOdCU
        // (as "<type>-<MRN or LRN>.xml.signed") and hands it to its handler, which changes the stored document.
        string Answer(TcpV tcpV, string replyType, Func<TcpV, bool> handled)
        {
            Assert.True(File.Exists(Path.Combine(s.Dir("to_van"), tcpV.TransitOperation_LRN + "-CZ015C.xml")));
            var odpovědi = new Customs.Celnice(s.Dir("to_van"), s.Dir("from_van"), s.Celnice, s.Dir("customs")).ZpracujVše();
            string reply = Path.GetFileName(Assert.Single(odpovědi));
            Assert.EndsWith("-" + replyType + ".xml", reply);
            string archived = replyType + "-" + reply.Substring(0, reply.Length - replyType.Length - 5) + ".xml.signed";
            Func<bool> isArchived = () => Directory.GetFiles(s.Dir("archiv_od_cu")).Any(f => string.Equals(Path.GetFileName(f), archived, StringComparison.OrdinalIgnoreCase));
            for (int i = 0; i < 300 && !(isArchived() && handled(Reload(tcpV))); i++)
                Thread.Sleep(200);
            Assert.True(isArchived());
            Assert.False(File.Exists(Path.Combine(s.Dir("from_van"), reply)));
            return reply;
        }

        static TcpV Reload(TcpV tcpV)
        {
            return Queries.TcpVGet(tcpV.UUID, Queries.GetNewDbContext());
        }

        [Fact]
        public void Declaration_IsAcceptedByCustoms_AndTheHandlerSetsTheMrnAndApprovedState()
        {
            TcpV tcpV = Store("T1");

            Send(tcpV, "Deklarant |" + s.Podpis.SerialNumber);
            Answer(tcpV, "CZ028C", t => t.TransitOperation_MRN != null);

            TcpV back = Reload(tcpV);
            Assert.Equal((int)TcpVydaneStav.Prijato, back.Metadata_Stav);
            Assert.Equal((int)TcpVydaneStav.Odeslano, back.Metadata_PredchoziStav);
            Assert.NotNull(back.TransitOperation_MRN);
        }

        [Fact]
        public void DeclarationWithoutItsType_IsRejected_AndTheHandlerRecordsTheRejection()
        {
            TcpV tcpV = Store(null);

            Send(tcpV, "Deklarant |" + s.Podpis.SerialNumber);
            Answer(tcpV, "CZ056C", t => t.Metadata_Stav != (int)TcpVydaneStav.Odeslano && s.Connection.NajdiPosledníZprávuKTcpV(t.ID) > 0);

            TcpV back = Reload(tcpV);
            // The rejection returns the document to the state it was sent from, without an MRN.
            Assert.Equal((int)TcpVydaneStav.Porizovano, back.Metadata_Stav);
            Assert.Null(back.TransitOperation_MRN);
            ZallaDor.Ncts.Common.Zpráva zpráva = s.Connection.NačtiZprávu(s.Connection.NajdiPosledníZprávuKTcpV(back.ID));
            Assert.Contains("CZ056C - E_DEP_REJ", zpráva.Titulek);
            Assert.Contains("/CC015C/TransitOperation/declarationType", zpráva.Obsah);
        }

        // Storno of an accepted declaration, behind OdesliTcpV's licence check with what OnStorno hands it (the focused row,
        // the reason typed into FormStorno): E_DEC_INV_CZ014C keyed by the MRN goes to customs, the declaration waits in
        // Navrženo storno, and customs' decision E_INV_DEC (CZ009C) cancels it.
        [Fact]
        public void StornoOfAnAcceptedDeclaration_IsSentAsCZ014C_AndCustomsCancelIt()
        {
            TcpV tcpV = Store("T1");
            Send(tcpV, "Deklarant |" + s.Podpis.SerialNumber);
            Answer(tcpV, "CZ028C", t => t.TransitOperation_MRN != null);
            string mrn = Reload(tcpV).TransitOperation_MRN;

            Assert.True(ZaKontrolami(tcpV, "Deklarant |" + s.Podpis.SerialNumber, Guid.Empty, "Zboží neodjede", false));

            Assert.Equal((int)TcpVydaneStav.NavrzenoStorno, Reload(tcpV).Metadata_Stav);
            Assert.True(File.Exists(Path.Combine(s.Dir("to_van"), mrn + "-CZ014C.xml")));
            Assert.Single(new Customs.Celnice(s.Dir("to_van"), s.Dir("from_van"), s.Celnice, s.Dir("customs")).ZpracujVše(), f => f.EndsWith("-CZ009C.xml"));
            for (int i = 0; i < 300 && Reload(tcpV).Metadata_Stav != (int)TcpVydaneStav.Stornovano; i++)
                Thread.Sleep(200);
            Assert.Equal((int)TcpVydaneStav.Stornovano, Reload(tcpV).Metadata_Stav);
        }

        /// <summary>
        /// The user picks his certificate in Nastavení ("Zvolit podpisový certifikát": the list of the My store) and keeps it
        /// with "Uložit nastavení"; after a new login Odeslat of the transit list passes the certificate check and stops at
        /// the licence check, and behind it the declaration signed with the stored certificate reaches customs.
        /// </summary>
        [Fact]
        public void Nastaveni_TheChosenAndSavedCertificate_PassesTheCertificateCheckAndSignsAfterANewLogin()
        {
            string login = "d" + Guid.NewGuid().ToString("N").Substring(0, 10), guid = Guid.NewGuid().ToString();
            s.Connection.VložUživatele(new Uživatel { Login = login, Jméno = "Deklarant", Guid = guid, Pracoviště = "PostLine",
                Oprávnění = s.Connection.Uživatel.Oprávnění, Heslo = s.Connection.GetPwdHash("heslo", guid) });
            // The login (MainController.InitUserSettings) and UložNastavení use the main window: one for this test, the
            // controller as it was after it.
            var dřív = typeof(MainController).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(f => f.Name == "_mainForm" || f.Name == "certifikát" || f.Name == "sazbaCelníhoDluhu" || typeof(Delegate).IsAssignableFrom(f.FieldType)).ToDictionary(f => f, f => f.GetValue(mc));
            var modul = (XucModulNastaveni)ModulyController.GetModul(TypModuluEnum.Nastaveni, true, false);
            var zprávy = new System.Collections.Generic.List<string>();
            using (new meltaRex.Forms.XtraFormMain())
            using (var okno = new Form())
            using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
            try
            {
                mc.Databáze = DatabaseRef.db;
                mc.InitUserSettings(s.App.Login(login, "heslo"));
                modul.Dock = DockStyle.Fill;
                okno.Controls.Add(modul);
                okno.Show();
                modul.Init();
                // The user's choice in the certificate list; OK of each message, its caption kept.
                časovač.Tick += (o, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != okno && f != mc.mainForm).ToList())
                    {
                        var seznam = Všechny(f).OfType<ListView>().SingleOrDefault();
                        if (seznam != null)
                            seznam.Items.Cast<ListViewItem>().Single(i => ((X509Certificate2)i.Tag).Thumbprint == s.Podpis.Thumbprint).Selected = true;
                        else
                            zprávy.Add(f.Text);
                        Všechny(f).OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                    }
                };
                časovač.Start();
                Všechny(modul).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Zvolit podpisový certifikát").PerformClick();
                modul.GetModulController.OnUlozitNastaveni();

                mc.InitUserSettings(s.App.Login(login, "heslo"));
                new ModulTranzitVydany_v2Controller().OnOdeslat();
                časovač.Stop();

                Assert.Equal(new[] { "DEMO Verze" }, zprávy);
                TcpV tcpV = Store("T1");
                Send(tcpV, mc.Uživatel.PodpisovýCertifikát);
                Answer(tcpV, "CZ028C", t => t.TransitOperation_MRN != null);
                Assert.Equal((int)TcpVydaneStav.Prijato, Reload(tcpV).Metadata_Stav);
            }
            finally
            {
                okno.Controls.Clear();
                foreach (var pole in dřív)
                    pole.Key.SetValue(mc, pole.Value);
                mc.Páťa = s.Connection;
                mc.Uživatel = s.Connection.Uživatel;
                using (var pg = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
                {
                    pg.Open();
                    var cmd = new Npgsql.NpgsqlCommand("DELETE FROM dbo.uzivatel WHERE login = @p0", pg);
                    cmd.Parameters.AddWithValue("p0", login);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Všechny(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (Control e in Všechny(d))
                    yield return e;
            }
        }

        internal static void Run(string program, string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
        }

        // Silent sending, as the selection sending hands each document on, with a certificate the user's store does not hold:
        // the message cannot be signed, so nothing goes to customs and the declaration stays where it was.
        [Fact]
        public void Declaration_SentSilentlyWithACertificateNotInTheStore_IsNotSent()
        {
            TcpV tcpV = Store("T1");

            Assert.False(ZaKontrolami(tcpV, "Deklarant |00", tcpV.UUID, null, true));

            Assert.False(File.Exists(Path.Combine(s.Dir("to_van"), tcpV.TransitOperation_LRN + "-CZ015C.xml")));
            Assert.Equal((int)TcpVydaneStav.Porizovano, Reload(tcpV).Metadata_Stav);
        }
    }
}
