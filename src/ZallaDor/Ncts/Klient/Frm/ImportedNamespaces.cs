// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace CommonData { }
namespace DatabaseReference { }
namespace Ncts.Common { }
namespace Ncts.Common.Forms { }
namespace Ncts.DataEF { }
namespace Ncts.DataTypes { }
namespace Ncts.Dovoz.Common { }
namespace Ncts.IAppServer { }
namespace Ncts.ReferenceTables { }
namespace Ncts.TCP { }
namespace Ncts.Vyvoz.ReferenceTables { }
namespace ZallaDor.Ncts.Klient.Reg { }
namespace ZallaDor.Ncts.Serverove { }
namespace ZallaDor.PostLine.DataTypes.GeneralTypes.Shared { }
namespace Database.Manager { }
