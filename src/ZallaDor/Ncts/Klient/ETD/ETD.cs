/*
 * Holds one document record as public fields: metadata, header values, party address blocks, an
 * item list and several repeating groups. ToXml writes each field to a fixed path under a root
 * element named by the caller, and FromXml reads the same paths back, so the two methods must
 * change together for data to survive a round trip. Transform, ToString and SaveToFile all build
 * on ToXml. Parse takes raw text, strips anything before the first '<', loads it and fills a new
 * instance through the XML constructor, which calls FromXml.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Collections;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.ETD
{
	/// <summary>
	/// Every field maps to one XML path in ToXml and FromXml, except H45, which is computed from
	/// the items. Keep the paths in both methods identical when adding or renaming a field.
	/// </summary>
	public class ETD : Doklad
	{
		/// <summary>
		/// The result depends on the position of Stav within ETDStav, compared through the enum's
		/// underlying numbers. OpraveniPodáno and every member declared after it give ETDzprava,
		/// and every earlier member gives ETD. Reordering the enum members therefore changes this
		/// result.
		/// </summary>
		public override TypDokladu TypDokladu
		{
			get
			{
				if (Stav >= ETDStav.OpraveniPodáno)
				{
					return TypDokladu.ETDzprava;
				}
				else
				{
					return TypDokladu.ETD;
				}
			}
		}

		public string Nazev;

		public string GuidScenare;
		public string DeklarantGuidScenare;

		/// <summary>
		/// CeleCislo, DatumCas and Datum fields are written only when SetNodeIfNotEmpty treats them
		/// as set. FromXml assigns whatever the reader returns for a missing node.
		/// </summary>
		public CeleCislo Id;
		public CeleCislo VlastnikId;
		public string VlastnikPracoviste;
		public CeleCislo PredchoziVlastnikId;

		public DatumCas Vytvoreno;
		public DatumCas NaposledyUpraveno;
		public DatumCas DeklaracePodana;

		public string IdSubjektu;

		public Ciselniky ciselniky;

		public string Poznamka;

		/// <summary>
		/// Stav and PredchoziStav are the only fields ToXml always writes, as enum member names.
		/// FromXml parses those names back.
		/// </summary>
		public ETDStav Stav;
		public ETDStav PredchoziStav;
		public string Status;

		public string H02; // Druh deklarace
		public string H16N; // Identifikační číslo (národní)
		public Datum QSTO05;
		public string QSTO07;
		public DatumCas QSTO16;
		public DatumCas QSTO01;
		public DatumCas QZSTO01;
		public string QZSTO02;
		public string H03; // Příslušné celní úřady odeslání
		public string H04; // Příslušné celní úřady určení
		public string H06; // Příslušný celní úřad prvního vstupu
		public string H16U; // Identifikační číslo (národní)
		public CeleCislo H44; // Celkový počet položek
		/// <summary>
		/// The value is derived on every read and has no setter. It sums G06 over all items whose
		/// G06 is set and skips unset ones. For example, items with G06 = 3, unset and 2.5 give
		/// 5.5, and an empty item list gives 0. ToXml writes it, but FromXml does not read it,
		/// because it is recomputed from the items.
		/// </summary>
		public DesetinneCislo H45 // Celkový počet balíků
		{
			get
			{
				decimal pocetBaliku = 0;

				// The loop casts each element of the untyped list to G, so any other object in G
				// throws InvalidCastException here.
				foreach (G xG in this.G)
				{
					if (xG.G06.IsSet)
					{
						pocetBaliku += (decimal)xG.G06;
					}
				}
				return new DesetinneCislo(pocetBaliku);
			}
		}

		public DatumCas H91;
		public DatumCas H34;
		public DatumCas H36;
		public DatumCas H34U;

		public Datum QPOD01;
		public Datum H69;

		public Datum PVYK01;
		public Datum QUZA01;

		public string TP07; // GIAKN deklaranta
		public string TP01; // Jméno / název
		public string TP02; // Ulice a číslo
		public string TP03; // Poštovní směrovací číslo
		public string TP04; // Město
		public string TP05; // Země

		public string REP07N; // GIAKN ručitele
		public string REP01N; // Jméno / název
		public string REP02N;
		public string REP03N;
		public string REP04N;
		public string REP05N;
		public string CODP01;

		public string REP07U; // GIAKN odesílatele
		public string REP01U; // Jméno / název
		public string REP02U;
		public string REP03U;
		public string REP04U;
		public string REP05U;

		public string TCR01; // GIAKN příjemce
		public string TCR02;
		public string TCR03;
		public string TCR04;
		public string TCR05;
		public string TCR07;

		public string TCE01; // GIAKN Adresáta
		public string TCE02;
		public string TCE03;
		public string TCE04;
		public string TCE05;
		public string TCE07;

		public string CODS01;

		/// <summary>
		/// These lists are untyped. ToXml casts their elements to DOR, CO and SIID respectively, so
		/// each list may hold only that type. FromXml appends to them and never clears them.
		/// </summary>
		public ArrayList DOR = new ArrayList();
		public ArrayList CO = new ArrayList();
		public ArrayList SIID = new ArrayList();

		public CeleCislo SI01; // Počet přiložených dokladů

		public string NAKL01; // Dopravce při hraniční přepravě
		public string NAKL02; // Druh dopravy při hraniční přepravě

		public CeleCislo DPO01; // Počet kusů
		public string DPO02; // Druh balení

		/// <summary>
		/// This is the item list. Each G carries its own nested lists (GC, GPA, GPD, GSM, GP, GDOR)
		/// together with scalar values such as G06, which feeds H45.
		/// </summary>
		public ArrayList G = new ArrayList();

		public string ZJP02;

		public string EVI02;

		public string COP01;

		public string SKL01; // Místo nakládky po příjezdu
		public string SKL02; // Pokud jiné. Adresa

		public string GU01D;
		public ArrayList GUF = new ArrayList();

		public string TSD07; // GIAKN autorizovaného subjektu
		public string TSD01; // Jméno / název
		public string TSD02;
		public string TSD03;
		public string TSD04;
		public string TSD05;

		public CeleCislo H24D;
		public string H27;
		public string H01;

		public string CRES02;
		public Datum CRES03;
		public Datum CRES12;
		public ArrayList ROZD = new ArrayList();

		public Datum VYK01;
		public CeleCislo VYK02;
		public string VYK03;
		public CeleCislo VYK04;

		public string NEUR04;
		public DatumCas NEUR01;
		public DatumCas NEUR06;
		public string NEUR08;

		#region konstruktory
		/// <summary>
		/// Leaves every scalar field at its default. The lists already exist from their field
		/// initializers, so loops over them see no entries.
		/// </summary>
		public ETD(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}

		/// <summary>
		/// ciselniky is assigned before FromXml runs. FromXml appends to lists that are still empty
		/// at this point, so each list ends up holding exactly what the XML contains.
		/// </summary>
		public ETD(Ciselniky ciselniky, XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			FromXml(xml);
		}
		#endregion konstruktory

		#region veřejné metody
		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument xml = new SimpleXmlDocument(RootElementName);

			// SetNode is used here rather than SetNodeIfNotEmpty, so these two nodes are present
			// even for a fresh instance. That lets FromXml parse them without falling back to a
			// default.
			xml.SetNode("Stav", Stav.ToString());
			xml.SetNode("PredchoziStav", PredchoziStav.ToString());

			xml.SetNodeIfNotEmpty("/Nazev", Nazev);

			xml.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			xml.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);

			xml.SetNodeIfNotEmpty("/Id", Id);
			xml.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			xml.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			xml.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);

			xml.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
			// Only NaposledyUpraveno carries fractions of a second, seven digits after "HHmmss".
			// Vytvoreno and DeklaracePodana use the overload without a format string.
			xml.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss fffffff");
			xml.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);

			xml.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);

			xml.SetNodeIfNotEmpty("/Poznamka", Poznamka);

			xml.SetNodeIfNotEmpty("/Status", Status);

			xml.SetNodeIfNotEmpty("/H/H02", H02);
			xml.SetNodeIfNotEmpty("/H/H16N", H16N);
			// Throughout this method, Datum values use "yyyyMMdd" and DatumCas values mostly use
			// "yyyyMMdd HHmmss". A date of 5 March 2021 13:07:09 is written as "20210305" or
			// "20210305 130709".
			xml.SetNodeIfNotEmpty("/H/QSTO05", QSTO05, "yyyyMMdd");
			xml.SetNodeIfNotEmpty("/H/QSTO07", QSTO07);
			xml.SetNodeIfNotEmpty("/H/QSTO16", QSTO16, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/H/QSTO01", QSTO01, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/H/QZSTO01", QZSTO01, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/H/QZSTO02", QZSTO02);
			xml.SetNodeIfNotEmpty("/H/H03", H03);
			xml.SetNodeIfNotEmpty("/H/H04", H04);
			xml.SetNodeIfNotEmpty("/H/H06", H06);
			xml.SetNodeIfNotEmpty("/H/H16U", H16U);
			xml.SetNodeIfNotEmpty("/H/H44", H44);
			// H45 is computed at this moment from the current items, so it always matches G06 in
			// the same output.
			xml.SetNodeIfNotEmpty("/H/H45", H45);

			xml.SetNodeIfNotEmpty("/H/H91", H91, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/H/H34", H34, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/H/H36", H36, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/H/H34U", H34U, "yyyyMMdd HHmmss");

			xml.SetNodeIfNotEmpty("/H/QPOD01", QPOD01, "yyyyMMdd");
			xml.SetNodeIfNotEmpty("/H/H69", H69, "yyyyMMdd");

			xml.SetNodeIfNotEmpty("/H/PVYK01", PVYK01, "yyyyMMdd");

			xml.SetNodeIfNotEmpty("/H/QUZA01", QUZA01, "yyyyMMdd");

			xml.SetNodeIfNotEmpty("/TP/TP07", TP07);
			xml.SetNodeIfNotEmpty("/TP/TP01", TP01);
			xml.SetNodeIfNotEmpty("/TP/TP02", TP02);
			xml.SetNodeIfNotEmpty("/TP/TP03", TP03);
			xml.SetNodeIfNotEmpty("/TP/TP04", TP04);
			xml.SetNodeIfNotEmpty("/TP/TP05", TP05);

			xml.SetNodeIfNotEmpty("/REP/REP07N", REP07N);
			xml.SetNodeIfNotEmpty("/REP/REP01N", REP01N);
			xml.SetNodeIfNotEmpty("/REP/REP02N", REP02N);
			xml.SetNodeIfNotEmpty("/REP/REP03N", REP03N);
			xml.SetNodeIfNotEmpty("/REP/REP04N", REP04N);
			xml.SetNodeIfNotEmpty("/REP/REP05N", REP05N);
			xml.SetNodeIfNotEmpty("/CODP/CODP01", CODP01);

			xml.SetNodeIfNotEmpty("/REPU/REP07U", REP07U);
			xml.SetNodeIfNotEmpty("/REPU/REP01U", REP01U);
			xml.SetNodeIfNotEmpty("/REPU/REP02U", REP02U);
			xml.SetNodeIfNotEmpty("/REPU/REP03U", REP03U);
			xml.SetNodeIfNotEmpty("/REPU/REP04U", REP04U);
			xml.SetNodeIfNotEmpty("/REPU/REP05U", REP05U);

			xml.SetNodeIfNotEmpty("/TCR/TCR01", TCR01);
			xml.SetNodeIfNotEmpty("/TCR/TCR02", TCR02);
			xml.SetNodeIfNotEmpty("/TCR/TCR03", TCR03);
			xml.SetNodeIfNotEmpty("/TCR/TCR04", TCR04);
			xml.SetNodeIfNotEmpty("/TCR/TCR05", TCR05);
			xml.SetNodeIfNotEmpty("/TCR/TCR07", TCR07);

			xml.SetNodeIfNotEmpty("/TCE/TCE01", TCE01);
			xml.SetNodeIfNotEmpty("/TCE/TCE02", TCE02);
			xml.SetNodeIfNotEmpty("/TCE/TCE03", TCE03);
			xml.SetNodeIfNotEmpty("/TCE/TCE04", TCE04);
			xml.SetNodeIfNotEmpty("/TCE/TCE05", TCE05);
			xml.SetNodeIfNotEmpty("/TCE/TCE07", TCE07);

			xml.SetNodeIfNotEmpty("/CODS/CODS01", CODS01);

			// Each DOR entry produces one /DOR element with its three children. An empty list
			// produces no /DOR element at all.
			foreach (DOR xDOR in this.DOR)
			{
				xml.SetNodeIfNotEmpty("/DOR", "");
				xml.SetNodeIfNotEmpty("/DOR/DOR01", xDOR.DOR01);
				xml.SetNodeIfNotEmpty("/DOR/DOR02", xDOR.DOR02);
				xml.SetNodeIfNotEmpty("/DOR/DOR_NAZEV", xDOR.DOR_NAZEV);
			}

			foreach (CO xCO in this.CO)
			{
				xml.SetNodeIfNotEmpty("/CO", "");
				xml.SetNodeIfNotEmpty("/CO/CO01", xCO.CO01);
			}

			// The SIID entries sit inside the single /SI element, and SI01 follows them there.
			foreach (SIID xSIID in this.SIID)
			{
				xml.SetNodeIfNotEmpty("/SI/SIID", "");
				xml.SetNodeIfNotEmpty("/SI/SIID/SIID01", xSIID.SIID01);
			}
			xml.SetNodeIfNotEmpty("/SI/SI01", SI01);

			xml.SetNodeIfNotEmpty("/NAKL/NAKL01", NAKL01);
			xml.SetNodeIfNotEmpty("/NAKL/NAKL02", NAKL02);

			xml.SetNodeIfNotEmpty("/DPO/DPO01", DPO01);
			xml.SetNodeIfNotEmpty("/DPO/DPO02", DPO02);

			// Within each item, the nested groups are written first, then the GTCR and GTCE
			// blocks, then GDOR, and finally the item's own G values. FromXml addresses all of
			// them through the same /G[n] prefix.
			foreach (G xG in this.G)
			{
				xml.SetNodeIfNotEmpty("/G", "");

				foreach (GC xGC in xG.GC)
				{
					xml.SetNodeIfNotEmpty("/G/GC", "");
					xml.SetNodeIfNotEmpty("/G/GC/GC01", xGC.GC01);
				}

				foreach (GPA xGPA in xG.GPA)
				{
					xml.SetNodeIfNotEmpty("/G/GPA", "");

					// QGPAP children are written before the GPA's own values, inside the same GPA
					// element.
					foreach (QGPAP xQGPAP in xGPA.QGPAP)
					{
						xml.SetNodeIfNotEmpty("/G/GPA/QGPAP", "");
						xml.SetNodeIfNotEmpty("/G/GPA/QGPAP/QGPAP01", xQGPAP.QGPAP01);
						xml.SetNodeIfNotEmpty("/G/GPA/QGPAP/QGPAP02", xQGPAP.QGPAP02);
						xml.SetNodeIfNotEmpty("/G/GPA/QGPAP/QGPAP03", xQGPAP.QGPAP03);
					}

					xml.SetNodeIfNotEmpty("/G/GPA/GPA01", xGPA.GPA01);
					xml.SetNodeIfNotEmpty("/G/GPA/GPA02", xGPA.GPA02);
					xml.SetNodeIfNotEmpty("/G/GPA/GPA04", xGPA.GPA04);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA01", xGPA.QGPA01);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA03", xGPA.QGPA03);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA04", xGPA.QGPA04);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA05", xGPA.QGPA05);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA06", xGPA.QGPA06);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA07", xGPA.QGPA07);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA11", xGPA.QGPA11);
				}

				foreach (GPD xGPD in xG.GPD)
				{
					xml.SetNodeIfNotEmpty("/G/GPD", "");
					xml.SetNodeIfNotEmpty("/G/GPD/GPD01", xGPD.GPD01);
					xml.SetNodeIfNotEmpty("/G/GPD/GPD02", xGPD.GPD02);
				}

				foreach (GSM xGSM in xG.GSM)
				{
					xml.SetNodeIfNotEmpty("/G/GSM", "");
					xml.SetNodeIfNotEmpty("/G/GSM/GSM03", xGSM.GSM03);
					xml.SetNodeIfNotEmpty("/G/GSM/GSM01", xGSM.GSM01);
				}

				foreach (GP xGP in xG.GP)
				{
					xml.SetNodeIfNotEmpty("/G/GP", "");
					xml.SetNodeIfNotEmpty("/G/GP/GP01", xGP.GP01);
					xml.SetNodeIfNotEmpty("/G/GP/GP03", xGP.GP03);
					xml.SetNodeIfNotEmpty("/G/GP/GP04", xGP.GP04);
				}

				xml.SetNodeIfNotEmpty("/G/GTCR/GTCR01", xG.GTCR01);
				xml.SetNodeIfNotEmpty("/G/GTCR/GTCR02", xG.GTCR02);
				xml.SetNodeIfNotEmpty("/G/GTCR/GTCR03", xG.GTCR03);
				xml.SetNodeIfNotEmpty("/G/GTCR/GTCR04", xG.GTCR04);
				xml.SetNodeIfNotEmpty("/G/GTCR/GTCR05", xG.GTCR05);
				xml.SetNodeIfNotEmpty("/G/GTCR/GTCR07", xG.GTCR07);
				xml.SetNodeIfNotEmpty("/G/GTCE/GTCE01", xG.GTCE01);
				xml.SetNodeIfNotEmpty("/G/GTCE/GTCE02", xG.GTCE02);
				xml.SetNodeIfNotEmpty("/G/GTCE/GTCE03", xG.GTCE03);
				xml.SetNodeIfNotEmpty("/G/GTCE/GTCE04", xG.GTCE04);
				xml.SetNodeIfNotEmpty("/G/GTCE/GTCE05", xG.GTCE05);
				xml.SetNodeIfNotEmpty("/G/GTCE/GTCE07", xG.GTCE07);

				foreach (GDOR xGDOR in xG.GDOR)
				{
					xml.SetNodeIfNotEmpty("/G/GDOR", "");
					xml.SetNodeIfNotEmpty("/G/GDOR/GDOR01", xGDOR.GDOR01);
					xml.SetNodeIfNotEmpty("/G/GDOR/GDOR02", xGDOR.GDOR02);
					xml.SetNodeIfNotEmpty("/G/GDOR/GDOR_NAZEV", xGDOR.GDOR_NAZEV);
				}

				xml.SetNodeIfNotEmpty("/G/G01", xG.G01);
				xml.SetNodeIfNotEmpty("/G/G02", xG.G02);
				xml.SetNodeIfNotEmpty("/G/G03", xG.G03);
				xml.SetNodeIfNotEmpty("/G/G04", xG.G04);
				xml.SetNodeIfNotEmpty("/G/G06", xG.G06);
				xml.SetNodeIfNotEmpty("/G/G11", xG.G11);
				xml.SetNodeIfNotEmpty("/G/G24", xG.G24);
				xml.SetNodeIfNotEmpty("/G/G44", xG.G44);
				xml.SetNodeIfNotEmpty("/G/G50", xG.G50);
				xml.SetNodeIfNotEmpty("/G/G51", xG.G51);
				// With "###########0.####", the output has at least one integer digit, at most
				// four decimals and no group separators. For example, 1234.56789 becomes
				// "1234.5679" and 0.5 becomes "0.5".
				xml.SetNodeIfNotEmpty("/G/G52", xG.G52, "###########0.####");
				xml.SetNodeIfNotEmpty("/G/G53", xG.G53);
				xml.SetNodeIfNotEmpty("/G/G54", xG.G54);
			}

			xml.SetNodeIfNotEmpty("/ZJP/ZJP02", ZJP02);
			xml.SetNodeIfNotEmpty("/EVI/EVI02", EVI02);
			xml.SetNodeIfNotEmpty("/COP/COP01", COP01);
			xml.SetNodeIfNotEmpty("/DSU/SKL/SKL01", SKL01);
			xml.SetNodeIfNotEmpty("/DSU/SKL/SKL02", SKL02);

			// GUF entries are written under /DSU/GU, and GU01D follows them in that element.
			foreach (GUF xGUF in this.GUF)
			{
				xml.SetNodeIfNotEmpty("/DSU/GU/GUF", "");
				xml.SetNodeIfNotEmpty("/DSU/GU/GUF/GUF01", xGUF.GUF01);
				xml.SetNodeIfNotEmpty("/DSU/GU/GUF/GUF02VS", xGUF.GUF02VS);
				xml.SetNodeIfNotEmpty("/DSU/GU/GUF/GUF01Z", xGUF.GUF01Z);
				xml.SetNodeIfNotEmpty("/DSU/GU/GUF/GUF03", xGUF.GUF03);
				// "0.##" keeps at most two decimals, so 12.3456 becomes "12.35" and 7 becomes "7".
				xml.SetNodeIfNotEmpty("/DSU/GU/GUF/GUF05", xGUF.GUF05, "0.##");
			}

			xml.SetNodeIfNotEmpty("/DSU/GU/GU01D", GU01D);

			xml.SetNodeIfNotEmpty("/DSU/TSD/TSD07", TSD07);
			xml.SetNodeIfNotEmpty("/DSU/TSD/TSD01", TSD01);
			xml.SetNodeIfNotEmpty("/DSU/TSD/TSD02", TSD02);
			xml.SetNodeIfNotEmpty("/DSU/TSD/TSD03", TSD03);
			xml.SetNodeIfNotEmpty("/DSU/TSD/TSD04", TSD04);
			xml.SetNodeIfNotEmpty("/DSU/TSD/TSD05", TSD05);
			xml.SetNodeIfNotEmpty("/DSU/H24D", H24D);
			xml.SetNodeIfNotEmpty("/DSU/H27", H27);
			xml.SetNodeIfNotEmpty("/DSU/H01", H01);

			xml.SetNodeIfNotEmpty("/CRES/CRES02", CRES02);
			xml.SetNodeIfNotEmpty("/CRES/CRES03", CRES03, "yyyyMMdd");
			xml.SetNodeIfNotEmpty("/CRES/CRES12", CRES12, "yyyyMMdd");

			foreach (ROZD xROZD in this.ROZD)
			{
				xml.SetNodeIfNotEmpty("/ROZD", "");
				xml.SetNodeIfNotEmpty("/ROZD/ROZD01", xROZD.ROZD01);
				xml.SetNodeIfNotEmpty("/ROZD/ROZD02", xROZD.ROZD02);
				xml.SetNodeIfNotEmpty("/ROZD/ROZD03", xROZD.ROZD03);
				xml.SetNodeIfNotEmpty("/ROZD/ROZD04", xROZD.ROZD04);
				xml.SetNodeIfNotEmpty("/ROZD/ROZD05", xROZD.ROZD05);
				xml.SetNodeIfNotEmpty("/ROZD/ROZD06", xROZD.ROZD06);
			}

			xml.SetNodeIfNotEmpty("/VYK/VYK01", VYK01, "yyyyMMdd");
			xml.SetNodeIfNotEmpty("/VYK/VYK02", VYK02);
			xml.SetNodeIfNotEmpty("/VYK/VYK03", VYK03);
			xml.SetNodeIfNotEmpty("/VYK/VYK04", VYK04);

			xml.SetNodeIfNotEmpty("/NEUR/NEUR04", NEUR04);
			xml.SetNodeIfNotEmpty("/NEUR/NEUR01", NEUR01, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/NEUR/NEUR06", NEUR06, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/NEUR/NEUR08", NEUR08);

			return xml;
		}

		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader xmlr = new SimpleXmlDocumentReader(xml);

			// If the node is missing, the default member's string form is parsed instead, so
			// absence yields default(ETDStav). A node holding a name that ETDStav does not define
			// makes Enum.Parse throw ArgumentException, which ends the whole load.
			Stav = (ETDStav)Enum.Parse(typeof(ETDStav), xmlr.SelectSingleNode("/*/Stav")?.InnerText ?? default(ETDStav).ToString());
			PredchoziStav = (ETDStav)Enum.Parse(typeof(ETDStav), xmlr.SelectSingleNode("/*/PredchoziStav")?.InnerText ?? default(ETDStav).ToString());

			Nazev = xmlr.GetNodeAsString("/*/Nazev");

			GuidScenare = xmlr.GetNodeAsString("/*/GuidScenare");
			DeklarantGuidScenare = xmlr.GetNodeAsString("/*/DeklarantGuidScenare");

			Id = xmlr.GetNodeAsCeleCislo("/*/Id");
			VlastnikId = xmlr.GetNodeAsCeleCislo("/*/VlastnikId");
			VlastnikPracoviste = xmlr.GetNodeAsString("/*/VlastnikPracoviste");
			PredchoziVlastnikId = xmlr.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");

			Vytvoreno = xmlr.GetNodeAsDatumCas("/*/Vytvoreno");
			NaposledyUpraveno = xmlr.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			DeklaracePodana = xmlr.GetNodeAsDatumCas("/*/DeklaracePodana");

			IdSubjektu = xmlr.GetNodeAsString("/*/IdSubjektu");

			Poznamka = xmlr.GetNodeAsString("/*/Poznamka");

			Status = xmlr.GetNodeAsString("/*/Status");

			H02 = xmlr.GetNodeAsString("/*/H/H02");
			H16N = xmlr.GetNodeAsString("/*/H/H16N");
			QSTO05 = xmlr.GetNodeAsDatum("/*/H/QSTO05");
			QSTO07 = xmlr.GetNodeAsString("/*/H/QSTO07");
			QSTO16 = xmlr.GetNodeAsDatumCas("/*/H/QSTO16");
			QSTO01 = xmlr.GetNodeAsDatumCas("/*/H/QSTO01");
			QZSTO01 = xmlr.GetNodeAsDatumCas("/*/H/QZSTO01");
			QZSTO02 = xmlr.GetNodeAsString("/*/H/QZSTO02");
			H03 = xmlr.GetNodeAsString("/*/H/H03");
			H04 = xmlr.GetNodeAsString("/*/H/H04");
			H06 = xmlr.GetNodeAsString("/*/H/H06");
			H16U = xmlr.GetNodeAsString("/*/H/H16U");
			H44 = xmlr.GetNodeAsCeleCislo("/*/H/H44");

			H91 = xmlr.GetNodeAsDatumCas("/*/H/H91");
			H34 = xmlr.GetNodeAsDatumCas("/*/H/H34");
			H36 = xmlr.GetNodeAsDatumCas("/*/H/H36");
			H34U = xmlr.GetNodeAsDatumCas("/*/H/H34U");

			QPOD01 = xmlr.GetNodeAsDatum("/*/H/QPOD01");
			H69 = xmlr.GetNodeAsDatum("/*/H/H69");

			PVYK01 = xmlr.GetNodeAsDatum("/*/H/PVYK01");

			QUZA01 = xmlr.GetNodeAsDatum("/*/H/QUZA01");

			TP07 = xmlr.GetNodeAsString("/*/TP/TP07");
			TP01 = xmlr.GetNodeAsString("/*/TP/TP01");
			TP02 = xmlr.GetNodeAsString("/*/TP/TP02");
			TP03 = xmlr.GetNodeAsString("/*/TP/TP03");
			TP04 = xmlr.GetNodeAsString("/*/TP/TP04");
			TP05 = xmlr.GetNodeAsString("/*/TP/TP05");

			REP07N = xmlr.GetNodeAsString("/*/REP/REP07N");
			REP01N = xmlr.GetNodeAsString("/*/REP/REP01N");
			REP02N = xmlr.GetNodeAsString("/*/REP/REP02N");
			REP03N = xmlr.GetNodeAsString("/*/REP/REP03N");
			REP04N = xmlr.GetNodeAsString("/*/REP/REP04N");
			REP05N = xmlr.GetNodeAsString("/*/REP/REP05N");
			CODP01 = xmlr.GetNodeAsString("/*/CODP/CODP01");

			REP07U = xmlr.GetNodeAsString("/*/REPU/REP07U");
			REP01U = xmlr.GetNodeAsString("/*/REPU/REP01U");
			REP02U = xmlr.GetNodeAsString("/*/REPU/REP02U");
			REP03U = xmlr.GetNodeAsString("/*/REPU/REP03U");
			REP04U = xmlr.GetNodeAsString("/*/REPU/REP04U");
			REP05U = xmlr.GetNodeAsString("/*/REPU/REP05U");

			TCR01 = xmlr.GetNodeAsString("/*/TCR/TCR01");
			TCR02 = xmlr.GetNodeAsString("/*/TCR/TCR02");
			TCR03 = xmlr.GetNodeAsString("/*/TCR/TCR03");
			TCR04 = xmlr.GetNodeAsString("/*/TCR/TCR04");
			TCR05 = xmlr.GetNodeAsString("/*/TCR/TCR05");
			TCR07 = xmlr.GetNodeAsString("/*/TCR/TCR07");

			TCE01 = xmlr.GetNodeAsString("/*/TCE/TCE01");
			TCE02 = xmlr.GetNodeAsString("/*/TCE/TCE02");
			TCE03 = xmlr.GetNodeAsString("/*/TCE/TCE03");
			TCE04 = xmlr.GetNodeAsString("/*/TCE/TCE04");
			TCE05 = xmlr.GetNodeAsString("/*/TCE/TCE05");
			TCE07 = xmlr.GetNodeAsString("/*/TCE/TCE07");

			CODS01 = xmlr.GetNodeAsString("/*/CODS/CODS01");

			// DOR[l1] selects the l1-th DOR child of the root. Each entry is built from three
			// child values, and missing children are passed as whatever GetNodeAsString returns
			// for an absent node.
			for (int l1 = 1; l1 <= xmlr.SelectNodes("/*/DOR").Count; l1++)
			{
				DOR.Add(new DOR
				(
					xmlr.GetNodeAsString("/*/DOR[" + l1 + "]/DOR01"),
					xmlr.GetNodeAsString("/*/DOR[" + l1 + "]/DOR02"),
					xmlr.GetNodeAsString("/*/DOR[" + l1 + "]/DOR_NAZEV")
				));
			}

			for (int l1 = 1; l1 <= xmlr.SelectNodes("/*/CO").Count; l1++)
			{
				CO.Add(new CO
				(
					xmlr.GetNodeAsString("/*/CO[" + l1 + "]/CO01")
				));
			}

			// SIID entries are counted under /SI, mirroring where ToXml puts them. SI01 is read
			// once, after the loop.
			for (int l1 = 1; l1 <= xmlr.SelectNodes("/*/SI/SIID").Count; l1++)
			{
				SIID.Add(new SIID
				(
					xmlr.GetNodeAsString("/*/SI/SIID[" + l1 + "]/SIID01")
				));
			}
			SI01 = xmlr.GetNodeAsCeleCislo("/*/SI/SI01");

			NAKL01 = xmlr.GetNodeAsString("/*/NAKL/NAKL01");
			NAKL02 = xmlr.GetNodeAsString("/*/NAKL/NAKL02");

			DPO01 = xmlr.GetNodeAsCeleCislo("/*/DPO/DPO01");
			DPO02 = xmlr.GetNodeAsString("/*/DPO/DPO02");

			// The new item is added to the list before it is filled, and its nested groups are
			// then read with paths indexed by both l1 and l2.
			for (int l1 = 1; l1 <= xmlr.SelectNodes("/*/G").Count; l1++)
			{
				G xG = new G();
				this.G.Add(xG);

				for (int l2 = 1; l2 <= xmlr.SelectNodes("/*/G[" + l1 + "]/GC").Count; l2++)
				{
					xG.GC.Add(new GC
					(
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GC[" + l2 + "]/GC01")
					));
				}

				for (int l2 = 1; l2 <= xmlr.SelectNodes("/*/G[" + l1 + "]/GPA").Count; l2++)
				{
					GPA xGPA = new GPA();
					xG.GPA.Add(xGPA);

					// QGPAP entries are addressed by three positions (item, GPA, QGPAP). A wrong
					// index at any level silently reads another entry's values.
					for (int l3 = 1; l3 <= xmlr.SelectNodes("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPAP").Count; l3++)
					{
						xGPA.QGPAP.Add(new QGPAP
						(
							xmlr.GetNodeAsString("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPAP[" + l3 + "]/QGPAP01"),
							xmlr.GetNodeAsCeleCislo("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPAP[" + l3 + "]/QGPAP02"),
							xmlr.GetNodeAsCeleCislo("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPAP[" + l3 + "]/QGPAP03")
						));
					}

					xGPA.GPA01 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GPA[" + l2 + "]/GPA01");
					xGPA.GPA02 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GPA[" + l2 + "]/GPA02");
					xGPA.GPA04 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GPA[" + l2 + "]/GPA04");
					xGPA.QGPA01 = xmlr.GetNodeAsDesetinneCislo("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPA01");
					xGPA.QGPA03 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPA03");
					xGPA.QGPA04 = xmlr.GetNodeAsCeleCislo("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPA04");
					xGPA.QGPA05 = xmlr.GetNodeAsDesetinneCislo("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPA05");
					xGPA.QGPA06 = xmlr.GetNodeAsCeleCislo("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPA06");
					xGPA.QGPA07 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPA07");
					xGPA.QGPA11 = xmlr.GetNodeAsDesetinneCislo("/*/G[" + l1 + "]/GPA[" + l2 + "]/QGPA11");
				}

				for (int l2 = 1; l2 <= xmlr.SelectNodes("/*/G[" + l1 + "]/GPD").Count; l2++)
				{
					xG.GPD.Add(new GPD
					(
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GPD[" + l2 + "]/GPD01"),
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GPD[" + l2 + "]/GPD02")
					));
				}

				for (int l2 = 1; l2 <= xmlr.SelectNodes("/*/G[" + l1 + "]/GSM").Count; l2++)
				{
					xG.GSM.Add(new GSM
					(
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GSM[" + l2 + "]/GSM03"),
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GSM[" + l2 + "]/GSM01")
					));
				}

				for (int l2 = 1; l2 <= xmlr.SelectNodes("/*/G[" + l1 + "]/GP").Count; l2++)
				{
					xG.GP.Add(new GP
					(
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GP[" + l2 + "]/GP01"),
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GP[" + l2 + "]/GP03"),
						xmlr.GetNodeAsCeleCislo("/*/G[" + l1 + "]/GP[" + l2 + "]/GP04")
					));
				}

				xG.GTCR01 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCR/GTCR01");
				xG.GTCR02 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCR/GTCR02");
				xG.GTCR03 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCR/GTCR03");
				xG.GTCR04 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCR/GTCR04");
				xG.GTCR05 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCR/GTCR05");
				xG.GTCR07 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCR/GTCR07");
				xG.GTCE01 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCE/GTCE01");
				xG.GTCE02 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCE/GTCE02");
				xG.GTCE03 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCE/GTCE03");
				xG.GTCE04 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCE/GTCE04");
				xG.GTCE05 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCE/GTCE05");
				xG.GTCE07 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/GTCE/GTCE07");

				for (int l2 = 1; l2 <= xmlr.SelectNodes("/*/G[" + l1 + "]/GDOR").Count; l2++)
				{
					xG.GDOR.Add(new GDOR
					(
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GDOR[" + l2 + "]/GDOR01"),
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GDOR[" + l2 + "]/GDOR02"),
						xmlr.GetNodeAsString("/*/G[" + l1 + "]/GDOR[" + l2 + "]/GDOR_NAZEV")
					));
				}

				xG.G01 = xmlr.GetNodeAsCeleCislo("/*/G[" + l1 + "]/G01");
				xG.G02 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G02");
				xG.G03 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G03");
				xG.G04 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G04");
				// G06 is read as DesetinneCislo, and H45 is summed from it.
				xG.G06 = xmlr.GetNodeAsDesetinneCislo("/*/G[" + l1 + "]/G06");
				xG.G11 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G11");
				xG.G24 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G24");
				xG.G44 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G44");
				xG.G50 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G50");
				xG.G51 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G51");
				xG.G52 = xmlr.GetNodeAsDesetinneCislo("/*/G[" + l1 + "]/G52");
				xG.G53 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G53");
				xG.G54 = xmlr.GetNodeAsString("/*/G[" + l1 + "]/G54");
			}

			ZJP02 = xmlr.GetNodeAsString("/*/ZJP/ZJP02");

			EVI02 = xmlr.GetNodeAsString("/*/EVI/EVI02");

			COP01 = xmlr.GetNodeAsString("/*/COP/COP01");

			SKL01 = xmlr.GetNodeAsString("/*/DSU/SKL/SKL01");
			SKL02 = xmlr.GetNodeAsString("/*/DSU/SKL/SKL02");

			// GUF entries are read from /DSU/GU by position, each built from five child values.
			// The last value is parsed as DesetinneCislo.
			for (int l1 = 1; l1 <= xmlr.SelectNodes("/*/DSU/GU/GUF").Count; l1++)
			{
				GUF.Add(new GUF
				(
					xmlr.GetNodeAsString("/*/DSU/GU/GUF[" + l1 + "]/GUF01"),
					xmlr.GetNodeAsString("/*/DSU/GU/GUF[" + l1 + "]/GUF02VS"),
					xmlr.GetNodeAsString("/*/DSU/GU/GUF[" + l1 + "]/GUF01Z"),
					xmlr.GetNodeAsString("/*/DSU/GU/GUF[" + l1 + "]/GUF03"),
					xmlr.GetNodeAsDesetinneCislo("/*/DSU/GU/GUF[" + l1 + "]/GUF05")
				));
			}

			GU01D = xmlr.GetNodeAsString("/*/DSU/GU/GU01D");

			TSD07 = xmlr.GetNodeAsString("/*/DSU/TSD/TSD07");
			TSD01 = xmlr.GetNodeAsString("/*/DSU/TSD/TSD01");
			TSD02 = xmlr.GetNodeAsString("/*/DSU/TSD/TSD02");
			TSD03 = xmlr.GetNodeAsString("/*/DSU/TSD/TSD03");
			TSD04 = xmlr.GetNodeAsString("/*/DSU/TSD/TSD04");
			TSD05 = xmlr.GetNodeAsString("/*/DSU/TSD/TSD05");
			H24D = xmlr.GetNodeAsCeleCislo("/*/DSU/H24D");
			H27 = xmlr.GetNodeAsString("/*/DSU/H27");
			H01 = xmlr.GetNodeAsString("/*/DSU/H01");

			CRES02 = xmlr.GetNodeAsString("/*/CRES/CRES02");
			CRES03 = xmlr.GetNodeAsDatum("/*/CRES/CRES03");
			CRES12 = xmlr.GetNodeAsDatum("/*/CRES/CRES12");

			// Each ROZD entry takes six values. The second is parsed as CeleCislo and the rest as
			// strings.
			for (int l1 = 1; l1 <= xmlr.SelectNodes("/*/ROZD").Count; l1++)
			{
				ROZD.Add(new ROZD
				(
					xmlr.GetNodeAsString("/*/ROZD[" + l1 + "]/ROZD01"),
					xmlr.GetNodeAsCeleCislo("/*/ROZD[" + l1 + "]/ROZD02"),
					xmlr.GetNodeAsString("/*/ROZD[" + l1 + "]/ROZD03"),
					xmlr.GetNodeAsString("/*/ROZD[" + l1 + "]/ROZD04"),
					xmlr.GetNodeAsString("/*/ROZD[" + l1 + "]/ROZD05"),
					xmlr.GetNodeAsString("/*/ROZD[" + l1 + "]/ROZD06")
				));
			}

			VYK01 = xmlr.GetNodeAsDatum("/*/VYK/VYK01");
			VYK02 = xmlr.GetNodeAsCeleCislo("/*/VYK/VYK02");
			VYK03 = xmlr.GetNodeAsString("/*/VYK/VYK03");
			VYK04 = xmlr.GetNodeAsCeleCislo("/*/VYK/VYK04");

			NEUR04 = xmlr.GetNodeAsString("/*/NEUR/NEUR04");
			NEUR01 = xmlr.GetNodeAsDatumCas("/*/NEUR/NEUR01");
			NEUR06 = xmlr.GetNodeAsDatumCas("/*/NEUR/NEUR06");
			NEUR08 = xmlr.GetNodeAsString("/*/NEUR/NEUR08");
		}

		/// <exception cref="ApplicationException">Nepodařilo se načíst transformaci.</exception>
		public string Transform(string názevŠablony)
		{
			XslTransform transform = new XslTransform();

			StringBuilder sb = new StringBuilder();

			string xsttemp;
			System.Resources.ResourceManager rm = null;

			try
			{
				// The resources are looked up under base name "Templates.templates" in
				// Templates.dll, which must sit in the same directory as the executing assembly.
				// If it is missing, LoadFile throws, and the catch below wraps that error.
				rm = new System.Resources.ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));

				// The resource key is the template name plus ".xsl". GetString returns null for an
				// unknown key, and both null and empty text are rejected just below.
				xsttemp = rm.GetString(názevŠablony + ".xsl");

				if (xsttemp == null || xsttemp.Length == 0)
				{
					throw new ApplicationException("Šablona je prázdná.");
				}

				XmlDocument xsl = new XmlDocument();
				xsl.LoadXml(xsttemp);

				// The template is loaded with no evidence and no resolver. The whole document is
				// then serialized under root "root" and transformed into sb.
				transform.Load(xsl, null, null);
				transform.Transform(ToXml("root"), null, new StringWriter(sb), null);

				// Resources are released on both the success path and the failure path.
				if (rm != null)
				{
					rm.ReleaseAllResources();
				}

				return sb.ToString();
			}
			catch (Exception ex)
			{
				if (rm != null)
				{
					rm.ReleaseAllResources();
				}
				// Every failure is rethrown as ApplicationException, including the empty-template
				// exception thrown above and errors from LoadXml or the transform. The message
				// carries the template name and the full ex.ToString(), and the original exception
				// is not attached as an inner exception.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'." + "\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Builds the complete XML tree on every call, so it costs as much as ToXml.
		/// </summary>
		public override string ToString()
		{
			return ToXml("root").OuterXml;
		}

		/// <summary>
		/// The document element's XML is reloaded into a fresh XmlDocument, so only the root
		/// element and its content carry over. An ISO-8859-2 declaration with standalone "yes" is
		/// then inserted before the root. XmlDocument.Save to a path uses the declaration's
		/// encoding, so the file is written in that encoding.
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			XmlDocument xml = new XmlDocument();
			xml.LoadXml(ToXml(RootElementName).DocumentElement.OuterXml);
			XmlDeclaration xmldecl = xml.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			xml.InsertBefore(xmldecl, xml.DocumentElement);
			xml.Save(Path);
		}

		public void SaveToFile(string Path)
		{
			SaveToFile(Path, "root");
		}

		/// <summary>
		/// Leading text before the first '&lt;' is dropped first. LoadXml then throws XmlException
		/// on malformed input, and that exception propagates to the caller unchanged.
		/// </summary>
		public static ETD Parse(Ciselniky ciselniky, string Zdroj)
		{
			Zdroj = EnsureCorrectXmlStart(Zdroj);

			XmlDocument xml = new XmlDocument();

			xml.LoadXml(Zdroj);

			return new ETD(ciselniky, xml);
		}

		/// <summary>
		/// Input that already starts with '&lt;' is returned as is. Input with no '&lt;' at all
		/// (IndexOf gives -1) is also returned unchanged, so the later LoadXml reports the error.
		/// For example, "  &lt;root/&gt;" finds '&lt;' at index 2 and returns "&lt;root/&gt;".
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			if (input.StartsWith("<"))
			{
				return input;
			}

			int indexStart = input.IndexOf("<");
			if (indexStart <= 0)
			{
				return input;
			}

			input = input.Remove(0, indexStart);

			return input;
		}
		#endregion veřejné metody
	}
}
