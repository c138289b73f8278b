/*
 * Renders a DevExpress report from a model held in a binding source; setting the model also sets
 * the PDF title. Show and PrintPDF generate the document, appending pages from a separate detail
 * report when the model has detail pages, then either open a ribbon preview or export to PDF.
 * While the preview is open, StartPrint applies remembered printer settings and BeginPrint stores
 * the settings actually used, so a later print reuses them. PrintTool is created once and cached.
 */
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using DovozCPReport.Models;
using ZallaDor.Common;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ZallaDor.PostLine.DataEF.Models.DDovozCP;

namespace DovozCPReport
{
	/// <summary>
	/// Report pro přímý Dovoz.
	/// Details je součástí detailu reportu.
	/// </summary>
	public partial class DDovozCPJSDReport : XtraReport
	{
		/// <summary>
		/// The getter returns null when the binding source holds nothing or another type; the
		/// setter needs a non-null value because it reads ExportFileName, e.g. "ABC" gives the
		/// title "JSD ABC".
		/// </summary>
		public DovozCPReport.Models.DDovozCPJSDReportModel Model
		{
			get
			{
				return DDovozCPJSDReportBindingSource.DataSource as DovozCPReport.Models.DDovozCPJSDReportModel;
			}
			set
			{
				DDovozCPJSDReportBindingSource.DataSource = value;

				this.ExportOptions.Pdf.DocumentOptions.Title = string.Format("JSD {0}", value.ExportFileName);
			}
		}

		public ReportPrintTool PrintTool
		{
			get
			{
				// Built only on first access; with header Par8EORI "X" and Par0 "Y" the report
				// name becomes "X_Y_JSD", and with no pages the name is left unchanged.
				if (_PrintTool == null)
				{
					if (Model.Pages.Count > 0)
					{
						this.Report.Name = string.Format("{0}_{1}_JSD", Model.Pages[0].Header.Par8EORI, Model.Pages[0].Header.Par0);
					}
					_PrintTool = new ReportPrintTool(this);
				}

				return _PrintTool;
			}
			set { _PrintTool = value; }
		}

		public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; }

		public bool WasPrinted { get; set; }

		public DDovozCPJSDReport()
		{
			// Construction failures are logged and rethrown.
			try
			{
				InitializeComponent();
				PrepareReport();
			}
			catch (Exception ex)
			{
				Log.Write("DDovozCPJSDReport: Při vytváření reportu došlo k následující chybě: " + ex.ToString());
				throw;
			}
		}

		public DDovozCPJSDReport(ZallaDor.PostLine.DataEF.Models.DDovozCP.DDovozCP ddovozCP, string watermark = null, string par28Info = null, bool hidePar28ForGenius = false) :
			this()
		{
			Model = new Models.DDovozCPJSDReportModel(ddovozCP);
			// Runs after Model is set because it reads Model.Watermark.
			ApplyWatermark();
			SetPrintingOptions();
		}

		public DDovozCPJSDReport(DovozCPReport.Models.DDovozCPJSDReportModel model) :
			this()
		{
			Model = model;
			SetPrintingOptions();
		}

		public void PrintPDF(string fileName)
		{
			if (Model == null)
				return;

			this.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.Margins.Bottom = 0;

			this.PrintingSystem.ShowPrintStatusDialog = false;
			this.PrintingSystem.ShowMarginsWarning = false;

			using (ReportPrintTool tool = new ReportPrintTool(this))
			{
				// A null last page means no document has been generated yet, so the detail pages
				// are generated and appended only in that case.
				if (this.Pages.Last == null)
				{
					PrepareReportWithDetails();
				}

				tool.PrintingSystem.ExportToPdf(fileName);
			}
		}

