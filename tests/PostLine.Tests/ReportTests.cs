using System.Diagnostics;
using System.IO;
using Xunit;

namespace PostLine.Tests
{
    /// <summary>
    /// Report jobs, one family per class: a report fed with a document made here writes a PDF whose text
    /// holds that document's values, through the constructors and PrintPDF the modules call.
    /// </summary>
    public static class ReportPdf
    {
        public static string Text(string name, System.Action<string> print)
        {
            string pdf = Path.Combine(Path.GetTempPath(), "ReportTests." + name + ".pdf");
            File.Delete(pdf);
            print(pdf);
            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{pdf}\" -")
                { UseShellExecute = false, RedirectStandardOutput = true });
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
        internal const string Vyvoz =
            "<Vyvoz><Id>41</Id><Nazev>Export 41</Nazev>" +
            "<H><H01>EX26CZ00000000417</H01><H03A>EX</H03A><H03B>A</H03B><H43>2</H43><H06>OBJ-2026/41</H06><H09>CZ</H09><H04>NO</H04></H>" +
            "<TE><TE01>Sklárna Vrbno a.s.</TE01><TE02>Nádražní 5</TE02><TE03>79326</TE03><TE04>Vrbno</TE04><TE05>CZ</TE05><TE07>CZ25874125</TE07></TE>" +
            "<TCE><TCE01>Nordic Glass AS</TCE01><TCE04>Oslo</TCE04><TCE05>NO</TCE05></TCE>" +
            "<G><G01>1</G01><G04>Sklenice broušené</G04><G06>412.5</G06><G08>380</G08></G>" +
            "<G><G01>2</G01><G04>Vázy křišťálové</G04><G06>96</G06><G08>88</G08></G>" +
            "</Vyvoz>";

        [Fact]
        public void VyvozJSDReport_PrintsTheFirstItemAndTheDetailSheetTheOthers()
        {
            var report = new ZallaDor.Reports.VyvozJSDReport.VyvozJSDReport(Vyvoz);
            string text = ReportPdf.Text("VyvozJSD", report.PrintPDF);
            foreach (var value in new[] { "EX26CZ00000000417", "OBJ-2026/41", "Sklárna Vrbno a.s.", "79326 Vrbno", "CZ25874125",
                "Nordic Glass AS", "Sklenice broušené", 412.5m.ToString("N3") })
                Assert.Contains(value, text);
            Assert.DoesNotContain("Vázy křišťálové", text);

            string detail = ReportPdf.Text("VyvozJSDDetail", new ZallaDor.Reports.VyvozJSDReport.VyvozJSDDetailReport(report.Model).PrintPDF);
            Assert.Contains("Vázy křišťálové", detail);
            Assert.Contains("EX26CZ00000000417", detail);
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
            var report = new ZallaDor.Reports.CMRFullReport.CMRFullReport(CMRReportTests.Cmr);
            string text = ReportPdf.Text("CMRFull", report.ExportToPdf);
            foreach (var value in new[] { "CMR-2026-0815", "Pivovar Rychtář a.s.", "Getränke Huber GmbH", "Pivo ležák v sudech 50 l" })
                Assert.Contains(value, text);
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
            const string dovozSD = "<DovozSD><AOSD><AOSD01>26CZ59000000SD012</AOSD01></AOSD>" +
                "<AISD><AISD01>1</AISD01><G04>Náhradní díly k tiskárnám</G04><AISD07>18450.50</AISD07></AISD></DovozSD>";
            string text = ReportPdf.Text("DovozSD", new ZallaDor.Reports.DovozSDReport.DovozSDReportFull(dovozSD).ExportToPdf);
            foreach (var value in new[] { "26CZ59000000SD012", "Náhradní díly k tiskárnám", "18450" })
                Assert.Contains(value, text);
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
    }
}

namespace PostLine.Tests
{
    public class DovozFullReportTests
    {
        [Fact]
        public void DovozFullReport_PrintsTheFirstItem_AndTheDetailReportTheOthers()
        {
            const string dovoz = "<Dovoz><H><H01>26CZ59000000DV118</H01></H>" +
                "<TCR><TCR01>Shenzhen Bright Lamps Ltd.</TCR01></TCR><TCE><TCE01>Svítidla Praha s.r.o.</TCE01></TCE>" +
                "<G><G01>1</G01><G04>LED žárovky E27</G04></G><G><G01>2</G01><G04>Stmívače nástěnné</G04></G></Dovoz>";
            var report = new ZallaDor.Reports.DovozFullReport.DovozFullReport(dovoz, false, false);
            string text = ReportPdf.Text("DovozFull", report.PrintPDF);
            foreach (var value in new[] { "26CZ59000000DV118", "Shenzhen Bright Lamps Ltd.", "Svítidla Praha s.r.o.", "LED žárovky E27" })
                Assert.Contains(value, text);

            string detail = ReportPdf.Text("DovozDetailFull", new ZallaDor.Reports.DovozFullReport.DovozDetailFullReport(report.Model).ExportToPdf);
            Assert.Contains("Stmívače nástěnné", detail);
        }
    }
}

