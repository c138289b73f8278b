/*
 * Prints a DovozCVReport from an inline CZ429A document into a PDF. It then extracts the PDF's
 * text with the external pdftotext tool and checks that the header, declarant, payment and item
 * values appear. Some of these values are expected in the report's own reformatted form.
 */
using System.Diagnostics;
using System.IO;
using Xunit;
using ZallaDor.Reports.DovozCVReport;

namespace PostLine.Tests
{
    public class DovozCVReportTests
    {
        const string Vymer =
            "<CZ429A>" +
            "<H><H01>26CZ5100001234ABC1</H01><H16N>1</H16N><QH68>20261204</QH68><H06>REF-77/26</H06></H>" +
            "<COIMP><COIMP01>CZ510201</COIMP01></COIMP>" +
            "<TDKL><TDKL01>Pekárna Novák s.r.o.</TDKL01><TDKL02>Lipová 12</TDKL02><TDKL03>60200</TDKL03>" +
            "<TDKL04>Brno</TDKL04><TDKL05>CZ</TDKL05><TDKL07>CZ12345678</TDKL07></TDKL>" +
            "<POPL><POPL02>1250.00</POPL02><POPL04>3711-9621001</POPL04><POPL05>1250.00</POPL05><POPL06>0710</POPL06></POPL>" +
            "<G><G01>1</G01><GPOPL><GPOPL02>1250.00</GPOPL02>" +
            "<GPOPLV><GPOPLV01>A00</GPOPLV01><GPOPLV02>10000.00</GPOPLV02><GPOPLV04>12.5</GPOPLV04><GPOPLV05>1250.00</GPOPLV05></GPOPLV>" +
            "</GPOPL></G>" +
            "</CZ429A>";

        [Fact]
        public void PrintPDF_WritesTheDocumentsValues()
        {
            string pdf = Path.Combine(Path.GetTempPath(), "DovozCVReportTests.pdf");
            // Deleted first so that a file left by an earlier run cannot supply the text if
            // printing fails.
            File.Delete(pdf);

            new DovozCVReport(Vymer, true).PrintPDF(pdf);

            // The "-" target sends the text to standard output, and -layout keeps each printed
            // line's columns together.
            var pdftotext = Process.Start(new ProcessStartInfo("pdftotext", $"-layout \"{pdf}\" -")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit, so a full pipe cannot block the tool
            // while the test waits for it.
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            // Several values are checked in printed form: the compact date as day.month.year,
            // postcode and city joined by a space, POPL04 and POPL06 joined by a slash, the amount
            // in words, and 10000 with a space between the thousands.
            foreach (var value in new[] { "26CZ5100001234ABC1", "04.12.2026", "REF-77/26", "CZ510201", "Pekárna Novák s.r.o.",
                "Lipová 12", "60200 Brno", "CZ12345678", "3711-9621001 / 0710", "JedenTisícDvěStaPadesátKorun", "A00", "10 000" })
                Assert.Contains(value, text);
        }
    }
}
