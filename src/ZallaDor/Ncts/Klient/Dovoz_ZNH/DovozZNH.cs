/*
 * Holds one DovozZNH document as a flat set of public fields plus three ArrayLists of nested
 * items, and converts it to and from an XML tree. ToXml writes each field to a fixed element path
 * under a chosen root, and FromXml reads the same paths back under any root name, so the two
 * methods must name identical paths for a document to survive a round trip. Parse and the
 * XmlDocument constructor build an instance from text or from a parsed tree. ToString, SaveToFile
 * and Transform all start from ToXml; Transform also runs the tree through an XSL template loaded
 * from a resource assembly. Computed properties sum values and find a maximum across the G items.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Reflection;
using System.Resources;
using System.Collections;
using ZallaDor.Common;
using ZallaDor.DataTypes;
using System.Xml.Xsl;


namespace ZallaDor.Ncts.Klient.Dovoz_ZNH
{
	/// <summary>
	/// Inherits from Doklad and reports its kind through TypDokladu. All data sits in public fields
	/// that callers assign directly, and nothing in this class checks a value when it is assigned.
	/// </summary>
	public class DovozZNH : Doklad
	{
		public string Nazev;
		public string GuidScenare;
		public string DeklarantGuidScenare;
		/// <summary>
		/// Each CeleCislo, DesetinneCislo, DatumCas and Datum field is read by the matching typed
		/// GetNodeAs call in FromXml, so changing a field's type means changing that call as well.
		/// </summary>
		public CeleCislo Id;
		public CeleCislo VlastnikId;
		public string VlastnikPracoviste;
		public CeleCislo PredchoziVlastnikId;
		public DatumCas Vytvoreno;
		public DatumCas NaposledyUpraveno;
		public DatumCas DeklaracePodana;
		public string IdSubjektu; //Přihlášený uživatel
		public string Poznamka;

		/// <summary>
		/// Written as the enum member name and parsed back with Enum.Parse, so renaming an enum
		/// member stops XML that holds the old name from loading.
		/// </summary>
		public DovozZNHStav Stav;
		public DovozZNHStav PredchoziStav;
		public string PrijmovyDoklad;
		public string Status;

		#region Deklarace-Hlavička (H)

		public string H01;
		public string H02;
		public string H03B;
		public string H06;
		public string H16N;
		public CeleCislo H44;
		public DesetinneCislo H45;		//kurz
		public string H62;
		public string H63;
		public string H78;
		public string H88;
		public DatumCas H69;
		public string H87;
		#endregion Deklarace-Hlavička (H)

		#region Deklarace-Listy dokladů(TDKL)

		public string TDKL01;
		public string TDKL02;
		public string TDKL03;
		public string TDKL04;
		public string TDKL05;
		public string TDKL07;
		public CeleCislo TDKL08;
		public string TDKL09;
		public string TDKL14;
		public string TDKL15;

		#endregion

		#region Representative

		public string REP01;
		public string REP01N;
		public string REP02N;
		public string REP03N;
		public string REP04N;
		public string REP05N;
		public string REP07N;
		public string REP11;
		public string REP12;
		public string REP02;

		#endregion Representative

		#region CompanyImporter

		public string COIMP01;

		#endregion

		#region Consignor

        public string TCR01;
        public string TCR02;
        public string TCR03;
        public string TCR04;
        public string TCR05;


		#endregion

		#region Consignee

        public string TCE01;
        public string TCE02;
        public string TCE03;
        public string TCE04;
        public string TCE05;
        public string TCE07;
        public string TCE12;
        public string TCE13;

		#endregion

		#region GUF

		public string GUF01;
		public string GUF03;
		public String GU01;

		#endregion

		#region Popl (Mass)

		public string POPL01;
		public DesetinneCislo POPL02;
		public DesetinneCislo POPL03;
		public string POPL04;
		public string POPL05;
		public string POPL06;
		public CeleCislo POPL09;

		#endregion

		#region Položky (G)

		/// <summary>
		/// Sums G_ZakladDPH over the items whose G_KodDPH equals the given code. Example: items
		/// coded TAX1 with 100, TAX1 with 50 and TAX2 with 30 give TAX11 = 150, TAX21 = 30 and
		/// TAX01 = 0. With no items the result is 0.
		/// </summary>
		public decimal TAX01 { get { decimal hodnota = 0; foreach (G G in this.G) if (G.G_KodDPH == "TAX0") hodnota += G.G_ZakladDPH; return hodnota; } }
		public decimal TAX11 { get { decimal hodnota = 0; foreach (G G in this.G) if (G.G_KodDPH == "TAX1") hodnota += G.G_ZakladDPH; return hodnota; } }
		public decimal TAX21 { get { decimal hodnota = 0; foreach (G G in this.G) if (G.G_KodDPH == "TAX2") hodnota += G.G_ZakladDPH; return hodnota; } }
		/// <summary>
		/// Same filter as the three properties above, but these sum G_DPH instead of G_ZakladDPH.
		/// </summary>
		public decimal TAX02 { get { decimal hodnota = 0; foreach (G G in this.G) if (G.G_KodDPH == "TAX0") hodnota += G.G_DPH; return hodnota; } }
		public decimal TAX12 { get { decimal hodnota = 0; foreach (G G in this.G) if (G.G_KodDPH == "TAX1") hodnota += G.G_DPH; return hodnota; } }
		public decimal TAX22 { get { decimal hodnota = 0; foreach (G G in this.G) if (G.G_KodDPH == "TAX2") hodnota += G.G_DPH; return hodnota; } }

		/// <summary>
		/// Counts every item whatever its code. Items with a code other than TAX0, TAX1 or TAX2, or
		/// with no code, are included here but appear in none of the TAX properties, so this can
		/// exceed TAX01 + TAX11 + TAX21.
		/// </summary>
		public decimal ZakladDPH { get { decimal hodnota = 0; foreach (G G in this.G) hodnota += G.G_ZakladDPH; return hodnota; } }

		/// <summary>
		/// Returns the largest G_GrossMass among items whose mass IsSet. It starts from 0, so with
		/// no items, all masses unset or only negative masses the result is 0. Example: masses
		/// 12.5, unset and 40 give 40.
		/// </summary>
		public decimal MaxHm
		{
			get
			{
				decimal hodnota = 0;
				foreach (G G in this.G)
					if (G.G_GrossMass.IsSet && G.G_GrossMass > hodnota)
						hodnota = G.G_GrossMass;
				return hodnota;
			}
		}
		#endregion Polozky (G)

		/// <summary>
		/// Items of type G. Every loop here casts elements to G, so adding any other type makes the
		/// next enumeration throw InvalidCastException. The list starts empty from this initializer
		/// and FromXml appends to it.
		/// </summary>
		public ArrayList G = new ArrayList();
		/// <summary>
		/// Holds PV objects, each carrying its own PPV list. FromXml fills it and ToXml writes it
		/// under repeated /PV elements.
		/// </summary>
		public ArrayList PV = new ArrayList();
		/// <summary>
		/// Holds QODROZ entries. They are written under the QOD element, not under a top-level
		/// element of their own.
		/// </summary>
		public ArrayList QODROZ = new ArrayList();

		#region QPRO (Nakladový list)

		public DatumCas QPRO01;
		public string QPRO02;
		public string QPRO04;
		public DatumCas QPRO05;
		#endregion Nakladový list

		#region QOD (Transportní doklad)

		public DatumCas QOD01;
		public string QOD05;
		#endregion QOD

		#region CCR (Závady na zapečetění)

		public string CCR02;
		#endregion CCR

		#region COCON (způsob dostání zboží)

		public string COCON01;

		#endregion COCON

		#region QPRI (dokumenty odkazovány v položkách)

		public DatumCas QPRI01;

		#endregion QPRI

		#region QDORZP (datum podání celního prohlášení nebo předpokládané podání)

		public DatumCas QDORZP01;
		public string QDORZP04;
		#endregion QDORZP

		#region QZPO (dokumenty hlavičky)

		public DatumCas QZPO01;
		public string QZPO03;
		public string QZPO04;
		public Datum QZPO05;

        #endregion QZPO

        /// <summary>
        /// Fixed for the class, so every instance reports TypDokladu.DovozZNH.
        /// </summary>
        public override TypDokladu TypDokladu { get { return TypDokladu.DovozZNH; } }

		public DovozZNH()
		{
		}

		/// <summary>
		/// Field initializers run before this body, so the three lists already exist when FromXml
		/// starts appending to them.
		/// </summary>
		public DovozZNH(XmlDocument xml)
		{
			FromXml(xml);
		}

		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument xml = new SimpleXmlDocument(RootElementName);

            //Stav
			xml.SetNode("Stav", Stav.ToString());
			// Both states go through SetNode, not SetNodeIfNotEmpty, and are written as their enum
			// names, which FromXml parses back with Enum.Parse.
			xml.SetNode("PredchoziStav", PredchoziStav.ToString());

            xml.SetNodeIfNotEmpty("/Nazev", Nazev);
			xml.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			xml.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
			xml.SetNodeIfNotEmpty("/Id", Id);

			xml.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			xml.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			xml.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
			xml.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
			// The seven f digits keep the value to a ten-millionth of a second, one tick.
			// Vytvoreno and DeklaracePodana above pass no format string, and the other DatumCas
			// fields use only yyyyMMdd HHmmss.
			xml.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss fffffff");
			xml.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);
			xml.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
			xml.SetNodeIfNotEmpty("/Poznamka", Poznamka);
			xml.SetNodeIfNotEmpty("/PrijmovyDoklad", PrijmovyDoklad);
			xml.SetNodeIfNotEmpty("/Status", Status);

            #region Deklarace - hlavička (H)

            xml.SetNodeIfNotEmpty("/H/H01", H01);
			xml.SetNodeIfNotEmpty("/H/H02", H02);
			xml.SetNodeIfNotEmpty("/H/H03B", H03B);
			xml.SetNodeIfNotEmpty("/H/H06", H06);
			xml.SetNodeIfNotEmpty("/H/H16N", H16N);
			xml.SetNodeIfNotEmpty("/H/H44", H44);
			xml.SetNodeIfNotEmpty("/H/H45", H45);
			xml.SetNodeIfNotEmpty("/H/H62", H62);
			xml.SetNodeIfNotEmpty("/H/H63", H63);
			xml.SetNodeIfNotEmpty("/H/H78", H78);
			xml.SetNodeIfNotEmpty("/H/H88", H88);

			// Written to the second with no fractional part, so any sub-second part of H69 is not
			// kept in the XML.
			xml.SetNodeIfNotEmpty("/H/H69", H69, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/H/H87", H87);

            #endregion Deklarace - hlavička (H)

            #region Deklarace-Listy dokladů(TDKL)

            xml.SetNodeIfNotEmpty("/TDKL/TDKL01", TDKL01);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL02", TDKL02);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL03", TDKL03);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL04", TDKL04);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL05", TDKL05);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL07", TDKL07);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL08", TDKL08);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL09", TDKL09);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL14", TDKL14);
			xml.SetNodeIfNotEmpty("/TDKL/TDKL15", TDKL15);

            #endregion Deklarace-Listy dokladů(TDKL)

            #region Representative

            xml.SetNodeIfNotEmpty("/REP/REP01", REP01);
			xml.SetNodeIfNotEmpty("/REP/REP01N", REP01N);
			xml.SetNodeIfNotEmpty("/REP/REP02N", REP02N);
			xml.SetNodeIfNotEmpty("/REP/REP03N", REP03N);
			xml.SetNodeIfNotEmpty("/REP/REP04N", REP04N);
			xml.SetNodeIfNotEmpty("/REP/REP05N", REP05N);
			xml.SetNodeIfNotEmpty("/REP/REP07N", REP07N);
			xml.SetNodeIfNotEmpty("/REP/REP11", REP11);
			xml.SetNodeIfNotEmpty("/REP/REP12", REP12);
			xml.SetNodeIfNotEmpty("/REP/REP02", REP02);

            #endregion Representative

            #region CompanyImporter

            xml.SetNodeIfNotEmpty("/COIMP/COIMP01", COIMP01);

            #endregion

            #region Consignor

            xml.SetNodeIfNotEmpty("/TCR/TCR01", TCR01);
			xml.SetNodeIfNotEmpty("/TCR/TCR02", TCR02);
			xml.SetNodeIfNotEmpty("/TCR/TCR03", TCR03);
			xml.SetNodeIfNotEmpty("/TCR/TCR04", TCR04);
			xml.SetNodeIfNotEmpty("/TCR/TCR05", TCR05);

            #endregion

            #region Consignee

            xml.SetNodeIfNotEmpty("/TCE/TCE01", TCE01);
			xml.SetNodeIfNotEmpty("/TCE/TCE02", TCE02);
			xml.SetNodeIfNotEmpty("/TCE/TCE03", TCE03);
			xml.SetNodeIfNotEmpty("/TCE/TCE04", TCE04);
			xml.SetNodeIfNotEmpty("/TCE/TCE05", TCE05);
			xml.SetNodeIfNotEmpty("/TCE/TCE07", TCE07);
			xml.SetNodeIfNotEmpty("/TCE/TCE12", TCE12);
			xml.SetNodeIfNotEmpty("/TCE/TCE13", TCE13);

            #endregion

			#region GUF

			// GUF01 and GUF03 sit two levels down, under GU/GUF, while GU01 sits directly under
			// GU. FromXml reads them from the same nested paths.
			xml.SetNodeIfNotEmpty("/GU/GUF/GUF01", GUF01);
			xml.SetNodeIfNotEmpty("/GU/GUF/GUF03", GUF03);
			xml.SetNodeIfNotEmpty("/GU/GU01",GU01);

			#endregion

			#region Popl (Mass)

			xml.SetNodeIfNotEmpty("/POPL/POPL01", POPL01);
			xml.SetNodeIfNotEmpty("/POPL/POPL02", POPL02);
			xml.SetNodeIfNotEmpty("/POPL/POPL03", POPL03);
			xml.SetNodeIfNotEmpty("/POPL/POPL04", POPL04);
			xml.SetNodeIfNotEmpty("/POPL/POPL05", POPL05);
			xml.SetNodeIfNotEmpty("/POPL/POPL06", POPL06);
			xml.SetNodeIfNotEmpty("/POPL/POPL09", POPL09);

			#endregion

			#region Položky (G)

			// One block of writes per item, in list order. FromXml rebuilds the list from the
			// position of each G element, so item order survives the round trip.
			foreach (G G in this.G)
			{
				// Opens the item with an empty value on the bare /G path. All of the item's child
				// values follow under /G before the next item is opened, and this sequence must
				// stay together.
				xml.SetNodeIfNotEmpty("/G", "");

				xml.SetNodeIfNotEmpty("/G/G_SazbaDPH", G.G_SazbaDPH);

				xml.SetNodeIfNotEmpty("/G/G_KodDPH", G.G_KodDPH);
				xml.SetNodeIfNotEmpty("/G/GHZ_Kurz", G.GHZ_Kurz);
				xml.SetNodeIfNotEmpty("/G/GVV_Kurz", G.GVV_Kurz);

				xml.SetNodeIfNotEmpty("/G/G_GrossMass", G.G_GrossMass);

				xml.SetNodeIfNotEmpty("/G/GZB/GZB01", G.GZB01);
				xml.SetNodeIfNotEmpty("/G/GZB/GZB05", G.GZB05);

				// GPA entries repeat inside the item. Each entry is opened by its own empty-valued
				// call before its children are written.
				foreach (GPA GPA in G.GPA)
				{
					xml.SetNodeIfNotEmpty("/G/GPA", "");
					xml.SetNodeIfNotEmpty("/G/GPA/GPA01", GPA.GPA01);
					xml.SetNodeIfNotEmpty("/G/GPA/GPA02", GPA.GPA02);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA04", GPA.QGPA04);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA16", GPA.QGPA16);
					xml.SetNodeIfNotEmpty("/G/GPA/QGPA17", GPA.QGPA17);
				}

				foreach (GPD GPD in G.GPD)
				{
					xml.SetNodeIfNotEmpty("/G/GPD", "");
					xml.SetNodeIfNotEmpty("/G/GPD/GPD01", GPD.GPD01);
					xml.SetNodeIfNotEmpty("/G/GPD/GPD02", GPD.GPD02);
				}

				xml.SetNodeIfNotEmpty("/G/GHZ/GHZ01", G.GHZ01);
				xml.SetNodeIfNotEmpty("/G/GHZ/GHZ02", G.GHZ02);
				xml.SetNodeIfNotEmpty("/G/GVV/GVV01", G.GVV01);
				xml.SetNodeIfNotEmpty("/G/GVV/GVV02", G.GVV02);

				// GPOPLV and GPOPLL entries share the GPOPL parent, and each entry opens its own
				// element. The single GPOPL01 and GPOPL02 values are written after both lists.
				foreach (GPOPLV GPOPLV in G.GPOPLV)
				{
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLV", "");
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLV/GPOPLV01", GPOPLV.GPOPLV01);
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLV/GPOPLV02", GPOPLV.GPOPLV02);
				}

				foreach (GPOPLL GPOPLL in G.GPOPLL)
				{
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL", "");
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL01", GPOPLL.GPOPLL01);
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL02", GPOPLL.GPOPLL02);
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL03", GPOPLL.GPOPLL03);
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL04", GPOPLL.GPOPLL04);
					xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPLL/GPOPLL05", GPOPLL.GPOPLL05);
				}

				xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPL01", G.GPOPL01);
				xml.SetNodeIfNotEmpty("/G/GPOPL/GPOPL02", G.GPOPL02);
				xml.SetNodeIfNotEmpty("/G/G01", G.G01);
				xml.SetNodeIfNotEmpty("/G/G04", G.G04);
				xml.SetNodeIfNotEmpty("/G/G25", G.G25);
				xml.SetNodeIfNotEmpty("/G/G25D", G.G25D);
				xml.SetNodeIfNotEmpty("/G/G42", G.G42);
			}

            foreach (PV PV in this.PV)
            {
                xml.SetNodeIfNotEmpty("/PV", "");

                foreach (PPV PPV in PV.PPV)
                {
                    xml.SetNodeIfNotEmpty("/PV/PPV", "");
                    xml.SetNodeIfNotEmpty("/PV/PPV/PPV02", PPV.PPV02);
                    xml.SetNodeIfNotEmpty("/PV/PPV/PPV03", PPV.PPV03);
                    xml.SetNodeIfNotEmpty("/PV/PPV/PPV04", PPV.PPV04);
                    xml.SetNodeIfNotEmpty("/PV/PPV/PPV05", PPV.PPV05);
                    // PPV06 keeps only the date part and is read back with GetNodeAsDatum rather
                    // than the DatumCas reader.
                    xml.SetNodeIfNotEmpty("/PV/PPV/PPV06", PPV.PPV06, "yyyyMMdd");
                }

                xml.SetNodeIfNotEmpty("/PV/PV02", PV.PV02, "yyyyMMdd HHmmss");
            }

            xml.SetNodeIfNotEmpty("/QPRO/QPRO01", QPRO01, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/QPRO/QPRO02", QPRO02);
			xml.SetNodeIfNotEmpty("/QPRO/QPRO04", QPRO04);
			xml.SetNodeIfNotEmpty("/QPRO/QPRO05", QPRO05, "yyyyMMdd HHmmss");

            foreach (QODROZ QODROZ in this.QODROZ)
			{
				xml.SetNodeIfNotEmpty("/QOD/QODROZ", "");
				xml.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ01", QODROZ.QODROZ01);
				xml.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ02", QODROZ.QODROZ02);
				xml.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ03", QODROZ.QODROZ03);
				xml.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ04", QODROZ.QODROZ04);
				xml.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ05", QODROZ.QODROZ05);
				xml.SetNodeIfNotEmpty("/QOD/QODROZ/QODROZ06", QODROZ.QODROZ06);
			}

			xml.SetNodeIfNotEmpty("/QOD/QOD01", QOD01, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/QOD/QOD05", QOD05);

			xml.SetNodeIfNotEmpty("/CCR/CCR02", CCR02);

			xml.SetNodeIfNotEmpty("/COCON/COCON01", COCON01);

			xml.SetNodeIfNotEmpty("/QPRI/QPRI01", QPRI01, "yyyyMMdd HHmmss");

			xml.SetNodeIfNotEmpty("/QDORZP/QDORZP01", QDORZP01, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/QDORZP/QDORZP04", QDORZP04);

			xml.SetNodeIfNotEmpty("/QZPO/QZPO01", QZPO01, "yyyyMMdd HHmmss");
			xml.SetNodeIfNotEmpty("/QZPO/QZPO03", QZPO03);
			xml.SetNodeIfNotEmpty("/QZPO/QZPO04", QZPO04);
			// QZPO05 is a Datum, so only the date part is written. It is read back with
			// GetNodeAsDatum.
			xml.SetNodeIfNotEmpty("/QZPO/QZPO05", QZPO05, "yyyyMMdd");

            #endregion Položky (G)

            // The SimpleXmlDocument is returned through its XmlDocument type, so callers get a
            // plain DOM tree.
            return xml;
		}

		protected void FromXml(XmlDocument xml)
		{
			// Every lookup below goes through this reader. The typed GetNodeAs calls turn element
			// text into this class's field types.
			SimpleXmlDocumentReader reader = new SimpleXmlDocumentReader(xml);

			XmlNode stavNode = reader.SelectSingleNode("/*/Stav");
			// A missing Stav element leaves the enum at 0. A present element holding a name the
			// enum lacks makes Enum.Parse throw ArgumentException, which aborts the whole load.
			Stav = stavNode != null ? (DovozZNHStav)Enum.Parse(typeof(DovozZNHStav), stavNode.InnerText) : 0;
			XmlNode predchoziStavNode = reader.SelectSingleNode("/*/PredchoziStav");
			PredchoziStav = predchoziStavNode != null ? (DovozZNHStav)Enum.Parse(typeof(DovozZNHStav), predchoziStavNode.InnerText) : 0;
			Nazev = reader.GetNodeAsString("/*/Nazev");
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
			Poznamka = reader.GetNodeAsString("/*/Poznamka");
			PrijmovyDoklad = reader.GetNodeAsString("/*/PrijmovyDoklad");
			Status = reader.GetNodeAsString("/*/Status");

            #region Deklarace - hlavička (H)

            H01 = reader.GetNodeAsString("/*/H/H01");
			H02 = reader.GetNodeAsString("/*/H/H02");
			H03B = reader.GetNodeAsString("/*/H/H03B");
			H06 = reader.GetNodeAsString("/*/H/H06");
			H16N = reader.GetNodeAsString("/*/H/H16N");
			H44 = reader.GetNodeAsCeleCislo("/*/H/H44");
			H45 = reader.GetNodeAsDesetinneCislo("/*/H/H45");
			H62 = reader.GetNodeAsString("/*/H/H62");
			H63 = reader.GetNodeAsString("/*/H/H63");
			H78 = reader.GetNodeAsString("/*/H/H78");
			H88 = reader.GetNodeAsString("/*/H/H88");
			H69 = reader.GetNodeAsDatumCas("/*/H/H69");
			H87 = reader.GetNodeAsString("/*/H/H87");

            #endregion Deklarace - hlavička (H)

            #region Deklarace-Listy dokladů(TDKL)

            TDKL01 = reader.GetNodeAsString("/*/TDKL/TDKL01");
			TDKL02 = reader.GetNodeAsString("/*/TDKL/TDKL02");
			TDKL03 = reader.GetNodeAsString("/*/TDKL/TDKL03");
			TDKL04 = reader.GetNodeAsString("/*/TDKL/TDKL04");
			TDKL05 = reader.GetNodeAsString("/*/TDKL/TDKL05");
			TDKL07 = reader.GetNodeAsString("/*/TDKL/TDKL07");
			TDKL08 = reader.GetNodeAsCeleCislo("/*/TDKL/TDKL08");
			TDKL09 = reader.GetNodeAsString("/*/TDKL/TDKL09");
			TDKL14 = reader.GetNodeAsString("/*/TDKL/TDKL14");
			TDKL15 = reader.GetNodeAsString("/*/TDKL/TDKL15");

            #endregion Deklarace-Listy dokladů(TDKL)

            #region Representative

            REP01 = reader.GetNodeAsString("/*/REP/REP01");
			REP01N = reader.GetNodeAsString("/*/REP/REP01N");
			REP02N = reader.GetNodeAsString("/*/REP/REP02N");
			REP03N = reader.GetNodeAsString("/*/REP/REP03N");
			REP04N = reader.GetNodeAsString("/*/REP/REP04N");
			REP05N = reader.GetNodeAsString("/*/REP/REP05N");
			REP07N = reader.GetNodeAsString("/*/REP/REP07N");
			REP11 = reader.GetNodeAsString("/*/REP/REP11");
			REP12 = reader.GetNodeAsString("/*/REP/REP12");
			REP02 = reader.GetNodeAsString("/*/REP/REP02");

            #endregion Representative

            #region CompanyImporter

            COIMP01 = reader.GetNodeAsString("/*/COIMP/COIMP01");

            #endregion

            #region Consignor

            TCR01 = reader.GetNodeAsString("/*/TCR/TCR01");
			TCR02 = reader.GetNodeAsString("/*/TCR/TCR02");
			TCR03 = reader.GetNodeAsString("/*/TCR/TCR03");
			TCR04 = reader.GetNodeAsString("/*/TCR/TCR04");
			TCR05 = reader.GetNodeAsString("/*/TCR/TCR05");

            #endregion

            #region Consignee

            TCE01 = reader.GetNodeAsString("/*/TCE/TCE01");
			TCE02 = reader.GetNodeAsString("/*/TCE/TCE02");
			TCE03 = reader.GetNodeAsString("/*/TCE/TCE03");
			TCE04 = reader.GetNodeAsString("/*/TCE/TCE04");
			TCE05 = reader.GetNodeAsString("/*/TCE/TCE05");
			TCE07 = reader.GetNodeAsString("/*/TCE/TCE07");
			TCE12 = reader.GetNodeAsString("/*/TCE/TCE12");
			TCE13 = reader.GetNodeAsString("/*/TCE/TCE13");

            #endregion

			#region GUF

			GUF01 = reader.GetNodeAsString("/*/GU/GUF/GUF01");
			GUF03 = reader.GetNodeAsString("/*/GU/GUF/GUF03");
			GU01 = reader.GetNodeAsString("/*/GU/GU01");

			#endregion

			#region Popl (Mass)

			POPL01 = reader.GetNodeAsString("/*/POPL/POPL01");
			POPL02 = reader.GetNodeAsDesetinneCislo("/*/POPL/POPL02");
			POPL03 = reader.GetNodeAsDesetinneCislo("/*/POPL/POPL03");
			POPL04 = reader.GetNodeAsString("/*/POPL/POPL04");
			POPL05 = reader.GetNodeAsString("/*/POPL/POPL05");
			POPL06 = reader.GetNodeAsString("/*/POPL/POPL06");
			POPL09 = reader.GetNodeAsCeleCislo("/*/POPL/POPL09");

			#endregion

			#region Položky (G)

			// XPath positions count from 1, so i runs from 1 through Count. Each G is added to the
			// list before its fields are filled, so it keeps the same position as its XML element.
			for (int i = 1; i <= reader.SelectNodes("/*/G").Count; i++)
			{
				G G = new G();
				this.G.Add(G);

				// Every path for this item embeds i. The positional predicate picks the i-th G
				// child of the root, so each value read here belongs to that item only.
				G.G_SazbaDPH = reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/G_SazbaDPH");

				G.G_KodDPH = reader.GetNodeAsString("/*/G[" + i.ToString() + "]/G_KodDPH");
				G.GHZ_Kurz = reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GHZ_Kurz");
				G.GVV_Kurz = reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GVV_Kurz");

				G.G_GrossMass = reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/G_GrossMass");

				G.GZB01 = reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GZB/GZB01");
				G.GZB05 = reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GZB/GZB05");

				// The j loops count positions inside G[i] only. For example, GPA[2] under G[3] is
				// the second GPA of the third item, not the second GPA in the whole document.
				for (int j = 1; j <= reader.SelectNodes("/*/G[" + i.ToString() + "]/GPA").Count; j++)
				{
					// The constructor arguments follow GPA01, GPA02, QGPA04, QGPA16, QGPA17.
					// QGPA04 and QGPA17 are read as CeleCislo and the rest as strings.
					G.GPA.Add(new GPA(
						reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/GPA01"),
						reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/GPA02"),
						reader.GetNodeAsCeleCislo("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA04"),
						reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA16"),
						reader.GetNodeAsCeleCislo("/*/G[" + i.ToString() + "]/GPA[" + j.ToString() + "]/QGPA17")));
				}

				for (int j = 1; j <= reader.SelectNodes("/*/G[" + i.ToString() + "]/GPD").Count; j++)
				{
					G.GPD.Add(new GPD(
						reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GPD[" + j.ToString() + "]/GPD01"),
						reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GPD[" + j.ToString() + "]/GPD02")));
				}

				G.GHZ01 = reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GHZ/GHZ01");
				G.GHZ02 = reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GHZ/GHZ02");
				G.GVV01 = reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GVV/GVV01");
				G.GVV02 = reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GVV/GVV02");

				// Both lists sit under G[i]/GPOPL, matching the nesting that ToXml writes.
				for (int j = 1; j <= reader.SelectNodes("/*/G[" + i.ToString() + "]/GPOPL/GPOPLV").Count; j++)
				{
					G.GPOPLV.Add(new GPOPLV(
						reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GPOPL/GPOPLV[" + j.ToString() + "]/GPOPLV01"),
						reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GPOPL/GPOPLV[" + j.ToString() + "]/GPOPLV02")));
				}

				for (int j = 1; j <= reader.SelectNodes("/*/G[" + i.ToString() + "]/GPOPL/GPOPLL").Count; j++)
				{
					// Arguments follow GPOPLL01 through GPOPLL05. The first and third are strings
					// and the rest are DesetinneCislo.
					G.GPOPLL.Add(new GPOPLL(
						reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GPOPL/GPOPLL[" + j.ToString() + "]/GPOPLL01"),
						reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GPOPL/GPOPLL[" + j.ToString() + "]/GPOPLL02"),
						reader.GetNodeAsString("/*/G[" + i.ToString() + "]/GPOPL/GPOPLL[" + j.ToString() + "]/GPOPLL03"),
						reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GPOPL/GPOPLL[" + j.ToString() + "]/GPOPLL04"),
						reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GPOPL/GPOPLL[" + j.ToString() + "]/GPOPLL05")));
				}

				G.GPOPL01 = reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GPOPL/GPOPL01");
				G.GPOPL02 = reader.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/GPOPL/GPOPL02");
				G.G01 = reader.GetNodeAsCeleCislo("/*/G[" + i.ToString() + "]/G01");
				G.G04 = reader.GetNodeAsString("/*/G[" + i.ToString() + "]/G04");
				G.G25 = reader.GetNodeAsString("/*/G[" + i.ToString() + "]/G25");
				G.G25D = reader.GetNodeAsString("/*/G[" + i.ToString() + "]/G25D");
				G.G42 = reader.GetNodeAsCeleCislo("/*/G[" + i.ToString() + "]/G42");
			}

			// Rebuilds each PV in document order, then its PPV entries by their position inside
			// PV[i], and finally PV02.
			for (int i = 1; i <= reader.SelectNodes("/*/PV").Count; i++)
			{
				PV PV = new PV();
				this.PV.Add(PV);

				for (int j = 1; j <= reader.SelectNodes("/*/PV[" + i.ToString() + "]/PPV").Count; j++)
				{
					// PPV06 is read as a Datum, matching the date-only yyyyMMdd form that ToXml
					// writes.
					PV.PPV.Add(new PPV(
						reader.GetNodeAsString("/*/PV[" + i.ToString() + "]/PPV[" + j.ToString() + "]/PPV02"),
						reader.GetNodeAsDesetinneCislo("/*/PV[" + i.ToString() + "]/PPV[" + j.ToString() + "]/PPV03"),
						reader.GetNodeAsString("/*/PV[" + i.ToString() + "]/PPV[" + j.ToString() + "]/PPV04"),
						reader.GetNodeAsCeleCislo("/*/PV[" + i.ToString() + "]/PPV[" + j.ToString() + "]/PPV05"),
						reader.GetNodeAsDatum("/*/PV[" + i.ToString() + "]/PPV[" + j.ToString() + "]/PPV06"))
					);
				}

				PV.PV02 = reader.GetNodeAsDatumCas("/*/PV[" + i.ToString() + "]/PV02");
			}

            #endregion Položky (G)

            #region QPRO (Nakladový list)

            QPRO01 = reader.GetNodeAsDatumCas("/*/QPRO/QPRO01");
			QPRO02 = reader.GetNodeAsString("/*/QPRO/QPRO02");
			QPRO04 = reader.GetNodeAsString("/*/QPRO/QPRO04");
			QPRO05 = reader.GetNodeAsDatumCas("/*/QPRO/QPRO05");

			// Reads the entries from under QOD, the same parent ToXml uses. QODROZ02 is the only
			// CeleCislo among the six values.
			for (int i = 1; i <= reader.SelectNodes("/*/QOD/QODROZ").Count; i++)
			{
				this.QODROZ.Add(new QODROZ(
					reader.GetNodeAsString("/*/QOD/QODROZ[" + i.ToString() + "]/QODROZ01"),
					reader.GetNodeAsCeleCislo("/*/QOD/QODROZ[" + i.ToString() + "]/QODROZ02"),
					reader.GetNodeAsString("/*/QOD/QODROZ[" + i.ToString() + "]/QODROZ03"),
					reader.GetNodeAsString("/*/QOD/QODROZ[" + i.ToString() + "]/QODROZ04"),
					reader.GetNodeAsString("/*/QOD/QODROZ[" + i.ToString() + "]/QODROZ05"),
					reader.GetNodeAsString("/*/QOD/QODROZ[" + i.ToString() + "]/QODROZ06")));
			}

			#endregion Nakladový list

			#region QOD (Transportní doklad)

			QOD01 = reader.GetNodeAsDatumCas("/*/QOD/QOD01");
			QOD05 = reader.GetNodeAsString("/*/QOD/QOD05");

			#endregion QOD

			#region CCR (Závady na zapečetění)

			CCR02 = reader.GetNodeAsString("/*/CCR/CCR02");

			#endregion CCR

			#region COCON (způsob dostání zboží)

			COCON01 = reader.GetNodeAsString("/*/COCON/COCON01");

			#endregion COCON

			#region QPRI (dokumenty odkazovány v položkách)

			QPRI01 = reader.GetNodeAsDatumCas("/*/QPRI/QPRI01");

			#endregion QPRI

			#region QDORZP (datum podání celního prohlášení nebo předpokládané podání)

			QDORZP01 = reader.GetNodeAsDatumCas("/*/QDORZP/QDORZP01");
			QDORZP04 = reader.GetNodeAsString("/*/QDORZP/QDORZP04");

			#endregion QDORZP

			#region QZPO (dokumenty hlavičky)

			QZPO01 = reader.GetNodeAsDatumCas("/*/QZPO/QZPO01");
			QZPO03 = reader.GetNodeAsString("/*/QZPO/QZPO03");
			QZPO04 = reader.GetNodeAsString("/*/QZPO/QZPO04");
			QZPO05 = reader.GetNodeAsDatum("/*/QZPO/QZPO05");
            #endregion QZPO
        }

        /// <summary>
        /// Renders the document as text through a named XSL template. The template text is a string
        /// resource named názevŠablony plus .xsl, held in Templates.dll.
        /// </summary>
        public string Transform(string názevŠablony)
		{
			System.Xml.Xsl.XslTransform xsl = new XslTransform();
			StringBuilder sb = new StringBuilder();
			string šablona;

			ResourceManager resman = null;
			try
			{
				// Looks for Templates.dll in the same directory as the executing assembly and
				// opens the resource set whose base name is Templates.templates.
				resman = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
				šablona = resman.GetString(názevŠablony + ".xsl");
				// A missing or empty template throws here. The catch below turns this, like any
				// other failure in the block, into an ApplicationException that names the
				// template.
				if (šablona == null || šablona.Length == 0)
					throw new ApplicationException("Šablona je prázdná.");
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(šablona);
				// The template text is parsed into a DOM first and then loaded from it. The null
				// arguments pass no resolver and no evidence.
				xsl.Load(doc, null, null);

				// The input tree is built with the root name root, so the template's match
				// patterns must expect that name. No XSLT parameters are passed, and the output
				// collects in sb.
				xsl.Transform(ToXml("root"), null, new StringWriter(sb), null);

				// The resources are released on success here and on failure in the catch, so both
				// exits free them.
				if (resman != null)
					resman.ReleaseAllResources();
				return sb.ToString();
			}
			catch (Exception exc)
			{
				if (resman != null)
					resman.ReleaseAllResources();
				// The original exception is carried only as text, with its full ToString output
				// including the stack trace, and not as an InnerException.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + exc.ToString());
			}
		}

		public override string ToString()
		{
			// Serializes the whole document as a single XML string under a root named root, with
			// no declaration.
			return ToXml("root").OuterXml;
		}

		/// <summary>
		/// Copies the generated tree into a new XmlDocument through its outer XML, so only the root
		/// element carries over. It then adds the declaration before saving.
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			//Formatování XML...
			XmlDocument xml = new XmlDocument();
			xml.LoadXml(ToXml(RootElementName).DocumentElement.OuterXml);
			// Declares ISO-8859-2 with standalone yes. XmlDocument.Save writes the file in the
			// encoding named by this declaration, so characters outside that encoding cannot be
			// written as they are.
			XmlDeclaration xmldecl = xml.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			xml.InsertBefore(xmldecl, xml.DocumentElement);

			xml.Save(Path);
		}

		public void SaveToFile(string Path)
		{
			// Uses the same root name, root, that ToString and Transform use.
			SaveToFile(Path, "root");
		}

		/// <summary>
		/// Builds an instance from XML text after removing any characters before the first &lt;.
		/// Malformed XML makes LoadXml throw XmlException, and the object is never created.
		/// </summary>
		public static DovozZNH Parse(string Zdroj)
		{
			Zdroj = EnsureCorrectXmlStart(Zdroj);

			XmlDocument xml = new XmlDocument();
			xml.LoadXml(Zdroj);

			return new DovozZNH(xml);
		}

		/// <summary>
		/// Returns the input unchanged when it already starts with &lt;. Otherwise it cuts
		/// everything before the first &lt;. A null input throws NullReferenceException at
		/// StartsWith.
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			//Fix, pro pripad, kdy doslo ke zrusení predni ukoncovací známky u přenosu souboru (čtení ze souboru a pak odebrání nevadn. znaků pred prvním prvkem).
			if (input.StartsWith("<"))
				return input;
			else
			{
				int correctIndex = input.IndexOf("<");
				// When the text does not start with <, IndexOf gives -1 if there is no < at all,
				// and the text is then returned unchanged for LoadXml to reject. Otherwise the
				// index is positive.
				if (correctIndex <= 0)
				{
					return input;
				}
				else
				{
					// Example: for xx<root/> the index is 2, and Remove(0, 2) leaves <root/>.
					return input.Remove(0, correctIndex);
				}
			}
		}
	}
}
