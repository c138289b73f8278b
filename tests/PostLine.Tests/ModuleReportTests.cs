using System;
using System.Collections;
using System.IO;
using Xunit;
using ZallaDor.Ncts.Klient;

namespace PostLine.Tests
{
    /// <summary>
    /// The reports the module controllers print: each is fed the stored document the way its module reads it (behind the
    /// module's licence check, or from the module's own action where it has none) and writes the document's own values.
    /// </summary>
    [Collection("Okna")]
    public class ModuleReportTests
    {
        internal const string DovozCP =
            "<root><Stav>Porizovano</Stav><Nazev>Dovoz rep21</Nazev>" +
            "<H><H01>26CZ6100000021RP1</H01><H06>REF-21/7</H06></H>" +
            "<TCE><TCE01>Kovárna Hronov s.r.o.</TCE01></TCE><TCR><TCR01>Shanghai Tools Ltd.</TCR01></TCR>" +
            "<TRAN><TRAN01>USD</TRAN01><TRAN02>5400</TRAN02></TRAN>" +
            "<G><G01>1</G01><G04>Kleště kombinované</G04><G13>98000</G13><GZB><GZB01>82032000</GZB01></GZB>" +
            "<GIMPOPL><GIMPOPLV><GIMPOPLV01>A00</GIMPOPLV01><GIMPOPLV05>1666.5</GIMPOPLV05></GIMPOPLV>" +
            "<GIMPOPLV><GIMPOPLV01>B00</GIMPOPLV01><GIMPOPLV05>20929.97</GIMPOPLV05></GIMPOPLV></GIMPOPL></G>" +
            "<G><G01>2</G01><G04>Pilníky ploché</G04><G13>12000</G13><GZB><GZB01>82031000</GZB01></GZB>" +
            "<GIMPOPL><GIMPOPLV><GIMPOPLV01>A00</GIMPOPLV01><GIMPOPLV05>204</GIMPOPLV05></GIMPOPLV></GIMPOPL></G>" +
            "</root>";

        /// <summary>
        /// Tisk seznamu výměrů of the old import module (ModulDovozCPController.OnTiskSeznamVymer, no licence check): every
        /// declaration of the list, each with its duty summed over its items.
        /// </summary>
        [Fact]
        public void TiskSeznamVymer_ListsTheStoredDeclarationWithItsDuty()
        {
            using (var s = new InProcessServer())
            {
                s.Connection.VlozDovozCP(DovozCP);
                var mc = meltaRex.Controllers.MainController.Instance;
                mc.Páťa = s.Connection;
                mc.Uživatel = s.Connection.Uživatel;
                mc.Číselníky = s.Server.Číselníky;
                mc.Databáze = DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
                var modul = meltaRex.Controllers.ModulyController.GetModul(meltaRex.Base.Enums.TypModuluEnum.DovozCP, true, false);
                using (var okno = new System.Windows.Forms.Form())
                {
                    okno.Controls.Add(modul);
                    okno.Show();
                    modul.NactiSeznam(null);
                    System.Windows.Forms.Application.DoEvents();
                    string text = ReportPdf.Náhled(() => modul.GetModulController.OnTiskSeznamVymer());
                    okno.Controls.Clear();
                    Assert.Contains("26CZ6100000021RP1", text);
                    Assert.Contains("Kovárna Hronov", text);
                    Assert.Contains("1870.5", text);
                }
            }
        }

        /// <summary>The import module's Seznam 6 (first commit's designer): one row per goods item of each selected declaration.</summary>
        [Fact]
        public void ReportDovozSeznam6_PrintsEachItemOfTheSelectedDeclaration()
        {
            using (var s = new InProcessServer())
            {
                int id = s.Connection.VlozDovozCP(DovozCP).Id;
                var report = new ZallaDor.Reports.ReportDokladySeznam.ReportDovozSeznam6(new ArrayList { id }, s.Server.Číselníky, s.Connection);
                string text = ReportPdf.Text("ReportDovozSeznam6", report.ExportToPdf);
                Assert.Contains("26CZ6100000021RP1", text);
                Assert.Contains("Kleště", text);
                Assert.Contains("Pilníky", text);
            }
        }

