using System;
using System.Collections;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Security.Policy;
using System.IO;
using System.Text;
using System.Reflection;
using System.Resources;
using ZallaDor.Common;

namespace ZallaDor.Ncts.Klient.Dovoz_ZD
{
	/// <summary>
	/// Each instance is one document whose whole state sits in public fields; nothing here checks
	/// them, so whatever a caller assigns is what ToXml writes.
	/// </summary>
	public class DovozZD : Doklad
	{
		#region Metainformace
		/// <summary>
		/// The same type tag is returned for every instance.
		/// </summary>
		public override TypDokladu TypDokladu
		{
			get
			{
				return TypDokladu.ZadostODocasnyDovoz;
			}
		}
		#endregion Metainformace

		#region Hodnoty
		/// <summary>
		/// Bookkeeping fields are written directly under the root, and each field name doubles as
		/// its element name in both ToXml and FromXml.
		/// </summary>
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
		public string Poznamka;
		public DovozZDStav Stav;
		public DovozZDStav PredchoziStav;
		public string Status;
		/// <summary>
		/// From here the prefix of a field name is its parent element: H02 is written to /H/H02,
		/// TAX01 to /TAX0/TAX01 and TAX11 to /TAX1/TAX11.
		/// </summary>
		public string H02;
		public string H01;
		public string H89;
		public DesetinneCislo H90;
		public DesetinneCislo H91;
		public DesetinneCislo H92;
		public CeleCislo H94;
		public DatumCas H69;
		public string H87;
		public CeleCislo H95;
		public DesetinneCislo H96;
		public DatumCas H05V;
		public DesetinneCislo H91V;
		public DesetinneCislo H92V;
		public DesetinneCislo H93V;
		public CeleCislo H94V;
		public string TDKL07;
		public string TDKL01;
		public string TDKL02;
		public string TDKL03;
		public string TDKL04;
		public string TDKL05;
		public DatumCas QSTO02;
		public string QSTO07;
		public DatumCas QSTO01;
		public string QSTO08;
		public DesetinneCislo TAX01;
		public DesetinneCislo TAX02;
		public DesetinneCislo TAX11;
		public DesetinneCislo TAX12;
		public DesetinneCislo TAX21;
		public DesetinneCislo TAX22;
		public string GU01;
		public string POPL01;
		public DesetinneCislo POPL02;
		public DesetinneCislo POPL03;
		public string POPL04;
		public string POPL05;
		public string POPL06;
		public CeleCislo POPL09;
		public Datum POPL10;
		public DatumCas QNOPR01;
		public string QNOPR04;
		public DatumCas QOPR01;
		public string QOPR04;
		public DatumCas QPRI01;
		public DatumCas QPRO01;
		public string QPRO02;
		public string QPRO04;
		public DatumCas QDORU01;
		public DatumCas QZRU01;
		public string QZRU04;
		public DatumCas QREG01;
		public DatumCas QVYH01;
		public string QVYH03;
		/// <summary>
		/// The lists start empty and non-null. ToXml's foreach loops cast each element to GUF, UG
		/// or OTR, so any other object placed in a list throws InvalidCastException there.
		/// </summary>
		public ArrayList GUF = new ArrayList();
		public ArrayList UG = new ArrayList();
		public ArrayList OTR = new ArrayList();
		#endregion Hodnoty

		#region Konstruktory
		/// <summary>
		/// Leaves every field at its default and the three lists empty, for callers that fill the
		/// fields by hand.
		/// </summary>
		public DovozZD()
		{
		}

		/// <summary>
		/// The root element name of xml does not matter, because FromXml matches any root;
		/// exceptions from FromXml, such as an unknown Stav name, escape the constructor.
		/// </summary>
		public DovozZD(XmlDocument xml)
		{
			FromXml(xml);
		}
				#endregion Konstruktory

		#region Převody

		/// <summary>
		/// Stav and PredchoziStav are always written through SetNode, even at their default value,
		/// while every other value goes through SetNodeIfNotEmpty, whose emptiness test belongs to
		/// SimpleXmlDocument. Where a format string is passed, the date is written in it: "yyyyMMdd
		/// HHmmss" gives eight date digits, a space and six time digits, dropping fractions of a
		/// second.
		/// </summary>
		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument document = new SimpleXmlDocument(RootElementName);

