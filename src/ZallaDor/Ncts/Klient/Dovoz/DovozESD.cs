/*
 * Holds one document record as a flat set of public fields plus six lists of repeated groups, and
 * converts it to and from XML. ToXml writes the header fields and then each block in a fixed order
 * through SimpleXmlDocument path calls. FromXml reads the same paths back through
 * SimpleXmlDocumentReader, using 1-based positional XPath indexes for repeated elements. Parse
 * cleans the start of a raw string, loads it and passes it to the constructor that calls FromXml,
 * while SaveToFile, ToString and Transform all start from ToXml. AO01 and AO02 share storage with
 * H01 and H02, so those values appear under both /H and /AO.
 */
using System;
using System.Xml;
using System.Collections;
using ZallaDor.Common;


namespace ZallaDor.Ncts.Klient.Dovoz
{
  /// <summary>
  /// Derives from Doklad and reports TypDokladu.Dovoz. An instance is built either empty, with only
  /// a Ciselniky object, or from a loaded XmlDocument; all data sits in public fields that callers
  /// fill directly before serializing.
  /// </summary>
  public class DovozESD : Doklad
	{
    public override TypDokladu TypDokladu { get { return TypDokladu.Dovoz; } }
    public string 		H01;
    public string 		H02;
    public string 		Nazev;
    public string 		Zastupce;
    public string 		GuidScenare;
    public string 		DeklarantGuidScenare;
    public CeleCislo 		Id;
    public CeleCislo 		VlastnikId;
    public string 		VlastnikPracoviste;
    public CeleCislo 		PredchoziVlastnikId;
    public DatumCas 		Vytvoreno;
    public DatumCas 		NaposledyUpraveno;
    public DatumCas 		DeklaracePodana;
    public string 		IdSubjektu;
    public string 		CisloJednacihoPovoleni;
    public string 		KodoveCislo;
    public Ciselniky 		ciselniky;
    public string 		Poznamka;
    /// <summary>
    /// Written as the enum member name and read back with Enum.Parse, so renaming a member breaks
    /// loading of XML saved earlier. A missing element loads as the member with value 0.
    /// </summary>
    public DovozESDStav 		Stav;
    public DovozESDStav 		PredchoziStav;
    public string 		Status;
    public DatumCas 		N008;
    public DatumCas 		N020;
    public CeleCislo 		H17H;
    public string 		H06;
    public string 		H11;
    public CeleCislo 		H43;
    public CeleCislo 		H44;
    public DesetinneCislo 		H45;
    public string 		H12;
    public string 		H13;
    public string 		H21;
    public string 		H22;
    public string 		N009;
    public CeleCislo 		N022;
    public DatumCas 		QPOD01;
    public string 		H48;
    public DatumCas 		H34;
    public DatumCas 		H32;
    public DatumCas 		N012;
    public string 		COFE01;
    public DatumCas 		COFE02;
    public string 		TLODG01;
    public string 		TLODG02;
    public string 		TLODG03;
    public string 		TLODG04;
    public string 		TLODG05;
    public string 		TLODG07;
    public string 		REP01N;
    public string 		REP02N;
    public string 		REP03N;
    public string 		REP04N;
    public string 		REP05N;
    public string 		REP07N;
    public string 		TCAR01;
    public string 		TCAR02;
    public string 		TCAR03;
    public string 		TCAR04;
    public string 		TCAR05;
    public string 		TCAR07;
    public string 		DOPRH01;
    public string 		DOPRH02;
    public string 		TCR01;
    public string 		TCR02;
    public string 		TCR03;
    public string 		TCR04;
    public string 		TCR05;
    public string 		TCR07;
    public string 		TCE01;
    public string 		TCE02;
    public string 		TCE03;
    public string 		TCE04;
    public string 		TCE05;
    public string 		TCE07;
    public string 		TNOTP01;
    public string 		TNOTP02;
    public string 		TNOTP03;
    public string 		TNOTP04;
    public string 		TNOTP05;
    public string 		TNOTP07;
    public string 		COLODG01;
    public string 		DIV01;
    public CeleCislo 		DIV02;
    public string 		DIV03;
    public Datum 		DIV04;
    public CeleCislo 		DIV05;
    public string 		DIV06;
    public DatumCas 		DIV07;
    public string 		TCARDIV07;
    public string 		TCARDIV01;
    public string 		TCARDIV02;
    public string 		TCARDIV03;
    public string 		TCARDIV04;
    public string 		TCARDIV05;
    public string 		COAE01;
    public DatumCas 		AO04;
    public string 		AO05;
    public CeleCislo 		AO06;
    public DatumCas 		AO07;
    public DatumCas 		AO08;
    public DatumCas 		AO09;
    public string 		AO13;
    public CeleCislo 		EK02;
    public string 		EK03;
    public Datum 		EK04;
    public string 		EK06;
    public string 		ATCAR07;
    public string 		ATCAR01;
    public string 		ATCAR02;
    public string 		ATCAR03;
    public string 		ATCAR04;
    public string 		ATCAR05;
    public string 		ADOPRH01;
    public string 		ADOPRH02;

    /// <summary>
    /// These read and write H01 and H02 themselves. As a result ToXml emits each value twice, under
    /// /H and /AO, and the AO01 assignment in FromXml can replace what /H/H01 loaded.
    /// </summary>
    public string AO01 { get { return H01; } set { H01 = value; } }
    public string AO02 { get { return H02; } set { H02 = value; } }

