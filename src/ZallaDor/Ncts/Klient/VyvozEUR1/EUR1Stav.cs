using System.ComponentModel;
using ZallaDor.Common;
using System.Xml.Xsl;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.VyvozEUR1
{
	/// <summary>
	/// Members have no explicit values, so Nespecifikovano is 0; reordering them changes stored
	/// numbers.
	/// </summary>
	public enum EUR1Stav
	{
		[Description("Nespecifikováno")]
		Nespecifikovano,
		[Description("Pořizováno")]
		Porizovano,
		[Description("Uzavřeno")]
		Uzavreno,

		// Names the callers use; a name that means an existing value repeats it.
		Koncept = Porizovano,
		Odeslán = 4,
		Rozpracován,
		Uvolnen,
		Pořizováno = Porizovano
	}
}
