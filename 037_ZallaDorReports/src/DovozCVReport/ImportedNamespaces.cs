// Namespaces that DovozCVReport.cs imports but takes no type from (PrintSettings and ReportUtils stand in
// ZallaDor.Reports). Declared empty so that the imports resolve.
namespace ZallaDor.Doklady.Common.DovozCV { }
namespace ZallaDor.Reference { }
