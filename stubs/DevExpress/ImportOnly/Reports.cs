// Stand-in for the DevExpress reporting suite: report, printing and spreadsheet namespaces that the program's files only import.
namespace DevExpress.Printing { }
namespace DevExpress.Spreadsheet.Charts { }
namespace DevExpress.Spreadsheet.Drawings { }
namespace DevExpress.Spreadsheet.Export { }
namespace DevExpress.XtraPrinting.BarCode { }
namespace DevExpress.XtraPrinting.BarCode.Native { }
namespace DevExpress.XtraPrinting.Control { }
namespace DevExpress.XtraPrinting.Export.Pdf { }
namespace DevExpress.XtraPrinting.Native { }
namespace DevExpress.XtraPrintingLinks { }
namespace DevExpress.XtraReports.Design { }
namespace DevExpress.XtraReports.Serialization { }
namespace DevExpress.XtraSpreadsheet.Model { }
namespace DevExpress.XtraSpreadsheet.Services { }
namespace DevExpress.XtraSpreadsheet.Services.Implementation { }
