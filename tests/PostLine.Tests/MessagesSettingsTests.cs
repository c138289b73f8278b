using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using meltaRex.Base.Enums;
using meltaRex.Controllers;
using meltaRex.UserControls;
using meltaRex.UserControls.Moduly;
using Xunit;
using ZallaDor.Ncts.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;

namespace PostLine.Tests
{
    /// <summary>
    /// The Zpravy and Nastaveni modules (issue 25) as the main window joins them: the client's MainController over a
    /// connection of the application server (its own classes, in process, on the shared test database).
    /// </summary>
    [Collection("Okna")]
    public class MessagesSettingsTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "zpravy-" + Guid.NewGuid().ToString("N"));
        readonly MSSQL db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
        readonly MainController mc = MainController.Instance;

        /// <summary>Logs the seeded admin in through an application server of its own and hands the connection to the client.</summary>
        void Přihlásit()
        {
            foreach (string d in new[] { "from_van", "archiv_od_cu", "archiv_vadne", "archiv_pro_cu", "to_van" })
                Directory.CreateDirectory(Path.Combine(folder, d));
            string cfg = Path.Combine(folder, "AppServer.exe.config");
            File.WriteAllText(cfg,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                "<add key=\"DoNotEncrypt\" value=\"true\" /><add key=\"LOEnabled\" value=\"false\" />" +
                string.Concat(new[] { "DirFromVAN:from_van", "DirToVAN:to_van", "ArchivOdCU:archiv_od_cu", "ArchivVadne:archiv_vadne", "ArchivProCU:archiv_pro_cu" }
                    .Select(k => "<add key=\"" + k.Split(':')[0] + "\" value=\"" + Path.Combine(folder, k.Split(':')[1]) + "\" />")) +
                "</appSettings></configuration>");
            IAppServerConnection páťa = new AppServer(true, cfg).Login("admin", "admin");
            DatabaseRef.db = db;
            mc.Páťa = páťa;
            mc.Databáze = db;
            mc.Uživatel = páťa.Uživatel;
        }

        Zpráva Zpráva(string titulek, string obsah)
        {
            var z = new Zpráva { Typ = TypZprávy.Informace, Titulek = titulek, Obsah = obsah, AdresátId = mc.Uživatel.Id, OdesilatelId = 0 };
            db.VložZprávu(z);
            return z;
        }

        [Fact]
        public void Prohlednout_MarksTheMessageRead_AndShowsItThroughItsTemplate()
        {
            Přihlásit();
            string mrn = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpper();
            // A message as the reply handlers store it: the UserMessageTemplate payload.
            var z = Zpráva("CZ404C - E_AMD_ACC - Potvrzení opravy", new ZallaDor.PostLine.DataEF.HTMLTemplates.UserMessageTemplatePayload
            {
                TemplateId = "UserMessageTemplate", TemplateVersion = "1", Title = "Potvrzení opravy DovozCP",
                MessageType = "CZ404C", MessageTypeName = "E_AMD_ACC", DocumentType = "DovozCP", ShortMessage = "Oprava přijata.",
                LongMessageHtml = "<table><tr><td>Položka 1</td></tr></table>", MRN = mrn, LRN = "LRN-1", DocumentUUID = Guid.NewGuid().ToString(),
                DocumentName = "DovozCP", TimestampIso = DateTimeOffset.UtcNow.ToString("o")
            }.SerializeJson());
            try
            {
                mc.ZobrazZprávu(z.Id);
                Application.DoEvents();

                Assert.True(db.NačtiZprávu(z.Id).Přečteno);
                var okno = Application.OpenForms.OfType<ZallaDor.Ncts.Gui.WebViewForm>().Single();
                string text = string.Concat(okno.Controls.Cast<Control>().Select(c => c.Text));
                okno.Close();
                Assert.Equal(z.Titulek, okno.Text);
                Assert.Contains("Potvrzení opravy DovozCP", text);
                Assert.Contains(mrn, text);
                Assert.Contains("Položka 1", text);
                Assert.DoesNotContain("[[", text);
                Assert.DoesNotContain("TemplateId", text);
            }
            finally
            {
                db.SmažZprávu(z.Id);
            }
        }

        [Fact]
        public void FiltrBezPrectenych_ListsOnlyTheUnreadMessages()
        {
            Přihlásit();
            var přečtená = Zpráva("Přečtená " + Guid.NewGuid().ToString("N"), "<p/>");
            var nová = Zpráva("Nová " + Guid.NewGuid().ToString("N"), "<p/>");
            mc.Páťa.OznačZprávuJakoPřečtenou(přečtená.Id);
            mc.Uživatel.Nastavení.FiltrZprav = new FiltrZprav { NacitatVcetnePrectenychZprav = false, FiltrovatDlePoctuDni = false };

            var modul = (XucModulZpravy)ModulyController.GetModul(TypModuluEnum.Zpravy, true, false);
            using (var form = new Form())
            try
            {
                form.Controls.Add(modul);
                form.Show();
                // What the filter dialog's OK does.
                mc.NačtiSeznamZpráv();
                Application.DoEvents();

                ModulGrid grid = modul.GridM;
                var titulky = Enumerable.Range(0, grid.DataRowCount).Select(i => (string)grid.gridView.GetRowCellValue(i, "Titulek")).ToList();
                Assert.Contains(nová.Titulek, titulky);
                Assert.DoesNotContain(přečtená.Titulek, titulky);
            }
            finally
            {
                form.Controls.Clear();
                db.SmažZprávu(přečtená.Id);
                db.SmažZprávu(nová.Id);
            }
        }

        [Fact]
        public void NastaveniUlozit_KeepsTheInfoColumnNamesOfTheWorkplace()
        {
            Přihlásit();
            string klíč = "INFORename_" + mc.Uživatel.Pracoviště;
            string dřív = db.ReadSettings(klíč);
            string název = "Zakázka " + Guid.NewGuid().ToString("N").Substring(0, 6);

            var modul = (XucModulNastaveni)ModulyController.GetModul(TypModuluEnum.Nastaveni, true, false);
            using (var form = new Form())
            try
            {
                form.Controls.Add(modul);
                form.Show();
                modul.Init();
                Application.DoEvents();

                var všechny = Všechny(modul).ToList();
                var skupina = všechny.OfType<DevExpress.XtraEditors.GroupControl>().Single(g => g.Text == "Názvy sloupců INFO");
                Všechny(skupina).OfType<DevExpress.XtraEditors.TextEdit>().First().Text = název;
                var uložit = všechny.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Uložit");
                Assert.True(uložit.Enabled);
                uložit.PerformClick();

                Assert.StartsWith(název + "|", db.ReadSettings(klíč));
                Assert.False(uložit.Enabled);
            }
            finally
            {
                form.Controls.Clear();
                db.WriteSettings(klíč, dřív ?? "");
            }
        }

        [Fact]
        public void UlozitNastaveni_TheServerReadsTheSavedListLayoutBack()
        {
            Přihlásit();
            var modul = (XucModulZpravy)ModulyController.GetModul(TypModuluEnum.Zpravy, true, false);
            using (var form = new Form())
            try
            {
                form.Controls.Add(modul);
                form.Show();
                mc.NačtiSeznamZpráv();
                Application.DoEvents();

                // What MainController.UložNastavení sends: the settings with each open module's layout.
                UživatelskéNastavení nastavení = mc.Uživatel.Nastavení;
                modul.SaveLayoutToNastaveniString(nastavení);
                Assert.Contains("Titulek", nastavení.SeznamZprávLayout);
                mc.Páťa.UpravNastavení(mc.Uživatel.PodpisovýCertifikát, nastavení);

                Func<string, string> xml = s => System.Xml.Linq.XElement.Parse(s).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
                Assert.Equal(xml(nastavení.SeznamZprávLayout), xml(mc.Páťa.Uživatel.Nastavení.SeznamZprávLayout));
            }
            finally
            {
                form.Controls.Clear();
                // The seeded user starts again without stored settings.
                using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
                {
                    c.Open();
                    var cmd = new Npgsql.NpgsqlCommand("UPDATE dbo.uzivatel SET nastaveni = NULL WHERE login = @login", c);
                    cmd.Parameters.AddWithValue("login", "admin");
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void Filtr_RefusesAWrongDate_AndTheDateItKeepsNarrowsTheModuleList()
        {
            Přihlásit();
            Filtr filtr = mc.Uživatel.Nastavení.Filtr;
            Func<int> počet = () => System.Linq.Queryable.Count(System.Linq.Queryable.Cast<object>(Queries.GetQueryableSource(mc.Uživatel, TypDokladu.TETDO)));
            var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline");
            c.Open();
            var vlož = new Npgsql.NpgsqlCommand("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_vlastnikid, metadata_vytvoreno) VALUES (true, @v, now()) RETURNING id", c);
            vlož.Parameters.AddWithValue("v", mc.Uživatel.Id);
            int id = (int)vlož.ExecuteScalar();
            using (var form = new FormFilter(filtr, TypModuluEnum.ETDO_v2))
            try
            {
                Assert.NotEqual(0, počet());
                form.Show();
                Application.DoEvents();
                var od = Všechny(form).OfType<DevExpress.XtraEditors.TextEdit>().Single(t => t.Name == "teVytvorenoOd");
                var ok = Všechny(form).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Name == "btnOK");

                // "Vytvořeno od" takes a date or a whole number: a word is refused.
                od.Text = "abc";
                Assert.False(form.ValidateChildren());

                // A whole number counts days back from today: -2 is the day after tomorrow.
                od.Text = "-2";
                Assert.True(form.ValidateChildren());
                ok.PerformClick();
                // What BaseModulController.OnFiltr does with an OK: the dialog's filter becomes the user's.
                mc.Uživatel.Nastavení.Filtr = form.f;
                Assert.Equal("-2", mc.Uživatel.Nastavení.Filtr.VytvořeníMladšíNež);
                Assert.Equal(0, počet());
            }
            finally
            {
                mc.Uživatel.Nastavení.Filtr = filtr;
                var smaž = new Npgsql.NpgsqlCommand("DELETE FROM dbo.tetdo WHERE id = @id", c);
                smaž.Parameters.AddWithValue("id", id);
                smaž.ExecuteNonQuery();
                c.Dispose();
            }
        }

        [Fact]
        public void InfoSloupec_DoubleClickOnTheInfoCell_StoresTheTextOfTheInfoForm()
        {
            Přihlásit();
            string text = "info " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline");
            c.Open();
            var vlož = new Npgsql.NpgsqlCommand("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_stav, metadata_vlastnikid, metadata_vytvoreno) VALUES (true, 1, @v, now()) RETURNING id", c);
            vlož.Parameters.AddWithValue("v", mc.Uživatel.Id);
            int id = (int)vlož.ExecuteScalar();
            var modul = (XucBaseModul)ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            using (var form = new Form())
            using (var časovač = new Timer { Interval = 200 })
            try
            {
                modul.Dock = DockStyle.Fill;
                form.Controls.Add(modul);
                form.Show();
                modul.NactiSeznam(null);
                Application.DoEvents();
                modul.GridM.SetFocusedRowById(id);
                modul.GridM.gridView.FocusedColumn = modul.GridM.gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(k => k.Name == "colMetadata_Info");

                // The user writes the note into the info form the double click opens and confirms it.
                časovač.Tick += (o, e) =>
                {
                    var info = Application.OpenForms.OfType<FormInfo>().FirstOrDefault();
                    if (info == null) return;
                    časovač.Stop();
                    info.txtInfo.Text = text;
                    info.btnOK.PerformClick();
                };
                časovač.Start();
                Assert.True(modul.Grid_DoubleClickRow(TypDokladu.TETDO));

                var čti = new Npgsql.NpgsqlCommand("SELECT metadata_info FROM dbo.tetdo WHERE id = @id", c);
                čti.Parameters.AddWithValue("id", id);
                Assert.Equal(text, (string)čti.ExecuteScalar());
            }
            finally
            {
                form.Controls.Clear();
                var smaž = new Npgsql.NpgsqlCommand("DELETE FROM dbo.tetdo WHERE id = @id", c);
                smaž.Parameters.AddWithValue("id", id);
                smaž.ExecuteNonQuery();
                c.Dispose();
            }
        }

        [Fact]
        public void VyberSmazat_DeletesTheSelectedDocument_AfterTheQuestion()
        {
            Přihlásit();
            var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline");
            c.Open();
            var vlož = new Npgsql.NpgsqlCommand("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_stav, metadata_vlastnikid, metadata_vytvoreno) VALUES (true, 1, @v, now()) RETURNING id", c);
            vlož.Parameters.AddWithValue("v", mc.Uživatel.Id);
            int id = (int)vlož.ExecuteScalar();
            var modul = (XucBaseModul)ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            var aktivní = ModulyController.aktualniTypModulu;
            using (var form = new Form())
            using (var časovač = new Timer { Interval = 200 })
            try
            {
                modul.Dock = DockStyle.Fill;
                form.Controls.Add(modul);
                form.Show();
                modul.NactiSeznam(null);
                Application.DoEvents();
                modul.GridM.SetFocusedRowById(id);
                modul.GridM.RowSelect(id, modul.GridM.FocusedUUID);
                // The module the main window shows (MainController.AktivujModul) is the one the actions work on.
                ModulyController.aktualniTypModulu = TypModuluEnum.ETDO_v2;

                // The user answers the question "Chcete smazat vybrané doklady (1)?" with Yes, then the count with OK.
                var odpovědi = new System.Collections.Generic.List<string>();
                časovač.Tick += (o, e) =>
                {
                    foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var tlačítko = Všechny(okno).OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                        if (okno == form || tlačítko == null) continue;
                        odpovědi.Add(tlačítko.Text);
                        tlačítko.PerformClick();
                    }
                };
                časovač.Start();
                modul.GetModulController.OnVyberSmazat();
                časovač.Stop();

                Assert.Equal(new[] { "Yes", "OK" }, odpovědi);
                var čti = new Npgsql.NpgsqlCommand("SELECT metadata_aktivni FROM dbo.tetdo WHERE id = @id", c);
                čti.Parameters.AddWithValue("id", id);
                Assert.False((bool)čti.ExecuteScalar());
                Assert.Empty(modul.GridM.selectedId);
            }
            finally
            {
                form.Controls.Clear();
                modul.GridM.RowsUnselectAll();
                ModulyController.aktualniTypModulu = aktivní;
                var smaž = new Npgsql.NpgsqlCommand("DELETE FROM dbo.tetdo WHERE id = @id", c);
                smaž.Parameters.AddWithValue("id", id);
                smaž.ExecuteNonQuery();
                c.Dispose();
            }
        }

        [Fact]
        public void KopirovatBunku_PutsTheFocusedCellsTextOnTheClipboard()
        {
            Přihlásit();
            string název = "TETDO kop-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline");
            c.Open();
            var vlož = new Npgsql.NpgsqlCommand("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_stav, metadata_vlastnikid, metadata_vytvoreno, metadata_nazev) VALUES (true, 1, @v, now(), @n) RETURNING id", c);
            vlož.Parameters.AddWithValue("v", mc.Uživatel.Id);
            vlož.Parameters.AddWithValue("n", název);
            int id = (int)vlož.ExecuteScalar();
            var modul = (XucBaseModul)ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            var aktivní = ModulyController.aktualniTypModulu;
            using (var form = new Form())
            try
            {
                modul.Dock = DockStyle.Fill;
                form.Controls.Add(modul);
                form.Show();
                modul.NactiSeznam(null);
                Application.DoEvents();
                ModulyController.aktualniTypModulu = TypModuluEnum.ETDO_v2;
                modul.GridM.SetFocusedRowById(id);
                modul.GridM.gridView.FocusedColumn = modul.GridM.gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(k => k.FieldName == "Metadata_Nazev");

                modul.GetModulController.OnKopirovatBunkuDoClipboardu();

                Assert.Equal(název, Clipboard.GetText());
            }
            finally
            {
                form.Controls.Clear();
                ModulyController.aktualniTypModulu = aktivní;
                var smaž = new Npgsql.NpgsqlCommand("DELETE FROM dbo.tetdo WHERE id = @id", c);
                smaž.Parameters.AddWithValue("id", id);
                smaž.ExecuteNonQuery();
                c.Dispose();
            }
        }

        static System.Collections.Generic.IEnumerable<Control> Všechny(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (Control e in Všechny(d))
                    yield return e;
            }
        }

        public void Dispose()
        {
            try { Directory.Delete(folder, true); } catch { }
        }
    }
}
