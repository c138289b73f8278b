// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Abstraktní { }
namespace ZallaDor.Common.Dokumenty { }
namespace ZallaDor.Core.Common.DataTypes { }
namespace ZallaDor.Core.DataTypes.Collections { }
namespace ZallaDor.Core.Dovoz.Common { }
namespace ZallaDor.Core.Dovoz.Interface.DTO { }
namespace ZallaDor.Core.Projekty.Interface.BL { }
namespace ZallaDor.Core.References.Interface { }
namespace ZallaDor.Core.References.Interface.BLL { }
namespace ZallaDor.Core.References.Interface.TO { }
namespace ZallaDor.Core.Uzivatel.Interface.DTO { }
namespace ZallaDor.IASDataAccess { }
namespace ZallaDor.Ncts.Klient.Dovoz.SerializerPMD { }
namespace ZallaDor.Ncts.Klient.FormPostDataSet { }
namespace ZallaDor.Ncts.Klient.FormVyvozESV { }
namespace ZallaDor.Ncts.Klient.Frm.Dohledat { }
namespace ZallaDor.Ncts.Klient.FrmVyvoz.DTO { }
namespace ZallaDor.Ncts.Klient.FrmVyvoz.Slozky { }
namespace ZallaDor.Ncts.Klient.FormVyvoz { }
namespace ZallaDor.Gui.BLServices { }
namespace ZallaDor.Gui.Common.Helpers { }
