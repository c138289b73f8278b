using System.Drawing;
using DevExpress.XtraReports.UI;

namespace ZallaDor.Reports.DovozReport
{
    /// <summary>
    /// Designer part of the continuation sheets (doplňkové listy) of the import JSD: one page per DetailPages entry, its
    /// three goods items (boxes 31-47 of each) in caption/value rows bound to the model.
    /// </summary>
    public partial class DovozDetailReport
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource DovozReportBindingSource;
        private ReportPrintTool _PrintTool;
        private bool _IsDirty;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrLabelNadpis;
        private XRTable xrTablePolozky;

        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DovozReportBindingSource = new System.Windows.Forms.BindingSource(components);
            TopMargin = new TopMarginBand { Dpi = 254F, HeightF = 100F, Name = "TopMargin" };
            BottomMargin = new BottomMarginBand { Dpi = 254F, HeightF = 100F, Name = "BottomMargin" };
            Detail = new DetailBand { Dpi = 254F, Name = "Detail" };
            xrLabelNadpis = new XRLabel { Dpi = 254F, Name = "xrLabelNadpis", Font = new Font("Arial", 11F, FontStyle.Bold), SizeF = new SizeF(1900F, 60F) };
            xrLabelNadpis.DataBindings.Add(new XRBinding("Text", null, "DetailPages.Par3A", "Doplňkový list {0}"));
            xrTablePolozky = new XRTable { Dpi = 254F, Name = "xrTablePolozky", Font = new Font("Arial", 7F), Borders = DevExpress.XtraPrinting.BorderSide.All, LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F) };
            for (int i = 1; i <= 3; i++)
            {
                AddRow("Položka " + i, null);
                foreach (var box in Boxes)
                {
                    AddRow(box[1], "DetailPages.Item" + i + "." + box[0]);
                }
            }
            xrTablePolozky.SizeF = new SizeF(1900F, 40F * xrTablePolozky.Rows.Count);
            Detail.Controls.AddRange(new XRControl[] { xrLabelNadpis, xrTablePolozky });
            Detail.HeightF = 100F + xrTablePolozky.SizeF.Height;
            DovozReportBindingSource.DataSource = typeof(DovozReportModel);
            Bands.AddRange(new Band[] { TopMargin, Detail, BottomMargin });
            DataMember = "DetailPages";
            DataSource = DovozReportBindingSource;
            Dpi = 254F;
            Margins = new System.Drawing.Printing.Margins(100, 100, 100, 100);
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
        }

        private void AddRow(string caption, string dataMember)
        {
            var row = new XRTableRow { Dpi = 254F };
            var label = new XRTableCell { Dpi = 254F, Text = caption, Weight = 1D };
            row.Cells.Add(label);
            if (dataMember == null)
            {
                label.Font = new Font("Arial", 7F, FontStyle.Bold);
                label.BackColor = Color.Gainsboro;
            }
            else
            {
                var value = new XRTableCell { Dpi = 254F, Weight = 3D };
                value.DataBindings.Add(new XRBinding("Text", null, dataMember));
                row.Cells.Add(value);
            }
            xrTablePolozky.Rows.Add(row);
        }

        /// <summary>The boxes of a goods item: model property, caption.</summary>
        private static readonly string[][] Boxes =
        {
            new[] { "Par32", "32 Položka č." }, new[] { "Par31A", "31 Značky a čísla" }, new[] { "Par31B", "31 Popis zboží" },
            new[] { "Par33", "33 Kód zboží" }, new[] { "Par34A", "34 Země původu" }, new[] { "Par35", "35 Hrubá hmotnost" },
            new[] { "Par36", "36 Preference" }, new[] { "Par37A", "37 Režim" }, new[] { "Par38", "38 Čistá hmotnost" },
            new[] { "Par40A", "40 Předchozí doklad" }, new[] { "Par41", "41 Doplňkové jednotky" }, new[] { "Par44A", "44 Doklady" },
            new[] { "Par46", "46 Statistická hodnota" }, new[] { "Par47DSum", "47 Poplatky celkem" },
        };
    }
}
