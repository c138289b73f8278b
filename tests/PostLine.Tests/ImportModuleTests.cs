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

        [Fact]
        public void DovozSD_PackageDialogCancelled_OnAnItemWithoutAPackage_LeavesTheItemAsItWas()
        {
            var form = new ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD(false, connection, server.Číselníky, new DataSet(), mainForm, new UživatelskéNastavení());
            // Shown on the tab of its Nákladové kusy, as the user reaches the "+".
            Control stránka = (Control)Field(form, "gridNakladoveKusy");
            while (!(stránka is TabPage)) stránka = stránka.Parent;
            form.Show();
            ((TabControl)stránka.Parent).SelectedTab = (TabPage)stránka;
            Application.DoEvents();
            using (var časovač = new Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    var dialog = Application.OpenForms.OfType<ZallaDor.Ncts.Klient.FrmDovozESD.NakladoveKusyForm>().FirstOrDefault();
                    if (dialog == null) return;
                    časovač.Stop();
                    dialog.DialogResult = DialogResult.Cancel;
                };
                časovač.Start();
                form.GetType().GetMethod("btnNakladoveKusyPridat_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            }
            var dovozSD = (ZallaDor.Ncts.Klient.Dovoz.DovozSD)Field(form, "dovozSD");
            Assert.Empty(((ZallaDor.Ncts.Klient.Dovoz.AISD)dovozSD.AISD[0]).GP);
            form.Dispose();
        }
    }
}
