// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Reports.DovozReport.Controls { }
namespace ZallaDor.Reference { }
namespace ZallaDor.Doklady.Common.DovozCV { }
namespace ZallaDor.Doklady.DovozReport { }
namespace ZallaDor.Reports.DovozReport.Model { }