    /// <summary>
    /// Untyped lists. The foreach loops in ToXml cast each element to G, ITI, COSE, SIID, CI or CDR
    /// respectively, so storing an object of another type throws InvalidCastException at
    /// serialization. They start empty and FromXml only appends to them.
    /// </summary>
    public ArrayList G = new ArrayList();
    public ArrayList ITI = new ArrayList();
    public ArrayList COSE = new ArrayList();
    public ArrayList SIID = new ArrayList();
    public ArrayList CI = new ArrayList();
    public ArrayList CDR = new ArrayList();

    public DovozESD(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}


		/// <summary>
		/// The field is set before FromXml runs. FromXml also fills the lists created by the field
		/// initializers, which already exist when this body starts.
		/// </summary>
		public DovozESD(Ciselniky ciselniky, XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			FromXml(xml);
		}


		public System.Xml.XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument doc = new SimpleXmlDocument(RootElementName);

			// Unlike the other fields, these two go through SetNode rather than SetNodeIfNotEmpty.
			// They are written as enum member names via ToString so that Enum.Parse in FromXml can
			// read them back.
			doc.SetNode("Stav", Stav.ToString());
			doc.SetNode("PredchoziStav", PredchoziStav.ToString());
			doc.SetNodeIfNotEmpty("/Nazev", Nazev);
			doc.SetNodeIfNotEmpty("/Zastupce", Zastupce);
			doc.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			doc.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
			doc.SetNodeIfNotEmpty("/Id", Id);
			doc.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			doc.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			doc.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
			doc.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
			doc.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", CisloJednacihoPovoleni);
			doc.SetNodeIfNotEmpty("/KodoveCislo", KodoveCislo);
			doc.SetNodeIfNotEmpty("/Poznamka", Poznamka);
			doc.SetNodeIfNotEmpty("/Status", Status);

			doc.SetNodeIfNotEmpty("/H/H01",				H01);
			doc.SetNodeIfNotEmpty("/H/N008", N008, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/N020", N020, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/H17H",				H17H);
			doc.SetNodeIfNotEmpty("/H/H06",				H06);
			doc.SetNodeIfNotEmpty("/H/H11",				H11);
			doc.SetNodeIfNotEmpty("/H/H43",				H43);
			doc.SetNodeIfNotEmpty("/H/H44",				H44);
			doc.SetNodeIfNotEmpty("/H/H45",				H45);
			doc.SetNodeIfNotEmpty("/H/H12",				H12);
			doc.SetNodeIfNotEmpty("/H/H13",				H13);
			doc.SetNodeIfNotEmpty("/H/H21",				H21);
			doc.SetNodeIfNotEmpty("/H/H22",				H22);
			doc.SetNodeIfNotEmpty("/H/N009",				N009);
			doc.SetNodeIfNotEmpty("/H/N022",				N022);
			// H02 sits between N022 and QPOD01 here and again under /AO as AO02. FromXml reads it
			// only from /H/H02.
			doc.SetNodeIfNotEmpty("/H/H02",				H02);
			doc.SetNodeIfNotEmpty("/H/QPOD01", QPOD01, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/H48",				H48);
			doc.SetNodeIfNotEmpty("/H/H34", H34, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/H32", H32, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/N012", N012, "yyyyMMdd HHmmss");
			//  Vytisknout prvky G
			foreach(G item in G)
			{
				doc.SetNodeIfNotEmpty("/G",	"");
				//    <GC
				foreach(GC item1 in item.GC)
				{
					doc.SetNodeIfNotEmpty("/G/GC", "");

					doc.SetNodeIfNotEmpty("/G/GC/GC01",				item1.GC01);
		
				}
				//    <GPD
				foreach(GPD item1 in item.GPD)
				{
					doc.SetNodeIfNotEmpty("/G/GPD", "");

					doc.SetNodeIfNotEmpty("/G/GPD/GPD01",				item1.GPD01);
					doc.SetNodeIfNotEmpty("/G/GPD/GPD02",				item1.GPD02);
		
				}
				//    <GDOPRH
				foreach(GDOPRH item1 in item.GDOPRH)
				{
					doc.SetNodeIfNotEmpty("/G/GDOPRH", "");

					doc.SetNodeIfNotEmpty("/G/GDOPRH/GDOPRH01",				item1.GDOPRH01);
					doc.SetNodeIfNotEmpty("/G/GDOPRH/GDOPRH02",				item1.GDOPRH02);
		
				}

				doc.SetNodeIfNotEmpty("/G/G01",				item.G01);
				doc.SetNodeIfNotEmpty("/G/G44",				item.G44);

				// GTCR, GTCE and GTNOTP are flat fields of the item placed under sub-elements, not
				// nested lists. FromXml reads them from the same sub-paths.
				doc.SetNodeIfNotEmpty("/G/GTCR/GTCR01",				item.GTCR01);
				doc.SetNodeIfNotEmpty("/G/GTCR/GTCR02",				item.GTCR02);
				doc.SetNodeIfNotEmpty("/G/GTCR/GTCR03",				item.GTCR03);
				doc.SetNodeIfNotEmpty("/G/GTCR/GTCR04",				item.GTCR04);
				doc.SetNodeIfNotEmpty("/G/GTCR/GTCR05",				item.GTCR05);
				doc.SetNodeIfNotEmpty("/G/GTCR/GTCR07",				item.GTCR07);

				doc.SetNodeIfNotEmpty("/G/GTCE/GTCE01",				item.GTCE01);
				doc.SetNodeIfNotEmpty("/G/GTCE/GTCE02",				item.GTCE02);
				doc.SetNodeIfNotEmpty("/G/GTCE/GTCE03",				item.GTCE03);
				doc.SetNodeIfNotEmpty("/G/GTCE/GTCE04",				item.GTCE04);
				doc.SetNodeIfNotEmpty("/G/GTCE/GTCE05",				item.GTCE05);
				doc.SetNodeIfNotEmpty("/G/GTCE/GTCE07",				item.GTCE07);
				doc.SetNodeIfNotEmpty("/G/GTNOTP/GTNOTP01",				item.GTNOTP01);
				doc.SetNodeIfNotEmpty("/G/GTNOTP/GTNOTP02",				item.GTNOTP02);
				doc.SetNodeIfNotEmpty("/G/GTNOTP/GTNOTP03",				item.GTNOTP03);
				doc.SetNodeIfNotEmpty("/G/GTNOTP/GTNOTP04",				item.GTNOTP04);
				doc.SetNodeIfNotEmpty("/G/GTNOTP/GTNOTP05",				item.GTNOTP05);
				doc.SetNodeIfNotEmpty("/G/GTNOTP/GTNOTP07",				item.GTNOTP07);
				//    <GP
				foreach(GP item1 in item.GP)
				{
					doc.SetNodeIfNotEmpty("/G/GP", "");

					doc.SetNodeIfNotEmpty("/G/GP/GP01",				item1.GP01);
					doc.SetNodeIfNotEmpty("/G/GP/GP03",				item1.GP03);
					doc.SetNodeIfNotEmpty("/G/GP/GP04",				item1.GP04);
					doc.SetNodeIfNotEmpty("/G/GP/GP05",				item1.GP05);
		
				}


				doc.SetNodeIfNotEmpty("/G/GZB/GZB01",				item.GZB01);
				//    <GSM
				foreach(GSM item1 in item.GSM)
				{
					doc.SetNodeIfNotEmpty("/G/GSM", "");

					doc.SetNodeIfNotEmpty("/G/GSM/GSM03",				item1.GSM03);
		
				}
				doc.SetNodeIfNotEmpty("/G/G04",				item.G04);
				doc.SetNodeIfNotEmpty("/G/G06",				item.G06);
				doc.SetNodeIfNotEmpty("/G/G40",				item.G40);
				doc.SetNodeIfNotEmpty("/G/G41",				item.G41);
				doc.SetNodeIfNotEmpty("/G/G42",				item.G42);
				doc.SetNodeIfNotEmpty("/G/G43",				item.G43);
			}

			//  Vytisknout elementy COFE
			doc.SetNodeIfNotEmpty("/COFE/COFE01",				COFE01);
			doc.SetNodeIfNotEmpty("/COFE/COFE02", COFE02, "yyyyMMdd HHmmss");

			//  Vytisknout elementy TLODG
			doc.SetNodeIfNotEmpty("/TLODG/TLODG01",				TLODG01);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG02",				TLODG02);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG03",				TLODG03);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG04",				TLODG04);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG05",				TLODG05);
			doc.SetNodeIfNotEmpty("/TLODG/TLODG07",				TLODG07);

