// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace BL { }
namespace Dordania.Ciselniky { }
namespace EfMetaData.Enums { }
namespace Filters { }
namespace ZallaDor.Modules.Server { }
namespace ZallaDor.Nct { }
namespace ZallaDor.Ncts.Common.TableTypes { }
namespace ZallaDor.Ncts.Dokumenty.TED { }
namespace ZallaDor.Ncts.Klient.Exports.JdeHelpers { }
namespace ZallaDor.Ncts.Klient.Exports.JdeHelpers.ToDataSet { }
namespace ZallaDor.Ncts.Klient.Exports.SmlLoader.Helpers { }
namespace ZallaDor.Ncts.Klient.Frm.IE170 { }
namespace ZallaDor.Ncts.Klient.Frm.IE170.Arrival { }
namespace ZallaDor.Ncts.Klient.Frm.Regime { }
namespace ZallaDor.Ncts.Tp { }
namespace ZallaDor.Ncts2.Tp { }
namespace ZallaDor.PostLine.DataEF.Models.PMS { }
namespace ZallaDor.PostLine.DataEF.Models.Ref { }
namespace Modules.Data { }
namespace ZallaDor.Ncts.Klient.Enums { }
namespace ZallaDor.Ncts.Ks { }
namespace ZallaDor.Ncts.Vat { }
namespace ZallaDor.PostLine.DataEF.Models.TETDU.MRN { }
namespace ZallaDor.PostLine.DataEF.Models.TIN { }
