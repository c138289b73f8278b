// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Ncts.Common.Data { }
namespace ZallaDor.Ncts.Klient.Dokl { }
namespace ZallaDor.Ncts.Klient.FormConfirmation { }
namespace ZallaDor.Ncts.Klient.Frm.Validace { }
namespace ZallaDor.PostLine.DataEF.Models.am { }
namespace ZallaDor.Gui.Common { }
namespace ZallaDor.Gui.Common.Provider { }
