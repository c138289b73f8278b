using System.ComponentModel;
using ZallaDor.Common;
using System.Xml.Xsl;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.Vyvoz
{
	/// <summary>
	/// Stavy pro výstup.
	/// </summary>
	/// <remarks>
	/// Hodnoty z tohoto enumu jsou uloženy do databáze. V budoucnu je při přidávání nových stavů nutné přidávat
	/// číslo ke konci enumu.
	/// </remarks>
	public enum VystupStav
	{
		/// <summary>
		/// Values are persisted, so members are only appended; Stary is -1 and Nenastaven is 0.
		/// </summary>
		[Description("Kopie starého")]
		Stary = -1,
		[Description("Nenastaven")]
		Nenastaven,
		[Description("Pořizováno")]
		Porizovano,
		[Description("K návrhu")]
		KNavrhu,
		[Description("Navrženo (přenos)")]
		NavrzenoPrenos,
		[Description("Navrženo")]
		Navrzeno,
		[Description("Odmítnuto (chyba)")]
		OdmitnutoChyba,
		[Description("Dočasně odmítnuto")]
		DocasneOdmitnuto,
		[Description("Výstup povolen")]
		PovolenVystup,
		[Description("Kontrola")]
		Kontrola,
		[Description("Žádost o dokumenty")]
		ZadostODokumenty,
		[Description("Vyloženo")]
		Vylozeno,
		[Description("Odmítnuto hlášení o výstup")]
		OdmitnutoHlaseniOVystupu,
		[Description("Ukončeno")]
		Ukonceno,
		[Description("Zrušeno")]
		Zruseno,
		[Description("Navrženo storno")]
		NavrzenoStorno,
		[Description("Stornováno")]
		Stornovano, //dle usnesení 5. schůze VS - stav je nevyužíván. Stav sloužil původně pro 1. etapu 
		[Description("Vystoupeno")]
		Vystoupeno, //dle usnesení 5. schůze VS - stav je nevyužíván. Stav sloužil původně pro 1. etapu 

		/// ZVDS
		[Description("Odesláno ZVDS")]
		ZVDSOdeslano = 21,
		[Description("Registrováno ZVDS")]
		ZVDSRegistrovano,
		[Description("Opravováno ZVDS")]
		ZVDSOpravovano,
		[Description("Opava odeslána ZVDS")]
		ZVDSOpravaOdeslana,

		/// Lodní manifest
		[Description("LM-Pořizováno")]
		LM_Porizovano = 30,
		[Description("LM-Odesláno")]
		LM_Odeslano,
		[Description("LM-Přijato")]
		LM_Prijato,
		[Description("LM-Navrženo storno")]
		LM_NavrzenoStorno,
		[Description("LM-Stornováno")]
		LM_Stornovano, //dle usnesení 5. schůze VS - stav je nevyužíván. Stav sloužil původně pro 1. etapu 
	}

	/// <summary>
	/// Stavy pro výjezd.
	/// </summary>
	/// <remarks>
	/// Hodnoty z tohoto enumu jsou uloženy do databáze. V budoucnu je při přidávání nových stavů nutné přidávat
	/// číslo ke konci enumu.
	/// </remarks>
	public enum VyvozStav
	{
		/// <summary>
		/// Values are persisted; Stary is -1 and Nenastaven is 0, and members up to UzavrenoChyba
		/// run on implicitly to 14.
		/// </summary>
		[Description("Kopie starého")]
		Stary = -1,
		[Description("Stav nespecifikován")]
		Nenastaven,
		[Description("Pořizováno")]
		Porizovano,
		[Description("K podání")]
		KOdeslani,
		[Description("Odesíláno")]
		OdeslanoPrenos,
		[Description("Odesláno")]
		Odeslano,
		[Description("Odesílán návrh storna")]
		NavrzenoStornoPrenos,
		[Description("Navrženo storno")]
		NavrzenoStorno,
		[Description("Stornováno")]
		Stornovano,
		[Description("Přijato")]
		Prijato,
		[Description("Nepropuštěno")]
		Nepropusteno,
		[Description("Kontrolováno")]
		Kontrolovano,
		[Description("Propuštěno")]
		Propusteno,
		[Description("Řešení nesrovnalostí")]
		ReseniNesrovnalosti,
		[Description("Uzavřeno")]
		Uzavreno,
		[Description("Uzavřeno (chyba při podání)")]
		UzavrenoChyba,

		/// Stavy z výjezdu
		[Description("Odesláno vyjádření k ŘN")]
		OdeslanoVyjadreni = 15,
		[Description("Oznámen vznik CD")]
		VznikCelnihoDluhu,
		[Description("Přijat výsledek ověření SP")]
		OverovaniSP,
		[Description("Odeslán dotaz na ověření SP")]
		SPOveren,

		/// Stavy ze ŘN
		[Description("Změna odpisu")]
		ZmenaOdpisu = 19,
		[Description("Změny odpisu přijaty")]
		ZmenyOdpisuPrijaty,
		[Description("Registrováno")]
		Registrovano,
		[Description("Opravováno")]
		Opravovano,
		[Description("Oprava odeslána")]
		OpravaOdeslana,
		[Description("Storno registrováno")]
		StornoRegistrovano,
		[Description("Storno zamítnuto")]
		StornoZamitnuto,
		[Description("Opraveno CS")]
		OpravenoCS,
		[Description("Vyjádření")]
		Vyjadreni,
		[Description("EORI Žádost")]
		EORIZadost,
		[Description("EORI Doplněno")]
		EORIDoplneno,
		[Description("T2L")]
		T2L,
		[Description("Předložení odesláno")]
		PredlozeniOdeslano,
		[Description("Odmítnutí CS")]
		OdmitnutiCS,
		[Description("Lhůta")]
		Lhuta,
	}
}
