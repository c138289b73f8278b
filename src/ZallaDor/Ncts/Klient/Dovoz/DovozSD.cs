using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Reflection;
using System.Resources;
using System.Text;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz
{
	/// <summary>
	/// Import customs declaration: header fields, an item list (AISD), PDOPRH entries and fee
	/// entries (GUF). It round-trips through ToXml/FromXml, and every path written by ToXml is read
	/// back by FromXml under the same element names.
	/// </summary>
	public class DovozSD : Doklad
	{

		public string				Nazev;
		public string 		Zastupce;
		public string		PrijatyDoklad;
		public string 				GuidScenare;
		public string 				DeklarantGuidScenare;
		/// <summary>
		/// CeleCislo, DatumCas, DesetinneCislo and Datum fields are passed to SetNodeIfNotEmpty as
		/// they are. FromXml reads each one back with the GetNodeAs reader that matches its
		/// declared type.
		/// </summary>
		public CeleCislo 			Id;
		public CeleCislo 			VlastnikId;
		public string 				VlastnikPracoviste;
		public CeleCislo 			PredchoziVlastnikId;
		public DatumCas 			Vytvoreno;
		public DatumCas 			NaposledyUpraveno;
		public DatumCas 			DeklaracePodana;
		public string 				IdSubjektu;
		public string 				CisloJednacihoPovoleni;
		public string 				KodoveCislo;
		/// <summary>
		/// Both constructors store the code tables passed in. Parse forwards its own argument here
		/// unchanged.
		/// </summary>
		public Ciselniky						ciselniky;

		public string				Poznamka;
		/// <summary>
		/// Both states are written under their enum member names. When the element is absent,
		/// FromXml falls back to enum value 0.
		/// </summary>
		public DovozSDStav			Stav;
		public DovozSDStav			PredchoziStav;
		public string				Status;

		/// <summary>
		/// These untyped lists are walked by foreach with a typed loop variable in ToXml, so any
		/// element of another type throws InvalidCastException at serialization time.
		/// </summary>
		public ArrayList			AISD = new ArrayList();
		/// <summary>
		/// ToXml writes each PDOPRH entry directly into the main document, and each GUF entry under
		/// a single GU element.
		/// </summary>
		public ArrayList                        PDOPRH = new ArrayList();
		public ArrayList                        GUF = new ArrayList();

		public string	 AOSD02;
		public DatumCas	 AOSD04;
		public CeleCislo AOSD05;
		public CeleCislo AOSD06;
		public DesetinneCislo	 AOSD07;
		public DesetinneCislo	 AOSD12;
		public CeleCislo AOSD26;
		public string	 AOSD27;
		public DatumCas	 AOSD28;
		public CeleCislo AOSD43;
		public string	 AOSD49;
		public string	 AOSD01;
		public DatumCas	 AOSD08;
		public DatumCas	 AOSD52;
		public DatumCas	 AOSD09;
		/// <summary>
		/// AOSD10 is the only Datum field. It is written with a date-only pattern, so any time of
		/// day is not kept.
		/// </summary>
		public Datum	 AOSD10;
		public DatumCas	 AOSD11;
		public DesetinneCislo	 AOSD13;
		public string	 AOSD14;
		public DatumCas	 AOSD15;
		public string	 AOSD19;
		public DatumCas	 AOSD16;
		public DatumCas	 AOSD18;
		public string	 AOSD22;
		public DatumCas	 AOSD17;
		public DatumCas	 AOSD23;
		public string	 AOSD24;
		public DatumCas	 AOSD25;
		public DatumCas	 AOSD30;
		public DesetinneCislo	 AOSD34;
		public string	 AOSD44;
		public DatumCas	 AOSD45;
		/// <summary>
		/// The TSD fields are written under /TSD, and COE01 is written under /COE.
		/// </summary>
		public string	 TSD07;
		public string	 TSD01;
		public string	 TSD02;
		public string	 TSD03;
		public string	 TSD04;
		public string	 TSD05;
		public string	 COE01;
		/// <summary>
		/// The SKLA fields are nested one level deeper, under /SKL/SKLA. The SKL fields sit
		/// directly under /SKL.
		/// </summary>
		public string	 SKLA01;
		public string	 SKLA02;
		public string	 SKLA03;
		public string	 SKLA04;
		public string	 SKLA05;
		public string	 SKL01;
		public string	 SKL02;
		public string	 SKL05;
		public string	 SKL04;
		/// <summary>
		/// GU01 is written under /GU after all GUF entries, so it follows them inside the same GU
		/// element.
		/// </summary>
		public string GU01;

		/// <summary>
		/// Fixed document type that the Doklady.Doklad base uses to tell this document kind apart.
		/// </summary>
		public override TypDokladu TypDokladu { get { return TypDokladu.DovozSD; } }
		
		/// <summary>
		/// Leaves every field at its default and every list empty. The caller fills the fields
		/// before calling ToXml.
		/// </summary>
		public DovozSD(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}

		/// <summary>
		/// FromXml appends to the item lists rather than replacing them, so it is only called here
		/// on a fresh instance.
		/// </summary>
		public DovozSD(Ciselniky ciselniky, XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			this.FromXml(xml);
		}
		
		/// <summary>
		/// The elements are written in a fixed order: header, AOSD, AISD items, TSD, COE, PDOPRH,
		/// SKL and GU. Any caller or stylesheet that relies on document order depends on this
		/// sequence.
		/// </summary>
		public XmlDocument ToXml(string RootElementName)
		{
			XmlDocument xml;
			SimpleXmlDocument souborXml = new SimpleXmlDocument(RootElementName);
			// The assignment compiles because SimpleXmlDocument is an XmlDocument. The caller gets
			// back the very object that was built here.
			xml = souborXml;
			// Stav and PredchoziStav are always written as the enum member name, so FromXml can
			// parse them back with Enum.Parse.
			souborXml.SetNode("Stav", this.Stav.ToString());
			souborXml.SetNode("PredchoziStav", this.PredchoziStav.ToString());
			souborXml.SetNodeIfNotEmpty("/Nazev", this.Nazev);
			souborXml.SetNodeIfNotEmpty("/Zastupce", this.Zastupce);
			souborXml.SetNodeIfNotEmpty("/PrijatyDoklad", this.PrijatyDoklad);
			souborXml.SetNodeIfNotEmpty("/GuidScenare", this.GuidScenare);
			souborXml.SetNodeIfNotEmpty("/DeklarantGuidScenare", this.DeklarantGuidScenare);
			// No format is passed for Id, VlastnikId or PredchoziVlastnikId, so their text form is
			// whatever SetNodeIfNotEmpty produces for CeleCislo.
			souborXml.SetNodeIfNotEmpty("/Id", this.Id);
			souborXml.SetNodeIfNotEmpty("/VlastnikId", this.VlastnikId);
			souborXml.SetNodeIfNotEmpty("/VlastnikPracoviste", this.VlastnikPracoviste);
			souborXml.SetNodeIfNotEmpty("/PredchoziVlastnikId", this.PredchoziVlastnikId);
			souborXml.SetNodeIfNotEmpty("/Vytvoreno", this.Vytvoreno);
			// Only this timestamp keeps seven fractional-second digits; the other date-times are
			// written to whole seconds with "yyyyMMdd HHmmss".
			souborXml.SetNodeIfNotEmpty("/NaposledyUpraveno", this.NaposledyUpraveno, "yyyyMMdd HHmmss fffffff");
			souborXml.SetNodeIfNotEmpty("/DeklaracePodana", this.DeklaracePodana);
			souborXml.SetNodeIfNotEmpty("/IdSubjektu", this.IdSubjektu);
			souborXml.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", this.CisloJednacihoPovoleni);
			souborXml.SetNodeIfNotEmpty("/KodoveCislo", this.KodoveCislo);
			souborXml.SetNodeIfNotEmpty("/Poznamka", this.Poznamka);
			souborXml.SetNodeIfNotEmpty("/Status", this.Status);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD02", this.AOSD02);
			// Date-times in the AOSD group use "yyyyMMdd HHmmss", so a moment such as 5 March 2020
			// 14:07:09 is written as "20200305 140709".
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD04", this.AOSD04, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD05", this.AOSD05);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD06", this.AOSD06);
			// Keeps up to three decimals with at least one integer digit. For example, 12.3456 is
			// written as "12.346" and 0 as "0".
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD07", this.AOSD07, "##########0.###");
			// Keeps up to two decimals. For example, 1234.567 is written as "1234.57" and 5.0 as
			// "5".
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD12", this.AOSD12, "###########0.##");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD26", this.AOSD26);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD27", this.AOSD27);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD28", this.AOSD28, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD43", this.AOSD43);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD49", this.AOSD49);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD01", this.AOSD01);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD08", this.AOSD08, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD52", this.AOSD52, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD09", this.AOSD09, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD10", this.AOSD10, "yyyyMMdd");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD11", this.AOSD11, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD13", this.AOSD13, "###########0.##");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD14", this.AOSD14);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD15", this.AOSD15, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD19", this.AOSD19);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD16", this.AOSD16, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD18", this.AOSD18, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD22", this.AOSD22);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD17", this.AOSD17, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD23", this.AOSD23, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD24", this.AOSD24);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD25", this.AOSD25, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD30", this.AOSD30, "yyyyMMdd HHmmss");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD34", this.AOSD34, "###########0.##");
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD44", this.AOSD44);
			souborXml.SetNodeIfNotEmpty("/AOSD/AOSD45", this.AOSD45, "yyyyMMdd HHmmss");
			// Each item is built in its own temporary document so that its "/AISD/..." paths
			// address only that item and not items already appended to the main document.
			foreach (AISD Prohlasenie in AISD)
			{
				// The temporary root is named "root" only so that the finished item can be
				// selected at root/AISD further down.
				SimpleXmlDocument dok = new SimpleXmlDocument("root");
				XmlNode node;
				// The AISD container is created first, so every following "/AISD/..." path hangs
				// below this item's single element.
				dok.SetNodeIfNotEmpty("/AISD", "");
				dok.SetNodeIfNotEmpty("/AISD/G_NEv", Prohlasenie.G_NEv);
				dok.SetNodeIfNotEmpty("/AISD/G_Pozn", Prohlasenie.G_Pozn);
				dok.SetNodeIfNotEmpty("/AISD/G_PoznKontrola", Prohlasenie.G_PoznKontrola);
				dok.SetNodeIfNotEmpty("/AISD/G_Zajisteni", Prohlasenie.G_Zajisteni, "###########0.##");
				dok.SetNodeIfNotEmpty("/AISD/G_AOSD06", Prohlasenie.G_AOSD06);
				dok.SetNodeIfNotEmpty("/AISD/CDR/CDRD/CDRD01", Prohlasenie.CDRD01);
				dok.SetNodeIfNotEmpty("/AISD/CDR/CDR01", Prohlasenie.CDR01);
				dok.SetNodeIfNotEmpty("/AISD/CDR/CDR02", Prohlasenie.CDR02);
				// FromXml rebuilds one GCDR entry for each GCDR element it finds in the item,
				// reading the GCDRD children first and then GCDR01 and GCDR02.
				foreach (GCDR j in Prohlasenie.GCDR)
				{
					dok.SetNodeIfNotEmpty("/AISD/GCDR", "");
					foreach ( GCDRD i in j.GCDRD)
					{
						dok.SetNodeIfNotEmpty("/AISD/GCDR/GCDRD", "");
						dok.SetNodeIfNotEmpty("/AISD/GCDR/GCDRD/GCDRD01", i.GCDRD01);
					}
					dok.SetNodeIfNotEmpty("/AISD/GCDR/GCDR01", j.GCDR01);
					dok.SetNodeIfNotEmpty("/AISD/GCDR/GCDR02", j.GCDR02);
				}
				dok.SetNodeIfNotEmpty("/AISD/GTCR/GTCR01", Prohlasenie.GTCR01);
				dok.SetNodeIfNotEmpty("/AISD/GTCR/GTCR02", Prohlasenie.GTCR02);
				dok.SetNodeIfNotEmpty("/AISD/GTCR/GTCR03", Prohlasenie.GTCR03);
				dok.SetNodeIfNotEmpty("/AISD/GTCR/GTCR04", Prohlasenie.GTCR04);
				dok.SetNodeIfNotEmpty("/AISD/GTCR/GTCR05", Prohlasenie.GTCR05);
				dok.SetNodeIfNotEmpty("/AISD/GTCR/GTCR07", Prohlasenie.GTCR07);
				dok.SetNodeIfNotEmpty("/AISD/GTCE/GTCE01", Prohlasenie.GTCE01);
				dok.SetNodeIfNotEmpty("/AISD/GTCE/GTCE02", Prohlasenie.GTCE02);
				dok.SetNodeIfNotEmpty("/AISD/GTCE/GTCE03", Prohlasenie.GTCE03);
				dok.SetNodeIfNotEmpty("/AISD/GTCE/GTCE04", Prohlasenie.GTCE04);
				dok.SetNodeIfNotEmpty("/AISD/GTCE/GTCE05", Prohlasenie.GTCE05);
				dok.SetNodeIfNotEmpty("/AISD/GTCE/GTCE07", Prohlasenie.GTCE07);
				dok.SetNodeIfNotEmpty("/AISD/GTNOTP/GTNOTP01", Prohlasenie.GTNOTP01);
				dok.SetNodeIfNotEmpty("/AISD/GTNOTP/GTNOTP02", Prohlasenie.GTNOTP02);
				dok.SetNodeIfNotEmpty("/AISD/GTNOTP/GTNOTP03", Prohlasenie.GTNOTP03);
				dok.SetNodeIfNotEmpty("/AISD/GTNOTP/GTNOTP04", Prohlasenie.GTNOTP04);
				dok.SetNodeIfNotEmpty("/AISD/GTNOTP/GTNOTP05", Prohlasenie.GTNOTP05);
				dok.SetNodeIfNotEmpty("/AISD/GTNOTP/GTNOTP07", Prohlasenie.GTNOTP07);
				// Each GC, GP, GPD and GSM entry becomes its own element. FromXml turns each
				// element back into one list entry, using its position.
				foreach (GC c in Prohlasenie.GC)
				{
					dok.SetNodeIfNotEmpty("/AISD/GC", "");
					dok.SetNodeIfNotEmpty("/AISD/GC/GC01", c.GC01);
				}
				foreach (GP d in Prohlasenie.GP)
				{
					dok.SetNodeIfNotEmpty("/AISD/GP", "");
					dok.SetNodeIfNotEmpty("/AISD/GP/GP01", d.GP01);
					dok.SetNodeIfNotEmpty("/AISD/GP/GP03", d.GP03);
					dok.SetNodeIfNotEmpty("/AISD/GP/GP04", d.GP04);
					dok.SetNodeIfNotEmpty("/AISD/GP/GP05", d.GP05);
					dok.SetNodeIfNotEmpty("/AISD/GP/GP06", d.GP06);
				}
				dok.SetNodeIfNotEmpty("/AISD/GZB/GZB01", Prohlasenie.GZB01);
				foreach (GPD e in Prohlasenie.GPD)
				{
					dok.SetNodeIfNotEmpty("/AISD/GPD", "");
					dok.SetNodeIfNotEmpty("/AISD/GPD/GPD01", e.GPD01);
					dok.SetNodeIfNotEmpty("/AISD/GPD/GPD02", e.GPD02);
				}
				foreach (GSM f in Prohlasenie.GSM)
				{
					dok.SetNodeIfNotEmpty("/AISD/GSM", "");
					dok.SetNodeIfNotEmpty("/AISD/GSM/GSM03", f.GSM03);
				}
				dok.SetNodeIfNotEmpty("/AISD/AISD01", Prohlasenie.AISD01);
				dok.SetNodeIfNotEmpty("/AISD/AISD04", Prohlasenie.AISD04);
				dok.SetNodeIfNotEmpty("/AISD/AISD05", Prohlasenie.AISD05);
				// This field keeps four decimals, unlike the two or three used elsewhere. For
				// example, 1.23456 is written as "1.2346".
				dok.SetNodeIfNotEmpty("/AISD/AISD07", Prohlasenie.AISD07, "###########0.####");
				dok.SetNodeIfNotEmpty("/AISD/AISD08", Prohlasenie.AISD08);
				dok.SetNodeIfNotEmpty("/AISD/AISD09", Prohlasenie.AISD09);
				// G06 and AISD13 use the three-decimal pattern, and G_Zajisteni uses the
				// two-decimal pattern. AISD09 is written with no pattern at all.
				dok.SetNodeIfNotEmpty("/AISD/G04", Prohlasenie.G04);
				dok.SetNodeIfNotEmpty("/AISD/G06", Prohlasenie.G06, "##########0.###");
				dok.SetNodeIfNotEmpty("/AISD/G40", Prohlasenie.G40);
				dok.SetNodeIfNotEmpty("/AISD/G41", Prohlasenie.G41);
				dok.SetNodeIfNotEmpty("/AISD/G42", Prohlasenie.G42);
				dok.SetNodeIfNotEmpty("/AISD/G43", Prohlasenie.G43);
				dok.SetNodeIfNotEmpty("/AISD/G44", Prohlasenie.G44);
				dok.SetNodeIfNotEmpty("/AISD/H11", Prohlasenie.H11);
				dok.SetNodeIfNotEmpty("/AISD/H12", Prohlasenie.H12);
				// GPA entries nest a QGPAP list, and ODP entries nest an ODPGP list. In both cases
				// the inner list is written before the entry's own fields.
				foreach (GPA h in Prohlasenie.GPA)
				{
					dok.SetNodeIfNotEmpty("/AISD/GPA", "");
					foreach (QGPAP g in h.QGPAP)
					{
						dok.SetNodeIfNotEmpty("/AISD/GPA/QGPAP", "");
						dok.SetNodeIfNotEmpty("/AISD/GPA/QGPAP/QGPAP01", g.QGPAP01);
						dok.SetNodeIfNotEmpty("/AISD/GPA/QGPAP/QGPAP02", g.QGPAP02);
						dok.SetNodeIfNotEmpty("/AISD/GPA/QGPAP/QGPAP03", g.QGPAP03);
					}
					dok.SetNodeIfNotEmpty("/AISD/GPA/GPA00", h.GPA00);
					dok.SetNodeIfNotEmpty("/AISD/GPA/GPA01", h.GPA01);
					dok.SetNodeIfNotEmpty("/AISD/GPA/GPA02", h.GPA02);
					dok.SetNodeIfNotEmpty("/AISD/GPA/GPA03", h.GPA03);
					dok.SetNodeIfNotEmpty("/AISD/GPA/QGPA04", h.QGPA04);
					dok.SetNodeIfNotEmpty("/AISD/GPA/QGPA05", h.QGPA05);
					dok.SetNodeIfNotEmpty("/AISD/GPA/QGPA06", h.QGPA06);
				}
				dok.SetNodeIfNotEmpty("/AISD/AISD02", Prohlasenie.AISD02);
				dok.SetNodeIfNotEmpty("/AISD/AISD03", Prohlasenie.AISD03);
				dok.SetNodeIfNotEmpty("/AISD/AISD10", Prohlasenie.AISD10);
				foreach (ODP i in Prohlasenie.ODP)
				{
					dok.SetNodeIfNotEmpty("/AISD/ODP", "");
					foreach (ODPGP j in i.ODPGP)
					{
						dok.SetNodeIfNotEmpty("/AISD/ODP/ODPGP", "");
						dok.SetNodeIfNotEmpty("/AISD/ODP/ODPGP/ODPGP03", j.ODPGP03);
						dok.SetNodeIfNotEmpty("/AISD/ODP/ODPGP/ODPGP04", j.ODPGP04);
						dok.SetNodeIfNotEmpty("/AISD/ODP/ODPGP/ODPGP05", j.ODPGP05);
					}
					dok.SetNodeIfNotEmpty("/AISD/ODP/ODP01", i.ODP01);
					dok.SetNodeIfNotEmpty("/AISD/ODP/ODP02", i.ODP02);
					// Only this field inside an item carries a date-time pattern, the same
					// whole-second format used in the AOSD group.
					dok.SetNodeIfNotEmpty("/AISD/ODP/ODP03", i.ODP03, "yyyyMMdd HHmmss");
					dok.SetNodeIfNotEmpty("/AISD/ODP/ODP04", i.ODP04);
					dok.SetNodeIfNotEmpty("/AISD/ODP/ODP05", i.ODP05);
					dok.SetNodeIfNotEmpty("/AISD/ODP/ODP06", i.ODP06);
					dok.SetNodeIfNotEmpty("/AISD/ODP/ODP13", i.ODP13);
				}
				dok.SetNodeIfNotEmpty("/AISD/AISD06", Prohlasenie.AISD06);
				dok.SetNodeIfNotEmpty("/AISD/AISD11", Prohlasenie.AISD11);
				dok.SetNodeIfNotEmpty("/AISD/AISD12", Prohlasenie.AISD12);
				dok.SetNodeIfNotEmpty("/AISD/AISD13", Prohlasenie.AISD13, "##########0.###");
				// A node from another XmlDocument cannot be appended directly, so it is imported
				// (deep copy) into the main document first.
				node = souborXml.ImportNode(dok.SelectSingleNode("root/AISD"), true);
				souborXml.DocumentElement.AppendChild(node);
			}
			// The TSD group follows the items, so in document order its element comes after all
			// AISD elements.
			souborXml.SetNodeIfNotEmpty("/TSD/TSD07", this.TSD07);
			souborXml.SetNodeIfNotEmpty("/TSD/TSD01", this.TSD01);
			souborXml.SetNodeIfNotEmpty("/TSD/TSD02", this.TSD02);
			souborXml.SetNodeIfNotEmpty("/TSD/TSD03", this.TSD03);
			souborXml.SetNodeIfNotEmpty("/TSD/TSD04", this.TSD04);
			souborXml.SetNodeIfNotEmpty("/TSD/TSD05", this.TSD05);
			souborXml.SetNodeIfNotEmpty("/COE/COE01", this.COE01);

			foreach (PDOPRH Nalezy in PDOPRH)
			{
				souborXml.SetNodeIfNotEmpty("/PDOPRH", "");
				 souborXml.SetNodeIfNotEmpty("/PDOPRH/PDOPRH01", Nalezy.PDOPRH01);
				 souborXml.SetNodeIfNotEmpty("/PDOPRH/PDOPRH02", Nalezy.PDOPRH02);
			}
			souborXml.SetNodeIfNotEmpty("/SKL/SKLA/SKLA01", this.SKLA01);
			souborXml.SetNodeIfNotEmpty("/SKL/SKLA/SKLA02", this.SKLA02);
			souborXml.SetNodeIfNotEmpty("/SKL/SKLA/SKLA03", this.SKLA03);
			souborXml.SetNodeIfNotEmpty("/SKL/SKLA/SKLA04", this.SKLA04);
			souborXml.SetNodeIfNotEmpty("/SKL/SKLA/SKLA05", this.SKLA05);
			souborXml.SetNodeIfNotEmpty("/SKL/SKL01", this.SKL01);
			souborXml.SetNodeIfNotEmpty("/SKL/SKL02", this.SKL02);
			souborXml.SetNodeIfNotEmpty("/SKL/SKL05", this.SKL05);
			souborXml.SetNodeIfNotEmpty("/SKL/SKL04", this.SKL04);
			// Each GUF entry writes five child elements. FromXml passes them to the GUF
			// constructor in the same order: GUF01, GUF01Z, GUF02VS, GUF03 and GUF05.
			foreach (GUF Nalezy in GUF)
			{
				  souborXml.SetNodeIfNotEmpty("/GU/GUF", "");
				  souborXml.SetNodeIfNotEmpty("/GU/GUF/GUF01", Nalezy.GUF01);
				  souborXml.SetNodeIfNotEmpty("/GU/GUF/GUF01Z", Nalezy.GUF01Z);
				  souborXml.SetNodeIfNotEmpty("/GU/GUF/GUF02VS", Nalezy.GUF02VS);
				  souborXml.SetNodeIfNotEmpty("/GU/GUF/GUF03", Nalezy.GUF03);
				  souborXml.SetNodeIfNotEmpty("/GU/GUF/GUF05", Nalezy.GUF05);
			}
			souborXml.SetNodeIfNotEmpty("/GU/GU01", this.GU01);


			return xml;
		}
		
		protected void FromXml(XmlDocument xml)
		{
			// The reader wraps the caller's document, and every GetNodeAs call below queries it
			// directly.
			SimpleXmlDocumentReader souborXml = new SimpleXmlDocumentReader(xml); 
			// A missing Stav element yields enum value 0. A present but unknown name makes
			// Enum.Parse throw, because parsing is case-sensitive and accepts only member names or
			// numbers.
			this.Stav = (DovozSDStav) (souborXml.SelectSingleNode("/*/Stav") != null ? System.Enum.Parse(typeof(DovozSDStav), souborXml.SelectSingleNode("/*/Stav").InnerText) : 0);
			// PredchoziStav follows the same rule as Stav: an absent element gives 0, and an
			// unknown name makes Enum.Parse throw.
			this.PredchoziStav = (DovozSDStav) (souborXml.SelectSingleNode("/*/PredchoziStav") != null ? System.Enum.Parse(typeof(DovozSDStav), souborXml.SelectSingleNode("/*/PredchoziStav").InnerText) : 0);
			this.Nazev = souborXml.GetNodeAsString("/*/Nazev");
			this.Zastupce = souborXml.GetNodeAsString("/*/Zastupce");
			this.PrijatyDoklad = souborXml.GetNodeAsString("/*/PrijatyDoklad");
			this.GuidScenare = souborXml.GetNodeAsString("/*/GuidScenare");
			this.DeklarantGuidScenare = souborXml.GetNodeAsString("/*/DeklarantGuidScenare");
			// The three identifiers come back as CeleCislo, the same type ToXml took them from.
			this.Id = souborXml.GetNodeAsCeleCislo("/*/Id");
			this.VlastnikId = souborXml.GetNodeAsCeleCislo("/*/VlastnikId");
			this.VlastnikPracoviste = souborXml.GetNodeAsString("/*/VlastnikPracoviste");
			this.PredchoziVlastnikId = souborXml.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			this.Vytvoreno = souborXml.GetNodeAsDatumCas("/*/Vytvoreno");
			this.NaposledyUpraveno = souborXml.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			this.DeklaracePodana = souborXml.GetNodeAsDatumCas("/*/DeklaracePodana");
			this.IdSubjektu = souborXml.GetNodeAsString("/*/IdSubjektu");
			this.CisloJednacihoPovoleni = souborXml.GetNodeAsString("/*/CisloJednacihoPovoleni");
			this.KodoveCislo = souborXml.GetNodeAsString("/*/KodoveCislo");
			this.Poznamka = souborXml.GetNodeAsString("/*/Poznamka");
			this.Status = souborXml.GetNodeAsString("/*/Status");
			this.AOSD02 = souborXml.GetNodeAsString("/*/AOSD/AOSD02");
			this.AOSD04 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD04");
			this.AOSD05 = souborXml.GetNodeAsCeleCislo("/*/AOSD/AOSD05");
			this.AOSD06 = souborXml.GetNodeAsCeleCislo("/*/AOSD/AOSD06");
			// AOSD07 was written with at most three decimals, so a value with more comes back
			// rounded; for example, 0.12345 returns as 0.123.
			this.AOSD07 = souborXml.GetNodeAsDesetinneCislo("/*/AOSD/AOSD07");
			this.AOSD12 = souborXml.GetNodeAsDesetinneCislo("/*/AOSD/AOSD12");
			this.AOSD26 = souborXml.GetNodeAsCeleCislo("/*/AOSD/AOSD26");
			this.AOSD27 = souborXml.GetNodeAsString("/*/AOSD/AOSD27");
			this.AOSD28 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD28");
			this.AOSD43 = souborXml.GetNodeAsCeleCislo("/*/AOSD/AOSD43");
			this.AOSD49 = souborXml.GetNodeAsString("/*/AOSD/AOSD49");
			this.AOSD01 = souborXml.GetNodeAsString("/*/AOSD/AOSD01");
			this.AOSD08 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD08");
			this.AOSD52 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD52");
			this.AOSD09 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD09");
			// Read as Datum to match the date-only "yyyyMMdd" form used when writing.
			this.AOSD10 = souborXml.GetNodeAsDatum("/*/AOSD/AOSD10");
			this.AOSD11 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD11");
			this.AOSD13 = souborXml.GetNodeAsDesetinneCislo("/*/AOSD/AOSD13");
			this.AOSD14 = souborXml.GetNodeAsString("/*/AOSD/AOSD14");
			this.AOSD15 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD15");
			this.AOSD19 = souborXml.GetNodeAsString("/*/AOSD/AOSD19");
			this.AOSD16 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD16");
			this.AOSD18 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD18");
			this.AOSD22 = souborXml.GetNodeAsString("/*/AOSD/AOSD22");
			this.AOSD17 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD17");
			this.AOSD23 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD23");
			this.AOSD24 = souborXml.GetNodeAsString("/*/AOSD/AOSD24");
			this.AOSD25 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD25");
			this.AOSD30 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD30");
			this.AOSD34 = souborXml.GetNodeAsDesetinneCislo("/*/AOSD/AOSD34");
			this.AOSD44 = souborXml.GetNodeAsString("/*/AOSD/AOSD44");
			this.AOSD45 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD45");
			  // Items are processed in document order, so the AISD list keeps the order in which
			  // ToXml wrote them.
			  foreach (XmlNode node in souborXml.SelectNodes("/*/AISD"))
			  {
				 // The item is copied into its own document so that the relative paths "AISD/..."
				 // below resolve against this one item instead of the whole declaration.
				 XmlDocument xd = new XmlDocument();
				 xd.AppendChild(xd.ImportNode(node, true));
				 SimpleXmlDocumentReader xmlProhlaseni = new SimpleXmlDocumentReader(xd);
				 // The qualified name refers to the item type. The list the item is added to is
				 // the field of the same name.
				 Ncts.Klient.Dovoz.AISD Prohlasenie = new Ncts.Klient.Dovoz.AISD();
				 // The item is added to the list before its fields are assigned, and the remaining
				 // statements fill in the same object.
				 this.AISD.Add(Prohlasenie);
				 Prohlasenie.G_NEv = xmlProhlaseni.GetNodeAsString("AISD/G_NEv");
				 Prohlasenie.G_Pozn = xmlProhlaseni.GetNodeAsString("AISD/G_Pozn");
				 Prohlasenie.G_PoznKontrola = xmlProhlaseni.GetNodeAsCeleCislo("AISD/G_PoznKontrola");
				 Prohlasenie.G_Zajisteni = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/G_Zajisteni");
				 Prohlasenie.G_AOSD06 = xmlProhlaseni.GetNodeAsCeleCislo("AISD/G_AOSD06");
				 Prohlasenie.CDRD01 = xmlProhlaseni.GetNodeAsCeleCislo("AISD/CDR/CDRD/CDRD01");
				 Prohlasenie.CDR01 = xmlProhlaseni.GetNodeAsString("AISD/CDR/CDR01");
				 Prohlasenie.CDR02 = xmlProhlaseni.GetNodeAsString("AISD/CDR/CDR02");
				 // XPath positions are 1-based, so the loop runs from 1 up to and including Count.
				 // For example, three GCDR elements are read as GCDR[1], GCDR[2] and GCDR[3].
				 for (int i = 1; i <= xmlProhlaseni.SelectNodes("AISD/GCDR").Count; i++)
				 {
					// Each GCDR is added before its GCDRD children are read, so entries keep their
					// document order.
					GCDR j = new GCDR();
					Prohlasenie.GCDR.Add(j);
					// The inner position k is counted within the i-th GCDR only, so each GCDRD
					// list belongs to its own parent entry.
					for (int k = 1; k <= xmlProhlaseni.SelectNodes("AISD/GCDR[" + i.ToString() + "]/GCDRD").Count; k++)
					{
					   // Each GCDRD is built from its single GCDRD01 value, read as CeleCislo.
					   j.GCDRD.Add(new GCDRD(xmlProhlaseni.GetNodeAsCeleCislo("AISD/GCDR[" + i.ToString() + "]/GCDRD[" + k.ToString() + "]/GCDRD01")));
					}
					j.GCDR01 = xmlProhlaseni.GetNodeAsString("AISD/GCDR[" + i.ToString() + "]/GCDR01");
					j.GCDR02 = xmlProhlaseni.GetNodeAsString("AISD/GCDR[" + i.ToString() + "]/GCDR02");
				 }
				 Prohlasenie.GTCR01 = xmlProhlaseni.GetNodeAsString("AISD/GTCR/GTCR01");
				 Prohlasenie.GTCR02 = xmlProhlaseni.GetNodeAsString("AISD/GTCR/GTCR02");
				 Prohlasenie.GTCR03 = xmlProhlaseni.GetNodeAsString("AISD/GTCR/GTCR03");
				 Prohlasenie.GTCR04 = xmlProhlaseni.GetNodeAsString("AISD/GTCR/GTCR04");
				 Prohlasenie.GTCR05 = xmlProhlaseni.GetNodeAsString("AISD/GTCR/GTCR05");
				 Prohlasenie.GTCR07 = xmlProhlaseni.GetNodeAsString("AISD/GTCR/GTCR07");
				 Prohlasenie.GTCE01 = xmlProhlaseni.GetNodeAsString("AISD/GTCE/GTCE01");
				 Prohlasenie.GTCE02 = xmlProhlaseni.GetNodeAsString("AISD/GTCE/GTCE02");
				 Prohlasenie.GTCE03 = xmlProhlaseni.GetNodeAsString("AISD/GTCE/GTCE03");
				 Prohlasenie.GTCE04 = xmlProhlaseni.GetNodeAsString("AISD/GTCE/GTCE04");
				 Prohlasenie.GTCE05 = xmlProhlaseni.GetNodeAsString("AISD/GTCE/GTCE05");
				 Prohlasenie.GTCE07 = xmlProhlaseni.GetNodeAsString("AISD/GTCE/GTCE07");
				 Prohlasenie.GTNOTP01 = xmlProhlaseni.GetNodeAsString("AISD/GTNOTP/GTNOTP01");
				 Prohlasenie.GTNOTP02 = xmlProhlaseni.GetNodeAsString("AISD/GTNOTP/GTNOTP02");
				 Prohlasenie.GTNOTP03 = xmlProhlaseni.GetNodeAsString("AISD/GTNOTP/GTNOTP03");
				 Prohlasenie.GTNOTP04 = xmlProhlaseni.GetNodeAsString("AISD/GTNOTP/GTNOTP04");
				 Prohlasenie.GTNOTP05 = xmlProhlaseni.GetNodeAsString("AISD/GTNOTP/GTNOTP05");
				 Prohlasenie.GTNOTP07 = xmlProhlaseni.GetNodeAsString("AISD/GTNOTP/GTNOTP07");
				 for (int i = 1; i <= xmlProhlaseni.SelectNodes("AISD/GC").Count; i++)
				 {
					// One GC is created per GC element, from its GC01 text.
					Prohlasenie.GC.Add(new GC(xmlProhlaseni.GetNodeAsString("AISD/GC[" + i.ToString() + "]/GC01")));
				 }
				 for (int i = 1; i <= xmlProhlaseni.SelectNodes("AISD/GP").Count; i++)
				 {
					// The GP constructor takes GP01 and GP03 as strings and GP04, GP05 and GP06 as
					// CeleCislo, in that order.
					Prohlasenie.GP.Add(new GP(xmlProhlaseni.GetNodeAsString("AISD/GP[" + i.ToString() + "]/GP01"), xmlProhlaseni.GetNodeAsString("AISD/GP[" + i.ToString() + "]/GP03"), xmlProhlaseni.GetNodeAsCeleCislo("AISD/GP[" + i.ToString() + "]/GP04"), xmlProhlaseni.GetNodeAsCeleCislo("AISD/GP[" + i.ToString() + "]/GP05"), xmlProhlaseni.GetNodeAsCeleCislo("AISD/GP[" + i.ToString() + "]/GP06")));
				 }
				 Prohlasenie.GZB01 = xmlProhlaseni.GetNodeAsString("AISD/GZB/GZB01");
				 for (int i = 1; i <= xmlProhlaseni.SelectNodes("AISD/GPD").Count; i++)
				 {
					// GPD entries take two strings, GPD01 and then GPD02.
					Prohlasenie.GPD.Add(new GPD(xmlProhlaseni.GetNodeAsString("AISD/GPD[" + i.ToString() + "]/GPD01"), xmlProhlaseni.GetNodeAsString("AISD/GPD[" + i.ToString() + "]/GPD02")));
				 }
				 for (int i = 1; i <= xmlProhlaseni.SelectNodes("AISD/GSM").Count; i++)
				 {
				 // Only GSM03 is stored, because that is the only child ToXml writes for a GSM
				 // entry.
				 Prohlasenie.GSM.Add(new GSM(xmlProhlaseni.GetNodeAsString("AISD/GSM[" + i.ToString() + "]/GSM03")));
				 }
				 // The three AISD values that are not strings are read as CeleCislo for AISD01 and
				 // as DesetinneCislo for AISD07 and AISD09.
				 Prohlasenie.AISD01 = xmlProhlaseni.GetNodeAsCeleCislo("AISD/AISD01");
				 Prohlasenie.AISD04 = xmlProhlaseni.GetNodeAsString("AISD/AISD04");
				 Prohlasenie.AISD05 = xmlProhlaseni.GetNodeAsString("AISD/AISD05");
				 Prohlasenie.AISD07 = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/AISD07");
				 Prohlasenie.AISD08 = xmlProhlaseni.GetNodeAsString("AISD/AISD08");
				 Prohlasenie.AISD09 = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/AISD09");
				 Prohlasenie.G04 = xmlProhlaseni.GetNodeAsString("AISD/G04");
				 Prohlasenie.G06 = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/G06");
				 Prohlasenie.G40 = xmlProhlaseni.GetNodeAsString("AISD/G40");
				 Prohlasenie.G41 = xmlProhlaseni.GetNodeAsString("AISD/G41");
				 Prohlasenie.G42 = xmlProhlaseni.GetNodeAsString("AISD/G42");
				 Prohlasenie.G43 = xmlProhlaseni.GetNodeAsString("AISD/G43");
				 Prohlasenie.G44 = xmlProhlaseni.GetNodeAsString("AISD/G44");
				 Prohlasenie.H11 = xmlProhlaseni.GetNodeAsString("AISD/H11");
				 Prohlasenie.H12 = xmlProhlaseni.GetNodeAsString("AISD/H12");
				 // GPA entries are rebuilt the same way as GCDR: the outer position i selects the
				 // entry, and the inner position k selects a QGPAP inside that entry only.
				 for (int i = 1; i <= xmlProhlaseni.SelectNodes("AISD/GPA").Count; i++)
				 {
					// The local variable has the same name as its type. Inside this loop GPA means
					// this new entry.
					Ncts.Klient.Dovoz.GPA GPA = new GPA();
					Prohlasenie.GPA.Add(GPA);
					for (int k = 1; k <= xmlProhlaseni.SelectNodes("AISD/GPA[" + i.ToString() + "]/QGPAP").Count; k++)
					{
					   // The QGPAP constructor takes QGPAP01 as a string and QGPAP02 and QGPAP03
					   // as CeleCislo.
					   GPA.QGPAP.Add(new QGPAP(xmlProhlaseni.GetNodeAsString("AISD/GPA[" + i.ToString() + "]/QGPAP[" + k.ToString() + "]/QGPAP01"), xmlProhlaseni.GetNodeAsCeleCislo("AISD/GPA[" + i.ToString() + "]/QGPAP[" + k.ToString() + "]/QGPAP02"), xmlProhlaseni.GetNodeAsCeleCislo("AISD/GPA[" + i.ToString() + "]/QGPAP[" + k.ToString() + "]/QGPAP03")));
					}
					GPA.GPA00 = xmlProhlaseni.GetNodeAsCeleCislo("AISD/GPA[" + i.ToString() + "]/GPA00");
					GPA.GPA01 = xmlProhlaseni.GetNodeAsString("AISD/GPA[" + i.ToString() + "]/GPA01");
					GPA.GPA02 = xmlProhlaseni.GetNodeAsString("AISD/GPA[" + i.ToString() + "]/GPA02");
					GPA.GPA03 = xmlProhlaseni.GetNodeAsString("AISD/GPA[" + i.ToString() + "]/GPA03");
					// QGPA04 comes back as CeleCislo, while QGPA05 and QGPA06 come back as
					// DesetinneCislo.
					GPA.QGPA04 = xmlProhlaseni.GetNodeAsCeleCislo("AISD/GPA[" + i.ToString() + "]/QGPA04");
					GPA.QGPA05 = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/GPA[" + i.ToString() + "]/QGPA05");
					GPA.QGPA06 = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/GPA[" + i.ToString() + "]/QGPA06");
				 }
				 Prohlasenie.AISD02 = xmlProhlaseni.GetNodeAsString("AISD/AISD02");
				 Prohlasenie.AISD03 = xmlProhlaseni.GetNodeAsCeleCislo("AISD/AISD03");
				 Prohlasenie.AISD10 = xmlProhlaseni.GetNodeAsString("AISD/AISD10");
				 // ODP entries and their ODPGP lists follow the same two-level positional pattern
				 // as GPA and QGPAP.
				 for (int i = 1; i <= xmlProhlaseni.SelectNodes("AISD/ODP").Count; i++)
				 {
					Ncts.Klient.Dovoz.ODP ODP = new ODP();
					Prohlasenie.ODP.Add(ODP);
					for (int k = 1; k <= xmlProhlaseni.SelectNodes("AISD/ODP[" + i.ToString() + "]/ODPGP").Count; k++)
					{
					// The ODPGP constructor takes ODPGP03 as a string and ODPGP04 and ODPGP05 as
					// CeleCislo.
					ODP.ODPGP.Add(new ODPGP(xmlProhlaseni.GetNodeAsString("AISD/ODP[" + i.ToString() + "]/ODPGP[" + k.ToString() + "]/ODPGP03"), xmlProhlaseni.GetNodeAsCeleCislo("AISD/ODP[" + i.ToString() + "]/ODPGP[" + k.ToString() + "]/ODPGP04"), xmlProhlaseni.GetNodeAsCeleCislo("AISD/ODP[" + i.ToString() + "]/ODPGP[" + k.ToString() + "]/ODPGP05")));
					}
					ODP.ODP01 = xmlProhlaseni.GetNodeAsString("AISD/ODP[" + i.ToString() + "]/ODP01");
					ODP.ODP02 = xmlProhlaseni.GetNodeAsCeleCislo("AISD/ODP[" + i.ToString() + "]/ODP02");
					// ODP03 is the only date-time inside an item, and ToXml wrote it in whole
					// seconds.
					ODP.ODP03 = xmlProhlaseni.GetNodeAsDatumCas("AISD/ODP[" + i.ToString() + "]/ODP03");
					ODP.ODP04 = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/ODP[" + i.ToString() + "]/ODP04");
					ODP.ODP05 = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/ODP[" + i.ToString() + "]/ODP05");
					ODP.ODP06 = xmlProhlaseni.GetNodeAsString("AISD/ODP[" + i.ToString() + "]/ODP06");
					ODP.ODP13 = xmlProhlaseni.GetNodeAsString("AISD/ODP[" + i.ToString() + "]/ODP13");
				 }
				 // AISD11 is read as CeleCislo and AISD13 as DesetinneCislo, while AISD06 and
				 // AISD12 stay strings.
				 Prohlasenie.AISD06 = xmlProhlaseni.GetNodeAsString("AISD/AISD06");
				 Prohlasenie.AISD11 = xmlProhlaseni.GetNodeAsCeleCislo("AISD/AISD11");
				 Prohlasenie.AISD12 = xmlProhlaseni.GetNodeAsString("AISD/AISD12");
				 Prohlasenie.AISD13 = xmlProhlaseni.GetNodeAsDesetinneCislo("AISD/AISD13");
			  }
			this.TSD07 = souborXml.GetNodeAsString("/*/TSD/TSD07");
			this.TSD01 = souborXml.GetNodeAsString("/*/TSD/TSD01");
			this.TSD02 = souborXml.GetNodeAsString("/*/TSD/TSD02");
			this.TSD03 = souborXml.GetNodeAsString("/*/TSD/TSD03");
			this.TSD04 = souborXml.GetNodeAsString("/*/TSD/TSD04");
			this.TSD05 = souborXml.GetNodeAsString("/*/TSD/TSD05");
			this.TSD07 = souborXml.GetNodeAsString("/*/TSD/TSD07");
			this.COE01 = souborXml.GetNodeAsString("/*/COE/COE01");
			// The count is re-evaluated against the document on every pass, and the positions are
			// 1-based as in the item loops.
			for (int i = 1; i <= souborXml.SelectNodes("/*/PDOPRH").Count; i++)
			{
				// Each PDOPRH entry is built from two strings, PDOPRH01 and PDOPRH02.
				PDOPRH.Add(new PDOPRH(souborXml.GetNodeAsString("/*/PDOPRH[" + i.ToString() + "]/PDOPRH01"), souborXml.GetNodeAsString("/*/PDOPRH[" + i.ToString() + "]/PDOPRH02")));
			}
			this.SKLA01 = souborXml.GetNodeAsString("/*/SKL/SKLA/SKLA01");
			this.SKLA02 = souborXml.GetNodeAsString("/*/SKL/SKLA/SKLA02");
			this.SKLA03 = souborXml.GetNodeAsString("/*/SKL/SKLA/SKLA03");
			this.SKLA04 = souborXml.GetNodeAsString("/*/SKL/SKLA/SKLA04");
			this.SKLA05 = souborXml.GetNodeAsString("/*/SKL/SKLA/SKLA05");
			this.SKL01 = souborXml.GetNodeAsString("/*/SKL/SKL01");
			this.SKL02 = souborXml.GetNodeAsString("/*/SKL/SKL02");
			this.SKL05 = souborXml.GetNodeAsString("/*/SKL/SKL05");
			this.SKL04 = souborXml.GetNodeAsString("/*/SKL/SKL04");
			for (int i = 1; i <= souborXml.SelectNodes("/*/GU/GUF").Count; i++)
			{
			  // Only GUF05 is numeric. It is read as DesetinneCislo, and the first four values
			  // stay strings.
			  GUF.Add(new GUF(souborXml.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF01"),souborXml.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF01Z"),souborXml.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF02VS"),souborXml.GetNodeAsString("/*/GU/GUF[" + i.ToString() + "]/GUF03"),souborXml.GetNodeAsDesetinneCislo("/*/GU/GUF[" + i.ToString() + "]/GUF05")));
			}

			this.AOSD10 = souborXml.GetNodeAsDatum("/*/AOSD/AOSD10");
			this.AOSD23 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD23");
			this.AOSD24 = souborXml.GetNodeAsString("/*/AOSD/AOSD24");


			this.AOSD09 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD09");
			this.AOSD16 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD16");
			this.AOSD17 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD17");
			this.AOSD08 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD08");
			this.AOSD25 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD25");
			this.AOSD18 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD18");
			this.AOSD22 = souborXml.GetNodeAsString("/*/AOSD/AOSD22");
			this.AOSD11 = souborXml.GetNodeAsDatumCas("/*/AOSD/AOSD11");
			// GU01 is read from the same GU element that holds the GUF entries.
			this.GU01 = souborXml.GetNodeAsString("/*/GU/GU01");

			
		}

		/// <summary>
		/// Renders this declaration with an XSLT template taken from the companion library's
		/// resources. The template sees the XML produced by ToXml("root").
		/// </summary>
		public string Transform(string názevŠablony)
		{
			// The transform object is loaded later, from the template text found in the resource
			// library.
			XslTransform transformation = new XslTransform();
			StringBuilder stringBuilder = new StringBuilder();
			// Starting as null lets the catch block tell whether the resource manager was created
			// before the failure.
			ResourceManager resourceManager = null;
			try
			{
				// The template library must sit in the same directory as the executing assembly
				// under the name Templates.dll. Its resources are looked up under the base name
				// "Templates.templates".
				resourceManager = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
				// The resource key is the template name plus ".xsl". For example, "Tisk" is looked
				// up as "Tisk.xsl".
				string transform = resourceManager.GetString(názevŠablony + ".xsl");

				// A missing key returns null and is treated like an empty template, so both fail
				// here rather than in LoadXml.
				if (transform == null || transform.Length == 0)
				{
					throw new ApplicationException("Šablona je prázdná.");
				}

				XmlDocument document = new XmlDocument();
				// Malformed template text throws from LoadXml here and ends up in the catch block
				// below.
				document.LoadXml(transform);
				transformation.Load(document, null, null);
				// The root is named "root", and the stylesheet's match patterns rely on that
				// element name.
				transformation.Transform(this.ToXml("root"), null, (TextWriter)(new StringWriter(stringBuilder)), null );

				// The resources are released on the success path as well, before the result is
				// returned.
				if (resourceManager != null)
				{
					resourceManager.ReleaseAllResources();
				}

				// The transform wrote its output into the StringBuilder through the StringWriter,
				// so the whole rendered text is returned as one string.
				return stringBuilder.ToString();
			}
			catch (Exception e)
			{
				// On failure the resources are released only if the manager was created. A failure
				// in Assembly.LoadFile leaves it null.
				if (null != resourceManager)
				{
					resourceManager.ReleaseAllResources();
				}
				// Every failure, whether loading the library, parsing the template or
				// transforming, is rethrown as ApplicationException with the template name and the
				// full inner exception text.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + e.ToString());
			}
		}

		public override string ToString()
		{
			// Returns the complete declaration XML, not a short label, so it can be large.
			return this.ToXml("root").OuterXml;
		}

		/// <summary>
		/// Writes the declaration as a standalone XML file whose root element takes the given name.
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			// This is a separate plain XmlDocument, not the SimpleXmlDocument that ToXml returns.
			XmlDocument xml = new XmlDocument();
			// The root element is reparsed into a new document so that a single fresh declaration
			// can be inserted before it.
			xml.LoadXml(this.ToXml(RootElementName).DocumentElement.OuterXml);
			// XmlDocument.Save encodes the file according to this declaration, so the file is
			// written as ISO-8859-2. Characters outside that code page cannot be stored as such.
			XmlDeclaration nodeToInsert = xml.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			// Inserting before the document element makes the declaration the first child of the
			// document, which XML requires.
			xml.InsertBefore(nodeToInsert, xml.DocumentElement);
			// XmlDocument.Save creates the file at Path, or overwrites it if it already exists.
			xml.Save(Path);
		}

		/// <summary>
		/// Uses "root" as the root element name, the same one Transform and ToString use.
		/// </summary>
		public void SaveToFile(string Path)
		{
			// Files written this way use the root name that Transform and ToString use, and Parse
			// reads them back because FromXml ignores the root name.
			this.SaveToFile(Path, "root");
		}

		/// <summary>
		/// Builds a declaration from XML text. Leading characters before the first '&lt;' are
		/// dropped first, and malformed XML throws XmlException from LoadXml.
		/// </summary>
		public static DovozSD Parse(Ciselniky ciselniky, string Zdroj)
		{
			// A null string throws NullReferenceException inside EnsureCorrectXmlStart when
			// StartsWith is called on it.
			Zdroj = EnsureCorrectXmlStart(Zdroj);
			XmlDocument doc = new XmlDocument();
			doc.LoadXml(Zdroj);
			// The document goes to the constructor that calls FromXml, so the lists start empty
			// and receive only this document's entries.
			return new DovozSD(ciselniky, doc);
		}

		/// <summary>
		/// Drops anything before the first '&lt;'. For example, "xx&lt;root/&gt;" becomes
		/// "&lt;root/&gt;".
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			// Text that already starts with '<' is returned as the same string, with no copy made.
			if (input.StartsWith("<"))
			{
				return input;
			}
			int startPosition = input.IndexOf("<");
			// This returns the text unchanged when there is no '<' at all (-1), which leaves
			// LoadXml to reject it. Position 0 was already handled above.
			if (startPosition <= 0)
			{
				return input;
			}
			// Everything before the first '<' is removed; for example, leading whitespace and a
			// line break before "<?xml" are dropped, so the declaration comes first.
			return input.Remove(0, startPosition);
		}
	}

}
