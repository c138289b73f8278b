/*
 * Drives the import editors for three document types in-process and checks what reaches the
 * database and the module lists. The save tests build an editor for a new document, fill its
 * document object through a private field, and invoke its private click handlers by reflection
 * through Call. The module's list source and the type's getter then read the document back. Other
 * tests run the static validations on bare documents or with the code lists an editor hands over,
 * pick values in shown lookups, type culture-dependent masses, answer the close question with a
 * timer, and build a payment list model. Tests share the static DatabaseRef.db, the validations'
 * static Codelists and the database, so each saved document gets a unique name.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF;
using ZallaDor.PostLine.DataEF.Validations;
using PN = ZallaDor.PostLine.DataEF.Models.DovozPN;
using ZNH = ZallaDor.PostLine.DataEF.Models.DDovozZNH;
using DU = ZallaDor.PostLine.DataEF.Models.DovozDU;

namespace PostLine.Tests
{
    /// <summary>
    /// The v2 import modules: each editor's save path, as the module controller opens it, stores a document
    /// that the module's list query then returns; the module's validation refuses a document whose required group is empty.
    /// </summary>
    [Collection("Okna")]
    public class ImportV2ModuleTests : InProcessServer
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor points the shared static
        /// DatabaseRef.db at the test database before each test, and every editor and list query
        /// below reads that database.
        /// </summary>
        public ImportV2ModuleTests() : base("impv2")
        {
            // As MainController.Init: the EF context of the editors and lists reads its connection from here.
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
        }

        /// <summary>
        /// Finds a method by name, public or not, whose parameters accept the run-time types of the
        /// arguments, so a form and EventArgs.Empty match an (object, EventArgs) click handler. No
        /// argument may be null, since its type is read; a name with no match leaves GetMethod
        /// returning null, and Invoke then throws.
        /// </summary>
        static object Call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);

        [Fact]
        public void DovozPN_SavedFromTheEditorWithTwoItems_IsInTheModulesList()
        {
            // The "N" format gives 32 hex digits without dashes. The first 8 make a name that sets
            // this run's document apart from others already in the shared database, so the filter
            // below finds one row.
            string název = "PN " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDovozPN.FormDovozPN(Guid.Empty, FormParams());
            // The editor's document object is filled directly instead of through its controls.
            var pn = (PN.DovozPN)Field(form, "dovozPN");
            pn.Metadata_Nazev = název;
            pn.declarant_identificationNumber = "CZ12345678";
            // Each click adds one consignment item, and two clicks are expected to number them 1
            // and 2.
            Call(form, "btConsignmentItemAdd_Click", form, EventArgs.Empty);
            Call(form, "btConsignmentItemAdd_Click", form, EventArgs.Empty);
            Call(form, "btUlozit_Click", form, EventArgs.Empty);

            // The same source the module's list uses for this user and document type, narrowed to
            // the unique name.
            var listed = Queries.GetQueryableSource(connection.Uživatel, TypDokladu.DovozPN).Cast<PN.DovozPN>()
                .Where(d => d.Metadata_Nazev == název).ToList();
            var row = Assert.Single(listed);
            // The list row only supplies the UUID; the full document with its items is read again.
            var stored = Queries.DovozPNGet(row.UUID);
            Assert.Equal("CZ12345678", stored.declarant_identificationNumber);
            // The items are ordered first, so the check does not depend on the order they are read
            // back in.
            Assert.Equal(new int?[] { 1, 2 }, stored.consignment.OrderBy(c => c.sequenceNumber).Select(c => c.sequenceNumber));
            form.Dispose();
        }

        // The type of location A picked once on a new item (the list opened and its row clicked) gives the qualifier its list.
        [Fact]
        public void DovozPN_NewItem_FirstTypeOfLocationPicked_GivesTheQualifierItsList()
        {
            var form = new ZallaDor.Ncts.Klient.FormDovozPN.FormDovozPN(Guid.Empty, FormParams());
            // The form is shown because the picks below go through the lookup controls, not the
            // document object.
            form.Show();
            Call(form, "btConsignmentItemAdd_Click", form, EventArgs.Empty);
            var typ = (DevExpress.XtraEditors.GridLookUpEdit)Field(form, "gcConsignment_locationOfGoods_typeOfLocation");
            var kvalifikátor = (DevExpress.XtraEditors.GridLookUpEdit)Field(form, "gcConsignment_locationOfGoods_qualifierOfIdentification");
            VyberZeSeznamu(typ, "A");
            Assert.True(kvalifikátor.Enabled);
            // Each row's KVIDEN value is read, and a value that is not a string, such as DBNull,
            // counts as "". A list made of an empty row and V, X and Z therefore matches this
            // array.
            Assert.Equal(new[] { "", "V", "X", "Z" }, ((DataTable)kvalifikátor.Properties.DataSource).Rows.Cast<DataRow>().Select(r => r["KVIDEN"] as string ?? ""));
            form.Dispose();
        }

        // A qualifier picked, then another type of location picked: the qualifier is emptied and stays open for the new list.
        [Fact]
        public void DovozPN_TypeOfLocationChangedAfterAQualifier_LeavesTheQualifierToBePicked()
        {
            var form = new ZallaDor.Ncts.Klient.FormDovozPN.FormDovozPN(Guid.Empty, FormParams());
            form.Show();
            Call(form, "btConsignmentItemAdd_Click", form, EventArgs.Empty);
            var typ = (DevExpress.XtraEditors.GridLookUpEdit)Field(form, "gcConsignment_locationOfGoods_typeOfLocation");
            var kvalifikátor = (DevExpress.XtraEditors.GridLookUpEdit)Field(form, "gcConsignment_locationOfGoods_qualifierOfIdentification");
            VyberZeSeznamu(typ, "A");
            VyberZeSeznamu(kvalifikátor, "Z");
            VyberZeSeznamu(typ, "C");
            // Once C replaces A as the type, the Z picked from A's list must be cleared to "", and
            // the qualifier must stay enabled.
            Assert.Equal("", kvalifikátor.Text);
            Assert.True(kvalifikátor.Enabled);
            form.Dispose();
        }

        // The editor hands its code lists to its Kontrola: A and Z picked from its lists pass, a made-up type of location typed
        // into its field is named.
        [Fact]
        public void DovozPN_KontrolaOfTheEditor_FindsTheTypeOfLocationAndQualifierOfItsLists()
        {
            // Codelists is static and shared between tests. Emptying it first means the lists used
            // below are the ones this editor hands over.
            CZ375C_Validation.Codelists = null;
            var form = new ZallaDor.Ncts.Klient.FormDovozPN.FormDovozPN(Guid.Empty, FormParams());
            var pn = (PN.DovozPN)Field(form, "dovozPN");
            form.Show();
            var typ = (DevExpress.XtraEditors.GridLookUpEdit)Field(form, "gcConsignment_locationOfGoods_typeOfLocation");
            var kvalifikátor = (DevExpress.XtraEditors.GridLookUpEdit)Field(form, "gcConsignment_locationOfGoods_qualifierOfIdentification");
            Call(form, "btConsignmentItemAdd_Click", form, EventArgs.Empty);
            VyberZeSeznamu(typ, "A");
            VyberZeSeznamu(kvalifikátor, "Z");
            // A second item is added, and its type is typed as Q instead of picked, so it is not a
            // value from the list.
            Call(form, "btConsignmentItemAdd_Click", form, EventArgs.Empty);
            typ.Text = "Q";

            // Only the two code-list rules are kept. Item one's A and Z must pass, and item two's
            // Q must fail once, which leaves a single error with Q as its value.
            var chyby = CZ375C_Validation.CZ375C_Validate(pn).Errors.Where(e => e.BrokenRuleName == "TYPUMIST" || e.BrokenRuleName == "KVIDEN");
            Assert.Equal("Q", Assert.Single(chyby).AttemptedValue);
            form.Dispose();
        }

        [Fact]
        public void DovozPN_Validation_AsksForTheEmptyCustomsOfficeOfPresentation()
        {
            // Only the presentation time is set, so the customs office of presentation is empty
            // and reported. Setting its reference number must clear that error.
            var pn = new PN.DovozPN { presentationNotificationOperation_presentationDateAndTime = DateTime.Now };
            Assert.Contains(pn.CZ375C_Validate().Errors, e => e.ElementName == "customsOfficeOfPresentation");

            pn.customsOfficeOfPresentation_referenceNumber = "CZ590201";
            Assert.DoesNotContain(pn.CZ375C_Validate().Errors, e => e.ElementName == "customsOfficeOfPresentation");
        }

        [Fact]
        public void DDovozZNH_SavedFromTheEditorWithTwoItems_IsInTheModulesList()
        {
            string název = "ZNH " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozZNH.FormDDovozZNH(Guid.Empty, FormParams());
            var znh = (ZNH.DDovozZNH)Field(form, "ddovozZNH");
            znh.Metadata_Nazev = název;
            znh.Declarant_identificationNumber = "CZ12345678";
            // The editor starts a new document with item 1; the second as the item grid adds it.
            znh.GoodsShipment_GoodsShipmentItem.Add(new ZNH.GoodsShipmentItem { declarationGoodsItemNumber = 2 });
            Call(form, "btUlozit_Click", form, EventArgs.Empty);

            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.DDovozZNH).Cast<ZNH.DDovozZNH>()
                .Where(d => d.Metadata_Nazev == název).ToList());
            var stored = Queries.DDovozZNHGet(row.UUID);
            Assert.Equal("CZ12345678", stored.Declarant_identificationNumber);
            Assert.Equal(2, stored.GoodsShipment_GoodsShipmentItem.Count);
            form.Dispose();
        }

        // The masses typed into the shipment and the item and left stay in their editors and are stored.
        [Fact]
        public void DDovozZNH_MassesTypedAndLeft_AreKeptAndStored()
        {
            string název = "ZNH " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozZNH.FormDDovozZNH(Guid.Empty, FormParams());
            var znh = (ZNH.DDovozZNH)Field(form, "ddovozZNH");
            znh.Metadata_Nazev = název;
            form.Show();
            // Typed in the client's culture, meltaRex.App's cs-CZ.
            var kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under cs-CZ the comma is the decimal separator, so "4,5" reads as 4.5, and
            // decimal.Parse below gives the same value.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("cs-cz");
            // Each pair is an editor field name and the text typed into it: one shipment mass and
            // two item masses.
            foreach (var (editor, text) in new[] { ("teGoodsShipment_Consignment_grossMass", "4,5"), ("teCommodity_GoodsMeasure_grossMass", "1,2"), ("teCommodity_GoodsMeasure_netMass", "0,8") })
            {
                var hmotnost = (DevExpress.XtraEditors.TextEdit)Field(form, editor);
                hmotnost.Focus();
                hmotnost.Text = text;
                ((Control)Field(form, "teMetadata_CostToTheDestinationRate")).Focus();
                // Runs the pending focus messages before EditValue is read.
                Application.DoEvents();
                // EditValue must hold a decimal, for example "1,2" becomes 1.2m, not the text.
                Assert.Equal(decimal.Parse(text), (decimal?)hmotnost.EditValue);
            }
            System.Threading.Thread.CurrentThread.CurrentCulture = kultura;
            // Saved under the restored culture; the masses are already decimals in the editors.
            Call(form, "btUlozit_Click", form, EventArgs.Empty);

            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.DDovozZNH).Cast<ZNH.DDovozZNH>()
                .Where(d => d.Metadata_Nazev == název).ToList());
            var stored = Queries.DDovozZNHGet(row.UUID);
            // A new document starts with one item, and that item holds both item masses.
            var položka = Assert.Single(stored.GoodsShipment_GoodsShipmentItem);
            // Compared as one tuple, so a mismatch shows all three stored values.
            Assert.Equal((4.5m, 1.2m, 0.8m), (stored.GoodsShipment_Consignment_grossMass, položka.Commodity_GoodsMeasure_grossMass, položka.Commodity_GoodsMeasure_netMass));
            form.Dispose();
        }

        [Fact]
        public void DDovozZNH_Validation_AsksForTheEmptyDeclarant()
        {
            var znh = new ZNH.DDovozZNH();
            // A new document has no declarant, so CZ485C must report the Declarant element, and
            // one identification number must clear it.
            Assert.Contains(znh.CZ485C_Validate().Errors, e => e.ElementName == "Declarant");

            znh.Declarant_identificationNumber = "CZ12345678";
            Assert.DoesNotContain(znh.CZ485C_Validate().Errors, e => e.ElementName == "Declarant");
        }
        [Fact]
        public void DovozDU_SavedFromTheEditorWithTwoItems_IsInTheModulesListAndReopensInTheEditor()
        {
            string název = "DU " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Guid.Empty opens the editor on a new document; the same constructor with a stored
            // UUID reopens it below.
            var form = new ZallaDor.Ncts.Klient.FormDovozDU.FormDovozDU(Guid.Empty, FormParams(), "D", null);
            var du = (DU.DovozDU)Field(form, "dovozDU");
            du.Metadata_Nazev = název;
            du.declarant_identificationNumber = "CZ12345678";
            // One house-level consignment holding two goods items.
            du.consignment_consignmentHouseLevel.Add(new DU.consignmentHouseLevel
            {
                sequenceNumber = 1,
                goodsItem = new System.Collections.Generic.List<DU.goodsItem>
                {
                    new DU.goodsItem { goodsItemNumber = 1, commodity_descriptionOfGoods = "Boty" },
                    new DU.goodsItem { goodsItemNumber = 2, commodity_descriptionOfGoods = "Kabelky" }
                }
            });
            Call(form, "btUlozit_Click", form, EventArgs.Empty);
            // Disposed before reopening, so the second editor can show only what was stored.
            form.Dispose();

            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.DovozDU).Cast<DU.DovozDU>()
                .Where(d => d.Metadata_Nazev == název).ToList());
            // Upravit: the editor loads the stored document (GetDovozDU_CZ385C) with its items.
            var edit = new ZallaDor.Ncts.Klient.FormDovozDU.FormDovozDU(row.UUID, FormParams(), "D", null);
            var loaded = (DU.DovozDU)Field(edit, "dovozDU");
            Assert.Equal("CZ12345678", loaded.declarant_identificationNumber);
            // Single also requires exactly one house-level consignment after the load.
            Assert.Equal(new[] { "Boty", "Kabelky" }, loaded.consignment_consignmentHouseLevel.Single().goodsItem
                .OrderBy(g => g.goodsItemNumber).Select(g => g.commodity_descriptionOfGoods));
            edit.Dispose();
        }

        [Fact]
        public void DovozDU_Validation_AsksForTheEmptyDeclarant()
        {
            var du = new DU.DovozDU();
            // A new document has no declarant identification number, so the declarant element is
            // reported until one is set.
            Assert.Contains(CZ385C_Validation.CZ385C_Validate(du).Errors, e => e.ElementName == "declarant");

            du.declarant_identificationNumber = "CZ12345678";
            Assert.DoesNotContain(CZ385C_Validation.CZ385C_Validate(du).Errors, e => e.ElementName == "declarant");
        }

        [Fact]
        public void DovozDU_KontrolaOfTheEditor_FindsAGuaranteeTypeOfTheCodeList()
        {
            // Cleared so that only the code lists handed over by the editor below can make the
            // guarantee type pass.
            CZ385C_Validation.Codelists = null;
            // The editor hands its code lists to its Kontrola, as the other v2 editors do.
            new ZallaDor.Ncts.Klient.FormDovozDU.FormDovozDU(Guid.Empty, FormParams(), "D", null).Dispose();
            // The document is validated on its own against the lists left in the static Codelists;
            // no editor is kept.
            var du = new DU.DovozDU { guarantee_guaranteeType = "9110" };

            // Only the JISTOTA rule is checked, so other errors of this nearly empty document do
            // not matter.
            Assert.DoesNotContain(CZ385C_Validation.CZ385C_Validate(du).Errors, e => e.BrokenRuleName == "JISTOTA");
        }

        [Fact]
        public void DovozDU_KontrolaOfTheEditor_FindsAnHSCodeOfTheCodeList()
        {
            // Constructing the editor is enough to hand over the code lists, and it is disposed at
            // once.
            new ZallaDor.Ncts.Klient.FormDovozDU.FormDovozDU(Guid.Empty, FormParams(), "D", null).Dispose();
            var du = new DU.DovozDU { consignment_goodsItem = new System.Collections.Generic.List<DU.goodsItem>
            {
                new DU.goodsItem { goodsItemNumber = 1, commodity_commodityCode_harmonizedSystemSubHeadingCode = "847130" },
                new DU.goodsItem { goodsItemNumber = 2, commodity_commodityCode_harmonizedSystemSubHeadingCode = "999999" }
            } };

            // 847130 stands in cs_HS6; 999999 does not.
            var chyby = CZ385C_Validation.CZ385C_Validate(du).Errors.Where(e => e.BrokenRuleName == "ZBOZKOD");
            // Only the second item's code must break ZBOZKOD, leaving one error with 999999 as its
            // attempted value.
            Assert.Equal("999999", Assert.Single(chyby).AttemptedValue);
        }

        /// <summary>
        /// 107 DT Payment List (the ZNH module's Tisk seznamu): duty (A..), VAT (B00) and the F00 charge of a posted
        /// declaration go into its row; a declaration with nothing to pay gets no row.
        /// </summary>
        [Fact]
        public void DDovozZNH_DTPaymentList_RowsHoldTheDutiesOfEachPostedDeclaration()
        {
            // A declaration with one amount for each of A00, B00 and F00, which are expected in
            // the duty, VAT and handling fee columns.
            var posted = new ZNH.DDovozZNH
            {
                UUID = Guid.NewGuid(),
                Payment_dueDate = new DateTime(2026, 12, 1),
                Payment_paymentReference = "VS778899",
                ImportOperation_MRN = "26CZ5900000000MRN1",
                Importer_identificationNumber = "CZ87654321",
                Payment_AmountByTaxType = new System.Collections.Generic.List<ZNH.AmountByTaxType>
                {
                    new ZNH.AmountByTaxType { taxType = "A00", amount = 120.50m },
                    new ZNH.AmountByTaxType { taxType = "B00", amount = 46.20m },
                    new ZNH.AmountByTaxType { taxType = "F00", amount = 15m }
                }
            };
            // Same due date but no amounts, so the model must give it no row.
            var nothing = new ZNH.DDovozZNH { UUID = Guid.NewGuid(), Payment_dueDate = new DateTime(2026, 12, 1) };

            // Both declarations are passed together, so the single row shows that the one with
            // nothing to pay is skipped.
            var model = new DovozZNHReport.Models.DDovozZNHDTPaymentListModel(
                new System.Collections.Generic.List<ZNH.DDovozZNH> { posted, nothing }, new DateTime(2026, 12, 2), "R1", "2026");
            var r = Assert.Single(model.Rows);
            // The amounts sum to 120.50 + 46.20 + 15 = 181.70, yet the row's total is expected as
            // 182, a whole number.
            Assert.Equal((120.50m, 46.20m, 15m, 182m), (r.dcDuty, r.dcVAT, r.dcHandlingFee, r.dcAmount));
            // The TIN column takes the importer's identification number.
            Assert.Equal("CZ87654321", r.dcTIN);
        }

        // A filled new DDovozZNH closed asks whether to save; answered No, it closes and stores nothing.
        [Fact]
        public void DDovozZNH_FilledAndClosedWithoutSaving_AsksToSave_AndCloses()
        {
            string název = "ZNH " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDDovozZNH.FormDDovozZNH(Guid.Empty, FormParams());
            ((ZNH.DDovozZNH)Field(form, "ddovozZNH")).Metadata_Nazev = název;
            form.Show();
            // The exchange rate shows through its display format ("{######0.00###}") once typed and left.
            var kurz = (DevExpress.XtraEditors.TextEdit)Field(form, "teMetadata_IntrinsicValueExchangeRate");
            // A value typed and left through the controls gives the form a change to ask about
            // before closing.
            kurz.Focus();
            kurz.Text = "25,3";
            ((Control)Field(form, "teMetadata_CostToTheDestinationRate")).Focus();
            Application.DoEvents();
            // Collects the text of each question the timer answers.
            var otázky = new System.Collections.Generic.List<object>();
            // A WinForms timer ticks on the UI thread, so it keeps running while Close below waits
            // in the modal question's message loop.
            using (var časovač = new Timer { Interval = 100 })
            {
                // The form's question, answered No.
                časovač.Tick += (o, e) =>
                {
                    var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                    // Skips a tick with no box open, or with a box already answered No that is
                    // still closing, so each question is recorded once.
                    if (okno == null || okno.DialogResult == DialogResult.No) return;
                    // The box is found by its type name, and its text is read from the private
                    // msgbox_text field by reflection.
                    otázky.Add(okno.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno));
                    // Setting DialogResult on a modal form closes it and returns No to the code
                    // that asked.
                    okno.DialogResult = DialogResult.No;
                };
                časovač.Start();
                // Close does not return until the timer has answered the question.
                form.Close();
            }
            // Exactly one question, the save question, must have been asked.
            Assert.Equal(new object[] { "Přejete si uložit provedené změny?" }, otázky);
            // A shown form that really closes is disposed, so this shows that No let the close go
            // through.
            Assert.True(form.IsDisposed);
            // After No, nothing may be stored under the unique name.
            Assert.Empty(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.DDovozZNH).Cast<ZNH.DDovozZNH>().Where(d => d.Metadata_Nazev == název).ToList());
        }

        // A new DovozDU saved once holds all its parts in the editor: its Kontrola shows the report and no error box.
        [Fact]
        public void DovozDU_KontrolaAfterTheFirstUlozit_ShowsItsReportWithoutAnErrorBox()
        {
            var form = new ZallaDor.Ncts.Klient.FormDovozDU.FormDovozDU(Guid.Empty, FormParams(), "D", null);
            var du = (DU.DovozDU)Field(form, "dovozDU");
            du.guarantee_guaranteeType = "9110";
            du.consignment_consignmentHouseLevel.Add(new DU.consignmentHouseLevel
            {
                sequenceNumber = 1,
                goodsItem = new System.Collections.Generic.List<DU.goodsItem>
                {
                    new DU.goodsItem { goodsItemNumber = 1, commodity_descriptionOfGoods = "Boty" },
                    new DU.goodsItem { goodsItemNumber = 2, commodity_descriptionOfGoods = "Kabelky" }
                }
            });
            form.Show();
            // Saved first; the Kontrola below runs on the document as this first save leaves it.
            Call(form, "btUlozit_Click", form, EventArgs.Empty);
            var hlášení = new System.Collections.Generic.List<object>();
            Form zpráva = null;
            // The timer records and closes any message box the Kontrola opens, so no box can block
            // the waiting loop.
            using (var časovač = new Timer { Interval = 100 })
            {
                // A message box of the Kontrola is read and closed, so the test fails instead of waiting.
                časovač.Tick += (o, e) =>
                {
                    foreach (var okno in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        hlášení.Add(okno.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno));
                        okno.Close();
                    }
                };
                časovač.Start();
                // The Kontrola is expected to open its report in a BrowserForm tagged with the
                // document's UUID.
                Call(form, "btKontrola_Click", form, EventArgs.Empty);
                // Polls up to 200 times with 50 ms sleeps, about 10 seconds, pumping messages so
                // the report window can open.
                for (int i = 0; i < 200 && zpráva == null; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                    // The report is told apart from other windows by a Tag equal to the document's
                    // UUID.
                    zpráva = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is BrowserForm && f.Tag is Guid g && g == du.UUID);
                }
            }
            // No box may have appeared, and the report must be open and visible.
            Assert.Empty(hlášení);
            Assert.NotNull(zpráva);
            Assert.True(zpráva.Visible);
            zpráva.Close();
            form.Dispose();
        }

        // The consignee's communication of an item, saved from the editor, is stored with the item and read back with it.
        [Fact]
        public void DovozPN_ConsigneeCommunicationOfAnItem_IsStoredAndReadBack()
        {
            string název = "PN " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var form = new ZallaDor.Ncts.Klient.FormDovozPN.FormDovozPN(Guid.Empty, FormParams());
            var pn = (PN.DovozPN)Field(form, "dovozPN");
            pn.Metadata_Nazev = název;
            // The click adds the item that consignment[0] refers to below.
            Call(form, "btConsignmentItemAdd_Click", form, EventArgs.Empty);
            // An EM communication is added straight to that item's consignee list.
            pn.consignment[0].consignee_communication.Add(new PN.communication { sequenceNumber = 1, type = "EM", identifier = "prijemce@example.cz" });
            Call(form, "btUlozit_Click", form, EventArgs.Empty);

            var row = Assert.Single(Queries.GetQueryableSource(connection.Uživatel, TypDokladu.DovozPN).Cast<PN.DovozPN>()
                .Where(d => d.Metadata_Nazev == název).ToList());
            var stored = Queries.DovozPNGet(row.UUID);
            // The nested Single calls require exactly one item, with exactly one communication on
            // it.
            Assert.Equal("prijemce@example.cz", Assert.Single(Assert.Single(stored.consignment).consignee_communication).identifier);
            form.Dispose();
        }
    }
}
