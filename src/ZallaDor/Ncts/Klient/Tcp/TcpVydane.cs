/*
 * Holds one electronic transit document as public fields and converts it to and from XML. It can
 * also export the document to a semicolon-separated CSV file. Loading goes through Parse, which
 * builds an XmlDocument from a string and passes it to the XML constructor. That constructor reads
 * every value by an XPath below a root element of any name: a missing node leaves a string null
 * and a typed value as a new wrapper instance. ToXml extends the base class document and writes
 * back only the values that are present. SaveToEjcdCsv writes one CSV row per element of the
 * inherited G collection and mixes in document-level values, and it refuses an empty G.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;

namespace ZallaDor.Ncts.Klient.Tcp
{
	/// <summary>
	/// Strings start null and the Common wrapper fields start as new instances, which is the same
	/// value the XML constructor uses when a node is missing, so both constructors begin from the
	/// same empty state.
	/// </summary>
	public class TcpVydane : Tcp
	{
		/// <summary>
		/// Stored in XML by member name through Stav.ToString() and read back with Enum.Parse, so
		/// renaming a TcpVydaneStav member makes previously saved documents fail to load with an
		/// exception.
		/// </summary>
		public TcpVydaneStav Stav = TcpVydaneStav.Nenastaven;
		/// <summary>
		/// Serialized the same way as Stav; when its node is missing on load it becomes the enum's
		/// zero value, not this initializer.
		/// </summary>
		public TcpVydaneStav PredchoziStav = TcpVydaneStav.Nenastaven;

		public string PrijmovyDoklad;
		public string NazevSchvalenehoOdesilatele = null;

		// HLAVNÍ ELEKTRONICKÝ DOKLAD VYDANÉHO / OBALOVÉ POLOŽKY
		// P.
		public System.Collections.ArrayList TACEL = new System.Collections.ArrayList();
		public System.Collections.ArrayList TACELL = new System.Collections.ArrayList();
		public string POZ01;

		// HLAVNÍ ELEKTRONICKÝ DOKLAD VYDANÉHO / OBALOVÉ POLOŽKY
		// H. ELEKTRONICKÝ DOKLAD VYDANÉHO
		public ZallaDor.Common.CeleCislo QH16 = new ZallaDor.Common.CeleCislo(); // Zástupný znak
		public ZallaDor.Common.CeleCislo H17 = new ZallaDor.Common.CeleCislo(); // Kód druhu provozu
		public string H05; // Kód druhu tranzitu
		public string H85; // Poštovní směrovací číslo
		public string H07; // Kód celního úřadu odeslání
		public string H15; // Kód celního úřadu odeslání - jinde
		public string H41; // Kód výstupního celního úřadu
		public string H16N; // Celní úřad předpokládaného příjezdu
		public ZallaDor.Common.VelkeCislo H24N = new ZallaDor.Common.VelkeCislo(); // Počet zásilek v rámci tranzitního dokladu
		public string TACE01; // Celní úřad - upravená identifikace
		public string TACE02; // Celní úřad - upravený kód jazyka
		public string TACE03; // Celní úřad - upravená země
		public string TACE04; // Celní úřad - upravené rozšíření jazyka index
		public string TACE05; // Celní úřad - upravený text
		public string TACE07; // Celní úřad - upravený kód země
		public string TACE08; // Celní úřad - kód země
		public ZallaDor.Common.Datum PAT02 = new ZallaDor.Common.Datum(); // Začátek platnosti
		public ZallaDor.Common.Datum PAT03 = new ZallaDor.Common.Datum(); // Konec platnosti
		public ZallaDor.Common.CeleCislo PAT05 = new ZallaDor.Common.CeleCislo(); // Počet kopií
		public ZallaDor.Common.CeleCislo PAT06 = new ZallaDor.Common.CeleCislo(); // Způsob podání
		public ZallaDor.Common.Datum PAT07 = new ZallaDor.Common.Datum(); // Datum
		public string PAT08; // Místo a datum/podpis držitele povolení/modelu A
		public string PAT14; // Poštovní směrovací kód
		public string TACTE01; // Držitel povolení nebo konečný uživatel - upravená identifikace
		public string TACTE02; // Držitel povolení nebo konečný uživatel - upravený kód jazyka
		public string TACTE03; // Držitel povolení nebo konečný uživatel - upravená země
		public string TACTE04; // Držitel povolení nebo konečný uživatel - upravené rozšíření jazyka index
		public string TACTE05; // Držitel povolení nebo konečný uživatel - upravený text
		public string TACTE07; // Držitel povolení nebo konečný uživatel - upravený kód země
		public ZallaDor.Common.Datum QPOD01 = new ZallaDor.Common.Datum();
		public string H48; // Množství zásilek v rámci tranzitního dokladu
		/// <summary>
		/// Also gates QH76 in ToXml: QH76 is written only when this value is set and equal to 1.
		/// </summary>
		public ZallaDor.Common.CeleCislo H65 = new ZallaDor.Common.CeleCislo(); // Formát TAD
		public ZallaDor.Common.Datum QSTO05 = new ZallaDor.Common.Datum(); // Datum stvrzení
		public string QSTO07; // Místo stvrzení
		public ZallaDor.Common.CeleCislo QSTO14 = new ZallaDor.Common.CeleCislo(); // Zbývající doprava
		public ZallaDor.Common.Datum QSTO01 = new ZallaDor.Common.Datum(); // Datum
		public ZallaDor.Common.Datum H69 = new ZallaDor.Common.Datum(); // Datum odeslání
		public ZallaDor.Common.Datum H70 = new ZallaDor.Common.Datum(); // Údajně předpokládaný čas příjezdu
		public string H71; // Kód celního úřadu vložení záznamu  (odesílatel)
		public ZallaDor.Common.Cas H34T = new ZallaDor.Common.Cas();
		public ZallaDor.Common.CeleCislo H90 = new ZallaDor.Common.CeleCislo(); // Ověřeno pomocí importního T1
		public ZallaDor.Common.Datum H36 = new ZallaDor.Common.Datum(); // Doba platnosti tranzitního dokladu
		public ZallaDor.Common.CeleCislo H51 = new ZallaDor.Common.CeleCislo();
		public string QPRO06; // Místo vyhotovení
		public string QPRO07; // Podpis
		public string H76; // Místo odeslání
		public string H77; // Podpis a jméno odesilatele
		public ZallaDor.Common.Datum QUZA01 = new ZallaDor.Common.Datum(); // Datum úředního zajištění
		public string H12;
		public string H13;
		public string H06;
		public string H08;
		public string H11;
		public string H22;
		public string H21;
		public string H17H;
		/// <summary>
		/// Loaded whenever the node exists, but exported only if H65 is 1; with H65 = 2, for
		/// example, a loaded QH76 does not appear in the next ToXml output.
		/// </summary>
		public ZallaDor.Common.CeleCislo QH76 = new ZallaDor.Common.CeleCislo();
		public ZallaDor.Common.DatumCas QREG01 = new ZallaDor.Common.DatumCas(); // Datum a čas vyhotovení, zaevidování HTD
		public ZallaDor.Common.CeleCislo CTLC21 = new ZallaDor.Common.CeleCislo(); // ID zpráv, na které odepisují
		public ZallaDor.Common.CeleCislo CTLC22 = new ZallaDor.Common.CeleCislo(); // Typ zpráv, na které odepisují
		/// <summary>
		/// Like QZSTO01, QSTO17 and QOPR02, this is exported with the fixed pattern yyyyMMdd
		/// HHmmss, so a time of 14:05:20 is written as 140520 after the space.
		/// </summary>
		public ZallaDor.Common.DatumCas QSTO16 = new ZallaDor.Common.DatumCas(); // Datum a čas přijetí HTD na CO odeslání
		public ZallaDor.Common.DatumCas QZSTO01 = new ZallaDor.Common.DatumCas(); // Datum a čas zveřejnění HTD na CO odeslání
		public string QZSTO02; // Pořadové číslo zveřejnění HTD na CO odeslání
		public ZallaDor.Common.DatumCas QSTO17 = new ZallaDor.Common.DatumCas(); // Datum a čas přijetí HTD na CO odeslání
		public string QSTO18; // Místo úředního zajištění HTD

		// HLAVNÍ ELEKTRONICKÝ DOKLAD VYDANÉHO / OBALOVÉ POLOŽKY
		// 10. ÚDAJE O KONTROLÁCH
		public string COPEX01; // Kontrola vykonána do

		// HLAVNÍ ELEKTRONICKÝ DOKLAD VYDANÉHO / OBALOVÉ POLOŽKY
		// Odesilatel
		public string STCR01; // Identifikace
		public string STCR02; // Kód země
		public string STCR03; // Rozšíření jazyka index
		public string STCR04; // Upravený text
		public string STCR05; // Upravený kód země
		public string STCR07; // Upravená identifikace
		/// <summary>
		/// The CMT values are read from and written to their own CMT group, separate from the STCR
		/// elements declared above them.
		/// </summary>
		public string CMT01; // Kód země odesílatele
		public string CMT02; // Dispečerský kód
		public string CMT03;
		public string CMT04;
		public string CMT05;
		public string CMT06;

		// Příjemce
		public string STCE01; // Identifikace
		public string STCE02; // Kód země
		public string STCE03; // Rozšíření jazyka - index
		public string STCE04; // Upravený text
		public string STCE05; // Upravený kód země
		public string STCE07; // Upravená identifikace

		// Reprezentant
		public string SPRE01; // Identifikace
		public string SPRE02; // Kód země
		public string SPRE03; // Rozšíření jazyka - index
		public string SPRE04; // Upravený text
		public string SPRE05; // Upravený kód země
		public string SPRE07; // Upravená identifikace

		// ITI
		public System.Collections.ArrayList ITI = new System.Collections.ArrayList();

		// HDOPRH
		public tabHDOPRH HDOPRH;

		// REP
		public string REP01;
		/// <summary>
		/// Each REP value is an independent element of one REP group; a null value is simply left
		/// out on export, and a missing element loads as null.
		/// </summary>
		public string REP02;
		public string REP01N;
		public string REP02N;
		public string REP03N;
		public string REP04N;
		public string REP05N;
		public string REP07N;

		// COT
		public tabCOT COT;

		// CODS - Řídící úřad
		public string CODS01; // Kód celního ěřadu kontrolního styku

		// CRES
		public string CRES02;
		public ZallaDor.Common.Datum CRES03 = new ZallaDor.Common.Datum(); // Datum a čas vytvoření zprávy
		public ZallaDor.Common.Datum CRES12 = new ZallaDor.Common.Datum(); // Datum a čas podpisu/Datum vytvoření zprávy
		public string CRES13; // Kód ověřený

		// QOPR
		public ZallaDor.Common.DatumCas QOPR02 = new ZallaDor.Common.DatumCas(); // Datum a čas odeslání

		// S
		public string KodPlatby = null;
		/// <summary>
		/// Written with its plain ToString and read back through the VelkeCislo conversion from
		/// string, directly under the root element.
		/// </summary>
		public ZallaDor.Common.VelkeCislo Castka = new ZallaDor.Common.VelkeCislo();
		public string ZalohuVratil = null;
		public ZallaDor.Common.Datum DatumVraceniZalohy = new ZallaDor.Common.Datum();
		public string PoznamkaDoplnInfo = null;
		/// <summary>
		/// Stored as "1" or "0"; on load only the exact text 1 makes it true, so values such as
		/// "true" or " 1" read as false.
		/// </summary>
		public bool ZalohaVracena = false;

		/// <summary>
		/// Computed on every access from G and never cached. ToXml writes it, but the XML
		/// constructor does not read it back, so after a reload it reflects the current G18N values
		/// rather than any stored total.
		/// </summary>
		public ZallaDor.Common.VelkeCislo CelkovaCelniHodnota
		{
			get
			{
				// The sum is kept in a long and wrapped into a VelkeCislo only once, after the
				// loop.
				long Hodnota = 0;
				// Elements whose G18N is not set are skipped, so values 100, unset and 250 give
				// 350, and an empty G gives 0.
				foreach (G Polozka in G)
					if (Polozka.G18N.IsSet) Hodnota += Polozka.G18N;
				// The result is built even when the sum is 0; whether that counts as set is
				// decided by VelkeCislo.
				return new ZallaDor.Common.VelkeCislo(Hodnota);
			}
		}
		/// <summary>
		/// Exported with the invariant number format passed to ToString, unlike most other numbers
		/// here, which use the culture-dependent default ToString.
		/// </summary>
		public ZallaDor.Common.DesetinneCislo SazbaCelnihoDluhu = new ZallaDor.Common.DesetinneCislo();

		/// <summary>
		/// Constant: every instance reports ElektronickyTranzit, whatever its contents.
		/// </summary>
		public override TypDokladu TypDokladu { get { return TypDokladu.ElektronickyTranzit; } }

		/// <summary>
		/// Creates an empty document. The two tables are created here because field initializers
		/// cannot use the ciselniky argument.
		/// </summary>
		public TcpVydane(Ciselniky ciselniky) : base(ciselniky)
		{
			this.HDOPRH = new tabHDOPRH(ciselniky);
			this.COT = new tabCOT(ciselniky);
		}

		public TcpVydane(Ciselniky ciselniky, XmlDocument xml) : base(ciselniky, xml)
		{
			// This must run before the HDOPRH and COT loops below, which add rows to these tables.
			this.HDOPRH = new tabHDOPRH(ciselniky);
			this.COT = new tabCOT(ciselniky);
			
			// Enum.Parse throws ArgumentException when the text is neither a TcpVydaneStav member
			// name nor a number; a missing node gives the enum's zero value.
			Stav = (xml.SelectSingleNode("/*/Stav") != null ? (TcpVydaneStav)Enum.Parse(typeof(TcpVydaneStav), xml.SelectSingleNode("/*/Stav").InnerText) : 0);
			PredchoziStav = (xml.SelectSingleNode("/*/PredchoziStav") != null ? (TcpVydaneStav)Enum.Parse(typeof(TcpVydaneStav), xml.SelectSingleNode("/*/PredchoziStav").InnerText) : 0);
			// Each SelectSingleNode call runs twice, once for the null test and once for the text;
			// both calls return the same first match.
			PrijmovyDoklad = (xml.SelectSingleNode("/*/PrijmovyDoklad") != null ? xml.SelectSingleNode("/*/PrijmovyDoklad").InnerText : null);
			NazevSchvalenehoOdesilatele = (xml.SelectSingleNode("/*/NazevSchvalenehoOdesilatele") != null ? xml.SelectSingleNode("/*/NazevSchvalenehoOdesilatele").InnerText : null);
			// InnerText of an empty element is the empty string, so a present but empty POZ01
			// loads as "" rather than null.
			POZ01 = (xml.SelectSingleNode("/*/H/POZ01") != null ? xml.SelectSingleNode("/*/H/POZ01").InnerText : null);
			// Typed fields convert InnerText through the explicit string conversion of their
			// Common type.
			QH16 = (xml.SelectSingleNode("/*/H/QH16") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/H/QH16").InnerText : new ZallaDor.Common.CeleCislo());
			H17 = (xml.SelectSingleNode("/*/H/H17") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/H/H17").InnerText : new ZallaDor.Common.CeleCislo());
			H05 = (xml.SelectSingleNode("/*/H/H05") != null ? xml.SelectSingleNode("/*/H/H05").InnerText : null);
			H85 = (xml.SelectSingleNode("/*/H/H85") != null ? xml.SelectSingleNode("/*/H/H85").InnerText : null);
			H07 = (xml.SelectSingleNode("/*/H/H07") != null ? xml.SelectSingleNode("/*/H/H07").InnerText : null);
			H15 = (xml.SelectSingleNode("/*/H/H15") != null ? xml.SelectSingleNode("/*/H/H15").InnerText : null);
			H41 = (xml.SelectSingleNode("/*/H/H41") != null ? xml.SelectSingleNode("/*/H/H41").InnerText : null);
			H16N = (xml.SelectSingleNode("/*/H/H16N") != null ? xml.SelectSingleNode("/*/H/H16N").InnerText : null);
			H24N = (xml.SelectSingleNode("/*/H/H24N") != null ? (ZallaDor.Common.VelkeCislo)xml.SelectSingleNode("/*/H/H24N").InnerText : new ZallaDor.Common.VelkeCislo());
			TACE01 = (xml.SelectSingleNode("/*/TACE/TACE01") != null ? xml.SelectSingleNode("/*/TACE/TACE01").InnerText : null);
			TACE02 = (xml.SelectSingleNode("/*/TACE/TACE02") != null ? xml.SelectSingleNode("/*/TACE/TACE02").InnerText : null);
			TACE03 = (xml.SelectSingleNode("/*/TACE/TACE03") != null ? xml.SelectSingleNode("/*/TACE/TACE03").InnerText : null);
			TACE04 = (xml.SelectSingleNode("/*/TACE/TACE04") != null ? xml.SelectSingleNode("/*/TACE/TACE04").InnerText : null);
			TACE05 = (xml.SelectSingleNode("/*/TACE/TACE05") != null ? xml.SelectSingleNode("/*/TACE/TACE05").InnerText : null);
			TACE07 = (xml.SelectSingleNode("/*/TACE/TACE07") != null ? xml.SelectSingleNode("/*/TACE/TACE07").InnerText : null);
			TACE08 = (xml.SelectSingleNode("/*/TACE/TACE08") != null ? xml.SelectSingleNode("/*/TACE/TACE08").InnerText : null);
			PAT02 = (xml.SelectSingleNode("/*/PAT/PAT02") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/PAT/PAT02").InnerText : new ZallaDor.Common.Datum());
			PAT03 = (xml.SelectSingleNode("/*/PAT/PAT03") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/PAT/PAT03").InnerText : new ZallaDor.Common.Datum());
			PAT05 = (xml.SelectSingleNode("/*/PAT/PAT05") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/PAT/PAT05").InnerText : new ZallaDor.Common.CeleCislo());
			PAT06 = (xml.SelectSingleNode("/*/PAT/PAT06") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/PAT/PAT06").InnerText : new ZallaDor.Common.CeleCislo());
			PAT07 = (xml.SelectSingleNode("/*/PAT/PAT07") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/PAT/PAT07").InnerText : new ZallaDor.Common.Datum());
			PAT08 = (xml.SelectSingleNode("/*/PAT/PAT08") != null ? xml.SelectSingleNode("/*/PAT/PAT08").InnerText : null);
			PAT14 = (xml.SelectSingleNode("/*/PAT/PAT14") != null ? xml.SelectSingleNode("/*/PAT/PAT14").InnerText : null);
			TACTE01 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE01") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE01").InnerText : null);
			TACTE02 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE02") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE02").InnerText : null);
			TACTE03 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE03") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE03").InnerText : null);
			TACTE04 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE04") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE04").InnerText : null);
			TACTE05 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE05") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE05").InnerText : null);
			TACTE07 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE07") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE07").InnerText : null);
			// QPOD01 sits in the H group and is also the date column of the CSV export.
			QPOD01 = (xml.SelectSingleNode("/*/H/QPOD01") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/H/QPOD01").InnerText : new ZallaDor.Common.Datum());
			H48 = (xml.SelectSingleNode("/*/H/H48") != null ? xml.SelectSingleNode("/*/H/H48").InnerText : null);
			H65 = (xml.SelectSingleNode("/*/H/H65") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/H/H65").InnerText : new ZallaDor.Common.CeleCislo());
			QSTO05 = (xml.SelectSingleNode("/*/H/QSTO05") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/H/QSTO05").InnerText : new ZallaDor.Common.Datum());
			QSTO07 = (xml.SelectSingleNode("/*/H/QSTO07") != null ? xml.SelectSingleNode("/*/H/QSTO07").InnerText : null);
			QSTO14 = (xml.SelectSingleNode("/*/H/QSTO14") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/H/QSTO14").InnerText : new ZallaDor.Common.CeleCislo());
			QSTO01 = (xml.SelectSingleNode("/*/H/QSTO01") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/H/QSTO01").InnerText : new ZallaDor.Common.Datum());
			H69 = (xml.SelectSingleNode("/*/H/H69") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/H/H69").InnerText : new ZallaDor.Common.Datum());
			H70 = (xml.SelectSingleNode("/*/H/H70") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/H/H70").InnerText : new ZallaDor.Common.Datum());
			H71 = (xml.SelectSingleNode("/*/H/H71") != null ? xml.SelectSingleNode("/*/H/H71").InnerText : null);
			H34T = (xml.SelectSingleNode("/*/H/H34T") != null ? (ZallaDor.Common.Cas)xml.SelectSingleNode("/*/H/H34T").InnerText : new ZallaDor.Common.Cas());
			H90 = (xml.SelectSingleNode("/*/H/H90") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/H/H90").InnerText : new ZallaDor.Common.CeleCislo());
			H36 = (xml.SelectSingleNode("/*/H/H36") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/H/H36").InnerText : new ZallaDor.Common.Datum());
			H51 = (xml.SelectSingleNode("/*/H/H51") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/H/H51").InnerText : new ZallaDor.Common.CeleCislo());
			QPRO06 = (xml.SelectSingleNode("/*/H/QPRO06") != null ? xml.SelectSingleNode("/*/H/QPRO06").InnerText : null);
			QPRO07 = (xml.SelectSingleNode("/*/H/QPRO07") != null ? xml.SelectSingleNode("/*/H/QPRO07").InnerText : null);
			H76 = (xml.SelectSingleNode("/*/H/H76") != null ? xml.SelectSingleNode("/*/H/H76").InnerText : null);
			H77 = (xml.SelectSingleNode("/*/H/H77") != null ? xml.SelectSingleNode("/*/H/H77").InnerText : null);
			QUZA01 = (xml.SelectSingleNode("/*/H/QUZA01") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/H/QUZA01").InnerText : new ZallaDor.Common.Datum());
			H12 = (xml.SelectSingleNode("/*/H/H12") != null ? xml.SelectSingleNode("/*/H/H12").InnerText : null);
			H13 = (xml.SelectSingleNode("/*/H/H13") != null ? xml.SelectSingleNode("/*/H/H13").InnerText : null);
			H06 = (xml.SelectSingleNode("/*/H/H06") != null ? xml.SelectSingleNode("/*/H/H06").InnerText : null);
			H08 = (xml.SelectSingleNode("/*/H/H08") != null ? xml.SelectSingleNode("/*/H/H08").InnerText : null);
			H11 = (xml.SelectSingleNode("/*/H/H11") != null ? xml.SelectSingleNode("/*/H/H11").InnerText : null);
			H22 = (xml.SelectSingleNode("/*/H/H22") != null ? xml.SelectSingleNode("/*/H/H22").InnerText : null);
			H21 = (xml.SelectSingleNode("/*/H/H21") != null ? xml.SelectSingleNode("/*/H/H21").InnerText : null);
			H17H = (xml.SelectSingleNode("/*/H/H17H") != null ? xml.SelectSingleNode("/*/H/H17H").InnerText : null);
			QH76 = (xml.SelectSingleNode("/*/H/QH76") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/H/QH76").InnerText : new ZallaDor.Common.CeleCislo());
			QREG01 = (xml.SelectSingleNode("/*/H/QREG01") != null ? (ZallaDor.Common.DatumCas)xml.SelectSingleNode("/*/H/QREG01").InnerText : new ZallaDor.Common.DatumCas());
			// QSTO16 is read from the QZSTO group, not QSTO, matching the path ToXml uses; QSTO17
			// and QSTO18 come from QSTO.
			QSTO16 = (xml.SelectSingleNode("/*/QZSTO/QSTO16") != null ? (ZallaDor.Common.DatumCas)xml.SelectSingleNode("/*/QZSTO/QSTO16").InnerText : new ZallaDor.Common.DatumCas());
			QZSTO01 = (xml.SelectSingleNode("/*/QZSTO/QZSTO01") != null ? (ZallaDor.Common.DatumCas)xml.SelectSingleNode("/*/QZSTO/QZSTO01").InnerText : new ZallaDor.Common.DatumCas());
			QZSTO02 = (xml.SelectSingleNode("/*/QZSTO/QZSTO02") != null ? xml.SelectSingleNode("/*/QZSTO/QZSTO02").InnerText : null);
			QSTO17 = (xml.SelectSingleNode("/*/QSTO/QSTO17") != null ? (ZallaDor.Common.DatumCas)xml.SelectSingleNode("/*/QSTO/QSTO17").InnerText : new ZallaDor.Common.DatumCas());
			QSTO18 = (xml.SelectSingleNode("/*/QSTO/QSTO18") != null ? xml.SelectSingleNode("/*/QSTO/QSTO18").InnerText : null);
			COPEX01 = (xml.SelectSingleNode("/*/COPEX/COPEX01") != null ? xml.SelectSingleNode("/*/COPEX/COPEX01").InnerText : null);
			// The STCR, STCE and SPRE blocks read each element on its own, so a partly filled
			// block loads with nulls for the missing parts.
			STCR01 = (xml.SelectSingleNode("/*/STCR/STCR01") != null ? xml.SelectSingleNode("/*/STCR/STCR01").InnerText : null);
			STCR02 = (xml.SelectSingleNode("/*/STCR/STCR02") != null ? xml.SelectSingleNode("/*/STCR/STCR02").InnerText : null);
			STCR03 = (xml.SelectSingleNode("/*/STCR/STCR03") != null ? xml.SelectSingleNode("/*/STCR/STCR03").InnerText : null);
			STCR04 = (xml.SelectSingleNode("/*/STCR/STCR04") != null ? xml.SelectSingleNode("/*/STCR/STCR04").InnerText : null);
			STCR05 = (xml.SelectSingleNode("/*/STCR/STCR05") != null ? xml.SelectSingleNode("/*/STCR/STCR05").InnerText : null);
			STCR07 = (xml.SelectSingleNode("/*/STCR/STCR07") != null ? xml.SelectSingleNode("/*/STCR/STCR07").InnerText : null);
			STCE01 = (xml.SelectSingleNode("/*/STCE/STCE01") != null ? xml.SelectSingleNode("/*/STCE/STCE01").InnerText : null);
			STCE02 = (xml.SelectSingleNode("/*/STCE/STCE02") != null ? xml.SelectSingleNode("/*/STCE/STCE02").InnerText : null);
			STCE03 = (xml.SelectSingleNode("/*/STCE/STCE03") != null ? xml.SelectSingleNode("/*/STCE/STCE03").InnerText : null);
			STCE04 = (xml.SelectSingleNode("/*/STCE/STCE04") != null ? xml.SelectSingleNode("/*/STCE/STCE04").InnerText : null);
			STCE05 = (xml.SelectSingleNode("/*/STCE/STCE05") != null ? xml.SelectSingleNode("/*/STCE/STCE05").InnerText : null);
			STCE07 = (xml.SelectSingleNode("/*/STCE/STCE07") != null ? xml.SelectSingleNode("/*/STCE/STCE07").InnerText : null);
			SPRE01 = (xml.SelectSingleNode("/*/SPRE/SPRE01") != null ? xml.SelectSingleNode("/*/SPRE/SPRE01").InnerText : null);
			SPRE02 = (xml.SelectSingleNode("/*/SPRE/SPRE02") != null ? xml.SelectSingleNode("/*/SPRE/SPRE02").InnerText : null);
			SPRE03 = (xml.SelectSingleNode("/*/SPRE/SPRE03") != null ? xml.SelectSingleNode("/*/SPRE/SPRE03").InnerText : null);
			SPRE04 = (xml.SelectSingleNode("/*/SPRE/SPRE04") != null ? xml.SelectSingleNode("/*/SPRE/SPRE04").InnerText : null);
			SPRE05 = (xml.SelectSingleNode("/*/SPRE/SPRE05") != null ? xml.SelectSingleNode("/*/SPRE/SPRE05").InnerText : null);
			SPRE07 = (xml.SelectSingleNode("/*/SPRE/SPRE07") != null ? xml.SelectSingleNode("/*/SPRE/SPRE07").InnerText : null);
			// XPath positions are 1-based, so the loop runs from 1 to Count inclusive and ITI[1]
			// is the first ITI element. An ITI without ITI01 still adds a null entry, which keeps
			// the list length equal to the element count.
			for (int i = 1; i <= xml.SelectNodes("/*/ITI").Count; i++)
				ITI.Add(xml.SelectSingleNode("/*/ITI[" + i.ToString() + "]/ITI01") != null ? xml.SelectSingleNode("/*/ITI[" + i.ToString() + "]/ITI01").InnerText : null);
			// Each HDOPRH element becomes one row built from its HDOPRH01N and HDOPRH02N texts,
			// with null where a child is missing.
			for (int i = 1; i <= xml.SelectNodes("/*/HDOPRH").Count; i++)
				HDOPRH.Add(new HDOPRH(xml.SelectSingleNode("/*/HDOPRH[" + i.ToString() + "]/HDOPRH01N") != null ? xml.SelectSingleNode("/*/HDOPRH[" + i.ToString() + "]/HDOPRH01N").InnerText : null, xml.SelectSingleNode("/*/HDOPRH[" + i.ToString() + "]/HDOPRH02N") != null ? xml.SelectSingleNode("/*/HDOPRH[" + i.ToString() + "]/HDOPRH02N").InnerText : null));
			REP01 = (xml.SelectSingleNode("/*/REP/REP01") != null ? xml.SelectSingleNode("/*/REP/REP01").InnerText : null);
			REP02 = (xml.SelectSingleNode("/*/REP/REP02") != null ? xml.SelectSingleNode("/*/REP/REP02").InnerText : null);
			REP01N = (xml.SelectSingleNode("/*/REP/REP01N") != null ? xml.SelectSingleNode("/*/REP/REP01N").InnerText : null);
			REP02N = (xml.SelectSingleNode("/*/REP/REP02N") != null ? xml.SelectSingleNode("/*/REP/REP02N").InnerText : null);
			REP03N = (xml.SelectSingleNode("/*/REP/REP03N") != null ? xml.SelectSingleNode("/*/REP/REP03N").InnerText : null);
			REP04N = (xml.SelectSingleNode("/*/REP/REP04N") != null ? xml.SelectSingleNode("/*/REP/REP04N").InnerText : null);
			REP05N = (xml.SelectSingleNode("/*/REP/REP05N") != null ? xml.SelectSingleNode("/*/REP/REP05N").InnerText : null);
			REP07N = (xml.SelectSingleNode("/*/REP/REP07N") != null ? xml.SelectSingleNode("/*/REP/REP07N").InnerText : null);
			// Each COT element yields one row built from its COT01 text.
			for (int i = 1; i <= xml.SelectNodes("/*/COT").Count; i++)
				COT.Add(new COT(xml.SelectSingleNode("/*/COT[" + i.ToString() + "]/COT01") != null ? xml.SelectSingleNode("/*/COT[" + i.ToString() + "]/COT01").InnerText : null));
			CODS01 = (xml.SelectSingleNode("/*/CODS/CODS01") != null ? xml.SelectSingleNode("/*/CODS/CODS01").InnerText : null);
			CRES02 = (xml.SelectSingleNode("/*/CRES/CRES02") != null ? xml.SelectSingleNode("/*/CRES/CRES02").InnerText : null);
			CRES03 = (xml.SelectSingleNode("/*/CRES/CRES03") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/CRES/CRES03").InnerText : new ZallaDor.Common.Datum());
			CRES12 = (xml.SelectSingleNode("/*/CRES/CRES12") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/CRES/CRES12").InnerText : new ZallaDor.Common.Datum());
			CRES13 = (xml.SelectSingleNode("/*/CRES/CRES13") != null ? xml.SelectSingleNode("/*/CRES/CRES13").InnerText : null);
			// CMT is read from its own group, after the REP, COT, CODS and CRES groups.
			CMT01 = (xml.SelectSingleNode("/*/CMT/CMT01") != null ? xml.SelectSingleNode("/*/CMT/CMT01").InnerText : null);
			CMT02 = (xml.SelectSingleNode("/*/CMT/CMT02") != null ? xml.SelectSingleNode("/*/CMT/CMT02").InnerText : null);
			CMT03 = (xml.SelectSingleNode("/*/CMT/CMT03") != null ? xml.SelectSingleNode("/*/CMT/CMT03").InnerText : null);
			CMT04 = (xml.SelectSingleNode("/*/CMT/CMT04") != null ? xml.SelectSingleNode("/*/CMT/CMT04").InnerText : null);
			CMT05 = (xml.SelectSingleNode("/*/CMT/CMT05") != null ? xml.SelectSingleNode("/*/CMT/CMT05").InnerText : null);
			CMT06 = (xml.SelectSingleNode("/*/CMT/CMT06") != null ? xml.SelectSingleNode("/*/CMT/CMT06").InnerText : null);
			for (int i = 1; i <= xml.SelectNodes("/*/GU").Count; i++)
			{
				// The item is added to the list before its fields are filled; because the list
				// holds a reference, the later assignments are still visible through GU.
				GU Item = new GU();
				GU.Add(Item);
				Item.GU01 = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GU01") != null ? xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GU01").InnerText : null);
				// Counts only the GUF children of this GU, so the numbering restarts at 1 for each
				// GU.
				for (int x = 1; x <= xml.SelectNodes("/*/GU[" + i.ToString() + "]/GUF").Count; x++)
				{
					GUF Item1 = new GUF();
					Item.GUF.Add(Item1);
					Item1.GUF01 = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF01") != null ? xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF01").InnerText : null);
					Item1.GUF01Z = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF01Z") != null ? xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF01Z").InnerText : null);
					Item1.GUF02 = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF02") != null ? xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF02").InnerText : null);
					Item1.GUF02VS = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF02VS") != null ? xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF02VS").InnerText : null);
					Item1.GUF03 = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF03") != null ? xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF03").InnerText : null);
					Item1.GUF05 = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF05") != null ? (ZallaDor.Common.DesetinneCislo)xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUF05").InnerText : new ZallaDor.Common.DesetinneCislo());
					// GUFVE01 is one level deeper, inside a GUFVE wrapper element.
					Item1.GUFVE01 = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUFVE/GUFVE01") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUFVE/GUFVE01").InnerText : new ZallaDor.Common.CeleCislo());
					// The InnerText of the whole GUFVN element is used. For an element that holds
					// only a GUFVN01 child, which is how ToXml writes it, this equals the child's
					// text.
					for (int y = 1; y <= xml.SelectNodes("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUFVN").Count; y++)
						Item1.GUFVN.Add(new GUFVN(xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUFVN[" + y.ToString() + "]") != null ? xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/GUFVN[" + y.ToString() + "]").InnerText : null));
					// The stored text is the value ToXml wrote with the invariant number format.
					Item1.VyseZaruky = (xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/VyseZaruky") != null ? (ZallaDor.Common.DesetinneCislo)xml.SelectSingleNode("/*/GU[" + i.ToString() + "]/GUF[" + x.ToString() + "]/VyseZaruky").InnerText : new ZallaDor.Common.DesetinneCislo());
				}
			}
			TACE01 = (xml.SelectSingleNode("/*/TACE/TACE01") != null ? xml.SelectSingleNode("/*/TACE/TACE01").InnerText : null);
			TACE02 = (xml.SelectSingleNode("/*/TACE/TACE02") != null ? xml.SelectSingleNode("/*/TACE/TACE02").InnerText : null);
			TACE03 = (xml.SelectSingleNode("/*/TACE/TACE03") != null ? xml.SelectSingleNode("/*/TACE/TACE03").InnerText : null);
			TACE04 = (xml.SelectSingleNode("/*/TACE/TACE04") != null ? xml.SelectSingleNode("/*/TACE/TACE04").InnerText : null);
			TACE05 = (xml.SelectSingleNode("/*/TACE/TACE05") != null ? xml.SelectSingleNode("/*/TACE/TACE05").InnerText : null);
			TACE07 = (xml.SelectSingleNode("/*/TACE/TACE07") != null ? xml.SelectSingleNode("/*/TACE/TACE07").InnerText : null);
			PAT02 = (xml.SelectSingleNode("/*/PAT/PAT02") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/PAT/PAT02").InnerText : new ZallaDor.Common.Datum());
			PAT03 = (xml.SelectSingleNode("/*/PAT/PAT03") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/PAT/PAT03").InnerText : new ZallaDor.Common.Datum());
			PAT05 = (xml.SelectSingleNode("/*/PAT/PAT05") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/PAT/PAT05").InnerText : new ZallaDor.Common.CeleCislo());
			PAT06 = (xml.SelectSingleNode("/*/PAT/PAT06") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/PAT/PAT06").InnerText : new ZallaDor.Common.CeleCislo());
			PAT07 = (xml.SelectSingleNode("/*/PAT/PAT07") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/PAT/PAT07").InnerText : new ZallaDor.Common.Datum());
			PAT08 = (xml.SelectSingleNode("/*/PAT/PAT08") != null ? xml.SelectSingleNode("/*/PAT/PAT08").InnerText : null);
			PAT14 = (xml.SelectSingleNode("/*/PAT/PAT14") != null ? xml.SelectSingleNode("/*/PAT/PAT14").InnerText : null);
			TACTE01 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE01") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE01").InnerText : null);
			TACTE02 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE02") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE02").InnerText : null);
			TACTE03 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE03") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE03").InnerText : null);
			TACTE04 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE04") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE04").InnerText : null);
			TACTE05 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE05") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE05").InnerText : null);
			TACTE07 = (xml.SelectSingleNode("/*/PAT/TACTE/TACTE07") != null ? xml.SelectSingleNode("/*/PAT/TACTE/TACTE07").InnerText : null);
			CTLC21 = (xml.SelectSingleNode("/*/CTLC/CTLC21") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/CTLC/CTLC21").InnerText : new ZallaDor.Common.CeleCislo());
			CTLC22 = (xml.SelectSingleNode("/*/CTLC/CTLC22") != null ? (ZallaDor.Common.CeleCislo)xml.SelectSingleNode("/*/CTLC/CTLC22").InnerText : new ZallaDor.Common.CeleCislo());
			// ToXml stores this value as yyyyMMdd HHmmss text.
			QOPR02 = (xml.SelectSingleNode("/*/QOPR/QOPR02") != null ? (ZallaDor.Common.DatumCas)xml.SelectSingleNode("/*/QOPR/QOPR02").InnerText : new ZallaDor.Common.DatumCas());
			// The payment and deposit fields lie directly under the root element, outside any
			// group.
			KodPlatby = (xml.SelectSingleNode("/*/KodPlatby") != null ? xml.SelectSingleNode("/*/KodPlatby").InnerText : null);
			Castka = (xml.SelectSingleNode("/*/Castka") != null ? (ZallaDor.Common.VelkeCislo)xml.SelectSingleNode("/*/Castka").InnerText : new ZallaDor.Common.VelkeCislo());
			ZalohuVratil = (xml.SelectSingleNode("/*/ZalohuVratil") != null ? xml.SelectSingleNode("/*/ZalohuVratil").InnerText : null);
			DatumVraceniZalohy = (xml.SelectSingleNode("/*/DatumVraceniZalohy") != null ? (ZallaDor.Common.Datum)xml.SelectSingleNode("/*/DatumVraceniZalohy").InnerText : new ZallaDor.Common.Datum());
			PoznamkaDoplnInfo = (xml.SelectSingleNode("/*/PoznamkaDoplnInfo") != null ? xml.SelectSingleNode("/*/PoznamkaDoplnInfo").InnerText : null);
			// The comparison is exact and case-sensitive; a missing node leaves the field at its
			// false default.
			if (xml.SelectSingleNode("/*/ZalohaVracena") != null && xml.SelectSingleNode("/*/ZalohaVracena").InnerText == "1") ZalohaVracena = true;
			SazbaCelnihoDluhu = (xml.SelectSingleNode("/*/SazbaCelnihoDluhu") != null ? (ZallaDor.Common.DesetinneCislo)xml.SelectSingleNode("/*/SazbaCelnihoDluhu").InnerText : new ZallaDor.Common.DesetinneCislo());
		}

		/// <summary>
		/// Builds an XmlDocument from the string and loads it through the XML constructor. LoadXml
		/// throws XmlException on malformed text before any field is read.
		/// </summary>
		public static TcpVydane Parse(Ciselniky ciselniky, string Zdroj)
		{
			XmlDocument xml = new XmlDocument();
			// With no resolver, external DTDs and entities referenced by the input are not
			// fetched.
			xml.XmlResolver = null;
			xml.LoadXml(Zdroj);
			return new TcpVydane(ciselniky, xml);
		}

		/// <summary>
		/// Serializes under a root element named root. The XML constructor ignores the root name,
		/// so this text can be passed to Parse again.
		/// </summary>
		public override string ToString()
		{
			return ToXml("root").OuterXml;
		}

		/// <summary>
		/// Starts from the base class document and adds this class's values. Strings are written
		/// when not null, and wrapper types when IsSet or through SetNodeIfNotEmpty. Stav,
		/// PredchoziStav and ZalohaVracena are written unconditionally.
		/// </summary>
		public override XmlDocument ToXml(string RootElementName)
		{
			// The cast requires the base ToXml to return a SimpleXmlDocument; any other
			// XmlDocument makes it throw InvalidCastException.
			SimpleXmlDocument xml = ((SimpleXmlDocument)base.ToXml(RootElementName));
			
			// Enum names are written, matching the Enum.Parse used on load.
			xml.SetNode("Stav", Stav.ToString());
			xml.SetNode("PredchoziStav", PredchoziStav.ToString());
			if (PrijmovyDoklad != null) xml.SetNode("PrijmovyDoklad", PrijmovyDoklad);
			if (NazevSchvalenehoOdesilatele != null) xml.SetNode("NazevSchvalenehoOdesilatele", NazevSchvalenehoOdesilatele);
			// Some fields use SetNodeIfNotEmpty and others use a null or IsSet check before
			// SetNode; keep the form a field already has when editing, so the output for absent
			// values stays the same.
			xml.SetNodeIfNotEmpty("/H/POZ01", POZ01);
			if (QH16.IsSet) xml.SetNode("/H/QH16", QH16.ToString());
			if (H17.IsSet) xml.SetNode("/H/H17", H17.ToString());
			if (H05 != null) xml.SetNode("/H/H05", H05);
			if (H85 != null) xml.SetNode("/H/H85", H85);
			if (H07 != null) xml.SetNode("/H/H07", H07);
			if (H15 != null) xml.SetNode("/H/H15", H15);
			if (H41 != null) xml.SetNode("/H/H41", H41);
			if (H16N != null) xml.SetNode("/H/H16N", H16N);
			if (H24N.IsSet) xml.SetNode("/H/H24N", H24N.ToString());
			if (QPOD01.IsSet) xml.SetNode("/H/QPOD01", QPOD01.ToString());
			if (H48 != null) xml.SetNode("/H/H48", H48);
			if (H65.IsSet) xml.SetNode("/H/H65", H65.ToString());
			if (QSTO05.IsSet) xml.SetNode("/H/QSTO05", QSTO05.ToString());
			if (QSTO07 != null) xml.SetNode("/H/QSTO07", QSTO07);
			xml.SetNodeIfNotEmpty("/H/QSTO14", QSTO14);
			if (QSTO01.IsSet) xml.SetNode("/H/QSTO01", QSTO01.ToString());
			if (H69.IsSet) xml.SetNode("/H/H69", H69.ToString());
			if (H70.IsSet) xml.SetNode("/H/H70", H70.ToString());
			if (H71 != null) xml.SetNode("/H/H71", H71);
			if (H34T.IsSet) xml.SetNode("/H/H34T", H34T.ToString());
			if (H90.IsSet) xml.SetNode("/H/H90", H90.ToString());
			if (H36.IsSet) xml.SetNode("/H/H36", H36.ToString());
			if (H51.IsSet) xml.SetNode("/H/H51", H51.ToString());
			if (QPRO06 != null) xml.SetNode("/H/QPRO06", QPRO06);
			if (QPRO07 != null) xml.SetNode("/H/QPRO07", QPRO07);
			if (H76 != null) xml.SetNode("/H/H76", H76);
			if (H77 != null) xml.SetNode("/H/H77", H77);
			if (QUZA01.IsSet) xml.SetNode("/H/QUZA01", QUZA01.ToString());
			// Date-time fields get an explicit yyyyMMdd HHmmss pattern instead of their default
			// ToString.
			xml.SetNodeIfNotEmpty("/QOPR/QOPR02", QOPR02, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/H/H12", H12);
			xml.SetNodeIfNotEmpty("/H/H13", H13);
			xml.SetNodeIfNotEmpty("/H/H06", H06);
			xml.SetNodeIfNotEmpty("/H/H08", H08);
			xml.SetNodeIfNotEmpty("/H/H11", H11);
			xml.SetNodeIfNotEmpty("/H/H22", H22);
			xml.SetNodeIfNotEmpty("/H/H21", H21);
			xml.SetNodeIfNotEmpty("/H/H17H", H17H);
			// QH76 needs three conditions: it is set, H65 is set, and H65 equals 1. When H65 is
			// unset, the IsSet test stops evaluation before the comparison.
			if (QH76.IsSet && H65.IsSet && H65 == 1) xml.SetNode("/H/QH76", QH76.ToString());
			xml.SetNodeIfNotEmpty("/QZSTO/QSTO16", QSTO16, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/QZSTO/QZSTO01", QZSTO01, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/QZSTO/QZSTO02", QZSTO02);
			xml.SetNodeIfNotEmpty("/QSTO/QSTO17", QSTO17, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/QSTO/QSTO18", QSTO18);
			xml.SetNodeIfNotEmpty("/COPEX/COPEX01", COPEX01);
			if (STCR01 != null) xml.SetNode("/STCR/STCR01", STCR01);
			if (STCR02 != null) xml.SetNode("/STCR/STCR02", STCR02);
			if (STCR03 != null) xml.SetNode("/STCR/STCR03", STCR03);
			if (STCR04 != null) xml.SetNode("/STCR/STCR04", STCR04);
			if (STCR05 != null) xml.SetNode("/STCR/STCR05", STCR05);
			if (STCR07 != null) xml.SetNode("/STCR/STCR07", STCR07);
			if (STCE01 != null) xml.SetNode("/STCE/STCE01", STCE01);
			if (STCE02 != null) xml.SetNode("/STCE/STCE02", STCE02);
			if (STCE03 != null) xml.SetNode("/STCE/STCE03", STCE03);
			if (STCE04 != null) xml.SetNode("/STCE/STCE04", STCE04);
			if (STCE05 != null) xml.SetNode("/STCE/STCE05", STCE05);
			if (STCE07 != null) xml.SetNode("/STCE/STCE07", STCE07);
			if (SPRE01 != null) xml.SetNode("/SPRE/SPRE01", SPRE01);
			if (SPRE02 != null) xml.SetNode("/SPRE/SPRE02", SPRE02);
			if (SPRE03 != null) xml.SetNode("/SPRE/SPRE03", SPRE03);
			if (SPRE04 != null) xml.SetNode("/SPRE/SPRE04", SPRE04);
			if (SPRE05 != null) xml.SetNode("/SPRE/SPRE05", SPRE05);
			if (SPRE07 != null) xml.SetNode("/SPRE/SPRE07", SPRE07);
			// Paths carry no item index. For each item the container call and its child calls are
			// made together, container first, and every repeated group below keeps that sequence.
			foreach (string Item in ITI)
			{
				xml.SetNodeIfNotEmpty("/ITI", "");
				xml.SetNodeIfNotEmpty("/ITI/ITI01", Item);
			}
			// An item whose HDOPRH01N and HDOPRH02N are both null still writes an empty HDOPRH
			// element.
			foreach (HDOPRH Item in HDOPRH)
			{
				xml.SetNode("/HDOPRH", "");
				if (Item.HDOPRH01N != null) xml.SetNode("/HDOPRH/HDOPRH01N", Item.HDOPRH01N);
				if (Item.HDOPRH02N != null) xml.SetNode("/HDOPRH/HDOPRH02N", Item.HDOPRH02N);
			}
			if (REP01 != null) xml.SetNode("/REP/REP01", REP01);
			if (REP02 != null) xml.SetNode("/REP/REP02", REP02);
			if (REP01N != null) xml.SetNode("/REP/REP01N", REP01N);
			if (REP02N != null) xml.SetNode("/REP/REP02N", REP02N);
			if (REP03N != null) xml.SetNode("/REP/REP03N", REP03N);
			if (REP04N != null) xml.SetNode("/REP/REP04N", REP04N);
			if (REP05N != null) xml.SetNode("/REP/REP05N", REP05N);
			if (REP07N != null) xml.SetNode("/REP/REP07N", REP07N);
			// Both COT01 and COT02 are written for each item when present.
			foreach (COT Item in COT)
			{
				xml.SetNode("/COT", "");
				if (Item.COT01 != null) xml.SetNode("/COT/COT01", Item.COT01);
				if (Item.COT02 != null) xml.SetNode("/COT/COT02", Item.COT02);
			}
			if (CODS01 != null) xml.SetNode("/CODS/CODS01", CODS01);
			if (CRES02 != null) xml.SetNode("/CRES/CRES02", CRES02);
			if (CRES03.IsSet) xml.SetNode("/CRES/CRES03", CRES03.ToString());
			if (CRES12.IsSet) xml.SetNode("/CRES/CRES12", CRES12.ToString());
			if (CRES13 != null) xml.SetNode("/CRES/CRES13", CRES13);
			if (CMT01 != null) xml.SetNode("/CMT/CMT01", CMT01);
			if (CMT02 != null) xml.SetNode("/CMT/CMT02", CMT02);
			if (CMT03 != null) xml.SetNode("/CMT/CMT03", CMT03);
			if (CMT04 != null) xml.SetNode("/CMT/CMT04", CMT04);
			if (CMT05 != null) xml.SetNode("/CMT/CMT05", CMT05);
			if (CMT06 != null) xml.SetNode("/CMT/CMT06", CMT06);
			// Mirrors the three-level reading loop in the constructor: GU, then each GUF, then
			// each GUFVN, with each container written before its children.
			foreach (GU Item in GU)
			{
				xml.SetNode("/GU", "");
				if (Item.GU01 != null) xml.SetNode("/GU/GU01", Item.GU01);
				foreach (GUF Item1 in Item.GUF)
				{
					xml.SetNode("/GU/GUF", "");
					if (Item1.GUF01 != null) xml.SetNode("/GU/GUF/GUF01", Item1.GUF01);
					if (Item1.GUF01Z != null) xml.SetNode("/GU/GUF/GUF01Z", Item1.GUF01Z);
					if (Item1.GUF02 != null) xml.SetNode("/GU/GUF/GUF02", Item1.GUF02);
					if (Item1.GUF02VS != null) xml.SetNode("/GU/GUF/GUF02VS", Item1.GUF02VS);
					if (Item1.GUF03 != null) xml.SetNode("/GU/GUF/GUF03", Item1.GUF03);
					if (Item1.GUF05.IsSet) xml.SetNode("/GU/GUF/GUF05", Item1.GUF05.ToString());
					// GUFVE01 goes inside a GUFVE element, the path the constructor reads it from.
					if (Item1.GUFVE01.IsSet) xml.SetNode("/GU/GUF/GUFVE/GUFVE01", Item1.GUFVE01.ToString());
					foreach (GUFVN Item2 in Item1.GUFVN)
					{
						// GUFVN values are written as a GUFVN01 child, which the constructor reads
						// back through the GUFVN element's InnerText.
						xml.SetNode("/GU/GUF/GUFVN", "");
						if (Item2.GUFVN01 != null) xml.SetNode("/GU/GUF/GUFVN/GUFVN01", Item2.GUFVN01);
					}
					// Uses the invariant number format instead of the current culture's.
					if (Item1.VyseZaruky.IsSet) xml.SetNode("/GU/GUF/VyseZaruky", Item1.VyseZaruky.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
				}
			}
			if (TACE01 != null) xml.SetNode("/TACE/TACE01", TACE01);
			if (TACE02 != null) xml.SetNode("/TACE/TACE02", TACE02);
			if (TACE03 != null) xml.SetNode("/TACE/TACE03", TACE03);
			if (TACE04 != null) xml.SetNode("/TACE/TACE04", TACE04);
			if (TACE05 != null) xml.SetNode("/TACE/TACE05", TACE05);
			if (TACE07 != null) xml.SetNode("/TACE/TACE07", TACE07);
			xml.SetNodeIfNotEmpty("/TACE/TACE08", TACE08);
			// PAT dates use Datum's explicit string conversion rather than ToString.
			if (PAT02.IsSet) xml.SetNode("/PAT/PAT02", (string)PAT02);
			if (PAT03.IsSet) xml.SetNode("/PAT/PAT03", (string)PAT03);
			if (PAT05.IsSet) xml.SetNode("/PAT/PAT05", PAT05.ToString());
			if (PAT06.IsSet) xml.SetNode("/PAT/PAT06", PAT06.ToString());
			if (PAT07.IsSet) xml.SetNode("/PAT/PAT07", (string)PAT07);
			if (PAT08 != null) xml.SetNode("/PAT/PAT08", PAT08);
			if (PAT14 != null) xml.SetNode("/PAT/PAT14", PAT14);
			if (TACTE01 != null) xml.SetNode("/PAT/TACTE/TACTE01", TACTE01);
			if (TACTE02 != null) xml.SetNode("/PAT/TACTE/TACTE02", TACTE02);
			if (TACTE03 != null) xml.SetNode("/PAT/TACTE/TACTE03", TACTE03);
			if (TACTE04 != null) xml.SetNode("/PAT/TACTE/TACTE04", TACTE04);
			if (TACTE05 != null) xml.SetNode("/PAT/TACTE/TACTE05", TACTE05);
			if (TACTE07 != null) xml.SetNode("/PAT/TACTE/TACTE07", TACTE07);
			xml.SetNodeIfNotEmpty("/CTLC/CTLC21", CTLC21);
			xml.SetNodeIfNotEmpty("/CTLC/CTLC22", CTLC22);
			if (KodPlatby != null) xml.SetNode("/KodPlatby", KodPlatby);
			if (Castka.IsSet) xml.SetNode("/Castka", Castka.ToString());
			if (ZalohuVratil != null) xml.SetNode("/ZalohuVratil", ZalohuVratil);
			if (DatumVraceniZalohy.IsSet) xml.SetNode("/DatumVraceniZalohy", DatumVraceniZalohy.ToString());
			if (PoznamkaDoplnInfo != null) xml.SetNode("/PoznamkaDoplnInfo", PoznamkaDoplnInfo);
			// Always written, so a reloaded document finds an explicit 1 or 0.
			xml.SetNode("/ZalohaVracena", ZalohaVracena ? "1" : "0");
			// Derived from G at export time; the getter runs twice here, once for IsSet and once
			// for the text.
			if (CelkovaCelniHodnota.IsSet) xml.SetNode("/CelkovaCelniHodnota", CelkovaCelniHodnota.ToString());
			if (SazbaCelnihoDluhu.IsSet) xml.SetNode("/SazbaCelnihoDluhu", SazbaCelnihoDluhu.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));

			return xml;
		}

		/// <summary>
		/// Writes a header of 24 quoted column names, then one CSV line per element of G. Fields
		/// are separated by semicolons, each is wrapped in quotes, and the file uses code page
		/// 1250. Document-level values such as QPOD01, the first QSPV row, the TP values and,
		/// depending on flags, H09, TCR and TCE repeat unchanged on every line.
		/// </summary>
		public override void SaveToEjcdCsv(string path)
		{
			// An empty G is rejected with ApplicationException before the file is opened, so no
			// file is created or overwritten.
			if (G.Count == 0)
				throw new ApplicationException("Nelze exportovat tranzit, který nemá žádnou položku zboží.");

			// The append argument is false, so an existing file at path is overwritten.
			StreamWriter outputFile = new StreamWriter(path, false, Encoding.GetEncoding(1250));
			// The column order here must match the Write calls below, with 24 names and 24 values
			// per row.
			outputFile.WriteLine("\"Sazební zařazení\";\"Množství\";\"Hmotnost hrubá\";\"Hmotnost čistá\";\"Cena v CZK\";\"Ekonomické množství\";\"Popis\";\"Předchozí evidence\";\"Nákladové kusy\";\"Datum podání\";\"Země odeslání\";\"SPZ\";\"Hlavní povinný - název\";\"Hlavní povinný - ulice\";\"Hlavní povinný - město\";\"Hlavní povinný - stát\";\"Odesilatel - název\";\"Odesilatel - ulice\";\"Odesilatel - město\";\"Odesilatel - stát\";\"Příjemce - název\";\"Příjemce - ulice\";\"Příjemce - město\";\"Příjemce - stát\"");
			// Rows follow the iteration order of G.
			foreach (G polozka in G)
			{
				// The same quoting applies to every column: a null or unset value becomes an empty
				// quoted field, and each quote inside a value is doubled, so 12"3 is written as
				// "12""3".
				outputFile.Write("\"" + (polozka.G02 != null ? polozka.G02.Replace("\"", "\"\"") : "") + "\";");
				// The Množství column takes GP05 from the first GP entry only, and only when GP
				// has at least one entry.
				outputFile.Write("\"" + (polozka.GP.Count > 0 && ((GP)polozka.GP[0]).GP05.IsSet ? ((GP)polozka.GP[0]).GP05.ToString().Replace("\"", "\"\"") : "") + "\";");
				outputFile.Write("\"" + (polozka.G06.IsSet ? polozka.G06.ToString().Replace("\"", "\"\"") : "") + "\";");
				outputFile.Write("\"" + (polozka.G08.IsSet ? polozka.G08.ToString().Replace("\"", "\"\"") : "") + "\";");
				// G18N fills the fifth column, headed Cena v CZK.
				outputFile.Write("\"" + (polozka.G18N.IsSet ? polozka.G18N.ToString().Replace("\"", "\"\"") : "") + "\";");
				outputFile.Write("\"" + (polozka.G08N.IsSet ? polozka.G08N.ToString().Replace("\"", "\"\"") : "") + "\";");
				// Only this column also replaces Environment.NewLine sequences with a space, so a
				// multi-line G04 stays on one CSV line.
				outputFile.Write("\"" + (polozka.G04 != null ? polozka.G04.Replace("\"", "\"\"").Replace(Environment.NewLine, " ") : "") + "\";");
				// Uses only the first GPA entry's GPA02.
				outputFile.Write("\"" + (polozka.GPA.Count > 0 && ((GPA)polozka.GPA[0]).GPA02 != null ? ((GPA)polozka.GPA[0]).GPA02.Replace("\"", "\"\"") : "") + "\";");
				// The Nákladové kusy column takes GP04 from the same first GP entry as the
				// Množství column.
				outputFile.Write("\"" + (polozka.GP.Count > 0 && ((GP)polozka.GP[0]).GP04.IsSet ? ((GP)polozka.GP[0]).GP04.ToString().Replace("\"", "\"\"") : "") + "\";");
				outputFile.Write("\"" + (QPOD01.IsSet ? QPOD01.ToString().Replace("\"", "\"\"") : "") + "\";");
				// When ZemeOdeslaniProZasilku is true, the document-level H09 goes into every row;
				// otherwise each item's own G10 is used.
				if (ZemeOdeslaniProZasilku) outputFile.Write("\"" + (H09 != null ? H09.Replace("\"", "\"\"") : "") + "\";");
				else outputFile.Write("\"" + (polozka.G10 != null ? polozka.G10.Replace("\"", "\"\"") : "") + "\";");
				// Taken from the first QSPV row only, and only when the table has any rows.
				outputFile.Write("\"" + (QSPV.Rows.Count > 0 && QSPV[0].QSPV01 != null ? QSPV[0].QSPV01.Replace("\"", "\"\"") : "") + "\";");
				// TP01, TP02, TP04 and TP05 fill the four Hlavní povinný columns: name, street,
				// city and state.
				outputFile.Write("\"" + (TP01 != null ? TP01.Replace("\"", "\"\"") : "") + "\";");
				outputFile.Write("\"" + (TP02 != null ? TP02.Replace("\"", "\"\"") : "") + "\";");
				outputFile.Write("\"" + (TP04 != null ? TP04.Replace("\"", "\"\"") : "") + "\";");
				outputFile.Write("\"" + (TP05 != null ? TP05.Replace("\"", "\"\"") : "") + "\";");
				// ZucastnenyOdesilatelProZasilku picks the document-level TCR values for every
				// row; otherwise each item's GTCR values are used. Both branches write the same
				// four columns.
				if (ZucastnenyOdesilatelProZasilku)
				{
					outputFile.Write("\"" + (TCR01 != null ? TCR01.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (TCR02 != null ? TCR02.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (TCR04 != null ? TCR04.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (TCR05 != null ? TCR05.Replace("\"", "\"\"") : "") + "\";");
				}
				else
				{
					outputFile.Write("\"" + (polozka.GTCR01 != null ? polozka.GTCR01.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (polozka.GTCR02 != null ? polozka.GTCR02.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (polozka.GTCR04 != null ? polozka.GTCR04.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (polozka.GTCR05 != null ? polozka.GTCR05.Replace("\"", "\"\"") : "") + "\";");
				}
				// The receiver columns follow the same rule. Both branches end the last field
				// without a trailing semicolon, so each row has exactly 24 fields.
				if (ZucastnenyPrijemceProZasilku)
				{
					outputFile.Write("\"" + (TCE01 != null ? TCE01.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (TCE02 != null ? TCE02.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (TCE04 != null ? TCE04.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (TCE05 != null ? TCE05.Replace("\"", "\"\"") : "") + "\"");
				}
				else
				{
					outputFile.Write("\"" + (polozka.GTCE01 != null ? polozka.GTCE01.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (polozka.GTCE02 != null ? polozka.GTCE02.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (polozka.GTCE04 != null ? polozka.GTCE04.Replace("\"", "\"\"") : "") + "\";");
					outputFile.Write("\"" + (polozka.GTCE05 != null ? polozka.GTCE05.Replace("\"", "\"\"") : "") + "\"");
				}
				// Rows end with Environment.NewLine, the same line ending WriteLine used for the
				// header.
				outputFile.Write(Environment.NewLine);
			}
			// Close flushes the buffered text to the file and releases it.
			outputFile.Close();
		}
	}
}
