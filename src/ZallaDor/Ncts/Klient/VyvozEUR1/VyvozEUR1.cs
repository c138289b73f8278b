using System;
using System.Resources;
using System.Reflection;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO;
using System.Security.Policy;
using System.Collections;
using System.Text;
using ZallaDor.Common;
using ZallaDor.Ncts.Klient;

namespace ZallaDor.Ncts.Klient.VyvozEUR1
{
	public class EUR1 : Doklad
	{
		public string Nazev;
		public CeleCislo Id;
		public CeleCislo VlastnikId;
		public string VlastnikPracoviste;
		public CeleCislo PredchoziVlastnikId;
		public DatumCas Vytvoreno;
		public DatumCas NaposledyUpraveno;
		/// <summary>
		/// Both constructors store this reference, but no member shown here reads it.
		/// </summary>
		protected Ciselniky ciselniky;
		public string Poznamka;
		public EUR1Stav Stav;
		public EUR1Stav PredchoziStav;

		public override TypDokladu TypDokladu
		{ get { return TypDokladu.EUR1; } }

		/* HLAVICKA */
		public string H01;

		/* exporter */
		public string TE01;
		public string TE02;
		public string TE03;
		public string TE04;
		public string TE05;
		public string TE07;

		/* consignee */
		public string TCE01;
		public string TCE02;
		public string TCE03;
		public string TCE04;
		public string TCE05;
		public string TCE07;

		public string H02A;
		public string H02B;
		public string H04;
		public string H05;
		public string H06;
		public string H12M;
		public Datum H12D;

		// HB0001-HB0005 údaje o zemi vývozu
		public string HB0001;
		public string HB0002;
		public string HB0003;
		public string HB0004;
		public string HB0005;

		// HB0101-HB0105 makléř
		public string HB0101;
		public string HB0102;
		public string HB0103;
		public string HB0104;
		public string HB0105;

		// HB0201-HB0205 úředník místní celní správy
		public string HB0201;
		public string HB0202;
		public string HB0203;
		public string HB0204;
		public string HB0205;

		public string HATR02N;	// Číslo osvědčení
		public Datum HATR02D;	// dat. formát yyyy-mm-dd		

		/* G - Zboží */
		public ArrayList G = new ArrayList();

		////////////////////////////////////////////////////////////////////////////////
		//	constructior

		public EUR1( Ciselniky ciselniky )
		{
			this.ciselniky = ciselniky;
		}

		public EUR1( Ciselniky ciselniky, XmlDocument xml )
		{
			this.ciselniky = ciselniky;
			FromXml( xml );
		}
		////////////////////////////////////////////////////////////////////////////////
		//	ToXml