			// The enum is written by member name, and FromXml parses it back by name, so renaming
			// a member stops stored documents from reading.
			document.SetNode("Stav", Stav.ToString());
			document.SetNode("PredchoziStav", PredchoziStav.ToString());
			document.SetNodeIfNotEmpty("/Nazev", Nazev);
			document.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			document.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
			document.SetNodeIfNotEmpty("/Id", Id);
			document.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			document.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			document.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
			document.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
			// Only NaposledyUpraveno keeps seven fractional-second digits, which is tick
			// precision. The H and Q timestamps are cut to whole seconds. Vytvoreno and
			// DeklaracePodana use the overload without a format.
			document.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss fffffff");
			document.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);
			document.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
			document.SetNodeIfNotEmpty("/Poznamka", Poznamka);
			document.SetNodeIfNotEmpty("/Status", Status);
			document.SetNodeIfNotEmpty("/H/H02", H02);
			document.SetNodeIfNotEmpty("/H/H01", H01);
			document.SetNodeIfNotEmpty("/H/H89", H89);
			document.SetNodeIfNotEmpty("/H/H90", H90);
			document.SetNodeIfNotEmpty("/H/H91", H91);
			document.SetNodeIfNotEmpty("/H/H92", H92);
			document.SetNodeIfNotEmpty("/H/H94", H94);
			document.SetNodeIfNotEmpty("/H/H69", H69, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/H/H87", H87);
			document.SetNodeIfNotEmpty("/H/H95", H95);
			document.SetNodeIfNotEmpty("/H/H96", H96);
			document.SetNodeIfNotEmpty("/H/H05V", H05V, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/H/H91V", H91V);
			document.SetNodeIfNotEmpty("/H/H92V", H92V);
			document.SetNodeIfNotEmpty("/H/H93V", H93V);
			document.SetNodeIfNotEmpty("/H/H94V", H94V);
			document.SetNodeIfNotEmpty("/TDKL/TDKL07", TDKL07);
			document.SetNodeIfNotEmpty("/TDKL/TDKL01", TDKL01);
			document.SetNodeIfNotEmpty("/TDKL/TDKL02", TDKL02);
			document.SetNodeIfNotEmpty("/TDKL/TDKL03", TDKL03);
			document.SetNodeIfNotEmpty("/TDKL/TDKL04", TDKL04);
			document.SetNodeIfNotEmpty("/TDKL/TDKL05", TDKL05);
			document.SetNodeIfNotEmpty("/QSTO/QSTO02", QSTO02, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QSTO/QSTO07", QSTO07);
			document.SetNodeIfNotEmpty("/QSTO/QSTO01", QSTO01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QSTO/QSTO08", QSTO08);
			document.SetNodeIfNotEmpty("/TAX0/TAX01", TAX01);
			document.SetNodeIfNotEmpty("/TAX0/TAX02", TAX02);
			document.SetNodeIfNotEmpty("/TAX1/TAX11", TAX11);
			document.SetNodeIfNotEmpty("/TAX1/TAX12", TAX12);
			document.SetNodeIfNotEmpty("/TAX2/TAX21", TAX21);
			document.SetNodeIfNotEmpty("/TAX2/TAX22", TAX22);

			// For each item a call for the GUF element with an empty value comes before that
			// item's GUF01. FromXml reads the items back as /GU/GUF[1], /GU/GUF[2] and so on.
			foreach (GUF _GUF in GUF)
			{
				document.SetNodeIfNotEmpty("/GU/GUF", "");
				document.SetNodeIfNotEmpty("/GU/GUF/GUF01", _GUF.GUF01);
			}

			document.SetNodeIfNotEmpty("/GU/GU01", GU01);
			document.SetNodeIfNotEmpty("/POPL/POPL01", POPL01);
			document.SetNodeIfNotEmpty("/POPL/POPL02", POPL02);
			document.SetNodeIfNotEmpty("/POPL/POPL03", POPL03);
			document.SetNodeIfNotEmpty("/POPL/POPL04", POPL04);
			document.SetNodeIfNotEmpty("/POPL/POPL05", POPL05);
			document.SetNodeIfNotEmpty("/POPL/POPL06", POPL06);
			document.SetNodeIfNotEmpty("/POPL/POPL09", POPL09);
			// POPL10 is the only Datum field: it is written as "yyyyMMdd" with no time part and
			// read back through GetNodeAsDatum.
			document.SetNodeIfNotEmpty("/POPL/POPL10", POPL10, "yyyyMMdd");

			// Each UG item follows the same pattern, with its six tax values grouped under UGTAX0,
			// UGTAX1 and UGTAX2, the same layout as the top-level TAX0 to TAX2.
			foreach (UG _UG in UG)
			{
				document.SetNodeIfNotEmpty("/UG", "");
				document.SetNodeIfNotEmpty("/UG/UGTAX0/UGTAX01", _UG.UGTAX01);
				document.SetNodeIfNotEmpty("/UG/UGTAX0/UGTAX02", _UG.UGTAX02);
				document.SetNodeIfNotEmpty("/UG/UGTAX1/UGTAX11", _UG.UGTAX11);
				document.SetNodeIfNotEmpty("/UG/UGTAX1/UGTAX12", _UG.UGTAX12);
				document.SetNodeIfNotEmpty("/UG/UGTAX2/UGTAX21", _UG.UGTAX21);
				document.SetNodeIfNotEmpty("/UG/UGTAX2/UGTAX22", _UG.UGTAX22);
				document.SetNodeIfNotEmpty("/UG/UG01", _UG.UG01);
				document.SetNodeIfNotEmpty("/UG/UG02", _UG.UG02);
				document.SetNodeIfNotEmpty("/UG/UG03", _UG.UG03);
				document.SetNodeIfNotEmpty("/UG/UG04", _UG.UG04);
			}

			document.SetNodeIfNotEmpty("/QNOPR/QNOPR01", QNOPR01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QNOPR/QNOPR04", QNOPR04);
			document.SetNodeIfNotEmpty("/QOPR/QOPR01", QOPR01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QOPR/QOPR04", QOPR04);
			document.SetNodeIfNotEmpty("/QPRI/QPRI01", QPRI01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QPRO/QPRO01", QPRO01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QPRO/QPRO02", QPRO02);
			document.SetNodeIfNotEmpty("/QPRO/QPRO04", QPRO04);
			document.SetNodeIfNotEmpty("/QDORU/QDORU01", QDORU01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QZRU/QZRU01", QZRU01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QZRU/QZRU04", QZRU04);

			// OTR items have the same shape as UG, except that OTR03 is a string where UG03 is a
			// number.
			foreach (OTR o in OTR)
			{
				document.SetNodeIfNotEmpty("/OTR", "");
				document.SetNodeIfNotEmpty("/OTR/OTRTAX0/OTRTAX01", o.OTRTAX01);
				document.SetNodeIfNotEmpty("/OTR/OTRTAX0/OTRTAX02", o.OTRTAX02);
				document.SetNodeIfNotEmpty("/OTR/OTRTAX1/OTRTAX11", o.OTRTAX11);
				document.SetNodeIfNotEmpty("/OTR/OTRTAX1/OTRTAX12", o.OTRTAX12);
				document.SetNodeIfNotEmpty("/OTR/OTRTAX2/OTRTAX21", o.OTRTAX21);
				document.SetNodeIfNotEmpty("/OTR/OTRTAX2/OTRTAX22", o.OTRTAX22);
				document.SetNodeIfNotEmpty("/OTR/OTR01", o.OTR01);
				document.SetNodeIfNotEmpty("/OTR/OTR02", o.OTR02);
				document.SetNodeIfNotEmpty("/OTR/OTR03", o.OTR03);
				document.SetNodeIfNotEmpty("/OTR/OTR04", o.OTR04);
			}

			document.SetNodeIfNotEmpty("/QREG/QREG01", QREG01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QVYH/QVYH01", QVYH01, "yyyyMMdd HHmmss");
			document.SetNodeIfNotEmpty("/QVYH/QVYH03", QVYH03);

			return document;
		}

		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader document = new SimpleXmlDocumentReader(xml);

			// A missing element gives 0. A present value that is neither a member name nor a
			// number makes Enum.Parse throw ArgumentException, which ends the whole read; the
			// match is case-sensitive.
			Stav = (DovozZDStav)(document.SelectSingleNode("/*/Stav") is XmlNode t ? (DovozZDStav)Enum.Parse(typeof(DovozZDStav), t.InnerText) : 0);
			PredchoziStav = (DovozZDStav)(document.SelectSingleNode("/*/PredchoziStav") is XmlNode t2 ? (DovozZDStav)Enum.Parse(typeof(DovozZDStav), t2.InnerText) : 0);
			Nazev = document.GetNodeAsString("/*/Nazev");
			GuidScenare = document.GetNodeAsString("/*/GuidScenare");
			DeklarantGuidScenare = document.GetNodeAsString("/*/DeklarantGuidScenare");
			Id = document.GetNodeAsCeleCislo("/*/Id");
			VlastnikId = document.GetNodeAsCeleCislo("/*/VlastnikId");
			VlastnikPracoviste = document.GetNodeAsString("/*/VlastnikPracoviste");
			PredchoziVlastnikId = document.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			Vytvoreno = document.GetNodeAsDatumCas("/*/Vytvoreno");
			NaposledyUpraveno = document.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			DeklaracePodana = document.GetNodeAsDatumCas("/*/DeklaracePodana");
			IdSubjektu = document.GetNodeAsString("/*/IdSubjektu");
			Poznamka = document.GetNodeAsString("/*/Poznamka");
			Status = document.GetNodeAsString("/*/Status");
			H02 = document.GetNodeAsString("/*/H/H02");
			H01 = document.GetNodeAsString("/*/H/H01");
			H89 = document.GetNodeAsString("/*/H/H89");
			H90 = document.GetNodeAsDesetinneCislo("/*/H/H90");
			H91 = document.GetNodeAsDesetinneCislo("/*/H/H91");
			H92 = document.GetNodeAsDesetinneCislo("/*/H/H92");
			H94 = document.GetNodeAsCeleCislo("/*/H/H94");
			H69 = document.GetNodeAsDatumCas("/*/H/H69");
			H87 = document.GetNodeAsString("/*/H/H87");
			H95 = document.GetNodeAsCeleCislo("/*/H/H95");
			H96 = document.GetNodeAsDesetinneCislo("/*/H/H96");
			H05V = document.GetNodeAsDatumCas("/*/H/H05V");
			H91V = document.GetNodeAsDesetinneCislo("/*/H/H91V");
			H92V = document.GetNodeAsDesetinneCislo("/*/H/H92V");
			H93V = document.GetNodeAsDesetinneCislo("/*/H/H93V");
			H94V = document.GetNodeAsCeleCislo("/*/H/H94V");
			TDKL07 = document.GetNodeAsString("/*/TDKL/TDKL07");
			TDKL01 = document.GetNodeAsString("/*/TDKL/TDKL01");
			TDKL02 = document.GetNodeAsString("/*/TDKL/TDKL02");
			TDKL03 = document.GetNodeAsString("/*/TDKL/TDKL03");
			TDKL04 = document.GetNodeAsString("/*/TDKL/TDKL04");
			TDKL05 = document.GetNodeAsString("/*/TDKL/TDKL05");
			QSTO02 = document.GetNodeAsDatumCas("/*/QSTO/QSTO02");
			QSTO07 = document.GetNodeAsString("/*/QSTO/QSTO07");
			QSTO01 = document.GetNodeAsDatumCas("/*/QSTO/QSTO01");
			QSTO08 = document.GetNodeAsString("/*/QSTO/QSTO08");
			TAX01 = document.GetNodeAsDesetinneCislo("/*/TAX0/TAX01");
			TAX02 = document.GetNodeAsDesetinneCislo("/*/TAX0/TAX02");
			TAX11 = document.GetNodeAsDesetinneCislo("/*/TAX1/TAX11");
			TAX12 = document.GetNodeAsDesetinneCislo("/*/TAX1/TAX12");
			TAX21 = document.GetNodeAsDesetinneCislo("/*/TAX2/TAX21");
			TAX22 = document.GetNodeAsDesetinneCislo("/*/TAX2/TAX22");

			// XPath positions are 1-based, so the index runs from 1 up to and including Count: two
			// GUF elements give GUF[1] and GUF[2]. With none, the body never runs.
			for (int GUFIndex = 1; GUFIndex <= document.SelectNodes("/*/GU/GUF").Count; GUFIndex++)
				GUF.Add(new GUF(
					document.GetNodeAsString("/*/GU/GUF[" + GUFIndex.ToString() + "]/GUF01")
					));
			GU01 = document.GetNodeAsString("/*/GU/GU01");
			POPL01 = document.GetNodeAsString("/*/POPL/POPL01");
			POPL02 = document.GetNodeAsDesetinneCislo("/*/POPL/POPL02");
			POPL03 = document.GetNodeAsDesetinneCislo("/*/POPL/POPL03");
			POPL04 = document.GetNodeAsString("/*/POPL/POPL04");
			POPL05 = document.GetNodeAsString("/*/POPL/POPL05");
			POPL06 = document.GetNodeAsString("/*/POPL/POPL06");
			POPL09 = document.GetNodeAsCeleCislo("/*/POPL/POPL09");
			POPL10 = document.GetNodeAsDatum("/*/POPL/POPL10");

			// Each UG[n] takes ten lookups, passed in the UG constructor's parameter order. UG03
			// and UG04 are read as whole numbers and the rest as decimals or strings.
			for (int UGIndex = 1; UGIndex <= document.SelectNodes("/*/UG").Count; UGIndex++)
				UG.Add(new UG(
					document.GetNodeAsDesetinneCislo("/*/UG[" + UGIndex.ToString() + "]/UGTAX0/UGTAX01"),
					document.GetNodeAsDesetinneCislo("/*/UG[" + UGIndex.ToString() + "]/UGTAX0/UGTAX02"),
					document.GetNodeAsDesetinneCislo("/*/UG[" + UGIndex.ToString() + "]/UGTAX1/UGTAX11"),
					document.GetNodeAsDesetinneCislo("/*/UG[" + UGIndex.ToString() + "]/UGTAX1/UGTAX12"),
					document.GetNodeAsDesetinneCislo("/*/UG[" + UGIndex.ToString() + "]/UGTAX2/UGTAX21"),
					document.GetNodeAsDesetinneCislo("/*/UG[" + UGIndex.ToString() + "]/UGTAX2/UGTAX22"),
					document.GetNodeAsString("/*/UG[" + UGIndex.ToString() + "]/UG01"),
					document.GetNodeAsString("/*/UG[" + UGIndex.ToString() + "]/UG02"),
					document.GetNodeAsCeleCislo("/*/UG[" + UGIndex.ToString() + "]/UG03"),
					document.GetNodeAsCeleCislo("/*/UG[" + UGIndex.ToString() + "]/UG04")
					));
			QNOPR01 = document.GetNodeAsDatumCas("/*/QNOPR/QNOPR01");
			QNOPR04 = document.GetNodeAsString("/*/QNOPR/QNOPR04");
			QOPR01 = document.GetNodeAsDatumCas("/*/QOPR/QOPR01");
			QOPR04 = document.GetNodeAsString("/*/QOPR/QOPR04");
			QPRI01 = document.GetNodeAsDatumCas("/*/QPRI/QPRI01");
			QPRO01 = document.GetNodeAsDatumCas("/*/QPRO/QPRO01");
			QPRO02 = document.GetNodeAsString("/*/QPRO/QPRO02");
			QPRO04 = document.GetNodeAsString("/*/QPRO/QPRO04");
			QDORU01 = document.GetNodeAsDatumCas("/*/QDORU/QDORU01");
			QZRU01 = document.GetNodeAsDatumCas("/*/QZRU/QZRU01");
			QZRU04 = document.GetNodeAsString("/*/QZRU/QZRU04");

			// OTR items are read the same way. Among OTR01 to OTR04 only OTR04 is numeric.
			for (int OTRIndex = 1; OTRIndex <= document.SelectNodes("/*/OTR").Count; OTRIndex++)
				OTR.Add(new OTR(
					document.GetNodeAsDesetinneCislo("/*/OTR[" + OTRIndex.ToString() + "]/OTRTAX0/OTRTAX01"),
					document.GetNodeAsDesetinneCislo("/*/OTR[" + OTRIndex.ToString() + "]/OTRTAX0/OTRTAX02"),
					document.GetNodeAsDesetinneCislo("/*/OTR[" + OTRIndex.ToString() + "]/OTRTAX1/OTRTAX11"),
					document.GetNodeAsDesetinneCislo("/*/OTR[" + OTRIndex.ToString() + "]/OTRTAX1/OTRTAX12"),
					document.GetNodeAsDesetinneCislo("/*/OTR[" + OTRIndex.ToString() + "]/OTRTAX2/OTRTAX21"),
					document.GetNodeAsDesetinneCislo("/*/OTR[" + OTRIndex.ToString() + "]/OTRTAX2/OTRTAX22"),
					document.GetNodeAsString("/*/OTR[" + OTRIndex.ToString() + "]/OTR01"),
					document.GetNodeAsString("/*/OTR[" + OTRIndex.ToString() + "]/OTR02"),
					document.GetNodeAsString("/*/OTR[" + OTRIndex.ToString() + "]/OTR03"),
					document.GetNodeAsCeleCislo("/*/OTR[" + OTRIndex.ToString() + "]/OTR04")
					));
			QREG01 = document.GetNodeAsDatumCas("/*/QREG/QREG01");
			QVYH01 = document.GetNodeAsDatumCas("/*/QVYH/QVYH01");
			QVYH03 = document.GetNodeAsString("/*/QVYH/QVYH03");
		}

		/// <summary>
		/// The stylesheet is a string resource named after názevŠablony plus ".xsl" in
		/// "Templates.templates" inside Templates.dll. It is compiled and applied to ToXml("root"),
		/// and the output text is returned. Every failure, including a missing template, leaves as
		/// an ApplicationException naming the template.
		/// </summary>
		public string Transform(string názevŠablony)
		{
			XslTransform slovy = new XslTransform();
			StringBuilder htmlVýsledek = new StringBuilder();
			ResourceManager resourceManager = null;

			try
			{
				// Templates.dll is looked for beside the executing assembly and is loaded on every
				// call.
				resourceManager = new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
				string sablona = resourceManager.GetString(názevŠablony + ".xsl");
				// This exception is itself caught by the catch below and wrapped again, so callers
				// only ever see the outer message carrying the template name.
				if (sablona == null || sablona.Length == 0)
					throw new ApplicationException("Šablona je prázdná."); ;

				XmlDocument s = new XmlDocument();
				s.LoadXml(sablona);

				// With a null resolver, XslTransform does not resolve external resources, so the
				// stylesheet cannot pull in imported or included files.
				slovy.Load(s, null, (Evidence)null);
				// The root element is named "root", so stylesheet rules that match the document
				// element by name must use that name.
				slovy.Transform(ToXml("root"), null, new StringWriter(htmlVýsledek), null);
				// Resources are released on the success path here and on the failure path in the
				// catch.
				if (resourceManager != null)
					resourceManager.ReleaseAllResources();
				return htmlVýsledek.ToString();
			}
			catch (Exception ex)
			{
				if (resourceManager != null)
					resourceManager.ReleaseAllResources();
				// ex.ToString(), including its stack trace, is pasted into the message text rather
				// than set as InnerException.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
			}
		}

		/// <summary>
		/// Produces the same XML, with root "root", that Transform feeds to its stylesheet.
		/// </summary>
		public override string ToString()
		{
			return ToXml("root").OuterXml;
		}

		/// <summary>
		/// Re-parsing only the root element's markup into a new document keeps just the root and
		/// its content. The new declaration (1.0, ISO-8859-2, standalone) is placed before it.
		/// XmlDocument.Save then encodes the file as that declaration names and replaces any
		/// existing file at Path.
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			XmlDocument xmlOut = new XmlDocument();
			xmlOut.LoadXml(ToXml(RootElementName).DocumentElement.OuterXml);
			XmlDeclaration xmldecl = xmlOut.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			xmlOut.InsertBefore(xmldecl, xmlOut.DocumentElement);
			xmlOut.Save(Path);
		}

		/// <summary>
		/// Uses the same "root" name as ToString and Transform.
		/// </summary>
		public void SaveToFile(string Path)
		{
			SaveToFile(Path, "root");
		}

		/// <summary>
		/// Text before the first '&lt;' is dropped before LoadXml. Malformed XML throws
		/// XmlException, and a null Zdroj fails at StartsWith.
		/// </summary>
		public static DovozZD Parse(string Zdroj)
		{
			Zdroj = EnsureCorrectXmlStart(Zdroj);

			XmlDocument v = new XmlDocument();
			v.LoadXml(Zdroj);
			return new DovozZD(v);
		}

		/// <summary>
		/// Cuts everything before the first '&lt;': "  &lt;root/&gt;" has startIndex 2 and becomes
		/// "&lt;root/&gt;".
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			if (input.StartsWith("<"))
				return input;
			else
			{
				// IndexOf returns -1 when there is no '<', so the input comes back unchanged and
				// LoadXml then fails. The value cannot be 0 here, because the string does not
				// start with '<'.
				int startIndex = input.IndexOf("<");
				if (startIndex > 0)
					return input.Remove(0, startIndex);
				else
					return input;
			}
		}

		#endregion Převody
	}

	/// <summary>
	/// Holds one GUF item's single GUF01 value, which ToXml writes under /GU/GUF.
	/// </summary>
	public class GUF
	{
		public string GUF01;

		public GUF()
		{
		}

		public GUF(string guf01)
		{
			this.GUF01 = guf01;
		}
	}

	/// <summary>
	/// Holds one UG item: six decimal tax values, two strings and two whole numbers.
	/// </summary>
	public class UG
	{
		public DesetinneCislo UGTAX01;
		public DesetinneCislo UGTAX02;
		public DesetinneCislo UGTAX11;
		public DesetinneCislo UGTAX12;
		public DesetinneCislo UGTAX21;
		public DesetinneCislo UGTAX22;
		public string UG01;
		public string UG02;
		public CeleCislo UG03;
		public CeleCislo UG04;

		public UG()
		{
		}

		/// <summary>
		/// The parameter order matches the argument order in FromXml, so a reorder must change both
		/// places.
		/// </summary>
		public UG(DesetinneCislo ugtax01, DesetinneCislo ugtax02, DesetinneCislo ugtax11, DesetinneCislo ugtax12, DesetinneCislo ugtax21, DesetinneCislo ugtax22, string ug01, string ug02, CeleCislo ug03, CeleCislo ug04)
		{
			this.UGTAX01 = ugtax01;
			this.UGTAX02 = ugtax02;
			this.UGTAX11 = ugtax11;
			this.UGTAX12 = ugtax12;
			this.UGTAX21 = ugtax21;
			this.UGTAX22 = ugtax22;
			this.UG01 = ug01;
			this.UG02 = ug02;
			this.UG03 = ug03;
			this.UG04 = ug04;
		}
	}

	/// <summary>
	/// Holds one OTR item: six decimal tax values, three strings and one whole number.
	/// </summary>
	public class OTR
	{
		public DesetinneCislo OTRTAX01;
		public DesetinneCislo OTRTAX02;
		public DesetinneCislo OTRTAX11;
		public DesetinneCislo OTRTAX12;
		public DesetinneCislo OTRTAX21;
		public DesetinneCislo OTRTAX22;
		public string OTR01;
		public string OTR02;
		public string OTR03;
		public CeleCislo OTR04;

		public OTR()
		{
		}

		/// <summary>
		/// The parameter order matches the argument order in FromXml, so a reorder must change both
		/// places.
		/// </summary>
		public OTR(DesetinneCislo otrtax01, DesetinneCislo otrtax02, DesetinneCislo otrtax11, DesetinneCislo otrtax12, DesetinneCislo otrtax21, DesetinneCislo otrtax22, string otr01, string otr02, string otr03, CeleCislo otr04)
		{
			this.OTRTAX01 = otrtax01;
			this.OTRTAX02 = otrtax02;
			this.OTRTAX11 = otrtax11;
			this.OTRTAX12 = otrtax12;
			this.OTRTAX21 = otrtax21;
			this.OTRTAX22 = otrtax22;
			this.OTR01 = otr01;
			this.OTR02 = otr02;
			this.OTR03 = otr03;
			this.OTR04 = otr04;
		}
	}
}
