		/*
		 * Keeps one ZarukyRegKod document as public fields and converts it to and from XML. ToXml
		 * writes the fields with SetNodeIfNotEmpty, except the two state fields, which always go
		 * through SetNode. ToString, SaveToFile and Transform all start from the ToXml output, and
		 * Transform runs it through an XSL template stored in Templates.dll. Reading goes the
		 * other way: Parse cuts text before the first '<' and loads the XML, then the constructor
		 * calls FromXml to fill the fields by XPath.
		 */
		using System;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;
using System.Text;
using System.Resources;
using System.Reflection;
using ZallaDor.Common;
using System.Collections;

namespace ZallaDor.Ncts.Klient.Zaruky
{
	public class ZarukyRegKod : Doklad
	{
		public string Nazev;
		public string PrijatyDoklad;
		public string GuidScenare, DeklarantGuidScenare;
		public CeleCislo Id, VlastnikId;
		public string VlastnikPracoviste;
		public CeleCislo PredchoziVlastnikId;
		public DatumCas Vytvoreno, NaposledyUpraveno, DeklaracePodana;
		public string IdSubjektu, CisloJednacihoPovoleni, KodoveCislo;
		public Ciselniky ciselniky;
		public string Poznamka;

		#region Public atributy

		/// <summary>
		/// Enum fields start at 0, so an object that is not read from XML, or is read from XML
		/// without a Stav node, holds Nespecifikovano.
		/// </summary>
		public ZarukyRegKodStav Stav;
		public ZarukyRegKodStav PredchoziStav;

		public string POZ01;


		public string COG01;

		public string TP07;
		
		
		///<summary>
		///uchovává se obsah GUF
		///</summary>
		public System.Collections.ArrayList GUFKOD = new ArrayList();
		
		///<summary>
		///uchovává se obsah GUF
		///</summary>
		public string GUF01;
		
		///<summary>
		///uchovává se obsah GUF
		///</summary>
		public string GUF11;
		
		///<summary>
		///uchovává se obsah GUF
		///</summary>
		public string GUF12;
		
		///<summary>
		///uchovává se obsah GUF
		///</summary>
		public System.Collections.ArrayList GUFERR = new ArrayList();

		public string GU01;
		
		public string GU01D;

		#endregion Public atributy

		public override TypDokladu TypDokladu
		{
			get
			{
				return TypDokladu.ZarukyRegKod;
			}
		}

		#region Konstruktory a deskruktory

		public ZarukyRegKod(Ciselniky ciselniky)
		{
			this.ciselniky = ciselniky;
		}

		public ZarukyRegKod(Ciselniky ciselniky, XmlDocument xml)
		{
			this.ciselniky = ciselniky;
			// FromXml runs after the field initializers, so the GUFKOD and GUFERR lists already
			// exist and are empty when it appends to them; a second FromXml call would add to them
			// again.
			this.FromXml(xml);
		}

		#endregion Konstruktory a deskruktory
		#region Public metody

		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument xmldoc = new SimpleXmlDocument(RootElementName);

			// Stav and PredchoziStav appear even at 0. For a value with several names, such as 1
			// (Porizovano, Podán, Připraveno, Založen), ToString may give any of them, and
			// Enum.Parse in FromXml maps each of them back to 1.
			xmldoc.SetNode("Stav", Stav.ToString());
			xmldoc.SetNode("PredchoziStav", PredchoziStav.ToString());
			xmldoc.SetNodeIfNotEmpty(@"/Nazev", this.Nazev);
			xmldoc.SetNodeIfNotEmpty(@"/PrijatyDoklad", this.PrijatyDoklad);
			xmldoc.SetNodeIfNotEmpty(@"/GuidScenare", this.GuidScenare);
			xmldoc.SetNodeIfNotEmpty(@"/DeklarantGuidScenare", this.DeklarantGuidScenare);
			xmldoc.SetNodeIfNotEmpty(@"/Id", this.Id);
			xmldoc.SetNodeIfNotEmpty(@"/VlastnikId", this.VlastnikId);
			xmldoc.SetNodeIfNotEmpty(@"/VlastnikPracoviste", this.VlastnikPracoviste);
			xmldoc.SetNodeIfNotEmpty(@"/PredchoziVlastnikId", this.PredchoziVlastnikId);
			xmldoc.SetNodeIfNotEmpty(@"/Vytvoreno", this.Vytvoreno);
			xmldoc.SetNodeIfNotEmpty(@"/NaposledyUpraveno", this.NaposledyUpraveno);
			xmldoc.SetNodeIfNotEmpty(@"/DeklaracePodana", this.DeklaracePodana);
			xmldoc.SetNodeIfNotEmpty(@"/IdSubjektu", this.IdSubjektu);
			xmldoc.SetNodeIfNotEmpty(@"/CisloJednacihoPovoleni", this.CisloJednacihoPovoleni);
			xmldoc.SetNodeIfNotEmpty(@"/KodoveCislo", this.KodoveCislo);
			xmldoc.SetNodeIfNotEmpty(@"/Poznamka", this.Poznamka);

