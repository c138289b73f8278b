/*
 * Holds one CMR export document as public fields and row lists, and moves it between object and
 * XML form. ToXml writes the fields to SimpleXmlDocument paths under a root name the caller
 * chooses. FromXml, reached through the XML constructor or through Parse, reads the same paths
 * back under any root, so a path changed in one method must be changed in the other. Transform
 * runs ToXml("root") through an XSL template taken from the resources of Templates.dll, and
 * SaveToFile writes ToXml's output to disk with an ISO-8859-2 declaration. PRE, G and QSPV are the
 * row types kept in the three ArrayLists.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using ZallaDor.Common;
using System.Text;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;
using ZallaDor.Ncts.Klient.ReferenceTables;

namespace ZallaDor.Ncts.Klient.VyvozCMR
{
		public class CMR : Doklad
		{
			/// <summary>
			/// Read-only property pro DokladyCommon.Doklad. Výsledkem zde bude TypDokladu.VyvozCMR
			/// </summary>
			public override TypDokladu TypDokladu { get { return TypDokladu.VyvozCMR; } }

			public string Nazev;
			public CeleCislo Id; 		// from ItemsDate
			public CeleCislo VlastnikId; 		// from ItemsDate
			public string VlastnikPracoviste; 		// from ItemsDate
			public CeleCislo PredchoziVlastnikId; 			// from ItemsDate
			public DatumCas Vytvoreno; 	// from ItemsDate
			public DatumCas NaposledyUpraveno; 	// from ItemsDate

			/// <summary>
			/// Both constructors store the code lists passed in here; the field is protected so
			/// derived types can reach them.
			/// </summary>
			protected Ciselniky ciselniky;
			public string Poznamka;
			/// <summary>
			/// Stays at its default value 0 (Nespecifikovano) until it is set; FromXml also falls
			/// back to Nespecifikovano when the element is missing.
			/// </summary>
			public CMRStav Stav;
			public CMRStav PredchoziStav;
			public string EvidencniCislo;

			//H
			public string H01; public string H05; public string H18; public string H13; 
			public string H27; public string H28; public string H29; public string H30; 
			public string H31; 
			//TE
			public string TE01; public string TE02; public string TE03; 
			public string TE04; public string TE05; 
			public string TCE01; public string TCE02; public string TCE03; 
			public string TCE04; public string TCE05;
			//IMODGD
			public string IMODGD5NAME; public string IMODGD5PLACE; 
			public string IMODGD5SIGNATURE; public string IMODGD6SHIP;
			public string IMODGD6PORT; public string IMODGD7; public string IMODGD8; 
			public CeleCislo IMODGD9A; public CeleCislo IMODGD9B; 
			public CeleCislo IMODGD9C; public CeleCislo IMODGD9D; 
			public CeleCislo IMODGD9E; public string IMODGD11NAME; 
			public string IMODGD11PLACE; public string IMODGD11SIGNATURE;
			//Seznamy
			public System.Collections.ArrayList PRE = new System.Collections.ArrayList();
			public System.Collections.ArrayList G	= new System.Collections.ArrayList();
			//MV
			public string MV01; public string MV02;
			//MN
			public string MN01; public string MN02; public Datum MN03;
			//DODP
			public string DODP01; public string DODP02; 
			public string DODP10; public string DODP11;
			//VYST
			public string VYST01; public Datum VYST02;
			//QSPV
			public System.Collections.ArrayList QSPV= new System.Collections.ArrayList();

			/// <summary>
			/// Stores only the code lists. The string and number fields stay null, and the three
			/// lists start empty from their field initializers.
			/// </summary>
			public CMR(Ciselniky ciselniky)
			{
				this.ciselniky = ciselniky; }

			/// <summary>
			/// The field initializers run before this body, so the lists already exist when FromXml
			/// adds rows to them.
			/// </summary>
			public CMR(Ciselniky ciselniky, XmlDocument xml)
			{
				this.ciselniky = ciselniky;
				FromXml(xml);
			}

			/// <summary>
			/// Exportuje vystup do XML
			/// </summary>
			/// <param name="RootElementName">Název kořenového elementu</param>
			public XmlDocument ToXml(string RootElementName)
			{
				SimpleXmlDocument s = new SimpleXmlDocument(RootElementName);

				//Vlastnosti
				s.SetNode("/Stav", Stav.ToString());
				s.SetNode("/PredchoziStav", PredchoziStav.ToString());

				s.SetNodeIfNotEmpty("/Nazev", Nazev);
				s.SetNodeIfNotEmpty("/Id", Id);
				s.SetNodeIfNotEmpty("/Vytvoreno", Vytvoreno);
				s.SetNodeIfNotEmpty("/NaposledyUpraveno", NaposledyUpraveno);
				s.SetNodeIfNotEmpty("/VlastnikId", VlastnikId);
				s.SetNodeIfNotEmpty("/VlastnikPracoviste", VlastnikPracoviste);
				s.SetNodeIfNotEmpty("/PredchoziVlastnikId", PredchoziVlastnikId);
				s.SetNodeIfNotEmpty("/Poznamka", Poznamka);
				s.SetNodeIfNotEmpty("/EvidencniCislo", EvidencniCislo);
				//H
				s.SetNodeIfNotEmpty("/H/H01", H01);
				s.SetNodeIfNotEmpty("/H/H05", H05);
				s.SetNodeIfNotEmpty("/H/H18", H18);
				s.SetNodeIfNotEmpty("/H/H13", H13);
				s.SetNodeIfNotEmpty("/H/H27", H27);
				s.SetNodeIfNotEmpty("/H/H28", H28);
				s.SetNodeIfNotEmpty("/H/H29", H29);
				s.SetNodeIfNotEmpty("/H/H30", H30);
				s.SetNodeIfNotEmpty("/H/H31", H31);
				//TE
				s.SetNodeIfNotEmpty("/TE/TE01", TE01);
				s.SetNodeIfNotEmpty("/TE/TE02", TE02);
				s.SetNodeIfNotEmpty("/TE/TE03", TE03);
				s.SetNodeIfNotEmpty("/TE/TE04", TE04);
				s.SetNodeIfNotEmpty("/TE/TE05", TE05);
				//TCE
				s.SetNodeIfNotEmpty("/TCE/TCE01", TCE01);
				s.SetNodeIfNotEmpty("/TCE/TCE02", TCE02);
				s.SetNodeIfNotEmpty("/TCE/TCE03", TCE03);
				s.SetNodeIfNotEmpty("/TCE/TCE04", TCE04);
				s.SetNodeIfNotEmpty("/TCE/TCE05", TCE05);
				//IMODGD
				s.SetNodeIfNotEmpty("/H/IMODGD5NAME", IMODGD5NAME);
				s.SetNodeIfNotEmpty("/H/IMODGD5PLACE", IMODGD5PLACE);
				s.SetNodeIfNotEmpty("/H/IMODGD5SIGNATURE", IMODGD5SIGNATURE);
				s.SetNodeIfNotEmpty("/H/IMODGD6SHIP", IMODGD6SHIP);
				s.SetNodeIfNotEmpty("/H/IMODGD6PORT", IMODGD6PORT);
				s.SetNodeIfNotEmpty("/H/IMODGD7", IMODGD7);
				s.SetNodeIfNotEmpty("/H/IMODGD8", IMODGD8);
				s.SetNodeIfNotEmpty("/H/IMODGD9A", IMODGD9A);
				s.SetNodeIfNotEmpty("/H/IMODGD9B", IMODGD9B);
				s.SetNodeIfNotEmpty("/H/IMODGD9C", IMODGD9C);
				s.SetNodeIfNotEmpty("/H/IMODGD9D", IMODGD9D);
				s.SetNodeIfNotEmpty("/H/IMODGD9E", IMODGD9E);
				s.SetNodeIfNotEmpty("/H/IMODGD11NAME", IMODGD11NAME);
				s.SetNodeIfNotEmpty("/H/IMODGD11PLACE", IMODGD11PLACE);
				s.SetNodeIfNotEmpty("/H/IMODGD11SIGNATURE", IMODGD11SIGNATURE);
				//PRE
				foreach(PRE pre in PRE)
				{
					// An empty marker call precedes each row's fields. FromXml later reads the
					// rows back by their position among the /PRE elements.
					s.SetNodeIfNotEmpty("/PRE", "");
					s.SetNodeIfNotEmpty("/PRE/PRE01", pre.PRE01);
					s.SetNodeIfNotEmpty("/PRE/PRE02", pre.PRE02);
					s.SetNodeIfNotEmpty("/PRE/PRE03", pre.PRE03);
					s.SetNodeIfNotEmpty("/PRE/PRE04", pre.PRE04);
					s.SetNodeIfNotEmpty("/PRE/PRE05", pre.PRE05);
				}
				//Zasilky
				foreach(G g in G)
				{
					s.SetNodeIfNotEmpty("/G", "");
					s.SetNodeIfNotEmpty("/G/G04", g.G04);
					s.SetNodeIfNotEmpty("/G/G06", g.G06);
					s.SetNodeIfNotEmpty("/G/G10", g.G10);
					s.SetNodeIfNotEmpty("/G/G12", g.G12);
				}
				//MV
				s.SetNodeIfNotEmpty("/MV/MV01", MV01);
				s.SetNodeIfNotEmpty("/MV/MV02", MV02);
				//MN
				s.SetNodeIfNotEmpty("/MN/MN01", MN01);
				s.SetNodeIfNotEmpty("/MN/MN02", MN02);
				s.SetNodeIfNotEmpty("/MN/MN03", MN03);
				//DODP
				s.SetNodeIfNotEmpty("/DODP/DODP01", DODP01);
				s.SetNodeIfNotEmpty("/DODP/DODP02", DODP02);
				s.SetNodeIfNotEmpty("/DODP/DODP10", DODP10);
				s.SetNodeIfNotEmpty("/DODP/DODP11", DODP11);
				//Vyst
				s.SetNodeIfNotEmpty("/VYST/VYST01", VYST01);
				s.SetNodeIfNotEmpty("/VYST/VYST02", VYST02);
				//QSPV
				foreach(QSPV qspv in this.QSPV)
				{
					s.SetNodeIfNotEmpty("/QSPV", "");
					s.SetNodeIfNotEmpty("/QSPV/QSPV01", qspv.QSPV01);
					s.SetNodeIfNotEmpty("/QSPV/QSPV10", qspv.QSPV10);
				}
				
				// SimpleXmlDocument is returned as the XmlDocument result, so it must be an
				// XmlDocument itself.
				return s;
			}

			/// <summary>
			/// Naimportuje všechny prvky z xml dokumentu
			/// </summary>
			/// <param name="xml">XML dokument</param>
			protected void FromXml(XmlDocument xml)
			{
				SimpleXmlDocumentReader s = new SimpleXmlDocumentReader(xml);

				//Vlastnosti
				Nazev = s.GetNodeAsString("/*/Nazev");
				Id  = s.GetNodeAsCeleCislo("/*/Id");
				Vytvoreno = s.GetNodeAsDatumCas("/*/Vytvoreno");
				NaposledyUpraveno = s.GetNodeAsDatumCas("/*/NaposledyUpraveno");
				VlastnikId  = s.GetNodeAsCeleCislo("/*/VlastnikId");
				VlastnikPracoviste  = s.GetNodeAsString("/*/VlastnikPracoviste");
				PredchoziVlastnikId  = s.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
				Poznamka = s.GetNodeAsString("/*/Poznamka");
				EvidencniCislo = s.GetNodeAsString("/*/EvidencniCislo");
				// A missing Stav element yields Nespecifikovano. A present one must hold a CMRStav
				// name or a number, otherwise Enum.Parse throws ArgumentException and construction
				// fails.
				Stav = (CMRStav) (s.SelectSingleNode("/*/Stav") != null ? Enum.Parse(typeof(CMRStav), s.SelectSingleNode("/*/Stav").InnerText) : CMRStav.Nespecifikovano);
				PredchoziStav = (CMRStav) (s.SelectSingleNode("/*/PredchoziStav") != null ? Enum.Parse(typeof(CMRStav), s.SelectSingleNode("/*/PredchoziStav").InnerText) : CMRStav.Nespecifikovano);
				//H
				H01 = s.GetNodeAsString("/*/H/H01");	H05 = s.GetNodeAsString("/*/H/H05");	H18 = s.GetNodeAsString("/*/H/H18");
				H13 = s.GetNodeAsString("/*/H/H13");	H27 = s.GetNodeAsString("/*/H/H27");	H28 = s.GetNodeAsString("/*/H/H28");    
				H29 = s.GetNodeAsString("/*/H/H29");	H30 = s.GetNodeAsString("/*/H/H30");	H31 = s.GetNodeAsString("/*/H/H31");
				//TE
				TE01 = s.GetNodeAsString("/*/TE/TE01");	TE02 = s.GetNodeAsString("/*/TE/TE02");	TE03 = s.GetNodeAsString("/*/TE/TE03");
				TE04 = s.GetNodeAsString("/*/TE/TE04");	TE05 = s.GetNodeAsString("/*/TE/TE05");
				//TCE
				TCE01 = s.GetNodeAsString("/*/TCE/TCE01");	TCE02 = s.GetNodeAsString("/*/TCE/TCE02");	TCE03 = s.GetNodeAsString("/*/TCE/TCE03");
				TCE04 = s.GetNodeAsString("/*/TCE/TCE04");	TCE05 = s.GetNodeAsString("/*/TCE/TCE05");
				//IMODGD
				IMODGD5NAME = s.GetNodeAsString("/*/H/IMODGD5NAME");	IMODGD5PLACE = s.GetNodeAsString("/*/H/IMODGD5PLACE");	
				IMODGD5SIGNATURE = s.GetNodeAsString("/*/H/IMODGD5SIGNATURE");	IMODGD6SHIP = s.GetNodeAsString("/*/H/IMODGD6SHIP");	
				IMODGD6PORT = s.GetNodeAsString("/*/H/IMODGD6PORT");	IMODGD7 = s.GetNodeAsString("/*/H/IMODGD7");	IMODGD8 = s.GetNodeAsString("/*/H/IMODGD8");
				IMODGD9A = s.GetNodeAsCeleCislo("/*/H/IMODGD9A");	IMODGD9B = s.GetNodeAsCeleCislo("/*/H/IMODGD9B");		IMODGD9C = s.GetNodeAsCeleCislo("/*/H/IMODGD9C");		
				IMODGD9D = s.GetNodeAsCeleCislo("/*/H/IMODGD9D");	IMODGD9E = s.GetNodeAsCeleCislo("/*/H/IMODGD9E");	IMODGD11NAME = s.GetNodeAsString("/*/H/IMODGD11NAME");
				IMODGD11PLACE = s.GetNodeAsString("/*/H/ IMODGD11PLACE");	IMODGD11SIGNATURE = s.GetNodeAsString("/*/H/IMODGD11SIGNATURE");

				// XPath positions are 1-based, so i runs from 1 to the count of PRE elements. With
				// two rows the loop reads PRE[1]/PRE01 through PRE[1]/PRE05, then PRE[2]/PRE01
				// through PRE[2]/PRE05. The argument order matches the PRE constructor.
				for(int i = 1; i <= s.SelectNodes("/*/PRE").Count; i++)
					PRE.Add(new ZallaDor.Ncts.Klient.VyvozCMR.PRE(
						s.GetNodeAsString("/*/PRE[" + i.ToString() + "]/PRE01"),
						s.GetNodeAsString("/*/PRE[" + i.ToString() + "]/PRE02"),
						s.GetNodeAsString("/*/PRE[" + i.ToString() + "]/PRE03"),
						s.GetNodeAsString("/*/PRE[" + i.ToString() + "]/PRE04"),
						s.GetNodeAsString("/*/PRE[" + i.ToString() + "]/PRE05")));

				// G06 and G12 are read as DesetinneCislo, while G04 and G10 stay strings, matching
				// the G constructor's parameter types in order.
				for (int i = 1; i <= s.SelectNodes("/*/G").Count; i++) 	
					G.Add(new ZallaDor.Ncts.Klient.VyvozCMR.G(
						s.GetNodeAsString("/*/G[" + i.ToString() + "]/G04"),
						s.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/G06"),
						s.GetNodeAsString("/*/G[" + i.ToString() + "]/G10"),
						s.GetNodeAsDesetinneCislo("/*/G[" + i.ToString() + "]/G12")));
        
                
				//MV
				MV01 = s.GetNodeAsString("/*/MV/MV01");
				MV02 = s.GetNodeAsString("/*/MV/MV02");
				//MN
				MN01 = s.GetNodeAsString("/*/MN/MN01");
				MN02 = s.GetNodeAsString("/*/MN/MN02");
				// MN03 and VYST02 are read as Datum, whereas Vytvoreno and NaposledyUpraveno use
				// DatumCas; each reader must match its field's type.
				MN03 = s.GetNodeAsDatum("/*/MN/MN03");
				//DODP
				DODP01 = s.GetNodeAsString("/*/DODP/DODP01");
				DODP02 = s.GetNodeAsString("/*/DODP/DODP02");
				DODP10 = s.GetNodeAsString("/*/DODP/DODP10");
				DODP11 = s.GetNodeAsString("/*/DODP/DODP11");
				//VYST
				VYST01 = s.GetNodeAsString("/*/VYST/VYST01");
				VYST02 = s.GetNodeAsDatum("/*/VYST/VYST02");
				//QSPV
				for(int i = 1; i <= s.SelectNodes("/*/QSPV").Count; i++)
					QSPV.Add(new ZallaDor.Ncts.Klient.VyvozCMR.QSPV(
						s.GetNodeAsString("/*/QSPV[" + i.ToString() + "]/QSPV01"),
						s.GetNodeAsDesetinneCislo("/*/QSPV[" + i.ToString() + "]/QSPV10")));

			}

			/// <summary>
			/// Transformuje data do XML pomocí šablony a vrací string s transformovaným textem
			/// </summary>
			/// <param name="názevŠablony">Název transformace v Templates.dll</param>
			protected string Transform(string názevŠablony)
			{
				System.Xml.Xsl.XslTransform transformace = new System.Xml.Xsl.XslTransform();
  
				StringBuilder sbResult = new StringBuilder();
  
				string strTransform;
  
				System.Resources.ResourceManager rm = null;
				try
				{
					// Templates.dll is looked up in the directory of the running assembly, and its
					// resources are read under the base name Templates.templates.
					rm = new System.Resources.ResourceManager("Templates.templates", System.Reflection.Assembly.LoadFile(System.IO.Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "Templates.dll")));

					// The resource key is the template name plus .xsl; for example, the name
					// "tisk" would read the string "tisk.xsl".
					strTransform = rm.GetString(názevŠablony + ".xsl");
                
					// A missing or empty template is thrown inside the try block, so the caller
					// receives it wrapped by the catch below, with the template name added.
					if(strTransform == null || strTransform.Length == 0)
					{
						throw new ApplicationException("Šablona je prázdná.");
					}

					XmlDocument xslDoc = new XmlDocument();
     			xslDoc.LoadXml(strTransform);

					transformace.Load(xslDoc, null, null);

					// The document is always transformed with the root named "root", the same root
					// ToString and the one-argument SaveToFile use. The output is collected in
					// sbResult through a StringWriter.
					transformace.Transform(this.ToXml("root"), null, new StringWriter(sbResult), null);

					if (rm != null)
						rm.ReleaseAllResources();

					return sbResult.ToString();
				}
				catch (Exception ex)
				{
					// Any failure, whether in loading the assembly, reading the resource, parsing
					// the XSL or transforming, releases the resource manager and is rethrown as
					// ApplicationException carrying the full text of the original exception.
					if (rm != null)
						rm.ReleaseAllResources();

					throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString());
				}
			}

			/// <summary>
			/// Vrací textovou reprezentaci tohoto dokladu
			/// </summary>
			public override string ToString()
			{
				// Builds the complete XML on each call, so the result changes whenever the fields
				// change.
				return ToXml("root").OuterXml;
			}

			/// <summary>
			/// Uloží doklad do souboru.
			/// </summary>
			public void SaveToFile(string Path, string RootElementName)
			{
				XmlDocument doc = new XmlDocument();
				// Copies only the root element into a fresh document so that a declaration can be
				// placed before it.
				doc.LoadXml(this.ToXml(RootElementName).DocumentElement.OuterXml);

				XmlDeclaration xmldecl;
				// XmlDocument.Save encodes the file in the encoding named by this declaration,
				// ISO-8859-2, and the declaration marks the document as standalone.
				xmldecl = doc.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
				doc.InsertBefore(xmldecl, doc.DocumentElement);

				doc.Save(Path);
			}

			/// <summary>
			/// Uloží doklad do souboru. RootElement = 'root'
			/// </summary>
			public void SaveToFile(string Path)
			{
				SaveToFile(Path, "root");
			}

			/// <summary>
			/// Accepts text that may carry junk before the first '&lt;'. That junk is cut off
			/// first, then the text is parsed and read through the XML constructor. Malformed XML
			/// throws from LoadXml.
			/// </summary>
			public static CMR Parse(Ciselniky ciselniky, string Zdroj)
			{
				Zdroj = EnsureCorrectXmlStart(Zdroj);
				XmlDocument à_maman = new XmlDocument();
				à_maman.LoadXml(Zdroj);

				return new CMR(ciselniky, à_maman);
			}

			protected static string EnsureCorrectXmlStart(string input)
			{
				// Input that already starts with '<' is returned unchanged. A null input throws at
				// this call.
				if(input.StartsWith("<"))
					return input;
				// For "abc<root/>" the index is 3, so the three leading characters are removed and
				// "<root/>" is returned. If there is no '<' at all, IndexOf gives -1 and the input
				// is returned as it is, and LoadXml then rejects it.
				int index = input.IndexOf("<");
				if(index > 0)
					return input.Remove(0, index);
				else
					return input;
			}


		}

	

	/// <summary>
	/// One PRE row of five strings. The constructor takes them in field order, which is the order
	/// FromXml passes them.
	/// </summary>
	public class PRE
	{
		public string PRE01; public string PRE02; public string PRE03; public string PRE04; public string PRE05;

		public PRE(string pre01, string pre02, string pre03, string pre04, string pre05)
		{
			PRE01 = pre01;
			PRE02 = pre02;
			PRE03 = pre03;
			PRE04 = pre04;
			PRE05 = pre05;
		}
	}
	/// <summary>
	/// One G row. ToXml writes G04, G06, G10 and G12 under each /G element, and FromXml rebuilds
	/// the row through this constructor in the same order.
	/// </summary>
	public class G
	{
		public string G04; public DesetinneCislo G06; public string G10; public DesetinneCislo G12;

		public G(string g04, DesetinneCislo g06, string g10, DesetinneCislo g12)
		{
			G04 = g04;
			G06 = g06;
			G10 = g10;
			G12 = g12;
		}
	}
	/// <summary>
	/// One QSPV row, a string and a decimal value, written and read under /QSPV as QSPV01 and
	/// QSPV10.
	/// </summary>
	public class QSPV
	{
		public string QSPV01; public DesetinneCislo QSPV10;

		public QSPV(string qspv01, DesetinneCislo qspv10)
		{
			QSPV01 = qspv01;
			QSPV10 = qspv10;
		}
	}

}