		public XmlDocument ToXml( String RootElementName )
		{
			SimpleXmlDocument xml = new SimpleXmlDocument( RootElementName );

			// Stav and PredchoziStav are written unconditionally as enum names. FromXml reads them
			// back with Enum.Parse, so renaming an EUR1Stav member breaks loading of documents
			// that were saved earlier.
			xml.SetNode( "/Stav", Stav.ToString() );
			xml.SetNode( "/PredchoziStav", PredchoziStav.ToString() );

			// Every path written here has a matching read in FromXml. A field added to one method
			// must also be added to the other, or it will not survive a save and load.
			xml.SetNodeIfNotEmpty( "/Nazev", Nazev );
			xml.SetNodeIfNotEmpty( "/Id", Id );
			xml.SetNodeIfNotEmpty( "/Vytvoreno", Vytvoreno );
			xml.SetNodeIfNotEmpty( "/NaposledyUpraveno", NaposledyUpraveno );
			xml.SetNodeIfNotEmpty( "/VlastnikId", VlastnikId );
			xml.SetNodeIfNotEmpty( "/VlastnikPracoviste", VlastnikPracoviste );
			xml.SetNodeIfNotEmpty( "/PredchoziVlastnikId", PredchoziVlastnikId );
			xml.SetNodeIfNotEmpty( "/Poznamka", Poznamka );

			xml.SetNodeIfNotEmpty( "/H/H01", H01 );
			xml.SetNodeIfNotEmpty( "/H/H02A", H02A );
			xml.SetNodeIfNotEmpty( "/H/H02B", H02B );
			xml.SetNodeIfNotEmpty( "/H/H04", H04 );
			xml.SetNodeIfNotEmpty( "/H/H05", H05 );
			xml.SetNodeIfNotEmpty( "/H/H06", H06 );

			xml.SetNodeIfNotEmpty( "/TE/TE01", TE01 );
			xml.SetNodeIfNotEmpty( "/TE/TE02", TE02 );
			xml.SetNodeIfNotEmpty( "/TE/TE03", TE03 );
			xml.SetNodeIfNotEmpty( "/TE/TE04", TE04 );
			xml.SetNodeIfNotEmpty( "/TE/TE05", TE05 );
			xml.SetNodeIfNotEmpty( "/TE/TE07", TE07 );
			xml.SetNodeIfNotEmpty( "/TCE/TCE01", TCE01 );
			xml.SetNodeIfNotEmpty( "/TCE/TCE02", TCE02 );
			xml.SetNodeIfNotEmpty( "/TCE/TCE03", TCE03 );
			xml.SetNodeIfNotEmpty( "/TCE/TCE04", TCE04 );
			xml.SetNodeIfNotEmpty( "/TCE/TCE05", TCE05 );
			xml.SetNodeIfNotEmpty( "/TCE/TCE07", TCE07 );

			xml.SetNodeIfNotEmpty( "/H/H12M", H12M );
			xml.SetNodeIfNotEmpty( "/H/H12D", H12D );

			xml.SetNodeIfNotEmpty( "/H/HB0001", HB0001 );
			xml.SetNodeIfNotEmpty( "/H/HB0002", HB0002 );
			xml.SetNodeIfNotEmpty( "/H/HB0003", HB0003 );
			xml.SetNodeIfNotEmpty( "/H/HB0004", HB0004 );
			xml.SetNodeIfNotEmpty( "/H/HB0005", HB0005 );

			xml.SetNodeIfNotEmpty( "/H/HB0101", HB0101 );
			xml.SetNodeIfNotEmpty( "/H/HB0102", HB0102 );
			xml.SetNodeIfNotEmpty( "/H/HB0103", HB0103 );
			xml.SetNodeIfNotEmpty( "/H/HB0104", HB0104 );
			xml.SetNodeIfNotEmpty( "/H/HB0105", HB0105 );

			xml.SetNodeIfNotEmpty( "/H/HB0201", HB0201 );
			xml.SetNodeIfNotEmpty( "/H/HB0202", HB0202 );
			xml.SetNodeIfNotEmpty( "/H/HB0203", HB0203 );
			xml.SetNodeIfNotEmpty( "/H/HB0204", HB0204 );
			xml.SetNodeIfNotEmpty( "/H/HB0205", HB0205 );

			xml.SetNodeIfNotEmpty( "/H/HATR02N", HATR02N );
			xml.SetNodeIfNotEmpty( "/H/HATR02D", HATR02D );
						
			foreach( G G in this.G)
			{
				xml.SetNodeIfNotEmpty( "/G", "" );
				xml.SetNodeIfNotEmpty( "/G/G01", G.G01 );
				xml.SetNodeIfNotEmpty( "/G/G04", G.G04 );
				xml.SetNodeIfNotEmpty( "/G/G09", G.G09 );
				xml.SetNodeIfNotEmpty( "/G/G10", G.G10 );
			}

			return xml;
		}
		protected void FromXml( XmlDocument xml )
		{
			SimpleXmlDocumentReader doc = new SimpleXmlDocumentReader( xml );

			this.Nazev = doc.GetNodeAsString( "/*/Nazev" );
			this.Id = doc.GetNodeAsCeleCislo( "/*/Id" );
			this.Vytvoreno = doc.GetNodeAsDatumCas( "/*/Vytvoreno" );
			this.NaposledyUpraveno = doc.GetNodeAsDatumCas( "/*/NaposledyUpraveno" );
			this.VlastnikId = doc.GetNodeAsCeleCislo( "/*/VlastnikId" );
			this.VlastnikPracoviste = doc.GetNodeAsString( "/*/VlastnikPracoviste" );
			this.PredchoziVlastnikId = doc.GetNodeAsCeleCislo( "/*/PredchoziVlastnikId" );
			this.Poznamka = doc.GetNodeAsString( "/*/Poznamka" );

			// A missing Stav node gives (EUR1Stav)0. A present node whose text is not a member
			// name or a number makes Enum.Parse throw ArgumentException, and the match is
			// case-sensitive.
			this.Stav = (EUR1Stav)(doc.SelectSingleNode( "/*/Stav" ) != null ? Enum.Parse( typeof( EUR1Stav ), doc.SelectSingleNode( "/*/Stav" ).InnerText ) : 0);
			this.PredchoziStav = (EUR1Stav)(doc.SelectSingleNode( "/*/PredchoziStav" ) != null ? Enum.Parse( typeof( EUR1Stav ), doc.SelectSingleNode( "/*/PredchoziStav" ).InnerText ) : 0);

			this.H01 = doc.GetNodeAsString( "/*/H/H01" );			
			this.H02A = doc.GetNodeAsString( "/*/H/H02A" );
			this.H02B = doc.GetNodeAsString( "/*/H/H02B" );
			this.H04 = doc.GetNodeAsString( "/*/H/H04" );
			this.H05 = doc.GetNodeAsString( "/*/H/H05" );
			this.H06 = doc.GetNodeAsString( "/*/H/H06" );

			this.H12M = doc.GetNodeAsString( "/*/H/H12M" );
			this.H12D = doc.GetNodeAsDatum( "/*/H/H12D" );
			this.HB0001 = doc.GetNodeAsString( "/*/H/HB0001" );
			this.HB0002 = doc.GetNodeAsString( "/*/H/HB0002" );
			this.HB0003 = doc.GetNodeAsString( "/*/H/HB0003" );
			this.HB0004 = doc.GetNodeAsString( "/*/H/HB0004" );
			this.HB0005 = doc.GetNodeAsString( "/*/H/HB0005" );

			this.HB0101 = doc.GetNodeAsString( "/*/H/HB0101" );
			this.HB0102 = doc.GetNodeAsString( "/*/H/HB0102" );
			this.HB0103 = doc.GetNodeAsString( "/*/H/HB0103" );
			this.HB0104 = doc.GetNodeAsString( "/*/H/HB0104" );
			this.HB0105 = doc.GetNodeAsString( "/*/H/HB0105" );

			this.HB0201 = doc.GetNodeAsString( "/*/H/HB0201" );
			this.HB0202 = doc.GetNodeAsString( "/*/H/HB0202" );
			this.HB0203 = doc.GetNodeAsString( "/*/H/HB0203" );
			this.HB0204 = doc.GetNodeAsString( "/*/H/HB0204" );
			this.HB0205 = doc.GetNodeAsString( "/*/H/HB0205" );

			this.TE01 = doc.GetNodeAsString( "/*/TE/TE01" );
			this.TE02 = doc.GetNodeAsString( "/*/TE/TE02" );
			this.TE03 = doc.GetNodeAsString( "/*/TE/TE03" );
			this.TE04 = doc.GetNodeAsString( "/*/TE/TE04" );
			this.TE05 = doc.GetNodeAsString( "/*/TE/TE05" );
			this.TE07 = doc.GetNodeAsString( "/*/TE/TE07" );

			this.TCE01 = doc.GetNodeAsString( "/*/TCE/TCE01" );
			this.TCE02 = doc.GetNodeAsString( "/*/TCE/TCE02" );
			this.TCE03 = doc.GetNodeAsString( "/*/TCE/TCE03" );
			this.TCE04 = doc.GetNodeAsString( "/*/TCE/TCE04" );
			this.TCE05 = doc.GetNodeAsString( "/*/TCE/TCE05" );
			this.TCE07 = doc.GetNodeAsString( "/*/TCE/TCE07" );

			this.HATR02N = doc.GetNodeAsString( "/*/H/HATR02N" );
			this.HATR02D = doc.GetNodeAsDatum( "/*/H/HATR02D" );

			int i = 0;
			for( i = 1; i <= doc.SelectNodes( "/*/G" ).Count; i++ )
			{
				G.Add( new G(
					doc.GetNodeAsCeleCislo( "/*/G[" + i.ToString() + "]/G01" ),
					doc.GetNodeAsString( "/*/G[" + i.ToString() + "]/G04" ),
					doc.GetNodeAsString( "/*/G[" + i.ToString() + "]/G09" ),
					doc.GetNodeAsString( "/*/G[" + i.ToString() + "]/G10" )
					) );
			}
		}

