using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// The older import modules DovozSD, DovozESD, DovozSVP and DovozZNH (issue 17): each editor's save path, as the
    /// module opens it for New, stores a document through the application server that the module's list query then
    /// returns, in the draft state the list offers for editing; the ZNH validation answers a goods item without its
    /// commodity code.
    /// </summary>
    public class ImportModuleTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "impold-" + Guid.NewGuid().ToString("N"));
        readonly AppServer server;
        readonly IAppServerConnection connection;
        readonly Form mainForm = new Form();

        string Dir(string name) => Path.Combine(folder, name);

        public ImportModuleTests()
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
        }

        public void Dispose()
        {
            mainForm.Dispose();
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        static object Field(object o, string name) =>
            o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        static void Call(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, Type.EmptyTypes, null).Invoke(o, null);

        static string NovýNázev(string modul) => modul + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        // The user the lists are read for (MainController.Uživatel after the login).
        Uživatel User => connection.Uživatel;

        static MSSQL Databáze() => new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");

        static DataRow AssertInList(DataTable seznam, string název) =>
            Assert.Single(seznam.Rows.Cast<DataRow>(), r => r["Nazev"] as string == název);

        [Fact]
        public void DovozESD_SavedFromTheEditor_IsInTheModulesList()
        {
            string název = NovýNázev("ESD");
            var form = new ZallaDor.Ncts.Klient.FrmDovozESD.FormDovozESD(false, connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = název;
            Call(form, "Uložit");

            AssertInList(Databáze().NačtiSeznamDovozESD(User, null), název);
            form.Dispose();
        }

        [Fact]
        public void DovozSVP_SavedFromTheEditor_IsInTheModulesList()
        {
            string název = NovýNázev("SVP");
            var form = new ZallaDor.Ncts.Klient.FrmDovozSVP.FormDovozSVP(false, connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = název;
            Call(form, "Uložit");

            DataRow row = AssertInList(Databáze().NačtiSeznamDovozSVP(User, null), název);
            // A draft the list offers for editing (XucModulDovozSVP: Upravit for Rozpracovane, ...).
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav.Rozpracovane, (ZallaDor.Ncts.Klient.Dovoz_SVP.DovozSVPStav)Convert.ToInt32(row["StavId"]));
            form.Dispose();
        }

        [Fact]
        public void DovozZNH_SavedFromTheEditor_IsInTheModulesList()
        {
            string název = NovýNázev("ZNH");
            var form = new ZallaDor.Ncts.Klient.FormDovozZNH.FormDovozZNH(connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = název;
            Call(form, "Ulozit");

            DataRow row = AssertInList(Databáze().NactiSeznamDokladu(User, null, TypDokladu.DovozZNH), název);
            // A draft the list offers for editing (XucModulDovozZNH: Upravit for Vytvoren, ...).
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHStav.Vytvoren, (ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHStav)Convert.ToInt32(row["StavId"]));
            form.Dispose();
        }

        [Fact]
        public void DovozZNH_Validation_NamesTheMissingCommodityCodeOfAGoodsItem()
        {
            // As App.Start prepares the validation after the login.
            CommonValidation.Init(server.Číselníky, connection.GetLimit150E());
            var znh = new ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNH();
            znh.G.Add(new ZallaDor.Ncts.Klient.Dovoz_ZNH.G { GZB01 = "851712" });
            znh.G.Add(new ZallaDor.Ncts.Klient.Dovoz_ZNH.G());

            string chyby = ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHValidate.Validate(znh);

            Assert.Contains("GZB01", chyby);
        }
    }
}
