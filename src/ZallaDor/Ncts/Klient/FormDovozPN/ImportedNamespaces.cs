// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace Ncts.JCL { }
namespace ZallaDor.Ncts.AppClient.Interface { }
namespace ZallaDor.Ncts.Klient.FormPN { }
namespace ZallaDor.Ncts.NctsLogika { }
namespace ZallaDor.Ncts.NctsServer { }
namespace ZallaDor.PostLine.DataEF.Models.Ciselnik { }
namespace ZallaDor.PostLine.ReferenceTables.DovozPN.RecordTypes { }
namespace DokladyCommon { }
namespace DokladyCommon.Xml { }
namespace ZallaDor.Doklady { }
