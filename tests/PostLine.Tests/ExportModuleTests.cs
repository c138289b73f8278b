/*
 * Drives the client's export, exit and manifest editors in-process, the way a user would. Each
 * test opens a form and fills it through its private fields or controls. It then fires the form's
 * button handlers by reflection and reads the saved document back through the list query or server
 * call that the module itself uses. The v2 editors store through the EF Queries class, and the
 * older ones go through the connection's server calls and DataSet lists. Modal dialogs and message
 * boxes are answered or recorded by WinForms timers that poll Application.OpenForms while the
 * handler that opened them waits. The tests share static state (DatabaseRef.db and
 * MainController.Instance) and sit in the "Okna" collection, so xUnit runs them one after another.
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

namespace PostLine.Tests
{
    /// <summary>
    /// The export-side v2 modules: each editor's save path, as the module controller opens it, stores a
    /// document with its two goods items that the module's list query (with the type the module's list passes) then
    /// returns; the module's validation refuses a document whose required field is empty.
    /// </summary>
    [Collection("Okna")]
    public class ExportModuleTests : InProcessServer
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and the static
        /// DatabaseRef.db is set again each time. The tests below that open a second MSSQL object
        /// use the same host, database and credentials.
        /// </summary>
        public ExportModuleTests() : base("export")
        {
            // As MainController.Init: the EF context of the editors and lists reads its connection from here.
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
        }

        /// <summary>
        /// Calls a form's event handler by name, passing the form as the sender and
        /// EventArgs.Empty, so the handler runs without a real click or focus change. GetMethod
        /// searches the public and non-public instance methods of the form's runtime type. An
        /// exception thrown inside the handler reaches the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Click(object form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { form, EventArgs.Empty });

        [Fact]
        public void Manifest_v2_SavedFromTheEditorWithTwoItems_IsInTheModulesList()
        {
            // The eight hex digits taken from a new GUID make the name unique to this run. The
            // filter below therefore finds this run's document only, and Assert.Single holds even
            // though earlier runs left their rows in the database.
            string název = "MAN " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The document is filled through the object the form holds, not through its controls,
            // so only the item button and the save path of the form are exercised.
            var form = new ZallaDor.Ncts.Klient.FormVManifest.FormVManifest(Guid.Empty, FormParams());
            var manifest = (ZallaDor.PostLine.DataEF.Models.VManifest.VManifest)Field(form, "vmanifest");
            manifest.Metadata_Nazev = název;
            manifest.CustomsOfficeOfExitActual_referenceNumber = "CZ590201";
            // Each click adds one goods item. The stored numbers 1 and 2 asserted below show that
            // the second item is numbered after the first.
            Click(form, "btManifestItemAdd_Click");
            Click(form, "btManifestItemAdd_Click");
            // The list query runs right after this handler returns, so the write must be finished
            // by then.
            Click(form, "btUlozit_Click");

            // XucModulManifest_v2 reads its list with TypDokladu.Manifest.
            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.Manifest)
                .Cast<ZallaDor.PostLine.DataEF.Models.VManifest.VManifest>().Where(m => m.Metadata_Nazev == název).ToList());
            // The list row is used only for its UUID; the office and the items are checked on the
            // full document that VManifestGet reads back.
            var stored = Queries.VManifestGet(row.UUID);
            Assert.Equal("CZ590201", stored.CustomsOfficeOfExitActual_referenceNumber);
            // The item numbers are sorted before the comparison, so the assertion holds whatever
            // order the items come back in.
            Assert.Equal(new int?[] { 1, 2 }, stored.ManifestItem.Select(i => i.manifestItemNumber).OrderBy(n => n));
            form.Dispose();
        }

        [Fact]
        public void Manifest_v2_Validation_AsksForTheEmptyCustomsOfficeOfExit()
        {
            // A freshly built VManifest has no reference number, so CZ547C_Validate must report
            // the customs office of exit. Once the number is set, that one error must go; any
            // other errors of the otherwise empty document are not checked.
            var manifest = new ZallaDor.PostLine.DataEF.Models.VManifest.VManifest();
            // Here ElementName is compared exactly, whereas the EXS, exit and export validation
            // tests below only match the end of the name.
            Assert.Contains(manifest.CZ547C_Validate().Errors, e => e.ElementName == "CustomsOfficeOfExitActual");

            manifest.CustomsOfficeOfExitActual_referenceNumber = "CZ590201";
            Assert.DoesNotContain(manifest.CZ547C_Validate().Errors, e => e.ElementName == "CustomsOfficeOfExitActual");
        }

        [Fact]
        public void VystupEXS_v2_SavedFromTheEditorWithTwoItems_IsInTheModulesList()
        {
            string název = "EXS " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // FormVExs takes a third argument, passed as null here as in the gross-mass test
            // further down.
            var form = new ZallaDor.Ncts.Klient.FormVExs.FormVExs(Guid.Empty, FormParams(), null);
            var vexs = (ZallaDor.PostLine.DataEF.Models.VExs.VExs)Field(form, "vexs");
            vexs.Metadata_Nazev = název;
            vexs.CustomsOfficeOfExitDeclared_referenceNumber = "CZ590201";
            // The EXS editor adds consignment items rather than goods items; two clicks give the
            // two items counted below.
            Click(form, "btConsignmentItemAdd_Click");
            Click(form, "btConsignmentItemAdd_Click");
            Click(form, "btUlozit_Click");

            // XucModulVystupEXS_v2 reads its list with TypDokladu.VystupEXS.
            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VystupEXS)
                .Cast<ZallaDor.PostLine.DataEF.Models.VExs.VExs>().Where(d => d.Metadata_Nazev == název).ToList());
            var stored = Queries.VExsGet(row.UUID);
            Assert.Equal("CZ590201", stored.CustomsOfficeOfExitDeclared_referenceNumber);
            // Only the count is checked here, while the manifest test also checks how the items
            // are numbered.
            Assert.Equal(2, stored.Consignment_ConsignmentItem.Count);
            form.Dispose();
        }

        [Fact]
        public void VystupEXS_v2_Validation_AsksForTheEmptyCustomsOfficeOfExit()
        {
            var vexs = new ZallaDor.PostLine.DataEF.Models.VExs.VExs();
            // EndsWith lets the assertion hold whatever prefix the validator puts before
            // CustomsOfficeOfExitDeclared in ElementName.
            Assert.Contains(vexs.CZ615C_Validate().Errors, e => e.ElementName.EndsWith("CustomsOfficeOfExitDeclared"));

            vexs.CustomsOfficeOfExitDeclared_referenceNumber = "CZ590201";
            Assert.DoesNotContain(vexs.CZ615C_Validate().Errors, e => e.ElementName.EndsWith("CustomsOfficeOfExitDeclared"));
        }

        [Fact]
        public void Vystup_v2_SavedFromTheEditorWithTwoItems_IsInTheModulesList()
        {
            string název = "VYS " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The exit editor follows the same pattern: the document object is filled directly,
            // and goods items are added by the form's own button.
            var form = new ZallaDor.Ncts.Klient.FormVVystup.FormVVystup(Guid.Empty, FormParams());
            var vvystup = (ZallaDor.PostLine.DataEF.Models.VVystup.VVystup)Field(form, "vvystup");
            vvystup.Metadata_Nazev = název;
            vvystup.CustomsOfficeOfExitActual_referenceNumber = "CZ590201";
            Click(form, "btGoodsItemAdd_Click");
            Click(form, "btGoodsItemAdd_Click");
            Click(form, "btUlozit_Click");

            // XucModulVyvozVystup_v2 reads its list with TypDokladu.VVýstup.
            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VVýstup)
                .Cast<ZallaDor.PostLine.DataEF.Models.VVystup.VVystup>().Where(d => d.Metadata_Nazev == název).ToList());
            var stored = Queries.VVystupGet(row.UUID);
            Assert.Equal("CZ590201", stored.CustomsOfficeOfExitActual_referenceNumber);
            // GoodsShipment_GoodsItem on the reread document must hold both added items.
            Assert.Equal(2, stored.GoodsShipment_GoodsItem.Count);
            form.Dispose();
        }

        [Fact]
        public void Vystup_v2_Validation_AsksForTheEmptyCustomsOfficeOfExit()
        {
            var vvystup = new ZallaDor.PostLine.DataEF.Models.VVystup.VVystup();
            // As with the EXS check, the element is matched by the end of its name only.
            Assert.Contains(vvystup.CZ507C_Validate().Errors, e => e.ElementName.EndsWith("CustomsOfficeOfExitActual"));

            vvystup.CustomsOfficeOfExitActual_referenceNumber = "CZ590201";
            Assert.DoesNotContain(vvystup.CZ507C_Validate().Errors, e => e.ElementName.EndsWith("CustomsOfficeOfExitActual"));
        }

        [Fact]
        public void Vyvoz_v2_SavedFromTheEditorWithTwoItems_IsInTheModulesList()
        {
            string název = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The export editor's required office is CustomsOfficeOfExport, not an office of exit
            // as in the three other v2 editors.
            var form = new ZallaDor.Ncts.Klient.FormVVyvoz.FormVVyvoz(Guid.Empty, FormParams());
            var vvyvoz = (ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)Field(form, "vvyvoz");
            vvyvoz.Metadata_Nazev = název;
            vvyvoz.CustomsOfficeOfExport_referenceNumber = "CZ590201";
            Click(form, "btGoodsItemAdd_Click");
            Click(form, "btGoodsItemAdd_Click");
            Click(form, "btUlozit_Click");

            // XucModulVyvoz_v2 reads its list with TypDokladu.tdVyvoz_v2 (asked to be VVyvoz); the list query of VVyvoz:
            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VVyvoz)
                .Cast<ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz>().Where(d => d.Metadata_Nazev == název).ToList());
            var stored = Queries.VVyvozGet(row.UUID);
            Assert.Equal("CZ590201", stored.CustomsOfficeOfExport_referenceNumber);
            // Two clicks of btGoodsItemAdd_Click give the two goods items stored here.
            Assert.Equal(2, stored.GoodsShipment_GoodsItem.Count);
            // A new declaration is stored in the state in which ModulVyvoz_v2Controller edits, deletes and sends it.
            Assert.Equal((int)ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Uvolnen, stored.Metadata_Stav);
            form.Dispose();
        }

        // The price form of the v2 export editor: a discount spread again after a sum button replaces the first one in
        // the item prices; it is not added on top.
        [Fact]
        public void Vyvoz_v2_Ceny_DiscountSpreadAgainAfterASum_IsCountedOnce()
        {
            // Two items priced 1000 and 3000 total 4000. A discount of 100 counted once gives the
            // 4100 asserted below; a second spread added on top of the first would give 4200.
            var vvyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz
            {
                GoodsShipment_GoodsItem = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem>
                {
                    new ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem { declarationGoodsItemNumber = 1, Metadata_Cena = 1000m },
                    new ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem { declarationGoodsItemNumber = 2, Metadata_Cena = 3000m },
                }
            };
            // The price form works on the document passed in. The items are read only after
            // btnPouzit_Click, so the assertion sees the prices as that handler leaves them.
            var form = new ZallaDor.Ncts.Klient.FormVVyvoz.FormCeny(server.Číselníky, vvyvoz);
            ((System.Windows.Forms.Control)Field(form, "txtDiscount")).Text = "100";
            // The order matters: spread, sum, spread again puts the sum button between two spreads
            // of the same discount.
            Click(form, "btnDiscountRozpCena_Click");
            Click(form, "btnH45Sum_Click");
            Click(form, "btnDiscountRozpCena_Click");
            Click(form, "btnPouzit_Click");

            // Metadata_Cena.Value would throw on an item without a price, so both items must still
            // carry one after btnPouzit_Click.
            Assert.Equal(4100m, vvyvoz.GoodsShipment_GoodsItem.Sum(i => i.Metadata_Cena.Value));
            form.Dispose();
        }

        [Fact]
        public void Vystup_SavedFromTheEditorThroughTheServer_IsInTheModulesList()
        {
            string název = "VYSTUP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The editor gets its own owner window here, which is disposed when the using block
            // ends.
            using (var mainForm = new System.Windows.Forms.Form())
            {
                // As ModulVyvozVystupController.OnNovy opens it (a demo client passes status "D").
                var form = new ZallaDor.Ncts.Klient.FrmVystup.FormVystup(connection, server.Číselníky, new DataSet(), mainForm, connection, "D");
                // The form refuses a second document with the same MRN, so each run takes a new one (its last
                // character is the check digit FormVystup's MRN check computes).
                string mrn = "26" + DateTime.Now.Ticks.ToString().Substring(3, 15);
                // The MRN is "26" plus 15 digits of the current tick count (from the fourth digit
                // on), so runs differ. In the check sum the digit at position i counts 2^i times,
                // and the sum is taken mod 11; the leading "26" alone adds 2·1 + 6·2 = 14. A
                // remainder of 10 becomes the digit 0, so the appended check character is always
                // one digit and the MRN has 18 characters.
                int součet = mrn.Select((c, i) => (c - '0') << i).Sum() % 11;
                mrn += (součet == 10 ? 0 : součet).ToString();
                ((System.Windows.Forms.Control)Field(form, "txtNazevDokladu")).Text = název;
                ((System.Windows.Forms.Control)Field(form, "txtH01")).Text = mrn;
                // The save goes through the connection to the server, so a fresh MSSQL object
                // reading the list below sees the new row.
                Click(form, "btnUlozit_Click");

                // XucModulVyvozVystup reads its list with MSSQL.NačtiSeznamVystup.
                DataTable seznam = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline").NačtiSeznamVystup(connection.Uživatel, null);
                // "as string" makes a row whose Nazev is DBNull compare false instead of throwing.
                // Assert.Single fails if the name matches no row or more than one.
                DataRow row = Assert.Single(seznam.Rows.Cast<DataRow>(), r => (r["Nazev"] as string) == název);
                // The Id column comes back as a database value, hence Convert.ToInt32. NačtiVystup
                // returns the stored document, and VystupData.Parse turns it into an object whose
                // H01 can be compared.
                var stored = ZallaDor.Ncts.Klient.Vyvoz.VystupData.Parse(server.Číselníky, connection.NačtiVystup(Convert.ToInt32(row["Id"])));
                Assert.Equal(mrn, stored.H01);
                form.Dispose();
            }
        }

        [Fact]
        public void VystupEXS_SavedFromTheEditorThroughTheServer_IsInTheModulesListAndEditable()
        {
            string název = "EXS " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // As ModulVystupEXSController.OnNovy opens it (a demo client passes status "D").
            var form = new ZallaDor.Ncts.Klient.FrmVystupEXS.FormVystupEXS(connection, server.Číselníky, new DataSet(), null, "D");
            ((System.Windows.Forms.Control)Field(form, "txtNazev")).Text = název;
            ((System.Windows.Forms.Control)Field(form, "txtCOEXIT01")).Text = "CZ590201";
            // The items go straight into the form's DataTable rather than through its grid. Each
            // row's values follow the table's column order, with the first column left DBNull.
            var položky = (DataTable)Field(form, "dtPolozky");
            // The last values of the two rows, 12 and 5, add up to the 17 that the stored H45 must
            // show below, so H45 is computed over this column of the item rows.
            položky.Rows.Add(DBNull.Value, "84713000", "Notebooky", 12m);
            položky.Rows.Add(DBNull.Value, "85171300", "Telefony", 5m);
            Click(form, "btnUlozit_Click");

            // XucModulVystupEXS reads its list with MSSQL.NactiSeznamVystupEXS.
            DataTable seznam = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline").NactiSeznamVystupEXS(connection.Uživatel, null);
            // The list row supplies the Id for both the first read and the later edit.
            DataRow row = Assert.Single(seznam.Rows.Cast<DataRow>(), r => (r["Nazev"] as string) == název);
            var stored = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS.Parse(server.Číselníky, connection.NactiVystupEXS(Convert.ToInt32(row["Id"])));
            Assert.Equal("CZ590201", stored.COEXIT01);
            Assert.Equal(2, stored.G.Count);
            Assert.Equal(17m, (decimal)stored.H45);
            // The state in which ModulVystupEXSController edits and sends it.
            Assert.Equal(ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav.Porizovano, stored.Stav);
            form.Dispose();

            // Edit, as ModulVystupEXSController.OnUpravit opens it: the server takes the change of a draft.
            var úprava = new ZallaDor.Ncts.Klient.FrmVystupEXS.FormVystupEXS(connection, server.Číselníky, new DataSet(), null, Convert.ToInt32(row["Id"]), "D");
            ((System.Windows.Forms.Control)Field(úprava, "txtNazev")).Text = název + "u";
            Click(úprava, "btnUlozit_Click");
            Assert.Equal(název + "u", ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS.Parse(server.Číselníky, connection.NactiVystupEXS(Convert.ToInt32(row["Id"]))).Nazev);
            úprava.Dispose();
        }

        [Fact]
        public void Vyvoz_Old_SavedFromTheEditorWithTwoItems_IsADraftTheModuleEdits()
        {
            // As ModulVyvozController.OnNovy opens it.
            string název = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // FormVyvoz is opened with false as its first argument and a new, separate owner
            // window.
            var form = new ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz(false, connection, server.Číselníky, new DataSet(), new System.Windows.Forms.Form());
            ((System.Windows.Forms.Control)Field(form, "txtNazev")).Text = název;
            // One click, yet two items are asserted below: the new declaration starts with one
            // goods item, and the button adds the second.
            Click(form, "btnPolozkyZboziPridat_Click");
            Click(form, "btnUlozit_Click");

            // The form's own VyvozData carries the Id that the save assigned. Reading it back
            // through NačtiVyvoz checks the stored copy, not the object in memory.
            int id = (int)((ZallaDor.Ncts.Klient.Vyvoz.VyvozData)Field(form, "vyvoz")).Id;
            var stored = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(server.Číselníky, connection.NačtiVyvoz(id));
            Assert.Equal(název, stored.Nazev);
            Assert.Equal(2, stored.G.Count);
            // The states in which XucModulVyvoz offers Upravit and ModulVyvozController.OnUpravit opens it.
            Assert.Equal(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Porizovano, stored.Stav);
            form.Dispose();
        }

        // The old Vývoz's Kontrola allows 1 to 999 goods items (PR22), as its message says.
        [Fact]
        public void Vyvoz_Old_Kontrola_ReportsPR22ForNoItemsButNotFor150Items()
        {
            // A count of 150 must not trigger PR22 and 0 must trigger it. The check is observed
            // only as the rule code appearing in the text of the HTML report.
            var vyvoz = new ZallaDor.Ncts.Klient.Vyvoz.VyvozData(server.Číselníky) { H43 = (ZallaDor.Common.CeleCislo)(long)150 };
            Assert.DoesNotContain("PR22", new ZallaDor.Ncts.Klient.FrmVyvoz.KontrolaVyvoz(vyvoz, server.Číselníky, connection.Uživatel).HtmlReport);

            vyvoz.H43 = (ZallaDor.Common.CeleCislo)(long)0;
            Assert.Contains("PR22", new ZallaDor.Ncts.Klient.FrmVyvoz.KontrolaVyvoz(vyvoz, server.Číselníky, connection.Uživatel).HtmlReport);
        }

        [Fact]
        public void Vyvoz_v2_Validation_AsksForTheEmptyCustomsOfficeOfExport()
        {
            var vvyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz();
            Assert.Contains(vvyvoz.CZ515C_Validate().Errors, e => e.ElementName.EndsWith("CustomsOfficeOfExport"));

            vvyvoz.CustomsOfficeOfExport_referenceNumber = "CZ590201";
            Assert.DoesNotContain(vvyvoz.CZ515C_Validate().Errors, e => e.ElementName.EndsWith("CustomsOfficeOfExport"));
        }

        // Runs a menu action of a module on the document focused in the module's list, as the main window does.
        void NaŘádku(meltaRex.Base.Enums.TypModuluEnum typ, int id, Action<meltaRex.Controllers.IModulController> akce)
        {
            // The module code reads the connection, user, code lists and database from the
            // MainController singleton, so these are set to this test's values first. The
            // singleton keeps them after the method returns.
            var mc = meltaRex.Controllers.MainController.Instance;
            mc.Páťa = connection;
            mc.Uživatel = connection.Uživatel;
            mc.Číselníky = server.Číselníky;
            mc.Databáze = DatabaseRef.db;
            var modul = meltaRex.Controllers.ModulyController.GetModul(typ, true, false);
            // Collects the text of every message box seen while the action runs. The assertion
            // after the form is disposed fails if any appeared.
            var hlášení = new System.Collections.Generic.List<object>();
            using (var form = new System.Windows.Forms.Form())
            using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // A message box the action shows (its failure) is read and closed, so the test fails instead of waiting.
                časovač.Tick += (o, e) =>
                {
                    // ToList copies the matching windows first, because closing one changes
                    // Application.OpenForms during the loop. The message box type is matched by
                    // its name.
                    foreach (var okno in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        // The private msgbox_text field holds the message. If the window's type
                        // has no such field, or the value is null, the window caption is recorded
                        // instead.
                        hlášení.Add(okno.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(okno) ?? okno.Text);
                        okno.Close();
                    }
                };
                // The timer ticks only while a message loop runs, which is the case while an
                // action shows a modal message box. It checks again every 200 ms.
                časovač.Start();
                // The module is placed on a shown form so that its controls and grid get handles,
                // as they do in the main window.
                form.Controls.Add(modul);
                form.Show();
                // NactiSeznam(null) loads the list, and the id must be in it. For the old module,
                // First throws InvalidOperationException when no row carries that Id.
                modul.NactiSeznam(null);
                if (typ != meltaRex.Base.Enums.TypModuluEnum.Vyvoz)
                    modul.GridM.SetFocusedRowById(id);
                else // the old module's grid over the list's DataTable
                    modul.Grid.gridView.FocusedRowHandle = Enumerable.Range(0, modul.Grid.DataRowCount).First(h => Convert.ToInt32(modul.Grid.gridView.GetDataRow(h)["Id"]) == id);
                // The action runs through the module's controller, with the row just focused as
                // its current document.
                akce(modul.GetModulController);
                // Taking the module off the form before the using block disposes the form keeps
                // the module control from being disposed with it.
                form.Controls.Clear();
            }
            // Any message box shown during the action counts as a failure here.
            Assert.Empty(hlášení);
        }

        // Kopie do CMR / Kopie do EUR.1 of an old Vývoz (ModulVyvozController) read the Vývoz's state into the other
        // document's own states; the server stores the copies.
        [Fact]
        public void Vyvoz_Old_CopiesToCmrAndEur1_AreStored()
        {
            string název = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The declaration is stored through the server with state Porizovano, the user as
            // owner and no goods items (H43 is 0).
            var vyvoz = new ZallaDor.Ncts.Klient.Vyvoz.VyvozData(server.Číselníky) { Nazev = název, Stav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Porizovano,
                VlastnikId = (ZallaDor.Common.CeleCislo)(long)connection.Uživatel.Id, H43 = (ZallaDor.Common.CeleCislo)(long)0 };
            int id = connection.VložVyvoz(vyvoz.ToString()).Id;

            // Both actions run in one NaŘádku call, on the same focused row.
            NaŘádku(meltaRex.Base.Enums.TypModuluEnum.Vyvoz, id, c => { c.OnKopieDoCMR(); c.OnKopieDoEUR1(); });

            // The copies are counted directly in PostgreSQL; count(*) returns bigint, hence the 1L
            // and the cast to long. The table name comes from the fixed array, and the document
            // name is bound as a parameter.
            using (var c = new Npgsql.NpgsqlConnection("Host=127.0.0.1;Database=POSTLINE;Username=postline;Password=postline"))
            {
                c.Open();
                foreach (string tabulka in new[] { "cmr", "eur1" })
                {
                    // Only active rows named "Kopie " plus the original name are counted. For a
                    // source named "VYV 1a2b3c4d", exactly one active "Kopie VYV 1a2b3c4d" must
                    // exist in cmr and one in eur1.
                    var počet = new Npgsql.NpgsqlCommand("SELECT count(*) FROM dbo." + tabulka + " WHERE nazev = @n AND aktivni", c);
                    počet.Parameters.AddWithValue("n", "Kopie " + název);
                    Assert.Equal(1L, (long)počet.ExecuteScalar());
                }
            }
        }

        // CRES14 and CRES10 of an old Vývoz (simplified procedure, ModulVyvozController sends them) stay stored: the
        // module reads the document back before it sends it.
        [Fact]
        public void Vyvoz_Old_StoredWithCres14AndCres10_ReadsThemBack()
        {
            // The declaration is stored through VložVyvoz and parsed straight back. The check
            // therefore covers ToString, the server's storage and Parse together.
            var vyvoz = new ZallaDor.Ncts.Klient.Vyvoz.VyvozData(server.Číselníky) { Nazev = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8),
                Stav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Porizovano, VlastnikId = (ZallaDor.Common.CeleCislo)(long)connection.Uživatel.Id,
                H43 = (ZallaDor.Common.CeleCislo)(long)0, CRES14 = "A1", CRES10 = (ZallaDor.Common.CeleCislo)(long)1 };
            int id = connection.VložVyvoz(vyvoz.ToString()).Id;

            var stored = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(server.Číselníky, connection.NačtiVyvoz(id));
            Assert.Equal("A1", stored.CRES14);
            // CRES10 is compared through ToString, so the stored whole number must come back as 1.
            Assert.Equal("1", stored.CRES10.ToString());
        }

        // Kopie do CMR / Kopie do EUR.1 of a Vývoz v2: the CMR and EUR.1 lists show the state the copies are stored in.
        [Fact]
        public void Vyvoz_v2_CopiesToCmrAndEur1_ListTheirState()
        {
            string název = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The source is stored directly through DocAdd under TypDokladu.VVyvoz, without the
            // editor. The returned id is the row that NaŘádku focuses.
            var vvyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz { Metadata_Nazev = název, Metadata_Aktivni = true, Metadata_Stav = 1,
                Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, CustomsOfficeOfExport_referenceNumber = "CZ590201" };
            int id = Queries.DocAdd(vvyvoz, TypDokladu.VVyvoz, false);

            NaŘádku(meltaRex.Base.Enums.TypModuluEnum.Vyvoz_v2, id, c => { c.OnKopieDoCMR(); c.OnKopieDoEUR1(); });

            var databáze = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            // Both lists are read as the CMR and EUR.1 modules read them. In each, exactly one row
            // must carry the copy's name, and its Stav column must read "Uvolněno".
            foreach (DataTable seznam in new[] { databáze.NačtiSeznamCMR(connection.Uživatel, null), databáze.NactiSeznamEUR1(connection.Uživatel, null) })
                Assert.Equal("Uvolněno", Assert.Single(seznam.Rows.Cast<DataRow>(), r => (r["Nazev"] as string) == "Kopie " + název)["Stav"]);
        }

        // Kopie do Výstupu / Kopie do TcpV of a Vývoz v2 store the converted document under the kind DocAdd stores and the
        // target module lists.
        [Fact]
        public void Vyvoz_v2_CopiesToExitAndTransit_AreInTheirModulesLists()
        {
            string název = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var vvyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz { Metadata_Nazev = název, Metadata_Aktivni = true, Metadata_Stav = 1,
                Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, CustomsOfficeOfExport_referenceNumber = "CZ590201" };
            int id = Queries.DocAdd(vvyvoz, TypDokladu.VVyvoz, false);

            // Both actions run on the same source. The exit copy keeps the source's name
            // unchanged, while the transit copy gets the "Kopie " prefix, as the two queries below
            // expect.
            NaŘádku(meltaRex.Base.Enums.TypModuluEnum.Vyvoz_v2, id, c => { c.OnKopieDoVystupu(); c.OnKopieDoTcpV(); });

            Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VVýstup)
                .Cast<ZallaDor.PostLine.DataEF.Models.VVystup.VVystup>().Where(d => d.Metadata_Nazev == název).ToList());
            Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.TcpV)
                .Cast<ZallaDor.PostLine.DataEF.Models.TcpV.TcpV>().Where(d => d.Metadata_Nazev == "Kopie " + název).ToList());
        }

        // Kopie do Dovozu (a Vývoz v2), Kopie do Výstupu and Kopírovat of an EXS v2 store the document for the module that lists it.
        [Fact]
        public void VystupEXS_v2_CopiesToExportAndExit_AreInTheirModulesLists()
        {
            string název = "EXS " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var vexs = new ZallaDor.PostLine.DataEF.Models.VExs.VExs { Metadata_Nazev = název, Metadata_Aktivni = true, Metadata_Stav = 1,
                Metadata_VlastnikId = connection.Uživatel.Id, Metadata_Vytvoreno = DateTime.Now, CustomsOfficeOfExitDeclared_referenceNumber = "CZ590201" };
            // The source is added under TypDokladu.VEXs, while the EXS module's list below is
            // queried with TypDokladu.VystupEXS.
            int id = Queries.DocAdd(vexs, TypDokladu.VEXs, false);

            // Three actions run on one source. "Kopie do Dovozu" yields a VVyvoz and "Kopie do
            // Výstupu" a VVystup, both with the source's name; Kopírovat yields an EXS named
            // "Kopie " plus that name.
            NaŘádku(meltaRex.Base.Enums.TypModuluEnum.VystupEXS_v2, id, c => { c.OnKopieDoDovozu(); c.OnKopieDoVystupu(); c.OnKopirovat(); });

            Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VVyvoz)
                .Cast<ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz>().Where(d => d.Metadata_Nazev == název).ToList());
            Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VVýstup)
                .Cast<ZallaDor.PostLine.DataEF.Models.VVystup.VVystup>().Where(d => d.Metadata_Nazev == název).ToList());
            // Filtering on the prefixed name leaves out the source itself, which carries the same
            // name without the prefix.
            Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VystupEXS)
                .Cast<ZallaDor.PostLine.DataEF.Models.VExs.VExs>().Where(d => d.Metadata_Nazev == "Kopie " + název).ToList());
        }

        /// <summary>
        /// The EORI query of the old export (ModulVyvozController.EORIValidate), which the client reaches only from Odeslat
        /// after the signing-certificate and licence checks: it begins behind them, with the user's signing certificate and a
        /// server that encrypts for customs (SendingTests' fixture).
        /// </summary>
        [Collection("Okna")]
        public class Eori : IClassFixture<SendingTests.Server>
        {
            /// <summary>
            /// xUnit creates this class fixture once and shares it among the class's tests. It
            /// supplies the connection, the signing certificate and the directories that the checks
            /// below search.
            /// </summary>
            readonly SendingTests.Server s;
            /// <summary>
            /// This is the same singleton NaŘádku sets; the constructor below points it at the
            /// fixture's server instead of the outer class's.
            /// </summary>
            readonly meltaRex.Controllers.MainController mc = meltaRex.Controllers.MainController.Instance;

            public Eori(SendingTests.Server server)
            {
                s = server;
                mc.Páťa = s.Connection;
                // The code lists come from the fixture's private "server" field, read by
                // reflection.
                mc.Číselníky = ((AppServer)typeof(SendingTests.Server).GetField("server", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(s)).Číselníky;
                mc.Uživatel = s.Connection.Uživatel;
                // The user's signing certificate is named by a fixed prefix followed by the serial
                // number of the fixture's Podpis certificate.
                mc.Uživatel.PodpisovýCertifikát = "PostLine Odesilatel |" + s.Podpis.SerialNumber;
            }

            /// <summary>
            /// Builds and stores an old export declaration with one consignor in the header and one
            /// per goods item, numbered from 1. A null TIN leaves that consignor with an EORI
            /// number only, and H43 is set to the number of items. Every EORI number is "CZ" plus
            /// ten random hex digits, so the archived message can be picked out by it later. The
            /// server's Id is written back into the returned object.
            /// </summary>
            ZallaDor.Ncts.Klient.Vyvoz.VyvozData Vyvoz(string tinOdesílatele, params string[] tinyPoložek)
            {
                var vyvoz = new ZallaDor.Ncts.Klient.Vyvoz.VyvozData(mc.Číselníky) { Nazev = "EORI", IdSubjektu = "CZ12345678", H02 = "EX",
                    VlastnikId = (ZallaDor.Common.CeleCislo)(long)mc.Uživatel.Id, Stav = ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.Porizovano,
                    TE01 = "Odesilatel", TE_EOT01A = "CZ" + Guid.NewGuid().ToString("N").Substring(0, 10), TE07 = tinOdesílatele, H43 = (ZallaDor.Common.CeleCislo)(long)tinyPoložek.Length };
                for (int i = 0; i < tinyPoložek.Length; i++)
                    vyvoz.G.Add(new ZallaDor.Ncts.Klient.Vyvoz.G { G01 = (ZallaDor.Common.CeleCislo)(long)(i + 1), GTE01 = "Odesilatel " + (i + 1),
                        GTE_EOT01A = "CZ" + Guid.NewGuid().ToString("N").Substring(0, 10), GTE07 = tinyPoložek[i] });
                vyvoz.Id = (long)s.Connection.VložVyvoz(vyvoz.ToString()).Id;
                return vyvoz;
            }

            [Fact]
            public void Vyvoz_Old_EoriQuery_CarriesTheConsignorsWithoutTin_AndIsSentInsteadOfTheDeclaration()
            {
                var controller = new meltaRex.UserControls.Moduly.ModulVyvozController();
                // Every consignor with its TIN: nothing to check, the declaration may go.
                Assert.True(controller.EORIValidate(Vyvoz("CZ12345678", "CZ87654321")));

                // The header consignor and item 1 have an EORI number but no TIN; item 2 has its TIN.
                var vyvoz = Vyvoz(null, null, "CZ87654321");
                // Holds the dialog's list text once the timer has found the dialog; it stays null
                // if the dialog never showed.
                string seznam = null;
                // EORIValidate shows FormEORIValidate modally, so the timer's ticks run inside
                // that dialog's message loop. The timer is stopped on the first hit so that a
                // later tick cannot click again.
                using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    // "Ověřit EORI" in the dialog that lists them.
                    časovač.Tick += (o, e) =>
                    {
                        var okno = System.Windows.Forms.Application.OpenForms.OfType<ZallaDor.Ncts.Klient.EORI.FormEORIValidate>().FirstOrDefault();
                        if (okno == null) return;
                        časovač.Stop();
                        seznam = ((System.Windows.Forms.Control)Field(okno, "meSeznam")).Text;
                        ((System.Windows.Forms.Button)Field(okno, "btOverit")).PerformClick();
                    };
                    časovač.Start();
                    // A false result means the declaration is not sent by this call.
                    Assert.False(controller.EORIValidate(vyvoz));
                }
                // The header consignor comes first, then item 1; item 2 is left out because it has
                // its TIN. Each line ends with Environment.NewLine.
                Assert.Equal("Osoby - odesílatel" + Environment.NewLine + "Položka: 1 - odesílatel" + Environment.NewLine, seznam);

                // The query CZE01A went through the server, signed, with the two numbers under their pointers.
                var g = (ZallaDor.Ncts.Klient.Vyvoz.G[])vyvoz.G.ToArray(typeof(ZallaDor.Ncts.Klient.Vyvoz.G));
                // Single picks, among all signed files, the one that contains this run's header
                // EORI. The regex removes whitespace between tags, so the Contains checks below
                // match adjacent elements whatever the indentation.
                string zpráva = System.Text.RegularExpressions.Regex.Replace(Directory.GetFiles(s.Dir("archiv_pro_cu"), "*.signed")
                    .Select(File.ReadAllText).Single(t => t.Contains(vyvoz.TE_EOT01A)), @">\s+<", "><");
                Assert.Contains("<MessageMetadata Type=\"CZE01A\"", zpráva);
                // EOT00 is "Vyvoz/", then the declaration Id, then the position: 0 for the header
                // and 1 for item 1. With Id 57, the entries are "Vyvoz/57/0" and "Vyvoz/57/1".
                Assert.Contains("<EOT00>Vyvoz/" + vyvoz.Id + "/0</EOT00><EOT01>Odesilatel</EOT01><EOT01A>" + vyvoz.TE_EOT01A + "</EOT01A>", zpráva);
                Assert.Contains("<EOT00>Vyvoz/" + vyvoz.Id + "/1</EOT00><EOT01>Odesilatel 1</EOT01><EOT01A>" + g[0].GTE_EOT01A + "</EOT01A>", zpráva);
                // Item 2 has its TIN, so its EORI number must not appear anywhere in the query.
                Assert.DoesNotContain(g[1].GTE_EOT01A, zpráva);
                // A file of exactly this name must also be in the to_van directory of the
                // fixture's server.
                Assert.Contains(Directory.GetFiles(s.Dir("to_van")), f => Path.GetFileName(f) == "EX-D_N_PODV.xml");
                // The declaration records the query as sent.
                var stored = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(mc.Číselníky, s.Connection.NačtiVyvoz((int)vyvoz.Id), false);
                Assert.Equal(ZallaDor.Ncts.Klient.Vyvoz.VyvozStav.OdeslánDotazEORI, stored.PredchoziStav);
            }
        }

        // Old VystupEXS: the list's Počet položek is the number of goods items the editor stores, also after an edit.
        [Fact]
        public void VystupEXS_Old_ListCountsTheItems_AlsoAfterAnEdit()
        {
            string název = "EXS " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // One MSSQL object serves both list reads, before and after the edit.
            var databáze = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            var form = new ZallaDor.Ncts.Klient.FrmVystupEXS.FormVystupEXS(connection, server.Číselníky, new DataSet(), null, "D");
            ((System.Windows.Forms.Control)Field(form, "txtNazev")).Text = název;
            var položky = (DataTable)Field(form, "dtPolozky");
            položky.Rows.Add(DBNull.Value, "84713000", "Notebooky", 12m);
            položky.Rows.Add(DBNull.Value, "85171300", "Telefony", 5m);
            Click(form, "btnUlozit_Click");
            form.Dispose();
            DataRow row = Assert.Single(databáze.NactiSeznamVystupEXS(connection.Uživatel, null).Rows.Cast<DataRow>(), r => (r["Nazev"] as string) == název);
            // PocetPolozek must equal the two rows added to dtPolozky.
            Assert.Equal(2, Convert.ToInt32(row["PocetPolozek"]));

            // The document is opened again by Id and saved without changes. The count must still
            // be 2, so saving an edit keeps the items.
            var úprava = new ZallaDor.Ncts.Klient.FrmVystupEXS.FormVystupEXS(connection, server.Číselníky, new DataSet(), null, Convert.ToInt32(row["Id"]), "D");
            Click(úprava, "btnUlozit_Click");
            úprava.Dispose();
            row = Assert.Single(databáze.NactiSeznamVystupEXS(connection.Uživatel, null).Rows.Cast<DataRow>(), r => (r["Nazev"] as string) == název);
            Assert.Equal(2, Convert.ToInt32(row["PocetPolozek"]));
        }

        // A saved v2 export editor closes without asking to save: closing validates only the focused editor, so the
        // others do not write their text back into the document.
        [Fact]
        public void Vyvoz_v2_SavedEditor_ClosesWithoutAskingToSave()
        {
            var form = new ZallaDor.Ncts.Klient.FormVVyvoz.FormVVyvoz(Guid.Empty, FormParams());
            ((ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz)Field(form, "vvyvoz")).Metadata_Nazev = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Records each message box as the first of its controls whose text holds a question
            // mark, or else as the window caption.
            var hlášení = new System.Collections.Generic.List<string>();
            using (var časovač = new System.Windows.Forms.Timer { Interval = 200 })
            {
                časovač.Tick += (o, e) =>
                {
                    foreach (var okno in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        hlášení.Add(okno.Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Text).FirstOrDefault(t => t.Contains("?")) ?? okno.Text);
                        okno.Close();
                    }
                };
                časovač.Start();
                // As the module opens it (FormUtils.ShowCenteredOnScreen: the main window owns it).
                form.Show(mainForm);
                // DoEvents processes the pending show messages, so the form and its editors exist
                // before the save, as after a real open.
                System.Windows.Forms.Application.DoEvents();
                Click(form, "btUlozit_Click");
                // Closing a modeless form disposes it unless the close is cancelled, so IsDisposed
                // below also shows that nothing stopped the close.
                form.Close();
            }
            Assert.Empty(hlášení);
            Assert.True(form.IsDisposed);
        }

        // Zpětný výstup: what is typed into the goods item's own editors (code, description, consignor, consignee) is
        // stored on the item.
        [Fact]
        public void VystupZ_ItemFieldsTypedInItsEditors_AreStored()
        {
            string název = "VYZ " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormVVystupZ.FormVVystupZ(Guid.Empty, FormParams());
            ((ZallaDor.PostLine.DataEF.Models.VVystup.VVystup)Field(form, "vvystupz")).Metadata_Nazev = název;
            // The form is shown so that its editors are created and bound before text is put into
            // them.
            form.Show();
            Click(form, "btGoodsItemAdd_Click");
            // Control.OnValidating is protected, so it is reached by reflection and then invoked
            // on each editor with a new CancelEventArgs.
            var opustit = typeof(System.Windows.Forms.Control).GetMethod("OnValidating", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (var (editor, text) in new[] { ("teGI_Commodity_CommodityCode_harmonizedSystemSubHeadingCode", "847130"),
                ("meGI_Commodity_descriptionOfGoods", "Notebooky"), ("beGI_Consignor_name", "Odesílatel s.r.o."), ("beGI_Consignee_name", "Příjemce a.s.") })
            {
                var c = (System.Windows.Forms.Control)Field(form, editor);
                c.Text = text;
                // Leaving the editor validates it; its binding writes the text into the item.
                opustit.Invoke(c, new object[] { new System.ComponentModel.CancelEventArgs() });
            }
            Click(form, "btUlozit_Click");
            form.Dispose();

            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VVýstup)
                .Cast<ZallaDor.PostLine.DataEF.Models.VVystup.VVystup>().Where(d => d.Metadata_Nazev == název).ToList());
            // Assert.Single: the one added item must carry all four typed values.
            var položka = Assert.Single(Queries.VVystupGet(row.UUID).GoodsShipment_GoodsItem);
            Assert.Equal("847130", položka.Commodity_CommodityCode_harmonizedSystemSubHeadingCode);
            Assert.Equal("Notebooky", položka.Commodity_descriptionOfGoods);
            Assert.Equal("Odesílatel s.r.o.", položka.Consignor_name);
            Assert.Equal("Příjemce a.s.", položka.Consignee_name);
        }

        [Fact]
        public void Vystup_And_VystupEXS_Old_Seznam2_PrintsPorizovanoUnderItsOwnName()
        {
            // The lists' "Tisk - Seznam 2" (ModulVyvozVystupController, ModulVystupEXSController) print each document's stored state.
            var vystup = new ZallaDor.Ncts.Klient.Vyvoz.VystupData(server.Číselníky) { Nazev = "VYSTUP " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            vystup.Stav = ZallaDor.Ncts.Klient.Vyvoz.VystupStav.Porizovano;
            // VložVystup returns the stored document, which is parsed here only for its new Id.
            int idVystupu = (int)ZallaDor.Ncts.Klient.Vyvoz.VystupData.Parse(server.Číselníky, connection.VložVystup(vystup.ToString())).Id;
            var exs = new ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS(server.Číselníky) { Nazev = "EXS " + Guid.NewGuid().ToString("N").Substring(0, 8) };
            exs.Stav = ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXSStav.Porizovano;
            int idExs = (int)ZallaDor.Ncts.Klient.Vystup_EXS.VystupEXS.Parse(server.Číselníky, connection.VlozVystupEXS(exs.ToString())).Id;

            // Each report is built for a one-element ArrayList of ids, so row 0 of its Model is
            // that document.
            var seznam = new ZallaDor.Reports.ReportDokladySeznam.ReportVystupSeznam2(new System.Collections.ArrayList { idVystupu }, server.Číselníky, connection);
            var seznamExs = new ZallaDor.Reports.ReportDokladySeznam.ReportVystupEXSSeznam2(new System.Collections.ArrayList { idExs }, server.Číselníky, connection);

            // The state is compared as the enum member's name, "Porizovano", for both reports.
            Assert.Equal("Porizovano", seznam.Model.Rows[0]["Stav"]);
            Assert.Equal("Porizovano", seznamExs.Model.Rows[0]["Stav"]);
        }

        [Fact]
        public void Vyvoz_PackageDialogCancelled_OnAnItemWithoutAPackage_LeavesTheItemAsItWas()
        {
            var form = new ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz(false, connection, server.Číselníky, new DataSet(), mainForm);
            // Shown on the tab of its Nákladové kusy, as the user reaches the "+".
            System.Windows.Forms.Control stránka = (System.Windows.Forms.Control)Field(form, "gridNakladoveKusy");
            while (!(stránka is System.Windows.Forms.TabPage)) stránka = stránka.Parent;
            // The loop above climbs from the grid through its parents to the enclosing TabPage.
            // The form is shown and that page selected, as when the user reaches the "+", and
            // DoEvents lets the selection take effect.
            form.Show();
            ((System.Windows.Forms.TabControl)stránka.Parent).SelectedTab = (System.Windows.Forms.TabPage)stránka;
            System.Windows.Forms.Application.DoEvents();
            using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    // Setting DialogResult on the modal NakladoveKusyForm closes it as Storno
                    // would. The timer stops first, so only this one dialog is answered.
                    var dialog = System.Windows.Forms.Application.OpenForms.OfType<ZallaDor.Ncts.Klient.FrmVyvoz.NakladoveKusyForm>().FirstOrDefault();
                    if (dialog == null) return;
                    časovač.Stop();
                    dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                časovač.Start();
                Click(form, "btnNakladoveKusyPridat_Click");
            }
            // G[0] is the goods item that the new declaration starts with; cancelling the dialog
            // must leave its package list empty.
            var vyvoz = (ZallaDor.Ncts.Klient.Vyvoz.VyvozData)Field(form, "vyvoz");
            Assert.Empty(((ZallaDor.Ncts.Klient.Vyvoz.G)vyvoz.G[0]).GP);
            form.Dispose();
        }

        // A value typed into an item's box and left for the next field, as the user enters it.
        static void Type(object form, string box, string text, string next)
        {
            // The editor gets focus first, the text goes into its inner maskBox (a private
            // TextEdit field reached by reflection), and moving focus to the next control ends the
            // edit. DoEvents then runs the queued focus messages before the caller switches rows.
            var pole = (DevExpress.XtraEditors.TextEdit)Field(form, box);
            pole.Focus();
            // Into the editor's own text box, as the keyboard types.
            ((System.Windows.Forms.Control)typeof(DevExpress.XtraEditors.TextEdit).GetField("maskBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pole)).Text = text;
            ((System.Windows.Forms.Control)Field(form, next)).Focus();
            System.Windows.Forms.Application.DoEvents();
        }

        [Fact]
        public void VystupEXS_v2_EachItemsGrossMass_IsStoredOnThatItem()
        {
            string název = "EXS " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormVExs.FormVExs(Guid.Empty, FormParams(), null);
            // The form is shown so the grid and its bound detail editors exist. FocusedRowHandle
            // then decides which item those editors show.
            form.Show();
            var vexs = (ZallaDor.PostLine.DataEF.Models.VExs.VExs)Field(form, "vexs");
            vexs.Metadata_Nazev = název;
            var položky = (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gvConsignmentItem");
            Click(form, "btConsignmentItemAdd_Click");
            Click(form, "btConsignmentItemAdd_Click");
            // For each row, the gross mass is typed into the shared detail editor and committed by
            // leaving it: row 0 gets 12 and row 1 gets 34.
            foreach (var (řádek, hmotnost) in new[] { (0, "12"), (1, "34") })
            {
                položky.FocusedRowHandle = řádek;
                Type(form, "teCommodity_GoodsMeasure_grossMass", hmotnost, "meCommodity_descriptionOfGoods");
            }
            // Going back to row 0 must show 12 again, so typing 34 for the second row did not
            // overwrite the first.
            položky.FocusedRowHandle = 0;
            Assert.Equal("12", ((System.Windows.Forms.Control)Field(form, "teCommodity_GoodsMeasure_grossMass")).Text);
            Click(form, "btUlozit_Click");

            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.VystupEXS)
                .Cast<ZallaDor.PostLine.DataEF.Models.VExs.VExs>().Where(d => d.Metadata_Nazev == název).ToList());
            // Sorted by item number, the stored masses must be 12 and then 34.
            Assert.Equal(new decimal?[] { 12, 34 }, Queries.VExsGet(row.UUID).Consignment_ConsignmentItem
                .OrderBy(i => i.declarationGoodsItemNumber).Select(i => i.Commodity_GoodsMeasure_grossMass));
            form.Dispose();
        }

        [Fact]
        public void Manifest_v2_EachItemsGrossMassAndPackages_AreStoredOnThatItem()
        {
            string název = "MAN " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormVManifest.FormVManifest(Guid.Empty, FormParams());
            form.Show();
            var manifest = (ZallaDor.PostLine.DataEF.Models.VManifest.VManifest)Field(form, "vmanifest");
            manifest.Metadata_Nazev = název;
            // Both added manifest items share the same detail editors; the focused row of this
            // view decides which item they edit.
            var položky = (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gvManifestItem");
            Click(form, "btManifestItemAdd_Click");
            Click(form, "btManifestItemAdd_Click");
            foreach (var (řádek, hmotnost, kusy) in new[] { (0, "12", "3"), (1, "34", "5") })
            {
                položky.FocusedRowHandle = řádek;
                Type(form, "teTransportDocumentData_grossMass", hmotnost, "meTransportDocumentData_descriptionOfGoods");
                // Both values are committed by leaving for the description editor, the mass first
                // and then the number of packages.
                Type(form, "teTransportDocumentData_numberOfPackages", kusy, "meTransportDocumentData_descriptionOfGoods");
            }
            Click(form, "btUlozit_Click");

            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.Manifest)
                .Cast<ZallaDor.PostLine.DataEF.Models.VManifest.VManifest>().Where(m => m.Metadata_Nazev == název).ToList());
            var uložené = Queries.VManifestGet(row.UUID).ManifestItem.OrderBy(i => i.manifestItemNumber).ToList();
            // Sorted by item number, row 0 must have kept 12 and 3 and row 1 must have kept 34 and
            // 5.
            Assert.Equal(new decimal?[] { 12, 34 }, uložené.Select(i => i.TransportDocumentData_grossMass));
            Assert.Equal(new int?[] { 3, 5 }, uložené.Select(i => i.TransportDocumentData_numberOfPackages));
            form.Dispose();
        }

        // Text typed into an editor, as the keyboard sends it: its characters posted to the editor's text box, for the
        // message loop of the open dialog to take from the queue.
        static void Napiš(DevExpress.XtraEditors.TextEdit pole, string text)
        {
            // maskBox is the inner text box of the DevExpress TextEdit; its window handle is where
            // the characters are posted.
            var okno = (System.Windows.Forms.Control)typeof(DevExpress.XtraEditors.TextEdit).GetField("maskBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pole);
            var winforms = typeof(System.Windows.Forms.Form).Assembly;
            // Msg is the WinForms assembly's internal message enum. WM_CHAR is converted to it
            // with Enum.ToObject because PostMessage takes that type.
            var msg = winforms.GetType("System.Windows.Forms.Msg");
            // PostMessage only queues each message, so nothing is typed until a message loop, here
            // the open dialog's, takes it. Reading okno.Handle creates the box's handle if it does
            // not exist yet.
            var post = winforms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage", BindingFlags.Static | BindingFlags.NonPublic,
                null, new[] { typeof(IntPtr), msg, typeof(IntPtr), typeof(IntPtr) }, null);
            // Each character becomes one WM_CHAR, with the character code as wParam and lParam
            // zero; "ZN 44" posts five messages.
            foreach (char znak in text)
                post.Invoke(null, new object[] { okno.Handle, Enum.ToObject(msg, 0x0102 /* WM_CHAR */), (IntPtr)znak, IntPtr.Zero });
        }

        // The old export's package dialog as the user fills it: the kind picked from its list, then the marks and the count
        // typed; the package shows in the item's grid and is stored with the item.
        [Fact]
        public void Vyvoz_PackageKindPickedFromTheList_KeepsTheMarksAndCountTypedAfterIt()
        {
            var form = new ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz(false, connection, server.Číselníky, new DataSet(), mainForm);
            ((System.Windows.Forms.Control)Field(form, "txtNazev")).Text = "VYV " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var kusy = (System.Windows.Forms.DataGrid)Field(form, "gridNakladoveKusy");
            System.Windows.Forms.Control stránka = kusy;
            while (!(stránka is System.Windows.Forms.TabPage)) stránka = stránka.Parent;
            form.Show();
            ((System.Windows.Forms.TabControl)stránka.Parent).SelectedTab = (System.Windows.Forms.TabPage)stránka;
            System.Windows.Forms.Application.DoEvents();
            // The timer answers the package dialog in two ticks. The first tick fills it and
            // returns, so the dialog's loop processes the posted characters before the second tick
            // presses Uložit.
            using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
            {
                bool napsáno = false;
                časovač.Tick += (o, e) =>
                {
                    // Only a visible NakladoveKusyForm counts, so a created but unshown instance
                    // is not answered.
                    var dialog = System.Windows.Forms.Application.OpenForms.OfType<ZallaDor.Ncts.Klient.FrmVyvoz.NakladoveKusyForm>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    var uložit = (DevExpress.XtraEditors.SimpleButton)Field(dialog, "btnUlozit");
                    if (!napsáno)
                    {
                        // The kind's list opened from its button and the row of CT clicked, then the marks and the count typed.
                        var druh = (DevExpress.XtraEditors.LookUpEdit)Field(dialog, "cmbDruh");
                        druh.Focus();
                        druh.ShowPopup();
                        // DataGridView.OnCellClick is protected, so it is invoked by reflection on
                        // the popup's first control. It gets column 0 and the row that FindItem
                        // returns for "CT", as a mouse click on that row would.
                        typeof(System.Windows.Forms.DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(druh.PopupForm.Controls[0], new object[] { new System.Windows.Forms.DataGridViewCellEventArgs(0, druh.FindItem("CT", false, 0)) });
                        dialog.txtZnackyACisla.Focus();
                        Napiš(dialog.txtZnackyACisla, "ZN 44");
                        dialog.txtPocetNakladovychKusu.Focus();
                        Napiš(dialog.txtPocetNakladovychKusu, "7");
                        // The flag makes the second tick skip the filling and go straight to
                        // Uložit.
                        napsáno = true;
                        return;
                    }
                    časovač.Stop();
                    uložit.PerformClick();
                    // a disabled Uložit closes nothing: Storno then, and the asserts below tell
                    if (dialog.DialogResult == System.Windows.Forms.DialogResult.None) dialog.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                };
                časovač.Start();
                Click(form, "btnNakladoveKusyPridat_Click");
            }
            // The item's package grid must show exactly the one package added through the dialog.
            Assert.Equal(1, kusy.VisibleRowCount);
            Click(form, "btnUlozit_Click");
            int id = (int)((ZallaDor.Ncts.Klient.Vyvoz.VyvozData)Field(form, "vyvoz")).Id;
            form.Dispose();

            var stored = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(server.Číselníky, connection.NačtiVyvoz(id));
            var gp = (ZallaDor.Ncts.Klient.Vyvoz.GP)Assert.Single(((ZallaDor.Ncts.Klient.Vyvoz.G)stored.G[0]).GP);
            // GP03 must hold the picked kind CT, GP01 the marks "ZN 44", and GP04 the count 7.
            Assert.Equal(new[] { "CT", "ZN 44", "7" }, new[] { gp.GP03, gp.GP01, gp.GP04.ToString() });
        }

        // An agricultural policy entry added with only its code, then opened with Upravit and saved as it is: the
        // quantity left empty stays unset.
        [Fact]
        public void Vyvoz_AgriculturalPolicyEntryWithoutQuantity_IsSavedFromUpravit()
        {
            var form = new ZallaDor.Ncts.Klient.FrmVyvoz.FormVyvoz(false, connection, server.Číselníky, new DataSet(), mainForm);
            System.Windows.Forms.Control stránka = (System.Windows.Forms.Control)Field(form, "gridZemedelskaPolitika");
            while (!(stránka is System.Windows.Forms.TabPage)) stránka = stránka.Parent;
            form.Show();
            ((System.Windows.Forms.TabControl)stránka.Parent).SelectedTab = (System.Windows.Forms.TabPage)stránka;
            System.Windows.Forms.Application.DoEvents();
            using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
            {
                // The timer is never stopped, so it answers both dialogs. The empty dialog opened
                // by Přidat gets the code "AB", and the one opened by Upravit already holds it and
                // is confirmed unchanged; OK closes each.
                časovač.Tick += (o, e) =>
                {
                    var dialog = System.Windows.Forms.Application.OpenForms.OfType<ZallaDor.Ncts.Klient.FrmVyvoz.FormZemedelskaPolitika>().FirstOrDefault(f => f.Visible);
                    if (dialog == null) return;
                    if (dialog.txtGZEM01.Text == "") dialog.txtGZEM01.Text = "AB";
                    dialog.DialogResult = System.Windows.Forms.DialogResult.OK;
                };
                časovač.Start();
                // The two handlers run one after the other on the same item, so Upravit opens the
                // entry that Přidat just added.
                Click(form, "btnZemedelskaPolitikaPridat_Click");
                Click(form, "btnZemedelskaPolitikaUpravit_Click");
            }
            var gzem = (ZallaDor.Ncts.Klient.Vyvoz.GZEM)Assert.Single(((ZallaDor.Ncts.Klient.Vyvoz.G)((ZallaDor.Ncts.Klient.Vyvoz.VyvozData)Field(form, "vyvoz")).G[0]).GZEM);
            Assert.Equal("AB", gzem.GZEM01);
            // GZEM02 must still be unset after the Upravit save.
            Assert.False(gzem.GZEM02.IsSet);
            form.Dispose();
        }

        // The old Manifest saved with Uložit and then closed with Zavřít asks nothing ("Přejete si uložit provedené
        // změny?"): nothing changed since the save.
        [Fact]
        public void Manifest_Old_ClosedAfterUlozit_AsksNoSaveQuestion()
        {
            // As ModulManifestController.OnNovy opens it.
            var form = new ZallaDor.Ncts.Klient.FrmManifest.FormManifest(connection, server.Číselníky, new DataSet(), mainForm);
            form.Show();
            ((System.Windows.Forms.Control)Field(form, "txtNazev")).Text = "MAN " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Click(form, "btnUlozit_Click");
            // The Id is kept for the delete at the end.
            int id = (int)((ZallaDor.Ncts.Klient.Manifest.Manifest)Field(form, "manifest")).Id;

            // Counts every message box shown during Zavřít and answers each with Cancel, so the
            // close is not held up waiting for an answer.
            int otázky = 0;
            using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    foreach (var okno in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        otázky++;
                        okno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    }
                };
                časovač.Start();
                ((System.Windows.Forms.IButtonControl)Field(form, "btnZavrit")).PerformClick();
                // DoEvents processes the close, and IsDisposed then shows that the form really
                // closed.
                System.Windows.Forms.Application.DoEvents();
            }
            Assert.Equal(0, otázky);
            Assert.True(form.IsDisposed);
            // The manifest is deleted by its Id, the only document this class removes again.
            connection.SmazDoklad(id, TypDokladu.Manifest);
        }

        // Výstup saved as a draft without an MRN, then given one: each later Uložit stores the document and does not
        // refuse it as a second document with the same MRN.
        [Fact]
        public void Vystup_MrnAddedToASavedDraft_SavesAgainWithoutDuplicateError()
        {
            string název = "VYSTUP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var mainForm = new System.Windows.Forms.Form())
            {
                var form = new ZallaDor.Ncts.Klient.FrmVystup.FormVystup(connection, server.Číselníky, new DataSet(), mainForm, connection, "D");
                ((System.Windows.Forms.Control)Field(form, "txtNazevDokladu")).Text = název;
                // The first save stores the draft without an MRN.
                Click(form, "btnUlozit_Click");
                // The MRN and its check digit are built as in the earlier Výstup test: "26",
                // fifteen tick digits, then the sum mod 11 with 10 turned into 0.
                string mrn = "26" + DateTime.Now.Ticks.ToString().Substring(3, 15);
                int součet = mrn.Select((c, i) => (c - '0') << i).Sum() % 11;
                mrn += (součet == 10 ? 0 : součet).ToString();
                ((System.Windows.Forms.Control)Field(form, "txtH01")).Text = mrn;
                // Any message box, a duplicate-MRN refusal included, is recorded by its caption
                // and cancelled, so each save returns.
                var hlášení = new System.Collections.Generic.List<string>();
                using (var časovač = new System.Windows.Forms.Timer { Interval = 100 })
                {
                    časovač.Tick += (o, e) =>
                    {
                        foreach (var okno in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            hlášení.Add(okno.Text);
                            okno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                        }
                    };
                    časovač.Start();
                    // The save that adds the MRN is followed by another after renaming. Both must
                    // pass the duplicate check against the draft's own stored row.
                    Click(form, "btnUlozit_Click");
                    ((System.Windows.Forms.Control)Field(form, "txtNazevDokladu")).Text = název + "u";
                    Click(form, "btnUlozit_Click");
                }

                Assert.Empty(hlášení);
                // The form's VystupData keeps the Id from the first save. The later saves must
                // have updated that same row, as the name and MRN read back show.
                var vystup = (ZallaDor.Ncts.Klient.Vyvoz.VystupData)Field(form, "vystup");
                var stored = ZallaDor.Ncts.Klient.Vyvoz.VystupData.Parse(server.Číselníky, connection.NačtiVystup((int)vystup.Id));
                Assert.Equal(název + "u", stored.Nazev);
                Assert.Equal(mrn, stored.H01);
                form.Dispose();
            }
        }
    }
}
