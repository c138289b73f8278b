/*
 * Integration tests that drive the client's modules, list filter and dialogs against an in-process
 * application server and the shared test database. Every test starts with Přihlásit, which writes
 * a server config into a per-test temp folder, logs the seeded admin in, and installs that
 * connection, the database and the user into the MainController singleton. A test then seeds rows
 * through Dotaz/Vložit or the db helpers, hosts a module in a plain window via Okno, and drives it
 * the way a user would. Modal windows are answered by timers (KdyžSeOtevře, Odpovídej) that poll
 * Application.OpenForms while the modal loop pumps messages. Each finally block deletes the seeded
 * rows and puts back the shared MainController and ModulyController state, because later tests
 * reuse them; Dispose closes the connection and removes the folder.
 */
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
    /// The Zpravy and Nastaveni modules as the main window joins them: the client's MainController over a
    /// connection of the application server (its own classes, in process, on the shared test database).
    /// </summary>
    [Collection("Okna")]
    public class MessagesSettingsTests : IDisposable
    {
        /// <summary>
        /// A fresh GUID per test-class instance; xUnit makes one instance per test, so each test
        /// writes its config and exchange directories into its own folder, which Dispose deletes.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), "zpravy-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Handed to DatabaseRef.db and mc.Databáze in Přihlásit, and used directly for the message
        /// and settings helpers (VložZprávu, SmažZprávu, ReadSettings, WriteSettings).
        /// </summary>
        readonly MSSQL db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
        /// <summary>
        /// The process-wide singleton: each Přihlásit overwrites its connection, database and user,
        /// and anything a test changes on it stays for the next test unless the finally block
        /// restores it.
        /// </summary>
        readonly MainController mc = MainController.Instance;
        /// <summary>The shared test database, for the rows a test makes and reads back.</summary>
        readonly Npgsql.NpgsqlConnection pg = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline");

        /// <summary>Logs the seeded admin in through an application server of its own and hands the connection to the client.</summary>
        AppServer Přihlásit()
        {
            // Creates every directory the config below names, so each path it points at exists
            // when the server reads it.
            foreach (string d in new[] { "from_van", "archiv_od_cu", "archiv_vadne", "archiv_pro_cu", "to_van" })
                Directory.CreateDirectory(Path.Combine(folder, d));
            // The config is passed to AppServer by path instead of living next to the executable.
            string cfg = Path.Combine(folder, "AppServer.exe.config");
            // The appSettings take the database connection, the flags written as they stand, then
            // one entry per "Key:dir" pair, split on ':' into the key and a path under folder; for
            // example "DirFromVAN:from_van" becomes key DirFromVAN with value folder\from_van.
            File.WriteAllText(cfg,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>" +
                "<add key=\"DbType\" value=\"MSSQL\" /><add key=\"DbSource\" value=\"127.0.0.1\" />" +
                "<add key=\"DbName\" value=\"POSTLINE\" /><add key=\"DbUserId\" value=\"postline\" />" +
                "<add key=\"DbPassword\" value=\"postline\" /><add key=\"DbPasswordEncrypted\" value=\"false\" />" +
                "<add key=\"DoNotEncrypt\" value=\"true\" /><add key=\"LOEnabled\" value=\"false\" />" +
                string.Concat(new[] { "DirFromVAN:from_van", "DirToVAN:to_van", "ArchivOdCU:archiv_od_cu", "ArchivVadne:archiv_vadne", "ArchivProCU:archiv_pro_cu" }
                    .Select(k => "<add key=\"" + k.Split(':')[0] + "\" value=\"" + Path.Combine(folder, k.Split(':')[1]) + "\" />")) +
                "</appSettings></configuration>");
            // Returned to the caller so tests can log further users in (server.Login) or pass
            // server.Číselníky to dialogs.
            var server = new AppServer(true, cfg);
            // The connection of the seeded admin; later tests read the stored settings back
            // through its Uživatel.
            IAppServerConnection páťa = server.Login("admin", "admin");
            // Set before the MainController fields, so code reaching the database through
            // DatabaseRef sees the same instance as mc.Databáze.
            DatabaseRef.db = db;
            mc.Páťa = páťa;
            mc.Databáze = db;
            // The user comes from the connection, so mc.Uživatel.Id, its settings and its filter
            // are the server's view of the admin.
            mc.Uživatel = páťa.Uživatel;
            return server;
        }

        /// <summary>
        /// Inserts an information message addressed to the logged-in user with sender id 0; the
        /// tests read z.Id afterwards to mark and delete it, so it must run after Přihlásit.
        /// </summary>
        Zpráva Zpráva(string titulek, string obsah)
        {
            var z = new Zpráva { Typ = TypZprávy.Informace, Titulek = titulek, Obsah = obsah, AdresátId = mc.Uživatel.Id, OdesilatelId = 0 };
            db.VložZprávu(z);
            return z;
        }

        /// <summary>
        /// Two messages, one marked read on the server; with read messages excluded, a reload lists
        /// the new one and not the read one. Titles carry a GUID so rows left by other data cannot
        /// match.
        /// </summary>
        [Fact]
        public void FiltrBezPrectenych_ListsOnlyTheUnreadMessages()
        {
            Přihlásit();
            var přečtená = Zpráva("Přečtená " + Guid.NewGuid().ToString("N"), "<p/>");
            var nová = Zpráva("Nová " + Guid.NewGuid().ToString("N"), "<p/>");
            // Marked through the server connection, so the read flag is stored where the list
            // reload reads it.
            mc.Páťa.OznačZprávuJakoPřečtenou(přečtená.Id);
            // Set before the list loads; FiltrovatDlePoctuDni false keeps the day-count filter
            // from dropping either message.
            mc.Uživatel.Nastavení.FiltrZprav = new FiltrZprav { NacitatVcetnePrectenychZprav = false, FiltrovatDlePoctuDni = false };

            var modul = (XucModulZpravy)ModulyController.GetModul(TypModuluEnum.Zpravy, true, false);
            // Each finally clears form.Controls before the using disposes the form, so disposing
            // the window does not dispose the module with it.
            using (var form = Okno(modul))
            try
            {
                // What the filter dialog's OK does.
                mc.NačtiSeznamZpráv();
                // Lets the queued window messages run so the grid shows the rows just loaded
                // before the test reads them.
                Application.DoEvents();

                ModulGrid grid = modul.GridM;
                // Reads the Titulek cell of every data row, index 0 up to DataRowCount - 1.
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

        /// <summary>
        /// Saving the settings module writes the edited INFO column names under the key of the
        /// user's workplace.
        /// </summary>
        [Fact]
        public void NastaveniUlozit_KeepsTheInfoColumnNamesOfTheWorkplace()
        {
            Přihlásit();
            // The settings key is per workplace: "INFORename_" followed by the user's Pracoviště.
            string klíč = "INFORename_" + mc.Uživatel.Pracoviště;
            // Remembered so the finally block can write it back; a missing value (null) is
            // restored as "".
            string dřív = db.ReadSettings(klíč);
            string název = "Zakázka " + Guid.NewGuid().ToString("N").Substring(0, 6);

            var modul = (XucModulNastaveni)ModulyController.GetModul(TypModuluEnum.Nastaveni, true, false);
            using (var form = Okno(modul))
            try
            {
                // Init fills the module's controls from the stored settings; the controls are
                // searched only after it.
                modul.Init();
                Application.DoEvents();

                // A snapshot of the whole control tree, reused for both the group and the save
                // button.
                var všechny = Všechny(modul).ToList();
                // Single fails the test if no group, or more than one, carries this caption.
                var skupina = všechny.OfType<DevExpress.XtraEditors.GroupControl>().Single(g => g.Text == "Názvy sloupců INFO");
                // The first text box inside the group holds the first INFO column name.
                Všechny(skupina).OfType<DevExpress.XtraEditors.TextEdit>().First().Text = název;
                var uložit = všechny.OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Uložit");
                // Editing the name has to enable Uložit; otherwise the click below would do
                // nothing.
                Assert.True(uložit.Enabled);
                uložit.PerformClick();

                // The stored value is the names joined with '|', first column first, so it starts
                // with the new name and a bar.
                Assert.StartsWith(název + "|", db.ReadSettings(klíč));
                // After saving, the button is disabled again until the next edit.
                Assert.False(uložit.Enabled);
            }
            finally
            {
                form.Controls.Clear();
                db.WriteSettings(klíč, dřív ?? "");
            }
        }

        /// <summary>
        /// The grid layout the module writes into the settings reaches the server and comes back as
        /// the same XML.
        /// </summary>
        [Fact]
        public void UlozitNastaveni_TheServerReadsTheSavedListLayoutBack()
        {
            Přihlásit();
            var modul = (XucModulZpravy)ModulyController.GetModul(TypModuluEnum.Zpravy, true, false);
            using (var form = Okno(modul))
            try
            {
                mc.NačtiSeznamZpráv();
                Application.DoEvents();

                // What MainController.UložNastavení sends: the settings with each open module's layout.
                UživatelskéNastavení nastavení = mc.Uživatel.Nastavení;
                // Writes the module grid's current layout into SeznamZprávLayout; the layout names
                // the Titulek column.
                modul.SaveLayoutToNastaveniString(nastavení);
                Assert.Contains("Titulek", nastavení.SeznamZprávLayout);
                // Sends the settings as the client's save does, with the user's signing
                // certificate.
                mc.Páťa.UpravNastavení(mc.Uživatel.PodpisovýCertifikát, nastavení);

                // Parses and re-serializes without formatting, so whitespace and indentation
                // differences cannot fail the comparison, only differences in the XML itself.
                Func<string, string> xml = s => System.Xml.Linq.XElement.Parse(s).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
                // The right side is the server-side user's settings after the update, not the
                // local object just sent.
                Assert.Equal(xml(nastavení.SeznamZprávLayout), xml(mc.Páťa.Uživatel.Nastavení.SeznamZprávLayout));
            }
            finally
            {
                form.Controls.Clear();
                // The seeded user starts again without stored settings.
                Dotaz("UPDATE dbo.uzivatel SET nastaveni = NULL WHERE login = @p0", "admin");
            }
        }

        /// <summary>
        /// Text with '&amp;', '&lt;' and '&gt;' in the settings and in the list filter survives the
        /// save and the read back unchanged.
        /// </summary>
        [Fact]
        public void UlozitNastaveni_TextWithAmpersandOrAngleBrackets_ComesBackAsWritten()
        {
            Přihlásit();
            try
            {
                // The representative's name printed on the documents and the list filter's recipient, saved as
                // MainController.UložNastavení saves them, then read back by the server.
                UživatelskéNastavení nastavení = mc.Uživatel.Nastavení;
                nastavení.ZástupceJméno = "Novák & syn <CZ>";
                Filtr filtr = nastavení.Filtr;
                filtr.Příjemce = "A & B";
                // The filter is read, edited and written back through the property, so the
                // settings sent carry the new recipient.
                nastavení.Filtr = filtr;
                mc.Páťa.UpravNastavení(mc.Uživatel.PodpisovýCertifikát, nastavení);

                // Read from the connection's user, i.e. what the server returns after
                // UpravNastavení.
                Assert.Equal("Novák & syn <CZ>", mc.Páťa.Uživatel.Nastavení.ZástupceJméno);
                Assert.Equal("A & B", mc.Páťa.Uživatel.Nastavení.Filtr.Příjemce);
            }
            finally
            {
                // The seeded user starts again without stored settings.
                Dotaz("UPDATE dbo.uzivatel SET nastaveni = NULL WHERE login = @p0", "admin");
            }
        }

        /// <summary>
        /// Sender and recipient TIN are separate filter fields; each must come back with its own
        /// value and not be swapped or merged.
        /// </summary>
        [Fact]
        public void UlozitNastaveni_TheFiltersSenderAndRecipientTin_ComeBackEachAsWritten()
        {
            Přihlásit();
            try
            {
                // The list filter's TIN odesílatele and TIN příjemce, saved as MainController.UložNastavení saves them.
                UživatelskéNastavení nastavení = mc.Uživatel.Nastavení;
                Filtr filtr = nastavení.Filtr;
                filtr.Tin = "CZ11111111";
                filtr.TinPrijemce = "CZ22222222";
                nastavení.Filtr = filtr;
                mc.Páťa.UpravNastavení(mc.Uživatel.PodpisovýCertifikát, nastavení);

                Assert.Equal("CZ11111111", mc.Páťa.Uživatel.Nastavení.Filtr.Tin);
                Assert.Equal("CZ22222222", mc.Páťa.Uživatel.Nastavení.Filtr.TinPrijemce);
            }
            finally
            {
                // The seeded user starts again without stored settings.
                Dotaz("UPDATE dbo.uzivatel SET nastaveni = NULL WHERE login = @p0", "admin");
            }
        }

        /// <summary>
        /// The filter dialog refuses text in "Vytvořeno od"; a number is kept and, applied, narrows
        /// the ETDO list.
        /// </summary>
        [Fact]
        public void Filtr_RefusesAWrongDate_AndTheDateItKeepsNarrowsTheModuleList()
        {
            Přihlásit();
            // The user's own filter object: the dialog below edits it directly, which is why the
            // finally block puts its date back.
            Filtr filtr = mc.Uživatel.Nastavení.Filtr;
            string vytvořeníOd = filtr.VytvořeníMladšíNež;
            bool filtrAktivní = mc.Uživatel.Nastavení.FiltrAktivní;
            // Counts the user's TETDO documents through the same queryable the list uses;
            // Cast<object> makes the source usable by Queryable.Count.
            Func<int> počet = () => System.Linq.Queryable.Count(System.Linq.Queryable.Cast<object>(Queries.GetQueryableSource(mc.Uživatel, TypDokladu.TETDO)));
            // A document created now and owned by the user, so the count starts above zero and a
            // future "created from" date drops it.
            int id = Vložit("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_vlastnikid, metadata_vytvoreno) VALUES (true, @p0, now()) RETURNING id", mc.Uživatel.Id);
            // The dialog is built on the user's filter for the ETDO_v2 module and is shown
            // modeless by form.Show().
            using (var form = new FormFilter(filtr, TypModuluEnum.ETDO_v2))
            try
            {
                Assert.NotEqual(0, počet());
                form.Show();
                Application.DoEvents();
                // Single by Name fails the test if the dialog does not have exactly one such
                // control.
                var od = Všechny(form).OfType<DevExpress.XtraEditors.TextEdit>().Single(t => t.Name == "teVytvorenoOd");
                var ok = Všechny(form).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Name == "btnOK");

                // "Vytvořeno od" takes a date or a whole number: a word is refused.
                od.Text = "abc";
                // ValidateChildren returns false when a visible control's validation fails, which
                // is how the refusal is observed.
                Assert.False(form.ValidateChildren(ValidationConstraints.Visible));

                // A whole number counts days back from today: -2 is the day after tomorrow.
                od.Text = "-2";
                // Worked example: on day D, "-2" means created on or after D + 2, so the document
                // created at D no longer matches.
                Assert.True(form.ValidateChildren(ValidationConstraints.Visible));
                // OK closes the dialog; the filter is applied separately below, as the list's own
                // OK handler does.
                ok.PerformClick();
                // BaseModulController.OnFiltr's OK: the dialog's filter becomes the user's, stored and applied to the lists.
                mc.ZměnaFiltru(form.f, true);
                // The dialog's filter has become the user's stored filter with the text as
                // written.
                Assert.Equal("-2", mc.Uživatel.Nastavení.Filtr.VytvořeníMladšíNež);
                // The document inserted above was created today, before the day after tomorrow, so
                // no document is left.
                Assert.Equal(0, počet());
            }
            finally
            {
                // The dialog edits the user's filter itself; the filter stored for the user goes back as it was.
                filtr.VytvořeníMladšíNež = vytvořeníOd;
                // Restores both the date and the active flag through ZměnaFiltru, so the stored
                // filter and the lists match the state before the test.
                mc.ZměnaFiltru(filtr, filtrAktivní);
                Smazat("tetdo", id);
            }
        }

        /// <summary>
        /// Storno closes the modeless filter window and leaves the user's filter as it was, even
        /// after a field was edited.
        /// </summary>
        [Fact]
        public void Filtr_StornoOfTheListsFiltr_ClosesTheWindowAndLeavesTheFilter()
        {
            Přihlásit();
            // Read before the dialog opens, to compare after Storno.
            string vytvořeníOd = mc.Uživatel.Nastavení.Filtr.VytvořeníMladšíNež;
            var modul = ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            using (var form = Okno(modul))
            try
            {
                // The list's Filtr opens the window modeless (BaseModulController.OnFilter).
                modul.GetModulController.OnFiltr();
                // The window is modeless, so OnFiltr returns with it open; Single also checks that
                // no window from an earlier test is left.
                var filtr = Application.OpenForms.OfType<FormFilter>().Single();
                // An edit that must not reach the user's filter once Storno is clicked.
                Všechny(filtr).OfType<DevExpress.XtraEditors.TextEdit>().Single(t => t.Name == "teVytvorenoOd").Text = "-2";

                Klikni(filtr, "Storno");
                Application.DoEvents();

                // The window is gone from OpenForms, i.e. Storno closed it.
                Assert.Empty(Application.OpenForms.OfType<FormFilter>());
                Assert.Equal(vytvořeníOd, mc.Uživatel.Nastavení.Filtr.VytvořeníMladšíNež);
            }
            finally
            {
                // Disposes any filter window still open when an assertion failed, so later tests
                // find exactly one with Single.
                foreach (var filtr in Application.OpenForms.OfType<FormFilter>().ToList())
                    filtr.Dispose();
                form.Controls.Clear();
            }
        }

        /// <summary>
        /// Switching the owner filter to "Vlastní" hides another user's document; switching back to
        /// "Vše" lists it again.
        /// </summary>
        [Fact]
        public void Filtr_VseAfterVlastni_ListsTheOtherUsersDocumentAgain()
        {
            Přihlásit();
            Filtr filtr = mc.Uživatel.Nastavení.Filtr;
            // Owned by an id other than the logged-in user's, so the owner filter decides whether
            // it is listed.
            int cizí = Vložit("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_vlastnikid, metadata_vytvoreno) VALUES (true, @p0, now()) RETURNING id", mc.Uživatel.Id + 1000);
            var modul = ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            // LocateByValue returns a row handle of zero or above when a row with that ID is in
            // the view.
            Func<bool> listuje = () => modul.GridM.gridView.LocateByValue("ID", cizí) >= 0;
            // Remembered and restored in finally, since it is static state shared with the other
            // tests.
            var aktivní = ModulyController.aktualniTypModulu;
            using (var form = Okno(modul))
            try
            {
                // The module the main window shows (MainController.AktivujModul) is the one the Filtr's OK reloads.
                ModulyController.aktualniTypModulu = TypModuluEnum.ETDO_v2;
                // Loads the list once before filtering, so the first pass starts from a filled
                // grid.
                modul.NactiSeznam(null);
                Application.DoEvents();
                // The list's Filtr, as BaseModulController.OnFiltr opens it, with the owner picked and OK.
                foreach (var vlastník in new[] { "Vlastní", "Vše" })
                {
                    // Each pass opens a new modeless dialog; the previous one was closed by its
                    // OK.
                    modul.GetModulController.OnFiltr();
                    var okno = Application.OpenForms.OfType<FormFilter>().Single();
                    var skupina = Všechny(okno).OfType<DevExpress.XtraEditors.RadioGroup>().Single(r => r.Name == "rgUser");
                    // Picks the radio item whose description is the owner choice; FindIndex gives
                    // -1 if it is missing.
                    skupina.SelectedIndex = skupina.Properties.Items.Cast<DevExpress.XtraEditors.Controls.RadioGroupItem>().ToList().FindIndex(i => i.Description == vlastník);
                    Klikni(okno, "OK");
                    Application.DoEvents();
                    // The order is what the test is about: "Vše" comes after "Vlastní" and has to
                    // bring the foreign document back.
                    Assert.Equal(vlastník == "Vše", listuje());
                }
            }
            finally
            {
                foreach (var okno in Application.OpenForms.OfType<FormFilter>().ToList())
                    okno.Dispose();
                form.Controls.Clear();
                ModulyController.aktualniTypModulu = aktivní;
                // Puts back the filter object read at the start, with the active flag as it stands
                // now.
                mc.ZměnaFiltru(filtr, mc.Uživatel.Nastavení.FiltrAktivní);
                Smazat("tetdo", cizí);
            }
        }

        /// <summary>
        /// A double click on a document's info cell opens the info form, and the text confirmed
        /// there is stored on the document.
        /// </summary>
        [Fact]
        public void InfoSloupec_DoubleClickOnTheInfoCell_StoresTheTextOfTheInfoForm()
        {
            Přihlásit();
            string text = "info " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The row is owned by the user and inserted with these metadata values so the module
            // list shows it.
            int id = Vložit("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_stav, metadata_vlastnikid, metadata_vytvoreno) VALUES (true, 1, @p0, now()) RETURNING id", mc.Uživatel.Id);
            var modul = ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            using (var form = Okno(modul))
            // The user writes the note into the info form the double click opens and confirms it.
            using (KdyžSeOtevře(nameof(FormInfo), okno => { ((FormInfo)okno).txtInfo.Text = text; ((FormInfo)okno).btnOK.PerformClick(); }))
            try
            {
                // The list has to contain the new row before its row can be focused.
                modul.NactiSeznam(null);
                Application.DoEvents();
                // Focusing by id selects the row of the inserted document; the double click acts
                // on the focused row and column.
                modul.GridM.SetFocusedRowById(id);
                // Looked up by column Name; Single fails the test if the grid has no info column
                // or several.
                modul.GridM.gridView.FocusedColumn = modul.GridM.gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(k => k.Name == "colMetadata_Info");

                // The call opens the info form modally; the timer registered above fills the text
                // and presses OK, and the call returns true.
                Assert.True(modul.Grid_DoubleClickRow(TypDokladu.TETDO));

                // Read straight from the table, so the check covers what was stored and not only
                // the grid.
                Assert.Equal(text, (string)Dotaz("SELECT metadata_info FROM dbo.tetdo WHERE id = @p0", id));
            }
            finally
            {
                form.Controls.Clear();
                Smazat("tetdo", id);
            }
        }

        /// <summary>
        /// Deleting the selected documents asks a question, reports the count, and deactivates the
        /// document.
        /// </summary>
        [Fact]
        public void VyberSmazat_DeletesTheSelectedDocument_AfterTheQuestion()
        {
            Přihlásit();
            int id = Vložit("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_stav, metadata_vlastnikid, metadata_vytvoreno) VALUES (true, 1, @p0, now()) RETURNING id", mc.Uživatel.Id);
            var modul = ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            var aktivní = ModulyController.aktualniTypModulu;
            using (var form = Okno(modul))
            using (var časovač = new Timer { Interval = 200 })
            try
            {
                // Load, focus and select come in this order: RowSelect uses the focused row's
                // UUID.
                modul.NactiSeznam(null);
                Application.DoEvents();
                modul.GridM.SetFocusedRowById(id);
                modul.GridM.RowSelect(id, modul.GridM.FocusedUUID);
                // The module the main window shows (MainController.AktivujModul) is the one the actions work on.
                ModulyController.aktualniTypModulu = TypModuluEnum.ETDO_v2;

                // The user answers the question "Chcete smazat vybrané doklady (1)?" with Yes, then the count with OK.
                var odpovědi = new System.Collections.Generic.List<string>();
                // The module action blocks in modal message boxes; their message loop still runs
                // this timer, which answers them.
                časovač.Tick += (o, e) =>
                {
                    // Copied to a list first, because clicking a button closes forms while the
                    // loop runs over them.
                    foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                    {
                        var tlačítko = Všechny(okno).OfType<Button>().FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                        // The host window is skipped, so only message boxes are answered; forms
                        // without Yes or OK are left alone.
                        if (okno == form || tlačítko == null) continue;
                        odpovědi.Add(tlačítko.Text);
                        tlačítko.PerformClick();
                    }
                };
                // Started before the action, as the action does not return until both boxes are
                // closed.
                časovač.Start();
                modul.GetModulController.OnVyberSmazat();
                časovač.Stop();

                // Exactly two boxes, the question then the count, in this order.
                Assert.Equal(new[] { "Yes", "OK" }, odpovědi);
                // The row still exists; deleting only sets metadata_aktivni to false, and the
                // finally block removes the row itself.
                Assert.False((bool)Dotaz("SELECT metadata_aktivni FROM dbo.tetdo WHERE id = @p0", id));
                // The action also empties the grid's selection.
                Assert.Empty(modul.GridM.selectedId);
            }
            finally
            {
                form.Controls.Clear();
                // Clears the selection when an assertion failed before the action emptied it.
                modul.GridM.RowsUnselectAll();
                ModulyController.aktualniTypModulu = aktivní;
                Smazat("tetdo", id);
            }
        }

        /// <summary>
        /// Copying the focused cell puts exactly that cell's text on the clipboard.
        /// </summary>
        [Fact]
        public void KopirovatBunku_PutsTheFocusedCellsTextOnTheClipboard()
        {
            Přihlásit();
            // A unique name, so the clipboard text cannot match a value left by another test.
            string název = "TETDO kop-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            int id = Vložit("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_stav, metadata_vlastnikid, metadata_vytvoreno, metadata_nazev) VALUES (true, 1, @p0, now(), @p1) RETURNING id", mc.Uživatel.Id, název);
            var modul = ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            var aktivní = ModulyController.aktualniTypModulu;
            using (var form = Okno(modul))
            try
            {
                modul.NactiSeznam(null);
                Application.DoEvents();
                // Set after loading, as the action works on the module ModulyController holds as
                // active.
                ModulyController.aktualniTypModulu = TypModuluEnum.ETDO_v2;
                modul.GridM.SetFocusedRowById(id);
                // Matched by FieldName here, unlike the info test, which matches the column Name.
                modul.GridM.gridView.FocusedColumn = modul.GridM.gridView.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(k => k.FieldName == "Metadata_Nazev");

                modul.GetModulController.OnKopirovatBunkuDoClipboardu();

                // Compared as a whole string, so any added text or formatting fails the test.
                Assert.Equal(název, Clipboard.GetText());
            }
            finally
            {
                form.Controls.Clear();
                ModulyController.aktualniTypModulu = aktivní;
                Smazat("tetdo", id);
            }
        }

        /// <summary>A window showing the module, as the main window's panel shows the active one.</summary>
        static Form Okno(Control modul)
        {
            // A plain window stands in for the main window's panel; the caller disposes it and
            // clears its controls first.
            var form = new Form();
            modul.Dock = DockStyle.Fill;
            form.Controls.Add(modul);
            // Showing the window creates the handles, so the module's grid and controls lay out
            // and can load data.
            form.Show();
            return form;
        }

        /// <summary>Does what the user does in the window of that type once the action shows it (modally).</summary>
        static Timer KdyžSeOtevře(string typ, Action<Form> udělej)
        {
            // Polls every 200 ms; a WinForms timer ticks only while a message loop runs, which is
            // the modal loop of the action that opens the window.
            var časovač = new Timer { Interval = 200 };
            časovač.Tick += (o, e) =>
            {
                // Matched by type name only, so window types not visible to the tests can be named
                // as strings.
                var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typ);
                if (okno == null) return;
                // Stopped before acting, so the action runs once even if it opens further modal
                // windows that keep the loop running.
                časovač.Stop();
                udělej(okno);
            };
            časovač.Start();
            return časovač;
        }

        /// <summary>
        /// Clicks the one DevExpress button with this caption anywhere in the window's control
        /// tree; Single fails if there is none or several.
        /// </summary>
        static void Klikni(Control okno, string text) =>
            Všechny(okno).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == text).PerformClick();

        /// <summary>
        /// What the user does with the windows an action opens: the file dialog gets the file and its Open/Save, each
        /// message box its first button (Yes, OK); the captions of the message boxes are kept.
        /// </summary>
        static Timer Odpovídej(Form vlastní, string soubor, System.Collections.Generic.List<string> zprávy)
        {
            // Unlike KdyžSeOtevře it keeps running until the caller disposes it, answering every
            // file dialog and message box that appears.
            var časovač = new Timer { Interval = 200 };
            časovač.Tick += (o, e) =>
            {
                // Copied to a list first, because each click can close a form while the loop runs.
                foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (okno == vlastní) continue;
                    var tlačítka = Všechny(okno).OfType<Button>().ToList();
                    // A form with an Open or Save button is treated as the file dialog.
                    var otevřít = tlačítka.FirstOrDefault(b => b.Text == "Open" || b.Text == "Save");
                    if (otevřít != null)
                    {
                        // The file-name box is the first combo box the user can type into; a
                        // DropDownList combo is the file-type picker.
                        Všechny(okno).OfType<ComboBox>().First(k => k.DropDownStyle != ComboBoxStyle.DropDownList).Text = soubor;
                        otevřít.PerformClick();
                        // The file dialog is not recorded in zprávy; only message box captions
                        // are.
                        continue;
                    }
                    var ano = tlačítka.FirstOrDefault(b => b.Text == "Yes" || b.Text == "OK");
                    if (ano == null) continue;
                    // The caption is recorded before the click, as the box is gone afterwards.
                    zprávy.Add(okno.Text);
                    ano.PerformClick();
                }
            };
            časovač.Start();
            return časovač;
        }

        /// <summary>Runs the SQL with the values as @p0, @p1, … and gives the first column of the first row.</summary>
        object Dotaz(string sql, params object[] hodnoty)
        {
            // Opened on first use and kept open for the rest of the test; Dispose closes it.
            if (pg.State != System.Data.ConnectionState.Open)
                pg.Open();
            // The values are bound as @p0, @p1, … in order; an int[] passes as an array, which
            // Smazat uses with ANY.
            var cmd = new Npgsql.NpgsqlCommand(sql, pg);
            for (int i = 0; i < hodnoty.Length; i++)
                cmd.Parameters.AddWithValue("p" + i, hodnoty[i]);
            // ExecuteScalar gives the first column of the first row, or null when no row comes
            // back; for INSERT … RETURNING id that is the new id.
            return cmd.ExecuteScalar();
        }

        /// <summary>
        /// Converts the scalar from the INSERT … RETURNING id into the new row's id.
        /// </summary>
        int Vložit(string sql, params object[] hodnoty) => Convert.ToInt32(Dotaz(sql, hodnoty));

        /// <summary>Deletes the rows a test made.</summary>
        void Smazat(string tabulka, params int[] ids) => Dotaz("DELETE FROM dbo." + tabulka + " WHERE id = ANY(@p0)", ids);

        /// <summary>
        /// Selecting from a spreadsheet marks the exits whose note matches a first-column cell, and
        /// only those whose state is released.
        /// </summary>
        [Fact]
        public void VyberZeSouboru_SelectsTheReleasedExitsWhoseNoteStandsInTheSheetsFirstColumn()
        {
            Přihlásit();
            // Every note starts with this key, so the file cannot match exits left by other data.
            string klíč = "VYB-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string soubor = Path.Combine(folder, "vyber.xlsx");
            Directory.CreateDirectory(folder);
            const string vlož = "INSERT INTO dbo.vystup (vlastnikid, nazev, stavid, vytvoreno, naposledyupraveno, aktivni, poznamka) VALUES (@p0, @p1, @p2, now(), now(), true, @p1) RETURNING id";
            // Two exits released (state 7, Výstup povolen) and one still in work (1), each with the key in its note.
            int a = Vložit(vlož, mc.Uživatel.Id, klíč + "A", 7), b = Vložit(vlož, mc.Uživatel.Id, klíč + "B", 7), rozpracovaný = Vložit(vlož, mc.Uživatel.Id, klíč + "C", 1);
            // Rows: A (released), C (in work), an empty cell, B (released), X (no exit); only A
            // and B are expected in the selection.
            using (var wb = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = wb.AddWorksheet("List1");
                string[] řádky = { klíč + "A", klíč + "C", "", klíč + "B", klíč + "X" };
                // Cells are 1-based, so array index r goes to row r + 1 of column 1.
                for (int r = 0; r < řádky.Length; r++)
                    ws.Cell(r + 1, 1).SetValue(řádky[r]);
                wb.SaveAs(soubor);
            }
            var modul = ModulyController.GetModul(TypModuluEnum.Vystup, true, false);
            var zprávy = new System.Collections.Generic.List<string>();
            using (var form = Okno(modul))
            using (Odpovídej(form, soubor, zprávy))
            try
            {
                // Opens the file dialog, which the timer answers with soubor, then the result
                // message, whose caption is recorded.
                modul.GetModulController.OnVyberZeSouboru();

                // Sorted first, because the order of the selection is not what is being tested.
                Assert.Equal(new long[] { a, b }, mc.GridVystup.selectedId.OrderBy(i => i));
                // One box, with this caption; the file dialog is not recorded.
                Assert.Equal(new[] { "Výběr nastaven." }, zprávy);
            }
            finally
            {
                form.Controls.Clear();
                // The selection is kept on MainController's grid, so it is emptied for the next
                // test.
                mc.GridVystup.selectedId.Clear();
                Smazat("vystup", a, b, rozpracovaný);
            }
        }

        /// <summary>
        /// Marking the selection as read, after the question, changes only the selected message and
        /// empties the selection.
        /// </summary>
        [Fact]
        public void VyberOznacitJakoPrectene_MarksTheSelectedMessagesRead_AndEmptiesTheSelection()
        {
            Přihlásit();
            var vybraná = Zpráva("Vybraná " + Guid.NewGuid().ToString("N"), "<p/>");
            var jiná = Zpráva("Jiná " + Guid.NewGuid().ToString("N"), "<p/>");
            // Read messages stay listed, so both rows are in the grid before and after the action.
            mc.Uživatel.Nastavení.FiltrZprav = new FiltrZprav { NacitatVcetnePrectenychZprav = true, FiltrovatDlePoctuDni = false };
            var modul = (XucModulZpravy)ModulyController.GetModul(TypModuluEnum.Zpravy, true, false);
            var zprávy = new System.Collections.Generic.List<string>();
            using (var form = Okno(modul))
            using (Odpovídej(form, null, zprávy))
            try
            {
                mc.NačtiSeznamZpráv();
                Application.DoEvents();
                // Selected by message id; Guid.Empty is passed as the UUID.
                modul.GridM.RowSelect(vybraná.Id, Guid.Empty);

                // "Výběr - označit jako přečtené", the question answered Yes.
                modul.GetModulController.OnOznacitJakoPrectene();

                // Only the question box appears; it is recorded by its caption.
                Assert.Equal(new[] { "Označit výběr jako přečtené" }, zprávy);
                Assert.True(db.NačtiZprávu(vybraná.Id).Přečteno);
                // The message that was not selected stays unread.
                Assert.False(db.NačtiZprávu(jiná.Id).Přečteno);
                Assert.Empty(modul.GridM.selectedId);
            }
            finally
            {
                form.Controls.Clear();
                modul.GridM.RowsUnselectAll();
                db.SmažZprávu(vybraná.Id);
                db.SmažZprávu(jiná.Id);
            }
        }

        /// <summary>
        /// Nastavení's export button (the module as the main window shows it, in the client's Czech culture), its file
        /// dialog answered with a file of the test's folder: the lines of the file; the boxes' captions go to zprávy.
        /// </summary>
        string[] Exportuj(string tlačítko, System.Collections.Generic.List<string> zprávy, Action<XucBaseModul> nastav = null)
        {
            // The file is named after the button's caption, so the two export tests write
            // different files.
            string soubor = Path.Combine(folder, tlačítko + ".csv");
            Directory.CreateDirectory(folder);
            var modul = ModulyController.GetModul(TypModuluEnum.Nastaveni, true, false);
            // Remembered before switching, so the finally block can put the thread's culture back.
            var kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            using (var form = Okno(modul))
            using (Odpovídej(form, soubor, zprávy))
            try
            {
                // Czech culture is in force while the module loads and exports, so dates and
                // numbers are formatted as in the client.
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("cs-cz");
                modul.Init();
                Application.DoEvents();
                // Runs after Init, so a test can change the period the module has just filled in
                // before the export.
                nastav?.Invoke(modul);
                Klikni(modul, tlačítko);
                // Read back as Windows-1250 once the click has returned and the timer has answered
                // the file dialog.
                return File.ReadAllLines(soubor, System.Text.Encoding.GetEncoding(1250));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = kultura;
                form.Controls.Clear();
            }
        }

        [Fact]
        public void ExportMRN_WritesTheMrnAndTheShortNameOfTheExitsChangedInThePeriod()
        {
            Přihlásit();
            // Six upper-case hex characters keep the MRNs and names apart from any other rows.
            string klíč = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            const string vlož = "INSERT INTO dbo.vystup (vlastnikid, nazev, mrn, stavid, vytvoreno, naposledyupraveno, aktivni) VALUES (@p0, @p1, @p2, 1, now(), now(), true) RETURNING id";
            // An exit changed today, one the export leaves out by its name (Import…) and one without an MRN.
            int[] ids = { Vložit(vlož, mc.Uživatel.Id, "Vystup " + klíč + " dlouhy", "26CZ" + klíč + "EXPMRN01"),
                Vložit(vlož, mc.Uživatel.Id, "Import " + klíč, "26CZ" + klíč + "EXPMRN02"),
                Vložit(vlož, mc.Uživatel.Id, "Bez MRN " + klíč, DBNull.Value) };
            var zprávy = new System.Collections.Generic.List<string>();
            try
            {
                // The period's dates stay as the module sets them (a month back to today).
                var řádky = Exportuj("Export MRN", zprávy);

                // The result box carries the button's caption as its own.
                Assert.Equal(new[] { "Export MRN" }, zprávy);
                // Exact line: MRN, a comma, then the name's first eleven characters; for key
                // ABCDEF, "Vystup ABCDEF dlouhy" becomes "Vystup ABCD".
                Assert.Contains("26CZ" + klíč + "EXPMRN01,Vystup " + klíč.Substring(0, 4), řádky);
                // The "Import …" exit is left out by its name and the one without an MRN does not
                // appear at all.
                Assert.DoesNotContain(řádky, r => r.Contains(klíč + "EXPMRN02") || r.Contains("Bez MRN " + klíč));
            }
            finally
            {
                // Deletes all three exits with one statement.
                Smazat("vystup", ids);
            }
        }

        /// <summary>
        /// The message list opened from an ETD document shows only the messages whose Mrn equals
        /// the document's LRN, and records the module to return to.
        /// </summary>
        [Fact]
        public void SeznamZprav_FromAnEtdDocument_JumpsToTheMessagesOfItsLrnOnly()
        {
            Přihlásit();
            string cwd = Environment.CurrentDirectory;
            // Init runs with the current directory set to the test binaries' folder; the
            // try/finally puts the old directory back even if Init throws.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try { SkupinyController.Init(); } finally { Environment.CurrentDirectory = cwd; }
            // The LRN is stored on the document and as the Mrn of the message meant for it.
            string lrn = "LRNSZ" + Guid.NewGuid().ToString("N").Substring(0, 10).ToUpper();
            int id = Vložit("INSERT INTO dbo.tetdo (metadata_aktivni, metadata_stav, metadata_vlastnikid, metadata_vytvoreno, transitoperation_lrn) VALUES (true, 1, @p0, now(), @p1) RETURNING id", mc.Uživatel.Id, lrn);
            // A reply to the document (keyed by its LRN) and one to another document.
            var jeho = new Zpráva { Typ = TypZprávy.Informace, Titulek = "Jeho " + lrn, Obsah = "<p/>", Mrn = lrn, AdresátId = mc.Uživatel.Id, OdesilatelId = 0 };
            // Same suffix, different prefix, so only an exact match separates the two messages.
            var cizí = new Zpráva { Typ = TypZprávy.Informace, Titulek = "Cizí " + lrn, Obsah = "<p/>", Mrn = "LRNJINY" + lrn.Substring(5), AdresátId = mc.Uživatel.Id, OdesilatelId = 0 };
            db.VložZprávu(jeho);
            db.VložZprávu(cizí);
            // Read messages are included, so only the LRN filter can keep a message out.
            mc.Uživatel.Nastavení.FiltrZprav = new FiltrZprav { NacitatVcetnePrectenychZprav = true, FiltrovatDlePoctuDni = false };
            var modul = ModulyController.GetModul(TypModuluEnum.ETDO_v2, true, false);
            var aktivní = ModulyController.aktualniTypModulu;
            using (var form = Okno(modul))
            try
            {
                modul.NactiSeznam(null);
                Application.DoEvents();
                ModulyController.aktualniTypModulu = TypModuluEnum.ETDO_v2;
                modul.GridM.SetFocusedRowById(id);

                // Switches the active module to the messages and filters that list; the document
                // module is kept as the return target.
                modul.GetModulController.OnSeznamZprav();
                Application.DoEvents();

                Assert.Equal(TypModuluEnum.Zpravy, ModulyController.aktualniTypModulu);
                Assert.Equal(TypModuluEnum.ETDO_v2, mc.NavratovyModul);
                ModulGrid zprávy = mc.GridSeznamZprav;
                // Uses RowCount, the rows the view shows once its filter is applied, rather than
                // all data rows.
                var titulky = Enumerable.Range(0, zprávy.gridView.RowCount).Select(i => zprávy.gridView.GetRowCellValue(i, "Titulek") as string).ToList();
                Assert.Contains(jeho.Titulek, titulky);
                Assert.DoesNotContain(cizí.Titulek, titulky);
            }
            finally
            {
                form.Controls.Clear();
                // Clears the filter the jump put on the messages grid so later tests see every
                // message; the null check skips the grid if it was never made.
                mc.GridSeznamZprav?.gridView.ActiveFilter.Clear();
                ModulyController.aktualniTypModulu = aktivní;
                db.SmažZprávu(jeho.Id);
                db.SmažZprávu(cizí.Id);
                Smazat("tetdo", id);
            }
        }

        /// <summary>
        /// A user added by the admin can log in, and after changing the password only the new one
        /// works.
        /// </summary>
        [Fact]
        public void VlozUzivatele_TheNewUserLogsIn_AndAfterZmenHesloOnlyTheNewPasswordLetsHimIn()
        {
            var server = Přihlásit();
            // The same guid is the user's Guid and goes into both password hashes.
            string guid = Guid.NewGuid().ToString();
            // As an administrator adds a user: the password goes as the server's hash of it.
            var nový = new Uživatel { Login = "u" + Guid.NewGuid().ToString("N").Substring(0, 10), Jméno = "Zkušební uživatel", Guid = guid,
                Pracoviště = "PostLine", Oprávnění = mc.Uživatel.Oprávnění, Heslo = mc.Páťa.GetPwdHash("staré", guid) };
            // Inserted through the server connection, with the password already hashed.
            mc.Páťa.VložUživatele(nový);
            try
            {
                // The server's user list has a row with the new login.
                Assert.Contains(mc.Páťa.NačtiSeznamUživatelů().Rows.Cast<System.Data.DataRow>(), r => (string)r["Login"] == nový.Login);
                // Logged in with the plain password; the server hashes it itself.
                IAppServerConnection jeho = server.Login(nový.Login, "staré");
                Assert.NotNull(jeho);

                // Changed through the new user's own connection, with the hash made for the same
                // guid.
                jeho.ZměňHeslo(jeho.GetPwdHash("nové", guid));

                // Login returns null for the old password, which the assertion takes as a refused
                // login.
                Assert.Null(server.Login(nový.Login, "staré"));
                Assert.NotNull(server.Login(nový.Login, "nové"));
            }
            finally
            {
                // Removed by login, which is unique to this test.
                Dotaz("DELETE FROM dbo.uzivatel WHERE login = @p0", nový.Login);
            }
        }

        /// <summary>
        /// Adding an address from the address book saves it and hands it back, and the save button
        /// stays off while the name is empty.
        /// </summary>
        [Fact]
        public void Adresar_PridatAUlozitAPouzit_StoresTheAddressAndHandsItBack_AnEmptyNameIsNotSaved()
        {
            var server = Přihlásit();
            string název = "Adresát " + Guid.NewGuid().ToString("N").Substring(0, 8);
            bool prázdnýNázevOdmítnut = false;
            Adresa vybraná = null;
            // The address book gets the admin connection, the server's code lists and the user's
            // code lists; it is shown modeless below.
            using (var adresář = new ZallaDor.Ncts.Klient.Frm.AdresarForm(mc.Páťa, server.Číselníky, db.NačtiUživatelskéČíselníky(), true))
            // The user opens Přidat, finds the save buttons off while the name is empty, fills it and the TIN and takes
            // "Uložit a použít".
            using (KdyžSeOtevře(nameof(ZallaDor.Ncts.Klient.Frm.AdresaForm), okno =>
            {
                var af = (ZallaDor.Ncts.Klient.Frm.AdresaForm)okno;
                // Read before the name is filled in: a disabled button means the empty name is not
                // saved.
                prázdnýNázevOdmítnut = !Všechny(af).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "Uložit a použít").Enabled;
                af.txtNázevJméno.Text = název;
                af.txtTIN.Text = "CZ12345679";
                Klikni(af, "Uložit a použít");
            }))
            try
            {
                adresář.Show();
                // Přidat opens the address form modally; the timer fills it and takes "Uložit a
                // použít", and the book then holds the chosen address.
                Klikni(adresář, "Přidat");
                vybraná = adresář.VybranáAdresa;

                Assert.True(prázdnýNázevOdmítnut);
                // Using the address closes the book with OK.
                Assert.Equal(DialogResult.OK, adresář.DialogResult);
                Assert.Equal(název, vybraná.NázevJméno);
                Assert.Equal("CZ12345679", vybraná.TIN);
            }
            finally
            {
                // Deleted only when an address came back, i.e. when one was saved.
                if (vybraná != null)
                    mc.Páťa.SmažAdresu(vybraná.Id);
            }
        }

        /// <summary>
        /// A guarantee added from the list is offered for use, and its form refuses a negative
        /// maximum amount.
        /// </summary>
        [Fact]
        public void ZajisteniSeznam_PridatListsTheNewGuaranteeForUse_AndFormZajisteniRefusesANegativeAmount()
        {
            var server = Přihlásit();
            // A unique reference number, which the finally block uses to delete the guarantee.
            string referenční = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 12).ToUpper();
            bool zápornáOdmítnuta = false, kladnáPřijata = false;
            ZallaDor.Ncts.Klient.Tcp.Zajištění vybrané = null;
            using (var seznam = new ZallaDor.Ncts.Klient.Frm.FormZajisteniSeznam(mc.Páťa, server.Číselníky, db.NačtiUživatelskéČíselníky(), true))
            // Přidat: the user writes the reference number, tries a negative amount, then 1000, and confirms.
            using (KdyžSeOtevře(nameof(ZallaDor.Ncts.Klient.Frm.FormZajisteni), okno =>
            {
                var fz = (ZallaDor.Ncts.Klient.Frm.FormZajisteni)okno;
                Všechny(fz).OfType<DevExpress.XtraEditors.TextEdit>().Single(t => t.Name == "txtReferenčníČíslo").Text = referenční;
                fz.txtMaximálníVýše.Text = "-5";
                // ValidateChildren is false when the amount field refuses -5.
                zápornáOdmítnuta = !fz.ValidateChildren(ValidationConstraints.Visible);
                fz.txtMaximálníVýše.Text = "1000";
                // The same field accepts 1000, so the earlier refusal came from the sign and not
                // from the field.
                kladnáPřijata = fz.ValidateChildren(ValidationConstraints.Visible);
                Klikni(fz, "OK");
            }))
            try
            {
                seznam.Show();
                Klikni(seznam, "Přidat");
                // The list hands back the guarantee just added as the one to use.
                vybrané = seznam.VybraneZajisteni;

                Assert.True(zápornáOdmítnuta);
                Assert.True(kladnáPřijata);
                Assert.NotNull(vybrané);
                Assert.Equal(referenční, vybrané.ReferenčníČíslo);
                // MaximálníVýše is cast to decimal to compare it with 1000.
                Assert.Equal(1000m, (decimal)vybrané.MaximálníVýše);
            }
            finally
            {
                Dotaz("DELETE FROM dbo.ucszajisteni WHERE referencnicislo = @p0", referenční);
            }
        }

        /// <summary>
        /// The control row of the CV export counts and totals the released declaration of the
        /// chosen one-day period.
        /// </summary>
        [Fact]
        public void ExportCV_TheControlRowCountsAndTotalsTheReleasedDeclarationOfThePeriod()
        {
            Přihlásit();
            // A day no other data uses: one v2 low-value import released then, with its payment.
            var den = new DateTime(2001, 2, 3);
            // A random MRN, release at 10:00 of den, total 123.45 and payment reference "PAY-CV",
            // for the checks below.
            int id = Vložit("INSERT INTO dbo.ddovozznh (uuid, metadata_aktivni, importoperation_mrn, importoperation_releasedate, payment_totalamount, payment_paymentreference) VALUES (@p0, true, @p1, @p2, 123.45, @p3) RETURNING id",
                Guid.NewGuid(), "01CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpper(), den.AddHours(10), "PAY-CV");
            try
            {
                var řádky = Exportuj("Export CV", new System.Collections.Generic.List<string>(), modul =>
                {
                    // The module's date fields ordered by their left edge; the first two are both
                    // set to den, a one-day period.
                    var data = Všechny(modul).OfType<DevExpress.XtraEditors.DateEdit>().OrderBy(d => d.Left).ToList();
                    data[0].DateTime = den;
                    data[1].DateTime = den;
                });

                // The export ends with its control row; its fields are separated by ';'.
                string[] kontrola = řádky.Last().Split(';');
                Assert.Equal("CONTROL", kontrola[0]);
                // Count 1 holds only if no other declaration was released that day, which the
                // choice of day keeps.
                Assert.Equal("1", kontrola[2]);
                // Field 44 holds the total in Czech number format, hence the cs-CZ parse.
                Assert.Equal(123.45m, decimal.Parse(kontrola[44], System.Globalization.CultureInfo.GetCultureInfo("cs-CZ")));
                // Some row carries the payment reference in field 8.
                Assert.Contains(řádky, r => r.Split(';')[8] == "PAY-CV");
            }
            finally
            {
                Smazat("ddovozznh", id);
            }
        }

        /// <summary>
        /// Forbidding copying on an import toggles: the first call forbids it, the second allows it
        /// again.
        /// </summary>
        [Fact]
        public void ZakazatKopii_OfAnOldImport_ForbidsTheCopy_AndTheSecondTimeAllowsItAgain()
        {
            Přihlásit();
            // The import starts with copying allowed.
            int id = Vložit("INSERT INTO dbo.dovozcp (vlastnikid, nazev, stavid, vytvoreno, naposledyupraveno, aktivni, kopiezakazana) VALUES (@p0, @p1, 1, now(), now(), true, false) RETURNING id",
                mc.Uživatel.Id, "KZ " + Guid.NewGuid().ToString("N").Substring(0, 8));
            // Read from the table each time, so each assertion sees what the action stored.
            Func<bool> zakázána = () => (bool)Dotaz("SELECT kopiezakazana FROM dbo.dovozcp WHERE id = @p0", id);
            var modul = ModulyController.GetModul(TypModuluEnum.DovozCP, true, false);
            var aktivní = ModulyController.aktualniTypModulu;
            using (var form = Okno(modul))
            try
            {
                modul.NactiSeznam(null);
                Application.DoEvents();
                ModulyController.aktualniTypModulu = TypModuluEnum.DovozCP;
                // Focuses the grid row of the inserted import; the action works on the focused row
                // of the active module.
                mc.FocusGridRowByDocumentId(mc.GridDovozCP, id);

                modul.GetModulController.OnZakazatKopii();
                Assert.True(zakázána());
                // The grid's row is updated too, with KopieZakazana 1.
                Assert.Equal(1, (int)mc.GridDovozCP.FocusedDataRow["KopieZakazana"]);

                // The same call again flips the flag back.
                modul.GetModulController.OnZakazatKopii();
                Assert.False(zakázána());
            }
            finally
            {
                form.Controls.Clear();
                ModulyController.aktualniTypModulu = aktivní;
                Smazat("dovozcp", id);
            }
        }

        /// <summary>
        /// Adding a manual usage for the chosen guarantee stores it, and an unreadable date keeps
        /// OK disabled.
        /// </summary>
        [Fact]
        public void VyuzitiZaruk_PridatStoresAManualUsageOfTheChosenGuarantee_AWrongDateKeepsOkOff()
        {
            Přihlásit();
            string mrn = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpper();
            // The guarantee as the user-code-list form stores it.
            int záruka = mc.Páťa.PřidejZajištění(new ZallaDor.Ncts.Klient.Tcp.Zajištění { ReferenčníČíslo = "GRN-" + mrn, MaximálníVýše = (ZallaDor.Common.DesetinneCislo)1000m });
            bool špatnéDatumOdmítnuto = false;
            var číselníky = db.NačtiUživatelskéČíselníky();
            // Reloads this code list by ref, so the list given to the form includes the guarantee
            // just added.
            mc.Páťa.NačtiUživatelskéČíselníky("ucsZajisteniVse", ref číselníky);
            using (var form = new ZallaDor.Ncts.Klient.FormVyužitíZáruk(mc.Páťa, číselníky))
            // Přidat opens the manual-entry form (internal to its part): MRN, date of use, date of release (off), amount,
            // reason; its check runs when a field is left or switched on.
            using (KdyžSeOtevře("FormRučníZásah", zásah =>
            {
                // The text fields in control order: 0 MRN, 1 date of use, 2 date of release, 3
                // amount, 4 reason.
                var pole = Všechny(zásah).OfType<DevExpress.XtraEditors.TextEdit>().ToList();
                // Switching the amount field off and on again runs the form's check, as the
                // comment above describes.
                Action zkontroluj = () => { pole[3].Enabled = false; pole[3].Enabled = true; };
                pole[0].Text = mrn;
                pole[1].Text = "abc";
                pole[3].Text = "250";
                zkontroluj();
                // Read with "abc" as the date: a disabled OK means the date was refused.
                špatnéDatumOdmítnuto = !Všechny(zásah).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => b.Text == "OK").Enabled;
                // A valid date of use an hour ago, in the day, month, year and time pattern this
                // field is given.
                pole[1].Text = DateTime.Now.AddHours(-1).ToString("d. M. yyyy HH:mm:ss");
                pole[4].Text = "test";
                zkontroluj();
                Klikni(zásah, "OK");
            }))
            try
            {
                form.Show();
                // The guarantee button is found by its Tag, compared with the id as a boxed int.
                Všechny(form).OfType<DevExpress.XtraEditors.SimpleButton>().Single(b => záruka.Equals(b.Tag)).PerformClick();
                // Přidat opens the manual-entry form modally; the timer above fills it and presses
                // OK.
                Klikni(form, "Přidat");

                Assert.True(špatnéDatumOdmítnuto);
                // The usage of this guarantee up to now must be exactly one row, the one entered.
                var využití = mc.Páťa.ZjistiVyužitíZáruky(záruka, DateTime.Now);
                Assert.Equal(mrn, využití.Single().Mrn);
                Assert.Equal(250m, využití.Single().Částka);
            }
            finally
            {
                // Usage rows go first, then the guarantee they point to.
                Dotaz("DELETE FROM dbo.vyuzitizajisteni WHERE zajisteniid = @p0", záruka);
                Smazat("ucszajisteni", záruka);
            }
        }

        /// <summary>
        /// Depth-first over the control tree: each control is yielded before its children, and c
        /// itself is not included; it is lazy, so callers that search a changing window enumerate
        /// it again.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Všechny(Control c)
        {
            foreach (Control d in c.Controls)
            {
                yield return d;
                foreach (Control e in Všechny(d))
                    yield return e;
            }
        }

        /// <summary>
        /// xUnit calls this after each test, on the instance that ran it.
        /// </summary>
        public void Dispose()
        {
            pg.Dispose();
            // Deletes the test's folder with its config and exported files; any exception from the
            // delete is swallowed, so cleanup cannot fail the test.
            try { Directory.Delete(folder, true); } catch { }
        }
    }
}
