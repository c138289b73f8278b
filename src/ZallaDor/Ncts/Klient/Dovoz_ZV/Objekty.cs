/*
 * Holds one import declaration as public header fields plus a three-level tree (HCO items
 * containing GCO items, each containing GPA rows) and moves it to and from XML. ToXml writes each
 * field to a fixed path through SimpleXmlDocument, and FromXml reads the same paths back through
 * SimpleXmlDocumentReader, so the two path lists must be kept in step when a field is added. Parse
 * trims any text before the first '<' and then builds the object through the XML constructor.
 * ToString, Transform and SaveToFile all start from ToXml. The Ciselniky passed to the
 * constructors is stored on the object, but no method here reads it.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Resources;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Security.Policy;
using System.Text;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_ZV
{
	public class DovozZV : Doklad
	{
		public string	Nazev;
		public string	PrijatyDoklad;
		public string	GuidScenare;
		public string	DeklarantGuidScenare;
		public CeleCislo	Id;
		public CeleCislo	VlastnikId;
		public string	VlastnikPracoviste;
		public CeleCislo	PredchoziVlastnikId;
		public DatumCas	Vytvoreno;
		public DatumCas	NaposledyUpraveno;
		public DatumCas	DeklaracePodana;
		public string	IdSubjektu;
		public string	CisloJednacihoPovoleni;
		public string	KodoveCislo;
		public Ciselniky	ciselniky;
		public string	Poznamka;
		/// <summary>
		/// Stav and PredchoziStav are the only values ToXml writes without the IfNotEmpty check, so
		/// every serialized document carries both.
		/// </summary>
		public DovozZVStav	Stav;
		public DovozZVStav	PredchoziStav;
		public string	Vymer;
		public CeleCislo	QH41;
		public string	H01;
		public string	H16N;
		public string	QH57;
		public Datum	QH68;
		public string	H02;
		public string	H03;
		public string	H04;
		public DatumCas	H05;
		public DesetinneCislo	H06;
		public DesetinneCislo	H07;
		public DesetinneCislo	H08;
		public string	TDKL07;
		public string	TDKL01;
		public string	TDKL02;
		public string	TDKL03;
		public string	TDKL04;
		public string	TDKL05;
		public string	REP01;
		public string	REP02;
		public string	REP07N;
		public string	REP01N;
		public string	REP02N;
		public string	REP03N;
		public string	REP04N;
		public string	REP05N;
		public string	COIMP01;
		public DatumCas	QREG01;
		public DatumCas	QVYH01;
		public string	QVYH03;
		public string	QVYH04;
		public DatumCas	QDORU01;
		public DatumCas	QZAM01;
		public string	QZAM03;
		public string	QZAM04;

		public override TypDokladu TypDokladu
		{
			get { return TypDokladu.NCTS_ZV_DOVOZ; }
		}

		/// <summary>
		/// Holds HCO instances only: ToXml's foreach casts each element to HCO, so adding any other
		/// type makes serialization throw InvalidCastException.
		/// </summary>
		public System.Collections.ArrayList HCO = new System.Collections.ArrayList();

		/// <summary>
		/// Leaves every other field at its default (null references, default enum values) and HCO
		/// empty.
		/// </summary>
		public DovozZV(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}

		/// <summary>
		/// FromXml appends to HCO rather than replacing it, so it depends on running on this
		/// freshly constructed, empty list.
		/// </summary>
		public DovozZV(Ciselniky ciselniky, System.Xml.XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			FromXml(xml);
		}

		/// <summary>
		/// Returns a new document whose root is named RootElementName. H05 and the QREG, QVYH,
		/// QDORU and QZAM timestamps use the "yyyyMMdd HHmmss" format, while Vytvoreno,
		/// NaposledyUpraveno and DeklaracePodana use the overload without a format.
		/// </summary>
		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument xd = new SimpleXmlDocument(RootElementName);

			xd.SetNode("Stav", Stav.ToString());
			xd.SetNode("PredchoziStav", PredchoziStav.ToString());

			xd.SetNodeIfNotEmpty("/Nazev", Nazev);
			xd.SetNodeIfNotEmpty("/PrijatyDoklad", PrijatyDoklad);
			xd.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			xd.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
			xd.SetNodeIfNotEmpty("/Id", Id);
			xd.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			xd.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			xd.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
			xd.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
			xd.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno);
			xd.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);
			xd.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
			xd.SetNodeIfNotEmpty("/CisloJednacihoPovoleni", CisloJednacihoPovoleni);
			xd.SetNodeIfNotEmpty("/KodoveCislo", KodoveCislo);
			xd.SetNodeIfNotEmpty("/Poznamka", Poznamka);
			xd.SetNodeIfNotEmpty("/Vymer", Vymer);
			xd.SetNodeIfNotEmpty("/H/H02", H02);
			xd.SetNodeIfNotEmpty("/H/H03", H03);
			xd.SetNodeIfNotEmpty("/H/H04", H04);
			xd.SetNodeIfNotEmpty("/H/H05", H05, "yyyyMMdd HHmmss");
			xd.SetNodeIfNotEmpty("/H/H06", H06);
			xd.SetNodeIfNotEmpty("/H/H16N", H16N);
			xd.SetNodeIfNotEmpty("/H/H01", H01);
			xd.SetNodeIfNotEmpty("/H/H07", H07);
			xd.SetNodeIfNotEmpty("/H/H08", H08);
			xd.SetNodeIfNotEmpty("/TDKL/TDKL07", TDKL07);
			xd.SetNodeIfNotEmpty("/TDKL/TDKL01", TDKL01);
			xd.SetNodeIfNotEmpty("/TDKL/TDKL02", TDKL02);
			xd.SetNodeIfNotEmpty("/TDKL/TDKL03", TDKL03);
			xd.SetNodeIfNotEmpty("/TDKL/TDKL04", TDKL04);
			xd.SetNodeIfNotEmpty("/TDKL/TDKL05", TDKL05);
			xd.SetNodeIfNotEmpty("/REP/REP01", REP01);
			xd.SetNodeIfNotEmpty("/REP/REP02", REP02);
			xd.SetNodeIfNotEmpty("/REP/REP07N", REP07N);
			xd.SetNodeIfNotEmpty("/REP/REP01N", REP01N);
			xd.SetNodeIfNotEmpty("/REP/REP02N", REP02N);
			xd.SetNodeIfNotEmpty("/REP/REP03N", REP03N);
			xd.SetNodeIfNotEmpty("/REP/REP04N", REP04N);
			xd.SetNodeIfNotEmpty("/REP/REP05N", REP05N);
			xd.SetNodeIfNotEmpty("/COIMP/COIMP01", COIMP01);
			// For each HCO the code writes an empty HCO node, then its GCO and GPA children, and
			// finally HCO00 and HCO01. FromXml looks children up by name, so this write order does
			// not affect reading them back.
			foreach(Dovoz_ZV.HCO o_hco in HCO)
			{
				xd.SetNodeIfNotEmpty("/HCO", "");
				foreach(Dovoz_ZV.GCO o_gco in o_hco.GCO)
				{
					xd.SetNodeIfNotEmpty("/HCO/GCO", "");
					foreach(Dovoz_ZV.GPA o_gpa in o_gco.GPA)
					{
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA", "");
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA00", o_gpa.GPA00);
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA02", o_gpa.GPA02);
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA05", o_gpa.GPA05);
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA01", o_gpa.QGPA01);
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA03", o_gpa.QGPA03);
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA/QGPA04", o_gpa.QGPA04);
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA06", o_gpa.GPA06);
						xd.SetNodeIfNotEmpty("/HCO/GCO/GPA/GPA07", o_gpa.GPA07);
					}
					xd.SetNodeIfNotEmpty("/HCO/GCO/GCO01", o_gco.GCO01);
				}
				xd.SetNodeIfNotEmpty("/HCO/HCO00", o_hco.HCO00);
				xd.SetNodeIfNotEmpty("/HCO/HCO01", o_hco.HCO01);
			}
			xd.SetNodeIfNotEmpty("/QREG/QREG01", QREG01, "yyyyMMdd HHmmss");
			xd.SetNodeIfNotEmpty("/QVYH/QVYH01", QVYH01, "yyyyMMdd HHmmss");
			xd.SetNodeIfNotEmpty("/QVYH/QVYH03", QVYH03);
			xd.SetNodeIfNotEmpty("/QVYH/QVYH04", QVYH04);
			xd.SetNodeIfNotEmpty("/QDORU/QDORU01", QDORU01, "yyyyMMdd HHmmss");
			xd.SetNodeIfNotEmpty("/QZAM/QZAM01", QZAM01, "yyyyMMdd HHmmss");
			xd.SetNodeIfNotEmpty("/QZAM/QZAM03", QZAM03);
			xd.SetNodeIfNotEmpty("/QZAM/QZAM04", QZAM04);
			return xd;
		}

		protected void FromXml(System.Xml.XmlDocument xml)
		{
			SimpleXmlDocumentReader xd = new SimpleXmlDocumentReader(xml);
			XmlNode node;

			// A missing Stav node gives default(DovozZVStav). Text that Enum.Parse rejects throws,
			// and the catch sets Nespecifikovano instead, so bad input never escapes this method.
			try { node = xd.SelectSingleNode("/*/Stav"); Stav = node != null ? (DovozZVStav)Enum.Parse(typeof(DovozZVStav), node.InnerText) : default(DovozZVStav); } catch { Stav = DovozZVStav.Nespecifikovano; }
			try { node = xd.SelectSingleNode("/*/PredchoziStav"); PredchoziStav = node != null ? (DovozZVStav)Enum.Parse(typeof(DovozZVStav), node.InnerText) : default(DovozZVStav); } catch { PredchoziStav = DovozZVStav.Nespecifikovano; }
			Nazev = xd.GetNodeAsString("/*/Nazev");
			PrijatyDoklad = xd.GetNodeAsString("/*/PrijatyDoklad");
			GuidScenare = xd.GetNodeAsString("/*/GuidScenare");
			DeklarantGuidScenare = xd.GetNodeAsString("/*/DeklarantGuidScenare");
			Id = xd.GetNodeAsCeleCislo("/*/Id");
			VlastnikId = xd.GetNodeAsCeleCislo("/*/VlastnikId");
			VlastnikPracoviste = xd.GetNodeAsString("/*/VlastnikPracoviste");
			PredchoziVlastnikId = xd.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			Vytvoreno = xd.GetNodeAsDatumCas("/*/Vytvoreno");
			NaposledyUpraveno = xd.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			DeklaracePodana = xd.GetNodeAsDatumCas("/*/DeklaracePodana");
			IdSubjektu = xd.GetNodeAsString("/*/IdSubjektu");
			CisloJednacihoPovoleni = xd.GetNodeAsString("/*/CisloJednacihoPovoleni");
			KodoveCislo = xd.GetNodeAsString("/*/KodoveCislo");
			Poznamka = xd.GetNodeAsString("/*/Poznamka");
			Vymer = xd.GetNodeAsString("/*/Vymer");
			H02 = xd.GetNodeAsString("/*/H/H02");
			H03 = xd.GetNodeAsString("/*/H/H03");
			H04 = xd.GetNodeAsString("/*/H/H04");
			H05 = xd.GetNodeAsDatumCas("/*/H/H05");
			H06 = xd.GetNodeAsDesetinneCislo("/*/H/H06");
			H16N = xd.GetNodeAsString("/*/H/H16N");
			H01 = xd.GetNodeAsString("/*/H/H01");
			H07 = xd.GetNodeAsDesetinneCislo("/*/H/H07");
			H08 = xd.GetNodeAsDesetinneCislo("/*/H/H08");
			TDKL07 = xd.GetNodeAsString("/*/TDKL/TDKL07");
			TDKL01 = xd.GetNodeAsString("/*/TDKL/TDKL01");
			TDKL02 = xd.GetNodeAsString("/*/TDKL/TDKL02");
			TDKL03 = xd.GetNodeAsString("/*/TDKL/TDKL03");
			TDKL04 = xd.GetNodeAsString("/*/TDKL/TDKL04");
			TDKL05 = xd.GetNodeAsString("/*/TDKL/TDKL05");
			REP01 = xd.GetNodeAsString("/*/REP/REP01");
			REP02 = xd.GetNodeAsString("/*/REP/REP02");
			REP07N = xd.GetNodeAsString("/*/REP/REP07N");
			REP01N = xd.GetNodeAsString("/*/REP/REP01N");
			REP02N = xd.GetNodeAsString("/*/REP/REP02N");
			REP03N = xd.GetNodeAsString("/*/REP/REP03N");
			REP04N = xd.GetNodeAsString("/*/REP/REP04N");
			REP05N = xd.GetNodeAsString("/*/REP/REP05N");
			COIMP01 = xd.GetNodeAsString("/*/COIMP/COIMP01");
			for (int i_HCO = 1; i_HCO <= xd.SelectNodes("/*/HCO").Count; i_HCO++)
			{
				Dovoz_ZV.HCO o_hco = new Dovoz_ZV.HCO();
				// The item is added to the list before its fields are filled. This works because
				// the list holds the reference that is filled in afterwards.
				HCO.Add(o_hco);
				for (int i_GCO = 1; i_GCO <= xd.SelectNodes("/*/HCO[" + i_HCO.ToString() + "]/GCO").Count; i_GCO++)
				{
					Dovoz_ZV.GCO o_gco = new Dovoz_ZV.GCO();
					o_hco.GCO.Add(o_gco);
					for (int i_GPA = 1; i_GPA <= xd.SelectNodes("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA").Count; i_GPA++)
					{
						// The arguments follow the GPA constructor's parameter order. GPA00 and
						// QGPA04 are read as whole numbers, GPA02 and QGPA03 as strings, and the
						// other four as decimals.
						o_gco.GPA.Add(new Dovoz_ZV.GPA(
							xd.GetNodeAsCeleCislo("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA[" + i_GPA.ToString() + "]/GPA00"),
							xd.GetNodeAsString("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA[" + i_GPA.ToString() + "]/GPA02"),
							xd.GetNodeAsDesetinneCislo("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA[" + i_GPA.ToString() + "]/GPA05"),
							xd.GetNodeAsDesetinneCislo("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA[" + i_GPA.ToString() + "]/QGPA01"),
							xd.GetNodeAsString("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA[" + i_GPA.ToString() + "]/QGPA03"),
							xd.GetNodeAsCeleCislo("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA[" + i_GPA.ToString() + "]/QGPA04"),
							xd.GetNodeAsDesetinneCislo("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA[" + i_GPA.ToString() + "]/GPA06"),
							xd.GetNodeAsDesetinneCislo("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GPA[" + i_GPA.ToString() + "]/GPA07")
							));
					}
					o_gco.GCO01 = xd.GetNodeAsCeleCislo("/*/HCO[" + i_HCO.ToString() + "]/GCO[" + i_GCO.ToString() + "]/GCO01");
				}
				o_hco.HCO00 = xd.GetNodeAsCeleCislo("/*/HCO[" + i_HCO.ToString() + "]/HCO00");
				o_hco.HCO01 = xd.GetNodeAsString("/*/HCO[" + i_HCO.ToString() + "]/HCO01");
			}
			QREG01 = xd.GetNodeAsDatumCas("/*/QREG/QREG01");
			QVYH01 = xd.GetNodeAsDatumCas("/*/QVYH/QVYH01");
			QVYH03 = xd.GetNodeAsString("/*/QVYH/QVYH03");
			QVYH04 = xd.GetNodeAsString("/*/QVYH/QVYH04");
			QDORU01 = xd.GetNodeAsDatumCas("/*/QDORU/QDORU01");
			QZAM01 = xd.GetNodeAsDatumCas("/*/QZAM/QZAM01");
			QZAM03 = xd.GetNodeAsString("/*/QZAM/QZAM03");
			QZAM04 = xd.GetNodeAsString("/*/QZAM/QZAM04");
		}

		/// <summary>
		/// Renders the record through an XSLT stylesheet and returns the output text. The
		/// stylesheet is the string resource named názevŠablony + ".xsl" (for example, "Protokol"
		/// looks up "Protokol.xsl") in the "Templates.templates" resources of Templates.dll, which
		/// is loaded from the directory of the executing assembly.
		/// </summary>
		public string Transform(string názevŠablony)
		{
			// Nacte sablonu transformace
			System.Xml.Xsl.XslTransform transformation = new System.Xml.Xsl.XslTransform();

			StringBuilder content = new StringBuilder();
			StringWriter sw = new StringWriter(content);
			ResourceManager resman = null;

			try
			{
				resman = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
				string xsltTemplate = resman.GetString(názevŠablony + ".xsl");
				// A missing or empty resource is turned into an exception here. The catch below
				// rewraps it like any other failure.
				if (xsltTemplate == null || xsltTemplate.Length == 0) throw new ApplicationException("Šablona je prázdná.");

				System.Xml.XmlDocument NovaSablona = new System.Xml.XmlDocument();
				NovaSablona.LoadXml(xsltTemplate);
				transformation.Load(NovaSablona, null, null);

				// The input is always ToXml("root"), so stylesheets must match that root name and
				// the paths ToXml writes.
				transformation.Transform(ToXml("root"), null, sw, null);
				if (resman != null) resman.ReleaseAllResources();
				return content.ToString();
			}
			catch (Exception ex)
			{
				// Resources are released on the failure path as well as the success path. The new
				// exception keeps the template name and the full text of the original exception,
				// but not the original as an inner exception.
				if (resman != null) resman.ReleaseAllResources();
				throw new ApplicationException("Nepodařilo se načíst transformaci '"+názevŠablony+"'.\n" + ex.ToString());
			}
		}

		public override string ToString()
		{
			// Returns the whole document as an XML string rooted at "root", so it costs a full
			// serialization on each call.
			return ToXml("root").OuterXml;
		}

		/// <summary>
		/// The document element is copied into a new XmlDocument, so only the root element and its
		/// contents carry over. The added declaration (ISO-8859-2, standalone) becomes the encoding
		/// XmlDocument.Save uses when writing the file.
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
			xd.LoadXml(this.ToXml(RootElementName).DocumentElement.OuterXml);

			System.Xml.XmlDeclaration xmldecl;
			xmldecl = xd.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			xd.InsertBefore(xmldecl, xd.DocumentElement);

			xd.Save(Path);
		}

		public void SaveToFile(string Path)
		{
			SaveToFile(Path, "root");
		}

		/// <summary>
		/// A null Zdroj throws inside EnsureCorrectXmlStart. Text that is not well-formed XML makes
		/// LoadXml throw XmlException.
		/// </summary>
		public static DovozZV Parse(Ciselniky ciselniky, string Zdroj)
		{
			Zdroj = EnsureCorrectXmlStart(Zdroj);

			System.Xml.XmlDocument x = new System.Xml.XmlDocument();
			x.LoadXml(Zdroj);

			return new DovozZV(ciselniky, x);
		}

		/// <summary>
		/// Drops any characters before the first '&lt;', so "abc&lt;root/&gt;" gives IndexOf 3 and
		/// returns "&lt;root/&gt;". Input that starts with '&lt;', or contains no '&lt;' at all
		/// (IndexOf gives -1), is returned unchanged.
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			if (input.StartsWith("<")) return input;

			int xStart = input.IndexOf("<");
			if (xStart <= 0) return input;

			return input.Remove(0, xStart);
		}

	}

	/// <summary>
	/// One top-level item of the record. HCO00 and HCO01 are its own values, and GCO holds its GCO
	/// children in document order.
	/// </summary>
	public class HCO
	{
		public CeleCislo HCO00;
		public string HCO01;
		public System.Collections.ArrayList GCO = new System.Collections.ArrayList();

		public HCO()
		{
		}
	}

	/// <summary>
	/// One item within an HCO. GCO01 is its single value, and GPA holds its rows in document order.
	/// ToXml casts every element of GPA to GPA.
	/// </summary>
	public class GCO
	{
		public CeleCislo GCO01;
		public System.Collections.ArrayList GPA = new System.Collections.ArrayList();

		public GCO()
		{
		}
	}

	/// <summary>
	/// One row inside a GCO. The parameterless constructor leaves all eight values null for callers
	/// that set the fields directly.
	/// </summary>
	public class GPA
	{
		public CeleCislo GPA00;
		public string GPA02;
		public DesetinneCislo GPA05;
		public DesetinneCislo QGPA01;
		public string QGPA03;
		public CeleCislo QGPA04;
		public DesetinneCislo GPA06;
		public DesetinneCislo GPA07;

		public GPA()
		{
		}

		/// <summary>
		/// Assigns the eight values one to one in parameter order. FromXml passes them in exactly
		/// this order, so reordering the parameters would silently swap same-typed values such as
		/// the decimals.
		/// </summary>
		public GPA(CeleCislo gpa00, string gpa02, DesetinneCislo gpa05, DesetinneCislo qgpa01, string qgpa03, CeleCislo qgpa04, DesetinneCislo gpa06, DesetinneCislo gpa07)
		{
			GPA00 = gpa00;
			GPA02 = gpa02;
			GPA05 = gpa05;
			QGPA01 = qgpa01;
			QGPA03 = qgpa03;
			QGPA04 = qgpa04;
			GPA06 = gpa06;
			GPA07 = gpa07;
		}
	}

}
