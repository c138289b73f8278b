/*
 * Holds one guarantee query document as public fields and nested lists, and converts it to and
 * from XML. ToXml writes every value into a SimpleXmlDocument under a root name the caller picks.
 * FromXml reads the same paths back with XPath under any root, and it walks repeated elements by
 * their 1-based position. Parse and the XML constructor are the entry points for loading, and both
 * end in FromXml on fresh lists. Transform, ToString and SaveToFile all start from ToXml, so any
 * field added to the class must be added to ToXml and FromXml together.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Xml.Xsl;
using System.Collections;
using System.Collections.Generic;

using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Zaruky
{
	/// <summary>
	/// Popisuje data v NCTS žádosti o prověření záruky
	/// </summary>
	public class ZarukyDotaz : Doklad
	{
		public string Nazev;
		public string PrijatyDoklad;
		public string GuidScenare;
		public string DeklarantGuidScenare;
		/// <summary>
		/// Id, VlastnikId and PredchoziVlastnikId are CeleCislo values, so FromXml must read them
		/// with GetNodeAsCeleCislo and not as strings.
		/// </summary>
		public CeleCislo Id;
		public CeleCislo VlastnikId;
		public string VlastnikPracoviste;
		public CeleCislo PredchoziVlastnikId;
		/// <summary>
		/// The three DatumCas fields are passed to ToXml without a format string, unlike the GUF
		/// dates, and FromXml reads them with GetNodeAsDatumCas.
		/// </summary>
		public DatumCas Vytvoreno;
		public DatumCas NaposledyUpraveno;
		public DatumCas DeklaracePodana;
		public string IdSubjektu;
		public string CisloJednacihoPovoleni;
		public string KodoveCislo;
		public Ciselniky ciselniky;
		public string Poznamka;
		/// <summary>
		/// On a new instance both state fields hold value 0 of ZarukyDotazStav until FromXml or a
		/// caller sets them.
		/// </summary>
		public ZarukyDotazStav Stav;
		public ZarukyDotazStav PredchoziStav;

		/// <summary>
		/// Each field from here to TPC04 maps to one fixed path. POZ01 goes under /H, the TPR
		/// values under /TPR, the GU values under /GU, COG01 under /COG, and the TP values under
		/// nested paths in /TP. The path text must be the same in ToXml and FromXml, or a value
		/// written by one is not found by the other.
		/// </summary>
		public string POZ01;
		public string TPR07;
		public string TPR08;
		public string TPRERR01;
		public string GU01;
		public string GU01D;
		public string GU02;
		public string GU03;
		/// <summary>
		/// GU04 and GU07 are the only integers among the GU values; the declared type decides which
		/// reader method FromXml uses for each field.
		/// </summary>
		public CeleCislo GU04;
		public string GU06;
		public CeleCislo GU07;
		public string GU08;
		public string COG01;
		public string TPGUF01;
		/// <summary>
		/// TPGUC01, TPGUC03 and the three TPC fields are decimals, and ToXml writes them with the
		/// "0.##" format.
		/// </summary>
		public DesetinneCislo TPGUC01;
		public DesetinneCislo TPGUC03;
		public CeleCislo TPGU04;
		public string TPGU01;
		public string TPGU01D;
		public string TPGU02;
		public string TP07;
		public DesetinneCislo TPC01;
		public DesetinneCislo TPC03;
		public DesetinneCislo TPC04;

		/// <summary>
		/// These lists are created by field initializers, which run before the constructor body, so
		/// FromXml can append to them. Each holds objects of the class with the same name.
		/// </summary>
		public ArrayList GUF = new ArrayList();
		public ArrayList TPGUU = new ArrayList();
		/// <summary>
		/// TPGUFERR items carry a single text value, TPGUFERR01, which is passed to the item
		/// constructor.
		/// </summary>
		public ArrayList TPGUFERR = new ArrayList();

		/// <summary>
		/// Identifies this document type for the base class Doklad.
		/// </summary>
		public override TypDokladu TypDokladu
		{
			get
			{
				// The value is a constant, so every instance reports the same document type
				// whatever its content.
				return TypDokladu.Zarukydotaz;
			}
		}

		/// <summary> Vytvoří prázdnou instanci třídy ZarukyDotaz. </summary>
		public ZarukyDotaz(Ciselniky ciselniky)
		{
			// ciselniky is stored for the caller's use; the methods shown here never read it.
			this.ciselniky = ciselniky;
		}

		/// <summary> Vytvoří instanci třídy ZarukyDotaz a načte do ní data zadaná v parametru xml. </summary>
		public ZarukyDotaz(Ciselniky ciselniky, System.Xml.XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			// Loading only appends to the lists, so calling FromXml on an instance that already
			// holds items would add duplicates. The constructor calls it on fresh lists.
			FromXml(xml);
		}

		/// <summary> Uloží obsah nádobky do DOM uloženého v xmlDocument. </summary>
		/// <param name="RootElementName">libovolný název kořenového elemnetu dokumentu</param>
		public System.Xml.XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument xml = new SimpleXmlDocument(RootElementName);

			// Stav and PredchoziStav are always written, even for the default value, because
			// FromXml turns a missing node into 0 but would lose a named state otherwise. They are
			// written as enum names, which Enum.Parse reads back.
			xml.SetNode("Stav", Stav.ToString());
			xml.SetNode("PredchoziStav", PredchoziStav.ToString());
			// Every value other than the two states goes through SetNodeIfNotEmpty, whose overload
			// is chosen by the value's type: string, CeleCislo, DatumCas, or a type plus a format
			// string.
			xml.SetNodeIfNotEmpty("/Nazev", Nazev);
			xml.SetNodeIfNotEmpty("/PrijatyDoklad", PrijatyDoklad);
			xml.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			xml.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
			xml.SetNodeIfNotEmpty("/Id", Id);
			xml.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			xml.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			xml.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
			xml.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
			xml.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno);
			xml.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);
			xml.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
			xml.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", CisloJednacihoPovoleni);
			xml.SetNodeIfNotEmpty("/KodoveCislo", KodoveCislo);
			xml.SetNodeIfNotEmpty("/Poznamka", Poznamka);

			// POZ01 is the only value written under H, and TPR07, TPR08 and TPRERR01 share one TPR
			// element.
			xml.SetNodeIfNotEmpty("/H/POZ01", POZ01);
			xml.SetNodeIfNotEmpty("/TPR/TPR07", TPR07);
			xml.SetNodeIfNotEmpty("/TPR/TPR08", TPR08);
			xml.SetNodeIfNotEmpty("/TPR/TPRERR01", TPRERR01);

			// Each GUF item writes its container node first, with an empty value, and then its
			// children. This keeps every item's fields after its own GUF node. FromXml reads the
			// items back by position, so they come back in list order.
			foreach (GUF guf in GUF)
			{
				xml.SetNodeIfNotEmpty("/GU/GUF", "");
				// GUQ01 and GUQ04 are integers and GUQ02 and GUQ03 are dates. All four sit in the
				// GUQ sub-element of the current GUF item.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUQ/GUQ01", guf.GUQ01);
				// Dates are written as "yyyyMMdd", eight digits with no separators, and read back
				// by GetNodeAsDatum.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUQ/GUQ02", guf.GUQ02, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUQ/GUQ03", guf.GUQ03, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUQ/GUQ04", guf.GUQ04);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUTP/GUTP07", guf.GUTP07);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUTP/GUTP01", guf.GUTP01);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUTP/GUTP02", guf.GUTP02);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUTP/GUTP03", guf.GUTP03);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUTP/GUTP04", guf.GUTP04);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUTP/GUTP05", guf.GUTP05);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUTP/GUTPLNG", guf.GUTPLNG);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF01", guf.GUF01);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF01Z", guf.GUF01Z);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF03", guf.GUF03);
				// Nested lists follow the same pattern: the empty container call comes first, then
				// the child values for that entry.
				foreach (GUFP gufp in guf.GUFP)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFP", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFP/GUFP01", gufp.GUFP01);
				}
				foreach (GUFZB gufzb in guf.GUFZB)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFZB", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFZB/GUFZB01", gufzb.GUFZB01);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFZB/GUFZB02", gufzb.GUFZB02);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFZB/GUFZB03", gufzb.GUFZB03);
				}
				// GUFVE01 is a single integer under GUFVE. It is written between the GUFZB and
				// GUFVN lists, and FromXml reads it between those same lists.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUFVE/GUFVE01", guf.GUFVE01);
				foreach (GUFVN gufvn in guf.GUFVN)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFVN", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFVN/GUFVN01", gufvn.GUFVN01);
				}
				foreach (GUFERR guferr in guf.GUFERR)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFERR", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFERR/GUFERR01", guferr.GUFERR01);
				}
				foreach (GURAD gurad in guf.GURAD)
				{
					// GURAD entries are nested inside GUR, ahead of the GUR scalar values. GURAD12
					// is written first, and FromXml passes it as the first argument of the GURAD
					// constructor.
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD12", gurad.GURAD12);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD01", gurad.GURAD01);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD02", gurad.GURAD02);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD03", gurad.GURAD03);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD04", gurad.GURAD04);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD05", gurad.GURAD05);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURADLNG", gurad.GURADLNG);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD06", gurad.GURAD06);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD07", gurad.GURAD07);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD08", gurad.GURAD08);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD09", gurad.GURAD09);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD10", gurad.GURAD10);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURAD/GURAD11", gurad.GURAD11);
				}
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR01", guf.GUR01);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR02", guf.GUR02);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR03", guf.GUR03);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR04", guf.GUR04);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR05", guf.GUR05);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GURLNG", guf.GURLNG);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR06", guf.GUR06);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR07", guf.GUR07);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR08", guf.GUR08);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR09", guf.GUR09);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR10", guf.GUR10);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR11", guf.GUR11);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUR/GUR12", guf.GUR12);
				// Each GUU item has its own GUUVS list. It is written right after the empty GUU
				// node and before GUU01, and FromXml reads it back with a third index, k.
				foreach (GUU guu in guf.GUU)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU", "");

					foreach (GUUVS guuvs in guu.GUUVS)
					{
						xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUUVS", "");
						xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUUVS/GUUVS01", guuvs.GUUVS01);
					}

					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU01", guu.GUU01);
					// Decimal amounts use "0.##": at most two decimal places and no trailing
					// zeros. For example, 3.10 is written as "3.1" and 7 as "7".
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU02", guu.GUU02, "0.##");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU02M", guu.GUU02M);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU04", guu.GUU04, "yyyyMMdd");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU05", guu.GUU05, "yyyyMMdd");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU06", guu.GUU06, "yyyyMMdd");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU08", guu.GUU08, "0.##");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU09", guu.GUU09);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUU/GUU12", guu.GUU12);
				}
				// GUC01 and GUC03 are decimals and use "0.##". GUC02 is an integer and GUC03M a
				// string, so those two take no format.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUC/GUC01", guf.GUC01, "0.##");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUC/GUC02", guf.GUC02);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUC/GUC03", guf.GUC03, "0.##");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUC/GUC03M", guf.GUC03M);
				// Each GUSZB entry has four values under GUS. FromXml reads GUSZB02 as an integer
				// and the other three as strings.
				foreach (GUSZB gusza in guf.GUSZB)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUSZB", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUSZB/GUSZB01", gusza.GUSZB01);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUSZB/GUSZB02", gusza.GUSZB02);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUSZB/GUSZB03", gusza.GUSZB03);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUSZB/GUSZB03LNG", gusza.GUSZB03LNG);
				}
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUSVE/GUSVE01", guf.GUSVE01);
				foreach (GUSVN gusvn in guf.GUSVN)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUSVN", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUSVN/GUSVN01", gusvn.GUSVN01);
				}
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS01", guf.GUS01, "0.##");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS02", guf.GUS02);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS03", guf.GUS03, "0.##");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS03M", guf.GUS03M);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS05", guf.GUS05);
				// GUS06, GUS07 and GUS10 are the dates in the GUS group, written in the
				// eight-digit form. GUS05, GUS11 and GUS12 are integers and take no format.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS06", guf.GUS06, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS07", guf.GUS07, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS08", guf.GUS08);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS09", guf.GUS09);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS09LNG", guf.GUS09LNG);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS10", guf.GUS10, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS11", guf.GUS11);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUS/GUS12", guf.GUS12);
				// GUIRZB entries have the same four-value layout as GUSZB, but they sit under
				// GUIR.
				foreach (GUIRZB guirza in guf.GUIRZB)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRZB", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRZB/GUIRZB01", guirza.GUIRZB01);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRZB/GUIRZB02", guirza.GUIRZB02);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRZB/GUIRZB03", guirza.GUIRZB03);
					xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRZB/GUIRZB03LNG", guirza.GUIRZB03LNG);
				}
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRVE/GUIRVE01", guf.GUIRVE01);
				foreach (GUIRVN guirvn in guf.GUIRVN)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRVN", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRVN/GUIRVN01", guirvn.GUIRVN01);
				}
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIR01", guf.GUIR01, "0.##");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIR01M", guf.GUIR01M);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRDEP01", guf.GUIRDEP01);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIR/GUIRDES01", guf.GUIRDES01);
				// In the GUIV group, GUIV01 and GUIV02 are dates, GUIV03 to GUIV05 are integers,
				// and GUIV06 is a decimal with the string GUIV06M next to it.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIV/GUIV01", guf.GUIV01, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIV/GUIV02", guf.GUIV02, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIV/GUIV03", guf.GUIV03);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIV/GUIV04", guf.GUIV04);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIV/GUIV05", guf.GUIV05);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIV/GUIV06", guf.GUIV06, "0.##");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUIV/GUIV06M", guf.GUIV06M);
				// All eight GUB values are strings and are read back with GetNodeAsString.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUB/GUB01", guf.GUB01);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUB/GUB03", guf.GUB03);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUB/GUB04", guf.GUB04);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUB/GUB04L", guf.GUB04L);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUB/GUB05", guf.GUB05);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUB/GUB06", guf.GUB06);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUB/GUB07", guf.GUB07);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUB/GUB08", guf.GUB08);
				// GUFCP entries are written inside GUFC before its single value GUFC04.
				foreach (GUFCP gufcp in guf.GUFCP)
				{
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFC/GUFCP", "");
					xml.SetNodeIfNotEmpty("/GU/GUF/GUFC/GUFCP/GUFCP01", gufcp.GUFCP01);
				}
				xml.SetNodeIfNotEmpty("/GU/GUF/GUFC/GUFC04", guf.GUFC04);
				// The rest of the values sit directly under GUF. The dates among them (GUF06,
				// GUF15, GUF25, GUF29, GUF30, GUF05, GUF13, GUF15R) use "yyyyMMdd", and the
				// decimals GUF14 and GUF19 use "0.##".
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF06", guf.GUF06, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF07", guf.GUF07);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF14", guf.GUF14, "0.##");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF15", guf.GUF15, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF16", guf.GUF16);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF17", guf.GUF17);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF18", guf.GUF18);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF19", guf.GUF19, "0.##");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF20", guf.GUF20);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF21", guf.GUF21);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF22", guf.GUF22);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF23", guf.GUF23);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF24", guf.GUF24);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF25", guf.GUF25, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF27", guf.GUF27);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF28", guf.GUF28);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF29", guf.GUF29, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF30", guf.GUF30, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF43", guf.GUF43);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF44", guf.GUF44);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF53", guf.GUF53);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF66", guf.GUF66);
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF68", guf.GUF68);
				// GUF05, GUF13 and GUF11 come after GUF68, out of numeric order. FromXml reads
				// them in the same order, so new values can be appended here and there alike.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF05", guf.GUF05, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF13", guf.GUF13, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF11", guf.GUF11);
				// GUF15R holds only a date and GUF15RT only a time of day. The two parts are
				// stored in separate fields and written to separate nodes.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF15R", guf.GUF15R, "yyyyMMdd");
				// Only the time of day is written here, as "HHmmss" (six digits, 24-hour clock).
				// FromXml reads the node back through GetNodeAsDatumCas.
				xml.SetNodeIfNotEmpty("/GU/GUF/GUF15RT", guf.GUF15RT, "HHmmss");
			}

			// The GU scalar values are written after the GUF loop, so they follow the GUF items
			// inside GU.
			xml.SetNodeIfNotEmpty("/GU/GU01", GU01);
			xml.SetNodeIfNotEmpty("/GU/GU01D", GU01D);
			xml.SetNodeIfNotEmpty("/GU/GU02", GU02);
			xml.SetNodeIfNotEmpty("/GU/GU03", GU03);
			xml.SetNodeIfNotEmpty("/GU/GU04", GU04);
			xml.SetNodeIfNotEmpty("/GU/GU06", GU06);
			xml.SetNodeIfNotEmpty("/GU/GU07", GU07);
			xml.SetNodeIfNotEmpty("/GU/GU08", GU08);
			// COG01 is the only value under COG.
			xml.SetNodeIfNotEmpty("/COG/COG01", COG01);
			// TPGUF here is a single element, not a repeated one as GUF is, so FromXml reads
			// TPGUF01 and the TPGUC values without a position index.
			xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUF01", TPGUF01);
			xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUC/TPGUC01", TPGUC01, "0.##");
			xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUC/TPGUC03", TPGUC03, "0.##");
			// TPGUU and TPGUFERR items share the single TPGUF container with TPGUF01 and the TPGUC
			// values.
			foreach (TPGUU tpguu in TPGUU)
			{
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUU", "");
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUU/TPGUU01", tpguu.TPGUU01);
				// TPGUU02 and TPGUU08 are decimals and TPGUU04 is a date. FromXml passes the six
				// values to the TPGUU constructor in this same order.
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUU/TPGUU02", tpguu.TPGUU02, "0.##");
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUU/TPGUU02M", tpguu.TPGUU02M);
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUU/TPGUU04", tpguu.TPGUU04, "yyyyMMdd");
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUU/TPGUU08", tpguu.TPGUU08, "0.##");
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUU/TPGUU09", tpguu.TPGUU09);
			}
			foreach (TPGUFERR tpguf in TPGUFERR)
			{
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUFERR", "");
				xml.SetNodeIfNotEmpty("/TP/TPGU/TPGUF/TPGUFERR/TPGUFERR01", tpguf.TPGUFERR01);
			}
			// TPGU04 and the three TPGU strings sit directly in TPGU, next to its TPGUF element.
			xml.SetNodeIfNotEmpty("/TP/TPGU/TPGU04", TPGU04);
			xml.SetNodeIfNotEmpty("/TP/TPGU/TPGU01", TPGU01);
			xml.SetNodeIfNotEmpty("/TP/TPGU/TPGU01D", TPGU01D);
			xml.SetNodeIfNotEmpty("/TP/TPGU/TPGU02", TPGU02);
			// TP07 sits directly under TP, while TPC01, TPC03 and TPC04 share one TPC element.
			xml.SetNodeIfNotEmpty("/TP/TP07", TP07);
			xml.SetNodeIfNotEmpty("/TP/TPC/TPC01", TPC01, "0.##");
			xml.SetNodeIfNotEmpty("/TP/TPC/TPC03", TPC03, "0.##");
			xml.SetNodeIfNotEmpty("/TP/TPC/TPC04", TPC04, "0.##");

			// The SimpleXmlDocument goes back through the XmlDocument return type, which is the
			// form Transform, ToString and SaveToFile use.
			return xml;
		}

		/// <summary> Načte data z XmlDocument do objektu třídy ZarukyDotaz  </summary>
		protected void FromXml(System.Xml.XmlDocument xml)
		{
			SimpleXmlDocumentReader reader = new SimpleXmlDocumentReader(xml);

			// A missing node gives state 0. Text that is not a ZarukyDotazStav name makes
			// Enum.Parse throw ArgumentException, and that stops the whole load.
			Stav = (ZarukyDotazStav)(reader.SelectSingleNode("/*/Stav") != null ? Enum.Parse(typeof(ZarukyDotazStav), reader.SelectSingleNode("/*/Stav").InnerText) : 0);
			// Enum.Parse is case-sensitive here, so the node text must match a ZarukyDotazStav
			// name exactly as ToXml writes it with ToString.
			PredchoziStav = (ZarukyDotazStav)(reader.SelectSingleNode("/*/PredchoziStav") != null ? Enum.Parse(typeof(ZarukyDotazStav), reader.SelectSingleNode("/*/PredchoziStav").InnerText) : 0);
			// Each field is read with the getter that matches its declared type: string,
			// CeleCislo, DatumCas, Datum or DesetinneCislo. Changing a field's type means changing
			// its getter here.
			Nazev = reader.GetNodeAsString("/*/Nazev");
			PrijatyDoklad = reader.GetNodeAsString("/*/PrijatyDoklad");
			GuidScenare = reader.GetNodeAsString("/*/GuidScenare");
			DeklarantGuidScenare = reader.GetNodeAsString("/*/DeklarantGuidScenare");
			Id = reader.GetNodeAsCeleCislo("/*/Id");
			VlastnikId = reader.GetNodeAsCeleCislo("/*/VlastnikId");
			VlastnikPracoviste = reader.GetNodeAsString("/*/VlastnikPracoviste");
			PredchoziVlastnikId = reader.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			Vytvoreno = reader.GetNodeAsDatumCas("/*/Vytvoreno");
			NaposledyUpraveno = reader.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			DeklaracePodana = reader.GetNodeAsDatumCas("/*/DeklaracePodana");
			IdSubjektu = reader.GetNodeAsString("/*/IdSubjektu");
			CisloJednacihoPovoleni = reader.GetNodeAsString("/*/CisloJednacihoPovoleni");
			KodoveCislo = reader.GetNodeAsString("/*/KodoveCislo");
			Poznamka = reader.GetNodeAsString("/*/Poznamka");

			POZ01 = reader.GetNodeAsString("/*/H/POZ01");
			TPR07 = reader.GetNodeAsString("/*/TPR/TPR07");
			TPR08 = reader.GetNodeAsString("/*/TPR/TPR08");
			TPRERR01 = reader.GetNodeAsString("/*/TPR/TPRERR01");

			// XPath positions start at 1, so i runs from 1 to Count inclusive. Count is evaluated
			// again on every pass of the loop.
			for (int i = 1; i <= reader.SelectNodes("/*/GU/GUF").Count; i++)
			{
				// The local GUF shadows the list field GUF, so the field has to be reached through
				// this.GUF. The item is added before it is filled; the list holds the same
				// reference as the local.
				GUF GUF = new GUF();
				this.GUF.Add(GUF);
				GUF.GUQ01 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUQ/GUQ01");
				GUF.GUQ02 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUQ/GUQ02");
				GUF.GUQ03 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUQ/GUQ03");
				GUF.GUQ04 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUQ/GUQ04");
				GUF.GUTP07 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUTP/GUTP07");
				GUF.GUTP01 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUTP/GUTP01");
				GUF.GUTP02 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUTP/GUTP02");
				GUF.GUTP03 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUTP/GUTP03");
				GUF.GUTP04 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUTP/GUTP04");
				GUF.GUTP05 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUTP/GUTP05");
				GUF.GUTPLNG = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUTP/GUTPLNG");
				GUF.GUF01 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF01");
				GUF.GUF01Z = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF01Z");
				GUF.GUF03 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF03");
				// The inner lists are indexed within the current GUF[i], so entries never mix
				// between GUF items.
				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUFP").Count; j++)
				{
					// A list with one value per entry is built by passing the string that was read
					// straight to the item constructor, one entry for each position j.
					GUF.GUFP.Add(new GUFP(reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUFP[" + j.ToString() + "]/GUFP01")));
				}
				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUFZB").Count; j++)
				{
					// The GUFZB constructor takes GUFZB01, GUFZB02 and GUFZB03 in that order, and
					// GUFZB02 is the only integer of the three.
					GUF.GUFZB.Add(new GUFZB(
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUFZB[" + j.ToString() + "]/GUFZB01"),
					reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUFZB[" + j.ToString() + "]/GUFZB02"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUFZB[" + j.ToString() + "]/GUFZB03")));
				}

				GUF.GUFVE01 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUFVE/GUFVE01");
				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUFVN").Count; j++)
				{
					GUF.GUFVN.Add(new GUFVN(reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUFVN[" + j.ToString() + "]/GUFVN01")));
				}

				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUFERR").Count; j++)
				{
					GUF.GUFERR.Add(new GUFERR(reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUFERR[" + j.ToString() + "]/GUFERR01")));
				}

				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD").Count; j++)
				{
					// Thirteen strings go to the GURAD constructor in this fixed order, with
					// GURAD12 first. Because they are all strings, swapping two lines would still
					// compile but would put values into other fields.
					GUF.GURAD.Add(new GURAD(
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD12"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD01"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD02"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD03"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD04"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD05"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURADLNG"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD06"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD07"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD08"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD09"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD10"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURAD[" + j.ToString() + "]/GURAD11")));
				}

				GUF.GUR01 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR01");
				GUF.GUR02 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR02");
				GUF.GUR03 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR03");
				GUF.GUR04 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR04");
				GUF.GUR05 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR05");
				GUF.GURLNG = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GURLNG");
				GUF.GUR06 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR06");
				GUF.GUR07 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR07");
				GUF.GUR08 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR08");
				GUF.GUR09 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR09");
				GUF.GUR10 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR10");
				GUF.GUR11 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR11");
				GUF.GUR12 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUR/GUR12");

				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUU").Count; j++)
				{
					// The GUU item is added to GUF.GUU before its fields are set, the same
					// add-then-fill order used for the GUF items.
					GUU GUU = new GUU();
					GUF.GUU.Add(GUU);

					for (int k = 1; k <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUUVS").Count; k++)
					{
						GUU.GUUVS.Add(new GUUVS(reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUUVS[" + k.ToString() + "]/GUUVS01")));
					}

					GUU.GUU01 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU01");
					GUU.GUU02 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU02");
					GUU.GUU02M = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU02M");
					GUU.GUU04 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU04");
					GUU.GUU05 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU05");
					GUU.GUU06 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU06");
					GUU.GUU08 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU08");
					GUU.GUU09 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU09");
					GUU.GUU12 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUU[" + j.ToString() + "]/GUU12");
				}

				GUF.GUC01 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUC/GUC01");
				GUF.GUC02 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUC/GUC02");
				GUF.GUC03 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUC/GUC03");
				GUF.GUC03M = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUC/GUC03M");
				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUS/GUSZB").Count; j++)
				{
					// The GUSZB constructor here, and the GUIRZB constructor below, take the
					// values in the order string, integer, string, string.
					GUF.GUSZB.Add(new GUSZB(
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUS/GUSZB[" + j.ToString() + "]/GUSZB01"),
					reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUS/GUSZB[" + j.ToString() + "]/GUSZB02"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUS/GUSZB[" + j.ToString() + "]/GUSZB03"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUS/GUSZB[" + j.ToString() + "]/GUSZB03LNG")));
				}

				GUF.GUSVE01 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUS/GUSVE/GUSVE01");
				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUS/GUSVN").Count; j++)
				{
					GUF.GUSVN.Add(new GUSVN(reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUS/GUSVN[" + j.ToString() + "]/GUSVN01")));
				}

				GUF.GUS01 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS01");
				GUF.GUS02 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS02");
				GUF.GUS03 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS03");
				GUF.GUS03M = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS03M");
				// GUS05, GUS11 and GUS12 are read as integers, unlike the strings around them.
				GUF.GUS05 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS05");
				GUF.GUS06 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS06");
				GUF.GUS07 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS07");
				GUF.GUS08 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS08");
				GUF.GUS09 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS09");
				GUF.GUS09LNG = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS09LNG");
				GUF.GUS10 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS10");
				GUF.GUS11 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS11");
				GUF.GUS12 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUS/GUS12");

				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRZB").Count; j++)
				{
					GUF.GUIRZB.Add(new GUIRZB(
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRZB[" + j.ToString() + "]/GUIRZB01"),
					reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRZB[" + j.ToString() + "]/GUIRZB02"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRZB[" + j.ToString() + "]/GUIRZB03"),
					reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRZB[" + j.ToString() + "]/GUIRZB03LNG")));
				}

				GUF.GUIRVE01 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRVE/GUIRVE01");
				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRVN").Count; j++)
				{
					GUF.GUIRVN.Add(new GUIRVN(reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRVN[" + j.ToString() + "]/GUIRVN01")));
				}

				GUF.GUIR01 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIR01");
				GUF.GUIR01M = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIR01M");
				GUF.GUIRDEP01 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRDEP01");
				GUF.GUIRDES01 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUIR/GUIRDES01");
				GUF.GUIV01 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUIV/GUIV01");
				GUF.GUIV02 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUIV/GUIV02");
				GUF.GUIV03 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUIV/GUIV03");
				GUF.GUIV04 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUIV/GUIV04");
				GUF.GUIV05 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUIV/GUIV05");
				GUF.GUIV06 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUIV/GUIV06");
				GUF.GUIV06M = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUIV/GUIV06M");

				GUF.GUB01 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUB/GUB01");
				GUF.GUB03 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUB/GUB03");
				GUF.GUB04 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUB/GUB04");
				GUF.GUB04L = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUB/GUB04L");
				GUF.GUB05 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUB/GUB05");
				GUF.GUB06 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUB/GUB06");
				GUF.GUB07 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUB/GUB07");
				GUF.GUB08 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUB/GUB08");

				for (int j = 1; j <= reader.SelectNodes("/*/GU/GUF[" + i.ToString() + "]/GUFC/GUFCP").Count; j++)
				{
					GUF.GUFCP.Add(new GUFCP(reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUFC/GUFCP[" + j.ToString() + "]/GUFCP01")));
				}
				GUF.GUFC04 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUFC/GUFC04");

				GUF.GUF06 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUF06");
				GUF.GUF07 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF07");
				GUF.GUF14 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUF14");
				GUF.GUF15 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUF15");
				GUF.GUF16 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF16");
				GUF.GUF17 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF17");
				GUF.GUF18 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF18");
				GUF.GUF19 = reader.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUF19");
				GUF.GUF20 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF20");
				GUF.GUF21 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF21");
				GUF.GUF22 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF22");
				GUF.GUF23 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF23");
				GUF.GUF24 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF24");
				GUF.GUF25 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUF25");
				GUF.GUF27 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF27");
				GUF.GUF28 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF28");
				GUF.GUF29 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUF29");
				GUF.GUF30 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUF30");
				GUF.GUF43 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF43");
				GUF.GUF44 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF44");
				GUF.GUF53 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF53");
				GUF.GUF66 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF66");
				GUF.GUF68 = reader.GetNodeAsCeleCislo("/*/GU/GUF[" + i.ToString() + "]/GUF68");
				GUF.GUF05 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUF05");
				GUF.GUF13 = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUF13");
				GUF.GUF11 = reader.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF11");
				GUF.GUF15R = reader.GetNodeAsDatum("/*/GU/GUF[" + i.ToString() + "]/GUF15R");
				GUF.GUF15RT = reader.GetNodeAsDatumCas("/*/GU/GUF[" + i.ToString() + "]/GUF15RT");
			}
			// The GU scalar values are read after all the GUF items, in the same place as in
			// ToXml. XPath finds them by name, so this order does not affect the result.
			GU01 = reader.GetNodeAsString("/*/GU/GU01");
			GU01D = reader.GetNodeAsString("/*/GU/GU01D");
			GU02 = reader.GetNodeAsString("/*/GU/GU02");
			GU03 = reader.GetNodeAsString("/*/GU/GU03");
			GU04 = reader.GetNodeAsCeleCislo("/*/GU/GU04");
			GU06 = reader.GetNodeAsString("/*/GU/GU06");
			GU07 = reader.GetNodeAsCeleCislo("/*/GU/GU07");
			GU08 = reader.GetNodeAsString("/*/GU/GU08");
			COG01 = reader.GetNodeAsString("/*/COG/COG01");
			TPGUF01 = reader.GetNodeAsString("/*/TP/TPGU/TPGUF/TPGUF01");
			TPGUC01 = reader.GetNodeAsDesetinneCislo("/*/TP/TPGU/TPGUF/TPGUC/TPGUC01");
			TPGUC03 = reader.GetNodeAsDesetinneCislo("/*/TP/TPGU/TPGUF/TPGUC/TPGUC03");
			// The TP lists are read by position, the same way as the GUF lists. An absent list
			// leaves the ArrayList empty and not null.
			for (int i = 1; i <= reader.SelectNodes("/*/TP/TPGU/TPGUF/TPGUU").Count; i++)
			{
				// The six TPGUU values are passed in the order string, decimal, string, date,
				// decimal, string, the same order in which ToXml writes them.
				TPGUU.Add(new TPGUU(
					reader.GetNodeAsString("/*/TP/TPGU/TPGUF/TPGUU[" + i.ToString() + "]/TPGUU01"),
					reader.GetNodeAsDesetinneCislo("/*/TP/TPGU/TPGUF/TPGUU[" + i.ToString() + "]/TPGUU02"),
					reader.GetNodeAsString("/*/TP/TPGU/TPGUF/TPGUU[" + i.ToString() + "]/TPGUU02M"),
					reader.GetNodeAsDatum("/*/TP/TPGU/TPGUF/TPGUU[" + i.ToString() + "]/TPGUU04"),
					reader.GetNodeAsDesetinneCislo("/*/TP/TPGU/TPGUF/TPGUU[" + i.ToString() + "]/TPGUU08"),
					reader.GetNodeAsString("/*/TP/TPGU/TPGUF/TPGUU[" + i.ToString() + "]/TPGUU09")
					));
			}
			for (int i = 1; i <= reader.SelectNodes("/*/TP/TPGU/TPGUF/TPGUFERR").Count; i++)
			{
				TPGUFERR.Add(new TPGUFERR(reader.GetNodeAsString("/*/TP/TPGU/TPGUF/TPGUFERR[" + i.ToString() + "]/TPGUFERR01")));
			}
			TPGU04 = reader.GetNodeAsCeleCislo("/*/TP/TPGU/TPGU04");
			TPGU01 = reader.GetNodeAsString("/*/TP/TPGU/TPGU01");
			TPGU01D = reader.GetNodeAsString("/*/TP/TPGU/TPGU01D");
			TPGU02 = reader.GetNodeAsString("/*/TP/TPGU/TPGU02");
			TP07 = reader.GetNodeAsString("/*/TP/TP07");
			TPC01 = reader.GetNodeAsDesetinneCislo("/*/TP/TPC/TPC01");
			TPC03 = reader.GetNodeAsDesetinneCislo("/*/TP/TPC/TPC03");
			TPC04 = reader.GetNodeAsDesetinneCislo("/*/TP/TPC/TPC04");
		}

		/// <summary> Metoda provádí xslt transformaci na html pohled pro tisk. </summary>
		public string Transform(string názevŠablony)
		{
			// The transformed output goes into sb through a StringWriter, so the whole result is
			// held in memory and returned as one string.
			System.Xml.Xsl.XslTransform xslTransform = new System.Xml.Xsl.XslTransform();
			StringBuilder sb = new StringBuilder();

			string template;
			// manager starts as null so that both the success path and the catch can test it
			// before releasing. It stays null if loading Templates.dll fails.
			ResourceManager manager = null;
			try
			{
				// LoadFile needs an absolute path, which is why the path is built from this
				// assembly's location.
				System.Reflection.Assembly asm = Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll"));
				// Templates are looked up under the base name "Templates.templates" in that
				// assembly. Each one is a string resource keyed by the template name plus ".xsl",
				// so a názevŠablony of "abc" gives the key "abc.xsl".
				manager = new ResourceManager("Templates.templates", asm);
				template = manager.GetString(názevŠablony + ".xsl");

				// Both a missing resource (null) and an empty string are turned into an exception.
				// They then reach the catch below like any other failure.
				if (template == null || template.Length == 0) throw new ApplicationException("Šablona je prázdná.");
				System.Xml.XmlDocument templateXml = new XmlDocument();
				// The template text is parsed as XML first, so a syntax error in the stylesheet
				// shows up as an XmlException inside the try and is wrapped by the catch.
				templateXml.LoadXml(template);
				xslTransform.Load(templateXml, null, null);
				// The data is always transformed under the root name "root", so templates must
				// match that element name or a wildcard. The null argument list means no XSLT
				// parameters are passed.
				xslTransform.Transform(ToXml("root"), null, new StringWriter(sb), null);

				// Resources are released on both the success path and the failure path.
				if (manager != null) manager.ReleaseAllResources();

				return sb.ToString();
			}
			catch (Exception ex)
			{
				if (manager != null) manager.ReleaseAllResources();
				// Every failure is rethrown as an ApplicationException. Its message holds the
				// template name and the full text of the inner exception, because the original
				// exception is not passed on as InnerException.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
			}
		}

		/// <summary>
		/// This gives the XML of the instance under the root "root", without an XML declaration.
		/// </summary>
		public override string ToString()
		{
			// Each call rebuilds the whole document through ToXml, so it costs as much as a full
			// serialization.
			return ToXml("root").OuterXml;
		}

		public void SaveToFile(string Path, string RootElementName)
		{
			// The XML is re-parsed from the root element's OuterXml so the new document holds no
			// declaration or other top-level nodes from ToXml; the one inserted below is then the
			// only declaration.
			System.Xml.XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.LoadXml(ToXml(RootElementName).DocumentElement.OuterXml);
			System.Xml.XmlDeclaration xmldecl;
			// XmlDocument.Save encodes the file with the encoding named in the declaration, so the
			// file is written as ISO-8859-2 and not UTF-8. Characters outside that code page
			// cannot be stored as they are.
			xmldecl = xmlDoc.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			// InsertBefore the document element makes the declaration the first child of the
			// document, where XML requires it.
			xmlDoc.InsertBefore(xmldecl, xmlDoc.DocumentElement);
			// Save writes to the path given and replaces any file already there.
			xmlDoc.Save(Path);
		}

		/// <summary>
		/// Saves under the same root name "root" that Transform and ToString use.
		/// </summary>
		public void SaveToFile(string Path)
		{
			SaveToFile(Path, "root");
		}

		/// <summary>
		/// Builds an instance from XML text. The text is cleaned of leading junk first; malformed
		/// XML throws XmlException from LoadXml.
		/// </summary>
		public static ZarukyDotaz Parse(Ciselniky ciselniky, string Zdroj)
		{
			// The cleaned string replaces the parameter. The constructor then fills a fresh
			// instance through FromXml.
			Zdroj = EnsureCorrectXmlStart(Zdroj);
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Zdroj);
			return new ZarukyDotaz(ciselniky, doc);
		}

		/// <summary>
		/// Strips any characters in front of the first '&lt;' so that LoadXml sees markup first. A
		/// byte order mark or leading whitespace is one case. Example: "xy&lt;root/&gt;" becomes
		/// "&lt;root/&gt;".
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			// Text that already starts with '<' is returned as it is, without searching.
			if (input.StartsWith("<")) return input;

			int idx = input.IndexOf("<");
			// If the text has no '<' at all (idx is -1), it is returned unchanged and LoadXml in
			// Parse then throws. A null input throws already at StartsWith.
			if (idx <= 0) return input;

			// idx is the number of characters in front of the first '<'. For "  <a/>" it is 2, so
			// Remove(0, 2) drops just the two leading spaces.
			return input.Remove(0, idx);
		}
	}
}
