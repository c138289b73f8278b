using System;
using System.IO;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_ZNH;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Extensions;
using M = ZallaDor.PostLine.DataEF.Models.TcpV;

namespace PostLine.Tests
{
    /// <summary>
    /// The server's reply handlers (ZprávaZGřc and its subclasses) as PřijetíZprávy hands them a received message: a
    /// stored document in the shared test database, the handler filled the way PřijmiZprávu fills it, ZpracujZprávu.
    /// </summary>
    public class MessageHandlerTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "handlers-" + Guid.NewGuid().ToString("N"));

        AppServer Start(string klíče = "")
        {
            Directory.CreateDirectory(folder);
            string cfg = Path.Combine(folder, "AppServer.exe.config");
            File.WriteAllText(cfg,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                "<add key=\"LOEnabled\" value=\"false\" />" +
                "<add key=\"DirToBISI\" value=\"" + Path.Combine(folder, "bisi") + "\" />" + klíče +
                "</appSettings></configuration>");
            return new AppServer(true, cfg);
        }

        // A DovozZNH as the client stores it: owner 1 (the seeded user), the given LRN and state.
        static int StoreDovozZNH(AppServer server, string lrn, DovozZNHStav stav)
        {
            DovozZNH doklad = new DovozZNH();
            doklad.H02 = lrn;
            doklad.Stav = stav;
            doklad.VlastnikId = (ZallaDor.Common.CeleCislo)(long)1;
            object o = doklad;
            server.db.VlozDoklad(ref o, TypDokladu.DovozZNH);
            return server.db.NajdiDokladSLrn(lrn, TypDokladu.DovozZNH);
        }

        // The handler as PřijetíZprávy.PřijmiZprávu fills it (lower-case references from the envelope).
        static void Receive(ZprávaZGřc handler, AppServer server, string lrn, string mrn, string reply)
        {
            handler.páťa = server;
            handler.názevSouboru = lrn + "-CZ480A.xml";
            handler.rozšifrovanáZpráva = reply;
            handler.původníRozšifrovanáZpráva = reply;
            handler.typZprávy = "CZ480A";
            handler.lrn = lrn.ToLower();
            handler.mrn = mrn.ToLower();
            handler.Config = server.config;
            handler.InicializeGenius();
            handler.ZpracujZprávu();
        }

        static string Reply(string lrn, string mrn)
        {
            return "<root><H><H01>" + mrn + "</H01><H02>" + lrn + "</H02></H></root>";
        }

        [Fact]
        public void AcceptanceAndControlDecision_ReleasesTheSubmittedDovozZNH()
        {
            AppServer server = Start();
            string lrn = "ZNH" + DateTime.Now.Ticks;
            const string mrn = "24CZ590000000001A1";
            int id = StoreDovozZNH(server, lrn, DovozZNHStav.DO_PODANA);

            ZprávaZGřc handler = new ZprávaC_R_KONNH();
            Receive(handler, server, lrn, mrn, Reply(lrn, mrn));

            DovozZNH stored = (DovozZNH)server.db.NactiDoklad(id, TypDokladu.DovozZNH, server.Číselníky);
            Assert.False(handler.chybaPoradi);
            Assert.Equal(DovozZNHStav.DO_PROPUSTENZ, stored.Stav);
            Assert.Equal(DovozZNHStav.DO_PODANA, stored.PredchoziStav);
            Assert.Equal(mrn, stored.H01);
        }

        [Fact]
        public void DecisionForADovozZNHInAnotherState_IsMarkedOutOfOrder_AndLeavesTheDocument()
        {
            AppServer server = Start();
            string lrn = "ZNH" + DateTime.Now.Ticks;
            const string mrn = "24CZ590000000002A1";
            int id = StoreDovozZNH(server, lrn, DovozZNHStav.Porizovano);

            ZprávaZGřc handler = new ZprávaC_R_KONNH();
            Receive(handler, server, lrn, mrn, Reply(lrn, mrn));

            DovozZNH stored = (DovozZNH)server.db.NactiDoklad(id, TypDokladu.DovozZNH, server.Číselníky);
            // The receiving server parks such a message as '@' and tries it again later.
            Assert.True(handler.chybaPoradi);
            Assert.Equal(DovozZNHStav.Porizovano, stored.Stav);
        }

        // The release of an old export (C_R_PROV) as PřijetíZprávy fills it: the handler prints the document's VDD into
        // the PDF named under DirVDDvPDF and moves the declaration to released.
        [Fact]
        public void ReleaseOfAnExport_WritesItsVddPdf_AndReleasesIt()
        {
            AppServer server = Start();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var vyvoz = new ZallaDor.Ncts.Klient.Vyvoz.VyvozData(server.Číselníky);
            vyvoz.H01 = mrn;
            vyvoz.Stav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Prijato;
            vyvoz.VlastnikId = (ZallaDor.Common.CeleCislo)(long)1;
            vyvoz.H43 = (ZallaDor.Common.CeleCislo)(long)1;
            vyvoz.COEXP01 = vyvoz.COEXIT01 = "CZ590201";
            // Stored as the client stores it: inserted without its MRN, which the next save writes.
            vyvoz.Id = (ZallaDor.Common.CeleCislo)(long)server.db.VložVyvoz(vyvoz).Id;
            server.db.UpravVyvoz(vyvoz);
            string pdf = Path.Combine(folder, "VDD " + mrn + ".pdf");

            var handler = new ZprávaC_R_PROV { VDDPdfFileName = pdf };
            Receive(handler, server, "", mrn, "<root><H><H01>" + mrn + "</H01></H></root>");

            Assert.Contains(mrn, PdfText(pdf));
            var stored = server.db.NačtiVyvoz(server.db.NajdiVyvozSMrn(mrn), server.Číselníky);
            Assert.Equal(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.PropuštěnDlePodaného, stored.Stav);
        }

        // The release of an old import declaration (C_R_PROD): the handler moves it to "released into the procedure",
        // prints its JSD into the PDF named under DirDovozDanoveOdpovedi and leaves the message for BISI under DirToBISI
        // as "<MRN>.C_R_PROD".
        [Fact]
        public void ReleaseOfAnImportDeclaration_ReleasesIt_AndLeavesTheMessageForBisi()
        {
            AppServer server = Start();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var cp = new ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP { VlastnikId = (ZallaDor.Common.CeleCislo)(long)1, H01 = mrn,
                H43 = (ZallaDor.Common.CeleCislo)(long)1, Stav = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.OpravaZamitnuta };
            cp.G.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.G { G01 = (ZallaDor.Common.CeleCislo)(long)1, G23 = "40", G24 = "00" });
            cp.Id = (ZallaDor.Common.CeleCislo)(long)server.db.VlozDovozCP(cp).Id;
            server.db.UpravDovozCP(cp);

            string jsd = Path.Combine(folder, "JSD " + mrn + ".pdf");
            Receive(new ZprávaC_R_PROD { JsdPdfFileName = jsd }, server, "", mrn, "<root><H><H01>" + mrn + "</H01></H></root>");

            var stored = server.db.NactiDovozCP((int)cp.Id, server.Číselníky);
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.UvolnenoDoRezimu, stored.Stav);
            Assert.Contains(mrn, File.ReadAllText(Path.Combine(folder, "bisi", mrn + ".C_R_PROD")));
            Assert.StartsWith("%PDF", File.ReadAllText(jsd));
        }

        static string PdfText(string pdf)
        {
            var pdftotext = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "\"" + pdf + "\" -")
                { UseShellExecute = false, RedirectStandardOutput = true });
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return text;
        }

        // The release of a transit declaration (E_REL_TRA, CZ029C): the handler releases it and prints its TDD into the PDF
        // named under DirTDDvPDF, copies that to DirToTRK under the complement of the first item's supporting document, and,
        // with the DirToGenius folder present, prints the copy for Genius named by the AWB in the note.
        [Fact]
        public void ReleaseOfATransit_WritesItsTddPdf_ItsTrkCopy_AndTheCopyForGenius()
        {
            Directory.CreateDirectory(Path.Combine(folder, "genius"));
            AppServer server = Start("<add key=\"DirToTRK\" value=\"" + Path.Combine(folder, "trk") + "\" />" +
                "<add key=\"DirToGenius\" value=\"" + Path.Combine(folder, "genius") + "\" />");
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var polozka = new M.ConsignmentItem { goodsItemNumber = 1, declarationGoodsItemNumber = 1 };
            polozka.SupportingDocument.Add(new M.SupportingDocument { sequenceNumber = 1, type = "N380", referenceNumber = "F-1", complementOfInformation = "TRK" + lrn });
            var zasilka = new M.HouseConsignment { sequenceNumber = 1 };
            zasilka.ConsignmentItem.Add(polozka);
            var tcpV = new M.TcpV { TransitOperation_LRN = lrn, TransitOperation_MRN = mrn, Metadata_VlastnikId = 1, Metadata_Aktivni = true,
                Metadata_Stav = (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato, Metadata_Poznamka = "123456789" };
            tcpV.Consignment_HouseConsignment.Add(zasilka);
            using (var dc = Queries.GetNewDbContext())
                Queries.DocAdd(tcpV, TypDokladu.Tcp, dc, identityInsert: false);
            string tdd = Path.Combine(folder, "TDD " + mrn + ".pdf");

            var handler = new ZprávaE_REL_TRA_CC029C { TDDPdfFileName = tdd, Config = server.config };
            Receive(handler, server, lrn, mrn, Queries.TcpVGet(tcpV.UUID, Queries.GetNewDbContext(), true).ToXml());

            Assert.Contains(mrn, PdfText(tdd));
            Assert.Equal(File.ReadAllBytes(tdd), File.ReadAllBytes(Path.Combine(folder, "trk", "TRK" + lrn + " Tranzit.pdf")));
            Assert.True(File.Exists(Path.Combine(folder, "genius", "12345678901_CCZ.pdf")));
            Assert.Equal((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Propusteno, Queries.TcpVGet(tcpV.UUID, Queries.GetNewDbContext(), true).Metadata_Stav);
        }

        // A v2 transit declaration as the client stores it, with the given state (and the one before it).
        static M.TcpV StoreTcpV(string lrn, string mrn, int stav, int? předchozí = null)
        {
            var tcpV = new M.TcpV { TransitOperation_LRN = lrn, TransitOperation_MRN = mrn, Metadata_VlastnikId = 1, Metadata_Aktivni = true,
                Metadata_Stav = stav, Metadata_PredchoziStav = předchozí };
            using (var dc = Queries.GetNewDbContext())
                Queries.DocAdd(tcpV, TypDokladu.Tcp, dc, identityInsert: false);
            return tcpV;
        }

        static int? StavTcpV(M.TcpV tcpV) => Queries.TcpVGet(tcpV.UUID, Queries.GetNewDbContext(), true).Metadata_Stav;

        // The acceptance (E_MRN_ALL, CZ028C) of a sent transit leaves it in the state the release (E_REL_TRA, CZ029C) takes.
        [Fact]
        public void AcceptedTransit_IsReleasedByTheReleaseMessage()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var tcpV = StoreTcpV(lrn, null, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Odeslano);
            string reply = "<CC028C><TransitOperation><LRN>" + lrn + "</LRN><MRN>" + mrn + "</MRN></TransitOperation></CC028C>";

            Receive(new ZprávaE_MRN_ALL_CC028C(), server, lrn, mrn, reply);
            Assert.Equal((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato, StavTcpV(tcpV));

            var release = new ZprávaE_REL_TRA_CC029C();
            Receive(release, server, lrn, mrn, reply.Replace("CC028C", "CC029C"));
            Assert.False(release.chybaPoradi);
            Assert.Equal((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Propusteno, StavTcpV(tcpV));
        }

        // The cancellation decision (E_INV_DEC, CZ009C) cancels the transit the client's Storno left waiting for it.
        [Fact]
        public void CancellationDecision_CancelsTheTransitWaitingForIt()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var tcpV = StoreTcpV(lrn, mrn, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.NavrzenoStorno, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato);

            var handler = new ZprávaE_INV_DEC_CC009C();
            Receive(handler, server, lrn, mrn, "<CC009C><TransitOperation><MRN>" + mrn + "</MRN></TransitOperation></CC009C>");

            Assert.False(handler.chybaPoradi);
            Assert.Equal((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Stornovano, StavTcpV(tcpV));
        }

        // The amendment acceptance (E_AMD_ACC, CZ004C) returns the transit the client's amendment left waiting for it to the
        // state it was amended in.
        [Fact]
        public void AmendmentAcceptance_ReturnsTheTransitToTheStateItWasAmendedIn()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var tcpV = StoreTcpV(lrn, mrn, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Oprava_Odeslano, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato);

            var handler = new ZprávaE_AMD_ACC_CC004C();
            Receive(handler, server, lrn, mrn, "<CC004C><TransitOperation><MRN>" + mrn + "</MRN></TransitOperation></CC004C>");

            Assert.False(handler.chybaPoradi);
            Assert.Equal((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato, StavTcpV(tcpV));
        }

        // The acceptance (E_ACC_DEC, CZ428C) of a sent import declaration v2, found by its LRN (its MRN not stored yet), moves it
        // to Přijato with the reply's MRN.
        [Fact]
        public void AcceptanceOfASentDDovozCP_FoundByItsLrn_StoresTheReplysMrn()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var cp = new ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP { ImportOperation_LRN = lrn, Metadata_VlastnikId = 1, Metadata_Aktivni = true,
                Metadata_Stav = (int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.Odeslano };
            Queries.DocAdd(cp, TypDokladu.DDovozCP);

            var handler = new ZprávaE_ACC_DEC_CZ428C();
            Receive(handler, server, lrn, mrn, "<CC428C><ImportOperation><LRN>" + lrn + "</LRN><MRN>" + mrn + "</MRN></ImportOperation></CC428C>");

            var stored = Queries.DDovozCPGet(cp.UUID, null, false, false);
            Assert.Equal((int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.Prijato, stored.Metadata_Stav);
            Assert.Equal(mrn, stored.ImportOperation_MRN);
        }

        // A registration (CZC16A) of a DovozSVP in ODESL as the server's watcher takes it in: the file with customs' signed
        // reply in its ECR 3.0 envelope, read by PřijetíZprávy.PřijmiZprávu, reaches C_I_REGSVP, which registers the SVP.
        [Fact]
        public void RegistrationOfADovozSVP_ReceivedFromItsFile_RegistersItUnderTheMrn()
        {
            AppServer server = Start("<add key=\"ArchivOdCU\" value=\"" + folder + "\" />");
            string lrn = "SVP" + DateTime.Now.Ticks;
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var svp = new ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP(server.Číselníky);
            svp.H02 = lrn;
            svp.Stav = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.ODESL;
            svp.VlastnikId = (ZallaDor.Common.CeleCislo)(long)1;
            svp.H43 = (ZallaDor.Common.CeleCislo)(long)1;
            server.db.VlozDovozSVP(ref svp);

            // Customs' enveloped signature with its key in KeyInfo, which the server checks.
            var reply = new System.Xml.XmlDocument();
            reply.LoadXml("<root><H><H01>" + mrn + "</H01><H02>" + lrn + "</H02></H></root>");
            var rsa = new System.Security.Cryptography.RSACryptoServiceProvider(2048);
            var signed = new System.Security.Cryptography.Xml.SignedXml(reply) { SigningKey = rsa };
            var reference = new System.Security.Cryptography.Xml.Reference("");
            reference.AddTransform(new System.Security.Cryptography.Xml.XmlDsigEnvelopedSignatureTransform());
            signed.AddReference(reference);
            signed.KeyInfo.AddClause(new System.Security.Cryptography.Xml.RSAKeyValue(rsa));
            signed.ComputeSignature();
            reply.DocumentElement.AppendChild(reply.ImportNode(signed.GetXml(), true));
            string file = Path.Combine(folder, mrn + "-CZC16A.xml");
            File.WriteAllText(file, "<e:EcrEnvelope xmlns:e=\"http://www.cs.mfcr.cz/schemas/EcrEnvelope/V_3.0\"><e:Header Domain=\"NCTS\" />" +
                "<e:MessageMetadata Type=\"CZC16A\" PrimaryID=\"" + mrn + "\" SecondaryID=\"" + lrn + "\" />" +
                "<e:Participants><e:Participant Role=\"GRC\" Identification=\"CZ\" /></e:Participants>" +
                "<e:XmlMessage><e:Data>" + reply.OuterXml + "</e:Data></e:XmlMessage></e:EcrEnvelope>");

            new PřijetíZprávy(file, server).PřijmiZprávu().ZpracujZprávu();

            var stored = server.db.NactiDovozSVP((int)svp.Id, server.Číselníky);
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.REGIS, stored.Stav);
            Assert.Equal(mrn, stored.H01);
        }

        // The confirmation of a correction (C_R_POPRSVP) of a DovozSVP in UMIST, found by its MRN, moves it to POPR and
        // leaves its owner a message linked to that DovozSVP.
        [Fact]
        public void CorrectionConfirmationOfADovozSVP_MovesItToPopr_AndLinksTheMessageToIt()
        {
            AppServer server = Start();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var svp = new ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVP(server.Číselníky);
            svp.H01 = mrn;
            svp.Stav = ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.UMIST;
            svp.VlastnikId = (ZallaDor.Common.CeleCislo)(long)1;
            svp.H43 = (ZallaDor.Common.CeleCislo)(long)1;
            server.db.VlozDovozSVP(ref svp);
            server.db.UpravDovozSVP(ref svp);
            int id = (int)svp.Id;

            Receive(new ZprávaC_R_POPRSVP(), server, "", mrn, "<root><H><H01>" + mrn + "</H01></H></root>");

            var stored = server.db.NactiDovozSVP(id, server.Číselníky);
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.POPR, stored.Stav);
            using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
            {
                c.Open();
                var cmd = new Npgsql.NpgsqlCommand("SELECT dovozsvpid, dovozcpid FROM dbo.zprava WHERE mrn = @mrn", c);
                cmd.Parameters.AddWithValue("mrn", mrn);
                using (var r = cmd.ExecuteReader())
                {
                    Assert.True(r.Read());
                    Assert.Equal(id, r.GetInt32(0));
                    Assert.Equal(-1, r.GetInt32(1));
                }
            }
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch { }
        }

        // A correction approval (C_R_POPR, CZ419A) puts an old import declaration under handling; the customs warehouse's
        // handling confirmation (C_R_ZMA, CZ445A) for its MRN then gives the pending handling the reply's number and
        // returns it without record.
        [Fact]
        public void HandlingConfirmation_AfterCorrectionApproval_AnswersTheImportDeclarationsPendingHandling()
        {
            AppServer server = Start();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var cp = new ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP { VlastnikId = (ZallaDor.Common.CeleCislo)(long)1, H01 = mrn,
                H43 = (ZallaDor.Common.CeleCislo)(long)1, Stav = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.ZadostSpravcePrijataMuzeBytOtevrena };
            cp.G.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.G { G01 = (ZallaDor.Common.CeleCislo)(long)1 });
            cp.MACS.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.MACS { Stav = ZallaDor.Ncts.Klient.Dovoz_CP.VMCSStav.Podana });
            cp.Id = (ZallaDor.Common.CeleCislo)(long)server.db.VlozDovozCP(cp).Id;
            server.db.UpravDovozCP(cp);

            Receive(new ZprávaC_R_POPR(), server, "", mrn, "<root><H><H01>" + mrn + "</H01></H></root>");
            Receive(new ZprávaC_R_ZMA(), server, "", mrn, "<root><H><H01>" + mrn + "</H01></H><QMA><QMA04>7</QMA04></QMA></root>");

            var macs = (ZallaDor.Ncts.Klient.Dovoz_CP.MACS)server.db.NactiDovozCP((int)cp.Id, server.Číselníky).MACS[0];
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_CP.VMCSStav.NavraceBezZaznamu, macs.Stav);
            Assert.Equal(7L, (long)macs.QMA04);
        }

        // The withdrawal of an invalidation (E_INV_WDR, CZ023C) returns the transit that the invalidation decision (E_INV_DEC,
        // CZ009C) invalidated to the state it had before.
        [Fact]
        public void InvalidationWithdrawal_ReturnsTheInvalidatedTransitToItsStateBefore()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var tcpV = StoreTcpV(lrn, mrn, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Released, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato);

            Receive(new ZprávaE_INV_DEC_CC009C(), server, lrn, mrn, "<CC009C><TransitOperation><MRN>" + mrn + "</MRN></TransitOperation></CC009C>");
            Assert.Equal((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Invalidated, StavTcpV(tcpV));

            var handler = new ZprávaE_INV_WDR_CC023C();
            Receive(handler, server, lrn, mrn, "<CC023C><TransitOperation><MRN>" + mrn + "</MRN></TransitOperation></CC023C>");

            Assert.False(handler.chybaPoradi);
            Assert.Equal((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Released, StavTcpV(tcpV));
        }

        // The approval of a change (C_R_POSD, CZ387A) of a registered DovozSD stores the reply's items and their count.
        [Fact]
        public void ChangeApprovalOfADovozSD_StoresTheRepliesItemsWithTheirCount()
        {
            AppServer server = Start();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var sd = new ZallaDor.Ncts.Klient.Dovoz.DovozSD(server.Číselníky);
            sd.AOSD01 = mrn;
            sd.Stav = ZallaDor.Ncts.Klient.Dovoz.DovozSDStav.Registrováno;
            sd.VlastnikId = (ZallaDor.Common.CeleCislo)(long)1;
            sd.AISD.Add(new ZallaDor.Ncts.Klient.Dovoz.AISD());
            sd.AOSD05 = (ZallaDor.Common.CeleCislo)(long)1;
            server.db.VlozDovozSD(ref sd);
            server.db.UpravDovozSD(ref sd);

            Receive(new ZprávaC_R_POSD(), server, "", mrn, "<root><AOSD><AOSD01>" + mrn + "</AOSD01></AOSD><AISD /><AISD /></root>");

            var stored = server.db.NactiDovozSD((int)sd.Id, server.Číselníky);
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz.DovozSDStav.Přijato, stored.Stav);
            Assert.Equal(2, stored.AISD.Count);
            Assert.Equal(2L, (long)stored.AOSD05);
        }

        // A communication error (C_I_KER, CZ907A) for an ESD import declaration found by its LRN returns it to its state before.
        [Fact]
        public void CommunicationErrorOfADovozESD_FoundByItsLrn_ReturnsItToItsStateBefore()
        {
            AppServer server = Start();
            string lrn = "ESD" + DateTime.Now.Ticks;
            var esd = new ZallaDor.Ncts.Klient.Dovoz.DovozESD(server.Číselníky);
            esd.H02 = lrn;
            esd.Stav = ZallaDor.Ncts.Klient.Dovoz.DovozESDStav.Chyba;
            esd.PredchoziStav = ZallaDor.Ncts.Klient.Dovoz.DovozESDStav.Odeslano;
            esd.VlastnikId = (ZallaDor.Common.CeleCislo)(long)1;
            esd.H43 = (ZallaDor.Common.CeleCislo)(long)1;
            server.db.VlozDovozESD(ref esd);

            Receive(new ZprávaC_I_KER_D(), server, lrn, "", "<root><H><H02>" + lrn + "</H02></H></root>");

            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz.DovozESDStav.Odeslano, server.db.NactiDovozESD((int)esd.Id, server.Číselníky).Stav);
        }

        // An issued transit as the client stores it: owner 1, the given LRN, MRN and state.
        static int StoreTcpVydane(AppServer server, string lrn, string mrn, ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav stav)
        {
            var tcpv = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(server.Číselníky) { H02 = lrn, H01 = mrn, Stav = stav,
                VlastnikId = (ZallaDor.Common.CeleCislo)(long)1, H43 = (ZallaDor.Common.CeleCislo)(long)0 };
            return server.db.VložTcpVydané(tcpv).Id;
        }

        // A refusal of release (C_R_NPR, CZ051A) of an issued transit found by its LRN (digits, as the envelope's lower
        // case leaves them) hands on that transit and its owner, as one found by its MRN.
        [Fact]
        public void RefusalOfReleaseOfATransit_FoundByItsLrn_HandsOnTheTransitAndItsOwner()
        {
            AppServer server = Start();
            string lrn = DateTime.Now.Ticks.ToString();
            int id = StoreTcpVydane(server, lrn, null, ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Odeslano);

            var handler = new ZprávaC_R_NPR();
            Receive(handler, server, lrn, "", "<root><H><H02>" + lrn + "</H02></H></root>");

            Assert.Equal(id, (int)((ZallaDor.Ncts.Klient.Tcp.TcpVydane)handler.doklad).Id);
            Assert.Equal(1L, (long)handler.vlastníkId);
        }

        // A correction notice (C_I_OPR_T, CZ004A) of an issued transit leaves its owner a message linked to that transit.
        [Fact]
        public void CorrectionNoticeOfAnIssuedTransit_LinksTheMessageToIt()
        {
            AppServer server = Start();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            int id = StoreTcpVydane(server, null, mrn, ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato);

            Receive(new ZprávaC_I_OPR_T(), server, "", mrn,
                "<root><H><H01>" + mrn + "</H01></H><QOPR><QOPR01>2026-01-02</QOPR01><QOPR04>Oprava</QOPR04></QOPR></root>");

            Assert.Equal(id, (int)ServerJobTests.Scalar("SELECT tcpvydaneid FROM dbo.zprava WHERE mrn = @v", mrn));
        }

        // The departure office's discharge decision after discrepancies (C_I_EODP) ends the ETDO's transit procedure.
        [Fact]
        public void DischargeDecisionOfAnEtdo_EndsItsTransitProcedure()
        {
            AppServer server = Start();
            string lrn = DateTime.Now.Ticks.ToString();
            var etdo = new ZallaDor.Ncts.Klient.ETD.ETD(server.Číselníky) { H02 = lrn, Nazev = lrn, VlastnikId = (ZallaDor.Common.CeleCislo)(long)1,
                Stav = ZallaDor.Ncts.Klient.ETD.ETDStav.NalezenyNejakyNesrovnalostiNaOdesilajicimCU };
            object o = etdo;
            server.db.VlozDoklad(ref o, TypDokladu.ETDO);

            Receive(new ZprávaC_I_EODP(), server, lrn, "", "<root><H><H02>" + lrn + "</H02></H></root>");

            var stored = (ZallaDor.Ncts.Klient.ETD.ETD)server.db.NactiDoklad((int)etdo.Id, TypDokladu.ETDO, server.Číselníky);
            Assert.Equal(ZallaDor.Ncts.Klient.ETD.ETDStav.UkonceniRezimu, stored.Stav);
        }

        // Customs' request for supporting documents (E_ADD_DOC, CZ438C) of an import declaration v2 expecting arrival
        // stores the request's dates and leaves it expecting arrival.
        [Fact]
        public void SupportingDocumentsRequest_LeavesTheDDovozCPExpectingArrival()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            var cp = new ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP { ImportOperation_LRN = lrn, Metadata_VlastnikId = 1, Metadata_Aktivni = true,
                Metadata_Stav = (int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.ExpectingArrival };
            Queries.DocAdd(cp, TypDokladu.DDovozCP);

            var handler = new ZprávaE_ADD_DOC_CZ438C();
            Receive(handler, server, lrn, "", "<CC438C><ImportOperation><LRN>" + lrn + "</LRN></ImportOperation>" +
                "<ReminderDetails><requestDate>2026-03-01</requestDate><expirationDate>2026-03-15</expirationDate></ReminderDetails></CC438C>");

            var stored = Queries.DDovozCPGet(cp.UUID, null, false, false);
            Assert.Equal(new DateTime(2026, 3, 15), stored.ReminderDetails_expirationDate);
            Assert.Equal((int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.ExpectingArrival, stored.Metadata_Stav);
        }

        // The exit notice (E_EXP_NOT, CZ599C) with the date exit was stopped refuses the export v2's exit: it is left not
        // released, as the refusal the owner is told of says.
        [Fact]
        public void ExitNoticeWithTheDateExitWasStopped_LeavesTheExportNotReleased()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var vyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz { ExportOperation_LRN = lrn, ExportOperation_MRN = mrn, Metadata_VlastnikId = 1,
                Metadata_Aktivni = true, Metadata_Stav = (int)ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Propusteno };
            Queries.DocAdd(vyvoz, TypDokladu.VVyvoz);

            var handler = new ZprávaE_EXP_NOT_CC599C();
            Receive(handler, server, lrn, mrn, "<CC599C><ExportOperation><LRN>" + lrn + "</LRN><MRN>" + mrn + "</MRN></ExportOperation>" +
                "<ExitControlResult><exitStoppedDate>2026-03-01</exitStoppedDate></ExitControlResult></CC599C>");

            Assert.False(handler.chybaPoradi);
            Assert.Equal((int)ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.ExportNotReleased, Queries.VVyvozGet(vyvoz.UUID, Queries.GetNewDbContext()).Metadata_Stav);
        }

        // The diversion rejection (E_DIV_REJ, CZ521C) of an exit v2 that must stop, found by its MRN, leaves the exit record
        // in the exit state of a refused exit notification.
        [Fact]
        public void DiversionRejectionOfAnExit_LeavesItsExitNotificationRefused()
        {
            AppServer server = Start();
            string mrn = "26CZ52" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var vystup = new ZallaDor.PostLine.DataEF.Models.VVystup.VVystup { ExportOperation_MRN = mrn, Metadata_VlastnikId = 1,
                Metadata_Aktivni = true, Metadata_Stav = (int)ZallaDor.Ncts.Klient.Vyvoz.VystupStav.ExitMustStop };
            Queries.DocAdd(vystup, TypDokladu.VVystup);

            var handler = new ZprávaE_DIV_REJ_CC521C();
            Receive(handler, server, "", mrn, "<CC521C><ExportOperation><MRN>" + mrn + "</MRN></ExportOperation></CC521C>");

            Assert.False(handler.chybaPoradi);
            Assert.Equal((int)ZallaDor.Ncts.Klient.Vyvoz.VystupStav.OdmitnutoHlaseniOVystupu, Queries.VVystupGet(vystup.UUID, Queries.GetNewDbContext()).Metadata_Stav);
        }

        // The cancellation confirmation of a manifest (E_MAN_CAN, CZ550C) and the acceptance of an EXS's amendment
        // (E_EXS_AAC, CZ604C) find their documents by the MRN, as the exit's messages do, and move them on.
        [Fact]
        public void MessagesOfAManifestAndOfAnExs_FoundByTheirMrn_MoveThemOn()
        {
            AppServer server = Start();
            string mrn = "26CZ55" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var manifest = new ZallaDor.PostLine.DataEF.Models.VManifest.VManifest { ExportOperation_manifestReferenceNumber = mrn, Metadata_VlastnikId = 1,
                Metadata_Aktivni = true, Metadata_Stav = 8 };
            Queries.DocAdd(manifest, TypDokladu.VManifest);
            Receive(new ZprávaE_MAN_CAN_CC550C(), server, "", mrn, "<CC550C><ExportOperation><MRN>" + mrn + "</MRN></ExportOperation></CC550C>");
            Assert.Equal(9, Queries.VManifestGet(manifest.UUID, Queries.GetNewDbContext()).Metadata_Stav);

            mrn = "26CZ60" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var exs = new ZallaDor.PostLine.DataEF.Models.VExs.VExs { ExportOperation_MRN = mrn, Metadata_VlastnikId = 1, Metadata_Aktivni = true,
                Metadata_Stav = (int)ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav.OpravaOdeslana };
            Queries.DocAdd(exs, TypDokladu.VExs);
            Receive(new ZprávaE_EXS_AAC_CC604C(), server, "", mrn, "<CC604C><ExportOperation><MRN>" + mrn + "</MRN></ExportOperation></CC604C>");
            Assert.Equal((int)ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav.akceptovana, Queries.VExsGet(exs.UUID, Queries.GetNewDbContext()).Metadata_Stav);
        }

        // The discharge notice (E_WRT_NOT, CZ045C) of a released transit v2 leaves its owner an information message.
        [Fact]
        public void DischargeNoticeOfATransit_LeavesItsOwnerAnInformationMessage()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            StoreTcpV(lrn, mrn, (int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Propusteno);

            Receive(new ZprávaE_WRT_NOT_CC045C(), server, lrn, mrn, "<CC045C><TransitOperation><MRN>" + mrn + "</MRN></TransitOperation></CC045C>");

            Assert.Equal((int)ZallaDor.Ncts.Common.TypZprávy.Informace, (int)ServerJobTests.Scalar("SELECT typ FROM dbo.zprava WHERE mrn = @v", mrn));
        }

        // The acceptance notice (E_ACC_NOT, CZ478C) of a DDovozZNH leaves its owner a message of success, not of an error.
        [Fact]
        public void AcceptanceNoticeOfADDovozZNH_LeavesItsOwnerASuccessMessage()
        {
            AppServer server = Start();
            string lrn = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var znh = new ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH { ImportOperation_LRN = lrn, ImportOperation_MRN = mrn, Metadata_VlastnikId = 1,
                Metadata_Aktivni = true, Metadata_Stav = (int)ZallaDor.Ncts.Klient.DDovoz_ZNH.DDovozZNHStav.Odeslano };
            Queries.DocAdd(znh, TypDokladu.DDovozZNH);

            Receive(new ZprávaE_ACC_NOT_CZ478C(), server, lrn, mrn, "<CC478C><ImportOperation><LRN>" + lrn + "</LRN><MRN>" + mrn + "</MRN></ImportOperation></CC478C>");

            Assert.Equal((int)ZallaDor.Ncts.Common.TypZprávy.Ok, (int)ServerJobTests.Scalar("SELECT typ FROM dbo.zprava WHERE mrn = @v", mrn));
        }
    }
}
