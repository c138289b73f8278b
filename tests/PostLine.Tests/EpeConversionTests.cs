/*
 * Runs the EPEtoTcpV Transformation on an .epe file written to a fresh temporary folder and reads
 * the TcpV XML written beside it. Convert sets the process's current directory to the test
 * binaries folder for the call, because the defaults file is looked up there, and restores it
 * afterwards. One test checks how each PolZbozi element fills a G row; the other checks that a
 * truncated file raises an error and leaves no output.
 */
using System;
using System.IO;
using System.Xml;
using Xunit;
using ZallaDor.EPEtoTcpV;

namespace PostLine.Tests
{
    // EPEtoTcpV (part 102): an airport-import .epe file becomes a TcpV document built from the shipped TcpVDefaults.xml.
    public class EpeConversionTests
    {
        const string Epe = @"<?xml version=""1.0"" encoding=""utf-8""?>
<LetisteDovoz><Verze>1</Verze><DokSCP><EvidCislo>EV1</EvidCislo><DatumLetu>2026-12-10</DatumLetu><PocetVet>2</PocetVet>
<PolZbozi><Poradi>1</Poradi><PocetKs>3</PocetKs><Hmotnost>12.5</Hmotnost><PojmenovaniZb>Books</PojmenovaniZb><Kontrola>0</Kontrola>
<Cena>120.5</Cena><Mena>EUR</Mena><CisloPE>PE-001</CisloPE><TRK2>AWB111</TRK2><Txt>Printed books in English, paperback</Txt></PolZbozi>
<PolZbozi><Poradi>2</Poradi><Hmotnost>4</Hmotnost><PojmenovaniZb>Toys</PojmenovaniZb><Kontrola>0</Kontrola>
<Cena>30</Cena><Mena>USD</Mena><TRK2>AWB222</TRK2><Txt>toy</Txt></PolZbozi></DokSCP></LetisteDovoz>";

        static string Convert(string epeText, out string destination)
        {
            string dir = Path.Combine(Path.GetTempPath(), "epe-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string source = Path.Combine(dir, "let.epe");
            File.WriteAllText(source, epeText);
            // The converter is expected to write "TcpV-" plus the source file name plus ".xml"
            // into the output folder it is given.
            destination = Path.Combine(dir, "TcpV-let.epe.xml");
            string cwd = Environment.CurrentDirectory;
            // the converter reads TcpVDefaults.xml from the current folder; the build copies the shipped file beside it
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                // Checked first, so a missing defaults file fails here rather than as a less clear
                // error from the converter.
                Assert.True(File.Exists("TcpVDefaults.xml"));
                new Transformation(source, dir);
            }
            finally
            {
                // Restored in finally, so an exception from the converter does not leave the
                // directory changed.
                Environment.CurrentDirectory = cwd;
            }
            // Returns the source path; the callers use only the destination from the out
            // parameter.
            return source;
        }

        [Fact]
        public void EachGoodsItemFillsACopyOfTheDefaultRow()
        {
            Convert(Epe, out string destination);
            var xml = new XmlDocument();
            xml.Load(destination);

            // The title depends on today's date, so the expected value is built the same way: "GB
            // ex" followed by yyMMdd.
            Assert.Equal("GB ex" + DateTime.Today.ToString("yyMMdd"), xml.SelectSingleNode("/root/Nazev").InnerText);
            XmlNodeList rows = xml.SelectNodes("/root/G");
            Assert.Equal(2, rows.Count);

            XmlNode first = rows[0];
            Assert.Equal("1", first.SelectSingleNode("G01").InnerText);
            Assert.Equal("Printed books in English, paperback", first.SelectSingleNode("G02").InnerText);
            // G04 joins PojmenovaniZb, a semicolon, the first 18 characters of Txt, a slash and
            // TRK2: "Books" + ";" + "Printed books in E" + "/" + "AWB111".
            Assert.Equal("Books;Printed books in E/AWB111", first.SelectSingleNode("G04").InnerText);
            Assert.Equal("12.5", first.SelectSingleNode("G06").InnerText);
            Assert.Equal("PE-001", first.SelectSingleNode("G44").InnerText);
            Assert.Equal("120.5 EUR", first.SelectSingleNode("GCena").InnerText);
            Assert.Equal("AWB111", first.SelectSingleNode("GPD[GPD01='740']/GPD02").InnerText);
            // GP04 takes PocetKs, here 3; the second item has no PocetKs and keeps 1.
            Assert.Equal("3", first.SelectSingleNode("GP/GP04").InnerText);

            // a short Txt, no CisloPE and no PocetKs keep the defaults (empty elements are dropped)
            XmlNode second = rows[1];
            Assert.Equal("2", second.SelectSingleNode("G01").InnerText);
            Assert.Null(second.SelectSingleNode("G02"));
            Assert.Null(second.SelectSingleNode("G44"));
            // The short Txt "toy" adds nothing between the semicolon and the slash.
            Assert.Equal("Toys;/AWB222", second.SelectSingleNode("G04").InnerText);
            Assert.Equal("AWB222", second.SelectSingleNode("GPD[GPD01='740']/GPD02").InnerText);
            Assert.Equal("1", second.SelectSingleNode("GP/GP04").InnerText);
        }

        [Fact]
        public void ABrokenFileThrowsAndWritesNothing()
        {
            // Convert assigns destination before the converter runs, so it still holds the real
            // output path when the call throws.
            string destination = null;
            var ex = Assert.Throws<ApplicationException>(() => Convert("<LetisteDovoz><DokSCP><PolZbozi>", out destination));
            // The exception message names the source file.
            Assert.Contains("let.epe", ex.Message);
            Assert.False(File.Exists(destination));
        }
    }
}