			xmldoc.SetNodeIfNotEmpty(@"/H/POZ01", this.POZ01);
			xmldoc.SetNodeIfNotEmpty(@"/COG/COG01", this.COG01);
			xmldoc.SetNodeIfNotEmpty(@"/TP/TP07", this.TP07);

			// The foreach casts each element, so anything in the ArrayList other than a GUFKOD
			// throws InvalidCastException here; the GUFERR loop below works the same way.
			foreach (GUFKOD aGUFKOD in this.GUFKOD)
			{
				xmldoc.SetNodeIfNotEmpty(@"/GU/GUF/GUFKOD","");
			xmldoc.SetNodeIfNotEmpty(@"/GU/GUF/GUFKOD/GUFKOD01", aGUFKOD.GUFKOD01);
				xmldoc.SetNodeIfNotEmpty(@"/GU/GUF/GUFKOD/POZN", aGUFKOD.POZN);
			}
			
			xmldoc.SetNodeIfNotEmpty(@"/GU/GUF/GUF01", this.GUF01);
			xmldoc.SetNodeIfNotEmpty(@"/GU/GUF/GUF11", this.GUF11);
			xmldoc.SetNodeIfNotEmpty(@"/GU/GUF/GUF12", this.GUF12);

			foreach (GUFERR aGUFERR in this.GUFERR)
			{
				xmldoc.SetNodeIfNotEmpty(@"/GU/GUF/GUFERR", "");
				xmldoc.SetNodeIfNotEmpty(@"/GU/GUF/GUFERR/GUFERR01", aGUFERR.GUFERR01);
			}
			xmldoc.SetNodeIfNotEmpty(@"/GU/GU01", this.GU01);
			xmldoc.SetNodeIfNotEmpty(@"/GU/GU01D", this.GU01D);


			return xmldoc;
		}

		/// <summary>
		/// Naplní data deklarace z xml dokumentu
		/// </summary>
		/// <param name="xml">Xml dokument s daty deklarace</param>
		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader xmldoc = new SimpleXmlDocumentReader(xml);

		// A missing Stav node gives 0 (Nespecifikovano). Otherwise the text goes to Enum.Parse,
		// which takes a member name or a number, is case-sensitive and throws on an unknown name;
		// for example, both 'Odeslano' and '2' give Odeslano.
		this.Stav = (ZarukyRegKodStav)(xmldoc.SelectSingleNode("/*/Stav") != null ? Enum.Parse(typeof(ZarukyRegKodStav), xmldoc.SelectSingleNode("/*/Stav").InnerText) : 0);
		this.PredchoziStav = (ZarukyRegKodStav)(xmldoc.SelectSingleNode("/*/PredchoziStav") != null ? Enum.Parse(typeof(ZarukyRegKodStav), xmldoc.SelectSingleNode("/*/PredchoziStav").InnerText) : 0);
			this.Nazev = xmldoc.GetNodeAsString(@"/*/Nazev");
			this.PrijatyDoklad = xmldoc.GetNodeAsString(@"/*/PrijatyDoklad");
			this.GuidScenare = xmldoc.GetNodeAsString(@"/*/GuidScenare");
			this.DeklarantGuidScenare = xmldoc.GetNodeAsString(@"/*/DeklarantGuidScenare");
			this.Id = xmldoc.GetNodeAsCeleCislo(@"/*/Id");
			this.VlastnikId = xmldoc.GetNodeAsCeleCislo(@"/*/VlastnikId");
			this.VlastnikPracoviste = xmldoc.GetNodeAsString(@"/*/VlastnikPracoviste");
			this.PredchoziVlastnikId = xmldoc.GetNodeAsCeleCislo(@"/*/PredchoziVlastnikId");
			this.Vytvoreno = xmldoc.GetNodeAsDatumCas(@"/*/Vytvoreno");
			this.NaposledyUpraveno = xmldoc.GetNodeAsDatumCas(@"/*/NaposledyUpraveno");
			this.DeklaracePodana = xmldoc.GetNodeAsDatumCas(@"/*/DeklaracePodana");
			this.IdSubjektu = xmldoc.GetNodeAsString(@"/*/IdSubjektu");
			this.CisloJednacihoPovoleni = xmldoc.GetNodeAsString(@"/*/CisloJednacihoPovoleni");
			this.KodoveCislo = xmldoc.GetNodeAsString(@"/*/KodoveCislo");
			this.Poznamka = xmldoc.GetNodeAsString(@"/*/Poznamka");

