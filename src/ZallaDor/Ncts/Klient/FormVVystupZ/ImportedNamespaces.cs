// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Ncts.Dodo.ERP { }
namespace ZallaDor.Ncts.Klient.CDoklady { }
namespace ZallaDor.Ncts.Klient.Commoon { }
namespace ZallaDor.Ncts.Klient.FormDashboard { }
namespace ZallaDor.Ncts.Klient.Pomocne { }
