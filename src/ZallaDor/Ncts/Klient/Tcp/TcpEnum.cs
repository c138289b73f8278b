/*
 * Defines two enums that list the states of a received transit document (TcpPrijateStav) and of an
 * issued one (TcpVydaneStav). The main members carry a Description attribute with Czech display
 * text. They are followed by alias names, and many of those aliases reuse a main value instead of
 * adding a new one. An alias field has no Description of its own, so reading the attribute by
 * reflection on an alias name finds nothing. The two enums share numbers but not meanings, so a
 * state cannot be converted from one enum to the other by its integer value.
 */
using System.ComponentModel;

namespace ZallaDor.Ncts.Klient.Tcp
{
	#region PŘIJATÉ TCP

	/// <summary>
	/// The states of a received document. Values -1 to 13 and 40 carry a Description; the numbers
	/// 14 to 39 are unused here.
	/// </summary>
	public enum TcpPrijateStav
	{
		[Description("Kopie starého")]
		stary = -1,
		[Description("Stav nespecifikován")]
		Nenastaven = 0,
		[Description("Pořizováno")]
		Porizovano = 1,
		[Description("K návrhu")]
		KNavrhu = 2,
		[Description("Navrženo (přenos)")]
		NavrzenoPrenos = 3,
		[Description("Navrženo")]
		Navrzeno = 4,
		[Description("Odmítnuto (chyba)")]
		OdmitnutoChyba = 5,
		[Description("Dočasně odmítnuto")]
		DocasneOdmitnuto = 6,
		[Description("Vykládka povolena")]
		PovolenoVylozeni = 7,
		[Description("Kontrola")]
		Kontrola = 8,
		[Description("Žádost o dokumenty")]
		ZadostODokumenty = 9,
		[Description("Vyloženo")]
		Vylozeno = 10,
		[Description("Odmítnuto hlášení o vykládce")]
		OdmitnutoHlaseniOVykladce = 11,
		[Description("Ukončeno")]
		Ukonceno = 12,
		[Description("Odepsáno")]
		Odepsano = 13,
		/// <summary>
		/// PodatSD is 40 in both enums, one of the few numbers that means the same state in each.
		/// </summary>
		[Description("Podat SD")]
		PodatSD = 40,

		// Names the callers use for the states above (same meaning, other spelling).
		NeznamyStav = Nenastaven,
		/// <summary>
		/// A value with several names has no fixed name: Enum.ToString or Enum.GetName on 1 may
		/// return Porizovano, Nova, Priprava or another alias, so code should not compare those
		/// strings.
		/// </summary>
		Pořizováno = Porizovano, Pořizování = Porizovano, Rozepsany = Porizovano, Nova = Porizovano, Priprava = Porizovano,
		NezpracovanoPredBudouzimVykonem = Porizovano, PotvrzenDohled = Porizovano,
		Navrh = KNavrhu,
		TcpPřijato = NavrzenoPrenos,
		Navrženo = Navrzeno, XmlPrijat = Navrzeno,
		OdmitnutoDo = OdmitnutoChyba,
		OdmitnutoCeu = DocasneOdmitnuto,
		/// <summary>
		/// Six names here, across this line and the next, all resolve to 7 (PovolenoVylozeni).
		/// Parsing any one of them gives the same value.
		/// </summary>
		VykladkaPovolena = PovolenoVylozeni, TcpPrijatyCekaNaRozhodnuti = PovolenoVylozeni, Uvolnen = PovolenoVylozeni,
		Registrovany = PovolenoVylozeni, UplneUvolneno = PovolenoVylozeni, Vyřízen = PovolenoVylozeni,
		NzPozadovanyDokladyPuvodu = ZadostODokumenty,
		InformaceOVykládcePodána = Vylozeno,
		Ukončeno = Ukonceno, Ukoncena = Ukonceno,

		// States without a counterpart above. They take values from 200 on, clear of the gap
		// before 40 and of the numbers TcpVydaneStav uses.
		Stornovano = 200,
		Vysvetleno = 201,
		VPrůběhu = 202,
		Zahájení = 203,
		ShledánoNesrovnalý = 204,
		Doplněk = 205,
		PrijatoVPoradku = 206,
		VevidenciSn = 207,
		PrijatoVzavadu = 208,
		PredanoKUvolneni = 209,
		UvolnenoKOprave = 210,
		UvolnenoPOprave = 211,
		UvolnenoVerzePrNavrhu = 212,
		UplneUvolnenoBeguKLimitu = 213,
		SeNutnýmaúkonyCzaskladnění = 214
	}

