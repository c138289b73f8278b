using System;
using System.Collections;
using System.Xml;
using System.Xml.Xsl;
using System.Reflection;
using System.Resources;
using System.IO;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Manifest
{
    /// <summary>
    /// The document type it reports to the Doklad base never varies. The first constructor builds
    /// an empty instance and the second fills one from XML.
    /// </summary>
    public class Manifest : Doklad
    {
        /// <summary>
        /// Untyped list whose elements ToXml casts to MEZ in its foreach, so adding an object of
        /// any other type makes serialisation throw InvalidCastException.
        /// </summary>
        public ArrayList MEZ = new ArrayList();
        public ArrayList MI = new ArrayList();

        #region Zhlaví
        
        /// <summary>
        /// Returns MANIFEST_VYVOZ whatever the field values are.
        /// </summary>
        public override TypDokladu TypDokladu
        {
            get { return TypDokladu.MANIFEST_VYVOZ; }
        }

		public string Nazev;
		public string GuidScenare;
		public string DeklarantGuidScenare;
		public CeleCislo Id;
		public CeleCislo VlastnikId;
		public string VlastnikPracoviste;
		public CeleCislo PredchoziVlastnikId;
		public DatumCas Vytvoreno;
		public DatumCas NaposledyUpraveno;
		public DatumCas DeklaracePodana;
		public string IdSubjektu;
		/// <summary>
		/// Assigned by both constructors from their argument.
		/// </summary>
		public Ciselniky ciselniky;
		public string Poznamka;
		/// <summary>
		/// Written as the enum member name and read back with Enum.Parse, so renaming a
		/// ManifestStav member breaks loading of stored XML that uses the old name.
		/// </summary>
		public ManifestStav Stav;
		public ManifestStav PredchoziStav;
		public string Status;
		public string MH01;
		public DatumCas MH15;
		public DatumCas MH17;
		public string MH73;
		public CeleCislo MH43;
		public CeleCislo MH44;
		public DesetinneCislo MH45;
		public string MH05;
		public string MH14;
		public string MH06;		
		public string MH13;
		public CeleCislo MH07;
		public DatumCas MH16;
		public DatumCas MH18;
		public string POZ01;
		public Datum MH02;
		public DatumCas MH12;
		public DatumCas MH03;
		public Datum MH08;
		public string MH72;
		public DatumCas MH09;
		public string MH74;
		public string TLA01;
		public string TLA02;
		public string TLA03;
		public string TLA04;
		public string TLA05;
		public string TLA07;
		public string COPEX01;

		#endregion Zhlaví

		#region Konstruktory

		/// <summary>
		/// Leaves every field at its default and both lists empty.
		/// </summary>
		public Manifest(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}

		/// <summary>
		/// Stores ciselniky first, then fills fields and lists from xml. A Stav or PredchoziStav
		/// text that is not a ManifestStav name makes this constructor throw through Enum.Parse.
		/// </summary>
		public Manifest(Ciselniky ciselniky, XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			FromXml(xml);
		}

		#endregion

		#region Metody

		/// <summary>
		/// Builds a new document on each call. The root takes RootElementName while the paths below
		/// omit it, so ToString and Transform can use "root" and SaveToFile another name.
		/// </summary>
		public System.Xml.XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument doc = new SimpleXmlDocument(RootElementName);

			// Only the two state values go through SetNode rather than SetNodeIfNotEmpty. When
			// their elements are absent, FromXml falls back to Neurčeno.
			doc.SetNode("Stav", Stav.ToString());
			doc.SetNode("PredchoziStav", PredchoziStav.ToString());

			doc.SetNodeIfNotEmpty("/Nazev", Nazev);
			doc.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			doc.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
			doc.SetNodeIfNotEmpty("/Id", Id);
			doc.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			doc.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			doc.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
			doc.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
			// Only this timestamp carries seven fractional-second digits. The DatumCas values
			// under H use "yyyyMMdd HHmmss", and Vytvoreno and DeklaracePodana take the helper's
			// default format.
			doc.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss fffffff");
			doc.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);
			doc.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
			doc.SetNodeIfNotEmpty("/Poznamka", Poznamka);
			doc.SetNodeIfNotEmpty("/Status", Status);

			doc.SetNodeIfNotEmpty("/H/MH01", MH01);
			doc.SetNodeIfNotEmpty("/H/MH15", MH15, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/MH17", MH17, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/MH73", MH73);
			doc.SetNodeIfNotEmpty("/H/MH43", MH43);
			doc.SetNodeIfNotEmpty("/H/MH44", MH44);
			// Read as a .NET custom numeric format, "0.###" keeps at most three decimals with no
			// trailing zeros: 2.50 gives 2.5 and 1.23456 gives 1.235. MITD09 below uses the same
			// pattern.
			doc.SetNodeIfNotEmpty("/H/MH45", MH45, "0.###");
			doc.SetNodeIfNotEmpty("/H/MH05", MH05);
			doc.SetNodeIfNotEmpty("/H/MH14", MH14);
			doc.SetNodeIfNotEmpty("/H/MH06", MH06);
			doc.SetNodeIfNotEmpty("/H/MH13", MH13);
			doc.SetNodeIfNotEmpty("/H/MH07", MH07);
			doc.SetNodeIfNotEmpty("/H/MH16", MH16, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/MH18", MH18, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/POZ01", POZ01);
			// Datum values use the date-only "yyyyMMdd" pattern, and MH08 below follows it too.
			doc.SetNodeIfNotEmpty("/H/MH02", MH02, "yyyyMMdd");
			doc.SetNodeIfNotEmpty("/H/MH12", MH12, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/MH03", MH03, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/MH08", MH08, "yyyyMMdd");
			doc.SetNodeIfNotEmpty("/H/MH72", MH72);
			doc.SetNodeIfNotEmpty("/H/MH09", MH09, "yyyyMMdd HHmmss");
			doc.SetNodeIfNotEmpty("/H/MH74", MH74);

			doc.SetNodeIfNotEmpty("/TLA/TLA01", TLA01);
			doc.SetNodeIfNotEmpty("/TLA/TLA02", TLA02);
			doc.SetNodeIfNotEmpty("/TLA/TLA03", TLA03);
			doc.SetNodeIfNotEmpty("/TLA/TLA04", TLA04);
			doc.SetNodeIfNotEmpty("/TLA/TLA05", TLA05);
			doc.SetNodeIfNotEmpty("/TLA/TLA07", TLA07);

			doc.SetNodeIfNotEmpty("/COPEX/COPEX01", COPEX01);

			#region Náhledy evidence

			foreach(MEZ mez in this.MEZ)
			{
				doc.SetNodeIfNotEmpty("/MEZ", "" );
				doc.SetNodeIfNotEmpty("/MEZ/MEZ01", mez.MEZ01);
			}

			#endregion

			#region Kontejnery

			// Each MI is written as a tree: every MICD with its MIPGP rows under MISD, MIEXPGP
			// rows under MIEX and MITRGP rows under MITR, then the MICD scalars. After all MICD
			// entries come the MI's GTCR, GTCE and MITD values, and finally MI01. FromXml walks
			// the same paths with 1-based indices, so the layout in the two methods has to change
			// together.
			foreach(MI mi in this.MI)
			{
				doc.SetNodeIfNotEmpty("/MI", "");
				foreach(MICD micd in mi.MICD)
				{
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD", "");
					foreach(MIPGP mipgp in micd.MIPGP)
					{
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MISD/MIPGP", "");
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MISD/MIPGP/MIPGP01", mipgp.MIPGP01);
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MISD/MIPGP/MIPGP02", mipgp.MIPGP02);
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MISD/MIPGP/MIPGP03", mipgp.MIPGP03);
					}
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MISD/MISD01", micd.MISD01);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MISD/MISD02", micd.MISD02);
					foreach(MIEXPGP miexpgp in micd.MIEXPGP)
					{
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MIEX/MIEXPGP", "");
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MIEX/MIEXPGP/MIEXPGP01", miexpgp.MIEXPGP01);
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MIEX/MIEXPGP/MIEXPGP02", miexpgp.MIEXPGP02);
					}
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MIEX/MIEX02", micd.MIEX02);
					foreach(MITRGP mitrgp in micd.MITRGP)
					{
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MITR/MITRGP", "");
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MITR/MITRGP/MITRGP01", mitrgp.MITRGP01);
						doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MITR/MITRGP/MITRGP02", mitrgp.MITRGP02);
					}
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MITR/MITR02", micd.MITR02);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MICD01", micd.MICD01);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MICD02", micd.MICD02);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MICD03", micd.MICD03);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MICD04", micd.MICD04);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MICD05", micd.MICD05);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MICD06", micd.MICD06);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MICD10", micd.MICD10);
					doc.SetNodeIfNotEmpty("/MI/MITD/MICD/MICD11", micd.MICD11);
				}
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCR/GTCR01", mi.GTCR01);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCR/GTCR02", mi.GTCR02);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCR/GTCR03", mi.GTCR03);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCR/GTCR04", mi.GTCR04);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCR/GTCR05", mi.GTCR05);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCR/GTCR07", mi.GTCR07);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCE/GTCE01", mi.GTCE01);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCE/GTCE02", mi.GTCE02);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCE/GTCE03", mi.GTCE03);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCE/GTCE04", mi.GTCE04);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCE/GTCE05", mi.GTCE05);
				doc.SetNodeIfNotEmpty("/MI/MITD/GTCE/GTCE07", mi.GTCE07);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD01", mi.MITD01);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD02", mi.MITD02);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD03", mi.MITD03);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD04", mi.MITD04);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD06", mi.MITD06);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD07", mi.MITD07);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD08", mi.MITD08);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD09", mi.MITD09, "0.###");
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD10", mi.MITD10);
				doc.SetNodeIfNotEmpty("/MI/MITD/MITD11", mi.MITD11);
				doc.SetNodeIfNotEmpty("/MI/MI01", mi.MI01);
			}

			#endregion

			return doc;
		}

		/// <summary>
		/// It only assigns fields and appends to lists. It does not clear MEZ or MI first, so
		/// calling it on an instance that already holds entries adds more.
		/// </summary>
		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader doc = new SimpleXmlDocumentReader(xml);

			XmlNode x;
			// A missing Stav element gives Neurčeno. A present one must hold an exact ManifestStav
			// name, otherwise Enum.Parse throws ArgumentException.
			this.Stav = (x = doc.SelectSingleNode("/*/Stav")) != null ? (ManifestStav)Enum.Parse(typeof(ManifestStav), x.InnerText) : ManifestStav.Neurčeno;
			this.PredchoziStav = (x = doc.SelectSingleNode("/*/PredchoziStav")) != null ? (ManifestStav)Enum.Parse(typeof(ManifestStav), x.InnerText) : ManifestStav.Neurčeno;

			this.Nazev = doc.GetNodeAsString("/*/Nazev");
			this.GuidScenare = doc.GetNodeAsString("/*/GuidScenare");
			this.DeklarantGuidScenare = doc.GetNodeAsString("/*/DeklarantGuidScenare");
			this.Id = doc.GetNodeAsCeleCislo("/*/Id");
			this.VlastnikId = doc.GetNodeAsCeleCislo("/*/VlastnikId");
			this.VlastnikPracoviste = doc.GetNodeAsString("/*/VlastnikPracoviste");
			this.PredchoziVlastnikId = doc.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			this.Vytvoreno = doc.GetNodeAsDatumCas("/*/Vytvoreno");
			this.NaposledyUpraveno = doc.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			this.DeklaracePodana = doc.GetNodeAsDatumCas("/*/DeklaracePodana");
			this.IdSubjektu = doc.GetNodeAsString("/*/IdSubjektu");
			this.Poznamka = doc.GetNodeAsString("/*/Poznamka");
			this.Status = doc.GetNodeAsString("/*/Status");

			this.MH01 = doc.GetNodeAsString("/*/H/MH01");
			this.MH15 = doc.GetNodeAsDatumCas("/*/H/MH15");
			this.MH17 = doc.GetNodeAsDatumCas("/*/H/MH17");
			this.MH73 = doc.GetNodeAsString("/*/H/MH73");
			this.MH43 = doc.GetNodeAsCeleCislo("/*/H/MH43");
			this.MH44 = doc.GetNodeAsCeleCislo("/*/H/MH44");
			this.MH45 = doc.GetNodeAsDesetinneCislo("/*/H/MH45");
			this.MH05 = doc.GetNodeAsString("/*/H/MH05");
			this.MH14 = doc.GetNodeAsString("/*/H/MH14");
			this.MH06 = doc.GetNodeAsString("/*/H/MH06");
			this.MH13 = doc.GetNodeAsString("/*/H/MH13");
			this.MH07 = doc.GetNodeAsCeleCislo("/*/H/MH07");
			this.MH16 = doc.GetNodeAsDatumCas("/*/H/MH16");
			this.MH18 = doc.GetNodeAsDatumCas("/*/H/MH18");
			this.POZ01 = doc.GetNodeAsString("/*/H/POZ01");
			this.MH02 = doc.GetNodeAsDatum("/*/H/MH02");
			this.MH12 = doc.GetNodeAsDatumCas("/*/H/MH12");
			this.MH03 = doc.GetNodeAsDatumCas("/*/H/MH03");
			this.MH08 = doc.GetNodeAsDatum("/*/H/MH08");
			this.MH72 = doc.GetNodeAsString("/*/H/MH72");
			this.MH09 = doc.GetNodeAsDatumCas("/*/H/MH09");
			this.MH74 = doc.GetNodeAsString("/*/H/MH74");

			this.TLA01 = doc.GetNodeAsString("/*/TLA/TLA01");
			this.TLA02 = doc.GetNodeAsString("/*/TLA/TLA02");
			this.TLA03 = doc.GetNodeAsString("/*/TLA/TLA03");
			this.TLA04 = doc.GetNodeAsString("/*/TLA/TLA04");
			this.TLA05 = doc.GetNodeAsString("/*/TLA/TLA05");
			this.TLA07 = doc.GetNodeAsString("/*/TLA/TLA07");

			this.COPEX01 = doc.GetNodeAsString("/*/COPEX/COPEX01");

			#region Náhledy evidence

			// XPath positions start at 1, so i runs from 1 to Count inclusive; two /MEZ elements
			// are read as MEZ[1] and MEZ[2]. The count is queried again on each pass, but the
			// document is not changed, so the bound stays fixed.
			for (int i = 1; i <= doc.SelectNodes("/*/MEZ").Count; i++)
			{
				this.MEZ.Add(new MEZ(doc.GetNodeAsString("/*/MEZ[" + i + "]/MEZ01")));
			}

			#endregion

			#region Kontejnery

			for (int i = 1; i <= doc.SelectNodes("/*/MI").Count; i++)
			{
				// The MI is added to the list before its fields are set. Because the list holds
				// that same object, the later assignments show in the list.
				MI mi = new MI();
				this.MI.Add(mi);
        
				// Counts the MICD elements at this path to size the inner loop; j is 1-based like
				// i.
				for (int j = 1; j <= doc.SelectNodes("/*/MI[" + i + "]/MITD/MICD").Count; j++)
				{
					MICD micd = new MICD();
					mi.MICD.Add(micd);
    
					// Each MIPGP row is rebuilt from three children, MIPGP01 as a string and
					// MIPGP02 and MIPGP03 as CeleCislo, in the order the MIPGP constructor takes
					// them.
					for (int k = 1; k <= doc.SelectNodes("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MISD/MIPGP").Count; k++)
					{
						micd.MIPGP.Add(
							new MIPGP(
								doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MISD/MIPGP[" + k + "]/MIPGP01"),
								doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MISD/MIPGP[" + k + "]/MIPGP02"),
								doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MISD/MIPGP[" + k + "]/MIPGP03")
							)
						);
					}
					// MISD01 and MISD02 are read after the row loop, matching where ToXml writes
					// them.
					micd.MISD01 = doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MISD/MISD01");
					micd.MISD02 = doc.GetNodeAsDesetinneCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MISD/MISD02");
					for (int k = 1; k <= doc.SelectNodes("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MIEX/MIEXPGP").Count; k++)
					{
						micd.MIEXPGP.Add(
							new MIEXPGP(
								doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MIEX/MIEXPGP[" + k + "]/MIEXPGP01"),
								doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MIEX/MIEXPGP[" + k + "]/MIEXPGP02")
							)
						);
					}
					micd.MIEX02 = doc.GetNodeAsDesetinneCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MIEX/MIEX02");
					for (int k = 1; k <= doc.SelectNodes("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MITR/MITRGP").Count; k++)
					{
						micd.MITRGP.Add(
							new MITRGP(
								doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MITR/MITRGP[" + k + "]/MITRGP01"),
								doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MITR/MITRGP[" + k + "]/MITRGP02")
							)
						);
					}
					micd.MITR02 = doc.GetNodeAsDesetinneCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MITR/MITR02");
					micd.MICD01 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MICD01");
					micd.MICD02 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MICD02");
					micd.MICD03 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MICD03");
					micd.MICD04 = doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MICD04");
					micd.MICD05 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MICD05");
					micd.MICD06 = doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MICD06");
					micd.MICD10 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MICD10");
					micd.MICD11 = doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MICD[" + j + "]/MICD11");
				}
				// The GTCR, GTCE and MITD values belong to the MI itself and are read once per i,
				// after all of its MICD entries.
				mi.GTCR01 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCR/GTCR01");
				mi.GTCR02 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCR/GTCR02");
				mi.GTCR03 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCR/GTCR03");
				mi.GTCR04 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCR/GTCR04");
				mi.GTCR05 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCR/GTCR05");
				mi.GTCR07 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCR/GTCR07");
				mi.GTCE01 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCE/GTCE01");
				mi.GTCE02 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCE/GTCE02");
				mi.GTCE03 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCE/GTCE03");
				mi.GTCE04 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCE/GTCE04");
				mi.GTCE05 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCE/GTCE05");
				mi.GTCE07 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/GTCE/GTCE07");
				mi.MITD01 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MITD01");
				mi.MITD02 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MITD02");
				mi.MITD03 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MITD03");
				mi.MITD04 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MITD04");
				mi.MITD06 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MITD06");
				mi.MITD07 = doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MITD07");
				mi.MITD08 = doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MITD/MITD08");
				mi.MITD09 = doc.GetNodeAsDesetinneCislo("/*/MI[" + i + "]/MITD/MITD09");
				mi.MITD10 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MITD10");
				mi.MITD11 = doc.GetNodeAsString("/*/MI[" + i + "]/MITD/MITD11");
				mi.MI01 = doc.GetNodeAsCeleCislo("/*/MI[" + i + "]/MI01");
			}

			#endregion
		}

		/// <summary>
		/// Looks up the XSL template stored under názevŠablony plus ".xsl" in the
		/// "Templates.templates" resources of Templates.dll. It applies that template to
		/// ToXml("root") and returns the output text. Any failure, including an empty template, is
		/// rethrown as ApplicationException carrying the template name and the inner exception
		/// text.
		/// </summary>
		public string Transform(string názevŠablony)
		{
			XslTransform tr = new XslTransform();
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			string s;
			ResourceManager rm = null;
			try
			{
                
				// The path is built from the running assembly's location, so Templates.dll must
				// sit beside it; the current working directory is not used.
				rm = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName( Assembly.GetExecutingAssembly().Location ), "Templates.dll")));
				s = rm.GetString(názevŠablony + ".xsl");
				// A null or empty resource becomes an exception here, which the catch below wraps
				// like any other failure.
				if(s == null || s.Length == 0)
				{
					throw new ApplicationException("Šablona je prázdná.");
				}

				XmlDocument doc = new XmlDocument();
				doc.LoadXml(s);

				// With a null resolver and null evidence, the stylesheet is loaded from the parsed
				// document alone, and external resources it references are not resolved.
				tr.Load(doc, null, null);

				tr.Transform(this.ToXml("root"), null, new System.IO.StringWriter(sb), null);
				// Resources are released here on success and again in the catch, so the resource
				// set is freed whichever way the method leaves.
				if(rm != null)
					rm.ReleaseAllResources();
				return sb.ToString();
			}
			catch(Exception e)
			{
				if(rm != null)
					rm.ReleaseAllResources();
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + e.ToString());
			}
		}

		/// <summary>
		/// Serialises with root element "root", rebuilding the document through ToXml on each call.
		/// </summary>
		public override string  ToString()
		{
			return this.ToXml("root").OuterXml;
		}

		/// <summary>
		/// Copies the root element's XML into a fresh document, which drops whatever prolog ToXml
		/// produced. It then prepends a declaration with ISO-8859-2 encoding and standalone "yes".
		/// XmlDocument.Save writes the file in the encoding that declaration names.
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			System.Xml.XmlDocument doc = new XmlDocument();
			doc.LoadXml(this.ToXml(RootElementName).DocumentElement.OuterXml);
			XmlDeclaration xmldecl;
			xmldecl = doc.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");			
			XmlElement root = doc.DocumentElement;
			doc.InsertBefore(xmldecl, root);
			doc.Save(Path);
		}

		/// <summary>
		/// Saves with root element "root", the same name ToString and Transform use.
		/// </summary>
		public void SaveToFile(string Path)
		{
			SaveToFile(Path, "root");
		}

		/// <summary>
		/// Trims the text, parses it with XmlResolver set to null so no external DTD or entity is
		/// fetched, and builds the manifest through the XML constructor.
		/// </summary>
		public static Manifest Parse(Ciselniky ciselniky, string Zdroj)
		{
			Zdroj = EnsureCorrectXmlStart(Zdroj);
			System.Xml.XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			doc.LoadXml(Zdroj);
			return new Manifest(ciselniky, doc);
		}

		/// <summary>
		/// Drops any characters before the first '&lt;', so "ab&lt;root/&gt;" gives
		/// "&lt;root/&gt;". Text that contains no '&lt;' comes back unchanged and then fails in
		/// LoadXml.
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			if(input.StartsWith("<"))
				return input;
			else
			{
				int startIndex = input.IndexOf("<");
				// A startIndex of -1 (no '<' at all) or 0 returns the input untouched.
				if(startIndex <= 0)
					return input;
				return input.Remove(0, startIndex);
			}
		}
		
		#endregion Metody

	}

	#region Třídy pro atributy <CONTAINER>

	/// <summary>
	/// Single-value holder read as the element type of Manifest.MEZ. The parameterless constructor
	/// leaves MEZ01 null.
	/// </summary>
	public class MEZ
	{
		public string MEZ01;

		public MEZ()
		{}

		public MEZ(string mez01)
		{
			this.MEZ01 = mez01;
		}
	}

	#endregion
}
