using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;
using FormDovozCPOld = ZallaDor.Ncts.Klient.FrmDovozCP.FormDovozCPOld;

namespace PostLine.Tests
{
    /// <summary>
    /// The import module DovozCP, older generation: the editor the module opens for New (FormDovozCPOld) stores
    /// the declaration through the application server in the state the module's Upravit/Smazat accept, Upravit reopens it
    /// with the saved values, the server's delete takes it off the list; the declaration's rules name a goods item's
    /// missing commodity code and check a previous document's MRN; an item's previous documents open numbered in the editor
    /// and show in its grid, as the economic conditions show in theirs.
    /// </summary>
    public class DovozCPModuleTests : InProcessServer
    {
        public DovozCPModuleTests() : base("impcp")
        {
        }

        static MSSQL Databáze() => new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");

        DataRow[] VSeznamu(string název) =>
            Databáze().NačtiSeznamDovozCP(connection.Uživatel, null).Rows.Cast<DataRow>().Where(r => r["Nazev"] as string == název).ToArray();

        [Fact]
        public void DovozCP_SavedFromTheEditor_IsEditedAndDeletedFromTheModulesList()
        {
            string název = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // As ModulDovozCPController.OnNovy opens it in this (unlicensed) client: status "D".
            var form = new FormDovozCPOld(false, connection, server.Číselníky, new DataSet(), mainForm, "D");
            ((Control)Field(form, "txtNazev")).Text = název;
            Assert.True((bool)Call(form, "Uložit"));
            form.Dispose();

            DataRow row = Assert.Single(VSeznamu(název));
            // The draft state, which OnUpravit lets the owner edit and OnSmazat deletes after one question.
            Assert.Equal(DovozCPStav.Porizovano, (DovozCPStav)Convert.ToInt32(row["StavId"]));

            // OnUpravit: the document read back by its Id opens with the saved values.
            int id = (int)row["Id"];
            DovozCP d = DovozCP.Parse(server.Číselníky, connection.NactiDovozCP(id));
            var edit = new FormDovozCPOld(connection, server.Číselníky, new DataSet(), mainForm, d, "D");
            Assert.Equal(název, ((Control)Field(edit, "txtNazev")).Text);
            edit.Dispose();

            // OnSmazat.
            connection.SmazDovozCP(id);
            Assert.Empty(VSeznamu(název));
        }

        [Fact]
        public void DovozCP_Validation_NamesTheMissingCommodityCodeOfAGoodsItem()
        {
            // As App.Start prepares the validation after the login.
            CommonValidation.Init(server.Číselníky, connection.GetLimit150E());
            var dovoz = new DovozCP(server.Číselníky);
            dovoz.G.Add(new G { GZB01 = "85171200" });
            dovoz.G.Add(new G());

            string chyby = DovozCPValidate.Validate(dovoz);

            Assert.Contains("GZB01", chyby);
        }

        [Fact]
        public void DovozCP_Validation_JudgesH86AndTheItemsPreference()
        {
            CommonValidation.Init(server.Číselníky, connection.GetLimit150E());
            // One of H62/H63/H78 filled and H86 = 1 agree; a B preference (G25) is not allowed under procedure 40 00.
            var dovoz = new DovozCP(server.Číselníky) { H62 = "CZ590201", H86 = 1 };
            var g = new G { G23 = "40", G24 = "00", G25 = "B01" };
            dovoz.G.Add(g);
            string chyby = DovozCPValidate.Validate(dovoz);
            Assert.DoesNotContain("QP92_H62", chyby);
            Assert.Contains(" ! PR313", chyby);

            dovoz.H86 = 0;
            g.G25 = "000";
            chyby = DovozCPValidate.Validate(dovoz);
            Assert.Contains("QP92_H62", chyby);
            Assert.DoesNotContain(" ! PR313", chyby);
        }

        [Fact]
        public void DovozCP_PreviousDocument_MustCarryAValidMrn()
        {
            var dovoz = new DovozCP(server.Číselníky);
            var g = new G();
            dovoz.G.Add(g);
            // 17 characters and their check digit (2^i weights, modulo 11); a changed last digit breaks it.
            Assert.Equal("", DovozCPValidate.QP002_GPA(dovoz, g, new GPA { GPA03 = "N", GPA02 = "24CZ59000001ABCDE2" }));
            Assert.Equal("QP002_GPA", DovozCPValidate.QP002_GPA(dovoz, g, new GPA { GPA03 = "N", GPA02 = "24CZ59000001ABCDE3" }));
            // Type "Z" carries no MRN.
            Assert.Equal("", DovozCPValidate.QP002_GPA(dovoz, g, new GPA { GPA03 = "Z", GPA02 = "faktura 12" }));
        }

        [Fact]
        public void DovozCP_WithAPreviousDocumentAndAnEconomicCondition_ShowsEachInItsGrid()
        {
            var dovoz = new DovozCP(server.Číselníky) { RHU04 = 1 };
            dovoz.HP.Add(new HP("01"));
            var g = new G();
            g.GPA.Add(new GPA { GPA01 = "N337", GPA02 = "TS-4711", GPA03 = "Z" });
            dovoz.G.Add(g);

            // As OnUpravit opens a stored declaration; each grid counted on its tab, where the user sees it.
            var edit = new FormDovozCPOld(connection, server.Číselníky, new DataSet(), mainForm, dovoz, "D");
            edit.Show();
            int Řádky(string název)
            {
                var grid = (DataGrid)Field(edit, název);
                for (Control c = grid; c != null; c = c.Parent)
                    if (c is TabPage stránka) ((TabControl)stránka.Parent).SelectedTab = stránka;
                Application.DoEvents();
                return grid.VisibleRowCount;
            }
            Assert.Equal(1, Řádky("gridPredchoziDoklady"));
            Assert.Equal(1, Řádky("gridHP"));
            var doklady = ((ZallaDor.Ncts.Klient.FrmDovozESD.dsTempTables)Field(edit, "TempTables")).PredchoziDoklady;
            edit.Dispose();

            // The item's previous document is numbered in its row.
            DataRow doklad = Assert.Single(doklady.Rows.Cast<DataRow>());
            Assert.Equal("1", doklad["Radek"]);
            Assert.Equal("N337", doklad["Druh"]);
        }

        // The conversion into the new format (ModulDovozCPController's Konverze) of a stored declaration whose first goods
        // item has a previous document without its type keeps every goods item.
        [Fact]
        public void DovozCP_ConvertedWithAPreviousDocumentWithoutItsType_KeepsAllGoodsItems()
        {
            string název = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new FormDovozCPOld(false, connection, server.Číselníky, new DataSet(), mainForm, "D");
            ((Control)Field(form, "txtNazev")).Text = název;
            Assert.True((bool)Call(form, "Uložit"));
            form.Dispose();
            DovozCP dovoz = DovozCP.Parse(server.Číselníky, connection.NactiDovozCP((int)Assert.Single(VSeznamu(název))["Id"]));
            var g = new G { GZB01 = "85171200" };
            g.GPA.Add(new GPA { GPA02 = "TS-4711" });
            dovoz.G.Add(g);
            dovoz.G.Add(new G { GZB01 = "64039900" });

            var converted = ZallaDor.PostLine.DataEF.ConvertDovoz.ToEFC(dovoz, Databáze(), false);

            Assert.Equal(dovoz.G.Count, Assert.Single(converted.GoodsShipment).GoodsShipmentItem.Count);
        }
    }
}