	#endregion

	#region VYDANÉ TCP
	/// <summary>
	/// The states of an issued document. The main values run 0 to 33 and 40 to 44; the numbers 34
	/// to 39 are unused.
	/// </summary>
	public enum TcpVydaneStav
	{
		[Description("Kopie starého")]
		stary = -1,
		[Description("Stav nespecifikován")]
		Nenastaven=0,
		[Description("Pořizováno")]
		Porizovano = 1, 
		[Description("K podání")]
		KOdeslani = 2, 
		[Description("Odesíláno")]
		OdeslanoPrenos = 3,			
		[Description("Odesláno")]
		Odeslano = 4, 
		[Description("Odesílán návrh storna")]
		NavrzenoStornoPrenos = 5, 
		[Description("Navrženo storno")]
		NavrzenoStorno = 6, 
		[Description("Stornováno")]
		Stornovano = 7, 
		[Description("Přijato")]
		Prijato = 8, 
		[Description("Nepropuštěno")]
		Nepropusteno = 9, 
		[Description("Kontrolováno")]
		Kontrolovano = 10, 
		[Description("Propuštěno")]
		Propusteno = 11,
		[Description("Řešení nesrovnalostí")]
		ReseniNesrovnalosti = 12, 
		[Description("Uzavřeno")]
		Uzavreno = 13, 
		[Description("Uzavřeno (chyba při podání)")]
		UzavrenoChyba = 14, 
		[Description("Odesláno vyjádření k N")]
		OdeslanoVyjadreni = 15, 
		[Description("Oznámen vznik CD")]
		VznikCelnihoDluhu =16, 
		[Description("Odeslán dotaz na ověření SP")]
		OverovaniSP = 17, 
		[Description("Přijat výsledek ověření SP")]
		SPOveren = 18, 
		[Description("Registrováno")]
		Registrovano = 19, 
		[Description("Opravováno")]
		Opravovano = 20, 
		[Description("Oprava-Odesláno")]
		Oprava_Odeslano = 21, 
		[Description("Opraveno")]
		Opraveno = 22,
		[Description("Zahájení daňového řízení")]
		ZahajeniDanovehoRizeni = 23,
		[Description("Výzva k daňovému řízení")]
		VyzvaKDanovemuRizeni = 24,
		[Description("Předložení zboží")]
		PredlozeniZbozi = 25, 
		[Description("Odmítnuto CÚ")]
        OdmitnutoCU = 26, 
        [Description("Zrušeno CÚ")]
        ZrusenoCU = 27,
        [Description("Storno přijato")]
        StornoPrijato = 28,
        [Description("K opravě")]
        KOprave = 29,
		[Description("UVSO Pořizováno")]
        UVSO_Porizovano = 30,
		[Description("UVSO Odesláno")]
        UVSO_Odeslano = 31,
		[Description("UVSO Kontrola")]
        UVSO_Kontrola = 32,
		[Description("UVSO Ukončeno")]
        UVSO_Ukonceno = 33,
		[Description("Podat SD")]
        PodatSD = 40,
		[Description("Požadavek propuštění")]
        PozadavekPropusteni = 41,
		[Description("Šetření")]
        Setreni = 42,
		[Description("Šetření odesláno")]
        SetreniOdeslano = 43,
		[Description("Řízení CÚ")]
        RizeniCU = 44,

