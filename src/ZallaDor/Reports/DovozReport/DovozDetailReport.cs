/*
 * Shows a DevExpress detail-page report in a ribbon print preview, using a DovozReportModel that
 * is passed in or built from XML. Show applies any incoming PrintSettings to margins and page
 * setup, then listens for StartPrint only while the modal preview is open. When a print starts, a
 * stored printer name and copy count are applied if that printer is installed, and BeginPrint
 * records the printer settings actually used. After the preview closes, PrintSettings holds the
 * resulting page setup and printer once a print has started; otherwise it is null.
 */
using DevExpress.XtraReports.UI;
using System;
using ZallaDor.Reports.DovozReport.Controls;
using ZallaDor.Reports.DovozReport.Model;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;

namespace ZallaDor.Reports.DovozReport
{
	public partial class DovozDetailReport : DevExpress.XtraReports.UI.XtraReport
	{
		public DovozReportModel Model
		{
			get { return DovozReportBindingSource.DataSource as DovozReportModel; }
			set
			{
				DovozReportBindingSource.DataSource = value;
				// The value must not be null, because its ExportFileName is read for the PDF
				// title.
				this.ExportOptions.Pdf.DocumentOptions.Title = string.Format("JSD {0} - položky", value.ExportFileName);
			}
		}

		public DevExpress.XtraReports.UI.ReportPrintTool PrintTool
		{
			get
			{
				// Created on first access and reused afterwards, unless it is replaced through the
				// setter.
				if (this._PrintTool == null)
					this._PrintTool = new DevExpress.XtraReports.UI.ReportPrintTool(this);
				return this._PrintTool;
			}
			set
			{ this._PrintTool = value; }
		}

		public DovozDetailReport()
		{
			this.InitializeComponent();
			this.SetPrintingOptions();
			this.PrepareReport();
		}

		public DovozDetailReport(string xmlData) : this()
		{
			this.Model = new DovozReportModel(xmlData, false, true, null, null, false);
		}

		public DovozDetailReport(DovozReportModel model):this()
		{
			this.Model = model;
		}

		private bool PrintAllTypes { set; get; } = false;

		public PrinterSettings ReportPrinterSettings { get; set; }

		public void Show(PrintSettings settings)
		{
			// With no model or no detail pages nothing is shown, and PrintSettings stays as it
			// was.
			if (this.Model==null || this.Model.DetailPages.Count==0)
				return;
			this.PrintSettings = settings;

			if (this.PrintSettings != null)
			{
				// Each margin is multiplied by 2.54 and rounded, so 100 becomes 254;
				// PageSettings.Assign below gets the unscaled margins.
				this.Margins = new System.Drawing.Printing.Margins((int)Math.Round(this.PrintSettings.ReportMargins.Left / 10.0 * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Right / 10.0 * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Top / 10.0 * 25.4), (int)Math.Round(this.PrintSettings.ReportMargins.Bottom / 10.0 * 25.4));
				this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins, this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);
				if (this.PrintSettings.ReportPrinterSettings != null)
				{
					this.ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
				}
			}
			this.Report.Name=string.Format("JSD {0} - Položky", this.Model.ExportFileName);

			// The handler is attached only around the modal dialog and removed afterwards, so
			// repeated Show calls do not add it more than once.
			this.PrintingSystem.StartPrint += PrintingSystem_StartPrint;

			this.PrintTool.ShowRibbonPreviewDialog();

			this.PrintingSystem.StartPrint -= PrintingSystem_StartPrint;
			if (_IsDirty)
				this.PrintSettings = new PrintSettings { ReportPrinterSettings = ReportPrinterSettings, ReportMargins = this.PrintingSystem.PageSettings.Margins, ReportLandscape = this.PrintingSystem.PageSettings.Landscape, ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind };
			else
				this.PrintSettings = null;
		}

		private void PrepareReport()
		{
		}

		private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
		{
			_IsDirty = true;
			e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;
			// A stored printer that is no longer installed matches no name, and the print document
			// keeps its own printer.
			if (ReportPrinterSettings != null)
				for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
					if (ReportPrinterSettings.PrinterName == System.Drawing.Printing.PrinterSettings.InstalledPrinters[i])
					{
						e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
						e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
					}
		}

		private void PrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			System.Drawing.Printing.PrintDocument printer = sender as System.Drawing.Printing.PrintDocument;
			// This captures the printer chosen in the print dialog, so Show can return it in the
			// new PrintSettings.
			ReportPrinterSettings = printer.PrinterSettings;
		}
		public PrintSettings PrintSettings
		{
			get;
			set;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
