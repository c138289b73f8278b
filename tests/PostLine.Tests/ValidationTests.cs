/*
 * Exercises declaration validation in two ways: by calling a model's validate method directly and
 * picking failures out of the returned ValidationResult by element or rule name, or by opening a
 * client editor, firing its private click handlers through reflection and reading the report
 * window it leaves in a static field. Tests that swap a validator's static Codelists put the old
 * value back in finally, so a failed assertion does not leave the replacement for later tests. The
 * Editor tests share the "Okna" collection, and each test's constructor points the global
 * DatabaseRef.db at a local SQL Server.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZallaDor.Ncts.Klient;
using ZallaDor.PostLine.DataEF.Models.VVystup;
using ZallaDor.PostLine.DataEF.Validations;

namespace PostLine.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void ExitNoticeWithMalformedMrnReportsTheMrnRule()
        {
            // A five-character MRN is malformed, so validation must reject it.
            var vystup = new VVystup { ExportOperation_MRN = "12345" };

            ValidationResult result = vystup.CZ507C_Validate();

            Assert.False(result.IsValid);
            // Single throws on zero or several matches, so exactly one failure may name the MRN
            // element.
            ValidationFailure mrn = result.Errors.Single(f => f.ElementName == "MRN");
            Assert.Equal("VVystup/ExportOperation", mrn.ParentPath);
            Assert.Equal("12345", mrn.AttemptedValue);
            Assert.Contains("formát", mrn.ErrorMessage);
        }

        /// <summary>
        /// The low-value import's Kontrola looks a VAT rate additional code up in cs_tarpkod, which the client reads as
        /// POPIS, PKOD: the code is PKOD, not the first column.
        /// </summary>
        [Fact]
        public void Znh_v2_Kontrola_FindsAVatRateCodeInTheTarpkodListAndNamesOneNotInIt()
        {
            var cis = new Ciselniky();
            DataTable tarpkod = cis.Tables.Add("cs_tarpkod");
            // The columns are created in the order the client's own column list gives, so the row
            // below must supply its values in that order: the description first and the code
            // second.
            foreach (string sloupec in cis.TabulkySloupce["cs_tarpkod"].Split(','))
                tarpkod.Columns.Add(sloupec.Trim());
            tarpkod.Rows.Add("Knihy, druhá snížená sazba DPH", "R203");
            var znh = new ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH();
            znh.GoodsShipment_GoodsShipmentItem.Add(new ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem { Commodity_CommodityCode_VATRateAdditionalCode = "R203" });
            // R203 is in the table and R999 is not, so only the second item should fail.
            znh.GoodsShipment_GoodsShipmentItem.Add(new ZallaDor.PostLine.DataEF.Models.DDovozZNH.GoodsShipmentItem { Commodity_CommodityCode_VATRateAdditionalCode = "R999" });
            Ciselniky předtím = CZ485C_Validation.Codelists;
            // Codelists is static and shared by every CZ485C validation; restoring it in finally
            // keeps the swap local to this test.
            CZ485C_Validation.Codelists = cis;
            try
            {
                ValidationResult result = znh.CZ485C_Validate();

                // Exactly one TARPKOD failure is allowed, and it must carry R999, which shows that
                // R203 was found.
                Assert.Equal("R999", Assert.Single(result.Errors, f => f.BrokenRuleName == "TARPKOD").AttemptedValue);
            }
            finally
            {
                CZ485C_Validation.Codelists = předtím;
            }
        }

        /// <summary>
        /// A price in a currency the rate list lacks is left as typed, not converted to 0 CZK.
        /// </summary>
        [Fact]
        public void PriceInACurrencyWithoutARate_IsNotConvertedToZeroCzk()
        {
            var cis = new Ciselniky();
            DataTable kurz = cis.Tables.Add("kurz");
            // POCET and KURZ are typed decimal so the conversion reads numbers, not strings.
            kurz.Columns.Add("MENA"); kurz.Columns.Add("POCET", typeof(decimal)); kurz.Columns.Add("KURZ", typeof(decimal));
            kurz.Rows.Add("EUR", 1m, 25m);

            // 10 EUR at a rate of 25 for a count of 1 gives 250.
            Assert.Equal("250", cis.PriceConverToCZK("10 EUR", false));
            // USD has no row, so the text must come back exactly as typed rather than as a zero
            // amount.
            Assert.Equal("10 USD", cis.PriceConverToCZK("10 USD", false));
        }

        /// <summary>
        /// An editor's own Kontrola checks codes against the code lists the editor was handed (FormParams.Ciselniky).
        /// </summary>
        [Collection("Okna")]
        public class Editor : InProcessServer
        {
            public Editor() : base("validation")
            {
                // Runs before each test of this class, so every editor opened here sees the same
                // database reference.
                DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            }

            [Fact]
            public void Vystup_v2_Kontrola_AcceptsAPackageKindOfTheCodeListAndNamesOneNotInIt()
            {
                // As a client that has opened no editor of this kind yet.
                CZ507C_Validation.Codelists = null;
                var form = new ZallaDor.Ncts.Klient.FormVVystup.FormVVystup(Guid.Empty, FormParams());
                // The cast shows that this yields the form's VVystup model, which the click
                // handlers below then act on.
                var vvystup = (VVystup)Field(form, "vvystup");
                // Calls a non-public handler by name with the form as sender, as a button click
                // would; a misspelt name makes GetMethod return null and Invoke throw.
                void Click(string handler) => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                Click("btGoodsItemAdd_Click");
                // Two adds give goods items at indexes 0 and 1 for the packages below.
                Click("btGoodsItemAdd_Click");
                vvystup.GoodsShipment_GoodsItem[0].Packaging.Add(new Packaging { sequenceNumber = 1, typeOfPackages = "CT", numberOfPackages = 2 });
                // CT is expected to pass the BALENI check and Q7 to fail it.
                vvystup.GoodsShipment_GoodsItem[1].Packaging.Add(new Packaging { sequenceNumber = 1, typeOfPackages = "Q7", numberOfPackages = 1 });

                Click("btKontrola_Click");

                // The report window sits in a static field, so GetValue takes null instead of an
                // instance.
                var okno = (BrowserForm)form.GetType().GetField("_validationBrowserForm", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                // Only the report lines that name the BALENI code list are kept; one line,
                // mentioning Q7, means CT passed.
                string[] baleni = okno.Controls.OfType<TextBox>().Single().Text.Split('\n').Where(ř => ř.Contains("není v číselníku BALENI")).ToArray();
                Assert.Contains("Q7", Assert.Single(baleni));
                okno.Dispose();
                // Both windows are disposed so the statically held report does not outlive the
                // test.
                form.Dispose();
            }

            [Fact]
            public void TcpV_Kontrola_AcceptsAPackageKindOfTheCodeListAndNamesOneNotInItAndAnEmptyOne()
            {
                var form = new ZallaDor.Ncts.Klient.FormTcpV.FormTcpV(Guid.Empty, FormParams());
                var tcpv = (ZallaDor.PostLine.DataEF.Models.TcpV.TcpV)Field(form, "tcpv");
                void Click(string handler) => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { form, EventArgs.Empty });
                // A new declaration starts with one goods item; the item tab's Add gives the second.
                Click("btConsignmentItemAdd_Click");
                // Items are flattened across house consignments in order, so [0] is the initial
                // item and [1] is the one just added.
                var položky = tcpv.Consignment_HouseConsignment.SelectMany(h => h.ConsignmentItem).ToList();
                položky[0].Packaging.Add(new ZallaDor.PostLine.DataEF.Models.TcpV.Packaging { sequenceNumber = 1, typeOfPackages = "CT", numberOfPackages = 2 });
                položky[1].Packaging.Add(new ZallaDor.PostLine.DataEF.Models.TcpV.Packaging { sequenceNumber = 1, typeOfPackages = "Q7", numberOfPackages = 1 });
                // A package stored with no kind.
                položky[1].Packaging.Add(new ZallaDor.PostLine.DataEF.Models.TcpV.Packaging { sequenceNumber = 2, numberOfPackages = 2, shippingMarks = "ZN-2" });

                Click("btKontrola_Click");

                // This editor keeps its report in a differently named field of a different window
                // type.
                var okno = (ZallaDor.Ncts.Gui.WebViewForm)form.GetType().GetField("_validationWebViewForm", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                string[] řádky = okno.Controls.OfType<TextBox>().Single().Text.Split('\n');
                string[] baleni = řádky.Where(ř => ř.Contains("není v číselníku BALENI")).ToArray();
                Assert.Contains("Q7", Assert.Single(baleni));
                // The package with no kind yields exactly one "must be filled" line, and the
                // BALENI check above shows it was not also reported as a bad code.
                Assert.Single(řádky, ř => ř.Contains("Hodnota Druh nákladových kusů musí být vyplněna"));
                okno.Dispose();
                form.Dispose();
            }
        }

        /// <summary>
        /// A guarantee whose type is still empty does not make RN0036 fail on another guarantee's type.
        /// </summary>
        [Fact]
        public void Znh_v2_Validation_AGuaranteeOfNoType_BreaksNoRN0036OnTheOther()
        {
            var znh = new ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH();
            znh.Guarantee.Add(new ZallaDor.PostLine.DataEF.Models.DDovozZNH.Guarantee { sequenceNumber = 1, guaranteeType = "1" });
            // The second guarantee has no guaranteeType at all.
            znh.Guarantee.Add(new ZallaDor.PostLine.DataEF.Models.DDovozZNH.Guarantee { sequenceNumber = 2 });

            ValidationResult result = znh.CZ485C_Validate();

            // No RN0036 failure may appear, not even one for the first guarantee's type.
            Assert.DoesNotContain(result.Errors, f => f.BrokenRuleName == "RN0036");
        }

        /// <summary>
        /// Transport charges on the consignment and on an item break C0335 also when the items carry a UCR.
        /// </summary>
        [Fact]
        public void Vyvoz_v2_Validation_TransportChargesOnTheConsignmentAndAnItemWithUcr_BreakC0335()
        {
            var vvyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz { GoodsShipment_Consignment_TransportCharges_methodOfPayment = "A" };
            // Both the consignment and the item carry a payment method, and the item also has a
            // UCR.
            vvyvoz.GoodsShipment_GoodsItem.Add(new ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem { TransportCharges_methodOfPayment = "A", referenceNumberUCR = "UCR1" });

            ValidationResult result = vvyvoz.CZ515C_Validate();

            // C0335 must still fire despite the UCR on the item.
            Assert.Contains(result.Errors, f => f.BrokenRuleName == "C0335");
        }
    }
}