			//  Vytisknout elementy REP
			doc.SetNodeIfNotEmpty("/REP/REP01N",				REP01N);
			doc.SetNodeIfNotEmpty("/REP/REP02N",				REP02N);
			doc.SetNodeIfNotEmpty("/REP/REP03N",				REP03N);
			doc.SetNodeIfNotEmpty("/REP/REP04N",				REP04N);
			doc.SetNodeIfNotEmpty("/REP/REP05N",				REP05N);
			doc.SetNodeIfNotEmpty("/REP/REP07N",				REP07N);

			//  Vytisknout elementy TCAR
			doc.SetNodeIfNotEmpty("/TCAR/TCAR01",				TCAR01);
			doc.SetNodeIfNotEmpty("/TCAR/TCAR02",				TCAR02);
			doc.SetNodeIfNotEmpty("/TCAR/TCAR03",				TCAR03);
			doc.SetNodeIfNotEmpty("/TCAR/TCAR04",				TCAR04);
			doc.SetNodeIfNotEmpty("/TCAR/TCAR05",				TCAR05);
			doc.SetNodeIfNotEmpty("/TCAR/TCAR07",				TCAR07);

			//  Vytisknout elementy DOPRH
			doc.SetNodeIfNotEmpty("/DOPRH/DOPRH01",				DOPRH01);
			doc.SetNodeIfNotEmpty("/DOPRH/DOPRH02",				DOPRH02);

			//  Vytisknout elementy TCR
			doc.SetNodeIfNotEmpty("/TCR/TCR01",				TCR01);
			doc.SetNodeIfNotEmpty("/TCR/TCR02",				TCR02);
			doc.SetNodeIfNotEmpty("/TCR/TCR03",				TCR03);
			doc.SetNodeIfNotEmpty("/TCR/TCR04",				TCR04);
			doc.SetNodeIfNotEmpty("/TCR/TCR05",				TCR05);
			doc.SetNodeIfNotEmpty("/TCR/TCR07",				TCR07);

			//  Vytisknout elementy TCE
			doc.SetNodeIfNotEmpty("/TCE/TCE01",				TCE01);
			doc.SetNodeIfNotEmpty("/TCE/TCE02",				TCE02);
			doc.SetNodeIfNotEmpty("/TCE/TCE03",				TCE03);
			doc.SetNodeIfNotEmpty("/TCE/TCE04",				TCE04);
			doc.SetNodeIfNotEmpty("/TCE/TCE05",				TCE05);
			doc.SetNodeIfNotEmpty("/TCE/TCE07",				TCE07);

