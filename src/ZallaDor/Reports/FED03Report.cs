/*
 * Prints the FED03 transport page for a TcpVydane as an A4 table of captions and values.
 * InitializeComponent builds one row per caption in Radky and keeps the value cells in Hodnoty.
 * Assigning Model then writes the transit's values into those cells as plain text, with no data
 * binding. PrintPDF builds the document if needed and exports it to a PDF file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using ZallaDor.Ncts.Klient.Tcp;

namespace ZallaDor.Reports
{
    /// <summary>
    /// FED03: the page of the transport costs (Doprava tab of the issued transit) that is appended after the TDD
    /// pages when a transport amount is set: MRN, AWB (the note), amount, currency, destination, who pays and
    /// the shares of the transport in the CR and outside the EU.
    /// </summary>
    public class FED03Report : DevExpress.XtraReports.UI.XtraReport
    {
        public FED03Report()
        {
            InitializeComponent();
            SetPrintingOptions();
        }

        public FED03Report(TcpVydane model)
            : this()
        {
            // Runs after the parameterless constructor has filled Hodnoty, which the Model setter
            // writes into.
            Model = model;
        }

        private TcpVydane _Model;
        private IContainer components;

        public TcpVydane Model
        {
            get
            {
                return _Model;
            }
            set
            {
                _Model = value;
                // Values are listed in the order of Radky, because index i fills the cell
                // captioned Radky[i]. A null model yields eight nulls and so blanks every cell.
                // Numeric fields are printed only when IsSet; otherwise they become an empty
                // string.
                string[] hodnoty = value == null ? new string[Radky.Length] : new string[]
                {
                    value.H01,
                    value.Poznamka,
                    value.DopravaCastka.IsSet ? value.DopravaCastka.ToString() : "",
                    value.DopravaMena,
                    value.DopravaDestinace,
                    value.DopravaHradi.IsSet ? value.DopravaHradi.ToString() : "",
                    value.DopravaProcentaCZ.IsSet ? value.DopravaProcentaCZ.ToString() : "",
                    value.DopravaProcentaMimoEU.IsSet ? value.DopravaProcentaMimoEU.ToString() : "",
                };
                for (int i = 0; i < Radky.Length; i++)
                {
                    // A null value, such as a missing note, is written as an empty string, so no
                    // text from an earlier model remains.
                    Hodnoty[i].Text = hodnoty[i] ?? "";
                }
            }
        }

        private void SetPrintingOptions()
        {
            // Vypnutí dialogů pro tisk
            this.PaperKind = PaperKind.A4;
            this.PrintingSystem.ShowPrintStatusDialog = false;
            this.PrintingSystem.ShowMarginsWarning = false;
        }

        /// <summary>
        /// tisk do PDF ( preprint )
        /// </summary>
        public void PrintPDF(String fileName)
        {
            // Nothing is exported until a model has been assigned.
            if (this.Model == null)
            {
                return;
            }

            using (var tool = new DevExpress.XtraReports.UI.ReportPrintTool(this))
            {
                // Pages are built only when none exist, so a document built earlier is exported
                // unchanged.
                if (Pages.Last == null)
                {
                    tool.Report.CreateDocument(false);
                }

                tool.PrintingSystem.ExportToPdf(fileName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Lays out a 90-high title and, 120 below it, a 360-high table at 254 dpi in tenths of a
        /// millimetre. Each of the eight rows gets a caption cell of weight 1 and a value cell of
        /// weight 2, which is stored in Hodnoty.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLabelNadpis = new DevExpress.XtraReports.UI.XRLabel();
            xrTable1 = new DevExpress.XtraReports.UI.XRTable();
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 150F;
            TopMargin.Name = "TopMargin";
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 150F;
            BottomMargin.Name = "BottomMargin";
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLabelNadpis, xrTable1 });
            Detail.Dpi = 254F;
            Detail.HeightF = 500F;
            Detail.Name = "Detail";
            xrLabelNadpis.Dpi = 254F;
            xrLabelNadpis.Font = new Font("Times New Roman", 14F, FontStyle.Bold);
            xrLabelNadpis.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabelNadpis.Name = "xrLabelNadpis";
            xrLabelNadpis.SizeF = new SizeF(1900F, 90F);
            xrLabelNadpis.Text = "FED03 - DOPRAVA";
            xrLabelNadpis.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTable1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            xrTable1.Dpi = 254F;
            xrTable1.Font = new Font("Arial", 7F);
            xrTable1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 120F);
            xrTable1.Name = "xrTable1";
            xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(8, 8, 0, 0, 254F);
            xrTable1.SizeF = new SizeF(1900F, 360F);
            // One row per box: its caption, and the cell the model's value is written into.
            for (int i = 0; i < Radky.Length; i++)
            {
                var row = new DevExpress.XtraReports.UI.XRTableRow { Dpi = 254F, Name = "xrTable1Row" + (i + 1), Weight = 1D };
                row.Cells.Add(new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Text = Radky[i], Weight = 1D });
                Hodnoty[i] = new DevExpress.XtraReports.UI.XRTableCell { Dpi = 254F, Name = "xrTable1Cell" + (i + 1), Weight = 2D };
                row.Cells.Add(Hodnoty[i]);
                xrTable1.Rows.Add(row);
            }
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, Detail });
            Dpi = 254F;
            Margins = new Margins(150, 150, 150, 150);
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            ((System.ComponentModel.ISupportInitialize)(xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

        /// <summary>The boxes of the form, in the order of the values Model writes.</summary>
        private static readonly string[] Radky =
        {
            "MRN", "AWB", "Doprava - částka", "Doprava - měna", "Doprava - země doručení", "Dopravu hradí",
            "Doprava v CZ v %", "Doprava mimo EU v %",
        };

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLabel xrLabelNadpis;
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        /// <summary>
        /// Value cells by row index. The array is sized from Radky and must be filled by
        /// InitializeComponent before Model is set.
        /// </summary>
        private readonly DevExpress.XtraReports.UI.XRTableCell[] Hodnoty = new DevExpress.XtraReports.UI.XRTableCell[Radky.Length];
    }
}
