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

		// Names the callers use; a name that means an existing value repeats it.
		ByloMuPřiděleno = 35,
		CeskyPostovniUradZahajilOdesilaniZasilkyZbo = 36,
		Decision = 37,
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
		Pořizování = 64,
		Predijat = 65,
		PrijatCislo = 66,
		PrijatOznameniOOpraveOriginalZpravy = 67,
		PrijatoRozhodnutiOOdvolani = 68,
		Pripraven = 69,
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
		Rozpracován = 80,
		SadArchivovano = 81,
		SeZadostiOOdvolani = 82,
		Stornován = 83,
		Ukoncen = 84,
		Unloading = 85,
		Unset = 86,
		Uvolnen = 87,
		Uzavren = 88,
		UzavrenSNZ = 89,
		VRežiiPodatelny = 90,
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
		Pořizováno = Porizovano,
		Ukončeno = Ukonceno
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

		// Names the callers use; a name that means an existing value repeats it.
		ByloMuOdmítnutoPřiděleníMrn = 34,
		ByloMuPřiděleno = 35,
		CeloProvedeno = 36,
		Chyba = 37,
		DRUH_B_CELNI_PROPUSTENO = 38,
		DeklaraceNedoplněna = 39,
		DodatecneInformace = 40,
		DodatekInter = 41,
		DodatekSestaven = 42,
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
		NezadanoDatum = 68,
		Nezpracovan = 69,
		NezpracovanCCRece = 70,
		NeúplnéVstupníÚdajeVyžadujíAnalýzu = 71,
		None = 72,
		Novy = 73,
		NovyKontejner = 74,
		Nový = 75,
		OPRV = 76,
		Odbaven = 77,
		OdeslanInter = 78,
		OdeslanezGRC = 79,
		Odeslán = 80,
		OdeslánDotazEORI = 81,
		OdeslánaOprava = 82,
		Odesílán = 83,
		OdmitnutoGRC = 84,
		Odmítnuto_CelníÚřadVývozu = 85,
		Odmítnuto_KompetentníÚředí = 86,
		Odmítnuto_Symboly = 87,
		Opravený = 88,
		OsvědčeníEditováno = 89,
		Oznámen = 90,
		PATVZamítnut = 91,
		Podán = 92,
		Podáno_KompetentníÚřad = 93,
		Podáván = 94,
		Potvrzován = 95,
		PravoNaVyjádření = 96,
		Prijat = 97,
		PrijatCislo = 98,
		ProbíhaKontrolaFyzická = 99,
		Propuštěn = 100,
		PropuštěnDlePodaného = 101,
		ProvedlJsemCoJsemMohl = 102,
		Přerušen = 103,
		Přijat = 104,
		PřijatNatran = 105,
		PřijatoCC = 106,
		PřijatoCeliště = 107,
		PřijatoNaCú = 108,
		PřipravenNaProdloužení = 109,
		PřipravenNaProdlouženíOdeslán = 110,
		Připravován = 111,
		Registrováno_CelníÚřadVývozu = 112,
		Registrováno_KompetentníÚřad = 113,
		Registrováno_MRN_Dořešení_celních_rozdílů = 114,
		Rozpracován = 115,
		RucneRegistrovan = 116,
		SadArchivovana = 117,
		Schvalovani_AZSN_registrace = 118,
		Schválení_zrušení_VCP_potvrzení_CÚ = 119,
		Schválení_zrušení_VCP_registrace_CÚ = 120,
		SetreniPodano = 121,
		StornDBCamRece = 122,
		Storno = 123,
		StornoEL = 124,
		StornoNaziskano = 125,
		Stornován = 126,
		Ukončen = 127,
		Uvolnen = 128,
		Uzavřen = 129,
		VPřípravě = 130,
		VZakládáníAPrůběhuŘešeníNesrovnalostí = 131,
		Vrácen = 132,
		Vypuštěno = 133,
		Vystaven = 134,
		VyvozVPrubehu1 = 135,
		Vyzva_Deklarantovi = 136,
		VyžádánaOprava = 137,
		VyžádánoŠetření = 138,
		ZadanoMRN = 139,
		Zadáno = 140,
		Zamítnut = 141,
		ZamítnutOdeslánNaExExp = 142,
		ZamítnutReferencí = 143,
		ZamítnutReferencíSPokračovánímOpravy = 144,
		ZamítnutReferencíSPokračovánímRozhodnutí = 145,
		Zamítnuto = 146,
		Zarejstrovano = 147,
		ZaruceniCekam1 = 148,
		ZaslanaZadostONeplatnost = 149,
		Zboží = 150,
		Zneplatnen = 151,
		Zpracován = 152,
		ZprávaSeCNeúspěšněOdeslala = 153,
		ZruseniPodano = 154,
		vsNOVchybach = 155,
		vsOperaceVydanaNaZBV = 156,
		vsPotvzeniOdphOK = 157,
		vsPrijaty = 158,
		vsPripraveny = 159,
		vsSetreni = 160,
		vsStornovany = 161,
		vsVCCEKOdmitnut = 162,
		vsVCCEKOrizenVChybach = 163,
		vsZBVOdmitnut = 164,
		ČekáNaDoručení = 165,
		ČekáNaNávrat = 166,
		ČekáSeNaVysvětlení = 167,
		Čeká_na_dodavatelský_poplatek = 168,
		Žádný = 169,
		KOdeslání = KOdeslani,
		Odesláno = Odeslano,
		Pořizováno = Porizovano,
		Přijato = Prijato,
		Stornováno = Stornovano,
		Uzavřeno = Uzavreno,
		OdeslanaZadostOZruseni = 170,
		OdmitnutaZadost = 171,
		PovolenaZadostOZruseni = 172,
		PrijataZadosto = 173,
		VCPRegistrovano = 174,
		VRLZadostPrijata = 175,
		VypustenoDoOblasti = 176,
		ZadostOZmenuPrijata = 177,
		ZamitnutaZadosto = 178,
		ZmenaRegistrovana = 179
	}
}