		/// <summary>
		/// Loads Templates.dll from the directory of the executing assembly and looks up the string
		/// resource "&lt;name&gt;.xsl" under base name "Templates.templates". Any failure,
		/// including a missing or empty template, is rethrown as an ApplicationException that
		/// carries the template name and the inner exception's text. The resources are released on
		/// both the success and failure paths.
		/// </summary>
		protected String Transform( String názevŠablony )
		{
			XslTransform xslTransform = new XslTransform();
			StringBuilder outString = new StringBuilder();
			String šablona;
			ResourceManager resourceManager = null;
			try
			{
				String DirName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				Assembly ass = Assembly.LoadFile(System.IO.Path.Combine(DirName, "Templates.dll"));

				resourceManager = new ResourceManager( "Templates.templates", ass );

				šablona = resourceManager.GetString( názevŠablony + ".xsl" );
				// GetString returns null for an unknown key. Both null and an empty string are
				// turned into an exception here, before LoadXml could fail on them less clearly.
				if( šablona == null || šablona.Length == 0 )
					throw new ApplicationException( "Šablona je prázdná." );

				XmlDocument šablonaXml = new XmlDocument();
				šablonaXml.LoadXml( šablona );
				xslTransform.Load( šablonaXml, null, null );

				// The stylesheet always receives a document whose root is named "root", so
				// templates must match that name.
				xslTransform.Transform( ToXml( "root" ), null, new StringWriter( outString ), null );

				if( resourceManager != null )
					resourceManager.ReleaseAllResources();

				return outString.ToString();
			}
			catch( Exception ex )
			{
				if( resourceManager != null )
					resourceManager.ReleaseAllResources();

				throw new ApplicationException( "Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" + ex.ToString() );
			}
		}
		/// <summary>
		/// Serializes the whole record under root "root", the same document that Transform feeds to
		/// the stylesheet.
		/// </summary>
		public override String ToString()
		{
			return ToXml( "root" ).OuterXml;
		}

