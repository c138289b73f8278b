namespace DovozZNHReport.Models
{
	/// <summary>
	/// Třída reprezentuje záhlaví tiskové sestavy JSD.
	/// </summary>
	public class DDovozZNHJSDReportHeaderModel
	{
		/// <summary>
		/// 0 - Formulář
		/// </summary>
		public string Par0 { get; set; }

		/// <summary>
		/// 0 - Formulář - popis
		/// </summary>
		public string Par0Label { get; set; }

		/// <summary>
		/// 1A - druh prohlášení
		/// </summary>
		public string Par1A { get; set; }

		/// <summary>
		/// 1B - druhá část pole 1
		/// </summary>
		public string Par1B { get; set; }

		/// <summary>
		/// 2 - Vývozce - jméno
		/// </summary>
		public string Par2Name { get; set; }

		/// <summary>
		/// 2 - Vývozce - ulice
		/// </summary>
		public string Par2Street { get; set; }

		/// <summary>
		/// 2 - Vývozce - PSČ, město
		/// </summary>
		public string Par2PostCodeCity { get; set; }

		/// <summary>
		/// 2 Identifikační číslo
		/// </summary>
		public string Par2EORI { get; set; }

		/// <summary>
		/// 2 - Vývozce - stát
		/// </summary>
		public string Par2State { get; set; }

		/// <summary>
		/// 3B - celkový počet formulářů
		/// </summary>
		public int? Par3B { get; set; }

		/// <summary>
		/// 5 - počet položek
		/// </summary>
		public int? Par5 { get; set; }

		/// <summary>
		/// 6 - celkový počet nákladových kusů
		/// </summary>
		public int? Par6 { get; set; }

		/// <summary>
		/// 7 - referenční číslo
		/// </summary>
		public string Par7 { get; set; }

		/// <summary>
		/// 8 - Příjemce - jméno
		/// </summary>
		public string Par8Name { get; set; }

		/// <summary>
		/// 8 - Příjemce - ulice
		/// </summary>
		public string Par8Street { get; set; }

		/// <summary>
		/// 8 - Příjemce - PSČ, město
		/// </summary>
		public string Par8PostCodeCity { get; set; }

		/// <summary>
		/// 8 - Příjemce - stát
		/// </summary>
		public string Par8State { get; set; }

		/// <summary>
		/// 8 Identifikační číslo
		/// </summary>
		public string Par8EORI { get; set; }

		/// <summary>
		/// 11A - země obchodu
		/// </summary>
		public string Par11A { get; set; }

		/// <summary>
		/// 14 - Deklarant - jméno
		/// </summary>
		public string Par14Row1 { get; set; }

		/// <summary>
		/// 14 - Deklarant - ulice
		/// </summary>
		public string Par14Row2 { get; set; }

		/// <summary>
		/// 14 - Deklarant - PSČ, město
		/// </summary>
		public string Par14Row3 { get; set; }

		/// <summary>
		/// 14 Identifikační číslo
		/// </summary>
		public string Par14EORI { get; set; }

		/// <summary>
		/// 15A - země odeslání/vývozu
		/// </summary>
		public string Par15A { get; set; }

		/// <summary>
		/// 17A - země určení
		/// </summary>
		public string Par17A { get; set; }

		/// <summary>
		/// 18A - identifikace dopravního prostředku při příjezdu
		/// </summary>
		public string Par18A { get; set; }

		/// <summary>
		/// 18B - státní příslušnost dopravního prostředku při příjezdu
		/// </summary>
		public string Par18B { get; set; }

		/// <summary>
		/// 19 - kontejner
		/// </summary>
		public string Par19 { get; set; }

		/// <summary>
		/// 20A - dodací podmínky
		/// </summary>
		public string Par20A { get; set; }

		/// <summary>
		/// 20B - dodací podmínky - místo
		/// </summary>
		public string Par20B { get; set; }

		/// <summary>
		/// 20C - dodací podmínky - doplňující kód
		/// </summary>
		public int? Par20C { get; set; }

		/// <summary>
		/// 21A - identifikace a státní příslušnost dopravního prostředku na hranicích
		/// </summary>
		public string Par21A { get; set; }

		/// <summary>
		/// 21B - kontejner
		/// </summary>
		public string Par21B { get; set; }

		/// <summary>
		/// 22A - měna
		/// </summary>
		public string Par22A { get; set; }

		/// <summary>
		/// 22B - celková fakturovaná částka
		/// </summary>
		public decimal? Par22B { get; set; }

		/// <summary>
		/// 23 - kurz měn
		/// </summary>
		public decimal? Par23 { get; set; }

		/// <summary>
		/// 24 - druh obchodu
		/// </summary>
		public int? Par24 { get; set; }

		/// <summary>
		/// 25A - druh dopravy na hranicích
		/// </summary>
		public int? Par25A { get; set; }

		/// <summary>
		/// 26A - druh dopravy uvnitř země
		/// </summary>
		public int? Par26A { get; set; }

		/// <summary>
		/// 28 - finanční a bankovní údaje
		/// </summary>
		public string Par28 { get; set; }

		/// <summary>
		/// 28A - popis
		/// </summary>
		public string Par28ALabel { get; set; }

		/// <summary>
		/// 28B - popis
		/// </summary>
		public string Par28BLabel { get; set; }

		/// <summary>
		/// 28C - popis
		/// </summary>
		public string Par28CLabel { get; set; }

		/// <summary>
		/// 28A - finanční a bankovní údaje - část A
		/// </summary>
		public string Par28A { get; set; }

		/// <summary>
		/// 28B - finanční a bankovní údaje - část B
		/// </summary>
		public string Par28B { get; set; }

		/// <summary>
		/// 28C - finanční a bankovní údaje - část C
		/// </summary>
		public string Par28C { get; set; }

		/// <summary>
		/// 29 - celní úřad
		/// </summary>
		public string Par29 { get; set; }

		/// <summary>
		/// 44B - další informace
		/// </summary>
		public string Par44B { get; set; }

		/// <summary>
		/// 44C - další informace
		/// </summary>
		public string Par44C { get; set; }

		/// <summary>
		/// 47E - základ DPH (v Kč)
		/// </summary>
		public string Par47E { get; set; }

		/// <summary>
		/// 49 - identifikace skladu
		/// </summary>
		public string Par49 { get; set; }

		/// <summary>
		/// 54 - Místo a datum, podpis deklaranta
		/// </summary>
		public string Par54 { get; set; }

		/// <summary>
		/// 54 - Jméno
		/// </summary>
		public string Par54Name { get; set; }

		/// <summary>
		/// 54 - Funkce
		/// </summary>
		public string Par54Function { get; set; }

		/// <summary>
		/// Text vodoznaku.
		/// </summary>
		public string Watermark { get; set; }
	}

	/// <summary>
	/// Položka jádra JSD.
	/// </summary>
	public class DDovozZNHJSDReportDetailItem
	{
		/// <summary>
		/// 31A.
		/// </summary>
		public string Par31A { get; set; }

		/// <summary>
		/// 31B.
		/// </summary>
		public string Par31B { get; set; }

		/// <summary>
		/// 31C.
		/// </summary>
		public string Par31C { get; set; }

		/// <summary>
		/// 31F.
		/// </summary>
		public string Par31F { get; set; }

		/// <summary>
		/// 32.
		/// </summary>
		public int? Par32 { get; set; }

		/// <summary>
		/// 33A.
		/// </summary>
		public string Par33A { get; set; }

		/// <summary>
		/// 33B.
		/// </summary>
		public string Par33B { get; set; }

		/// <summary>
		/// 33C.
		/// </summary>
		public string Par33C { get; set; }

		/// <summary>
		/// 34A.
		/// </summary>
		public string Par34A { get; set; }

		/// <summary>
		/// 35.
		/// </summary>
		public decimal? Par35 { get; set; }

		/// <summary>
		/// 37A.
		/// </summary>
		public string Par37A { get; set; }

		/// <summary>
		/// 37B.
		/// </summary>
		public string Par37B { get; set; }

		/// <summary>
		/// 38.
		/// </summary>
		public decimal? Par38 { get; set; }

		/// <summary>
		/// 39.
		/// </summary>
		public string Par39 { get; set; }

		/// <summary>
		/// 40A.
		/// </summary>
		public string Par40A { get; set; }

		/// <summary>
		/// 41.
		/// </summary>
		public string Par41 { get; set; }

		/// <summary>
		/// 42.
		/// </summary>
		public long? Par42 { get; set; }

		/// <summary>
		/// 43.
		/// </summary>
		public string Par43 { get; set; }

		/// <summary>
		/// 44A.
		/// </summary>
		public string Par44A { get; set; }

		/// <summary>
		/// 44A (druhý řádek).
		/// </summary>
		public string Par44A2 { get; set; }

		/// <summary>
		/// 44B.
		/// </summary>
		public string Par44B { get; set; }

		/// <summary>
		/// 44C.
		/// </summary>
		public string Par44C { get; set; }

		/// <summary>
		/// 47E.
		/// </summary>
		public string Par47E { get; set; }

		/// <summary>
		/// 47 D1.
		/// </summary>
		public DDovozZNHJSDReportDetailItem47 Item1 { get; set; }

		/// <summary>
		/// 47 D2.
		/// </summary>
		public DDovozZNHJSDReportDetailItem47 Item2 { get; set; }

		/// <summary>
		/// 47 D3.
		/// </summary>
		public DDovozZNHJSDReportDetailItem47 Item3 { get; set; }

		/// <summary>
		/// 47 D4.
		/// </summary>
		public DDovozZNHJSDReportDetailItem47 Item4 { get; set; }

		/// <summary>
		/// 47 D5.
		/// </summary>
		public DDovozZNHJSDReportDetailItem47 Item5 { get; set; }

		/// <summary>
		/// 47 D6.
		/// </summary>
		public DDovozZNHJSDReportDetailItem47 Item6 { get; set; }

		/// <summary>
		/// 47 D7.
		/// </summary>
		public DDovozZNHJSDReportDetailItem47 Item7 { get; set; }

		/// <summary>
		/// 47 D Suma.
		/// </summary>
		public decimal? Par47DSum { get; set; }

		/// <summary>
		/// 49.
		/// </summary>
		public string Par49 { get; set; }
	}

	/// <summary>
	/// Dílčí položka 47 jádra JSD.
	/// </summary>
	public class DDovozZNHJSDReportDetailItem47
	{
		/// <summary>
		/// 47A.
		/// </summary>
		public string Par47A { get; set; }

		/// <summary>
		/// 47B.
		/// </summary>
		public decimal? Par47B { get; set; }

		/// <summary>
		/// 47C.
		/// </summary>
		public string Par47C { get; set; }

		/// <summary>
		/// 47D.
		/// </summary>
		public decimal? Par47D { get; set; }
	}

	/// <summary>
	/// Třída reprezentuje dílčí data tiskové sestavy JSD pro stránku.
	/// </summary>
	public class DDovozZNHJSDReportPageModel
	{
		/// <summary>
		/// Data pro sestavu.
		/// </summary>
		public DDovozZNHJSDReportHeaderModel Header { get; set; }

		/// <summary>
		/// Data jádra
		/// </summary>
		public DDovozZNHJSDReportDetailItem Item1 { get; set; }
	}

	/// <summary>
	/// Třída reprezentuje dílčí data tiskové sestavy JSD pro stránku.
	/// </summary>
	public class DDovozZNHJSDReportDetailPageModel
	{
		/// <summary>
		/// Data pro sestavu.
		/// </summary>
		public DDovozZNHJSDReportHeaderModel Header { get; set; }

		/// <summary>
		/// 3A - pořadové číslo formuláře
		/// </summary>
		public int? Par3A { get; set; }

		/// <summary>
		/// Data jádra 1
		/// </summary>
		public DDovozZNHJSDReportDetailItem Item1 { get; set; }

		/// <summary>
		/// Data jádra 2
		/// </summary>
		public DDovozZNHJSDReportDetailItem Item2 { get; set; }

		/// <summary>
		/// Data jádra 3
		/// </summary>
		public DDovozZNHJSDReportDetailItem Item3 { get; set; }
	}
}
