// Stands in for namespaces of outside libraries that files import but take nothing from (see
// maps/thirdparty.md 1b): the NzIO/Nz* vendor framework, TARIC, Otp, FluentValidation.Results,
// Entity Framework 6 (System.Data.Entity), BouncyCastle, QRCoder, MessagingToolkit and WPF animation.
// Compiled as source into the assemblies that import them, so that their `using` lines resolve.
namespace NzIO { }
namespace NzIO.Formats { }
namespace NzDataTypes { }
namespace NzProtokol { }
namespace NzResources.Strings { }
namespace NZ.NTCS { }
namespace NZ.NTCS.AddressBookModels { }
namespace TelvoFen.NzEventFw { }
namespace TelvoFen.NzInfoFw { }
namespace TARIC { }
namespace TaricObjects { }
namespace Otp { }
namespace FluentValidation.Results { }
namespace System.Data.Entity { }
namespace System.Data.Entity.Core.Objects { }
namespace System.Data.Entity.Validation { }
namespace Org.BouncyCastle.Tsp { }
namespace Org.BouncyCastle.Asn1.Cms { }
namespace Org.BouncyCastle.Asn1.X509 { }
namespace Org.BouncyCastle.X509 { }
namespace QRCoder { }
namespace MessagingToolkit.QRCode.Codec { }
namespace System.Windows.Media.Animation { }
