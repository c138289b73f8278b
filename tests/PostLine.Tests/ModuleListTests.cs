using System;
using System.Linq;
using System.Windows.Forms;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls;
using meltaRex.UserControls.Moduly;
using Xunit;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// The module lists of the client: a module control made by ModulyController.GetModul reads its list
    /// through the data layer from the shared test database, as the main window does when the module is activated.
    /// </summary>
    [Collection("Okna")]
    public class ModuleListTests
    {
        static MSSQL Databáze()
        {
            var db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            DatabaseRef.db = db;
            return db;
        }

        /// <summary>A message as the application server stores it when a reply of the customs office arrives.</summary>
        static Zpráva Zpráva(MSSQL db, string titulek)
        {
            var z = new Zpráva { Typ = TypZprávy.Informace, Titulek = titulek, Obsah = "<Zprava/>", AdresátId = 1, OdesilatelId = 0 };
            db.VložZprávu(z);
            return z;
        }

        static XucModulZpravy ModulZpráv()
        {
            var mc = MainController.Instance;
            mc.Uživatel = new Uživatel { Id = 1, Login = "admin", Nastavení = new UživatelskéNastavení() };
            mc.Uživatel.Nastavení.FiltrZprav = new FiltrZprav { NacitatVcetnePrectenychZprav = true, FiltrovatDlePoctuDni = false };
            return (XucModulZpravy)ModulyController.GetModul(TypModuluEnum.Zpravy, true, false);
        }

        static string[] Titulky(ModulGrid grid)
        {
            return Enumerable.Range(0, grid.DataRowCount).Select(i => (string)grid.gridView.GetRowCellValue(i, "Titulek")).ToArray();
        }

        [Fact]
        public void ZpravyModul_ListsTheMessagesTheServerStored_AndTheVyberFiltrShowsOnlyTheSelectedOnes()
        {
            var db = Databáze();
            string první = "Přijetí zprávy " + Guid.NewGuid().ToString("N");
            string druhá = "Přijetí zprávy " + Guid.NewGuid().ToString("N");
            var zprávy = new[] { Zpráva(db, první), Zpráva(db, druhá) };

            var modul = ModulZpráv();
            using (var form = new Form())
            try
            {
                modul.Dock = DockStyle.Fill;
                form.Controls.Add(modul);
                form.Show();
                Application.DoEvents();

                modul.NactiSeznamZprav();
                Application.DoEvents();

                var grid = modul.GridM;
                Assert.Same(grid, MainController.Instance.GridSeznamZprav);
                Assert.Contains(první, Titulky(grid));
                Assert.Contains(druhá, Titulky(grid));

                // Výběr filtr: only the selected message stays in the list.
                int i = Array.IndexOf(Titulky(grid), druhá);
                grid.RowSelect((int)grid.gridView.GetRowCellValue(i, "Id"), Guid.Empty);
                grid.showSelected = true;
                modul.NactiSeznamZprav();
                Application.DoEvents();

                Assert.Equal(new[] { druhá }, Titulky(grid));

                // Výběr - vybrat vše: the messages (a list without UUIDs) are all selected by their ids.
                grid.showSelected = false;
                grid.RowsUnselectAll();
                modul.NactiSeznamZprav();
                Application.DoEvents();
                modul.GetModulController.OnVyberVse();
                Assert.Contains(zprávy[0].Id, grid.selectedId);
                Assert.Contains(zprávy[1].Id, grid.selectedId);
                Assert.Equal(grid.DataRowCount, grid.selectedId.Count);
            }
            finally
            {
                form.Controls.Clear();
                modul.GridM.showSelected = false;
                modul.GridM.RowsUnselectAll();
                foreach (var z in zprávy)
                    db.SmažZprávu(z.Id);
            }
        }

        // The lists' state column: a state value that has several names shows the text of the name with a Description
        // (ETD - přijaté: U_Porizovano, also named Rozepsán and T2e_CistaNova, is "Pořizováno").
        [Fact]
        public void ModuleList_StateText_IsTheDescriptionOfAValueWithSeveralNames()
        {
            Assert.Equal("Pořizováno", ModulGrid.GetEnumValues(default(ZallaDor.Ncts.Klient.ETD.ETDStav))[(int)ZallaDor.Ncts.Klient.ETD.ETDStav.U_Porizovano]);
            Assert.Equal("Pořizováno", ZallaDor.Common.ExtraAttr.DescriptionAttr(ZallaDor.Ncts.Klient.ETD.ETDStav.T2e_CistaNova));
        }
    }
}