namespace PostLine.Tests
{
    public class T2LFormReportTests
    {
        [Fact]
        public void T2LReport_PrintsTheForm_AndT2LDetailReportTheLoadingList()
        {
            var report = new ZallaDor.Reports.T2LReport.T2LReport(VyvozJSDReportTests.Vyvoz);
            string text = ReportPdf.Text("T2LForm", report.PrintPDF);
            foreach (var value in new[] { "Sklárna Vrbno a.s.", "Nordic Glass AS" })
                Assert.Contains(value, text);

            string detail = ReportPdf.Text("T2LDetail", new ZallaDor.Reports.T2LReport.T2LDetailReport(report.Model).PrintPDF);
            foreach (var value in new[] { "Sklenice broušené", "Vázy křišťálové" })
                Assert.Contains(value, detail);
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
            var report = new ZallaDor.Reports.VDDReport.VDDReport(VyvozJSDReportTests.Vyvoz, -1, "", "CZ510201", "");
            string text = ReportPdf.Text("VDD", report.PrintPDF);
            foreach (var value in new[] { "EX26CZ00000000417", "Sklárna Vrbno a.s.", "Nordic Glass AS", "Sklenice broušené", "Vázy křišťálové" })
                Assert.Contains(value, text);
        }
    }
}

namespace PostLine.Tests
{
    public class CMRReportTests
    {
        internal const string Cmr = "<CMR><EvidencniCislo>CMR-2026-0815</EvidencniCislo>" +
            "<TE><TE01>Pivovar Rychtář a.s.</TE01><TE04>Hlinsko</TE04></TE><TCE><TCE01>Getränke Huber GmbH</TCE01><TCE04>Linz</TCE04></TCE>" +
            "<H><H13>Nepřeklápět</H13></H><G><G04>Pivo ležák v sudech 50 l</G04><G06>2400</G06></G></CMR>";

        [Fact]
        public void CMRReport_PrintsTheConsignmentNote()
        {
            string text = ReportPdf.Text("CMR", new ZallaDor.Reports.CMRReport.CMRReport(Cmr).PrintPDF);
            foreach (var value in new[] { "Pivovar Rychtář a.s.", "Hlinsko", "Getränke Huber GmbH", "Linz", "Pivo ležák v sudech 50 l" })
                Assert.Contains(value, text);
        }
    }
}

namespace PostLine.Tests
{
    public class DDovozZNHReportTests
    {
        [Fact]
        public void DDovozZNHCelniVymerReport_PrintsTheAssessment()
        {
            var dovoz = new ZallaDor.PostLine.DataEF.Models.DDovozZNH.DDovozZNH
            {
                ImportOperation_MRN = "26CZ51000000ZN771",
                CustomsOfficeOfImport_referenceNumber = "CZ510201",
                Importer_name = "Kávovary Zlín s.r.o.",
                Importer_Address_postcode = "76001",
                Importer_Address_city = "Zlín",
                Declarant_name = "Celní služby Morava",
            };
            var model = new DovozZNHReport.Models.DDovozZNHCelniVymerReportModel(dovoz);
            string text = ReportPdf.Text("ZNHCelniVymer", new DovozZNHReport.DDovozZNHCelniVymerReport(model).PrintPDF);
            foreach (var value in new[] { "26CZ51000000ZN771", "CZ510201", "Kávovary Zlín s.r.o.", "76001 Zlín", "Celní služby Morava" })
                Assert.Contains(value, text);
        }
    }
}

namespace PostLine.Tests
{
    public class VUReportTests
    {
        [Fact]
        public void VUReport_PrintsTheUsersTable()
        {
            var table = new System.Data.DataTable();
            table.Columns.Add("Uživatel");
            table.Columns.Add("Počet", typeof(int));
            table.Rows.Add("novakova", 42);
            table.Rows.Add("svoboda", 7);
            var report = new ZallaDor.Reports.VUReport.VUReport(table, "Dovoz za období od 01.11.2026 do 30.11.2026", "Filtr: Stav Vše");
            string text = ReportPdf.Text("VU", report.PrintPDF);
            foreach (var value in new[] { "Dovoz za období od 01.11.2026 do 30.11.2026", "Filtr: Stav Vše", "Uživatel", "novakova", "42", "svoboda" })
                Assert.Contains(value, text);
        }
    }
}