			//  Vytisknout elementy TNOTP
			doc.SetNodeIfNotEmpty("/TNOTP/TNOTP01",				TNOTP01);
			doc.SetNodeIfNotEmpty("/TNOTP/TNOTP02",				TNOTP02);
			doc.SetNodeIfNotEmpty("/TNOTP/TNOTP03",				TNOTP03);
			doc.SetNodeIfNotEmpty("/TNOTP/TNOTP04",				TNOTP04);
			doc.SetNodeIfNotEmpty("/TNOTP/TNOTP05",				TNOTP05);
			doc.SetNodeIfNotEmpty("/TNOTP/TNOTP07",				TNOTP07);
			//  Vytisknout prvky ITI
			foreach(ITI item in ITI)
			{
				// ITI, COSE and SIID each produce one element per list entry, holding a single
				// child value. FromXml rebuilds each entry from that child by position.
				doc.SetNodeIfNotEmpty("/ITI",	"");
				doc.SetNodeIfNotEmpty("/ITI/ITI01",				item.ITI01);
			}
			//  Vytisknout prvky COSE
			foreach(COSE item in COSE)
			{
				doc.SetNodeIfNotEmpty("/COSE",	"");
				doc.SetNodeIfNotEmpty("/COSE/COSE01",				item.COSE01);
			}
			//  Vytisknout prvky SIID
			foreach(SIID item in SIID)
			{
				doc.SetNodeIfNotEmpty("/SIID",	"");
				doc.SetNodeIfNotEmpty("/SIID/SIID01",				item.SIID01);
			}

			//  Vytisknout elementy COLODG
			doc.SetNodeIfNotEmpty("/COLODG/COLODG01",				COLODG01);

			//  Vytisknout elementy DIV
			doc.SetNodeIfNotEmpty("/DIV/DIV01",				DIV01);
			doc.SetNodeIfNotEmpty("/DIV/DIV02",				DIV02);
			doc.SetNodeIfNotEmpty("/DIV/DIV03",				DIV03);
			// DIV04 is a Datum and gets the date-only pattern, while DIV07 below is a DatumCas and
			// keeps the time part.
			doc.SetNodeIfNotEmpty("/DIV/DIV04", DIV04, "yyyyMMdd");
			doc.SetNodeIfNotEmpty("/DIV/DIV05",				DIV05);
			doc.SetNodeIfNotEmpty("/DIV/DIV06",				DIV06);
			doc.SetNodeIfNotEmpty("/DIV/DIV07", DIV07, "yyyyMMdd HHmmss");


			//  Vytisknout elementy TCARDIV
			doc.SetNodeIfNotEmpty("/TCARDIV/TCARDIV07",				TCARDIV07);
			doc.SetNodeIfNotEmpty("/TCARDIV/TCARDIV01",				TCARDIV01);
			doc.SetNodeIfNotEmpty("/TCARDIV/TCARDIV02",				TCARDIV02);
			doc.SetNodeIfNotEmpty("/TCARDIV/TCARDIV03",				TCARDIV03);
			doc.SetNodeIfNotEmpty("/TCARDIV/TCARDIV04",				TCARDIV04);
			doc.SetNodeIfNotEmpty("/TCARDIV/TCARDIV05",				TCARDIV05);

			//  Vytisknout elementy COAE
			doc.SetNodeIfNotEmpty("/COAE/COAE01",				COAE01);
			//  Vytisknout prvky CI
			foreach(CI item in CI)
			{
				// CI01 is a CeleCislo. FromXml reads it back with GetNodeAsCeleCislo as the first
				// argument of the CI constructor, and CI02 and CI03 as strings.
				doc.SetNodeIfNotEmpty("/CI",	"");
				doc.SetNodeIfNotEmpty("/CI/CI01",				item.CI01);
				doc.SetNodeIfNotEmpty("/CI/CI02",				item.CI02);
				doc.SetNodeIfNotEmpty("/CI/CI03",				item.CI03);
			}

