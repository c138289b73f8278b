/*
 * Drives the document editors the way their modules use them: fill fields through private controls
 * or the model, run the save routine by reflection, then find the document by its unique name in
 * the list the module reads. Several tests also reopen or parse the document to check the stored
 * values. Lists are read through a separate MSSQL, and TETDU and TETDO through the EF queryable
 * source. Other tests run an editor's check or a validation on a partly filled document, or act on
 * a shown grid through sort and focus changes and Application.DoEvents.
 */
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
    /// The ETD, guarantee, EUR.1 and CMR modules: each editor's save path, as the module opens it, stores a
    /// document through the application server that the module's list query then returns; the editor's own check
    /// refuses a document whose required field is empty.
    /// </summary>
    public class EtdModuleTests : InProcessServer
    {
        /// <summary>
        /// The name is passed to InProcessServer; connection, server.Číselníky and mainForm, which
        /// the editors receive, come from that base.
        /// </summary>
        public EtdModuleTests() : base("etd")
        {
        }

        /// <summary>
        /// Invokes an instance method by name, whatever its access level. The params array becomes
        /// the argument list, so no extra arguments suit a parameterless routine and (null,
        /// EventArgs.Empty) suits an event handler. GetMethod throws when the name is overloaded.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>
        /// Fills in a control without keystrokes, by setting the Text of the control held in the
        /// named private field.
        /// </summary>
        static void Type(object form, string control, string text) => ((Control)Field(form, control)).Text = text;

        // The user the lists are read for (MainController.Uživatel after the login).
        Uživatel User => connection.Uživatel;

        /// <summary>
        /// A separate connection to the database, so list checks read what the server stored rather
        /// than the editor's model.
        /// </summary>
        static MSSQL Databáze() => new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");

        [Fact]
        public void Cmr_SavedFromTheEditor_IsInTheModulesList_AndReopensWithItsValues()
        {
            string název = "CMR " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormCMR.FormCMR(connection, server.Číselníky, new DataSet(), mainForm);
            Type(form, "textEdit_DocumentName", název);
            Type(form, "buttonEdit_TE01", "Odesilatel s.r.o.");
            Type(form, "textEdit_G104", "Zbozi A");
            // The save routine is called directly, without the form being shown.
            Call(form, "SaveDocument");

            DataTable seznam = Databáze().NačtiSeznamCMR(User, null);
            // Single fails unless exactly one row carries the unique name.
            DataRow row = seznam.Rows.Cast<DataRow>().Single(r => (string)r["Nazev"] == název);
            var reopened = ZallaDor.Ncts.Klient.VyvozCMR.CMR.Parse(server.Číselníky, connection.NactiCMR(Convert.ToInt32(row["Id"])));
            Assert.Equal("Odesilatel s.r.o.", reopened.TE01);
            form.Dispose();
        }

        // A stored CMR whose goods rows end in a part page (ten rows), as the module opens it: page one tells of the
        // second page, and deleting page one leaves the last two rows on page one.
        [Fact]
        public void Cmr_WithTenGoodsRows_CountsTheSecondPage_AndDeletesTheFirst()
        {
            var nový = new ZallaDor.Ncts.Klient.FormCMR.FormCMR(connection, server.Číselníky, new DataSet(), mainForm);
            Type(nový, "textEdit_DocumentName", Název("CMR"));
            // The new document shows page one, eight rows; two more make ten.
            var řádky = ((ZallaDor.Ncts.Klient.VyvozCMR.CMR)Field(nový, "_CMRModel")).G;
            // The first argument of each added row is the text later found in textEdit_G104.
            řádky.Add(new ZallaDor.Ncts.Klient.VyvozCMR.G("Zbozi I", new ZallaDor.Common.DesetinneCislo(), "", new ZallaDor.Common.DesetinneCislo()));
            řádky.Add(new ZallaDor.Ncts.Klient.VyvozCMR.G("Zbozi J", new ZallaDor.Common.DesetinneCislo(), "", new ZallaDor.Common.DesetinneCislo()));
            Call(nový, "SaveDocument");
            // The Id is read after saving, so the save must put the new Id into the model.
            int id = (int)((ZallaDor.Ncts.Klient.VyvozCMR.CMR)Field(nový, "_CMRModel")).Id;
            nový.Dispose();

            // The constructor that takes an Id opens the stored document, as the module does.
            var form = new ZallaDor.Ncts.Klient.FormCMR.FormCMR(connection, server.Číselníky, new DataSet(), mainForm, id);
            Assert.Equal("Strana č. 1 z 2", ((Control)Field(form, "labelControl_DetalHeader")).Text);
            Call(form, "DeleteActualPage");
            Assert.Equal("Zbozi I", ((Control)Field(form, "textEdit_G104")).Text);
            Assert.Equal("Strana č. 1 z 1", ((Control)Field(form, "labelControl_DetalHeader")).Text);
            form.Dispose();
        }

        /// <summary>
        /// Throws unless exactly one row carries the name, so tests that only need the row to exist
        /// call it for that check alone.
        /// </summary>
        static DataRow Row(DataTable seznam, string název) => seznam.Rows.Cast<DataRow>().Single(r => (string)r["Nazev"] == název);

        /// <summary>
        /// For example "EUR1 " plus eight hex digits of a new Guid, unique for each run.
        /// </summary>
        static string Název(string modul) => modul + " " + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void Etd_SavedFromTheEditor_IsInTheModulesList()
        {
            // The same type goes to the editor, the list query and NactiDoklad, so all three must
            // agree on it.
            TypDokladu typ = TypDokladu.ETDO;
            string název = Název(typ.ToString());
            var form = new ZallaDor.Ncts.Klient.FormETD.FormETD(connection, server.Číselníky, new DataSet(), mainForm, typ);
            Type(form, "txtNazev", název);
            Call(form, "Ulozit");

            DataRow row = Row(Databáze().NactiSeznamDokladu(User, null, typ), název);
            Assert.Equal(název, ZallaDor.Ncts.Klient.ETD.ETD.Parse(server.Číselníky, connection.NactiDoklad(Convert.ToInt32(row["Id"]), typ)).Nazev);
            form.Dispose();
        }

        [Fact]
        public void ZarukyDotaz_SavedFromTheEditor_IsInTheModulesList_AndItsCheckNamesTheMissingElements()
        {
            string název = Název("Dotaz");
            var form = new ZallaDor.Ncts.Klient.FrmZarukyDotaz.FormZarukyDotaz(connection, server.Číselníky, new DataSet(), mainForm);
            Type(form, "txtNazev", název);
            DataTable položky = (DataTable)Field(form, "dtZaDotazP");
            // One row in the form's item table, with a guarantee number in CisZar.
            DataRow položka = položky.NewRow();
            položka["CisZar"] = "20CZ0000000000000000000A";
            položky.Rows.Add(položka);
            Call(form, "Ulozit");

            Row(Databáze().NactiSeznamZarukyDotaz(User, null), název);
            var dotaz = (ZallaDor.Ncts.Klient.Zaruky.ZarukyDotaz)Field(form, "zarukyDotaz");
            // The check runs on the model held in the private field zarukyDotaz after saving; its
            // HTML names each missing element as a list item.
            string report = new ZallaDor.Ncts.Klient.FrmZarukyDotaz.KontrolaZarukyDotaz(dotaz, server.Číselníky).HtmlReport;
            Assert.Contains("<li>ŽADATEL-TIN</li>", report);
            Assert.Contains("<li>Položka 1: Typ dotazu</li>", report);
            // The item's CisZar is filled, and its GRN must not be listed, while its Typ dotazu,
            // left empty, must be.
            Assert.DoesNotContain("<li>Položka 1: GRN</li>", report);
            form.Dispose();
        }

        [Fact]
        public void ZarukyRegKod_SavedFromTheEditor_IsInTheModulesList_AndItsCheckNamesTheMissingElements()
        {
            string název = Název("RegKod");
            var form = new ZallaDor.Ncts.Klient.FrmZarukyRegKod.FormZarukyRegKod(connection, server.Číselníky, new DataSet(), mainForm);
            Type(form, "txtNazev", název);
            Type(form, "bteGUF01", "20CZ0000000000000000000A");
            Call(form, "Ulozit");

            Row(Databáze().NactiSeznamZarukyRegKod(User, null), název);
            var regKod = (ZallaDor.Ncts.Klient.Zaruky.ZarukyRegKod)Field(form, "zarukyRegKod");
            string report = new ZallaDor.Ncts.Klient.FrmZarukyRegKod.KontrolaZarukyRegKod(regKod, server.Číselníky).HtmlReport;
            Assert.Contains("<li>Primární přístupový kód</li>", report);
            // The check fails only if a GRN entry is followed by exactly this explanation markup.
            Assert.DoesNotContain("<li>GRN</li>\n<br><div class=\"vysvetleni\">musí být na", report);
            form.Dispose();
        }
        [Fact]
        public void Eur1_SavedFromTheEditor_IsInTheModulesList()
        {
            string název = Název("EUR1");
            var form = new ZallaDor.Ncts.Klient.FrmEUR1.FormEUR1(connection, server.Číselníky, new DataSet(), mainForm);
            Type(form, "txtNazev", název);
            Call(form, "Uložit");

            DataRow row = Row(Databáze().NactiSeznamEUR1(User, null), název);
            Assert.Equal(název, ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(server.Číselníky, connection.NactiEUR1(Convert.ToInt32(row["Id"]))).Nazev);
            form.Dispose();
        }

        [Fact]
        public void Tetdu_SavedFromTheEditorWithTwoItems_IsInTheModulesList_AndReopensWithItsValues()
        {
            string název = Název("TETDU");
            // Guid.Empty here and the stored UUID below: the same constructor serves a new
            // document and a stored one.
            var form = new ZallaDor.Ncts.Klient.FormTETDU.FormTETDU(Guid.Empty, FormParams(), "D");
            // The form's model; the changes made to it are what the save stores.
            var tetdu = (ZallaDor.PostLine.DataEF.Models.TETDU.TETDU)Field(form, "tetdu");
            tetdu.Metadata_Nazev = název;
            // "TETDU " is six characters, so Substring(6) is the eight-digit suffix, and the LRN
            // is "LRN" followed by those eight digits.
            tetdu.TransitOperation_LRN = "LRN" + název.Substring(6);
            // A house consignment with two goods items and one supporting document, as the grids' add buttons build them.
            var hc = new ZallaDor.PostLine.DataEF.Models.TETDU.HouseConsignment { sequenceNumber = 1 };
            hc.ConsignmentItem.Add(new ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem { goodsItemNumber = 1, declarationGoodsItemNumber = 1 });
            hc.ConsignmentItem.Add(new ZallaDor.PostLine.DataEF.Models.TETDU.ConsignmentItem { goodsItemNumber = 2, declarationGoodsItemNumber = 2, Commodity_descriptionOfGoods = "Notebooky" });
            tetdu.Consignment_HouseConsignment.Add(hc);
            tetdu.Consignment_SupportingDocument.Add(new ZallaDor.PostLine.DataEF.Models.TETDU.SupportingDocument { sequenceNumber = 1, type = "N380", referenceNumber = "FAKT-1" });
            // The save button's handler, called with a null sender.
            Call(form, "btUlozit_Click", null, EventArgs.Empty);
            form.Dispose();

            // The list of the ETD - přijaté module (XucModulETDU_v2) reads the TETDU documents.
            var row = Assert.Single(ZallaDor.PostLine.DataEF.Queries.GetQueryableSource(User, TypDokladu.TETDU)
                .Cast<ZallaDor.PostLine.DataEF.Models.TETDU.TETDU>().Where(d => d.Metadata_Nazev == název).ToList());
            // Two consignment items were added, so the stored item count must be 2.
            Assert.Equal(2, row.Metadata_PocetPolozek);

            var edit = new ZallaDor.Ncts.Klient.FormTETDU.FormTETDU(row.UUID, FormParams(), "D");
            var stored = (ZallaDor.PostLine.DataEF.Models.TETDU.TETDU)Field(edit, "tetdu");
            Assert.Equal(tetdu.TransitOperation_LRN, stored.TransitOperation_LRN);
            Assert.Equal("FAKT-1", stored.Consignment_SupportingDocument.Single().referenceNumber);
            // Item 2 is picked by its number, so the check does not depend on the order in which
            // the items come back.
            Assert.Equal("Notebooky", stored.Consignment_HouseConsignment.Single().ConsignmentItem.Single(i => i.goodsItemNumber == 2).Commodity_descriptionOfGoods);
            edit.Dispose();
        }

        [Fact]
        public void Tetdo_SavedFromTheEditorWithTwoItems_IsInTheModulesList_AndReopensWithItsValues()
        {
            string název = Název("TETDO");
            var form = new ZallaDor.Ncts.Klient.FormTETDO.FormTETDO(Guid.Empty, FormParams(), "D");
            var tetdo = (ZallaDor.PostLine.DataEF.Models.TETDO.TETDO)Field(form, "tetdo");
            tetdo.Metadata_Nazev = název;
            // A house consignment with two goods items, as the grids' add buttons build them.
            Call(form, "btHouseConsignmentAdd_Click", null, EventArgs.Empty);
            Call(form, "btConsignmentItemAdd_Click", null, EventArgs.Empty);
            Call(form, "btConsignmentItemAdd_Click", null, EventArgs.Empty);
            var položky = tetdo.Consignment_HouseConsignment.Single().ConsignmentItem;
            položky[0].Commodity_GoodsMeasure_grossMass = 2;
            položky[1].Commodity_GoodsMeasure_grossMass = 3;
            položky[1].Commodity_descriptionOfGoods = "Notebooky";
            Call(form, "Save");
            form.Dispose();

            // The list of the ETD - odeslané module (XucModulETDO_v2) reads the TETDO documents.
            var row = Assert.Single(ZallaDor.PostLine.DataEF.Queries.GetQueryableSource(User, TypDokladu.TETDO)
                .Cast<ZallaDor.PostLine.DataEF.Models.TETDO.TETDO>().Where(d => d.Metadata_Nazev == název).ToList());
            Assert.Equal(2, row.Metadata_PocetPolozek);

            var edit = new ZallaDor.Ncts.Klient.FormTETDO.FormTETDO(row.UUID, FormParams(), "D");
            var stored = (ZallaDor.PostLine.DataEF.Models.TETDO.TETDO)Field(edit, "tetdo");
            // Only the items' masses were set, 2 + 3, so the consignment's 5 must be derived from
            // them on save or load.
            Assert.Equal(5m, stored.Consignment_grossMass);
            // The add button numbered the items; once sorted, the numbers must be 1 and 2.
            Assert.Equal(new int?[] { 1, 2 }, stored.Consignment_HouseConsignment.Single().ConsignmentItem.Select(i => i.goodsItemNumber).OrderBy(n => n));
            Assert.Equal("Notebooky", stored.Consignment_HouseConsignment.Single().ConsignmentItem.Single(i => i.goodsItemNumber == 2).Commodity_descriptionOfGoods);
            edit.Dispose();
        }

        [Fact]
        public void Tetdu_Validation_AsksForTheEmptyAdditionalDeclarationType()
        {
            // The transit operation group is in use (its declaration type is filled) but its additional declaration type is empty.
            var tetdu = new ZallaDor.PostLine.DataEF.Models.TETDU.TETDU { TransitOperation_declarationType = "T1" };
            // Only the declaration type is set, so an error for additionalDeclarationType with no
            // value must be present; after it is filled, that error must be absent.
            Assert.Contains(ZallaDor.PostLine.DataEF.Validations.CZ087C_Validation.CZ087C_Validate(tetdu).Errors, e => e.ElementName == "additionalDeclarationType" && e.AttemptedValue == null);

            tetdu.TransitOperation_additionalDeclarationType = "A";
            Assert.DoesNotContain(ZallaDor.PostLine.DataEF.Validations.CZ087C_Validation.CZ087C_Validate(tetdu).Errors, e => e.ElementName == "additionalDeclarationType" && e.AttemptedValue == null);
        }

        // Dotaz na záruku: the empty row under the grid's rows, where a new row begins, is no guarantee; the query
        // stores as many GUF as rows were filled in.
        [Fact]
        public void ZarukyDotaz_GridsEmptyNewRow_IsNotStored()
        {
            var form = new ZallaDor.Ncts.Klient.FrmZarukyDotaz.FormZarukyDotaz(connection, server.Číselníky, new DataSet(), mainForm);
            Type(form, "txtNazev", Název("Dotaz"));
            var grid = (DevExpress.XtraGrid.GridControl)Field(form, "gridControl1");
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(form, "gridView1");
            // The DataGridView that the grid control keeps in its private field table, used to
            // move the current cell as a user would.
            var tabulka = (DataGridView)Field(grid, "table");
            form.Show();
            form.Activate();
            tabulka.Focus();
            // The form is shown, activated and focused, and pending messages are processed, so the
            // current-cell changes below reach the grid as user navigation.
            Application.DoEvents();
            // The user steps onto the empty row and fills in a guarantee number, then steps onto the empty row under it.
            tabulka.CurrentCell = tabulka.Rows[tabulka.RowCount - 1].Cells[0];
            Application.DoEvents();
            // Sets the guarantee number on the row now focused in the view, which is the new row
            // just entered.
            view.SetRowCellValue(view.FocusedRowHandle, "CisZar", "20CZ0000000000000000001A");
            // Once a row is filled, the last row is a fresh empty one, and stepping onto it leaves
            // the filled row.
            tabulka.CurrentCell = tabulka.Rows[tabulka.RowCount - 1].Cells[0];
            Application.DoEvents();
            // and clicks OK.
            ((Control)Field(form, "btOK")).Focus();
            Application.DoEvents();
            // Saves with focus off the grid. One GUF is expected, for the one filled row; the
            // empty row must not be counted.
            Call(form, "Ulozit");

            var dotaz = (ZallaDor.Ncts.Klient.Zaruky.ZarukyDotaz)Field(form, "zarukyDotaz");
            Assert.Equal(1, dotaz.GUF.Count);
            form.Dispose();
        }

        // Předchozí doklad: with the package grid sorted by the user, the minus button removes the focused package.
        [Fact]
        public void GPA_DeleteOnSortedPackageGrid_RemovesTheFocusedPackage()
        {
            var gpa = new ZallaDor.Ncts.Klient.ETD.GPA();
            gpa.QGPAP.Add(new ZallaDor.Ncts.Klient.ETD.QGPAP("AA", 1, 1));
            gpa.QGPAP.Add(new ZallaDor.Ncts.Klient.ETD.QGPAP("BB", 2, 2));
            var form = new ZallaDor.Ncts.Klient.FormETD.FormGPA(server.Číselníky, gpa);
            // The grid's main view, which holds the sort and the focus.
            var view = (DevExpress.XtraGrid.Views.Grid.GridView)((DevExpress.XtraGrid.GridControl)Field(form, "gridQGPAP")).MainView;
            // The user sorts by the kind descending (BB first) and focuses the first row.
            view.Columns["QGPAP01"].SortOrder = DevExpress.Data.ColumnSortOrder.Descending;
            view.FocusedRowHandle = 0;
            // The descending sort puts BB at row handle 0, so the focused package is BB. Removing
            // it leaves only AA, whereas removing the model's first entry would leave BB.
            Call(form, "btGP_Del_Click", form, EventArgs.Empty);

            Assert.Equal("AA", ((ZallaDor.Ncts.Klient.ETD.QGPAP)Assert.Single(gpa.QGPAP.Cast<object>())).QGPAP01);
            form.Dispose();
        }
    }
}
