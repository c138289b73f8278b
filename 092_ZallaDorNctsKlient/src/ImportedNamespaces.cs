// Namespaces that files of this part import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Common.TovarniPopisy { }
namespace ZallaDor.Datovka { }
namespace ZallaDor.Ncts.Klient.Vyvoz_DSE { }
namespace ZallaDor.Ncts.TarifniPopisy { }
namespace ZallaDor.Ncts.Tps { }
namespace DataTypes.Doklady.Dovoz.CestovniPovoleni { }
namespace DataTypes.Doklady.Dovoz.SkladaDoDoplneniDovoz { }
namespace DataTypes.Doklady.Etd { }
namespace DataTypes.Doklady.Vyvoz.ERV { }
