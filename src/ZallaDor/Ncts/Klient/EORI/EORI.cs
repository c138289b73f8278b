/*
 * Holds one customs record (owner, timestamps, state, status and a list of EOT entries) and
 * converts it to and from a simple XML shape. ToXml writes the fields under a root element the
 * caller names. FromXml reads them back as children of whatever root is present, so Parse and the
 * XML constructor undo ToXml. Transform and ToString both work on the XML built with root "root".
 * SaveToFile writes the same XML with an ISO-8859-2 declaration.
 */
using System;
using System.Xml;
using System.Xml.Xsl;
using System.IO;
using ZallaDor.Common;
using System.Collections;
using System.Text;

using ZallaDor.Ncts;

namespace ZallaDor.Ncts.Klient.EORI
{
	/// <summary>
	/// The values are explicit because FromXml falls back to 0 (Nespecifikovano) when a state
	/// element is missing.
	/// </summary>
	public enum EORIStav { Nespecifikovano = 0, Porizovano = 1, Odesláno = 2, Odpoved = 3 };

	/// <summary>
	/// A plain holder for nine strings, written as the children of one EOREG/EOT element and read
	/// back in the same order by the constructor.
	/// </summary>
	public class EOT
	{
		public string EOT00, EOT01, EOT01A, EOT02, EOT03, EOT04, EOT05, EOT06, EOT07;

		public EOT() { }

		public EOT(string eot00, string eot01, string eot01a, string eot02, string eot03, string eot04, string eot05, string eot06, string eot07)
		{
			this.EOT00 = eot00;
			this.EOT01 = eot01;
			this.EOT01A = eot01a;
			this.EOT02 = eot02;
			this.EOT03 = eot03;
			this.EOT04 = eot04;
			this.EOT05 = eot05;
			this.EOT06 = eot06;
			this.EOT07 = eot07;
		}
	}

	public class EORI : Doklad
	{
		//business 
		public string Nazev;
		public string GuidScenare;
		public string DeklarantGuidScenare;
		public CeleCislo Id;
		public CeleCislo VlastnikId;
		public string VlastnikPracoviste;
		public CeleCislo PredchoziVlastnikId;

		//čas
		public DatumCas Vytvoreno, NaposledyUpraveno, DeklaracePodana;

		//údaje komunikační vrstvy
		public string IdSubjektu;
		public Ciselniky ciselniky;
		//poznámka
		public string Poznamka;

		public EORIStav Stav, PredchoziStav;


		public string Status;
		public string EOREG00;
		public Datum EOREG01;
		public string EOREG03;
		public Datum EOREG02;

		/// <summary>
		/// Only EOT instances may be stored here: ToXml's foreach casts every item to EOT and would
		/// throw InvalidCastException on anything else.
		/// </summary>
		public ArrayList EOT = new ArrayList();

		public override TypDokladu TypDokladu { get { return TypDokladu.EORI; } }

		/// <summary>
		/// All other fields keep their defaults, so Stav and PredchoziStav start as
		/// Nespecifikovano.
		/// </summary>
		public EORI(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}

		public EORI(Ciselniky ciselniky, XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			FromXml(xml);
		}

		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument d = new SimpleXmlDocument(RootElementName);

			// Both states are always written, as enum member names, because FromXml turns that
			// name back into a value with Enum.Parse.
			d.SetNode("Stav", Stav.ToString());
			d.SetNode("PredchoziStav", PredchoziStav.ToString());

			d.SetNodeIfNotEmpty("/Nazev", Nazev);
			d.SetNodeIfNotEmpty("/GuidScenare", GuidScenare);
			d.SetNodeIfNotEmpty("/DeklarantGuidScenare", DeklarantGuidScenare);
			d.SetNodeIfNotEmpty("/Id", Id);
			d.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
			d.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
			d.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
			d.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
			// Only NaposledyUpraveno gets an explicit format, which keeps seven fractional-second
			// digits. The other timestamps use SetNodeIfNotEmpty's default format.
			d.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno, "yyyyMMdd HHmmss fffffff");
			d.SetNodeIfNotEmpty("/DeklaracePodana", DeklaracePodana);
			d.SetNodeIfNotEmpty("/IdSubjektu", IdSubjektu);
			d.SetNodeIfNotEmpty("/Poznamka", Poznamka);

			d.SetNodeIfNotEmpty("/Status", Status);

			// EOT items are written before the EOREG00–EOREG03 fields. FromXml finds them by
			// position, EOT[1] to EOT[n], in document order.
			foreach (EOT item in EOT)
			{
				d.SetNodeIfNotEmpty("/EOREG/EOT", "");
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT00", item.EOT00);
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT01", item.EOT01);
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT01A", item.EOT01A);
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT02", item.EOT02);
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT03", item.EOT03);
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT04", item.EOT04);
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT05", item.EOT05);
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT06", item.EOT06);
				d.SetNodeIfNotEmpty("/EOREG/EOT/EOT07", item.EOT07);
			}

			d.SetNodeIfNotEmpty("/EOREG/EOREG00", EOREG00   );
			// Both EOREG dates are written as eight digits (year, month, day), with no time part.
			d.SetNodeIfNotEmpty("/EOREG/EOREG01", EOREG01   , "yyyyMMdd");
			d.SetNodeIfNotEmpty("/EOREG/EOREG03", EOREG03   );
			d.SetNodeIfNotEmpty("/EOREG/EOREG02", EOREG02   , "yyyyMMdd");

