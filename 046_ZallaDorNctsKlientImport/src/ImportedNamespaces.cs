// Namespaces that files of this part import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace DatabazeEF { }
namespace Global { }
namespace OurCommon.Functions { }
namespace ReferenceTables.ARC.Common { }
namespace ReferenceTables.NCTS.AdditionalInformationCode { }
namespace ZallaDor.Common.DDD { }
namespace ZallaDor.Common.Extension { }
namespace ZallaDor.Common.Extensions { }
namespace ZallaDor.Common.SqlConn { }
namespace ZallaDor.Common.Tcp { }
namespace ZallaDor.Common.TextBoxControl { }
namespace ZallaDor.Common.TextFunction { }
namespace ZallaDor.Ncts.Klient.CustomClasses { }
namespace ZallaDor.Ncts.Klient.Dovoz_CP.NS { }
namespace ZallaDor.Ncts.Klient.Vykazy { }
namespace ZallaDor.Ncts.Klient.Vyvoz_CP { }
namespace ZallaDor.PostLine.DataEF.BaseData { }
namespace ZallaDor.PostLine.DataEF.Models.CommonFunctions { }
namespace ZallaDor.PostLine.DataEF.Models.DJazyk { }
namespace ZallaDor.PostLine.DataEF.Models.DSeznamy { }
namespace ZallaDor.PostLine.DataEF.Models.DSeznamy.SeznamProcedurImport { }
namespace ZallaDor.PostLine.DataEF.Models.DZeuzNeu { }
namespace ZallaDor.PostLine.DataEF.Models.TcpV.TCPV004 { }
namespace ZallaDor.PostLine.Zpracovani.Kontroly { }
namespace ZallaDor.Refer { }
