/*
 * Each test prints a report into a PDF, or into a preview window, and checks that the extracted
 * text contains values from the document it was given. ReportPdf.Text is the common path: it gives
 * the report a temp file path, lets it print there, then runs pdftotext and returns the text.
 * ReportPdf.Náhled serves the UI-driven test: it runs a module action while an Application.Idle
 * handler accepts dialogs and reads and closes preview windows. Many tests first store the
 * document through an InProcessServer connection and parse it back before printing; the rest feed
 * XML strings or in-memory models directly. The Vyvoz and Cmr constants, and the Uložená helper,
 * are shared between test classes.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PostLine.Tests
{
    /// <summary>
    /// Report jobs, one family per class: the report a module prints, fed the stored document as the module reads it
    /// (behind the module's licence check), writes a PDF whose text holds that document's values.
    /// </summary>
    public static class ReportPdf
    {
        /// <summary>
        /// Runs a module's print action as the user does: a dialog or question it opens is accepted (OK, Yes), each preview
        /// window it shows, modal or not, gives the text of its pages and is closed. Returns the pages' text.
        /// </summary>
        public static string Náhled(System.Action tisk)
        {
            // Preview texts in the order the previews were found; joined into the result at the
            // end.
            var texty = new System.Collections.Generic.List<string>();
            // Forms already read or clicked, so a form still listed on a later pass (its close or
            // click not yet finished) is not read or clicked a second time.
            var hotové = new System.Collections.Generic.HashSet<Form>();
            // One pass over the open forms; it runs on every idle while the print action is
            // blocked, and once more after it returns.
            System.Action obsluž = () =>
            {
                // ToList takes a copy first, because Close and PerformClick can change
                // Application.OpenForms while the loop runs.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Visible || hotové.Contains(f))
                        continue;
                    // Matching the preview base type catches both modal and modeless previews.
                    if (f is DevExpress.XtraPrinting.Preview.PrintPreviewFormExBase náhled)
                    {
                        hotové.Add(f);
                        // A preview's pages are joined with newlines, so one preview gives one
                        // entry of texty.
                        texty.Add(string.Join(System.Environment.NewLine, náhled.PrintingSystem.Pages.Select(p => p.GetText())));
                        // Closing a modal preview ends its ShowDialog, which lets the print action
                        // go on.
                        f.Close();
                    }
                    else if (f.Modal && (f.AcceptButton ?? Tlačítka(f).FirstOrDefault(b => b.Text == "OK" || b.Text == "Yes")) is IButtonControl ok)
                    {
                        // Marked before the click, so an idle pass that runs inside a dialog
                        // opened by the click skips this form.
                        hotové.Add(f);
                        ok.PerformClick();
                    }
                }
            };
            // Application.Idle is also raised by the message loop of a modal dialog, so dialogs
            // get handled while the print action waits in ShowDialog.
            System.EventHandler idle = (o, e) => obsluž();
            Application.Idle += idle;
            // The finally removes the handler even when the action throws, so it does not act on
            // forms of later tests.
            try { tisk(); }
            finally { Application.Idle -= idle; }
            // A last pass catches a modeless preview shown just before the action returned, with
            // no idle after it.
            obsluž();
            // Gives an empty string when no preview was seen.
            return string.Join(System.Environment.NewLine, texty);
        }

        /// <summary>
        /// Finds buttons recursively: each child that is a button comes before the buttons nested
        /// inside it.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Button> Tlačítka(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => (x is Button b ? new[] { b } : new Button[0]).Concat(Tlačítka(x)));

        /// <summary>
        /// Prints into ReportTests.&lt;name&gt;.pdf in the temp directory and returns the text
        /// pdftotext extracts from it; the name keeps each report's file apart.
        /// </summary>
        public static string Text(string name, System.Action<string> print)
        {
            string pdf = Path.Combine(Path.GetTempPath(), "ReportTests." + name + ".pdf");
            // Deleting first means a print that writes nothing leaves no earlier file to be read;
            // File.Delete does not throw when the file is absent.
            File.Delete(pdf);
            print(pdf);
            // pdftotext must be on the PATH; -layout keeps the page's line layout, so values
            // printed side by side, like a postcode and a city, stay on one line; "-" sends the
            // text to standard output.
            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{pdf}\" -")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // All output is read before WaitForExit, so a full pipe cannot stall the child while
            // this thread waits for it.
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return text;
        }
    }
}

namespace PostLine.Tests
{
    public class VyvozJSDReportTests
    {
        /// <summary>
        /// Shared by the JSD, T2L, T2L form and VDD tests: header, exporter, consignee and two
        /// goods items numbered 1 and 2.
        /// </summary>
        internal const string Vyvoz =
            "<Vyvoz><Id>41</Id><Nazev>Export 41</Nazev>" +
            "<H><H01>EX26CZ00000000417</H01><H03A>EX</H03A><H03B>A</H03B><H43>2</H43><H06>OBJ-2026/41</H06><H09>CZ</H09><H04>NO</H04></H>" +
            "<TE><TE01>Sklárna Vrbno a.s.</TE01><TE02>Nádražní 5</TE02><TE03>79326</TE03><TE04>Vrbno</TE04><TE05>CZ</TE05><TE07>CZ25874125</TE07></TE>" +
            "<TCE><TCE01>Nordic Glass AS</TCE01><TCE04>Oslo</TCE04><TCE05>NO</TCE05></TCE>" +
            "<G><G01>1</G01><G04>Sklenice broušené</G04><G06>412.5</G06><G08>380</G08></G>" +
            "<G><G01>2</G01><G04>Vázy křišťálové</G04><G06>96</G06><G08>88</G08></G>" +
            "</Vyvoz>";

        /// <summary>
        /// ModulVyvozController.OnTiskVDD behind its licence check: a test declaration (QH16 = 1), read back from the server,
        /// prints the JSD with its first item and then the detail sheet with the others.
        /// </summary>
        [Fact]
        public void VyvozJSDReport_PrintsTheFirstItemAndTheDetailSheetTheOthers()
        {
            // The server lives only for the test and is disposed at its end.
            using (var s = new InProcessServer())
            {
                // The document is stored without its Id element and with QH16 set to 1 right after
                // H04; the Id that comes back is used to read it.
                int id = s.Connection.VložVyvoz(Vyvoz.Replace("<Id>41</Id>", "").Replace("<H04>NO</H04>", "<H04>NO</H04><QH16>1</QH16>")).Id;
                // Parsed with the server's Číselníky, the same way the module reads a stored
                // document.
                var vyvoz = ZallaDor.Ncts.Klient.Vyvoz.VyvozData.Parse(s.Server.Číselníky, s.Connection.NačtiVyvoz(id));
                // Checks that QH16 survived the round trip, so the report is fed a test
                // declaration.
                Assert.True(vyvoz.QH16.IsSet && vyvoz.QH16 == 1);

                // The report is built from the parsed document's ToString.
                var report = new ZallaDor.Reports.VyvozJSDReport.VyvozJSDReport(vyvoz.ToString());
                string text = ReportPdf.Text("VyvozJSD", report.PrintPDF);
                // N3 formats with the current culture, so the expected amount has three decimals
                // and that culture's separators, for example 412,500 under Czech settings.
                foreach (var value in new[] { "EX26CZ00000000417", "OBJ-2026/41", "Sklárna Vrbno a.s.", "79326 Vrbno", "CZ25874125",
                    "Nordic Glass AS", "Sklenice broušené", 412.5m.ToString("N3") })
                    Assert.Contains(value, text);
                // The second item must not appear on the main sheet.
                Assert.DoesNotContain("Vázy křišťálové", text);

                // The detail sheet is built from the first report's Model, not from the XML again.
                string detail = ReportPdf.Text("VyvozJSDDetail", new ZallaDor.Reports.VyvozJSDReport.VyvozJSDDetailReport(report.Model).PrintPDF);
                Assert.Contains("Vázy křišťálové", detail);
            }
        }
    }
}

namespace PostLine.Tests
{
    public class T2LReportTests
    {
        [Fact]
        public void T2LFullReport_PrintsTheDeclaration()
        {
            // Fed the raw XML, with no server round trip.
            string text = ReportPdf.Text("T2LFull", new ZallaDor.Reports.T2LReport.T2LFullReport(VyvozJSDReportTests.Vyvoz).PrintPDF);
            // The second item stands on the loading list (LoznyList_BeforePrint prints it from two items on).
            foreach (var value in new[] { "Sklárna Vrbno a.s.", "79326 Vrbno", "CZ25874125", "Nordic Glass AS", "Sklenice broušené", "Vázy křišťálové" })
                Assert.Contains(value, text);
        }
    }
}

namespace PostLine.Tests
{
    public class CMRFullReportTests
    {
        [Fact]
        public void CMRFullReport_PrintsTheSenderCopyAndTheOtherThree()
        {
            // The raw Cmr constant, with no server round trip; ExportToPdf serves as the print
            // action here.
            var report = new ZallaDor.Reports.CMRFullReport.CMRFullReport(CMRReportTests.Cmr);
            string text = ReportPdf.Text("CMRFull", report.ExportToPdf);
            foreach (var value in new[] { "CMR-2026-0815", "Pivovar Rychtář a.s.", "Getränke Huber GmbH", "Pivo ležák v sudech 50 l" })
                Assert.Contains(value, text);
            // Four pages are expected: the sender copy and the other three named by the test.
            Assert.Equal(4, report.Pages.Count);
        }
    }
}

namespace PostLine.Tests
{
    public class DovozSDReportTests
    {
        [Fact]
        public void DovozSDReportFull_PrintsTheDeclarationAndItsItems()
        {
            // One AOSD header and one AISD item, the least this report is fed here.
            const string dovozSD = "<DovozSD><AOSD><AOSD01>26CZ59000000SD012</AOSD01></AOSD>" +
                "<AISD><AISD01>1</AISD01><G04>Náhradní díly k tiskárnám</G04><AISD07>18450.50</AISD07></AISD></DovozSD>";
            string text = ReportPdf.Text("DovozSD", new ZallaDor.Reports.DovozSDReport.DovozSDReportFull(dovozSD).ExportToPdf);
            // Only the whole part of the amount is checked, so the test passes whatever the
            // decimals print as.
            foreach (var value in new[] { "26CZ59000000SD012", "Náhradní díly k tiskárnám", "18450" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void DovozSDReportFull_PrintsTheFirstLineOfTheNoteAsTheReferenceNumber()
        {
            // The note has two lines split by a newline: only the first may appear.
            const string dovozSD = "<DovozSD><Poznamka>REF-SD-4471\nDoručit do skladu B</Poznamka><AOSD><AOSD01>26CZ59000000SD013</AOSD01></AOSD>" +
                "<AISD><AISD01>1</AISD01><G04>Náhradní díly k tiskárnám</G04></AISD></DovozSD>";
            string text = ReportPdf.Text("DovozSDPoznamka", new ZallaDor.Reports.DovozSDReport.DovozSDReportFull(dovozSD).ExportToPdf);
            Assert.Contains("REF-SD-4471", text);
            Assert.DoesNotContain("Doručit do skladu B", text);
        }
    }
}

namespace PostLine.Tests
{
    public class TDDReportTests
    {
        [Fact]
        public void TDDFullReport_PrintsTheTransitDeclaration()
        {
            const string tcp = "<TcpV><H><H01>26CZ51000000TD443</H01></H><TP><TP01>Spedice Ostrava a.s.</TP01></TP>" +
                "<G><G01>1</G01><G04>Ocelové plechy válcované za tepla</G04></G></TcpV>";
            // A fresh DescriptionHelper goes in with the XML.
            string text = ReportPdf.Text("TDD", new ZallaDor.Reports.TDDReport.TDDFullReport(tcp, new ZallaDor.Reports.DescriptionHelper()).ExportToPdf);
            foreach (var value in new[] { "26CZ51000000TD443", "Spedice Ostrava a.s.", "Ocelové plechy válcované za tepla" })
                Assert.Contains(value, text);
        }

        /// <summary>The transit module's TBDD print (ModulTranzitVydanyController: the declaration's XML, descriptions, stamp).</summary>
        [Fact]
        public void TBDDFullReport_PrintsTheTransitDeclaration()
        {
            const string tcp = "<TcpV><H><H01>26CZ51000000TB917</H01></H><TP><TP01>Logistika Zlín s.r.o.</TP01></TP>" +
                "<G><G01>1</G01><G04>Pneumatiky nákladní</G04></G></TcpV>";
            string text = ReportPdf.Text("TBDD", new ZallaDor.Reports.TDDReport.TBDDFullReport(tcp, new ZallaDor.Reports.DescriptionHelper(), true, true, false, false).PrintPDF);
            foreach (var value in new[] { "26CZ51000000TB917", "Logistika Zlín s.r.o.", "Pneumatiky nákladní" })
                Assert.Contains(value, text);
        }

        /// <summary>The v2 transit TDD print (TDD2Report): each goods item lists its own transport documents only.</summary>
        [Fact]
        public void TDD2Report_ListsTheTransportDocumentsOfEachItemOnly()
        {
            // The v2 model is built from in-memory objects, with no XML or server.
            var zásilka = new ZallaDor.PostLine.DataEF.Models.TcpV.HouseConsignment { sequenceNumber = 1 };
            foreach (var awb in new[] { "157-11112222", "157-33334444" })
            {
                // Numbers the items 1 and 2, since Count is read before each Add.
                var položka = new ZallaDor.PostLine.DataEF.Models.TcpV.ConsignmentItem { declarationGoodsItemNumber = zásilka.ConsignmentItem.Count + 1 };
                // Each item carries exactly one transport document with its own reference.
                položka.TransportDocument.Add(new ZallaDor.PostLine.DataEF.Models.TcpV.TransportDocument { sequenceNumber = 1, type = "N740", referenceNumber = awb });
                zásilka.ConsignmentItem.Add(položka);
            }
            var tcpV = new ZallaDor.PostLine.DataEF.Models.TcpV.TcpV { TransitOperation_MRN = "26CZ51000000TD2V4" };
            tcpV.Consignment_HouseConsignment.Add(zásilka);
            // Index 1 is the second item, whose transport document cell must hold its own
            // reference and not the first item's.
            var položky = new Transit_V2.Models.TDD2ReportModel(tcpV).Polozky;
            Assert.Contains("157-33334444", položky[1].Cell_12_05);
            Assert.DoesNotContain("157-11112222", položky[1].Cell_12_05);
        }
    }
}

namespace PostLine.Tests
{
    public class DovozFullReportTests
    {
        [Fact]
        public void DovozFullReport_PrintsTheDeclarationAndItsFirstItem()
        {
            const string dovoz = "<Dovoz><H><H01>26CZ59000000DV118</H01></H>" +
                "<TCR><TCR01>Shenzhen Bright Lamps Ltd.</TCR01></TCR><TCE><TCE01>Svítidla Praha s.r.o.</TCE01></TCE>" +
                "<G><G01>1</G01><G04>LED žárovky E27</G04></G><G><G01>2</G01><G04>Stmívače nástěnné</G04></G></Dovoz>";
            // Two items, so the first must print on the main form.
            var report = new ZallaDor.Reports.DovozFullReport.DovozFullReport(dovoz, false, false);
            string text = ReportPdf.Text("DovozFull", report.PrintPDF);
            foreach (var value in new[] { "26CZ59000000DV118", "Shenzhen Bright Lamps Ltd.", "Svítidla Praha s.r.o.", "LED žárovky E27" })
                Assert.Contains(value, text);
        }

        /// <summary>PrintPDF of a fresh report also prints the continuation sheet with the items after the first.</summary>
        [Fact]
        public void DovozFullReport_PrintPDF_AlsoPrintsTheContinuationSheets()
        {
            const string dovoz = "<Dovoz><H><H01>26CZ59000000DV118</H01></H>" +
                "<G><G01>1</G01><G04>LED žárovky E27</G04></G><G><G01>2</G01><G04>Stmívače nástěnné</G04></G></Dovoz>";
            var report = new ZallaDor.Reports.DovozFullReport.DovozFullReport(dovoz, false, false);
            // The same two-item document: the second item must show up in the same PDF.
            string text = ReportPdf.Text("DovozFullDetail", report.PrintPDF);
            Assert.Contains("Stmívače nástěnné", text);
        }
    }
}

namespace PostLine.Tests
{
    public class T2LFormReportTests
    {
        [Fact]
        public void T2LReport_PrintsTheForm()
        {
            var report = new ZallaDor.Reports.T2LReport.T2LReport(VyvozJSDReportTests.Vyvoz);
            string text = ReportPdf.Text("T2LForm", report.PrintPDF);
            foreach (var value in new[] { "Sklárna Vrbno a.s.", "Nordic Glass AS" })
                Assert.Contains(value, text);
        }
    }
}

namespace PostLine.Tests
{
    public class VDDReportTests
    {
        [Fact]
        public void VDDReport_PrintsTheExportAccompanyingDocument()
        {
            // Besides the XML this test passes -1, two empty strings and one office code.
            var report = new ZallaDor.Reports.VDDReport.VDDReport(VyvozJSDReportTests.Vyvoz, -1, "", "CZ510201", "");
            string text = ReportPdf.Text("VDD", report.PrintPDF);
            foreach (var value in new[] { "EX26CZ00000000417", "Sklárna Vrbno a.s.", "Nordic Glass AS", "Sklenice broušené", "Vázy křišťálové" })
                Assert.Contains(value, text);
        }

        [Fact]
        public void VDDReport_WithoutData_PrintsTheEmptyFormWithTheOffices()
        {
            // An empty document with two office codes: both codes must still print.
            var report = new ZallaDor.Reports.VDDReport.VDDReport("", -1, "", "CZ510201", "CZ590201");
            string text = ReportPdf.Text("VDDEmpty", report.PrintPDF);
            Assert.Contains("CZ510201", text);
            Assert.Contains("CZ590201", text);
        }
    }
}

namespace PostLine.Tests
{
    public class CMRReportTests
    {
        /// <summary>
        /// Shared with CMRFullReportTests; it has sender, consignee, one header note and one goods
        /// item.
        /// </summary>
        internal const string Cmr = "<CMR><Nazev>CMR tisk</Nazev><EvidencniCislo>CMR-2026-0815</EvidencniCislo>" +
            "<TE><TE01>Pivovar Rychtář a.s.</TE01><TE04>Hlinsko</TE04></TE><TCE><TCE01>Getränke Huber GmbH</TCE01><TCE04>Linz</TCE04></TCE>" +
            "<H><H13>Nepřeklápět</H13></H><G><G04>Pivo ležák v sudech 50 l</G04><G06>2400</G06></G></CMR>";

        /// <summary>The CMR as ModulCmrController.OnTiskCMR reads it back from the server (behind its licence check).</summary>
        internal static ZallaDor.Ncts.Klient.VyvozCMR.CMR Uložená(InProcessServer s, string cmr)
        {
            // Stores the CMR, takes the Id from the parsed reply, then reads it back by that Id
            // and parses it again.
            var vložená = ZallaDor.Ncts.Klient.VyvozCMR.CMR.Parse(s.Server.Číselníky, s.Connection.VlozCMR(cmr));
            return ZallaDor.Ncts.Klient.VyvozCMR.CMR.Parse(s.Server.Číselníky, s.Connection.NactiCMR((int)vložená.Id));
        }

        /// <summary>A draft CMR printed into the pre-printed form (OnTiskCMR's Yes).</summary>
        [Fact]
        public void CMRReport_PrintsTheStoredDraftConsignmentNote()
        {
            using (var s = new InProcessServer())
            {
                // Stav Porizovano is put in as the first child; the assertion checks that it reads
                // back as the draft state.
                var cmr = Uložená(s, Cmr.Replace("<CMR>", "<CMR><Stav>Porizovano</Stav>"));
                Assert.Equal(ZallaDor.Ncts.Klient.VyvozCMR.CMRStav.Rozpracovaný, cmr.Stav);
                string text = ReportPdf.Text("CMR", new ZallaDor.Reports.CMRReport.CMRReport(cmr.ToString()).PrintPDF);
                foreach (var value in new[] { "Pivovar Rychtář a.s.", "Hlinsko", "Getränke Huber GmbH", "Linz", "Pivo ležák v sudech 50 l" })
                    Assert.Contains(value, text);
            }
        }
    }
}

namespace PostLine.Tests
{
    public class DDovozZNHReportTests
    {
        /// <summary>ModulDovozZNH_v2Controller.OnCelniVymer behind its licence check: the stored declaration read by DDovozZNHGet.</summary>
        [Fact]
        public void DDovozZNHCelniVymerReport_PrintsTheAssessmentOfTheStoredDeclaration()
        {
            using (var s = new InProcessServer())
            {
                // Sets the static DatabaseRef.db before the queries below run.
                ZallaDor.Ncts.Klient.DatabaseRef.db = new ZallaDor.Ncts.Klient.MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
                // The Metadata fields give the record a name, active flag, owner and times; the
                // rest are the values the assessment should print.
                var dovoz = new ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH
                {
                    Metadata_Nazev = "ZNH výměr", Metadata_Aktivni = true, Metadata_VlastnikId = s.Connection.Uživatel.Id,
                    Metadata_Vytvoreno = System.DateTime.Now, Metadata_NaposledyUpraveno = System.DateTime.Now,
                    ImportOperation_MRN = "26CZ51000000ZN771",
                    CustomsOfficeOfImport_referenceNumber = "CZ510201",
                    Importer_name = "Kávovary Zlín s.r.o.",
                    Importer_Address_postcode = "76001",
                    Importer_Address_city = "Zlín",
                    Declarant_name = "Celní služby Morava",
                    Payment_totalAmount = 1250m,
                };
                // The UUID of this same object is read after DocAdd to load the stored record.
                ZallaDor.PostLine.DataEF.Queries.DocAdd(dovoz, ZallaDor.Ncts.Klient.TypDokladu.DDovozZNH);

                var model = new DovozZNHReport.Models.DDovozZNHCelniVymerReportModel(ZallaDor.PostLine.DataEF.Queries.DDovozZNHGet(dovoz.UUID));
                string text = ReportPdf.Text("ZNHCelniVymer", new DovozZNHReport.DDovozZNHCelniVymerReport(model).PrintPDF);
                // The importer's postcode and city are expected joined on one line.
                foreach (var value in new[] { "26CZ51000000ZN771", "CZ510201", "Kávovary Zlín s.r.o.", "76001 Zlín", "Celní služby Morava" })
                    Assert.Contains(value, text);
            }
        }
    }
}

namespace PostLine.Tests
{
    /// <summary>
    /// Tests in the Okna collection run one at a time, as they share open forms and the message
    /// loop.
    /// </summary>
    [Collection("Okna")]
    public class VUReportTests
    {
        /// <summary>
        /// Výkon uživatelů of the old import module (ModulDovozCPController.OnVykonUzivatelu, no licence check): its filter
        /// accepted as offered (the last month), the report lists the representative of a declaration lodged today.
        /// </summary>
        [Fact]
        public void VykonUzivatelu_OfTheImportModule_PrintsTheRepresentativesOfThePeriod()
        {
            using (var s = new InProcessServer())
            {
                // Eight hex digits of a new GUID make the representative unique, so rows left in
                // the database by earlier runs cannot satisfy the check.
                string zástupce = "Zástupce " + System.Guid.NewGuid().ToString("N").Substring(0, 8);
                // Lodged today at 08:00, so it falls inside the period the filter offers.
                s.Connection.VlozDovozCP(new ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP
                {
                    Nazev = "Výkon", H43 = (ZallaDor.Common.CeleCislo)(long)2, REP01 = zástupce, DeklaracePodana = System.DateTime.Today.AddHours(8),
                    Stav = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCPStav.Porizovano,
                }.ToString());
                // MainController.Instance is one shared object: the connection, user, Číselníky
                // and database set here remain for later code in the same process.
                var mc = meltaRex.Controllers.MainController.Instance;
                mc.Páťa = s.Connection;
                mc.Uživatel = s.Connection.Uživatel;
                mc.Číselníky = s.Server.Číselníky;
                mc.Databáze = ZallaDor.Ncts.Klient.DatabaseRef.db = new ZallaDor.Ncts.Klient.MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
                // The DovozCP module, fetched with the two flags as passed.
                var modul = meltaRex.Controllers.ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.DovozCP, true, false);
                using (var okno = new Form())
                {
                    // The module is hosted in a shown form, so its controls have window handles
                    // before the list loads.
                    okno.Controls.Add(modul);
                    okno.Show();
                    // DoEvents lets the messages queued by the list load run before the report is
                    // started.
                    modul.NactiSeznam(null);
                    Application.DoEvents();
                    // Náhled accepts the filter dialog as offered and reads the preview text.
                    string text = ReportPdf.Náhled(() => modul.GetModulController.OnVykonUzivatelu());
                    // Removing the module first means disposing okno does not dispose the module
                    // along with the form.
                    okno.Controls.Clear();
                    // The period starts today minus one month, formatted dd.MM.yyyy.
                    Assert.Contains("Dovoz za období od " + System.DateTime.Today.AddMonths(-1).ToString("dd.MM.yyyy"), text);
                    Assert.Contains(zástupce, text);
                }
            }
        }
    }
}

namespace PostLine.Tests
{
    public class EURReportTests
    {
        /// <summary>
        /// H12D is given as yyyyMMdd and is expected printed as dd.MM.yyyy; G09 is expected with a
        /// trailing kg.
        /// </summary>
        const string Eur1 =
            "<EUR1><Nazev>EUR tisk</Nazev><TE><TE01>Strojírny Polná s.r.o.</TE01><TE03>58813</TE03><TE04>Polná</TE04><TE05>CZ</TE05></TE>" +
            "<TCE><TCE01>Alpin Maschinen AG</TCE01><TCE04>Chur</TCE04><TCE05>CH</TCE05></TCE>" +
            "<H><H04>CZ</H04><H05>CH</H05><H12M>Jihlava</H12M><H12D>20261203</H12D><HB0001>CU Jihlava 520100</HB0001><HB0101>ověřeno</HB0101></H>" +
            "<G><G01>1</G01><G04>Čerpadla odstředivá</G04><G09>1250</G09><G10>FV 2026/117</G10></G>" +
            "</EUR1>";

        /// <summary>The certificate as ModulEur1Controller.OnTiskEUR/OnTiskCOR read it back from the server (behind their licence check).</summary>
        static string Uložený(InProcessServer s)
        {
            // The same store, read back and parse pattern as Uložená for the CMR; the result goes
            // out as XML text.
            var vložený = ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(s.Server.Číselníky, s.Connection.VlozEUR1(Eur1));
            return ZallaDor.Ncts.Klient.VyvozEUR1.EUR1.Parse(s.Server.Číselníky, s.Connection.NactiEUR1((int)vložený.Id)).ToString();
        }

        [Fact]
        public void EURReport_FrontAndBack_PrintTheStoredCertificate()
        {
            using (var s = new InProcessServer())
            {
                // One model feeds both the front and the back sheet.
                var model = new ZallaDor.Reports.EURReport.EURReportModel(Uložený(s));
                string front = ReportPdf.Text("EUR", new ZallaDor.Reports.EURReport.EURReport(model).PrintPDF);
                // Postcode and city, and the place and date on the back, are expected joined on
                // one line.
                foreach (var value in new[] { "Strojírny Polná s.r.o.", "58813 Polná", "Alpin Maschinen AG", "Jihlava", "03.12.2026",
                    "Čerpadla odstředivá", "1250 kg", "FV 2026/117" })
                    Assert.Contains(value, front);

                string back = ReportPdf.Text("EURBack", new ZallaDor.Reports.EURReport.EURReportBack(model).PrintPDF);
                foreach (var value in new[] { "CU Jihlava 520100", "ověřeno", "Jihlava 03.12.2026" })
                    Assert.Contains(value, back);
            }
        }

        [Fact]
        public void CORReport_PrintsTheStoredCertificateOfOrigin()
        {
            using (var s = new InProcessServer())
            {
                var model = new ZallaDor.Reports.CORReport.CORReportModel(Uložený(s));
                string text = ReportPdf.Text("COR", new ZallaDor.Reports.CORReport.CORReport(model).PrintPDF);
                foreach (var value in new[] { "Strojírny Polná s.r.o.", "Alpin Maschinen AG", "Čerpadla odstředivá" })
                    Assert.Contains(value, text);
            }
        }
    }
}

namespace PostLine.Tests
{
    public class ReportStitekMTests
    {
        /// <summary>ModulETDUController.OnTiskStitkuM behind its licence check: a label per item of the stored ETDU.</summary>
        [Fact]
        public void ReportStitekM_PrintsALabelPerItemOfTheStoredEtdu()
        {
            using (var s = new InProcessServer())
            {
                // Two items, each with its own G44 value; each must appear on a label.
                const string etdu = "<ETD><Nazev>Štítky</Nazev><DSU><H01>26CZ59000000SD012</H01></DSU>" +
                    "<G><G01>1</G01><G44>157-44556677</G44></G><G><G01>2</G01><G44>157-44556678</G44></G></ETD>";
                // Stored and read back as TypDokladu.ETDU.
                int id = s.Connection.VlozDoklad(etdu, ZallaDor.Ncts.Klient.TypDokladu.ETDU).Id;
                var doklad = ZallaDor.Ncts.Klient.ETD.ETD.Parse(s.Server.Číselníky, s.Connection.NactiDoklad(id, ZallaDor.Ncts.Klient.TypDokladu.ETDU));
                // The report gets the parsed document's XML and the string ETDu.
                string text = ReportPdf.Text("StitekM", new ZallaDor.Reports.ReportStitekM.ReportStitekM(doklad.ToString(), "ETDu").PrintPDF);
                foreach (var value in new[] { "26CZ59000000SD012", "157-44556677", "157-44556678" })
                    Assert.Contains(value, text);
            }
        }

        /// <summary>ModulTranzitPrijaty_v2Controller's label print of a TcpP: the guarantee is shared by all items of the record.</summary>
        [Fact]
        public void ReportStitekM_SharesTheGuaranteeOfATcpPAmongAllItsItems()
        {
            // One guarantee of 900 is split over the items: with 3 plus 1 items below, each label
            // gets 900 / 4 = 225.
            var tcp = new ZallaDor.PostLine.DataEF.Models.TcpP.TcpP { TransitOperation_MRN = "26CZ59000000TP012" };
            tcp.TemporaryStorage_Guarantee_GuaranteeReference.Add(new ZallaDor.PostLine.DataEF.Models.TcpP.GuaranteeReference { amountToBeCovered = 900m });
            foreach (int početPoložek in new[] { 3, 1 })
            {
                // Consignments are numbered 1 and 2 from the count before each Add.
                var zásilka = new ZallaDor.PostLine.DataEF.Models.TcpP.HouseConsignment { sequenceNumber = tcp.Consignment_HouseConsignment.Count + 1 };
                for (int i = 1; i <= početPoložek; i++)
                    zásilka.ConsignmentItem.Add(new ZallaDor.PostLine.DataEF.Models.TcpP.ConsignmentItem { declarationGoodsItemNumber = i });
                tcp.Consignment_HouseConsignment.Add(zásilka);
            }
            // Same file name as the ETDU label test; the delete in ReportPdf.Text and the serial
            // test runs keep the two apart.
            string text = ReportPdf.Text("StitekM", new ZallaDor.Reports.ReportStitekM.ReportStitekM(tcp).PrintPDF);
            // Counts the formatted amount, 225 with two decimals in the current culture followed
            // by CZK: exactly four, one per item. Regex.Escape makes a dot separator match
            // literally.
            Assert.Equal(4, System.Text.RegularExpressions.Regex.Matches(text, System.Text.RegularExpressions.Regex.Escape(string.Format("{0:0.00} CZK", 225m))).Count);
        }
    }

    public class ReportIMODGDTests
    {
        /// <summary>OnTiskCMR of a CMR that is no longer a draft prints the dangerous-goods form.</summary>
        [Fact]
        public void ReportIMODGD_PrintsTheDangerousGoodsFormOfTheStoredCmr()
        {
            using (var s = new InProcessServer())
            {
                // Stav Uzavreno, so the stored CMR is not a draft, which the assertion below
                // checks.
                const string cmr = "<CMR><Nazev>IMODGD tisk</Nazev><Stav>Uzavreno</Stav><TE><TE01>Chemopetrol Kralupy</TE01><TE04>Kralupy nad Vltavou</TE04></TE>" +
                    "<TCE><TCE01>Rotterdam Tank Terminal BV</TCE01></TCE>" +
                    "<H><IMODGD6SHIP>MV Elbe Star</IMODGD6SHIP><IMODGD6PORT>Hamburg</IMODGD6PORT></H>" +
                    "<G><G04>UN1203 benzin, 3, II</G04></G></CMR>";
                var uložená = CMRReportTests.Uložená(s, cmr);
                Assert.NotEqual(ZallaDor.Ncts.Klient.VyvozCMR.CMRStav.Rozpracovaný, uložená.Stav);
                string text = ReportPdf.Text("IMODGD", new ZallaDor.Reports.ReportIMODGD.ReportIMODGD(uložená.ToString()).PrintPDF);
                foreach (var value in new[] { "Chemopetrol Kralupy", "Kralupy nad Vltavou", "Rotterdam Tank Terminal BV", "MV Elbe Star", "Hamburg",
                    "UN1203 benzin, 3, II" })
                    Assert.Contains(value, text);
            }
        }
    }
}

namespace PostLine.Tests
{
    public class PrintingReportTests
    {
        /// <summary>TiskVyužitíZáruk's report of a heading and the fields under it: each body field is drawn below the one before.</summary>
        [Fact]
        public void PrintPage_DrawsTheSecondFieldUnderTheFirst()
        {
            // A heading and one field below it, with no page settings.
            var report = new ZallaDor.Printing.Report.Report();
            var první = new ZallaDor.Printing.Report.TextField("Záznamy využití záruky");
            var druhé = new ZallaDor.Printing.Report.TextField("Typ zajištění");
            report.PrintFields.Add(první);
            report.PrintFields.Add(druhé);
            using (var stránka = new System.Drawing.Bitmap(400, 400))
            using (var g = System.Drawing.Graphics.FromImage(stránka))
            {
                // A white page, so any dark pixel afterwards is ink.
                g.Clear(System.Drawing.Color.White);
                var okraje = new System.Drawing.Rectangle(0, 0, 400, 400);
                // PrintPage is called directly, with the whole bitmap as both margin and page
                // bounds.
                report.PrintPage(null, new System.Drawing.Printing.PrintPageEventArgs(g, okraje, okraje, null));
                // The strip under the first field holds ink only when the second field was drawn there.
                var řádky = Enumerable.Range((int)první.Height + 1, (int)druhé.Height - 1);
                // A red channel below 128 counts as ink.
                Assert.Contains(řádky, y => Enumerable.Range(0, 400).Any(x => stránka.GetPixel(x, y).R < 128));
            }
        }
    }

    [Collection("Okna")]
    public class FormAWBReportTests
    {
        /// <summary>Enter pressed while an export runs (the message pump of its key loop delivers the key-up) leaves that export alone.</summary>
        [Fact]
        public void EnterDuringAnExport_StartsNoSecondExport()
        {
            // Captions of the message boxes the form shows.
            var hlášení = new System.Collections.Generic.List<string>();
            using (var form = new ZallaDor.Reports.ZensaVo.FormAWBReport("Data Source=127.0.0.1;initial catalog=POSTLINE;User ID=postline;Password=postline", null))
            using (var časovač = new Timer { Interval = 100 })
            {
                časovač.Tick += (o, e) =>
                {
                    // Message boxes are found by their type name, recorded and closed.
                    foreach (var okno in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        hlášení.Add(okno.Text);
                        okno.Close();
                    }
                };
                form.Show();
                Application.DoEvents();
                // textEditKey and exporting are private, so they are reached through reflection.
                var flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
                ((Control)typeof(ZallaDor.Reports.ZensaVo.FormAWBReport).GetField("textEditKey", flags).GetValue(form)).Text = "AWB1234567";
                var exporting = typeof(ZallaDor.Reports.ZensaVo.FormAWBReport).GetField("exporting", flags);
                // What Export holds while it searches.
                exporting.SetValue(form, true);
                časovač.Start();
                // OnKeyUp is protected on Control; Return is the key under test.
                typeof(Control).GetMethod("OnKeyUp", flags).Invoke(form, new object[] { new KeyEventArgs(Keys.Return) });
                // Lets the timer and any pending messages run before the checks.
                Application.DoEvents();

                // No message box means no export began.
                Assert.Empty(hlášení);
                // The flag is still the value set above: the key handler did not touch it.
                Assert.True((bool)exporting.GetValue(form));
            }
        }
    }
}
