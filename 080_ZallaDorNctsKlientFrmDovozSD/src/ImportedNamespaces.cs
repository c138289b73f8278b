// Namespaces that files of this part import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.AppServerInterface { }
namespace ZallaDor.AppUtils { }
namespace ZallaDor.ClassHelpers { }
namespace ZallaDor.CommonForms.TempTables { }
namespace ZallaDor.Communications.Tcp { }
namespace ZallaDor.Ncts.Databaze { }
namespace ZallaDor.Ncts.Databaze.EDGED { }
namespace ZallaDor.Ncts.Klient.FrmVolba { }
namespace ZallaDor.Server.Remoting.Interfaces { }
