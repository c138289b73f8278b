/*
 * Two integer-backed enums give fixed numeric codes to the states of an exit record (VystupStav)
 * and an export record (VyvozStav). Each starts at -1 and 0 and runs implicitly through its core
 * states, then jumps to explicit codes for grouped blocks, so a member's number depends on its
 * position only up to the next explicit value. Core members carry a Description attribute from
 * System.ComponentModel holding a Czech display text, and the later block of names has none.
 * Several later names equal an earlier member, so converting a number back to a name can meet more
 * than one candidate.
 */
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
		/// <summary>
		/// Nenastaven takes 0, the default of an uninitialized VystupStav field, so a state that
		/// was never assigned reads as this member.
		/// </summary>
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
		/// <summary>
		/// PovolenVystup is 7: counting on from Nenastaven = 0, each member without an explicit
		/// value adds one.
		/// </summary>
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
		/// <summary>
		/// Ukonceno is 12, and the alias Ukončeno further down takes this same value, so 12 has two
		/// names.
		/// </summary>
		[Description("Ukončeno")]
		Ukonceno,
		[Description("Zrušeno")]
		Zruseno,
		[Description("Navrženo storno")]
		NavrzenoStorno,
		[Description("Stornováno")]
		Stornovano, //dle usnesení 5. schůze VS - stav je nevyužíván. Stav sloužil původně pro 1. etapu 
		/// <summary>
		/// Vystoupeno, the last implicit member, is 16; inserting a member above it would renumber
		/// it and every member in between, changing what already stored codes mean.
		/// </summary>
		[Description("Vystoupeno")]
		Vystoupeno, //dle usnesení 5. schůze VS - stav je nevyužíván. Stav sloužil původně pro 1. etapu 

		/// ZVDS
		[Description("Odesláno ZVDS")]
		ZVDSOdeslano = 21,
		/// <summary>
		/// ZVDSRegistrovano follows the explicit ZVDSOdeslano = 21 and is 22, and
		/// ZVDSOpravaOdeslana ends the block at 24, leaving 17–20 and 25–29 with no member.
		/// </summary>
		[Description("Registrováno ZVDS")]
		ZVDSRegistrovano,
		[Description("Opravováno ZVDS")]
		ZVDSOpravovano,
		[Description("Opava odeslána ZVDS")]
		ZVDSOpravaOdeslana,

		/// Lodní manifest
		[Description("LM-Pořizováno")]
		LM_Porizovano = 30,
		/// <summary>
		/// LM_Odeslano is 31, one past LM_Porizovano = 30; LM_Stornovano closes the block at 34,
		/// directly below ByloMuPřiděleno = 35.
		/// </summary>
		[Description("LM-Odesláno")]
		LM_Odeslano,
		[Description("LM-Přijato")]
		LM_Prijato,
		[Description("LM-Navrženo storno")]
		LM_NavrzenoStorno,
		[Description("LM-Stornováno")]
		LM_Stornovano, //dle usnesení 5. schůze VS - stav je nevyužíván. Stav sloužil původně pro 1. etapu

		// Names the callers use; a name that means an existing value repeats it.
		ByloMuPřiděleno = 35,
		/// <summary>
		/// From here each member has an explicit number and no Description attribute, so a
		/// description lookup finds nothing for them; numbers are not contiguous, e.g. 37 lies
		/// between 36 and 38 with no member.
		/// </summary>
		CeskyPostovniUradZahajilOdesilaniZasilkyZbo = 36,
		Deleted = 38,
		DispatchedDone = 39,
		FailedDormant = 40,
		FailedLocalOrDispatched = 41,
		FailedUncertainty = 42,
		FormálníChyba = 43,
		GeneruNovy = 44,
		GeneruNovyErr = 45,
		GeneruVyvozErr = 46,
		GeneruVyvozHotovo = 47,
		Hotový = 48,
		InformaceOVystupuPodána = 49,
		Kvytvoreni = 50,
		ManifestovanOdmitnut = 51,
		Navrzen = 52,
		NeznámýStav = 53,
		Návod = 54,
		NázevZpětnéhoOdvozuModulu = 55,
		Odeslán = 56,
		Odesílán = 57,
		Odmítnut = 58,
		OvereneCekajiciNaRozpracovani = 59,
		PodanDoDatovéhoSkladu = 60,
		Podán = 61,
		PotvrzeniZahajeniExportu = 62,
		Povolen = 63,
		/// <summary>
		/// Predijat is 65, so 64 has no member; 69, 80 and 90 are skipped in the same way.
		/// </summary>
		Predijat = 65,
		PrijatCislo = 66,
		PrijatOznameniOOpraveOriginalZpravy = 67,
		PrijatoRozhodnutiOOdvolani = 68,
		ProbihaKontrolaNaCÚvyvozu = 70,
		ProbihaVykladka = 71,
		ProdloužitZahájen = 72,
		Propusteno = 73,
		PřijatNatran = 74,
		Přijato = 75,
		PřijatoOdeslání = 76,
		PřipravenNaProdloužení = 77,
		PřipravenNaSpojení = 78,
		Rozpracovaný = 79,
		SadArchivovano = 81,
		SeZadostiOOdvolani = 82,
		Stornován = 83,
		Ukoncen = 84,
		Unloading = 85,
		Unset = 86,
		Uvolnen = 87,
		Uzavren = 88,
		UzavrenSNZ = 89,
		VRežiiPostovníhoÚřadu = 91,
		VYSTUP_JeZahajenoStorno = 92,
		Virtualni = 93,
		VykladkaOdhalasovatelnena = 94,
		VystupOznamenStornován = 95,
		VystupVPrubehu1 = 96,
		Zadny = 97,
		ZadostODokumentyStornována = 98,
		Zadáno = 99,
		Zaevidovano = 100,
		ZahajenProces = 101,
		ZahajenaKontrolaNaCÚvývozu = 102,
		Zapsán = 103,
		Zastaveno = 104,
		Zrušen = 105,
		ČekáNaGenerovánímeZpráv = 106,
		/// <summary>
		/// Ukončeno aliases Ukonceno (12); both names parse to 12, but which of the two
		/// Enum.ToString returns for the value 12 is not fixed.
		/// </summary>
		Ukončeno = Ukonceno,
		/// <summary>
		/// ExportReleased resumes at 107, one past ČekáNaGenerovánímeZpráv = 106, because the alias
		/// above takes no number of its own.
		/// </summary>
		ExportReleased = 107,
		ExitMustStop = 108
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
		/// <summary>
		/// Nenastaven is 0, the default value of an unset VyvozStav.
		/// </summary>
		[Description("Stav nespecifikován")]
		Nenastaven,
		[Description("Pořizováno")]
		Porizovano,
		[Description("K podání")]
		KOdeslani,
		[Description("Odesíláno")]
		OdeslanoPrenos,
		/// <summary>
		/// Odeslano is 4 (Stary -1, Nenastaven 0, Porizovano 1, KOdeslani 2, OdeslanoPrenos 3), and
		/// the alias Odesláno at the end shares it.
		/// </summary>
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
		/// <summary>
		/// VznikCelnihoDluhu is 16, and with SPOveren at 18 the explicit ZmenaOdpisu = 19 continues
		/// the numbering without a gap.
		/// </summary>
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
		/// <summary>
		/// Lhuta ends the implicit run at 33, directly below ByloMuOdmítnutoPřiděleníMrn = 34.
		/// </summary>
		[Description("Lhůta")]
		Lhuta,

		// Names the callers use; a name that means an existing value repeats it.
		ByloMuOdmítnutoPřiděleníMrn = 34,
		ByloMuPřiděleno = 35,
		CeloProvedeno = 36,
		Chyba = 37,
		DRUH_B_CELNI_PROPUSTENO = 38,
		DeklaraceNedoplněna = 39,
		DodatecneInformace = 40,
		DodatekInter = 41,
		/// <summary>
		/// DodatekSestaven equals Opravovano, which is 22, not 42; no member holds 42, so a stored
		/// 42 casts to a VyvozStav for which Enum.IsDefined is false.
		/// </summary>
		DodatekSestaven = Opravovano,
		DotazNaDispoziceCU = 43,
		EORI_registrace = 44,
		EORI_registrováno = 45,
		EvidovánKeKontroleTýkajícíSeVývozuZvenConv = 46,
		ExportDataHlaseniHotovo = 47,
		ExportNotReleased = 48,
		ExportedNotStopped = 49,
		FormálníChyba = 50,
		Generován = 51,
		Hotovo = 52,
		Hotový = 53,
		JeToStornoVDD = 54,
		KontrolaSprav = 55,
		Manifest_KOdesláníCelníÚřaduVývozu = 56,
		Manifest_Odeslánío_CelníÚřadVývozu = 57,
		Manifest_Přijatoo_CelníÚřaduVývozu = 58,
		NEJEDNA_SE_O_STORNO = 59,
		NacteniZPevnehoDisku = 60,
		Nahravany = 61,
		Navrzen = 62,
		Nejake = 63,
		NepomocDejDoStornovanoMažMě = 64,
		Nepropuštěn = 65,
		Nespolehlivý = 66,
		Nesrovnalost = 67,
		/// <summary>
		/// Nezpracovan is 69, so 68 has no member; 73, between None and NovyKontejner, has none
		/// either.
		/// </summary>
		Nezpracovan = 69,
		NezpracovanCCRece = 70,
		NeúplnéVstupníÚdajeVyžadujíAnalýzu = 71,
		None = 72,
		NovyKontejner = 74,
		/// <summary>
		/// Nový, Podáván, Připravován, Uvolnen, vsPripraveny and Pořizováno all equal Porizovano
		/// (1), giving code 1 seven names, while the slots they sit in (75, 96, 115, 132, 169) stay
		/// unused.
		/// </summary>
		Nový = Porizovano,
		OPRV = 76,
		Odbaven = 77,
		OdeslanInter = 78,
		OdeslanaZadostOZruseni = 79,
		OdeslanezGRC = 80,
		Odeslán = 81,
		OdeslánDotazEORI = 82,
		OdeslánaOprava = 83,
		Odesílán = 84,
		OdmitnutaZadost = 85,
		OdmitnutoGRC = 86,
		Odmítnuto_CelníÚřadVývozu = 87,
		Odmítnuto_KompetentníÚředí = 88,
		Odmítnuto_Symboly = 89,
		Opravený = 90,
		OsvědčeníEditováno = 91,
		Oznámen = 92,
		PATVZamítnut = 93,
		Podán = 94,
		Podáno_KompetentníÚřad = 95,
		Podáván = Porizovano,
		Potvrzován = 97,
		PovolenaZadostOZruseni = 98,
		PravoNaVyjádření = 99,
		Prijat = 100,
		PrijatCislo = 101,
		PrijataZadosto = 102,
		ProbíhaKontrolaFyzická = 103,
		Propuštěn = 104,
		PropuštěnDlePodaného = 105,
		ProvedlJsemCoJsemMohl = 106,
		Přerušen = 107,
		Přijat = 108,
		PřijatNatran = 109,
		PřijatoCC = 110,
		PřijatoCeliště = 111,
		PřijatoNaCú = 112,
		PřipravenNaProdloužení = 113,
		PřipravenNaProdlouženíOdeslán = 114,
		Připravován = Porizovano,
		Registrováno_CelníÚřadVývozu = 116,
		Registrováno_KompetentníÚřad = 117,
		Registrováno_MRN_Dořešení_celních_rozdílů = 118,
		Rozpracován = 119,
		RucneRegistrovan = 120,
		SadArchivovana = 121,
		Schvalovani_AZSN_registrace = 122,
		Schválení_zrušení_VCP_potvrzení_CÚ = 123,
		Schválení_zrušení_VCP_registrace_CÚ = 124,
		SetreniPodano = 125,
		StornDBCamRece = 126,
		Storno = 127,
		StornoEL = 128,
		StornoNaziskano = 129,
		Stornován = 130,
		Ukončen = 131,
		Uvolnen = Porizovano,
		Uzavřen = 133,
		VCPRegistrovano = 134,
		VPřípravě = 135,
		VRLZadostPrijata = 136,
		VZakládáníAPrůběhuŘešeníNesrovnalostí = 137,
		Vrácen = 138,
		VypustenoDoOblasti = 139,
		Vypuštěno = 140,
		Vystaven = 141,
		VyvozVPrubehu1 = 142,
		Vyzva_Deklarantovi = 143,
		VyžádánaOprava = 144,
		VyžádánoŠetření = 145,
		ZadanoMRN = 146,
		ZadostOZmenuPrijata = 147,
		Zadáno = 148,
		ZamitnutaZadosto = 149,
		Zamítnut = 150,
		ZamítnutOdeslánNaExExp = 151,
		ZamítnutReferencí = 152,
		ZamítnutReferencíSPokračovánímOpravy = 153,
		ZamítnutReferencíSPokračovánímRozhodnutí = 154,
		Zamítnuto = 155,
		Zarejstrovano = 156,
		ZaruceniCekam1 = 157,
		ZaslanaZadostONeplatnost = 158,
		Zboží = 159,
		ZmenaRegistrovana = 160,
		Zneplatnen = 161,
		Zpracován = 162,
		ZprávaSeCNeúspěšněOdeslala = 163,
		ZruseniPodano = 164,
		vsNOVchybach = 165,
		vsOperaceVydanaNaZBV = 166,
		vsPotvzeniOdphOK = 167,
		vsPrijaty = 168,
		vsPripraveny = Porizovano,
		vsSetreni = 170,
		vsStornovany = 171,
		vsVCCEKOdmitnut = 172,
		vsVCCEKOrizenVChybach = 173,
		vsZBVOdmitnut = 174,
		ČekáNaDoručení = 175,
		ČekáNaNávrat = 176,
		ČekáSeNaVysvětlení = 177,
		Čeká_na_dodavatelský_poplatek = 178,
		Žádný = 179,
		/// <summary>
		/// The trailing aliases repeat core members under diacritic spellings: KOdeslání 2,
		/// Odesláno 4, Pořizováno 1, Přijato 8, Stornováno 7, Uzavřeno 13.
		/// </summary>
		KOdeslání = KOdeslani,
		Odesláno = Odeslano,
		Pořizováno = Porizovano,
		/// <summary>
		/// Přijato is 8, distinct from Prijat (100) and Přijat (108), so names that differ only by
		/// an ending or a diacritic can carry unrelated codes.
		/// </summary>
		Přijato = Prijato,
		Stornováno = Stornovano,
		Uzavřeno = Uzavreno
	}
}
