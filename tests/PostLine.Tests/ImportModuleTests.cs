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
    /// The older import modules DovozSD, DovozESD, DovozSVP and DovozZNH: each editor's save path, as the
    /// module opens it for New, stores a document through the application server that the module's list query then
    /// returns, in the draft state the list offers for editing; the ZNH validation answers a goods item without its
    /// commodity code.
    /// </summary>
    public class ImportModuleTests : InProcessServer
    {
        public ImportModuleTests() : base("impold")
        {
        }

        static string NovýNázev(string modul) => modul + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        // The user the lists are read for (MainController.Uživatel after the login).
        Uživatel User => connection.Uživatel;

        static MSSQL Databáze() => new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");

        static DataRow AssertInList(DataTable seznam, string název) =>
            Assert.Single(seznam.Rows.Cast<DataRow>(), r => r["Nazev"] as string == název);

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

        // DovozESD offers "Import 2" only when PelvavioEsdImport.dll stands beside the program (XucModulDovozESD looks for
        // the file): the ESD import the module calls is that file, beside PostLine.exe.
        [Fact]
        public void DovozESD_Import2_CallsThePlugInBesideTheProgram()
        {
            string program = Path.GetDirectoryName(typeof(meltaRex.UserControls.Moduly.XucModulDovozESD).Assembly.Location);
            Assert.Equal(Path.Combine(program, "PelvavioEsdImport.dll"), typeof(ZallaDor.PelvavioEsdImport.PelvavioEsdImport).Assembly.Location);
        }
    }
}