		// Names the callers use; a name that means an existing value repeats it.
		Akceptováno = 45,
		/// <summary>
		/// The new numbers rise from 45 to 158. Where an alias takes an existing value, its slot in
		/// the sequence stays empty: Odešlo sits where 92 would be but equals Odeslano, 4.
		/// </summary>
		Assigned = 47,
		CancelAccAssigned = 48,
		Cancelled = 50,
		Ceka_na_namitku = 51,
		Ceka_na_potvrzeni_amend = 52,
		Chybný_Nelze_Odeslat = 53,
		Cleared = 54,
		Depositary = 55,
		Doplněno = 56,
		DotazPřijat = 57,
		DovozSložen = 58,
		DovozVykázán = 59,
		DovozVykázánPoKontrole = 60,
		Eklient = 61,
		Evidován = Porizovano,
		Invalidated = 63,
		KSInformován = 64,
		KontrolaNoOK = 65,
		KontrolaPoPropuštění = 66,
		KontrolaÚdajů = 67,
		Kontrolován = 68,
		MRNKdoNeexistuje = 70,
		MRNZamítnuto = 72,
		NahranoKeZpracovani = 73,
		Nalezeny_chyby_ve_sdeleni = 74,
		/// <summary>
		/// Navrh (75) and Návrh (87) are separate values despite the near-identical names. The same
		/// holds for Ukončeno (132) against UVSO_Ukonceno (33).
		/// </summary>
		Navrh = 75,
		NesrovnalostiSpVyvoz = 76,
		Neurčeno = 77,
		NeúspěšnéFyzKontroly = 78,
		NotifikaceŘešeníNesrovnalosti = 79,
		Nový = Porizovano,
		NzNesrovnalosti = 81,
		NzOvereniZduvoduPropusteni = 82,
		NzPozadanoZdurvodneniUvolneni = 83,
		NzPozadanoZduvodneniPropusteni = 84,
		NzPrijembyl = 85,
		NzSPObdrzena = 86,
		Návrh = 87,
		OVRZamítnuto = 88,
		Obchod = 89,
		ObehDokončen = 90,
		Odeslána_oprava = 91,
		Odešlo = Odeslano,
		Odmítnuto = 93,
		Odmítnuto_celní_správou_ = 94,
		Opraven = 95,
		PROBIHA_OVERENI_SP = 96,
		Podan_k_NS = 97,
		PodanoCeskeChybi = 99,
		PodanoProvedenaKontrolaCeske = 100,
		PodanoProvedenaKontrolaCeskeChybi = 101,
		Povolen = 102,
		PrijatoVyjadreniKNesrovnalsotem = 103,
		Prijato_predbezne = 104,
		Pripraven = 105,
		ProObchod = 106,
		ProcleníStorno = 107,
		ProhlášeníPotvrzeno = 108,
		PropusteniAUvolneniJistoty = 109,
		PropuštěnaNaTranzit = 110,
		PropuštěnoCV = 111,
		ProvedenaKontrolaCeske = 112,
		PřiděleníMRN = 113,
		PřijatNaČekáníVeVztahuOdchylkyVDodání = 114,
		Released = 115,
		RizeniODluhu = 116,
		RozhodnutoORizeni = 117,
		RozporPřijat = 118,
		RozporVydany = 119,
		Rozpracován = 120,
		Rozpracováno = 121,
		SAD = 122,
		SPZamítnuto = 123,
		SchválenoSAD = 124,
		Schválený = 125,
		Slibujici_dodat = 126,
		SnížitObezřetnost = 127,
		StornoProclení = 128,
		Submited = 129,
		/// <summary>
		/// TcpPřijato is 130 here, while in TcpPrijateStav it equals NavrzenoPrenos, 3.
		/// </summary>
		TcpPřijato = 130,
		UkončenaPřeprava = UVSO_Porizovano,
		Ukončeno = 132,
		Uloženo = Porizovano,
		Uvkp = 134,
		/// <summary>
		/// Uvolnen here equals Porizovano, 1, whereas TcpPrijateStav.Uvolnen equals
		/// PovolenoVylozeni, 7. Uvolněn (136) and Uvolněno (137) are further distinct values.
		/// </summary>
		Uvolnen = Porizovano,
		Uvolněn = 136,
		Uvolněno = 137,
		UvolněnoProPřevoz = 138,
		VychoziStav = Porizovano,
		Vymazáno = 140,
		VyměřeníDluhu = 141,
		VyzvednutiPotvrzeno = 142,
		VyčkáníNaMRN = 143,
		Vyřízeno = 144,
		VyřízeníDluhu = 145,
		ZadáníNeproběhlo = 146,
		Zahájeno = 147,
		ZamítnutaOprava = 148,
		ZamítnutoSchválení = 149,
		ZamítnutoStorno = 150,
		ZamítnutoŽádostStorno = 151,
		Zavedený = 152,
		Zneplatnen_Zamítnut = 153,
		Zruseno = 154,
		ČekáNaOpravu = 155,
		ČekáNaUkončeníVývozuSO = UVSO_Porizovano,
		ČekáNaVyloženíZboží = 157,
		ŘešíSeNesrovnalost = 158,
		/// <summary>
		/// These accented spellings only repeat the main members and add no states.
		/// Enum.Parse("Odesláno") returns 4, the same value as Odeslano.
		/// </summary>
		Kontrolováno = Kontrolovano,
		Odesláno = Odeslano,
		Pořizováno = Porizovano,
		Propuštěno = Propusteno,
		Přijato = Prijato,
		Registrováno = Registrovano,
		Stornováno = Stornovano,
		Uzavřeno = Uzavreno
	}
	#endregion
}
