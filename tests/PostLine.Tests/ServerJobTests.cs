using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Extensions;
using ZallaDor.PostLine.DataEF.Models.VVyvoz;

namespace PostLine.Tests
{
    /// <summary>
    /// The server's external import (ServerImportExternal, DirServerImportExternal) and external export
    /// (ServerExportExternal, DirServerExportExternal), started by AppServer(manualScan, cfgFile) against the shared
    /// test database, with their folders in a temporary data folder.
    /// </summary>
    public class ServerJobTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "srvjobs-" + Guid.NewGuid().ToString("N"));

        string Dir(string name)
        {
            return Path.Combine(folder, name);
        }

        AppServer Start()
        {
            Directory.CreateDirectory(Dir("from_van"));
            string cfg = Path.Combine(folder, "AppServer.exe.config");
            File.WriteAllText(cfg,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                "<add key=\"DoNotEncrypt\" value=\"true\" /><add key=\"LOEnabled\" value=\"false\" />" +
                "<add key=\"DirFromVAN\" value=\"" + Dir("from_van") + "\" />" +
                "<add key=\"UserNameForExternal\" value=\"admin\" />" +
                "<add key=\"DirServerImportExternal\" value=\"" + Dir("external_in") + "\" />" +
                "<add key=\"DirServerExportExternal\" value=\"" + Dir("external_out") + "\" />" +
                "<add key=\"DirFromExternal\" value=\"" + Dir("expeditors_in") + "\" /><add key=\"DirToExternal\" value=\"" + Dir("expeditors_out") + "\" />" +
                "</appSettings></configuration>");
            return new AppServer(true, cfg);
        }

        static void WaitFor(Func<bool> done)
        {
            for (int i = 0; i < 100 && !done(); i++)
                Thread.Sleep(200);
        }

        // A file the server is still writing reads empty or does not parse yet: read it again until it does.
        internal static T ReadWritten<T>(Func<T> read) where T : class
        {
            T value = null;
            WaitFor(() => { try { value = read(); } catch (IOException) { } catch (System.Xml.XmlException) { } return value != null; });
            return value;
        }

        internal static object Scalar(string sql, string value)
        {
            using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
            {
                c.Open();
                var cmd = new Npgsql.NpgsqlCommand(sql, c);
                cmd.Parameters.AddWithValue("v", value);
                return cmd.ExecuteScalar();
            }
        }

        // CZ529C: the export declaration's data file ("<UCR>_*.xml", CZ529C on its first line) waits in Zpracovani until
        // the message workbook's row with that UCR arrives; the row makes the declaration (named by the UCR, AWB in its
        // note, finished with an exit document when the row's exit flag is Y), the MRN is written back, and the files are archived.
        [Fact]
        public void CZ529CRow_MakesTheExportDeclarationFromItsDataFile_AndArchivesBoth()
        {
            Start();
            string ucr = "26CZ-" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpperInvariant();
            string mrn = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            string ucr2 = ucr + "-2", mrn2 = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            File.WriteAllText(Path.Combine(Dir("external_in"), ucr + "_01.xml"),
                new VVyvoz { ExportOperation_MRN = mrn, Metadata_Info = "CZ529C", Exporter_name = "Sklo Nový Bor" }.ToXml());
            File.WriteAllText(Path.Combine(Dir("external_in"), ucr2 + "_01.xml"),
                new VVyvoz { ExportOperation_MRN = mrn2, Metadata_Info = "CZ529C", Exporter_name = "Sklo Nový Bor" }.ToXml());
            WaitFor(() => Directory.Exists(Path.Combine(Dir("external_in"), "Zpracovani"))
                && Directory.GetFiles(Path.Combine(Dir("external_in"), "Zpracovani")).Length == 2);

            string workbook = Path.Combine(folder, "zprava.xlsx");
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("List1");
                string[][] rows = { new[] { "Referenční číslo UCR", "AWB", "CÚ Výstupu", "Umístění", "Výstup", "MRN" },
                    new[] { ucr, "123456789", "CZ510201", "CZ51020101", "Y", "" },
                    new[] { ucr2, "123456780", "CZ510201", "CZ51020101", "N", "" } };
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        ws.Cell(r + 1, c + 1).SetValue(rows[r][c]);
                wb.SaveAs(workbook);
            }
            File.Move(workbook, Path.Combine(Dir("external_in"), "zprava.xlsx"));

            string archiv = Path.Combine(Dir("external_in"), "Archiv");
            WaitFor(() => Directory.Exists(archiv) && Directory.GetFiles(archiv, "zprava_*.xlsx").Length == 1);
            Assert.Single(Directory.GetFiles(archiv, ucr + "_01_*.xml"));
            Assert.Single(Directory.GetFiles(archiv, ucr2 + "_01_*.xml"));
            // The MRN of each row that made its declaration is written back into the message workbook.
            using (var wb = new ClosedXML.Excel.XLWorkbook(Directory.GetFiles(archiv, "zprava_*.xlsx").Single()))
                Assert.Equal(mrn, wb.Worksheet(1).Cell(2, 6).GetString());
            Assert.Equal("123456789", Scalar("SELECT metadata_poznamka FROM dbo.vvyvoz WHERE metadata_nazev = @v", ucr));
            Assert.Equal(mrn, Scalar("SELECT exportoperation_mrn FROM dbo.vvyvoz WHERE metadata_nazev = @v", ucr));
            Assert.Equal((int)VVyvozStav.Ukončeno, Convert.ToInt32(Scalar("SELECT metadata_stav FROM dbo.vvyvoz WHERE metadata_nazev = @v", ucr)));
            Assert.Equal("CZ510201", Scalar("SELECT customsofficeofexitactual_referencenumber FROM dbo.vvyvoz WHERE metadata_nazev = @v", ucr));
            Assert.Equal(1L, Scalar("SELECT count(*) FROM dbo.vvystup WHERE exportoperation_mrn = @v", mrn));
            // A row whose exit flag is not Y leaves its declaration waiting for the exit, with no exit document.
            Assert.Equal((int)VVyvozStav.CekaNaVystup, Convert.ToInt32(Scalar("SELECT metadata_stav FROM dbo.vvyvoz WHERE metadata_nazev = @v", ucr2)));
            Assert.Equal(0L, Scalar("SELECT count(*) FROM dbo.vvystup WHERE exportoperation_mrn = @v", mrn2));
        }

        // Error paths: a Declaration file that its handler recognises but cannot read, and a file no handler knows, both
        // go to "Chyba" under the archive folder (by default "Archiv" under the watched folder), and nothing is saved.
        [Fact]
        public void UnreadableDeclarationAndUnknownFile_GoToChyba()
        {
            Start();
            string reference = "REF-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            File.WriteAllText(Path.Combine(Dir("external_in"), "vadna.xml"),
                "<Declaration><Type>EXPORT</Type><Reference>" + reference + "</Reference><CollectedShipmentGoods><ShipmentGoods>" +
                "<NetWeight>hodně</NetWeight></ShipmentGoods></CollectedShipmentGoods></Declaration>");
            File.WriteAllText(Path.Combine(Dir("external_in"), "nesmysl.txt"), "tohle není zpráva");

            string chyba = Path.Combine(Dir("external_in"), "Archiv", "Chyba");
            WaitFor(() => Directory.Exists(chyba) && Directory.GetFiles(chyba).Length == 2);
            Assert.Single(Directory.GetFiles(chyba, "vadna_*.xml"));
            Assert.Single(Directory.GetFiles(chyba, "nesmysl_*.xml"));
            Assert.Empty(Directory.GetFiles(Dir("external_in")));
            Assert.Null(Scalar("SELECT metadata_nazev FROM dbo.vvyvoz WHERE metadata_nazev = @v", reference));
        }

        // ServerExportExternal: a released export (state 11) that the server is told of becomes a Charge XML named by
        // the declaration, with its MRN as the customs reference.
        [Fact]
        public void ReleasedExport_IsWrittenAsChargeXml()
        {
            AppServer server = Start();
            string nazev = "EXP-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string mrn = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();

            server.NotifyStateChanged(new VVyvoz { Metadata_Stav = 11, Metadata_Nazev = nazev, ExportOperation_MRN = mrn, Metadata_Vytvoreno = new DateTime(2026, 3, 2) });
            server.NotifyStateChanged(new VVyvoz { Metadata_Stav = 1, Metadata_Nazev = nazev + "x", Metadata_Vytvoreno = new DateTime(2026, 3, 2) });

            string file = Directory.GetFiles(Dir("external_out")).Single();
            Assert.StartsWith(nazev + "_", Path.GetFileName(file));
            var charge = System.Xml.Linq.XDocument.Load(file);
            Assert.Equal("Charge", charge.Root.Name.LocalName);
            string text = charge.ToString();
            Assert.Contains("<ReferenceID agencyID=\"CB\">" + mrn + "</ReferenceID>", text);
            Assert.Contains("<CustomsRegistrationMethod>EXP</CustomsRegistrationMethod>", text);
            Assert.Contains("<Date>2026-03-02</Date>", text);
        }

        // EXPEDITORS (DirFromExternal/DirToExternal): a "newdoc" request for an export becomes a declaration owned by the
        // UserNameForExternal user and is answered by a clocanmsg carrying the stored document; an unreadable request
        // is answered by an error clocanmsg (and stays, so each later scan answers it again).
        [Fact]
        public void ExpeditorsRequest_MakesTheDocumentAndAnswersWithClocanmsg_AndABadOneWithAnError()
        {
            Start();
            string zbozi = "Sklo " + Guid.NewGuid().ToString("N").Substring(0, 8);
            File.WriteAllText(Path.Combine(Dir("expeditors_in"), "pozadavek.xml"),
                "<newdoc type=\"vyvoz\"><root><G><G01>1</G01><G04>" + zbozi + "</G04></G></root></newdoc>");
            WaitFor(() => Directory.Exists(Dir("expeditors_out")) && Directory.GetFiles(Dir("expeditors_out")).Length == 1);
            var answer = ReadWritten(() => System.Xml.Linq.XDocument.Load(Directory.GetFiles(Dir("expeditors_out")).Single())).Root;
            Assert.Equal("clocanmsg", answer.Name.LocalName);
            Assert.Equal("docdata", (string)answer.Element("type"));
            Assert.Equal("created", (string)answer.Element("state"));
            Assert.Equal("pozadavek.xml", (string)answer.Element("filename"));
            Assert.Contains(zbozi, answer.Element("data").ToString());
            Assert.False(File.Exists(Path.Combine(Dir("expeditors_in"), "pozadavek.xml")));

            File.WriteAllText(Path.Combine(Dir("expeditors_in"), "vadny.xml"), "<newdoc type=\"vyvoz\"><root>");
            WaitFor(() => Directory.GetFiles(Dir("expeditors_out")).Length == 2);
            var error = ReadWritten(() => Directory.GetFiles(Dir("expeditors_out")).Select(f => System.Xml.Linq.XDocument.Load(f).Root).ToList())
                .First(m => (string)m.Element("type") == "error");
            Assert.Equal("vadny.xml", (string)error.Element("filename"));
            Assert.Contains("parsování", (string)error.Element("text"));
        }

        // ExportImportBridge (NotifyStateChanged → ProcessExport): a rules file without the vendor's signature gives no
        // configuration, so nothing is exported; behind that check, the rule for released exports (state 11) writes a CSV
        // named by the declaration with its MRN, and a declaration in another state matches no rule.
        [Fact]
        public void BridgeExport_WritesTheRuleFileForAReleasedExport_AndAnUnsignedRulesFileExportsNothing()
        {
            string rules = Path.Combine(folder, "ExportImportRules.yaml");
            Directory.CreateDirectory(Dir("bridge"));
            File.WriteAllText(rules, "ExportImportRules:\n  Settings:\n    EnableExport: true\n#SIG:nepodepsano\n");
            Assert.False(ExportImportBridge.Export.ExportEngineFactory.Create(rules).IsExportEnabled);

            var pravidlo = new ExportImportBridge.Models.ExportRule
            {
                Name = "propusteno",
                FilterRules = new ExportImportBridge.Models.DocumentFilterRules { DocumentType = "VVyvoz",
                    Conditions = { new ExportImportBridge.Models.FilterCondition { Param = "Metadata_Stav", Values = { "11" } } } },
                FileRules = new ExportImportBridge.Models.FileRule { ExportDir = Dir("bridge"), Name = "{Metadata_Nazev}", Type = "csv",
                    Structure = new ExportImportBridge.Models.DocumentStructure { Columns = { new ExportImportBridge.Models.ColumnMapping("MRN", "ExportOperation_MRN") { Name = "MRN" } } } }
            };
            var engine = new ExportImportBridge.Export.ExportEngine(new Pravidla(pravidlo));
            string nazev = "EIB-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            engine.ProcessExport(new VVyvoz { Metadata_Stav = 1, Metadata_Nazev = nazev + "x", ExportOperation_MRN = "26CZ0" });
            engine.ProcessExport(new VVyvoz { Metadata_Stav = 11, Metadata_Nazev = nazev, ExportOperation_MRN = "26CZ1234567890ABCD" });

            string file = Path.Combine(Dir("bridge"), nazev + ".csv");
            Assert.Equal(new[] { "MRN", "26CZ1234567890ABCD" }, ReadWritten(() => File.Exists(file) && new FileInfo(file).Length > 0 ? File.ReadAllLines(file) : null));
            Assert.Single(Directory.GetFiles(Dir("bridge")));
        }

        // ExportImportBridge, an XML rule (XmlExportFormat): under the Czech culture of the program a decimal value is
        // still written with a dot.
        [Fact]
        public void BridgeExport_XmlRule_WritesADecimalWithADotUnderCzechCulture()
        {
            Directory.CreateDirectory(Dir("bridgexml"));
            var pravidlo = new ExportImportBridge.Models.ExportRule
            {
                Name = "xml",
                FilterRules = new ExportImportBridge.Models.DocumentFilterRules { DocumentType = "VVyvoz",
                    Conditions = { new ExportImportBridge.Models.FilterCondition { Param = "Metadata_Stav", Values = { "11" } } } },
                FileRules = new ExportImportBridge.Models.FileRule { ExportDir = Dir("bridgexml"), Name = "{Metadata_Nazev}", Type = "xml",
                    Structure = new ExportImportBridge.Models.DocumentStructure { XmlElements = { new ExportImportBridge.Models.XmlElementMapping { Element = "Vyvoz",
                        Children = { new ExportImportBridge.Models.XmlElementMapping { Element = "Hmotnost", PostlineValue = "GoodsShipment_Consignment_grossMass" } } } } } }
            };
            var kultura = Thread.CurrentThread.CurrentCulture;
            var výchozí = System.Globalization.CultureInfo.DefaultThreadCurrentCulture;
            // The engine's workers start with it, as in the program run under cs-CZ.
            Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("cs-CZ");
            try
            {
                var engine = new ExportImportBridge.Export.ExportEngine(new Pravidla(pravidlo));
                string nazev = "EIBX-" + Guid.NewGuid().ToString("N").Substring(0, 12);
                engine.ProcessExport(new VVyvoz { Metadata_Stav = 11, Metadata_Nazev = nazev, GoodsShipment_Consignment_grossMass = 12.5m });

                string file = Path.Combine(Dir("bridgexml"), nazev + ".xml");
                var doc = ReadWritten(() => File.Exists(file) ? System.Xml.Linq.XDocument.Load(file) : null);
                Assert.Equal("12.5", (string)doc.Root.Element("Hmotnost"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
                System.Globalization.CultureInfo.DefaultThreadCurrentCulture = výchozí;
            }
        }

        // RenvoVo (ServerImport3, code ServerDovozZNH001): the parcels' workbook becomes one DovozZNH per tracking number
        // with a goods item per row, and the file is archived (an unreadable one too, with nothing saved); the document's
        // state goes out as a one-row status workbook.
        [Fact]
        public void RenvoVoParcels_BecomeDovozZNH_AndTheirStateAWorkbook()
        {
            AppServer server = Start();
            string trk = "TRK-" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string soubor = Path.Combine(folder, "parcels.xlsx");
            Directory.CreateDirectory(Dir("renvo_archiv"));
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("Parcels");
                string[] h = { "Tracking number", "Parcel ID", "Recipient name", "Sender name", "Item name", "Quantity of the same items", "Price on item level", "Currency" };
                string[][] r = { new[] { trk, "PCL-77", "Jana Nováková", "Shop Ltd", "Tričko", "2", "7.5", "EUR" }, new[] { trk, "PCL-77", "Jana Nováková", "Shop Ltd", "Kabelka", "1", "12", "EUR" } };
                for (int i = 0; i < h.Length; i++)
                {
                    ws.Cell(1, i + 1).SetValue(h[i]);
                    for (int j = 0; j < r.Length; j++)
                        ws.Cell(j + 2, i + 1).SetValue(r[j][i]);
                }
                wb.SaveAs(soubor);
            }

            new ZallaDor.Ncts.Klient.RenvoVo.ServerImportRenvoVo(server.Číselníky, server, Dir("renvo_archiv"), "admin").Import(soubor);

            Assert.Equal(2, Scalar("SELECT pocetpolozek FROM dbo.dovozznh WHERE nazev = @v", "RenvoVo " + trk));
            Assert.Equal("Jana Nováková", Scalar("SELECT prijemce FROM dbo.dovozznh WHERE nazev = @v", "RenvoVo " + trk));
            Assert.True(File.Exists(Path.Combine(Dir("renvo_archiv"), "parcels.xlsx")) && !File.Exists(soubor));
            // A file that is no workbook gives no parcels: it is archived all the same and nothing is saved.
            File.WriteAllText(soubor, "no workbook");
            new ZallaDor.Ncts.Klient.RenvoVo.ServerImportRenvoVo(server.Číselníky, server, Dir("renvo_archiv"), "admin").Import(soubor);
            Assert.Equal("no workbook", File.ReadAllText(Path.Combine(Dir("renvo_archiv"), "parcels.xlsx")));
            Assert.Equal(2, Scalar("SELECT pocetpolozek FROM dbo.dovozznh WHERE nazev = @v", "RenvoVo " + trk));

            Directory.CreateDirectory(Dir("renvo_stav"));
            var znh = new ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH { H06 = "PCL-77", TCE01 = "Jana Nováková", Stav = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHStav.Propusteno };
            new ZallaDor.Ncts.Klient.RenvoVo.ServerExportRenvoVo(Dir("renvo_stav")).Export(znh);
            using (var wb = new ClosedXML.Excel.XLWorkbook(Directory.GetFiles(Dir("renvo_stav"), "PCL-77_*.xlsx").Single()))
            {
                var ws = wb.Worksheet(1);
                Assert.Equal("Status", ws.Cell(1, 3).GetString());
                Assert.Equal("Jana Nováková", ws.Cell(2, 7).GetString());
                Assert.Equal("READY", ws.Cell(2, 3).GetString());
            }
        }

        // ServerImport2 (ServerImDef002.xml beside the program, code ServerTcpV001): the rows of a pipe-separated shipment
        // file become one transit declaration named by its invoices, a goods item per article, owned by the definition's
        // serverImportUserName, and the file is archived;
        // a file without the article columns is only deleted.
        [Fact]
        public void ShipmentRowsOfServerImport2_BecomeATransitDeclaration_AndABadFileIsDropped()
        {
            AppServer server = Start();
            foreach (string d in new[] { "im2_in", "im2_out", "im2_archiv" })
                Directory.CreateDirectory(Dir(d));
            string ucr = "26CZVAL" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpperInvariant();
            Func<string, string, string, string[]> radek = (art, faktura, hs) =>
            {
                string[] c = Enumerable.Repeat("", 80).ToArray();
                c[3] = "VAL-1"; c[4] = faktura; c[12] = ucr; c[28] = "3"; c[31] = "25.5"; c[32] = "Krabice"; c[33] = "3"; c[34] = "0";
                c[37] = "CZK"; c[39] = art; c[41] = "Ložiska"; c[42] = "2"; c[45] = "1.5"; c[47] = "10"; c[72] = "DE004058"; c[78] = hs;
                return c;
            };
            string soubor = Path.Combine(Dir("im2_in"), "zasilka.csv"), vadny = Path.Combine(Dir("im2_in"), "vadny.csv");
            File.WriteAllLines(soubor, new[] { radek("ART-1", "INV-1", "84821010"), radek("ART-2", "INV-2", "84831095"), radek("ART-1", "INV-3", "84821010") }
                .Select(c => string.Join("|", c)), System.Text.Encoding.GetEncoding(1250));
            File.WriteAllText(vadny, "jen|tri|sloupce");
            string definice = Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "ServerImDef002.xml");
            File.WriteAllText(definice, "<TcpVydane><ImportSpecification><dirIn>" + Dir("im2_in") + "</dirIn><dirOut>" + Dir("im2_out") +
                "</dirOut><dirArchive>" + Dir("im2_archiv") + "</dirArchive><Code>ServerTcpV001</Code><serverImportUserName>admin</serverImportUserName></ImportSpecification>" +
                "<SazbaCelnihoDluhu>10</SazbaCelnihoDluhu><G><G01>1</G01><GPA><GPA01>337</GPA01></GPA></G></TcpVydane>");
            try
            {
                server.trigger_NewFileServerImport2(null, new HlídačPříchozíchSouborů.NovýSouborEventArgs(soubor));
                server.trigger_NewFileServerImport2(null, new HlídačPříchozíchSouborů.NovýSouborEventArgs(vadny));
            }
            finally
            {
                File.Delete(definice);
            }

            Assert.Equal(2, Scalar("SELECT metadata_pocetpolozek FROM dbo.tcpv WHERE consignment_referencenumberucr = @v", ucr));
            Assert.Equal("INV-1, INV-2, INV-3", Scalar("SELECT metadata_nazev FROM dbo.tcpv WHERE consignment_referencenumberucr = @v", ucr));
            // The declaration belongs to the definition's user.
            Assert.Equal(Convert.ToInt64(Scalar("SELECT id FROM dbo.uzivatel WHERE login = @v", "admin")),
                Convert.ToInt64(Scalar("SELECT metadata_vlastnikid FROM dbo.tcpv WHERE consignment_referencenumberucr = @v", ucr)));
            Assert.Equal(new[] { "zasilka.csv" }, Directory.GetFiles(Dir("im2_archiv")).Select(Path.GetFileName));
            Assert.Empty(Directory.GetFiles(Dir("im2_in")));
        }

        class Pravidla : ExportImportBridge.Configuration.IConfigurationProvider
        {
            readonly ExportImportBridge.Models.ExportImportConfiguration configuration = new ExportImportBridge.Models.ExportImportConfiguration();
            public Pravidla(ExportImportBridge.Models.ExportRule pravidlo)
            {
                configuration.Settings = new ExportImportBridge.Models.ConfigurationSettings { EnableExport = true };
                configuration.ExportRules.Add(pravidlo);
            }
            public ExportImportBridge.Models.ExportImportConfiguration GetConfiguration() { return configuration; }
            public void Reload() { }
        }

        static string Osoba(string element) =>
            "<" + element + "><Eori>CZ12345678</Eori><Name>Sklo Nový Bor</Name><Address><Address1>Nádražní 1</Address1><PostalCode>47301</PostalCode>" +
            "<City>Nový Bor</City><Country>CZ</Country></Address></" + element + ">";

        // An EXPORT Declaration of the external import becomes an export declaration in the state the v2 export list edits
        // and sends (Pořizováno).
        [Fact]
        public void ExportDeclaration_BecomesADraftTheListEdits()
        {
            Start();
            string reference = "REF-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            File.WriteAllText(Path.Combine(Dir("external_in"), "export.xml"),
                "<Declaration><Type>EXPORT</Type><Reference>" + reference + "</Reference>" + Osoba("Agent") + Osoba("Seller") + Osoba("Buyer") +
                Osoba("Declarant") + "<OriginCountry>CZ</OriginCountry><DestinationCountry>US</DestinationCountry><Incoterm><Code>EXW</Code>" +
                "<Name>Ex Works</Name></Incoterm><CollectedShipmentGoods><ShipmentGoods><Description>Sklo</Description><NetWeight>1</NetWeight>" +
                "<GrossWeight>2</GrossWeight><CommodityCode>70131000</CommodityCode><Quantity>1</Quantity><ValueOfGoods>10</ValueOfGoods>" +
                "<ValueOfGoodsCurrency>EUR</ValueOfGoodsCurrency><CountryOfOrigin>CZ</CountryOfOrigin><NumberOfPackages>1</NumberOfPackages>" +
                "<TypeOfPackages>CT</TypeOfPackages><Documents><Document><Reference>F-1</Reference><Type>N380</Type><Date>2026-01-02T00:00:00</Date>" +
                "</Document></Documents></ShipmentGoods></CollectedShipmentGoods><Shipments /></Declaration>");

            WaitFor(() => Scalar("SELECT metadata_stav FROM dbo.vvyvoz WHERE metadata_nazev = @v", reference) != null);
            Assert.Equal((int)ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.vsPripraveny, Convert.ToInt32(Scalar("SELECT metadata_stav FROM dbo.vvyvoz WHERE metadata_nazev = @v", reference)));
        }

        // The release of an old import declaration (C_R_PROD) tells the external export, which writes its Charge XML
        // (IMP, named by the UCR).
        [Fact]
        public void ReleasedImportDeclaration_IsWrittenAsChargeXml()
        {
            AppServer server = Start();
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            string ucr = "UCR-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var cp = new ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP { VlastnikId = (ZallaDor.Common.CeleCislo)(long)1, H01 = mrn, H06 = ucr, TRAN01 = "INV-1",
                H43 = (ZallaDor.Common.CeleCislo)(long)1, Stav = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.OpravaZamitnuta };
            cp.G.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.G { G01 = (ZallaDor.Common.CeleCislo)(long)1, G23 = "40", G24 = "00" });
            cp.Id = (ZallaDor.Common.CeleCislo)(long)server.db.VlozDovozCP(cp).Id;
            server.db.UpravDovozCP(cp);

            var handler = new ZprávaC_R_PROD { páťa = server, názevSouboru = mrn + "-C_R_PROD.xml", typZprávy = "C_R_PROD", mrn = mrn.ToLower(),
                rozšifrovanáZpráva = "<root><H><H01>" + mrn + "</H01></H></root>", Config = server.config };
            handler.původníRozšifrovanáZpráva = handler.rozšifrovanáZpráva;
            ((ZprávaZGřc)handler).Config = server.config;
            handler.InicializeGenius();
            handler.ZpracujZprávu();

            string file = Directory.GetFiles(Dir("external_out")).Single();
            Assert.StartsWith(ucr + "_", Path.GetFileName(file));
            string text = File.ReadAllText(file);
            Assert.Contains("<ReferenceID agencyID=\"CB\">" + mrn + "</ReferenceID>", text);
            Assert.Contains("<CustomsRegistrationMethod>IMP</CustomsRegistrationMethod>", text);
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch { }
        }

        // Plug-ins for incoming messages: each *.dll in modules/messages beside the server's assembly is loaded when the
        // server starts, and every type in it that implements IProcessIncomingMessageModule gets the messages the server
        // hands on (here a copy of this assembly, whose ZkusebniModul notes what it got).
        [Fact]
        public void PluginInModulesMessages_IsLoadedAndGetsTheMessages()
        {
            string moduly = Path.Combine(Path.GetDirectoryName(typeof(AppServer).Assembly.Location), "modules");
            Directory.CreateDirectory(Path.Combine(moduly, "messages"));
            File.Copy(typeof(ServerJobTests).Assembly.Location, Path.Combine(moduly, "messages", "ZkusebniModul.dll"), true);
            AppServer server;
            try
            {
                server = Start();
            }
            finally
            {
                Directory.Delete(moduly, true);
            }
            var zprava = new ZprávaE_DEP_REJ_CC056C();
            server.PředejZprávuModulům(zprava);
            Assert.Same(zprava, AppDomain.CurrentDomain.GetData("ZkusebniModul"));
        }

        public class ZkusebniModul : ZallaDor.Ncts.Klient.Module.IProcessIncomingMessageModule
        {
            public string Jméno { get { return "Zkušební modul"; } }

            public void ZpracujZprávu(object zprava)
            {
                AppDomain.CurrentDomain.SetData("ZkusebniModul", zprava);
            }
        }

        // Time stamping of received messages (TSDoTimeStamping): the release of an old import declaration (C_R_PROD) whose
        // representative's EORI the filter lets stamp CZ429A is stamped, and its owner gets one notice, the stamp's.
        [Fact]
        public void StampedRelease_SendsTheOwnerTheStampsNoticeOnly()
        {
            string eori = "CZ" + (DateTime.Now.Ticks % 100000000L).ToString("D8");
            Scalar("INSERT INTO dbo.casovarazitkafiltr (eori, messages) VALUES (@v, 'CZ429A') RETURNING id", eori);
            try
            {
                AppServer server = Start();
                string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
                var cp = new ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP { VlastnikId = (ZallaDor.Common.CeleCislo)(long)1, H01 = mrn, REP07N = eori,
                    H43 = (ZallaDor.Common.CeleCislo)(long)1, Stav = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.OpravaZamitnuta };
                cp.G.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.G { G01 = (ZallaDor.Common.CeleCislo)(long)1, G23 = "40", G24 = "00" });
                cp.Id = (ZallaDor.Common.CeleCislo)(long)server.db.VlozDovozCP(cp).Id;
                server.db.UpravDovozCP(cp);
                Directory.CreateDirectory(Dir("ts_in"));
                string zpráva = "<root><H><H01>" + mrn + "</H01></H></root>";

                var handler = new ZprávaC_R_PROD { páťa = server, názevSouboru = mrn + "-C_R_PROD.xml", typZprávy = "C_R_PROD", mrn = mrn.ToLower(),
                    rozšifrovanáZpráva = zpráva, původníRozšifrovanáZpráva = zpráva, podepsanáZpráva = zpráva, Config = server.config,
                    DoTimeStamping = true, TSDirInput = Dir("ts_in"), TSDirOutput = Dir("ts_out") };
                ((ZprávaZGřc)handler).Config = server.config;
                handler.InicializeGenius();
                handler.ZpracujZprávu();

                Assert.Single(Directory.GetFiles(Path.Combine(Dir("ts_out"), "CZ429A"), "*.zip"));
                Assert.Equal("Opatření zprávy časovým razítkem", Scalar("SELECT string_agg(titulek, '|') FROM dbo.zprava WHERE dovozcpid = @v::int AND titulek LIKE '%časovým razítkem'", cp.Id.ToString()));
            }
            finally
            {
                Scalar("DELETE FROM dbo.casovarazitkafiltr WHERE eori = @v", eori);
            }
        }

        // ServerExportExternal: a released transit (state 11) that the server is told of is written as the transit's own
        // XML, named by the transit, not as a Charge message.
        [Fact]
        public void ReleasedTransit_IsWrittenAsItsOwnXml()
        {
            AppServer server = Start();
            string nazev = "TCP-" + Guid.NewGuid().ToString("N").Substring(0, 12);
            var tcpv = new ZallaDor.PostLine.DataEF.Models.TcpV.TcpV { Metadata_Stav = 11, Metadata_Nazev = nazev };

            server.NotifyStateChanged(tcpv);

            string file = Directory.GetFiles(Dir("external_out")).Single();
            Assert.StartsWith(nazev + "_", Path.GetFileName(file));
            Assert.Equal(tcpv.ToXml(), File.ReadAllText(file));
        }
    }
}