        /// <summary>The old modules' list of documents (OnTiskSeznamu of the import and transit modules) for the kind it is given.</summary>
        [Fact]
        public void ReportDokladySeznam_ListsTheStoredDeclarationOfTheGivenKind()
        {
            using (var s = new InProcessServer())
            {
                int id = s.Connection.VlozDovozCP(DovozCP).Id;
                var report = new ZallaDor.Reports.ReportDokladySeznam.ReportDokladySeznam(new ArrayList { id }, s.Server.Číselníky, s.Connection, TypDokladu.DovozCP);
                string text = ReportPdf.Text("ReportDokladySeznam", report.PrintPDF);
                Assert.Contains("26CZ6100000021RP1", text);
                Assert.Contains("REF-21/7", text);
                Assert.Contains("Shanghai Tools", text);
            }
        }

        /// <summary>Tisk cen (ModulDovozCPController.OnTiskCeny, behind its licence check): the stored declaration's items and charges.</summary>
        [Fact]
        public void ReportCenyDovozCP_PrintsEachItemOfTheStoredDeclarationWithItsCharges()
        {
            using (var s = new InProcessServer())
            {
                int id = s.Connection.VlozDovozCP(DovozCP).Id;
                var d = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(s.Server.Číselníky, s.Connection.NactiDovozCP(id));
                string text = ReportPdf.Text("ReportCenyDovozCP", new ZallaDor.Reports.ReportCeny.ReportCenyDovozCP(d.ToString()).PrintPDF);
                Assert.Contains("26CZ6100000021RP1", text);
                Assert.Contains("Kleště kombinované", text);
                Assert.Contains("82032000", text);
                Assert.Contains("20929.97", text);
                Assert.Contains("5400 USD", text);
            }
        }
    }

    public class ReportSeznamTests
    {
        /// <summary>
        /// The EXS v2 module prints its list under the old kind's name (TypDokladu.VystupEXS); the list finds the EXS and
        /// names its state as the module's grid does.
        /// </summary>
        [Fact]
        public void ReportSeznam_UnderTheExsModulesKind_ListsTheExsWithItsState()
        {
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            string mrn = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            var exs = new ZallaDor.PostLine.DataEF.Models.VExs.VExs
            {
                ExportOperation_MRN = mrn, Metadata_Nazev = "EXS rep21", Metadata_Aktivni = true, Metadata_Stav = 1,
                Consignment_Consignor_name = "Sklárna Harrachov a.s.",
            };
            using (var dc = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext())
            {
                dc.VExs.Add(exs);
                dc.SaveChanges();
            }

            using (var form = new System.Windows.Forms.Form())
            {
                var report = new ZallaDor.Reports.ReportDokladyV2Seznam.ReportSeznam(new ArrayList { exs.ID }, form, TypDokladu.VystupEXS);
                string text = ReportPdf.Text("ReportSeznamExs", report.PrintPDF);
                Assert.Contains(mrn, text);
                Assert.Contains("Sklárna Harrachov", text);
                Assert.Contains("Pořizováno", text);
            }
        }
    }

