/*
 * Exercises FormDDovozCP, the DovozCP_v2 editor, against the test database through the in-process
 * server that InProcessServer provides. Guid.Empty opens a new document, and a stored UUID reopens
 * one. The tests reach private fields through the base class's Field and fire private click
 * handlers by reflection, then check what Queries or a PostLineContext read back. Some tests show
 * the form and pump DoEvents, so the DevExpress editors' focus and leave handling writes typed
 * text into the ddovozCP model. The "Okna" collection keeps these tests from running in parallel
 * with other classes in that collection.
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
using CP = ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace PostLine.Tests
{
    /// <summary>
    /// The DovozCP_v2 module (part 012): the editor's save path, as the module controller opens it, stores a
    /// document that the module's list query returns; the module's validation refuses a document without a declarant.
    /// </summary>
    [Collection("Okna")]
    public class DDovozCPModuleTests : InProcessServer
    {
        public DDovozCPModuleTests() : base("ddovozcp")
        {
            // Points the static DatabaseRef.db, which Queries and PostLineContext use, at the test
            // database for every test in this class.
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
        }

        /// <summary>
        /// Invokes the named private instance handler with o as the sender and EventArgs.Empty, as
        /// the button's click would. An unknown name gives a null MethodInfo, and the Invoke call
        /// then throws.
        /// </summary>
        static void Click(object o, string name) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, new object[] { o, EventArgs.Empty });

        [Fact]
        public void DDovozCP_SavedFromTheEditorWithTwoItems_IsInTheModulesListAndReopens()
        {
            // A random suffix makes the name unique, so the filtered list query finds only this
            // test's row in a database these tests never clear.
            string název = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            // The editor's private model; values set on it here are what btUlozit_Click saves.
            var cp = (CP.DDovozCP)Field(form, "ddovozCP");
            cp.Metadata_Nazev = název;
            cp.Declarant_identificationNumber = "CZ12345678";
            // The editor starts a new document with shipment 1 and its item 1; the second item as the item grid adds it.
            cp.GoodsShipment[0].GoodsShipmentItem.Add(new CP.GoodsShipmentItem { declarationGoodsItemNumber = 2 });
            // Saves through the editor's own save handler rather than through Queries, so the
            // editor's state and numbering logic runs.
            Click(form, "btUlozit_Click");
            form.Dispose();

            // Assert.Single also proves the save stored exactly one document with this name.
            var row = Assert.Single(Queries.DocumentSource(connection.Uživatel, TypDokladu.DovozCP).QueryableSource.Cast<CP.DDovozCP>()
                .Where(d => d.Metadata_Nazev == název).ToList());
            // A new document saved from the editor must come back in the ZPRACOVANO_SP state.
            Assert.Equal((int)ZallaDor.Ncts.Klient.DDovoz_CP.DDovozCPStav.ZPRACOVANO_SP, row.Metadata_Stav);

            // Edit: the module reopens the stored document by its UUID with the saved values.
            var edit = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(row.UUID, FormParams(), "D");
            var stored = (CP.DDovozCP)Field(edit, "ddovozCP");
            Assert.Equal("CZ12345678", stored.Declarant_identificationNumber);
            // The item numbers are ordered before the comparison, so the stored order of the items
            // does not matter; the element type is int? to match the nullable column.
            Assert.Equal(new int?[] { 1, 2 }, stored.GoodsShipment.Single().GoodsShipmentItem.Select(i => i.declarationGoodsItemNumber).OrderBy(n => n));
            edit.Dispose();
        }

        [Fact]
        public void DDovozCP_StoredDocumentSavedAgain_MovesToError400AndKeepsThePreviousState()
        {
            string název = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            ((CP.DDovozCP)Field(form, "ddovozCP")).Metadata_Nazev = název;
            Click(form, "btUlozit_Click");
            // The UUID is read after the save, once the saved document has one.
            var uuid = ((CP.DDovozCP)Field(form, "ddovozCP")).UUID;
            form.Dispose();

            // The document is in the amendment state (as a customs reply leaves it), then edited and saved again.
            using (var dc = new ZallaDor.PostLine.DataEF.Models.PostLineContext())
            {
                // Set straight through the context, bypassing the editor, to stand in for the
                // state a customs reply leaves.
                dc.DDovozCP.Single(d => d.UUID == uuid).Metadata_Stav = (int)ZallaDor.Ncts.Klient.FormDDovozCP.DocumentState.Amendment;
                dc.SaveChanges();
            }
            var edit = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(uuid, FormParams(), "D");
            ((CP.DDovozCP)Field(edit, "ddovozCP")).Metadata_Nazev = název + " E";
            Click(edit, "btUlozit_Click");
            edit.Dispose();

            var stored = Queries.DDovozCPGet(uuid);
            // Saving from the Amendment state must move the document to Error400.
            Assert.Equal((int)ZallaDor.Ncts.Klient.FormDDovozCP.DocumentState.Error400, stored.Metadata_Stav);
            // Metadata_PredchoziStav must keep the Amendment state it came from.
            Assert.Equal((int)ZallaDor.Ncts.Klient.FormDDovozCP.DocumentState.Amendment, stored.Metadata_PredchoziStav);
        }

        [Fact]
        public void DDovozCP_ZakazatKopii_StoresTheFlagThroughTheContextsOwnCommand()
        {
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            // Saved with no values filled in, only to obtain a stored UUID.
            Click(form, "btUlozit_Click");
            var uuid = ((CP.DDovozCP)Field(form, "ddovozCP")).UUID;
            form.Dispose();

            // As ModulDovozCP_v2Controller.OnZakazatKopii stores it: T-SQL with the column name in brackets.
            Queries.SetDocHeaderColumnValue(uuid, "Metadata_IsCopyProhibited", true, TypDokladu.DDovozCP);
            // The flag must read back both through the typed entity and through the generic column
            // query.
            Assert.True(Queries.DDovozCPGet(uuid).Metadata_IsCopyProhibited);
            // The generic query returns an object, so the boxed value is compared with true.
            Assert.Equal(true, Queries.GetDocHeaderColumnValue(uuid, "Metadata_IsCopyProhibited", TypDokladu.DDovozCP));
        }

        [Fact]
        public void DDovozCP_GoodsDescription_IsKeptInTheTaricHistoryOnlyWhenTheUserSaysSo()
        {
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            // notKept extends kept, so the two texts differ and can both be searched for in the
            // same code's history.
            string kept = "Telefony " + Guid.NewGuid().ToString("N").Substring(0, 8), notKept = kept + " jen jednou";
            ((DevExpress.XtraEditors.ButtonEdit)Field(form, "beGSI_CommodityCode")).Text = "8517120000";
            var description = (DevExpress.XtraEditors.MemoEdit)Field(form, "meGSI_Commodity_descriptionOfGoods");
            // The form's own user settings object: toggling AddToTaricHistory on it changes what
            // the next UpdateTaricDescriptionHistory call does.
            var nastavení = ((Uživatel)Field(form, "uzivatel")).Nastavení;
            // The private history update is called directly, with no save, so only this method
            // writes the history.
            var update = form.GetType().GetMethod("UpdateTaricDescriptionHistory", BindingFlags.Instance | BindingFlags.NonPublic);

            // Flag on: this description must be added to the history.
            nastavení.AddToTaricHistory = true;
            description.Text = kept;
            update.Invoke(form, null);
            // Flag off: this description must not be added.
            nastavení.AddToTaricHistory = false;
            description.Text = notKept;
            update.Invoke(form, null);
            form.Dispose();

            // The history is read for the connection's user and TypDokladu.CZ417, limited to the
            // commodity code typed above.
            var history = Queries.ucsTaricDescriptionHistory(connection.Uživatel.Id, TypDokladu.CZ417)
                .Cast<ZallaDor.PostLine.DataEF.Models.ucsTaricDescriptionHistory>().Where(h => h.TaricCode == "8517120000").ToList();
            Assert.Contains(history, h => h.Description == kept);
            Assert.DoesNotContain(history, h => h.Description == notKept);
        }

        [Fact]
        public void DDovozCP_Validation_AsksForTheEmptyDeclarant()
        {
            var cp = new CP.DDovozCP();
            // A new, empty document must get an error whose ElementName is "Declarant"; it is
            // validated in memory, without the database.
            Assert.Contains(CZ415C_Validation.CZ415C_Validate(cp).Errors, e => e.ElementName == "Declarant");

            cp.Declarant_identificationNumber = "CZ12345678";
            // With an identification number set, that error must be gone.
            Assert.DoesNotContain(CZ415C_Validation.CZ415C_Validate(cp).Errors, e => e.ElementName == "Declarant");
        }

        [Fact]
        public void DDovozCP_NewDocumentShowsItsFirstShipment_AndItsItemTakesTheTypedDescription()
        {
            string název = "CP " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            // Shown so that the grids and editors get their handles and focus events, which the
            // checks below rely on.
            form.Show();
            // The shipment grid raises its focus change after 200 ms.
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(50); System.Windows.Forms.Application.DoEvents(); }
            var zásilky = (ZallaDor.Ncts.Klient.FormDDovozCP.GoodsShipmentGridControl)Field(form, "ucGoodsShipment");
            // A new document must show exactly one shipment row.
            Assert.Equal(1, zásilky.GridView.RowCount);

            ((CP.DDovozCP)Field(form, "ddovozCP")).Metadata_Nazev = název;
            // The item's page of the shipment tab, as the user opens it.
            ((DevExpress.XtraTab.XtraTabControl)Field(form, "tabControlMain")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(form, "tabGoodsShipment");
            ((DevExpress.XtraTab.XtraTabControl)Field(form, "tcGoodsShipment")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(form, "tabGoodsShipment_GoodsShipmentItem");
            // Lets the tab switch create and lay out the item page's editors before they take
            // focus.
            System.Windows.Forms.Application.DoEvents();
            var popis = (System.Windows.Forms.Control)Field(form, "meGSI_Commodity_descriptionOfGoods");
            // Focused first, so the typed text is handled as the user's edit.
            popis.Focus();
            popis.Text = "Popis zboží 38";
            // The gross mass typed into the editor's own text box, as the keyboard types, and left (in the client's
            // culture, meltaRex.App's cs-CZ: the mass is read back from its displayed text).
            var kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Switched to cs-CZ only for typing and leaving the mass, then restored, so the rest
            // of the process keeps its culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("cs-cz");
            var hmotnost = (DevExpress.XtraEditors.TextEdit)Field(form, "teGSI_Commodity_GoodsMeasure_grossMass");
            // The text goes into the editor's private inner maskBox, as keys would reach it, not
            // into the editor's EditValue.
            hmotnost.Focus();
            ((System.Windows.Forms.Control)typeof(DevExpress.XtraEditors.TextEdit).GetField("maskBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hmotnost)).Text = "12";
            ((System.Windows.Forms.Control)Field(form, "teGSI_statisticalValue")).Focus();
            // Moving focus to another editor and pumping messages makes the mass editor leave and
            // store its value. The worked value is "12", which must be stored as 12m.
            System.Windows.Forms.Application.DoEvents();
            System.Threading.Thread.CurrentThread.CurrentCulture = kultura;
            // A second shipment as its grid's "+" adds it.
            zásilky.GetType().GetMethod("BtAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(zásilky, new object[] { zásilky, EventArgs.Empty });
            // Saved after the second shipment is added, so that shipment is stored as well.
            Click(form, "btUlozit_Click");
            var uuid = ((CP.DDovozCP)Field(form, "ddovozCP")).UUID;
            form.Dispose();

            // Sorted by sequenceNumber, so the first entry is the shipment the text was typed
            // into.
            var uložené = Queries.DDovozCPGet(uuid).GoodsShipment.OrderBy(z => z.sequenceNumber).ToList();
            // Each of the two shipments must be stored with exactly one item, the added shipment
            // included.
            Assert.Equal(new[] { 1, 1 }, uložené.Select(z => z.GoodsShipmentItem.Count));
            var položka = uložené[0].GoodsShipmentItem.Single();
            Assert.Equal("Popis zboží 38", položka.Commodity_descriptionOfGoods);
            // "12" in cs-CZ must be stored as the decimal 12.
            Assert.Equal(12m, položka.Commodity_GoodsMeasure_grossMass);
        }

        [Fact]
        public void DDovozCP_BorderTransportNationalityForTheWholeDocument_ReachesEveryShipment()
        {
            var form = new ZallaDor.Ncts.Klient.FormDDovozCP.FormDDovozCP(Guid.Empty, FormParams(), "D");
            form.Show();
            for (int i = 0; i < 10; i++) { System.Threading.Thread.Sleep(50); System.Windows.Forms.Application.DoEvents(); }
            var zásilky = (ZallaDor.Ncts.Klient.FormDDovozCP.GoodsShipmentGridControl)Field(form, "ucGoodsShipment");
            // The second shipment is added before the nationality is typed, so the value typed
            // afterwards must reach a shipment that already exists.
            zásilky.GetType().GetMethod("BtAdd_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(zásilky, new object[] { zásilky, EventArgs.Empty });
            // The border transport means' nationality on the "CÚ, Zajištění" page, which a new document shares across all
            // its shipments, typed and left.
            ((DevExpress.XtraTab.XtraTabControl)Field(form, "tabControlMain")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(form, "tabGuarantee");
            System.Windows.Forms.Application.DoEvents();
            var příslušnost = (System.Windows.Forms.Control)Field(form, "gcGoodsShipment_Consignment_ActiveBorderTransportMeans_nationality");
            příslušnost.Focus();
            příslušnost.Text = "DE";
            ((System.Windows.Forms.Control)Field(form, "teGoodsShipment_DeliveryTerms_location")).Focus();
            System.Windows.Forms.Application.DoEvents();
            // Read before Dispose; the model object stays usable after the form is gone.
            var cp = (CP.DDovozCP)Field(form, "ddovozCP");
            form.Dispose();

            // Both shipments must hold "DE", in their stored order.
            Assert.Equal(new[] { "DE", "DE" }, cp.GoodsShipment.Select(z => z.Consignment_ActiveBorderTransportMeans_nationality));
        }
    }
}