			//  Vytisknout elementy AO
			doc.SetNodeIfNotEmpty("/AO/AO02",				AO02);
			doc.SetNodeIfNotEmpty("/AO/AO04", AO04, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/AO/AO05",				AO05);
			doc.SetNodeIfNotEmpty("/AO/AO06",				AO06);
			doc.SetNodeIfNotEmpty("/AO/AO01",				AO01);
			doc.SetNodeIfNotEmpty("/AO/AO07", AO07, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/AO/AO08", AO08, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/AO/AO09", AO09, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/AO/AO13",				AO13);

			//  Vytisknout elementy EK
			doc.SetNodeIfNotEmpty("/EK/EK02",				EK02);
			doc.SetNodeIfNotEmpty("/EK/EK03",				EK03);
			doc.SetNodeIfNotEmpty("/EK/EK04", EK04, "yyyyMMdd");
			doc.SetNodeIfNotEmpty("/EK/EK06",				EK06);
			//  Vytisknout prvky CDR
			foreach(CDR item in CDR)
			{
				doc.SetNodeIfNotEmpty("/CDR",	"");
				//    <CDRD
				foreach(CDRD item1 in item.CDRD)
				{
					doc.SetNodeIfNotEmpty("/CDR/CDRD", "");

					doc.SetNodeIfNotEmpty("/CDR/CDRD/CDRD01",				item1.CDRD01);
					doc.SetNodeIfNotEmpty("/CDR/CDRD/CDRD03",				item1.CDRD03);
		
				}

				doc.SetNodeIfNotEmpty("/CDR/CDR01",				item.CDR01);
				doc.SetNodeIfNotEmpty("/CDR/CDR02",				item.CDR02);
				doc.SetNodeIfNotEmpty("/CDR/CDR03",				item.CDR03);
			}

			//  Vytisknout elementy ATCAR
			doc.SetNodeIfNotEmpty("/ATCAR/ATCAR07",				ATCAR07);
			doc.SetNodeIfNotEmpty("/ATCAR/ATCAR01",				ATCAR01);
			doc.SetNodeIfNotEmpty("/ATCAR/ATCAR02",				ATCAR02);
			doc.SetNodeIfNotEmpty("/ATCAR/ATCAR03",				ATCAR03);
			doc.SetNodeIfNotEmpty("/ATCAR/ATCAR04",				ATCAR04);
			doc.SetNodeIfNotEmpty("/ATCAR/ATCAR05",				ATCAR05);

			//  Vytisknout elementy ADOPRH
			doc.SetNodeIfNotEmpty("/ADOPRH/ADOPRH01",				ADOPRH01);
			doc.SetNodeIfNotEmpty("/ADOPRH/ADOPRH02",				ADOPRH02);

			return doc;
		}


		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader doc = new SimpleXmlDocumentReader(xml);

			// A missing Stav element yields (DovozESDStav)0. Text that is neither a member name
			// nor a number makes Enum.Parse throw ArgumentException, which is not caught here and
			// leaves the method, for example out of Parse.
			Stav				= (DovozESDStav)(doc.SelectSingleNode("/*/Stav") != null ? Enum.Parse(typeof(DovozESDStav), doc.SelectSingleNode("/*/Stav").InnerText) : 0);
			PredchoziStav		= (DovozESDStav)(doc.SelectSingleNode("/*/PredchoziStav") != null ? Enum.Parse(typeof(DovozESDStav), doc.SelectSingleNode("/*/PredchoziStav").InnerText) : 0);
			Nazev				= doc.GetNodeAsString("/*/Nazev");
			Zastupce = doc.GetNodeAsString("/*/Zastupce");
			GuidScenare = doc.GetNodeAsString("/*/GuidScenare");
			DeklarantGuidScenare = doc.GetNodeAsString("/*/DeklarantGuidScenare");
			Id = doc.GetNodeAsCeleCislo("/*/Id");
			VlastnikId = doc.GetNodeAsCeleCislo("/*/VlastnikId");
			VlastnikPracoviste = doc.GetNodeAsString("/*/VlastnikPracoviste");
			PredchoziVlastnikId = doc.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			Vytvoreno = doc.GetNodeAsDatumCas("/*/Vytvoreno");
			NaposledyUpraveno = doc.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			DeklaracePodana = doc.GetNodeAsDatumCas("/*/DeklaracePodana");
			IdSubjektu = doc.GetNodeAsString("/*/IdSubjektu");
			CisloJednacihoPovoleni = doc.GetNodeAsString("/*/CisloJednacihoPovoleni");
			KodoveCislo = doc.GetNodeAsString("/*/KodoveCislo");
			Poznamka = doc.GetNodeAsString("/*/Poznamka");
			Status = doc.GetNodeAsString("/*/Status");

			H01				= doc.GetNodeAsString("/*/H/H01");
			N008 = doc.GetNodeAsDatumCas("/*/H/N008");
			N020 = doc.GetNodeAsDatumCas("/*/H/N020");
			H17H				= doc.GetNodeAsCeleCislo("/*/H/H17H");
			H06				= doc.GetNodeAsString("/*/H/H06");
			H11				= doc.GetNodeAsString("/*/H/H11");
			H43				= doc.GetNodeAsCeleCislo("/*/H/H43");
			H44				= doc.GetNodeAsCeleCislo("/*/H/H44");
			H45				= doc.GetNodeAsDesetinneCislo("/*/H/H45");
			H12				= doc.GetNodeAsString("/*/H/H12");
			H13				= doc.GetNodeAsString("/*/H/H13");
			H21				= doc.GetNodeAsString("/*/H/H21");
			H22				= doc.GetNodeAsString("/*/H/H22");
			N009				= doc.GetNodeAsString("/*/H/N009");
			N022				= doc.GetNodeAsCeleCislo("/*/H/N022");
			H02				= doc.GetNodeAsString("/*/H/H02");
			QPOD01 = doc.GetNodeAsDatumCas("/*/H/QPOD01");
			H48				= doc.GetNodeAsString("/*/H/H48");
			H34 = doc.GetNodeAsDatumCas("/*/H/H34");
			H32 = doc.GetNodeAsDatumCas("/*/H/H32");
			N012 = doc.GetNodeAsDatumCas("/*/H/N012");

			for (int i = 1 ; i <= doc.SelectNodes("/*/G").Count ; i++) 
			{
				// The item is added before it is filled. The list holds the same reference, so the
				// assignments below are visible through G.
				G item = new G();
				G.Add(item);

				for (int j = 1 ; j <= doc.SelectNodes("/*/G["+ i.ToString() +"]/GC").Count ; j++) 
				{
					item.GC.Add(new GC(doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GC["+ j.ToString() +"]/GC01")));
				}
				for (int j = 1 ; j <= doc.SelectNodes("/*/G["+ i.ToString() +"]/GPD").Count ; j++) 
				{
					item.GPD.Add(new GPD(doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GPD["+ j.ToString() +"]/GPD01"), doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GPD["+ j.ToString() +"]/GPD02")));
				}
				for (int j = 1 ; j <= doc.SelectNodes("/*/G["+ i.ToString() +"]/GDOPRH").Count ; j++) 
				{
					item.GDOPRH.Add(new GDOPRH(doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GDOPRH["+ j.ToString() +"]/GDOPRH01"), doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GDOPRH["+ j.ToString() +"]/GDOPRH02")));
				}
				item.G01				= doc.GetNodeAsCeleCislo("/*/G["+ i.ToString() +"]/G01");
				item.G44				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/G44");
				item.GTCR01				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCR/GTCR01");
				item.GTCR02				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCR/GTCR02");
				item.GTCR03				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCR/GTCR03");
				item.GTCR04				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCR/GTCR04");
				item.GTCR05				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCR/GTCR05");
				item.GTCR07				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCR/GTCR07");
				item.GTCE01				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCE/GTCE01");
				item.GTCE02				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCE/GTCE02");
				item.GTCE03				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCE/GTCE03");
				item.GTCE04				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCE/GTCE04");
				item.GTCE05				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCE/GTCE05");
				item.GTCE07				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTCE/GTCE07");
				item.GTNOTP01				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTNOTP/GTNOTP01");
				item.GTNOTP02				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTNOTP/GTNOTP02");
				item.GTNOTP03				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTNOTP/GTNOTP03");
				item.GTNOTP04				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTNOTP/GTNOTP04");
				item.GTNOTP05				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTNOTP/GTNOTP05");
				item.GTNOTP07				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GTNOTP/GTNOTP07");
				for (int j = 1 ; j <= doc.SelectNodes("/*/G["+ i.ToString() +"]/GP").Count ; j++) 
				{
					// GP01 and GP03 are read as strings and GP04 and GP05 as CeleCislo, in the
					// order the GP constructor takes them. ToXml writes the same four values.
					item.GP.Add(new GP(doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GP["+ j.ToString() +"]/GP01"), doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GP["+ j.ToString() +"]/GP03"), doc.GetNodeAsCeleCislo("/*/G["+ i.ToString() +"]/GP["+ j.ToString() +"]/GP04"), doc.GetNodeAsCeleCislo("/*/G["+ i.ToString() +"]/GP["+ j.ToString() +"]/GP05")));
				}
				item.GZB01				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GZB/GZB01");
				for (int j = 1 ; j <= doc.SelectNodes("/*/G["+ i.ToString() +"]/GSM").Count ; j++) 
				{
					item.GSM.Add(new GSM(doc.GetNodeAsString("/*/G["+ i.ToString() +"]/GSM["+ j.ToString() +"]/GSM03")));
				}
				item.G04				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/G04");
				// G06 is read as a DesetinneCislo, unlike the string fields around it.
				item.G06				= doc.GetNodeAsDesetinneCislo("/*/G["+ i.ToString() +"]/G06");
				item.G40				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/G40");
				item.G41				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/G41");
				item.G42				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/G42");
				item.G43				= doc.GetNodeAsString("/*/G["+ i.ToString() +"]/G43");
			}

