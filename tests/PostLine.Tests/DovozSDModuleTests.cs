using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz;
using FormDovozSD = ZallaDor.Ncts.Klient.FrmDovozSD.FormDovozSD;

namespace PostLine.Tests
{
    /// <summary>
    /// The import module DovozSD: FormDovozSD opened as the module opens it for New stores the declaration
    /// through the application server in the state the module's Upravit/Smazat accept, Upravit reopens it with the
    /// saved values and stores the edit, the server's delete takes it off the list, and the form's check names the missing
    /// fields. A new DovozESD is saved in a state that the module's Upravit opens in the ESD editor; an edited DovozZNH is stored.
    /// </summary>
    public class DovozSDModuleTests : InProcessServer
    {
        public DovozSDModuleTests() : base("impsd")
        {
        }

        static MSSQL Databáze() => new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");

        DataRow[] VSeznamu(string název) =>
            Databáze().NačtiSeznamDovozSD(connection.Uživatel, null).Rows.Cast<DataRow>().Where(r => r["Nazev"] as string == název).ToArray();

        // As the module's New opens it (ModulDovozSDController.OnNovy), then Uložit as its button runs it.
        string UložNový(string název)
        {
            var form = new FormDovozSD(false, connection, server.Číselníky, new DataSet(), mainForm, new UživatelskéNastavení());
            ((Control)Field(form, "txtNazev")).Text = název;
            Call(form, "Uložit");
            form.Dispose();
            return název;
        }

        [Fact]
        public void SavedFromTheEditor_IsListedForEdit_ReopensWithItsValues_AndDeleteTakesItOff()
        {
            string název = UložNový("SD " + Guid.NewGuid().ToString("N").Substring(0, 8));

            DataRow row = Assert.Single(VSeznamu(název));
            // The state the module's Upravit opens and Smazat deletes without the administrator's right.
            Assert.Equal(DovozSDStav.Zavedený, (DovozSDStav)Convert.ToInt32(row["StavId"]));

            // Upravit: the document read back from the server, in the edit form, whose Uložit stores the edit.
            DovozSD dSD = DovozSD.Parse(server.Číselníky, connection.NactiDovozSD((int)row["Id"]));
            var form = new FormDovozSD(connection, server.Číselníky, new DataSet(), mainForm, new UživatelskéNastavení(), dSD);
            Assert.Equal(název, ((Control)Field(form, "txtNazev")).Text);
            ((Control)Field(form, "txtNazev")).Text = název + " upr";
            Call(form, "Uložit");
            form.Dispose();
            row = Assert.Single(VSeznamu(název + " upr"));

            connection.SmazDovozSD((int)row["Id"]);
            Assert.Empty(VSeznamu(název + " upr"));
        }

