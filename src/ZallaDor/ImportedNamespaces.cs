// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Ca.OD.Reduction { }
namespace ZallaDor.Ncts.Common.BA { }
namespace ZallaDor.Ncts.Klient.BZT { }
namespace ZallaDor.Ncts.Klient.ClassesDx { }
namespace ZallaDor.Ncts.Klient.EntityFramework { }
namespace ZallaDor.Ncts.Klient.FormC1 { }
namespace ZallaDor.Ncts.Klient.FormC1.UserControls { }
namespace ZallaDor.Ncts.Klient.FormVEx { }
namespace ZallaDor.Ncts.Klient.FormVExs.UserControls { }
namespace ZallaDor.Ncts.Klient.Frm.Editory { }
namespace ZallaDor.Ncts.Klient.GlobalniTridy { }
namespace ZallaDor.Ncts.Klient.Orezy { }
namespace ZallaDor.Ncts.Klient.Tasks { }
namespace ZallaDor.Ncts.Klient.ValidationAladin.FormVExs { }
namespace ZallaDor.Ncts.Klient.ValidationAladin.Ro { }
namespace ZallaDor.PostLine.DataEF.Models.Complex { }
namespace ZallaDor.PostLine.DataEF.Models.NES { }
namespace ZallaDor.PostLine.DataEF.Models.V5 { }
namespace ZallaDor.PostLine.DataEF.Models.VExs.Roles { }
namespace ZallaDor.PostLine.DataEF.Models.VImp { }
namespace ZallaDor.PostLine.DataEF.Models.VIs { }
namespace ZallaDor.PostLine.DataEF.Models.VTt1 { }
namespace ZallaDor.PostLine.DataEF.ReferenceTables { }
namespace ZallaDor.PostLine.DataEF.Repository { }
namespace Gui.Base { }
namespace ZallaDor.Ncts.Klient.Frm.Controls { }
