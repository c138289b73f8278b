/*
 * Wraps a DevExpress report that binds a T2LReportModel and offers two outputs: a silent PDF
 * export and a ribbon preview from which the user can print. Show applies any stored print
 * settings and renders a T2LDetailReport to store its page count in the model header. It then
 * opens the preview with a StartPrint handler attached. That handler, and the BeginPrint handler
 * it hooks, mark the report as printed and capture the printer settings actually used. Show turns
 * these into a new PrintSettings for the caller after the preview closes.
 */
using System;
using System.Drawing.Printing;

using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;

using PrisaNia;
using PrisaNia.CovidReport;
using ZallaDor.Reports.T2LReport;
using ZallaDor.Reports;
using DevExpress.XtraPrintingLinks;

namespace ZallaDor.Reports.T2LReport
{
  public partial class T2LReport : DevExpress.XtraReports.UI.XtraReport
  {
    /// <summary>
    /// The model lives in the binding source, so reading it back returns null if the data source
    /// holds anything other than a T2LReportModel.
    /// </summary>
    public T2LReportModel Model
    {
      get
      {
        return this.T2LReportBindingSource.DataSource as T2LReportModel;
      }
      set
      {
        this.T2LReportBindingSource.DataSource = value;
        
          // The setter reads ExportFileName, so it needs a non-null model.
          this.ExportOptions.Pdf.DocumentOptions.Title = this.ExportOptions.Pdf.DocumentOptions.Title = string.Format("JSD {0}", value.ExportFileName);
      
      }
    }

    public ReportPrintTool PrintTool
    {
      get
      {
        // The print tool is created on first use and then reused by every later Show call.
        if (_PrintTool == null)
        {
          _PrintTool = new ReportPrintTool(this);
        }
        return _PrintTool;
      }
      set
      {
        _PrintTool = value;
      }
    }

    public System.Drawing.Printing.PrinterSettings ReportPrinterSettings { get; set; }

    public PrintSettings PrintSettings { get; set; }

    public bool WasPrinted { get; set; }

    /// <summary>
    /// Both other constructors chain here, so designer setup and printing options are in place
    /// before a model is bound.
    /// </summary>
    public T2LReport()
    {
      InitializeComponent();
      this.SetPrintingOptions();
      PrepareReport();
    }

    public T2LReport(string xmlData) :this()
    {
      this.Model = new T2LReportModel(xmlData, false);
    }

    public T2LReport(T2LReportModel model) : this()
    {
      this.Model = model;
    }

    public void PrintPDF(string fileName)
    {
      if (this.Model == null)
      {
        return;
      }      
      this.Report.Name = "T2L";    
      this.ExportOptions.Pdf.DocumentOptions.Title = this.Report.Name;
      this.ExportOptions.Pdf.DocumentOptions.Subject = string.Format("Vývoz {0}", this.Model.ExportFileName);                  
      this.PaperKind = PaperKind.A4;
      this.Margins.Bottom = 0;
      this.PrintingSystem.ShowPrintStatusDialog = false; 
      this.PrintingSystem.ShowMarginsWarning = false;
      // Export uses its own temporary print tool, disposed afterwards, leaving the cached
      // PrintTool untouched.
      using (ReportPrintTool pt = new ReportPrintTool(this))
      {
        // The document is generated only when no pages exist yet, so an already built document is
        // exported as it is.
        if (this.Pages.Last == null)
        {
          pt.Report.CreateDocument(false);
        }
        pt.PrintingSystem.ExportToPdf(fileName);         
       }
    }

