// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Common.DataModels { }
namespace ZallaDor.Ncts.Klient.FormDPřednostníVstup { }
namespace ZallaDor.Ncts.Klient.Forms.NctsDataBindings { }
namespace ZallaDor.NctsCis { }
namespace ZallaDor.PostLine.DataEF.XmlValidation { }
namespace ZallaDor.PostLine.Utilities { }
namespace ZallaDor.PostLine.DataEF.CommonTypes.Definitions { }