			this.POZ01 = xmldoc.GetNodeAsString(@"/*/H/POZ01");
			this.COG01 = xmldoc.GetNodeAsString(@"/*/COG/COG01");
			this.TP07 = xmldoc.GetNodeAsString(@"/*/TP/TP07");

			// XPath positions start at 1, so with two GUFKOD elements i takes the values 1 and 2
			// and reads GUFKOD[1] and GUFKOD[2]; with none, the body never runs.
			for (int i=1; i <= xmldoc.SelectNodes("/*/GU/GUF/GUFKOD").Count; i++)
			{
				GUFKOD.Add(
			new GUFKOD(
			  xmldoc.GetNodeAsString(@"/*/GU/GUF/GUFKOD["+i.ToString()+@"]/GUFKOD01"),
			  xmldoc.GetNodeAsString(@"/*/GU/GUF/GUFKOD["+i.ToString()+@"]/POZN")));
			}

			this.GUF01 = xmldoc.GetNodeAsString(@"/*/GU/GUF/GUF01");
			this.GUF11 = xmldoc.GetNodeAsString(@"/*/GU/GUF/GUF11");
			this.GUF12 = xmldoc.GetNodeAsString(@"/*/GU/GUF/GUF12");

			for (int i=1; i <= xmldoc.SelectNodes("/*/GU/GUF/GUFERR").Count; i++)
			{
				GUFERR.Add(
			new GUFERR(
			  xmldoc.GetNodeAsString(@"/*/GU/GUF/GUFERR["+i.ToString()+@"]/GUFERR01")));
			}
			this.GU01 = xmldoc.GetNodeAsString(@"/*/GU/GU01");
			this.GU01D = xmldoc.GetNodeAsString(@"/*/GU/GU01D");


		}

		///<summary>
		///Transformuje data ze třídy do velmi exaktní xml podoby, ze které se může vytvořit požadovaný tisk.
		///</summary>
		public string Transform(string názevŠablony)
		{
			XslTransform transform = new XslTransform();
			StringBuilder výsledek = new StringBuilder();
			string šablona;
			ResourceManager resmgr = null;

			try
			{
				// Templates.dll is loaded by full path from the folder of the executing assembly.
				// The resource key is the template name plus '.xsl', so 'Tisk' looks up 'Tisk.xsl'
				// in the Templates.templates resources.
				resmgr = new ResourceManager(@"Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
				šablona = resmgr.GetString(názevŠablony + ".xsl");

				// GetString returns null for a missing key, and both null and empty raise an
				// exception that the catch below rewraps.
				if (šablona == null || šablona.Length == 0)
				{
					throw new ApplicationException("Šablona je prázdná.");
				}

				XmlDocument xmldoc = new XmlDocument();
				// The template text is parsed as XML first, so a malformed template fails here,
				// before Load.
				xmldoc.LoadXml(šablona);

				transform.Load(xmldoc, null, null);
				transform.Transform(this.ToXml("root"), null, new StringWriter(výsledek), null);
				
				// Resources are released here on success and in the catch on failure, because
				// there is no finally block.
				if (resmgr != null) resmgr.ReleaseAllResources();
				
				return výsledek.ToString();
			}
			catch (Exception ex)
			{
				if (resmgr != null) resmgr.ReleaseAllResources();
				// Every failure, the empty template included, reaches the caller as an
				// ApplicationException whose message holds the template name and ex.ToString(); ex
				// is not set as InnerException.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
			}
		}

		public override string ToString()
		{
			return this.ToXml("root").OuterXml;
		}

		///<summary>
		///Uloží data do XML souboru
		///</summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			XmlDocument xmldoc = new XmlDocument();
			// Only the document element is copied into a fresh XmlDocument, so the declaration
			// inserted next becomes the first node.
			xmldoc.LoadXml(this.ToXml(RootElementName).DocumentElement.OuterXml);
			// Save writes the file in the encoding this declaration names, ISO-8859-2, and
			// replaces any existing file at Path.
			XmlDeclaration declaration = xmldoc.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			xmldoc.InsertBefore(declaration, xmldoc.DocumentElement);
			xmldoc.Save(Path);
		}

		///<summary>
		///Uloží data do XML souboru
		///</summary>
		public void SaveToFile(string Path)
		{
			this.SaveToFile(Path, "root");
		}

		public static ZarukyRegKod Parse(Ciselniky ciselniky, string Zdroj)
		{
			// Any text before the first '<' is cut off before LoadXml parses the string.
			Zdroj = EnsureCorrectXmlStart(Zdroj);
			XmlDocument xmldoc = new XmlDocument();
			xmldoc.LoadXml(Zdroj);
			return new ZarukyRegKod(ciselniky, xmldoc);
		}
		
		/// <summary>
		/// For example, '  &lt;root/&gt;' has '&lt;' at index 2, so Remove(0, 2) leaves
		/// '&lt;root/&gt;'. Text without '&lt;' gets -1 from IndexOf and is returned unchanged for
		/// LoadXml to reject, and a null input throws at StartsWith.
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input) {
			if (input.StartsWith("<")) return input;
			
			int index = input.IndexOf("<");
			
			if (index <= 0) return input;
		
			return input.Remove(0, index);
		}
		#endregion Public metody
	}

	#region Public enumerace (stavy dokladu)
	/// <summary>
	/// Only the first four members carry a Description. The values 6, 7 and 9 have no name here,
	/// but Enum.Parse of '6' still yields an unnamed value rather than an exception.
	/// </summary>
	public enum ZarukyRegKodStav
	{
		[System.ComponentModel.Description("Nespecifikováno")]
		Nespecifikovano = 0,
		[System.ComponentModel.Description("Pořizováno")]
		Porizovano = 1,
		[System.ComponentModel.Description("Odesláno")]
		Odeslano = 2,
		[System.ComponentModel.Description("Ukončeno")]
		Ukonceno = 3,

		// Names the callers use; a name that means an existing value repeats it.
		DotazPřijat = 4,
		/// <summary>
		/// This value is 5 here but 6 in ZarukyDotazStav, so casting between the two enums by
		/// number does not keep this name.
		/// </summary>
		NeuvolněnoCeloSADovozem = 5,
		Podán = Porizovano,
		Připraveno = Porizovano,
		VrácenoNaZákladěFormálníKontroly = 8,
		Založen = Porizovano,
		ZpracovávaSe = 10
	}
	/// <summary>
	/// Agrees with ZarukyRegKodStav on the values 0 to 4, 8 and 10 and on their names, and adds
	/// Meridlove, RozpracovanýDotaz and Pořizováno as further names for 1.
	/// </summary>
	public enum ZarukyDotazStav
	{
		[System.ComponentModel.Description("Nespecifikováno")]
		Nespecifikovano = 0,
		[System.ComponentModel.Description("Pořizováno")]
		Porizovano = 1,
		[System.ComponentModel.Description("Odesláno")]
		Odeslano = 2,
		[System.ComponentModel.Description("Ukončeno")]
		Ukonceno = 3,

		// Names the callers use; a name that means an existing value repeats it.
		DotazPřijat = 4,
		Meridlove = Porizovano,
		NeuvolněnoCeloSADovozem = 6,
		RozpracovanýDotaz = Porizovano,
		VrácenoNaZákladěFormálníKontroly = 8,
		Vse = 9,
		ZpracovávaSe = 10,
		Pořizováno = Porizovano
	}
	#endregion Public enumerace (stavy dokladu)
}