			COFE01				= doc.GetNodeAsString("/*/COFE/COFE01");
			COFE02 = doc.GetNodeAsDatumCas("/*/COFE/COFE02");

			TLODG01				= doc.GetNodeAsString("/*/TLODG/TLODG01");
			TLODG02				= doc.GetNodeAsString("/*/TLODG/TLODG02");
			TLODG03				= doc.GetNodeAsString("/*/TLODG/TLODG03");
			TLODG04				= doc.GetNodeAsString("/*/TLODG/TLODG04");
			TLODG05				= doc.GetNodeAsString("/*/TLODG/TLODG05");
			TLODG07				= doc.GetNodeAsString("/*/TLODG/TLODG07");

			REP01N				= doc.GetNodeAsString("/*/REP/REP01N");
			REP02N				= doc.GetNodeAsString("/*/REP/REP02N");
			REP03N				= doc.GetNodeAsString("/*/REP/REP03N");
			REP04N				= doc.GetNodeAsString("/*/REP/REP04N");
			REP05N				= doc.GetNodeAsString("/*/REP/REP05N");
			REP07N				= doc.GetNodeAsString("/*/REP/REP07N");

			TCAR01				= doc.GetNodeAsString("/*/TCAR/TCAR01");
			TCAR02				= doc.GetNodeAsString("/*/TCAR/TCAR02");
			TCAR03				= doc.GetNodeAsString("/*/TCAR/TCAR03");
			TCAR04				= doc.GetNodeAsString("/*/TCAR/TCAR04");
			TCAR05				= doc.GetNodeAsString("/*/TCAR/TCAR05");
			TCAR07				= doc.GetNodeAsString("/*/TCAR/TCAR07");

			DOPRH01				= doc.GetNodeAsString("/*/DOPRH/DOPRH01");
			DOPRH02				= doc.GetNodeAsString("/*/DOPRH/DOPRH02");

			TCR01				= doc.GetNodeAsString("/*/TCR/TCR01");
			TCR02				= doc.GetNodeAsString("/*/TCR/TCR02");
			TCR03				= doc.GetNodeAsString("/*/TCR/TCR03");
			TCR04				= doc.GetNodeAsString("/*/TCR/TCR04");
			TCR05				= doc.GetNodeAsString("/*/TCR/TCR05");
			TCR07				= doc.GetNodeAsString("/*/TCR/TCR07");

			TCE01				= doc.GetNodeAsString("/*/TCE/TCE01");
			TCE02				= doc.GetNodeAsString("/*/TCE/TCE02");
			TCE03				= doc.GetNodeAsString("/*/TCE/TCE03");
			TCE04				= doc.GetNodeAsString("/*/TCE/TCE04");
			TCE05				= doc.GetNodeAsString("/*/TCE/TCE05");
			TCE07				= doc.GetNodeAsString("/*/TCE/TCE07");