namespace PostLine.Tests
{
    public class EURReportTests
    {
        const string Eur1 =
            "<EUR1><TE><TE01>Strojírny Polná s.r.o.</TE01><TE03>58813</TE03><TE04>Polná</TE04><TE05>CZ</TE05></TE>" +
            "<TCE><TCE01>Alpin Maschinen AG</TCE01><TCE04>Chur</TCE04><TCE05>CH</TCE05></TCE>" +
            "<H><H04>CZ</H04><H05>CH</H05><H12M>Jihlava</H12M><H12D>20261203</H12D><HB0001>CU Jihlava 520100</HB0001><HB0101>ověřeno</HB0101></H>" +
            "<G><G01>1</G01><G04>Čerpadla odstředivá</G04><G09>1250</G09><G10>FV 2026/117</G10></G>" +
            "</EUR1>";

        [Fact]
        public void EURReport_FrontAndBack_PrintTheCertificate()
        {
            var model = new ZallaDor.Reports.EURReport.EURReportModel(Eur1);
            string front = ReportPdf.Text("EUR", new ZallaDor.Reports.EURReport.EURReport(model).PrintPDF);
            foreach (var value in new[] { "Strojírny Polná s.r.o.", "58813 Polná", "Alpin Maschinen AG", "Jihlava", "03.12.2026",
                "Čerpadla odstředivá", "1250 kg", "FV 2026/117" })
                Assert.Contains(value, front);

            string back = ReportPdf.Text("EURBack", new ZallaDor.Reports.EURReport.EURReportBack(model).PrintPDF);
            foreach (var value in new[] { "CU Jihlava 520100", "ověřeno", "Jihlava 03.12.2026" })
                Assert.Contains(value, back);
        }

        [Fact]
        public void CORReport_PrintsTheCertificateOfOrigin()
        {
            var model = new ZallaDor.Reports.CORReport.CORReportModel(Eur1);
            string text = ReportPdf.Text("COR", new ZallaDor.Reports.CORReport.CORReport(model).PrintPDF);
            foreach (var value in new[] { "Strojírny Polná s.r.o.", "Alpin Maschinen AG", "Čerpadla odstředivá" })
                Assert.Contains(value, text);
        }
    }
}

namespace PostLine.Tests
{
    public class ReportStitekMTests
    {
        [Fact]
        public void ReportStitekM_PrintsALabelPerItem()
        {
            const string dovozSD = "<DovozSD><AOSD><AOSD01>26CZ59000000SD012</AOSD01></AOSD>" +
                "<AISD><AISD01>1</AISD01><G44>157-44556677</G44><GP><GP04>12</GP04><GP03>CT</GP03></GP></AISD>" +
                "<AISD><AISD01>2</AISD01><G44>157-44556678</G44></AISD></DovozSD>";
            string text = ReportPdf.Text("StitekM", new ZallaDor.Reports.ReportStitekM.ReportStitekM(dovozSD, "SD").PrintPDF);
            foreach (var value in new[] { "26CZ59000000SD012", "157-44556677", "Obal: 12 CT", "157-44556678" })
                Assert.Contains(value, text);
        }
    }

    public class ReportIMODGDTests
    {
        [Fact]
        public void ReportIMODGD_PrintsTheDangerousGoodsForm()
        {
            const string cmr = "<CMR><TE><TE01>Chemopetrol Kralupy</TE01><TE04>Kralupy nad Vltavou</TE04></TE>" +
                "<TCE><TCE01>Rotterdam Tank Terminal BV</TCE01></TCE>" +
                "<H><IMODGD6SHIP>MV Elbe Star</IMODGD6SHIP><IMODGD6PORT>Hamburg</IMODGD6PORT></H>" +
                "<G><G04>UN1203 benzin, 3, II</G04></G></CMR>";
            string text = ReportPdf.Text("IMODGD", new ZallaDor.Reports.ReportIMODGD.ReportIMODGD(cmr).PrintPDF);
            foreach (var value in new[] { "Chemopetrol Kralupy", "Kralupy nad Vltavou", "Rotterdam Tank Terminal BV", "MV Elbe Star", "Hamburg",
                "UN1203 benzin, 3, II" })
                Assert.Contains(value, text);
        }
    }
}
