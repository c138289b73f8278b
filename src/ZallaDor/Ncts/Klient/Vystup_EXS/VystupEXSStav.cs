/*
 * Lists the states a VystupEXS record can be in: the first nine carry a Czech display text in a
 * Description attribute, and the later ones are bare names with explicit numbers.
 */
using System.ComponentModel;
using ZallaDor.Common;
using System.Xml.Xsl;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.Vystup_EXS
{
	public enum VystupEXSStav
	{
		/// <summary>
		/// Stary is pinned to -1 so that the implicit numbering after it starts at zero.
		/// Nespecifikovano becomes 0, which is also the enum's default value, and the run ends at
		/// Stornováno = 7, which is why the explicit numbers below begin at 8.
		/// </summary>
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

		// Names the callers use; a name that means an existing value repeats it.
		E = 8,
		Editace = 9,
		JePotvrzenoPřijetíCú = 10,
		NovaUloha = 14,
		OBSAHUJICI_CHYBY_TOCL = 15,
		Odbaven = 16,
		Odeslany = 17,
		OdmítnutoCÚVývozu = 18,
		OpravenyOdeslany = 19,
		Prijata = 20,
		Předán_CÚvývozu = 21,
		PřijatoNaCú = 22,
		PřipravenéKEvidenci = 23,
		R = 24,
		RegistrováníVystupuEXS = 25,
		RozpracovanyVcComunikacniProstredi = 28,
		RozpracovanyVeSpravnemFormatu = 29,
		ZAMITNUTA_TOCL = 32,
		Zamitnuty = 33,
		akceptovana = 34,
		pozadavekNaZruseni = 35,
		zrusena = 36,
		ČekáNaPotvrzeníCú = 37
	}
}