		/// <summary>
		/// Reparsing DocumentElement.OuterXml into a fresh XmlDocument keeps only the root element.
		/// The ISO-8859-2 declaration with standalone="yes" is then inserted before it, and
		/// XmlDocument.Save encodes the file to match that declaration.
		/// </summary>
		public void SaveToFile( String Path, String RootElementName )
		{
			XmlDocument xml = new XmlDocument();
			xml.LoadXml( ToXml(RootElementName).DocumentElement.OuterXml );

			XmlDeclaration xmldecl;
			xmldecl = xml.CreateXmlDeclaration( "1.0", "ISO-8859-2", "yes" );

			xml.InsertBefore( xmldecl, xml.DocumentElement );

			xml.Save( Path );
		}
		/// <summary>
		/// Uses the same "root" element name as ToString and Transform.
		/// </summary>
		public void SaveToFile( String Path )
		{
			SaveToFile( Path, "root" );
		}

		/// <summary>
		/// Leading characters before the first '&lt;' are removed first, then LoadXml parses the
		/// text, throwing XmlException if it is malformed. The constructor then fills the fields
		/// through FromXml.
		/// </summary>
		public static EUR1 Parse( Ciselniky ciselniky, String Zdroj )
		{
			Zdroj = EnsureCorrectXmlStart( Zdroj );

			XmlDocument xml = new XmlDocument();
			xml.LoadXml( Zdroj );
			return new EUR1( ciselniky, xml );
		}
		/// <summary>
		/// Cuts everything before the first '&lt;'; for example "abc&lt;root/&gt;" has i = 3 and
		/// becomes "&lt;root/&gt;". Input with no '&lt;' gives i = -1 and is returned unchanged,
		/// while null input throws on StartsWith.
		/// </summary>
		protected static String EnsureCorrectXmlStart( String input )
		{
			if( input.StartsWith( "<" ) )
			{
				return input;
			}
			else
			{
				int i = input.IndexOf( "<" );
				if( i > 0 )
					return input.Remove( 0, i ); ;
			}
			return input;
		}
	}

	////////////////////////////////////////////////////////////////////////////////
	public class G
	{
		public CeleCislo G01;
		public string G04;
		public string G09;
		public string G10;

		/// <summary>
		/// Stores the values as given. FromXml supplies G01 as a CeleCislo and the other three as
		/// strings, in this argument order.
		/// </summary>
		public G( CeleCislo g01, string g04, string g09, string g10 )
		{
			G01 = g01;
			G04 = g04;
			G09 = g09;
			G10 = g10;
		}
	}
}