			TNOTP01				= doc.GetNodeAsString("/*/TNOTP/TNOTP01");
			TNOTP02				= doc.GetNodeAsString("/*/TNOTP/TNOTP02");
			TNOTP03				= doc.GetNodeAsString("/*/TNOTP/TNOTP03");
			TNOTP04				= doc.GetNodeAsString("/*/TNOTP/TNOTP04");
			TNOTP05				= doc.GetNodeAsString("/*/TNOTP/TNOTP05");
			TNOTP07				= doc.GetNodeAsString("/*/TNOTP/TNOTP07");
			for (int i = 1 ; i <= doc.SelectNodes("/*/ITI").Count ; i++) 
			{
				// Each ITI element gives one entry built from its ITI01 text. An ITI element
				// lacking ITI01 still adds an entry, holding whatever GetNodeAsString returns for
				// a missing node.
				ITI.Add(new ITI(doc.GetNodeAsString("/*/ITI["+ i.ToString() +"]/ITI01")));
			}
			for (int i = 1 ; i <= doc.SelectNodes("/*/COSE").Count ; i++) 
			{
				COSE.Add(new COSE(doc.GetNodeAsString("/*/COSE["+ i.ToString() +"]/COSE01")));
			}
			for (int i = 1 ; i <= doc.SelectNodes("/*/SIID").Count ; i++) 
			{
				SIID.Add(new SIID(doc.GetNodeAsString("/*/SIID["+ i.ToString() +"]/SIID01")));
			}

			COLODG01				= doc.GetNodeAsString("/*/COLODG/COLODG01");

			DIV01				= doc.GetNodeAsString("/*/DIV/DIV01");
			DIV02				= doc.GetNodeAsCeleCislo("/*/DIV/DIV02");
			DIV03				= doc.GetNodeAsString("/*/DIV/DIV03");
			DIV04				= doc.GetNodeAsDatum("/*/DIV/DIV04");
			DIV05				= doc.GetNodeAsCeleCislo("/*/DIV/DIV05");
			DIV06				= doc.GetNodeAsString("/*/DIV/DIV06");
			DIV07				= doc.GetNodeAsDatumCas("/*/DIV/DIV07");

			TCARDIV07				= doc.GetNodeAsString("/*/TCARDIV/TCARDIV07");
			TCARDIV01				= doc.GetNodeAsString("/*/TCARDIV/TCARDIV01");
			TCARDIV02				= doc.GetNodeAsString("/*/TCARDIV/TCARDIV02");
			TCARDIV03				= doc.GetNodeAsString("/*/TCARDIV/TCARDIV03");
			TCARDIV04				= doc.GetNodeAsString("/*/TCARDIV/TCARDIV04");
			TCARDIV05				= doc.GetNodeAsString("/*/TCARDIV/TCARDIV05");

			COAE01				= doc.GetNodeAsString("/*/COAE/COAE01");
			for (int i = 1 ; i <= doc.SelectNodes("/*/CI").Count ; i++) 
			{
				CI.Add(new CI(doc.GetNodeAsCeleCislo("/*/CI["+ i.ToString() +"]/CI01"), doc.GetNodeAsString("/*/CI["+ i.ToString() +"]/CI02"), doc.GetNodeAsString("/*/CI["+ i.ToString() +"]/CI03")));
			}

			AO04 = doc.GetNodeAsDatumCas("/*/AO/AO04");
			AO05				= doc.GetNodeAsString("/*/AO/AO05");
			AO06				= doc.GetNodeAsCeleCislo("/*/AO/AO06");
			// The AO01 setter writes H01. The /AO/AO01 value therefore replaces the one read from
			// /H/H01 only when it is non-empty; an absent or empty /AO/AO01 keeps the /H value.
			// AO02 has no matching read and always reflects /H/H02.
			string _AO01 = doc.GetNodeAsString("/*/AO/AO01");
			if (!string.IsNullOrEmpty(_AO01)) 
				AO01 = _AO01; 
			AO07 = doc.GetNodeAsDatumCas("/*/AO/AO07");
			AO08 = doc.GetNodeAsDatumCas("/*/AO/AO08");
			AO09 = doc.GetNodeAsDatumCas("/*/AO/AO09");
			AO13				= doc.GetNodeAsString("/*/AO/AO13");

			EK02				= doc.GetNodeAsCeleCislo("/*/EK/EK02");
			EK03				= doc.GetNodeAsString("/*/EK/EK03");
			EK04				= doc.GetNodeAsDatum("/*/EK/EK04");
			EK06				= doc.GetNodeAsString("/*/EK/EK06");

			for (int i = 1 ; i <= doc.SelectNodes("/*/CDR").Count ; i++) 
			{
				// As with G, the entry is added first and then filled through the same reference.
				CDR item = new CDR();
				CDR.Add(item);

				for (int j = 1 ; j <= doc.SelectNodes("/*/CDR["+ i.ToString() +"]/CDRD").Count ; j++) 
				{
					// Both CDRD values are read as CeleCislo, and CDRD02 is neither read nor
					// written.
					item.CDRD.Add(new CDRD(doc.GetNodeAsCeleCislo("/*/CDR["+ i.ToString() +"]/CDRD["+ j.ToString() +"]/CDRD01"), doc.GetNodeAsCeleCislo("/*/CDR["+ i.ToString() +"]/CDRD["+ j.ToString() +"]/CDRD03")));
				}
				item.CDR01				= doc.GetNodeAsString("/*/CDR["+ i.ToString() +"]/CDR01");
				item.CDR02				= doc.GetNodeAsString("/*/CDR["+ i.ToString() +"]/CDR02");
				item.CDR03				= doc.GetNodeAsCeleCislo("/*/CDR["+ i.ToString() +"]/CDR03");
			}

