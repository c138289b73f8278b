using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Validations;
using CP = ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace PostLine.Tests
{
    /// <summary>
    /// The DovozCP_v2 module (issue 18, part 012): the editor's save path, as the module controller opens it, stores a
    /// document that the module's list query returns; the module's validation refuses a document without a declarant.
    /// </summary>
    [Collection("Okna")]
    public class DDovozCPModuleTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "ddovozcp-" + Guid.NewGuid().ToString("N"));
        readonly AppServer server;
        readonly IAppServerConnection connection;

        string Dir(string name) => Path.Combine(folder, name);

        public DDovozCPModuleTests()
        {
            foreach (string d in new[] { "from_van", "archiv_od_cu", "archiv_vadne", "archiv_pro_cu", "to_van" })
                Directory.CreateDirectory(Dir(d));
            string cfg = Dir("AppServer.exe.config");
            File.WriteAllText(cfg,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                "<add key=\"DoNotEncrypt\" value=\"true\" /><add key=\"LOEnabled\" value=\"false\" />" +
                "<add key=\"DirFromVAN\" value=\"" + Dir("from_van") + "\" /><add key=\"DirToVAN\" value=\"" + Dir("to_van") + "\" />" +
                "<add key=\"ArchivOdCU\" value=\"" + Dir("archiv_od_cu") + "\" /><add key=\"ArchivVadne\" value=\"" + Dir("archiv_vadne") + "\" />" +
                "<add key=\"ArchivProCU\" value=\"" + Dir("archiv_pro_cu") + "\" />" +
                "</appSettings></configuration>");
            server = new AppServer(true, cfg);
            connection = server.Login("admin", "admin");
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        static void Click(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });

        // What MainController.GetFormParams hands every editor ("D": the demo client's status).
        CommonForms.FormParams FormParams() =>
            new CommonForms.FormParams((id, op, typ) => connection.RaiseListInvalid(id, op, typ), connection, server.Číselníky, new DataSet(), connection.Uživatel, connection.Uživatel.Nastavení);

        [Fact]
        public void DDovozCP_SavedFromTheEditorWithTwoItems_IsInTheModulesListAndReopens()
        {
            string název = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            var cp = (CP.DDovozCP)Field(form, "ddovozCP");
            cp.Metadata_Nazev = název;
            cp.Declarant_identificationNumber = "CZ12345678";
            // The editor starts a new document with shipment 1 and its item 1; the second item as the item grid adds it.
            cp.GoodsShipment[0].GoodsShipmentItem.Add(new CP.GoodsShipmentItem { declarationGoodsItemNumber = 2 });
            Click(form, "btUlozit_Click");
            form.Dispose();

            var row = Assert.Single(((IQueryable)Queries.DocumentSource(connection.Uživatel, TypDokladu.DovozCP).QueryableSource).Cast<CP.DDovozCP>()
                .Where(d => d.Metadata_Nazev == název).ToList());
            Assert.Equal((int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.ZPRACOVANO_SP, row.Metadata_Stav);

            // Edit: the module reopens the stored document by its UUID with the saved values.
            var edit = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(row.UUID, FormParams(), "D");
            var stored = (CP.DDovozCP)Field(edit, "ddovozCP");
            Assert.Equal("CZ12345678", stored.Declarant_identificationNumber);
            Assert.Equal(new int?[] { 1, 2 }, stored.GoodsShipment.Single().GoodsShipmentItem.Select(i => i.declarationGoodsItemNumber).OrderBy(n => n));
            edit.Dispose();
        }

        [Fact]
        public void DDovozCP_StoredDocumentSavedAgain_MovesToError400AndKeepsThePreviousState()
        {
            string název = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            ((CP.DDovozCP)Field(form, "ddovozCP")).Metadata_Nazev = název;
            Click(form, "btUlozit_Click");
            var uuid = ((CP.DDovozCP)Field(form, "ddovozCP")).UUID;
            form.Dispose();

            // The document is in the amendment state (as a customs reply leaves it), then edited and saved again.
            using (var dc = new ZallaDor.PostLine.DataEF.Models.PostLineContext())
            {
                dc.DDovozCP.Single(d => d.UUID == uuid).Metadata_Stav = (int)ZallaDor.Ncts.Klient.FormDDovozCP.DocumentState.Amendment;
                dc.SaveChanges();
            }
            var edit = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(uuid, FormParams(), "D");
            ((CP.DDovozCP)Field(edit, "ddovozCP")).Metadata_Nazev = název + " E";
            Click(edit, "btUlozit_Click");
            edit.Dispose();

            var stored = Queries.DDovozCPGet(uuid);
            Assert.Equal((int)ZallaDor.Ncts.Klient.FormDDovozCP.DocumentState.Error400, stored.Metadata_Stav);
            Assert.Equal((int)ZallaDor.Ncts.Klient.FormDDovozCP.DocumentState.Amendment, stored.Metadata_PredchoziStav);
        }

        [Fact]
        public void DDovozCP_Validation_AsksForTheEmptyDeclarant()
        {
            var cp = new CP.DDovozCP();
            Assert.Contains(CZ415C_Validation.CZ415C_Validate(cp).Errors, e => e.ElementName == "Declarant");

            cp.Declarant_identificationNumber = "CZ12345678";
            Assert.DoesNotContain(CZ415C_Validation.CZ415C_Validate(cp).Errors, e => e.ElementName == "Declarant");
        }
    }
}
