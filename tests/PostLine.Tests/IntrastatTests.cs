/*
 * Drives the Intrastat database layer and its CSV exporter, the per-user workload query, the
 * evidence books and the rate downloads and rate form against the shared test databases, answering
 * every dialog the code under test opens by itself. Obsluha hooks Application.Idle for the length
 * of one call: each time the UI thread goes idle inside a modal loop, it types the given path into
 * a file dialog, presses an accept button, or reads and closes a message box, and returns the
 * message texts it read. Všechny gives it the nested controls to search. IntrastatDb is static, so
 * each Intrastat test first calls IntrastatDb.Init before using it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZallaDor.Intrastat;
using ZallaDor.Intrastat.ImportExport;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;
using ZallaDor.Ncts.Klient.Dovoz_CP;

namespace PostLine.Tests
{
    /// <summary>
    /// Intrastat (024 IntrastatDb on the INTRASTAT database, 040 Exporter), the per-user workload (005) and the
    /// evidence book (075), against the test databases db/create.sh makes. The client opens Intrastat only behind its
    /// licence check (MainController: Oprávnění.Intrastat and the Intrastat licence); these tests begin behind it, with
    /// the same IntrastatDb.Init call on the POSTLINE connection string. The CNB rates come from the stubs/CnbRates stand-in.
    /// </summary>
    public class IntrastatTests
    {
        /// <summary>
        /// Each call builds a new MSSQL object with the host, database and credentials that
        /// InProcessServer writes into its config, so the tests and the in-process server see the
        /// same rows.
        /// </summary>
        static MSSQL Db() => new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");

        /// <summary>
        /// Answers the modal windows that open while <paramref name="job"/> runs: a file dialog gets
        /// <paramref name="soubor"/> typed in and accepted, a dialog with an accept button is accepted, a message box is
        /// read and closed. Returns the texts of the message boxes.
        /// </summary>
        static List<string> Obsluha(string soubor, Action job)
        {
            // Texts are added in the order the message boxes are handled, so a test can look for
            // one message among several.
            var hlášení = new List<string>();
            // A form is handled once; without this set, an Idle raised again before a clicked
            // dialog has closed would type and click again, or read the same message box twice.
            var hotové = new HashSet<Form>();
            // Idle keeps firing inside the modal loops that job opens, so this handler runs while
            // job is still inside its call.
            EventHandler idle = (s, e) =>
            {
                // OpenForms is copied first because Close and PerformClick can change the
                // collection while it is walked.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    // Only visible modal forms are touched; the non-modal windows a test opens
                    // itself are left alone.
                    if (!f.Visible || !f.Modal || hotové.Contains(f))
                        continue;
                    hotové.Add(f);
                    // The message box is recognised by its type name only, as its type is not
                    // referenced here.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        // Mono's message box paints its text itself; it keeps it in a private field.
                        hlášení.Add(string.Join(" ", f.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(f))));
                        // continue keeps a closed message box from also being searched for a file
                        // dialog's combo.
                        f.Close();
                        continue;
                    }
                    var všechny = Všechny(f).ToList();
                    // A file dialog is recognised by an editable combo plus a button whose caption
                    // contains Open or Save, so only dialogs with those English captions are
                    // answered this way.
                    var combo = všechny.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    var tlačítko = všechny.OfType<Button>().FirstOrDefault(b => b.Text.Contains("Open") || b.Text.Contains("Save"));
                    // Both controls must be found; any other modal form is answered with its
                    // accept button, and a form that has neither is left open.
                    if (combo != null && tlačítko != null)
                    {
                        combo.Text = soubor;
                        tlačítko.PerformClick();
                    }
                    else if (f.AcceptButton is IButtonControl ok)
                        ok.PerformClick();
                }
            };
            Application.Idle += idle;
            // The handler is removed in finally, so a failing job does not leave it answering the
            // dialogs of later tests.
            try { job(); }
            finally { Application.Idle -= idle; }
            return hlášení;
        }

        /// <summary>
        /// Depth-first and lazy: each control is yielded before its own children.
        /// </summary>
        static IEnumerable<Control> Všechny(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (var y in Všechny(x))
                    yield return y;
            }
        }

        [Fact]
        public void Declaration_SavedThroughIntrastatDb_ExportsToCsv_AndImportsBack()
        {
            // Init returns whether it could set up the INTRASTAT connection; later calls depend on
            // it.
            Assert.True(IntrastatDb.Init(Db().GetConnectionString(), "INTRASTAT"));

            var h = new DataTable();
            var p = new DataTable();
            // With id -1 the tables come back with their columns and, as Rows[0] below relies on,
            // no rows.
            IntrastatDb.FillIS_H(-1, h);
            IntrastatDb.FillIS_P(-1, p);
            // Next excludes its upper bound, so the DIC is always eight digits; a fresh one per
            // run lets the import be matched to this run's header.
            var dic = new Random().Next(10000000, 99999999).ToString();
            var hr = h.NewRow();
            hr["typ"] = "O"; hr["druh"] = ""; hr["obdobi"] = "2611"; hr["zj_dic"] = dic; hr["profil"] = "";
            h.Rows.Add(hr);
            var pr = p.NewRow();
            pr["pc"] = 1; pr["spc"] = 1; pr["partner_DIC"] = "DE123456789"; pr["nom"] = "84713000";
            pr["stat_1"] = "DE"; pr["stat_2"] = "CZ"; pr["kraj"] = "52"; pr["transakce"] = "11"; pr["dod_podm"] = "DAP";
            pr["druh_dop"] = "3"; pr["hm"] = 12m; pr["mn"] = 5m; pr["fakt"] = 1000m;
            p.Rows.Add(pr);
            // UpdateIS writes the header and its items and fills the new key back into the header
            // row, which is read on the next line.
            IntrastatDb.UpdateIS(h, p);
            int id = (int)h.Rows[0]["id_IS_H"];

            var složka = Path.Combine(Path.GetTempPath(), "intrastat-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(složka);
            var exporter = new Exporter(IntrastatDb.ConnectionString) { ExportingFolder = složka, ImportingFolder = složka };
            // The expected path is built the same way the exporter names its file, and Obsluha
            // types it into the save dialog.
            var soubor = Path.Combine(složka, ToolsForAnything.GetExportingFilename(id, IntrastatDb.ConnectionString) + ".csv");
            var exportHlášení = Obsluha(soubor, () => exporter.ExportToCsv(id, null));
            Assert.Contains(exportHlášení, m => m.Contains("Doklad byl exportován."));
            var csv = File.ReadAllLines(soubor);
            Assert.Contains(csv, l => l.Contains("84713000") && l.Contains("DE123456789"));

            int noveId = -1;
            // Import asks for a file through an open dialog; the same path is typed in, and the
            // returned id is that of the new declaration.
            var importHlášení = Obsluha(soubor, () => noveId = exporter.Import(null));
            Assert.Contains(importHlášení, m => m.Contains("Doklad byl importován."));
            // A larger id shows the import inserted a second declaration instead of overwriting
            // the exported one.
            Assert.True(noveId > id);
            var h2 = new DataTable();
            var p2 = new DataTable();
            IntrastatDb.FillIS_H(noveId, h2);
            IntrastatDb.FillIS_P(noveId, p2);
            Assert.Equal("O", h2.Rows[0]["typ"]);
            Assert.Equal(dic, h2.Rows[0]["zj_dic"]);
            Assert.Equal("2611", h2.Rows[0]["obdobi"]);
            var back = Assert.Single(p2.Rows.Cast<DataRow>());
            Assert.Equal("84713000", back["nom"]);
            Assert.Equal("DE123456789", back["partner_DIC"]);
            // Convert.ToDecimal is used so the check does not depend on the column's CLR type.
            Assert.Equal(12m, Convert.ToDecimal(back["hm"]));
            Assert.Equal(1000m, Convert.ToDecimal(back["fakt"]));
            Directory.Delete(složka, true);
        }

        [Fact]
        public void VykonUzivatelu_CountsEachRepresentativesDocuments_FiledWithinTheRange()
        {
            var db = Db();
            // Random suffixes keep documents left by earlier runs in the shared database out of
            // these counts.
            var a = "Zastupce A " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var b = "Zastupce B " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Traced with the range 1 March to 31 March: A's documents on 1 and 11 March count and
            // the one on 1 April does not; B's on 31 March counts and the one on 28 February does
            // not, giving A 2 and B 1.
            var od = new DateTime(2026, 3, 1);
            foreach (var (zastupce, podano) in new[] { (a, od), (a, od.AddDays(10)), (b, od.AddDays(30)), (a, od.AddDays(31)), (b, od.AddDays(-1)) })
                db.VlozDovozCP(new DovozCP
                {
                    VlastnikId = (CeleCislo)(long)1, Nazev = "Výkon", H43 = (CeleCislo)(long)2, REP01 = zastupce,
                    DeklaracePodana = podano, Stav = DovozCPStav.Nove,
                });

            // As FormWaitSql asks for it: the last day of the range plus one, every user (int.MinValue), any state.
            var výkon = db.VýkonUživatelů(TypDokladu.DovozCP, od, od.AddDays(30).AddDays(1), 0, null, int.MinValue);

            // A row without a representative is grouped under "" because ToDictionary rejects a
            // null key.
            var počty = výkon.Rows.Cast<DataRow>().GroupBy(r => r["JmenoZastupce"] as string).ToDictionary(g => g.Key ?? "", g => g.Count());
            Assert.Equal(2, počty[a]);
            Assert.Equal(1, počty[b]);
            // Every row for A carries 2 in PocetPolozek, the same number as A's documents within
            // the range.
            Assert.All(výkon.Rows.Cast<DataRow>().Where(r => (string)r["JmenoZastupce"] == a), r => Assert.Equal(2, (int)r["PocetPolozek"]));
        }

        [Fact]
        public void EvidenceBook_DovozCP_ListsTheBookEntriesOfThePeriod_InTheirOrder()
        {
            var db = Db();
            var ids = Enumerable.Range(0, 3).Select(i => db.VlozDovozCP(new DovozCP
            {
                VlastnikId = (CeleCislo)(long)1, Nazev = "Kniha " + i, H43 = (CeleCislo)(long)1, Stav = DovozCPStav.Nove,
            }).Id).ToList();
            // The first and the third are entered in the book, as the server does when a declaration is filed.
            db.ZapisDoKnihyDovozCP(ids[2]);
            // The third document is entered before the first, so the book's order, and
            // PoradoveCislo, follow the order of entry and not of insertion.
            db.ZapisDoKnihyDovozCP(ids[0]);

            // As FormWaitSql asks for the book of the Evidenční kniha form (all states, the period's last day to 23:59:59).
            var dnes = DateTime.Today;
            // The entries are written today, so the range runs from midnight to one millisecond
            // before the next midnight.
            var kniha = db.NactiKnihuDovozCP(-1, dnes, dnes.AddDays(1).AddMilliseconds(-1));
            // Only this run's documents are kept, since the shared book holds entries from other
            // tests and runs.
            var naše = kniha.Rows.Cast<DataRow>().Where(r => ids.Contains((int)r["Id"])).ToList();

            Assert.Equal(new[] { ids[2], ids[0] }, naše.Select(r => (int)r["Id"]));
            Assert.True((int)naše[0]["PoradoveCislo"] < (int)naše[1]["PoradoveCislo"]);
            Assert.Equal("Kniha 2", naše[0]["Nazev"]);

            // A period of one instant a year back cannot hold today's entries, so none of them may
            // appear.
            var předtím = db.NactiKnihuDovozCP(-1, dnes.AddYears(-1), dnes.AddYears(-1));
            Assert.DoesNotContain(předtím.Rows.Cast<DataRow>(), r => ids.Contains((int)r["Id"]));
        }

        [Fact]
        public void EvidenceBook_Vyvoz_AsTheModuleOpensIt_LoadsTheEntriesOfTheChosenState()
        {
            // Disposing the server closes its owner window and removes its temporary folders.
            using (var s = new InProcessServer())
            {
                var název = "Kniha " + Guid.NewGuid().ToString("N").Substring(0, 8);
                // Stores one export with the given state and enters it in the book, returning its
                // id for the later check.
                int Zapiš(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav stav)
                {
                    var vyvoz = new ZallaDor.Ncts.Klient.Vyvoz.VyvozData(s.Server.Číselníky) { Nazev = název, Stav = stav, VlastnikPracoviste = s.Connection.Uživatel.Pracoviště };
                    vyvoz.VlastnikId = (CeleCislo)(long)1;
                    vyvoz.H43 = (CeleCislo)(long)1;
                    int id = (int)(long)s.Server.db.VložVyvoz(vyvoz).Id;
                    s.Server.db.ZapišDoKnihyVyvoz(id);
                    return id;
                }
                // Two documents in different states are entered; only the Uzavreno one should come
                // back under the filter's first state.
                int uzavřený = Zapiš(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Uzavreno);
                Zapiš(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Propusteno);

                // The book's Filtr button, today's entries, the state the filter offers first ("ukončeno 'až' odepsáno").
                var řádky = new List<DataRow>();
                var hotové = new HashSet<Form>();
                // Runs next to Obsluha's Idle handler: this one handles the non-modal FormVyvoz
                // and the filter dialog, Obsluha the message boxes.
                EventHandler kniha = (o, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // HashSet.Add returns false for a form already seen, so each form is
                        // handled once.
                        if (!f.Visible || !hotové.Add(f))
                            continue;
                        // BeginInvoke queues the Filtr click on the form's message queue, so the
                        // filter dialog it opens runs its modal loop after this handler has
                        // returned.
                        if (f.GetType().Name == "FormVyvoz")
                            f.BeginInvoke((Action)(() =>
                            {
                                object Pole(string jméno) => f.GetType().GetField(jméno, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                                // Calls the toolbar's click handler with the Filtr button, as a
                                // press does; it returns after the filter dialog closes and the
                                // rows have loaded.
                                f.GetType().GetMethod("tbMenu_ButtonClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                    .Invoke(f, new[] { Pole("tbMenu"), new ToolBarButtonClickEventArgs((ToolBarButton)Pole("tbBtnFilter")) });
                                // The rows are copied before Close disposes the form and its data
                                // set.
                                řádky.AddRange(((DataSet)Pole("dsTcpv")).Tables["tblMaster"].Rows.Cast<DataRow>());
                                f.Close();
                            }));
                        else if (f is ZallaDor.Ncts.Statistics.FormFilter filtr)
                        {
                            // A refused OK keeps the dialog open: it is then cancelled, so the test fails instead of waiting.
                            filtr.Closing += (x, c) => { if (c.Cancel) filtr.BeginInvoke((Action)(() => filtr.DialogResult = DialogResult.Cancel)); };
                            // Both ends of the period are set to today, the day the entries were
                            // written.
                            filtr.deOd.DateTime = filtr.deDo.DateTime = DateTime.Today;
                            // Setting DialogResult on the shown modal dialog closes it with OK
                            // unless a Closing handler cancels.
                            filtr.DialogResult = DialogResult.OK;
                        }
                    }
                };
                Application.Idle += kniha;
                List<string> hlášení;
                // A null path is passed, so Obsluha only reads message boxes and presses accept
                // buttons.
                try { hlášení = Obsluha(null, () => new ZallaDor.Ncts.Statistics.EvidenceBook(s.Connection, s.Server.Číselníky, s.Connection.Uživatel, TypDokladu.Vývoz).Show(null, null)); }
                finally { Application.Idle -= kniha; }

                Assert.Contains(hlášení, m => m.Contains("Evidenční kniha byla úspěšně vytvořena."));
                // Exactly one row carries this run's name: the Propusteno document is filtered out
                // by the chosen state.
                var naše = Assert.Single(řádky, r => (string)r["NazevDokladu"] == název);
                Assert.Equal(uzavřený, (int)naše["DbId"]);
            }
        }

        [Fact]
        public void KurzyCnb_DownloadedFromTheBanksYearFiles_GiveTheRatePerUnitOfTheDay()
        {
            Assert.True(IntrastatDb.Init(Db().GetConnectionString(), "INTRASTAT"));
            // The bank's layout, this year and last (UpdateKlistCNB asks for both); the header changes within last year.
            int rok = DateTime.Today.Year;
            var kurzy = Path.GetTempFileName();
            // Each header starts a block whose columns give the unit count per currency, so JPY is
            // quoted per 100; amounts use a decimal comma.
            File.WriteAllLines(kurzy, new[]
            {
                "Datum|1 EUR|1 USD", $"02.01.{rok - 1}|25,185|24,318",
                "Datum|1 EUR|100 JPY|1 USD", $"03.01.{rok - 1}|25,200|15,400|24,490",
                "Datum|1 EUR|100 JPY|1 USD", $"02.01.{rok}|24,275|13,310|20,705", $"05.01.{rok}|24,300|13,290|20,790",
            });
            // Start serves the given file and returns the port it listens on.
            int port = CnbRates.Program.Start(0, kurzy);
            // The process-wide default proxy is saved so finally can restore it for later tests.
            var proxy = System.Net.WebRequest.DefaultWebProxy;
            // No license.config names a proxy, so WebClient takes the default one: the stand-in on this machine.
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("127.0.0.1", port);
            try { IntrastatDb.UpdateKlistCNB(); }
            finally { System.Net.WebRequest.DefaultWebProxy = proxy; File.Delete(kurzy); }
            // ReFillKlist reloads the cached tables in IntrastatDb.icis from the database, so the
            // new rates become visible.
            IntrastatDb.ReFillKlist();

            // Eleven rates: 2 on the first day of last year, 3 on the second, and 3 on each of
            // this year's two days.
            Assert.Equal(11, IntrastatDb.icis.Tables["KlistCNB"].Rows.Count);
            Assert.Equal(24.275m, IntrastatDb.GetExchangeRate("EUR", "ČNB", new DateTime(rok, 1, 2)));
            // 13,290 per 100 JPY gives 0.1329 per unit on 5 January.
            Assert.Equal(0.1329m, IntrastatDb.GetExchangeRate("JPY", "ČNB", new DateTime(rok, 1, 5)));
            // Last year's rate is read from the older header, which has no JPY column.
            Assert.Equal(24.318m, IntrastatDb.GetExchangeRate("USD", "ČNB", new DateTime(rok - 1, 1, 2)));
            // No rate for a day the bank did not publish.
            Assert.Equal(0m, IntrastatDb.GetExchangeRate("EUR", "ČNB", new DateTime(rok, 1, 3)));
        }

        [Fact]
        public void NegativeDeclaration_ExportsOneLine_MarkedNN_WithoutAnyItems()
        {
            Assert.True(IntrastatDb.Init(Db().GetConnectionString(), "INTRASTAT"));
            var h = new DataTable();
            var p = new DataTable();
            IntrastatDb.FillIS_H(-1, h);
            IntrastatDb.FillIS_P(-1, p);
            var hr = h.NewRow();
            // Druh N marks a negative declaration; the item table p stays empty when it is saved.
            hr["typ"] = "P"; hr["druh"] = "N"; hr["obdobi"] = "2610"; hr["zj_dic"] = "87654321"; hr["profil"] = "";
            h.Rows.Add(hr);
            IntrastatDb.UpdateIS(h, p);

            string csv = null;
            // ExportToString returns the CSV text instead of writing a file, but still shows its
            // message box, which Obsluha reads and closes.
            var hlášení = Obsluha(null, () => csv = new Exporter(IntrastatDb.ConnectionString).ExportToString((int)h.Rows[0]["id_IS_H"], null));

            Assert.Contains(hlášení, m => m.Contains("Doklad byl exportován."));
            // Splitting on CR and LF and dropping empties leaves exactly one line, whose fields
            // are separated by semicolons.
            var řádek = Assert.Single(csv.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)).Split(';');
            // Obdobi "2610" is split into month "10" and year "2026", followed by the declarant's
            // DIC.
            Assert.Equal(new[] { "10", "2026", "87654321" }, řádek.Take(3));
            Assert.Contains("NN", řádek);
        }

        [Fact]
        public void FormKurzy_RateAddedAfterSaving_IsStoredByTheNextSave()
        {
            Assert.True(IntrastatDb.Init(Db().GetConnectionString(), "INTRASTAT"));
            // A unique profile name lets this run's rate be found among earlier ones.
            var profil = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            using (var f = new FormKurzy())
            {
                var uložit = typeof(FormKurzy).GetMethod("btnUlozit_Click", flags);
                // The first save runs before any change, as a user saving first would.
                uložit.Invoke(f, new object[] { null, EventArgs.Empty });
                // The user then types a new rate into the grid of the user's rates.
                var tabulka = (DataTable)((DevExpress.XtraGrid.GridControl)typeof(FormKurzy).GetField("gcCustom", flags).GetValue(f)).DataSource;
                var r = tabulka.NewRow();
                r["profil"] = profil; r["mena"] = "EUR"; r["datum"] = DateTime.Today; r["pocet"] = 1; r["kurz"] = 25.5m;
                tabulka.Rows.Add(r);
                // The second save must store the row added after the first save.
                uložit.Invoke(f, new object[] { null, EventArgs.Empty });
            }

            IntrastatDb.ReFillKlist();
            // The rate counts as stored once its profile appears in the Klist table reloaded from
            // the database.
            Assert.Contains(profil, IntrastatDb.icis.Tables["Klist"].Rows.Cast<DataRow>().Select(x => x["profil"] as string));
        }
    }
}