			return d;
		}

		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader r = new SimpleXmlDocumentReader(xml);

			{XmlNode n = r.SelectSingleNode("/*/Stav"); Stav = n != null ? (EORIStav)Enum.Parse(typeof(EORIStav), n.InnerText) : 0; }
			{XmlNode n = r.SelectSingleNode("/*/PredchoziStav"); PredchoziStav = n != null ? (EORIStav)Enum.Parse(typeof(EORIStav), n.InnerText) : 0; }

			Nazev = r.GetNodeAsString("/*/Nazev");
			GuidScenare = r.GetNodeAsString("/*/GuidScenare");
			DeklarantGuidScenare = r.GetNodeAsString("/*/DeklarantGuidScenare");
			Id = r.GetNodeAsCeleCislo("/*/Id");
			VlastnikId = r.GetNodeAsCeleCislo("/*/VlastnikId");
			VlastnikPracoviste = r.GetNodeAsString("/*/VlastnikPracoviste");
			PredchoziVlastnikId = r.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			Vytvoreno = r.GetNodeAsDatumCas("/*/Vytvoreno");
			NaposledyUpraveno = r.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			DeklaracePodana = r.GetNodeAsDatumCas("/*/DeklaracePodana");
			IdSubjektu = r.GetNodeAsString("/*/IdSubjektu");
			Poznamka = r.GetNodeAsString("/*/Poznamka");

			Status = r.GetNodeAsString("/*/Status");

			// XPath positions start at 1, so the loop runs from 1 to Count inclusive. With three
			// EOT elements it reads EOT[1], EOT[2] and EOT[3]. Items are added to the existing
			// list, which starts empty when this is called from the constructor.
			for (int i = 1; i <= r.SelectNodes("/*/EOREG/EOT").Count; i++)
			{
				EOT.Add(new EOT( r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT00")
				                , r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT01")
				                , r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT01A")
				                , r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT02")
				                , r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT03")
				                , r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT04")
				                , r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT05")
				                , r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT06")
				                , r.GetNodeAsString("/*/EOREG/EOT[" + i.ToString() + "]/EOT07")));
			}

			EOREG00 = r.GetNodeAsString("/*/EOREG/EOREG00"   );
			EOREG01 = r.GetNodeAsDatum("/*/EOREG/EOREG01"   );
			EOREG03 = r.GetNodeAsString("/*/EOREG/EOREG03"   );
			EOREG02 = r.GetNodeAsDatum("/*/EOREG/EOREG02"   );
		}

		/// <summary>
		/// Looks up the XSL text stored under the resource name názevŠablony + ".xsl", applies it
		/// to ToXml("root") and returns the output as a string.
		/// </summary>
		public string Transform(string názevŠablony)
		{
			XslTransform trans = new XslTransform();
			StringBuilder sb = new StringBuilder();
			string tempr;

			System.Resources.ResourceManager oManager = null;

			try
			{
				// Templates.dll is loaded from the directory of the executing assembly, not from
				// the working directory.
				oManager = new System.Resources.ResourceManager
					("Templates.templates", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName( System.Reflection.Assembly.GetExecutingAssembly().Location ), "Templates.dll")));
				tempr = oManager.GetString(názevŠablony + ".xsl");
					
				// An empty or missing template throws here. The catch below then wraps that
				// exception like any other failure.
				if(tempr == null || tempr.Length == 0)
				{
					throw new System.ApplicationException("Šablona je prázdná.");
				}
						
				XmlDocument xsd = new XmlDocument();
				// With a null resolver, external references are not fetched while the template
				// text is parsed.
				xsd.XmlResolver = null;
				xsd.LoadXml(tempr);
				
				trans.Load(xsd, null, null);
				
				trans.Transform(this.ToXml("root"), null, new StringWriter(sb), null);

				// Resources are released on the success path here and again in the catch, so both
				// exits release them.
				if(oManager != null)
				{
					oManager.ReleaseAllResources();
				}

				return sb.ToString();
			}
			catch(Exception e)
			{
				if(oManager != null)
				{
					oManager.ReleaseAllResources();
				}
				// The original exception appears only as text in the message; it is not set as
				// InnerException.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + e.ToString());
			}
		}

		public override string ToString ()
		{
			// Gives the same XML, with root "root", that Transform uses as its input.
			return ToXml("root").OuterXml;
		}

		/// <summary>
		/// Uloží tuple do pozadaného souboru
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			XmlDocument d = new XmlDocument();
			d.XmlResolver = null;
			// The document element is reloaded into a fresh document so that only the declaration
			// inserted below comes before the root.
			d.LoadXml(this.ToXml(RootElementName).DocumentElement.OuterXml);

			// Save uses this declaration's encoding, so the file is written in ISO-8859-2 with
			// standalone="yes".
			XmlDeclaration dec = d.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			d.InsertBefore(dec, d.DocumentElement);

			d.Save(Path);
		}

		public void SaveToFile(string Path)
		{
			SaveToFile(Path, "root");
		}


		public static EORI Parse(Ciselniky ciselniky, string Zdroj)
		{			
			// Drops any characters before the first '<' so that LoadXml does not fail on them.
			Zdroj = EnsureCorrectXmlStart(Zdroj);

			XmlDocument d = new XmlDocument();
			d.XmlResolver = null;
			d.LoadXml(Zdroj);
			
			return new EORI(ciselniky, d); 
		}

		/// <summary>
		/// Cuts text in front of the first '&lt;'. For example, "ab&lt;root/&gt;" has its first
		/// '&lt;' at index 2, so two characters are removed and "&lt;root/&gt;" is returned. Input
		/// with no '&lt;' comes back unchanged, and null input throws.
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
		{
			if (input.StartsWith("<"))
			{
				return input;
			}
			else
			{
				int i = input.IndexOf("<");
				if (i > 0) 
				{
					return input.Remove(0, i);
				}
				else 
				{
					return input;
				}
			}
		}
	}

}//end of namespace
