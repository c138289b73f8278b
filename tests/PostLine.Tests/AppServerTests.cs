/*
 * Integration tests that start the application server from a config file they write themselves,
 * with every folder the server uses placed under a temporary folder, and then drive it through its
 * connection API, its watched folders and direct database queries. Every test calls Start, which
 * creates the folders and the config before constructing AppServer. File-driven tests drop a file,
 * then poll up to 100 times at 200 ms (about 20 seconds) for the server's reaction. Database
 * checks open Npgsql connections to the shared database and filter by a CRN made unique from the
 * clock. Dispose removes the temporary folder, and tests that add users delete them again in
 * finally blocks.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// The application server as AppServerService starts it: AppServer(manualScan, cfgFile) against the shared test
    /// database, with its folders in a temporary data folder.
    /// </summary>
    public class AppServerTests : IDisposable
    {
        // The user the database is seeded with (db/seed.sql).
        const string Login = "admin";
        /// <summary>
        /// The seeded administrator's password; users created by the tests log in with "heslo"
        /// instead.
        /// </summary>
        const string Heslo = "admin";

        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets its own empty
        /// folder, which Dispose deletes.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "appserver-" + Guid.NewGuid().ToString("N"));

        string Dir(string name)
        {
            // Only builds the path; the folder exists only if Start, the server or the test
            // creates it.
            return Path.Combine(folder, name);
        }

        // The server's answer once it is written whole (a file still being written does not parse yet).
        static string Answer(string file)
        {
            // A file the server has not finished writing fails to parse and throws, so the caller
            // never sees partial text.
            string text = File.ReadAllText(file);
            // The parsed document is discarded; the call exists only for the exception on
            // incomplete XML.
            System.Xml.Linq.XDocument.Parse(text);
            return text;
        }

        AppServer Start()
        {
            // ts_out and the three attachment folders are not created here; they are left to the
            // server or the test, and only their paths go into the config.
            foreach (string d in new[] { "from_van", "archiv_od_cu", "archiv_vadne", "archiv_pro_cu", "to_van", "ts_in", "import_msg", "import_out" })
                Directory.CreateDirectory(Dir(d));
            // The config is written inside the temporary folder, so Dispose removes it with
            // everything else.
            string cfg = Path.Combine(folder, "AppServer.exe.config");
            // The database password is given in plain text (DbPasswordEncrypted false). Attachment
            // folders are configured only for export, import and issued transit, which the first
            // test relies on when CheckDirectory for DDovozZNH must be false.
            File.WriteAllText(cfg,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                "<add key=\"DoNotEncrypt\" value=\"true\" /><add key=\"LOEnabled\" value=\"false\" />" +
                "<add key=\"DirFromVAN\" value=\"" + Dir("from_van") + "\" /><add key=\"DirToVAN\" value=\"" + Dir("to_van") + "\" />" +
                "<add key=\"ArchivOdCU\" value=\"" + Dir("archiv_od_cu") + "\" /><add key=\"ArchivVadne\" value=\"" + Dir("archiv_vadne") + "\" />" +
                "<add key=\"ArchivProCU\" value=\"" + Dir("archiv_pro_cu") + "\" />" +
                "<add key=\"TSDirInput\" value=\"" + Dir("ts_in") + "\" /><add key=\"TSDirOutput\" value=\"" + Dir("ts_out") + "\" />" +
                "<add key=\"DirServerImportMsg\" value=\"" + Dir("import_msg") + "\" /><add key=\"DirServerImportOut\" value=\"" + Dir("import_out") + "\" />" +
                "<add key=\"UserNameForExternal\" value=\"" + Login + "\" />" +
                "<add key=\"DirVyvozPrilohy\" value=\"" + Dir("vyvoz_prilohy") + "\" />" +
                "<add key=\"DirDovozPrilohy\" value=\"" + Dir("dovoz_prilohy") + "\" />" +
                "<add key=\"DirTranzitVydanyPrilohy\" value=\"" + Dir("tranzit_vydany_prilohy") + "\" />" +
                "</appSettings></configuration>");
            // The first argument is the manualScan flag named in the class summary; the folder
            // tests below still expect dropped files to be picked up without any further call.
            return new AppServer(true, cfg);
        }

        // Přílohy (FormPrilohy): an export declaration's attachment is stored under the server's DirVyvozPrilohy, read back,
        // and listed when the form opens; a kind with no attachment folder set is refused by CheckDirectory.
        [Fact]
        public void Attachment_OfAnExport_IsStoredInItsFolderReadBackAndListed()
        {
            // The server instance is not kept; the test needs only the logged-in connection.
            IAppServerConnection connection = Start().Login(Login, Heslo);
            // UlozPrilohy and NactiPrilohu exchange content as Base64, so the test encodes the
            // UTF-8 text and later compares the returned string with this value.
            string obsah = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("faktura 2026/0815"));
            // A path relative to the kind's attachment root; the twelve-digit folder matches the
            // id 42 the form is opened with below.
            string složka = Path.Combine("000000000042", "volne_prilohy");

            Assert.True(connection.CheckDirectory(TypDokladu.VVyvoz));
            Assert.False(connection.CheckDirectory(TypDokladu.DDovozZNH));
            connection.UlozPrilohy(složka, "faktura.txt", obsah, TypDokladu.VVyvoz);

            // Decoding must happen on store: the file on disk holds the plain text, not the Base64
            // string.
            Assert.Equal("faktura 2026/0815", File.ReadAllText(Path.Combine(Dir("vyvoz_prilohy"), složka, "faktura.txt")));
            Assert.Equal(obsah, connection.NactiPrilohu(složka, "faktura.txt", TypDokladu.VVyvoz));
            using (var form = new ZallaDor.Ncts.Klient.Frm.FormPrilohy(connection, 42, null, TypDokladu.VVyvoz))
            {
                // dtPrilohy is a private field of the form, so it is read through reflection; the
                // form fills it when constructed.
                var seznam = (DataTable)typeof(ZallaDor.Ncts.Klient.Frm.FormPrilohy).GetField("dtPrilohy",
                    System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form);
                Assert.Equal("faktura.txt", Assert.Single(seznam.Rows.Cast<DataRow>())["dcFileName"]);
            }
        }

        // Index příloh of an old import declaration (VytvorPrilohyInfoSoubor): with an invoice of its item stored in its
        // attachment folder, "<MRN>.csv" there lists the invoice with the declaration's MRN and LRN, the item and document.
        [Fact]
        public void AttachmentIndex_OfAnImport_ListsItsInvoice()
        {
            AppServer server = Start();
            // The MRN ends in the last twelve digits of the clock ticks, zero-padded: ticks
            // 638000000123456789 give "26CZ59000123456789", so repeated runs against the shared
            // database rarely collide.
            string mrn = "26CZ59" + (DateTime.Now.Ticks % 1000000000000L).ToString("D12");
            var cp = new ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP { VlastnikId = (ZallaDor.Common.CeleCislo)(long)1, H01 = mrn, H02 = "LRN-1",
                H43 = (ZallaDor.Common.CeleCislo)(long)1 };
            // One item holding one document with one GPDH entry; its values reappear in the CSV
            // line the test expects.
            var gpd = new ZallaDor.Ncts.Klient.Dovoz_CP.GPD { GPD00 = (ZallaDor.Common.CeleCislo)(long)1, GPD01 = "N380", GPD02 = "F-1" };
            gpd.GPDH.Add(new ZallaDor.Ncts.Klient.Dovoz_CP.GPDH((ZallaDor.Common.CeleCislo)(long)1, "ABCDEF", null, (ZallaDor.Common.CeleCislo)(long)1));
            var g = new ZallaDor.Ncts.Klient.Dovoz_CP.G { G01 = (ZallaDor.Common.CeleCislo)(long)1 };
            g.GPD.Add(gpd);
            cp.G.Add(g);
            // The id is known only after the insert; the declaration is then written again with
            // that id set.
            cp.Id = (ZallaDor.Common.CeleCislo)(long)server.db.VlozDovozCP(cp).Id;
            server.db.UpravDovozCP(cp);
            // The folder is named by the declaration id padded to twelve digits, e.g. id 7 gives
            // "000000000007".
            string složka = Path.Combine(Dir("dovoz_prilohy"), string.Format("{0:D12}", (long)cp.Id));
            Directory.CreateDirectory(složka);
            File.WriteAllText(Path.Combine(složka, "000000000001.pdf"), "faktura");

            // The id is narrowed to int for the call; the test does not cover ids beyond the int
            // range.
            server.VytvorPrilohyInfoSoubor((int)(long)cp.Id);

            // Only the presence of this exact semicolon-separated line is checked, not any header
            // or other lines of the file.
            Assert.Contains(mrn + ";LRN-1;1;1;N380;F-1;1;ABCDEF;000000000001.pdf", File.ReadAllLines(Path.Combine(složka, mrn + ".csv")));
        }

        [Fact]
        public void UnreadableFileDroppedIntoDirFromVAN_GoesToArchivVadne()
        {
            Start();

            // The content is plain text, not XML, so it cannot be read as a message.
            File.WriteAllText(Dir("from_van") + "/nesmysl.xml", "tohle není zpráva");

            string moved = Path.Combine(Dir("archiv_vadne"), "nesmysl.xml");
            // The loop stops as soon as the file appears, so it waits at most about 20 seconds.
            for (int i = 0; i < 100 && !File.Exists(moved); i++)
                Thread.Sleep(200);
            Assert.True(File.Exists(moved));
            // The file must be moved, not copied: nothing may remain in the input folder.
            Assert.False(File.Exists(Path.Combine(Dir("from_van"), "nesmysl.xml")));
        }

        // Time stamping (010 TSALineEngine through the server): each "CZnnnA *.xml" of TSDirInput is stamped by the
        // authority's client (its stand-in) and packed with its stamp into TSDirOutput/<message type>; other files stay.
        [Fact]
        public void TimeStamping_PacksEachMessageFileWithItsStamp()
        {
            AppServer server = Start();
            // The GUID makes the content differ on every run.
            string text = "<CC618A>" + Guid.NewGuid() + "</CC618A>";
            // "CZ618A 1.xml" matches the pattern that is stamped, while "jiny.xml" does not and
            // must stay where it is.
            File.WriteAllText(Path.Combine(Dir("ts_in"), "CZ618A 1.xml"), text);
            File.WriteAllText(Path.Combine(Dir("ts_in"), "jiny.xml"), text);

            // The call is synchronous, so no polling is needed; an empty string is the result
            // expected when nothing failed.
            Assert.Equal("", server.TimeStampAllValidFilesFromInputDir());

            // The archive lies in a subfolder named after the message type; Single fails if there
            // is none or more than one.
            string zip = Directory.GetFiles(Path.Combine(Dir("ts_out"), "CZ618A"), "CZ618A 1.xml.tst_*.zip").Single();
            using (var archive = System.IO.Compression.ZipFile.OpenRead(zip))
            {
                Assert.NotNull(archive.GetEntry("CZ618A 1.xml.tst"));
                Assert.NotNull(archive.GetEntry("CZ618A 1.xml"));
            }
            // A stamped file leaves the input folder; the unmatched one is still there.
            Assert.False(File.Exists(Path.Combine(Dir("ts_in"), "CZ618A 1.xml")));
            Assert.True(File.Exists(Path.Combine(Dir("ts_in"), "jiny.xml")));
        }

        // ServerImport: a shipment XML dropped into DirServerImportMsg becomes the declaration its references and statuses
        // name (CRN with 'I' at index 12 and the CT/MV status: a v2 import for low-value goods, DDovozZNH), and the server
        // answers in DirServerImportOut.
        [Fact]
        public void ShipmentDroppedIntoTheImportFolder_BecomesADeclaration_AndIsAnswered()
        {
            Start();
            // "CZ" plus ten zero-padded digits fills indexes 0 to 11, so the 'I' lands at index
            // 12: a tick remainder of 42 gives "CZ0000000042I1".
            string crn = "CZ" + (DateTime.Now.Ticks % 10000000000L).ToString("D10") + "I1";
            // The shipment number is "1Z" followed by the CRN; the query below expects exactly
            // that value in the UCR column.
            File.WriteAllText(Path.Combine(Dir("import_msg"), "shipment.xml"),
                "<Shipment><ShipmentNumber>1Z" + crn + "</ShipmentNumber><Declarations><Declaration>" +
                "<DeclarationReferenceNumbers><DeclarationReferenceNumber><Type>CRN</Type><Number>" + crn + "</Number></DeclarationReferenceNumber></DeclarationReferenceNumbers>" +
                "<BrokerageStatuses><BrokerageStatus><StatusType>CT</StatusType><StatusValue>MV</StatusValue></BrokerageStatus></BrokerageStatuses>" +
                "<TotalWeight>2.5</TotalWeight></Declaration></Declarations></Shipment>");

            // The first answer file to appear marks the import as handled.
            for (int i = 0; i < 100 && Directory.GetFiles(Dir("import_out")).Length == 0; i++)
                Thread.Sleep(200);
            string response = ServerJobTests.ReadWritten(() => Answer(Directory.GetFiles(Dir("import_out")).Single()));
            Assert.Contains(crn, response);
            using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
            {
                c.Open();
                // The declaration is found by its CRN in metadata_info.
                var cmd = new Npgsql.NpgsqlCommand("SELECT goodsshipment_consignment_referencenumberucr FROM dbo.ddovozznh WHERE metadata_info = @crn", c);
                cmd.Parameters.AddWithValue("crn", crn);
                Assert.Equal("1Z" + crn, cmd.ExecuteScalar());
            }
        }

        // ServerImport of a low-value import (DDovozZNH) whose line gives no gross mass (no GWQ quantity): the line
        // becomes an item of gross mass 0.
        [Fact]
        public void ShipmentLineWithoutGrossMass_BecomesAnItemOfTheDeclaration()
        {
            Start();
            // The suffix "I7" keeps this CRN apart from those that other tests build from the same
            // ticks.
            string crn = "CZ" + (DateTime.Now.Ticks % 10000000000L).ToString("D10") + "I7";
            // The line has a tariff number but no quantities at all, which is the case under test.
            File.WriteAllText(Path.Combine(Dir("import_msg"), "bezhmotnosti.xml"),
                "<Shipment><ShipmentNumber>1Z" + crn + "</ShipmentNumber><Declarations><Declaration>" +
                "<DeclarationReferenceNumbers><DeclarationReferenceNumber><Type>CRN</Type><Number>" + crn + "</Number></DeclarationReferenceNumber></DeclarationReferenceNumbers>" +
                "<BrokerageStatuses><BrokerageStatus><StatusType>CT</StatusType><StatusValue>MV</StatusValue></BrokerageStatus></BrokerageStatuses>" +
                "<CommodityHeaders><CommodityHeader><LineNumber>1</LineNumber><CommodityEntries><CommodityEntry><TariffNumber>8471300000</TariffNumber>" +
                "</CommodityEntry></CommodityEntries></CommodityHeader></CommodityHeaders></Declaration></Declarations></Shipment>");
            // The answer file is not read; it only shows the import has finished before the
            // database is queried.
            for (int i = 0; i < 100 && Directory.GetFiles(Dir("import_out")).Length == 0; i++)
                Thread.Sleep(200);
            // Only the active declaration is checked, and its item's gross mass must be exactly 0.
            Assert.Equal(0m, ServerJobTests.Scalar("SELECT i.commodity_goodsmeasure_grossmass FROM dbo.ddovozznh d JOIN dbo.ddovozznh_goodsshipmentitem i " +
                "ON i.ddovozznhuuid = d.uuid WHERE d.metadata_info = @v AND d.metadata_aktivni", crn));
        }

        // ServerImport of a full import declaration (CRN with 'I' at index 12 and the CT/HV status: DDovozCP): the same CRN
        // dropped again while its declaration is in Pořizováno replaces it (the old one deleted) and is answered HOLD.
        [Fact]
        public void ShipmentDroppedAgain_ReplacesItsDeclarationInPorizovano()
        {
            Start();
            // The same CRN is used for both drops, so the second shipment is taken as a
            // replacement of the first.
            string crn = "CZ" + (DateTime.Now.Ticks % 10000000000L).ToString("D10") + "I2";
            // The helper counts the answers before writing, waits for a new one, and reads the
            // file that sorts last by name.
            Func<string, string> drop = popis =>
            {
                int answers = Directory.GetFiles(Dir("import_out")).Length;
                File.WriteAllText(Path.Combine(Dir("import_msg"), popis + ".xml"),
                    "<Shipment><ShipmentNumber>1Z" + crn + "</ShipmentNumber><Declarations><Declaration>" +
                    "<DeclarationReferenceNumbers><DeclarationReferenceNumber><Type>CRN</Type><Number>" + crn + "</Number></DeclarationReferenceNumber></DeclarationReferenceNumbers>" +
                    "<BrokerageStatuses><BrokerageStatus><StatusType>CT</StatusType><StatusValue>HV</StatusValue></BrokerageStatus></BrokerageStatuses>" +
                    "<DeliveryTerm>P</DeliveryTerm><CommodityHeaders>" +
                    string.Concat(new[] { 1, 2 }.Select(n => "<CommodityHeader><LineNumber>" + n + "</LineNumber><CommodityEntries><CommodityEntry><TariffNumber>8471300000</TariffNumber><TariffProcedure>4000000</TariffProcedure>" +
                        "<Comments><Comment><ParentType>CLCUS</ParentType><Sequence>1</Sequence><CommentText>[{\"dc\":\"N380\",\"dn\":\"F-" + n + "\"}]</CommentText></Comment><Comment><CommentType>CLD</CommentType><CommentText>" + popis + " " + n + "</CommentText></Comment></Comments>" +
                        "</CommodityEntry></CommodityEntries></CommodityHeader>")) +
                    "</CommodityHeaders></Declaration></Declarations></Shipment>");
                for (int i = 0; i < 100 && Directory.GetFiles(Dir("import_out")).Length == answers; i++)
                    Thread.Sleep(200);
                return ServerJobTests.ReadWritten(() => Answer(Directory.GetFiles(Dir("import_out")).OrderBy(f => f).Last()));
            };

            // The first drop creates the declaration in Pořizováno.
            Assert.Contains("<ResponseStatus>HOLD</ResponseStatus>", drop("Kavovar"));
            string response = drop("Mlynek");
            Assert.Contains("<ResponseStatus>HOLD</ResponseStatus>", response);
            // The answer to the second drop must not contain this refusal text, so the replacement
            // was accepted.
            Assert.DoesNotContain("nelze měnit", response);
            using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
            {
                c.Open();
                // Only items of the active declaration are read, and ORDER BY 1 sorts them by
                // description; any surviving Kavovar items would break the equality below.
                var cmd = new Npgsql.NpgsqlCommand("SELECT i.commodity_descriptionofgoods FROM dbo.ddovozcp d JOIN dbo.ddovozcp_goodsshipment s ON s.ddovozcpuuid = d.uuid " +
                    "JOIN dbo.ddovozcp_goodsshipmentitem i ON i.goodsshipmentuuid = s.uuid WHERE d.metadata_info = @crn AND d.metadata_aktivni ORDER BY 1", c);
                cmd.Parameters.AddWithValue("crn", crn);
                var popisy = new System.Collections.Generic.List<string>();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        popisy.Add(r.GetString(0));
                Assert.Equal(new[] { "Mlynek 1", "Mlynek 2" }, popisy);
            }
        }

        // ServerImport of the same CRN again (DDovozZNH, CT/MV; DDovozCP, CT/HV) when storing the new declaration fails:
        // the one imported before stays.
        [Theory]
        [InlineData("MV", "ddovozznh", "I5")]
        [InlineData("HV", "ddovozcp", "I6")]
        public void ShipmentDroppedAgain_WhoseSavingFails_KeepsItsDeclaration(string status, string tabulka, string přípona)
        {
            Start();
            // Each InlineData case has its own suffix, so the two cases never share a CRN.
            string crn = "CZ" + (DateTime.Now.Ticks % 10000000000L).ToString("D10") + přípona;
            Action<string> drop = název =>
            {
                int answers = Directory.GetFiles(Dir("import_out")).Length;
                File.WriteAllText(Path.Combine(Dir("import_msg"), název + ".xml"),
                    "<Shipment><ShipmentNumber>1Z" + crn + "</ShipmentNumber><Declarations><Declaration>" +
                    "<DeclarationReferenceNumbers><DeclarationReferenceNumber><Type>CRN</Type><Number>" + crn + "</Number></DeclarationReferenceNumber></DeclarationReferenceNumbers>" +
                    "<BrokerageStatuses><BrokerageStatus><StatusType>CT</StatusType><StatusValue>" + status + "</StatusValue></BrokerageStatus></BrokerageStatuses>" +
                    "<TotalWeight>2.5</TotalWeight></Declaration></Declarations></Shipment>");
                for (int i = 0; i < 100 && Directory.GetFiles(Dir("import_out")).Length == answers; i++)
                    Thread.Sleep(200);
            };

            // The first import stores normally, giving a declaration to keep.
            drop("prvni");
            // The seam is static and makes every DocAdd throw; the finally block resets it so
            // later tests store normally again.
            ZallaDor.PostLine.DataEF.QueriesTestSeams.DocAddOverride = (doc, typ) => { throw new InvalidOperationException("Uložení selhalo."); };
            try
            {
                drop("druhy");
            }
            finally
            {
                ZallaDor.PostLine.DataEF.QueriesTestSeams.DocAddOverride = null;
            }
            // Exactly one active declaration must remain: the first one was neither removed nor
            // duplicated.
            Assert.Equal(1L, ServerJobTests.Scalar("SELECT count(*) FROM dbo." + tabulka + " WHERE metadata_info = @v AND metadata_aktivni", crn));
        }

        // ServerImport's error path: a shipment file that is no XML is deleted (the watcher deletes every file it hands on)
        // and nothing is answered.
        [Fact]
        public void UnreadableShipment_IsDeletedUnanswered()
        {
            Start();
            // Truncated XML, so parsing the shipment fails.
            File.WriteAllText(Path.Combine(Dir("import_msg"), "vadna.xml"), "<Shipment><ShipmentNumber>");
            // The test waits for the file to disappear rather than for an answer, since none is
            // expected.
            for (int i = 0; i < 100 && File.Exists(Path.Combine(Dir("import_msg"), "vadna.xml")); i++)
                Thread.Sleep(200);
            Assert.False(File.Exists(Path.Combine(Dir("import_msg"), "vadna.xml")));
            // The answer folder belongs to this test alone, so any file there would be an answer
            // to this shipment.
            Assert.Empty(Directory.GetFiles(Dir("import_out")));
        }

        public void Dispose()
        {
            // A failure to delete is ignored, so a leftover folder never fails a test.
            try { Directory.Delete(folder, true); } catch { }
        }

        // Přílohy of a v2 transit (ModulTranzitVydany_v2Controller.OnPrilohy): with two attachments stored, closing the form
        // stores the count that the transit list shows (Metadata_PocetPriloh).
        [Fact]
        public void Attachments_OfAV2Transit_AreCountedForTheTransitList()
        {
            IAppServerConnection connection = Start().Login(Login, Heslo);
            // As MainController.Init: the EF context of the lists reads its connection from here.
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            // A random name keeps the record distinguishable in the shared database.
            var tcpv = new ZallaDor.PostLine.DataEF.Models.TcpV.TcpV { Metadata_Nazev = "TcpV " + Guid.NewGuid().ToString("N").Substring(0, 8),
                Metadata_Aktivni = true, Metadata_Stav = 1, Metadata_VlastnikId = connection.Uživatel.Id,
                Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now };
            // DocAdd returns the id of the new record, which names its attachment folder.
            int id = ZallaDor.PostLine.DataEF.Queries.DocAdd(tcpv, TypDokladu.TCPVydane);
            string složka = Path.Combine(string.Format("{0:D12}", id), "volne_prilohy");
            foreach (string soubor in new[] { "faktura.txt", "cmr.txt" })
                connection.UlozPrilohy(složka, soubor, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(soubor)), TypDokladu.TcpV);

            using (var form = new ZallaDor.Ncts.Klient.Frm.FormPrilohy(connection, id, null, TypDokladu.TcpV))
            {
                form.Show();
                form.Close();
            }

            // The record is read back through the same list query the transit list uses,
            // restricted to this id.
            var seznam = ZallaDor.PostLine.DataEF.Queries.GetQueryableSource(connection.Uživatel, TypDokladu.TcpV)
                .Cast<ZallaDor.PostLine.DataEF.Models.TcpV.TcpV>().Where(t => t.ID == id).ToList();
            Assert.Equal(2, Assert.Single(seznam).Metadata_PocetPriloh);
        }

        // ServerImport of a full import declaration (DDovozCP) with ten commodity headers: the items follow the LineNumber
        // order of the shipment, so line 2 is item 2 and line 10 is item 10.
        [Fact]
        public void ShipmentWithTenLines_KeepsTheLineOrderOfItsItems()
        {
            Start();
            // The suffix "I3" keeps this CRN apart from the other tests' CRNs.
            string crn = "CZ" + (DateTime.Now.Ticks % 10000000000L).ToString("D10") + "I3";
            File.WriteAllText(Path.Combine(Dir("import_msg"), "deset.xml"),
                "<Shipment><ShipmentNumber>1Z" + crn + "</ShipmentNumber><Declarations><Declaration>" +
                "<DeclarationReferenceNumbers><DeclarationReferenceNumber><Type>CRN</Type><Number>" + crn + "</Number></DeclarationReferenceNumber></DeclarationReferenceNumbers>" +
                "<BrokerageStatuses><BrokerageStatus><StatusType>CT</StatusType><StatusValue>HV</StatusValue></BrokerageStatus></BrokerageStatuses>" +
                "<DeliveryTerm>P</DeliveryTerm><CommodityHeaders>" +
                string.Concat(Enumerable.Range(1, 10).Select(n => "<CommodityHeader><LineNumber>" + n + "</LineNumber><CommodityEntries><CommodityEntry><TariffNumber>8471300000</TariffNumber><TariffProcedure>4000000</TariffProcedure>" +
                    "<Comments><Comment><CommentType>CLD</CommentType><CommentText>Radek " + n + "</CommentText></Comment></Comments>" +
                    "</CommodityEntry></CommodityEntries></CommodityHeader>")) +
                "</CommodityHeaders></Declaration></Declarations></Shipment>");
            for (int i = 0; i < 100 && Directory.GetFiles(Dir("import_out")).Length == 0; i++)
                Thread.Sleep(200);
            using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
            {
                c.Open();
                var cmd = new Npgsql.NpgsqlCommand("SELECT i.commodity_descriptionofgoods FROM dbo.ddovozcp d JOIN dbo.ddovozcp_goodsshipment s ON s.ddovozcpuuid = d.uuid " +
                    "JOIN dbo.ddovozcp_goodsshipmentitem i ON i.goodsshipmentuuid = s.uuid WHERE d.metadata_info = @crn AND d.metadata_aktivni ORDER BY i.declarationgoodsitemnumber", c);
                cmd.Parameters.AddWithValue("crn", crn);
                var popisy = new System.Collections.Generic.List<string>();
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        popisy.Add(r.GetString(0));
                Assert.Equal(Enumerable.Range(1, 10).Select(n => "Radek " + n), popisy);
            }
        }

        // Uživatelé: the right to view users (UŽIVATELÉ_MŮŽE_PROHLÍŽET) lists them; adding, changing and deleting a user
        // take the administrator's right.
        [Fact]
        public void Uzivatele_TheViewRightAlone_NeitherAddsNorChangesNorDeletes_TheAdministratorDoes()
        {
            AppServer server = Start();
            IAppServerConnection admin = server.Login(Login, Heslo);
            // Each user gets a random eleven-character login, and its password hash is computed
            // from "heslo" with that user's own GUID.
            Func<string, Oprávnění, Uživatel> nový = (jméno, oprávnění) =>
            {
                string guid = Guid.NewGuid().ToString();
                return new Uživatel { Login = "v" + Guid.NewGuid().ToString("N").Substring(0, 10), Jméno = jméno, Guid = guid,
                    Pracoviště = "PostLine", Oprávnění = oprávnění, Heslo = admin.GetPwdHash("heslo", guid) };
            };
            // Only čtenář has the view right; jiný and třetí can merely log in.
            Uživatel čtenář = nový("Čtenář", Oprávnění.Login | Oprávnění.UŽIVATELÉ_MŮŽE_PROHLÍŽET), jiný = nový("Jiný", Oprávnění.Login),
                třetí = nový("Třetí", Oprávnění.Login);
            // třetí is deliberately not inserted; the test uses it only to see an insert refused.
            admin.VložUživatele(čtenář);
            admin.VložUživatele(jiný);
            try
            {
                IAppServerConnection jeho = server.Login(čtenář.Login, "heslo");
                // Listing is allowed, and the list must include the other user.
                Assert.Contains(jeho.NačtiSeznamUživatelů().Rows.Cast<DataRow>(), r => (string)r["Login"] == jiný.Login);

                // The change is made only on the local object; the server must refuse to store it.
                jiný.Jméno = "Přejmenovaný";
                Assert.Throws<ApplicationException>(() => jeho.UpravUživatele(jiný));
                Assert.Throws<ApplicationException>(() => jeho.VložUživatele(třetí));
                Assert.Throws<ApplicationException>(() => jeho.SmažUživatele(jiný.Id));
                // Both refusals left the database unchanged: the old name stays and no třetí
                // exists.
                Assert.Equal("Jiný", admin.NačtiUživatele(jiný.Login).Jméno);
                Assert.Null(admin.NačtiUživatele(třetí.Login));

                // The administrator can delete the user, after which that login fails and returns
                // null.
                admin.SmažUživatele(jiný.Id);
                Assert.Null(server.Login(jiný.Login, "heslo"));
            }
            finally
            {
                using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
                {
                    c.Open();
                    // Cleanup deletes by ids and also removes třetí by login, in case its refused
                    // insert was stored after all.
                    var cmd = new Npgsql.NpgsqlCommand("DELETE FROM dbo.uzivatel WHERE id = ANY(@ids) OR login = @třetí", c);
                    cmd.Parameters.AddWithValue("ids", new[] { čtenář.Id, jiný.Id });
                    cmd.Parameters.AddWithValue("třetí", třetí.Login);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // Odeslat of an old Vývoz (MainController.SendVyvozInECREnvelope20) and the query on the authorised consignee of an
        // old transit (ModulTranzitVydanyController): a user with the right to send them but no right to take over
        // another's sends a document that someone else owns, its owner in the sent copy his own: the server goes by the
        // owner it holds, refuses the sending and leaves the document its owner's.
        [Fact]
        public void OdesliVyvozAndDotazNaOvereniSP_OfAnotherUsersDocument_AreRefused_WhateverOwnerTheSentCopyNames()
        {
            AppServer server = Start();
            IAppServerConnection admin = server.Login(Login, Heslo);
            string guid = Guid.NewGuid().ToString();
            // The sender shares the administrator's workplace and may send exports and transit
            // queries, but has no right to take over another user's document.
            var odesílatel = new Uživatel { Login = "o" + Guid.NewGuid().ToString("N").Substring(0, 10), Jméno = "Odesílatel", Guid = guid,
                Pracoviště = admin.Uživatel.Pracoviště, Oprávnění = Oprávnění.Login | Oprávnění.OdesláníVyvoz | Oprávnění.TRANZIT_ODESIL_SCHV_PRIJM, Heslo = admin.GetPwdHash("heslo", guid) };
            admin.VložUživatele(odesílatel);
            try
            {
                var vyvoz = new ZallaDor.Ncts.Klient.Vyvoz.VyvozData(server.Číselníky) { Nazev = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8),
                    Stav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Porizovano, H02 = "LRN" + Guid.NewGuid().ToString("N").Substring(0, 10),
                    H43 = (ZallaDor.Common.CeleCislo)(long)0 };
                int id = admin.VložVyvoz(vyvoz.ToString()).Id;
                // A copy read back from the server is changed to name the sender as owner, and
                // that change is never stored.
                var kopie = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(server.Číselníky, admin.NačtiVyvoz(id), false);
                kopie.VlastnikId = (ZallaDor.Common.CeleCislo)(long)odesílatel.Id;

                IAppServerConnection jeho = server.Login(odesílatel.Login, "heslo");
                // The sending must be refused even though the copy sent names the sender as its
                // owner.
                Assert.Throws<ApplicationException>(() => jeho.OdešliVyvoz("<D_N_PODV>" + kopie.H02 + "</D_N_PODV>", kopie.ToString()));

                // The stored declaration is read again: still owned by the administrator and still
                // in Pořizováno.
                var uložený = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(server.Číselníky, admin.NačtiVyvoz(id), false);
                Assert.Equal(admin.Uživatel.Id.ToString(), uložený.VlastnikId.ToString());
                Assert.Equal(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Porizovano, uložený.Stav);

                var tcp = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(server.Číselníky) { Nazev = "TCP " + Guid.NewGuid().ToString("N").Substring(0, 8) };
                tcp.H43 = 0;
                // The issued transit is created by the administrator, so the administrator owns
                // it.
                int tcpId = admin.VložTcpVydané(tcp.ToString()).Id;
                var kopieTcp = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(server.Číselníky, admin.NačtiTcpVydané(tcpId));
                kopieTcp.VlastnikId = (ZallaDor.Common.CeleCislo)(long)odesílatel.Id;
                // The same check for the transit query: the copy names the sender as owner, and
                // the server still refuses.
                Assert.Throws<ApplicationException>(() => jeho.OdešliDotazNaOvěřeníSP("<D_I_SP>" + tcpId + "</D_I_SP>", kopieTcp.ToString()));
                var uloženýTcp = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(server.Číselníky, admin.NačtiTcpVydané(tcpId));
                Assert.Equal(admin.Uživatel.Id.ToString(), uloženýTcp.VlastnikId.ToString());
            }
            finally
            {
                using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
                {
                    c.Open();
                    // The sender was created by this test and is removed whatever the assertions
                    // did.
                    var cmd = new Npgsql.NpgsqlCommand("DELETE FROM dbo.uzivatel WHERE id = @id", c);
                    cmd.Parameters.AddWithValue("id", odesílatel.Id);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