		public void Show(string documentState, string cuDovozCity)
		{
			if (Model == null)
				return;

			try
			{
				PrepareReportWithDetails();
				// Attached only around the preview dialog so prints started from it get the stored
				// printer settings.
				this.PrintingSystem.StartPrint += PrintingSystem_StartPrint;

				PrintTool.ShowRibbonPreviewDialog();

				this.PrintingSystem.StartPrint -= PrintingSystem_StartPrint;
			}
			catch (Exception ex)
			{
				Log.Write("DDovozCPJSDReport.Show: Při vytváření reportu došlo k následující chybě: " + ex.ToString());
				throw;
			}
		}

		void ApplyWatermark()
		{
			string watermarkText = Model?.Watermark;
			// A null or empty watermark leaves the report's watermark untouched.
			if (string.IsNullOrEmpty(watermarkText))
				return;

			this.Watermark.Text = watermarkText;
			this.Watermark.TextDirection = DevExpress.XtraPrinting.Drawing.DirectionMode.ForwardDiagonal;
			this.Watermark.Font = new System.Drawing.Font("Tahoma", 48F, System.Drawing.FontStyle.Bold);
			// Alpha 60 of 255 gives a translucent red.
			this.Watermark.ForeColor = System.Drawing.Color.FromArgb(60, System.Drawing.Color.Red);
			this.Watermark.ShowBehind = true;
		}

		void PrepareReportWithDetails()
		{
			this.CreateDocument();

			if (Model.DetailPages.Count > 0)
			{
				DDovozCPJSDDetailReport subReport = new DDovozCPJSDDetailReport(Model);
				subReport.CreateDocument();

				// Detail pages follow the main pages, and numbering runs continuously across both.
				this.Pages.AddRange(subReport.Pages);

				this.PrintingSystem.ContinuousPageNumbering = true;
			}
		}

		void PrepareReport()
		{
			this.xrTableCell414.BeforePrint += xrTableCell414_BeforePrint;
		}

		DovozCPReport.Models.DDovozCPJSDReportHeaderModel GetHeader()
		{
			// Returns the first page header, or null when the model or its pages are missing or
			// empty.
			if (Model?.Pages?.Count > 0)
			{
				return Model.Pages[0].Header;
			}

			return null;
		}

		#region EventHandlers

		void PrintingSystem_StartPrint(object sender, DevExpress.XtraPrinting.PrintDocumentEventArgs e)
		{
			_IsDirty = true;

			e.PrintDocument.BeginPrint += PrintDocument_BeginPrint;

			if (ReportPrinterSettings != null)
			{
				// Name and copies are applied only when the stored printer name matches an
				// installed printer; otherwise the print document's defaults stay.
				for (int i = 0; i < System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count; i++)
				{
					if (ReportPrinterSettings.PrinterName == System.Drawing.Printing.PrinterSettings.InstalledPrinters[i])
					{
						e.PrintDocument.PrinterSettings.PrinterName = ReportPrinterSettings.PrinterName;
						e.PrintDocument.PrinterSettings.Copies = ReportPrinterSettings.Copies;
					}
				}
			}
		}

		void PrintDocument_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			var doc = sender as System.Drawing.Printing.PrintDocument;

			// Keeps the settings used for this print as ReportPrinterSettings so the next
			// StartPrint applies them.
			ReportPrinterSettings = doc.PrinterSettings;
		}

		void DDovozCPJSDReport_PrintProgress(object sender, DevExpress.XtraPrinting.PrintProgressEventArgs e)
		{

		}

		void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (Model?.Pages?.Count > 0)
			{
				// The barcode is suppressed when the first header's Par0 is null or empty; with no
				// pages it prints.
				e.Cancel = string.IsNullOrEmpty(Model.Pages[0].Header.Par0);
			}
		}

		void xrTableCell414_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			var header = GetHeader();
			if (header != null)
			{
				// A null label prints as empty text; without a header the cell keeps its designed
				// text.
				xrTableCell414.Text = header.Par0Label ?? string.Empty;
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on explicit disposal, before the base cleanup.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