        [Fact]
        public void DovozESD_SavedNew_IsInAStateItsUpravitOpensInTheEsdEditor()
        {
            string název = "ESD " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FrmDovozESD.FormDovozESD(false, connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = název;
            Call(form, "Uložit");
            form.Dispose();

            DataRow row = Assert.Single(Databáze().NačtiSeznamDovozESD(connection.Uživatel, null).Rows.Cast<DataRow>(), r => r["Nazev"] as string == název);
            // ModulDovozESDController.OnUpravit: below Arrival FormDovozESD, from Arrival on FormDovozOPRI (which drops the goods items).
            Assert.True(Convert.ToInt32(row["StavId"]) < (int)DovozESDStav.Arrival);
            connection.SmazDovozESD((int)row["Id"]);
        }

        [Fact]
        public void DovozZNH_EditOfASavedDocument_IsStored()
        {
            string název = "ZNH " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDovozZNH.FormDovozZNH(connection, server.Číselníky, new DataSet(), mainForm);
            ((Control)Field(form, "txtNazev")).Text = název;
            Call(form, "Ulozit");
            form.Dispose();
            DataRow row = Assert.Single(Databáze().NactiSeznamDokladu(connection.Uživatel, null, TypDokladu.DovozZNH).Rows.Cast<DataRow>(), r => r["Nazev"] as string == název);
            // A draft the list offers for editing (XucModulDovozZNH: Upravit for Vytvoren, ...).
            Assert.Equal(ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHStav.Vytvoren, (ZallaDor.Ncts.Klient.Dovoz_ZNH.DovozZNHStav)Convert.ToInt32(row["StavId"]));

            // Upravit (ModulDovozZNHController) opens the document by its Id; the edit form's Ulozit stores the edit.
            var edit = new ZallaDor.Ncts.Klient.FormDovozZNH.FormDovozZNH(connection, server.Číselníky, new DataSet(), mainForm, (int)row["Id"]);
            ((Control)Field(edit, "txtNazev")).Text = název + " upr";
            Call(edit, "Ulozit");
            edit.Dispose();

            Assert.Single(Databáze().NactiSeznamDokladu(connection.Uživatel, null, TypDokladu.DovozZNH).Rows.Cast<DataRow>(), r => r["Nazev"] as string == název + " upr");
        }

        // The ZNH module's other editor (ModulDovozZNHController opens FormDovozZD): with the undelivered shipments grid
        // sorted by MRN, the row the user clicks is the one its detail editors show and write back to.
        [Fact]
        public void DovozZD_SortedUndeliveredShipments_TheClickedRowIsEdited()
        {
            var form = new ZallaDor.Ncts.Klient.FormDovozZNH.FormDovozZD(connection, Databáze(), server.Číselníky, new DataSet(), mainForm);
            Action<string> klik = h => form.GetType().GetMethod(h, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
            var mrn = (Control)Field(form, "txtUG01");
            klik("btnUGAdd_Click");
            mrn.Text = "B";
            klik("btnUGAdd_Click");
            mrn.Text = "A";
            klik("UG_Validated");
            ((DevExpress.XtraGrid.Columns.GridColumn)Field(form, "coldcUG01")).SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
            var gvUG = (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gvUG");
            gvUG.FocusedRowHandle = 0;
            Assert.Equal("A", mrn.Text);
            mrn.Text = "A2";
            gvUG.FocusedRowHandle = 1;
            Assert.Equal(new object[] { "B", "A2" }, ((DataTable)Field(form, "dtUG")).Rows.Cast<DataRow>().Select(r => r["dcUG01"]));
            form.Dispose();
        }

        // Výběr – kopie do nového (ModulDovozSDController.OnVyberKopieDoNovy): each selected declaration is converted
        // (ConvertDovozSD.ToEFC, a DovozDU) and added under TypDokladu.DovozDU, the type DocAdd stores a DovozDU under.
        [Fact]
        public void VyberKopieDoNovy_AddsTheSelectedDeclarationAsDovozDU()
        {
            string název = UložNový("SD " + Guid.NewGuid().ToString("N").Substring(0, 8));
            int id = Convert.ToInt32(Assert.Single(VSeznamu(název))["Id"]);
            var mc = meltaRex.Controllers.MainController.Instance;
            mc.Páťa = connection;
            mc.Uživatel = connection.Uživatel;
            mc.Číselníky = server.Číselníky;
            mc.Databáze = Databáze();
            var controller = meltaRex.Controllers.ModulyController
                .GetModul(meltaRex.Base.Enums.TypModuluEnum.DovozSD, true, false).GetModulController;
            var přidané = new System.Collections.Generic.List<Tuple<object, TypDokladu>>();
            // The document DocAdd gets, kept instead of stored.
            ZallaDor.PostLine.DataEF.QueriesTestSeams.DocAddOverride = (doc, typ) => přidané.Add(Tuple.Create(doc, typ));
            try
            {
                mc.GridDovozSD.selectedId.Clear();
                mc.GridDovozSD.selectedId.Add(id);
                controller.OnVyberKopieDoNovy();
            }
            finally
            {
                ZallaDor.PostLine.DataEF.QueriesTestSeams.DocAddOverride = null;
                mc.GridDovozSD.selectedId.Clear();
                connection.SmazDovozSD(id);
            }

            var přidaný = Assert.Single(přidané);
            Assert.Equal(TypDokladu.DovozDU, přidaný.Item2);
            Assert.Equal(název, Assert.IsType<ZallaDor.PostLine.DataEF.Models.DovozDU.DovozDU>(přidaný.Item1).Metadata_Nazev);
        }

        [Fact]
        public void Check_NamesTheMissingRequiredFields()
        {
            var sd = new DovozSD(server.Číselníky);
            sd.AISD.Add(new AISD());
            Type kontrola = typeof(FormDovozSD).Assembly.GetType("ZallaDor.Ncts.Klient.FrmDovozSD.KontrolaDovozSD");
            object k = Activator.CreateInstance(kontrola, sd, server.Číselníky);

            string html = (string)kontrola.GetProperty("HtmlReport").GetValue(k);

            Assert.Contains("Chybějící povinné elementy", html);
            Assert.Contains("Celní úřad vstupu", html);
            Assert.Contains("Položka 1: Způsob proclení", html);
            Assert.DoesNotContain("Nebyly nalezeny žádné formální chyby", html);
        }
    }
}
