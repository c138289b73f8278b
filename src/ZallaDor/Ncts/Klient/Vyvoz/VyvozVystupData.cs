namespace ZallaDor.Ncts.Klient.Vyvoz
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Xml;
	using System.Resources;
	using System.Reflection;
	using System.IO;
	using System.Text;
	using System.Xml.Xsl;
	using ZallaDor.Common;
	using Ncts.Klient.Vyvoz;
	using Ncts.Klient.Polozka;

	/// <summary>
	/// Derived types supply ProcessToXml and ProcessFromXml. A field added here survives a
	/// save-and-load round trip only if it is both read in FromXml and written by a helper that the
	/// derived ProcessToXml actually calls.
	/// </summary>
	public abstract class VyvozVystupData : Doklad
	{
		public string H01; //	M	Kód druhu deklarace	an1
		public string H02; //	M	Kód deklarace	an2	CS
		public string H03A;
		public string H03B;
		public string H06; //	M	Celkový počet položek	n1-3
		/// <summary>
		/// H43 is a CeleCislo while H06 is a plain string, so only H43 goes through the numeric
		/// reader and writer overloads.
		/// </summary>
		public CeleCislo H43;//	M	Celkový počet položek	n5

		public CeleCislo H44; //	M	Celkový počet obalů	n5
		public string H09; //	M	Požadavek na Soupis zboží	?	a1
		public string H04; //	M	Registrační číslo celní deklarace (MRN)	an18
		public CeleCislo H25;//	M	Množství zboží v podacím místě v kilogramech (brutto)	n...16,6
		/// <summary>
		/// H34 and H36 are written with the default Datum overload of SetNodeIfNotEmpty, without
		/// the explicit format that WriteTE passes for TE_EOREG02.
		/// </summary>
		public Datum H34;//	M	Datum a místo vydání	n8
		public Datum H36;//	M	Datum exportu (Vystavení/verifikace zboží pro které je doklad vyžadován)	?	n8

		public CeleCislo H86;


		/// <summary>
		/// The TDKL fields are plain strings, so a date such as TDKL03 is stored and written
		/// exactly as entered, without parsing or reformatting.
		/// </summary>
		public string TDKL01;//	M	Typ dokladu	an3	380 = Obchodní faktura χ	223 = Proforma faktura χ	935 = Celní faktura χ
		public string TDKL02;//	M	Identifikace dokladu	an1-35	 χ	Nebo evidenční číslo výkazu
		public string TDKL03;//	M	Datum vystavení	n8	Ve formátu RRRRMMDD
		public string TDKL04;
		public string TDKL05;
		public string TDKL07;//	an1-17	Referenční údaj
		public string TDKL08;




		public string TP01;//								M	Typ přepravy	n1	 χ
		public string TP02;//								M	Číslo zmocnění	an1-17
		public string TP03;//	 								M	Datum zmocnění	n8	Ve formátu RRRRMMDD
		public string TP04;//	 								M	Zmocnitel	an1-35
		public string TP05;//	 								M	Adresa osoby pověřené zastupováním	an1-30
		public string TP07;

		public string TE01;//								M	Evidenční číslo dopravního prostředku v době odeslání	an1-27
		public string TE02;//								M	Kód druhu total
		public string TE03;//								M	Dopravní prostředek ve stejném postavení když opouští území Společenství	an1-27
		public string TE04;//								M	Kód druhu dopravního prostředku ve stejném postavení když opouští území Společenství
		public string TE05;//								M	Kód státní příslušnosti dopravního prostředku ve stejném postavení když opouští území Společenství	a2
		public string TE07;//	Námořní plavidlo/název letadla
		public string TE_EOT01A;
		public string TE_EOT06;
		/// <summary>
		/// TE_EOREG02 is the only Datum in the TE group, and WriteTE writes it with an explicit
		/// yyyyMMdd format.
		/// </summary>
		public Datum TE_EOREG02;

		public string TCE01;//								M	Kód druhu identifikace kontejneru
		public string TCE02;//								M	Kód délky kontejneru
		public string TCE03;//								M	Kód šířky kontejneru
		public string TCE04;//								M	Kód výšky kontejneru
		public string TCE05;//								M	Kód instalovaného vybavení
		public string TCE07;//	Identifikator kontejneru

		public string DODP01;
		public string DODP02;
		public CeleCislo DODP03;


		/// <summary>
		/// In this class only WriteCOXXX uses these three fields, and it writes each under its own
		/// top-level element rather than a shared group.
		/// </summary>
		public string COEXP01;
		public string COEXIT01;
		public string COPEX01;

		/// <summary>
		/// CRES03 lives under /CRES, but CRES10 and CRES15 are read from and written to /H. Moving
		/// one of them means changing FromXml and the matching writer together.
		/// </summary>
		public Datum CRES03;//	M	Datum ukončení prohlídky	n8
		public CeleCislo CRES10;
		public Datum CRES15;//	M	Datum ukončení prohlídky	n8


		/// <summary>
		/// FromXml and WriteQSPV use this collection directly, so it must be non-null before either
		/// runs.
		/// </summary>
		public tabQSPV QSPV;

		/// <summary>
		/// SI01 is a single value under /SI, and SIID holds the repeated /SI/SIID entries. The
		/// collection must exist before FromXml or WriteSI uses it.
		/// </summary>
		public CeleCislo SI01;
		public tabSIID SIID;

        /// <summary>
        /// Totals G06 over every item whose G06 is set, converting each to decimal before adding.
        /// Items with G06 of 2.5, unset and 1.5 give 4.0, and an empty G gives 0. WriteHead writes
        /// this value as /H/H45, and FromXml never reads it.
        /// </summary>
        public DesetinneCislo H45
        {
            get
            {
                decimal vSum = 0m;
                // The foreach casts each ArrayList element to G, so any element of another type
                // throws InvalidCastException here.
                foreach (G polozka in this.G) if (polozka.G06.IsSet) vSum += (decimal)polozka.G06;
                return new DesetinneCislo(vSum);
            }
        }

		/// <summary>
		/// Adds G27 of each item that has it set, using DesetinneCislo addition from a zero start.
		/// Items with 0.3 and 0.2 give 0.5, and no set values give 0.
		/// </summary>
		public DesetinneCislo G27Sum
		{
			get
			{
				DesetinneCislo Totaltaraobalu=(DesetinneCislo)0m;
				foreach( G polozka in this.G )
					if( ((G)polozka).G27.IsSet )
						Totaltaraobalu += ((G)polozka).G27;
				return Totaltaraobalu;
			}
		}

		/// <summary>
		/// Sums the same values as H45 but stays in DesetinneCislo arithmetic instead of converting
		/// each value to decimal.
		/// </summary>
		public DesetinneCislo G06Sum
		{
			get
			{
				DesetinneCislo vSum=(DesetinneCislo)0m;
				foreach(G polozka in this.G) if(((G)polozka).G06.IsSet) vSum += ((G)polozka).G06;
				return vSum;
			}
		}

        /// <summary>
        /// Adds each item's ECDopravne where it is set, so unset items contribute nothing and an
        /// empty list yields 0.
        /// </summary>
        public DesetinneCislo ECDopravneSum
        {
            get
            {
                DesetinneCislo vSum = (DesetinneCislo)0m;
                foreach (G polozka in this.G) if (((G)polozka).ECDopravne.IsSet) vSum += ((G)polozka).ECDopravne;
                return vSum;
            }
        }

		/// <summary>
		/// Turns the current data into text with a named XSL template. The name "A" looks up the
		/// string resource "A.xsl". Any failure, including an empty template, reaches the caller as
		/// an ApplicationException carrying the template name and the inner exception text.
		/// </summary>
		public string Transform(string názevŠablony)
		{
			XslTransform xslt=new XslTransform();
			StringBuilder s=new StringBuilder();
			ResourceManager manager = null;
			try
			{
				// Loads Templates.dll from the folder of the executing assembly, not the working
				// directory, and reads resources under the base name Templates.templates.
				manager=new ResourceManager("Templates.templates", Assembly.LoadFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Templates.dll")));
				string template = manager.GetString(názevŠablony + ".xsl");
				// A missing or empty resource is thrown here and then caught below, so it is
				// reported wrapped like every other failure.
				if( template == null || template.Length == 0 ) throw new ApplicationException("Šablona je prázdná.");
				XmlDocument style = new XmlDocument();
				style.LoadXml(template);
				xslt.Load(style, null, null);
				// Transforms the XML that ToXml("root") produces and writes the output into the
				// StringBuilder `s`.
				xslt.Transform( this.ToXml("root"), null, new System.IO.StringWriter(s), null );
				// Resources are released on the success path here and again in the catch block, so
				// each path frees them exactly once.
				if( manager != null ) manager.ReleaseAllResources();
				return s.ToString();
			}
			catch( Exception e )
			{
				if( manager != null ) manager.ReleaseAllResources();
				// The message includes e.ToString(), so the inner stack trace becomes part of the
				// text rather than being passed on as an InnerException.
				throw new ApplicationException("Nepodařilo se načíst transformaci '" + názevŠablony + "'.\n" +  e.ToString());
			}
		}

		/// <summary>
		/// Zde jsou atributy v singleton collections.
		/// </summary>
		protected Ciselniky ciselniky;

		/// <summary>
		/// Field initializers set the defaults: H40 "CS", CRES02 "A3", an empty G, and the four
		/// flags true.
		/// </summary>
		protected VyvozVystupData()
		{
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
		public string CisloJednacihoPovoleni;
		public string KodoveCislo;
		public string Poznamka;
		public CeleCislo AutoVystup;
		public CeleCislo AutoManif;
		public string Status;



		/// <summary>
		/// Returns the full XML under a root named "root", so each call rebuilds the document
		/// through ProcessToXml.
		/// </summary>
		public override string ToString()
		{
			return this.ToXml("root").OuterXml;
		}

		/// <summary>
		/// Saves the document under the given root name with an XML declaration of version 1.0,
		/// ISO-8859-2 encoding and standalone yes.
		/// </summary>
		public void SaveToFile(string Path, string RootElementName)
		{
			XmlDocument Doc=new XmlDocument();
			// Reparsing only the root element's OuterXml yields a document with no prolog, so the
			// declaration inserted next is the only one.
			Doc.LoadXml( this.ToXml( RootElementName ).DocumentElement.OuterXml );
			XmlDeclaration xmldecl;
           xmldecl = Doc.CreateXmlDeclaration("1.0", "ISO-8859-2", "yes");
			Doc.InsertBefore(xmldecl, Doc.DocumentElement);
            // XmlDocument.Save with a path encodes the file according to the declaration's
            // ISO-8859-2, and it replaces any existing file.
            Doc.Save(Path);
		}

		/// <summary>
		/// Uses "root" as the root element name, the same one ToString and Transform use.
		/// </summary>
		public void SaveToFile(string Path)
		{
			this.SaveToFile(Path, "root");
		}

		protected void FromXml(XmlDocument xml)
		{
			SimpleXmlDocumentReader xmlDocumentReader=new SimpleXmlDocumentReader(xml);
			this.Nazev = xmlDocumentReader.GetNodeAsString("/*/Nazev");
			this.GuidScenare = xmlDocumentReader.GetNodeAsString("/*/GuidScenare");
			this.DeklarantGuidScenare = xmlDocumentReader.GetNodeAsString("/*/DeklarantGuidScenare");
			this.Id = xmlDocumentReader.GetNodeAsCeleCislo("/*/Id");
			this.Vytvoreno = xmlDocumentReader.GetNodeAsDatumCas("/*/Vytvoreno");
			this.NaposledyUpraveno = xmlDocumentReader.GetNodeAsDatumCas("/*/NaposledyUpraveno");
			this.DeklaracePodana = xmlDocumentReader.GetNodeAsDatumCas("/*/DeklaracePodana");
			this.VlastnikId = xmlDocumentReader.GetNodeAsCeleCislo("/*/VlastnikId");
			this.VlastnikPracoviste = xmlDocumentReader.GetNodeAsString("/*/VlastnikPracoviste");
			this.PredchoziVlastnikId = xmlDocumentReader.GetNodeAsCeleCislo("/*/PredchoziVlastnikId");
			this.IdSubjektu = xmlDocumentReader.GetNodeAsString("/*/IdSubjektu");
			this.CisloJednacihoPovoleni = xmlDocumentReader.GetNodeAsString("/*/CisloJednacihoPovoleni");
			this.KodoveCislo = xmlDocumentReader.GetNodeAsString("/*/KodoveCislo");
			this.Poznamka = xmlDocumentReader.GetNodeAsString("/*/Poznamka");
			this.AutoVystup = xmlDocumentReader.GetNodeAsCeleCislo("/*/AutoVystup");
			this.AutoManif = xmlDocumentReader.GetNodeAsCeleCislo("/*/AutoManif");
			this.Status = xmlDocumentReader.GetNodeAsString("/*/Status");
			// The four flags are read as booleans, and the values read here replace the true
			// defaults.
			this.ZemeUrceniProZasilku = xmlDocumentReader.GetNodeAsBool("/*/ZemeUrceniProZasilku");
			this.ZemeOdeslaniProZasilku = xmlDocumentReader.GetNodeAsBool("/*/ZemeOdeslaniProZasilku");
			this.ZucastnenyOdesilatelProZasilku = xmlDocumentReader.GetNodeAsBool("/*/ZucastnenyOdesilatelProZasilku");
			this.ZucastnenyPrijemceProZasilku = xmlDocumentReader.GetNodeAsBool("/*/ZucastnenyPrijemceProZasilku");

			this.H01 = xmlDocumentReader.GetNodeAsString("/*/H/H01");
			this.H02 = xmlDocumentReader.GetNodeAsString("/*/H/H02");
			this.H03A = xmlDocumentReader.GetNodeAsString("/*/H/H03A");
			this.H03B = xmlDocumentReader.GetNodeAsString("/*/H/H03B");
			this.H06 = xmlDocumentReader.GetNodeAsString("/*/H/H06");
			this.H40 = xmlDocumentReader.GetNodeAsString("/*/H/H40");
			this.H43 = xmlDocumentReader.GetNodeAsCeleCislo("/*/H/H43");

			this.H44 = xmlDocumentReader.GetNodeAsCeleCislo("/*/H/H44");

			//H45 spočítám, nenačítá se

			this.H09 = xmlDocumentReader.GetNodeAsString("/*/H/H09");
			this.H04 = xmlDocumentReader.GetNodeAsString("/*/H/H04");

			this.H25 = xmlDocumentReader.GetNodeAsCeleCislo("/*/H/H25");
			this.H34 = xmlDocumentReader.GetNodeAsDatum("/*/H/H34");
			this.H36 = xmlDocumentReader.GetNodeAsDatum("/*/H/H36");
			this.H86 = xmlDocumentReader.GetNodeAsCeleCislo("/*/H/H86");

			this.TDKL01 = xmlDocumentReader.GetNodeAsString("/*/TDKL/TDKL01");
			this.TDKL02 = xmlDocumentReader.GetNodeAsString("/*/TDKL/TDKL02");
			this.TDKL03 = xmlDocumentReader.GetNodeAsString("/*/TDKL/TDKL03");
			this.TDKL04 = xmlDocumentReader.GetNodeAsString("/*/TDKL/TDKL04");
			this.TDKL05 = xmlDocumentReader.GetNodeAsString("/*/TDKL/TDKL05");
			this.TDKL07 = xmlDocumentReader.GetNodeAsString("/*/TDKL/TDKL07");

			this.TDKL08 = xmlDocumentReader.GetNodeAsString("/*/TDKL/TDKL08");

			this.TP01 = xmlDocumentReader.GetNodeAsString("/*/TP/TP01");
			this.TP02 = xmlDocumentReader.GetNodeAsString("/*/TP/TP02");
			this.TP03 = xmlDocumentReader.GetNodeAsString("/*/TP/TP03");
			this.TP04 = xmlDocumentReader.GetNodeAsString("/*/TP/TP04");
			this.TP05 = xmlDocumentReader.GetNodeAsString("/*/TP/TP05");
			this.TP07 = xmlDocumentReader.GetNodeAsString("/*/TP/TP07");

			this.TE01 = xmlDocumentReader.GetNodeAsString("/*/TE/TE01");
			this.TE02 = xmlDocumentReader.GetNodeAsString("/*/TE/TE02");
			this.TE03 = xmlDocumentReader.GetNodeAsString("/*/TE/TE03");
			this.TE04 = xmlDocumentReader.GetNodeAsString("/*/TE/TE04");
			this.TE05 = xmlDocumentReader.GetNodeAsString("/*/TE/TE05");
			this.TE07 = xmlDocumentReader.GetNodeAsString("/*/TE/TE07");
			this.TE_EOT01A = xmlDocumentReader.GetNodeAsString("/*/TE/TE_EOT01A");
			this.TE_EOT06 = xmlDocumentReader.GetNodeAsString("/*/TE/TE_EOT06");
			this.TE_EOREG02 = xmlDocumentReader.GetNodeAsDatum("/*/TE/TE_EOREG02");

			this.TCE01 = xmlDocumentReader.GetNodeAsString("/*/TCE/TCE01");
			this.TCE02 = xmlDocumentReader.GetNodeAsString("/*/TCE/TCE02");
			this.TCE03 = xmlDocumentReader.GetNodeAsString("/*/TCE/TCE03");
			this.TCE04 = xmlDocumentReader.GetNodeAsString("/*/TCE/TCE04");
			this.TCE05 = xmlDocumentReader.GetNodeAsString("/*/TCE/TCE05");
			this.TCE07 = xmlDocumentReader.GetNodeAsString("/*/TCE/TCE07");

			this.DODP01 = xmlDocumentReader.GetNodeAsString("/*/DODP/DODP01");
			this.DODP02 = xmlDocumentReader.GetNodeAsString("/*/DODP/DODP02");
			this.DODP03 = xmlDocumentReader.GetNodeAsCeleCislo("/*/DODP/DODP03");

			// CRES02 is read from /CRES but CRES10 and CRES15 from /H, matching where WriteCRES
			// and WriteHead put them.
			this.CRES02 = xmlDocumentReader.GetNodeAsString("/*/CRES/CRES02");
			this.CRES03 = xmlDocumentReader.GetNodeAsDatum("/*/CRES/CRES03");
			this.CRES15 = xmlDocumentReader.GetNodeAsDatum("/*/H/CRES15");

			this.CRES10 = xmlDocumentReader.GetNodeAsCeleCislo("/*/H/CRES10");

			for(int i=1; i<=xmlDocumentReader.SelectNodes("/*/QSPV").Count; i++)
			{
				this.QSPV.Add(
					new QSPV(
					xmlDocumentReader.GetNodeAsString( "/*/QSPV[" + i + "]/QSPV01" ),
					xmlDocumentReader.GetNodeAsString( "/*/QSPV[" + i + "]/QSPV02" )
					)
					);
			}

			this.SI01 = xmlDocumentReader.GetNodeAsCeleCislo("/*/SI/SI01");
			// Same 1-based indexing for SIID entries, which sit under /SI rather than at the top
			// level.
			for(int i=1; i<=xmlDocumentReader.SelectNodes("/*/SI/SIID").Count; i++)
			{
				this.SIID.Add(
					new SIID(
					xmlDocumentReader.GetNodeAsString( "/*/SI/SIID[" + i + "]/SIID01" )
					)
					);
			}

			for(int i=1; i<=xmlDocumentReader.SelectNodes("/*/G").Count; i++)
			{
				G novyRadek=new G();
				// The item joins G before its fields are set. Because G holds a reference, the
				// values assigned below still show in the list.
				this.G.Add(novyRadek);
				novyRadek.NaslednaEvidence = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/NaslednaEvidence");
				novyRadek.G01 = xmlDocumentReader.GetNodeAsCeleCislo("/*/G[" + i + "]/G01");
				novyRadek.G04 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G04");
				novyRadek.G06 = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G06");
				novyRadek.G08 = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G08");
				novyRadek.G10 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G10");
				novyRadek.G11 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G11");

				novyRadek.G15N = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G15N");
				novyRadek.G16N = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G16N");
				novyRadek.G17N = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G17N");

				novyRadek.G21 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G21");
				novyRadek.G22 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G22");
				novyRadek.G23 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G23");
				novyRadek.G24 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G24");
				novyRadek.G25 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G25");
				novyRadek.G26 = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G26");
				novyRadek.G27 = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G27");
				novyRadek.G29 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G29");
				novyRadek.G30 = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G30");

				novyRadek.G40 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G40");
				novyRadek.G41 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G41");
				novyRadek.G44 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G44");
				novyRadek.G45 = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/G45");
				novyRadek.G48 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/G48");

				novyRadek.GZB01 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GZB/GZB01");
				novyRadek.GZB02 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GZB/GZB02");

				novyRadek.GZB01MJ = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GZB/GZB01MJ");

				novyRadek.GZB03 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GZB/GZB03");
				novyRadek.GZB04 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GZB/GZB04");
				novyRadek.GZB05 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GZB/GZB05");
				novyRadek.GZB06 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GZB/GZB06");
				novyRadek.GZB07 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GZB/GZB07");

				novyRadek.ECCena = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/ECCena");
                novyRadek.ECCenaCizi = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/ECCenaCizi");
				novyRadek.ECDopravne = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/ECDopravne");

				// Následují vícenásobné prvky
				for(int j=1; j<=xmlDocumentReader.SelectNodes("/*/G[" + i + "]/GPA").Count; j++)
				{
					// GPA values are passed by position, so the order of these reads must match
					// the GPA constructor's parameters. The Q-prefixed values come from the same
					// GPA node.
					novyRadek.GPA.Add(
						new GPA(
						xmlDocumentReader.GetNodeAsCeleCislo( "/*/G[" + i + "]/GPA[" + j + "]/GPA00" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPA[" + j + "]/GPA01" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPA[" + j + "]/GPA02" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPA[" + j + "]/GPA03" ),
						xmlDocumentReader.GetNodeAsDesetinneCislo( "/*/G[" + i + "]/GPA[" + j + "]/QGPA01" ),
						xmlDocumentReader.GetNodeAsDatum( "/*/G[" + i + "]/GPA[" + j + "]/QGPA02" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPA[" + j + "]/QGPA03" ),
						xmlDocumentReader.GetNodeAsCeleCislo( "/*/G[" + i + "]/GPA[" + j + "]/QGPA04" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPA[" + j + "]/QGPA07" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPA[" + j + "]/QGPA08" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPA[" + j + "]/QGPA09" ),
						xmlDocumentReader.GetNodeAsCeleCislo( "/*/G[" + i + "]/GPA[" + j + "]/QGPA10" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPA[" + j + "]/GPAMP01" )
						)
						);
				}

				for(int j=1; j<=xmlDocumentReader.SelectNodes("/*/G[" + i + "]/GPD").Count; j++)
				{
					// GPDMJO01 and GPDMJO02 come from a nested GPDMJO element inside each GPD.
					novyRadek.GPD.Add(
						new GPD(
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPD[" + j + "]/GPD01" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPD[" + j + "]/GPD02" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPD[" + j + "]/GPD03" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPD[" + j + "]/GPD04" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPD[" + j + "]/GPD11" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPD[" + j + "]/GPD12" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GPD[" + j + "]/GPDMJO/GPDMJO01" ),
						xmlDocumentReader.GetNodeAsDesetinneCislo( "/*/G[" + i + "]/GPD[" + j + "]/GPDMJO/GPDMJO02" )
						)
						);
				}

				for(int j=1; j<=xmlDocumentReader.SelectNodes("/*/G[" + i + "]/GSM").Count; j++)
				{
					novyRadek.GSM.Add(
						new GSM(
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GSM[" + j + "]/GSM01" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GSM[" + j + "]/GSM03" )
						)
						);
				}

				novyRadek.GTE01 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTE/GTE01");
				novyRadek.GTE02 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTE/GTE02");
				novyRadek.GTE03 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTE/GTE03");
				novyRadek.GTE04 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTE/GTE04");
				novyRadek.GTE05 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTE/GTE05");
				novyRadek.GTE07 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTE/GTE07");
				novyRadek.GTE_EOT01A = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTE/GTE_EOT01A");
				novyRadek.GTE_EOT06 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTE/GTE_EOT06");
				novyRadek.GTE_EOREG02 = xmlDocumentReader.GetNodeAsDatum("/*/G[" + i + "]/GTE/GTE_EOREG02");

				novyRadek.GTCE01 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE01");
				novyRadek.GTCE02 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE02");
				novyRadek.GTCE03 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE03");
				novyRadek.GTCE04 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE04");
				novyRadek.GTCE05 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE05");
				novyRadek.GTCE07 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GTCE/GTCE07");

				novyRadek.GMJZ01 = xmlDocumentReader.GetNodeAsString("/*/G[" + i + "]/GMJZ/GMJZ01");
				novyRadek.GMJZ02 = xmlDocumentReader.GetNodeAsDesetinneCislo("/*/G[" + i + "]/GMJZ/GMJZ02");

				for(int j=1; j<=xmlDocumentReader.SelectNodes("/*/G[" + i + "]/GC").Count; j++)
				{
					novyRadek.GC.Add(
						new GC(
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GC[" + j + "]/GC01" )
						)
						);
				}

				for(int j=1; j<=xmlDocumentReader.SelectNodes("/*/G[" + i + "]/GP").Count; j++)
				{
					novyRadek.GP.Add(
						new GP(
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GP[" + j + "]/GP01" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GP[" + j + "]/GP03" ),
						xmlDocumentReader.GetNodeAsCeleCislo( "/*/G[" + i + "]/GP[" + j + "]/GP04" ),
						xmlDocumentReader.GetNodeAsCeleCislo( "/*/G[" + i + "]/GP[" + j + "]/GP05" )
						)
						);
				}

				for(int j=1; j<=xmlDocumentReader.SelectNodes("/*/G[" + i + "]/GCHM").Count; j++)
				{
					novyRadek.GCHM.Add(
						new GCHM(
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GCHM[" + j + "]/GCHM01" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GCHM[" + j + "]/GCHM02" )
						)
						);
				}

				for(int j=1; j<=xmlDocumentReader.SelectNodes("/*/G[" + i + "]/GZEM").Count; j++)
				{
					// GZEM02 is passed third, after GZEM03, and this order must stay in line with
					// the GZEM constructor. WriteG writes the four values in the same order.
					novyRadek.GZEM.Add(
						new GZEM(
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GZEM[" + j + "]/GZEM01" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GZEM[" + j + "]/GZEM03" ),
						xmlDocumentReader.GetNodeAsDesetinneCislo( "/*/G[" + i + "]/GZEM[" + j + "]/GZEM02" ),
						xmlDocumentReader.GetNodeAsString( "/*/G[" + i + "]/GZEM[" + j + "]/GZEM04" )
						)
						);
				}
			}

			// Runs after all base fields and items are loaded, so derived code can use or override
			// them.
			this.ProcessFromXml(xmlDocumentReader);
		}

		/// <summary>
		/// ToXml calls ProcessToXml to build the whole document content. The base class writes
		/// nothing by itself, so a derived type that skips the Write* helpers produces only the
		/// root.
		/// </summary>
		protected abstract void ProcessToXml(SimpleXmlDocument doc);
		protected abstract void ProcessFromXml(SimpleXmlDocumentReader doc);
		

		// tyto podle potřeby doplňovány
		protected void WriteApplicationData(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/Nazev",Nazev);
			doc.SetNodeIfNotEmpty("/GuidScenare",GuidScenare);
			doc.SetNodeIfNotEmpty("/DeklarantGuidScenare",DeklarantGuidScenare);
			doc.SetNodeIfNotEmpty("/Id",Id);
			doc.SetNodeIfNotEmpty("/Vytvoreno",Vytvoreno);
			// NaposledyUpraveno alone gets the format yyyyMMdd HHmmss fffffff: an 8-digit date, a
			// space, a 6-digit time, a space and 7 fraction digits. The other DatumCas fields use
			// the default overload.
			doc.SetNodeIfNotEmpty("/NaposledyUpraveno",NaposledyUpraveno,"yyyyMMdd HHmmss fffffff");
			doc.SetNodeIfNotEmpty("/DeklaracePodana",DeklaracePodana);
			doc.SetNodeIfNotEmpty("/VlastnikId",VlastnikId);
			doc.SetNodeIfNotEmpty("/VlastnikPracoviste",VlastnikPracoviste);
			doc.SetNodeIfNotEmpty("/PredchoziVlastnikId",PredchoziVlastnikId);
			doc.SetNodeIfNotEmpty("/IdSubjektu",IdSubjektu);
			doc.SetNodeIfNotEmpty("/CisloJednacihoPovoleni",CisloJednacihoPovoleni);
			doc.SetNodeIfNotEmpty("/KodoveCislo",KodoveCislo);
			doc.SetNodeIfNotEmpty("/Poznamka",Poznamka);

			doc.SetNodeIfNotEmpty("/AutoVystup",AutoVystup);
			doc.SetNodeIfNotEmpty("/AutoManif",AutoManif);
			doc.SetNodeIfNotEmpty("/Status",Status);
			// SetNode is used instead of SetNodeIfNotEmpty, so false is written as well and
			// FromXml can read it back.
			doc.SetNode("/ZemeUrceniProZasilku",ZemeUrceniProZasilku);
			doc.SetNode("/ZemeOdeslaniProZasilku",ZemeOdeslaniProZasilku);
			doc.SetNode("/ZucastnenyOdesilatelProZasilku",ZucastnenyOdesilatelProZasilku);
			doc.SetNode("/ZucastnenyPrijemceProZasilku",ZucastnenyPrijemceProZasilku);
		}

		/// <summary>
		/// Writes the header, including the computed H45 and the two CRES values that FromXml
		/// expects under /H.
		/// </summary>
		protected void WriteHead(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/H/H01",H01);
			doc.SetNodeIfNotEmpty("/H/H02",H02);
			doc.SetNodeIfNotEmpty("/H/H03A",H03A);
			doc.SetNodeIfNotEmpty("/H/H03B",H03B);
			doc.SetNodeIfNotEmpty("/H/H06",H06);
			doc.SetNodeIfNotEmpty("/H/H40",H40);
			doc.SetNodeIfNotEmpty("/H/H43",H43);
			doc.SetNodeIfNotEmpty("/H/H44",H44);
			// H45 is evaluated here from the current G items, so it always reflects the items
			// present at save time.
			doc.SetNodeIfNotEmpty("/H/H45",H45);
			doc.SetNodeIfNotEmpty("/H/H09",H09);
			doc.SetNodeIfNotEmpty("/H/H04",H04);

			doc.SetNodeIfNotEmpty("/H/H25",H25);
			doc.SetNodeIfNotEmpty("/H/H34",H34);
			doc.SetNodeIfNotEmpty("/H/H36",H36);
			doc.SetNodeIfNotEmpty("/H/H86",H86);

			doc.SetNodeIfNotEmpty("/H/CRES10",CRES10);
			doc.SetNodeIfNotEmpty("/H/CRES15",CRES15);
		}

		protected void WriteTDKL(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/TDKL/TDKL01",TDKL01);
			doc.SetNodeIfNotEmpty("/TDKL/TDKL02",TDKL02);
			doc.SetNodeIfNotEmpty("/TDKL/TDKL03",TDKL03);
			doc.SetNodeIfNotEmpty("/TDKL/TDKL04",TDKL04);
			doc.SetNodeIfNotEmpty("/TDKL/TDKL05",TDKL05);
			doc.SetNodeIfNotEmpty("/TDKL/TDKL07",TDKL07);
			doc.SetNodeIfNotEmpty("/TDKL/TDKL08",TDKL08);
		}

		protected void WriteTP(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/TP/TP01",TP01);
			doc.SetNodeIfNotEmpty("/TP/TP02",TP02);
			doc.SetNodeIfNotEmpty("/TP/TP03",TP03);
			doc.SetNodeIfNotEmpty("/TP/TP04",TP04);
			doc.SetNodeIfNotEmpty("/TP/TP05",TP05);
			doc.SetNodeIfNotEmpty("/TP/TP07",TP07);
		}

		protected void WriteTE(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/TE/TE01",TE01);
			doc.SetNodeIfNotEmpty("/TE/TE02",TE02);
			doc.SetNodeIfNotEmpty("/TE/TE03",TE03);
			doc.SetNodeIfNotEmpty("/TE/TE04",TE04);
			doc.SetNodeIfNotEmpty("/TE/TE05",TE05);
			doc.SetNodeIfNotEmpty("/TE/TE07",TE07);
			doc.SetNodeIfNotEmpty("/TE/TE_EOT01A",TE_EOT01A);
			doc.SetNodeIfNotEmpty("/TE/TE_EOT06",TE_EOT06);
			// The date gets an explicit yyyyMMdd format, the same one WriteG uses for GTE_EOREG02.
			doc.SetNodeIfNotEmpty("/TE/TE_EOREG02",TE_EOREG02,"yyyyMMdd");
		}

		protected void WriteTCE(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/TCE/TCE01",TCE01);
			doc.SetNodeIfNotEmpty("/TCE/TCE02",TCE02);
			doc.SetNodeIfNotEmpty("/TCE/TCE03",TCE03);
			doc.SetNodeIfNotEmpty("/TCE/TCE04",TCE04);
			doc.SetNodeIfNotEmpty("/TCE/TCE05",TCE05);
			doc.SetNodeIfNotEmpty("/TCE/TCE07",TCE07);
		}
		
		protected void WriteDODP(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/DODP/DODP01",DODP01);
			doc.SetNodeIfNotEmpty("/DODP/DODP02",DODP02);
			doc.SetNodeIfNotEmpty("/DODP/DODP03",DODP03);
		}

		protected void WriteCRES(SimpleXmlDocument doc)
		{
			// CRES02 starts as "A3", so it is written unless it has been set to an empty value.
			doc.SetNodeIfNotEmpty("/CRES/CRES02",CRES02);
			doc.SetNodeIfNotEmpty("/CRES/CRES03",CRES03);
		}

		/// <summary>
		/// Writes three independent top-level elements, each holding one value.
		/// </summary>
		protected void WriteCOXXX(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/COEXP/COEXP01",COEXP01);
			doc.SetNodeIfNotEmpty("/COEXIT/COEXIT01",COEXIT01);
			doc.SetNodeIfNotEmpty("/COPEX/COPEX01",COPEX01);
		}

		protected void WriteQSPV(SimpleXmlDocument doc)
		{
			foreach(QSPV qspv in this.QSPV)
			{
				// The group path is written with an empty value before its children in every
				// iteration. The same pattern is repeated for SIID and for each repeated group
				// inside G, so the call order within an iteration must be kept.
				doc.SetNodeIfNotEmpty("/QSPV", "");
				doc.SetNodeIfNotEmpty("/QSPV/QSPV01", qspv.QSPV01);
				doc.SetNodeIfNotEmpty("/QSPV/QSPV02", qspv.QSPV02);
			}
		}

		/// <summary>
		/// SI01 is written once, before the repeated SIID entries.
		/// </summary>
		protected void WriteSI(SimpleXmlDocument doc)
		{
			doc.SetNodeIfNotEmpty("/SI/SI01",SI01);
			foreach(SIID siid in this.SIID)
			{
				doc.SetNodeIfNotEmpty("/SI/SIID","");
				doc.SetNodeIfNotEmpty("/SI/SIID/SIID01",siid.SIID01);
			}
		}

		/// <summary>
		/// Writes each goods item under /G: its scalar fields, its repeated groups and then the EC
		/// values. FromXml reads by element name, so the sibling order written here does not have
		/// to match the order in which FromXml reads them.
		/// </summary>
		protected void WriteG(SimpleXmlDocument doc)
		{
			foreach( G polozkaZboziOriginal in this.G )
			{
				// Opens a new item before its fields. All later paths in this iteration start with
				// /G.
				doc.SetNodeIfNotEmpty(@"/G","");
				doc.SetNodeIfNotEmpty(@"/G/NaslednaEvidence",polozkaZboziOriginal.NaslednaEvidence);
				doc.SetNodeIfNotEmpty(@"/G/G01",polozkaZboziOriginal.G01);
				doc.SetNodeIfNotEmpty(@"/G/G04",polozkaZboziOriginal.G04);
				doc.SetNodeIfNotEmpty(@"/G/G06",polozkaZboziOriginal.G06);
				doc.SetNodeIfNotEmpty(@"/G/G08",polozkaZboziOriginal.G08);
				doc.SetNodeIfNotEmpty(@"/G/G10",polozkaZboziOriginal.G10);
				doc.SetNodeIfNotEmpty(@"/G/G11",polozkaZboziOriginal.G11);

				doc.SetNodeIfNotEmpty(@"/G/G15N",polozkaZboziOriginal.G15N);
				doc.SetNodeIfNotEmpty(@"/G/G16N",polozkaZboziOriginal.G16N);
				doc.SetNodeIfNotEmpty(@"/G/G17N",polozkaZboziOriginal.G17N);

				doc.SetNodeIfNotEmpty(@"/G/G21",polozkaZboziOriginal.G21);
				doc.SetNodeIfNotEmpty(@"/G/G22",polozkaZboziOriginal.G22);
				doc.SetNodeIfNotEmpty(@"/G/G23",polozkaZboziOriginal.G23);
				doc.SetNodeIfNotEmpty(@"/G/G24",polozkaZboziOriginal.G24);
				doc.SetNodeIfNotEmpty(@"/G/G25",polozkaZboziOriginal.G25);
				doc.SetNodeIfNotEmpty(@"/G/G26",polozkaZboziOriginal.G26);
				doc.SetNodeIfNotEmpty(@"/G/G27",polozkaZboziOriginal.G27);
				doc.SetNodeIfNotEmpty(@"/G/G29",polozkaZboziOriginal.G29);
				doc.SetNodeIfNotEmpty(@"/G/G30",polozkaZboziOriginal.G30);

				doc.SetNodeIfNotEmpty(@"/G/G40",polozkaZboziOriginal.G40);
				doc.SetNodeIfNotEmpty(@"/G/G41",polozkaZboziOriginal.G41);
				doc.SetNodeIfNotEmpty(@"/G/G44",polozkaZboziOriginal.G44);
				doc.SetNodeIfNotEmpty(@"/G/G45",polozkaZboziOriginal.G45);
				doc.SetNodeIfNotEmpty(@"/G/G48",polozkaZboziOriginal.G48);

				doc.SetNodeIfNotEmpty(@"/G/GZB/GZB01",polozkaZboziOriginal.GZB01);
				doc.SetNodeIfNotEmpty(@"/G/GZB/GZB02",polozkaZboziOriginal.GZB02);

				doc.SetNodeIfNotEmpty(@"/G/GZB/GZB01MJ",polozkaZboziOriginal.GZB01MJ);

				doc.SetNodeIfNotEmpty(@"/G/GZB/GZB03",polozkaZboziOriginal.GZB03);
				doc.SetNodeIfNotEmpty(@"/G/GZB/GZB04",polozkaZboziOriginal.GZB04);
				doc.SetNodeIfNotEmpty(@"/G/GZB/GZB05",polozkaZboziOriginal.GZB05);
				doc.SetNodeIfNotEmpty(@"/G/GZB/GZB06",polozkaZboziOriginal.GZB06);
				doc.SetNodeIfNotEmpty(@"/G/GZB/GZB07",polozkaZboziOriginal.GZB07);

				// Each nested repeated group follows the same pattern: the group path with an
				// empty value, then its children.
				foreach( GP GPPolozkaOriginal in polozkaZboziOriginal.GP )
				{
					doc.SetNodeIfNotEmpty(@"/G/GP","");
					doc.SetNodeIfNotEmpty(@"/G/GP/GP01",GPPolozkaOriginal.GP01);
					doc.SetNodeIfNotEmpty(@"/G/GP/GP03",GPPolozkaOriginal.GP03);
					doc.SetNodeIfNotEmpty(@"/G/GP/GP04",GPPolozkaOriginal.GP04);
					doc.SetNodeIfNotEmpty(@"/G/GP/GP05",GPPolozkaOriginal.GP05);
				}

				foreach( GC GCPolozkaOriginal in polozkaZboziOriginal.GC )
				{
					doc.SetNodeIfNotEmpty(@"/G/GC","");
					doc.SetNodeIfNotEmpty(@"/G/GC/GC01",GCPolozkaOriginal.GC01);
				}

				foreach(GPA GPAPolozkaOriginal in polozkaZboziOriginal.GPA)
				{
					doc.SetNodeIfNotEmpty(@"/G/GPA","");
					doc.SetNodeIfNotEmpty(@"/G/GPA/GPA00",GPAPolozkaOriginal.GPA00);
					doc.SetNodeIfNotEmpty(@"/G/GPA/GPA01",GPAPolozkaOriginal.GPA01);
					doc.SetNodeIfNotEmpty(@"/G/GPA/GPA02",GPAPolozkaOriginal.GPA02);
					doc.SetNodeIfNotEmpty(@"/G/GPA/GPA03",GPAPolozkaOriginal.GPA03);
					doc.SetNodeIfNotEmpty(@"/G/GPA/QGPA01",GPAPolozkaOriginal.QGPA01);
					doc.SetNodeIfNotEmpty(@"/G/GPA/QGPA02",GPAPolozkaOriginal.QGPA02);
					doc.SetNodeIfNotEmpty(@"/G/GPA/QGPA03",GPAPolozkaOriginal.QGPA03);
					doc.SetNodeIfNotEmpty(@"/G/GPA/QGPA04",GPAPolozkaOriginal.QGPA04);
					doc.SetNodeIfNotEmpty(@"/G/GPA/QGPA07",GPAPolozkaOriginal.QGPA07);
					doc.SetNodeIfNotEmpty(@"/G/GPA/QGPA08",GPAPolozkaOriginal.QGPA08);
					doc.SetNodeIfNotEmpty(@"/G/GPA/QGPA09",GPAPolozkaOriginal.QGPA09);
					doc.SetNodeIfNotEmpty(@"/G/GPA/QGPA10",GPAPolozkaOriginal.QGPA10);
					doc.SetNodeIfNotEmpty(@"/G/GPA/GPAMP01",GPAPolozkaOriginal.GPAMP01);
				}

				foreach(GPD GPDPolozkaOriginal in polozkaZboziOriginal.GPD)
				{
					doc.SetNodeIfNotEmpty(@"/G/GPD","");
					doc.SetNodeIfNotEmpty(@"/G/GPD/GPD01",GPDPolozkaOriginal.GPD01);
					doc.SetNodeIfNotEmpty(@"/G/GPD/GPD02",GPDPolozkaOriginal.GPD02);
					doc.SetNodeIfNotEmpty(@"/G/GPD/GPD03",GPDPolozkaOriginal.GPD03);
					doc.SetNodeIfNotEmpty(@"/G/GPD/GPD04",GPDPolozkaOriginal.GPD04);
					doc.SetNodeIfNotEmpty(@"/G/GPD/GPD11",GPDPolozkaOriginal.GPD11);
					doc.SetNodeIfNotEmpty(@"/G/GPD/GPD12",GPDPolozkaOriginal.GPD12);
					doc.SetNodeIfNotEmpty(@"/G/GPD/GPDMJO/GPDMJO01",GPDPolozkaOriginal.GPDMJO01);
					doc.SetNodeIfNotEmpty(@"/G/GPD/GPDMJO/GPDMJO02",GPDPolozkaOriginal.GPDMJO02);
				}

				foreach(GSM GSMPolozkaOriginal in polozkaZboziOriginal.GSM)
				{
					doc.SetNodeIfNotEmpty(@"/G/GSM","");
					doc.SetNodeIfNotEmpty(@"/G/GSM/GSM01",GSMPolozkaOriginal.GSM01);
					doc.SetNodeIfNotEmpty(@"/G/GSM/GSM03",GSMPolozkaOriginal.GSM03);
				}

				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE01",polozkaZboziOriginal.GTE01);
				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE02",polozkaZboziOriginal.GTE02);
				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE03",polozkaZboziOriginal.GTE03);
				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE04",polozkaZboziOriginal.GTE04);
				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE05",polozkaZboziOriginal.GTE05);
				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE07",polozkaZboziOriginal.GTE07);
				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE_EOT01A",polozkaZboziOriginal.GTE_EOT01A);
				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE_EOT06",polozkaZboziOriginal.GTE_EOT06);
				doc.SetNodeIfNotEmpty(@"/G/GTE/GTE_EOREG02",polozkaZboziOriginal.GTE_EOREG02, "yyyyMMdd");

				doc.SetNodeIfNotEmpty(@"/G/GTCE/GTCE01",polozkaZboziOriginal.GTCE01);
				doc.SetNodeIfNotEmpty(@"/G/GTCE/GTCE02",polozkaZboziOriginal.GTCE02);
				doc.SetNodeIfNotEmpty(@"/G/GTCE/GTCE03",polozkaZboziOriginal.GTCE03);
				doc.SetNodeIfNotEmpty(@"/G/GTCE/GTCE04",polozkaZboziOriginal.GTCE04);
				doc.SetNodeIfNotEmpty(@"/G/GTCE/GTCE05",polozkaZboziOriginal.GTCE05);
				doc.SetNodeIfNotEmpty(@"/G/GTCE/GTCE07",polozkaZboziOriginal.GTCE07);

				doc.SetNodeIfNotEmpty(@"/G/GMJZ/GMJZ01",polozkaZboziOriginal.GMJZ01);
				doc.SetNodeIfNotEmpty(@"/G/GMJZ/GMJZ02",polozkaZboziOriginal.GMJZ02);

				foreach(GCHM GCHMPolozkaOriginal in polozkaZboziOriginal.GCHM)
				{
					doc.SetNodeIfNotEmpty(@"/G/GCHM","");
					doc.SetNodeIfNotEmpty(@"/G/GCHM/GCHM01",GCHMPolozkaOriginal.GCHM01);
					doc.SetNodeIfNotEmpty(@"/G/GCHM/GCHM02",GCHMPolozkaOriginal.GCHM02);
				}

				foreach(GZEM GZEMPolozkaOriginal in polozkaZboziOriginal.GZEM)
				{
					doc.SetNodeIfNotEmpty(@"/G/GZEM","");
					doc.SetNodeIfNotEmpty(@"/G/GZEM/GZEM01",GZEMPolozkaOriginal.GZEM01);
					doc.SetNodeIfNotEmpty(@"/G/GZEM/GZEM03",GZEMPolozkaOriginal.GZEM03);
					doc.SetNodeIfNotEmpty(@"/G/GZEM/GZEM02",GZEMPolozkaOriginal.GZEM02);
					doc.SetNodeIfNotEmpty(@"/G/GZEM/GZEM04",GZEMPolozkaOriginal.GZEM04);
				}

				// ECCenaCizi is written before ECCena. FromXml reads both by name, so this order
				// does not affect loading.
				doc.SetNodeIfNotEmpty(@"/G/ECCenaCizi",polozkaZboziOriginal.ECCenaCizi);
				doc.SetNodeIfNotEmpty(@"/G/ECCena",polozkaZboziOriginal.ECCena);
				doc.SetNodeIfNotEmpty(@"/G/ECDopravne",polozkaZboziOriginal.ECDopravne);
			}
		}

		/// <summary>
		/// Builds a fresh document on every call, so changes made to a returned document do not
		/// affect the object or later calls.
		/// </summary>
		public XmlDocument ToXml(string RootElementName)
		{
			SimpleXmlDocument xmlDocument=new SimpleXmlDocument(RootElementName);

			this.ProcessToXml(xmlDocument);
			return xmlDocument;
		}

		/// <summary>
		/// Drops any characters before the first '&lt;'. "xx&lt;a/&gt;" gives begin 2 and returns
		/// "&lt;a/&gt;". Text starting with '&lt;' comes back unchanged, and so does text without
		/// '&lt;', where IndexOf returns -1. A null input throws on StartsWith.
		/// </summary>
		protected static string EnsureCorrectXmlStart(string input)
        {
			if( input.StartsWith("<") ) return input;
			int begin = input.IndexOf("<");
			// A begin of 0 cannot occur here because of the check above, so the <=0 test in effect
			// catches only the -1 returned when no '<' exists.
			if( begin <=0 ) return input;
			return input.Remove(0, begin);
		}


		public string H40 = "CS";
		public string CRES02 = "A3";
		/// <summary>
		/// Holds the goods items as G objects in document order. WriteG, FromXml and the sum
		/// properties cast each element to G.
		/// </summary>
		public System.Collections.ArrayList G = new System.Collections.ArrayList();
		/// <summary>
		/// These flags default to true and are always written as booleans by WriteApplicationData.
		/// </summary>
		public bool ZemeOdeslaniProZasilku=true;
		public bool ZemeUrceniProZasilku=true;
		public bool ZucastnenyOdesilatelProZasilku=true;
		public bool ZucastnenyPrijemceProZasilku=true;
	}
}
