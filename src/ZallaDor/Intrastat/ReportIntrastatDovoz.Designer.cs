using System.Data;
using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Intrastat
{
    /// <summary>
    /// Designer part of the Intrastat declaration form (not in the first commit): the data set the report's code fills
    /// (dtIS_H header, dtIS_P lines), the reporting unit and third party in the page header and one row per line, bound
    /// to those tables; the report's BeforePrint numbers the lines before they print.
    /// </summary>
    public partial class ReportIntrastatDovoz
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            dsData = new DataSet("dsData");
            dtIS_H = new DataTable("dtIS_H");
            dtIS_P = new DataTable("dtIS_P");
            dtIS_H.Columns.Add("typ");
            dtIS_H.Columns.Add("Obdobi");
            dtIS_H.Columns.Add("DRUH");
            dtIS_H.Columns.Add("zj_dic");
            dtIS_H.Columns.Add("zj_naz");
            dtIS_H.Columns.Add("zj_kon_osoba");
            dtIS_H.Columns.Add("zj_tel");
            dtIS_H.Columns.Add("zj_fax");
            dtIS_H.Columns.Add("zj_mail");
            dtIS_H.Columns.Add("zj_ulice");
            dtIS_H.Columns.Add("zj_mesto");
            dtIS_H.Columns.Add("zj_psc");
            dtIS_H.Columns.Add("ts_dic");
            dtIS_H.Columns.Add("ts_naz");
            dtIS_H.Columns.Add("ts_kon_osoba");
            dtIS_H.Columns.Add("ts_tel");
            dtIS_H.Columns.Add("ts_fax");
            dtIS_H.Columns.Add("ts_mail");
            dtIS_H.Columns.Add("ts_ulice");
            dtIS_H.Columns.Add("ts_mesto");
            dtIS_H.Columns.Add("ts_psc");
            dtIS_H.Columns.Add("PocetRadku");
            dtIS_P.Columns.Add("cr");
            dtIS_P.Columns.Add("nom");
            dtIS_P.Columns.Add("stat_1");
            dtIS_P.Columns.Add("stat_2");
            dtIS_P.Columns.Add("kraj");
            dtIS_P.Columns.Add("fakt");
            dtIS_P.Columns.Add("hm");
            dtIS_P.Columns.Add("mn");
            dtIS_P.Columns.Add("transakce");
            dtIS_P.Columns.Add("dod_podm");
            dtIS_P.Columns.Add("druh_dop");
            dtIS_P.Columns.Add("Stat_Znak");
            dtIS_P.Columns.Add("Zvl_Poh");
            dsData.Tables.AddRange(new[] { dtIS_H, dtIS_P });
            TopMargin = new TopMarginBand { Dpi = 254F, HeightF = 100F, Name = "TopMargin" };
            BottomMargin = new BottomMarginBand { Dpi = 254F, HeightF = 100F, Name = "BottomMargin" };
            PageHeader = new PageHeaderBand { Dpi = 254F, Name = "PageHeader" };
            PageFooter = new PageFooterBand { Dpi = 254F, HeightF = 0F, Name = "PageFooter" };
            Detail = new DetailBand { Dpi = 254F, HeightF = 45F, Name = "Detail" };
            var nadpis = new XRLabel { Dpi = 254F, Text = "Hlášení INTRASTAT - přijetí", Font = new Font("Arial", 11F, FontStyle.Bold), SizeF = new SizeF(2770F, 60F) };
            var header = new XRTable { Dpi = 254F, Font = new Font("Arial", 7F), Borders = DevExpress.XtraPrinting.BorderSide.All, LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F) };
            AddHeaderCells(header, "Typ", "typ");
            AddHeaderCells(header, "Období", "Obdobi");
            AddHeaderCells(header, "Druh", "DRUH");
            AddHeaderCells(header, "Zpravodajská jednotka DIČ", "zj_dic");
            AddHeaderCells(header, "Název", "zj_naz");
            AddHeaderCells(header, "Kontaktní osoba", "zj_kon_osoba");
            AddHeaderCells(header, "Telefon", "zj_tel");
            AddHeaderCells(header, "Fax", "zj_fax");
            AddHeaderCells(header, "E-mail", "zj_mail");
            AddHeaderCells(header, "Ulice", "zj_ulice");
            AddHeaderCells(header, "Město", "zj_mesto");
            AddHeaderCells(header, "PSČ", "zj_psc");
            AddHeaderCells(header, "Třetí osoba DIČ", "ts_dic");
            AddHeaderCells(header, "Název", "ts_naz");
            AddHeaderCells(header, "Kontaktní osoba", "ts_kon_osoba");
            AddHeaderCells(header, "Telefon", "ts_tel");
            AddHeaderCells(header, "Fax", "ts_fax");
            AddHeaderCells(header, "E-mail", "ts_mail");
            AddHeaderCells(header, "Ulice", "ts_ulice");
            AddHeaderCells(header, "Město", "ts_mesto");
            AddHeaderCells(header, "PSČ", "ts_psc");
            AddHeaderCells(header, "Počet řádků", "PocetRadku");
            header.SizeF = new SizeF(2770F, 40F * header.Rows.Count);
            xrTable1 = new XRTable { Dpi = 254F, Font = new Font("Arial", 7F, FontStyle.Bold), Borders = DevExpress.XtraPrinting.BorderSide.All, BackColor = Color.Gainsboro, LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F + header.SizeF.Height), SizeF = new SizeF(2770F, 50F) };
            xrTable2 = new XRTable { Dpi = 254F, Font = new Font("Arial", 7F), Borders = DevExpress.XtraPrinting.BorderSide.All, SizeF = new SizeF(2770F, 45F) };
            var captions = new XRTableRow { Dpi = 254F };
            var values = new XRTableRow { Dpi = 254F };
            string[] names = { "cr", "nom", "stat_1", "stat_2", "kraj", "fakt", "hm", "mn", "transakce", "dod_podm", "druh_dop", "Stat_Znak", "Zvl_Poh" };
            string[] texts = { "Ř.", "Nomenklatura", "Stát", "Stát původu", "Kraj", "Fakturovaná hodnota", "Hmotnost", "Množství", "Transakce", "Dod. podm.", "Druh dopravy", "Stat. znak", "Zvl. pohyb" };
            for (int i = 0; i < names.Length; i++)
            {
                captions.Cells.Add(new XRTableCell { Dpi = 254F, Text = texts[i] });
                var cell = new XRTableCell { Dpi = 254F, Name = "tc" + names[i] };
                cell.DataBindings.Add(new XRBinding("Text", null, "dtIS_P." + names[i]));
                values.Cells.Add(cell);
            }
            xrTable1.Rows.Add(captions);
            xrTable2.Rows.Add(values);
            PageHeader.Controls.AddRange(new XRControl[] { nadpis, header, xrTable1 });
            PageHeader.HeightF = 100F + header.SizeF.Height + 50F;
            Detail.Controls.Add(xrTable2);
            Bands.AddRange(new Band[] { TopMargin, PageHeader, Detail, PageFooter, BottomMargin });
            DataSource = dsData;
            DataMember = "dtIS_P";
            Dpi = 254F;
            Landscape = true;
            PaperKind = System.Drawing.Printing.PaperKind.A4;
            Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            BeforePrint += ReportIntrastatDovoz_BeforePrint;
        }

        private void AddHeaderCells(XRTable table, string caption, string column)
        {
            var row = new XRTableRow { Dpi = 254F };
            row.Cells.Add(new XRTableCell { Dpi = 254F, Text = caption, Weight = 1D });
            var value = new XRTableCell { Dpi = 254F, Weight = 3D };
            value.DataBindings.Add(new XRBinding("Text", dtIS_H, column));
            row.Cells.Add(value);
            table.Rows.Add(row);
        }
    }
}
