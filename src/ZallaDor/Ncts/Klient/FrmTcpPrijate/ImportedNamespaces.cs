// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace FormMRIV { }
namespace FormPotvrzeni { }
namespace FormPovoleneKody { }
namespace FormPovolujiciOdeslani { }
namespace FormTcpPovoleneKody { }
namespace FormTcpVystup2 { }
namespace Jalvanex { }
namespace Jalvanex.Renderers { }
namespace ReferenceTablesClient { }
namespace ZallaDor.CommonForms.ControlHelpers { }
namespace ZallaDor.Ncts.Klient.AdrFunctions { }
namespace ZallaDor.Ncts.Klient.DocumentsTasks.FormKontrolaDokladu { }
namespace ZallaDor.Ncts.Klient.Extensions { }
namespace ZallaDor.Ncts.Klient.ProudDokladyCommon.DataTypes { }
namespace ZallaDor.Ncts.Klient.Tcp.Export { }
namespace ZallaDor.Ncts.Klient.Tcp.Import { }
namespace ZallaDor.Rep { }
namespace ZallaDor.Schranky { }
namespace ZallaDor.Ncts.Server.IAppServer { }
namespace ZallaDor.Ncts.Server.IAppServer.RefTab { }
namespace ZallaDor.Data.Common { }
namespace ZallaDor.Data.Dokumenty { }
namespace ZallaDor.Data.Dokumenty.Converters { }
namespace ZallaDor.Data.References { }
namespace ZallaDor.Gui.DataEntry { }
