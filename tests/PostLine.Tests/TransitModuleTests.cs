/*
 * Runs the transit, export and import modules end to end in one process. Each test builds a form
 * or module list against the InProcessServer base's connection and code lists, fires private
 * handlers through reflection, and checks the stored result through Queries, the connection or
 * SQL. Dialogs and message boxes are answered by WinForms timers that poll Application.OpenForms.
 * These tick inside the modal loop of a blocking call, so each timer is started before that call.
 * VModulu hosts a module on the MainController singleton and resets the shared filter and module
 * type after the job. Document names carry a Guid fragment, so lookups match only this run's rows.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Validations;
using TcpPModel = ZallaDor.PostLine.DataEF.Models.TcpP.TcpP;
using TcpVModel = ZallaDor.PostLine.DataEF.Models.TcpV.TcpV;

namespace PostLine.Tests
{
    /// <summary>
    /// The v2 transit modules: each editor's save path, as the module controller opens it, stores a document
    /// that the module's list query then returns; the module's validation refuses a document whose required field is empty.
    /// </summary>
    [Collection("Okna")]
    public class TransitModuleTests : InProcessServer
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so this runs before each one.
        /// DatabaseRef.db is static, so every test class in the "Okna" collection shares the
        /// reference. xUnit runs the classes of one collection one after another, not in parallel.
        /// </summary>
        public TransitModuleTests() : base("transit")
        {
            // As MainController.Init: the EF context of the editors and lists reads its connection from here.
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
        }

        /// <summary>
        /// Calls a private instance event handler by name, with the form as sender and
        /// EventArgs.Empty, as a control's event would. A misspelt handler makes GetMethod return
        /// null, so Invoke throws NullReferenceException. An exception thrown inside the handler
        /// arrives wrapped in TargetInvocationException.
        /// </summary>
        static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { form, EventArgs.Empty });

        [Fact]
        public void TcpP_SavedFromTheEditor_IsInTheModulesList_AndSavesAgainAfterReopening()
        {
            // Eight hex characters of a fresh Guid make the name unique per run, so the
            // Assert.Single below fails on a leftover match as well as on none.
            string název = "TcpP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Guid.Empty is passed as the document to open. The edit below passes the stored row's
            // UUID instead, with the same FormParams.
            var form = new ZallaDor.Ncts.Klient.FormTcpP.FormTcpP(Guid.Empty, FormParams());
            // The form's model object is read from its private field and filled directly, without
            // typing into any editor.
            var tcpp = (TcpPModel)Field(form, "tcpp");
            tcpp.Metadata_Nazev = název;
            // The MRN is "26CZ" followed by 14 upper-case hex digits of a Guid, 18 characters in
            // all, so it differs on every run.
            tcpp.TransitOperation_MRN = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpper();
            // The Save button's handler runs the save as a click would. The form is disposed right
            // after, so the list query below reads only what was stored.
            Click(form, "btUlozit_Click");
            form.Dispose();

            // The list query for the test user and the TcpP type is narrowed to the unique name.
            // Assert.Single returns that one row and fails on zero or several.
            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.TcpP).Cast<TcpPModel>()
                .Where(d => d.Metadata_Nazev == název).ToList());

            // Edit: the editor reopens the stored document and its save goes through (the stored copy is active).
            var edit = new ZallaDor.Ncts.Klient.FormTcpP.FormTcpP(row.UUID, FormParams());
            ((TcpPModel)Field(edit, "tcpp")).TransitOperation_otherThingsToReport = "upraveno";
            // Save is found and invoked directly, and its object result is cast to bool. A false
            // return fails the test here, before the stored value is read.
            Assert.True((bool)edit.GetType().GetMethod("Save", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(edit, null));
            edit.Dispose();
            // The document is read again from storage by the row's UUID, so the assertion sees the
            // saved text and not the edited object.
            Assert.Equal("upraveno", Queries.TcpPGet(row.UUID, null, false, false).TransitOperation_otherThingsToReport);
        }

        [Fact]
        public void TcpV_SavedFromTheEditor_IsInTheModulesList()
        {
            // Same unique-name scheme as the TcpP test, so this declaration is found apart from
            // any other in the list.
            string název = "TcpV " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormTcpV.FormTcpV(Guid.Empty, FormParams());
            var tcpv = (TcpVModel)Field(form, "tcpv");
            tcpv.Metadata_Nazev = název;
            // The declaration type is set only on the model and is checked after reading back, so
            // it must survive the save.
            tcpv.TransitOperation_declarationType = "T1";
            // A new declaration starts with one goods item; the item tab's Add gives the second.
            Click(form, "btConsignmentItemAdd_Click");
            Click(form, "btUlozit_Click");
            form.Dispose();

            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.TcpV).Cast<TcpVModel>()
                .Where(d => d.Metadata_Nazev == název).ToList());
            // The stored declaration is read by UUID with the third argument true. Its house
            // consignments and goods items are what the next assertion walks.
            var stored = Queries.TcpVGet(row.UUID, null, true, false);
            Assert.Equal("T1", stored.TransitOperation_declarationType);
            // Items are gathered across every house consignment and sorted by number. The expected
            // {1, 2} therefore holds whichever consignment holds each item and in whatever order
            // they were stored. A third item, or a renumbering, fails it.
            Assert.Equal(new int?[] { 1, 2 }, stored.Consignment_HouseConsignment.SelectMany(h => h.ConsignmentItem)
                .Select(i => i.declarationGoodsItemNumber).OrderBy(n => n));
        }

        // A goods description kept for the Taric history is listed by the history dialog FormTcpV opens (FormTaricDescription of TCPV).
        [Fact]
        public void TcpV_GoodsDescription_IsListedInTheTaricHistoryTheFormOpens()
        {
            var form = new ZallaDor.Ncts.Klient.FormTcpV.FormTcpV(Guid.Empty, FormParams());
            // The description carries a Guid fragment, so the history entry matched below can only
            // come from this run.
            string popis = "Notebooky " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The settings object is taken from the form's user. AddToTaricHistory is switched on
            // only around the call and then put back to its earlier value.
            var nastavení = ((Uživatel)Field(form, "uzivatel")).Nastavení;
            bool předtím = nastavení.AddToTaricHistory;
            ((DevExpress.XtraEditors.TextEdit)Field(form, "teCommodity_CommodityCode_harmonizedSystemSubHeadingCode")).Text = "847130";
            ((DevExpress.XtraEditors.MemoEdit)Field(form, "meCommodity_descriptionOfGoods")).Text = popis;
            // Turned on just before the update, so the history call stores the current code and
            // description.
            nastavení.AddToTaricHistory = true;
            // UpdateTaricDescriptionHistory runs with code 847130 and the unique description as
            // the two editors now hold them.
            Call(form, "UpdateTaricDescriptionHistory");
            nastavení.AddToTaricHistory = předtím;
            form.Dispose();

            // The history is read for the test user's id and the TCPV type and filtered to code
            // 847130. One of those entries must carry the description set above.
            Assert.Contains(Queries.ucsTaricDescriptionHistory(connection.Uživatel.Id, TypDokladu.TCPV)
                .Cast<ZallaDor.PostLine.DataEF.Models.ucsTaricDescriptionHistory>().Where(h => h.TaricCode == "847130").ToList(), h => h.Description == popis);
        }

        // Kvalifikátor identifikace of the location of goods picked from its list: the form's handler, which reads the
        // editor's Text, gives the picked qualifier's fields at once (V the customs office, then Z the address).
        [Fact]
        public void TcpV_LocationQualifierPickedFromTheList_GivesItsFields()
        {
            var form = new ZallaDor.Ncts.Klient.FormTcpV.FormTcpV(Guid.Empty, FormParams());
            // The form is shown before picking, so the lookup, the office editor and the address
            // panel are live controls when the picks happen.
            form.Show();
            var kvalifikátor = (DevExpress.XtraEditors.GridLookUpEdit)Field(form, "gcConsignment_LocationOfGoods_qualifierOfIdentification");
            var úřad = (System.Windows.Forms.Control)Field(form, "gcConsignment_LocationOfGoods_CustomsOffice_referenceNumber");
            var adresa = (System.Windows.Forms.Control)Field(form, "panelConsignment_LocationOfGoods_Address");
            // Picking V must enable the customs office reference.
            VyberZeSeznamu(kvalifikátor, "V");
            Assert.True(úřad.Enabled);
            // The second pick, Z, checks both ways: the address panel is enabled and the office
            // reference is disabled again.
            VyberZeSeznamu(kvalifikátor, "Z");
            Assert.True(adresa.Enabled);
            Assert.False(úřad.Enabled);
            form.Dispose();
        }

        // Obnovit smazaný doklad of the v2 departure list (ModulTranzitVydany_v2Controller.OnObnovitSmazany) looks the
        // focused TcpV up by its id and makes it active again; a message box it shows (its failure) fails the test.
        [Fact]
        public void TcpV_Deleted_IsRestoredFromTheModulesList()
        {
            // The document is stored inactive and owned by the test user, so the list shows it
            // only while the deleted-document filter is on.
            var tcpv = new TcpVModel { Metadata_Nazev = "TcpV " + Guid.NewGuid().ToString("N").Substring(0, 8), Metadata_Aktivni = false,
                Metadata_Stav = 1, Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now };
            // DocAdd's returned id is what the row is focused by. The final read uses tcpv.UUID
            // after DocAdd.
            int id = Queries.DocAdd(tcpv, TypDokladu.TCPVydane);

            // The four assignments below are the same as in VModulu. They give the singleton this
            // test's connection, user, code lists and database before the module is built.
            var mc = meltaRex.Controllers.MainController.Instance;
            mc.Páťa = connection;
            mc.Uživatel = connection.Uživatel;
            mc.Číselníky = server.Číselníky;
            mc.Databáze = DatabaseRef.db;
            // Filtr is read, changed and assigned back to the settings. After the job it is reset
            // the same way.
            var filtr = mc.Uživatel.Nastavení.Filtr;
            filtr.ShowDelted = true; // the list shows deleted documents (filter "smazané")
            mc.Uživatel.Nastavení.Filtr = filtr;
            var modul = meltaRex.Controllers.ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.TranzitVydany_v2, true, false);
            var hlášení = new System.Collections.Generic.List<string>();
            using (var form = new System.Windows.Forms.Form())
            using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // Every 200 ms the timer closes each open MessageBoxForm and keeps its caption, so
                // a box shown by the restore cannot block the test. Any caption kept fails
                // Assert.Empty.
                časovač.Tick += (o, e) =>
                {
                    // ToList takes a copy first, so closing a box in the loop cannot change the
                    // collection being enumerated.
                    foreach (var okno in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        hlášení.Add(okno.Text);
                        okno.Close();
                    }
                };
                časovač.Start();
                // The module is hosted in a shown form before its list is read.
                form.Controls.Add(modul);
                form.Show();
                // The list is read before a row is focused, so SetFocusedRowById can find the
                // stored id among the listed rows.
                modul.NactiSeznam(null);
                modul.GridM.SetFocusedRowById(id);
                // The restore runs on the focused row while the timer is active, so any message
                // box it shows is recorded and closed.
                modul.GetModulController.OnObnovitSmazany();
                // Controls.Clear detaches the module before the host form is disposed. Disposing a
                // form disposes the controls it still contains.
                form.Controls.Clear();
            }
            // The filter is switched back before the assertions, so a failing assertion leaves it
            // reset for the other tests.
            filtr.ShowDelted = false;
            mc.Uživatel.Nastavení.Filtr = filtr;
            Assert.Empty(hlášení);
            // The document is read again by UUID, and its active flag must now be true.
            Assert.True(Queries.TcpVGet(tcpv.UUID, null, false, false).Metadata_Aktivni == true);
        }

        [Fact]
        public void Validation_AsksForTheEmptyRequiredFields()
        {
            // As the editor starts a new arrival: the notification time set, the MRN still empty.
            var tcpp = new TcpPModel { TransitOperation_arrivalNotificationDateAndTime = DateTime.Now };
            // Errors are matched only by ElementName, so other errors of the mostly empty model do
            // not affect the check. The MRN entry must be present while the MRN is empty.
            Assert.Contains(CZ007C_Validation.CZ007C_Validate(tcpp).Errors, e => e.ElementName == "MRN");
            // Once the MRN is filled the same validation must no longer name it.
            tcpp.TransitOperation_MRN = "26CZ5902010000001F";
            Assert.DoesNotContain(CZ007C_Validation.CZ007C_Validate(tcpp).Errors, e => e.ElementName == "MRN");

            // A departure without its office of departure: the required group is reported until it is filled.
            var tcpv = new TcpVModel();
            // A new TcpV with nothing set must name the CustomsOfficeOfDeparture group. Filling
            // its reference number alone is enough to remove that entry.
            Assert.Contains(CZ015C_Validation.CZ015C_Validate(tcpv).Errors, e => e.ElementName == "CustomsOfficeOfDeparture");
            tcpv.CustomsOfficeOfDeparture_referenceNumber = "CZ590201";
            Assert.DoesNotContain(CZ015C_Validation.CZ015C_Validate(tcpv).Errors, e => e.ElementName == "CustomsOfficeOfDeparture");
        }

        /// <summary>
        /// Sets the Text of a DevExpress BaseEdit held in the named private field. The cast throws
        /// InvalidCastException if the field holds another kind of control.
        /// </summary>
        static void Text(object form, string field, string value) =>
            ((DevExpress.XtraEditors.BaseEdit)Field(form, field)).Text = value;

        /// <summary>
        /// Reads the same Text back. Used to check what a reopened form loaded into its editors.
        /// </summary>
        static string Text(object form, string field) =>
            ((DevExpress.XtraEditors.BaseEdit)Field(form, field)).Text;

        [Fact]
        public void UkonceniVyvozuSO_SavedFromTheForm_ReopensWithItsValues()
        {
            // As ModulTranzitVydany_v2Controller.OnNovyUkonceniVyvozuSo opens it.
            var main = new System.Windows.Forms.Form();
            // Without an id the constructor starts a new document. The reopen below uses the
            // overload that takes the stored id before the connection.
            var form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormUkonceniVyvozuSO(connection, server.Číselníky, new DataSet(), main, connection);
            Text(form, "txtNazevDokladu", "UVSO test");
            Text(form, "txtH01", "26CZ5902010000001F");
            Text(form, "txtTP01", "Hlavní povinný s.r.o.");
            // The save handler must store the document and give tcpv an Id, which IsSet then
            // confirms.
            Click(form, "btnUlozit_Click");
            var tcpv = (ZallaDor.Ncts.Klient.Tcp.TcpVydane)Field(form, "tcpv");
            Assert.True(tcpv.Id.IsSet);
            form.Dispose();

            // Parse rebuilds the document from the text NačtiTcpVydané returns, so Stav is the
            // state as stored, not as held in memory.
            var stored = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(server.Číselníky, connection.NačtiTcpVydané((int)tcpv.Id));
            // The saved draft, for which XucModulTranzitVydany offers Upravit/Odeslat and ModulTranzitVydanyController.OnUpravit
            // opens this form.
            Assert.Equal(ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.UVSO_Porizovano, stored.Stav);
            // Reopening by id must load the MRN into txtH01 and the principal into txtTP01.
            var edit = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormUkonceniVyvozuSO(connection, server.Číselníky, new DataSet(), main, (int)tcpv.Id, connection);
            Assert.Equal("26CZ5902010000001F", Text(edit, "txtH01"));
            Assert.Equal("Hlavní povinný s.r.o.", Text(edit, "txtTP01"));
            edit.Dispose();
            // The document stored by this test is deleted at its end.
            connection.SmažTcpVydané((int)tcpv.Id);
        }

        [Fact]
        public void UkonceniVyvozuSO_Kontrola_NamesTheEmptyMrn()
        {
            // A new document in state UVSO_Porizovano with H01 still empty.
            var tcpv = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(server.Číselníky) { Stav = ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.UVSO_Porizovano };
            // KontrolaTcpV is looked up by name in the form's assembly and created with Activator
            // from the document and the code lists.
            var kontrolaType = typeof(ZallaDor.Ncts.Klient.FrmTcpVydane.FormUkonceniVyvozuSO).Assembly.GetType("ZallaDor.Ncts.Klient.FrmTcpVydane.KontrolaTcpV");
            // The lambda builds a new check on every call, so the second report sees the H01 value
            // set in between.
            Func<string> report = () => (string)kontrolaType.GetProperty("HtmlReport").GetValue(Activator.CreateInstance(kontrolaType, tcpv, server.Číselníky));
            // A missing MRN shows up as an HTML list item in the report, and it is gone once H01
            // is filled.
            Assert.Contains("<li>MRN</li>", report());
            tcpv.H01 = "26CZ5902010000001F";
            Assert.DoesNotContain("<li>MRN</li>", report());
        }

        /// <summary>
        /// Calls the form's private static ChybejiciUdaje on a document and copies the
        /// StringCollection it returns into an array, so the missing-data check runs without going
        /// through the form's buttons.
        /// </summary>
        static string[] Chybejici(ZallaDor.Ncts.Klient.Tcp.TcpPrijate tcpp) =>
            ((System.Collections.Specialized.StringCollection)typeof(ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm)
                .GetMethod("ChybejiciUdaje", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { tcpp })).Cast<string>().ToArray();

        [Fact]
        public void TcpPrijate_SavedFromTheOldEditor_ReopensWithItsValues_AndChecksTheMrn()
        {
            var main = new System.Windows.Forms.Form();
            // Without an id this overload starts a new arrival. The reopen below passes the stored
            // id as the last argument.
            var form = new ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm(connection, server.Číselníky, new DataSet(), main);
            Text(form, "txtNazevDokladu", "TPP test");
            Text(form, "txtTD01", "Příjemce a.s.");
            var tcpp = (ZallaDor.Ncts.Klient.Tcp.TcpPrijate)Field(form, "tcpp");
            // UpdateTpp is invoked by hand so tcpp holds the editors' values before the first
            // check. The second check follows a save click instead.
            form.GetType().GetMethod("UpdateTpp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            // With only the name and recipient filled, the missing-data list must include MRN.
            Assert.Contains("MRN", Chybejici(tcpp));

            Text(form, "txtH01", "26CZ5902010000001F");
            Click(form, "btnUlozit_Click");
            // The Id is read on the same tcpp object the form held, so the save must have written
            // it back to that object.
            Assert.True(tcpp.Id.IsSet);
            // After the MRN is typed and saved, the missing-data list must no longer name it.
            Assert.DoesNotContain("MRN", Chybejici(tcpp));
            form.Dispose();

            // Reopening by id must load both the MRN and the recipient.
            var edit = new ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm(connection, server.Číselníky, new DataSet(), main, (int)tcpp.Id);
            Assert.Equal("26CZ5902010000001F", Text(edit, "txtH01"));
            Assert.Equal("Příjemce a.s.", Text(edit, "txtTD01"));
            // The recipient is changed and saved again. Reading TD01 back from storage checks that
            // the second save replaced the first value.
            Text(edit, "txtTD01", "Příjemce 2");
            Click(edit, "btnUlozit_Click");
            edit.Dispose();
            Assert.Equal("Příjemce 2", ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(server.Číselníky, connection.NačtiTcpPřijaté((int)tcpp.Id)).TD01);
            connection.SmažTcpPřijaté((int)tcpp.Id);
        }

        // Kopie do Dovozu of the old arrival list (ModulTranzitPrijatyController.OnKopieDoDovozu) on the focused arrival.
        [Fact]
        public void TcpPrijate_CopiedToAnImport_StartsAsItsDraft()
        {
            // The unique name also marks the copy, which the SQL below finds as "Kopie " plus this
            // name.
            string název = "TPP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm(connection, server.Číselníky, new DataSet(), mainForm);
            Text(form, "txtNazevDokladu", název);
            Text(form, "txtH01", "26CZ5902010000001F");
            Click(form, "btnUlozit_Click");
            var tcpp = (ZallaDor.Ncts.Klient.Tcp.TcpPrijate)Field(form, "tcpp");
            form.Dispose();

            var mc = meltaRex.Controllers.MainController.Instance;
            mc.Páťa = connection;
            mc.Uživatel = connection.Uživatel;
            mc.Číselníky = server.Číselníky;
            mc.Databáze = DatabaseRef.db;
            // The old arrival module is built with the same singleton set-up as VModulu, but
            // without its message-box timer.
            var modul = meltaRex.Controllers.ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.TranzitPrijaty, true, false);
            using (var okno = new System.Windows.Forms.Form())
            {
                okno.Controls.Add(modul);
                okno.Show();
                modul.NactiSeznam(null);
                // The old list is a grid of DataRows. Handles 0 to DataRowCount-1 are scanned for
                // the row whose Id column equals the stored id, and that row is focused. First
                // throws if the arrival is not listed.
                mc.GridTcpP.gridView.FocusedRowHandle = Enumerable.Range(0, mc.GridTcpP.DataRowCount).First(h => Convert.ToInt32(mc.GridTcpP.gridView.GetDataRow(h)["Id"]) == (int)tcpp.Id);
                // The copy runs on the focused arrival while the module is still hosted.
                modul.GetModulController.OnKopieDoDovozu();
                okno.Controls.Clear();
            }

            // The copy is looked up directly in the dovozcp table by name, since the import is not
            // read back through a module here.
            using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
            using (var cmd = new Npgsql.NpgsqlCommand("SELECT stavid FROM dbo.dovozcp WHERE nazev = @nazev", c))
            {
                c.Open();
                cmd.Parameters.AddWithValue("nazev", "Kopie " + název);
                // ExecuteScalar gives null when no row has that name, which fails IsType<int>.
                // Otherwise stavid must be a 32-bit integer equal to Porizovano.
                Assert.Equal((int)ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.Porizovano, Assert.IsType<int>(cmd.ExecuteScalar()));
            }
        }

        // Záznamy of a received transit (FormZaznamyTcpP) whose last record was deleted: two new records, one OK.
        [Fact]
        public void TcpPrijate_TwoNewRecordsSavedWithOneOK_AreStored_WithTheTotals()
        {
            var form = new ZallaDor.Ncts.Klient.FrmTcpPrijate.TcpPrijateForm(connection, server.Číselníky, new DataSet(), mainForm);
            // The arrival needs only an MRN before it is saved and its records are edited.
            Text(form, "txtH01", "26CZ5902010000R121");
            Click(form, "btnUlozit_Click");
            var tcpp = (ZallaDor.Ncts.Klient.Tcp.TcpPrijate)Field(form, "tcpp");
            form.Dispose();
            // The raw connection stays open for the set-up, the final check and the cleanup, and
            // is disposed at the end.
            var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline");
            c.Open();
            // Two records are inserted and the second is deleted in the same command, so the
            // document has one earlier record (FA-0, zmn 1, zhm 2) and its last inserted id has
            // been removed.
            var cmd = new Npgsql.NpgsqlCommand("INSERT INTO dbo.zaznamytcpp (idtcpp, faktura, mn, zmn, hm, zhm, pc) VALUES (@id, 'FA-0', 1, 1, 2, 2, 1), " +
                "(@id, 'FA-X', 1, 1, 1, 1, 2); DELETE FROM dbo.zaznamytcpp WHERE idtcpp = @id AND faktura = 'FA-X'", c);
            cmd.Parameters.AddWithValue("id", (int)tcpp.Id);
            cmd.ExecuteNonQuery();

            // The records form is built from the database connection string and the stored
            // arrival.
            var záznamy = new ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpP(DatabaseRef.db.GetConnectionString(), tcpp, connection);
            var dt = (DataTable)Field(záznamy, "dtZaznamyTcpP");
            // Rows are added to the form's table in its column order, with the first two values
            // null. Read back, the first row gives zmn 10 and zhm 12.5, and the second zmn 4 and
            // zhm 3.25.
            dt.Rows.Add(null, null, "FA-R12-1", "DIL-R12-1", 10M, 10M, 0M, 1, 12.5M, 12.5M, 0M);
            dt.Rows.Add(null, null, "FA-R12-2", "DIL-R12-2", 4M, 4M, 0M, 2, 3.25M, 3.25M, 0M);
            var hlášení = new System.Collections.Generic.List<string>();
            using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
            {
                časovač.Tick += (o, e) =>
                {
                    foreach (var okno in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        hlášení.Add(okno.Text);
                        okno.Close();
                    }
                };
                časovač.Start();
                // The OK handler runs while the timer closes any message box it shows. The
                // captions collected must be none.
                Click(záznamy, "btOK_Click");
            }
            záznamy.Dispose();

            // One query joins all records in id order, each as faktura, partnumber, zmn and zhm.
            // After " | " it appends the parent arrival's zmn and zhm from tcpprijate.
            cmd = new Npgsql.NpgsqlCommand("SELECT string_agg(faktura || ' ' || coalesce(partnumber, '') || ' ' || zmn || ' ' || zhm, '; ' ORDER BY id) || ' | ' || " +
                "(SELECT zmn || ' ' || zhm FROM dbo.tcpprijate WHERE id = @id) FROM dbo.zaznamytcpp WHERE idtcpp = @id", c);
            cmd.Parameters.AddWithValue("id", (int)tcpp.Id);
            Assert.Empty(hlášení);
            // FA-0 has no part number, hence two spaces. The totals are zmn 1 + 10 + 4 = 15 and
            // zhm 2 + 12.5 + 3.25 = 17.75. So OK must store both new rows and sum them with the
            // earlier record onto the arrival.
            Assert.Equal("FA-0  1 2; FA-R12-1 DIL-R12-1 10 12.5; FA-R12-2 DIL-R12-2 4 3.25 | 15 17.75", cmd.ExecuteScalar());
            // The records are removed first, then the arrival itself.
            cmd.CommandText = "DELETE FROM dbo.zaznamytcpp WHERE idtcpp = @id";
            cmd.ExecuteNonQuery();
            c.Dispose();
            connection.SmažTcpPřijaté((int)tcpp.Id);
        }

        // Záznamy of a v2 transit (FormZaznamyTcpV): a row taking more than remains is refused although its weight fits.
        [Fact]
        public void ZaznamyTcpV_AnAmountAboveTheRemaining_IsRefused_EvenWhenTheWeightFits()
        {
            // The form is built on a model with ID -1, and only its in-memory table is used.
            // Nothing is saved.
            var záznamy = new ZallaDor.Ncts.Klient.FormZaznamy.FormZaznamyTcpV(DatabaseRef.db.GetConnectionString(), new TcpVModel { ID = -1 }, connection);
            var dt = (DataTable)Field(záznamy, "dtZaznamyTcpV");
            DataRow řádek = dt.NewRow();
            // mn 5 is above zmn 3, while hm 1 is within zhm 2. Per the test name, the amount taken
            // exceeds what remains but the weight fits.
            řádek["mn"] = 5M;
            řádek["zmn"] = 3M;
            řádek["hm"] = 1M;
            řádek["zhm"] = 2M;
            dt.Rows.Add(řádek);
            // Row handle 0 and the new DataRow are passed as the grid would pass them. Valid is
            // read after the handler has run.
            var e = new DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs(0, řádek);
            // ValidateRow is invoked directly with the form as sender, so no grid editing or focus
            // change is needed.
            záznamy.GetType().GetMethod("gridViewData_ValidateRow", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(záznamy, new object[] { záznamy, e });
            záznamy.Dispose();
            Assert.False(e.Valid);
        }

        [Fact]
        public void TcpVydane_SavedFromTheOldEditor_ReopensWithItsValues()
        {
            // As ModulTranzitVydanyController.OnNovy opens it (international transit).
            var main = new System.Windows.Forms.Form();
            // The overload with the leading bool starts a new declaration. The reopen below uses
            // the one taking the stored id.
            var form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane(false, connection, server.Číselníky, new DataSet(), main);
            Text(form, "txtNazev", "TcpVydane test");
            Text(form, "txtTP01", "Hlavní povinný s.r.o.");
            // Uložit is the form's private save method, called directly rather than through a
            // button handler.
            form.GetType().GetMethod("Uložit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            var tcpv = (ZallaDor.Ncts.Klient.Tcp.TcpVydane)Field(form, "tcpv");
            // A set Id shows the declaration was stored and the form's tcpv was updated with the
            // new row's id.
            Assert.True(tcpv.Id.IsSet);
            form.Dispose();
            // The state a copy and an import give a new declaration, and the one ModulTranzitVydanyController sends (CZ015A)
            // and lets delete without the "waiting for customs" warning.
            Assert.Equal(ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Nový,
                ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(server.Číselníky, connection.NačtiTcpVydané((int)tcpv.Id)).Stav);

            // Reopening by id must load the principal back into txtTP01.
            var edit = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane(connection, server.Číselníky, new DataSet(), main, (int)tcpv.Id);
            Assert.Equal("Hlavní povinný s.r.o.", Text(edit, "txtTP01"));
            edit.Dispose();
            connection.SmažTcpVydané((int)tcpv.Id);
        }

        // The list's filter by vehicle plate (SPZ) finds the declaration whose means of transport at departure (QSPV01) has it.
        [Fact]
        public void TcpVydane_FilteredByPlate_IsInTheList()
        {
            // The plate is SPZ plus six upper-case hex digits, so the filter can match only this
            // run's declaration.
            string spz = "SPZ" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            var t = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(server.Číselníky) { Nazev = "TcpVydane SPZ" };
            t.H43 = 0;
            t.QSPV.Add(new QSPV(spz, "CZ"));
            // The document is stored from its ToString text. The result's Id is the one the list
            // row must carry.
            int id = connection.VložTcpVydané(t.ToString()).Id;
            // The list is read from the database with a Filtr that sets only SPZ. Exactly one row
            // may come back, and its Id must be the inserted one.
            DataTable seznam = DatabaseRef.db.NačtiSeznamTcpVydané(connection.Uživatel, new Filtr { SPZ = spz });
            Assert.Equal(id, Convert.ToInt32(Assert.Single(seznam.Rows.Cast<DataRow>())["Id"]));
            connection.SmažTcpVydané(id);
        }

        // Kontrola of the old departure names the office of departure (CÚ odeslání, picked on "CÚ, závěry, zajištění")
        // while it is empty, and no more once it is picked; the approved location of goods (H07) stays empty.
        [Fact]
        public void TcpVydane_Kontrola_NamesTheOfficeOfDepartureUntilItIsPicked()
        {
            var form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane(false, connection, server.Číselníky, new DataSet(), mainForm);
            // The form is shown and switched to the tab that holds the office of departure before
            // the check runs.
            form.Show();
            ((System.Windows.Forms.TabControl)Field(form, "tabControl")).SelectedTab = (System.Windows.Forms.TabPage)Field(form, "tabCUZaveryZajisteni");
            // Each check clicks Kontrola and reads the text of the single TextBox on the form held
            // in field bf. Single throws if that form has none or several.
            Func<string> kontrola = () =>
            {
                Click(form, "btnKontrola_Click");
                return ((BrowserForm)Field(form, "bf")).Controls.OfType<System.Windows.Forms.TextBox>().Single().Text;
            };
            // Picking CZ590301 fills the office, so the report must not name it. Clearing the
            // editor's Text must bring the line back.
            VyberZeSeznamu((DevExpress.XtraEditors.GridLookUpEdit)Field(form, "cmbCODP01"), "CZ590301");
            Assert.DoesNotContain("Kód celního úřadu odeslání", kontrola());
            Text(form, "cmbCODP01", "");
            Assert.Contains("Kód celního úřadu odeslání", kontrola());
            ((BrowserForm)Field(form, "bf")).Close();
            form.Dispose();
        }

        // A job of a module's list as the user does it: the module shown, its list read, the row with the id focused (the
        // module sets its actions for it), then the job; each message box is answered with its button of the given result,
        // and its text is returned.
        System.Collections.Generic.List<string> VModulu(meltaRex.Base.Enums.TypModuluEnum typ, int id,
            Action<meltaRex.UserControls.Moduly.XucBaseModul> job, System.Windows.Forms.DialogResult odpověď = System.Windows.Forms.DialogResult.OK, bool smazané = false)
        {
            // The singleton gets this test's connection, user, code lists and database before the
            // module is built from them.
            var mc = meltaRex.Controllers.MainController.Instance;
            mc.Páťa = connection;
            mc.Uživatel = connection.Uživatel;
            mc.Číselníky = server.Číselníky;
            mc.Databáze = DatabaseRef.db;
            // Filtr is read, changed and written back. smazané decides whether deleted documents
            // are listed, for the restore jobs.
            var filtr = mc.Uživatel.Nastavení.Filtr;
            filtr.ShowDelted = smazané;
            mc.Uživatel.Nastavení.Filtr = filtr;
            // The module is created for the given type, and aktualniTypModulu is set to that type
            // for the job, then reset to None after it.
            var modul = meltaRex.Controllers.ModulyController.GetModul(typ, true, false);
            meltaRex.Controllers.ModulyController.aktualniTypModulu = typ;
            var hlášení = new System.Collections.Generic.List<string>();
            using (var form = new System.Windows.Forms.Form())
            using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
            {
                časovač.Tick += (o, e) =>
                {
                    // A box is recorded as the values of all its private string fields joined by
                    // spaces. This lets callers search the body for text such as "Smazaných
                    // dokladů: 2 / 2".
                    foreach (var okno in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        hlášení.Add(string.Join(" ", okno.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                            .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(okno))));
                        // A button is chosen if its DialogResult equals the answer, or if its
                        // caption without the & accelerator equals the answer's name, for example
                        // Yes. If none matches, the box is only closed.
                        var tlačítko = okno.Controls.OfType<System.Windows.Forms.Button>().FirstOrDefault(b => b.DialogResult == odpověď || b.Text.Replace("&", "") == odpověď.ToString());
                        if (tlačítko != null) tlačítko.PerformClick(); else okno.Close();
                    }
                };
                časovač.Start();
                form.Controls.Add(modul);
                form.Show();
                modul.NactiSeznam(null);
                // Focusing the stored row before the job lets the module set its actions for that
                // document, which jobs then read or run.
                modul.GridM.SetFocusedRowById(id);
                job(modul);
                // Detaching the module keeps it from being disposed with the host form.
                form.Controls.Clear();
            }
            // The filter and module type are reset after the using block, before the messages are
            // returned, so later tests start with deleted documents hidden.
            filtr.ShowDelted = false;
            mc.Uživatel.Nastavení.Filtr = filtr;
            meltaRex.Controllers.ModulyController.aktualniTypModulu = meltaRex.Base.Enums.TypModuluEnum.None;
            return hlášení;
        }

        /// <summary>
        /// Stores an active TcpV in state stav, with a unique name and the test user as owner.
        /// Callers use its ID and UUID after DocAdd has run.
        /// </summary>
        TcpVModel StoreTcpV(int stav)
        {
            var tcpv = new TcpVModel { Metadata_Nazev = "TcpV " + Guid.NewGuid().ToString("N").Substring(0, 8), Metadata_Aktivni = true, Metadata_Stav = stav,
                Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now };
            Queries.DocAdd(tcpv, TypDokladu.TCPVydane);
            return tcpv;
        }

        // The departure list offers Storno for a declaration customs accepted (the state E_MRN_ALL leaves, one the
        // controller's cancellation is sent from) and Odeslat for an amended one (the state the controller's amendment is
        // sent from).
        [Fact]
        public void TcpV_Accepted_OffersStorno_AndAmended_OffersSending()
        {
            // Two declarations in different states, each checked in its own hosted module.
            var přijatý = StoreTcpV((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Prijato);
            var opravený = StoreTcpV((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Opravovano);
            bool storno = false, odeslat = false;
            // Each flag is read inside the job while the module is hosted and the document is
            // focused. After VModulu returns, only the captured bools remain.
            VModulu(meltaRex.Base.Enums.TypModuluEnum.TranzitVydany_v2, přijatý.ID, m => storno = m.GetModulController.IsEnabledStorno);
            VModulu(meltaRex.Base.Enums.TypModuluEnum.TranzitVydany_v2, opravený.ID, m => odeslat = m.GetModulController.IsEnabledOdeslat);
            Assert.True(storno);
            Assert.True(odeslat);
        }

        // The departure list offers "Odpověď na šetření" for a declaration in Šetření, the state E_REQ_MOV leaves and the
        // only one the controller's answer is sent from.
        [Fact]
        public void TcpV_InEnquiry_OffersTheEnquiryAnswer()
        {
            var šetřený = StoreTcpV((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Setreni);
            bool odpověď = false;
            // The flag is read for the focused declaration in enquiry. The assertion needs it
            // enabled.
            VModulu(meltaRex.Base.Enums.TypModuluEnum.TranzitVydany_v2, šetřený.ID, m => odpověď = m.GetModulController.IsEnabledReseniNesrovnalosti);
            Assert.True(odpověď);
        }

        // "Výběr - smazat" of the departure list deletes the selected drafts.
        [Fact]
        public void TcpV_SelectedDrafts_AreDeletedFromTheList()
        {
            var první = StoreTcpV(1);
            var druhý = StoreTcpV(1);
            var hlášení = VModulu(meltaRex.Base.Enums.TypModuluEnum.TranzitVydany_v2, první.ID, m =>
            {
                foreach (var d in new[] { první, druhý })
                {
                    // Both ids and UUIDs are added to the grid's selection lists by hand, so the
                    // delete sees two selected documents.
                    m.GridM.selectedId.Add(d.ID);
                    m.GridM.selectedUUIDs.Add(d.UUID);
                }
                m.GetModulController.OnVyberSmazat();
            }, System.Windows.Forms.DialogResult.Yes);
            // Yes answers the confirmation. The result box must report 2 of 2 deleted, and both
            // documents must then read back inactive.
            Assert.Contains(hlášení, h => h.Contains("Smazaných dokladů: 2 / 2"));
            Assert.False(Queries.TcpVGet(první.UUID, null, false, false).Metadata_Aktivni);
            Assert.False(Queries.TcpVGet(druhý.UUID, null, false, false).Metadata_Aktivni);
        }

        // Smazat of the EXS v2 list deletes the focused draft.
        [Fact]
        public void VExs_Draft_IsDeletedFromTheList()
        {
            var exs = new ZallaDor.PostLine.DataEF.Models.VExs.VExs { Metadata_Nazev = "EXS " + Guid.NewGuid().ToString("N").Substring(0, 8), Metadata_Aktivni = true,
                Metadata_Stav = 1, Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now };
            int id = Queries.DocAdd(exs, TypDokladu.VExs);
            // OnSmazat works on the focused draft. Any box it shows gets VModulu's default OK
            // answer.
            VModulu(meltaRex.Base.Enums.TypModuluEnum.VystupEXS_v2, id, m => m.GetModulController.OnSmazat());
            Assert.False(Queries.VExsGet(exs.UUID, null, false, false).Metadata_Aktivni);
        }

        // Obnovit smazaný doklad of the EXS v2 list (ModulVystupEXS_v2Controller.OnObnovitSmazany) makes the focused deleted
        // document active again; a message box it shows (its failure) fails the test.
        [Fact]
        public void VExs_Deleted_IsRestoredFromTheList()
        {
            var exs = new ZallaDor.PostLine.DataEF.Models.VExs.VExs { Metadata_Nazev = "EXS " + Guid.NewGuid().ToString("N").Substring(0, 8), Metadata_Aktivni = false,
                Metadata_Stav = 1, Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now };
            int id = Queries.DocAdd(exs, TypDokladu.VExs);
            // smazané: true lists deleted documents, so the inactive EXS can be focused and
            // restored. Any message shown fails Assert.Empty.
            var hlášení = VModulu(meltaRex.Base.Enums.TypModuluEnum.VystupEXS_v2, id, m => m.GetModulController.OnObnovitSmazany(), smazané: true);
            Assert.Empty(hlášení);
            Assert.True(Queries.VExsGet(exs.UUID, null, false, false).Metadata_Aktivni);
        }

        // A new DovozCP v2 saved from its editor is listed with the text of the state the editor gives a new draft, and the
        // list offers a draft's actions (Upravit, Odeslat).
        [Fact]
        public void DDovozCP_NewDraft_ListShowsItsStateText()
        {
            string název = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            ((ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP)Field(form, "ddovozCP")).Metadata_Nazev = název;
            // The save handler stores the new draft with the state the editor gives it. The list
            // below then shows that state's text.
            Click(form, "btUlozit_Click");
            form.Dispose();
            // The saved draft is found by its unique name in the DovozCP list query, and its ID is
            // used to focus the row.
            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.DovozCP).Cast<ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP>()
                .Where(d => d.Metadata_Nazev == název).ToList());
            string stav = null;
            bool upravit = false, odeslat = false;
            VModulu(meltaRex.Base.Enums.TypModuluEnum.DovozCP_v2, row.ID, m =>
            {
                // GetRowCellDisplayText gives the text the list shows in the Metadata_Stav column,
                // not the stored number. The draft's state must read Pořizováno.
                stav = m.GridM.gridView.GetRowCellDisplayText(m.GridM.gridView.FocusedRowHandle, "Metadata_Stav");
                upravit = m.GetModulController.IsEnabledUpravit;
                odeslat = m.GetModulController.IsEnabledOdeslat;
            });
            Assert.Equal("Pořizováno", stav);
            Assert.True(upravit);
            Assert.True(odeslat);
        }

        // A DovozCP v2 in the state CZ470C's reply gives it (VYZADANA_INFORMACE) offers Odpověď na výzvu, which opens its form.
        [Fact]
        public void DDovozCP_AskedForInformation_ListOffersOdpovedNaVyzvuAndOpensItsForm()
        {
            // The document is stored directly in the VYZADANA_INFORMACE state, so the list offers
            // the answer to it.
            var výzva = new ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP { Metadata_Nazev = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8), Metadata_Aktivni = true,
                Metadata_Stav = (int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.VYZADANA_INFORMACE, Metadata_VlastnikId = connection.Uživatel.Id,
                Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now };
            Queries.DocAdd(výzva, TypDokladu.DDovozCP);
            bool odpověď = false;
            string tlačítka = null;
            VModulu(meltaRex.Base.Enums.TypModuluEnum.DovozCP_v2, výzva.ID, m =>
            {
                odpověď = m.GetModulController.IsEnabledOdpovedNaVyzvu;
                // The second timer can only fill tlačítka while OnOdpovedNaVyzvu is still running,
                // because the timer is disposed when the call returns.
                using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // The answer form, once shown, is read and closed.
                    časovač.Tick += (o, e) =>
                    {
                        foreach (var f in System.Windows.Forms.Application.OpenForms.OfType<meltaRex.FormOdpovedNaVyzvu>().ToList())
                        {
                            // The two button captions are trimmed and joined with |, so the check
                            // expects exactly Odeslat and Zavřít.
                            tlačítka = ((System.Windows.Forms.Control)Field(f, "btSend")).Text.Trim() + "|" + ((System.Windows.Forms.Control)Field(f, "btZavrit")).Text.Trim();
                            f.Close();
                        }
                    };
                    časovač.Start();
                    m.GetModulController.OnOdpovedNaVyzvu();
                }
            });
            Assert.True(odpověď);
            Assert.Equal("Odeslat|Zavřít", tlačítka);
        }

        // "Výběr - smazat" of the DovozCP v2 list deletes the two selected documents in the state a new one has (Pořizováno).
        [Fact]
        public void DDovozCP_SelectedDocuments_AreDeletedFromTheList()
        {
            // Two active documents in state ZPRACOVANO_SP, each with its own Guid name, are stored
            // before the module opens.
            var doklady = new[] { 1, 2 }.Select(i => new ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP { Metadata_Nazev = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8),
                Metadata_Aktivni = true, Metadata_Stav = (int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.ZPRACOVANO_SP, Metadata_VlastnikId = connection.Uživatel.Id,
                Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now }).ToList();
            doklady.ForEach(d => Queries.DocAdd(d, TypDokladu.DDovozCP));
            var hlášení = VModulu(meltaRex.Base.Enums.TypModuluEnum.DovozCP_v2, doklady[0].ID, m =>
            {
                // Both documents are put into the selection lists by hand before the multiple
                // delete runs.
                doklady.ForEach(d => { m.GridM.selectedId.Add(d.ID); m.GridM.selectedUUIDs.Add(d.UUID); });
                m.GetModulController.OnVyberSmazat();
            }, System.Windows.Forms.DialogResult.Yes);
            Assert.Contains(hlášení, h => h.Contains("Smazaných dokladů: 2 / 2"));
            // Every selected document must read back inactive, on top of the 2 / 2 count in the
            // result box.
            Assert.All(doklady, d => Assert.False(Queries.DDovozCPGet(d.UUID, null, false, false, "GetDDovozCPDocument").Metadata_Aktivni));
        }

        // Kopírovat and Obnovit smazaný doklad of the DovozCP v2 list: a copy of the focused declaration, and a deleted one
        // active again.
        [Fact]
        public void DDovozCP_IsCopied_AndRestoredFromTheList()
        {
            string název = "DDovozCP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The source is stored inactive, so it is listed only with deleted documents shown,
            // and the restore has something to act on.
            var cp = new ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP { Metadata_Nazev = název, Metadata_Aktivni = false, Metadata_Stav = 1,
                Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, Metadata_NaposledyUpraveno = DateTime.Now };
            int id = Queries.DocAdd(cp, TypDokladu.DDovozCP);
            var hlášení = VModulu(meltaRex.Base.Enums.TypModuluEnum.DovozCP_v2, id, m =>
            {
                // The copy is made from the focused document while it is still deleted, and the
                // restore runs on the same focus right after.
                m.GetModulController.OnKopirovat();
                m.GetModulController.OnObnovitSmazany();
            }, smazané: true);
            Assert.Empty(hlášení);
            Assert.True(Queries.DDovozCPGet(cp.UUID, null, false, false, "GetDDovozCPDocument").Metadata_Aktivni);
            // The list query must hold exactly one document named "Kopie " plus the source name.
            Assert.Equal(1, Queries.GetQueryableSource(connection.Uživatel, TypDokladu.DDovozCP).Cast<ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP>()
                .Count(d => d.Metadata_Nazev == "Kopie " + název));
        }

        // Kopírovat of a released DovozCP v2 (Queries.CopyDoc as OnKopirovat calls it): the draft keeps the declarant's goods items,
        // not the MRN and release date customs set.
        [Fact]
        public void DDovozCP_CopyOfAReleasedDeclaration_HasNoMrnNorReleaseDate_AndKeepsItsItems()
        {
            // A released declaration carrying an MRN and release date, with one goods shipment
            // holding items 1 and 2.
            var cp = new ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP { Metadata_Aktivni = true, Metadata_Stav = (int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.Propusteno,
                Metadata_VlastnikId = connection.Uživatel.Id, ImportOperation_MRN = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpper(), ImportOperation_releaseDate = DateTime.Now };
            cp.GoodsShipment.Add(new ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipment { sequenceNumber = 1 });
            cp.GoodsShipment[0].GoodsShipmentItem.AddRange(new[] { 1, 2 }.Select(i => new ZallaDor.PostLine.DataEF.Models.DDovozCP.GoodsShipmentItem { declarationGoodsItemNumber = i }));
            Queries.DocAdd(cp, TypDokladu.DDovozCP);

            // CopyDoc returns the copy's id. Its UUID is looked up by that id in the same context
            // before the copy is read.
            int id = Queries.CopyDoc(cp.UUID, TypDokladu.DovozCP, connection.Uživatel.Id, false);
            using (var dc = Queries.GetNewDbContext())
            {
                var kopie = Queries.DDovozCPGet(Queries.DDovozCPGetUUIdById(id, dc).Value, dc);
                Assert.Null(kopie.ImportOperation_MRN);
                Assert.Null(kopie.ImportOperation_releaseDate);
                // The copy's single goods shipment must still hold both items, while the MRN and
                // release date are null.
                Assert.Equal(2, kopie.GoodsShipment.Single().GoodsShipmentItem.Count);
            }
        }

        // Výkon uživatelů from the departure list: the filter offers the transit states and counts the user's declarations
        // filed in the range.
        [Fact]
        public void VykonUzivatelu_OfTheDepartures_CountsTheFiledDeclarations()
        {
            // A released declaration owned by the test user, which the statistics should count.
            var tcpv = StoreTcpV((int)ZallaDor.Ncts.Klient.Tcp.TcpVydaneStav.Propusteno);
            string mrn = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpper();
            // The MRN and filing time are written through a fresh context and saved, so the count
            // sees the declaration as filed now.
            using (var dc = Queries.GetNewDbContext())
            {
                var t = Queries.TcpVGet(tcpv.UUID, dc, false);
                t.TransitOperation_MRN = mrn;
                t.Metadata_DeklaracePodana = DateTime.Now;
                Queries.SaveChanges(dc);
            }
            ZallaDor.Ncts.Statistics.VUResult výsledek = null;
            using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
            {
                časovač.Tick += (o, e) =>
                {
                    // The shown filter form is answered with yesterday through today and accepted.
                    // The Visible check skips a filter not yet on screen.
                    foreach (var filtr in System.Windows.Forms.Application.OpenForms.OfType<ZallaDor.Ncts.Statistics.Vykon.FormFilter>().Where(f => f.Visible).ToList())
                    {
                        filtr.deOd.DateTime = DateTime.Today.AddDays(-1);
                        filtr.deDo.DateTime = DateTime.Today;
                        filtr.AcceptButton.PerformClick();
                    }
                };
                časovač.Start();
                // The timer answers the filter only while Show runs, so Show must wait for the
                // filter. výsledek stays null if no result comes back.
                výsledek = new ZallaDor.Ncts.Statistics.VykonUzivatelu(connection, server.Číselníky, TypDokladu.TCPVydane).Show(mainForm, null);
            }
            Assert.NotNull(výsledek);
            Assert.Equal("Tranzit vydaný", výsledek.DocumentTypeName);
            // A row must carry this run's MRN and the state text Propuštěno.
            Assert.Contains(výsledek.DataSource.Rows.Cast<DataRow>(), r => r["Mrn"] as string == mrn && r["StavDokladu"] as string == "Propuštěno");
        }

        // The old departure opened on its goods tab, as a user reaches its Nákladové kusy; the package dialog is answered as
        // a user does: Storno, or a kind, marks and a count with Uložit.
        ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane OldDepartureOnItsGoods()
        {
            var form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane(false, connection, server.Číselníky, new DataSet(), mainForm);
            form.Show();
            ((System.Windows.Forms.TabControl)Field(form, "tabControl")).SelectedTab = (System.Windows.Forms.TabPage)Field(form, "tabZbozi");
            // DoEvents lets the shown form process the tab change before a handler is clicked.
            System.Windows.Forms.Application.DoEvents();
            return form;
        }

        static void AddPackage(object form, bool uložit)
        {
            using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    // The timer polls until the package dialog is open, then stops itself so it
                    // answers only once. Setting DialogResult closes the modal dialog.
                    var dialog = System.Windows.Forms.Application.OpenForms.OfType<ZallaDor.Ncts.Klient.FrmTcpVydane.NakladoveKusyForm>().FirstOrDefault();
                    if (dialog == null) return;
                    časovač.Stop();
                    if (uložit)
                    {
                        // The kind CT, marks ZN 38 and count 3 are read back later as GP03, GP01
                        // and GP04.
                        dialog.cmbDruh.EditValue = "CT";
                        dialog.txtZnackyACisla.Text = "ZN 38";
                        dialog.txtPocetNakladovychKusu.Text = "3";
                    }
                    dialog.DialogResult = uložit ? System.Windows.Forms.DialogResult.OK : System.Windows.Forms.DialogResult.Cancel;
                };
                časovač.Start();
                Click(form, "btnNakladoveKusyPridat_Click");
            }
        }

        [Fact]
        public void TcpVydane_PackageDialogCancelled_OnAnItemWithoutAPackage_LeavesTheItemAsItWas()
        {
            var form = OldDepartureOnItsGoods();
            AddPackage(form, false);
            var tcpv = (ZallaDor.Ncts.Klient.Tcp.TcpVydane)Field(form, "tcpv");
            // Cancelling must leave G[0]'s GP list empty, and the package grid must show no row.
            Assert.Empty(((ZallaDor.Ncts.Klient.Tcp.G)tcpv.G[0]).GP);
            Assert.Equal(0, ((System.Windows.Forms.DataGrid)Field(form, "gridNakladoveKusy")).VisibleRowCount);
            form.Dispose();
        }

        [Fact]
        public void TcpVydane_PackageAdded_ShowsInTheGrid_AndIsStoredWithTheItem()
        {
            var form = OldDepartureOnItsGoods();
            Text(form, "txtNazev", "TcpVydane nákladové kusy");
            AddPackage(form, true);
            // After Uložit in the dialog the grid shows one row before the document is saved.
            Assert.Equal(1, ((System.Windows.Forms.DataGrid)Field(form, "gridNakladoveKusy")).VisibleRowCount);
            form.GetType().GetMethod("Uložit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            var tcpv = (ZallaDor.Ncts.Klient.Tcp.TcpVydane)Field(form, "tcpv");
            form.Dispose();

            var uložená = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(server.Číselníky, connection.NačtiTcpVydané((int)tcpv.Id));
            // The stored document is parsed again, and the first GP of G[0] must carry the three
            // values entered in the dialog.
            var gp = (ZallaDor.Ncts.Klient.Tcp.GP)((ZallaDor.Ncts.Klient.Tcp.G)uložená.G[0]).GP[0];
            Assert.Equal(new[] { "ZN 38", "CT", "3" }, new[] { gp.GP01, gp.GP03, gp.GP04.ToString() });
            connection.SmažTcpVydané((int)tcpv.Id);
        }

        [Fact]
        public void TcpSablony_OfAUserWhoSavedNone_AreTheDefaultDocuments()
        {
            // As an administrator adds a user: his templates are not written, and "Nový (šablona)" and "Upravit šablonu" read
            // them as the empty documents.
            string guid = Guid.NewGuid().ToString();
            // The new user gets a unique login and a password hash made from "heslo" and the
            // user's own guid. Rights are copied from the test user.
            var nový = new Uživatel { Login = "s" + Guid.NewGuid().ToString("N").Substring(0, 10), Jméno = "Bez šablon", Guid = guid,
                Pracoviště = "PostLine", Oprávnění = connection.Uživatel.Oprávnění, Heslo = connection.GetPwdHash("heslo", guid) };
            connection.VložUživatele(nový);
            try
            {
                // Logging in as the new user gives a connection whose template reads are checked.
                IAppServerConnection jeho = server.Login(nový.Login, "heslo");
                // Both templates must equal the ToString text of a new, empty document of the same
                // kind.
                Assert.Equal(new ZallaDor.Ncts.Klient.Tcp.TcpVydane(server.Číselníky).ToString(), jeho.NačtiŠablonuTcpVydané());
                Assert.Equal(new ZallaDor.Ncts.Klient.Tcp.TcpPrijate(server.Číselníky).ToString(), jeho.NačtiŠablonuTcpPřijaté());
            }
            finally
            {
                // The user is removed with SQL in finally, so it is deleted even when an assertion
                // fails.
                using (var pg = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
                {
                    pg.Open();
                    var cmd = new Npgsql.NpgsqlCommand("DELETE FROM dbo.uzivatel WHERE login = @p0", pg);
                    cmd.Parameters.AddWithValue("p0", nový.Login);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        [Fact]
        public void TcpV_GuaranteeReference_GrnPickedFromTheGuaranteesRegister()
        {
            // A register entry of type 1 with a 17-character reference, "24CZ" plus 13 hex digits,
            // and access code 3838.
            var zajištění = new ZallaDor.Ncts.Klient.Tcp.Zajištění { Typ = "1", ReferenčníČíslo = "24CZ" + Guid.NewGuid().ToString("N").Substring(0, 13).ToUpper(), PřístupovýKód = "3838" };
            int id = connection.PřidejZajištění(zajištění);
            try
            {
                var gr = new ZallaDor.PostLine.DataEF.Models.TcpV.GuaranteeReference();
                using (var dc = new ZallaDor.PostLine.DataEF.Models.PostLineContext())
                using (var form = new ZallaDor.Ncts.Klient.FormTcpV.FormGuaranteeReference(gr, server.Číselníky, connection, dc))
                    VyberZRegistru(id, () => form.GetType().GetMethod("beGRN_ButtonClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty }));
                // The picked guarantee's reference and access code must both be copied into the
                // GuaranteeReference.
                Assert.Equal(zajištění.ReferenčníČíslo, gr.GRN);
                Assert.Equal("3838", gr.accessCode);
            }
            finally
            {
                // The register entry is removed in finally, whatever the assertions gave.
                connection.SmažZajištění(id);
            }
        }

        // The guarantee register that otevři opens, as the user picks the row of guarantee id and presses Použít.
        static void VyberZRegistru(int id, Action otevři)
        {
            // Polls every 100 ms until the register is open, then stops, so only the first list
            // found is answered.
            using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    var seznam = System.Windows.Forms.Application.OpenForms.OfType<ZallaDor.Ncts.Klient.Frm.FormZajisteniSeznam>().FirstOrDefault();
                    if (seznam == null) return;
                    časovač.Stop();
                    var řádky = (DevExpress.XtraGrid.Views.Grid.GridView)Field(seznam, "Seznam");
                    // The cast to int requires the Id column to hold an int. First throws if no
                    // listed row has the id.
                    řádky.FocusedRowHandle = Enumerable.Range(0, řádky.DataRowCount).First(h => (int)řádky.GetDataRow(h)["Id"] == id);
                    // Setting DialogResult to OK closes the modal list as Použít would, with the
                    // wanted row focused.
                    seznam.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                časovač.Start();
                // otevři must open the register modally, since the timer can pick a row only while
                // it runs.
                otevři();
            }
        }

        // Each row dialog of a goods item (containers, previous and produced documents, special mentions) answered with
        // Storno on an item without such rows, as the user does: the item keeps no row and the form goes on.
        [Fact]
        public void TcpVydane_RowDialogsCancelled_OnAnItemWithoutRows_LeaveTheFormRunning()
        {
            var form = OldDepartureOnItsGoods();
            // Each pair names an Add handler and the dialog type it opens. A new timer per pair
            // cancels only that dialog.
            foreach (var (handler, dialog) in new[] { ("btnKontejneryPridat_Click", typeof(ZallaDor.Ncts.Klient.FrmTcpVydane.KontejnerForm)),
                ("btnPredchoziDokladyPridat_Click", typeof(ZallaDor.Ncts.Klient.FrmTcpVydane.FormPředchozíDoklad)),
                ("btnPredlozeneDokladyPridat_Click", typeof(ZallaDor.Ncts.Klient.FrmTcpVydane.FormPředloženýDoklad)),
                ("btnZvlastniZaznamyPridat_Click", typeof(ZallaDor.Ncts.Klient.FrmTcpVydane.ZvlastniZaznamyForm)) })
                using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    časovač.Tick += (o, e) =>
                    {
                        // Dialogs are matched by exact type, so a form of another class left open
                        // is not cancelled by mistake.
                        var okno = System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f.GetType() == dialog);
                        if (okno == null) return;
                        časovač.Stop();
                        okno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    };
                    časovač.Start();
                    Click(form, handler);
                }
            var g = (ZallaDor.Ncts.Klient.Tcp.G)((ZallaDor.Ncts.Klient.Tcp.TcpVydane)Field(form, "tcpv")).G[0];
            // All four row lists of G[0] (GC, GPA, GPD and GSM) must still have a count of 0 after
            // the cancellations.
            Assert.Equal(new[] { 0, 0, 0, 0 }, new[] { g.GC.Count, g.GPA.Count, g.GPD.Count, g.GSM.Count });
            form.Dispose();
        }

        // A guarantee of the register taken into the old departure (Zajištění "…", its row picked, Použít) is stored with
        // the declaration and is in the form's guarantees again when the declaration is reopened.
        [Fact]
        public void TcpVydane_GuaranteePickedFromTheRegister_IsStored_AndShownAfterReopening()
        {
            // A register entry with a unique reference and access code 4444, removed again in
            // finally.
            var zajištění = new ZallaDor.Ncts.Klient.Tcp.Zajištění { Typ = "1", ReferenčníČíslo = "24CZ" + Guid.NewGuid().ToString("N").Substring(0, 13).ToUpper(), PřístupovýKód = "4444" };
            int id = connection.PřidejZajištění(zajištění);
            // As MainController reads the user's code lists at login.
            var form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane(false, connection, server.Číselníky, connection.NačtiUživatelskéČíselníky(), mainForm);
            try
            {
                Text(form, "txtNazev", "TcpVydane zajištění");
                // The Add-from-register handler opens the list that VyberZRegistru answers with
                // the entry's row.
                VyberZRegistru(id, () => Click(form, "btnZajisteniPridatZCiselniku_Click"));
                form.GetType().GetMethod("Uložit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                var tcpv = (ZallaDor.Ncts.Klient.Tcp.TcpVydane)Field(form, "tcpv");
                form.Dispose();

                // The stored text is parsed as XML and three nodes are read by path. The
                // null-conditional gives null for a missing node, which fails the comparison.
                var xml = new System.Xml.XmlDocument();
                xml.LoadXml(connection.NačtiTcpVydané((int)tcpv.Id));
                Assert.Equal(new[] { "1", zajištění.ReferenčníČíslo, "4444" },
                    new[] { "/*/GU/GU01", "/*/GU/GUF/GUF01", "/*/GU/GUF/GUF03" }.Select(x => xml.SelectSingleNode(x)?.InnerText));

                var edit = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane(connection, server.Číselníky, new DataSet(), mainForm, (int)tcpv.Id);
                // Zajištění is an ArrayList field. The reopened form must hold exactly one
                // guarantee, with the same type, reference and access code.
                var znovu = Assert.Single(((System.Collections.ArrayList)Field(edit, "Zajištění")).Cast<ZallaDor.Ncts.Klient.Tcp.Zajištění>());
                Assert.Equal(new[] { "1", zajištění.ReferenčníČíslo, "4444" }, new[] { znovu.Typ, znovu.ReferenčníČíslo, znovu.PřístupovýKód });
                edit.Dispose();
                connection.SmažTcpVydané((int)tcpv.Id);
            }
            finally
            {
                connection.SmažZajištění(id);
            }
        }

        // A guarantee of the old departure not valid for the EC and two states, opened with Upravit and confirmed with OK,
        // keeps both restrictions.
        [Fact]
        public void TcpVydane_GuaranteeEditedWithOK_KeepsItsRestrictions()
        {
            var form = new ZallaDor.Ncts.Klient.FrmTcpVydane.FormTcpVydane(false, connection, server.Číselníky, new DataSet(), mainForm);
            // The guarantee with both restrictions is placed straight into the form's list.
            // Upravit then opens FormZajisteni, which the timer confirms with OK.
            var seznam = (System.Collections.ArrayList)Field(form, "Zajištění");
            seznam.Add(new ZallaDor.Ncts.Klient.Tcp.Zajištění { Typ = "1", ReferenčníČíslo = "24CZ0000000000001", NeplatíProES = true, NeplatíProStátyString = "AD SM" });
            using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    var okno = System.Windows.Forms.Application.OpenForms.OfType<ZallaDor.Ncts.Klient.Frm.FormZajisteni>().FirstOrDefault();
                    if (okno == null) return;
                    časovač.Stop();
                    okno.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                časovač.Start();
                Click(form, "btnZajisteniUpravit_Click");
            }
            // seznam[0] is read after the edit, so it is the object left in the list at that
            // position once OK has been handled.
            var upravené = (ZallaDor.Ncts.Klient.Tcp.Zajištění)seznam[0];
            form.Dispose();
            // The reference, the EC flag and the state list "AD SM" must all be unchanged.
            Assert.Equal(new object[] { "24CZ0000000000001", true, "AD SM" }, new object[] { upravené.ReferenčníČíslo, upravené.NeplatíProES, upravené.NeplatíProStátyString });
        }

        // The unloading remarks that InfoOVykladceFormOdeslat puts on an arrival (VYK) are stored with it and read back.
        [Fact]
        public void TcpPrijate_UnloadingRemarks_AreStored_AndReadBack()
        {
            var tcpp = new ZallaDor.Ncts.Klient.Tcp.TcpPrijate(server.Číselníky) { Nazev = "TPP vykládka", H01 = "26CZ5902010000001F" };
            // VYK02 and VYK04 are CeleCislo values 1 and 0, and VYK03 is text. Their ToString
            // values are compared after the read back.
            tcpp.VYK02 = new ZallaDor.Common.CeleCislo(1);
            tcpp.VYK03 = "Poškozená plomba";
            tcpp.VYK04 = new ZallaDor.Common.CeleCislo(0);
            // VložTcpPřijaté returns text that Parse turns back into a document, whose Id is the
            // stored row's id.
            int id = (int)ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(server.Číselníky, connection.VložTcpPřijaté(tcpp.ToString())).Id;
            var uložená = ZallaDor.Ncts.Klient.Tcp.TcpPrijate.Parse(server.Číselníky, connection.NačtiTcpPřijaté(id));
            // The arrival is deleted before the assertion, so it is removed even when the values
            // differ.
            connection.SmažTcpPřijaté(id);
            Assert.Equal(new[] { "1", "Poškozená plomba", "0" }, new[] { uložená.VYK02.ToString(), uložená.VYK03, uložená.VYK04.ToString() });
        }

        // The time of the appeal decision that ZpravaC_R_OSTO puts on a departure (QSTO17) is stored with it and read back.
        [Fact]
        public void TcpVydane_AppealDecisionTime_IsStored_AndReadBack()
        {
            var tcpv = new ZallaDor.Ncts.Klient.Tcp.TcpVydane(server.Číselníky) { Nazev = "TcpVydane odvolání", H43 = new ZallaDor.Common.CeleCislo(0) };
            // The time set includes seconds, and the check reads it to the minute only.
            tcpv.QSTO17 = new ZallaDor.Common.DatumCas(new DateTime(2026, 3, 4, 10, 20, 30));
            int id = connection.VložTcpVydané(tcpv.ToString()).Id;
            var uložená = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(server.Číselníky, connection.NačtiTcpVydané(id));
            // The departure is deleted before the assertion, so it is removed even when the values
            // differ.
            connection.SmažTcpVydané(id);
            // The format drops the seconds, so 30 s do not matter. An unset value gives an empty
            // string, which fails the comparison.
            Assert.Equal("04.03.2026 10:20", uložená.QSTO17.IsSet ? uložená.QSTO17.ToString("dd.MM.yyyy HH:mm") : "");
        }
    }
}
