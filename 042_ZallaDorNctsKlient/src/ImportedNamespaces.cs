// Namespaces that files of this part import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Ncts.Common.ECM { }
namespace ZallaDor.Ncts.Common.ECM.Gate { }
namespace ZallaDor.Ncts.Dokumenty.DGW { }
namespace ZallaDor.Ncts.Dokumenty.Data_EF { }
namespace ZallaDor.Ncts.Klient.DataEx { }