    public class TranzitJSDReportTests
    {
        /// <summary>
        /// The transit JSD of the fallback procedure (ModulTranzitVydanyController.TiskHavarijniPostup, behind its licence
        /// check) over the stored transit: the header and the first item on the form, the other items on the continuation
        /// sheets that the module prints from the form's Model.
        /// </summary>
        [Fact]
        public void TranzitJSDReport_PrintsTheStoredTransitsFirstItemOnTheFormAndTheRestOnContinuationSheets()
        {
            using (var s = new InProcessServer())
            {
                var t = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(s.Server.Číselníky, "<root><Nazev>Havarijní</Nazev><H><H01>26CZ5100000021TJ1</H01><H02>T1</H02><H43>4</H43></H>" +
                    "<TCR><TCR01>Pila Jeseník a.s.</TCR01><TCR05>CZ</TCR05></TCR><TCE><TCE01>Holzhandel Graz GmbH</TCE01></TCE>" +
                    "<G><G01>1</G01><G02>4407</G02><G04>Řezivo smrkové</G04><G06>5200</G06></G>" +
                    "<G><G01>2</G01><G04>Hranoly</G04></G><G><G01>3</G01><G04>Prkna</G04></G><G><G01>4</G01><G04>Lišty dubové</G04></G></root>");
                int id = s.Connection.VložTcpVydané(t.ToString()).Id;
                var tVydane = ZallaDor.Ncts.Klient.Tcp.TcpVydane.Parse(s.Server.Číselníky, s.Connection.NačtiTcpVydané(id));

                var report = new ZallaDor.Reports.TranzitJSDReport.TranzitJSDReport(tVydane.ToString(), false, "Celní úřad Olomouc (CZ)", "Zollamt Graz (AT)", "Česká republika", "Rakousko");
                string text = ReportPdf.Text("TranzitJSD", report.PrintPDF);
                Assert.Contains("26CZ5100000021TJ1", text);
                Assert.Contains("Pila Jeseník", text);
                Assert.Contains("Řezivo smrkové", text);
                Assert.Contains("Zollamt Graz", text);
                Assert.DoesNotContain("Lišty dubové", text);

                string detail = ReportPdf.Text("TranzitJSDDetail", new ZallaDor.Reports.TranzitJSDReport.TranzitJSDDetailReport(report.Model).PrintPDF);
                Assert.Contains("Lišty dubové", detail);
                Assert.DoesNotContain("Řezivo smrkové", detail);
                s.Connection.SmažTcpVydané(id);
            }
        }
    }

    public class ReportIntrastatSeznamTests
    {
        /// <summary>
        /// The Intrastat module's list of declarations (OnTiskSeznamu2, behind its licence check) over a declaration stored
        /// as the module stores it (IntrastatDb.UpdateIS): each declaration's lines summed.
        /// </summary>
        [Fact]
        public void ReportIntrastatSeznam_SumsTheLinesOfTheStoredDeclaration()
        {
            Assert.True(ZallaDor.Intrastat.IntrastatDb.Init(new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline").GetConnectionString(), "INTRASTAT"));
            var h = new System.Data.DataTable();
            var p = new System.Data.DataTable();
            ZallaDor.Intrastat.IntrastatDb.FillIS_H(-1, h);
            ZallaDor.Intrastat.IntrastatDb.FillIS_P(-1, p);
            string name = "Rep21 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var hr = h.NewRow();
            hr["typ"] = "O"; hr["druh"] = "N"; hr["obdobi"] = "2026-11"; hr["zj_naz"] = name; hr["profil"] = "";
            h.Rows.Add(hr);
            foreach (var (pc, fakt) in new[] { (1, 1200m), (2, 345m) })
            {
                var pr = p.NewRow();
                pr["pc"] = pc; pr["spc"] = pc; pr["nom"] = "84713000"; pr["hm"] = 10m; pr["fakt"] = fakt;
                p.Rows.Add(pr);
            }
            ZallaDor.Intrastat.IntrastatDb.UpdateIS(h, p);
            int id = (int)h.Rows[0]["id_IS_H"];

            var report = new ZallaDor.Intrastat.ReportIntrastatSeznam(ZallaDor.Intrastat.IntrastatDb.ConnectionString, new ArrayList { id });
            string text = ReportPdf.Text("IntrastatSeznam", report.PrintPDF);
            Assert.Contains(name, text);
            Assert.Contains("2026-11", text);
            Assert.Contains("1545", text);
        }
    }

    public class DDovozCPOdpisyReportTests
    {
        /// <summary>The v2 import module's write-off print (OnOdpisy, behind its licence check) over the stored declaration.</summary>
        [Fact]
        public void DDovozCPOdpisyReport_PrintsTheWriteOffRequestsOfTheStoredDeclaration()
        {
            using (var s = new InProcessServer())
            {
                var dovoz = DovozCPReportTests.Uložená(s, new ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP
                {
                    ImportOperation_MRN = "26CZ6100000021OD1",
                    WriteOffRequestOperation = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.DDovozCP.WriteOffRequestOperation>
                    {
                        new ZallaDor.PostLine.DataEF.Models.DDovozCP.WriteOffRequestOperation
                        {
                            MRN = "25CZ6100000099AP7",
                            WriteOffRequestItem = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.DDovozCP.WriteOffRequestItem>
                            {
                                new ZallaDor.PostLine.DataEF.Models.DDovozCP.WriteOffRequestItem { declarationGoodsItemNumber = 7, previousProcedure = "51" },
                            },
                        },
                    },
                });
                string text = ReportPdf.Text("DDovozCPOdpisy", new DovozCPReport.DDovozCPOdpisyReport(dovoz).PrintPDF);
                Assert.Contains("26CZ6100000021OD1", text);
                Assert.Contains("25CZ6100000099AP7", text);
                Assert.Contains("51", text.Replace("26CZ6100000021OD1", "").Replace("25CZ6100000099AP7", ""));
            }
        }
    }
}

namespace PostLine.Tests
{
    public class DovozReportTests
    {
        /// <summary>
        /// The old import module's JSD print (ModulDovozCPController.OnTisk): the declaration on the form, and its items
        /// after the first on the continuation sheets built from the form's Model.
        /// </summary>
        [Fact]
        public void DovozReport_PrintsTheDeclarationAndTheContinuationSheets()
        {
            var report = new ZallaDor.Reports.DovozReport.DovozReport(ModuleReportTests.DovozCP, false, true);
            string text = ReportPdf.Text("DovozReport", report.ExportToPdf);
            Assert.Contains("REF-21/7", text);
            Assert.Contains("Kovárna Hronov", text);
            Assert.Contains("Kleště kombinované", text);

            string detail = ReportPdf.Text("DovozDetailReport", new ZallaDor.Reports.DovozReport.DovozDetailReport(report.Model).ExportToPdf);
            Assert.Contains("Pilníky ploché", detail);
        }

