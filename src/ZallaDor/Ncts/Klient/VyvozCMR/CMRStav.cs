using System.ComponentModel;
using ZallaDor.Common;
using System.Xml.Xsl;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.VyvozCMR
{
	/// <summary>
	/// Stav is written by name in ToXml and parsed by name in FromXml, so renaming a member breaks
	/// existing documents.
	/// </summary>
	public enum CMRStav
	{
		[Description("Nespecifikováno")]
		Nespecifikovano,
		[Description("Pořizováno")]
		Porizovano,
		[Description("Uzavřeno")]
		Uzavreno,
		[Description("IMODGD")]
		PorizovanoIMODGD,

		// Names the callers use; a name that means an existing value repeats it.
		MRNPApotvrzeno,
		Nacitany,
		Nove,
		Porizovany = Porizovano,
		PositivniPrijeti = 8,
		Rozpracovaný = Porizovano,
		Spusteno = Porizovano,
		Uvolnen = 11
	}
}