    public void Show(PrintSettings settings)
    {
      if (this.Model == null)
      {
        return;
      }
      this.PrintSettings = settings;
      // Settings are applied only when provided; for example, a stored left margin of 100 gives
      // Math.Round(100 / 10.0 * 25.4) = 254.
      if (this.PrintSettings != null)
      {
        // Nastavujeme margin v mm! 1 palec = 25.4mm, 1/10 palce = 2.54 mm
        this.Margins = new Margins(
                (int)Math.Round((this.PrintSettings.ReportMargins.Left /10.0) * 25.4),
                (int)Math.Round((this.PrintSettings.ReportMargins.Right /10.0) * 25.4),
                (int)Math.Round((this.PrintSettings.ReportMargins.Top /10.0) * 25.4),
                (int)Math.Round((this.PrintSettings.ReportMargins.Bottom /10.0) * 25.4));

        // Page settings receive the stored margins without conversion, together with paper kind
        // and orientation.
        this.PrintingSystem.PageSettings.Assign(this.PrintSettings.ReportMargins, this.PrintSettings.ReportPaperKind, this.PrintSettings.ReportLandscape);

        if (this.PrintSettings.ReportPrinterSettings != null)
        {
          this.ReportPrinterSettings = this.PrintSettings.ReportPrinterSettings;
        }
      }

      // The detail report is rendered first so that its page count can be stored in the header
      // before the preview opens.
      var rptT2L = new T2LDetailReport(this.Model);
      rptT2L.CreateDocument();
      this.Model.Header.Par4 = rptT2L.Pages.Count;

      this.Report.Name = "T2L";
      this.ExportOptions.Pdf.DocumentOptions.Title = this.Report.Name;
      this.ExportOptions.Pdf.DocumentOptions.Subject = string.Format("T2L {0}", this.Model.ExportFileName);
      


      // The handler is attached only while the preview dialog is open and is removed right after,
      // so repeated Show calls do not stack handlers.
      this.PrintingSystem.StartPrint += new PrintDocumentEventHandler(this.PrintingSystem_StartPrint);
      this.PrintTool.ShowRibbonPreviewDialog();
      this.PrintingSystem.StartPrint -= new PrintDocumentEventHandler(this.PrintingSystem_StartPrint);

      // _IsDirty is set only by the StartPrint handler; when printing occurred, the page and
      // printer settings in use are handed back through PrintSettings, otherwise PrintSettings is
      // cleared to null.
      if (this._IsDirty == true)
      {
        this.PrintSettings = new PrintSettings
        {
          ReportPrinterSettings = this.ReportPrinterSettings,
          ReportMargins = this.PrintingSystem.PageSettings.Margins,
          ReportLandscape = this.PrintingSystem.PageSettings.Landscape,
          ReportPaperKind = this.PrintingSystem.PageSettings.PaperKind
        };
      }
      else
      {
        this.PrintSettings = null;
      }
    }

    private void PrepareReport()
    {

    }

    /// <summary>
    /// Applies the saved printer name and copy count only when that printer name matches one of the
    /// installed printers; otherwise the print document keeps its own choice.
    /// </summary>
    private void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
    {
      this._IsDirty = true;
      e.PrintDocument.BeginPrint += new PrintEventHandler(this.PrintDocument_BeginPrint);
      if (this.ReportPrinterSettings != null)
      {
        for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
        {
          if (this.ReportPrinterSettings.PrinterName == PrinterSettings.InstalledPrinters[i])
          {
            e.PrintDocument.PrinterSettings.PrinterName = this.ReportPrinterSettings.PrinterName;
            e.PrintDocument.PrinterSettings.Copies = this.ReportPrinterSettings.Copies;
          }
        }
      }
    }


    /// <summary>
    /// Records the printer settings of the document about to print, which Show later packs into
    /// PrintSettings.
    /// </summary>
    private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)
    {
      System.Drawing.Printing.PrintDocument pd = sender as System.Drawing.Printing.PrintDocument;
      this.ReportPrinterSettings = pd.PrinterSettings;
    }
    
    
    private void T2LReport_PrintProgress(object sender, PrintProgressEventArgs e)
    {
      this.WasPrinted = true;
    }


    private void xrBarCode1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {

    }

    private void xrTableCell418_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
    {

    }

    private void T2LReportBindingSource_CurrentChanged(object sender, EventArgs e)
    {

    }

    private void xrTableCell84_PrintOnPage(object sender, PrintOnPageEventArgs e)
    {

    }

    /// <summary>
    /// Writes the page position as "index / count" on each page the cell is printed on.
    /// </summary>
    private void xrTableCell280_PrintOnPage(object sender, PrintOnPageEventArgs e)
    {
      ((XRTableCell)sender).Text = string.Format("{0} / {1}", e.PageIndex, e.PageCount);
    }

    /// <summary>
    /// Designer components are released only on explicit disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
