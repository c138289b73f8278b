using System.ComponentModel;
using ZallaDor.Common;
using System.Xml.Xsl;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.Vystup_EXS
{
	/// <summary>
	/// Stary is -1 and the rest count up from 0; append new states at the end so that existing
	/// values stay the same.
	/// </summary>
	public enum VystupEXSStav
	{
		[Description("Kopie starého")]
		Stary = -1,
		[Description("Nespecifikováno")]
		Nespecifikovano,
		[Description("Pořizováno")]
		Porizovano,
		[Description("Odesláno")]
		Odeslano,
		[Description("Přijato")]
		Prijato,
		[Description("Opravováno")]
		Opravovano,
		[Description("Oprava odeslána")]
		OpravaOdeslana,
		[Description("Navrženo storno")]
		StornoOdeslano,
		[Description("Stornováno")]
		Stornováno,
	}
}
