// Namespaces that files of the program import but that hold no type: every name those files use stands in
// another namespace. Declared empty so that the imports resolve.
namespace ZallaDor.Ncts.Klient.Frm.PartnerForms { }
namespace ZallaDor.Ncts.Klient.Frm.SubjektForms { }
