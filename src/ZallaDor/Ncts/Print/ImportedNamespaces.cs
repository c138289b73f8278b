// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace Lorrobex.Win { }
namespace ZallaDor.Ncts.Klient.Session { }
namespace ZallaDor.Ncts.Klient.Tarify { }
namespace ZallaDor.Ncts.Print.PrintObjects { }
namespace ZallaDor.Ncts.TypesData { }
namespace ZallaDor.Ncts.TypesData.Common { }
namespace ZallaDor.Ncts.Klient.DataTypes { }
namespace ZallaDor.Ncts.Klient.Doklady { }
namespace ZallaDor.Ncts.Resources { }