			ATCAR07				= doc.GetNodeAsString("/*/ATCAR/ATCAR07");
			ATCAR01				= doc.GetNodeAsString("/*/ATCAR/ATCAR01");
			ATCAR02				= doc.GetNodeAsString("/*/ATCAR/ATCAR02");
			ATCAR03				= doc.GetNodeAsString("/*/ATCAR/ATCAR03");
			ATCAR04				= doc.GetNodeAsString("/*/ATCAR/ATCAR04");
			ATCAR05				= doc.GetNodeAsString("/*/ATCAR/ATCAR05");

			ADOPRH01				= doc.GetNodeAsString("/*/ADOPRH/ADOPRH01");
			ADOPRH02				= doc.GetNodeAsString("/*/ADOPRH/ADOPRH02");
		}


		/// <summary>
		/// Runs the XSLT stored as the string resource named názevŠablony plus ".xsl" over
		/// ToXml("root") and returns the text output. The resource set comes from Templates.dll in
		/// the folder of the executing assembly, under the base name Templates.templates, so that
		/// DLL must sit beside this one. Any failure, including a missing or empty template,
		/// reaches the caller as an ApplicationException whose message holds the template name and
		/// the inner exception text.
		/// </summary>
		public string Transform(string názevŠablony)
		{
			System.Xml.Xsl.XslTransform xslTrans = new System.Xml.Xsl.XslTransform();
			System.Text.StringBuilder output = new System.Text.StringBuilder();

			string sablona;
            System.Resources.ResourceManager templateResources = null;
     
			try 
			{
				// Assembly.LoadFile needs an absolute path. The file name is therefore combined
				// with the directory of this assembly's Location instead of being resolved against
				// the working directory.
				templateResources = new System.Resources.ResourceManager("Templates.templates", 
                  System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Templates.dll")));
				
					sablona = templateResources.GetString(názevŠablony + ".xsl");
                    // GetString returns null when no resource has that name. Both null and empty
                    // text are turned into an exception here, which the catch below wraps again.
                    if (sablona == null || sablona.Length == 0)
                        throw new System.ApplicationException("Šablona je prázdná.");


                System.Xml.XmlDocument xmlTransform = new System.Xml.XmlDocument();
                xmlTransform.LoadXml(sablona);
                // The stylesheet is parsed as XML first and then loaded with null for both the
                // resolver and the evidence arguments.
                xslTrans.Load((System.Xml.XPath.IXPathNavigable) xmlTransform, null, null);
                // The input document's root is named root, so the stylesheet sees that element
                // name at the top. Output goes into the StringBuilder through a StringWriter.
                xslTrans.Transform((System.Xml.XPath.IXPathNavigable) ToXml("root"), null, new System.IO.StringWriter(output), null);

				// ReleaseAllResources runs on both the success and the failure path.
				// templateResources is still null in the catch only if LoadFile or the
				// ResourceManager constructor threw.
				if (templateResources != null) templateResources.ReleaseAllResources();
				return output.ToString();
			} 
				
			catch(Exception ex)
			{
				if (templateResources != null) templateResources.ReleaseAllResources();
				// ex.ToString() puts the inner exception's type, message and stack trace into the
				// new message text, rather than attaching the exception as InnerException.
				throw new System.ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
			}
		}

    /// <summary>
    /// Rebuilds the full XML from the fields on every call, with root element root, so every string
    /// conversion pays the whole serialization cost.
    /// </summary>
    public override string ToString()
    {
      return this.ToXml("root").OuterXml;
    }

		/// <summary>
		/// Copies only the root element's OuterXml into a fresh XmlDocument, which drops any
		/// declaration the ToXml document has. It then adds a version 1.0 declaration with encoding
		/// ISO-8859-2 and standalone yes. XmlDocument.Save uses the declaration's encoding when
		/// writing to a file and replaces an existing file at Path.
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			XmlDocument document = new XmlDocument();
			document.LoadXml(ToXml(RootElementName).DocumentElement.OuterXml);

			XmlDeclaration xmldecl;
			xmldecl = document.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");

			// Inserting before the document element puts the declaration at the very start, the
			// only place XML allows it.
			document.InsertBefore(xmldecl, document.DocumentElement);
			document.Save(Path);
		}


		public void SaveToFile(string Path)
		{
			this.SaveToFile(Path, "root");
		}


		/// <summary>
		/// Drops any text before the first '&lt;', loads the rest into an XmlDocument and builds
		/// the object through the FromXml constructor. Malformed XML makes LoadXml throw
		/// XmlException, and a bad Stav value makes FromXml throw; neither is caught here.
		/// </summary>
		public static DovozESD Parse(Ciselniky ciselniky, string Zdroj)
		{
			Zdroj = EnsureCorrectXmlStart(Zdroj);

			XmlDocument xml = new XmlDocument();
			xml.LoadXml(Zdroj);

			return new DovozESD(ciselniky, xml);
		}


		/// <summary>
		/// Returns the input from its first '&lt;' onward. For "xy&lt;root/&gt;", IndexOf gives 2
		/// and Remove(0, 2) leaves "&lt;root/&gt;". Input already starting with '&lt;' is returned
		/// as is. Input with no '&lt;' at all also comes back unchanged because IndexOf gives -1,
		/// and LoadXml then rejects it. A null input throws NullReferenceException at StartsWith.
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			if(input.StartsWith("<"))
				return input;

			int zac = input.IndexOf("<");

			if(zac <= 0)
				return input;

			return input.Remove(0,zac);
		}
  }
}
