// Stands in for the SecureBlackbox namespaces that files import but take nothing from.
namespace SecureBlackbox { }
namespace SecureBlackbox.XML { }
namespace SecureBlackbox.XMLSecurity { }
namespace SecureBlackbox.XMLSecurity.Common { }