        /// <summary>The same print of a declaration whose duty line has no amount yet: the JSD is still built and printed.</summary>
        [Fact]
        public void DovozReport_WithAnEmptyDutyAmount_StillPrints()
        {
            string dovoz = ModuleReportTests.DovozCP.Replace("<GIMPOPLV05>1666.5</GIMPOPLV05>", "<GIMPOPLV05></GIMPOPLV05>");
            var report = new ZallaDor.Reports.DovozReport.DovozReport(dovoz, false, true);
            string text = ReportPdf.Text("DovozReportEmptyDuty", report.ExportToPdf);
            Assert.Contains("Kleště kombinované", text);
        }
    }
}
namespace PostLine.Tests
{
    public class ReportIntrastatTests
    {
        const string Intrastat = "Data Source=127.0.0.1;initial catalog=INTRASTAT;User ID=postline;Password=postline";

        /// <summary>The Intrastat module's print of one declaration (OnTisk): the reporting unit and each line's values.</summary>
        [Fact]
        public void ReportIntrastatVyvoz_PrintsTheReportingUnitAndTheLines()
        {
            string name = "Rep21V " + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var con = new System.Data.SqlClient.SqlConnection(Intrastat))
            {
                con.Open();
                var insert = new System.Data.SqlClient.SqlCommand("INSERT INTO IS_H (Typ, Obdobi, DRUH, zj_naz) VALUES ('O', '2026-11', 'N', @n)", con);
                insert.Parameters.AddWithValue("@n", name);
                insert.ExecuteNonQuery();
                var select = new System.Data.SqlClient.SqlCommand("SELECT id_IS_H FROM IS_H WHERE zj_naz = @n", con);
                select.Parameters.AddWithValue("@n", name);
                int id = Convert.ToInt32(select.ExecuteScalar());
                var line = new System.Data.SqlClient.SqlCommand("INSERT INTO IS_P (id_IS_H, pc, nom, stat_1, fakt, hm) VALUES (@id, 1, '84713000', 'DE', 48200, 12)", con);
                line.Parameters.AddWithValue("@id", id);
                line.ExecuteNonQuery();
                try
                {
                    var report = new ZallaDor.Intrastat.ReportIntrastatVyvoz(Intrastat, id, false);
                    string text = ReportPdf.Text("IntrastatVyvoz", report.ExportToPdf);
                    Assert.Contains(name, text);
                    Assert.Contains("84713000", text);
                    Assert.Contains("48200", text);
                }
                finally
                {
                    var delete = new System.Data.SqlClient.SqlCommand("DELETE FROM IS_P WHERE id_IS_H = @id; DELETE FROM IS_H WHERE id_IS_H = @id", con);
                    delete.Parameters.AddWithValue("@id", id);
                    delete.ExecuteNonQuery();
                }
            }
        }
    }
}
namespace PostLine.Tests
{
    public class T2LFullReportTests
    {
        /// <summary>The v2 export module's T2L print: the export's header boxes and, from two items up, the loading list of its items.</summary>
        [Fact]
        public void T2LFullReport_PrintsTheExportAndItsItems()
        {
            var vyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz
            {
                ExportOperation_MRN = "26CZ5100000021T2L",
                Exporter_name = "Porcelán Klášterec a.s.",
                GoodsShipment_GoodsItem = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem>
                {
                    new ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem { declarationGoodsItemNumber = 1, Commodity_descriptionOfGoods = "Talíře mělké" },
                    new ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem { declarationGoodsItemNumber = 2, Commodity_descriptionOfGoods = "Šálky s podšálky" },
                },
            };
            string text = ReportPdf.Text("T2LFull", new ZallaDor.Reports.Vyvoz_V2.T2LFullReport(vyvoz, false).PrintPDF);
            Assert.Contains("26CZ5100000021T2L", text);
            Assert.Contains("Talíře mělké", text);
            Assert.Contains("Šálky s podšálky", text);
        }
    }
}
namespace PostLine.Tests
{
    public class ReportZpetnyDovozTests
    {
        /// <summary>
        /// The old import module's return-import print (OnTiskZpetnyDovoz): the export item that a goods item's previous
        /// document (export MRN and item number) names is found through the EF layer and printed.
        /// </summary>
        [Fact]
        public void ReportZpetnyDovoz_PrintsTheExportItemThePreviousDocumentNames()
        {
            DatabaseRef.db = new MSSQL("127.0.0.1", "POSTLINE", "postline", "postline");
            string mrn = "26CZ" + Guid.NewGuid().ToString("N").Substring(0, 14).ToUpperInvariant();
            var vyvoz = new ZallaDor.PostLine.DataEF.Models.VVyvoz.VVyvoz
            {
                ExportOperation_MRN = mrn, Metadata_Aktivni = true,
                GoodsShipment_GoodsItem = new System.Collections.Generic.List<ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem>
                {
                    new ZallaDor.PostLine.DataEF.Models.VVyvoz.GoodsItem { declarationGoodsItemNumber = 2, Commodity_descriptionOfGoods = "Soustruh SV18", Commodity_GoodsMeasure_grossMass = 830m },
                },
            };
            using (var dc = ZallaDor.PostLine.DataEF.Queries.GetNewDbContext())
                ZallaDor.PostLine.DataEF.Queries.DocAdd(vyvoz, TypDokladu.VVyvoz, dc, identityInsert: false);

            using (var s = new InProcessServer())
            {
                // OnTiskZpetnyDovoz behind its licence check: the stored declaration read back from the server.
                int id = s.Connection.VlozDovozCP("<root><Stav>Porizovano</Stav><Nazev>Zpětný dovoz</Nazev><H><H43>1</H43></H><G><G01>1</G01><G04>Soustruh</G04><GPA><GPA02>" + mrn + "</GPA02><QGPA04>2</QGPA04></GPA></G></root>").Id;
                var dovoz = ZallaDor.Ncts.Klient.Dovoz_CP.DovozCP.Parse(s.Server.Číselníky, s.Connection.NactiDovozCP(id));
                var report = new ZallaDor.Reports.ReportZpetnyDovoz.ReportZpetnyDovoz(dovoz);
                Assert.Single(report.Model.PrintItems);
                string text = ReportPdf.Text("ZpetnyDovoz", report.PrintPDF);
                Assert.Contains(mrn, text);
                Assert.Contains("Soustruh SV18", text);
                Assert.Contains("830", text);
            }
        }
    }
}
namespace PostLine.Tests
{
    public class DV1ReportTests
    {
        /// <summary>The old import module's D.V.1 print (OnTiskDV1): the declaration of customs value over the declaration's XML.</summary>
        [Fact]
        public void DV1Report_PrintsTheDeclarationsParties()
        {
            var report = new ZallaDor.Reports.DV1Report.DV1Report(ModuleReportTests.DovozCP);
            string text = ReportPdf.Text("DV1", report.PrintPDF);
            Assert.Contains("Kovárna Hronov", text);
            Assert.Contains("Shanghai Tools", text);
        }
    }
}
